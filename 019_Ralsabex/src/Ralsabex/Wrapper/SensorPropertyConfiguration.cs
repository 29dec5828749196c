/*
 * Exposes rows of a self-test table and two sentence-monitor tables as string properties, each
 * tied to a fixed row index and rendered through createSelfTestString or
 * createSentenceMonitorString. Self-test getters limit polling: each read either advances the
 * row's requestCounter or, once the counter reaches requestPeriod, sends RmcReqFreeCommand for the
 * row's item and resets the counter to zero. They then derive the row's display text from a
 * backing string field, as an OK/NG verdict or from a "value;status" pair whose status must be
 * "0". Self-test setters store the value in the backing field and in display, and set the counter
 * to the period so the next read polls at once. Sentence-monitor properties only read and write
 * the display of their row, and the Count properties report each table's length.
 */
using System;
namespace Ralsabex.Wrapper
{
    internal partial class SensorProperty
    {
        #region SelfTest

        /// <summary>
        /// Self Test Item9
        /// </summary>
        public string SelfTestItem9
        {
            // Each read of row 9 runs three steps in a fixed order: decide whether to poll,
            // refresh display from RAM1TestResult, then format the row. With requestPeriod 3 and a
            // counter of 0, reads one to three raise the counter to 1, 2 and 3 without polling.
            // The fourth read finds 3 <= 3, sends the request and resets the counter to 0, so one
            // request goes out every four reads.
            get
            {
                int index = 9;
                // The test uses <= rather than ==. A counter that is already above the period, for
                // example after requestPeriod is lowered, therefore still triggers a request and
                // is reset instead of counting on.
                if ((SelfTestTable[index].requestPeriod <= SelfTestTable[index].requestCounter))
                {
                    // The string names the item to request. Nothing returned from this call is
                    // used here, so the display computed below still comes from whatever
                    // RAM1TestResult held when this read began.
                    DllAccess.RadarDllAccess.RmcReqFreeCommand(0, "RAM1TestResult");

                    // Resetting to zero restarts the countdown. Together with the increment
                    // branch, requests are spaced requestPeriod + 1 reads apart, and a period of 0
                    // sends a request on every read.
                    SelfTestTable[index].requestCounter = 0;
                }
                else
                {
                    SelfTestTable[index].requestCounter++;
                }

                // NG is sticky. Once display holds "NG" this block is skipped, so a later "0" in
                // RAM1TestResult does not turn the row back to OK. Only the setter, which
                // overwrites display directly, can clear it. An empty RAM1TestResult leaves
                // display unchanged, so the row keeps its last verdict while no result is held.
                if ((RAM1TestResult != System.String.Empty) &&
                    (SelfTestTable[index].display != "NG"))
                {
                    // Only the exact text "0" counts as a pass. "0" gives OK, while "1", "00" or "
                    // 0" all give NG.
                    if (RAM1TestResult == "0")
                    {
                        SelfTestTable[index].display = "OK";
                    }
                    else
                    {
                        SelfTestTable[index].display = "NG";
                    }
                }

                // The row index is passed together with the row's text fields, so the formatted
                // string carries the row's position. The layout of the output is decided by
                // createSelfTestString.
                return this.createSelfTestString(SelfTestTable[index].title,
                                                 index,
                                                 SelfTestTable[index].name,
                                                 SelfTestTable[index].def,
                                                 SelfTestTable[index].display,
                                                 SelfTestTable[index].comment);
            }

            // A write puts the raw text into display, not a verdict. Setting "0" shows as "0"
            // until the next read turns it into OK, while setting "NG" stays until the next write
            // because of the sticky check in the getter.
            set
            {
                int index = 9;
                this.RAM1TestResult = value;
                SelfTestTable[index].display = value;
                // Putting the counter at the period makes the very next read pass the <= test. A
                // write is therefore followed by a fresh request on the next read instead of after
                // a full wait.
                SelfTestTable[index].requestCounter = SelfTestTable[index].requestPeriod;
            }
        }

        /// <summary>
        /// Self Test Item10
        /// </summary>
        public string SelfTestItem10
        {
            // Row 10 follows the same polling and sticky-verdict logic as row 9, but is driven by
            // FPGA1TestResult. Each row keeps its own requestCounter, so the requests for rows 9
            // and 10 are spaced independently of each other.
            get
            {
                int index = 10;
                if ((SelfTestTable[index].requestPeriod <= SelfTestTable[index].requestCounter))
                {
                    // Only row 10's counter is reset here. The other rows keep counting on their
                    // own schedules.
                    DllAccess.RadarDllAccess.RmcReqFreeCommand(0, "FPGA1TestResult");

                    SelfTestTable[index].requestCounter = 0;
                }
                else
                {
                    SelfTestTable[index].requestCounter++;
                }

                // The verdict is skipped when FPGA1TestResult is empty or row 10 already shows NG.
                // For example, a held value of "1" followed later by "0" leaves the row on NG, not
                // OK.
                if ((FPGA1TestResult != System.String.Empty) &&
                    (SelfTestTable[index].display != "NG"))
                {
                    // Any value other than exactly "0" is treated as a failure, including text
                    // that merely contains a zero.
                    if (FPGA1TestResult == "0")
                    {
                        SelfTestTable[index].display = "OK";
                    }
                    else
                    {
                        SelfTestTable[index].display = "NG";
                    }
                }

                return this.createSelfTestString(SelfTestTable[index].title,
                                                 index,
                                                 SelfTestTable[index].name,
                                                 SelfTestTable[index].def,
                                                 SelfTestTable[index].display,
                                                 SelfTestTable[index].comment);
            }

            // Between a write of "0" and the next read, display holds the raw "0" rather than OK.
            // Anything that reads SentenceTable fields directly in that window sees the
            // unconverted text.
            set
            {
                int index = 10;
                this.FPGA1TestResult = value;
                SelfTestTable[index].display = value;
                // Because the counter is set to the period, the first read after this write sends
                // the FPGA1TestResult request again.
                SelfTestTable[index].requestCounter = SelfTestTable[index].requestPeriod;
            }
        }

