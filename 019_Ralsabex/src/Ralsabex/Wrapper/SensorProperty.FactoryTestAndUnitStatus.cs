/*
 * Serves a factory self-test screen and several unit-status readings as string properties. Factory
 * items 31 to 41 share one poll cycle: each get counts requestCounter up in its FactoryTestTable
 * row, sends a request once the count reaches requestPeriod, then builds the row's display from a
 * cached reply field and returns a line from createSelfTestString. Each setter stores a reply in
 * that field and display, and sets the counter to the period so the next get requests again. The
 * alarm and ack setters keep the _alrStatus and _ackStatus arrays in step and send records through
 * TxSetNmea0183Nnalr. Other properties apply system settings or read hardware values, and return
 * empty text when a read fails.
 */
using System;
using System.Globalization;
using System.Threading;

namespace Ralsabex.Wrapper
{
    internal partial class SensorProperty
    {
        /// <summary>
        /// Factory人感センサーテスト
        /// </summary>
        public string FactoryTestItem31
        {
            // Each read of this getter also acts as a poll timer. With requestPeriod 3 and a
            // counter at 0, reads one to three only raise the counter to 1, 2 and 3. Read four
            // finds 3 <= 3, sends the command and sets the counter back to 0. So after a reset the
            // command goes out on every (requestPeriod + 1)th read.
            get
            {
                // The row index is fixed for each property, so item 31 always reads and writes
                // FactoryTestTable[31]. The table must have at least 42 rows, because items up to
                // 41 index it.
                int iTableIndex = 31;
                // Index 5 picks the sixth entry of both SerialTestTable and _sendCount, which
                // matches the Serial6TestResult field this property shows.
                int controlIndex = 5; // シリアル6制御

                if (FactoryTestTable[iTableIndex].requestPeriod <= FactoryTestTable[iTableIndex].requestCounter)
                {//取得周期に達している場合は取得を行う。
                    // Sends the whole entry stored at SerialTestTable[5] on REMOTE.PORT. The
                    // length is taken from the entry itself, so a longer or shorter entry needs no
                    // change here.
                    DllAccess.RemoteControlDllaccess.RcSendData((int)REMOTE.PORT, controlIndex, SerialTestTable[controlIndex], SerialTestTable[controlIndex].Length);
                    // Counts sends for serial control index 5. No other property in this file
                    // touches _sendCount.
                    _sendCount[controlIndex]++;
                    // The counter goes back to 0 right after the send, so the next request waits a
                    // full period again.
                    FactoryTestTable[iTableIndex].requestCounter = 0;

                }
                else
                {//取得周期に達していない場合はカウント値加算する。
                    // Below the period, this get only counts, and the display keeps the last
                    // reply.
                    FactoryTestTable[iTableIndex].requestCounter++;
                }

                // 人感センサーテスト実行中は出力された値を表示
                if (Serial6TestResult != string.Empty)
                    FactoryTestTable[iTableIndex].display = Serial6TestResult; // 結果表示

                // Every factory item returns through createSelfTestString, which takes the row's
                // title, index, name, def, display and comment. A row that never gets a reply
                // therefore still returns a line, built from whatever display it already holds.
                return createSelfTestString(FactoryTestTable[iTableIndex].title, iTableIndex,
                                            FactoryTestTable[iTableIndex].name, FactoryTestTable[iTableIndex].def, FactoryTestTable[iTableIndex].display, FactoryTestTable[iTableIndex].comment);

            }
            // Once Serial6TestResult holds "NG", any later non-empty value is dropped, so a
            // failure stays on screen. Writing an empty string is the only way to clear it and
            // accept new results. An empty write also empties display, and the get then leaves
            // display empty until a real result arrives.
            set
            {
                int iTableIndex = 31;
                // NGを出力後のデータを処理しない
                if (Serial6TestResult != "NG" || value == string.Empty)
                {
                    Serial6TestResult = value;

                    FactoryTestTable[iTableIndex].display = value;   // 値表示

                    // Making the counter equal to the period turns the next get's comparison true,
                    // so the serial command is resent on the very next read instead of after a
                    // whole period.
                    FactoryTestTable[iTableIndex].requestCounter = FactoryTestTable[iTableIndex].requestPeriod; // 次回は再取得させる
                }
            }
        }

        /// <summary>
        /// Factoryビデオ画質調整
        /// </summary>
        public string FactoryTestItem32
        {
            // This get sends no request and does not touch requestCounter. It only reflects
            // VideoAdjustValue, which the setter fills.
            get
            {
                int iTableIndex = 32;
                // An empty VideoAdjustValue leaves display as it was, so a blank reply does not
                // wipe the value already shown.
                if (VideoAdjustValue != string.Empty)
                {
                    // Any text except "-1" is shown unchanged, so "12" shows as "12", while "-1"
                    // shows as "**".
                    FactoryTestTable[iTableIndex].display = VideoAdjustValue != "-1" ? VideoAdjustValue : "**";
                }

                return createSelfTestString(FactoryTestTable[iTableIndex].title, iTableIndex,
                                            FactoryTestTable[iTableIndex].name, FactoryTestTable[iTableIndex].def, FactoryTestTable[iTableIndex].display, FactoryTestTable[iTableIndex].comment);
            }
            set
            {
                int iTableIndex = 32;

                // The cached value and display are both set, so the value shows at once even
                // before the next get runs its mapping for "-1".
                VideoAdjustValue = value;
                FactoryTestTable[iTableIndex].display = value;   // 値表示

                FactoryTestTable[iTableIndex].requestCounter = FactoryTestTable[iTableIndex].requestPeriod; // 次回は再取得させる
            }
        }

        /// <summary>
        /// Factoryビデオレベル電圧
        /// </summary>
        public string FactoryTestItem33
        {
            // The request names its quantity as the text "VideoLevelVoltage". The get then formats
            // whatever VideoLevelVoltage holds, and the setter stores that field, so the shown
            // value comes from an earlier reply, not from the request just sent.
            get
            {
                int iTableIndex = 33;

                if (FactoryTestTable[iTableIndex].requestPeriod <= FactoryTestTable[iTableIndex].requestCounter)
                {//取得周期に達している場合は取得を行う。
                    // The first argument is 0 for every RmcReqFreeCommand call in this file; only
                    // the command text differs between items 33 and 41.
                    DllAccess.RadarDllAccess.RmcReqFreeCommand(0, "VideoLevelVoltage");
                    FactoryTestTable[iTableIndex].requestCounter = 0;

                }
                else
                {//取得周期に達していない場合はカウント値加算する。
                    FactoryTestTable[iTableIndex].requestCounter++;
                }

                // An empty field means no reply yet, so display keeps its earlier text.
                if (VideoLevelVoltage != string.Empty)
                {
                    // Replies have the form "reading;status". For example, "3.25;0" shows "3.25 V"
                    // and "3.25;1" shows "INVALID". A bare "3.25" with no separator takes the else
                    // branch and also shows "3.25 V".
                    string[] temp = VideoLevelVoltage.Split(';');
                    if (temp.Length > 1)
                    {
                        // Only the exact status text "0" counts as valid. Any other status,
                        // including "00" or " 0", shows INVALID.
                        if (temp[1] == "0")
                        {
                            FactoryTestTable[iTableIndex].display = temp[0] + " V";
                        }
                        else
                        {
                            FactoryTestTable[iTableIndex].display = "INVALID";
                        }
                    }
                    else // 旧APIの場合
                    {
                        FactoryTestTable[iTableIndex].display = temp[0] + " V";
                    }
                }

                return createSelfTestString(FactoryTestTable[iTableIndex].title, iTableIndex,
                                            FactoryTestTable[iTableIndex].name, FactoryTestTable[iTableIndex].def, FactoryTestTable[iTableIndex].display, FactoryTestTable[iTableIndex].comment);
            }
            set
            {
                int iTableIndex = 33;

                // Stores the raw reply, separator and status included; the "V" unit and the
                // INVALID mapping are applied only in the get.
                VideoLevelVoltage = value;
                FactoryTestTable[iTableIndex].display = value;   // 値表示

                FactoryTestTable[iTableIndex].requestCounter = FactoryTestTable[iTableIndex].requestPeriod; // 次回は再取得させる
            }
        }

