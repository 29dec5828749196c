/*
 * Maps named actions to the sensor they act on and runs them by name. NN4ActionTable and
 * FARActionTable are fixed tables. Each row gives an action's sensor type, sensor number, com and
 * function ids and an optional check delegate. ActionTable points at one of the two tables,
 * NN4ActionTable unless reassigned. ActionInitialization must run before any lookup by name: it
 * builds ActionTableID from the current ActionTable, and until then GetActionIDIndex,
 * GetActionType(string) and ExecuteAction all report failure. ExecuteAction writes its parameter
 * string, through reflection, into the property of the same name on one shared
 * ExecuteActionProperty instance.
 */
using System;
using System.Collections.Generic;

namespace Ralsabex.Wrapper
{
    public class Action
    {
        // Check function
        public delegate bool CheckFunctionId(ExecuteActionInfo info);

        // sensor
        public enum SensorType
        {
            /// <summary>
            /// Values run from 0 to 6 in declaration order and match Sensor.SensorType member for
            /// member up to Sirius.
            /// </summary>
            None = 0,   // none
            Radar,   // Radar
            Etr,    // Etr
            Plotter,    // Plotter
            ControlHead,   // Control Head
            Monitor,   // Monitor
            Sirius,    // Sirius
        };

        /// <summary>
        /// One row of an action table. Id is the lookup key and must be unique within a table,
        /// because ActionInitialization adds each Id to a dictionary. ControlHead, Plotter and
        /// Sirius rows use -1 for sensorNo and comId, while Radar and Etr rows use sensorNo 0 or 1.
        /// funcId is 0 in every row of both tables.
        /// </summary>
        public struct ExecuteActionInfo
        {
            public string Id;
            public SensorType sensorType;
            public int sensorNo;
            public int comId;
            public int funcId;
            /// <summary>
            /// Null in most rows; only ClearAllTarget in both tables and the three SaveCustom rows
            /// of FARActionTable carry a check delegate.
            /// </summary>
            public CheckFunctionId func; // setter check function
            public ExecuteActionInfo(string id, SensorType sensorType, int sensorNo, int comId, int funcId, CheckFunctionId func)
            {
                this.Id = id;
                this.sensorType = sensorType;
                this.sensorNo = sensorNo;
                this.comId = comId;
                this.funcId = funcId;
                this.func = func;
            }
        };

        /// <summary>
        /// The single target object that ExecuteAction sets properties on, so every action write
        /// lands on this one shared instance.
        /// </summary>
        private static ExecuteActionProperty _executeAction = new ExecuteActionProperty();

