/*
 * Declares managed mirrors of NMEA 2000 payloads for PGNs 129793, 129794, 129798, 129808 and
 * 129810, covering AIS reports and a DSC call, for copying to and from unmanaged memory through
 * the interop marshaller. Field order is memory order, and fixed-size text and byte fields are
 * declared inline with SizeConst, so each struct has a fixed native size. The structs carry no
 * logic and share no state.
 */
using System.Runtime.InteropServices;

namespace NMEA2KCommon
{
        //129793
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct TYPE_PGN_129793 {
            public byte message_id;
            public byte repeat_indicator;
            /// <summary>
            /// Sequential layout keeps the default alignment rather than packing the fields.
            /// message_id sits at offset 0 and repeat_indicator at 1, then two padding bytes put
            /// this uint at offset 4, so a native buffer with no padding between fields would not
            /// match this layout.
            /// </summary>
            public uint user_id;
            public int longitude;
            public int latitude;
            public byte position_accuracy;
            public byte raim_flag;
            public byte nmea2000_reserved;
            public uint position_time;
            public uint communication_state;
            public byte ais_transceiver_information;
            public ushort position_date;
            public byte nmea2000_reserved_2;
            public byte type_of_electronic_positioning_device;
            public ushort spare;
            public byte reserved_plus;
        };

        //129794
        public struct TYPE_PGN_129794
        {
            /// <summary>
            /// This struct has no StructLayout attribute. C# structs still default to sequential
            /// layout, but the marshaller's default character set is then Ansi, so the ByValTStr
            /// strings below marshal as single-byte characters.
            /// </summary>
            public byte message_id;
            public byte repeat_indicator;
            public uint user_id;
            public uint imo;
            /// <summary>
            /// ByValTStr embeds the string inline in SizeConst characters, and one of them holds
            /// the terminating null. At most 7 call sign characters, or 20 for name and
            /// destination, survive marshalling; longer strings are truncated.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
            public string call_sign;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string name;
            public byte ship_cargo_type;
            public ushort ship_length;
            public ushort ship_beam;
            public ushort position_reference_point_from_starboard;
            public ushort position_reference_point_aft_of_ships_bow;
            public ushort estimated_date_of_arrival;
            public uint estimated_time_of_arrival;
            public ushort draft;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string destination;
            public byte ais_version;
            public byte type_of_electronic_positioning_device;
            public byte data_terminal_equipment_dte;
            public byte spare;
            public byte ais_transceiver_information;
            public byte reserved_bits;
        };

        //129798
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct TYPE_PGN_129798
        {
            public byte message_id;
            public byte repeat_indicator;
            public uint user_id;
            public int longitude;
            public int latitude;
            public byte position_accuracy;
            public byte raim_flag;
            public byte time_stamp;
            public ushort cog;
            public ushort sog;
            public uint communication_state;
            public byte ais_transceiver_information;
            /// <summary>
            /// After the one-byte ais_transceiver_information at offset 28, default alignment
            /// inserts three padding bytes, so this int starts at offset 32.
            /// </summary>
            public int altitude;
            public byte reserved_for_regional_applications;
            public byte data_terminal_equipment;
            public byte spare;
            public byte reserved_plus;
        };

        //129808
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct TYPE_PGN_129808			/*DSC(digital selective calling) */
        {
            public byte dsc_format_symbol;
            public byte dsc_category_symbol;
            /// <summary>
            /// ByValArray embeds exactly SizeConst bytes inline. When marshalling to native memory,
            /// an array shorter than its SizeConst makes the marshaller throw, so every array field
            /// in this struct must be allocated at its declared length first.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] dsc_message_address;
            public byte number_of_distress_or_1st_telecommand;
            public byte subsequent_communication_mode_or_2nd_telecommand;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public byte[] proposed_rx_frequency_channel;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public byte[] proposed_tx_frequency_channel;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
            public byte[] telephone_number;
            public int latitude_of_vessel_reported;
            public int longitude_of_vessel_reported;
            public uint time_of_position;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] mmsi_of_ship_in_distance;
            public byte dsc_eos_symbol;
            public byte expansion_enabled;
            public byte reserved_bits;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public byte[] calling_rx_frequency_channel;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public byte[] calling_tx_frequency_channel;
            public uint time_of_receipt_transmission;
            public ushort date_of_receipt_transmission;
            public ushort dsc_equipment_assigned_message_id;
            /// <summary>
            /// Four TYPE_DSC_EXP values are embedded inline, so this struct's native size also
            /// depends on the marshalled size of TYPE_DSC_EXP.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public TYPE_DSC_EXP[] dsc_expansion_fields;
        };

        //129810
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct TYPE_PGN_129810
        {
            public byte message_id;
            public byte repeat_indicator;
            public uint user_id;
            public byte type_of_ship_and_cargo;
            /// <summary>
            /// Vendor id and call sign are raw byte arrays rather than strings, so no character-set
            /// conversion or null terminator applies, and all 8 bytes of each pass through
            /// unchanged.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] vendor_id;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] call_sign;
            public ushort ship_length;
            public ushort ship_beam;
            public ushort reference_point_position_from_starboard;
            public ushort reference_point_position_aft_of_bow;
            public uint mother_ship_mmsi;
            public byte nmea2000_reserved;
            public byte spare;
        };

}
