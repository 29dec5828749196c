/*
 * Reads and writes sensor settings and status as strings through native DLL wrappers, for the
 * partial SensorProperty class. Polled monitor items keep a per-entry counter in their table and
 * count reads up to requestPeriod. On the next read they reset it to zero, and most of them issue
 * a DLL request at that point. Each read then formats the table entry through
 * createSelfTestString. Setters usually find the incoming text in a string table and send its
 * index, or parse and scale a number before sending it. ETR members choose Etr0 or Etr1, switching
 * to Etr0 when the cached host names A and B are equal; the EtrSourceA and EtrSourceB setters fill
 * that cache.
 */
using System;
using DllAccess;
using System.Threading;
using Microsoft.Win32;

namespace Ralsabex.Wrapper
{
    internal partial class SensorProperty
    {
        /// <summary>
        /// Returns entry 19 of NN4_EtrSelfTestTable as formatted text, querying the DLL only once
        /// every requestPeriod + 1 reads. With requestPeriod 3, for example, the counter moves
        /// 0→1→2→3 over three reads and the fourth read queries and resets it to 0. Reads in
        /// between return the cached display text.
        /// </summary>
        public string NN4_EtrSelfTestItem19
        {
            get
            {
                // n selects the table entry and is also passed to createSelfTestString as the item
                // number.
                const int n = 19;                // item‚Ì”Ô†
                short argItem;

                // —v‹hJƒEƒ“ƒ^‚Ì’B‚µ‚Ä‚È‚¢ê‡
                if (NN4_EtrSelfTestTable[n].requestPeriod > NN4_EtrSelfTestTable[n].requestCounter)
                {
                    // A read below the period only advances the counter, so display keeps the
                    // value from the last successful query or from the setter.
                    NN4_EtrSelfTestTable[n].requestCounter++;    // —v‹hJƒEƒ“ƒ^XV
                }

                // —v‹hJƒEƒ“ƒ^‚Ì’B‚µ‚½ê‡
                else
                {
                    // Ž©ŒÈ”»’fî•ñƒŠƒNƒGƒXƒgiŽ©ŒÈ”»’f‚ð‚¨‚±‚È‚Á‚Ä‚¢‚é‚©j
                    int ret = (int)DllAccess.EtrDllAccess.EscGetTDIDStatus(1, out argItem);
                    // Only a non-negative return updates display. After a negative return the old
                    // text stays, and the counter is still reset below, so the next attempt waits
                    // a full period.
                    if(0 <= ret) 
                    {        // ‚³‚Ù•Ï()‚È‚Á‚ErŒJ‚è•Ô‚·–œ‚«‚Íetr_dll‹¤’Ê‚Å
                        // Maps the returned code to display text: -1 gives "--", 0 or 1 gives
                        // "OK", and 4, 5, 8 or 9 give "NG". Any other code, such as 2, gives "not
                        // available".
                        switch (argItem)
                        {
                            case -1  : NN4_EtrSelfTestTable[n].display = "--"; break;
                            case 0  : 
                            case 1  : NN4_EtrSelfTestTable[n].display = "OK"; break;
                            case 4  :
                            case 5  :
                            case 8  :
                            case 9  : NN4_EtrSelfTestTable[n].display = "NG"; break;
                            default  : NN4_EtrSelfTestTable[n].display = "not available"; break;
                        }
                    }
                    // The reset runs whether or not the DLL call succeeded, so a failing call is
                    // retried at the same rate as a successful one.
                    NN4_EtrSelfTestTable[n].requestCounter = 0;    // —v‹hJƒEƒ“ƒ^‚ð0‚É‚·‚é
                }
                // The same formatting call serves both the cached path and the freshly queried
                // path.
                return createSelfTestString(NN4_EtrSelfTestTable[n].title, n, NN4_EtrSelfTestTable[n].name, NN4_EtrSelfTestTable[n].def, NN4_EtrSelfTestTable[n].display, NN4_EtrSelfTestTable[n].comment);
            }
            // Setting stores the text and puts the counter at requestPeriod. The next get then
            // fails the period > counter test and queries at once, so a successful query can
            // replace the value just set.
            set
            {
                const int n = 19;                // item‚Ì”Ô†
                NN4_EtrSelfTestTable[n].display = value;
                NN4_EtrSelfTestTable[n].requestCounter = NN4_EtrSelfTestTable[n].requestPeriod;
            }
        }

        /// <summary>
        /// Counts table entries rather than items that have data, and formats the count as decimal
        /// text.
        /// </summary>
        public string RadarMonitorCount
        {
            get
            {
                return RadarMonitorTable.Length.ToString();
            }
        }

        /// <summary>
        /// Request and read are separate steps. RmcReqNN3Command for kind 2 is sent only when the
        /// counter reaches the period, but RmcGetNN3Command runs on every read. The display
        /// therefore tracks whatever result the DLL currently holds for that kind.
        /// </summary>
        public string RadarMonitorItem0
        {
            get
            {
                const int n = 0;                // item‚Ì”Ô†

            //  Šî€“dˆ³
                // —v‹hJƒEƒ“ƒ^‚Ì’B‚µ‚Ä‚È‚¢ê‡
                if (RadarMonitorTable[n].requestPeriod > RadarMonitorTable[n].requestCounter)
                {
                    RadarMonitorTable[n].requestCounter++;    // —v‹hJƒEƒ“ƒ^XV
                }

                // —v‹hJƒEƒ“ƒ^‚Ì’B‚µ‚½ê‡
                else
                {
                    // “dŒ¹“d˜H“dˆ³“d—¬ŒŸoƒŠƒNƒGƒXƒg
                    DllAccess.RadarDllAccess.RmcReqNN3Command(DllAccess.RadarDllAccess.RADARKIND.RADAR1, 2);     // 2:“dŒ¹“d˜H“dˆ³“d—¬ŒŸo
                    RadarMonitorTable[n].requestCounter = 0;    // —v‹hJƒEƒ“ƒ^‚ð0‚É‚·‚é
                }
                {
                    // The kind matches the one requested above, so the read fetches the same
                    // measurement. It is passed by ref, so the DLL can write to it.
                    int argKind = 2;
                    uint argResult;
                    ushort argTemp, argPress, argCurr;

                    // Only a zero return updates display; otherwise the previous text stays and is
                    // returned unchanged. The temperature, pressure and current outputs are
                    // received but not shown.
                    if (DllAccess.RadarDllAccess.RmcGetNN3Command(DllAccess.RadarDllAccess.RADARKIND.RADAR1, ref argKind, out argResult, out argTemp, out argPress, out argCurr) == 0)
                    {
                        // The radar reports the voltage as hundredths, so a raw 1234 shows as
                        // "12.34V". The fraction is zero-padded, so a raw 1205 shows as
                        // "12.05V".
                        int Result100 = (int)(argResult / 100);
                        int Result10 = (int)(argResult % 100);
                        RadarMonitorTable[n].display = Result100.ToString() + "." + Result10.ToString("00") + "V";
                    }
                }
                // Returns the table fields of entry 0, including display from this read or from an
                // earlier one.
                return createSelfTestString(RadarMonitorTable[n].title, n, RadarMonitorTable[n].name, RadarMonitorTable[n].def, RadarMonitorTable[n].display, RadarMonitorTable[n].comment);
            }
        }