        /// <summary>
        /// Factoryチューニング制御電圧
        /// </summary>
        public string FactoryTestItem34
        {
            // Polls with the command text "TuningControlVoltage" on the same counter rules as item
            // 33, using row 34.
            get
            {
                int iTableIndex = 34;

                if (FactoryTestTable[iTableIndex].requestPeriod <= FactoryTestTable[iTableIndex].requestCounter)
                {//取得周期に達している場合は取得を行う。
                    DllAccess.RadarDllAccess.RmcReqFreeCommand(0, "TuningControlVoltage");
                    FactoryTestTable[iTableIndex].requestCounter = 0;

                }
                else
                {//取得周期に達していない場合はカウント値加算する。
                    FactoryTestTable[iTableIndex].requestCounter++;
                }

                if (TuningControlVoltage != string.Empty)
                {
                    // Parsed the same way as item 33. A reply of "1.8;0" shows "1.8 V", and a
                    // status other than "0" shows INVALID.
                    string[] temp = TuningControlVoltage.Split(';');
                    if (temp.Length > 1)
                    {
                        if (temp[1] == "0")
                        {
                            FactoryTestTable[iTableIndex].display = temp[0] + " V";
                        }
                        else
                        {
                            FactoryTestTable[iTableIndex].display = "INVALID";
                        }
                    }
                    else // 旧APIの場合
                    {
                        // A reply with no ';' is shown as a voltage without any status check.
                        FactoryTestTable[iTableIndex].display = temp[0] + " V";
                    }
                }

                return createSelfTestString(FactoryTestTable[iTableIndex].title, iTableIndex,
                                            FactoryTestTable[iTableIndex].name, FactoryTestTable[iTableIndex].def, FactoryTestTable[iTableIndex].display, FactoryTestTable[iTableIndex].comment);
            }
            set
            {
                int iTableIndex = 34;

                // The next get parses this raw text. Set with "2.0;1", the display reads "2.0;1"
                // until that get turns it into INVALID.
                TuningControlVoltage = value;
                FactoryTestTable[iTableIndex].display = value;   // 値表示

                FactoryTestTable[iTableIndex].requestCounter = FactoryTestTable[iTableIndex].requestPeriod; // 次回は再取得させる
            }
        }

        /// <summary>
        /// Factoryチューニングインジケータ電圧
        /// </summary>
        public string FactoryTestItem35
        {
            // Polls "TuningIndicatorVoltage" for row 35; the reply must reach this class through
            // the setter below.
            get
            {
                int iTableIndex = 35;

                if (FactoryTestTable[iTableIndex].requestPeriod <= FactoryTestTable[iTableIndex].requestCounter)
                {//取得周期に達している場合は取得を行う。
                    DllAccess.RadarDllAccess.RmcReqFreeCommand(0, "TuningIndicatorVoltage");
                    FactoryTestTable[iTableIndex].requestCounter = 0;

                }
                else
                {//取得周期に達していない場合はカウント値加算する。
                    FactoryTestTable[iTableIndex].requestCounter++;
                }

                if (TuningIndicatorVoltage != string.Empty)
                {
                    // With "0.9;0" the display becomes "0.9 V". With "0.9;2" it becomes INVALID,
                    // because only status "0" is accepted.
                    string[] temp = TuningIndicatorVoltage.Split(';');
                    if (temp.Length > 1)
                    {
                        if (temp[1] == "0")
                        {
                            FactoryTestTable[iTableIndex].display = temp[0] + " V";
                        }
                        else
                        {
                            FactoryTestTable[iTableIndex].display = "INVALID";
                        }
                    }
                    else // 旧APIの場合
                    {
                        FactoryTestTable[iTableIndex].display = temp[0] + " V";
                    }
                }

                return createSelfTestString(FactoryTestTable[iTableIndex].title, iTableIndex,
                                            FactoryTestTable[iTableIndex].name, FactoryTestTable[iTableIndex].def, FactoryTestTable[iTableIndex].display, FactoryTestTable[iTableIndex].comment);
            }
            set
            {
                int iTableIndex = 35;

                // Forcing the counter to the period here makes the following get request a fresh
                // reading straight away.
                TuningIndicatorVoltage = value;
                FactoryTestTable[iTableIndex].display = value;   // 値表示

                FactoryTestTable[iTableIndex].requestCounter = FactoryTestTable[iTableIndex].requestPeriod; // 次回は再取得させる
            }
        }

        /// <summary>
        /// Factory MBSレベル電圧
        /// </summary>
        public string FactoryTestItem36
        {
            // Polls "MBSLevelVoltage" for row 36, following the counter rules traced at item 31.
            get
            {
                int iTableIndex = 36;

                if (FactoryTestTable[iTableIndex].requestPeriod <= FactoryTestTable[iTableIndex].requestCounter)
                {//取得周期に達している場合は取得を行う。
                    DllAccess.RadarDllAccess.RmcReqFreeCommand(0, "MBSLevelVoltage");
                    FactoryTestTable[iTableIndex].requestCounter = 0;

                }
                else
                {//取得周期に達していない場合はカウント値加算する。
                    FactoryTestTable[iTableIndex].requestCounter++;
                }

                if (MBSLevelVoltage != string.Empty)
                {
                    // Split on ';' yields one element when there is no separator, and the else
                    // branch then covers replies without a status part.
                    string[] temp = MBSLevelVoltage.Split(';');
                    if (temp.Length > 1)
                    {
                        if (temp[1] == "0")
                        {
                            FactoryTestTable[iTableIndex].display = temp[0] + " V";
                        }
                        else
                        {
                            FactoryTestTable[iTableIndex].display = "INVALID";
                        }
                    }
                    else // 旧APIの場合
                    {
                        FactoryTestTable[iTableIndex].display = temp[0] + " V";
                    }
                }

                return createSelfTestString(FactoryTestTable[iTableIndex].title, iTableIndex,
                                            FactoryTestTable[iTableIndex].name, FactoryTestTable[iTableIndex].def, FactoryTestTable[iTableIndex].display, FactoryTestTable[iTableIndex].comment);
            }
            set
            {
                int iTableIndex = 36;

                // The setter does no parsing, so a malformed reply is kept and shown as typed
                // until the next get parses it.
                MBSLevelVoltage = value;
                FactoryTestTable[iTableIndex].display = value;   // 値表示

                FactoryTestTable[iTableIndex].requestCounter = FactoryTestTable[iTableIndex].requestPeriod; // 次回は再取得させる
            }
        }

