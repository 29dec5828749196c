/*
 * Holds own-ship heading state in process-wide static fields shared by every reader, such as the
 * radar target formatter. The numeric heading is stored as a double behind a lock and exchanged as
 * text using the current culture. The status flag is a plain string with no lock.
 */
using System;
using Ralsabex.FarApi;
using DllAccess;

namespace Ralsabex.Wrapper
{
    /// <summary>
    /// NN4 NAVIGATION DATAプロパティ
    /// </summary>
    class NavDataProperty
    {
        #region 自船HDG状態設定/取得プロパティ
        /// <summary>
        /// HDG状態
        /// </summary>
        public static string HeadingStatus
        {
            set
            {
                _HeadingStatus = value;
            }
            get
            {
                return _HeadingStatus;
            }
        }
        /// <summary>
        /// 自船HDG状態設定/取得プロパティフィールド
        /// </summary>
        private static string _HeadingStatus = "FALSE";
        #endregion

        #region 自船HDG設定/取得プロパティ
        /// <summary>
        /// HDG
        /// </summary>
        public static string HeadingDataDegree
        {
            set
            {
                lock (_lockHeading)
                {
                    // TryParse writes 0 into _HeadingData when the text does not parse, so bad
                    // input resets the heading to 0 instead of keeping the old value.
                    double.TryParse(value, out _HeadingData);
                }
            }
            get
            {
                string retVal;
                lock (_lockHeading)
                {
                    retVal = _HeadingData.ToString();
                }
                return retVal;
            }
        }
        /// <summary>
        /// 自船HDG設定/取得プロパティフィールド
        /// </summary>
        private static double _HeadingData = 0;
        private static Object _lockHeading = new object();
        #endregion
    }
}