        /// <summary>
        /// Follows the same pattern as RadarMonitorItem0, but requests and reads kind 3 into table
        /// entry 1.
        /// </summary>
        public string RadarMonitorItem1
        {
            get
            {
                const int n = 1;                // item‚Ì”Ô†

            //  TX’[Žq“dˆ³
                // —v‹hJƒEƒ“ƒ^‚Ì’B‚µ‚Ä‚È‚¢ê‡
                if (RadarMonitorTable[n].requestPeriod > RadarMonitorTable[n].requestCounter)
                {
                    RadarMonitorTable[n].requestCounter++;    // —v‹hJƒEƒ“ƒ^XV
                }

                // —v‹hJƒEƒ“ƒ^‚Ì’B‚µ‚½ê‡
                else
                {
                    // “dŒ¹“d˜H“dˆ³“d—¬ŒŸoƒŠƒNƒGƒXƒg
                    DllAccess.RadarDllAccess.RmcReqNN3Command(DllAccess.RadarDllAccess.RADARKIND.RADAR1, 3);     // 3:TX’[Žq“dˆ³
                    RadarMonitorTable[n].requestCounter = 0;    // —v‹hJƒEƒ“ƒ^‚ð0‚É‚·‚é
                }
                {
                    // Kind 3 must stay equal to the kind in the request above for the read to pick
                    // up that request's result.
                    int argKind = 3;
                    uint argResult;
                    ushort argTemp, argPress, argCurr;

                    if (DllAccess.RadarDllAccess.RmcGetNN3Command(DllAccess.RadarDllAccess.RADARKIND.RADAR1, ref argKind, out argResult, out argTemp, out argPress, out argCurr) == 0)
                    {
                        // Splits the hundredths value into a whole part and a two-digit fraction.
                        // A raw 305 becomes 3 and 5, shown as "3.05V", and a raw 5 becomes
                        // "0.05V".
                        int Result100 = (int)(argResult / 100);
                        int Result10 = (int)(argResult % 100);
                        RadarMonitorTable[n].display = Result100.ToString() + "." + Result10.ToString("00") + "V";
                    }
                }
                return createSelfTestString(RadarMonitorTable[n].title, n, RadarMonitorTable[n].name, RadarMonitorTable[n].def, RadarMonitorTable[n].display, RadarMonitorTable[n].comment);
            }
        }

        /// <summary>
        /// Follows the same pattern as RadarMonitorItem0, but uses kind 4 for table entry 2.
        /// </summary>
        public string RadarMonitorItem2
        {
            get
            {
                const int n = 2;                // item‚Ì”Ô†

            //  RX’[Žq“dˆ³
                // —v‹hJƒEƒ“ƒ^‚Ì’B‚µ‚Ä‚È‚¢ê‡
                if (RadarMonitorTable[n].requestPeriod > RadarMonitorTable[n].requestCounter)
                {
                    RadarMonitorTable[n].requestCounter++;    // —v‹hJƒEƒ“ƒ^XV
                }

                // —v‹hJƒEƒ“ƒ^‚Ì’B‚µ‚½ê‡
                else
                {
                    // “dŒ¹“d˜H“dˆ³“d—¬ŒŸoƒŠƒNƒGƒXƒg
                    DllAccess.RadarDllAccess.RmcReqNN3Command(DllAccess.RadarDllAccess.RADARKIND.RADAR1, 4);     // 4:RX’[Žq“dˆ³
                    RadarMonitorTable[n].requestCounter = 0;    // —v‹hJƒEƒ“ƒ^‚ð0‚É‚·‚é
                }
                {
                    int argKind = 4;
                    uint argResult;
                    ushort argTemp, argPress, argCurr;

                    if (DllAccess.RadarDllAccess.RmcGetNN3Command(DllAccess.RadarDllAccess.RADARKIND.RADAR1, ref argKind, out argResult, out argTemp, out argPress, out argCurr) == 0)
                    {
                        // The same hundredths split applies: a raw 1200 gives 12 and 0, shown as
                        // "12.00" plus the "V" suffix.
                        int Result100 = (int)(argResult / 100);
                        int Result10 = (int)(argResult % 100);
                        RadarMonitorTable[n].display = Result100.ToString() + "." + Result10.ToString("00") + "V";
                    }
                }
                return createSelfTestString(RadarMonitorTable[n].title, n, RadarMonitorTable[n].name, RadarMonitorTable[n].def, RadarMonitorTable[n].display, RadarMonitorTable[n].comment);
            }
        }

        /// <summary>
        /// Follows the same pattern with kind 15 and table entry 3. The request and read kinds must
        /// be changed together.
        /// </summary>
        public string RadarMonitorItem3
        {
            get
            {
                const int n = 3;                // item‚Ì”Ô†

            //  ‰“dˆ³
                // —v‹hJƒEƒ“ƒ^‚Ì’B‚µ‚Ä‚È‚¢ê‡
                if (RadarMonitorTable[n].requestPeriod > RadarMonitorTable[n].requestCounter)
                {
                    RadarMonitorTable[n].requestCounter++;    // —v‹hJƒEƒ“ƒ^XV
                }

                // —v‹hJƒEƒ“ƒ^‚Ì’B‚µ‚½ê‡
                else
                {
                    // “dŒ¹“d˜H“dˆ³“d—¬ŒŸoƒŠƒNƒGƒXƒg
                    DllAccess.RadarDllAccess.RmcReqNN3Command(DllAccess.RadarDllAccess.RADARKIND.RADAR1, 15);     // 15:‰“dˆ³
                    RadarMonitorTable[n].requestCounter = 0;    // —v‹hJƒEƒ“ƒ^‚ð0‚É‚·‚é
                }
                {
                    // This kind value 15 has to track the request kind above; changing only one of
                    // them reads a different measurement.
                    int argKind = 15;
                    uint argResult;
                    ushort argTemp, argPress, argCurr;

                    if (DllAccess.RadarDllAccess.RmcGetNN3Command(DllAccess.RadarDllAccess.RADARKIND.RADAR1, ref argKind, out argResult, out argTemp, out argPress, out argCurr) == 0)
                    {
                        int Result100 = (int)(argResult / 100);
                        int Result10 = (int)(argResult % 100);
                        RadarMonitorTable[n].display = Result100.ToString() + "." + Result10.ToString("00") + "V";
                    }
                }
                return createSelfTestString(RadarMonitorTable[n].title, n, RadarMonitorTable[n].name, RadarMonitorTable[n].def, RadarMonitorTable[n].display, RadarMonitorTable[n].comment);
            }
        }

