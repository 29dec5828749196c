namespace DllAccess
{
	/// <summary>Various limits</summary>
	public enum NAV_AU_LIMITS
	{
		/// <summary>
		/// Channel numbers are assumed to run below 224. NAV_ERROR_PARAMETER_CH marks out-of-range
		/// input.
		/// </summary>
		NAV_AU_NUM_CHANNEL				= 224,		   /* total number of known channels */
		/// <summary>
		/// Channel tuned when no other choice is given. It must stay below NAV_AU_NUM_CHANNEL.
		/// </summary>
		NAV_AU_DEFAULT_CHANNEL			= 184,		   /*Jay's Jazz*/
		/// <summary>
		/// 256 is larger than the channel count because a service entry may be a business name.
		/// </summary>
		NAV_AU_NUM_SERVICE	  		    = 256,		   /* total number of known services or business names in use */
		NAV_AU_NUM_CATEGORY				= 16,		   /* total number of known categoies */
		/// <summary>
		/// Packed presentation record size in bytes. Buffers for it must be at least this long.
		/// </summary>
		NAV_AU_PSV_SIZE					= 28,		   /* size of packed presentation record */
		/// <summary>
		/// String sizes are in bytes, as the native side lays them out.
		/// </summary>
		NAV_AU_SIZE_CH_SHORT		    = 10,		   /* short channel name size */
		NAV_AU_SIZE_CH_LONG			    = 22,		   /* size of long channel name string */
		NAV_AU_SIZE_CAT_SHORT	        = 10,		   /* short category name size */
		NAV_AU_SIZE_CAT_LONG			= 18,		   /* size of long category name string */
		NAV_AU_SIZE_PDT				    = 38,		   /* presentation description  */
		NAV_AU_SIZE_PDT_ID				= 10,		   /* presentation description ID (frame)  */
		/// <summary>
		/// Byte length of the ID buffer.
		/// </summary>
		NAV_AU_SIZE_SIRIUS_ID			= 14		   /* SIRIUS ID */
	};
             
	/// <summary>Antenna and Receiver configuration options</summary>
	public enum NAV_ANT_CFG
	{
		/// <summary>
		/// Auto lets the module pick. The choice it made is reported through NAV_ANT_AUTO_CFG,
		/// which has no 0 value.
		/// </summary>
		NAV_ANT_CFG_AUTO			    = 0,		    /* Auto config */
		NAV_ANT_CFG_SINGLE		        = 1,		    /* Single Antenna single tuner */
		NAV_ANT_CFG_DUAL		        = 2		        /* Dual Antenna diversity */
	};

	/// <summary>Automatic Antenna configuration</summary>
	public enum NAV_ANT_AUTO_CFG
	{
		/// <summary>
		/// Same numbers as the matching NAV_ANT_CFG values, so the two can be compared directly.
		/// </summary>
		NAV_ANT_AUTO_CFG_SINGLE		    = 1,	/* Auto Config = Single Antenna */
		NAV_ANT_AUTO_CFG_DUAL		    = 2		/* Auto Config = Dual Antenna */
	};

	/// <summary>AU activation status</summary>
	public enum NAV_AU_ACTIVATION
	{
		/// <summary>
		/// Bit flags that combine. Test a flag with AND, not equality.
		/// </summary>
		NAV_AU_ACTIVATION_INDIVIDUALIZED  = (1<<0),
		NAV_AU_ACTIVATION_ENABLED	      = (1<<1),
		NAV_AU_ACTIVATION_ACTIVATED	      = (1<<2),
		/// <summary>
		/// Value 7, covering the three state bits only. Bit 7 lies outside it, so mask before
		/// checking the activation state.
		/// </summary>
		NAV_AU_ACTIVATION_MASK		      = ((1<<0)|(1<<1)|(1<<2)),
		/// <summary>
		/// Separate flag, not part of the activation state, so it is excluded from the mask.
		/// </summary>
		NAV_AU_ACTIVATION_PSV_NONZERO     = (1<<7)
	};

	/// <summary>AU antenna connectivity status</summary>
	public enum NAV_AU_ANT_STS
	{
		/// <summary>
		/// Bit flags. Mask with NAV_AU_ANT_STS_MASK (3) to read the signal bits.
		/// </summary>
		NAV_AU_ANT_STS_TDM_COMBO      = (1<<0),  /* TDM and Signal Combining */
		NAV_AU_ANT_STS_COFDM          = (1<<1),  /* COFDM Signal */
		NAV_AU_ANT_STS_MASK           = ((1<<0)|(1<<1)),
		/// <summary>
		/// Set apart from the signal bits, so a value can carry both this flag and stale signal
		/// bits.
		/// </summary>
		NAV_AU_ANT_STS_DISCONNECTED   = (1<<7)
	};

	/// <summary>AU power mode options</summary>
    public enum NAV_AU_POWER_MODE
	{
		/// <summary>
		/// Only 0 and 3 are listed. Other power values may be rejected as
		/// NAV_MOD_ERROR_UNSUPPORTED_POWERMODE.
		/// </summary>
		NAV_AU_POER_MODE_SLEEP		= 0,	/* AU is turned off */
		NAV_AU_POWER_MODE_FULL		= 3		/* AU turned on */
	};

	/// <summary>AU tune status</summary>
 	public enum NAV_AU_TUNE_STS
	{
		/// <summary>
		/// The low two bits hold a state from 0 to 2, not flags. Compare after masking with 3.
		/// </summary>
		NAV_AU_TUNE_STS_DONE			= 0,
		NAV_AU_TUNE_STS_EXECUTE		    = 1,
		NAV_AU_TUNE_STS_NONE			= 2,
		NAV_AU_TUNE_STS_MASK			= ((1<<0)|(1<<1)),
		/// <summary>
		/// Flag outside the mask, so 0x82 reads as state NONE (2) with output loss set.
		/// </summary>
		NAV_AU_TUNE_STS_OUTPUT_LOSS	    = (1<<7)
	};

	/// <summary>Product description types as defined by SIRIUS for PDT</summary>
	public enum NAV_AU_PDT
	{
		/* NOTE: 0xFF is not valid - this is reserved for internal use */

		NAV_AU_PDT_ARTIST             = 0x01,
		/// <summary>
		/// Code 0x05 is not assigned in this list.
		/// </summary>
		NAV_AU_PDT_TITLE              = 0x02,
		NAV_AU_PDT_ALBUM              = 0x03,
		NAV_AU_PDT_LABEL              = 0x04,
		/// <summary>
		/// 0x05 is skipped, so don't number these by position.
		/// </summary>
		NAV_AU_PDT_COMPOSER           = 0x06,
		NAV_AU_PDT_ALSO_WITH          = 0x07,
		NAV_AU_PDT_COMMENTS           = 0x08,

		/// <summary>
		/// The promo codes form their own block starting at 0x20.
		/// </summary>
		NAV_AU_PDT_PROMO1             = 0x20,
		NAV_AU_PDT_PROMO2             = 0x21,
		NAV_AU_PDT_PROMO3             = 0x22,
		NAV_AU_PDT_PROMO4             = 0x23,

		/// <summary>
		/// Clear command, kept apart from the description codes.
		/// </summary>
		NAV_AU_PDT_CLEAR              = 0xE0
	};

	/// <summary> Directional values for tuning</summary>
	public enum NAV_AU_DIR
	{
		/// <summary>
		/// The sign gives the step direction. DIRECT (0) means the target channel is given
		/// explicitly.
		/// </summary>
		NAV_AU_TUNE_DIR_PREV    = -1,
		NAV_AU_TUNE_DIR_DIRECT	= 0,
		NAV_AU_TUNE_DIR_NEXT	= 1
	};

	/// <summary>Channel attributes</summary>
	public enum NAV_AU_CH_ATTR
	{
		/// <summary>
		/// Bit flags that may combine, for example 6 means unsubscribed and locked together.
		/// </summary>
		NAV_AU_CH_ATTR_NONE			= 0,
		NAV_AU_CH_ATTR_INVALID		= (1<<0),
		NAV_AU_CH_ATTR_UNSUBSCRIBED = (1<<1),
		NAV_AU_CH_ATTR_LOCKED		= (1<<2),
		NAV_AU_CH_ATTR_SKIPPED		= (1<<3),
		NAV_AU_CH_ATTR_WX_PRIMARY	= (1<<4),	/* primary weather channel */
		/// <summary>
		/// High bit, kept apart from the attribute bits 0 to 3.
		/// </summary>
		NAV_AU_CH_ATTR_UNKNOWN		= (1<<7)
	};

	/// <summary>AU error codes</summary>
	public enum NAV_AU_ERROR
	{
		/// <summary>
		/// Errors reported by the API layer, separate from NAV_MOD_ERROR, which the module itself
		/// returns.
		/// </summary>
		NAV_ERROR_NONE					= 0,
		NAV_ERROR_EMPTY					= 1,	/* No data retrieved    */
		NAV_ERROR_HANDLE				= 2,	/* Invalid handle	    */
		NAV_ERROR_RESOURCES				= 3,	/* no memory or resources available */
		NAV_ERROR_ALREADY_INITIALIZED	= 4,	/* Init/finit mismatch 	*/
		NAV_ERROR_NOT_INITIALIZED		= 5,	/* Init/finit mismatch 	*/
		NAV_ERROR_TOO_MANY_HANDLES		= 6,	/* Exceed max open handles */
		NAV_ERROR_SOCKET				= 7,	/* Unable to open socket */
		NAV_ERROR_RESOLVE_MODULE_NAME	= 8,	/* Unable to resolve server name */
		NAV_ERROR_MODULE_CONNECT		= 9,	/* Unable to connect */
		NAV_ERROR_PARAMETER_CH			= 10,	/* programming error - invalid channel # */
		NAV_ERROR_PARAMETER_CAT			= 11,	/* programming error - invalid category # */
		NAV_ERROR_PARAMETER_RANGE		= 12,	/* programming error - invalid range # */
		/// <summary>
		/// Not a failure. The result comes later through an update callback.
		/// </summary>
		NAV_ERROR_PENDING				= 13	/* Asyn msg is pending from the AU */
	}

	/// <summary>Operation codes - requested by host to the AU</summary>
	public enum NAV_AU_OPCODE
	{
		/* Generic */
		OPCODE_TYPE                 = 0x1FFF,

		/* Directions */
		OPCODE_RESP                 = 0x2000,
		/// <summary>
		/// Direction bits are ORed onto the low 13-bit action code, and OPCODE_TYPE (0x1FFF) masks
		/// them off again. For example, GET_GAIN 0x4002 is GET plus SET_GAIN 0x0002.
		/// </summary>
		OPCODE_GET                  = 0x4000,
		/// <summary>
		/// PUT has the same value as OPCODE_PUT_READY.
		/// </summary>
		OPCODE_PUT                  = 0x8000,

		/* SET actions */
		OPCODE_SET_GAIN             = 0x0002,
		/// <summary>
		/// SET actions carry no direction bit.
		/// </summary>
		OPCODE_SET_MUTE             = 0x0003,
		OPCODE_SET_TUNE             = 0x0004,
		OPCODE_SET_CH_ATTR          = 0x0006,

		/* GET requests */
		OPCODE_GET_GAIN             = 0x4002,
		OPCODE_GET_MUTE             = 0x4003,
		OPCODE_GET_TUNE             = 0x4004,

		/// <summary>
		/// This GET has no matching SET code.
		/// </summary>
		OPCODE_GET_PWR_MODE         = 0x4007,

		/// <summary>
		/// Tune codes have no direction bits. The browse codes below carry GET.
		/// </summary>
		OPCODE_TUNE_CH              = 0x000A,   /* service type = channel # */
		OPCODE_TUNE_CAT             = 0x000B,   /* service type = category # */
		OPCODE_BROWSE_CH            = 0x4008,   /* service type = channel # */
		/// <summary>
		/// Browse codes do not follow the tune codes' low bits. 0x400F and 0x000B differ.
		/// </summary>
		OPCODE_BROWSE_CAT           = 0x400F,   /* service type = category # */

		/// <summary>
		/// The SET and GET pairs for monitors differ only by 0x4000.
		/// </summary>
		OPCODE_SET_FEA_MON          = 0x000D,
		OPCODE_GET_FEA_MON          = 0x400D,

		OPCODE_SET_STS_MON          = 0x000E,
		/// <summary>
		/// GET_CSV 0x4010 and SET_GCI 0x0010 share the same low bits, so the direction bits are
		/// what tell them apart.
		/// </summary>
		OPCODE_GET_CSV              = 0x4010,
		OPCODE_GET_STS_MON          = 0x4015,

		OPCODE_GET_STATUS           = 0x4016,
		OPCODE_GET_ACT_STS          = 0x4017,
		OPCODE_GET_CH_LIST          = 0x400B,
		OPCODE_GET_ANT_CFG          = 0x4027,

		/// <summary>
		/// These GET codes have no SET counterpart.
		/// </summary>
		OPCODE_GET_SIGNAL           = 0x4018,

		/* PUT command opcodes - initiated by the AU */
		OPCODE_PUT_READY            = 0x8000,
		/// <summary>
		/// AU-initiated messages carry the PUT bit 0x8000.
		/// </summary>
		OPCODE_PUT_PDT              = 0x8001,
		OPCODE_PUT_TIME             = 0x8003,
		OPCODE_PUT_STATUS           = 0x8004,
		OPCODE_PUT_SIGNAL           = 0x8005,
		/// <summary>
		/// A SET action, although it sits among the PUT codes.
		/// </summary>
		OPCODE_SET_GCI              = 0x0010	/* service type = country code */
	};

	/// <summary>AU update flags</summary>
	public enum NAV_AU_UPDATE
	{
		/// <summary>
		/// Bit flags that accumulate in one mask.
		/// </summary>
		NAV_AU_UPDATE_TUNE_STS		= (1<<0),
		NAV_AU_UPDATE_ANT_STS		= (1<<1),
		NAV_AU_UPDATE_HEALTH_STS	= (1<<2),
		NAV_AU_UPDATE_PSV		    = (1<<3),
		NAV_AU_UPDATE_PDT		    = (1<<4),
		NAV_AU_UPDATE_SIGNAL		= (1<<5),
		NAV_AU_UPDATE_TIME		    = (1<<6),
		NAV_AU_UPDATE_CONFIG		= (1<<7),
		/// <summary>
		/// Result and connection-loss bits are events, not update kinds, so they are left out of
		/// NAV_AU_UPDATE_ALL.
		/// </summary>
		NAV_AU_API_RESULT   		= (1<<8),
		NAV_AU_CONNECTION_LOST 		= (1<<9),
		/// <summary>
		/// Bit 11 is unassigned.
		/// </summary>
		NAV_AU_UPDATE_DIAG		    = (1<<10),

		/// <summary>
		/// The GCI and activation bits are also outside ALL.
		/// </summary>
		NAV_AU_UPDATE_GCI	    	= (1<<12),
		NAV_AU_UPDATE_GCI_DONE	    = (1<<13),
		NAV_AU_UPDATE_ACT_STS		= (1<<14),

		/// <summary>
		/// Covers bits 0 to 7 and 10, which is 0x4FF. Any new update kind must be added here by
		/// hand.
		/// </summary>
		NAV_AU_UPDATE_ALL		   	= (NAV_AU_UPDATE_TUNE_STS |
					                   NAV_AU_UPDATE_ANT_STS |
					                   NAV_AU_UPDATE_HEALTH_STS |
					                   NAV_AU_UPDATE_PSV |
					                   NAV_AU_UPDATE_PDT |
					                   NAV_AU_UPDATE_SIGNAL |
					                   NAV_AU_UPDATE_TIME |
					                   NAV_AU_UPDATE_CONFIG |
					                   NAV_AU_UPDATE_DIAG)
	};

	/// <summary>AU channel type</summary>
	public enum NAV_AU_CH_TYPE
	{
		/// <summary>
		/// Plain values, not flags.
		/// </summary>
		NAV_AU_CH_TYPE_AUDIO            = 0,
		NAV_AU_CH_TYPE_DATA             = 1,
		NAV_AU_CH_TYPE_VIDEO            = 2
	};
                 
	/// <summary>
	/// Index values into a diagnostic table. Each group name shares its first member's value as a
	/// start marker, for example NAV_AU_DIAG_DEF is 5.
	/// </summary>
	public enum NAV_AU_DIAG
	{
		NAV_AU_DIAG_SDR                         = 0,
		NAV_AU_DIAG_SDR_Software_Version        = 0,
		NAV_AU_DIAG_SDR_Uptime                  = 1,
		NAV_AU_DIAG_SDR_Load_Average            = 2,
		NAV_AU_DIAG_SDR_Revision_Level          = 3,
		NAV_AU_DIAG_SDR_Log                     = 4,

		NAV_AU_DIAG_DEF                         = 5,
		NAV_AU_DIAG_DEF_Data_Activity           = 5,
		NAV_AU_DIAG_DEF_Time                    = 6,
		NAV_AU_DIAG_DEF_Digital_Audio_Activity  = 7,

		NAV_AU_DIAG_RAD                         = 8,
		NAV_AU_DIAG_RAD_Active                  = 8,

		/// <summary>
		/// Still inside the radio group, 8 to 10.
		/// </summary>
		NAV_AU_DIAG_RAD_Antenna_Status          = 9,
		NAV_AU_DIAG_RAD_Signal_Strength         = 10,

		NAV_AU_DIAG_RAD_Data                    = 11,
		NAV_AU_DIAG_RAD_Data_Activation_Status  = 11,
		NAV_AU_DIAG_RAD_Data_Channel            = 12,
		NAV_AU_DIAG_RAD_Data_Sirius_ID          = 13,
		NAV_AU_DIAG_RAD_Data_CSV                = 14,
		NAV_AU_DIAG_RAD_Data_Version            = 15,

		/// <summary>
		/// Values 16 to 23 are unassigned, so the table has gaps.
		/// </summary>
		NAV_AU_DIAG_RAD_Audio                   = 24,
		NAV_AU_DIAG_RAD_Audio_Activation_Status = 24,
		NAV_AU_DIAG_RAD_Audio_Channel           = 25,
		NAV_AU_DIAG_RAD_Audio_Sirius_ID         = 26,
		NAV_AU_DIAG_RAD_Audio_CSV               = 27,
		NAV_AU_DIAG_RAD_Audio_Version           = 28,

		/// <summary>
		/// These reuse values from the groups above (9 and 13) with a different meaning, so look
		/// them up by name, not by value.
		/// </summary>
		NAV_AU_DIAG_NUM_Version                 =  9,
		NAV_AU_DIAG_AUDIO_ADD                   = 13,

		/// <summary>
		/// Indices 37 to 40 lie beyond NAV_AU_DIAG_LAST.
		/// </summary>
		NAV_AU_DIAG_SDR_Electronic_Serial_Number= 37,
		NAV_AU_DIAG_DEF_Ethernet = 38,
        NAV_AU_DIAG_DEF_Kernel_Version = 39,

		NAV_AU_DIAG_RAD_Tune   = 40,
		
		/// <summary>
		/// 36 is lower than the highest index of 40. Loops that must reach every entry should use
		/// NAV_AU_DIAG_SIZE.
		/// </summary>
		NAV_AU_DIAG_LAST               = 36, 
		/// <summary>
		/// 41 equals the highest index, 40, plus one, so a table of this length covers every entry.
		/// </summary>
		NAV_AU_DIAG_SIZE               = 41,
		/// <summary>
		/// Byte size of the diagnostic buffer, not an entry count.
		/// </summary>
		NAV_AU_DIAG_BUF_SIZE           = 1408  	/* NAV_AU_DIAG_NUM_SDR unused entries */
	};
}
