/*
 * Binds the authentication routine FlmInitial in flm.dll, along with the fixed-layout structs that
 * carry its input. Each struct pairs an int size with an inline byte array whose length comes from
 * the constants below, so the managed layout matches a flat native block. FlmInitial takes a
 * status int by reference, a data block, that block's byte size and a type as an int, and returns
 * an FLM_ERR code. The two overloads differ only in whether the block is a raw pointer or an
 * FLM_DEVICE_IDE_INFO.
 */
using System;
using System.Runtime.InteropServices;

namespace DllAccess
{
    public static class FlmDllAccess
    {
	    /// <summary>USBドングルの認証デバイス情報</summary>
	    [StructLayout(LayoutKind.Sequential, CharSet= CharSet.Auto)]
	    public struct FLM_DEVICE_IDE_INFO
	    {
		    /// <summary>デバイス番号</summary>
		    public int device_number;

		    /// <summary>認証キーのサイズ</summary>
		    public int key_code_size;

		    /// <summary>認証キー</summary>
		    [MarshalAs(UnmanagedType.ByValArray, SizeConst=FlmDllAccess.KEY_CODE_SIZE_MAX, ArraySubType = UnmanagedType.U1)]
		    public byte[] key_code;

		    /// <summary>暗号化ｺｰﾄﾞのｻｲｽﾞ</summary>
		    public int encrypted_code_size;

		    /// <summary>暗号化ｺｰﾄﾞ</summary>
		    [MarshalAs(UnmanagedType.ByValArray, SizeConst=FlmDllAccess.ENCRYPTED_CODE_SIZE_MAX, ArraySubType = UnmanagedType.U1)]
		    public byte[] encrypted_code;
	    }

	    /// <summary>ｿﾌﾄｳｴｱ認証ｺｰﾄﾞ</summary>
	    [StructLayout(LayoutKind.Sequential, CharSet= CharSet.Auto)]
	    public struct FLM_SOFTWARE_CODE_INFO
	    {
		    /// <summary>ﾍﾞﾝﾀﾞｺｰﾄﾞｻｲｽﾞ</summary>
		    public int vendor_code_size;
            
		    /// <summary>ﾍﾞﾝﾀﾞｺｰﾄﾞ</summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = FlmDllAccess.FLM_VENDOR_CODE_LENGTH, ArraySubType = UnmanagedType.U1)]
		    public byte[] vendor_code;
            
		    /// <summary>ﾊﾟｽﾜｰﾄﾞｻｲｽﾞ</summary>
            public int password_size;
            
		    /// <summary>ﾊﾟｽﾜｰﾄﾞ</summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = FlmDllAccess.FLM_VENDOR_PASSWORD_LENGTH, ArraySubType = UnmanagedType.U1)]
            public byte[] vendor_password;
	    }

	    /// <summary>時間認証ｺｰﾄﾞ情報</summary>
	    [StructLayout(LayoutKind.Sequential, CharSet= CharSet.Auto)]
	    public struct FLM_TIME_INFO
	    {
            /// <summary>時間認証ｺｰﾄﾞｻｲｽﾞ</summary>
            public int time_code_size;
            
            /// <summary>時間認証ｺｰﾄﾞ</summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = FlmDllAccess.FLM_TIME_CODE_LENGTH, ArraySubType = UnmanagedType.U1)]
            public byte[] time_code;
	    }

	    /// <summary>認証種別定義</summary>
	    public enum FLM_TYPE
	    {        
		    /// <summary>USBドングル</summary>
            FLM_TYPE_OFFSET = 0,
		    /// <summary>
		    /// Shares value 0 with FLM_TYPE_OFFSET, and the members after it count up from here:
		    /// DEVICE_1 is 1, SOFTWARE_CODE 2, TIME_1 3 and LICENSE 4. Converting 0 back to a name
		    /// can give either alias.
		    /// </summary>
		    FLM_TYPE_USB_DONGLE = 0,
            
		    /// <summary>ﾃﾞﾊﾞｲｽ認証【１：使用しない】</summary>
		    FLM_TYPE_DEVICE_1,     
      
		    /// <summary>ｿﾌﾄｳｴｱ認証</summary>
		    FLM_TYPE_SOFTWARE_CODE,
        
		    /// <summary>時間認証【３：使用しない】</summary>
		    FLM_TYPE_TIME_1,       
         
            /// <summary>ライセンス認証</summary>
            FLM_TYPE_LICENSE,

            /// <summary>
            /// Equals 5, one past the last type, so it can serve as an exclusive bound in a range
            /// check.
            /// </summary>
            FLM_TYPE_MAX
	    }

	    /// <summary>認証動作状態定義</summary>
	    public enum FLM_STATE
	    {        
            /// <summary>正常</summary>
            FLM_STATE_SUCCESS = 0,

		    /// <summary>異常</summary>
		    FLM_STATE_FAILURE,        

            /// <summary>
            /// Equals 2, the number of states declared above it.
            /// </summary>
            FLM_STATE_MAX
	    }

	    /// <summary>認証内部でのエラーの定義</summary>
	    public enum FLM_ERR
	    {
		    /// <summary>正常</summary>
		    FLM_ERR_SUCCESS = 0,

		    /// <summary>引数異常</summary>
		    FLM_ERR_ARGINVALID,

            /// <summary>異常</summary>
            FLM_ERR_FAILURE,

            /// <summary>
            /// Equals 3, one past FLM_ERR_FAILURE.
            /// </summary>
            FLM_ERR_MAX
	    }

	    /// <summary>
	    /// These lengths are the SizeConst values of the struct arrays, so they fix the native
	    /// layout. For example, FLM_DEVICE_IDE_INFO is 4 + 4 + 128 + 4 + 256 = 396 bytes, and
	    /// changing a constant changes that size.
	    /// </summary>
	    public const int KEY_CODE_SIZE_MAX = 128;
	    public const int ENCRYPTED_CODE_SIZE_MAX = 256;
	    public const int FLM_TIME_CODE_LENGTH= 40;
	    public const int FLM_VENDOR_CODE_LENGTH= 64;
	    public const int FLM_VENDOR_PASSWORD_LENGTH= 64;

        /// <summary>
        /// Both FlmInitial overloads load from this library.
        /// </summary>
        private const string DllName = "flm.dll";

        /// <summary>
        /// Pointer overload for blocks the caller lays out itself, such as an
        /// FLM_SOFTWARE_CODE_INFO or FLM_TIME_INFO written to unmanaged memory. The size argument
        /// gives that block's byte length.
        /// </summary>
        [DllImport(DllName)]
        public static extern FLM_ERR FlmInitial(ref int status, IntPtr pData, int size, int type);

        /// <summary>
        /// Struct overload. Passed by ref, the 396-byte FLM_DEVICE_IDE_INFO is copied to native
        /// memory and back, so key_code and encrypted_code must already have their full 128 and 256
        /// elements. The size argument would match Marshal.SizeOf of the struct.
        /// </summary>
        [DllImport(DllName)]
        public static extern FLM_ERR FlmInitial([MarshalAs(UnmanagedType.I4)] ref int status, ref FLM_DEVICE_IDE_INFO pData, int size, int type);
    }
}