        /// <summary>
        /// Default contents of ActionTable. Several rows share a com id, for example AcquireTarget,
        /// AcquireTargetIdSelection and ReacquireTarget all use 11, so only the Id tells the rows
        /// apart.
        /// </summary>
        internal static Action.ExecuteActionInfo[] NN4ActionTable = 
        {
            new Action.ExecuteActionInfo("AcquireTarget", Action.SensorType.Radar, 0, 11, 0, null),
            new Action.ExecuteActionInfo("AcquireTargetIdSelection", Action.SensorType.Radar, 0, 11, 0, null),
            new Action.ExecuteActionInfo("ReacquireTarget", Action.SensorType.Radar, 0, 11, 0, null),
            new Action.ExecuteActionInfo("CancelTargetId", Action.SensorType.Radar, 0, 27, 0, null),
            new Action.ExecuteActionInfo("TargetLostAck", Action.SensorType.Radar, 0, 18, 0, null),
            new Action.ExecuteActionInfo("ClearAllTarget", Action.SensorType.Radar, 0, 25, 0, new Action.CheckFunctionId(CheckArpaClearAllTarget)),
            new Action.ExecuteActionInfo("RadarOptimaization", Action.SensorType.Radar, 0, 26, 0, null),
            new Action.ExecuteActionInfo("TuneInitialize", Action.SensorType.Radar, 0, 26, 0, null),
            new Action.ExecuteActionInfo("StopTuneInitialze", Action.SensorType.Radar, 0, 26, 0, null),
            new Action.ExecuteActionInfo("StopWarmup", Action.SensorType.Radar, 0, 9, 0, null),
            new Action.ExecuteActionInfo("StartArpaTest", Action.SensorType.Radar, 0, 55, 0, null),
			new Action.ExecuteActionInfo("RadarFactoryDefault", Action.SensorType.Radar, 0, 150, 0, null),
			new Action.ExecuteActionInfo("ArpaFactoryDefault", Action.SensorType.Radar, 0, 150, 0, null),
			new Action.ExecuteActionInfo("EtrFactoryDefault", Action.SensorType.Etr, 0, 26, 0, null),
			new Action.ExecuteActionInfo("KeyBeep", Action.SensorType.ControlHead, -1, -1, 0, null),
			new Action.ExecuteActionInfo("ExtKeyBeep", Action.SensorType.ControlHead, -1, -1, 0, null),
			new Action.ExecuteActionInfo("AlarmBeep", Action.SensorType.ControlHead, -1, -1, 0, null),
			new Action.ExecuteActionInfo("ExtAlarmBeep", Action.SensorType.ControlHead, -1, -1, 0, null),
			new Action.ExecuteActionInfo("PowerOff", Action.SensorType.ControlHead, -1, -1, 0, null),
			new Action.ExecuteActionInfo("ShutDown", Action.SensorType.Plotter, -1, -1, 0, null),
            new Action.ExecuteActionInfo("NetworkShutDown", Action.SensorType.Plotter, -1, -1, 0, null),
			new Action.ExecuteActionInfo("RebootApplication", Action.SensorType.Plotter, -1, -1, 0, null),
			new Action.ExecuteActionInfo("RebootSystem", Action.SensorType.Plotter, -1, -1, 0, null),
			new Action.ExecuteActionInfo("GenerateKeyCode", Action.SensorType.Plotter, -1, -1, 0, null),
			new Action.ExecuteActionInfo("WatchDog", Action.SensorType.Plotter, -1, -1, 0, null),
			new Action.ExecuteActionInfo("WatchDogRALSABEX", Action.SensorType.Plotter, -1, -1, 0, null),
			new Action.ExecuteActionInfo("ImportSetting", Action.SensorType.Plotter, -1, -1, 0, null),
            new Action.ExecuteActionInfo("ImportSettingRadar", Action.SensorType.Plotter, -1, -1, 0, null),
			new Action.ExecuteActionInfo("ImportSettingEtr", Action.SensorType.Plotter, -1, -1, 0, null),
			new Action.ExecuteActionInfo("ImportInstallationData", Action.SensorType.Plotter, -1, -1, 0, null),
			new Action.ExecuteActionInfo("ExportSetting", Action.SensorType.Plotter, -1, -1, 0, null),
			new Action.ExecuteActionInfo("ExportInstallationData", Action.SensorType.Plotter, -1, -1, 0, null),
			new Action.ExecuteActionInfo("DeleteSetting", Action.SensorType.Plotter, -1, -1, 0, null),
			new Action.ExecuteActionInfo("DeleteInstallationData", Action.SensorType.Plotter, -1, -1, 0, null),
			new Action.ExecuteActionInfo("GMTTimeShift", Action.SensorType.Plotter, -1, -1, 0, null),
			new Action.ExecuteActionInfo("TimeZone", Action.SensorType.Plotter, -1, -1, 0, null),
			new Action.ExecuteActionInfo("RegisterNND", Action.SensorType.Plotter, -1, -1, 0, null),
			new Action.ExecuteActionInfo("PlayNND", Action.SensorType.Plotter, -1, -1, 0, null),
			new Action.ExecuteActionInfo("PauseNND", Action.SensorType.Plotter, -1, -1, 0, null),
			new Action.ExecuteActionInfo("RestartNND", Action.SensorType.Plotter, -1, -1, 0, null),
			new Action.ExecuteActionInfo("StopNND", Action.SensorType.Plotter, -1, -1, 0, null),
			new Action.ExecuteActionInfo("LaunchCaptureServer", Action.SensorType.Plotter, -1, -1, 0, null),
			new Action.ExecuteActionInfo("LaunchSelfTest", Action.SensorType.Plotter, -1, -1, 0, null),
			new Action.ExecuteActionInfo("LaunchUploader", Action.SensorType.Plotter, -1, -1, 0, null),
			new Action.ExecuteActionInfo("FormatDrive", Action.SensorType.Plotter, -1, -1, 0, null),
			new Action.ExecuteActionInfo("CreateAdhoc", Action.SensorType.Plotter, -1, -1, 0, null),
			new Action.ExecuteActionInfo("DisconnectAdhoc", Action.SensorType.Plotter, -1, -1, 0, null),
			new Action.ExecuteActionInfo("LaunchImportExport", Action.SensorType.Plotter, -1, -1, 0, null),
			new Action.ExecuteActionInfo("RalsabexDebugMessage", Action.SensorType.Plotter, -1, -1, 0, null),
			new Action.ExecuteActionInfo("LaunchDHCPServer", Action.SensorType.Plotter, -1, -1, 0, null),
			new Action.ExecuteActionInfo("ResetPreferredDataSource", Action.SensorType.Plotter, -1, -1, 0, null),
			new Action.ExecuteActionInfo("InitializeSirius", Action.SensorType.Sirius, -1, -1, 0, null),
        };