        /// <summary>
        /// 送信管高圧
        /// </summary>
        public string FactoryTestItem37
        {
            // Polls "TxHighVoltage" for row 37 and formats the cached reply in volts.
            get
            {
                int iTableIndex = 37;

                if (FactoryTestTable[iTableIndex].requestPeriod <= FactoryTestTable[iTableIndex].requestCounter)
                {//取得周期に達している場合は取得を行う。
                    DllAccess.RadarDllAccess.RmcReqFreeCommand(0, "TxHighVoltage");
                    FactoryTestTable[iTableIndex].requestCounter = 0;

                }
                else
                {//取得周期に達していない場合はカウント値加算する。
                    FactoryTestTable[iTableIndex].requestCounter++;
                }

                if (TxHighVoltage != string.Empty)
                {
                    // Parsed like the other voltage rows, so "5.0;0" shows "5.0 V".
                    string[] temp = TxHighVoltage.Split(';');
                    if (temp.Length > 1)
                    {
                        if (temp[1] == "0")
                        {
                            FactoryTestTable[iTableIndex].display = temp[0] + " V";
                        }
                        else
                        {
                            FactoryTestTable[iTableIndex].display = "INVALID";
                        }
                    }
                    else // 旧APIの場合
                    {
                        FactoryTestTable[iTableIndex].display = temp[0] + " V";
                    }
                }

                return createSelfTestString(FactoryTestTable[iTableIndex].title, iTableIndex,
                                            FactoryTestTable[iTableIndex].name, FactoryTestTable[iTableIndex].def, FactoryTestTable[iTableIndex].display, FactoryTestTable[iTableIndex].comment);
            }
            set
            {
                int iTableIndex = 37;

                TxHighVoltage = value;
                FactoryTestTable[iTableIndex].display = value;   // 値表示

                FactoryTestTable[iTableIndex].requestCounter = FactoryTestTable[iTableIndex].requestPeriod; // 次回は再取得させる
            }
        }

        /// <summary>
        /// 送信管電流
        /// </summary>
        public string FactoryTestItem38
        {
            // Polls "MagnetronCurrentLevel" for row 38. This is the only item here that shows
            // amperes.
            get
            {
                int iTableIndex = 38;

                if (FactoryTestTable[iTableIndex].requestPeriod <= FactoryTestTable[iTableIndex].requestCounter)
                {//取得周期に達している場合は取得を行う。
                    DllAccess.RadarDllAccess.RmcReqFreeCommand(0, "MagnetronCurrentLevel");
                    FactoryTestTable[iTableIndex].requestCounter = 0;

                }
                else
                {//取得周期に達していない場合はカウント値加算する。
                    FactoryTestTable[iTableIndex].requestCounter++;
                }

                if (MagnetronCurrentLevel != string.Empty)
                {
                    string[] temp = MagnetronCurrentLevel.Split(';');
                    if (temp.Length > 1)
                    {
                        if (temp[1] == "0")
                        {
                            // No space is put before the unit here, so "0.8;0" shows "0.8A", while
                            // the voltage rows add " V".
                            FactoryTestTable[iTableIndex].display = temp[0] + "A";
                        }
                        else
                        {
                            FactoryTestTable[iTableIndex].display = "INVALID";
                        }
                    }
                    else // 旧APIの場合
                    {
                        FactoryTestTable[iTableIndex].display = temp[0] + "A";
                    }
                }

                return createSelfTestString(FactoryTestTable[iTableIndex].title, iTableIndex,
                                            FactoryTestTable[iTableIndex].name, FactoryTestTable[iTableIndex].def, FactoryTestTable[iTableIndex].display, FactoryTestTable[iTableIndex].comment);
            }
            set
            {
                int iTableIndex = 38;

                // Stores the raw current reply; the get adds the unit.
                MagnetronCurrentLevel = value;
                FactoryTestTable[iTableIndex].display = value;   // 値表示

                FactoryTestTable[iTableIndex].requestCounter = FactoryTestTable[iTableIndex].requestPeriod; // 次回は再取得させる
            }
        }

        /// <summary>
        /// 低雑音アンプ電圧
        /// </summary>
        public string FactoryTestItem39
        {
            // Polls "LowNoiseAmplifierVoltage" for row 39.
            get
            {
                int iTableIndex = 39;

                if (FactoryTestTable[iTableIndex].requestPeriod <= FactoryTestTable[iTableIndex].requestCounter)
                {//取得周期に達している場合は取得を行う。
                    DllAccess.RadarDllAccess.RmcReqFreeCommand(0, "LowNoiseAmplifierVoltage");
                    FactoryTestTable[iTableIndex].requestCounter = 0;

                }
                else
                {//取得周期に達していない場合はカウント値加算する。
                    FactoryTestTable[iTableIndex].requestCounter++;
                }

                if (LowNoiseAmplifierVoltage != string.Empty)
                {
                    // "1.2;0" shows "1.2 V", and a status other than "0" shows INVALID.
                    string[] temp = LowNoiseAmplifierVoltage.Split(';');
                    if (temp.Length > 1)
                    {
                        if (temp[1] == "0")
                        {
                            FactoryTestTable[iTableIndex].display = temp[0] + " V";
                        }
                        else
                        {
                            FactoryTestTable[iTableIndex].display = "INVALID";
                        }
                    }
                    else // 旧APIの場合
                    {
                        FactoryTestTable[iTableIndex].display = temp[0] + " V";
                    }
                }

                return createSelfTestString(FactoryTestTable[iTableIndex].title, iTableIndex,
                                            FactoryTestTable[iTableIndex].name, FactoryTestTable[iTableIndex].def, FactoryTestTable[iTableIndex].display, FactoryTestTable[iTableIndex].comment);
            }
            set
            {
                int iTableIndex = 39;

                LowNoiseAmplifierVoltage = value;
                FactoryTestTable[iTableIndex].display = value;   // 値表示

                FactoryTestTable[iTableIndex].requestCounter = FactoryTestTable[iTableIndex].requestPeriod; // 次回は再取得させる
            }
        }

        /// <summary>
        /// 装置内部温度
        /// </summary>
        public string FactoryTestItem40
        {
            // Polls "MachineTemperature" for row 40. Unlike the voltage rows, a valid reading is
            // shown as hexadecimal.
            get
            {
                int iTableIndex = 40;

                if (FactoryTestTable[iTableIndex].requestPeriod <= FactoryTestTable[iTableIndex].requestCounter)
                {//取得周期に達している場合は取得を行う。
                    DllAccess.RadarDllAccess.RmcReqFreeCommand(0, "MachineTemperature");
                    FactoryTestTable[iTableIndex].requestCounter = 0;

                }
                else
                {//取得周期に達していない場合はカウント値加算する。
                    FactoryTestTable[iTableIndex].requestCounter++;
                }

                if (MachineTemperature != string.Empty)
                {
                    // "255;0" parses to 255 and shows "0xFF". If status is "0" but the reading is
                    // not an integer, such as "25.5;0", TryParse fails and display keeps its
                    // earlier text.
                    string[] temp = MachineTemperature.Split(';');
                    int value = 0;
                    if (temp.Length > 1)
                    {
                        if (temp[1] == "0")
                        {
                            if (Int32.TryParse(temp[0], out value) == true)
                            {
                                FactoryTestTable[iTableIndex].display = "0x" + value.ToString("X");
                            }
                        }
                        else
                        {
                            FactoryTestTable[iTableIndex].display = "INVALID";
                        }
                    }
                    else // 旧APIの場合
                    {
                        // Without a status part, the text is shown raw, with no integer conversion
                        // and no "0x".
                        FactoryTestTable[iTableIndex].display = temp[0];
                    }
                }

                return createSelfTestString(FactoryTestTable[iTableIndex].title, iTableIndex,
                                            FactoryTestTable[iTableIndex].name, FactoryTestTable[iTableIndex].def, FactoryTestTable[iTableIndex].display, FactoryTestTable[iTableIndex].comment);
            }
            set
            {
                int iTableIndex = 40;

                MachineTemperature = value;
                FactoryTestTable[iTableIndex].display = value;   // 値表示

                FactoryTestTable[iTableIndex].requestCounter = FactoryTestTable[iTableIndex].requestPeriod; // 次回は再取得させる
            }
        }

