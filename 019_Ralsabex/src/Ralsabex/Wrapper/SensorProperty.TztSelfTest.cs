/*
 * Exposes one string property per self-test row of NN4_TZTSelfTestTable, mostly using the number
 * in the property name as the row index. Each getter throttles its source read with the row's
 * requestCounter and requestPeriod: it refreshes the row's display text only once the counter has
 * reached the period, and otherwise just counts up. Sources include a version file, a native DLL
 * call, a write-and-read test on drives E and F, and the V850interface. Each getter returns
 * createSelfTestString built from the row's fields. Each setter stores its value as display and
 * sets the counter to the period, so the next get refreshes. For the ROM, RAM and DIP switch rows,
 * the getter sends a request and the setter pulls the result into _V850Rom, _V850Ram or _V850SW,
 * which later getters read.
 */
using System;
using System.Text;
using System.Timers;
using System.IO;
using System.Management;

namespace Ralsabex.Wrapper
{
    // *******************************
    // センサーに直接アクセスして使うクラス群
    // 処理速度アップのため、呼ばれて使うページを作り、あえて static を外している
    // *******************************
    internal partial class SensorProperty
    {
        #region *** プロパティメソッド群 ***
        /// <summary>
        /// *** システム診断テスト用アクセスメソッド ***
        /// </summary>
        public string NN4_TZTSelfTestItem2
        {
            // Returns the row text for index 2, refreshing it from the version file only on
            // throttled calls; between refreshes the cached display from the last refresh or set
            // is returned.
            get
            {
                Int32 itemNo = 2;
                // Throttle test repeated in every getter here. With requestPeriod 3 and the
                // counter at 0, gets one to three raise it to 3 and the fourth get refreshes and
                // resets it to 0. That is one refresh in every period plus one gets, and a period
                // of 0 refreshes on every get.
                if (NN4_TZTSelfTestTable[itemNo].requestPeriod <= NN4_TZTSelfTestTable[itemNo].requestCounter)
                {
                    // Stays empty unless the read below succeeds, so a missing file or a failed
                    // open or read leaves this row showing an empty string.
                    string version = "";
                    string filepath = @"C:\Program Files\Lorsatro\NAVnet4\application.ver";

                    if (File.Exists(filepath))
                    {
                        try
                        {
                            // The buffer is sized to the whole file and decoded byte for byte as
                            // ASCII, so any line break or padding stored in the file is kept in
                            // the displayed text.
                            using (FileStream fs = System.IO.File.Open(filepath, FileMode.Open))
                            {
                                Byte[] byteData = new Byte[fs.Length];
                                fs.Read(byteData, 0, (Int32)fs.Length);
                                version = System.Text.Encoding.ASCII.GetString(byteData);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // Unlike the row 3 getter, this overwrites display on every refresh, even with
                    // an empty string.
                    NN4_TZTSelfTestTable[itemNo].display = version;
                    // Resetting to 0 starts a new throttle cycle, so the next requestPeriod gets
                    // only count up.
                    NN4_TZTSelfTestTable[itemNo].requestCounter = 0;
                }
                else
                {
                    // Skipped refresh: the source is not read, and the cached display is returned
                    // below.
                    NN4_TZTSelfTestTable[itemNo].requestCounter++;
                }

                // The returned text uses the row's title, name, def, display and comment with the
                // row index, so a refresh changes only the display part.
                return this.createSelfTestString(NN4_TZTSelfTestTable[itemNo].title,
                        itemNo,
                        NN4_TZTSelfTestTable[itemNo].name,
                        NN4_TZTSelfTestTable[itemNo].def,
                        NN4_TZTSelfTestTable[itemNo].display,
                        NN4_TZTSelfTestTable[itemNo].comment);
            }
            // set NN4_TZTSelfTestItem2
            // 選択されたとき
            set
            {
                // Setting forces a refresh on the next get. This row's getter always overwrites
                // display on refresh, so the value set here is replaced before any get returns it.
                Int32 itemNo = 2;
                NN4_TZTSelfTestTable[itemNo].display = value;
                // Counter equal to period meets the getter's test, so the very next get takes the
                // refresh branch.
                NN4_TZTSelfTestTable[itemNo].requestCounter = NN4_TZTSelfTestTable[itemNo].requestPeriod;
            }
        }

        public string NN4_TZTSelfTestItem3
        {
            // Returns row 3, refreshed from TouchFarmVersion.
            get
            {
                Int32 itemNo = 3;
                if (NN4_TZTSelfTestTable[itemNo].requestPeriod <= NN4_TZTSelfTestTable[itemNo].requestCounter)
                {
                    string version = TouchFarmVersion;
                    // An empty TouchFarmVersion keeps the previous display, including a value
                    // passed to the setter.
                    if (version != string.Empty)
                    {
                        NN4_TZTSelfTestTable[itemNo].display = version;
                    }

                    NN4_TZTSelfTestTable[itemNo].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemNo].requestCounter++;
                }

                return this.createSelfTestString(NN4_TZTSelfTestTable[itemNo].title,
                        itemNo,
                        NN4_TZTSelfTestTable[itemNo].name,
                        NN4_TZTSelfTestTable[itemNo].def,
                        NN4_TZTSelfTestTable[itemNo].display,
                        NN4_TZTSelfTestTable[itemNo].comment);
            }
            // set NN4_TZTSelfTestItem3
            // 選択されたとき
            set
            {
                Int32 itemNo = 3;
                NN4_TZTSelfTestTable[itemNo].display = value;
                // Forces the next get to re-read TouchFarmVersion; if that is empty, the value set
                // here is what the getter returns.
                NN4_TZTSelfTestTable[itemNo].requestCounter = NN4_TZTSelfTestTable[itemNo].requestPeriod;
            }
        }

        public string NN4_TZTSelfTestItem4
        {
            // Returns row 4, the board serial number, cached in _BOARDSERINUM.
            get
            {
                Int32 itemNo = 4;
                if (NN4_TZTSelfTestTable[itemNo].requestPeriod <= NN4_TZTSelfTestTable[itemNo].requestCounter)
                {
                    // Once _BOARDSERINUM is non-empty, V850BoardSerialNo is no longer read.
                    // Refreshes only copy the cached value back into display, which overwrites any
                    // text the setter stored.
                    if (_BOARDSERINUM != string.Empty)
                    {
                        NN4_TZTSelfTestTable[itemNo].display = _BOARDSERINUM;
                    }
                    else
                    {
                        // Each refresh fills the cache from V850BoardSerialNo while it is still
                        // empty, so an empty serial number is retried on the next refresh.
                        _BOARDSERINUM = V850BoardSerialNo;
                        NN4_TZTSelfTestTable[itemNo].display = _BOARDSERINUM;
                    }

                    NN4_TZTSelfTestTable[itemNo].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemNo].requestCounter++;
                }

                return this.createSelfTestString(NN4_TZTSelfTestTable[itemNo].title,
                        itemNo,
                        NN4_TZTSelfTestTable[itemNo].name,
                        NN4_TZTSelfTestTable[itemNo].def,
                        NN4_TZTSelfTestTable[itemNo].display,
                        NN4_TZTSelfTestTable[itemNo].comment);
            }
            set
            {
                Int32 itemNo = 4;
                NN4_TZTSelfTestTable[itemNo].display = value;
                NN4_TZTSelfTestTable[itemNo].requestCounter = NN4_TZTSelfTestTable[itemNo].requestPeriod;
            }
        }

        public string NN4_TZTSelfTestItem5
        {
            // Returns row 5, built from the status reported by WinSettingDllAccess.WSGetStatusEWF.
            get
            {
                Int32 itemNo = 5;
                if (NN4_TZTSelfTestTable[itemNo].requestPeriod <= NN4_TZTSelfTestTable[itemNo].requestCounter)
                {
                    string str = "";
                    
                                // Starts at -1 and is passed as an out argument for the DLL to
                                // fill.
                                short state = -1;
                                DllAccess.WinSettingDllAccess.WSGetStatusEWF(out state);
                                // A state of 0 shows "Disable" and 1 shows "Enable"; any other
                                // value leaves str empty, and that empty text is written to
                                // display.
                                if (state == 0)
                                {
                                    str = "Disable";
                                }
                                else if (state == 1)
                                {
                                    str = "Enable";
                                }
                    NN4_TZTSelfTestTable[itemNo].display = str;
                    NN4_TZTSelfTestTable[itemNo].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemNo].requestCounter++;
                }

                return this.createSelfTestString(NN4_TZTSelfTestTable[itemNo].title,
                        itemNo,
                        NN4_TZTSelfTestTable[itemNo].name,
                        NN4_TZTSelfTestTable[itemNo].def,
                        NN4_TZTSelfTestTable[itemNo].display,
                        NN4_TZTSelfTestTable[itemNo].comment);
            }
            set
            {
                Int32 itemNo = 5;
                NN4_TZTSelfTestTable[itemNo].display = value;
                NN4_TZTSelfTestTable[itemNo].requestCounter = NN4_TZTSelfTestTable[itemNo].requestPeriod;
            }
        }

