/*
 * Presents factory-test rows as string properties, each tied to one fixed row of FactoryTestTable
 * and rendered through createSelfTestString. Every getter is a polling tick: it advances that
 * row's requestCounter and, once the counter reaches requestPeriod, starts a new query and resets
 * the counter to zero. Items 6 to 8 query the radar self test synchronously through ControlHead.
 * Items 9 to 25 send a named request through RadarDllAccess and interpret the string held in a
 * backing member that the matching setter also writes. Items 26 to 30 transmit a serial test frame
 * and show the stored result. Setters write the row's display and set the counter to the period,
 * so the next get queries at once; in items 26 to 30 this happens only when the latch check lets
 * the value through.
 */
using System;

using DllAccess;
using System.Windows.Forms;

namespace Ralsabex.Wrapper
{
    partial class SensorProperty
    {
        #region ファクトリテスト
        /// <summary>
        /// ファクトリーテスト項目 ### 
        /// GPSパルス
        /// </summary>
        public string FactoryTestItem6
        {
            // Throttled poll: requestCounter counts reads since the last query. With requestPeriod
            // 3 and the counter primed to 3 by a set, read 1 queries and resets to 0, reads 2 to 4
            // raise it to 1, 2 and 3, and read 5 queries again. A query therefore goes out once
            // every requestPeriod + 1 reads.
            get
            {
                // Selects row 6, which holds this item's title, name, default, display text and
                // polling counters. The setter uses the same index, so changing one without the
                // other would split the item's state across two rows.
                int index = 6;
                // Receives one status per self-test position; only the position selected below is
                // read.
                int[] sts = new int[5];
                // Flag array passed to getRadarSelfTest with only position 0 set, which matches
                // the sts[0] read below. Items 7 and 8 set positions 1 and 2 and read sts[1] and
                // sts[2].
                int[] SelfTestType = new int[5] { 1, 0, 0, 0, 0 };
                // True on the read that reaches the period, and on the first read after a set,
                // because the setter primes the counter to requestPeriod. A period of 0 or less
                // makes every read query.
                if (FactoryTestTable[index].requestPeriod <= FactoryTestTable[index].requestCounter)
                {
                    // With no radar counted, no query runs and the display keeps its previous
                    // text. The counter is still reset below, so the next attempt waits a full
                    // period.
                    if (ControlHead.RadarNumber > 0)
                    {
                        // sts is passed by ref and read immediately afterwards, so its result is
                        // used within this same read.
                        ControlHead.getRadarSelfTest(ref sts, SelfTestType);
                        // Only a status of exactly 1 passes; 0, 2 or any other value shows NG.
                        if (sts[0] == 1)
                        {
                            FactoryTestTable[index].display = DllAccess.DefinitionToolBox.SelfTestResultOK;
                        }
                        else
                        {
                            FactoryTestTable[index].display = DllAccess.DefinitionToolBox.SelfTestResultNG;
                        }
                    }
                    // The reset sits outside the radar check, so polling restarts from zero
                    // whether or not a query was actually sent.
                    FactoryTestTable[index].requestCounter = 0;
                }
                else
                {
                    // The period counts reads, not time, so how often the radar is queried depends
                    // on how often this property is read.
                    FactoryTestTable[index].requestCounter++;
                }
                // The row's fixed fields are combined with the display that was just updated, or
                // that was left over from an earlier read or set.
                return createSelfTestString(FactoryTestTable[index].title, index, FactoryTestTable[index].name, FactoryTestTable[index].def, FactoryTestTable[index].display, FactoryTestTable[index].comment);
            }
            // Overwrites the displayed text directly. Priming the counter to the period, rather
            // than zeroing it, makes the next get query the radar instead of waiting a full
            // period.
            set
            {
                int index = 6;
                // No check is made on value: any string, including an empty one, is shown until a
                // later query with a radar present replaces it.
                FactoryTestTable[index].display = value;
                FactoryTestTable[index].requestCounter = FactoryTestTable[index].requestPeriod;
            }
        }
        /// <summary>
        /// ファクトリーテスト項目 ### 
        /// ジャイロパルス
        /// </summary>
        public string FactoryTestItem7
        {
            // Same throttle and OK/NG mapping as item 6, applied to the second self-test position.
            get
            {
                int index = 7;
                int[] sts = new int[5];
                // Only position 1 is set, so the result is taken from sts[1].
                int[] SelfTestType = new int[5] { 0, 1, 0, 0, 0 };
                if (FactoryTestTable[index].requestPeriod <= FactoryTestTable[index].requestCounter)
                {
                    // Without a radar the display stays as it was, but the counter is still reset
                    // below.
                    if (ControlHead.RadarNumber > 0)
                    {
                        ControlHead.getRadarSelfTest(ref sts, SelfTestType);
                        // Status 1 maps to OK and any other value maps to NG.
                        if (sts[1] == 1)
                        {
                            FactoryTestTable[index].display = DllAccess.DefinitionToolBox.SelfTestResultOK;
                        }
                        else
                        {
                            FactoryTestTable[index].display = DllAccess.DefinitionToolBox.SelfTestResultNG;
                        }
                    }
                    // Reset on every period boundary, whether or not a radar was present.
                    FactoryTestTable[index].requestCounter = 0;
                }
                else
                {
                    FactoryTestTable[index].requestCounter++;
                }
                return createSelfTestString(FactoryTestTable[index].title, index, FactoryTestTable[index].name, FactoryTestTable[index].def, FactoryTestTable[index].display, FactoryTestTable[index].comment);
            }
            // Shares index 7 with the getter. No radar call is made here; the new text waits for
            // the next get to be replaced.
            set
            {
                int index = 7;
                FactoryTestTable[index].display = value;
                FactoryTestTable[index].requestCounter = FactoryTestTable[index].requestPeriod;
            }
        }
        /// <summary>
        /// ファクトリーテスト項目 ###
        /// Port-1 Wave 監視用
        /// </summary>
        public string FactoryTestItem8
        {
            // Polls the third self-test position and shows its raw status as a three-digit binary
            // pattern instead of OK or NG.
            get
            {
                int index = 8;
                int[] sts = new int[5];
                // Only position 2 is set, so the result is read from sts[2].
                int[] SelfTestType = new int[5] { 0, 0, 1, 0, 0 };
                if (FactoryTestTable[index].requestPeriod <= FactoryTestTable[index].requestCounter)
                {
                    if (ControlHead.RadarNumber > 0)
                    {
                        // Fallback for a status outside 0 to 7. The switch below has no default
                        // branch, so such a value is displayed as 000.
                        string val = "000";
                        ControlHead.getRadarSelfTest(ref sts, SelfTestType);
                        // Each case writes the status as three binary digits, most significant
                        // first. For example, 6 is 4 + 2 + 0, which gives 110, and 1 gives 001.
                        switch (sts[2])
                        {
                            case 0: val = "000"; break;
                            case 1: val = "001"; break;
                            case 2: val = "010"; break;
                            case 3: val = "011"; break;
                            case 4: val = "100"; break;
                            case 5: val = "101"; break;
                            case 6: val = "110"; break;
                            case 7: val = "111"; break;
                        }
                        // Written only when a radar is present, so without one the last pattern
                        // shown remains.
                        FactoryTestTable[index].display = val;
                    }
                    // Reset after the query, as in items 6 and 7.
                    FactoryTestTable[index].requestCounter = 0;
                }
                else
                {
                    FactoryTestTable[index].requestCounter++;
                }
                return createSelfTestString(FactoryTestTable[index].title, index, FactoryTestTable[index].name, FactoryTestTable[index].def, FactoryTestTable[index].display, FactoryTestTable[index].comment);
            }
            // Accepts any string, not only three-digit patterns. It is shown until the next query
            // with a radar present overwrites it.
            set
            {
                int index = 8;
                FactoryTestTable[index].display = value;
                FactoryTestTable[index].requestCounter = FactoryTestTable[index].requestPeriod;
            }
        }
        /// <summary>
        /// ファクトリーテスト項目 ###
        /// ROM1 Test
        /// </summary>
        public string FactoryTestItem9
        {
            // The getter does not wait for an answer. It sends the request when the period allows,
            // then interprets whatever ROM1TestResult holds at this moment; the setter also writes
            // that member.
            get
            {
                // Row 9 is shared with the setter, which also primes this row's counter.
                int index = 9;

                if (FactoryTestTable[index].requestPeriod <= FactoryTestTable[index].requestCounter)
                {
                    // Asks for the named item. The first argument is 0 in every request made
                    // through RadarDllAccess here; only the string differs between items.
                    RadarDllAccess.RmcReqFreeCommand(0, "ROM1TestResult");
                    FactoryTestTable[index].requestCounter = 0;
                }
                else
                {
                    FactoryTestTable[index].requestCounter++;
                }

                // An empty stored result leaves the display untouched. Once the display reads NG
                // it is not re-evaluated, so NG latches until the setter writes a different
                // display.
                if ((ROM1TestResult != string.Empty) && (FactoryTestTable[index].display != DllAccess.DefinitionToolBox.SelfTestResultNG))
                {
                    // Uses exact, case-sensitive string equality against the normal token. Any
                    // other non-empty result, including one that differs only in case or spacing,
                    // turns the display to NG.
                    if (ROM1TestResult == DllAccess.DefinitionToolBox.SelfTestNormal)
                    {
                        FactoryTestTable[index].display = DllAccess.DefinitionToolBox.SelfTestResultOK;
                    }
                    else
                    {
                        FactoryTestTable[index].display = DllAccess.DefinitionToolBox.SelfTestResultNG;
                    }
                }
                // Returns the latched or updated verdict; on a read without a request, the verdict
                // can still change if the stored result changed since the last read.
                return createSelfTestString(FactoryTestTable[index].title, index, FactoryTestTable[index].name, FactoryTestTable[index].def, FactoryTestTable[index].display, FactoryTestTable[index].comment);
            }
            // Writing the normal token stores it raw, and the next get shows OK. Writing the NG
            // text latches NG. Writing an empty string clears both values and leaves the display
            // blank until a non-empty result is stored.
            set
            {
                int index = 9;
                ROM1TestResult = value;
                FactoryTestTable[index].display = value;
                // Priming the counter makes the next get send a new request at once.
                FactoryTestTable[index].requestCounter = FactoryTestTable[index].requestPeriod;
            }
        }
        /// <summary>
        /// ファクトリーテスト項目 ###
        /// ROM2 Test
        /// </summary>
        public string FactoryTestItem10
        {
            // Same request, interpret and latch scheme as item 9, using ROM2TestResult.
            get
            {
                int index = 10;

                if (FactoryTestTable[index].requestPeriod <= FactoryTestTable[index].requestCounter)
                {
                    // Only the request name differs from item 9's call.
                    RadarDllAccess.RmcReqFreeCommand(0, "ROM2TestResult");
                    FactoryTestTable[index].requestCounter = 0;
                }
                else
                {
                    FactoryTestTable[index].requestCounter++;
                }

                // Example: with ROM2TestResult holding the normal token and a blank display, this
                // read shows OK. A later non-normal result turns it to NG, and a still later
                // normal result does not restore OK, because of the NG guard.
                if ((ROM2TestResult != string.Empty) && (FactoryTestTable[index].display != DllAccess.DefinitionToolBox.SelfTestResultNG))
                {
                    if (ROM2TestResult == DllAccess.DefinitionToolBox.SelfTestNormal)
                    {
                        FactoryTestTable[index].display = DllAccess.DefinitionToolBox.SelfTestResultOK;
                    }
                    else
                    {
                        FactoryTestTable[index].display = DllAccess.DefinitionToolBox.SelfTestResultNG;
                    }
                }
                return createSelfTestString(FactoryTestTable[index].title, index, FactoryTestTable[index].name, FactoryTestTable[index].def, FactoryTestTable[index].display, FactoryTestTable[index].comment);
            }
            set
            {
                // The setter is the only way to release the NG latch, by writing a display other
                // than the NG text.
                int index = 10;
                ROM2TestResult = value;
                FactoryTestTable[index].display = value;
                FactoryTestTable[index].requestCounter = FactoryTestTable[index].requestPeriod;
            }
        }
        /// <summary>
        /// ファクトリーテスト項目 ###
        /// RAM1 Test
        /// </summary>
        public string FactoryTestItem11
        {
            // Same scheme as item 9, applied to RAM1TestResult.
            get
            {
                int index = 11;

                // Period boundary: the request goes out and the counter resets; on other reads
                // only the counter advances.
                if (FactoryTestTable[index].requestPeriod <= FactoryTestTable[index].requestCounter)
                {
                    RadarDllAccess.RmcReqFreeCommand(0, "RAM1TestResult");
                    FactoryTestTable[index].requestCounter = 0;
                }
                else
                {
                    FactoryTestTable[index].requestCounter++;
                }

                // If the display was set to NG by this item's setter, the latch holds even when
                // RAM1TestResult itself is normal.
                if ((RAM1TestResult != string.Empty) && (FactoryTestTable[index].display != DllAccess.DefinitionToolBox.SelfTestResultNG))
                {
                    if (RAM1TestResult == DllAccess.DefinitionToolBox.SelfTestNormal)
                    {
                        FactoryTestTable[index].display = DllAccess.DefinitionToolBox.SelfTestResultOK;
                    }
                    else
                    {
                        FactoryTestTable[index].display = DllAccess.DefinitionToolBox.SelfTestResultNG;
                    }
                }
                return createSelfTestString(FactoryTestTable[index].title, index, FactoryTestTable[index].name, FactoryTestTable[index].def, FactoryTestTable[index].display, FactoryTestTable[index].comment);
            }
            set
            {
                int index = 11;
                // The stored result and the display are written together, so the next get compares
                // the same value it shows.
                RAM1TestResult = value;
                FactoryTestTable[index].display = value;
                FactoryTestTable[index].requestCounter = FactoryTestTable[index].requestPeriod;
            }
        }
        /// <summary>
        /// ファクトリーテスト項目 ###
        /// FPGA1 Test
        /// </summary>
        public string FactoryTestItem12
        {
            // Same scheme as item 9, applied to FPGA1TestResult.
            get
            {
                int index = 12;

                if (FactoryTestTable[index].requestPeriod <= FactoryTestTable[index].requestCounter)
                {
                    // The request name matches the backing member that the getter reads.
                    RadarDllAccess.RmcReqFreeCommand(0, "FPGA1TestResult");
                    FactoryTestTable[index].requestCounter = 0;
                }
                else
                {
                    FactoryTestTable[index].requestCounter++;
                }

                // The empty and NG guards work as in item 9; a non-empty result is mapped only
                // while the display is not NG.
                if ((FPGA1TestResult != string.Empty) && (FactoryTestTable[index].display != DllAccess.DefinitionToolBox.SelfTestResultNG))
                {
                    if (FPGA1TestResult == DllAccess.DefinitionToolBox.SelfTestNormal)
                    {
                        FactoryTestTable[index].display = DllAccess.DefinitionToolBox.SelfTestResultOK;
                    }
                    else
                    {
                        FactoryTestTable[index].display = DllAccess.DefinitionToolBox.SelfTestResultNG;
                    }
                }
                return createSelfTestString(FactoryTestTable[index].title, index, FactoryTestTable[index].name, FactoryTestTable[index].def, FactoryTestTable[index].display, FactoryTestTable[index].comment);
            }
            set
            {
                int index = 12;
                // Stores the result, shows it raw, and re-arms the request, in that order.
                FPGA1TestResult = value;
                FactoryTestTable[index].display = value;
                FactoryTestTable[index].requestCounter = FactoryTestTable[index].requestPeriod;
            }
        }

