/*
 * Keeps sensor values keyed by string IDs in two lookup tables, SensorTable and IWSensorTable, and
 * reads and writes them by reflection on the SensorProperty type through the shared _sensorStatus
 * instance, copying entries flagged for backup into the backup store. SensorInitialization must
 * run first: it builds the ID-to-index dictionaries, stores the radar type and user callback, sets
 * _InitSensorTable and restores backed-up values, and until then every ID lookup returns -1.
 * RadarCommand and EtrCommand match an incoming device command ID against the tables and the
 * action table, run each matching entry's optional check function (the Check... methods, which
 * query the device and sometimes call SetSensor or GetSensor), and pass the entry ID to the user
 * callback. RadarCycleFunc and EtrCycleFunc are polled periodically; they count calls in shared
 * static counters to send timed requests and fire status callbacks when a connection is lost.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;

namespace Ralsabex.Wrapper
{
    public partial class Sensor
    {

        //////////////////// Begin private property ////////////////////

        private const int _WaitCommandMsec = 20;
        /// <summary>
        /// With the 20 ms wait above, WaitForSetValidation polls at most 50 times, so one validated
        /// write can block its caller for about 50 × 20 = 1000 ms before it gives up.
        /// </summary>
        private const int _WaitCommandLoops = 50;

        private const int RM_CONNECTION = 1;                  // Connection status: connected
        private const int RM_UNCONNECTION = 0;                // Connection status: disconnected

        private const int ES_CONNECTION = 1;                  // Connection status: connected
        private const int ES_UNCONNECTION = 0;                // Connection status: disconnected

        /// <summary>
        /// Set by SensorInitialization; RadarCycleFunc uses it to choose which periodic requests to
        /// send and whether to send standby on reconnect.
        /// </summary>
        private static RadarType _radType;                    // Type of connected radar server
        /// <summary>
        /// Result of the previous successful connection poll, used by RadarCycleFunc to detect
        /// changes; it starts at 0, the disconnected value, so the first poll that sees a
        /// connection counts as a reconnect.
        /// </summary>
        private static short _radarConnectionStatus = 0;      // Radar server connection status
        /// <summary>
        /// Previous ETR connection result, used by EtrCycleFunc to detect a drop from connected to
        /// disconnected.
        /// </summary>
        private static int _etrConnectionStatus = 0;          // ETR connection status
        /// <summary>
        /// RadarCycleFunc, EtrCycleFunc and CallSensorCallback invoke this without a null check, so
        /// a callback must be registered through SensorInitialization or RegisterSensorCallback
        /// before they run.
        /// </summary>
        public static SensorCallback _sensorCallback = null;  // Variable used to register callback functions

        ////////////////////  End  private property  ////////////////////


        //////////////////// Begin private function ////////////////////

        /////////////////////////////////////////////
        // Get ID at list
        private static int GetSensorIDIndex(String id)
        {
            // Returns -1 both before initialization and for an unknown ID, so callers cannot tell
            // those two cases apart.
            int idx = -1;
            int index;
            // The flag is tested first so the dictionary, built only by SensorInitialization, is
            // not touched before then; a null id makes Dictionary.TryGetValue throw
            // ArgumentNullException.
            if ((_InitSensorTable == true) && (SensorTableID.TryGetValue(id, out index)))
            {
                idx = index;
            }
            return idx;
        }

        /////////////////////////////////////////////
        // Get ID at list
        private static int GetIWSensorIDIndex(String id)
        {
            int idx = -1;
            int index;
            // Same lookup as GetSensorIDIndex but against IWSensorTable; an ID listed in both
            // tables is found by both methods.
            if ((_InitSensorTable == true) && (IWSensorTableID.TryGetValue(id, out index)))
            {
                idx = index;
            }
            return idx;
        }


        /////////////////////////////////////////////
        // Get ID at the specified index in list
        public static int GetSensorId(int index, out String id)
        {
            int result = Status.ERROR;

            // Valid indexes run from 0 to Length - 1; with 10 entries, index 10 or -1 gives ERROR
            // and an empty id.
            if ((index >= 0) && (index < SensorTable.Length))
            {
                id = SensorTable[index].Id;
                result = Status.OK;
            }
            else
            {
                id = String.Empty;
            }

            return result;
        }

        /////////////////////////////////////////////
        // Get ID at the specified index in list
        public static int GetIWSensorId(int index, out String id)
        {
            int result = Status.ERROR;

            // Same bounds rule as GetSensorId, applied to IWSensorTable.
            if ((index >= 0) && (index < IWSensorTable.Length))
            {
                id = IWSensorTable[index].Id;
                result = Status.OK;
            }
            else
            {
                id = String.Empty;
            }

            return result;
        }

        /////////////////////////////////////////////
        // Get sensor type at the specified index in list
        public static int GetSensorType(int index, out SensorType sensorType)
        {
            int result = Status.ERROR;

            // Out-of-range indexes give ERROR together with SensorType.None, so the out value is
            // always assigned.
            if ((index >= 0) && (index < SensorTable.Length))
            {
                sensorType = SensorTable[index].sensorType;
                result = Status.OK;
            }
            else
            {
                sensorType = SensorType.None;
            }

            return result;
        }

        /////////////////////////////////////////////
        // Get sensor type at the specified index in list
        public static SensorType GetSensorType(String id)
        {
            SensorType result = SensorType.None;

            // Unknown IDs, and every ID before initialization, yield SensorType.None; only
            // SensorTable is searched here.
            int index = GetSensorIDIndex(id) ;
            if (index != -1)
            {
                GetSensorType(index, out result);
            }

            return result;
        }

        /////////////////////////////////////////////
        // Get sensor type at the specified index in list
        public static int GetIWSensorType(int index, out SensorType sensorType)
        {
            int result = Status.ERROR;

            if ((index >= 0) && (index < IWSensorTable.Length))
            {
                sensorType = IWSensorTable[index].sensorType;
                result = Status.OK;
            }
            else
            {
                sensorType = SensorType.None;
            }

            return result;
        }

        /////////////////////////////////////////////
        // Get sensor type at the specified index in list
        public static SensorType GetIWSensorType(String id)
        {
            SensorType result = SensorType.None;

            // Searches only IWSensorTable, so a SensorTable ID returns SensorType.None here.
            int index = GetIWSensorIDIndex(id);
            if (index != -1)
            {
                GetIWSensorType(index, out result);
            }

            return result;
        }

        /////////////////////////////////////////////
        // Whether Validation is done or not.
        //
        // pi        : Target instance of power meter for management.
        // info      : Target sensor informations for setting registration.
        // parameter : Info of sensor.
        private static void WaitForSetValidation(PropertyInfo pi, SensorInfo info, string parameter)
        {
            // Waits when the global SensorProperty.WaitForSetValidation string is exactly "TRUE"
            // (a case-sensitive match) or the entry's own validation flag is set.
            if ((SensorProperty.WaitForSetValidation == "TRUE") || (info.validation == true))
            {
                string parameterTemp;

                // A property that cannot be read is not polled at all, so the method returns at
                // once.
                if (pi.CanRead == true)
                {
                    for (int datacount = 0; datacount < _WaitCommandLoops; datacount++)
                    {
                        // Re-reads the property just written and stops at the first read that
                        // equals the written value; on timeout nothing is reported, because
                        // SetSensor has already chosen its result.
                        parameterTemp = (string)pi.GetValue(_sensorStatus, null);

                        if (parameterTemp == parameter)
                        {
                            break;
                        }
                        Thread.Sleep(_WaitCommandMsec);
                    }
                }
            }
        }

        ////////////////////  End  private function  ////////////////////

    	
        //////////////////// Begin public function ////////////////////
        /////////////////////////////////////////////
		// Sets sensor information.
        //
        // id        : The specified ID
        // parameter : Value to set for ID.
		public static int SetSensor(String id, String parameter)
		{
            int intret = Status.ERROR;
			int index;

            // Each table ID must also be the name of a public, string-typed property on
            // SensorProperty, because the same string selects the property here and the table
            // entry below.
            Type sensorRead = typeof(SensorProperty);
			PropertyInfo pi = sensorRead.GetProperty(id);
			
			// SensorTable is searched first, so an ID present in both tables is written as a
			// SensorTable entry.
			if((index = GetSensorIDIndex(id)) != -1)				// Whether ID name is existing on list, or not
			{
				if (pi.CanWrite == true)						// <<All switch property for radar>>
				{
					// The value is written before the backup copy and the validation wait, so
					// other readers may see it while the wait is still running.
					pi.SetValue(_sensorStatus, parameter, null);
                    if (SensorTable[index].backup == true)
                    {
                        DllAccess.BackupDllAccess.BkSetValue(id, parameter);
                    }
					// OK is set before waiting, so a validation timeout still returns OK; a
					// read-only property leaves the result at ERROR and writes nothing.
					intret = Status.OK;
					
					WaitForSetValidation(pi, SensorTable[index], parameter);
				}
			}
			else if((index = GetIWSensorIDIndex(id)) != -1)				// Whether ID name is existing on list, or not
			{
				if (pi.CanWrite == true)						// <<All switch property for radar>>
				{
					pi.SetValue(_sensorStatus, parameter, null);
                    if (IWSensorTable[index].backup == true)
                    {
                        DllAccess.BackupDllAccess.BkSetValue(id, parameter);
                    }
					intret = Status.OK;
					
					WaitForSetValidation(pi, IWSensorTable[index], parameter);
				}
			}
			
			return intret;
		}
		
        /////////////////////////////////////////////
		// Gets sensor information
        //
        // id        : The specified ID
        // parameter : Output of ID value.
		public static int GetSensor(String id, out String parameter)
		{
            // ERROR covers both an unknown ID and a known ID whose property cannot be read.
            int intret = Status.ERROR;
			int index;
            // Records which table matched, 0 for SensorTable and 1 for IWSensorTable, so the
            // backup step below reads the flags from the right table.
            int getflg = 0;

            Type sensorRead = typeof(SensorProperty);
			PropertyInfo pi = sensorRead.GetProperty(id);
			
			if((index = GetSensorIDIndex(id)) != -1)					// Whether ID name is existing on list, or not
			{
				if (pi.CanRead == true)								// <<All switch property for radar>>
				{
					// The cast requires the property to be string-typed.
					parameter = (string)pi.GetValue(_sensorStatus, null);

                    getflg = 0;
					intret = Status.OK;
				}
				else
				{
					parameter = String.Empty;
				}
			}
			else if((index = GetIWSensorIDIndex(id)) != -1)					// Whether ID name is existing on list, or not
			{
				if (pi.CanRead == true)								// <<All switch property for radar>>
				{
					parameter = (string)pi.GetValue(_sensorStatus, null);

                    getflg = 1;
					intret = Status.OK;
				}
				else
				{
					parameter = String.Empty;
				}
			}
			else
			{
					parameter = String.Empty;
			}

            // index is still -1 when neither table holds the ID, so the backup step is skipped; it
            // does run for a matched but unreadable property, which fills parameter from backup
            // while the result stays ERROR.
            if ((index >= 0) && (getflg == 0))
            {
                if (SensorTable[index].backup == true)
                {
                    // An empty or single "\0" reading is replaced by the backed-up value, and any
                    // other reading is written to backup. For example, a property reading "" with
                    // "5" in backup returns "5"; the restored value is returned but not written
                    // back to the property.
                    if ((parameter == String.Empty) || (parameter == "\0"))
                    {
                        DllAccess.BackupDllAccess.BkGetValue(id, out parameter);
                    }
                    else
                    {
                        DllAccess.BackupDllAccess.BkSetValue(id, parameter);
                    }
                }
            }
            else if ((index >= 0) && (getflg == 1))
            {
                if (IWSensorTable[index].backup == true)
                {
                    if ((parameter == String.Empty) || (parameter == "\0"))
                    {
                        DllAccess.BackupDllAccess.BkGetValue(id, out parameter);
                    }
                    else
                    {
                        DllAccess.BackupDllAccess.BkSetValue(id, parameter);
                    }
                }
            }
			
			return intret;
		}
		
        /////////////////////////////////////////////
        // Function proccesing for  list
        private static bool CheckFunctionCode(SensorInfo info)
        {
            // Accepts every entry, so the notification it guards always proceeds.
            return true;            // Process if no special process is specified for the radar server and mechanical position report 
        }
		
        /////////////////////////////////////////////
        // Check callback for ARPA preset command
        private static bool CheckCallbackArpaPreset(SensorInfo info)
        {
            // Only an InitialError return counts as failure here; any other return code lets the
            // mode comparison run.
            int operationMode = -1;
            ushort autoTrackingFunction;
            if (DllAccess.RadarDllAccess.ReturnValue.InitialError !=
                DllAccess.RadarDllAccess.RmcGetArpaPreset((short)info.sensorNo, ref operationMode, out autoTrackingFunction))
            {
                // Each operation mode pairs with exactly one entry ID, so of several entries
                // sharing this command only the one matching the current mode passes. For example,
                // XBAND_PRESET passes "MinXError" and rejects "XError15nm".
                if ((operationMode == (int)DllAccess.RadarDllAccess.OperationMode.XBAND_PRESET)
                    && (info.Id == "MinXError"))
                {
                    return true;
                }
                else if ((operationMode == (int)DllAccess.RadarDllAccess.OperationMode.XBAND_PRESET_15MILE)
                    && (info.Id == "XError15nm"))
                {
                    return true;
                }
                else if ((operationMode == (int)DllAccess.RadarDllAccess.OperationMode.BAND_MAGNETRON_FULL_TEST_MODE)
                    && (info.Id == "MagFeMinOut"))
                {
                    return true;
                }
                else if ((operationMode == (int)DllAccess.RadarDllAccess.OperationMode.ARPA_TRACKING_MODE)
                    && (info.Id == "ArpaTrackingMode"))
                {
                    return true;
                }
            }

            return false;
        }

        /////////////////////////////////////////////
        // Check callback for Custom picture command
        private static bool CheckCallbackCustomPicture(SensorInfo info)
        {
            int currentVal = -1;
            int writeStore = -1;
            short functionCode;

            DllAccess.RadarDllAccess.FunctionData value = default(DllAccess.RadarDllAccess.FunctionData);
            value.data = new short[26];

            if (DllAccess.RadarDllAccess.ReturnValue.InitialError !=
                DllAccess.RadarDllAccess.RmcGetCustomPicture((short)info.sensorNo, ref currentVal, ref writeStore, out functionCode))
            {
                string readParam;

                // Sensor 0 reads "CustomA" plus the current number and sensor 1 reads "CustomB",
                // so current value 3 on sensor 0 reads "CustomA3"; the read value is discarded,
                // and the call serves only GetSensor's backup synchronization.
                if ((currentVal != -1) && (info.sensorNo == 0))
                {
                    GetSensor("CustomA" + currentVal.ToString(), out readParam);
                }
                else if ((currentVal != -1) && (info.sensorNo == 1))
                {
                    GetSensor("CustomB" + currentVal.ToString(), out readParam);
                }
            }

            // Returns true even when the query fails, so the custom picture entry is always
            // notified.
            return true;
        }

        /////////////////////////////////////////////
        // Check callback for pulse width command
        private static bool CheckCallbackPulseWidth(SensorInfo info)
        {
            short pulseWidth = -1;
            ushort functionCode = 0;
            short pulseStatus;
            int range = -2;

            // The && short-circuits, so the table lookup runs only after a successful query; the
            // reported pulse width must be a valid index into SensorProperty._rangeGetTbl, and the
            // entry passes only when its funcId equals the table value at that index.
            if (((int)DllAccess.RadarDllAccess.RmcGetPulseWidth((short)info.sensorNo, out pulseStatus,
                ref pulseWidth, ref functionCode, ref range) == Status.OK) &&
                (info.funcId == SensorProperty._rangeGetTbl[pulseWidth]))
            {
                return true;
            }
            return false;
        }

        /////////////////////////////////////////////
        // Check callback for slave mode command
        private static bool CheckCallbackSlaveMode(SensorInfo info)
        {
            ushort number;
            ushort functionCode;
            // Nine-byte buffer filled by the query; only its first byte is examined.
            byte[] information = new byte[9];

            if ((int)DllAccess.RadarDllAccess.RmcGetDisplayUnitInformation(
                (short)info.sensorNo,
                out number,
                out functionCode,
                information) == Status.OK)
            {
                // A zero first byte stores "MASTER" under "SlaveMode" and suppresses the
                // notification; this SetSensor may block for up to about a second while waiting
                // for validation. Any non-zero value lets the notification through.
                if (information[0] == 0)
                {
                    SetSensor("SlaveMode", "MASTER");
                    return false;
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        /////////////////////////////////////////////
        // Check callback for ArpaCancelTarget command
        private static bool CheckArpaCancelTarget(SensorInfo info)
        {
            int targetNumber;

            if ((int)DllAccess.RadarDllAccess.RmcGetArpaCancelStatus(
                (short)info.sensorNo, out targetNumber) == Status.OK)
            {
                // Radar A and radar B store into separate lists in the form "<target>;TRUE", so
                // target 12 gives "12;TRUE"; other sensor numbers store nothing but still return
                // true.
                if (info.sensorNo == (int)DllAccess.RadarDllAccess.RadarNumber.NUM_RADAR_A)
                {
                    SetSensor("ArpaCanceledTargetListA", targetNumber.ToString() + ";TRUE");
                }
                else if (info.sensorNo == (int)DllAccess.RadarDllAccess.RadarNumber.NUM_RADAR_B)
                {
                    SetSensor("ArpaCanceledTargetListB", targetNumber.ToString() + ";TRUE");
                }
                return true;
            }

            return false;
        }

        /////////////////////////////////////////////
        // Acquires the radar information every 1 second
        //
        // Description1: if the radar Server is FAR-42X7, executes the Free command every 60 sec.
        // Description2: if the radar Server is Classic IBD, requests Gyro data
        // Description3: Connect or disconnect
        public static void RadarCycleFunc()
        {
            // Request the All on time and All transmit time data in FAR-42X7
            // Request the free command status in FAR-42X7
            if (_radarTimerCount60Sec >= 60)
            {
                // Only the FAR14X7 radar type sends the on-time, transmit-time and three fan
                // free-command requests; for every other type the block only resets the counter.
                if (_radType == RadarType.FAR14X7)
                {
                    DllAccess.RadarDllAccess.RmcReqOnTime((short)DllAccess.RadarDllAccess.RadarNumber.NUM_RADAR_A);        // Request All on time data
                    DllAccess.RadarDllAccess.RmcReqTxTime((short)DllAccess.RadarDllAccess.RadarNumber.NUM_RADAR_A);        // Request All transmit time data
                    DllAccess.RadarDllAccess.RmcReqFreeCommand((short)DllAccess.RadarDllAccess.RadarNumber.NUM_RADAR_A, 
                        "Fan1Status");
                    DllAccess.RadarDllAccess.RmcReqFreeCommand((short)DllAccess.RadarDllAccess.RadarNumber.NUM_RADAR_A, 
                        "Fan2Status");
                    DllAccess.RadarDllAccess.RmcReqFreeCommand((short)DllAccess.RadarDllAccess.RadarNumber.NUM_RADAR_A, 
                        "Fan3Status");

                }  
                // After the reset the increment below sets the counter to 1, and it reaches 60
                // again 59 calls later, so the block runs on every 60th call, about once a minute
                // at one call per second.
                _radarTimerCount60Sec = 0;
            }
            _radarTimerCount60Sec++;            

            // Radar-NaviWatch interface process to request the Gyro Data in classic IBD
            if (_radType == RadarType.Classic_IBD)
            {
                // The heading request goes out on every call, with no counter.
                DllAccess.RadarDllAccess.RmcReqHeading((short)DllAccess.RadarDllAccess.RadarNumber.NUM_RADAR_A);      // Request Gyro
            }

            // Acquires the radar Server connection status
            short status;
            // If the connection query itself fails, the stored status is not updated, so a change
            // is detected on a later successful poll.
            if ((int)DllAccess.RadarDllAccess.RmGetConnectionEx(out status, 0) == Status.OK)
            {
                if (status == RM_CONNECTION)
                {
                    // On a change from disconnected to connected with the GD700 type, radar A is
                    // put into standby. Because the stored status starts disconnected, the first
                    // connected poll also triggers this.
                    if ((_radarConnectionStatus == RM_UNCONNECTION) && (_radType == RadarType.GD700))
                    {
                        DllAccess.RadarDllAccess.RmcSetTxStby((short)DllAccess.RadarDllAccess.RadarNumber.NUM_RADAR_A,
                            (ushort)DllAccess.RadarDllAccess.StatusSignalCode.ST_STBY, 0, 0, 0);
                    }
                }
                else
                {
                    // Only a change from connected to disconnected notifies; the two transmit
                    // status IDs are passed to the callback so listeners re-read them, and later
                    // disconnected polls stay silent.
                    if (_radarConnectionStatus == RM_CONNECTION)
                    {
                        _sensorCallback("TransmitStatusA");
                        _sensorCallback("TransmitStatusB");
                    }
                }
                // Save the connection status for each time
                _radarConnectionStatus = status;
            }
        }
        /////////////////////////////////////////////
        // Acquires the ETR information every 1 second
        //
        // Description1: Sends the vissel speed every time ExeConfigFile.EtrSetVisselSpeedTime or Kp speed origin is SOG.
        // Description2: Receives the ETR connection status, and sends it to each application.
        public static void EtrCycleFunc()
        {
            short txInterval;
            short setSpeed;

            // Acquires the ETR connection status
            int status;
            // Only ETR number 0 is polled, while the speed query and speed send below address ETR
            // sensor A.
            if ((int)DllAccess.EtrDllAccess.EsGetConnectionEx(out status, DllAccess.EtrDllAccess.EtrNumber.Etr0) == Status.OK)
            {
                if (status == ES_CONNECTION)
                {
                    // Send the vissel speed and Heading.
                    if (_etrSetVisselSpeedCycleCount >= EtrSetVisselSpeedTime)
                    {
                        byte[] buf = new byte[256];
                        DllAccess.NavDBDllAccess.S_NAVDB_DATA_INFO info = default(DllAccess.NavDBDllAccess.S_NAVDB_DATA_INFO);

                        if ((int)DllAccess.NavDBDllAccess.NavDbGetData((uint)DllAccess.NavDBDllAccess.RequestType.SOG_GROUND_SPEED,
                            ref info, buf) == Status.OK)
                        {
                            setSpeed = -1;
                            // Ground speed is preferred and water speed is read only when ground
                            // speed is flagged INVALID; if the first query fails outright, nothing
                            // is sent this cycle.
                            if (info.status != (int)DllAccess.NavDBDllAccess.returnStatus.INVALID)
                            {
                                // The speed is the first two buffer bytes read low byte first:
                                // buf[0] = 0x2C and buf[1] = 0x01 give 0x012C = 300.
                                setSpeed = (short)(((buf[1] << 8) | buf[0])); // Speed (SOG)
                            }
                            else if ((int)DllAccess.NavDBDllAccess.NavDbGetData((uint)DllAccess.NavDBDllAccess.RequestType.STW_WATER_SPEED,
                                ref info, buf) == Status.OK)
                            {
                                if (info.status != (int)DllAccess.NavDBDllAccess.returnStatus.INVALID)
                                {
                                    setSpeed = (short)(((buf[1] << 8) | buf[0])); // Speed (STW)
                                }
                            }

                            // The speed is sent only when the KP transmit interval reads 21 and
                            // one of the two queries produced a valid speed; -1 marks that none
                            // did.
                            if (((int)DllAccess.EtrDllAccess.EscGetKpTxInterval((short)DllAccess.EtrDllAccess.SensorNumber.NUM_ETR_A, out txInterval) == Status.OK) &&
                                (txInterval == 21) &&
                                (setSpeed != -1))
                            {
                                // The speed is divided by 1.852, increased by 5, multiplied by 10
                                // and truncated to short: 300 gives 300 / 1.852 ≈ 161.99, then
                                // 166.99, then 1669.9, and finally 1669.
                                short SpeedForKpSpeedSync = (short)(((setSpeed / 1.852) + 5) * 10);

                                DllAccess.EtrDllAccess.EscSetSpeedForKpSpeedSync((short)DllAccess.EtrDllAccess.SensorNumber.NUM_ETR_A, SpeedForKpSpeedSync);
                            }
                        }
                        // The reset happens even when the speed query failed, so a failed read
                        // waits a full interval before the next try.
                        _etrSetVisselSpeedCycleCount = 0;
                    }
                    else
                    {
                        _etrSetVisselSpeedCycleCount++;
                    }
                }
                else
                {
                    // On a change from connected to disconnected, the three ETR transmit status
                    // IDs are passed to the callback once; later disconnected polls stay silent.
                    if (_etrConnectionStatus == ES_CONNECTION)
                    {
                        _sensorCallback("EtrTransmitStatus");
                        _sensorCallback("EtrTransmitStatusA");
                        _sensorCallback("EtrTransmitStatusB");
                    }
                }
                // Save the connection status for each time
                _etrConnectionStatus = status;
            }
        }

        /////////////////////////////////////////////
        // The callback for free command (free command not registered in the list). 
        // Registered internally in the Wrapper.
        //
        // no         : Radar number
        // id         : Free command ID
        // parameter  : Parameter
        public static void FreeCommandCallback(short no, String id, String parameter)
        {
            // The value is stored only if id is in one of the tables and has a writable property;
            // the status is discarded, so any other ID is silently dropped.
            SetSensor(id, parameter);
        }

        /////////////////////////////////////////////
        // Free command callback function. Registered with DmrShell.
        //
        // no         : Radar number
        // id         : Free command ID
        // text       : Data string
        public static int FreeCommandDataCallback(short no, String id, String text)
        {
            // Ignores its arguments and always reports OK.
            return Status.OK;           // After radar Servver 3.0.119.0
        }

        /////////////////////////////////////////////
        // Check the contents to register with list
        //
        // sensor     : Sensor type to be processed
        // useSensor  : Sensor type that is used by user      
        private static bool CheckSensorType(SensorType sensor, SensorType[] useSensor)
        {
            // Scans in order and treats the first SensorType.None as the end of the list. For
            // example, {Radar, None, Etr} with Etr gives false, and an empty array also gives
            // false.
            bool retSensorType = false;
            for (int sensorIndex = 0; sensorIndex < useSensor.Length; sensorIndex++)
            {
                if (useSensor[sensorIndex] == SensorType.None)
                {
                    break;
                }

                if (sensor == useSensor[sensorIndex])
                {
                    retSensorType = true;
                    break;
                }
            }

            return retSensorType;
        }

        /////////////////////////////////////////////
        // Initializes the sensor table event.
        // Register the callback function to DmrShell.
        // Register the free command to DmrShell
        //
        // sensorCallback : Sensor callback used by user
        // useSensor      : Sensor type that is used by user  
        // radType        : Radar server type that is connected to NaviWatch
        // sensorTbl      : Sensor table for radar server
        public static void SensorInitialization(SensorCallback sensorCallback, SensorType[] useSensor, RadarType radType, SensorInfo[] sensorTbl)
        {
            // Array assignment keeps a reference to the caller's array, so later changes to its
            // elements are seen through SensorTable.
            SensorTable = sensorTbl;

            // Dictionary.Add throws on a duplicate or null Id, so IDs must be unique and non-null
            // within each table; an initialization repeated with another table rebuilds the
            // dictionaries from scratch.
            SensorTableID = new Dictionary<String, int>();
            for (int idx = 0; idx < SensorTable.Length; idx++)
            {
                SensorTableID.Add(SensorTable[idx].Id, idx);
            }
            // IWSensorTable is not a parameter, so it must already be assigned before this call.
            IWSensorTableID = new Dictionary<String, int>();
            for (int idx = 0; idx < IWSensorTable.Length; idx++)
            {
                IWSensorTableID.Add(IWSensorTable[idx].Id, idx);
            }

            _radType = radType;

            RegisterSensorCallback(sensorCallback); // Register the callback to SensorList.cs of wrapper.

            // The flag is set before the restore loops because SetSensor finds entries through
            // GetSensorIDIndex, which returns -1 until it is set, so restored values would be
            // silently dropped without it.
            _InitSensorTable = true;

            for (int idx = 0; idx < SensorTable.Length; idx++)
            {
                // Only entries whose type is in useSensor and which are marked for backup are
                // registered with the backup store and restored.
                if ((CheckSensorType(SensorTable[idx].sensorType, useSensor) == true) &&
                    (SensorTable[idx].backup == true))
                {
                    // The header version values are copied to locals because BkRegisterObject
                    // takes them by ref, so the static version fields are left unchanged by the
                    // call.
                    int backupMejorVersion = _SensorBackupMejorVersion;        // Version indicated in the header file
                    int backupMinorVersion = _SensorBackupMinorVersion;
                    DllAccess.BackupDllAccess.BkRegisterObject("Sensor", SensorTable[idx].Id, MaxParameterForSensor, (int)DllAccess.RadarDllAccess.SensorType.NUM_VALUE,
                        ref backupMejorVersion, ref backupMinorVersion);

                    // Only entries flagged for initialization are restored; an empty backup value
                    // is skipped, and a non-empty one goes through SetSensor, which writes it to
                    // backup again and may wait for validation.
                    if (SensorTable[idx].initialization == true)
                    {
                        string retVal;
                        DllAccess.BackupDllAccess.BkGetValue(SensorTable[idx].Id, out retVal);
                        if (retVal != "")
                        {
                            SetSensor(SensorTable[idx].Id, retVal);
                        }
                    }
                }
            }

            for (int idx = 0; idx < IWSensorTable.Length; idx++)
            {
                if ((CheckSensorType(IWSensorTable[idx].sensorType, useSensor) == true) &&
                    (IWSensorTable[idx].backup == true))
                {
                    int backupMejorVersion = _SensorBackupMejorVersion;        // Version indicated in the header file
                    int backupMinorVersion = _SensorBackupMinorVersion;
                    // The same registration and restore applied to IWSensorTable under the
                    // "IWSensor" object group.
                    DllAccess.BackupDllAccess.BkRegisterObject("IWSensor", IWSensorTable[idx].Id, MaxParameterForSensor, (int)DllAccess.RadarDllAccess.SensorType.NUM_VALUE,
                        ref backupMejorVersion, ref backupMinorVersion);

                    if (IWSensorTable[idx].initialization == true)
                    {
                        string retVal;
                        DllAccess.BackupDllAccess.BkGetValue(IWSensorTable[idx].Id, out retVal);
                        if (retVal != "")
                        {
                            SetSensor(IWSensorTable[idx].Id, retVal);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ignores both arguments and always returns String.Empty.
        /// </summary>
        private String GetSensorCallback(String id, String parameter)
        {
            String value = String.Empty;
            return value;
        }

        /////////////////////////////////////////////
        // The callback function to process the radar command.
        public static void RadarCommand(DllAccess.RadarDllAccess.RadarCommandID id, int radarNo)
        {
            // First pass: the first SensorTable entry with a matching command ID and Radar type
            // decides the handling; nothing is notified while no callback is registered.
            for (int snsIdx = 0; snsIdx < SensorTable.Length; snsIdx++)
            {
                if (((int)id == SensorTable[snsIdx].comId) && (SensorTable[snsIdx].sensorType == SensorType.Radar) && (_sensorCallback != null))
                {
                    // With funcId -1 an entry stands alone: a different radar number continues the
                    // search for the next match, which is the only path that keeps scanning, while
                    // a failing check function ends this pass with no notification.
                    if (SensorTable[snsIdx].funcId == -1)
                    {
                        if (radarNo != (short)SensorTable[snsIdx].sensorNo)
                        {
                            continue;
                        }

                        if ((SensorTable[snsIdx].func != null) && (!SensorTable[snsIdx].func(SensorTable[snsIdx])))
                        {
                            break;
                        }

                        _sensorCallback(SensorTable[snsIdx].Id);
                    }
                    else
                    {
                        // For a grouped entry every later match for this command is tried, and a
                        // null check function counts as passing. For example, pulse-width entries
                        // sharing one command ID but with different funcIds leave only the one
                        // matching the reported width notified. Check functions run before the
                        // radar number test, so they also query the device for entries of the
                        // other radar.
                        for (int snsIdxTemp = snsIdx; snsIdxTemp < SensorTable.Length; snsIdxTemp++)
                        {
                            if (((int)id == SensorTable[snsIdxTemp].comId) && (SensorTable[snsIdxTemp].sensorType == SensorType.Radar))
                            {
                                if ((SensorTable[snsIdxTemp].func == null) || (SensorTable[snsIdxTemp].func(SensorTable[snsIdxTemp])))
                                {
                                    if (radarNo == (short)SensorTable[snsIdxTemp].sensorNo)
                                    {
                                        _sensorCallback(SensorTable[snsIdxTemp].Id);
                                    }
                                }
                            }
                        }
                    }
                    // After the first matching entry is handled, the pass ends.
                    break;
                }
            }

            // Second pass, with the same rules applied to IWSensorTable; all three passes run
            // independently, so one command can notify a sensor, an IW sensor and an action.
            for (int snsIdx = 0; snsIdx < IWSensorTable.Length; snsIdx++)
            {
                if (((int)id == IWSensorTable[snsIdx].comId) && (IWSensorTable[snsIdx].sensorType == SensorType.Radar) && (_sensorCallback != null))
                {
                    if (IWSensorTable[snsIdx].funcId == -1)
                    {
                        if (radarNo != (short)IWSensorTable[snsIdx].sensorNo)
                        {
                            continue;
                        }

                        if ((IWSensorTable[snsIdx].func != null) && (!IWSensorTable[snsIdx].func(IWSensorTable[snsIdx])))
                        {
                            break;
                        }

                        String parameter;
                        // GetSensor is called before notifying so the entry's backup copy matches
                        // the current value, or an empty value is filled from backup; the value
                        // read is discarded.
                        GetSensor(IWSensorTable[snsIdx].Id, out parameter);
                        _sensorCallback(IWSensorTable[snsIdx].Id);
                    }
                    else
                    {
                        for (int snsIdxTemp = snsIdx; snsIdxTemp < IWSensorTable.Length; snsIdxTemp++)
                        {
                            if (((int)id == IWSensorTable[snsIdxTemp].comId) && (IWSensorTable[snsIdxTemp].sensorType == SensorType.Radar))
                            {
                                if ((IWSensorTable[snsIdxTemp].func == null) || (IWSensorTable[snsIdxTemp].func(IWSensorTable[snsIdxTemp])))
                                {
                                    if (radarNo == (short)IWSensorTable[snsIdxTemp].sensorNo)
                                    {
                                        String parameter;
                                        GetSensor(IWSensorTable[snsIdxTemp].Id, out parameter);
                                        _sensorCallback(IWSensorTable[snsIdxTemp].Id);
                                    }
                                }
                            }
                        }
                    }
                    break;
                }
            }

            // Third pass: at most one action is notified, the first whose command ID, Radar type
            // and radar number all match; a failing check function suppresses it.
            for (int actIdx = 0; actIdx < Action.ActionTable.Length; actIdx++)
            {
                if (((int)id == Action.ActionTable[actIdx].comId) && (Action.ActionTable[actIdx].sensorType == Action.SensorType.Radar) && (_sensorCallback != null)
                    && (radarNo == (short)Action.ActionTable[actIdx].sensorNo))
                {
                    if ((Action.ActionTable[actIdx].func != null) && (!Action.ActionTable[actIdx].func(Action.ActionTable[actIdx])))
                    {
                        break;
                    }
                    _sensorCallback(Action.ActionTable[actIdx].Id);
                    break;
                }
            }
        }

        /////////////////////////////////////////////
        // The callback function to process the ETR command.
        public static void EtrCommand(DllAccess.EtrDllAccess.EtrCommandID id, int etrNo)
        {
            // Mirrors RadarCommand for ETR commands: the same three passes and grouping rules,
            // matching on SensorType.Etr and the ETR number.
            for (int snsIdx = 0; snsIdx < SensorTable.Length; snsIdx++)
            {
                if (((int)id == SensorTable[snsIdx].comId) && (SensorTable[snsIdx].sensorType == SensorType.Etr) && (_sensorCallback != null))
                {
                    // With funcId -1 a different ETR number keeps searching, and a failing check
                    // function ends the pass.
                    if (SensorTable[snsIdx].funcId == -1)
                    {
                        if (etrNo != (short)SensorTable[snsIdx].sensorNo)
                        {
                            continue;
                        }

                        if ((SensorTable[snsIdx].func != null) && (!SensorTable[snsIdx].func(SensorTable[snsIdx])))
                        {
                            break;
                        }

                        _sensorCallback(SensorTable[snsIdx].Id);
                    }
                    else
                    {
                        // For a grouped entry every matching Etr entry from here on is tried, with
                        // check functions run before the ETR number test.
                        for (int snsIdxTemp = snsIdx; snsIdxTemp < SensorTable.Length; snsIdxTemp++)
                        {
                            if (((int)id == SensorTable[snsIdxTemp].comId) && (SensorTable[snsIdxTemp].sensorType == SensorType.Etr))
                            {
                                if ((SensorTable[snsIdxTemp].func == null) || (SensorTable[snsIdxTemp].func(SensorTable[snsIdxTemp])))
                                {
                                    if (etrNo == (short)SensorTable[snsIdxTemp].sensorNo)
                                    {
                                        _sensorCallback(SensorTable[snsIdxTemp].Id);
                                    }
                                }
                            }
                        }
                    }
                    break;
                }
            }

            for (int snsIdx = 0; snsIdx < IWSensorTable.Length; snsIdx++)
            {
                if (((int)id == IWSensorTable[snsIdx].comId) && (IWSensorTable[snsIdx].sensorType == SensorType.Etr) && (_sensorCallback != null))
                {
                    if (IWSensorTable[snsIdx].funcId == -1)
                    {
                        if (etrNo != (short)IWSensorTable[snsIdx].sensorNo)
                        {
                            continue;
                        }

                        if ((IWSensorTable[snsIdx].func != null) && (!IWSensorTable[snsIdx].func(IWSensorTable[snsIdx])))
                        {
                            break;
                        }

                        String parameter;
                        // GetSensor synchronizes the backup copy before notifying; the value read
                        // is discarded.
                        GetSensor(IWSensorTable[snsIdx].Id, out parameter);
                        _sensorCallback(IWSensorTable[snsIdx].Id);
                    }
                    else
                    {
                        for (int snsIdxTemp = snsIdx; snsIdxTemp < IWSensorTable.Length; snsIdxTemp++)
                        {
                            if (((int)id == IWSensorTable[snsIdxTemp].comId) && (IWSensorTable[snsIdxTemp].sensorType == SensorType.Etr))
                            {
                                if ((IWSensorTable[snsIdxTemp].func == null) || (IWSensorTable[snsIdxTemp].func(IWSensorTable[snsIdxTemp])))
                                {
                                    if (etrNo == (short)IWSensorTable[snsIdxTemp].sensorNo)
                                    {
                                        String parameter;
                                        GetSensor(IWSensorTable[snsIdxTemp].Id, out parameter);
                                        _sensorCallback(IWSensorTable[snsIdxTemp].Id);
                                    }
                                }
                            }
                        }
                    }
                    break;
                }
            }

            // Only the first action matching command ID, Etr type and ETR number is considered.
            for (int actIdx = 0; actIdx < Action.ActionTable.Length; actIdx++)
            {
                if (((int)id == Action.ActionTable[actIdx].comId) && (Action.ActionTable[actIdx].sensorType == Action.SensorType.Etr) && (_sensorCallback != null)
                    && (etrNo == (short)Action.ActionTable[actIdx].sensorNo))
                {
                    if ((Action.ActionTable[actIdx].func != null) && (!Action.ActionTable[actIdx].func(Action.ActionTable[actIdx])))
                    {
                        break;
                    }
                    _sensorCallback(Action.ActionTable[actIdx].Id);
                    break;
                }
            }
        }
 
        /////////////////////////////////////////////
        // Register the sensor callback function.
        public static int RegisterSensorCallback(SensorCallback callback)
        {
            // Replaces any earlier callback; passing null silences RadarCommand and EtrCommand,
            // which test for null, but not the cycle functions or CallSensorCallback.
            _sensorCallback = callback;
            return Status.OK;
        }

        /////////////////////////////////////////////
        // Call the sensor callback function.
        public static void CallSensorCallback(String sensorId)
        {
            // With no callback registered this throws NullReferenceException.
            _sensorCallback(sensorId);
        }

        ////////////////////  End  public function  ////////////////////

    }
}