        public string NN4_TZTSelfTestItem6
        {
            // Returns row 6, refreshed from MyMacAddress on each throttled refresh.
            get
            {
                Int32 itemNo = 6;
                if (NN4_TZTSelfTestTable[itemNo].requestPeriod <= NN4_TZTSelfTestTable[itemNo].requestCounter)
                {
                    NN4_TZTSelfTestTable[itemNo].display = MyMacAddress;

                    NN4_TZTSelfTestTable[itemNo].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemNo].requestCounter++;
                }

                return this.createSelfTestString(NN4_TZTSelfTestTable[itemNo].title,
                        itemNo,
                        NN4_TZTSelfTestTable[itemNo].name,
                        NN4_TZTSelfTestTable[itemNo].def,
                        NN4_TZTSelfTestTable[itemNo].display,
                        NN4_TZTSelfTestTable[itemNo].comment);
            }
            set
            {
                Int32 itemNo = 6;
                NN4_TZTSelfTestTable[itemNo].display = value;
                NN4_TZTSelfTestTable[itemNo].requestCounter = NN4_TZTSelfTestTable[itemNo].requestPeriod;
            }
        }

        public string NN4_TZTSelfTestItem7
        {
            // Returns row 7, refreshed from MyIpAddress on each throttled refresh.
            get
            {
                Int32 itemNo = 7;
                if (NN4_TZTSelfTestTable[itemNo].requestPeriod <= NN4_TZTSelfTestTable[itemNo].requestCounter)
                {
                        NN4_TZTSelfTestTable[itemNo].display = MyIpAddress;

                    NN4_TZTSelfTestTable[itemNo].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemNo].requestCounter++;
                }

                return this.createSelfTestString(NN4_TZTSelfTestTable[itemNo].title,
                        itemNo,
                        NN4_TZTSelfTestTable[itemNo].name,
                        NN4_TZTSelfTestTable[itemNo].def,
                        NN4_TZTSelfTestTable[itemNo].display,
                        NN4_TZTSelfTestTable[itemNo].comment);
            }
            set
            {
                Int32 itemNo = 7;
                NN4_TZTSelfTestTable[itemNo].display = value;
                NN4_TZTSelfTestTable[itemNo].requestCounter = NN4_TZTSelfTestTable[itemNo].requestPeriod;
            }
        }

        public string NN4_TZTSelfTestItem8
        {
            // Returns row 8, refreshed from NMEA2KTest.
            get
            {
                Int32 itemNo = 8;
                if (NN4_TZTSelfTestTable[itemNo].requestPeriod <= NN4_TZTSelfTestTable[itemNo].requestCounter)
                {
                    string version = NMEA2KTest;
                    // The version is applied only when it is non-empty and the display text of
                    // this row is not "NG". Otherwise the previous text stays.
                    if ((version != string.Empty) && (NN4_TZTSelfTestTable[itemNo].display != "NG"))
                    {
                        NN4_TZTSelfTestTable[itemNo].display = version;
                    }

                    NN4_TZTSelfTestTable[itemNo].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemNo].requestCounter++;
                }

                return this.createSelfTestString(NN4_TZTSelfTestTable[itemNo].title,
                        itemNo,
                        NN4_TZTSelfTestTable[itemNo].name,
                        NN4_TZTSelfTestTable[itemNo].def,
                        NN4_TZTSelfTestTable[itemNo].display,
                        NN4_TZTSelfTestTable[itemNo].comment);
            }
            set
            {
                Int32 itemNo = 8;
                // If the setter stores "NG", the getter's condition blocks later NMEA2KTest
                // values, so "NG" stays until another value is set.
                NN4_TZTSelfTestTable[itemNo].display = value;
                NN4_TZTSelfTestTable[itemNo].requestCounter = NN4_TZTSelfTestTable[itemNo].requestPeriod;
            }
        }

        public string NN4_TZTSelfTestItem9
        {
            // アクセスメソッド（set）
            set
            {
                Int32 itemNo = 9;
                NN4_TZTSelfTestTable[itemNo].display = value;
                NN4_TZTSelfTestTable[itemNo].requestCounter = NN4_TZTSelfTestTable[itemNo].requestPeriod;
            }
            // アクセスメソッド（get）
            get
            {
                // Returns row 9, refreshed from the CAN ID that V850interface.GetCANID returns.
                Int32 itemNo = 9;
                if (NN4_TZTSelfTestTable[itemNo].requestPeriod <= NN4_TZTSelfTestTable[itemNo].requestCounter)
                {
                    string id = "";
                    // The id returned here is written to display as is, replacing any text from
                    // the setter.
                    V850interface.V850interface.GetCANID(out id);
                    NN4_TZTSelfTestTable[itemNo].display = id;

                    NN4_TZTSelfTestTable[itemNo].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemNo].requestCounter++;
                }

                return this.createSelfTestString(NN4_TZTSelfTestTable[itemNo].title,
                        itemNo,
                        NN4_TZTSelfTestTable[itemNo].name,
                        NN4_TZTSelfTestTable[itemNo].def,
                        NN4_TZTSelfTestTable[itemNo].display,
                        NN4_TZTSelfTestTable[itemNo].comment);
            }
        }

        public string NN4_TZTSelfTestItem10
        {
            get
            {
                // Returns row 10, refreshed from BatteryLevel.
                Int32 itemNo = 10;
                if (NN4_TZTSelfTestTable[itemNo].requestPeriod <= NN4_TZTSelfTestTable[itemNo].requestCounter)
                {
                    NN4_TZTSelfTestTable[itemNo].display = BatteryLevel;
                    NN4_TZTSelfTestTable[itemNo].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemNo].requestCounter++;
                }

                return this.createSelfTestString(NN4_TZTSelfTestTable[itemNo].title,
                        itemNo,
                        NN4_TZTSelfTestTable[itemNo].name,
                        NN4_TZTSelfTestTable[itemNo].def,
                        NN4_TZTSelfTestTable[itemNo].display,
                        NN4_TZTSelfTestTable[itemNo].comment);
            }
            set
            {
                Int32 itemNo = 10;
                NN4_TZTSelfTestTable[itemNo].display = value;
                NN4_TZTSelfTestTable[itemNo].requestCounter = NN4_TZTSelfTestTable[itemNo].requestPeriod;
            }
        }

        public string NN4_TZTSelfTestItem11
        {
            get
            {
                // Returns row 11, refreshed from LcdTemperature.
                Int32 itemNo = 11;
                if (NN4_TZTSelfTestTable[itemNo].requestPeriod <= NN4_TZTSelfTestTable[itemNo].requestCounter)
                {
                    NN4_TZTSelfTestTable[itemNo].display = LcdTemperature;
                    NN4_TZTSelfTestTable[itemNo].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemNo].requestCounter++;
                }

                return this.createSelfTestString(NN4_TZTSelfTestTable[itemNo].title,
                        itemNo,
                        NN4_TZTSelfTestTable[itemNo].name,
                        NN4_TZTSelfTestTable[itemNo].def,
                        NN4_TZTSelfTestTable[itemNo].display,
                        NN4_TZTSelfTestTable[itemNo].comment);
            }
            set
            {
                Int32 itemNo = 11;
                NN4_TZTSelfTestTable[itemNo].display = value;
                NN4_TZTSelfTestTable[itemNo].requestCounter = NN4_TZTSelfTestTable[itemNo].requestPeriod;
            }
        }

        public string NN4_TZTSelfTestItem12
        {
            get
            {
                // Returns row 12, refreshed from CpuTemperature.
                Int32 itemNo = 12;
                if (NN4_TZTSelfTestTable[itemNo].requestPeriod <= NN4_TZTSelfTestTable[itemNo].requestCounter)
                {
                    NN4_TZTSelfTestTable[itemNo].display = CpuTemperature;
                    NN4_TZTSelfTestTable[itemNo].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemNo].requestCounter++;
                }

                return this.createSelfTestString(NN4_TZTSelfTestTable[itemNo].title,
                        itemNo,
                        NN4_TZTSelfTestTable[itemNo].name,
                        NN4_TZTSelfTestTable[itemNo].def,
                        NN4_TZTSelfTestTable[itemNo].display,
                        NN4_TZTSelfTestTable[itemNo].comment);
            }
            set
            {
                Int32 itemNo = 12;
                NN4_TZTSelfTestTable[itemNo].display = value;
                NN4_TZTSelfTestTable[itemNo].requestCounter = NN4_TZTSelfTestTable[itemNo].requestPeriod;
            }
        }

        public string NN4_TZTSelfTestItem13
        {
            get
            {
                // Returns row 13, refreshed from InsideCaseTemperature.
                Int32 itemNo = 13;
                if (NN4_TZTSelfTestTable[itemNo].requestPeriod <= NN4_TZTSelfTestTable[itemNo].requestCounter)
                {
                    NN4_TZTSelfTestTable[itemNo].display = InsideCaseTemperature;
                    NN4_TZTSelfTestTable[itemNo].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemNo].requestCounter++;
                }

                return this.createSelfTestString(NN4_TZTSelfTestTable[itemNo].title,
                        itemNo,
                        NN4_TZTSelfTestTable[itemNo].name,
                        NN4_TZTSelfTestTable[itemNo].def,
                        NN4_TZTSelfTestTable[itemNo].display,
                        NN4_TZTSelfTestTable[itemNo].comment);
            }
            set
            {
                Int32 itemNo = 13;
                NN4_TZTSelfTestTable[itemNo].display = value;
                NN4_TZTSelfTestTable[itemNo].requestCounter = NN4_TZTSelfTestTable[itemNo].requestPeriod;
            }
        }

        public string NN4_TZTSelfTestItem14
        {
            get
            {
                // Returns row 14, refreshed from Fan3Speed.
                Int32 itemNo = 14;
                if (NN4_TZTSelfTestTable[itemNo].requestPeriod <= NN4_TZTSelfTestTable[itemNo].requestCounter)
                {
                    NN4_TZTSelfTestTable[itemNo].display = Fan3Speed;
                    NN4_TZTSelfTestTable[itemNo].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemNo].requestCounter++;
                }

                return this.createSelfTestString(NN4_TZTSelfTestTable[itemNo].title,
                        itemNo,
                        NN4_TZTSelfTestTable[itemNo].name,
                        NN4_TZTSelfTestTable[itemNo].def,
                        NN4_TZTSelfTestTable[itemNo].display,
                        NN4_TZTSelfTestTable[itemNo].comment);
            }
            set
            {
                Int32 itemNo = 14;
                NN4_TZTSelfTestTable[itemNo].display = value;
                NN4_TZTSelfTestTable[itemNo].requestCounter = NN4_TZTSelfTestTable[itemNo].requestPeriod;
            }
        }

        public string NN4_TZTSelfTestItem15
        {
            get
            {
                // Returns row 15, refreshed from Fan1Speed, the same source as row 25.
                Int32 itemNo = 15;
                if (NN4_TZTSelfTestTable[itemNo].requestPeriod <= NN4_TZTSelfTestTable[itemNo].requestCounter)
                {
                    NN4_TZTSelfTestTable[itemNo].display = Fan1Speed;
                    NN4_TZTSelfTestTable[itemNo].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemNo].requestCounter++;
                }

                return this.createSelfTestString(NN4_TZTSelfTestTable[itemNo].title,
                        itemNo,
                        NN4_TZTSelfTestTable[itemNo].name,
                        NN4_TZTSelfTestTable[itemNo].def,
                        NN4_TZTSelfTestTable[itemNo].display,
                        NN4_TZTSelfTestTable[itemNo].comment);
            }
            set
            {
                Int32 itemNo = 15;
                NN4_TZTSelfTestTable[itemNo].display = value;
                NN4_TZTSelfTestTable[itemNo].requestCounter = NN4_TZTSelfTestTable[itemNo].requestPeriod;
            }
        }

        public string NN4_TZTSelfTestItem16
        {
            get
            {
                // Returns row 16, refreshed from Fan2Speed, the same source as row 24.
                Int32 itemNo = 16;
                if (NN4_TZTSelfTestTable[itemNo].requestPeriod <= NN4_TZTSelfTestTable[itemNo].requestCounter)
                {
                    NN4_TZTSelfTestTable[itemNo].display = Fan2Speed;
                    NN4_TZTSelfTestTable[itemNo].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemNo].requestCounter++;
                }

                return this.createSelfTestString(NN4_TZTSelfTestTable[itemNo].title,
                        itemNo,
                        NN4_TZTSelfTestTable[itemNo].name,
                        NN4_TZTSelfTestTable[itemNo].def,
                        NN4_TZTSelfTestTable[itemNo].display,
                        NN4_TZTSelfTestTable[itemNo].comment);
            }
            set
            {
                Int32 itemNo = 16;
                NN4_TZTSelfTestTable[itemNo].display = value;
                NN4_TZTSelfTestTable[itemNo].requestCounter = NN4_TZTSelfTestTable[itemNo].requestPeriod;
            }
        }

        public string NN4_TZTSelfTestItem17
        {
            // Returns row 17, a write-and-read test of drive E shown as "OK" or "NG".
            get
            {
                Int32 itemNo = 17;
                if (NN4_TZTSelfTestTable[itemNo].requestPeriod <= NN4_TZTSelfTestTable[itemNo].requestCounter)
                {
                    // -1 means no result: the drive is not ready, the file is still absent, or an
                    // exception was thrown. The display is then left as it was.
                    Int32 state = -1;
                    try
                    {
                        DriveInfo di = new DriveInfo("E");
                        // An unready or absent drive skips the test and keeps state at -1.
                        if (di.IsReady)
                        {
                            String fileName = "E:" + @"\" + "__lorsatro.txt";
                            // The expected content is 1024 bytes, each 0x55.
                            Byte[] writeBuf = new Byte[1024];
                            for (Int32 i = 0; i < 1024; i++) { writeBuf[i] = (Byte)0x55; }
                            // The test file is written only when it does not exist yet. An
                            // existing file is read back as it is and must already hold the
                            // 1024-byte 0x55 pattern to pass.
                            if (!File.Exists(fileName))
                            {
                                using (FileStream fs = System.IO.File.Open(fileName, FileMode.Create))
                                {
                                    fs.Write(writeBuf, 0, 1024);
                                }
                            }

                            if (File.Exists(fileName))
                            {
                                // Assumed to pass until a byte differs; a file shorter than 1024
                                // bytes leaves zeros in readBuf, which mismatch the 0x55 pattern
                                // and give 0.
                                state = 1;
                                using (FileStream fs = System.IO.File.Open(fileName, FileMode.Open))
                                {
                                    Byte[] readBuf = new Byte[1024];
                                    fs.Read(readBuf, 0, 1024);

                                    for (Int32 i = 0; i < 1024; i++)
                                    {
                                        // The first differing byte sets state 0 and stops the
                                        // comparison.
                                        if (writeBuf[i] != readBuf[i])
                                        {
                                            state = 0;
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

                    // Once the display is "NG", by a failed test or by the setter, this getter
                    // never changes it again; only the setter can clear it.
                    if (NN4_TZTSelfTestTable[itemNo].display != "NG")
                    {
                        if (state == 1)
                        {
                            NN4_TZTSelfTestTable[itemNo].display = "OK";
                        }
                        else if (state == 0)
                        {
                            NN4_TZTSelfTestTable[itemNo].display = "NG";
                        }
                    }

                    // The counter is reset whatever the outcome, so a failing drive is retried
                    // only after another full throttle cycle.
                    NN4_TZTSelfTestTable[itemNo].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemNo].requestCounter++;
                }

                return this.createSelfTestString(NN4_TZTSelfTestTable[itemNo].title,
                        itemNo,
                        NN4_TZTSelfTestTable[itemNo].name,
                        NN4_TZTSelfTestTable[itemNo].def,
                        NN4_TZTSelfTestTable[itemNo].display,
                        NN4_TZTSelfTestTable[itemNo].comment);
            }
            set
            {
                Int32 itemNo = 17;
                NN4_TZTSelfTestTable[itemNo].display = value;
                NN4_TZTSelfTestTable[itemNo].requestCounter = NN4_TZTSelfTestTable[itemNo].requestPeriod;
            }
        }

        public string NN4_TZTSelfTestItem18
        {
            // Returns row 18, running the same write-and-read test and "NG" latching as row 17,
            // but on drive F.
            get
            {
                Int32 itemNo = 18;
                if (NN4_TZTSelfTestTable[itemNo].requestPeriod <= NN4_TZTSelfTestTable[itemNo].requestCounter)
                {
                    // -1 keeps the display unchanged when drive F is not ready, the file cannot be
                    // made, or an exception is thrown.
                    Int32 state = -1;
                    try
                    {
                        DriveInfo di = new DriveInfo("F");
                        if (di.IsReady)
                        {
                            String fileName = "F:" + @"\" + "__lorsatro.txt";
                            Byte[] writeBuf = new Byte[1024];
                            for (Int32 i = 0; i < 1024; i++) { writeBuf[i] = (Byte)0x55; }
                            // As on drive E, an existing file is not rewritten and its current
                            // content is what gets compared.
                            if (!File.Exists(fileName))
                            {
                                using (FileStream fs = System.IO.File.Open(fileName, FileMode.Create))
                                {
                                    fs.Write(writeBuf, 0, 1024);
                                }
                            }

                            if (File.Exists(fileName))
                            {
                                state = 1;
                                using (FileStream fs = System.IO.File.Open(fileName, FileMode.Open))
                                {
                                    Byte[] readBuf = new Byte[1024];
                                    fs.Read(readBuf, 0, 1024);

                                    for (Int32 i = 0; i < 1024; i++)
                                    {
                                        if (writeBuf[i] != readBuf[i])
                                        {
                                            state = 0;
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

                    // "NG" latches here too, and only the setter can replace it.
                    if (NN4_TZTSelfTestTable[itemNo].display != "NG")
                    {
                        if (state == 1)
                        {
                            NN4_TZTSelfTestTable[itemNo].display = "OK";
                        }
                        else if (state == 0)
                        {
                            NN4_TZTSelfTestTable[itemNo].display = "NG";
                        }
                    }

                    NN4_TZTSelfTestTable[itemNo].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemNo].requestCounter++;
                }

                return this.createSelfTestString(NN4_TZTSelfTestTable[itemNo].title,
                        itemNo,
                        NN4_TZTSelfTestTable[itemNo].name,
                        NN4_TZTSelfTestTable[itemNo].def,
                        NN4_TZTSelfTestTable[itemNo].display,
                        NN4_TZTSelfTestTable[itemNo].comment);
            }
            set
            {
                Int32 itemNo = 18;
                NN4_TZTSelfTestTable[itemNo].display = value;
                NN4_TZTSelfTestTable[itemNo].requestCounter = NN4_TZTSelfTestTable[itemNo].requestPeriod;
            }
        }

        public string NN4_TZTSelfTestItem19
        {
            // アクセスメソッド（get）
            get
            {
                Int32 itemNo = 19;
                if (NN4_TZTSelfTestTable[itemNo].requestPeriod <= NN4_TZTSelfTestTable[itemNo].requestCounter)
                {
                    string version = "";
                    string dateVer = "";
                    V850interface.V850interface.GetProgramNumber(out version, out dateVer);
                    // A null version shows as an empty string; dateVer is not shown in this row.
                    if (version == null)
                    {
                        NN4_TZTSelfTestTable[itemNo].display = "";
                    }
                    else
                    {
                        NN4_TZTSelfTestTable[itemNo].display = version;
                    }

                    NN4_TZTSelfTestTable[itemNo].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemNo].requestCounter++;
                }

                return this.createSelfTestString(NN4_TZTSelfTestTable[itemNo].title,
                        itemNo,
                        NN4_TZTSelfTestTable[itemNo].name,
                        NN4_TZTSelfTestTable[itemNo].def,
                        NN4_TZTSelfTestTable[itemNo].display,
                        NN4_TZTSelfTestTable[itemNo].comment);
            }
            // アクセスメソッド（set）
            set
            {
                Int32 itemNo = 19;
                NN4_TZTSelfTestTable[itemNo].display = value;
                NN4_TZTSelfTestTable[itemNo].requestCounter = NN4_TZTSelfTestTable[itemNo].requestPeriod;
            }
        }

        public string NN4_TZTSelfTestItem20
        {
            // アクセスメソッド（set）
            // itemNo = 20: ROM check comparater
            set
            {
                // The row index is the value of POWER_2KW rather than a literal; the getter uses
                // the same constant, so both address the same row.
                Int32 itemNo = POWER_2KW;

                // This is the only place in these properties that updates _V850Rom.
                V850interface.V850interface.GetRomSelfTest(out _V850Rom);
                NN4_TZTSelfTestTable[itemNo].display = value;
                NN4_TZTSelfTestTable[itemNo].requestCounter = NN4_TZTSelfTestTable[itemNo].requestPeriod;
            }
            // アクセスメソッド（get）
            // itemNo = 20: ROM check comparater
            get
            {
                Int32 itemNo = POWER_2KW;
                if (NN4_TZTSelfTestTable[itemNo].requestPeriod <= NN4_TZTSelfTestTable[itemNo].requestCounter)
                {
                    // Each refresh sends the request, but the result used just below is the one
                    // the setter last fetched, not a result of this request.
                    V850interface.V850interface.ReqSelfTest(1,1);
                    // A negative _V850Rom counts as no result and leaves the display unchanged.
                    if (_V850Rom >= 0)
                    {
                        if (NN4_TZTSelfTestTable[itemNo].display == "NG")
                        {
                            // NG の場合どうやっても "OK" にはしない。 
                        }
                        else
                        {
                            // 1 gives "OK" and 0 gives "NG"; any other non-negative value leaves
                            // the display unchanged.
                            if (_V850Rom == 1)
                            {
                                NN4_TZTSelfTestTable[itemNo].display = "OK";
                            }
                            else if (_V850Rom == 0)
                            {
                                NN4_TZTSelfTestTable[itemNo].display = "NG";
                            }
                        }
                    }
                    // The counter is reset even when no result was applied.
                    NN4_TZTSelfTestTable[itemNo].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemNo].requestCounter++;
                }

                return this.createSelfTestString(NN4_TZTSelfTestTable[itemNo].title,
                        itemNo,
                        NN4_TZTSelfTestTable[itemNo].name,
                        NN4_TZTSelfTestTable[itemNo].def,
                        NN4_TZTSelfTestTable[itemNo].display,
                        NN4_TZTSelfTestTable[itemNo].comment);
            }
        }

        public string NN4_TZTSelfTestItem21
        {
            // アクセスメソッド（set） 
            // itemNo = 21: RAM check comparater
            set
            {
                Int32 itemNo = 21;

                // This is the only place in these properties that updates _V850Ram.
                V850interface.V850interface.GetRamSelfTest(out _V850Ram);
                NN4_TZTSelfTestTable[itemNo].display = value;
                NN4_TZTSelfTestTable[itemNo].requestCounter = NN4_TZTSelfTestTable[itemNo].requestPeriod;
            }
            // アクセスメソッド（get）
            // itemNo = 21
            get
            {
                Int32 itemNo = 21;
                if (NN4_TZTSelfTestTable[itemNo].requestPeriod <= NN4_TZTSelfTestTable[itemNo].requestCounter)
                {
                    // The same request as the ROM row; the value read below comes from the setter,
                    // not from this call.
                    V850interface.V850interface.ReqSelfTest(1,1);
                    // A negative value means no RAM result yet, so the display stays as it was.
                    if (_V850Ram >= 0)
                    {
                        if (NN4_TZTSelfTestTable[itemNo].display == "NG")
                        {
                            // NG の場合どうやっても "OK" にはしない。 
                        }
                        else
                        {
                            // 1 shows "OK" and 0 shows "NG"; other values keep the current text.
                            if (_V850Ram == 1)
                            {
                                NN4_TZTSelfTestTable[itemNo].display = "OK";
                            }
                            else if (_V850Ram == 0)
                            {
                                NN4_TZTSelfTestTable[itemNo].display = "NG";
                            }
                        }
                    }

                    NN4_TZTSelfTestTable[itemNo].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemNo].requestCounter++;
                }

                return this.createSelfTestString(NN4_TZTSelfTestTable[itemNo].title,
                        itemNo,
                        NN4_TZTSelfTestTable[itemNo].name,
                        NN4_TZTSelfTestTable[itemNo].def,
                        NN4_TZTSelfTestTable[itemNo].display,
                        NN4_TZTSelfTestTable[itemNo].comment);
            }
        }

        public string NN4_TZTSelfTestItem22
        {
            // アクセスメソッド（set）
            // itemNo = 22: Get system DIP SW status
            set
            {
                Int32 itemNo = 22;
                V850interface.V850interface.GetDipSWStatus(ref _V850SW);
                NN4_TZTSelfTestTable[itemNo].display = value;
                NN4_TZTSelfTestTable[itemNo].requestCounter = NN4_TZTSelfTestTable[itemNo].requestPeriod;
            }
            // アクセスメソッド（get）
            // itemNo = 22: Get system DIP SW status
            get
            {
                Int32 itemNo = 22;
                if (NN4_TZTSelfTestTable[itemNo].requestPeriod <= NN4_TZTSelfTestTable[itemNo].requestCounter)
                {
                    // Sends the request only; _V850SW changes only in the setter.
                    V850interface.V850interface.ReqDipSWStatus();
                    // A negative _V850SW leaves the display unchanged.
                    if (_V850SW >= 0)
                    {
                        // Shows the value in binary, padded to at least four digits. 5 gives
                        // "101", padded to "0101"; 18 gives "10010", which PadLeft leaves at five
                        // digits.
                        NN4_TZTSelfTestTable[itemNo].display = Convert.ToString(_V850SW, 2).PadLeft(4, '0');
                    }

                    NN4_TZTSelfTestTable[itemNo].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemNo].requestCounter++;
                }

                return this.createSelfTestString(NN4_TZTSelfTestTable[itemNo].title,
                        itemNo,
                        NN4_TZTSelfTestTable[itemNo].name,
                        NN4_TZTSelfTestTable[itemNo].def,
                        NN4_TZTSelfTestTable[itemNo].display,
                        NN4_TZTSelfTestTable[itemNo].comment);
            }
        }

        public string NN4_TZTSelfTestItem23
        {
            // アクセスメソッド（set）
            set
            {
                Int32 itemNo = 23;
                NN4_TZTSelfTestTable[itemNo].display = value;
                NN4_TZTSelfTestTable[itemNo].requestCounter = NN4_TZTSelfTestTable[itemNo].requestPeriod;
            }
            // アクセスメソッド（get）
            // itemNo = 23: Get and Receive Serial No.
            get
            {
                // Logs the serial number on every get, refresh or not, whenever it is non-empty.
                if (V850BoardSerialNo != "")
                {
                    Console.WriteLine("NN4_TZTSelfTestItem23 get: V850BoardSerialNo: " + V850BoardSerialNo);
                }
                Int32 itemNo = 23;
                if (NN4_TZTSelfTestTable[itemNo].requestPeriod <= NN4_TZTSelfTestTable[itemNo].requestCounter)
                {
                    // Taken fresh on each refresh, so an empty serial number replaces any earlier
                    // text.
                    string v850SerialNo = V850BoardSerialNo;
                    NN4_TZTSelfTestTable[itemNo].display = v850SerialNo;

                    NN4_TZTSelfTestTable[itemNo].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemNo].requestCounter++;
                }

                return this.createSelfTestString(NN4_TZTSelfTestTable[itemNo].title,
                        itemNo,
                        NN4_TZTSelfTestTable[itemNo].name,
                        NN4_TZTSelfTestTable[itemNo].def,
                        NN4_TZTSelfTestTable[itemNo].display,
                        NN4_TZTSelfTestTable[itemNo].comment);
            }
        }

        public string NN4_TZTSelfTestItem24
        {
            // Returns row 24, refreshed from Fan2Speed, the same source as row 16.
            get
            {
                Int32 itemNo = 24;
                if (NN4_TZTSelfTestTable[itemNo].requestPeriod <= NN4_TZTSelfTestTable[itemNo].requestCounter)
                {
                    NN4_TZTSelfTestTable[itemNo].display = Fan2Speed;
                    NN4_TZTSelfTestTable[itemNo].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemNo].requestCounter++;
                }

                return this.createSelfTestString(NN4_TZTSelfTestTable[itemNo].title,
                        itemNo,
                        NN4_TZTSelfTestTable[itemNo].name,
                        NN4_TZTSelfTestTable[itemNo].def,
                        NN4_TZTSelfTestTable[itemNo].display,
                        NN4_TZTSelfTestTable[itemNo].comment);
            }
            set
            {
                Int32 itemNo = 24;
                NN4_TZTSelfTestTable[itemNo].display = value;
                NN4_TZTSelfTestTable[itemNo].requestCounter = NN4_TZTSelfTestTable[itemNo].requestPeriod;
            }
        }

        public string NN4_TZTSelfTestItem25
        {
            // Returns row 25, refreshed from Fan1Speed, the same source as row 15.
            get
            {
                Int32 itemNo = 25;
                if (NN4_TZTSelfTestTable[itemNo].requestPeriod <= NN4_TZTSelfTestTable[itemNo].requestCounter)
                {
                    NN4_TZTSelfTestTable[itemNo].display = Fan1Speed;
                    NN4_TZTSelfTestTable[itemNo].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemNo].requestCounter++;
                }

                return this.createSelfTestString(NN4_TZTSelfTestTable[itemNo].title,
                        itemNo,
                        NN4_TZTSelfTestTable[itemNo].name,
                        NN4_TZTSelfTestTable[itemNo].def,
                        NN4_TZTSelfTestTable[itemNo].display,
                        NN4_TZTSelfTestTable[itemNo].comment);
            }
            set
            {
                Int32 itemNo = 25;
                NN4_TZTSelfTestTable[itemNo].display = value;
                NN4_TZTSelfTestTable[itemNo].requestCounter = NN4_TZTSelfTestTable[itemNo].requestPeriod;
            }
        }

        public string NN4_TZTSelfTestItem26
        {
            // Returns row 26, whose refresh clears the display text.
            get
            {
                Int32 itemNo = 26;
                if (NN4_TZTSelfTestTable[itemNo].requestPeriod <= NN4_TZTSelfTestTable[itemNo].requestCounter)
                {
                    // Each refresh blanks the row, so a value from the setter is gone once the
                    // next get runs.
                    NN4_TZTSelfTestTable[itemNo].display = "";
                    NN4_TZTSelfTestTable[itemNo].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemNo].requestCounter++;
                }

                return this.createSelfTestString(NN4_TZTSelfTestTable[itemNo].title,
                        itemNo,
                        NN4_TZTSelfTestTable[itemNo].name,
                        NN4_TZTSelfTestTable[itemNo].def,
                        NN4_TZTSelfTestTable[itemNo].display,
                        NN4_TZTSelfTestTable[itemNo].comment);
            }
            set
            {
                Int32 itemNo = 26;
                NN4_TZTSelfTestTable[itemNo].display = value;
                NN4_TZTSelfTestTable[itemNo].requestCounter = NN4_TZTSelfTestTable[itemNo].requestPeriod;
            }
        }

        public string NN4_TZTSelfTestItem27
        {
            get
            {
                // The getter works on table index 27, the same entry the setter writes.
                Int32 itemNo = 27;
                if (NN4_TZTSelfTestTable[itemNo].requestPeriod <= NN4_TZTSelfTestTable[itemNo].requestCounter)
                {
                    // As in row 26, each refresh clears the display, and a value set just before
                    // is never returned.
                    NN4_TZTSelfTestTable[itemNo].display = "";
                    NN4_TZTSelfTestTable[itemNo].requestCounter = 0;
                }
                else
                {
                    NN4_TZTSelfTestTable[itemNo].requestCounter++;
                }

                return this.createSelfTestString(NN4_TZTSelfTestTable[itemNo].title,
                        itemNo,
                        NN4_TZTSelfTestTable[itemNo].name,
                        NN4_TZTSelfTestTable[itemNo].def,
                        NN4_TZTSelfTestTable[itemNo].display,
                        NN4_TZTSelfTestTable[itemNo].comment);
            }
            set
            {
                Int32 itemNo = 27;
                NN4_TZTSelfTestTable[itemNo].display = value;
                // Forces the next get to refresh, which for this row means clearing display.
                NN4_TZTSelfTestTable[itemNo].requestCounter = NN4_TZTSelfTestTable[itemNo].requestPeriod;
            }
        }
        #endregion
    }
}