        /// <summary>
        /// Self Test Item11
        /// </summary>
        public string SelfTestItem11
        {
            // Rows 11 to 16 parse "value;status" text instead of producing a verdict; row 11 takes
            // its text from MACAddress. Nothing here is sticky: every read that finds a non-empty
            // field recomputes display from scratch.
            get
            {
                int index = 11;
                if ((SelfTestTable[index].requestPeriod <= SelfTestTable[index].requestCounter))
                {
                    // The MACAddress request goes out only when row 11's counter has reached its
                    // period; other reads just advance the counter.
                    DllAccess.RadarDllAccess.RmcReqFreeCommand(0, "MACAddress");

                    SelfTestTable[index].requestCounter = 0;
                }
                else
                {
                    SelfTestTable[index].requestCounter++;
                }

                // An empty MACAddress leaves display as it was, so a value written earlier stays
                // visible until non-empty text arrives.
                if (MACAddress != System.String.Empty)
                {
                    // Splitting on ';' separates the value from its status code. "AB;0" gives
                    // ["AB", "0"], "AB;0;x" gives three parts of which the third is ignored, and
                    // "AB" gives a single part.
                    string[] tmp = MACAddress.Split(';');
                    if (tmp.Length > 1)
                    {
                        // Only a status of exactly "0" shows the value part. "AB;0" displays AB,
                        // while "AB;2" displays INVALID and the value text is not shown at all.
                        if (tmp[1] == "0")
                        {
                            SelfTestTable[index].display = tmp[0];
                        }
                        else
                        {
                            SelfTestTable[index].display = "INVALID";
                        }
                    }
                    else
                    {
                        // With no ';' the whole string is shown as it is. A plain value written
                        // through the setter, or a reply without a status, therefore passes
                        // straight through to display.
                        SelfTestTable[index].display = tmp[0];
                    }
                }

                return this.createSelfTestString(SelfTestTable[index].title,
                                                 index,
                                                 SelfTestTable[index].name,
                                                 SelfTestTable[index].def,
                                                 SelfTestTable[index].display,
                                                 SelfTestTable[index].comment);
            }

            set
            {
                int index = 11;
                // The value goes to MACAddress and to display unchanged. If it has the
                // "value;status" form, display shows the whole raw text, semicolon included, until
                // the next read splits it.
                this.MACAddress = value;
                SelfTestTable[index].display = value;
                SelfTestTable[index].requestCounter = SelfTestTable[index].requestPeriod;
            }
        }

        /// <summary>
        /// Self Test Item12
        /// </summary>
        public string SelfTestItem12
        {
            // Row 12 applies the same parse as row 11 to IPAddress, with its own counter and
            // request name.
            get
            {
                int index = 12;
                if ((SelfTestTable[index].requestPeriod <= SelfTestTable[index].requestCounter))
                {
                    DllAccess.RadarDllAccess.RmcReqFreeCommand(0, "IPAddress");

                    SelfTestTable[index].requestCounter = 0;
                }
                else
                {
                    SelfTestTable[index].requestCounter++;
                }

                if (IPAddress != System.String.Empty)
                {
                    // For example, "v4;1" splits into a value and a status of "1". Since the
                    // status is not "0", the row shows INVALID.
                    string[] tmp = IPAddress.Split(';');
                    if (tmp.Length > 1)
                    {
                        if (tmp[1] == "0")
                        {
                            SelfTestTable[index].display = tmp[0];
                        }
                        else
                        {
                            SelfTestTable[index].display = "INVALID";
                        }
                    }
                    else
                    {
                        // A single part means there was no ';'. The text is displayed whole, so a
                        // status digit can never be checked in this case.
                        SelfTestTable[index].display = tmp[0];
                    }
                }

                return this.createSelfTestString(SelfTestTable[index].title,
                                                 index,
                                                 SelfTestTable[index].name,
                                                 SelfTestTable[index].def,
                                                 SelfTestTable[index].display,
                                                 SelfTestTable[index].comment);
            }

            set
            {
                int index = 12;
                // The written text becomes both IPAddress and display. The next read re-parses
                // IPAddress, so display may then change from the raw form to the value part or to
                // INVALID.
                this.IPAddress = value;
                SelfTestTable[index].display = value;
                SelfTestTable[index].requestCounter = SelfTestTable[index].requestPeriod;
            }
        }

        /// <summary>
        /// Self Test Item13
        /// </summary>
        public string SelfTestItem13
        {
            // Row 13 shows StarterVersionNo through the same "value;status" rule. For example,
            // "A1;0" displays A1 and "A1;5" displays INVALID.
            get
            {
                int index = 13;
                if ((SelfTestTable[index].requestPeriod <= SelfTestTable[index].requestCounter))
                {
                    DllAccess.RadarDllAccess.RmcReqFreeCommand(0, "StarterVersionNo");

                    SelfTestTable[index].requestCounter = 0;
                }
                else
                {
                    SelfTestTable[index].requestCounter++;
                }

                if (StarterVersionNo != System.String.Empty)
                {
                    // Parts after the second are never examined, so "A1;0;9" is still accepted and
                    // shows A1.
                    string[] tmp = StarterVersionNo.Split(';');
                    if (tmp.Length > 1)
                    {
                        if (tmp[1] == "0")
                        {
                            SelfTestTable[index].display = tmp[0];
                        }
                        else
                        {
                            SelfTestTable[index].display = "INVALID";
                        }
                    }
                    else
                    {
                        SelfTestTable[index].display = tmp[0];
                    }
                }

                return this.createSelfTestString(SelfTestTable[index].title,
                                                 index,
                                                 SelfTestTable[index].name,
                                                 SelfTestTable[index].def,
                                                 SelfTestTable[index].display,
                                                 SelfTestTable[index].comment);
            }

            set
            {
                int index = 13;
                // Writing an empty string stores it in StarterVersionNo and in display. The getter
                // then skips its parse, so the row shows empty text until a non-empty value
                // arrives.
                this.StarterVersionNo = value;
                SelfTestTable[index].display = value;
                SelfTestTable[index].requestCounter = SelfTestTable[index].requestPeriod;
            }
        }

