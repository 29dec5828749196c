/*
 * Checks how NAVnet4TestSRCommand turns one script line into a command type, Key=Value arguments
 * and bare flags, and which defaults it fills in. It also checks how the command matches callbacks
 * against its expectations, and how AppendErrorText joins error texts.
 */
using Xunit;

namespace NAVnet4.Tests
{
    public class CommandTests
    {
        [Fact]
        public void LineGivesCommandNamedArgumentsAndFlags()
        {
            // The quoted Param keeps its space, numbers become ints, and bare words set flags.
            // Without ExpectedReply, no reply is awaited.
            NAVnet4TestSRCommand cmd = new NAVnet4TestSRCommand("SetSetting Id=ShipName Param=\"Blue Bird\" Timeout=1500 Wait=20 Only Fail DisplaySettingsCallbacks");

            Assert.Equal(NAVnet4TestSRCommand.kCommandType_SetSetting, cmd.CommandType);
            Assert.Equal("ShipName", cmd.Id);
            Assert.Equal("Blue Bird", cmd.Param);
            Assert.Equal(1500, cmd.Timeout);
            Assert.Equal(20, cmd.Wait);
            Assert.True(cmd.Only && cmd.Fail && cmd.DisplaySettingsCallbacks);
            Assert.False(cmd.DisplaySensorCallbacksAll);
            Assert.False(cmd.IsExpectingReply());
        }

        [Fact]
        public void OmittedArgumentsTakeDefaults()
        {
            NAVnet4TestSRCommand cmd = new NAVnet4TestSRCommand("Initialize");

            Assert.Equal("Initialize", cmd.CommandType);
            Assert.Equal("", cmd.Config);
            Assert.Equal("", cmd.Expected);
            Assert.Equal(5000, cmd.Timeout);
            Assert.Equal(0, cmd.Wait);
            // With Expected left empty, even an empty value is no match.
            Assert.False(cmd.IsMatchExpected(""));
        }

        [Fact]
        public void RepliesMatchByIdAndValuesMatchTheWholeCallback()
        {
            // Only the first '=' splits the argument, so the expected value is the whole text
            // GainAManualValue=42.
            NAVnet4TestSRCommand cmd = new NAVnet4TestSRCommand("WaitSensorCallback ExpectedReply=RangeA ExpectedValue=GainAManualValue=42");
            Assert.True(cmd.IsExpectingReply());

            // A reply matches by its id whatever follows, so "RangeA=3" satisfies RangeA. A value
            // must match the whole callback text.
            cmd.UpdateExpectedReplyMatches("RangeA=3");
            cmd.UpdateExpectedValueMatches("GainAManualValue=41");
            Assert.True(cmd.IsAllRepliesMatched());
            Assert.False(cmd.IsAllValuesMatched());

            cmd.UpdateExpectedValueMatches("GainAManualValue=42");
            Assert.True(cmd.IsAllValuesMatched());

            Assert.True(cmd.IsMatchInOnlyExpecteds("RangeA"));
            Assert.True(cmd.IsMatchInOnlyExpecteds("GainAManualValue=42"));
            Assert.False(cmd.IsMatchInOnlyExpecteds("GainAManualValue=41"));
        }

        [Fact]
        public void AppendErrorTextJoinsOnlyNonEmptyTexts()
        {
            Assert.Equal("Timeout", NAVnet4TestScriptRunner.AppendErrorText("", "Timeout"));
            Assert.Equal("Timeout", NAVnet4TestScriptRunner.AppendErrorText("Timeout", ""));
            // The texts are joined with ", " only when both are non-empty.
            Assert.Equal("Timeout, Unexpected Callback (x)", NAVnet4TestScriptRunner.AppendErrorText("Timeout", "Unexpected Callback (x)"));
        }
    }
}
