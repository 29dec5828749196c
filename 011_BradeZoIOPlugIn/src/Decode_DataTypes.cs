namespace BradeZo.IOPlugIn
{
    /// <summary>
    /// Values are the 16-bit codes used by the native decoder, so they must not be renumbered. The
    /// leading number in each comment is only a list position, not the value.
    /// </summary>
    internal enum DecodeData_t
    {
        ddReBootPG = 0x11FE,                    // 1 Re Boot Program mode                       No data Command only
        ddReInitMainApp = 0xA000,				// 2 Re Init Main Application	                No data Command only
        ddCommitToEEPROM = 0xA001,              // 3 Commit To EEPROM                           No data Command only
        ddCommitToFlash = 0xA002,               // 4 Commit To Flash							No data Command only
       
        ddHardwareInfo = 0xA010,                // 5 Hardware Information						No data Command only

        ddOperatingMode = 0xA011,               // 6 Operating Mode								OperatingMode_t - Get | Mode_t - Set
        ddPortBaudCfg = 0xA012,                 // 7 Port Baud configuration					BaudCfg_t - Get | Mode_t - Set
        ddPortPCodeCfg = 0xA013,                // 8 Port PCode configuration					PCodeCfg_t - Get | Mode_t - Set
        ddPortDupDelete = 0xA014,               // 9 Port Duplicate deletion configuration		DupDelCfg_t - Get | Mode_t - Set			
        ddTotalTime = 0xA015,                   // 10 Total Time								Time32_t - Get
        ddHardwareBaud = 0xA016,				// 11 Hardware Baud Reg								Baud32_t - Set

        ddProductInfoN2K = 0xA041,              // 12 Product Information						ProductInfoN2K_t - Get
        ddCANConfig = 0xA042,                   // 13 CAN Configuration							NA
        ddCANInfoField1 = 0xA043,               // 14 CAN Information Field One					CANInfoField1_t - Get
        ddCANInfoField2 = 0xA044,               // 15 CAN Information Field Two					CANInfoField2_t - Get
        ddCANInfoField3 = 0xA045,               // 16 CAN Information Field Three				CANInfoField3_t - Get

        ddEnableRxPGN = 0xA046,                 // 17 Enable Rx PGN's (off|on)					bool_t - Get | Mode_t - Set
        ddEnableTxPGN = 0xA047,                 // 18 Enable Tx PGN's (off|on)					PGNEnable_t - Get | Mode_t - Set
        ddRxPGNEnableList = 0xA048,             // 19 Rx PGN's Enable List (White/Black)		PGNEnableList_t - Get | set
        ddTxPGNEnableList = 0xA049,             // 20 Tx PGN's Enable List (White/Black)		PGNEnableList_t - Get | Mode_t - Set
        ddDeletePGNEnableList= 0xA04A,          // 21 Delete PGN from Enable List				DeletePGN_t - Mode_t - Set
        ddActivatePGNEnableLists = 0xA04B,      // 22 Activate PGN Enable Lists					ActivatePGNEnableLists_t - Mode_t - Set
        ddDefaultPGNEnableList = 0xA04C,        // 23 Default PGN Enable list					ActivatePGNEnableLists_t - Mode_t - Set
        ddParamsPGNEnableLists = 0xA04D,        // 24 PGN Enable list Params					ParamsPGeNEnable_t - Get 

        ddStartupStatus = 0xA0F0,				// 25 Startup								    StartupData_t - DataArrived
        ddErrorReport = 0xA0F1,					// 26 Error report							    ErrorValue_t - Get    
        ddSystemStatus = 0xA0F2,				// 27 System Status							    NoData Command only    
        ddConfirmSoftwareReset = 0xA0F3,        // 28 Confirm Software reset					NoData Command only
        ddNegativeAcknowledge = 0xA0F4,			// 29 Negitive acknowledge						NegAckCode_t - Set 

        // Program Wrappers 
        ddReInitMainAppPG = 0xA100,				// 30 ddReInitMainApp Program Wrapper			ProgramWrapData_t
        ddCommitToEEPROMPG = 0xA101,			// 31 ddCommitToEEPROM Program Wrapper			ProgramWrapData_t
        ddCommitToFlashPG = 0xA102,				// 32 ddCommitToFlash Program Wrapper			ProgramWrapData_t

        ddHardwareInfoPG = 0xA110,				// 33 ddHardwareInfo Program Wrapper			ProgramWrapData_t

        ddOperatingModePG = 0xA111,				// 34 ddOperatingMode Program Wrapper			ProgramWrapData_t
        ddPortBaudCfgPG = 0xA112,				// 35 ddPortBaudCfg Program Wrapper				ProgramWrapData_t
        ddPortPCodeCfgPG = 0xA113,				// 36 ddPortPCodeCfg Program Wrapper			ProgramWrapData_t
        ddPortDupDeletePG = 0xA114,				// 37 ddPortDupDelete Program Wrapper			ProgramWrapData_t
        ddTotalTimePG = 0xA115,					// 38 ddTotalTime Program Wrapper				ProgramWrapData_t
        ddHardwareBaudPG = 0xA116,				// 39 ddHardwareBaud Program Wrapper			ProgramWrapData_t

        ddProductInfoN2KPG = 0xA141,			// 40 ddProductInfoN2K Program Wrapper			ProgramWrapData_t
        ddCANConfigPG = 0xA142,					// 41 ddCANConfig Program Wrapper				ProgramWrapData_t
        ddCANInfoField1PG = 0xA143,				// 42 ddCANInfoField1 Program Wrapper			ProgramWrapData_t
        ddCANInfoField2PG = 0xA144,				// 43 ddCANInfoField2 Program Wrapper			ProgramWrapData_t
        ddCANInfoField3PG = 0xA145,				// 44 ddCANInfoField3 Program Wrapper			ProgramWrapData_t
        ddEnableRxPGNPG = 0xA146,				// 45 ddEnableRxPGN Program Wrapper				ProgramWrapData_t
        ddEnableTxPGNPG = 0xA147,				// 46 ddEnableTxPGN Program Wrapper				ProgramWrapData_t
        ddRxPGNEnableListPG = 0xA148,			// 47 ddRxPGNEnableList Program Wrapper			ProgramWrapData_t
        ddTxPGNEnableListPG = 0xA149,			// 48 ddTxPGNEnableList Program Wrapper			ProgramWrapData_t
        ddDeletePGNEnableListPG = 0xA14A,		// 49 ddDeletePGNEnableList Program Wrapper		ProgramWrapData_t
        ddActivatePGNEnableListsPG = 0xA14B,	// 50 ddActivatePGNEnableLists Program Wrapper	ProgramWrapData_t
        ddDefaultPGNEnableListPG = 0xA14C,		// 51 ddDefaultPGNEnableList Program Wrapper	ProgramWrapData_t
        ddParamsPGNEnableListsPG = 0xA14D,		// 52 ddParamsPGNEnableLists Program Wrapper	ProgramWrapData_t

        ddDebugText = 0xA200,					// 53 ddDebugText Debug Text                    DebugText_t
        ddDebugValueU32 = 0xA201,				// 54 ddDebugValueU32 Debug Text                DebugValue_t
        ddDebugValueS32 = 0xA202,				// 55 ddDebugValueS32 Debug Text                DebugValue_t
        ddDebugTimeProfiler = 0xA220,			// 56 ddDebugTimeProfiler Debug Text            DebugTimeProfiler_t

        // Program commands
        ddProgramSetSector = 0xA300,			// 57 ddProgramSetSector Program
        ddProgramErase = 0xA301,				// 58 ddProgramErase Program
        ddProgramWriteVerify = 0xA302,		    // 59 ddProgramWriteVerify Program
        ddProgramFinalise = 0xA303,				// 60 ddProgramFinalise Program
        ddProgramRead = 0xA304,					// 61 ddProgramRead Program
        ddProgramNegAcknowledge = 0xA3F4,		// 62 ddProgramNegAcknowledge Program

        // Program Commands Program Wrappers
        ddProgramSetSectorPG = 0xA400,			// 63 ddProgramSetSector Program Wrapper		ProgramWrapData_t
        ddProgramErasePG = 0xA401,				// 64 ddProgramErase Program Wrapper			ProgramWrapData_t
        ddProgramWriteVerifyPG = 0xA402,		// 65 ddProgramWriteVerify Program Wrapper		ProgramWrapData_t
        ddProgramFinalisePG = 0xA403,			// 66 ddProgramFinalise Program Wrapper			ProgramWrapData_t
        ddProgramReadPG = 0xA404,				// 67 ddProgramRead Program Wrapper				ProgramWrapData_t

        /// <summary>
        /// This marks the end of the range, not a real message type.
        /// </summary>
        ddLastEnum = 0xFFFD                     // 68 Last Entry
    };

    /// <summary>
    /// The order gives the implicit values 0 to 3, which must match the native enum.
    /// </summary>
    enum DecodeReason_t
    {
        drDecodeDataArrived,					// Reason = data has arrived and been decoded
        drDecodeTimeout,							// Reason = timeout period expired
        drDecodeDataInvalid,							// Reason = data is invalid
        drCommand									// Reason = reply to a command
    };
}