        /// <summary>
        /// 送信トリガ周期
        /// </summary>
        public string FactoryTestItem41
        {
            // Polls "TxTriggerPeriod" for row 41, on the same counter rules as the other rows.
            get
            {
                int iTableIndex = 41;

                if (FactoryTestTable[iTableIndex].requestPeriod <= FactoryTestTable[iTableIndex].requestCounter)
                {//取得周期に達している場合は取得を行う。
                    DllAccess.RadarDllAccess.RmcReqFreeCommand(0, "TxTriggerPeriod");
                    FactoryTestTable[iTableIndex].requestCounter = 0;

                }
                else
                {//取得周期に達していない場合はカウント値加算する。
                    FactoryTestTable[iTableIndex].requestCounter++;
                }

                if (TxTriggerPeriod != string.Empty)
                {
                    // "1000;0" shows "0x3E8". A negative integer such as "-1;0" is formatted with
                    // "X" as its two's-complement form "0xFFFFFFFF".
                    string[] temp = TxTriggerPeriod.Split(';');
                    int value = 0;
                    if (temp.Length > 1)
                    {
                        if (temp[1] == "0")
                        {
                            if (Int32.TryParse(temp[0], out value) == true)
                            {
                                FactoryTestTable[iTableIndex].display = "0x" + value.ToString("X");
                            }
                        }
                        else
                        {
                            FactoryTestTable[iTableIndex].display = "INVALID";
                        }
                    }
                    else // 旧APIの場合
                    {
                        FactoryTestTable[iTableIndex].display = temp[0];
                    }
                }

                return createSelfTestString(FactoryTestTable[iTableIndex].title, iTableIndex,
                                            FactoryTestTable[iTableIndex].name, FactoryTestTable[iTableIndex].def, FactoryTestTable[iTableIndex].display, FactoryTestTable[iTableIndex].comment);
            }
            set
            {
                int iTableIndex = 41;

                // Stores the raw reply; the hex formatting happens on the next get.
                TxTriggerPeriod = value;
                FactoryTestTable[iTableIndex].display = value;   // 値表示

                FactoryTestTable[iTableIndex].requestCounter = FactoryTestTable[iTableIndex].requestPeriod; // 次回は再取得させる
            }
        }

        /// <summary>
        /// アラーム状態
        /// </summary>
        public unsafe string AlarmStatus
        {
            get
            {
                // Reads always return empty text; only the setter has an effect.
                return string.Empty;//Get用

            }
            // Expects "AlarmName;Status". index ends at the name's position in AlarmNameString,
            // and enable at the status text's position in AlarmStatusString. That position is then
            // compared with ALR_STAT_ID values, so the order of AlarmStatusString decides which
            // text means NAS_ALARM_ON or NAS_NORMAL. An unknown name or status sends nothing and
            // changes no state.
            set
            {
                // Param Format : AlarmName;MainStatus
                bool isFind = false;
                // index is a short. It stays aligned with AlarmNameString because it is raised for
                // every name that does not match.
                short index = 0;
                short enable = 0;
                DllAccess.ProductInfoDllaccess.PRODUCTINFO productInfo = new DllAccess.ProductInfoDllaccess.PRODUCTINFO();
                string uniqueid = "";
                // param[0] is the alarm name and param[1] the status text.
                string[] param = value.Split(';');

                // Search Alarm Status
                foreach (string alarmName in AlarmNameString)
                {
                    if (param[0] == alarmName)
                    {
                        isFind = true;
                        break;
                    }
                    index++;
                }
                // The status search runs only for a known alarm name, so index is a valid slot in
                // _alrStatus and _ackStatus here.
                if (isFind)
                {
                    foreach (string alarmStatus in AlarmStatusString)
                    {
                        // The first status text that matches wins, and enable then holds its
                        // position.
                        if (param[1] == alarmStatus)
                        {
                            DllAccess.Nmea0183DllAccess.TX_NNALR setdata = new DllAccess.Nmea0183DllAccess.TX_NNALR();
                            DateTime nowtime = DateTime.UtcNow;

                            // This compares with the previous _alrStatus before it is overwritten
                            // below, so only the change into NAS_ALARM_ON is logged. A second ON
                            // report for the same alarm sends the record again but writes no new
                            // log entry.
                            if (enable == (short)(DllAccess.NavAlarmDllAccess.ALR_STAT_ID.NAS_ALARM_ON) && _alrStatus[index] != (short)DllAccess.NavAlarmDllAccess.ALR_STAT_ID.NAS_ALARM_ON)
                            {
                                TransmitSentence.LogOutput(DllAccess.ValtevikDllAccess.LogType.Data, DllAccess.ValtevikDllAccess.DataLogFuncType.Alarm, 1, "Alarm: " + param[0]);
                            }

                            // model_name always carries the same fixed literal, while target_name
                            // identifies this unit.
                            DllAccess.RalsabexStringMarshaller.GetBytes("NAVnet4", setdata.model_name);
                            DllAccess.ProductInfoDllaccess.PI_GetMyProductInfo(ref productInfo);
                            // target_name is built from the first eight uniqueID entries, each as
                            // at least two uppercase hex digits. The byte 0x0A becomes "0A", so
                            // eight bytes give 16 characters.
                            for (int i = 0; i < 8; i++)
                                uniqueid += (productInfo.uniqueID[i]).ToString("X2");
                            DllAccess.RalsabexStringMarshaller.GetBytes(uniqueid, setdata.target_name);

                            // The alarm's position in AlarmNameString serves as its id in the
                            // record.
                            setdata.nnalr_id = index;
                            // The new status is stored before it is copied into the record, so
                            // _alrStatus and the sent record agree.
                            _alrStatus[index] = enable;

                            setdata.nnalr_stat = _alrStatus[index];
                            // -1 in _ackStatus means no acknowledgement is recorded, and it is
                            // sent as NAA_ALR_ACK_STAT_NON.
                            if (_ackStatus[index] == -1)
                                setdata.nnalr_ack_stat = (short)DllAccess.NavAlarmDllAccess.ALR_ACK_STAT.NAA_ALR_ACK_STAT_NON;
                            else
                            {
                                setdata.nnalr_ack_stat = _ackStatus[index];
                            }
                            // The ack state is cleared only after it has been copied into this
                            // record. A return to normal therefore still reports the earlier
                            // acknowledgement once, and the next alarm starts unacknowledged.
                            if (enable == (short)(DllAccess.NavAlarmDllAccess.ALR_STAT_ID.NAS_NORMAL))
                            {
                                _ackStatus[index] = -1;
                            }

                            // The timestamp is taken once from UtcNow, so all fields come from the
                            // same instant. week is always 0.
                            setdata.year = (short)nowtime.Year;
                            setdata.month = (short)nowtime.Month;
                            setdata.day = (short)nowtime.Day;
                            setdata.hour = (short)nowtime.Hour;
                            setdata.minute = (short)nowtime.Minute;
                            setdata.second = (short)nowtime.Second;
                            setdata.msec = (short)nowtime.Millisecond;
                            setdata.week = 0;
                            // The return also leaves the outer name loop, so each set sends at
                            // most one record.
                            DllAccess.Nmea0183DllAccess.TxSetNmea0183Nnalr(ref setdata);
                            return;
                        }
                        // enable counts positions in AlarmStatusString, so it ends equal to the
                        // index of the matching status text.
                        enable++;
                    }
                }

            }

        }

