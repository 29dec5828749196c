/*
 * Declares the entry points of Settings.dll and adds helpers that read its results into managed
 * strings. The read helpers allocate a buffer of MaxIDLength or MaxParameter bytes and let the DLL
 * fill it. They then decode it as ASCII and trim trailing zero bytes, returning string.Empty
 * whenever the call does not report Normal. GetSettingByParameter builds on the string overload of
 * StGetSetting: it splits the parameter text at ';' and takes the value from the first "name="
 * segment that matches.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace DllAccess
{
    public class SettingsDllAccess
    {
        /// <summary>
        /// All imports below bind to this library name and are public, so callers can use them
        /// directly as well as through the helpers at the end of the class.
        /// </summary>
        const string DllName = "Settings.dll";

        /// <summary>
        /// ID、パラメータ文字列最大長
        /// </summary>
        public const int MaxIDLength = 128;
        /// <summary>
        /// MaxIDLength and MaxParameter size both the byte arrays the helpers allocate and the
        /// SizeConst on the matching import parameters.
        /// </summary>
        public const int MaxParameter = 3072;

        /// <summary>
        /// Native result codes: zero means success, and every failure code is negative.
        /// </summary>
        public enum ReturnValue : int
        {
            HostNameError = -6,
            SendError = -5,
            ParamError = -4,
            InitialError = -3,
            NoData = -2,
            Abnormal = -1,
            Normal = 0,
            /// <summary>
            /// Alias of Normal, so comparing against either name tests for 0.
            /// </summary>
            Success = Normal,
        }

        /// <summary>
        /// Delegates handed to the register functions are marshalled as native function pointers;
        /// the runtime does not keep the delegate alive on the DLL's behalf, so a caller must hold
        /// a reference for as long as the DLL may call it.
        /// </summary>
        public delegate void SetCallback(
            [MarshalAs(UnmanagedType.LPStr, SizeConst = MaxIDLength)] string id,
            [MarshalAs(UnmanagedType.LPStr, SizeConst = MaxParameter)] string parameter);

        public delegate string GetCallback(
            [MarshalAs(UnmanagedType.LPStr, SizeConst = MaxIDLength)] string id,
            [MarshalAs(UnmanagedType.LPStr, SizeConst = MaxParameter)] string parameter);

        public delegate void SettingCallback(string id);

        [DllImport(DllName, EntryPoint = "StRegisterSetSettingCallback")]
        public static extern ReturnValue StRegisterSetSettingCallback(SetCallback callback);
        [DllImport(DllName, EntryPoint = "StRegisterGetSettingCallback")]
        public static extern ReturnValue StRegisterGetSettingCallback(GetCallback callback);
        [DllImport(DllName, EntryPoint = "StInitializeSettingID")]
        public static extern ReturnValue StInitializeSettingID(
            [MarshalAs(UnmanagedType.LPStr, SizeConst = MaxIDLength)] string id);

        [DllImport(DllName, EntryPoint = "StRegisterSharedSettingCallback")]
        public static extern ReturnValue StRegisterSharedSettingCallback(SettingCallback callback);
        [DllImport(DllName, EntryPoint = "StInitializeSharedSetting")]
        public static extern ReturnValue StInitializeSharedSetting(
            [MarshalAs(UnmanagedType.LPStr, SizeConst = MaxIDLength)] string id, bool share);

        /// <summary>
        /// Writes the ID into the caller's array; GetSettingId wraps it with a MaxIDLength buffer.
        /// </summary>
        [DllImport(DllName, EntryPoint = "StGetSettingId")]
        public static extern ReturnValue StGetSettingId(int index,
            [MarshalAs(UnmanagedType.LPArray, SizeConst = MaxIDLength), Out]  byte[] id);
        [DllImport(DllName, EntryPoint = "StSetSetting")]
        public static extern ReturnValue StSetSetting(
            [MarshalAs(UnmanagedType.LPStr, SizeConst = MaxIDLength)] string id,
            [MarshalAs(UnmanagedType.LPStr, SizeConst = MaxParameter), In] string parameter);
        /// <summary>
        /// The string-returning overload below supplies the MaxParameter-byte buffer for this
        /// import.
        /// </summary>
        [DllImport(DllName, EntryPoint = "StGetSetting")]
        public static extern ReturnValue StGetSetting(
            [MarshalAs(UnmanagedType.LPStr, SizeConst = MaxIDLength)] string id,
            [MarshalAs(UnmanagedType.LPArray, SizeConst = MaxParameter), Out] byte[] parameter);

        /// <summary>
        /// num comes back through out, and aliveTbl is declared as 32 uint values filled by the
        /// DLL.
        /// </summary>
        [DllImport(DllName, EntryPoint = "StGetAliveFlag")]
        public static extern ReturnValue StGetAliveFlag(out int num,
            [MarshalAs(UnmanagedType.LPArray, SizeConst = 32)] [Out] uint[] aliveTbl);

        public static ReturnValue GetSettingId(int index, out string id)
        {
            byte[] byteId = new byte[MaxIDLength];
            ReturnValue rtn = StGetSettingId(index, byteId);

            if (rtn == ReturnValue.Normal)
            {
                // The whole 128-byte buffer is decoded and trailing zeros are trimmed, so an ID
                // "A1" followed by zero bytes yields "A1".
                string strId = Encoding.ASCII.GetString(byteId);
                id = strId.TrimEnd('\0');
            }
            else
            {
                // On any non-Normal code the out value is empty, never null.
                id = string.Empty;
            }

            return rtn;
        }
        public static ReturnValue StGetSetting(string id, out string parameter)
        {
            byte[] byteParameter = new byte[MaxParameter];
            // Overload resolution picks the byte-array import because the second argument is a
            // byte[].
            ReturnValue rtn = StGetSetting(id, byteParameter);

            if (rtn == ReturnValue.Normal)
            {
                string strParameter = Encoding.ASCII.GetString(byteParameter);
                parameter = strParameter.TrimEnd('\0');
            }
            else
            {
                parameter = string.Empty;
            }

            return rtn;
        }

        /// <summary>
        /// プロパティ名指定でのParameter値取得
        /// </summary>
        /// <param name="id">ＩＤ文字列</param>
        /// <param name="paramId">プロパティ名</param>
        /// <returns>取得値</returns>
        public static string GetSettingByParameter(string id, string paramId)
        {
            string strParameter = "";

            // Calls the string overload, which sets strParameter to empty on failure, so a failed
            // read also makes this method return an empty string.
            ReturnValue rtn = StGetSetting(id, out strParameter);

            if (rtn == ReturnValue.Normal)
            {

                //パラメータを";"で分割
                String[] buf = strParameter.Split(';');

                //チェック
                //プロパティ名に一致するパラメータを探す
                bool check = false;
                // Example: "A=1;Vol=5" with paramId "Vol" splits into "A=1" and "Vol=5"; the
                // second segment matches and "5" is returned.
                for (int  i = 0; i < buf.Length; i++)
                {
                    // The segment must begin with the key, so paramId "Vol" does not match
                    // "MaxVol=3". The first matching segment wins.
                    if (buf[i].TrimStart().StartsWith(paramId + "=", StringComparison.Ordinal))
                    {
                        String[] subbuf = buf[i].Split('=');
                        strParameter = subbuf[1];
                        check = true;
                        break;
                    }
                }

                if (check == false)
                {
                    // No segment matched, so the key is reported as empty rather than returning
                    // the whole parameter text.
                    strParameter = String.Empty;
                }
            }

            return strParameter;
        }

    }
}