        /// <summary>
        /// Follows the same pattern with kind 1 and table entry 4.
        /// </summary>
        public string RadarMonitorItem4
        {
            get
            {
                const int n = 4;                // item‚Ì”Ô†

            //  5VŒÅ’è“dˆ³
                // —v‹hJƒEƒ“ƒ^‚Ì’B‚µ‚Ä‚È‚¢ê‡
                if (RadarMonitorTable[n].requestPeriod > RadarMonitorTable[n].requestCounter)
                {
                    RadarMonitorTable[n].requestCounter++;    // —v‹hJƒEƒ“ƒ^XV
                }

                // —v‹hJƒEƒ“ƒ^‚Ì’B‚µ‚½ê‡
                else
                {
                    // “dŒ¹“d˜H“dˆ³“d—¬ŒŸoƒŠƒNƒGƒXƒg
                    DllAccess.RadarDllAccess.RmcReqNN3Command(DllAccess.RadarDllAccess.RADARKIND.RADAR1, 1);     // 1:5VŒÅ’è“dˆ³
                    RadarMonitorTable[n].requestCounter = 0;    // —v‹hJƒEƒ“ƒ^‚ð0‚É‚·‚é
                }
                {
                    int argKind = 1;
                    uint argResult;
                    ushort argTemp, argPress, argCurr;

                    if (DllAccess.RadarDllAccess.RmcGetNN3Command(DllAccess.RadarDllAccess.RADARKIND.RADAR1, ref argKind, out argResult, out argTemp, out argPress, out argCurr) == 0)
                    {
                        int Result100 = (int)(argResult / 100);
                        int Result10 = (int)(argResult % 100);
                        RadarMonitorTable[n].display = Result100.ToString() + "." + Result10.ToString("00") + "V";
                    }
                }
                return createSelfTestString(RadarMonitorTable[n].title, n, RadarMonitorTable[n].name, RadarMonitorTable[n].def, RadarMonitorTable[n].display, RadarMonitorTable[n].comment);
            }
        }

        /// <summary>
        /// Follows the same pattern with kind 5 and table entry 5, and formats the value with the
        /// same hundredths split and "V" suffix.
        /// </summary>
        public string RadarMonitorItem5
        {
            get
            {
                const int n = 5;                // item‚Ì”Ô†

            //  ˆ³—ÍNo.1
                // —v‹hJƒEƒ“ƒ^‚Ì’B‚µ‚Ä‚È‚¢ê‡
                if (RadarMonitorTable[n].requestPeriod > RadarMonitorTable[n].requestCounter)
                {
                    RadarMonitorTable[n].requestCounter++;    // —v‹hJƒEƒ“ƒ^XV
                }

                // —v‹hJƒEƒ“ƒ^‚Ì’B‚µ‚½ê‡
                else
                {
                    // “dŒ¹“d˜H“dˆ³“d—¬ŒŸoƒŠƒNƒGƒXƒg
                    DllAccess.RadarDllAccess.RmcReqNN3Command(DllAccess.RadarDllAccess.RADARKIND.RADAR1, 5);     // 5:ˆ³—ÍNo.1
                    RadarMonitorTable[n].requestCounter = 0;    // —v‹hJƒEƒ“ƒ^‚ð0‚É‚·‚é
                }
                {
                    int argKind = 5;
                    uint argResult;
                    ushort argTemp, argPress, argCurr;

                    if (DllAccess.RadarDllAccess.RmcGetNN3Command(DllAccess.RadarDllAccess.RADARKIND.RADAR1, ref argKind, out argResult, out argTemp, out argPress, out argCurr) == 0)
                    {
                        int Result100 = (int)(argResult / 100);
                        int Result10 = (int)(argResult % 100);
                        RadarMonitorTable[n].display = Result100.ToString() + "." + Result10.ToString("00") + "V";
                    }
                }
                return createSelfTestString(RadarMonitorTable[n].title, n, RadarMonitorTable[n].name, RadarMonitorTable[n].def, RadarMonitorTable[n].display, RadarMonitorTable[n].comment);
            }
        }

        /// <summary>
        /// Follows the same pattern with kind 6 and table entry 6.
        /// </summary>
        public string RadarMonitorItem6
        {
            get
            {
                const int n = 6;                // item‚Ì”Ô†

            //  ˆ³—ÍNo.2
                // —v‹hJƒEƒ“ƒ^‚Ì’B‚µ‚Ä‚È‚¢ê‡
                if (RadarMonitorTable[n].requestPeriod > RadarMonitorTable[n].requestCounter)
                {
                    RadarMonitorTable[n].requestCounter++;    // —v‹hJƒEƒ“ƒ^XV
                }

                // —v‹hJƒEƒ“ƒ^‚Ì’B‚µ‚½ê‡
                else
                {
                    // “dŒ¹“d˜H“dˆ³“d—¬ŒŸoƒŠƒNƒGƒXƒg
                    DllAccess.RadarDllAccess.RmcReqNN3Command(DllAccess.RadarDllAccess.RADARKIND.RADAR1, 6);     // 6:ˆ³—ÍNo.2
                    RadarMonitorTable[n].requestCounter = 0;    // —v‹hJƒEƒ“ƒ^‚ð0‚É‚·‚é
                }
                {
                    int argKind = 6;
                    uint argResult;
                    ushort argTemp, argPress, argCurr;

                    // As in the other monitor items, a non-zero return keeps the last display
                    // text.
                    if (DllAccess.RadarDllAccess.RmcGetNN3Command(DllAccess.RadarDllAccess.RADARKIND.RADAR1, ref argKind, out argResult, out argTemp, out argPress, out argCurr) == 0)
                    {
                        int Result100 = (int)(argResult / 100);
                        int Result10 = (int)(argResult % 100);
                        RadarMonitorTable[n].display = Result100.ToString() + "." + Result10.ToString("00") + "V";
                    }
                }
                return createSelfTestString(RadarMonitorTable[n].title, n, RadarMonitorTable[n].name, RadarMonitorTable[n].def, RadarMonitorTable[n].display, RadarMonitorTable[n].comment);
            }
        }

        /// <summary>
        /// Unlike entries 0–6, reaching the period only resets the counter and sends no request.
        /// RmaGetAnalyseInfo runs on every read, and display shows echo[0] from that result.
        /// </summary>
        public string RadarMonitorItem7
        {
            get
            {
                const int n = 7;                // item‚Ì”Ô†

            // ƒm[ƒCƒYƒŒƒxƒ‹
                // —v‹hJƒEƒ“ƒ^‚Ì’B‚µ‚Ä‚È‚¢ê‡
                if (RadarMonitorTable[n].requestPeriod > RadarMonitorTable[n].requestCounter)
                {
                    RadarMonitorTable[n].requestCounter++;    // —v‹hJƒEƒ“ƒ^XV
                }

                // —v‹hJƒEƒ“ƒ^‚Ì’B‚µ‚½ê‡
                else
                {
                    RadarMonitorTable[n].requestCounter = 0;    // —v‹hJƒEƒ“ƒ^‚ð0‚É‚·‚é
                }
                {
                    // A fresh ANALYSE_DATA is created for each read and passed by ref for the DLL
                    // to fill.
                    DllAccess.RadarDllAccess.ANALYSE_DATA argData = new DllAccess.RadarDllAccess.ANALYSE_DATA();

                    // Index 0 is passed unchanged on every call; a non-zero return leaves display
                    // as it was.
                    if (DllAccess.RadarDllAccess.RmaGetAnalyseInfo(DllAccess.RadarDllAccess.RADARKIND.RADAR1, 0, ref argData) == 0)
                    {
                        RadarMonitorTable[n].display = argData.echo[0].ToString();
                    }
                }
                return createSelfTestString(RadarMonitorTable[n].title, n, RadarMonitorTable[n].name, RadarMonitorTable[n].def, RadarMonitorTable[n].display, RadarMonitorTable[n].comment);
            }
        }

