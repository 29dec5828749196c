/*
 * Declares the P/Invoke surface of the native GMM library: error and data-type codes, per-type
 * buffer sizes, the element record that describes one value of a data table, the raw I/O function
 * table and the callback delegate types. Raw I/O and client Get/Set/Definition callbacks are
 * registered per port. An outgoing table is packed from an element array with GMM_ST_MakeDataTable
 * and sent with a SendRequest function, and GMM_ST_AnalyzeDataTable writes received values into
 * each element's own buffer. A delegate handed to native code must stay referenced by the caller
 * for as long as the library may call it, because the marshaller does not keep it alive.
 */
using System;
using System.Runtime.InteropServices;

namespace DllAccess
{
    /// <summary>
    /// GMM（汎用管理メッセージ）DLLアクセスクラス: packs and parses the data tables of GMM
    /// packets, and calls back into the registered Get/Set/Definition and raw write functions.
    /// </summary>
    public static class GMMDllAccess
    {
        /// <summary>
        /// The library is resolved by file name at the first call, so GMM.dll must be on the DLL
        /// search path; a missing file surfaces then as DllNotFoundException.
        /// </summary>
        private const string DllName = "GMM.dll";

        #region 列挙型
        /// <summary>GMM関数の戻り値</summary>
        public enum E_GMM_ERR_TYPE
        {
            /// <summary>
            /// Zero means success; the callback delegates below return these same codes back into
            /// the library.
            /// </summary>
            E_GMM_ERR_NONE = 0,
            E_GMM_ERR_FAILURE,
            E_GMM_ERR_INVALID,
            E_GMM_ERR_ARG_NULL,
            E_GMM_ERR_ARG_INVALID,
        }

        /// <summary>生データ書込みモード</summary>
        public enum E_GMM_RAW_WRITE_MODE
        {
        }

        /// <summary>
        /// データ型コード. E_GMM_ST_DATATYPE_DEF carries the same codes for the types that have a
        /// buffer size.
        /// </summary>
        public enum E_GMM_ST_DATATYPE : ushort
        {
            /// <summary>
            /// The codes run on from zero, so their values depend on the order: inserting a member
            /// here would shift every code after it away from the native values.
            /// </summary>
            GMM_ST_DATATYPE_VOID = 0,
            GMM_ST_DATATYPE_BOOL,
            GMM_ST_DATATYPE_BOOL8,
            GMM_ST_DATATYPE_BYTE,
            GMM_ST_DATATYPE_INT16,
            GMM_ST_DATATYPE_UINT16,
            GMM_ST_DATATYPE_INT32,
            GMM_ST_DATATYPE_UINT32,
            GMM_ST_DATATYPE_FLOAT,
            GMM_ST_DATATYPE_DOUBLE,
            GMM_ST_DATATYPE_STR,
            GMM_ST_DATATYPE_SI,
            GMM_ST_DATATYPE_MAC,
        }

        /// <summary>
        /// Each member reuses the code of its E_GMM_ST_DATATYPE counterpart, so a value casts
        /// between the two enums unchanged. BOOL8, UINT16, FLOAT and MAC have no entry here.
        /// </summary>
        public enum E_GMM_ST_DATATYPE_DEF : ushort
        {
            GMM_ST_DATATYPE_NULL = E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_VOID,
            GMM_ST_DATATYPE_BOOL = E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_BOOL,
            GMM_ST_DATATYPE_BYTE = E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_BYTE,
            GMM_ST_DATATYPE_INT16 = E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_INT16,
            GMM_ST_DATATYPE_INT32 = E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_INT32,
            GMM_ST_DATATYPE_UINT32 = E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_UINT32,
            GMM_ST_DATATYPE_DOUBLE = E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_DOUBLE,
            GMM_ST_DATATYPE_STR = E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_STR,
            GMM_ST_DATATYPE_SI = E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_SI,
        }

        /// <summary>データ型ごとのバッファサイズ(byte)</summary>
        public enum E_GMM_ST_DATASIZE : uint
        {
            /// <summary>
            /// BOOL takes one byte, INT16 two, INT32 four and DOUBLE eight, matching the C sizes of
            /// those types.
            /// </summary>
            GMM_ST_DATASIZE_NULL = 0,
            GMM_ST_DATASIZE_BOOL = 1,
            GMM_ST_DATASIZE_INT16 = 2,
            GMM_ST_DATASIZE_INT32 = 4,
            GMM_ST_DATASIZE_DOUBLE = 8,
        }
        #endregion

        #region 構造体
        /// <summary>データテーブルの1要素: 入力ID, データ型, サイズ, 値の格納先</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct S_GMM_ST_DATA_ELEMENT
        {
            /// <summary>
            /// type holds an E_GMM_ST_DATATYPE code and size the byte length of the buffer at
            /// pData. With sequential layout the element takes 16 bytes in a 64-bit process (8
            /// bytes of header, then the pointer) and 12 bytes in a 32-bit one.
            /// </summary>
            public ushort input_id;
            public ushort type;
            public uint size;
            /// <summary>
            /// Must point to unmanaged or pinned memory of at least size bytes that stays valid
            /// during the Make or Analyze call, because the library reads from it or writes into
            /// it.
            /// </summary>
            public IntPtr pData;
        }