        // ファクトリーテスト項目 13-25 # 
        public string FactoryTestItem13
        {
            // Treats the stored string as text;status. It splits on ';', lets the status choose
            // between showing the text and INVALID, and shows a string without ';' whole. Items 14
            // to 25 reuse this scheme with different members and formatting.
            get
            {
                // Row 13, also used by the setter.
                int index = 13;

                if (FactoryTestTable[index].requestPeriod <= FactoryTestTable[index].requestCounter)
                {
                    // Requests the MACAddress item; the getter reads the MACAddress member, which
                    // the setter writes.
                    RadarDllAccess.RmcReqFreeCommand(0, "MACAddress");
                    FactoryTestTable[index].requestCounter = 0;
                }
                else
                {
                    FactoryTestTable[index].requestCounter++;
                }

                // Empty means nothing is stored, or it was cleared through the setter; the display
                // then keeps its previous text.
                if (MACAddress != string.Empty)
                {
                    // Split keeps empty fields, so the token count follows the number of
                    // separators exactly.
                    string[] token = MACAddress.Split(new char[] { ';' });
                    // Example: a stored text;X shows text when X equals the normal token and
                    // INVALID otherwise. Tokens after the second are ignored.
                    if (token.Length > 1)
                    {
                        if (token[1] == DllAccess.DefinitionToolBox.SelfTestNormal)
                        {
                            FactoryTestTable[index].display = token[0];
                        }
                        else
                        {
                            FactoryTestTable[index].display = "INVALID";
                        }
                    }
                    else
                    {
                        // No separator: the whole stored string is shown as written.
                        FactoryTestTable[index].display = token[0];
                    }
                }
                return createSelfTestString(FactoryTestTable[index].title, index, FactoryTestTable[index].name, FactoryTestTable[index].def, FactoryTestTable[index].display, FactoryTestTable[index].comment);

            }
            // The setter shows the raw value, so until the next get splits it, the display may
            // still include the ;status suffix.
            set
            {
                int index = 13;
                MACAddress = value;
                FactoryTestTable[index].display = value;
                // Primes the counter so the next get requests again.
                FactoryTestTable[index].requestCounter = FactoryTestTable[index].requestPeriod;
            }
        }
        /// <summary>
        /// ファクトリーテスト項目 ### 
        /// IPAddress
        /// </summary>
        public string FactoryTestItem14
        {
            // Same text;status scheme as item 13, applied to IPAddress.
            get
            {
                int index = 14;

                if (FactoryTestTable[index].requestPeriod <= FactoryTestTable[index].requestCounter)
                {
                    // Period-gated request for the IPAddress item.
                    RadarDllAccess.RmcReqFreeCommand(0, "IPAddress");
                    FactoryTestTable[index].requestCounter = 0;
                }
                else
                {
                    FactoryTestTable[index].requestCounter++;
                }

                if (IPAddress != string.Empty)
                {
                    // Split on ';' only, so text containing other separators is kept intact in
                    // token[0].
                    string[] token = IPAddress.Split(new char[] { ';' });
                    if (token.Length > 1)
                    {
                        if (token[1] == DllAccess.DefinitionToolBox.SelfTestNormal)
                        {
                            FactoryTestTable[index].display = token[0];
                        }
                        else
                        {
                            FactoryTestTable[index].display = "INVALID";
                        }
                    }
                    else
                    {
                        FactoryTestTable[index].display = token[0];
                    }
                }
                return createSelfTestString(FactoryTestTable[index].title, index, FactoryTestTable[index].name, FactoryTestTable[index].def, FactoryTestTable[index].display, FactoryTestTable[index].comment);

            }
            set
            {
                int index = 14;
                // The stored raw string is reinterpreted on every get, not only once.
                IPAddress = value;
                FactoryTestTable[index].display = value;
                FactoryTestTable[index].requestCounter = FactoryTestTable[index].requestPeriod;
            }
        }
        /// <summary>
        /// ファクトリーテスト項目 ### 
        /// StarterVersionNo
        /// </summary>
        public string FactoryTestItem15
        {
            // Same text;status scheme, applied to StarterVersionNo.
            get
            {
                int index = 15;

                if (FactoryTestTable[index].requestPeriod <= FactoryTestTable[index].requestCounter)
                {
                    // Requested only on period boundaries; between them, the last stored string is
                    // reinterpreted.
                    RadarDllAccess.RmcReqFreeCommand(0, "StarterVersionNo");
                    FactoryTestTable[index].requestCounter = 0;
                }
                else
                {
                    FactoryTestTable[index].requestCounter++;
                }

                if (StarterVersionNo != string.Empty)
                {
                    // The version text is token[0]; the status token decides whether it is shown
                    // or replaced by INVALID.
                    string[] token = StarterVersionNo.Split(new char[] { ';' });
                    if (token.Length > 1)
                    {
                        if (token[1] == DllAccess.DefinitionToolBox.SelfTestNormal)
                        {
                            FactoryTestTable[index].display = token[0];
                        }
                        else
                        {
                            FactoryTestTable[index].display = "INVALID";
                        }
                    }
                    else
                    {
                        FactoryTestTable[index].display = token[0];
                    }
                }
                return createSelfTestString(FactoryTestTable[index].title, index, FactoryTestTable[index].name, FactoryTestTable[index].def, FactoryTestTable[index].display, FactoryTestTable[index].comment);

            }
            set
            {
                int index = 15;
                // Writes the backing string and the raw display, then re-arms the request.
                StarterVersionNo = value;
                FactoryTestTable[index].display = value;
                FactoryTestTable[index].requestCounter = FactoryTestTable[index].requestPeriod;
            }
        }
        /// <summary>
        /// ファクトリーテスト項目 ### 
        /// Booter1VersionNo
        /// </summary>
        public string FactoryTestItem16
        {
            // Same text;status scheme, applied to Booter1VersionNo.
            get
            {
                int index = 16;

                if (FactoryTestTable[index].requestPeriod <= FactoryTestTable[index].requestCounter)
                {
                    // Request for the Booter1VersionNo item.
                    RadarDllAccess.RmcReqFreeCommand(0, "Booter1VersionNo");
                    FactoryTestTable[index].requestCounter = 0;
                }
                else
                {
                    FactoryTestTable[index].requestCounter++;
                }

                if (Booter1VersionNo != string.Empty)
                {
                    // Only the first two tokens are used.
                    string[] token = Booter1VersionNo.Split(new char[] { ';' });
                    if (token.Length > 1)
                    {
                        if (token[1] == DllAccess.DefinitionToolBox.SelfTestNormal)
                        {
                            FactoryTestTable[index].display = token[0];
                        }
                        else
                        {
                            FactoryTestTable[index].display = "INVALID";
                        }
                    }
                    else
                    {
                        FactoryTestTable[index].display = token[0];
                    }
                }
                return createSelfTestString(FactoryTestTable[index].title, index, FactoryTestTable[index].name, FactoryTestTable[index].def, FactoryTestTable[index].display, FactoryTestTable[index].comment);

            }
            set
            {
                int index = 16;
                // Stores the raw value for the getter to split on the next read.
                Booter1VersionNo = value;
                FactoryTestTable[index].display = value;
                FactoryTestTable[index].requestCounter = FactoryTestTable[index].requestPeriod;
            }
        }
        /// <summary>
        /// ファクトリーテスト項目 ### 
        /// Booter2VersionNo
        /// </summary>
        public string FactoryTestItem17
        {
            // Same text;status scheme, applied to Booter2VersionNo.
            get
            {
                int index = 17;

                if (FactoryTestTable[index].requestPeriod <= FactoryTestTable[index].requestCounter)
                {
                    // Request for the Booter2VersionNo item.
                    RadarDllAccess.RmcReqFreeCommand(0, "Booter2VersionNo");
                    FactoryTestTable[index].requestCounter = 0;
                }
                else
                {
                    FactoryTestTable[index].requestCounter++;
                }

                if (Booter2VersionNo != string.Empty)
                {
                    // A non-normal status shows INVALID instead of the version text.
                    string[] token = Booter2VersionNo.Split(new char[] { ';' });
                    if (token.Length > 1)
                    {
                        if (token[1] == DllAccess.DefinitionToolBox.SelfTestNormal)
                        {
                            FactoryTestTable[index].display = token[0];
                        }
                        else
                        {
                            FactoryTestTable[index].display = "INVALID";
                        }
                    }
                    else
                    {
                        FactoryTestTable[index].display = token[0];
                    }
                }
                return createSelfTestString(FactoryTestTable[index].title, index, FactoryTestTable[index].name, FactoryTestTable[index].def, FactoryTestTable[index].display, FactoryTestTable[index].comment);

            }
            set
            {
                int index = 17;
                // Stores the raw value for later interpretation.
                Booter2VersionNo = value;
                FactoryTestTable[index].display = value;
                FactoryTestTable[index].requestCounter = FactoryTestTable[index].requestPeriod;
            }
        }
        /// <summary>
        /// ファクトリーテスト項目 ### 
        /// Booter3VersionNo
        /// </summary>
        public string FactoryTestItem18
        {
            // Same text;status scheme, applied to Booter3VersionNo.
            get
            {
                int index = 18;

                if (FactoryTestTable[index].requestPeriod <= FactoryTestTable[index].requestCounter)
                {
                    // Request for the Booter3VersionNo item.
                    RadarDllAccess.RmcReqFreeCommand(0, "Booter3VersionNo");
                    FactoryTestTable[index].requestCounter = 0;
                }
                else
                {
                    FactoryTestTable[index].requestCounter++;
                }

                if (Booter3VersionNo != string.Empty)
                {
                    // As in item 13, a string without ';' is shown whole.
                    string[] token = Booter3VersionNo.Split(new char[] { ';' });
                    if (token.Length > 1)
                    {
                        if (token[1] == DllAccess.DefinitionToolBox.SelfTestNormal)
                        {
                            FactoryTestTable[index].display = token[0];
                        }
                        else
                        {
                            FactoryTestTable[index].display = "INVALID";
                        }
                    }
                    else
                    {
                        FactoryTestTable[index].display = token[0];
                    }
                }
                return createSelfTestString(FactoryTestTable[index].title, index, FactoryTestTable[index].name, FactoryTestTable[index].def, FactoryTestTable[index].display, FactoryTestTable[index].comment);

            }
            set
            {
                int index = 18;
                // Stores the raw value and primes the counter.
                Booter3VersionNo = value;
                FactoryTestTable[index].display = value;
                FactoryTestTable[index].requestCounter = FactoryTestTable[index].requestPeriod;
            }
        }
        /// <summary>
        /// ファクトリーテスト項目 ### 
        /// Application1VersionNo
        /// </summary>
        public string FactoryTestItem19
        {
            // Same text;status scheme, applied to Application1VersionNo.
            get
            {
                int index = 19;

                if (FactoryTestTable[index].requestPeriod <= FactoryTestTable[index].requestCounter)
                {
                    // Request for the Application1VersionNo item.
                    RadarDllAccess.RmcReqFreeCommand(0, "Application1VersionNo");
                    FactoryTestTable[index].requestCounter = 0;
                }
                else
                {
                    FactoryTestTable[index].requestCounter++;
                }

                if (Application1VersionNo != string.Empty)
                {
                    // The status token is compared exactly with the normal token.
                    string[] token = Application1VersionNo.Split(new char[] { ';' });
                    if (token.Length > 1)
                    {
                        if (token[1] == DllAccess.DefinitionToolBox.SelfTestNormal)
                        {
                            FactoryTestTable[index].display = token[0];
                        }
                        else
                        {
                            FactoryTestTable[index].display = "INVALID";
                        }
                    }
                    else
                    {
                        FactoryTestTable[index].display = token[0];
                    }
                }
                return createSelfTestString(FactoryTestTable[index].title, index, FactoryTestTable[index].name, FactoryTestTable[index].def, FactoryTestTable[index].display, FactoryTestTable[index].comment);

            }
            set
            {
                int index = 19;
                // Stores the raw value and re-arms the request.
                Application1VersionNo = value;
                FactoryTestTable[index].display = value;
                FactoryTestTable[index].requestCounter = FactoryTestTable[index].requestPeriod;
            }
        }
        /// <summary>
        /// ファクトリーテスト項目 ### 
        /// FPGA1VersionNo
        /// </summary>
        public string FactoryTestItem20
        {
            // Same text;status scheme, applied to FPGA1VersionNo.
            get
            {
                int index = 20; // 2KWのみ

                if (FactoryTestTable[index].requestPeriod <= FactoryTestTable[index].requestCounter)
                {
                    // Request for the FPGA1VersionNo item.
                    RadarDllAccess.RmcReqFreeCommand(0, "FPGA1VersionNo");
                    FactoryTestTable[index].requestCounter = 0;
                }
                else
                {
                    FactoryTestTable[index].requestCounter++;
                }

                if (FPGA1VersionNo != string.Empty)
                {
                    // The version text in token[0] is shown unchanged when the status is normal.
                    string[] token = FPGA1VersionNo.Split(new char[] { ';' });
                    if (token.Length > 1)
                    {
                        if (token[1] == DllAccess.DefinitionToolBox.SelfTestNormal)
                        {
                            FactoryTestTable[index].display = token[0];
                        }
                        else
                        {
                            FactoryTestTable[index].display = "INVALID";
                        }
                    }
                    else
                    {
                        FactoryTestTable[index].display = token[0];
                    }
                }
                return createSelfTestString(FactoryTestTable[index].title, index, FactoryTestTable[index].name, FactoryTestTable[index].def, FactoryTestTable[index].display, FactoryTestTable[index].comment);

            }
            set
            {
                // Uses the same row 20 as the getter.
                int index = 20;
                FPGA1VersionNo = value;
                FactoryTestTable[index].display = value;
                FactoryTestTable[index].requestCounter = FactoryTestTable[index].requestPeriod;
            }
        }
        /// <summary>
        /// ファクトリーテスト項目 ### 
        /// DipSwitchStatus
        /// </summary>
        public string FactoryTestItem21
        {
            // Like item 13, except that a normal-status value is parsed as an integer and shown as
            // four binary digits.
            get
            {
                int index = 21;

                if (FactoryTestTable[index].requestPeriod <= FactoryTestTable[index].requestCounter)
                {
                    RadarDllAccess.RmcReqFreeCommand(0, "DipSwitchStatus");
                    FactoryTestTable[index].requestCounter = 0;
                }
                else
                {
                    FactoryTestTable[index].requestCounter++;
                }

                if (DipSwitchStatus != string.Empty)
                {
                    string[] token = DipSwitchStatus.Split(new char[] { ';' });
                    // temp and ans only matter on the normal-status path.
                    int temp = 0;
                    // ans stays empty for integers outside 0 to 15, because the switch has no
                    // default branch, and that empty string is then displayed.
                    string ans = "";
                    if (token.Length > 1)
                    {
                        if (token[1] == DllAccess.DefinitionToolBox.SelfTestNormal)
                        {
                            // If token[0] is not an integer, TryParse fails and the display is
                            // left unchanged rather than set to INVALID.
                            if (int.TryParse(token[0], out temp))
                            {
                                // Example: a stored 9;normal parses to 9, which is 8 + 0 + 0 + 1,
                                // and shows 1001. A value of 16 gives an empty display.
                                switch (temp)
                                {
                                    case 0: ans = "0000"; break;
                                    case 1: ans = "0001"; break;
                                    case 2: ans = "0010"; break;
                                    case 3: ans = "0011"; break;
                                    case 4: ans = "0100"; break;
                                    case 5: ans = "0101"; break;
                                    case 6: ans = "0110"; break;
                                    case 7: ans = "0111"; break;
                                    case 8: ans = "1000"; break;
                                    case 9: ans = "1001"; break;
                                    case 10: ans = "1010"; break;
                                    case 11: ans = "1011"; break;
                                    case 12: ans = "1100"; break;
                                    case 13: ans = "1101"; break;
                                    case 14: ans = "1110"; break;
                                    case 15: ans = "1111"; break;
                                }
                                FactoryTestTable[index].display = ans;
                            }
                        }
                        else
                        {
                            FactoryTestTable[index].display = "INVALID";
                        }
                    }
                    else
                    {
                        // Without a separator the raw string is shown unparsed, so no binary
                        // conversion happens on this path.
                        FactoryTestTable[index].display = token[0];
                    }
                }
                return createSelfTestString(FactoryTestTable[index].title, index, FactoryTestTable[index].name, FactoryTestTable[index].def, FactoryTestTable[index].display, FactoryTestTable[index].comment);

            }
            set
            {
                int index = 21;
                // The raw value, including any ;status suffix, is shown until the next get
                // converts it.
                DipSwitchStatus = value;
                FactoryTestTable[index].display = value;
                FactoryTestTable[index].requestCounter = FactoryTestTable[index].requestPeriod;
            }
        }
        /// <summary>
        /// ファクトリーテスト項目 ### 
        /// LANChipID
        /// </summary>
        public string FactoryTestItem22
        {
            // Like item 13, except that a normal-status value is parsed as a decimal integer and
            // shown as hexadecimal.
            get
            {
                int index = 22;

                if (FactoryTestTable[index].requestPeriod <= FactoryTestTable[index].requestCounter)
                {
                    // Request for the LANChipID item.
                    RadarDllAccess.RmcReqFreeCommand(0, "LANChipID");
                    FactoryTestTable[index].requestCounter = 0;
                }
                else
                {
                    FactoryTestTable[index].requestCounter++;
                }

                if (LANChipID != string.Empty)
                {
                    string[] token = LANChipID.Split(new char[] { ';' });
                    int temp = 0;
                    if (token.Length > 1)
                    {
                        if (token[1] == DllAccess.DefinitionToolBox.SelfTestNormal)
                        {
                            // A non-numeric token[0] fails the parse and leaves the display as it
                            // was.
                            if (int.TryParse(token[0], out temp))
                            {
                                // X04 pads to at least four uppercase hex digits: 4660 shows
                                // 0x1234 and 10 shows 0x000A. Larger values get more digits, and a
                                // negative value prints in 32-bit two's-complement form, so -1
                                // shows 0xFFFFFFFF.
                                FactoryTestTable[index].display = "0x" + temp.ToString("X04");
                            }
                        }
                        else
                        {
                            FactoryTestTable[index].display = "INVALID";
                        }
                    }
                    else
                    {
                        // With no status token, the raw string is shown without hex conversion.
                        FactoryTestTable[index].display = token[0];
                    }
                }
                return createSelfTestString(FactoryTestTable[index].title, index, FactoryTestTable[index].name, FactoryTestTable[index].def, FactoryTestTable[index].display, FactoryTestTable[index].comment);

            }
            set
            {
                int index = 22;
                // Stores the raw value; the hex form appears only after the next get.
                LANChipID = value;
                FactoryTestTable[index].display = value;
                FactoryTestTable[index].requestCounter = FactoryTestTable[index].requestPeriod;
            }
        }
        /// <summary>
        /// ファクトリーテスト項目 ### 
        /// CANID
        /// </summary>
        public string FactoryTestItem23
        {
            // Same as item 22 but padded to six hex digits, applied to CANID.
            get
            {
                int index = 23;

                if (FactoryTestTable[index].requestPeriod <= FactoryTestTable[index].requestCounter)
                {
                    // Request for the CANID item.
                    RadarDllAccess.RmcReqFreeCommand(0, "CANID");
                    FactoryTestTable[index].requestCounter = 0;
                }
                else
                {
                    FactoryTestTable[index].requestCounter++;
                }

                if (CANID != string.Empty)
                {
                    string[] token = CANID.Split(new char[] { ';' });
                    int temp = 0;
                    if (token.Length > 1)
                    {
                        if (token[1] == DllAccess.DefinitionToolBox.SelfTestNormal)
                        {
                            // Parses decimal only: a token already written in hex, such as 1A,
                            // fails and leaves the display unchanged.
                            if (int.TryParse(token[0], out temp))
                            {
                                // X06 pads to six digits, so 255 shows 0x0000FF and 4660 shows
                                // 0x001234.
                                FactoryTestTable[index].display = "0x" + temp.ToString("X06");
                            }
                        }
                        else
                        {
                            FactoryTestTable[index].display = "INVALID";
                        }
                    }
                    else
                    {
                        FactoryTestTable[index].display = token[0];
                    }
                }
                return createSelfTestString(FactoryTestTable[index].title, index, FactoryTestTable[index].name, FactoryTestTable[index].def, FactoryTestTable[index].display, FactoryTestTable[index].comment);

            }
            set
            {
                int index = 23;
                // Stores the raw value; the conversion happens on the next get.
                CANID = value;
                FactoryTestTable[index].display = value;
                FactoryTestTable[index].requestCounter = FactoryTestTable[index].requestPeriod;
            }
        }
        /// <summary>
        /// ファクトリーテスト項目 ### 
        /// GyroAngle
        /// </summary>
        public string FactoryTestItem24
        {
            // Same text;status scheme as item 13, applied to GyroAngle; the angle text is shown
            // unconverted.
            get
            {
                int index = 24;

                if (FactoryTestTable[index].requestPeriod <= FactoryTestTable[index].requestCounter)
                {
                    // Request for the GyroAngle item.
                    RadarDllAccess.RmcReqFreeCommand(0, "GyroAngle");
                    FactoryTestTable[index].requestCounter = 0;
                }
                else
                {
                    FactoryTestTable[index].requestCounter++;
                }

                if (GyroAngle != string.Empty)
                {
                    // token[0] is shown exactly as stored, without any numeric parsing.
                    string[] token = GyroAngle.Split(new char[] { ';' });
                    if (token.Length > 1)
                    {
                        if (token[1] == DllAccess.DefinitionToolBox.SelfTestNormal)
                        {
                            FactoryTestTable[index].display = token[0];
                        }
                        else
                        {
                            FactoryTestTable[index].display = "INVALID";
                        }
                    }
                    else
                    {
                        FactoryTestTable[index].display = token[0];
                    }
                }
                return createSelfTestString(FactoryTestTable[index].title, index, FactoryTestTable[index].name, FactoryTestTable[index].def, FactoryTestTable[index].display, FactoryTestTable[index].comment);

            }
            set
            {
                int index = 24;
                // Stores the raw value and re-arms the request.
                GyroAngle = value;
                FactoryTestTable[index].display = value;
                FactoryTestTable[index].requestCounter = FactoryTestTable[index].requestPeriod;
            }
        }
        /// <summary>
        /// ファクトリーテスト項目 ### 
        /// LOGSpeed
        /// </summary>
        public string FactoryTestItem25
        {
            // Same text;status scheme, applied to LOGSpeed; the speed text is shown unconverted.
            get
            {
                int index = 25;

                if (FactoryTestTable[index].requestPeriod <= FactoryTestTable[index].requestCounter)
                {
                    // Request for the LOGSpeed item.
                    RadarDllAccess.RmcReqFreeCommand(0, "LOGSpeed");
                    FactoryTestTable[index].requestCounter = 0;
                }
                else
                {
                    FactoryTestTable[index].requestCounter++;
                }

                if (LOGSpeed != string.Empty)
                {
                    // An empty or missing status is handled the same way as in the other
                    // text;status items.
                    string[] token = LOGSpeed.Split(new char[] { ';' });
                    if (token.Length > 1)
                    {
                        if (token[1] == DllAccess.DefinitionToolBox.SelfTestNormal)
                        {
                            FactoryTestTable[index].display = token[0];
                        }
                        else
                        {
                            FactoryTestTable[index].display = "INVALID";
                        }
                    }
                    else
                    {
                        FactoryTestTable[index].display = token[0];
                    }
                }
                return createSelfTestString(FactoryTestTable[index].title, index, FactoryTestTable[index].name, FactoryTestTable[index].def, FactoryTestTable[index].display, FactoryTestTable[index].comment);
            }
            set
            {
                int index = 25;
                // Stores the raw value and primes the counter.
                LOGSpeed = value;
                FactoryTestTable[index].display = value;
                FactoryTestTable[index].requestCounter = FactoryTestTable[index].requestPeriod;
            }
        }
        #endregion