        /// <summary>
        /// Matches RadarMonitorItem7 but shows echo[1] and uses table entry 8. It makes its own
        /// RmaGetAnalyseInfo call rather than sharing the call made for entry 7.
        /// </summary>
        public string RadarMonitorItem8
        {
            get
            {
                const int n = 8;                // item‚Ì”Ô†

                // ƒm[ƒCƒYƒŒƒxƒ‹
                // —v‹hJƒEƒ“ƒ^‚Ì’B‚µ‚Ä‚È‚¢ê‡
                if (RadarMonitorTable[n].requestPeriod > RadarMonitorTable[n].requestCounter)
                {
                    RadarMonitorTable[n].requestCounter++;    // —v‹hJƒEƒ“ƒ^XV
                }

                // —v‹hJƒEƒ“ƒ^‚Ì’B‚µ‚½ê‡
                else
                {
                    RadarMonitorTable[n].requestCounter = 0;    // —v‹hJƒEƒ“ƒ^‚ð0‚É‚·‚é
                }
                {
                    DllAccess.RadarDllAccess.ANALYSE_DATA argData = new DllAccess.RadarDllAccess.ANALYSE_DATA();

                    // On success the whole struct is refreshed, but only echo[1] is kept in
                    // display.
                    if (DllAccess.RadarDllAccess.RmaGetAnalyseInfo(DllAccess.RadarDllAccess.RADARKIND.RADAR1, 0, ref argData) == 0)
                    {
                        RadarMonitorTable[n].display = argData.echo[1].ToString();
                    }
                }
                return createSelfTestString(RadarMonitorTable[n].title, n, RadarMonitorTable[n].name, RadarMonitorTable[n].def, RadarMonitorTable[n].display, RadarMonitorTable[n].comment);
            }
        }

        /// <summary>
        /// The getter uses the byte read from the DLL directly as an index into
        /// GP330BWAASModeString. The setter scans that array for an exact, case-sensitive match, so
        /// the loop counter i ends at the matching index.
        /// </summary>
        public string GP330BWAASMode
        {
            get
            {
                byte value;
                NavControllerDllAccess.NvRxGetGP330B_WaasMode(out value);
                return GP330BWAASModeString[value];
            }
            set 
            {
                bool boolresult = false;
                byte i = 0;

                // i counts the entries passed before the match. If nothing matches, boolresult
                // stays false and nothing is sent.
                foreach (string waastype in GP330BWAASModeString)
                {
                    if (value == waastype)
                    {
                        boolresult = true;
                        break;
                    }
                    i++;
                }

                if (boolresult == true)
                {
                    // Only the first two table positions are ever sent. A match at index 2 or
                    // later is dropped without any signal to the caller.
                    if ((i == 0) || (i == 1))
                    {
                        NavControllerDllAccess.NvTxSetGP330B_WaasMode(i);
                    }
                }
            }
        }

        /// <summary>
        /// Works like GP330BWAASMode, using WS200WAASModeString and the WS200 WAAS DLL calls.
        /// </summary>
        public string WS200WAASMode
        {
            get
            {
                byte value;
                NavControllerDllAccess.NvRxGetWS200_WaasMode(out value);
                return WS200WAASModeString[value];
            }
            set 
            {
                bool boolresult = false;
                byte i = 0;

                foreach (string waastype in WS200WAASModeString)
                {
                    if (value == waastype)
                    {
                        boolresult = true;
                        break;
                    }
                    i++;
                }

                if (boolresult == true)
                {
                    // As in the GP330B setter, only indexes 0 and 1 reach the DLL.
                    if ((i == 0) || (i == 1))
                    {
                        NavControllerDllAccess.NvTxSetWS200_WaasMode(i);
                    }
                }
                
            }
        }