        /// <summary>
        /// A smaller table that lacks many NN4 rows, such as the Etr, Sirius and NND actions. It
        /// adds the SaveCustom and CustomFactoryDefault rows, whose A and B variants differ by
        /// sensorNo 0 and 1.
        /// </summary>
        internal static Action.ExecuteActionInfo[] FARActionTable = 
        {
		    new Action.ExecuteActionInfo("AcquireTarget", SensorType.Radar, 0, 11, 0, null),
            new Action.ExecuteActionInfo("AcquireTargetIdSelection", SensorType.Radar, 0, 11, 0, null),
            new Action.ExecuteActionInfo("ReacquireTarget", SensorType.Radar, 0, 11, 0, null),
            new Action.ExecuteActionInfo("CancelTargetId", SensorType.Radar, 0, 27, 0, null),
            new Action.ExecuteActionInfo("TargetLostAck", SensorType.Radar, 0, 18, 0, null),
            new Action.ExecuteActionInfo("ClearAllTarget", SensorType.Radar, 0, 25, 0, new Action.CheckFunctionId(CheckArpaClearAllTarget)),
		    new Action.ExecuteActionInfo("TuneInitialize", SensorType.Radar, 0, 26, 0, null),
            new Action.ExecuteActionInfo("StopTuneInitialze", SensorType.Radar, 0, 26, 0, null),
            new Action.ExecuteActionInfo("StopWarmup", SensorType.Radar, 0, 9, 0, null),
            new Action.ExecuteActionInfo("StartArpaTest", SensorType.Radar, 0, 55, 0, null),
		    new Action.ExecuteActionInfo("SaveCustom", SensorType.Radar, 0, 115, 0, new Action.CheckFunctionId(CheckCallbackCustomPicture)),
		    new Action.ExecuteActionInfo("SaveCustomA", SensorType.Radar, 0, 115, 0, new Action.CheckFunctionId(CheckCallbackCustomPicture)),
		    new Action.ExecuteActionInfo("SaveCustomB", SensorType.Radar, 1, 115, 0, new Action.CheckFunctionId(CheckCallbackCustomPicture)),
		    new Action.ExecuteActionInfo("CustomFactoryDefaultA", SensorType.Radar, 0, 115, 0, null),
            new Action.ExecuteActionInfo("CustomFactoryDefaultB", SensorType.Radar, 1, 115, 0, null),
		    new Action.ExecuteActionInfo("RadarFactoryDefault", SensorType.Radar, 0, 150, 0, null),
		    new Action.ExecuteActionInfo("ArpaFactoryDefault", SensorType.Radar, 0, 150, 0, null),
		    new Action.ExecuteActionInfo("KeyBeep", SensorType.ControlHead, -1, -1, 0, null),
		    new Action.ExecuteActionInfo("ExtKeyBeep", SensorType.ControlHead, -1, -1, 0, null),
		    new Action.ExecuteActionInfo("AlarmBeep", SensorType.ControlHead, -1, -1, 0, null),
		    new Action.ExecuteActionInfo("ExtAlarmBeep", SensorType.ControlHead, -1, -1, 0, null),
		    new Action.ExecuteActionInfo("PowerOff", SensorType.ControlHead, -1, -1, 0, null),
		    new Action.ExecuteActionInfo("ShutDown", SensorType.Plotter, -1, -1, 0, null),
		    new Action.ExecuteActionInfo("RebootApplication", SensorType.Plotter, -1, -1, 0, null),
		    new Action.ExecuteActionInfo("RebootSystem", SensorType.Plotter, -1, -1, 0, null),
		    new Action.ExecuteActionInfo("GenerateKeyCode", SensorType.Plotter, -1, -1, 0, null),
		    new Action.ExecuteActionInfo("WatchDog", SensorType.Plotter, -1, -1, 0, null),
		    new Action.ExecuteActionInfo("WatchDogRALSABEX", SensorType.Plotter, -1, -1, 0, null),
		    new Action.ExecuteActionInfo("ImportSetting", SensorType.Plotter, -1, -1, 0, null),
		    new Action.ExecuteActionInfo("ImportInstallationData", SensorType.Plotter, -1, -1, 0, null),
		    new Action.ExecuteActionInfo("ExportSetting", SensorType.Plotter, -1, -1, 0, null),
		    new Action.ExecuteActionInfo("ExportInstallationData", SensorType.Plotter, -1, -1, 0, null),
		    new Action.ExecuteActionInfo("DeleteSetting", SensorType.Plotter, -1, -1, 0, null),
		    new Action.ExecuteActionInfo("DeleteInstallationData", SensorType.Plotter, -1, -1, 0, null),
		    new Action.ExecuteActionInfo("GMTTimeShift", SensorType.Plotter, -1, -1, 0, null),
		    new Action.ExecuteActionInfo("TimeZone", SensorType.Plotter, -1, -1, 0, null),
        };