        /// <summary>
        /// アラーム状態
        /// </summary>
        public unsafe string AckStatus
        {
            get
            {
                return string.Empty;//Get用

            }
            // The value is a single alarm name. null, an empty string or "ALL" acknowledges every
            // alarm. Only alarms whose _alrStatus is NAS_ALARM_ON get their ack set to
            // NAA_ALR_ACK_STAT_ACK and a record sent; others are passed over without any change.
            set
            {
                // Param Format : AlarmName
                short index = 0;

                // alarmname starts as the raw value and is switched to "ALL" below when the value
                // is null or empty, so the comparison loop never sees null.
                String alarmname = value;
                DllAccess.ProductInfoDllaccess.PRODUCTINFO productInfo = new DllAccess.ProductInfoDllaccess.PRODUCTINFO();
                string uniqueid = "";
                DllAccess.Nmea0183DllAccess.TX_NNALR setdata = new DllAccess.Nmea0183DllAccess.TX_NNALR();
                DateTime nowtime = DateTime.UtcNow;

                // The header fields and timestamp are filled once and shared by every record this
                // call sends; only id, stat and ack change per alarm.
                DllAccess.RalsabexStringMarshaller.GetBytes("NAVnet4", setdata.model_name);
                DllAccess.ProductInfoDllaccess.PI_GetMyProductInfo(ref productInfo);
                for (int i = 0; i < 8; ++i)
                    uniqueid += (productInfo.uniqueID[i]).ToString("X2");
                DllAccess.RalsabexStringMarshaller.GetBytes(uniqueid, setdata.target_name);

                setdata.year = (short)nowtime.Year;
                setdata.month = (short)nowtime.Month;
                setdata.day = (short)nowtime.Day;
                setdata.hour = (short)nowtime.Hour;
                setdata.minute = (short)nowtime.Minute;
                setdata.second = (short)nowtime.Second;
                setdata.msec = (short)nowtime.Millisecond;
                setdata.week = 0;

                if (string.IsNullOrEmpty(value) || value == "ALL")
                    alarmname = "ALL";

                // The loop does not stop at the first match, so "ALL" can send one record for each
                // alarm that is on.
                foreach (string alarm in AlarmNameString)
                {
                    // An unknown name matches nothing, and the call then sends no record.
                    if (alarmname == alarm || alarmname == "ALL")
                    {
                        setdata.nnalr_id = index;
                        // Set for every match, but it only goes out when the alarm is on, so this
                        // field always holds NAS_ALARM_ON in a sent record.
                        setdata.nnalr_stat = _alrStatus[index];
                        //ackを受けたら発報中であっても強制的に静音する。
                        if (_alrStatus[index] == (short)DllAccess.NavAlarmDllAccess.ALR_STAT_ID.NAS_ALARM_ON)
                        {
                            // The ACK state stays in _ackStatus until the alarm setter later
                            // reports NAS_NORMAL for this index and clears it to -1.
                            _ackStatus[index] = (short)DllAccess.NavAlarmDllAccess.ALR_ACK_STAT.NAA_ALR_ACK_STAT_ACK;
                            setdata.nnalr_ack_stat = _ackStatus[index];
                            DllAccess.Nmea0183DllAccess.TxSetNmea0183Nnalr(ref setdata);
                        }
                    }
                    // Raised for every name, matched or not, so it stays equal to the alarm's
                    // position.
                    index++;
                }




            }
        }

        /// <summary>
        /// 国際化
        /// </summary>

