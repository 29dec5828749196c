/*
 * Declares the types that describe sensor entries: callback and check delegates, a radar model
 * enum, a sensor category enum and SensorInfo. SensorInfo holds one entry's addressing, an
 * optional check delegate and four flags. SensorType here matches Action.SensorType value for
 * value and adds SensorMax after Sirius.
 */
using System.Windows.Forms;

namespace Ralsabex.Wrapper
{
    public partial class Sensor
    {
        // Check function
        public delegate void SensorCallback(string id);
        /// <summary>
        /// Same shape as Action.CheckFunctionId, but takes a SensorInfo.
        /// </summary>
        public delegate bool CheckFunctionId(SensorInfo info);

        // radar sensor
        public enum RadarType
        {
            FAR21X7 = 0,
            DRS = 1,
            FAR14X7 = 2,
            GD700 = 3,
            Classic_IBD = 4,
        }

        public enum SensorType
        {
            None = 0,   // none
            Radar,   // レーダー
            Etr,    // ETR
            Plotter,    // 航海機器
            ControlHead,   // コントロールヘッド
            Monitor,   // モニター
            Sirius,    // Sirius(sim)
            /// <summary>
            /// SensorMax is 7, one past the last real category.
            /// </summary>
            SensorMax
        };

        /// <summary>
        /// Has the same addressing fields as Action.ExecuteActionInfo, plus the backup,
        /// initialization, import and validation flags.
        /// </summary>
        public struct SensorInfo
        {
            public string Id;
            public SensorType sensorType;
            public int sensorNo;
            public int comId;
            public int funcId;
			public CheckFunctionId func; // setter check function
            public bool backup;
            public bool initialization;
            public bool import;
            public bool validation;

            public SensorInfo(string id, SensorType sensorType, int sensorNo, int comId, int funcId, CheckFunctionId func, bool backup, bool initialization, bool import, bool validation)
            {
                this.Id = id;
                this.sensorType = sensorType;
                this.sensorNo = sensorNo;
                this.comId = comId;
                this.funcId = funcId;
                this.func = func;
                this.backup = backup;
                this.initialization = initialization;
                this.import = import;
                this.validation = validation;
            }
        };
    }
}
