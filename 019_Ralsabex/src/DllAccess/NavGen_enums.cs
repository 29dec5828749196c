namespace DllAccess
{
    /// <summary>
    /// Marine metar types.
    /// </summary>
    public enum NAV_MARINE_METAR_TYPE
    {
        /// <summary>Automatic.</summary>
        NAV_MARINE_METAR_AUTOMATIC_TYPE = 0,

        /// <summary>Manned.</summary>
        NAV_MARINE_METAR_MANNED_TYPE = 1,

        /// <summary>Hybrid.</summary>
        NAV_MARINE_METAR_HYBRID_TYPE = 2,

        /// <summary> Ship.</summary>
        NAV_MARINE_METAR_SHIP_TYPE = 3,

        /// <summary>C-Man.</summary>
        NAV_MARINE_METAR_CMAN_TYPE = 4,

        /// <summary>Buoy.</summary>
        NAV_MARINE_METAR_BUOY_TYPE = 5,

        /// <summary>Drifting Buoy.</summary>
        NAV_MARINE_METAR_DRIFTING_BUOY_TYPE = 6,

        /// <summary>Coast Guard.</summary>
        NAV_MARINE_METAR_COAST_GUARD_TYPE = 7,

        /// <summary>Private station.</summary>
        NAV_MARINE_METAR_PRIVATE_STATION_TYPE = 8,

        /// <summary>Other stations.</summary>
        NAV_MARINE_METAR_OTHER_STATION_TYPE = 30
    }

    /// <summary>
    /// Marine metar tendency codes.
    /// </summary>
    public enum NAV_MARINE_METAR_RVR_TENDENCY
    {
        /// <summary>Rvr increasing.</summary>
        NAV_MARINE_METAR_INCREASING_RVR_TENDENCY = 0,

        /// <summary>Rvr decreasing.</summary>
        NAV_MARINE_METAR_DECREASING_RVR_TENDENCY = 1,

        /// <summary>Rvr no change.</summary>
        NAV_MARINE_METAR_NO_CHANGE_RVR_TENDENCY = 2
    }

    /// <summary>
    /// Error codes.
    /// </summary>
    public enum NAV_ERROR
    {
        /// <summary>No Error</summary>
        NAV_NO_ERROR = 0,

        /// <summary>Invalid module id.</summary>
        NAV_INVALID_PID_ERROR = 1,

        /// <summary>Not supported function.</summary>
        NAV_NOT_IMPLEMENTED_ERROR = 2,

        /// <summary>Resource allocation failure.</summary>
        NAV_INSUFFICIENT_RESOURCES_ERROR = 3,

        /// <summary>Context already initialized.</summary>
        NAV_CTX_ALREADY_INITIALIZED_ERROR = 4,

        /// <summary>Context not initialized.</summary>
        NAV_CTX_NOT_INITIALIZED_ERROR = 5,

        /// <summary>Nav api service supports max 10 handles.</summary>
        NAV_TOO_MANY_OPEN_HANDLES_ERROR = 6,

        /// <summary>Can not open communication socket.</summary>
        NAV_CANNOT_OPEN_SOCKET_ERROR = 7,

        /// <summary>Can not resolve server name.</summary>
        NAV_CANNOT_RESOLVE_HOST_ERROR = 8,

        /// <summary>Can not connect server.</summary>
        NAV_CANNOT_CONNECT_HOST_ERROR = 9,

        /// <summary>Open handle request to the unopened context.</summary>
        NAV_INVALID_HANDLE_ERROR = 10,

        /// <summary>No decode.</summary>
        NAV_NO_DECODE_ROUTINE_ERROR = 11,

        /// <summary>Rle decode error.</summary>
        NAV_RLE_DECODE_ERROR = (1 * 256),

        /// <summary>Lightning decode error.</summary>
        NAV_LIGHTNING_DECODE_ERROR = (2 * 256),

        /// <summary>Storm attributes decode error.</summary>
        NAV_STORM_ATTRIBUTES_DECODE_ERROR = (3 * 256),

        /// <summary>City forecast decode error.</summary>
        NAV_CITY_FORECAST_DECODE_ERROR = (4 * 256),

        /// <summary>Marine metar decode error.</summary>
        NAV_MARINE_METAR_DECODE_ERROR = (5 * 256),

        /// <summary>Text reports decode error.</summary>
        NAV_TEXT_DECODE_ERROR = (6 * 256),

        /// <summary>Watchbox data decode error.</summary>
        NAV_WATCHBOX_DECODE_ERROR = 7 * 256,

        /// <summary>Statistic messages decode error.</summary>
        NAV_STATS_DECODE_ERROR = 8 * 256,

        /// <summary>Shape data decode error.</summary>
        NAV_SHAPE_DATA_DECODE_ERROR = 9 * 256,
    }

    /// <summary>
    /// Bit masks that indicate the files created by the lrec test program.
    /// </summary>
    public enum NAV_CREATE_FILES_MASK
    {
        /// <summary> XML </summary>
        NAV_XML_FILE_MASK = (1 << 0),

        /// <summary>KML</summary>
        NAV_KML_FILE_MASK = (1 << 1),

        /// <summary>INF</summary>
        NAV_INF_FILE_MASK = (1 << 2),

        /// <summary>Binary files</summary>
        NAV_BIN_FILE_MASK = (1 << 3),

        /// <summary>TXT</summary>
        NAV_SRC_FILE_MASK = (1 << 4),

        /// <summary>BMP</summary>
        NAV_BMP_FILE_MASK = (1 << 5),

        /// <summary>
        /// Plain text under a new format
        /// </summary>
        NAV_TXT_FILE_MASK = (1 << 6),

        /// <summary>Mask that indicates all the files created.</summary>
        NAV_ALL_FILES_MASK = (NAV_XML_FILE_MASK | NAV_KML_FILE_MASK | NAV_INF_FILE_MASK | NAV_BIN_FILE_MASK | NAV_SRC_FILE_MASK)
    }

    /// <summary>
    /// Option to merge wxps for nowrad and winds.
    /// </summary>
    public enum NAV_MERGE_PLANES
    {
        /// <summary>Merge nowrad</summary>
        NAV_MERGE_NOWRAD = 1,

        /// <summary>Merge winds</summary>
        NAV_MERGE_WINDS = 2
    }

    /// <summary>
    /// Product header types.
    /// </summary>
    public enum NAV_PRODUCT_HDR_TYPE
    {
        /// <summary> Generic product header.</summary>
        NAV_GENERIC_PRODUCT_HDR_TYPE = 0,

        /// <summary>Generic raster product header.</summary>
        NAV_GENERIC_RASTER_PRODUCT_HDR_TYPE = 1,
    }

    /// <summary>
    /// Error codes.
    /// </summary>
    public enum NAV_MOD_ERROR
    {
        /// <summary>no error</summary>
        NAV_MOD_ERROR_NONE = 0,

        //Execution failure
        NAV_MOD_ERROR_UNSUCCESSFULL					 = 0x100,
        /// <summary>
        /// Module errors are grouped by their high byte: 0x1 execution, 0x2 setting, 0x3
        /// unsupported, 0x4 tuning. The low byte gives the detail, so value &gt;&gt; 8 yields the
        /// group.
        /// </summary>
        NAV_MOD_ERROR_UNSUCCESSFULL_GCI_UPDATE       = 0x101,
        NAV_MOD_ERROR_UNSUCCESSFULL_FORMATTING		 = 0x102,
        NAV_MOD_ERROR_UNSUCCESSFULL_HARDWARE		 = 0x103,

        //Setting failure
        NAV_MOD_ERROR_OUT_OF_RANGE					 = 0x200,
        /// <summary>
        /// Parameter out of range.
        /// </summary>
        NAV_MOD_ERROR_OUT_OF_RANGE_PARAMETER		 = 0x201,

        //Non-available function
        NAV_MOD_ERROR_UNSUPPORTED_OPCODE			 = 0x300,
        /// <summary>
        /// Unsupported parameter, power mode or operation mode.
        /// </summary>
        NAV_MOD_ERROR_UNSUPPORTED_PARAMETER			 = 0x301,
        NAV_MOD_ERROR_UNSUPPORTED_POWERMODE			 = 0x302,
        NAV_MOD_ERROR_UNSUPPORTED_OPMODE			 = 0x303,

        // Module Tuning 
        NAV_MOD_ERROR_NOT_AVAILABLE_CHANNEL_FOR_REQUEST = 0x400,
        /// <summary>
        /// The low byte follows the NAV_AU_CH_ATTR cases: invalid, unsubscribed, locked, skipped.
        /// </summary>
        NAV_MOD_ERROR_NOT_AVAILABLE_CHANNEL_INVALID	 = 0x401,
        NAV_MOD_ERROR_NOT_AVAILABLE_CHANNEL_UNSUBSCRIBED  = 0x402,
        NAV_MOD_ERROR_NOT_AVAILABLE_CHANNEL_LOCKED	 = 0x403,
        /// <summary>
        /// Written as 0x403 + 1, so its value is 0x404.
        /// </summary>
        NAV_MOD_ERROR_NOT_AVAILABLE_CHANNEL_SKIPPED	 = 0x403 + 1,

        /// <summary>
        /// Timeout, outside the grouped ranges.
        /// </summary>
        NAV_MOD_ERROR_TIMEOUT					     = 0x8000
    }
}