        public string Locale
        {
            // WSGetWinLocale gives a numeric locale id, which is returned as decimal text.
            get
            {
                uint local;
                DllAccess.WinSettingDllAccess.WSGetWinLocale(out local);
                return local.ToString();
            }
            set
            {
                uint IDvalue;
                // Only decimal text is accepted. Text that fails uint parsing, or an id not listed
                // in _LcID, changes nothing.
                if (uint.TryParse(value, out IDvalue) == true)
                {
                    //対象のローカルIDかチェックする
                    for (int i = 0; i < _LcID.Length; ++i)
                    {
                        //Normalizeフォルダのコード名と一致
                        if (IDvalue == _LcID[i])
                        {
                            // The id is saved as four hex digits: 1041 becomes "0411". The same
                            // value goes to both backup files after the system locale is set.
                            string hexValue = IDvalue.ToString("X4");
                            DllAccess.WinSettingDllAccess.WSSetWinLocale(IDvalue);
                            IWConfig.SaveMyBackupXml("InstWizardBkUP1.xml", LB_IW_LOCALE, hexValue);
                            IWConfig.SaveMyBackupXml("InstWizardBkUP2.xml", LB_IW_LOCALE, hexValue);
                            // Stops after the first listed id that matches, so the id is applied
                            // and saved only once even if _LcID lists it twice.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// DayLightSavingTime
        /// </summary>
        public string DayLightSavingTime
        {
            // Returns DayLightSavingTimeString[1] when IsForcedDST is true and [0] otherwise, so
            // the array needs at least two entries.
            get
            {
                if (DllAccess.BiosDllAccess.IsForcedDST())
                { // 強制時刻合わせはON
                    return DayLightSavingTimeString[1];
                }
                else
                { // 強制時刻合わせはOFF
                    return DayLightSavingTimeString[0];
                }
            }
            set
            {
                // The local time is read before the time zone changes, and SetLocalTime below
                // writes back this time as it was read before the change.
                DateTime systime = DateTime.Now; // スレッドのDispatcher動作を前提に変換前に取得

                // Syn00124630 Time zone settings are made effective.
                bool flag = false;
                // Only an exact match with DayLightSavingTimeString[1] turns the flag on; any
                // other text, [0] included, passes false.
                if (value.Equals(DayLightSavingTimeString[1]))
                {
                    // Use ON for summer time and OFF for standard time for one time at initialization of V850 BIOS settings
                    flag = true;
                }
                // The zone id is read from the current local zone, so the call applies that zone's
                // id together with the chosen flag.
                DllAccess.BiosDllAccess.SetTimeZoneById(TimeZoneInfo.Local.Id, flag);

                // ClearCachedData drops cached culture-related data for these culture objects, so
                // later lookups read the current system settings.
                Thread.CurrentThread.CurrentCulture.ClearCachedData();
                Thread.CurrentThread.CurrentUICulture.ClearCachedData();
                CultureInfo.CurrentCulture.ClearCachedData();

                // Syn00112399 IW Common Power On Time is made not to be set multiple times, 
                // SyncDll can show the time of the point in time first by this.
                if (!dst_initialized)
                {
                    // dst_initialized is set before the clock is written, so SetLocalTime runs
                    // only on the first set while the flag is false. Later sets change only the
                    // time zone flag.
                    dst_initialized = true;
                    DllAccess.BiosDllAccess.SetLocalTime(systime);

                    // Syn00120765 関数内でClearCachedDataメソッドを利用してもTimeZone反映されなかったためここで呼び出し
                    // 現在時刻の表示は1秒間隔なので、メインイベントの多重処理実行でも処理無し状態ならここで反映されます。
                    Thread.CurrentThread.CurrentCulture.ClearCachedData();
                    Thread.CurrentThread.CurrentUICulture.ClearCachedData();
                }
            }
        }

        //----------------------------
        // String : Normal / Reboot
        // WatchDog Behavior
        //----------------------------
        public string WatchDogStatus
        {
            get
            {
                // Returns the stored text without checking it against the Normal or Reboot values
                // named above.
                return _WatchDogStatus;
            }
            set
            {
                _WatchDogStatus = value;
            }
        }
        //----------------------------
        // Int : 0〜15
        // Mouse Speed
        //----------------------------
        public string MouseSpeed
        {
            get
            {
                // Always returns empty text; _MouseSpeedValue is only written by the setter.
                return string.Empty;
            }
            set
            {
                // Non-integer text is ignored and stored nowhere. No range check is made here, so
                // an integer outside the 0 to 15 noted above is passed as is.
                Int32 intValue; //Cast 変換後の値を格納
                if (Int32.TryParse(value, out intValue))
                {
                    // For SPI_SETMOUSESPEED the speed travels in the pointer argument itself,
                    // which is why it is wrapped in an IntPtr. The final 0 asks for no profile
                    // update or broadcast.
                    SystemParametersInfo(SPI_SETMOUSESPEED, 0, new IntPtr(intValue), 0);
                    // The text is stored only after the call has been made, and whatever
                    // SystemParametersInfo returns, it is stored.
                    _MouseSpeedValue = value;

                }
            }
        }
        //----------------------------
        // String : JP / Oversea / Oversea(TP・CU) / USA
        // NN4セールスリージョン
        //----------------------------
        public string NN4SalesRegion
        {
            get
            {
                // Both callers write their flags through out parameters, so these -1 starting
                // values matter only if a call reports -1.
                int isJapaneseSpec = -1;
                int isChineseSpec = -1;

                V850interface.V850interface.GetJapaneseSpec(out isJapaneseSpec);
                V850interface.V850interface.GetChineseSpec(out isChineseSpec);

                // If either flag is -1, the fallback picks index 3.
                if (isJapaneseSpec != -1 && isChineseSpec != -1)
                {
                    // The Chinese flag is doubled so the sum gives a separate slot for each flag
                    // when the flags are 0 or 1. Japanese 0 and Chinese 0 give 0, Japanese 1 and
                    // Chinese 0 give 1, and Japanese 0 and Chinese 1 give 2. Both set give 3, the
                    // same index as the fallback.
                    if (isChineseSpec == 1)
                        isChineseSpec = 2;

                    _NN4REGION = SalesRegionString[isJapaneseSpec + isChineseSpec];
                }
                else
                {
                    _NN4REGION = SalesRegionString[3];
                }
                return _NN4REGION;
            }
        }

        public string IncomingData
        {
            get
            {
                // The count from NvExistNavData is used as an index into IncomingDataString.
                int num = DllAccess.NavControllerDllAccess.NvExistNavData();

                // A negative count or one at or past the array's length returns empty text instead
                // of throwing.
                return num >= 0 && IncomingDataString.Length > num ? IncomingDataString[num] : string.Empty;
            }
        }

        //-----------------------------
        //String : Enable / Disable / NoWifiDevice
        // WLANステータス
        //-----------------------------
        public string WifiStatus
        {
            get
            {
                // Returns the last stored entry; it is not read back from the radio.
                return _WifiStatus;
            }
            // The value must match a WifiStatusString entry exactly. Index 0 is the off choice.
            // Text that matches no entry leaves both the radio and _WifiStatus untouched, but the
            // callback at the end still fires.
            set
            {
                bool isFind = false;
                bool forceOff = false;
                UInt16 index = 0;

                foreach (string status in WifiStatusString)
                {
                    if (value == status)
                    {
                        isFind = true;
                        break;
                    }
                    index++;
                }
                if (isFind)
                {
                    int nowInsideCaseTemperature;
                    // InsideCaseTemperature is the cached text, not a fresh hardware reading, and
                    // it must parse as an integer. "1" forces the radio off, "2" does not, and
                    // "1.5" fails parsing and forces nothing.
                    if (Int32.TryParse(InsideCaseTemperature, out nowInsideCaseTemperature) == true)
                    {
                        if (nowInsideCaseTemperature < 2.0f)
                        {
                            forceOff = true;
                        }
                    }

                    // 内部温度2度未満WiFi ON要求の場合WiFi OFF
                    if ((index == 0) || (forceOff))
                    { // Disableの場合
                        // Turning off disables the radio first and then powers off USB port 2.
                        // Turning on powers the port first, so the power and radio steps run in
                        // reverse order.
                        DllAccess.WiFiSettingDllAccess.SetRadioState(false);
                        V850interface.V850interface.UsbPowerOnOff(2, 0);
                    }
                    else
                    { // WiFi ON
                        V850interface.V850interface.UsbPowerOnOff(2, 1);
                        // A nonzero return is taken as failure.
                        uint ret = DllAccess.WiFiSettingDllAccess.SetRadioState(true);

                        // WIFI開始が失敗した場合はリトライ処理を行う
                        for (int i = 0; (i < 100) && (ret != 0); i++)
                        {
                            // Up to 100 more attempts, 100 ms apart, so a radio that never starts
                            // blocks the calling thread for about ten seconds.
                            ret = DllAccess.WiFiSettingDllAccess.SetRadioState(true);
                            Thread.Sleep(100);
                        }
                    }

                    // Stores the requested entry even when the temperature check forced the radio
                    // off, so the get can show an on state while the radio is off.
                    _WifiStatus = WifiStatusString[index];
                }

                // The callback fires on every set, including values that matched nothing.
                Sensor.CallSensorCallback("WifiStatus");
            }
        }
        /// <summary>
        /// AdhocSSID
        /// </summary>
        public string AdhocSSID
        {
            get
            {
                return _adhocSSID;
            }
            set
            {
                _adhocSSID = value;

            }

        }
        /// <summary>
        /// AdhocPassWord
        /// </summary>
        public string AdhocPassword
        {
            get
            {
                return _adhocPassword;
            }
            set
            {
                _adhocPassword = value;

            }

        }
        /// <summary>
        /// AdhocProtocol
        /// </summary>
        public string AdhocProtocol
        {
            get
            {
                // _adhocProtcol is always a position found by the setter, unless it was set
                // elsewhere.
                return AdhocProtocolString[_adhocProtcol];
            }
            set
            {
                // Unknown protocol text keeps the previous choice, so the get keeps returning a
                // listed entry.
                bool isFind = false;
                UInt16 index = 0;

                foreach (string protocol in AdhocProtocolString)
                {
                    if (value == protocol)
                    {
                        isFind = true;
                        break;
                    }
                    index++;
                }
                if (isFind)
                {
                    _adhocProtcol = index;
                }

            }

        }
        //-----------------------------
        // String
        // 使用時間[h]
        //-----------------------------
        public string RunningTime
        {
            get
            {
                // Stores and returns the text as given, with no unit conversion.
                return _RunningTime;
            }
            set
            {
                _RunningTime = value;
            }

        }
        //-----------------------------
        // Int : 0 - 12000
        // 1号FAN回転数
        //-----------------------------
        public string Fan1Speed
        {
            get
            {
                return _Fan1Speed;
            }
            set
            {
                _Fan1Speed = value;
            }
        }
        //-----------------------------
        // Int : 0 - 12000
        // 1号FAN回転数
        //-----------------------------
        public string Fan1SpeedTZT9_14
        {
            get
            {
                // For NN4TargetType "TZTBB" the cached _fan1BB is returned and no hardware is
                // read.
                int speed = 0;
                if (NN4TargetType == "TZTBB")
                {
                    return _fan1BB;
                }

                // When IsTZT9 is true, fan 1 comes from the CPU fan reading. Otherwise it comes
                // from the system fan reading, unscaled.
                if (V850interface.V850interface.IsTZT9() == true)
                {
                    // A nonzero return code, or a reading outside 0 to 12000, gives empty text.
                    if (DllAccess.WinSettingDllAccess.WSGetCpuFanSpeedTZT9_14(out speed) == 0)
                    {
                        if (speed < 0 || 12000 < speed)
                        {
                            return string.Empty;
                        }
                        else
                        {
                            double dspeed;
                            dspeed = speed;
                            // Scaling happens after the range check and is truncated: 2000 becomes
                            // 2000 * 0.674 * 1.5 = 2022, and 12000 becomes 12132, above the
                            // checked range.
                            speed = (int)(dspeed * 0.674 * 1.5);
                            return speed.ToString();
                        }
                    }
                    return string.Empty;
                }
                else
                {
                    if (DllAccess.WinSettingDllAccess.WSGetSysFanSpeedTZT9_14(out speed) == 0)
                    {
                        if (speed < 0 || 12000 < speed)
                        {
                            return string.Empty;
                        }
                        else
                        {
                            return speed.ToString();
                        }
                    }
                    return string.Empty;
                }
            }
        }
        //-----------------------------
        // Int : 0 - 12000
        // 2号FAN回転数
        //-----------------------------
        public string Fan2Speed
        {
            get
            {
                // Returns the stored text; the TZT9_14 property below reads hardware instead.
                return _Fan2Speed;
            }
            set
            {
                _Fan2Speed = value;
            }
        }
        //-----------------------------
        // Int : 0 - 12000
        // 2号FAN回転数
        //-----------------------------
        public string Fan2SpeedTZT9_14
        {
            get
            {
                int speed = 0;
                // The fan sources are swapped compared with fan 1. When IsTZT9 is true, fan 2 uses
                // the system fan reading; otherwise it uses the CPU fan reading.
                if (V850interface.V850interface.IsTZT9() == true)
                {
                    if (DllAccess.WinSettingDllAccess.WSGetSysFanSpeedTZT9_14(out speed) == 0)
                    {
                        if (speed < 0 || 12000 < speed)
                        {
                            return string.Empty;
                        }
                        else
                        {
                            double dspeed;
                            dspeed = speed;
                            // Truncates toward zero, so 3000 becomes 2000 and 1001 becomes 667.
                            speed = (int)(dspeed * 2 / 3);
                            return speed.ToString();
                        }
                    }
                    return string.Empty;
                }
                else
                {
                    if (DllAccess.WinSettingDllAccess.WSGetCpuFanSpeedTZT9_14(out speed) == 0)
                    {
                        if (speed < 0 || 12000 < speed)
                        {
                            return string.Empty;
                        }
                        else
                        {
                            double dspeed;
                            dspeed = speed;
                            // 1000 becomes 674. The 0.674 factor matches the CPU fan scaling in
                            // fan 1, but without the 1.5.
                            speed = (int)(dspeed * 0.674);
                            return speed.ToString();
                        }
                    }
                    return string.Empty;
                }
            }
        }
        //-----------------------------
        // Int : 0 - 12000
        // 3号FAN回転数
        //-----------------------------
        public string Fan3Speed
        {
            get
            {
                return _Fan3Speed;
            }
            set
            {
                _Fan3Speed = value;
            }
        }
        //-----------------------------
        // Int : 0 - 12000
        // 3号FAN回転数
        //-----------------------------
        public string Fan3SpeedTZT9_14
        {
            get
            {
                int speed = 0;
                // Fan 3 always uses the aux fan reading, with no model check and no scaling.
                if (DllAccess.WinSettingDllAccess.WSGetAuxFanSpeedTZT9_14(out speed) == 0)
                {
                    if (speed < 0 || 12000 < speed)
                    {
                        return string.Empty;
                    }
                    else
                    {
                        return speed.ToString();
                    }
                }
                return string.Empty;
            }
        }
        //-----------------------------
        // Int : 0 - 100
        // LCD温度（摂氏）
        //-----------------------------
        public string LcdTemperature
        {
            get
            {
                return _LcdTemperature;
            }
            set
            {
                _LcdTemperature = value;
            }
        }
        //-----------------------------
        // Int : 0 - 100
        // LCD温度（摂氏）
        //-----------------------------
        public string LcdTemperatureTZT9_14
        {
            get
            {
                float temperature = 0.0f;
                // The aux temperature reading is accepted from -100 to 100, wider than the 0 to
                // 100 in the header.
                if (DllAccess.WinSettingDllAccess.WSGetAuxTemperatureTZT9_14(out temperature) == 0)
                {
                    if (temperature < -100.0f || 100.0f < temperature)
                    {
                        return string.Empty;
                    }
                    else
                    {
                        // float.ToString uses the current culture, so 45.5 may come out as "45.5"
                        // or "45,5". The DayLightSavingTime setter clears culture caches, which
                        // can change later output.
                        return temperature.ToString();
                    }
                }
                return string.Empty;
            }
        }
        //-----------------------------
        // Int : 0 - 100
        // Celeron温度（摂氏）
        //-----------------------------
        public string CpuTemperature
        {
            get
            {
                return _CpuTemperature;
            }
            set
            {
                _CpuTemperature = value;
            }
        }
        //-----------------------------
        // Int : 0 - 100
        // Celeron温度（摂氏）
        //-----------------------------
        public string CpuTemperatureTZT9_14
        {
            get
            {
                float temperature = 0.0f;
                // Same rules as the LCD reading, but the source is the CPU temperature call.
                if (DllAccess.WinSettingDllAccess.WSGetCpuTemperatureTZT9_14(out temperature) == 0)
                {
                    if (temperature < -100.0f || 100.0f < temperature)
                    {
                        return string.Empty;
                    }
                    else
                    {
                        return temperature.ToString();
                    }
                }
                return string.Empty;
            }
        }
        //-----------------------------
        // Int : 0 - 100
        // 筐体内温度（摂氏）
        //-----------------------------
        public string InsideCaseTemperature
        {
            get
            {
                // The WifiStatus setter parses this cached text, so the value stored here decides
                // whether WiFi is forced off.
                return _InsideCaseTemperature;
            }
            set
            {
                _InsideCaseTemperature = value;
            }
        }
        //-----------------------------
        // Int : 0 - 100
        // 筐体内温度（摂氏）
        //-----------------------------
        public string InsideCaseTemperatureTZT9_14
        {
            get
            {
                float temperature = 0.0f;
                // Reads the system temperature with the same failure and range rules as the other
                // TZT9_14 temperatures.
                if (DllAccess.WinSettingDllAccess.WSGetSysTemperatureTZT9_14(out temperature) == 0)
                {
                    if (temperature < -100.0f || 100.0f < temperature)
                    {
                        return string.Empty;
                    }
                    else
                    {
                        return temperature.ToString();
                    }
                }
                return string.Empty;
            }
        }

        //-----------------------------
        // Double
        // バッテリ現在値（V）
        //-----------------------------
        public string BatteryLevel
        {
            get
            {
                return _BatteryLevel;
            }
            set
            {
                _BatteryLevel = value;
            }
        }
        //-----------------------------
        // Double
        // バッテリ現在値（V）
        //-----------------------------
        public string BatteryLevelTZT9_14
        {
            get
            {
                float level = 0.0f;
                if (DllAccess.WinSettingDllAccess.WSGetBatteryLevelTZT9_14(out level) == 0)
                {
                    // Only negative readings are dropped, with no upper bound. 12.5 is returned as
                    // "12.50".
                    if (level < 0.0f)
                    {
                        return string.Empty;
                    }
                    else
                    {
                        return level.ToString("0.00");
                    }
                }
                return string.Empty;
            }
        }

        //------------------------------------------------
        // String
        // 制御部名
        //------------------------------------------------
        public string V850BoardModelName
        {
            get
            {
                // Each read refreshes the field from the DLL and ignores its return code, so a
                // value stored by the setter lasts only until the next get.
                DllAccess.WinSettingDllAccess.WSGetModelNameExTZT9_14(out _V850BoardModelName);
                return _V850BoardModelName;
            }
            set
            {
                _V850BoardModelName = value;
            }
        }

        //------------------------------------------------
        // String
        // 制御部ハードのバージョン
        //------------------------------------------------
        public string V850BoardHwVersion
        {
            get
            {
                // Same refresh-on-read as the model name, using the hardware version call.
                DllAccess.WinSettingDllAccess.WSGetHwVersionExTZT9_14(out _V850BoardHwVersion);
                return _V850BoardHwVersion;
            }
            set
            {
                _V850BoardHwVersion = value;
            }
        }

        //------------------------------------------------
        // String
        // 制御部シリアルNo
        //------------------------------------------------
        public string V850BoardSerialNo
        {
            get
            {
                // The serial number is re-read on every get, so whatever the setter stored is
                // replaced.
                DllAccess.WinSettingDllAccess.WSGetSerialNumExTZT9_14(out _V850BoardSerialNo);
                return _V850BoardSerialNo;
            }
            set
            {
                _V850BoardSerialNo = value;
            }
        }

        //------------------------------------------------
        // String
        // 制御部BIOS VERSION
        //------------------------------------------------
        public string V850BoardBiosVersion
        {
            get
            {
                // This call also fills _BIOSNUM in NN4_TZTSelfTestItem1, but here the result goes
                // into _V850BoardBiosVersion on every read.
                DllAccess.WinSettingDllAccess.WSGetBiosVersionExTZT9_14(out _V850BoardBiosVersion);
                return _V850BoardBiosVersion;
            }
            set
            {
                _V850BoardBiosVersion = value;
            }
        }

        //------------------------------------------------
        // String
        // NMEA2K通信状態
        //------------------------------------------------
        public string NMEA2KTest
        {
            // This and the USB, NMEA and touch properties below store test results set from
            // elsewhere and return them unchanged.
            get { return _NMEA2KResult; }
            set { _NMEA2KResult = value; }

        }

        //------------------------------------------------
        // String
        // USB NMEAコバロムチェック結果
        //------------------------------------------------
        public string UsbNmeaROMTest
        {
            get { return _UsbNmeaROM; }
            set { _UsbNmeaROM = value; }
        }

        //------------------------------------------------
        // String
        // USB NMEAワーキングレジスタチェック結果
        //------------------------------------------------
        public string UsbNmeaRAMTest
        {
            get { return _UsbNmeaRAM; }
            set { _UsbNmeaRAM = value; }
        }

        //------------------------------------------------
        // String
        // USB NMEAバージョン
        //------------------------------------------------
        public string UsbNmeaVersion
        {
            get { return _UsbNmeaVer; }
            set { _UsbNmeaVer = value; }
        }

        //------------------------------------------------
        // String
        // タッチパネルファームウェアのバージョン
        //------------------------------------------------
        public string TouchFarmVersion
        {
            get { return _TouchFarmVer; }
            set { _TouchFarmVer = value; }
        }
        //------------------------------------------------
        // Int
        // TZT9-14用 外部セルフテスト要素数
        //------------------------------------------------
        public string NN4_TZTSelfTestCount
        {
            get
            {
                // Reading the count resets every row's counter to 0. With requestPeriod 5, each
                // item then fetches on its sixth read after a count read.
                for (int i = 0; i < NN4_TZTSelfTestTable.Length; i++)
                {
                    NN4_TZTSelfTestTable[i].requestCounter = 0;
                }
                // The count is the table length, so every row from 0 to Length - 1 must have a
                // matching item property.
                return NN4_TZTSelfTestTable.Length.ToString();
            }
        }
        //------------------------------------------------
        // Int
        // TZT9-14用 外部セルフテストOSPG番号
        //------------------------------------------------
        public string NN4_TZTSelfTestItem0
        {
            get
            {
                int iTableIndex = 0;

                // Fetches the OSPG number only when the period is reached. A nonzero return keeps
                // the old display, but the counter is still reset, so a failed read waits a full
                // period before retrying.
                if (NN4_TZTSelfTestTable[iTableIndex].requestPeriod <= NN4_TZTSelfTestTable[iTableIndex].requestCounter)
                {//取得周期に達している場合は取得を行う。
                    String value = "";
                    if (DllAccess.WinSettingDllAccess.WSGetOSPGNumberEx(out value) == 0)
                    {

                        NN4_TZTSelfTestTable[iTableIndex].display = value;
                    }
                    NN4_TZTSelfTestTable[iTableIndex].requestCounter = 0;
                }
                else
                {//取得周期に達していない場合はカウント値加算する。
                    NN4_TZTSelfTestTable[iTableIndex].requestCounter++;
                }

                return createSelfTestString(NN4_TZTSelfTestTable[iTableIndex].title, iTableIndex,
                                            NN4_TZTSelfTestTable[iTableIndex].name, NN4_TZTSelfTestTable[iTableIndex].def, NN4_TZTSelfTestTable[iTableIndex].display, NN4_TZTSelfTestTable[iTableIndex].comment);
            }
            set
            {
                int iTableIndex = 0;
                // Stores the value and forces a fetch on the next get, which can overwrite this
                // value if the DLL call succeeds.
                NN4_TZTSelfTestTable[iTableIndex].display = value;
                NN4_TZTSelfTestTable[iTableIndex].requestCounter = NN4_TZTSelfTestTable[iTableIndex].requestPeriod;

            }
        }
        public string NN4_TZTSelfTestItem1
        {
            get
            {
                int iTableIndex = 1;

                // Follows the same poll timing as row 0, but the BIOS value is cached in _BIOSNUM.
                if (NN4_TZTSelfTestTable[iTableIndex].requestPeriod <= NN4_TZTSelfTestTable[iTableIndex].requestCounter)
                {//取得周期に達している場合は取得を行う。
                    // Once _BIOSNUM is not empty, it is reused and the DLL is not called again. An
                    // empty result keeps the call retrying each period.
                    if (_BIOSNUM != string.Empty)
                    {
                        NN4_TZTSelfTestTable[iTableIndex].display = _BIOSNUM;
                    }
                    else
                    {
                        // On a nonzero return, whatever the call wrote into _BIOSNUM stays there,
                        // and a non-empty value then stops later retries.
                        if (DllAccess.WinSettingDllAccess.WSGetBiosVersionExTZT9_14(out _BIOSNUM) == 0)
                        {
                            NN4_TZTSelfTestTable[iTableIndex].display = _BIOSNUM;
                        }
                    }
                    NN4_TZTSelfTestTable[iTableIndex].requestCounter = 0;
                }
                else
                {//取得周期に達していない場合はカウント値加算する。
                    NN4_TZTSelfTestTable[iTableIndex].requestCounter++;
                }

                return createSelfTestString(NN4_TZTSelfTestTable[iTableIndex].title, iTableIndex,
                                            NN4_TZTSelfTestTable[iTableIndex].name, NN4_TZTSelfTestTable[iTableIndex].def, NN4_TZTSelfTestTable[iTableIndex].display, NN4_TZTSelfTestTable[iTableIndex].comment);
            }
            set
            {
                int iTableIndex = 1;
                // Writes display only and leaves _BIOSNUM as it is, so the next fetch replaces
                // this value with the cached BIOS text.
                NN4_TZTSelfTestTable[iTableIndex].display = value;
                NN4_TZTSelfTestTable[iTableIndex].requestCounter = NN4_TZTSelfTestTable[iTableIndex].requestPeriod;

            }
        }
    }

}