        /// <summary>
        /// Public and reassignable. After pointing it at another table, call ActionInitialization
        /// again: ActionTableID keeps the indices of the table it was built from, while the
        /// index-based getters read whichever table is current.
        /// </summary>
        public static Action.ExecuteActionInfo[] ActionTable = NN4ActionTable;

        private static Dictionary<string, int> ActionTableID = new Dictionary<string, int>();
        /// <summary>
        /// Stays false until ActionInitialization has filled ActionTableID; GetActionIDIndex checks
        /// it before any dictionary lookup.
        /// </summary>
        private static bool _InitActionTable = false;
        /// <summary>
        /// Returns -1 before ActionInitialization and for an id not in the table.
        /// </summary>
        public static int GetActionIDIndex(string id)
        {
            int index = -1;
            if (_InitActionTable)
            {
                // TryGetValue sets index to 0 on a miss, so it is reset to -1; without the reset
                // an unknown id would look like row 0.
                if (!ActionTableID.TryGetValue(id, out index)) index = -1;
            }
            return index;
        }

        /// <summary>
        /// Index-based counterpart of GetActionIDIndex. For 0 &lt;= index &lt; ActionTable.Length
        /// it returns 0 with that row's Id, otherwise -1 with String.Empty. It reads ActionTable
        /// directly, so it works without ActionInitialization.
        /// </summary>
        public static int GetActionId(int index, out string id)
        {
            int ret = -1;
            if( (0 <= index) && (index  < ActionTable.Length))
            {
                id = ActionTable[index].Id;
                ret = 0;
            }
            else
            {
                id = String.Empty;
            }
            return ret;
        }

        /// <summary>
        /// Same bounds rule as GetActionId. An out-of-range index, such as the -1 from a failed
        /// GetActionIDIndex, yields -1 with SensorType.None.
        /// </summary>
        public static int GetActionType(int index, out SensorType sensorType)
        {
            int ret = -1;
            if ((0 <= index) && (index < ActionTable.Length))
            {
                sensorType = ActionTable[index].sensorType;
                ret = 0;
            }
            else
            {
                sensorType = SensorType.None;
            }
            return ret;
        }

