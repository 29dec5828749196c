/*
 * Builds the display strings for self-test rows held in NN4_TZTSelfTestTable and
 * NN4_RadarSelfTestTable, with one string property per row, each formatted by createSelfTestString
 * from the row's title, index, name, def, display and comment. Every getter is polled and counts
 * reads in the row's requestCounter. Only when that counter has reached requestPeriod does the
 * getter refresh display from its source and reset the counter to 0. Sources are a USB NMEA value,
 * a radar value, a ControlHead query or a file check on a drive. Every setter writes display and
 * sets the counter to requestPeriod, so the next get refreshes at once. Several rows keep "NG"
 * once shown, and reading NN4_RadarSelfTestCount resets all radar counters, which delays each
 * radar row's next refresh by a full period.
 */
using System;
using System.IO;

using DllAccess;

namespace Ralsabex.Wrapper
{
    internal partial class SensorProperty
    {
        #region USBNMEA

    #region String Method

        #region My Implements 8033

        #region SelfTest getter/setter

        // TZT SelfTestのItem[28]のgetter
        public string NN4_TZTSelfTestItem28
        {
            // Counter trace with requestPeriod 3 and a counter at 0: reads one to three only raise
            // the counter to 1, 2 and 3, and the fourth read finds 3 <= 3, refreshes and resets to
            // 0. A refresh therefore happens on every fourth read, or on every read when
            // requestPeriod is 0 or less. For this row the refresh only writes
            // SelfTestInfo.Processing into display.
            get
            {
                int itemIndex = 28;     // 計測器の型式

                // A counter already at or above requestPeriod, as left by the setter, makes this
                // very read take the refresh branch.
                if ((NN4_TZTSelfTestTable[itemIndex].requestPeriod <= NN4_TZTSelfTestTable[itemIndex].requestCounter))
                {
                    NN4_TZTSelfTestTable[itemIndex].display = SelfTestInfo.Processing;
                    NN4_TZTSelfTestTable[itemIndex].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemIndex].requestCounter++;
                }

                // The string is built from the row fields as they stand after the period check, so
                // a read that only increments the counter returns the previous display unchanged.
                return createSelfTestString(NN4_TZTSelfTestTable[itemIndex].title, itemIndex, NN4_TZTSelfTestTable[itemIndex].name,
                    NN4_TZTSelfTestTable[itemIndex].def, NN4_TZTSelfTestTable[itemIndex].display, NN4_TZTSelfTestTable[itemIndex].comment);
            }
            // Storing requestPeriod into the counter makes the period test true on the next get,
            // so for this row the set value is shown until that read replaces it with
            // SelfTestInfo.Processing.
            set
            {
                int itemIndex = 28;
                NN4_TZTSelfTestTable[itemIndex].display = value;
                NN4_TZTSelfTestTable[itemIndex].requestCounter = NN4_TZTSelfTestTable[itemIndex].requestPeriod;
            }
        }

