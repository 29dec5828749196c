/*
 * Turns the form's text boxes into three NMEA 2000 messages (PGN 129283, 129284 and 129285) and
 * switches an autopilot between two modes through a native controller library. Each Set button
 * follows the same path. A chkData method parses the boxes into a struct and returns false only
 * when a required box is empty. A StructToFrame method then packs that struct byte by byte into a
 * 512-byte buffer and returns the length used, and the click handler copies that many bytes into
 * an N2KMsg and passes it to WriteN2KMessage. Every multi-byte field goes out least significant
 * byte first, built with IShiftR and IShiftL. The constructor registers autoPilotCbk with the
 * controller library, and the NAV and STBY buttons send mode requests through SetNavMode.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace NAVnet4
{
    public partial class TxWpt : Form
    {
        /// <summary>
        /// Value passed to SetNavMode when the NAV Mode button is pressed.
        /// </summary>
        public const ushort valNavMode = 767;
        /// <summary>
        /// Value passed to SetNavMode by the STBY Mode button.
        /// </summary>
        public const ushort valStbyMode = 0;
        /// <summary>
        /// Mask covering the upper byte of a 16-bit word (65280 is 0xFF00).
        /// </summary>
        public const ushort modeMask = 65280;

        /// <summary>
        /// Status WriteN2KMessage returns on success; any other value makes a Set handler show
        /// "Setting failed.".
        /// </summary>
        public const int N2K_OK = 0;

        /// <summary>
        /// Keeps the delegate given to native code reachable, so the garbage collector does not
        /// reclaim it while the library may still call it; being static, each new form replaces the
        /// stored handle.
        /// </summary>
        private static GCHandle _autoPilotCallbackHandle;

        public TxWpt()
        {
            InitializeComponent();

            // The delegate is a local, so without the handle below only the native side would
            // refer to it.
            DllAccess.NavControllerDllAccess.AutoPilotCallback callback = 
                new DllAccess.NavControllerDllAccess.AutoPilotCallback(autoPilotCbk);
            _autoPilotCallbackHandle = GCHandle.Alloc(callback);
            // After this call the library holds autoPilotCbk as its autopilot callback.
            DllAccess.NavControllerDllAccess.EntryNavPilotCallback(callback);
        }

        // ユーザーイベント ***************************************************************************

        // 129283 xte
        private unsafe void btnSetXte_Click(object sender, EventArgs e)
        {
            // Starts zeroed; chkData129283 fills every field or returns false at the first empty
            // box.
            TYPE_PGN_129283 xte = new TYPE_PGN_129283();
            // Only an empty box gives false; text that is not a number or does not fit the field
            // type makes Parse throw instead, e.g. 256 in the SID box throws OverflowException.
            if (chkData129283(ref xte) == false)
            {
                MessageBox.Show("Invalid parameter.");
                return;
            }
            // TxData
            DllAccess.RalsabexN2KDllAccess.N2KMsg n2kMsg = new DllAccess.RalsabexN2KDllAccess.N2KMsg();
            // Scratch buffer larger than any frame built in this class; only the first Length
            // bytes are copied into the message.
            byte[] byData = new byte[512];
            n2kMsg.Timestamp = 0;
            n2kMsg.PGN = 129283;
            // This message goes out at priority 3; the other two use 6.
            n2kMsg.Priority = 3;
            n2kMsg.SrcAddr = 0;
            n2kMsg.DestAddr = 0;
            // Always 8 for this message.
            n2kMsg.Length = StructToFramePGN129283(ref byData, ref xte);
            for (int i = 0; i < n2kMsg.Length; i++)
                n2kMsg.Data[i] = byData[i];
            if (DllAccess.RalsabexN2KDllAccess.WriteN2KMessage(ref n2kMsg) != N2K_OK)
                MessageBox.Show("Setting failed.");
            return;
        }
        private bool chkData129283(ref TYPE_PGN_129283 pgn)
        {
            // All four inputs are required; the first empty one stops the message.
            if (tbSidXte.Text != String.Empty)
                pgn.sid = Byte.Parse(tbSidXte.Text);
            else
                return false;

            if (tbXteMode.Text != String.Empty)
                pgn.xte_mode = Byte.Parse(tbXteMode.Text);
            else
                return false;

            if (tbNavTerm.Text != String.Empty)
                pgn.navigation_terminated = Byte.Parse(tbNavTerm.Text);
            else
                return false;

            if (tbXte.Text != String.Empty)
                pgn.xte = Int32.Parse(tbXte.Text);
            else
                return false;

            // Reserved fields go out as all ones; 0xFF is later masked down to the two bits it
            // occupies in byte 1.
            pgn.reserve = 0xFF;
            pgn.reserve2 = 0xFFFF;

            return true;
        }

        /// <summary>
        /// Lays out 8 bytes: byte 0 is the SID, byte 1 holds three packed bit fields, bytes 2-5
        /// hold the signed XTE least significant byte first, and bytes 6-7 are reserved.
        /// </summary>
        public uint StructToFramePGN129283( // 戻り値:フレーム長(Byte単位)
                        ref byte[] Frame,
                        ref TYPE_PGN_129283 Data)
        {
            Frame[0] = IShiftR(Data.sid, 0xFF, 0);
            // xte_mode fills bits 0-3, reserve bits 4-5 and navigation_terminated bits 6-7; bits
            // above a field's width are dropped by its mask. With the form's defaults 0, 0xFF and
            // 1 the byte is 0x00 | 0x30 | 0x40 = 0x70.
            Frame[1] = (byte)(IShiftR(Data.xte_mode, 0x0F, 0)
                | IShiftR(Data.reserve, 0x30, 4)
                | IShiftR(Data.navigation_terminated, 0xC0, 6));
            // Negative values keep their two's complement pattern because the right shift is
            // arithmetic and each byte is masked, e.g. -100 goes out as 9C FF FF FF.
            Frame[2] = IShiftR(Data.xte, 0xFF, 0);
            Frame[3] = IShiftL(Data.xte, 0xFF, 8);
            Frame[4] = IShiftL(Data.xte, 0xFF, 16);
            Frame[5] = IShiftL(Data.xte, 0xFF, 24);
            Frame[6] = IShiftR(Data.reserve2, 0xFF, 0);
            Frame[7] = IShiftL(Data.reserve2, 0xFF, 8);

            return 8;
        }
        /// <summary>
        /// Shifts val left by bit and then masks, which places a narrow field at its position
        /// inside one byte; with bit 0 and mask 0xFF it just takes the low byte.
        /// </summary>
        private byte IShiftR(Int32 val, System.UInt32 mask, byte bit)
        {
            return (byte)((val << bit) & mask);
        }
        /// <summary>
        /// Shifts val right by bit and then masks, which extracts a higher byte of a wider value
        /// for little-endian output; e.g. 0x12345678 with bit 16 gives 0x34.
        /// </summary>
        private byte IShiftL(Int32 val, System.UInt32 mask, byte bit)
        {
            return (byte)((val >> bit) & mask);
        }

        // 129284 nav data
        private unsafe void btnSetNavData_Click(object sender, EventArgs e)
        {
            // Same flow as the XTE button, but it builds the 34-byte navigation data frame.
            TYPE_PGN_129284 navData = new TYPE_PGN_129284();
            if (chkData129284(ref navData) == false)
            {
                MessageBox.Show("Invalid parameter.");
                return;
            }
            // TxData
            DllAccess.RalsabexN2KDllAccess.N2KMsg n2kMsg = new DllAccess.RalsabexN2KDllAccess.N2KMsg();
            byte[] byData = new byte[512];
            n2kMsg.Timestamp = 0;
            n2kMsg.PGN = 129284;
            n2kMsg.Priority = 6;
            n2kMsg.SrcAddr = 0;
            n2kMsg.DestAddr = 0;
            n2kMsg.Length = StructToFramePGN129284(ref byData, ref navData);
            for (int i = 0; i < n2kMsg.Length; i++)
                n2kMsg.Data[i] = byData[i];
            if (DllAccess.RalsabexN2KDllAccess.WriteN2KMessage(ref n2kMsg) != N2K_OK)
                MessageBox.Show("Setting failed.");
            return;
        }

        /// <summary>
        /// Distance, ETA time, ETA date, position bearing and closing velocity fall back to fixed
        /// values when their box is empty; every other box is required.
        /// </summary>
        private bool chkData129284(ref TYPE_PGN_129284 pgn)
        {
            if (tbSidNavData.Text != String.Empty)
                pgn.sid = Byte.Parse(tbSidNavData.Text);
            else
                return false;

            // An empty box sends 0xFFFFFFFF instead of failing.
            if (tbDistToDistWp.Text != String.Empty)
                pgn.distance_to_destination_waypoint = UInt32.Parse(tbDistToDistWp.Text);
            else
                pgn.distance_to_destination_waypoint = 0xFFFFFFFF;

            if (tbRef.Text != String.Empty)
                pgn.course_bearing_ref = Byte.Parse(tbRef.Text);
            else
                return false;

            if (tbPerpCross.Text != String.Empty)
                pgn.perpendicular_crossed = Byte.Parse(tbPerpCross.Text);
            else
                return false;

            if (tbCircle.Text != String.Empty)
                pgn.arrival_circle_entered = Byte.Parse(tbCircle.Text);
            else
                return false;

            if (tbCalcType.Text != String.Empty)
                pgn.calculation_type = Byte.Parse(tbCalcType.Text);
            else
                return false;

            // An empty box sends 0xFFFFFFFE, and an empty date box below sends 0xFFFE.
            if (tbEtaTime.Text != String.Empty)
                pgn.eta_time = UInt32.Parse(tbEtaTime.Text);
            else
                pgn.eta_time = 0xFFFFFFFE;

            if (tbEtaDate.Text != String.Empty)
                pgn.eta_date = UInt16.Parse(tbEtaDate.Text);
            else
                pgn.eta_date = 0xFFFE;

            if (tbBearingOrg.Text != String.Empty)
                pgn.bearing_origin_to_destination_waypoint = UInt16.Parse(tbBearingOrg.Text);
            else
                return false;

            if (tbBearingPos.Text != String.Empty)
                pgn.bearing_position_to_destination_waypoint = UInt16.Parse(tbBearingPos.Text);
            else
                pgn.bearing_position_to_destination_waypoint = 0xFFFF;

            if (tbOrgWpNum.Text != String.Empty)
                pgn.origin_waypoint_number = UInt32.Parse(tbOrgWpNum.Text);
            else
                return false;

            if (tbDstWpNum.Text != String.Empty)
                pgn.destination_waypoint_number = UInt32.Parse(tbDstWpNum.Text);
            else
                return false;

            if (tbDstWpLatNavData.Text != String.Empty)
                pgn.destination_wpt_latitude = Int32.Parse(tbDstWpLatNavData.Text);
            else
                return false;

            if (tbDstWpLonNavData.Text != String.Empty)
                pgn.destination_wpt_longitude = Int32.Parse(tbDstWpLonNavData.Text);
            else
                return false;

            // Parsed as Int16, so values outside -32768..32767 throw; an empty box sends 0x7FFF.
            if (tbVel.Text != String.Empty)
                pgn.waypoint_closing_velocity = Int16.Parse(tbVel.Text);
            else
                pgn.waypoint_closing_velocity = 0x7FFF;

            return true;
        }

        /// <summary>
        /// Bytes follow the struct order: SID, 4-byte distance, one flags byte, 4-byte ETA time,
        /// 2-byte ETA date, two 2-byte bearings, two 4-byte waypoint numbers, 4-byte latitude and
        /// longitude, and 2-byte closing velocity. That makes 34 bytes in all, each field least
        /// significant byte first.
        /// </summary>
        public UInt32 StructToFramePGN129284( // 戻り値:フレーム長(Byte単位)
                        ref byte[] Frame,
                        ref TYPE_PGN_129284 Data)
        {
            Frame[0] = IShiftR(Data.sid, 0xFF, 0);
            // Unsigned fields are cast to Int32 to suit the helpers. In the default unchecked
            // context the bit pattern survives, so 4294967295 becomes -1 and is still sent as FF
            // FF FF FF.
            Frame[1] = IShiftR((Int32)Data.distance_to_destination_waypoint, 0xFF, 0);
            Frame[2] = IShiftL((Int32)Data.distance_to_destination_waypoint, 0xFF, 8);
            Frame[3] = IShiftL((Int32)Data.distance_to_destination_waypoint, 0xFF, 16);
            Frame[4] = IShiftL((Int32)Data.distance_to_destination_waypoint, 0xFF, 24);
            // Four 2-bit fields share byte 5: reference in bits 0-1, perpendicular in 2-3, arrival
            // circle in 4-5 and calculation type in 6-7. Values 1, 0, 1, 0 give 0x01 | 0x10 =
            // 0x11, and a value of 4 in any of them is masked to 0.
            Frame[5] = (byte)(IShiftR(Data.course_bearing_ref, 0x03, 0)
                | IShiftR(Data.perpendicular_crossed, 0x0C, 2)
                | IShiftR(Data.arrival_circle_entered, 0x30, 4)
                | IShiftR(Data.calculation_type, 0xC0, 6));
            Frame[6] = IShiftR((Int32)Data.eta_time, 0xFF, 0);
            Frame[7] = IShiftL((Int32)Data.eta_time, 0xFF, 8);
            Frame[8] = IShiftL((Int32)Data.eta_time, 0xFF, 16);
            Frame[9] = IShiftL((Int32)Data.eta_time, 0xFF, 24);
            // ushort values widen to Int32 implicitly, so no cast is needed here.
            Frame[10] = IShiftR(Data.eta_date, 0xFF, 0);
            Frame[11] = IShiftL(Data.eta_date, 0xFF, 8);
            Frame[12] = IShiftR(Data.bearing_origin_to_destination_waypoint, 0xFF, 0);
            Frame[13] = IShiftL(Data.bearing_origin_to_destination_waypoint, 0xFF, 8);
            Frame[14] = IShiftR(Data.bearing_position_to_destination_waypoint, 0xFF, 0);
            Frame[15] = IShiftL(Data.bearing_position_to_destination_waypoint, 0xFF, 8);
            Frame[16] = IShiftR((Int32)Data.origin_waypoint_number, 0xFF, 0);
            Frame[17] = IShiftL((Int32)Data.origin_waypoint_number, 0xFF, 8);
            Frame[18] = IShiftL((Int32)Data.origin_waypoint_number, 0xFF, 16);
            Frame[19] = IShiftL((Int32)Data.origin_waypoint_number, 0xFF, 24);
            Frame[20] = IShiftR((Int32)Data.destination_waypoint_number, 0xFF, 0);
            Frame[21] = IShiftL((Int32)Data.destination_waypoint_number, 0xFF, 8);
            Frame[22] = IShiftL((Int32)Data.destination_waypoint_number, 0xFF, 16);
            Frame[23] = IShiftL((Int32)Data.destination_waypoint_number, 0xFF, 24);
            Frame[24] = IShiftR(Data.destination_wpt_latitude, 0xFF, 0);
            Frame[25] = IShiftL(Data.destination_wpt_latitude, 0xFF, 8);
            Frame[26] = IShiftL(Data.destination_wpt_latitude, 0xFF, 16);
            Frame[27] = IShiftL(Data.destination_wpt_latitude, 0xFF, 24);
            Frame[28] = IShiftR(Data.destination_wpt_longitude, 0xFF, 0);
            Frame[29] = IShiftL(Data.destination_wpt_longitude, 0xFF, 8);
            Frame[30] = IShiftL(Data.destination_wpt_longitude, 0xFF, 16);
            Frame[31] = IShiftL(Data.destination_wpt_longitude, 0xFF, 24);
            Frame[32] = IShiftR(Data.waypoint_closing_velocity, 0xFF, 0);
            Frame[33] = IShiftL(Data.waypoint_closing_velocity, 0xFF, 8);

            return 34;
        }

        // 129285 route/WP
        private unsafe void btnTxWpt_Click(object sender,EventArgs e)
        {
            // 31 zero bytes; chkData129285 also clears the first byte, so the route name always
            // encodes with no characters.
            TYPE_PGN_129285 rteWpt = new TYPE_PGN_129285();
            rteWpt.route_info.route_name = new byte[31];    // 31は仕様から
            // Exactly two waypoint slots, origin at index 0 and destination at index 1;
            // StructToFramePGN129285 never reads past index 1.
            rteWpt.wp_info = new WP_INFO[2];
            // Placeholder buffers; chkData129285 replaces each with a new array sized to the typed
            // name.
            rteWpt.wp_info[0].wp_name = new byte[31];
            rteWpt.wp_info[1].wp_name = new byte[31];

            if (chkData129285(ref rteWpt) == false)
            {
                MessageBox.Show("Invalid parameter.");
                return;
            }
            // TxData
            DllAccess.RalsabexN2KDllAccess.N2KMsg n2kMsg = new DllAccess.RalsabexN2KDllAccess.N2KMsg();
            byte[] byData = new byte[512];
            n2kMsg.Timestamp = 0;
            n2kMsg.PGN = 129285;
            n2kMsg.Priority = 6;
            n2kMsg.SrcAddr = 0;
            n2kMsg.DestAddr = 0;
            // The length depends on nitems and the two names; with the form's defaults it is 56.
            n2kMsg.Length = StructToFramePGN129285(ref byData, ref rteWpt);
            for (int i = 0; i < n2kMsg.Length; i++)
                n2kMsg.Data[i] = byData[i];
            if (DllAccess.RalsabexN2KDllAccess.WriteN2KMessage(ref n2kMsg) != N2K_OK)
                MessageBox.Show("Setting failed.");
            return;
        }
        /// <summary>
        /// Every input is required here. The name boxes become byte arrays through Encoding.ASCII,
        /// which replaces non-ASCII characters with '?' and adds no terminating zero.
        /// </summary>
        private bool chkData129285(ref TYPE_PGN_129285 pgn)
        {
            if (tbStartRps.Text != String.Empty)
                pgn.start_rps = UInt16.Parse(tbStartRps.Text);
            else
                return false;

            // nitems decides how many of the two waypoint slots the frame carries: 0 gives none, 1
            // the origin only, and 2 or more both.
            if (tbNitems.Text != String.Empty)
                pgn.nitems = UInt16.Parse(tbNitems.Text);
            else
                return false;

            if (tbDBID.Text != String.Empty)
                pgn.database_id = UInt16.Parse(tbDBID.Text);
            else
                return false;

            if (tbRouteID.Text != String.Empty)
                pgn.route_id = UInt16.Parse(tbRouteID.Text);
            else
                return false;

            if (tbNavDir.Text != String.Empty)
                pgn.navigation_direction_in_route = Byte.Parse(tbNavDir.Text);
            else
                return false;

            if (tbSupRoute.Text != String.Empty)
                pgn.supplementary_route_wp_data_available = Byte.Parse(tbSupRoute.Text);
            else
                return false;


            if (tbOrgWPID.Text != String.Empty)
                pgn.wp_info[0].wpid = UInt16.Parse(tbOrgWPID.Text);
            else
                return false;

            if (tbOrgWpName.Text != String.Empty)
                pgn.wp_info[0].wp_name = Encoding.ASCII.GetBytes(tbOrgWpName.Text);    // Byte配列に変換
            else
                return false;

            if (tbOrgWpLat.Text != String.Empty)
                pgn.wp_info[0].wp_latitude = Int32.Parse(tbOrgWpLat.Text);
            else
                return false;

            if (tbOrgWpLon.Text != String.Empty)
                pgn.wp_info[0].wp_longitude = Int32.Parse(tbOrgWpLon.Text);
            else
                return false;


            if (tbDstWPID.Text != String.Empty)
                pgn.wp_info[1].wpid = UInt16.Parse(tbDstWPID.Text);
            else
                return false;

            if (tbDstWpName.Text != String.Empty)
                pgn.wp_info[1].wp_name = Encoding.ASCII.GetBytes(tbDstWpName.Text);    // Byte配列に変換
            else
                return false;

            if (tbDstWpLat.Text != String.Empty)
                pgn.wp_info[1].wp_latitude = Int32.Parse(tbDstWpLat.Text);
            else
                return false;

            if (tbDstWpLon.Text != String.Empty)
                pgn.wp_info[1].wp_longitude = Int32.Parse(tbDstWpLon.Text);
            else
                return false;

            // reserved_bits is masked to bits 6-7 of byte 8; reserved goes out whole after the
            // route name.
            pgn.reserved_bits = 0xFF;
            // A zero first byte makes CheckCharLength report 0, so the route name is sent as an
            // empty string.
            pgn.route_info.route_name[0] = 0x00;    // Invalid
            pgn.reserved = 0xFF;
            
            return true;
        }

        /// <summary>
        /// Builds a variable-length frame. It writes four 16-bit IDs, a flags byte, the route name
        /// as length, type and characters, and a reserved byte. Then, for each of up to two
        /// waypoints, it writes the ID, name, latitude and longitude, and returns the byte count.
        /// </summary>
        private UInt32 StructToFramePGN129285( // 戻り値:フレーム長
                        ref byte[] frame,
                        ref TYPE_PGN_129285 pgn)
        {
            UInt32 len;
            Int32 i;
            UInt16 j;
            int nameLen;

            frame[0] = IShiftR(pgn.start_rps, 0xFF, 0);                 // 0
            frame[1] = IShiftL(pgn.start_rps, 0xFF, 8);                 // 1
            frame[2] = IShiftR(pgn.nitems, 0xFF, 0);                    // 2
            frame[3] = IShiftL(pgn.nitems, 0xFF, 8);                    // 3
            frame[4] = IShiftR(pgn.database_id, 0xFF, 0);               // 4
            frame[5] = IShiftL(pgn.database_id, 0xFF, 8);               // 5
            frame[6] = IShiftR(pgn.route_id, 0xFF, 0);                  // 6
            frame[7] = IShiftL(pgn.route_id, 0xFF, 8);                  // 7
            // Direction fills bits 0-3, the supplementary flag bits 4-5 and reserved bits 6-7; the
            // form's defaults 0, 3 and 0xFF give 0x00 | 0x30 | 0xC0 = 0xF0.
            frame[8] = (byte)(IShiftR(pgn.navigation_direction_in_route, 0x0F, 0)		// 8
                | IShiftR(pgn.supplementary_route_wp_data_available, 0x30, 4)
                | IShiftR(pgn.reserved_bits, 0xC0, 6));

            len = 9;
            // The length byte counts itself and the type byte, so it is 2 plus the characters
            // before the first zero; with route_name[0] zero it is 2 and no characters follow.
            nameLen = 2 + CheckCharLength(pgn.route_info.route_name, pgn.route_info.route_name.Length);
            frame[len++] = (byte)nameLen;                                   // Route name length
            frame[len++] = 1;                                               // String/LAU type(Length)
            for (i = 0; i < nameLen - 2; i++)                              // String data
                frame[len++] = IShiftR(pgn.route_info.route_name[i], 0xFF, 0);
            // With an empty route name this reserved byte sits at index 11, leaving len at 12.
            frame[len++] = IShiftR(pgn.reserved, 0xFF, 0);                  // Reserved
            
            // Values above 65532 end the frame after the route header, with no waypoint data.
            if (pgn.nitems > 65532)
                return len;

            // Runs nitems times, but only the first two passes write anything, so nitems above 2
            // still yields two waypoints.
            for (j = 0; j < pgn.nitems; j++)
            {
                if (j < 2)	// WP INFOは配列２要素分のみ利用可能とする
                {
                    frame[len + 0] = IShiftR(pgn.wp_info[j].wpid, 0xFF, 0);         // WPID
                    frame[len + 1] = IShiftL(pgn.wp_info[j].wpid, 0xFF, 8);
                    len += 2;

                    // Each waypoint takes 2 + nameLen + 8 bytes. The default name OrgWptName has
                    // 10 characters, so nameLen is 12 and the entry is 22 bytes, giving 12 + 22 +
                    // 22 = 56 with both default names.
                    nameLen = 2 + CheckCharLength(pgn.wp_info[j].wp_name, pgn.wp_info[j].wp_name.Length);
                    frame[len++] = (Byte)nameLen;                           // WP name length
                    frame[len++] = 1;                                       // String/LAU type(Length)
                    for (i = 0; i < nameLen - 2; i++)                      // WP name
                        frame[len++] = IShiftR(pgn.wp_info[j].wp_name[i], 0xFF, 0);
                    
                    // Latitude and longitude are signed 32-bit values written least significant
                    // byte first, like the other multi-byte fields.
                    frame[len + 0] = IShiftR(pgn.wp_info[j].wp_latitude, 0xFF, 0);  // WP UnsetLatitude
                    frame[len + 1] = IShiftL(pgn.wp_info[j].wp_latitude, 0xFF, 8);
                    frame[len + 2] = IShiftL(pgn.wp_info[j].wp_latitude, 0xFF, 16);
                    frame[len + 3] = IShiftL(pgn.wp_info[j].wp_latitude, 0xFF, 24);
                    len += 4;
                    
                    frame[len + 0] = IShiftR(pgn.wp_info[j].wp_longitude, 0xFF, 0); // WP UnsetLongitude
                    frame[len + 1] = IShiftL(pgn.wp_info[j].wp_longitude, 0xFF, 8);
                    frame[len + 2] = IShiftL(pgn.wp_info[j].wp_longitude, 0xFF, 16);
                    frame[len + 3] = IShiftL(pgn.wp_info[j].wp_longitude, 0xFF, 24);
                    len += 4;
                }
            }
            return len;
        }
        // NULLキャラが現れるまでの文字数
        private Int32 CheckCharLength(byte[] text, Int32 max)
        {
            // Returns the index of the first zero byte, or max when none appears in the first max
            // bytes; e.g. bytes 41 42 00 give 2, and an ASCII name with no zero gives its full
            // length. max must not exceed text.Length.
            for (Int32 i = 0; i < max; i++)
            {
                if (text[i] == 0)   // NULLキャラが現れたら
                {
                    return i;	// 現在取得している配列要素数を返す
                }
            }
            return max;	// 配列要素数を最大数として返す
        }

        // Go CommandでのNAV ON
        private void btnGoNav_Click(object sender, EventArgs e)
        {
            // A false result from GetNumOfAutoPilot stops the request before SetNavMode is called.
            if (DllAccess.NavControllerDllAccess.GetNumOfAutoPilot() == false)
            {
                MessageBox.Show("No NAVpilot-700.");
                return;
            }
            // Sends valNavMode (767); the STBY handler below sends valStbyMode the same way.
            DllAccess.NavControllerDllAccess.SetNavMode(TxWpt.valNavMode);
            return;
        }

        // Go CommandでのNAV STBY
        private void btnStby_Click(object sender, EventArgs e)
        {
            if (DllAccess.NavControllerDllAccess.GetNumOfAutoPilot() == false)
            {
                MessageBox.Show("No NAVpilot-700.");
                return;
            }
            DllAccess.NavControllerDllAccess.SetNavMode(TxWpt.valStbyMode);
            return;
        }

        // モード変更後のオートパイロットからのReply受け
        private void autoPilotCbk(UInt16 mode, bool result)
        {
            // Modes 512 and 0 return without a message, and any other mode shows "Invalid
            // parameter."; 0 is the same value valStbyMode sends.
            if (mode == 512)
                return;
            if (mode == 0)
                return;

            MessageBox.Show("Invalid parameter.");
        }

        /// <summary>
        /// Holds the route name as raw bytes; StructToFramePGN129285 sends only the bytes before
        /// the first zero.
        /// </summary>
        public struct ROUTE_INFO
        {
            public byte[] route_name;
        }

        /// <summary>
        /// Managed holder for the XTE fields; it is never marshalled directly, since
        /// StructToFramePGN129283 copies each field into the frame by hand.
        /// </summary>
        public struct TYPE_PGN_129283
        {
            public byte sid;
            public byte xte_mode;
            /// <summary>
            /// Only two bits of it are sent, in bits 4-5 of byte 1.
            /// </summary>
            public byte reserve;
            public byte navigation_terminated;
            /// <summary>
            /// Signed, sent as four bytes.
            /// </summary>
            public int xte;
            public ushort reserve2;
        }

        /// <summary>
        /// Field order matches the order of the 34-byte frame built by StructToFramePGN129284.
        /// </summary>
        public struct TYPE_PGN_129284
        {
            public byte sid;
            public uint distance_to_destination_waypoint;
            public byte course_bearing_ref;
            public byte perpendicular_crossed;
            public byte arrival_circle_entered;
            public byte calculation_type;
            public uint eta_time;
            public ushort eta_date;
            public ushort bearing_origin_to_destination_waypoint;
            public ushort bearing_position_to_destination_waypoint;
            public uint origin_waypoint_number;
            public uint destination_waypoint_number;
            public int destination_wpt_latitude;
            public int destination_wpt_longitude;
            public short waypoint_closing_velocity;
        }

        /// <summary>
        /// wp_info and route_name are arrays and must be allocated before chkData129285 writes into
        /// them, as btnTxWpt_Click does.
        /// </summary>
        public struct TYPE_PGN_129285
        {
            public ushort start_rps;
            /// <summary>
            /// Also bounds the encoding loop, though at most two entries are taken from wp_info.
            /// </summary>
            public ushort nitems;
            public ushort database_id;
            public ushort route_id;
            public byte navigation_direction_in_route;
            public byte supplementary_route_wp_data_available;
            public byte reserved_bits;
            public ROUTE_INFO route_info;
            public byte reserved;
            public WP_INFO[] wp_info;
        }

        /// <summary>
        /// One waypoint entry; wp_name holds ASCII bytes, and its length or its first zero byte
        /// decides how many characters are sent.
        /// </summary>
        public struct WP_INFO
        {
            public ushort wpid;
            public byte[] wp_name;
            public int wp_latitude;
            public int wp_longitude;
        }
    }
}
