/*
 * Connects this form's per-PGN receive handlers to the native NavControllerDllAccess library, and
 * disconnects them again. PortMonitor2KStartCallBackPGNs wraps each handler in a delegate and
 * roots that delegate with a GCHandle stored in the shared _PGNsHandle array. It then passes the
 * delegate to the matching entry function. PortMonitor2KStopCallBackPGNs frees those handles and
 * passes null to every entry function. Each handler shown here fills one row of the string table
 * _PgnList: the sender's UniqueNumber goes in column IDX_UNIQUE_NUM, the receive time from
 * GetRecivePGNsTime in column 2, and from column 3 on a label from the PGN's own label array
 * joined with the decoded field value.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NMEA2KCommon;
using DllAccess;

namespace Nmea2kPortMonitor
{
    public partial class Nmea2kPortMonitorForm : Form
    {
        /// <summary>
        /// ポートモニター表示画面で使用しているPGNのコールバック登録する。
        /// </summary>
        private void PortMonitor2KStartCallBackPGNs()
        {
            // PGN コールバック関数のデリゲート作成
            NavControllerDllAccess.Callback059392 m_Callback059392 = CallBackPGN059392;
            // Each PGN has its own delegate type because each handler takes the channel byte, its
            // own marshalled structure by ref and the sender's NAME_FIELD by ref. A method group
            // converts only when its signature matches the delegate, so a mismatched pairing fails
            // to compile here. CallBackPGN059392, bound on the line above, writes row 0 of
            // _PgnList: four labelled fields in columns 3 to 6, all appended without scaling.
            NavControllerDllAccess.Callback059904 m_Callback059904 = CallBackPGN059904;
            // CallBackPGN060928 writes row 4 of _PgnList. Labels Pgn060928[0] to [8] and their
            // values fill columns 3 through 11. The tenth pair, ISOSelfConfigurable, goes to
            // column CAMERANAME_STRMAX rather than a literal index, so that constant's value
            // decides where it appears.
            NavControllerDllAccess.Callback060928 m_Callback060928 = CallBackPGN060928;

            // CallBackPGN126992 writes row 8. Only its time field is scaled: it is divided by 10^4
            // before being appended to its label, so a raw value of 360000000 displays as 36000.
            // The date value is appended as received.
            NavControllerDllAccess.Callback126992 m_Callback126992 = CallBackPGN126992;
            NavControllerDllAccess.Callback126996 m_Callback126996 = CallBackPGN126996;
            // CallBackPGN127237 writes row 11, columns 3 to 19. The rate_of_turn_order entry goes
            // to column NUM_OF_NMEA2000SENTENCE, which is written between the literal columns 17
            // and 19. The six angle fields are divided by 10^4, so 15708 shows as 1.5708. These
            // are commanded rudder angle, heading to steer, track, rudder limit, off-heading limit
            // and vessel heading. rate_of_turn_order is divided by 32 and then by 10^3, so 3200
            // gives 100 and then 0.1.
            NavControllerDllAccess.Callback127237 m_Callback127237 = CallBackPGN127237;
            // CallBackPGN127245 uses the constant CAMERANAME_STRMAX as its row index, not a
            // literal. angle_order and position are divided by 10^4, e.g. -2500 shows as -0.25.
            // The two reserved fields are appended unchanged.
            NavControllerDllAccess.Callback127245 m_Callback127245 = CallBackPGN127245;
            // CallBackPGN127250 writes row 13. heading, deviation and variation are each divided
            // by 10^4, so a deviation of -500 shows as -0.05. sid, reference and reserved_bits are
            // appended as received.
            NavControllerDllAccess.Callback127250 m_Callback127250 = CallBackPGN127250;
            // CallBackPGN127251 writes row 14. rate is divided by 10^6 and then by 32, so 3200000
            // gives 3.2 and then 0.1. Each message overwrites the row's earlier strings, so only
            // the latest one stays in the table.
            NavControllerDllAccess.Callback127251 m_Callback127251 = CallBackPGN127251;
            NavControllerDllAccess.Callback127257 m_Callback127257 = CallBackPGN127257;
            NavControllerDllAccess.Callback127258 m_Callback127258 = CallBackPGN127258;
            NavControllerDllAccess.Callback127488 m_Callback127488 = CallBackPGN127488;
            NavControllerDllAccess.Callback127489 m_Callback127489 = CallBackPGN127489;
            NavControllerDllAccess.Callback127505 m_Callback127505 = CallBackPGN127505;
            
            NavControllerDllAccess.Callback128259 m_Callback128259 = CallBackPGN128259;
            NavControllerDllAccess.Callback128267 m_Callback128267 = CallBackPGN128267;
            NavControllerDllAccess.Callback129025 m_Callback129025 = CallBackPGN129025;
            NavControllerDllAccess.Callback129026 m_Callback129026 = CallBackPGN129026;
            // PGN 129029 has two delegates with the __1 and __2 suffixes. Each has its own
            // delegate type, handle slot and entry function, so both must be kept in step when
            // either is changed.
            NavControllerDllAccess.Callback129029__1 m_Callback129029__1 = CallBackPGN129029__1;
            NavControllerDllAccess.Callback129029__2 m_Callback129029__2 = CallBackPGN129029__2;
            NavControllerDllAccess.Callback129033 m_Callback129033 = CallBackPGN129033;
            NavControllerDllAccess.Callback129038 m_Callback129038 = CallBackPGN129038;
            NavControllerDllAccess.Callback129039 m_Callback129039 = CallBackPGN129039;
            NavControllerDllAccess.Callback129040 m_Callback129040 = CallBackPGN129040;
            NavControllerDllAccess.Callback129041 m_Callback129041 = CallBackPGN129041;
            NavControllerDllAccess.Callback129291 m_Callback129291 = CallBackPGN129291;
            NavControllerDllAccess.Callback129538 m_Callback129538 = CallBackPGN129538;
            // PGN 129540 is split the same way as 129029, into __1 and __2 delegates, each
            // registered separately below.
            NavControllerDllAccess.Callback129540__1 m_Callback129540__1 = CallBackPGN129540__1;
            NavControllerDllAccess.Callback129540__2 m_Callback129540__2 = CallBackPGN129540__2;
            NavControllerDllAccess.Callback129793 m_Callback129793 = CallBackPGN129793;
            NavControllerDllAccess.Callback129794 m_Callback129794 = CallBackPGN129794;
            NavControllerDllAccess.Callback129798 m_Callback129798 = CallBackPGN129798;
            NavControllerDllAccess.Callback129808 m_Callback129808 = CallBackPGN129808;
            NavControllerDllAccess.Callback129809 m_Callback129809 = CallBackPGN129809;
            NavControllerDllAccess.Callback129810 m_Callback129810 = CallBackPGN129810;
            
            NavControllerDllAccess.Callback130306 m_Callback130306 = CallBackPGN130306;
            NavControllerDllAccess.Callback130310 m_Callback130310 = CallBackPGN130310;
            NavControllerDllAccess.Callback130311 m_Callback130311 = CallBackPGN130311;
            NavControllerDllAccess.Callback130312 m_Callback130312 = CallBackPGN130312;
            NavControllerDllAccess.Callback130313 m_Callback130313 = CallBackPGN130313;
            NavControllerDllAccess.Callback130314 m_Callback130314 = CallBackPGN130314;
            NavControllerDllAccess.Callback130577 m_Callback130577 = CallBackPGN130577;
            NavControllerDllAccess.Callback130578 m_Callback130578 = CallBackPGN130578;
            NavControllerDllAccess.Callback130828 m_Callback130828 = CallBackPGN130828;
            // The last delegate goes to the un-numbered ...Other entry function. With it, the
            // method creates 45 delegates in total: 42 distinct PGN numbers, the two extra halves
            // and this one.
            NavControllerDllAccess.CallbackOther m_CallbackOther = CallBackPGNOther;

            // GCHandle.Alloc with the default Normal type keeps each delegate reachable after this
            // method returns and its locals go out of scope. Without a handle, the garbage
            // collector could reclaim a delegate whose marshalled function pointer the native
            // library still holds, and the next callback would call into a collected object. Slot
            // order follows declaration order, starting at 0.
            _PGNsHandle[0] = GCHandle.Alloc(m_Callback059392);
            _PGNsHandle[1] = GCHandle.Alloc(m_Callback059904);
            _PGNsHandle[2] = GCHandle.Alloc(m_Callback060928);
            _PGNsHandle[3] = GCHandle.Alloc(m_Callback126992);
            _PGNsHandle[4] = GCHandle.Alloc(m_Callback126996);
            _PGNsHandle[5] = GCHandle.Alloc(m_Callback127237);
            _PGNsHandle[6] = GCHandle.Alloc(m_Callback127245);
            _PGNsHandle[7] = GCHandle.Alloc(m_Callback127250);
            _PGNsHandle[8] = GCHandle.Alloc(m_Callback127251);
            _PGNsHandle[9] = GCHandle.Alloc(m_Callback127257);
            _PGNsHandle[10] = GCHandle.Alloc(m_Callback127258);
            _PGNsHandle[11] = GCHandle.Alloc(m_Callback127488);
            _PGNsHandle[12] = GCHandle.Alloc(m_Callback127489);
            _PGNsHandle[13] = GCHandle.Alloc(m_Callback127505);

            _PGNsHandle[14] = GCHandle.Alloc(m_Callback128259);
            _PGNsHandle[15] = GCHandle.Alloc(m_Callback128267);
            _PGNsHandle[16] = GCHandle.Alloc(m_Callback129025);
            _PGNsHandle[17] = GCHandle.Alloc(m_Callback129026);
            // The two 129029 delegates take adjacent slots 18 and 19. Nothing in this file reads a
            // particular slot by index, because Stop frees the array by range, so inserting a PGN
            // only shifts the later indices.
            _PGNsHandle[18] = GCHandle.Alloc(m_Callback129029__1);
            _PGNsHandle[19] = GCHandle.Alloc(m_Callback129029__2);
            _PGNsHandle[20] = GCHandle.Alloc(m_Callback129033);
            _PGNsHandle[21] = GCHandle.Alloc(m_Callback129038);
            _PGNsHandle[22] = GCHandle.Alloc(m_Callback129039);
            _PGNsHandle[23] = GCHandle.Alloc(m_Callback129040);
            _PGNsHandle[24] = GCHandle.Alloc(m_Callback129041);
            _PGNsHandle[25] = GCHandle.Alloc(m_Callback129291);
            _PGNsHandle[26] = GCHandle.Alloc(m_Callback129538);
            _PGNsHandle[27] = GCHandle.Alloc(m_Callback129540__1);
            _PGNsHandle[28] = GCHandle.Alloc(m_Callback129540__2);
            _PGNsHandle[29] = GCHandle.Alloc(m_Callback129793);
            _PGNsHandle[30] = GCHandle.Alloc(m_Callback129794);
            _PGNsHandle[31] = GCHandle.Alloc(m_Callback129798);
            _PGNsHandle[32] = GCHandle.Alloc(m_Callback129808);
            _PGNsHandle[33] = GCHandle.Alloc(m_Callback129809);
            // Indices 14 to 34 hold the 128xxx and 129xxx delegates, including both halves of
            // 129029 and 129540.
            _PGNsHandle[34] = GCHandle.Alloc(m_Callback129810);

            _PGNsHandle[35] = GCHandle.Alloc(m_Callback130306);
            _PGNsHandle[36] = GCHandle.Alloc(m_Callback130310);
            _PGNsHandle[37] = GCHandle.Alloc(m_Callback130311);
            _PGNsHandle[38] = GCHandle.Alloc(m_Callback130312);
            _PGNsHandle[39] = GCHandle.Alloc(m_Callback130313);
            _PGNsHandle[40] = GCHandle.Alloc(m_Callback130314);
            _PGNsHandle[41] = GCHandle.Alloc(m_Callback130577);
            _PGNsHandle[42] = GCHandle.Alloc(m_Callback130578);
            _PGNsHandle[43] = GCHandle.Alloc(m_Callback130828);
            // The Other delegate takes index 44, the last slot filled, so _PGNsHandle needs at
            // least 45 elements. If it is shorter, this line throws IndexOutOfRangeException
            // before any registration below runs, and the handles already allocated stay rooted.
            _PGNsHandle[44] = GCHandle.Alloc(m_CallbackOther);

            // PGN コールバック関数エントリー
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor059392(m_Callback059392);
            // Registration happens only after every delegate has a handle, so each delegate is
            // already rooted when the native side first receives its pointer. Adding a PGN takes
            // four matching edits here: a delegate, a handle slot, an entry call, plus the null
            // entry call in Stop.
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor059904(m_Callback059904);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor060928(m_Callback060928);

            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor126992(m_Callback126992);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor126996(m_Callback126996);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor127237(m_Callback127237);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor127245(m_Callback127245);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor127250(m_Callback127250);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor127251(m_Callback127251);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor127257(m_Callback127257);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor127258(m_Callback127258);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor127488(m_Callback127488);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor127489(m_Callback127489);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor127505(m_Callback127505);
            
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor128259(m_Callback128259);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor128267(m_Callback128267);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129025(m_Callback129025);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129026(m_Callback129026);
            // The first half of 129029 is registered through its own entry function, separate from
            // the __2 call that follows.
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129029__1(m_Callback129029__1);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129029__2(m_Callback129029__2);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129033(m_Callback129033);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129038(m_Callback129038);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129039(m_Callback129039);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129040(m_Callback129040);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129041(m_Callback129041);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129291(m_Callback129291);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129538(m_Callback129538);
            // The 129540 halves are registered one after another, each with its own delegate.
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129540__1(m_Callback129540__1);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129540__2(m_Callback129540__2);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129793(m_Callback129793);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129794(m_Callback129794);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129798(m_Callback129798);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129808(m_Callback129808);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129809(m_Callback129809);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129810(m_Callback129810);
            
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor130306(m_Callback130306);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor130310(m_Callback130310);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor130311(m_Callback130311);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor130312(m_Callback130312);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor130313(m_Callback130313);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor130314(m_Callback130314);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor130577(m_Callback130577);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor130578(m_Callback130578);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor130828(m_Callback130828);
            // The catch-all entry function receives the delegate rooted at index 44, the last
            // registration Start performs.
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitorOther(m_CallbackOther);
            
        }


        /// <summary>
        /// ポートモニター表示画面で使用しているPGNのコールバック登録を解除する。
        /// </summary>
        private void PortMonitor2KStopCallBackPGNs()
        {
            // ハンドラ
            for (Int32 i = 0; i < MAX_ACTIVE_PGN; i++)
            {
                // The loop visits indices 0 to MAX_ACTIVE_PGN − 1, so that constant must reach
                // past index 44 for every handle Start allocated to be released. The IsAllocated
                // check skips default (never allocated) and already freed slots, because
                // GCHandle.Free on those throws InvalidOperationException. This lets Stop run
                // before Start, or run twice.
                if (_PGNsHandle[i].IsAllocated)
                {
                    // Free is called on the array element itself, not on a copy, so that element's
                    // IsAllocated becomes false and a later pass skips it. The delegate can then
                    // be collected once nothing else references it.
                    _PGNsHandle[i].Free();
                }
            }

            // PGN コールバック関数エントリー
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor059392(null);
            // A null delegate is marshalled as a null function pointer. This and the following
            // calls pass null to each entry function Start used, in the same order, 45 calls in
            // all.
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor059904(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor060928(null);

            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor126992(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor126996(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor127237(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor127245(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor127250(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor127251(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor127257(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor127258(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor127488(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor127489(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor127505(null);

            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor128259(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor128267(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129025(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129026(null);
            // Both 129029 halves are cleared, matching their two separate registrations in Start.
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129029__1(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129029__2(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129033(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129038(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129039(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129040(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129041(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129291(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129538(null);
            // Both 129540 halves are cleared the same way.
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129540__1(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129540__2(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129793(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129794(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129798(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129808(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129809(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor129810(null);

            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor130306(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor130310(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor130311(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor130312(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor130313(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor130314(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor130577(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor130578(null);
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitor130828(null);
            // The catch-all entry function is cleared last, mirroring the last registration in
            // Start.
            NavControllerDllAccess.NMEA2KPMCallBackEntryPortMonitorOther(null);
            
        }


        /// <summary>
        /// ISO要求メッセージ：ISO要求受信コールバック
        /// </summary>
        /// <param name="channel">ポート番号</param>
        /// <param name="p_data">受信データ</param>
        /// <param name="p_nf">NAVパッケージ</param>
        private void CallBackPGN059392(byte channel, ref TYPE_PGN_059392 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf)
        {
            #region リストの拡張ID列に拡張ID、第３列に最新受信時刻、第４列以降にデータ項目と値の組み合わせを格納する。

            // 拡張IDの更新
            this._PgnList[0, IDX_UNIQUE_NUM] = p_nf.UniqueNumber.ToString();

            // 時刻を更新
            this._PgnList[0, 2] = GetRecivePGNsTime();

            // ISO要求メッセージ:
            // 情報の制御バイト
            this._PgnList[0, 3] = Pgn059392[0] + p_data.control_byte;

            // グループ機能値 (byte)
            this._PgnList[0, 4] = Pgn059392[1] + p_data.group_function_value;
        
            // reserved
            this._PgnList[0, 5] = Pgn059392[2] + p_data.reserved_bits;

            // 要求されている情報のPGN
            this._PgnList[0, 6] = Pgn059392[3] + p_data.pgn_of_requested_information;

            #endregion
        }

        /// <summary>
        /// ISO確認： ISO確認受信コールバック
        /// </summary>
        /// <param name="channel">ポート番号</param>
        /// <param name="p_data">受信データ</param>
        /// <param name="p_nf">NAVパッケージ</param>
        private void CallBackPGN059904(byte channel, ref TYPE_PGN_059904 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf)
        {            
        }

        /// <summary>
        /// デバイス付加情報： デバイス付加情報受信コールバック
        /// </summary>
        /// <param name="channel">ポート番号</param>
        /// <param name="p_data">受信データ</param>
        /// <param name="p_nf">NAVパッケージ</param>
        private void CallBackPGN060928(byte channel, ref TYPE_PGN_060928 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf)
        {
            #region リストの拡張ID列に拡張ID、第３列に最新受信時刻、第４列以降にデータと値の組み合わせを格納する。

            // 拡張IDの更新
            this._PgnList[4, IDX_UNIQUE_NUM] = p_nf.UniqueNumber.ToString();

            // 時刻を更新
            this._PgnList[4, 2] = GetRecivePGNsTime();

            // デバイス付加情報:
            // ユニーク番号
            this._PgnList[4, 3] = Pgn060928[0] + p_data.UniqueNumber;

            // メーカーコード
            this._PgnList[4, 4] = Pgn060928[1] + p_data.ManufactureCode;

            // デバイスインスタンス(下位)
            this._PgnList[4, 5] = Pgn060928[2] + p_data.DeviceInstanceLower;

            // デバイスインスタンス(上位)
            this._PgnList[4, 6] = Pgn060928[3] + p_data.DeviceInstanceUpper;

            // デバイス機能
            this._PgnList[4, 7] = Pgn060928[4] + p_data.DeviceFunction;

            // Reserved
            this._PgnList[4, 8] = Pgn060928[5] + p_data.Reserved;

            // デバイスクラス
            this._PgnList[4, 9] = Pgn060928[6] + p_data.DeviceClass;

            // システムインスタンス
            this._PgnList[4, 10] = Pgn060928[7] + p_data.SystemInstance;

            // 産業グループ
            this._PgnList[4, 11] = Pgn060928[8] + p_data.IndustryGroup;

            // ISO自己形成
            this._PgnList[4, CAMERANAME_STRMAX] = Pgn060928[9] + p_data.ISOSelfConfigurable;

            #endregion
        }

        /// <summary>
        /// システム時間 ：　システム時間受信コールバック
        /// </summary>
        /// <param name="channel">ポート番号</param>
        /// <param name="p_data">受信データ</param>
        /// <param name="p_nf">NAVパッケージ</param>
        private void CallBackPGN126992(byte channel, ref TYPE_PGN_126992 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf)
        {
            #region リストの拡張ID列に拡張ID、第３列に最新受信時刻、第４列以降にデータ項目と値の組み合わせを格納する。

            // 拡張IDの更新
            this._PgnList[8, IDX_UNIQUE_NUM] = p_nf.UniqueNumber.ToString();

            // 時刻を更新
            this._PgnList[8, 2] = GetRecivePGNsTime();

            // システム時間：
            // System ID
            this._PgnList[8, 3] = Pgn126992[0] + p_data.sid;

            // ソース値 (byte) 
            this._PgnList[8, 4] = Pgn126992[1] + p_data.source;
        
            // reserved
            this._PgnList[8, 5] = Pgn126992[2] + p_data.reserved_bits;

            // 日づけ (uint16_t)
            this._PgnList[8, 6] = Pgn126992[3] + p_data.date;

            // (Resolution 0.0001 s)
            // 時刻 (uint32_t)
            this._PgnList[8, 7] = Pgn126992[4] + (p_data.time / Math.Pow(10, 4));

            #endregion
        }

       /// <summary>
       /// ターゲット針路情報： ターゲット針路情報受信コールバック
       /// </summary>
       /// <param name="channel">ポート番号</param>
       /// <param name="p_data">受信データ</param>
       /// <param name="p_nf">NAVパッケージ</param>
        private void CallBackPGN127237(byte channel, ref TYPE_PGN_127237 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf)
        {
            #region リストの拡張ID列に拡張ID、第３列に最新受信時刻、第４列以降にデータと値の組み合わせを格納する。

            // 拡張IDの更新
            this._PgnList[11, IDX_UNIQUE_NUM] = p_nf.UniqueNumber.ToString();

            // 時刻を更新
            this._PgnList[11, 2] = GetRecivePGNsTime();

            // ターゲット針路情報：
            // ルダー制限超過
            this._PgnList[11, 3] = Pgn127237[0] + p_data.rudder_limit_exceeded;

            // 方向制限超過
            this._PgnList[11, 4] = Pgn127237[1] + p_data.off_heading_limit_exceeded;

            // オフ・トラック限界超過
            this._PgnList[11, 5] = Pgn127237[2] + p_data.off_track_limit_exceeded;

            // オーバーライド
            this._PgnList[11, 6] = Pgn127237[3] + p_data.over_ride;

            // ステアリング・モード
            this._PgnList[11, 7] = Pgn127237[4] + p_data.steering_mode;

            // ターン・モード
            this._PgnList[11, 8] = Pgn127237[5] + p_data.turn_mode;

            // 針路基準
            this._PgnList[11, 9] = Pgn127237[6] + p_data.heading_reference;
                
            // Reserved
            this._PgnList[11, 10] = Pgn127237[7] + p_data.reserved_bits;
                
            // コマンドされた舵の方向
            this._PgnList[11, 11] = Pgn127237[8] + p_data.commanded_rudder_direction;

            // コマンドされた舵角
            this._PgnList[11, 12] = Pgn127237[9] + (p_data.commanded_rudder_angle / Math.Pow(10, 4));

            // 針路到着予測地点の針路
            this._PgnList[11, 13] = Pgn127237[10] + (p_data.heading_to_steer_course / Math.Pow(10, 4));

            // トラック
            this._PgnList[11, 14] = Pgn127237[11] + (p_data.track / Math.Pow(10, 4));

            // ルダー制限
            this._PgnList[11, 15] = Pgn127237[12] + (p_data.rudder_limit / Math.Pow(10, 4));

            // オフ針路制限
            this._PgnList[11, 16] = Pgn127237[13] + (p_data.off_heading_limit / Math.Pow(10, 4));

            // ラジアル旋回オーダー
            this._PgnList[11, 17] = Pgn127237[14] + p_data.radius_of_turn_order;

            // 旋回レートのオーダー
            this._PgnList[11, NUM_OF_NMEA2000SENTENCE] = Pgn127237[15] + ((p_data.rate_of_turn_order / 32d) / Math.Pow(10, 3));

            // 船首方位
            this._PgnList[11, 19] = Pgn127237[16] + (p_data.vessel_heading / Math.Pow(10, 4));
            #endregion
        }

        /// <summary>
        /// 舵角： 舵角受信コールバック
        /// </summary>
        /// <param name="channel">ポート番号</param>
        /// <param name="p_data">受信データ</param>
        /// <param name="p_nf">NAVパッケージ</param>
        private void CallBackPGN127245(byte channel, ref TYPE_PGN_127245 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf)
        {
            #region リストの拡張ID列に拡張ID、第３列に最新受信時刻、第４列以降にデータと値の組み合わせを格納する。

            // 拡張IDの更新
            this._PgnList[CAMERANAME_STRMAX, IDX_UNIQUE_NUM] = p_nf.UniqueNumber.ToString();

            // 時刻を更新
            this._PgnList[CAMERANAME_STRMAX, 2] = GetRecivePGNsTime();

            // 舵角：
            // ルダーインスタンス
            this._PgnList[CAMERANAME_STRMAX,3] = Pgn127245[0] + p_data.rudder_instance;

            // 方向オーダー
            this._PgnList[CAMERANAME_STRMAX, 4] = Pgn127245[1] + p_data.direction_order;

            // Reserved
            this._PgnList[CAMERANAME_STRMAX, 5] = Pgn127245[2] + p_data.reserved_bits;

            // 角度オーダー
            this._PgnList[CAMERANAME_STRMAX, 6] = Pgn127245[3] + (p_data.angle_order / Math.Pow(10, 4));

            // ルダーの角度 ポジション
            this._PgnList[CAMERANAME_STRMAX, 7] = Pgn127245[4] + (p_data.position / Math.Pow(10, 4));

            // Reserved
            this._PgnList[CAMERANAME_STRMAX, 8] = Pgn127245[5] + p_data.reserved_bits_2;

            #endregion
        }
    
     
        /// <summary>
        /// 針路の基準された船首方位： 針路の基準された船首方位受信コールバック
        /// </summary>
        /// <param name="channel">ポート番号</param>
        /// <param name="p_data">受信データ</param>
        /// <param name="p_nf">NAVパッケージ</param>
        private void CallBackPGN127250(byte channel, ref TYPE_PGN_127250 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf)
        {
            #region リストの拡張ID列に拡張ID、第３列に最新受信時刻、第４列以降にデータと値の組み合わせを格納する。

            // 拡張IDの更新
            this._PgnList[13, IDX_UNIQUE_NUM] = p_nf.UniqueNumber.ToString();

            // 時刻を更新
            this._PgnList[13, 2] = GetRecivePGNsTime();

            // 針路の基準された船首方位：
            // System ID
            this._PgnList[13, 3] = Pgn127250[0] + p_data.sid;

            // 針路センサ読み値
            this._PgnList[13, 4] = Pgn127250[1] + (p_data.heading / Math.Pow(10, 4));

            // Heading Deviation (Resolution 0.0001 rad)
            // 逸れ
            this._PgnList[13, 5] = Pgn127250[2] + (p_data.deviation / Math.Pow(10, 4));

            // 偏向
            // Heading Variation (Resolution 0.0001 rad)
            this._PgnList[13, 6] = Pgn127250[3] + (p_data.variation / Math.Pow(10, 4));

            // 針路センサ基準
            this._PgnList[13, 7] = Pgn127250[4] + p_data.reference;
                
            // Reserved
            this._PgnList[13, 8] = Pgn127250[5] + p_data.reserved_bits;

            #endregion
        }
    
    
        /// <summary>
        /// 回頭率： 回頭率受信コールバック
        /// </summary>
        /// <param name="channel">ポート番号</param>
        /// <param name="p_data">受信データ</param>
        /// <param name="p_nf">NAVパッケージ</param>
        private void CallBackPGN127251(byte channel, ref TYPE_PGN_127251 p_data, ref ProductInfoDllaccess.NAME_FIELD p_nf)
        {
            #region リストの拡張ID列に拡張ID、第３列に最新受信時刻、第４列以降にデータと値の組み合わせを格納する。

            // 拡張IDの更新
            this._PgnList[14, IDX_UNIQUE_NUM] = p_nf.UniqueNumber.ToString();

            // 時刻を更新
            this._PgnList[14, 2] = GetRecivePGNsTime();

            // 回頭率：
            // シーケンスID
            this._PgnList[14, 3] = Pgn127251[0] + p_data.sid;

            // 回頭率
            this._PgnList[14, 4] = Pgn127251[1] + (p_data.rate / Math.Pow(10, 6) / 32d);

            // Reserved
            this._PgnList[14, 5] = Pgn127251[2] + p_data.reserved_bits;

            #endregion
        }
    }
}
