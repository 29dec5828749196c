/*
 * Returns sensor values by ID. GetSensorData accepts only IDs listed in SensorDataTable, checked
 * through GetSettingDataIDIndex, then reads the same-named public property from the shared static
 * SensorDataProperty instance by reflection. Unlisted IDs give -1 and an empty string.
 */
using System;
using System.Reflection;

namespace Ralsabex.Wrapper
{
    /// <summary>
    /// センサーデータ取得
    /// </summary>
    public class SensorData
    {
        /// <summary>
        /// センサーデータ
        /// </summary>
        private static SensorDataProperty _sensorData = new SensorDataProperty();

        /// <summary>
        /// 取得可能なIDのテーブル
        /// </summary>
        private static SensorDataInfo[] SensorDataTable = new SensorDataInfo[]
        {
            new SensorDataInfo("NextTT"),
            new SensorDataInfo("NextTTA"),
            new SensorDataInfo("NextTTB"),
        };

        /// <summary>
        /// センサーデータ情報
        /// </summary>
        public struct SensorDataInfo
        {
            /// <summary>
            /// ID
            /// </summary>
            public string Id;

            public SensorDataInfo(string id)
            {
                Id = id;
            }
        }

        /// <summary>
        /// IDのテーブル上のインデックスを取得
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>インデックス 見つからない場合:-1</returns>
        private static int GetSettingDataIDIndex(string id)
        {
            int index = -1;
            // The loop does not stop at a match, so a duplicated ID would yield its later index;
            // "NextTTB" gives 2.
            for (int ii = 0; ii < SensorDataTable.Length; ii++)
            {
                if (SensorDataTable[ii].Id == id)
                {
                    index = ii;
                }
            }
            return index;
        }

        /// <summary>
        /// センサーデータを取得
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="parameter">値</param>
        /// <returns>正常:0 異常:-1</returns>
        public static int GetSensorData(string id, out string parameter)
        {
            int result = -1;
            Type type = typeof(SensorDataProperty);
            // Type.GetProperty matches names case-sensitively, so the ID must spell the property
            // name exactly.
            PropertyInfo property = type.GetProperty(id);
            if (GetSettingDataIDIndex(id) != -1)
            {
                // The cast requires the listed property to be a string; for example, "NextTTA"
                // yields that property's current value and a result of 0.
                parameter = (string)property.GetValue(_sensorData, null);
                result = 0;
            }
            else
            {
                // An out parameter must be assigned on every path, so unknown IDs get an empty
                // string.
                parameter = string.Empty;
            }
            return result;
        }

        /// <summary>
        /// センサーデータ初期化
        /// </summary>
        public static void SensorDataInitialization()
        {
        }
    }
}
