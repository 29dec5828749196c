/*
 * Parses one test-script line and tracks which expected callback results have been seen. The
 * constructor sets the defaults; the first word becomes CommandType and later words fill the
 * options, and unknown option names are ignored. Callback texts such as "id=value" go to
 * UpdateExpectedReplyMatches and UpdateExpectedValueMatches. Matched flags only ever turn true, so
 * IsAllRepliesMatched and IsAllValuesMatched hold once each expectation has been seen at least
 * once. IsMatchInOnlyExpecteds tells whether a callback text belongs to any expectation.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace NAVnet4
{
    /// <summary>
    /// One line of a test script: the command name, then its arguments as Name=Value (a value with
    /// spaces in double quotes) or as a bare flag, for example
    /// SetSensor Id=GainAManualValue Param=42 ExpectedValue=GainAManualValue=42 Timeout=3000
    /// </summary>
    class NAVnet4TestSRCommand
    {
        #region --- Constants ---
        /// <summary>
        /// CommandType keeps the first word without checking it against these names, so a line with
        /// any first word still parses.
        /// </summary>
        public const string kCommandType_Initialize = "Initialize";
        public const string kCommandType_SetSensor = "SetSensor";
        public const string kCommandType_GetSensor = "GetSensor";
        public const string kCommandType_WaitSensorCallback = "WaitSensorCallback";
        public const string kCommandType_SetSetting = "SetSetting";
        public const string kCommandType_GetSetting = "GetSetting";
        public const string kCommandType_WaitSettingCallback = "WaitSettingCallback";

        /// <summary>
        /// Accepted values of the Initialize command's Config option; the constructor stores Config
        /// without checking it against them.
        /// </summary>
        public const string InitializeConfigFAR = "FAR";
        public const string InitializeConfigNAVnet4TZT = "NAVnet4TZT";
        public const string InitializeConfigNavnetLibrary = "NavnetLibrary";
        public const string InitializeConfigNN3D = "NN3D";

        const int kDefaultTimeout = 5000;
        #endregion

        #region --- Properties ---
        public string CommandType { get; private set; }
        public string Id { get; private set; }
        public string Param { get; private set; }
        public string Config { get; private set; }
        /// <summary>The value a Get must read.</summary>
        public string Expected { get; private set; }
        /// <summary>Milliseconds to wait for the expecteds; 0 waits without end (a Get reads once).</summary>
        public int Timeout { get; private set; }
        /// <summary>Milliseconds to pause after the command.</summary>
        public int Wait { get; private set; }
        /// <summary>Any callback that matches no expected fails the command.</summary>
        public bool Only { get; private set; }
        /// <summary>The command is expected to fail.</summary>
        public bool Fail { get; private set; }
        public bool DisplaySensorCallbacksAll { get; private set; }
        public bool DisplaySettingsCallbacks { get; private set; }
        #endregion

        #region --- Fields ---
        // Expected callback ids ("id") and callback texts ("id=value"), each with its matched flag.
        Dictionary<string, bool> ExpectedReplies = new Dictionary<string, bool>();
        Dictionary<string, bool> ExpectedValues = new Dictionary<string, bool>();
        #endregion

        #region --- Constructors ---
        public NAVnet4TestSRCommand(string line)
        {
            // The defaults come first, so an option missing from the line leaves an empty string
            // rather than null, Timeout at 5000 ms and Wait at 0.
            CommandType = string.Empty;
            Id = string.Empty;
            Param = string.Empty;
            Config = string.Empty;
            Expected = string.Empty;
            Timeout = kDefaultTimeout;

            // Each match is a word, optionally followed by = and either a double-quoted value or a
            // run of non-space characters. For ExpectedValue=GainA=42, the word is ExpectedValue
            // and the value is GainA=42. A word without = gets an empty value, and characters such
            // as # or - outside any value are skipped.
            MatchCollection words = Regex.Matches(line, @"(\w+)(?:=(""[^""]*""|\S*))?");
            for (int i = 0; i < words.Count; i++)
            {
                string name = words[i].Groups[1].Value;
                // All double quotes are removed, so "a b" becomes a b; a quoted value therefore
                // cannot contain a quote itself.
                string value = words[i].Groups[2].Value.Replace("\"", "");
                // Only the first word names the command; if it has a value part, that part is
                // dropped.
                if (i == 0)
                {
                    CommandType = name;
                    continue;
                }
                switch (name)
                {
                    case "Id": Id = value; break;
                    case "Param": Param = value; break;
                    case "Config": Config = value; break;
                    case "Expected": Expected = value; break;
                    // Repeating the option adds another expectation. Repeating the same value
                    // keeps a single entry and resets it to unmatched.
                    case "ExpectedReply": ExpectedReplies[value] = false; break;
                    case "ExpectedValue": ExpectedValues[value] = false; break;
                    // int.Parse throws FormatException on a non-numeric or empty value, such as
                    // Timeout with no =, so that line fails to construct.
                    case "Timeout": Timeout = int.Parse(value); break;
                    case "Wait": Wait = int.Parse(value); break;
                    // Flags take no value; a value such as Only=x is ignored and the flag is still
                    // set.
                    case "Only": Only = true; break;
                    case "Fail": Fail = true; break;
                    case "DisplaySensorCallbacks": DisplaySensorCallbacksAll = true; break;
                    case "DisplaySettingsCallbacks": DisplaySettingsCallbacks = true; break;
                }
            }
        }
        #endregion

        #region --- Matching ---
        public bool IsExpectingReply()
        {
            // True when at least one ExpectedReply or ExpectedValue option was given.
            return ExpectedReplies.Count > 0 || ExpectedValues.Count > 0;
        }
        public bool IsMatchExpected(string val)
        {
            // An empty Expected never matches, so a Get without an Expected option always gets
            // false here.
            return Expected != string.Empty && Expected == val;
        }
        /// <summary>A callback text "id=value" (or "id") matches an expected reply by its id.</summary>
        public void UpdateExpectedReplyMatches(string cbResult)
        {
            // Splitting on = keeps the text before the first =, so "GainA=42" marks the expected
            // reply GainA, and a text without = is its own id.
            string id = cbResult.Split('=')[0];
            if (ExpectedReplies.ContainsKey(id))
            {
                ExpectedReplies[id] = true;
            }
        }
        /// <summary>A callback text matches an expected value when the whole text is equal.</summary>
        public void UpdateExpectedValueMatches(string cbResult)
        {
            // The whole text must be equal, using the dictionary's ordinal comparison: "GainA=42"
            // does not match "GainA=42.0" or "gaina=42".
            if (ExpectedValues.ContainsKey(cbResult))
            {
                ExpectedValues[cbResult] = true;
            }
        }
        public bool IsMatchInOnlyExpecteds(string cbResult)
        {
            // A text counts as expected when either its id is an expected reply or the whole text
            // is an expected value.
            return ExpectedReplies.ContainsKey(cbResult.Split('=')[0]) || ExpectedValues.ContainsKey(cbResult);
        }
        public bool IsAllRepliesMatched()
        {
            // With no ExpectedReply options this is true at once, since no flag can be false;
            // IsAllValuesMatched behaves the same for values.
            return !ExpectedReplies.ContainsValue(false);
        }
        public bool IsAllValuesMatched()
        {
            return !ExpectedValues.ContainsValue(false);
        }
        #endregion

        #region --- Help ---
        public static void ShowHelp()
        {
            // These lines list the option names that the constructor's switch recognizes.
            Console.WriteLine("One command a line; lines starting with # are skipped.");
            Console.WriteLine("  Initialize Config=FAR|NAVnet4TZT|NavnetLibrary|NN3D");
            Console.WriteLine("  SetSensor|SetSetting Id=<id> Param=<value>");
            Console.WriteLine("  GetSensor|GetSetting Id=<id> [Expected=<value>]");
            Console.WriteLine("  WaitSensorCallback|WaitSettingCallback");
            Console.WriteLine("Options: ExpectedReply=<id> ExpectedValue=<id>=<value> (repeatable), Only, Fail,");
            Console.WriteLine("  Timeout=<ms> (default " + kDefaultTimeout + "), Wait=<ms>, DisplaySensorCallbacks, DisplaySettingsCallbacks");
        }
        #endregion
    }
}