        /// <summary>
        /// Self Test Item14
        /// </summary>
        public string SelfTestItem14
        {
            // Row 14 reads and polls BooterVersionNo. Booter1VersionNo, which the setter also
            // fills, is not consulted by this getter.
            get
            {
                int index = 14;
                if ((SelfTestTable[index].requestPeriod <= SelfTestTable[index].requestCounter))
                {
                    DllAccess.RadarDllAccess.RmcReqFreeCommand(0, "BooterVersionNo");

                    SelfTestTable[index].requestCounter = 0;
                }
                else
                {
                    SelfTestTable[index].requestCounter++;
                }

                if (BooterVersionNo != System.String.Empty)
                {
                    // As in the other rows, only the first two parts matter. "B2;0" displays B2,
                    // and "B2;x" displays INVALID.
                    string[] tmp = BooterVersionNo.Split(';');
                    if (tmp.Length > 1)
                    {
                        if (tmp[1] == "0")
                        {
                            SelfTestTable[index].display = tmp[0];
                        }
                        else
                        {
                            SelfTestTable[index].display = "INVALID";
                        }
                    }
                    else
                    {
                        SelfTestTable[index].display = tmp[0];
                    }
                }

                return this.createSelfTestString(SelfTestTable[index].title,
                                                 index,
                                                 SelfTestTable[index].name,
                                                 SelfTestTable[index].def,
                                                 SelfTestTable[index].display,
                                                 SelfTestTable[index].comment);
            }

            // The setter for row 14 stores its value in Booter1VersionNo and in BooterVersionNo,
            // which the getter parses. Both update the display and the counter for row 14.
            set
            {
                int index = 14;
                this.Booter1VersionNo = value;
                this.BooterVersionNo = value;
                SelfTestTable[index].display = value;
                // With the counter at the period, the next read of row 14 issues the
                // BooterVersionNo request before anything else happens.
                SelfTestTable[index].requestCounter = SelfTestTable[index].requestPeriod;
            }
        }

        /// <summary>
        /// Self Test Item15
        /// </summary>
        public string SelfTestItem15
        {
            // Row 15 shows Application1VersionNo under the same "value;status" rule as rows 11 to
            // 14.
            get
            {
                int index = 15;
                if ((SelfTestTable[index].requestPeriod <= SelfTestTable[index].requestCounter))
                {
                    DllAccess.RadarDllAccess.RmcReqFreeCommand(0, "Application1VersionNo");

                    SelfTestTable[index].requestCounter = 0;
                }
                else
                {
                    SelfTestTable[index].requestCounter++;
                }

                if (Application1VersionNo != System.String.Empty)
                {
                    // A trailing ';', as in "A1;", produces an empty status part. An empty status
                    // is not "0", so the row shows INVALID.
                    string[] tmp = Application1VersionNo.Split(';');
                    if (tmp.Length > 1)
                    {
                        if (tmp[1] == "0")
                        {
                            SelfTestTable[index].display = tmp[0];
                        }
                        else
                        {
                            SelfTestTable[index].display = "INVALID";
                        }
                    }
                    else
                    {
                        SelfTestTable[index].display = tmp[0];
                    }
                }

                return this.createSelfTestString(SelfTestTable[index].title,
                                                 index,
                                                 SelfTestTable[index].name,
                                                 SelfTestTable[index].def,
                                                 SelfTestTable[index].display,
                                                 SelfTestTable[index].comment);
            }

            set
            {
                int index = 15;
                // Only Application1VersionNo and row 15 are touched here; no other row's counter
                // or display changes.
                this.Application1VersionNo = value;
                SelfTestTable[index].display = value;
                SelfTestTable[index].requestCounter = SelfTestTable[index].requestPeriod;
            }
        }

        /// <summary>
        /// Self Test Item16
        /// </summary>
        public string SelfTestItem16
        {
            // Row 16 shows FPGA1VersionNo under the same "value;status" rule, independent of the
            // FPGA1TestResult verdict in row 10.
            get
            {
                int index = 16;
                if ((SelfTestTable[index].requestPeriod <= SelfTestTable[index].requestCounter))
                {
                    DllAccess.RadarDllAccess.RmcReqFreeCommand(0, "FPGA1VersionNo");

                    SelfTestTable[index].requestCounter = 0;
                }
                else
                {
                    SelfTestTable[index].requestCounter++;
                }

                if (FPGA1VersionNo != System.String.Empty)
                {
                    // A leading ';', as in ";0", gives an empty value part with a passing status.
                    // The row then displays an empty string rather than INVALID.
                    string[] tmp = FPGA1VersionNo.Split(';');
                    if (tmp.Length > 1)
                    {
                        if (tmp[1] == "0")
                        {
                            SelfTestTable[index].display = tmp[0];
                        }
                        else
                        {
                            SelfTestTable[index].display = "INVALID";
                        }
                    }
                    else
                    {
                        SelfTestTable[index].display = tmp[0];
                    }
                }

                return this.createSelfTestString(SelfTestTable[index].title,
                                                 index,
                                                 SelfTestTable[index].name,
                                                 SelfTestTable[index].def,
                                                 SelfTestTable[index].display,
                                                 SelfTestTable[index].comment);
            }

            set
            {
                int index = 16;
                // Writing the value here does not affect row 10, even though both rows concern
                // FPGA1 items; each row has its own backing field.
                this.FPGA1VersionNo = value;
                SelfTestTable[index].display = value;
                SelfTestTable[index].requestCounter = SelfTestTable[index].requestPeriod;
            }
        }

