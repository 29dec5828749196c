/*
 * Reads navigation items from a native database library. A caller passes an ITEM_INDEX value as
 * the id to NavDbGetData. That call fills an S_NAVDB_DATA_INFO with identifier, source and status,
 * writes the item's bytes into the caller's array, and returns Normal (0) or Abnormal (-1).
 * RequestType reuses two ITEM_INDEX values, so a speed request can be passed straight as the id.
 * returnStatus names the values of the status field.
 */
namespace DllAccess
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// NAVまとめてDBライブラリ
    /// </summary>
    /// <remarks>
    /// NAVのメッセージ情報を含んだDBのアクセスライブラリ
    /// </remarks>
    public static class NavDBDllAccess
    {
        /// <summary>
        /// NAVまとめてDBライブラリ名定義
        /// </summary>
        private const string DllName = "NavDB.dll";

        /// <summary>
        /// 返却値の最大データサイズ
        /// </summary>
        public const int MaxDataSize = 256;

        /// <summary>
        /// 戻り値定義
        /// </summary>
        public enum ReturnValue
        {
            /// <summary>正常</summary>
            Normal,

            /// <summary>下記以外の異常</summary>
            Abnormal = -1,
        }

        /// <summary>
        /// データ情報構造体
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct S_NAVDB_DATA_INFO
        {
            /// <summary>識別子</summary>
            public uint identifier;

            /// <summary>送り元</summary>
            public uint source;

            /// <summary>ステータス</summary>
            public ushort status;
        }
 
        /// <summary>
        /// データ取得
        /// </summary>
        /// <param name="id">型番ID</param>
        /// <param name="info">データ情報構造体</param>
        /// <param name="data">返却値 データ</param>
        /// <returns>処理成否情報</returns>
        [DllImport(NavDBDllAccess.DllName, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern NavDBDllAccess.ReturnValue NavDbGetData(
            uint id, ref NavDBDllAccess.S_NAVDB_DATA_INFO info, byte[] data);

        /// <summary>データ項目（NavDbGetDataのid）</summary>
        public enum ITEM_INDEX : uint
        {
            /// <summary>
            /// Members take implicit values counting up from 0 (NV_ITEM_POS = 0, NV_ITEM_COG_SOG =
            /// 1, NV_ITEM_STW = 2), and these numbers are the ids NavDbGetData receives. Inserting
            /// or reordering a member shifts the id of every member after it, and of the
            /// RequestType values built on them.
            /// </summary>
            NV_ITEM_POS,
            NV_ITEM_COG_SOG,
            NV_ITEM_STW,
            NV_ITEM_SPEED_X_OVER_GROUND,
            NV_ITEM_HEADING_T,
            NV_ITEM_HEADING_M,
            NV_ITEM_VAR,
            NV_ITEM_RATE_OF_TURN,
            NV_ITEM_ROLL_PITCH,
            NV_ITEM_RUDDER,
            NV_ITEM_DEPTH,
            NV_ITEM_WATER_TEMP_C,
            NV_ITEM_AIR_TEMP_C,
            NV_ITEM_ABSOLUTE_PRESSURE,
            NV_ITEM_WIND_TRUE_OR_GROUND,
            NV_ITEM_WIND_GROUND_OR_RELATIVE,
            NV_ITEM_CURRENT,
            NV_ITEM_TIME_AND_DATE,
            NV_ITEM_AIS_VDM,
            NV_ITEM_AIS_VDO,
            NV_ITEM_ENGINE,
            NV_ITEM_ENGINE2,
            NV_ITEM_ENGINE3,
            NV_ITEM_PFI_INFO_INDEX_002,
            NV_ITEM_PFI_INFO_INDEX_018,
            NV_ITEM_PFI_INFO_INDEX_024,
            NV_ITEM_PFI_INFO_INDEX_025,
            NV_ITEM_PFI_INFO_INDEX_031,
        }

        /// <summary>速度の要求種別</summary>
        public enum RequestType : uint
        {
            /// <summary>
            /// Equals ITEM_INDEX.NV_ITEM_COG_SOG, which is 1, so casting it to uint gives the same
            /// id as that item.
            /// </summary>
            SOG_GROUND_SPEED = ITEM_INDEX.NV_ITEM_COG_SOG,
            STW_WATER_SPEED = ITEM_INDEX.NV_ITEM_STW,
        }

        /// <summary>S_NAVDB_DATA_INFO.statusの値</summary>
        public enum returnStatus
        {
            /// <summary>
            /// VALID is 0 and INVALID is 1, to be compared with S_NAVDB_DATA_INFO.status after a
            /// cast; any other status value has no member here.
            /// </summary>
            VALID,
            INVALID,
        }
    }
}