        #region カスタムプロパティ
        /// <summary>
        /// #26ファクトリーテスト項目 ### 
        /// SerialTest1
        /// </summary>
        public string FactoryTestItem26
        {
            // Active test: on each period boundary the getter transmits one serial test frame and
            // counts it, then shows Serial1TestResult if one is stored. It does not wait for that
            // result.
            get
            {
                // Row 26, the same row the setter updates.
                int index = 26;
                // id selects the frame in SerialTestTable and the slot in the static _sendCount.
                // Items 27 to 30 use ids 1 to 4.
                int id = 0;

                // Same throttle as the other items. An accepted set primes it, so a transmission
                // follows on the next get.
                if (FactoryTestTable[index].requestPeriod <= FactoryTestTable[index].requestCounter)
                {
                    // 送信処理
                    RemoteControlDllaccess.RcSendData(2, id, SerialTestTable[id], SerialTestTable[id].Length);

                    // 送信回数のインクリメント
                    SensorProperty._sendCount[id]++;

                    // カウンタリセット
                    FactoryTestTable[index].requestCounter = 0;
                }
                else
                {
                    // Between transmissions only the counter advances, and no frame is sent.
                    FactoryTestTable[index].requestCounter++;
                }

                // There is no OK/NG mapping here: a non-empty result is shown exactly as stored,
                // and an empty one leaves the previous display.
                if (Serial1TestResult != string.Empty)
                {
                    FactoryTestTable[index].display = Serial1TestResult;
                }
                // Returns the row with whatever result has arrived through the setter.
                return createSelfTestString(FactoryTestTable[index].title, index, FactoryTestTable[index].name, FactoryTestTable[index].def, FactoryTestTable[index].display, FactoryTestTable[index].comment);
            }
            // Latching setter: once Serial1TestResult holds the NG text, further non-empty values
            // are ignored. Only an empty string clears it and re-arms the test.
            set
            {
                int index = 26;
                // Written before the latch check, so even a value the latch rejects updates this
                // static, which is shared across instances.
                SensorProperty._serialTestIdOffset = index;
                // Example: a stored NG with a value of OK fails the condition and nothing changes.
                // A stored NG with an empty value clears it. A stored OK with a value of NG stores
                // NG and latches it.
                if (Serial1TestResult != DllAccess.DefinitionToolBox.SelfTestResultNG || value == string.Empty)
                {
                    Serial1TestResult = value;
                    FactoryTestTable[index].display = value;
                    // A rejected set does not re-arm the counter, so it triggers no immediate
                    // transmission.
                    FactoryTestTable[index].requestCounter = FactoryTestTable[index].requestPeriod;
                }
            }
        }
        /// <summary>
        /// #27ファクトリーテスト項目 ### 
        /// SerialTest2
        /// </summary>
        public string FactoryTestItem27
        {
            // Same transmit-and-show scheme as item 26, using frame id 1 and Serial2TestResult.
            get
            {
                int index = 27;
                // Message ID 1とする
                int id = 1;

                // Period boundary: the frame is sent and _sendCount[1] is incremented.
                if (FactoryTestTable[index].requestPeriod <= FactoryTestTable[index].requestCounter)
                {
                    // 送信処理
                    RemoteControlDllaccess.RcSendData(2, id, SerialTestTable[id], SerialTestTable[id].Length);

                    // 送信回数のインクリメント
                    SensorProperty._sendCount[id]++;

                    // カウンタリセット
                    FactoryTestTable[index].requestCounter = 0;
                }
                else
                {
                    FactoryTestTable[index].requestCounter++;
                }

                // Shows the stored string as is once it is non-empty.
                if (Serial2TestResult != string.Empty)
                {
                    FactoryTestTable[index].display = Serial2TestResult;
                }
                return createSelfTestString(FactoryTestTable[index].title, index, FactoryTestTable[index].name, FactoryTestTable[index].def, FactoryTestTable[index].display, FactoryTestTable[index].comment);
            }
            // Same NG latch as item 26, guarding Serial2TestResult.
            set
            {
                int index = 27;
                // Accepts the value unless NG is already stored; an empty value is always accepted
                // and clears the latch.
                if (Serial2TestResult != DllAccess.DefinitionToolBox.SelfTestResultNG || value == string.Empty)
                {
                    Serial2TestResult = value;
                    FactoryTestTable[index].display = value;
                    FactoryTestTable[index].requestCounter = FactoryTestTable[index].requestPeriod;
                }
            }
        }
        /// <summary>
        /// #28ファクトリーテスト項目 ### 
        /// SerialTest3
        /// </summary>
        public string FactoryTestItem28
        {
            // Same transmit-and-show scheme, using frame id 2 and Serial3TestResult.
            get
            {
                int index = 28;
                // Frame and counter slot 2.
                int id = 2;

                if (FactoryTestTable[index].requestPeriod <= FactoryTestTable[index].requestCounter)
                {
                    // 送信処理
                    RemoteControlDllaccess.RcSendData(2, id, SerialTestTable[id], SerialTestTable[id].Length);

                    // 送信回数のインクリメント
                    SensorProperty._sendCount[id]++;

                    // カウンタリセット
                    FactoryTestTable[index].requestCounter = 0;
                }
                else
                {
                    FactoryTestTable[index].requestCounter++;
                }

                // Shows Serial3TestResult as is once it is non-empty.
                if (Serial3TestResult != string.Empty)
                {
                    FactoryTestTable[index].display = Serial3TestResult;
                }
                return createSelfTestString(FactoryTestTable[index].title, index, FactoryTestTable[index].name, FactoryTestTable[index].def, FactoryTestTable[index].display, FactoryTestTable[index].comment);
            }
            set
            {
                int index = 28;
                // NG latch: only an empty value can replace a stored NG.
                if (Serial3TestResult != DllAccess.DefinitionToolBox.SelfTestResultNG || value == string.Empty)
                {
                    Serial3TestResult = value;
                    FactoryTestTable[index].display = value;
                    FactoryTestTable[index].requestCounter = FactoryTestTable[index].requestPeriod;
                }
            }
        }
        /// <summary>
        /// #29ファクトリーテスト項目 ### 
        /// SerialTest4
        /// </summary>
        public string FactoryTestItem29
        {
            // Same transmit-and-show scheme, using frame id 3 and Serial4TestResult.
            get
            {
                int index = 29;
                // Frame and counter slot 3.
                int id = 3;

                if (FactoryTestTable[index].requestPeriod <= FactoryTestTable[index].requestCounter)
                {
                    // 送信処理
                    RemoteControlDllaccess.RcSendData(2, id, SerialTestTable[id], SerialTestTable[id].Length);

                    // 送信回数のインクリメント
                    SensorProperty._sendCount[id]++;

                    // カウンタリセット
                    FactoryTestTable[index].requestCounter = 0;
                }
                else
                {
                    FactoryTestTable[index].requestCounter++;
                }

                // Shows Serial4TestResult as is once it is non-empty.
                if (Serial4TestResult != string.Empty)
                {
                    FactoryTestTable[index].display = Serial4TestResult;
                }
                return createSelfTestString(FactoryTestTable[index].title, index, FactoryTestTable[index].name, FactoryTestTable[index].def, FactoryTestTable[index].display, FactoryTestTable[index].comment);
            }
            set
            {
                int index = 29;
                // NG latch: only an empty value can replace a stored NG.
                if (Serial4TestResult != DllAccess.DefinitionToolBox.SelfTestResultNG || value == string.Empty)
                {
                    Serial4TestResult = value;
                    FactoryTestTable[index].display = value;
                    FactoryTestTable[index].requestCounter = FactoryTestTable[index].requestPeriod;
                }
            }
        }
        /// <summary>
        /// #30ファクトリーテスト項目 ### 
        /// SerialTest5 3kW用
        /// </summary>
        public string FactoryTestItem30
        {
            // Same transmit-and-show scheme, using frame id 4 and Serial5TestResult.
            get
            {
                int index = 30; // 3KWのみ
                // id 4 is the highest frame index used, so SerialTestTable and _sendCount need at
                // least five entries.
                int id = 4;

                // Period boundary: the frame is sent and _sendCount[4] is incremented.
                if (FactoryTestTable[index].requestPeriod <= FactoryTestTable[index].requestCounter)
                {
                    // 送信処理
                    RemoteControlDllaccess.RcSendData(2, id, SerialTestTable[id], SerialTestTable[id].Length);

                    // 送信回数のインクリメント
                    SensorProperty._sendCount[id]++;

                    // カウンタリセット
                    FactoryTestTable[index].requestCounter = 0;
                }
                else
                {
                    FactoryTestTable[index].requestCounter++;
                }

                // Shows Serial5TestResult as is once it is non-empty.
                if (Serial5TestResult != string.Empty)
                {
                    FactoryTestTable[index].display = Serial5TestResult;
                }
                return createSelfTestString(FactoryTestTable[index].title, index, FactoryTestTable[index].name, FactoryTestTable[index].def, FactoryTestTable[index].display, FactoryTestTable[index].comment);
            }
            set
            {
                int index = 30; // 3KWのみ
                // NG latch as in items 26 to 29: once NG is stored, only an empty value is
                // accepted.
                if (Serial5TestResult != DllAccess.DefinitionToolBox.SelfTestResultNG || value == string.Empty)
                {
                    Serial5TestResult = value;
                    FactoryTestTable[index].display = value;
                    FactoryTestTable[index].requestCounter = FactoryTestTable[index].requestPeriod;
                }
            }
        }
        #endregion
    }
}