        /// <summary>
        /// Looks up by name, so it returns SensorType.None both before ActionInitialization and for
        /// an unknown id. The bounds check also stops an index built from a longer, earlier table
        /// from reading past the current one.
        /// </summary>
        public static SensorType GetActionType(string id)
        {
            SensorType type = SensorType.None;

            int index = GetActionIDIndex(id);
            if ((0 <= index) && (index < Action.ActionTable.Length))
            {
                type = Action.ActionTable[index].sensorType;
            }

            return type;
        }

        /// <summary>
        /// Returns 0 once the property is set and -1 otherwise. The id must be a row of the current
        /// ActionTable and also a writable property of ExecuteActionProperty with the same name;
        /// the property receives the raw parameter string. Because &amp;&amp; short-circuits, pi is
        /// examined only when the id is in the table.
        /// </summary>
        public static int ExecuteAction(string id, string parameter)
        {
            Int32 ret = -1;

            Type type = typeof(ExecuteActionProperty);
            // GetProperty matches public property names case-sensitively, so table Ids must spell
            // the property names exactly as declared.
            System.Reflection.PropertyInfo pi = type.GetProperty(id);

            if ((GetActionIDIndex(id) != -1) && (pi.CanWrite == true))
            {
                pi.SetValue(_executeAction, parameter, null);
                ret = 0;
            }
            return ret;

        }

        /// <summary>
        /// Goes through suffixes 0 to 11. It queries CustomA0 to CustomA11 for sensorNo 0 or
        /// CustomB0 to CustomB11 for sensorNo 1, and queries nothing for any other number. It
        /// returns true in every case.
        /// </summary>
        private static bool CheckCallbackCustomPicture(ExecuteActionInfo info)
        {
            String id;

            for (int i = 0; i < 12; i++)
            {
                if(info.sensorNo == 0)
                {
                    Sensor.GetSensor("CustomA" + i.ToString(), out id);
                }
                else if(info.sensorNo == 1)
                {
                    Sensor.GetSensor("CustomB" + i.ToString(), out id);
                }
            }
            return true;
        }

        //NO4 Radar ARPA Clear all target
        private static bool CheckArpaClearAllTarget(ExecuteActionInfo info)
        {
            // Normal targets
            if (info.sensorNo == 0)
            {
                // Marks targets 1 to 100 as cancelled on list A, one call per target with a
                // "number;TRUE" value, for example "42;TRUE".
                for (int targetNo = 1; targetNo <= 100; targetNo++)
                {
                    Sensor.SetSensor("ArpaCanceledTargetListA", targetNo.ToString() + ";TRUE");
                }
                // Test target No.251-253
                for (int targetNo = 251; targetNo <= 253; targetNo++)
                {
                    Sensor.SetSensor("ArpaCanceledTargetListA", targetNo.ToString() + ";TRUE");
                }
            }
            else if (info.sensorNo == 1)
            {
                // sensorNo 1 writes the same 103 entries to list B. Any other sensorNo writes
                // nothing, and the method still returns true.
                for (int targetNo = 1; targetNo <= 100; targetNo++)
                {
                    Sensor.SetSensor("ArpaCanceledTargetListB", targetNo.ToString() + ";TRUE");
                }
                // Test target No.251-253
                for (int targetNo = 251; targetNo <= 253; targetNo++)
                {
                    Sensor.SetSensor("ArpaCanceledTargetListB", targetNo.ToString() + ";TRUE");
                }
            }
            return true;
        }

        /// <summary>
        /// Builds the name-to-index map from the current ActionTable and sets _InitActionTable only
        /// after every row is added. Dictionary.Add throws ArgumentException on a repeated Id, so
        /// every Id in the table must be unique.
        /// </summary>
        public static void ActionInitialization()
        {
            // A new dictionary is assigned instead of clearing the old one, so a repeat call, such
            // as after switching ActionTable, keeps no entries from the previous table.
            Action.ActionTableID = new Dictionary<string, int>();
            for (int i = 0; i < ActionTable.Length; i++)
            {
                ActionTableID.Add(ActionTable[i].Id, i);
            }
            _InitActionTable = true;
        }
    }
}