        /// <summary>
        /// Self Test Item17
        /// </summary>
        public string SelfTestItem17
        {
            // Row 17 turns DipSwitchStatus into a four-character binary string when its status is
            // "0". A number from 0 to 15 becomes its bits with the highest bit first, for example
            // "5;0" becomes 0101.
            get
            {
                int index = 17;
                if ((SelfTestTable[index].requestPeriod <= SelfTestTable[index].requestCounter))
                {
                    DllAccess.RadarDllAccess.RmcReqFreeCommand(0, "DipSwitchStatus");

                    SelfTestTable[index].requestCounter = 0;
                }
                else
                {
                    SelfTestTable[index].requestCounter++;
                }

                if (DipSwitchStatus != System.String.Empty)
                {
                    // The parsed number and the text built from it are declared before the status
                    // check, so they also exist when parsing is skipped.
                    string[] tmp = DipSwitchStatus.Split(';');
                    int value = 0;
                    // strValue starts empty. Any number that reaches the switch but lies outside 0
                    // to 15 therefore ends as an empty display.
                    string strValue = "";
                    if (tmp.Length > 1)
                    {
                        if (tmp[1] == "0")
                        {
                            // Int32.TryParse with its default style accepts surrounding whitespace
                            // and a leading sign, so " 5;0" parses as 5. A failure, such as
                            // "on;0", skips the assignment below entirely, and display keeps its
                            // previous text.
                            if (Int32.TryParse(tmp[0], out value))
                            {
                                // Each case writes the number in base 2, padded to four digits.
                                // For example, 3 gives 0011, 9 gives 1001 and 12 gives 1100.
                                switch (value)
                                {
                                    case 0:
                                        strValue = "0000";
                                        break;
                                    case 1:
                                        strValue = "0001";
                                        break;
                                    case 2:
                                        strValue = "0010";
                                        break;
                                    case 3:
                                        strValue = "0011";
                                        break;
                                    case 4:
                                        strValue = "0100";
                                        break;
                                    case 5:
                                        strValue = "0101";
                                        break;
                                    case 6:
                                        strValue = "0110";
                                        break;
                                    case 7:
                                        strValue = "0111";
                                        break;
                                    case 8:
                                        strValue = "1000";
                                        break;
                                    case 9:
                                        strValue = "1001";
                                        break;
                                    case 10:
                                        strValue = "1010";
                                        break;
                                    case 11:
                                        strValue = "1011";
                                        break;
                                    case 12:
                                        strValue = "1100";
                                        break;
                                    case 13:
                                        strValue = "1101";
                                        break;
                                    case 14:
                                        strValue = "1110";
                                        break;
                                    case 15:
                                        strValue = "1111";
                                        break;
                                    // Values above 15 or below 0, such as 16 or -1, land here and
                                    // leave strValue empty.
                                    default:
                                        break;
                                }
                                // This assignment sits after the switch, so it runs for every
                                // successfully parsed number, including the empty result of the
                                // default branch.
                                SelfTestTable[index].display = strValue;
                            }
                        }
                        else
                        {
                            // A status other than "0" replaces the display with INVALID whether or
                            // not the value part would have parsed.
                            SelfTestTable[index].display = "INVALID";
                        }
                    }
                    else
                    {
                        // Without a ';' the raw text is shown, so a bare "5" appears as 5 rather
                        // than 0101. The binary conversion only runs on the status branch.
                        SelfTestTable[index].display = tmp[0];
                    }
                }

                return this.createSelfTestString(SelfTestTable[index].title,
                                                 index,
                                                 SelfTestTable[index].name,
                                                 SelfTestTable[index].def,
                                                 SelfTestTable[index].display,
                                                 SelfTestTable[index].comment);
            }

            set
            {
                int index = 17;
                // The raw written text, for example "5;0", shows in display until the next read
                // converts it to 0101.
                this.DipSwitchStatus = value;
                SelfTestTable[index].display = value;
                SelfTestTable[index].requestCounter = SelfTestTable[index].requestPeriod;
            }
        }

        /// <summary>
        /// Self Test Item18
        /// </summary>
        public string SelfTestItem18
        {
            // Row 18 shows LANChipID as a hexadecimal number prefixed with 0x when its status is
            // "0".
            get
            {
                int index = 18;
                if ((SelfTestTable[index].requestPeriod <= SelfTestTable[index].requestCounter))
                {
                    DllAccess.RadarDllAccess.RmcReqFreeCommand(0, "LANChipID");

                    SelfTestTable[index].requestCounter = 0;
                }
                else
                {
                    SelfTestTable[index].requestCounter++;
                }

                if (LANChipID != System.String.Empty)
                {
                    string[] tmp = LANChipID.Split(';');
                    int value = 0;
                    if (tmp.Length > 1)
                    {
                        if (tmp[1] == "0")
                        {
                            // Only decimal digits parse here, because the default Int32 style does
                            // not accept hex. For example, "1A2B;0" fails, and display keeps its
                            // old text.
                            if (Int32.TryParse(tmp[0], out value))
                            {
                                // X04 pads to at least four uppercase hex digits but never
                                // truncates. 4660 gives 0x1234, 10 gives 0x000A and 70000 gives
                                // 0x11170. A negative number prints its 32-bit two's-complement
                                // form, so -1 gives 0xFFFFFFFF.
                                SelfTestTable[index].display = "0x" + value.ToString("X04");
                            }
                        }
                        else
                        {
                            SelfTestTable[index].display = "INVALID";
                        }
                    }
                    else
                    {
                        // A reply with no ';' is shown unformatted, without the 0x prefix or
                        // padding.
                        SelfTestTable[index].display = tmp[0];
                    }
                }

                return this.createSelfTestString(SelfTestTable[index].title,
                                                 index,
                                                 SelfTestTable[index].name,
                                                 SelfTestTable[index].def,
                                                 SelfTestTable[index].display,
                                                 SelfTestTable[index].comment);
            }

            set
            {
                int index = 18;
                // Writing "4660;0" leaves that raw text in display until the next read formats it
                // as 0x1234.
                this.LANChipID = value;
                SelfTestTable[index].display = value;
                SelfTestTable[index].requestCounter = SelfTestTable[index].requestPeriod;
            }
        }

        /// <summary>
        /// Self Test Item19
        /// </summary>
        public string SelfTestItem19
        {
            // Row 19 shows CANID in hexadecimal with the same status rule as row 18, but padded to
            // six digits instead of four.
            get
            {
                int index = 19;
                if ((SelfTestTable[index].requestPeriod <= SelfTestTable[index].requestCounter))
                {
                    DllAccess.RadarDllAccess.RmcReqFreeCommand(0, "CANID");

                    SelfTestTable[index].requestCounter = 0;
                }
                else
                {
                    SelfTestTable[index].requestCounter++;
                }

                if (CANID != System.String.Empty)
                {
                    string[] tmp = CANID.Split(';');
                    int value = 0;
                    if (tmp.Length > 1)
                    {
                        if (tmp[1] == "0")
                        {
                            if (Int32.TryParse(tmp[0], out value))
                            {
                                // X06 pads to six uppercase hex digits. 255 gives 0x0000FF, and
                                // 16777216 needs seven digits and gives 0x1000000, since padding
                                // never cuts digits.
                                SelfTestTable[index].display = "0x" + value.ToString("X06");
                            }
                        }
                        else
                        {
                            SelfTestTable[index].display = "INVALID";
                        }
                    }
                    else
                    {
                        // Text without ';' is displayed whole and skips the decimal parse, so a
                        // value already written in hex passes through as is.
                        SelfTestTable[index].display = tmp[0];
                    }
                }

                return this.createSelfTestString(SelfTestTable[index].title,
                                                 index,
                                                 SelfTestTable[index].name,
                                                 SelfTestTable[index].def,
                                                 SelfTestTable[index].display,
                                                 SelfTestTable[index].comment);
            }

            set
            {
                int index = 19;
                // After this write, the next read requests CANID, because the counter is left at
                // the period.
                this.CANID = value;
                SelfTestTable[index].display = value;
                SelfTestTable[index].requestCounter = SelfTestTable[index].requestPeriod;
            }
        }