        /// <summary>生データ書込み結果</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct S_GMM_WRITE_RESULT
        {
        }

        /// <summary>生データ入出力関数テーブル</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct S_GMM_FUNC_RAW_IO_ARRAY
        {
            /// <summary>
            /// The field order must match the native function table: read first, then the header,
            /// data and footer writes, then the extended write.
            /// </summary>
            public GMM_FUNC_RAW_READ pRead;
            public GMM_FUNC_RAW_WRITE pWriteHeader;
            public GMM_FUNC_RAW_WRITE pWriteData;
            public GMM_FUNC_RAW_WRITE pWriteFooter;
            public GMM_FUNC_RAW_WRITE_EXTEND pWriteExtend;
        }
        #endregion

        #region コールバック
        /// <summary>
        /// Cdecl makes the caller clean up the stack as the native side expects, unlike the
        /// platform default that applies when the attribute is absent.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate E_GMM_ERR_TYPE GMM_FUNC_RAW_READ(IntPtr pData, uint size);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate E_GMM_ERR_TYPE GMM_FUNC_RAW_WRITE(IntPtr pData, uint size);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate E_GMM_ERR_TYPE GMM_FUNC_RAW_WRITE_EXTEND(IntPtr pData, uint size, ref S_GMM_WRITE_RESULT pResult, E_GMM_RAW_WRITE_MODE mode);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate E_GMM_ERR_TYPE GMM_FUNC_ST_CLIENT_GET(uint index, IntPtr pData, uint size);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate E_GMM_ERR_TYPE GMM_FUNC_ST_CLIENT_SET(uint index, IntPtr pData, uint size);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate E_GMM_ERR_TYPE GMM_FUNC_ST_CLIENT_GET_DEF(IntPtr pData, uint size);
        #endregion

        #region DLL関数
        [DllImport(DllName)]
        public static extern E_GMM_ERR_TYPE GMM_IM_EntryIOFunction(byte port, ref S_GMM_FUNC_RAW_IO_ARRAY pFuncs);

        [DllImport(DllName)]
        public static extern E_GMM_ERR_TYPE GMM_ST_EntryClientSetFunction(byte port, GMM_FUNC_ST_CLIENT_SET pFunc);

        [DllImport(DllName)]
        public static extern E_GMM_ERR_TYPE GMM_ST_EntryClientGetFunction(byte port, GMM_FUNC_ST_CLIENT_GET pFunc);

        [DllImport(DllName)]
        public static extern E_GMM_ERR_TYPE GMM_ST_EntryClientGetDefFunction(byte port, GMM_FUNC_ST_CLIENT_GET_DEF pFunc);

        /// <summary>Packs the elements' values into pTable; pLength receives the bytes used.</summary>
        [DllImport(DllName)]
        public static extern E_GMM_ERR_TYPE GMM_ST_MakeDataTable([Out] byte[] pTable, uint tableSize, [In] S_GMM_ST_DATA_ELEMENT[] pElem, uint elemNum, ref uint pLength);

        /// <summary>Writes each received value into the pData buffer of its element; pNum receives the count.</summary>
        [DllImport(DllName)]
        public static extern E_GMM_ERR_TYPE GMM_ST_AnalyzeDataTable(IntPtr pData, uint size, [In] S_GMM_ST_DATA_ELEMENT[] pElem, uint elemNum, ref uint pNum);

        /// <summary>
        /// The received packet is passed as a raw pointer and a length, so its buffer must stay
        /// fixed in memory for the duration of the call.
        /// </summary>
        [DllImport(DllName)]
        public static extern E_GMM_ERR_TYPE GMM_ST_AnalyzePacketExtend(byte port, IntPtr pData, uint size);

        /// <summary>
        /// The send functions take a managed byte array that is marshalled as a pointer during the
        /// call, so size, not the array length, decides how many bytes are used; for a table packed
        /// by GMM_ST_MakeDataTable, that count is the pLength it returned.
        /// </summary>
        [DllImport(DllName)]
        public static extern E_GMM_ERR_TYPE GMM_ST_SendRequestDefine(byte port, byte[] pData, uint size);

        /// <summary>
        /// Unlike the Define request, the Operate and Current requests also carry an id.
        /// </summary>
        [DllImport(DllName)]
        public static extern E_GMM_ERR_TYPE GMM_ST_SendRequestOperate(byte port, uint id, byte[] pData, uint size);

        [DllImport(DllName)]
        public static extern E_GMM_ERR_TYPE GMM_ST_SendRequestCurrent(byte port, uint id, byte[] pData, uint size);
        #endregion
    }
}