        /// <summary>
        /// The DLL holds the offset as a short in tenths, so the getter divides by 10.0: a raw 125
        /// reads as "12.5". The setter parses the text, rounds to tenths half away from zero, and
        /// sends the value only if it fits the range check.
        /// </summary>
        public string SC30HeadingOffset
        {
            get
            {
                short value;
                NavControllerDllAccess.NvRxGetSC30_HeadingOffset(out value);
                return (value / 10.0).ToString();
            }
            set 
            {
                bool boolresult = false;
                double dblvalue;

                // double.TryParse here uses the current culture's number format. Text that does
                // not parse is ignored and nothing is sent.
                boolresult = double.TryParse(value, out dblvalue);

                if (boolresult == true)
                {
                    if (dblvalue >= 0)
                    {
                        // Adding 0.05 before scaling, with the truncating short cast below, rounds
                        // to the nearest tenth. For example, 12.34 gives 123.9 and is sent as 123.
                        dblvalue = (dblvalue + 0.05) * 10;
                    }
                    else
                    {
                        // Negative values subtract 0.05 instead, because the cast truncates toward
                        // zero. For example, -12.36 gives -124.1 and is sent as -124.
                        dblvalue = (dblvalue - 0.05) * 10;
                    }
                    
                    // The check runs on the scaled value, so an input of 200 (2000.5 after
                    // scaling) is dropped without error. Values inside the window are sent as
                    // short values of about ±1800.
                    if ((-1800.5 <= dblvalue) && (dblvalue <= 1800.5))
                    {
                        NavControllerDllAccess.NvTxSetSC30_HeadingOffset((short)dblvalue);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same tenths scaling and half-away-from-zero rounding as SC30HeadingOffset, but
        /// with a narrower window of ±900.5 after scaling.
        /// </summary>
        public string SC30PitchOffset
        {
            get
            {
                short value;
                NavControllerDllAccess.NvRxGetSC30_PitchOffset(out value);
                return (value / 10.0).ToString();
            }
            set 
            {
                bool boolresult = false;
                double dblvalue;

                boolresult = double.TryParse(value, out dblvalue);

                if (boolresult == true)
                {
                    if (dblvalue >= 0)
                    {
                        dblvalue = (dblvalue + 0.05) * 10;
                    }
                    else
                    {
                        dblvalue = (dblvalue - 0.05) * 10;
                    }

                    // An input of 95 scales to 950.5 and is dropped; 45.67 scales to 457.2 and is
                    // sent as 457.
                    if ((-900.5 <= dblvalue) && (dblvalue <= 900.5))
                    {
                        NavControllerDllAccess.NvTxSetSC30_PitchOffset((short)dblvalue);
                    }
                }
            }
        }

        /// <summary>
        /// Works like SC30PitchOffset, with the same ±900.5 window, but goes through the
        /// roll-offset DLL calls.
        /// </summary>
        public string SC30RollOffset
        {
            get
            {
                short value;
                NavControllerDllAccess.NvRxGetSC30_RollOffset(out value);
                return (value / 10.0).ToString();
            }
            set 
            {
                bool boolresult = false;
                double dblvalue;

                boolresult = double.TryParse(value, out dblvalue);

                if (boolresult == true)
                {
                    if (dblvalue >= 0)
                    {
                        dblvalue = (dblvalue + 0.05) * 10;
                    }
                    else
                    {
                        dblvalue = (dblvalue - 0.05) * 10;
                    }

                    if ((-900.5 <= dblvalue) && (dblvalue <= 900.5))
                    {
                        // The short cast completes the rounding started above by truncating the
                        // offset value.
                        NavControllerDllAccess.NvTxSetSC30_RollOffset((short)dblvalue);
                    }
                }
            }
        }

        /// <summary>
        /// Works like GP330BWAASMode: the getter indexes SC30WAASModeString with the DLL byte, and
        /// the setter sends only matches at index 0 or 1.
        /// </summary>
        public string SC30WAASMode
        {
            get
            {
                byte value;
                NavControllerDllAccess.NvRxGetSC30_WaasMode(out value);
                return SC30WAASModeString[value];
            }
            set 
            {
                bool boolresult = false;
                byte i = 0;

                foreach (string waastype in SC30WAASModeString)
                {
                    if (value == waastype)
                    {
                        boolresult = true;
                        break;
                    }
                    i++;
                }

                if (boolresult == true)
                {
                    if ((i == 0) || (i == 1))
                    {
                        NavControllerDllAccess.NvTxSetSC30_WaasMode(i);
                    }
                }
            }
        }

        /// <summary>
        /// The value lives only in _ControlRudderSync; no DLL is called. The getter adds the
        /// "Sync=" prefix, and the setter expects text in that same form.
        /// </summary>
        public string ControlRudderSync
        {
            get
            {
                return "Sync=" + _ControlRudderSync;
            }
            set 
            {
                bool boolresult = false;
                ushort i = 0;
                // Splitting on '=' puts the text after the first '=' in getvalue[1], and only that
                // part is compared. With "Sync=X", X is looked up in ControlRudderSyncString.
                string[] getvalue = value.Split('=');

                foreach (string sn in ControlRudderSyncString)
                {
                    if (getvalue[1] == sn)
                    {
                        boolresult = true;
                        break;
                    }
                    i++;
                }

                if (boolresult == true)
                {
                    // Stores the table's own string rather than the caller's text. The two are
                    // equal here because the match is an exact comparison.
                    _ControlRudderSync = ControlRudderSyncString[i];
                }
            }
        }

        /// <summary>
        /// Reading returns an empty string and writing discards the value; the same holds for the
        /// four status and filter properties that follow.
        /// </summary>
        public string PositionDataStatus
        {
            get
            {
                return string.Empty;
            }
            set { }
        }

        public string GroundSpeedDataStatus
        {
            get
            {
                return string.Empty;
            }
            set { }
        }

        public string WaterSpeedDataStatus
        {
            get
            {
                return string.Empty;
            }
            set { }
        }

        public string HeadingDataStatus
        {
            get
            {
                return string.Empty;
            }
            set { }
        }

        public string LowPassFilter
        {
            get
            {
                return string.Empty;
            }
            set { }
        }

        /// <summary>
        /// This static property is shared by every SensorProperty instance and simply stores and
        /// returns _WaitForSetValidation.
        /// </summary>
        public static string WaitForSetValidation
        {
            get
            {
                return _WaitForSetValidation;
            }
            set
            {
                _WaitForSetValidation = value;
            }
        }

        /// <summary>
        /// Returns the index that the AllowRemoteControl setter last stored;
        /// BlnCaptureServerSetting reports whether that index is new.
        /// </summary>
        public static int CaptureServerSetting
        {
            get
            {
                return captureServerSetting;
            }
        }
        /// <summary>
        /// Reading clears the flag, so only the first read after an AllowRemoteControl write
        /// returns true. A caller should read this flag before CaptureServerSetting to pick up each
        /// change exactly once.
        /// </summary>
        public static bool BlnCaptureServerSetting
        {
            get
            {
                bool retVal = blnCaptureServerSetting;
                blnCaptureServerSetting = false;
                return retVal;
            }
        }

        /// <summary>
        /// The getter returns an empty string. The setter looks up the text in
        /// AllowRemoteControlString, stores the matching index in the static captureServerSetting
        /// and raises blnCaptureServerSetting. Unmatched text changes neither.
        /// </summary>
        public static string AllowRemoteControl
        {
            get
            {
                return string.Empty;
            }
            set 
            {
                bool boolresult = false;
                int i = 0;

                foreach (string sn in AllowRemoteControlString)
                {
                    if (value == sn)
                    {
                        boolresult = true;
                        break;
                    }
                    i++;
                }
                    
                if (boolresult == true)
                {
                    captureServerSetting = i;
                    blnCaptureServerSetting = true;
                }
            }
        }

        /// <summary>
        /// Formats ExecuteActionProperty.NumOfConnectedSmartPhone as decimal text on each read.
        /// </summary>
        public static string RemoteConnectionStatus
        {
            get { return ExecuteActionProperty.NumOfConnectedSmartPhone.ToString(); }
        }

        /// <summary>
        /// Brightness can only be written: the getter returns an empty string. Text that is not an
        /// integer is ignored, and any integer is passed to MonitorUnit.setMonitorBrightness
        /// without a range check here.
        /// </summary>
        public string MonitorBrilliance
        {
            get
            {
                return string.Empty;
            }
            set
            {
                int data;
                if (int.TryParse(value, out data))
                {
                    MonitorUnit.setMonitorBrightness(data);
                }
            }
        }

        /// <summary>
        /// Maps the amplifier type that EscGetAmpType reports to a label in EtrSensorTypeStatus.
        /// Entry 0 is the result when the DLL call fails.
        /// </summary>
        private string GetEtrSensorType(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            string display = EtrSensorTypeStatus[0];

            // When the cached host names for A and B are equal (compared as string contents), the
            // query goes to Etr0 whatever etrNo was passed, so EtrSensorTypeB reports the same
            // sensor as A.
            if (EtrHostNameA == EtrHostNameB)
            {
                etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
            }

            short argTxPulse;
            short argLF;
            short argSA;
            short argRF;
            short argStatus;

            // Only a zero return changes the result from entry 0.
            if ((int)DllAccess.EtrDllAccess.EscGetAmpType((int)etrNo, out argTxPulse, out argLF, out argSA, out argRF, out argStatus) == 0)
            {
                // argStatus is checked before argRF, so a status of 1, 3, 103 or 11 picks entries
                // 3 to 6 even when argRF is non-zero. Only other statuses fall through to the RF
                // test: entry 2 when argRF is non-zero, otherwise entry 1.
                if (argStatus == 1) // 50/200kHz”}¯‘•ŽÊšU“®qÚ‘±
                    display = EtrSensorTypeStatus[3];
                else if (argStatus == 3) // Dual FrequencyU“®qÚ‘±
                    display = EtrSensorTypeStatus[4];
                else if (argStatus == 103) // Wide Spread ‰¹¨U“®q
                    display = EtrSensorTypeStatus[5];
                else if (argStatus == 11) // Low Frequency Sounder
                    display = EtrSensorTypeStatus[6];
                else if (argRF != 0) // HF•p[ÚsiRFƒAƒ“ƒvÚ‘±jŒŸo
                    display = EtrSensorTypeStatus[2];
                else
                    display = EtrSensorTypeStatus[1];
            }

            return display;
        }

        public string EtrSensorType
        {
            get
            {
                // EtrSensorType and EtrSensorTypeA make the same Etr0 query.
                return GetEtrSensorType(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
        }

        public string EtrSensorTypeA
        {
            get
            {
                return GetEtrSensorType(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
        }

        public string EtrSensorTypeB
        {
            get
            {
                // Etr1 is requested here, but GetEtrSensorType switches it to Etr0 when both
                // cached host names match.
                return GetEtrSensorType(DllAccess.EtrDllAccess.EtrNumber.Etr1);
            }
        }

        /// <summary>
        /// Finds the position of the current EtrSensorType label in EtrSensorTypeStatus and joins
        /// the non-zero values of that row of EtrNumberOfEchoColorsInfo with ';'. A row holding 16
        /// and 64 gives "16;64", and a row holding 16 and 0 gives "16".
        /// </summary>
        public string EtrNumberOfEchoColors
        {
            get
            {
                bool boolresult = false;
                int i = 0;
                // This read calls the DLL once through GetEtrSensorType for Etr0; the A/B variants
                // are not consulted.
                string getvalue = EtrSensorType;
                string display = string.Empty;

                foreach (string transtype in EtrSensorTypeStatus)
                {
                    if (getvalue == transtype)
                    {
                        boolresult = true;
                        break;
                    }
                    i++;
                }

                // If the label is not in the table, no row is read and an empty string is
                // returned.
                if (boolresult == true)
                {
                    // The loop reads two columns, so the second dimension of
                    // EtrNumberOfEchoColorsInfo must be at least 2.
                    for (int id = 0; id < 2; id++)
                    {
                        if (EtrNumberOfEchoColorsInfo[i, id] != 0)
                        {
                            if (id != 0)
                                display += ";";
                            display += EtrNumberOfEchoColorsInfo[i, id].ToString();
                        }
                    }
                }

                return display;
            }
        }

        /// <summary>
        /// Builds a flat ';'-separated list that alternates host name and nickname for each
        /// fish-finder instance. Two resolved instances give "host1;nick1;host2;nick2".
        /// </summary>
        public string EtrNickNameList
        {
            get
            {
                DllAccess.ProductInfoDllaccess.PRODUCTINFO argInfo = new DllAccess.ProductInfoDllaccess.PRODUCTINFO();
                // The byte arrays in PRODUCTINFO are allocated with these sizes before the struct
                // is passed by ref. The same struct is reused for every instance.
                argInfo.uniqueID = new byte[8];
                argInfo.division = new byte[16];
                argInfo.browser = new byte[2];

                uint ipAddress;
                string nickName, hostName;
                string display = "";
                int nickCount = 0;

                int numOfInstance = DllAccess.ProductInfoDllaccess.PI_GetNumOfInstance(DllAccess.ProductInfoDllaccess.DIVISION.DIV_FISH_FINDER);
                for (int index = 0; index < numOfInstance; index++)
                {
                    // An instance is listed only if both its product info and its nickname are
                    // found; && skips the nickname lookup when the product info call fails.
                    if (DllAccess.ProductInfoDllaccess.PI_GetProductInfo(DllAccess.ProductInfoDllaccess.DIVISION.DIV_FISH_FINDER, (byte)index, ref argInfo) && DllAccess.ProductInfoDllaccess.PI_GetNickName(argInfo.uniqueID, out nickName))
                    {
                        DllAccess.ProductInfoDllaccess.PI_GetIpAddress(argInfo.uniqueID, out ipAddress);
                        // Instances whose host name cannot be resolved are left out entirely.
                        if (0 == DllAccess.ValtevikDllAccess.NcGetTargetHostName(ipAddress, out hostName))
                        {
                            // The separator depends on nickCount rather than index, so skipped
                            // instances leave no empty fields in the list.
                            if (nickCount != 0)
                                display += ";";
                            display += hostName + ";" + nickName;
                            nickCount++;
                        }
                    }
                }

                return display;
            }
        }

        /// <summary>
        /// The getter reads the host name into a 9-byte buffer, decodes it as ASCII and strips
        /// trailing NULs, so "AB" followed by seven zero bytes gives "AB". A non-zero DLL return
        /// gives an empty string.
        /// </summary>
        public string EtrHostName
        {
            get
            {
                string display;

                byte[] getvalue = new byte[9];
                int argReturn = (int)DllAccess.EtrDllAccess.EsGetHost(getvalue);

                if (argReturn != 0)
                {
                    return string.Empty;
                }
                else
                {
                    display = System.Text.Encoding.ASCII.GetString(getvalue).TrimEnd('\0');
                }

                return display;
            }
            set
            {
                // The setter sends the same ASCII bytes to sources 0 and 1. The third argument is
                // 0 for source 0 and 1 for source 1, not a parsed frequency.
                byte[] setvalue = System.Text.Encoding.ASCII.GetBytes(value);
                DllAccess.EtrDllAccess.EsSetEtrSource(0, setvalue, 0);
                DllAccess.EtrDllAccess.EsSetEtrSource(1, setvalue, 1);
            }
        }

        /// <summary>
        /// Returns the EtrConnectionString entry for Etr0's connection state. It returns an empty
        /// string when the call fails or when the state falls outside the table, which keeps the
        /// indexer in range.
        /// </summary>
        public string EtrConnectionStatus
        {
            get
            {
                int argResult;

                if (DllAccess.EtrDllAccess.EsGetConnectionEx(out argResult, EtrDllAccess.EtrNumber.Etr0) != 0)
                {
                    return string.Empty;
                }
                else if ((argResult < 0) || (EtrConnectionString.Length <= argResult))
                {
                    return string.Empty;
                }
                else
                {
                    return EtrConnectionString[argResult];
                }
            }
        }

        /// <summary>
        /// Gives the same result as EtrConnectionStatus, also for Etr0.
        /// </summary>
        public string EtrConnectionStatusA
        {
            get
            {
                int argResult;

                if (DllAccess.EtrDllAccess.EsGetConnectionEx(out argResult, EtrDllAccess.EtrNumber.Etr0) != 0)
                {
                    return string.Empty;
                }
                else if ((argResult < 0) || (EtrConnectionString.Length <= argResult))
                {
                    return string.Empty;
                }
                else
                {
                    return EtrConnectionString[argResult];
                }
            }
        }

        /// <summary>
        /// Always queries Etr1. Unlike the other B properties, it does not fall back to Etr0 when
        /// the host names are equal.
        /// </summary>
        public string EtrConnectionStatusB
        {
            get
            {
                int argResult;

                if (DllAccess.EtrDllAccess.EsGetConnectionEx(out argResult, EtrDllAccess.EtrNumber.Etr1) != 0)
                {
                    return string.Empty;
                }
                else if ((argResult < 0) || (EtrConnectionString.Length <= argResult))
                {
                    return string.Empty;
                }
                else
                {
                    return EtrConnectionString[argResult];
                }
            }
        }

        /// <summary>
        /// Assigns each HF property to itself, which runs every setter again with the value its
        /// getter reports now. Whatever each setter sends is thereby reapplied after a source
        /// change, in the order listed.
        /// </summary>
        private void EtrSourceUpdatedCallbacks()
        {
            EtrAutoGainOffsetHF = EtrAutoGainOffsetHF;
            EtrFrequencyAdjustHF = EtrFrequencyAdjustHF;
            EtrTxPulseHF = EtrTxPulseHF;
            EtrRxBandHF = EtrRxBandHF;
            DraughtHF = DraughtHF;
            BottomLevelHF = BottomLevelHF;
            EtrTvgHF = EtrTvgHF;
            EtrGainAdjustHF = EtrGainAdjustHF;
            EtrGainHF = EtrGainHF;
        }

        /// <summary>
        /// Returns the name cached by the EtrSourceA setter rather than querying the DLL.
        /// </summary>
        public string EtrHostNameA
        {
            get
            {
                return _EtrHostNameA;
            }
        }

        /// <summary>
        /// The getter returns "name;frequency" for source 0; a host HOST at frequency 3 gives
        /// "HOST;3". A failing DLL call gives an empty string.
        /// </summary>
        public string EtrSourceA
        {
            get
            {
                byte[] getvalue = new byte[9];
                int argFreq = -1;
                string display;

                if (DllAccess.EtrDllAccess.EsGetEtrSource(0, getvalue, out argFreq) != 0)
                {
                    display = string.Empty;
                }
                else
                {
                    display = System.Text.Encoding.ASCII.GetString(getvalue).TrimEnd('\0') + ";" + argFreq.ToString();
                }

                return display;
            }
            set
            {
                bool boolresult = false;
                byte[] setvalue = new byte[9];
                string argName = string.Empty;
                int argFreq = -1;
                // Split always yields at least one part, so text without ';' still sets the name
                // but leaves boolresult false, and nothing is sent.
                string[] ary = value.Split(';');

                if (ary[0] != null)
                {
                    argName = ary[0];
                    // The name is cached before the frequency is checked. EtrHostNameA, and the
                    // host-name comparisons that depend on it, therefore change even when nothing
                    // reaches the DLL.
                    _EtrHostNameA = argName;
                }

                if (ary.Length > 1 && ary[1] != null)
                {
                    // On a parse failure TryParse sets argFreq to 0, and that 0 is still stored in
                    // EtrFreqA.
                    boolresult = int.TryParse(ary[1], out argFreq);
                    EtrFreqA = argFreq;
                }

                if (boolresult == true)
                {

                    // The freshly allocated 9-byte buffer is replaced here by the ASCII bytes of
                    // the name, whose length matches the name.
                    setvalue = System.Text.Encoding.ASCII.GetBytes(argName);

                    DllAccess.EtrDllAccess.EsSetEtrSource(0, setvalue, argFreq);

                    // Blocks the calling thread for WAIT_FOR_SENSOR_TYPE milliseconds before
                    // "TransducerModelList" is raised, so the callback comes after the new source
                    // has been set.
                    System.Threading.Thread.Sleep(WAIT_FOR_SENSOR_TYPE);

                    // TransducerModelListƒŠƒXƒg”­sˆ—
                    Sensor.CallSensorCallback("TransducerModelList");
                }
            }
        }

        public string EtrHostNameB
        {
            get
            {
                return _EtrHostNameB;
            }
        }

        /// <summary>
        /// Works like EtrSourceA for source 1, caching the name in _EtrHostNameB and the frequency
        /// in EtrFreqB. After the callback it also reapplies the Etr0 transducer setup and reruns
        /// EtrSourceUpdatedCallbacks.
        /// </summary>
        public string EtrSourceB
        {
            get
            {
                byte[] getvalue = new byte[9];
                int argFreq = -1;
                string display;

                if (DllAccess.EtrDllAccess.EsGetEtrSource(1, getvalue, out argFreq) != 0)
                {
                    display = string.Empty;
                }
                else
                {
                    display = System.Text.Encoding.ASCII.GetString(getvalue).TrimEnd('\0') + ";" + argFreq.ToString();
                }

                return display;
            }
            set
            {
                bool boolresult = false;
                byte[] setvalue = new byte[9];
                string argName = string.Empty;
                int argFreq = -1;
                string[] ary = value.Split(';');

                if (ary[0] != null)
                {
                    argName = ary[0];
                    _EtrHostNameB = argName;
                }

                if (ary.Length > 1 && ary[1] != null)
                {
                    boolresult = int.TryParse(ary[1], out argFreq);
                    // As in EtrSourceA, a frequency that fails to parse is stored as 0.
                    EtrFreqB = argFreq;
                }

                if (boolresult == true)
                {
                    setvalue = System.Text.Encoding.ASCII.GetBytes(argName);

                    DllAccess.EtrDllAccess.EsSetEtrSource(1, setvalue, argFreq);

                    System.Threading.Thread.Sleep(WAIT_FOR_SENSOR_TYPE);

                    // TransducerModelListƒŠƒXƒg”­sˆ—
                    Sensor.CallSensorCallback("TransducerModelList");

                    // Reads the Etr0 transducer setup and writes it straight back, so its setter
                    // runs again with the current value after source B changes.
                    string display = GetTransducerSetupByModel(DllAccess.EtrDllAccess.EtrNumber.Etr0);
                    SetTransducerSetupByModel(DllAccess.EtrDllAccess.EtrNumber.Etr0, display);

                    // Runs last, after the transducer setup has been reapplied.
                    EtrSourceUpdatedCallbacks();
                }
            }
        }

        /// <summary>
        /// Lists every sensor host the DLL reports, separated by ';'. A count of zero gives an
        /// empty string.
        /// </summary>
        public string EtrSourceList
        {
            get
            {
                byte[] getvalue;
                short argcount;
                string display = string.Empty;

                string value;

                DllAccess.EtrDllAccess.EsGetSensorHostCount(out argcount);

                for (short i = 0; i < argcount; i++)
                {
                    // A new zeroed buffer for each host prevents a short name from picking up
                    // trailing bytes of the previous one.
                    getvalue = new byte[9];
                    DllAccess.EtrDllAccess.EsGetSensorHostName(i, getvalue);
                    value = System.Text.Encoding.ASCII.GetString(getvalue).TrimEnd('\0');
                    if (i != 0)
                        display += ";";
                    display += value;
                }

                return display;
            }
        }

        /// <summary>
        /// Proceeds only when EscGetRxCheckMode succeeds for etrNo. It then sends the position of
        /// value in EtrTxStatusString as the new mode; unmatched text sends nothing.
        /// </summary>
        private void SetEtrTransmitStatus(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool boolresult = false;
            short argMode;
            short j = 0;

            if ((int)DllAccess.EtrDllAccess.EscGetRxCheckMode((int)etrNo, out argMode) == 0)
            {
                foreach (string sn in EtrTxStatusString)
                {
                    if (value == sn)
                    {
                        boolresult = true;
                        break;
                    }
                    j++;
                }

                if (boolresult == true)
                {
                    DllAccess.EtrDllAccess.EscSetRxCheckMode((int)etrNo, j);
                }
            }
        }

        /// <summary>
        /// A connection state of 0 gives EtrUnconnection before the mode is read. Otherwise the
        /// mode indexes EtrTxStatusString, and a failing call or an out-of-range mode gives an
        /// empty string.
        /// </summary>
        private string GetEtrTransmitStatus(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short argMode;
            int argResult;

            DllAccess.EtrDllAccess.EsGetConnectionEx(out argResult, etrNo);
            if (argResult == 0)
            {
                return EtrUnconnection;
            }
            else if ((int)DllAccess.EtrDllAccess.EscGetRxCheckMode((int)etrNo, out argMode) != 0)
            {
                return string.Empty;
            }
            else if ((argMode < 0) || (EtrTxStatusString.Length <= argMode))
            {
                return string.Empty;
            }

            return EtrTxStatusString[argMode];
        }

        /// <summary>
        /// EtrTransmitStatus and EtrTransmitStatusA both act on Etr0.
        /// </summary>
        public string EtrTransmitStatus
        {
            get
            {
                return GetEtrTransmitStatus(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
            set
            {
                SetEtrTransmitStatus(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string EtrTransmitStatusA
        {
            get
            {
                return GetEtrTransmitStatus(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
            set
            {
                SetEtrTransmitStatus(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        /// <summary>
        /// Uses Etr1 unless the cached host names for A and B are equal, in which case both reads
        /// and writes go to Etr0.
        /// </summary>
        public string EtrTransmitStatusB
        {
            get
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (EtrHostNameA == EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                return GetEtrTransmitStatus(etrNo);
            }
            set
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (EtrHostNameA == EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                SetEtrTransmitStatus(etrNo, value);
            }
        }

        /// <summary>
        /// Reads the whole mode record and writes it back with only the first field replaced by the
        /// position of value in EtrModeStatus. Keeping the other fields avoids overwriting the zoom
        /// setting that SetZoomType stores in the same record.
        /// </summary>
        private void SetEtrMode(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool boolresult = false;
            short argReactionDelay;
            short argTermOption;
            short argDefaultMode;
            short j = 0;
            // The five-element buffer is filled by EscGetModeInfo and passed back unchanged to
            // EscSetModeInfo.
            short[] argEtrModeOption = new short[5];

            if ((int)DllAccess.EtrDllAccess.EscGetModeInfo((int)etrNo, out argReactionDelay, out argTermOption, out argDefaultMode, argEtrModeOption) == 0)
            {
                foreach (string sn in EtrModeStatus)
                {
                    if (value == sn)
                    {
                        boolresult = true;
                        break;
                    }
                    j++;
                }

                if (boolresult == true)
                {
                    DllAccess.EtrDllAccess.EscSetModeInfo((int)etrNo, j, argTermOption, argDefaultMode, argEtrModeOption);
                }
            }
        }

        /// <summary>
        /// Uses argReactionDelay, the first field of the mode record, as the index into
        /// EtrModeStatus. It returns an empty string on failure or when that index is out of range.
        /// </summary>
        private string GetEtrMode(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short argReactionDelay;
            short argTermOption;
            short argDefaultMode;
            short[] argEtrModeOption = new short[5];

            if ((int)DllAccess.EtrDllAccess.EscGetModeInfo((int)etrNo, out argReactionDelay, out argTermOption, out argDefaultMode, argEtrModeOption) != 0)
            {
                return string.Empty;
            }
            else if ((argReactionDelay < 0) || (EtrModeStatus.Length <= argReactionDelay))
            {
                return string.Empty;
            }

            return EtrModeStatus[argReactionDelay];
        }

        /// <summary>
        /// EtrMode and EtrModeA both act on Etr0.
        /// </summary>
        public string EtrMode
        {
            get
            {                
                return GetEtrMode(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
            set
            {
                SetEtrMode(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string EtrModeA
        {
            get
            {
                return GetEtrMode(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
            set
            {
                SetEtrMode(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        /// <summary>
        /// Applies the same Etr1-to-Etr0 fallback as EtrTransmitStatusB when the cached host names
        /// are equal.
        /// </summary>
        public string EtrModeB
        {
            get
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (EtrHostNameA == EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                return GetEtrMode(etrNo);
            }
            set
            {
                DllAccess.EtrDllAccess.EtrNumber etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr1;
                if (EtrHostNameA == EtrHostNameB)
                {
                    etrNo = DllAccess.EtrDllAccess.EtrNumber.Etr0;
                }

                SetEtrMode(etrNo, value);
            }
        }

        /// <summary>
        /// Reads and writes the same DLL mode record as SetEtrMode, but replaces only the second
        /// field with the position of value in ZoomTypeStatus. The first field is written back as
        /// it was read.
        /// </summary>
        private void SetZoomType(DllAccess.EtrDllAccess.EtrNumber etrNo, string value)
        {
            bool boolresult = false;
            short argReactionDelay;
            short argTermOption;
            short argDefaultMode;
            short j = 0;
            short[] argEtrModeOption = new short[5];

            if ((int)DllAccess.EtrDllAccess.EscGetModeInfo((int)etrNo, out argReactionDelay, out argTermOption, out argDefaultMode, argEtrModeOption) == 0)
            {
                foreach (string sn in ZoomTypeStatus)
                {
                    if (value == sn)
                    {
                        boolresult = true;
                        break;
                    }
                    j++;
                }

                if (boolresult == true)
                {
                    DllAccess.EtrDllAccess.EscSetModeInfo((int)etrNo, argReactionDelay, j, argDefaultMode, argEtrModeOption);
                }
            }
        }

        /// <summary>
        /// Returns the ZoomTypeStatus entry at the second field of the mode record, or an empty
        /// string when EscGetModeInfo fails.
        /// </summary>
        private string GetZoomType(DllAccess.EtrDllAccess.EtrNumber etrNo)
        {
            short argReactionDelay;
            short argTermOption;
            short argDefaultMode;
            short[] argEtrModeOption = new short[5];

            if ((int)DllAccess.EtrDllAccess.EscGetModeInfo((int)etrNo, out argReactionDelay, out argTermOption, out argDefaultMode, argEtrModeOption) != 0)
            {
                return string.Empty;
            }

            return ZoomTypeStatus[argTermOption];
        }

        /// <summary>
        /// ZoomType and ZoomTypeA both act on Etr0.
        /// </summary>
        public string ZoomType
        {
            get
            {
                return GetZoomType(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
            set
            {
                SetZoomType(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }

        public string ZoomTypeA
        {
            get
            {
                return GetZoomType(DllAccess.EtrDllAccess.EtrNumber.Etr0);
            }
            set
            {
                SetZoomType(DllAccess.EtrDllAccess.EtrNumber.Etr0, value);
            }
        }
    }
}