        #endregion
        #region SentenceMonitor1
        /// <summary>
        /// Get Sentence Monitor1 Count
        /// </summary>
        public string SentenceMonitor1Count
        {
            // The count is the array length written as decimal text; for a 24-element table it is
            // "24". The table reference is read on every call, so replacing the array changes the
            // reported count.
            get
            {
                return SentenceMonitor1Table.Length.ToString();
            }
        }

        /// <summary>
        /// Sentence Monitor1 Item0
        /// </summary>
        public string SentenceMonitor1Item0
        {
            // Sentence-monitor rows are passive: they send no request, keep no counter and do no
            // parsing. The getter formats the stored fields of row 0 with
            // createSentenceMonitorString and shows whatever text the setter last wrote,
            // unchanged.
            get
            {
                int index = 0;
                return this.createSentenceMonitorString(SentenceMonitor1Table[index].title,
                                                 index,
                                                 SentenceMonitor1Table[index].name,
                                                 SentenceMonitor1Table[index].def,
                                                 SentenceMonitor1Table[index].display,
                                                 SentenceMonitor1Table[index].comment);
            }

            // Only display is replaced; the row's title, name, def and comment stay as they were,
            // so the formatted line keeps its label.
            set
            {
                int index = 0;
                SentenceMonitor1Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor1 Item1
        /// </summary>
        public string SentenceMonitor1Item1
        {
            // Reading index 1 needs a table of at least two elements; on a shorter array the
            // access throws IndexOutOfRangeException.
            get
            {
                int index = 1;
                return this.createSentenceMonitorString(SentenceMonitor1Table[index].title,
                                                 index,
                                                 SentenceMonitor1Table[index].name,
                                                 SentenceMonitor1Table[index].def,
                                                 SentenceMonitor1Table[index].display,
                                                 SentenceMonitor1Table[index].comment);
            }

            set
            {
                int index = 1;
                // Writing null stores null in display; what the formatter then produces depends on
                // createSentenceMonitorString.
                SentenceMonitor1Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor1 Item2
        /// </summary>
        public string SentenceMonitor1Item2
        {
            // The row shown is chosen only by the literal index below, not by the property name.
            // Copying this block for a new item therefore needs the index changed as well.
            get
            {
                int index = 2;
                return this.createSentenceMonitorString(SentenceMonitor1Table[index].title,
                                                 index,
                                                 SentenceMonitor1Table[index].name,
                                                 SentenceMonitor1Table[index].def,
                                                 SentenceMonitor1Table[index].display,
                                                 SentenceMonitor1Table[index].comment);
            }

            set
            {
                int index = 2;
                SentenceMonitor1Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor1 Item3
        /// </summary>
        public string SentenceMonitor1Item3
        {
            get
            {
                // The same literal is passed to the formatter as the row's position, so the
                // position in the output matches the array slot being read.
                int index = 3;
                return this.createSentenceMonitorString(SentenceMonitor1Table[index].title,
                                                 index,
                                                 SentenceMonitor1Table[index].name,
                                                 SentenceMonitor1Table[index].def,
                                                 SentenceMonitor1Table[index].display,
                                                 SentenceMonitor1Table[index].comment);
            }

            set
            {
                int index = 3;
                SentenceMonitor1Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor1 Item4
        /// </summary>
        public string SentenceMonitor1Item4
        {
            get
            {
                int index = 4;
                return this.createSentenceMonitorString(SentenceMonitor1Table[index].title,
                                                 index,
                                                 SentenceMonitor1Table[index].name,
                                                 SentenceMonitor1Table[index].def,
                                                 SentenceMonitor1Table[index].display,
                                                 SentenceMonitor1Table[index].comment);
            }

            set
            {
                int index = 4;
                // Successive writes simply overwrite each other. There is no history or comparison
                // with the previous display text.
                SentenceMonitor1Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor1 Item5
        /// </summary>
        public string SentenceMonitor1Item5
        {
            get
            {
                int index = 5;
                return this.createSentenceMonitorString(SentenceMonitor1Table[index].title,
                                                 index,
                                                 SentenceMonitor1Table[index].name,
                                                 SentenceMonitor1Table[index].def,
                                                 SentenceMonitor1Table[index].display,
                                                 SentenceMonitor1Table[index].comment);
            }

            set
            {
                int index = 5;
                SentenceMonitor1Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor1 Item6
        /// </summary>
        public string SentenceMonitor1Item6
        {
            get
            {
                // Row 6 of the first monitor table, read and formatted on every call without
                // caching.
                int index = 6;
                return this.createSentenceMonitorString(SentenceMonitor1Table[index].title,
                                                 index,
                                                 SentenceMonitor1Table[index].name,
                                                 SentenceMonitor1Table[index].def,
                                                 SentenceMonitor1Table[index].display,
                                                 SentenceMonitor1Table[index].comment);
            }

            set
            {
                int index = 6;
                SentenceMonitor1Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor1 Item7
        /// </summary>
        public string SentenceMonitor1Item7
        {
            get
            {
                int index = 7;
                return this.createSentenceMonitorString(SentenceMonitor1Table[index].title,
                                                 index,
                                                 SentenceMonitor1Table[index].name,
                                                 SentenceMonitor1Table[index].def,
                                                 SentenceMonitor1Table[index].display,
                                                 SentenceMonitor1Table[index].comment);
            }

            set
            {
                int index = 7;
                // A write to row 7 is visible to the next read of SentenceMonitor1Item7, since
                // both use the same array slot.
                SentenceMonitor1Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor1 Item8
        /// </summary>
        public string SentenceMonitor1Item8
        {
            get
            {
                int index = 8;
                return this.createSentenceMonitorString(SentenceMonitor1Table[index].title,
                                                 index,
                                                 SentenceMonitor1Table[index].name,
                                                 SentenceMonitor1Table[index].def,
                                                 SentenceMonitor1Table[index].display,
                                                 SentenceMonitor1Table[index].comment);
            }

            set
            {
                int index = 8;
                SentenceMonitor1Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor1 Item9
        /// </summary>
        public string SentenceMonitor1Item9
        {
            get
            {
                // The index of the first monitor table coincides with self-test row 9 in number
                // only. The two tables are separate arrays, so the rows are unrelated.
                int index = 9;
                return this.createSentenceMonitorString(SentenceMonitor1Table[index].title,
                                                 index,
                                                 SentenceMonitor1Table[index].name,
                                                 SentenceMonitor1Table[index].def,
                                                 SentenceMonitor1Table[index].display,
                                                 SentenceMonitor1Table[index].comment);
            }

            set
            {
                int index = 9;
                SentenceMonitor1Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor1 Item10
        /// </summary>
        public string SentenceMonitor1Item10
        {
            get
            {
                int index = 10;
                return this.createSentenceMonitorString(SentenceMonitor1Table[index].title,
                                                 index,
                                                 SentenceMonitor1Table[index].name,
                                                 SentenceMonitor1Table[index].def,
                                                 SentenceMonitor1Table[index].display,
                                                 SentenceMonitor1Table[index].comment);
            }

            set
            {
                int index = 10;
                // Setting row 10 here does not touch SelfTestTable row 10 or FPGA1TestResult.
                SentenceMonitor1Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor1 Item11
        /// </summary>
        public string SentenceMonitor1Item11
        {
            get
            {
                int index = 11;
                return this.createSentenceMonitorString(SentenceMonitor1Table[index].title,
                                                 index,
                                                 SentenceMonitor1Table[index].name,
                                                 SentenceMonitor1Table[index].def,
                                                 SentenceMonitor1Table[index].display,
                                                 SentenceMonitor1Table[index].comment);
            }

            set
            {
                int index = 11;
                SentenceMonitor1Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor1 Item12
        /// </summary>
        public string SentenceMonitor1Item12
        {
            get
            {
                // The getter and setter for row 12 both use the literal 12; changing one without
                // the other would make them address different rows.
                int index = 12;
                return this.createSentenceMonitorString(SentenceMonitor1Table[index].title,
                                                 index,
                                                 SentenceMonitor1Table[index].name,
                                                 SentenceMonitor1Table[index].def,
                                                 SentenceMonitor1Table[index].display,
                                                 SentenceMonitor1Table[index].comment);
            }

            set
            {
                int index = 12;
                SentenceMonitor1Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor1 Item13
        /// </summary>
        public string SentenceMonitor1Item13
        {
            get
            {
                int index = 13;
                return this.createSentenceMonitorString(SentenceMonitor1Table[index].title,
                                                 index,
                                                 SentenceMonitor1Table[index].name,
                                                 SentenceMonitor1Table[index].def,
                                                 SentenceMonitor1Table[index].display,
                                                 SentenceMonitor1Table[index].comment);
            }

            set
            {
                int index = 13;
                SentenceMonitor1Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor1 Item14
        /// </summary>
        public string SentenceMonitor1Item14
        {
            get
            {
                // Row 14 of the first monitor table is formatted with its own title, name, def and
                // comment fields.
                int index = 14;
                return this.createSentenceMonitorString(SentenceMonitor1Table[index].title,
                                                 index,
                                                 SentenceMonitor1Table[index].name,
                                                 SentenceMonitor1Table[index].def,
                                                 SentenceMonitor1Table[index].display,
                                                 SentenceMonitor1Table[index].comment);
            }

            set
            {
                int index = 14;
                SentenceMonitor1Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor1 Item15
        /// </summary>
        public string SentenceMonitor1Item15
        {
            get
            {
                int index = 15;
                return this.createSentenceMonitorString(SentenceMonitor1Table[index].title,
                                                 index,
                                                 SentenceMonitor1Table[index].name,
                                                 SentenceMonitor1Table[index].def,
                                                 SentenceMonitor1Table[index].display,
                                                 SentenceMonitor1Table[index].comment);
            }

            set
            {
                int index = 15;
                SentenceMonitor1Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor1 Item16
        /// </summary>
        public string SentenceMonitor1Item16
        {
            get
            {
                // A getter reading a row whose display was never written shows whatever initial
                // display that row was given when the table was built.
                int index = 16;
                return this.createSentenceMonitorString(SentenceMonitor1Table[index].title,
                                                 index,
                                                 SentenceMonitor1Table[index].name,
                                                 SentenceMonitor1Table[index].def,
                                                 SentenceMonitor1Table[index].display,
                                                 SentenceMonitor1Table[index].comment);
            }

            set
            {
                int index = 16;
                SentenceMonitor1Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor1 Item17
        /// </summary>
        public string SentenceMonitor1Item17
        {
            get
            {
                int index = 17;
                return this.createSentenceMonitorString(SentenceMonitor1Table[index].title,
                                                 index,
                                                 SentenceMonitor1Table[index].name,
                                                 SentenceMonitor1Table[index].def,
                                                 SentenceMonitor1Table[index].display,
                                                 SentenceMonitor1Table[index].comment);
            }

            set
            {
                int index = 17;
                SentenceMonitor1Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor1 Item18
        /// </summary>
        public string SentenceMonitor1Item18
        {
            get
            {
                // Row 18 of the first monitor table; the same range rule applies, so the table
                // must hold at least 19 elements.
                int index = 18;
                return this.createSentenceMonitorString(SentenceMonitor1Table[index].title,
                                                 index,
                                                 SentenceMonitor1Table[index].name,
                                                 SentenceMonitor1Table[index].def,
                                                 SentenceMonitor1Table[index].display,
                                                 SentenceMonitor1Table[index].comment);
            }

            set
            {
                int index = 18;
                SentenceMonitor1Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor1 Item19
        /// </summary>
        public string SentenceMonitor1Item19
        {
            get
            {
                int index = 19;
                return this.createSentenceMonitorString(SentenceMonitor1Table[index].title,
                                                 index,
                                                 SentenceMonitor1Table[index].name,
                                                 SentenceMonitor1Table[index].def,
                                                 SentenceMonitor1Table[index].display,
                                                 SentenceMonitor1Table[index].comment);
            }

            set
            {
                int index = 19;
                SentenceMonitor1Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor1 Item20
        /// </summary>
        public string SentenceMonitor1Item20
        {
            get
            {
                // Unlike the neighbouring items, the index comes from the POWER_2KW constant. The
                // row shown, and the position passed to the formatter, follow that constant, so
                // changing it moves Item20 to another row.
                int index = POWER_2KW;
                return this.createSentenceMonitorString(SentenceMonitor1Table[index].title,
                                                 index,
                                                 SentenceMonitor1Table[index].name,
                                                 SentenceMonitor1Table[index].def,
                                                 SentenceMonitor1Table[index].display,
                                                 SentenceMonitor1Table[index].comment);
            }

            set
            {
                // The setter uses the same constant as the getter, so a write lands in the row
                // that this property reads.
                int index = POWER_2KW;
                SentenceMonitor1Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor1 Item21
        /// </summary>
        public string SentenceMonitor1Item21
        {
            get
            {
                // After the constant-indexed item, the literal indices resume at 21.
                int index = 21;
                return this.createSentenceMonitorString(SentenceMonitor1Table[index].title,
                                                 index,
                                                 SentenceMonitor1Table[index].name,
                                                 SentenceMonitor1Table[index].def,
                                                 SentenceMonitor1Table[index].display,
                                                 SentenceMonitor1Table[index].comment);
            }

            set
            {
                int index = 21;
                SentenceMonitor1Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor1 Item22
        /// </summary>
        public string SentenceMonitor1Item22
        {
            get
            {
                int index = 22;
                return this.createSentenceMonitorString(SentenceMonitor1Table[index].title,
                                                 index,
                                                 SentenceMonitor1Table[index].name,
                                                 SentenceMonitor1Table[index].def,
                                                 SentenceMonitor1Table[index].display,
                                                 SentenceMonitor1Table[index].comment);
            }

            set
            {
                int index = 22;
                SentenceMonitor1Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor1 Item23
        /// </summary>
        public string SentenceMonitor1Item23
        {
            get
            {
                // Row 23 is the highest index exposed for the first monitor table. Rows beyond it,
                // if the table has any, have no property here but still count in
                // SentenceMonitor1Count.
                int index = 23;
                return this.createSentenceMonitorString(SentenceMonitor1Table[index].title,
                                                 index,
                                                 SentenceMonitor1Table[index].name,
                                                 SentenceMonitor1Table[index].def,
                                                 SentenceMonitor1Table[index].display,
                                                 SentenceMonitor1Table[index].comment);
            }

            set
            {
                int index = 23;
                // Writes to the last exposed row follow the same rule as the others: display only,
                // no polling.
                SentenceMonitor1Table[index].display = value;
            }
        }

        #endregion
        #region SentenceMonitor2
        /// <summary>
        /// Get Sentence Monitor2 Count
        /// </summary>
        public string SentenceMonitor2Count
        {
            // Reports the length of SentenceMonitor2Table separately from the first table. Items 0
            // to 17 of this table are exposed below, so the count may be larger than the number of
            // properties.
            get
            {
                return SentenceMonitor2Table.Length.ToString();
            }
        }

        /// <summary>
        /// Sentence Monitor2 Item0
        /// </summary>
        public string SentenceMonitor2Item0
        {
            // This is the same passive pattern as the first monitor, but it reads
            // SentenceMonitor2Table. The position passed to the formatter starts again at 0 for
            // this table.
            get
            {
                int index = 0;
                return this.createSentenceMonitorString(SentenceMonitor2Table[index].title,
                                                 index,
                                                 SentenceMonitor2Table[index].name,
                                                 SentenceMonitor2Table[index].def,
                                                 SentenceMonitor2Table[index].display,
                                                 SentenceMonitor2Table[index].comment);
            }

            set
            {
                int index = 0;
                // Only the second table's row 0 changes; SentenceMonitor1Item0 keeps its own
                // display.
                SentenceMonitor2Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor2 Item1
        /// </summary>
        public string SentenceMonitor2Item1
        {
            get
            {
                int index = 1;
                return this.createSentenceMonitorString(SentenceMonitor2Table[index].title,
                                                 index,
                                                 SentenceMonitor2Table[index].name,
                                                 SentenceMonitor2Table[index].def,
                                                 SentenceMonitor2Table[index].display,
                                                 SentenceMonitor2Table[index].comment);
            }

            set
            {
                int index = 1;
                SentenceMonitor2Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor2 Item2
        /// </summary>
        public string SentenceMonitor2Item2
        {
            get
            {
                // Row 2 of the second table. Indexing still needs the array to be at least three
                // elements long.
                int index = 2;
                return this.createSentenceMonitorString(SentenceMonitor2Table[index].title,
                                                 index,
                                                 SentenceMonitor2Table[index].name,
                                                 SentenceMonitor2Table[index].def,
                                                 SentenceMonitor2Table[index].display,
                                                 SentenceMonitor2Table[index].comment);
            }

            set
            {
                int index = 2;
                SentenceMonitor2Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor2 Item3
        /// </summary>
        public string SentenceMonitor2Item3
        {
            get
            {
                int index = 3;
                return this.createSentenceMonitorString(SentenceMonitor2Table[index].title,
                                                 index,
                                                 SentenceMonitor2Table[index].name,
                                                 SentenceMonitor2Table[index].def,
                                                 SentenceMonitor2Table[index].display,
                                                 SentenceMonitor2Table[index].comment);
            }

            set
            {
                int index = 3;
                SentenceMonitor2Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor2 Item4
        /// </summary>
        public string SentenceMonitor2Item4
        {
            get
            {
                // The same literal is used as both the array index and the formatter's position.
                int index = 4;
                return this.createSentenceMonitorString(SentenceMonitor2Table[index].title,
                                                 index,
                                                 SentenceMonitor2Table[index].name,
                                                 SentenceMonitor2Table[index].def,
                                                 SentenceMonitor2Table[index].display,
                                                 SentenceMonitor2Table[index].comment);
            }

            set
            {
                int index = 4;
                SentenceMonitor2Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor2 Item5
        /// </summary>
        public string SentenceMonitor2Item5
        {
            get
            {
                int index = 5;
                return this.createSentenceMonitorString(SentenceMonitor2Table[index].title,
                                                 index,
                                                 SentenceMonitor2Table[index].name,
                                                 SentenceMonitor2Table[index].def,
                                                 SentenceMonitor2Table[index].display,
                                                 SentenceMonitor2Table[index].comment);
            }

            set
            {
                int index = 5;
                SentenceMonitor2Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor2 Item6
        /// </summary>
        public string SentenceMonitor2Item6
        {
            get
            {
                int index = 6;
                return this.createSentenceMonitorString(SentenceMonitor2Table[index].title,
                                                 index,
                                                 SentenceMonitor2Table[index].name,
                                                 SentenceMonitor2Table[index].def,
                                                 SentenceMonitor2Table[index].display,
                                                 SentenceMonitor2Table[index].comment);
            }

            set
            {
                int index = 6;
                // A write replaces display outright; an empty string is stored as given.
                SentenceMonitor2Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor2 Item7
        /// </summary>
        public string SentenceMonitor2Item7
        {
            get
            {
                int index = 7;
                return this.createSentenceMonitorString(SentenceMonitor2Table[index].title,
                                                 index,
                                                 SentenceMonitor2Table[index].name,
                                                 SentenceMonitor2Table[index].def,
                                                 SentenceMonitor2Table[index].display,
                                                 SentenceMonitor2Table[index].comment);
            }

            set
            {
                int index = 7;
                SentenceMonitor2Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor2 Item8
        /// </summary>
        public string SentenceMonitor2Item8
        {
            get
            {
                // Row 8 of the second table is independent of row 8 of the first table and of any
                // self-test row.
                int index = 8;
                return this.createSentenceMonitorString(SentenceMonitor2Table[index].title,
                                                 index,
                                                 SentenceMonitor2Table[index].name,
                                                 SentenceMonitor2Table[index].def,
                                                 SentenceMonitor2Table[index].display,
                                                 SentenceMonitor2Table[index].comment);
            }

            set
            {
                int index = 8;
                SentenceMonitor2Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor2 Item9
        /// </summary>
        public string SentenceMonitor2Item9
        {
            get
            {
                int index = 9;
                return this.createSentenceMonitorString(SentenceMonitor2Table[index].title,
                                                 index,
                                                 SentenceMonitor2Table[index].name,
                                                 SentenceMonitor2Table[index].def,
                                                 SentenceMonitor2Table[index].display,
                                                 SentenceMonitor2Table[index].comment);
            }

            set
            {
                int index = 9;
                SentenceMonitor2Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor2 Item10
        /// </summary>
        public string SentenceMonitor2Item10
        {
            get
            {
                // Reads go straight to the array every time, so a write becomes visible to the
                // next read of this property.
                int index = 10;
                return this.createSentenceMonitorString(SentenceMonitor2Table[index].title,
                                                 index,
                                                 SentenceMonitor2Table[index].name,
                                                 SentenceMonitor2Table[index].def,
                                                 SentenceMonitor2Table[index].display,
                                                 SentenceMonitor2Table[index].comment);
            }

            set
            {
                int index = 10;
                SentenceMonitor2Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor2 Item11
        /// </summary>
        public string SentenceMonitor2Item11
        {
            get
            {
                int index = 11;
                return this.createSentenceMonitorString(SentenceMonitor2Table[index].title,
                                                 index,
                                                 SentenceMonitor2Table[index].name,
                                                 SentenceMonitor2Table[index].def,
                                                 SentenceMonitor2Table[index].display,
                                                 SentenceMonitor2Table[index].comment);
            }

            set
            {
                int index = 11;
                SentenceMonitor2Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor2 Item12
        /// </summary>
        public string SentenceMonitor2Item12
        {
            get
            {
                // Row 12 of the second table; both the getter and the setter address the slot
                // through the literal 12.
                int index = 12;
                return this.createSentenceMonitorString(SentenceMonitor2Table[index].title,
                                                 index,
                                                 SentenceMonitor2Table[index].name,
                                                 SentenceMonitor2Table[index].def,
                                                 SentenceMonitor2Table[index].display,
                                                 SentenceMonitor2Table[index].comment);
            }

            set
            {
                int index = 12;
                SentenceMonitor2Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor2 Item13
        /// </summary>
        public string SentenceMonitor2Item13
        {
            get
            {
                int index = 13;
                return this.createSentenceMonitorString(SentenceMonitor2Table[index].title,
                                                 index,
                                                 SentenceMonitor2Table[index].name,
                                                 SentenceMonitor2Table[index].def,
                                                 SentenceMonitor2Table[index].display,
                                                 SentenceMonitor2Table[index].comment);
            }

            set
            {
                int index = 13;
                SentenceMonitor2Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor2 Item14
        /// </summary>
        public string SentenceMonitor2Item14
        {
            get
            {
                // Reading row 14 needs the second table to hold at least 15 elements.
                int index = 14;
                return this.createSentenceMonitorString(SentenceMonitor2Table[index].title,
                                                 index,
                                                 SentenceMonitor2Table[index].name,
                                                 SentenceMonitor2Table[index].def,
                                                 SentenceMonitor2Table[index].display,
                                                 SentenceMonitor2Table[index].comment);
            }

            set
            {
                int index = 14;
                SentenceMonitor2Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor2 Item15
        /// </summary>
        public string SentenceMonitor2Item15
        {
            get
            {
                int index = 15;
                return this.createSentenceMonitorString(SentenceMonitor2Table[index].title,
                                                 index,
                                                 SentenceMonitor2Table[index].name,
                                                 SentenceMonitor2Table[index].def,
                                                 SentenceMonitor2Table[index].display,
                                                 SentenceMonitor2Table[index].comment);
            }

            set
            {
                int index = 15;
                SentenceMonitor2Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor2 Item16
        /// </summary>
        public string SentenceMonitor2Item16
        {
            get
            {
                // Row 16 of the second table is formatted with its stored title, name, def and
                // comment, plus the last written display.
                int index = 16;
                return this.createSentenceMonitorString(SentenceMonitor2Table[index].title,
                                                 index,
                                                 SentenceMonitor2Table[index].name,
                                                 SentenceMonitor2Table[index].def,
                                                 SentenceMonitor2Table[index].display,
                                                 SentenceMonitor2Table[index].comment);
            }

            set
            {
                int index = 16;
                SentenceMonitor2Table[index].display = value;
            }
        }

        /// <summary>
        /// Sentence Monitor2 Item17
        /// </summary>
        public string SentenceMonitor2Item17
        {
            get
            {
                // Row 17 is the highest index exposed for the second table. Any further rows are
                // counted by SentenceMonitor2Count but have no property here.
                int index = 17;
                return this.createSentenceMonitorString(SentenceMonitor2Table[index].title,
                                                 index,
                                                 SentenceMonitor2Table[index].name,
                                                 SentenceMonitor2Table[index].def,
                                                 SentenceMonitor2Table[index].display,
                                                 SentenceMonitor2Table[index].comment);
            }

            set
            {
                int index = 17;
                // Writing to the last exposed row of the second table changes only its display
                // field.
                SentenceMonitor2Table[index].display = value;
            }
        }

        #endregion
    }
}