        // TZT SelfTestのItem[29]のgetter
        public string NN4_TZTSelfTestItem29
        {
            // On a refresh this row calls UnReqProgramNo before reading UsbNmeaVersion, and keeps
            // the old display when that value is an empty string, so a blank reply never clears a
            // number already shown.
            get
            {
                int itemIndex = 29;     // プログラム番号（一般情報）

                if ((NN4_TZTSelfTestTable[itemIndex].requestPeriod <= NN4_TZTSelfTestTable[itemIndex].requestCounter))
                {
                    DllAccess.usb_nmea_if_Dllaccess.UnReqProgramNo();
                    String progNoWithMetadata = UsbNmeaVersion;        // RCU

                    // プログラム番号表示
                    if (String.Empty != progNoWithMetadata)
                    {
                        NN4_TZTSelfTestTable[itemIndex].display = progNoWithMetadata;
                    }
                    // The counter resets whether or not a value was copied, so an empty reply
                    // waits a full period before the next attempt.
                    NN4_TZTSelfTestTable[itemIndex].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemIndex].requestCounter++;
                }

                return createSelfTestString(NN4_TZTSelfTestTable[itemIndex].title, itemIndex, NN4_TZTSelfTestTable[itemIndex].name,
                    NN4_TZTSelfTestTable[itemIndex].def, NN4_TZTSelfTestTable[itemIndex].display, NN4_TZTSelfTestTable[itemIndex].comment);
            }
            // After a set, the next get refreshes and overwrites this value with UsbNmeaVersion
            // unless that value is empty, in which case the set value stays.
            set
            {
                int itemIndex = 29;
                NN4_TZTSelfTestTable[itemIndex].display = value;
                NN4_TZTSelfTestTable[itemIndex].requestCounter = NN4_TZTSelfTestTable[itemIndex].requestPeriod;
            }
        }

        // TZT SelfTestのItem[30]のgetter
        public string NN4_TZTSelfTestItem30
        {
            // The row index comes from the constant POWER_3KW instead of a literal; the setter
            // uses the same constant, so both always touch the same row whatever value it holds.
            get
            {
                int itemIndex = POWER_3KW;     // 本体ROM

                if ((NN4_TZTSelfTestTable[itemIndex].requestPeriod <= NN4_TZTSelfTestTable[itemIndex].requestCounter))
                {
                    // UnReqSelfTest is called on each refresh before UsbNmeaROMTest is read; the
                    // result is copied only when it is non-empty.
                    DllAccess.usb_nmea_if_Dllaccess.UnReqSelfTest();
                    String progNoWithMetadata = UsbNmeaROMTest;        // RCUのセルフテスト結果

                    // セルフテストの結果表示。
                    if (String.Empty != progNoWithMetadata)
                    {
                        // Once display reads "NG" it stays "NG": later non-empty results are
                        // ignored here, and only the setter can replace it, after which normal
                        // updates resume.
                        if (NN4_TZTSelfTestTable[itemIndex].display != "NG")
                        {
                            NN4_TZTSelfTestTable[itemIndex].display = progNoWithMetadata;
                        }
                    }

                    // Reset happens even when the latch blocked the update, so the next attempt is
                    // again a full period away.
                    NN4_TZTSelfTestTable[itemIndex].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemIndex].requestCounter++;
                }

                return createSelfTestString(NN4_TZTSelfTestTable[itemIndex].title, itemIndex, NN4_TZTSelfTestTable[itemIndex].name,
                    NN4_TZTSelfTestTable[itemIndex].def, NN4_TZTSelfTestTable[itemIndex].display, NN4_TZTSelfTestTable[itemIndex].comment);
            }
            // Writes the row chosen by POWER_3KW and forces an immediate refresh on the next get,
            // which may overwrite a value other than "NG" with UsbNmeaROMTest.
            set
            {
                int itemIndex = POWER_3KW;
                NN4_TZTSelfTestTable[itemIndex].display = value;
                NN4_TZTSelfTestTable[itemIndex].requestCounter = NN4_TZTSelfTestTable[itemIndex].requestPeriod;
            }
        }


        // TZT SelfTestのItem[31]のgetter
        public string NN4_TZTSelfTestItem31
        {
            // Same refresh as the ROM row but with no DLL call beforehand: UsbNmeaRAMTest is read
            // as it stands, an empty string leaves display alone and a shown "NG" is kept.
            get
            {
                int itemIndex = 31;     // 本体RAM.

                if ((NN4_TZTSelfTestTable[itemIndex].requestPeriod <= NN4_TZTSelfTestTable[itemIndex].requestCounter))
                {
                    String progNoWithMetadata = UsbNmeaRAMTest;        // RCU.RAMのセルフテスト結果

                    // RAMの結果表示。
                    if (String.Empty != progNoWithMetadata)
                    {
                        if (NN4_TZTSelfTestTable[itemIndex].display != "NG")
                        {
                            NN4_TZTSelfTestTable[itemIndex].display = progNoWithMetadata;
                        }
                    }

                    NN4_TZTSelfTestTable[itemIndex].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemIndex].requestCounter++;
                }

                return createSelfTestString(NN4_TZTSelfTestTable[itemIndex].title, itemIndex, NN4_TZTSelfTestTable[itemIndex].name,
                    NN4_TZTSelfTestTable[itemIndex].def, NN4_TZTSelfTestTable[itemIndex].display, NN4_TZTSelfTestTable[itemIndex].comment);
            }
            // Setting a value other than "NG" here clears the latch, since the getter only
            // compares display with "NG".
            set
            {
                int itemIndex = 31;
                NN4_TZTSelfTestTable[itemIndex].display = value;
                NN4_TZTSelfTestTable[itemIndex].requestCounter = NN4_TZTSelfTestTable[itemIndex].requestPeriod;
            }
        }

        // TZT SelfTestのItem[32]のgetter
        public string NN4_TZTSelfTestItem32
        {
            // The two-element radarProgType array is rebuilt on every read; this row passes
            // element 0, Boot, to getRadarProgramInfo and the next row passes element 1,
            // Application.
            get
            {
                int itemIndex = 32;     // ブートプログラムNo

                DllAccess.RcuDllAccess.ProgramType[] radarProgType = 
                {
                    RcuDllAccess.ProgramType.Boot,
                    RcuDllAccess.ProgramType.Application,
                };

                if ((NN4_TZTSelfTestTable[itemIndex].requestPeriod <= NN4_TZTSelfTestTable[itemIndex].requestCounter))
                {
                    // With RadarNumber zero or less no query is made and display is kept, but the
                    // counter still resets, so the check waits another full period.
                    if (ControlHead.RadarNumber > 0)
                    {
                        // Unlike the USB NMEA rows, whatever getRadarProgramInfo returns is stored
                        // with no empty-string check, so an empty result clears the shown value.
                        NN4_TZTSelfTestTable[itemIndex].display = ControlHead.getRadarProgramInfo(radarProgType[0]);
                    }
                    NN4_TZTSelfTestTable[itemIndex].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemIndex].requestCounter++;
                }

                return createSelfTestString(NN4_TZTSelfTestTable[itemIndex].title, itemIndex, NN4_TZTSelfTestTable[itemIndex].name,
                    NN4_TZTSelfTestTable[itemIndex].def, NN4_TZTSelfTestTable[itemIndex].display, NN4_TZTSelfTestTable[itemIndex].comment);
            }
            set
            {
                int itemIndex = 32;
                NN4_TZTSelfTestTable[itemIndex].display = value;
                NN4_TZTSelfTestTable[itemIndex].requestCounter = NN4_TZTSelfTestTable[itemIndex].requestPeriod;
            }
        }

        // TZT SelfTestのItem[33]のgetter
        public string NN4_TZTSelfTestItem33
        {
            // Mirrors the boot row but passes radarProgType[1], the Application program type, and
            // has the same RadarNumber guard and reset.
            get
            {
                int itemIndex = 33;     // プログラムNo

                DllAccess.RcuDllAccess.ProgramType[] radarProgType = 
                {
                    RcuDllAccess.ProgramType.Boot,
                    RcuDllAccess.ProgramType.Application,
                };

                if ((NN4_TZTSelfTestTable[itemIndex].requestPeriod <= NN4_TZTSelfTestTable[itemIndex].requestCounter))
                {
                    if (ControlHead.RadarNumber > 0)
                    {
                        NN4_TZTSelfTestTable[itemIndex].display = ControlHead.getRadarProgramInfo(radarProgType[1]);
                    }
                    NN4_TZTSelfTestTable[itemIndex].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemIndex].requestCounter++;
                }

                return createSelfTestString(NN4_TZTSelfTestTable[itemIndex].title, itemIndex, NN4_TZTSelfTestTable[itemIndex].name,
                    NN4_TZTSelfTestTable[itemIndex].def, NN4_TZTSelfTestTable[itemIndex].display, NN4_TZTSelfTestTable[itemIndex].comment);
            }
            set
            {
                int itemIndex = 33;
                NN4_TZTSelfTestTable[itemIndex].display = value;
                NN4_TZTSelfTestTable[itemIndex].requestCounter = NN4_TZTSelfTestTable[itemIndex].requestPeriod;
            }
        }

        // TZT SelfTestのItem[34]のgetter
        public string NN4_TZTSelfTestItem34
        {
            // test is a five-slot mask passed to getRadarSelfTest; this row sets only slot 0 and
            // reads its answer from unit[0].
            get
            {
                int itemIndex = 34;

                int[] unit = new int[5];
                int[] test = {1, 0, 0, 0, 0};

                if ((NN4_TZTSelfTestTable[itemIndex].requestPeriod <= NN4_TZTSelfTestTable[itemIndex].requestCounter))
                {
                    if (ControlHead.RadarNumber > 0)
                    {
                        // unit[0] is primed with -1 so that a slot the call leaves untouched can
                        // be told apart from a real 0 or 1 result.
                        unit[0] = -1;
                        ControlHead.getRadarSelfTest(ref unit, test);

                        // 故障したままの場合は故障を維持
                        if (NN4_TZTSelfTestTable[itemIndex].display != "NG")
                        {
                            // Mapping: 1 gives "OK", 0 gives "NG", and -1 or any other value
                            // leaves display unchanged; an "NG" already shown is kept in every
                            // case.
                            if (unit[0] == 1)
                            {
                                NN4_TZTSelfTestTable[itemIndex].display = "OK";
                            }
                            else if (unit[0] == 0)
                            {
                                NN4_TZTSelfTestTable[itemIndex].display = "NG";
                            }
                        }
                    }
                    // The counter also resets when RadarNumber is zero or less and no test was
                    // asked for.
                    NN4_TZTSelfTestTable[itemIndex].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemIndex].requestCounter++;
                }

                return createSelfTestString(NN4_TZTSelfTestTable[itemIndex].title, itemIndex, NN4_TZTSelfTestTable[itemIndex].name,
                    NN4_TZTSelfTestTable[itemIndex].def, NN4_TZTSelfTestTable[itemIndex].display, NN4_TZTSelfTestTable[itemIndex].comment);
            }
            // A set value other than "NG" releases the latch, and the next get re-queries at once
            // because the counter is then at requestPeriod.
            set
            {
                int itemIndex = 34;
                NN4_TZTSelfTestTable[itemIndex].display = value;
                NN4_TZTSelfTestTable[itemIndex].requestCounter = NN4_TZTSelfTestTable[itemIndex].requestPeriod;
            }
        }

        // TZT SelfTestのItem[35]のgetter
        public string NN4_TZTSelfTestItem35
        {
            // Same scheme as the row before, with the mask bit and the primed sentinel in slot 1,
            // so its result is read from unit[1].
            get
            {
                int itemIndex = 35;

                int[] unit = new int[5];
                int[] test = { 0, 1, 0, 0, 0 };

                if ((NN4_TZTSelfTestTable[itemIndex].requestPeriod <= NN4_TZTSelfTestTable[itemIndex].requestCounter))
                {
                    if (ControlHead.RadarNumber > 0)
                    {
                        unit[1] = -1;
                        ControlHead.getRadarSelfTest(ref unit, test);

                        // 故障したままの場合は故障を維持
                        if (NN4_TZTSelfTestTable[itemIndex].display != "NG")
                        {
                            // 1 maps to "OK" and 0 to "NG"; the sentinel -1 or any other number
                            // keeps the previous display.
                            if (unit[1] == 1)
                            {
                                NN4_TZTSelfTestTable[itemIndex].display = "OK";
                            }
                            else if (unit[1] == 0)
                            {
                                NN4_TZTSelfTestTable[itemIndex].display = "NG";
                            }
                        }
                    }
                    NN4_TZTSelfTestTable[itemIndex].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemIndex].requestCounter++;
                }

                return createSelfTestString(NN4_TZTSelfTestTable[itemIndex].title, itemIndex, NN4_TZTSelfTestTable[itemIndex].name,
                    NN4_TZTSelfTestTable[itemIndex].def, NN4_TZTSelfTestTable[itemIndex].display, NN4_TZTSelfTestTable[itemIndex].comment);
            }
            set
            {
                int itemIndex = 35;
                NN4_TZTSelfTestTable[itemIndex].display = value;
                NN4_TZTSelfTestTable[itemIndex].requestCounter = NN4_TZTSelfTestTable[itemIndex].requestPeriod;
            }
        }

        // TZT SelfTestのItem[36]のgetter
        public string NN4_TZTSelfTestItem36
        {
            // Uses slot 2 of the mask and of unit; unlike the OK/NG rows it shows the raw number
            // and has no "NG" latch.
            get
            {
                int itemIndex = 36;     // EPLD

                int[] unit = new int[5];
                int[] test = { 0, 0, 1, 0, 0 };

                if ((NN4_TZTSelfTestTable[itemIndex].requestPeriod <= NN4_TZTSelfTestTable[itemIndex].requestCounter))
                {
                    if (ControlHead.RadarNumber > 0)
                    {
                        // EPLDを処理する
                        unit[2] = -1;
                        ControlHead.getRadarSelfTest(ref unit, test);

                        // Only a non-negative result is shown, so the -1 sentinel keeps the old
                        // display. The number is converted to base 2 and padded to at least two
                        // digits: 1 becomes "01", 2 becomes "10", and 5 becomes "101" because
                        // PadLeft never truncates.
                        if (0 <= unit[2])
                        {
                            // この時点では表現形式を合わせるのみ
                            NN4_TZTSelfTestTable[itemIndex].display = System.Convert.ToString(unit[2], 2).PadLeft(2, '0');
                        }
                    }
                    NN4_TZTSelfTestTable[itemIndex].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemIndex].requestCounter++;
                }

                return createSelfTestString(NN4_TZTSelfTestTable[itemIndex].title, itemIndex, NN4_TZTSelfTestTable[itemIndex].name,
                    NN4_TZTSelfTestTable[itemIndex].def, NN4_TZTSelfTestTable[itemIndex].display, NN4_TZTSelfTestTable[itemIndex].comment);
            }
            // A set value stays until the next get, which re-queries at once and replaces it
            // whenever unit[2] comes back non-negative.
            set
            {
                int itemIndex = 36;
                NN4_TZTSelfTestTable[itemIndex].display = value;
                NN4_TZTSelfTestTable[itemIndex].requestCounter = NN4_TZTSelfTestTable[itemIndex].requestPeriod;
            }
        }

        // TZT SelfTestのItem[37]のgetter
        public string NN4_TZTSelfTestItem37
        {
            // Checks drive E by writing and then reading: a 1024-byte pattern file is created if
            // it is absent, then read back and compared byte by byte, giving "OK" on a match and
            // "NG" on a difference.
            get
            {
                int itemIndex = 37;     // HDD、CFカード

                if ((NN4_TZTSelfTestTable[itemIndex].requestPeriod <= NN4_TZTSelfTestTable[itemIndex].requestCounter))
                {
                    // unit stays -1 when the drive is not ready or the file is still missing after
                    // the create step, and -1 leaves display as it is.
                    int unit = -1;
                    try
                    {
                        // Any exception from DriveInfo or the file calls is caught below and
                        // dropped; the outcome is whatever unit held when it was thrown, so a
                        // throw before unit is set to 1 means no change, and a throw after it
                        // still counts as "OK".
                        DriveInfo drive = new DriveInfo("E");
                        if (drive.IsReady)
                        {
                            string check_file = "E:\\__lorsatro.txt";

                            // W/Rアクセスの確認　ファイル作成→書き込み→読み出し→比較
                            byte[] seed = new byte[1024];
                            // The expected pattern is 1024 copies of 0x55, rebuilt on every
                            // refresh, so the comparison never depends on earlier reads.
                            for (int i = 0; i < 1024; i++)
                            {
                                seed[i] = 0x55;
                            }

                            // すでにファイルが存在する場合は、ファイル生成処理を行わない
                            if (!File.Exists(check_file))
                            {
                                // An existing file is not rewritten, so the comparison checks
                                // whatever contents are already there; a file left with other
                                // bytes gives "NG" on every refresh.
                                using (FileStream fs = File.Open(check_file, FileMode.Create))
                                {
                                    // ファイル入出力が正常な時だけ、SelfTestファイル1024バイトを書き込む
                                    fs.Write(seed, 0, 1024);
                                }
                            }

                            // unit becomes 1 before the read and drops to 0 at the first differing
                            // byte. A file shorter than 1024 bytes leaves zeros in recv at the
                            // missing positions, which differ from 0x55 and so give 0.
                            if (File.Exists(check_file))
                            {
                                unit = 1;
                                using (FileStream fs = File.Open(check_file, FileMode.Open))
                                {
                                    byte[] recv = new byte[1024];
                                    fs.Read(recv, 0, 1024);

                                    for (int i = 0; i < 1024; i++)
                                    {
                                        if (seed[i] != recv[i])
                                        {
                                            unit = 0;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }

                    // 故障したままの場合は故障を維持
                    if (NN4_TZTSelfTestTable[itemIndex].display != "NG")
                    {
                        // Same latch as the radar OK/NG rows: "OK" for 1, "NG" for 0, no change
                        // for -1, and a shown "NG" is never replaced here.
                        if (unit == 1)
                        {
                            NN4_TZTSelfTestTable[itemIndex].display = "OK";
                        }
                        else if (unit == 0)
                        {
                            NN4_TZTSelfTestTable[itemIndex].display = "NG";
                        }
                    }

                    // Reset runs after the catch, so a failed or skipped drive check still waits a
                    // full period before retrying.
                    NN4_TZTSelfTestTable[itemIndex].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemIndex].requestCounter++;
                }

                return createSelfTestString(NN4_TZTSelfTestTable[itemIndex].title, itemIndex, NN4_TZTSelfTestTable[itemIndex].name,
                    NN4_TZTSelfTestTable[itemIndex].def, NN4_TZTSelfTestTable[itemIndex].display, NN4_TZTSelfTestTable[itemIndex].comment);
            }
            // A set value other than "NG" clears the latch; the next get then repeats the drive E
            // check immediately.
            set
            {
                int itemIndex = 37;
                NN4_TZTSelfTestTable[itemIndex].display = value;
                NN4_TZTSelfTestTable[itemIndex].requestCounter = NN4_TZTSelfTestTable[itemIndex].requestPeriod;
            }
        }

        // TZT SelfTestのItem[38]のgetter
        public string NN4_TZTSelfTestItem38
        {
            // Same drive test as the previous row, run against drive F and its own check file,
            // with the same sentinel, latch and exception handling.
            get
            {
                int itemIndex = 38;     // HDD、CFカード

                if ((NN4_TZTSelfTestTable[itemIndex].requestPeriod <= NN4_TZTSelfTestTable[itemIndex].requestCounter))
                {
                    int unit = -1;
                    try
                    {
                        DriveInfo drive = new DriveInfo("F");
                        if (drive.IsReady)
                        {
                            string check_file = "F:\\__lorsatro.txt";

                            // W/Rアクセスの確認　ファイル作成→書き込み→読み出し→比較
                            byte[] seed = new byte[1024];
                            for (int i = 0; i < 1024; i++)
                            {
                                seed[i] = 0x55;
                            }

                            // すでにファイルが存在する場合は、ファイル生成処理を行わない
                            if (!File.Exists(check_file))
                            {
                                using (FileStream fs = File.Open(check_file, FileMode.Create))
                                {
                                    // ファイル入出力が正常な時だけ、SelfTestファイル1024バイトを書き込む
                                    fs.Write(seed, 0, 1024);
                                }
                            }

                            if (File.Exists(check_file))
                            {
                                // As with drive E, unit is 1 before the compare, and only a
                                // differing byte within the first 1024 lowers it to 0.
                                unit = 1;
                                using (FileStream fs = File.Open(check_file, FileMode.Open))
                                {
                                    byte[] recv = new byte[1024];
                                    fs.Read(recv, 0, 1024);

                                    for (int i = 0; i < 1024; i++)
                                    {
                                        if (seed[i] != recv[i])
                                        {
                                            unit = 0;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }

                    // 故障したままの場合は故障を維持
                    if (NN4_TZTSelfTestTable[itemIndex].display != "NG")
                    {
                        // 1 shows "OK" and 0 shows "NG"; -1 from a drive that is not ready or an
                        // early exception leaves display as it was.
                        if (unit == 1)
                        {
                            NN4_TZTSelfTestTable[itemIndex].display = "OK";
                        }
                        else if (unit == 0)
                        {
                            NN4_TZTSelfTestTable[itemIndex].display = "NG";
                        }
                    }

                    // The counter resets whatever the drive state was, so a missing card is
                    // retried only after another full period.
                    NN4_TZTSelfTestTable[itemIndex].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemIndex].requestCounter++;
                }

                return createSelfTestString(NN4_TZTSelfTestTable[itemIndex].title, itemIndex, NN4_TZTSelfTestTable[itemIndex].name,
                    NN4_TZTSelfTestTable[itemIndex].def, NN4_TZTSelfTestTable[itemIndex].display, NN4_TZTSelfTestTable[itemIndex].comment);
            }
            set
            {
                int itemIndex = 38;
                NN4_TZTSelfTestTable[itemIndex].display = value;
                NN4_TZTSelfTestTable[itemIndex].requestCounter = NN4_TZTSelfTestTable[itemIndex].requestPeriod;
            }
        }

        /// <summary>
        /// Radar SelfTestのItem数取得
        /// </summary>
        public string NN4_RadarSelfTestCount
        {
            // Resets every radar row's counter to 0 and returns the table length as a decimal
            // string, so a length of 14 returns "14". Because 0 is below any positive
            // requestPeriod, each row's next refresh after this read comes on its (requestPeriod +
            // 1)th get rather than at once as after a setter.
            get
            {
                int itemLength = NN4_RadarSelfTestTable.Length;
                for (int i = 0; i < itemLength; i++)
                {
                    NN4_RadarSelfTestTable[i].requestCounter = 0;        // Requestの進捗値リセット
                }

                return itemLength.ToString();
            }
        }

        // Radar SelfTestのItem[1](0)のgetter
        public string NN4_RadarSelfTestItem0
        {
            // Refreshes from RadarBootNo, copying it only when it is non-empty; this row has no
            // "NG" latch, so each non-empty value replaces the last.
            get
            {
                int itemIndex = 0;     // ブート

                if ((NN4_RadarSelfTestTable[itemIndex].requestPeriod <= NN4_RadarSelfTestTable[itemIndex].requestCounter))
                {
                    String progNoWithMetadata = RadarBootNo;
                    if (String.Empty != progNoWithMetadata)
                    {
                        NN4_RadarSelfTestTable[itemIndex].display = progNoWithMetadata;
                    }
                    NN4_RadarSelfTestTable[itemIndex].requestCounter = 0;
                }
                else
                {
                    NN4_RadarSelfTestTable[itemIndex].requestCounter++;
                }

                return createSelfTestString(NN4_RadarSelfTestTable[itemIndex].title, itemIndex, NN4_RadarSelfTestTable[itemIndex].name,
                    NN4_RadarSelfTestTable[itemIndex].def, NN4_RadarSelfTestTable[itemIndex].display, NN4_RadarSelfTestTable[itemIndex].comment);
            }
            // A set value survives only until the next get, which refreshes immediately and
            // replaces it with RadarBootNo if that is non-empty.
            set
            {
                int itemIndex = 0;
                NN4_RadarSelfTestTable[itemIndex].display = value;
                NN4_RadarSelfTestTable[itemIndex].requestCounter = NN4_RadarSelfTestTable[itemIndex].requestPeriod;
            }
        }

        // Radar SelfTestのItem[2](1)のgetter
        public string NN4_RadarSelfTestItem1
        {
            // Same refresh as the boot row, sourced from RadarApplicationNo; an empty value keeps
            // the previous display.
            get
            {
                int itemIndex = 1;     // プログラム

                if ((NN4_RadarSelfTestTable[itemIndex].requestPeriod <= NN4_RadarSelfTestTable[itemIndex].requestCounter))
                {
                    String progNoWithMetadata = RadarApplicationNo;
                    if (String.Empty != progNoWithMetadata)
                    {
                        NN4_RadarSelfTestTable[itemIndex].display = progNoWithMetadata;
                    }
                    NN4_RadarSelfTestTable[itemIndex].requestCounter = 0;
                }
                else
                {
                    NN4_RadarSelfTestTable[itemIndex].requestCounter++;
                }

                return createSelfTestString(NN4_RadarSelfTestTable[itemIndex].title, itemIndex, NN4_RadarSelfTestTable[itemIndex].name,
                    NN4_RadarSelfTestTable[itemIndex].def, NN4_RadarSelfTestTable[itemIndex].display, NN4_RadarSelfTestTable[itemIndex].comment);
            }
            set
            {
                int itemIndex = 1;
                NN4_RadarSelfTestTable[itemIndex].display = value;
                NN4_RadarSelfTestTable[itemIndex].requestCounter = NN4_RadarSelfTestTable[itemIndex].requestPeriod;
            }
        }

        // Radar SelfTestのItem[3](2)のgetter
        public string NN4_RadarSelfTestItem2
        {
            // Same refresh as the boot row, sourced from RadarFpgaNo; an empty value keeps the
            // previous display.
            get
            {
                int itemIndex = 2;     // FPGA

                if ((NN4_RadarSelfTestTable[itemIndex].requestPeriod <= NN4_RadarSelfTestTable[itemIndex].requestCounter))
                {
                    String progNoWithMetadata = RadarFpgaNo;
                    if (String.Empty != progNoWithMetadata)
                    {
                        NN4_RadarSelfTestTable[itemIndex].display = progNoWithMetadata;
                    }
                    NN4_RadarSelfTestTable[itemIndex].requestCounter = 0;
                }
                else
                {
                    NN4_RadarSelfTestTable[itemIndex].requestCounter++;
                }

                return createSelfTestString(NN4_RadarSelfTestTable[itemIndex].title, itemIndex, NN4_RadarSelfTestTable[itemIndex].name,
                    NN4_RadarSelfTestTable[itemIndex].def, NN4_RadarSelfTestTable[itemIndex].display, NN4_RadarSelfTestTable[itemIndex].comment);
            }
            set
            {
                int itemIndex = 2;
                NN4_RadarSelfTestTable[itemIndex].display = value;
                NN4_RadarSelfTestTable[itemIndex].requestCounter = NN4_RadarSelfTestTable[itemIndex].requestPeriod;
            }
        }

        // Radar SelfTestのItem[4](3)のgetter
        public string NN4_RadarSelfTestItem3
        {
            // For this row a non-empty RadarSelfTestRom replaces display only while display is not
            // "NG", so a failure stays shown until a setter writes another value.
            get
            {
                int itemIndex = 3;     // ROM

                if ((NN4_RadarSelfTestTable[itemIndex].requestPeriod <= NN4_RadarSelfTestTable[itemIndex].requestCounter))
                {
                    String progNoWithMetadata = RadarSelfTestRom;
                    if (String.Empty != progNoWithMetadata)
                    {
                        // かつ故障したままの場合は故障を維持
                        if (NN4_RadarSelfTestTable[itemIndex].display != "NG")
                        {
                            NN4_RadarSelfTestTable[itemIndex].display = progNoWithMetadata;
                        }
                    }
                    NN4_RadarSelfTestTable[itemIndex].requestCounter = 0;
                }
                else
                {
                    NN4_RadarSelfTestTable[itemIndex].requestCounter++;
                }

                return createSelfTestString(NN4_RadarSelfTestTable[itemIndex].title, itemIndex, NN4_RadarSelfTestTable[itemIndex].name,
                    NN4_RadarSelfTestTable[itemIndex].def, NN4_RadarSelfTestTable[itemIndex].display, NN4_RadarSelfTestTable[itemIndex].comment);
            }
            // Writing a value other than "NG" releases the latch, and the forced refresh on the
            // next get may then replace it with RadarSelfTestRom.
            set
            {
                int itemIndex = 3;
                NN4_RadarSelfTestTable[itemIndex].display = value;
                NN4_RadarSelfTestTable[itemIndex].requestCounter = NN4_RadarSelfTestTable[itemIndex].requestPeriod;
            }
        }

        // Radar SelfTestのItem[5](4)のgetter
        public string NN4_RadarSelfTestItem4
        {
            // Same latch rule as the ROM row, sourced from RadarSelfTestRam.
            get
            {
                int itemIndex = 4;     // RAM

                if ((NN4_RadarSelfTestTable[itemIndex].requestPeriod <= NN4_RadarSelfTestTable[itemIndex].requestCounter))
                {
                    String progNoWithMetadata = RadarSelfTestRam;
                    if (String.Empty != progNoWithMetadata)
                    {
                        if (NN4_RadarSelfTestTable[itemIndex].display != "NG")
                        {
                            NN4_RadarSelfTestTable[itemIndex].display = progNoWithMetadata;
                        }
                    }
                    NN4_RadarSelfTestTable[itemIndex].requestCounter = 0;
                }
                else
                {
                    NN4_RadarSelfTestTable[itemIndex].requestCounter++;
                }

                return createSelfTestString(NN4_RadarSelfTestTable[itemIndex].title, itemIndex, NN4_RadarSelfTestTable[itemIndex].name,
                    NN4_RadarSelfTestTable[itemIndex].def, NN4_RadarSelfTestTable[itemIndex].display, NN4_RadarSelfTestTable[itemIndex].comment);
            }
            set
            {
                int itemIndex = 4;
                NN4_RadarSelfTestTable[itemIndex].display = value;
                NN4_RadarSelfTestTable[itemIndex].requestCounter = NN4_RadarSelfTestTable[itemIndex].requestPeriod;
            }
        }

        // Radar SelfTestのItem[6](5)のgetter
        public string NN4_RadarSelfTestItem5
        {
            // Same latch rule, sourced from RadarNmeaSelfTest2k; empty values and a shown "NG"
            // both leave display unchanged.
            get
            {
                int itemIndex = 5;     // NMEA。

                if ((NN4_RadarSelfTestTable[itemIndex].requestPeriod <= NN4_RadarSelfTestTable[itemIndex].requestCounter))
                {
                    String progNoWithMetadata = RadarNmeaSelfTest2k;
                    if (String.Empty != progNoWithMetadata)
                    {
                        if (NN4_RadarSelfTestTable[itemIndex].display != "NG")
                        {
                            NN4_RadarSelfTestTable[itemIndex].display = progNoWithMetadata;
                        }
                    }
                    NN4_RadarSelfTestTable[itemIndex].requestCounter = 0;
                }
                else
                {
                    NN4_RadarSelfTestTable[itemIndex].requestCounter++;
                }

                return createSelfTestString(NN4_RadarSelfTestTable[itemIndex].title, itemIndex, NN4_RadarSelfTestTable[itemIndex].name,
                    NN4_RadarSelfTestTable[itemIndex].def, NN4_RadarSelfTestTable[itemIndex].display, NN4_RadarSelfTestTable[itemIndex].comment);
            }
            set
            {
                int itemIndex = 5;
                NN4_RadarSelfTestTable[itemIndex].display = value;
                NN4_RadarSelfTestTable[itemIndex].requestCounter = NN4_RadarSelfTestTable[itemIndex].requestPeriod;
            }
        }

        // Ra SelfTestのItem[7]のgetter
        public string NN4_RadarSelfTestItem6
        {
            // Refreshes from TxTime with no latch; an empty string keeps the last shown value.
            get
            {
                int itemIndex = 6;     // 送信時間

                if ((NN4_RadarSelfTestTable[itemIndex].requestPeriod <= NN4_RadarSelfTestTable[itemIndex].requestCounter))
                {
                    String progNoWithMetadata = TxTime;
                    if (String.Empty != progNoWithMetadata)
                    {
                        NN4_RadarSelfTestTable[itemIndex].display = progNoWithMetadata;
                    }
                    NN4_RadarSelfTestTable[itemIndex].requestCounter = 0;
                }
                else
                {
                    NN4_RadarSelfTestTable[itemIndex].requestCounter++;
                }

                return createSelfTestString(NN4_RadarSelfTestTable[itemIndex].title, itemIndex, NN4_RadarSelfTestTable[itemIndex].name,
                    NN4_RadarSelfTestTable[itemIndex].def, NN4_RadarSelfTestTable[itemIndex].display, NN4_RadarSelfTestTable[itemIndex].comment);
            }
            set
            {
                int itemIndex = 6;
                NN4_RadarSelfTestTable[itemIndex].display = value;
                NN4_RadarSelfTestTable[itemIndex].requestCounter = NN4_RadarSelfTestTable[itemIndex].requestPeriod;
            }
        }

        // Ra SelfTestのItem[8]のgetter
        public string NN4_RadarSelfTestItem7
        {
            // Refreshes from OnTime with no latch; an empty string keeps the last shown value.
            get
            {
                int itemIndex = 7;     // ONTIME

                if ((NN4_RadarSelfTestTable[itemIndex].requestPeriod <= NN4_RadarSelfTestTable[itemIndex].requestCounter))
                {
                    String progNoWithMetadata = OnTime;
                    if (String.Empty != progNoWithMetadata)
                    {
                        NN4_RadarSelfTestTable[itemIndex].display = progNoWithMetadata;
                    }
                    NN4_RadarSelfTestTable[itemIndex].requestCounter = 0;
                }
                else
                {
                    NN4_RadarSelfTestTable[itemIndex].requestCounter++;
                }

                return createSelfTestString(NN4_RadarSelfTestTable[itemIndex].title, itemIndex, NN4_RadarSelfTestTable[itemIndex].name,
                    NN4_RadarSelfTestTable[itemIndex].def, NN4_RadarSelfTestTable[itemIndex].display, NN4_RadarSelfTestTable[itemIndex].comment);
            }
            set
            {
                int itemIndex = 7;
                NN4_RadarSelfTestTable[itemIndex].display = value;
                NN4_RadarSelfTestTable[itemIndex].requestCounter = NN4_RadarSelfTestTable[itemIndex].requestPeriod;
            }
        }

        // Ra SelfTestのItem[9]のgetter
        public string NN4_RadarSelfTestItem8
        {
            // The refresh branch only sends a "MACAddress" request through RmcReqFreeCommand and
            // never writes display; display is taken from MACAddress below on every read, whether
            // or not a request was sent this time.
            get
            {
                int itemIndex = 8;     // MacAddress

                if ((NN4_RadarSelfTestTable[itemIndex].requestPeriod <= NN4_RadarSelfTestTable[itemIndex].requestCounter))
                {
                    // 現状、目的とする情報はMetadata「0」で送られてくるため、ここでは扱わない
                    DllAccess.RadarDllAccess.RmcReqFreeCommand(0, "MACAddress");

                    // Requestの進捗値リセット
                    NN4_RadarSelfTestTable[itemIndex].requestCounter = 0;
                }
                else
                {
                    NN4_RadarSelfTestTable[itemIndex].requestCounter++;
                }

                // 0以外で送られてくるケース（あるクセに、0でくるまで何回も送られてくるケース対応。）
                if (MACAddress != String.Empty)
                {
                    String[] arrayMacAddress = MACAddress.Split(';');
                    // MACAddress is split on ';' and only a second field equal to "0" is accepted:
                    // "AB;0" shows "AB", while "AB;1", or a value with no ';', leaves display
                    // unchanged.
                    if (arrayMacAddress.Length > 1 && arrayMacAddress[1] == "0")
                    {
                        NN4_RadarSelfTestTable[itemIndex].display = arrayMacAddress[0];
                    }
                }
                
                return createSelfTestString(NN4_RadarSelfTestTable[itemIndex].title, itemIndex, NN4_RadarSelfTestTable[itemIndex].name,
                    NN4_RadarSelfTestTable[itemIndex].def, NN4_RadarSelfTestTable[itemIndex].display, NN4_RadarSelfTestTable[itemIndex].comment);
            }
            // The value goes into MACAddress as well as display. The next get sends a fresh
            // request and then parses MACAddress, so a value ending in ";0" is shown as its first
            // field, while any other form stays as written.
            set
            {
                int itemIndex = 8;

                MACAddress = value;
                // setterが呼ばれたら、requestでいったデータで表示を上書く
                NN4_RadarSelfTestTable[itemIndex].display = value;

                NN4_RadarSelfTestTable[itemIndex].requestCounter = NN4_RadarSelfTestTable[itemIndex].requestPeriod;
            }
        }

        // Ra SelfTestのItem[10]のgetter
        public string NN4_RadarSelfTestItem9
        {
            // Works like the MAC row: the refresh branch only sends a "CANID" request, and display
            // is rebuilt from CANID on every read.
            get
            {
                int itemIndex = 9;     // CAN ID

                if ((NN4_RadarSelfTestTable[itemIndex].requestPeriod <= NN4_RadarSelfTestTable[itemIndex].requestCounter))
                {
                    // 現状、目的とする情報はMetadata「0」で送られてくるため、ここでは扱わない
                    DllAccess.RadarDllAccess.RmcReqFreeCommand(0, "CANID");

                    // Requestの進捗値リセット
                    NN4_RadarSelfTestTable[itemIndex].requestCounter = 0;
                }
                else
                {
                    NN4_RadarSelfTestTable[itemIndex].requestCounter++;
                }

                // 0以外で送られてくるケース（あるクセに、0でくるまで何回も送られてくるケース対応。）
                if (CANID != String.Empty)
                {
                    String[] arrayCANId = CANID.Split(';');
                    Int32 canId = 0;
                    // The first field must also parse as Int32. It is shown as "0x" plus uppercase
                    // hex padded to at least six digits, so "291;0" shows "0x000123"; a
                    // non-numeric first field or a second field other than "0" leaves display
                    // unchanged.
                    if (arrayCANId.Length > 1 && arrayCANId[1] == "0" && Int32.TryParse(arrayCANId[0], out canId))
                    {
                        NN4_RadarSelfTestTable[itemIndex].display = "0x" + canId.ToString("X06");
                    }
                }
                
                return createSelfTestString(NN4_RadarSelfTestTable[itemIndex].title, itemIndex, NN4_RadarSelfTestTable[itemIndex].name,
                    NN4_RadarSelfTestTable[itemIndex].def, NN4_RadarSelfTestTable[itemIndex].display, NN4_RadarSelfTestTable[itemIndex].comment);
            }
            // The value is stored in CANID and shown as is; on the next get, if it has the form
            // "number;0", display is replaced by the hex form, otherwise it stays.
            set
            {
                int itemIndex = 9;

                CANID = value;
                // setterが呼ばれたら、requestでいったデータで表示を上書く
                NN4_RadarSelfTestTable[itemIndex].display = value;
                
                NN4_RadarSelfTestTable[itemIndex].requestCounter = NN4_RadarSelfTestTable[itemIndex].requestPeriod;
            }
        }

        // Radar SelfTestのItem[1](10)のgetter
        public string NN4_RadarSelfTestItem10
        {
            // Same refresh as radar row 0, sourced from RadarNBootNo with no latch; an empty value
            // keeps the previous display.
            get
            {
                int itemIndex = 10;     // ブート

                if ((NN4_RadarSelfTestTable[itemIndex].requestPeriod <= NN4_RadarSelfTestTable[itemIndex].requestCounter))
                {
                    String progNoWithMetadata = RadarNBootNo;
                    if (String.Empty != progNoWithMetadata)
                    {
                        NN4_RadarSelfTestTable[itemIndex].display = progNoWithMetadata;
                    }
                    NN4_RadarSelfTestTable[itemIndex].requestCounter = 0;
                }
                else
                {
                    NN4_RadarSelfTestTable[itemIndex].requestCounter++;
                }

                return createSelfTestString(NN4_RadarSelfTestTable[itemIndex].title, itemIndex, NN4_RadarSelfTestTable[itemIndex].name,
                    NN4_RadarSelfTestTable[itemIndex].def, NN4_RadarSelfTestTable[itemIndex].display, NN4_RadarSelfTestTable[itemIndex].comment);
            }
            set
            {
                int itemIndex = 10;
                NN4_RadarSelfTestTable[itemIndex].display = value;
                NN4_RadarSelfTestTable[itemIndex].requestCounter = NN4_RadarSelfTestTable[itemIndex].requestPeriod;
            }
        }

        // Radar SelfTestのItem[2](11)のgetter
        public string NN4_RadarSelfTestItem11
        {
            // Same refresh as radar row 1, sourced from RadarNApplicationNo; an empty value keeps
            // the previous display.
            get
            {
                int itemIndex = 11;     // プログラム

                if ((NN4_RadarSelfTestTable[itemIndex].requestPeriod <= NN4_RadarSelfTestTable[itemIndex].requestCounter))
                {
                    String progNoWithMetadata = RadarNApplicationNo;
                    if (String.Empty != progNoWithMetadata)
                    {
                        NN4_RadarSelfTestTable[itemIndex].display = progNoWithMetadata;
                    }
                    NN4_RadarSelfTestTable[itemIndex].requestCounter = 0;
                }
                else
                {
                    NN4_RadarSelfTestTable[itemIndex].requestCounter++;
                }

                return createSelfTestString(NN4_RadarSelfTestTable[itemIndex].title, itemIndex, NN4_RadarSelfTestTable[itemIndex].name,
                    NN4_RadarSelfTestTable[itemIndex].def, NN4_RadarSelfTestTable[itemIndex].display, NN4_RadarSelfTestTable[itemIndex].comment);
            }
            set
            {
                int itemIndex = 11;
                NN4_RadarSelfTestTable[itemIndex].display = value;
                NN4_RadarSelfTestTable[itemIndex].requestCounter = NN4_RadarSelfTestTable[itemIndex].requestPeriod;
            }
        }

        // Radar SelfTestのItem[6](12)のgetter
        public string NN4_RadarSelfTestItem12
        {
            // Latched like the ROM rows: a non-empty RadarNmeaSelfTestRom is copied only while
            // display is not "NG".
            get
            {
                int itemIndex = 12;     // NMEA。

                if ((NN4_RadarSelfTestTable[itemIndex].requestPeriod <= NN4_RadarSelfTestTable[itemIndex].requestCounter))
                {
                    String progNoWithMetadata = RadarNmeaSelfTestRom;
                    if (String.Empty != progNoWithMetadata)
                    {
                        if (NN4_RadarSelfTestTable[itemIndex].display != "NG")
                        {
                            NN4_RadarSelfTestTable[itemIndex].display = progNoWithMetadata;
                        }
                    }
                    NN4_RadarSelfTestTable[itemIndex].requestCounter = 0;
                }
                else
                {
                    NN4_RadarSelfTestTable[itemIndex].requestCounter++;
                }

                return createSelfTestString(NN4_RadarSelfTestTable[itemIndex].title, itemIndex, NN4_RadarSelfTestTable[itemIndex].name,
                    NN4_RadarSelfTestTable[itemIndex].def, NN4_RadarSelfTestTable[itemIndex].display, NN4_RadarSelfTestTable[itemIndex].comment);
            }
            set
            {
                int itemIndex = 12;
                NN4_RadarSelfTestTable[itemIndex].display = value;
                NN4_RadarSelfTestTable[itemIndex].requestCounter = NN4_RadarSelfTestTable[itemIndex].requestPeriod;
            }
        }

        // Radar SelfTestのItem[7](13)のgetter
        public string NN4_RadarSelfTestItem13
        {
            // Latched like the RAM row: a non-empty RadarNmeaSelfTestRam is copied only while
            // display is not "NG".
            get
            {
                int itemIndex = 13;     // NMEA。

                if ((NN4_RadarSelfTestTable[itemIndex].requestPeriod <= NN4_RadarSelfTestTable[itemIndex].requestCounter))
                {
                    String progNoWithMetadata = RadarNmeaSelfTestRam;
                    if (String.Empty != progNoWithMetadata)
                    {
                        if (NN4_RadarSelfTestTable[itemIndex].display != "NG")
                        {
                            NN4_RadarSelfTestTable[itemIndex].display = progNoWithMetadata;
                        }
                    }
                    NN4_RadarSelfTestTable[itemIndex].requestCounter = 0;
                }
                else
                {
                    NN4_RadarSelfTestTable[itemIndex].requestCounter++;
                }

                return createSelfTestString(NN4_RadarSelfTestTable[itemIndex].title, itemIndex, NN4_RadarSelfTestTable[itemIndex].name,
                    NN4_RadarSelfTestTable[itemIndex].def, NN4_RadarSelfTestTable[itemIndex].display, NN4_RadarSelfTestTable[itemIndex].comment);
            }
            // Like the other latched rows, setting a value other than "NG" re-enables updates, and
            // the next get refreshes at once.
            set
            {
                int itemIndex = 13;
                NN4_RadarSelfTestTable[itemIndex].display = value;
                NN4_RadarSelfTestTable[itemIndex].requestCounter = NN4_RadarSelfTestTable[itemIndex].requestPeriod;
            }
        }

        #endregion SelfTest getter/setter

        #endregion My Implements 8033

    #endregion String Method

    #endregion USBNMEA
    }
}
