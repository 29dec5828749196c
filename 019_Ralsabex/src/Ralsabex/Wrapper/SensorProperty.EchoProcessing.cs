/*
 * Exposes radar echo-processing settings as string properties on top of a native radar DLL
 * wrapper, so callers can read and write them as text. A getter calls one Rmc read function, then
 * turns the code it gets into text through a lookup array, a number format or a unit conversion,
 * and returns an empty string if the read fails. A setter parses the text back into a code and
 * calls the matching Rmc write function; input that does not parse or match writes nothing. The
 * picture settings act on the custom picture the radar has selected: GetCustomNumber first fetches
 * that picture number, then a Get/Set helper pair reads or writes one parameter of it, chosen by a
 * fixed param code. Most B-side picture properties switch to radar A when both radar host names
 * are equal. Custom picture names are kept in sensor settings through FarApi, under keys built
 * from the radar and the picture number.
 */
using System;
using System.Windows.Forms;
using System.Management;
using System.Xml.XPath;
using System.Text;

using BradeZo.Framework;

namespace Ralsabex.Wrapper {
    partial class SensorProperty {
        #region プロパティ

        /// <summary>
        /// Reads radar A's performance-monitor setting as an index and returns the entry at that
        /// index in PerformanceMonitorString. A failed read gives an empty string, and so does an
        /// index at or past the end of the array. The setter does the reverse and writes the
        /// position of the matching string.
        /// </summary>
        public string PerformanceMonitor {
            get {
                ushort pmParameter;
                DllAccess.RadarDllAccess.ReturnValue ret = DllAccess.RadarDllAccess.RmcGetPM((int)DllAccess.RadarDllAccess.SensorNo.radarA, out pmParameter);
                if (ret != DllAccess.RadarDllAccess.ReturnValue.Success) {
                    return string.Empty;
                }
                // The range check keeps an unknown code from the device from throwing. With a
                // two-entry array, a code of 2 gives an empty string rather than an
                // IndexOutOfRangeException.
                if (pmParameter >= PerformanceMonitorString.Length) {
                    return string.Empty;
                }
                return PerformanceMonitorString[(int)pmParameter];
            }
            set {
                bool found = false;
                ushort idx = 0;
                // idx counts the entries passed before the match, so a value equal to the third
                // entry writes idx 2. A value matching no entry leaves found false, and nothing is
                // written.
                foreach (string str in PerformanceMonitorString) {
                    if (value == str) {
                        found = true;
                        break;
                    }
                    idx++;
                }
                if (found) {
                    DllAccess.RadarDllAccess.RmcSetPM((int)DllAccess.RadarDllAccess.SensorNo.radarA, idx);
                }
            }
        }

        /// <summary>
        /// The device gain and the shown gain differ by a factor of two: the getter halves and the
        /// setter doubles. A device value of 10 shows as "5", and an odd 11 also shows as "5"
        /// because ushort division truncates. Writing "7" sends 14. Gain and position share a
        /// single read call and a single write call.
        /// </summary>
        public string PMGainAdjust {
            get {
                ushort gain;
                int position;
                DllAccess.RadarDllAccess.ReturnValue ret = DllAccess.RadarDllAccess.RmcGetPmAdjust((int)DllAccess.RadarDllAccess.SensorNo.radarA, out gain, out position);
                if (ret != DllAccess.RadarDllAccess.ReturnValue.Success) {
                    return string.Empty;
                }
                gain /= 2;
                return gain.ToString();
            }
            set {
                bool res = false;
                ushort gain;
                int position;
                // The write needs both gain and position, so the current pair is read first and
                // the position is sent back unchanged. If that read fails, nothing is written.
                DllAccess.RadarDllAccess.ReturnValue ret = DllAccess.RadarDllAccess.RmcGetPmAdjust((int)DllAccess.RadarDllAccess.SensorNo.radarA, out gain, out position);
                if (ret == DllAccess.RadarDllAccess.ReturnValue.Success) {
                    // TryParse replaces the gain just read with the parsed value. Text that is not
                    // a ushort, such as "-3" or "abc", makes res false and skips the write.
                    res = ushort.TryParse(value, out gain);
                    if (res) {
                        gain *= 2;
                        DllAccess.RadarDllAccess.RmcSetPmAdjust((int)DllAccess.RadarDllAccess.SensorNo.radarA, gain, position);
                    }
                }
            }
        }

        /// <summary>
        /// Works like PMGainAdjust but on the position half of the same pair. Position is used as
        /// read, with no scaling. The setter sends back the gain from the read just made, so
        /// writing a position leaves the gain as it is.
        /// </summary>
        public string PMPositionAdjust {
            get {
                ushort gain;
                int position;
                DllAccess.RadarDllAccess.ReturnValue ret = DllAccess.RadarDllAccess.RmcGetPmAdjust((int)DllAccess.RadarDllAccess.SensorNo.radarA, out gain, out position);
                if (ret != DllAccess.RadarDllAccess.ReturnValue.Success) {
                    return string.Empty;
                }
                return position.ToString();
            }
            set {
                bool res = false;
                ushort gain;
                int position;
                DllAccess.RadarDllAccess.ReturnValue ret = DllAccess.RadarDllAccess.RmcGetPmAdjust((int)DllAccess.RadarDllAccess.SensorNo.radarA, out gain, out position);
                if (ret == DllAccess.RadarDllAccess.ReturnValue.Success) {
                    res = int.TryParse(value, out position);
                    if (res) {
                        DllAccess.RadarDllAccess.RmcSetPmAdjust((int)DllAccess.RadarDllAccess.SensorNo.radarA, gain, position);
                    }
                }
            }
        }

        /// <summary>
        /// Maps radar A's second-echo-rejection code to the entry at that index in
        /// SecondEchoRejectionString. An out-of-range code or a failed read gives an empty string.
        /// The setter writes the index of the matching string and writes nothing if no string
        /// matches.
        /// </summary>
        public string SecondEchoRejection {
            get {
                ushort idx;
                DllAccess.RadarDllAccess.ReturnValue ret = DllAccess.RadarDllAccess.RmcGet2ndEchoReject((int)DllAccess.RadarDllAccess.SensorNo.radarA, out idx);
                if (ret != DllAccess.RadarDllAccess.ReturnValue.Success) {
                    return string.Empty;
                }
                if (idx >= SecondEchoRejectionString.Length) {
                    return string.Empty;
                }
                return SecondEchoRejectionString[(int)idx];
            }
            set {
                bool found = false;
                ushort idx = 0;
                foreach (string str in SecondEchoRejectionString) {
                    if (value == str) {
                        found = true;
                        break;
                    }
                    idx++;
                }
                if (found) {
                    DllAccess.RadarDllAccess.RmcSet2ndEchoReject((int)DllAccess.RadarDllAccess.SensorNo.radarA, idx);
                }
            }
        }

        public string RadarAPositionMainBowPort {
            get {
                //順方向の返還に失敗するため取得はしない
                return string.Empty;
            }
            // Expects "port;main". Fewer than two parts, or a part that does not parse, writes
            // nothing.
            set {
                string[] strs = value.Split(new char[] { ';' });
                ushort port;
                ushort main;
                // && stops at the first false test, so strs[1] is read only when there are at
                // least two parts. Parts after the second are ignored: "3;5;9" writes port 3 and
                // main 5.
                if (strs.Length > 1 && ushort.TryParse(strs[0], out port) && ushort.TryParse(strs[1], out main)) {
                    DllAccess.RadarDllAccess.RmcSetRadarPosition((int)DllAccess.RadarDllAccess.SensorNo.radarA, (int)DllAccess.RadarDllAccess.PositionType.main, port, main);
                }
            }
        }

        /// <summary>
        /// Takes the same "port;main" text as RadarAPositionMainBowPort but writes it as the sub
        /// position of radar A. The getter returns an empty string and reads nothing from the
        /// device.
        /// </summary>
        public string RadarAPositionSubBowPort {
            get {
                //順方向の返還に失敗するため取得はしない
                return string.Empty;
            }
            set {
                string[] strs = value.Split(new char[] { ';' });
                ushort port;
                ushort main;
                if (strs.Length > 1 && ushort.TryParse(strs[0], out port) && ushort.TryParse(strs[1], out main)) {
                    DllAccess.RadarDllAccess.RmcSetRadarPosition((int)DllAccess.RadarDllAccess.SensorNo.radarA, (int)DllAccess.RadarDllAccess.PositionType.sub, port, main);
                }
            }
        }

        /// <summary>
        /// Takes the same "port;main" text as the radar A main position but writes it for radar B.
        /// The getter returns an empty string and reads nothing from the device.
        /// </summary>
        public string RadarBPositionMainBowPort {
            get {
                //順方向の返還に失敗するため取得はしない
                return string.Empty;
            }
            set {
                string[] strs = value.Split(new char[] { ';' });
                ushort port;
                ushort main;
                if (strs.Length > 1 && ushort.TryParse(strs[0], out port) && ushort.TryParse(strs[1], out main)) {
                    DllAccess.RadarDllAccess.RmcSetRadarPosition((int)DllAccess.RadarDllAccess.SensorNo.radarB, (int)DllAccess.RadarDllAccess.PositionType.main, port, main);
                }
            }
        }

        /// <summary>
        /// Writes a "port;main" pair as radar B's sub position. The setter ignores text with fewer
        /// than two parts or with a part that is not a ushort, and the getter returns an empty
        /// string.
        /// </summary>
        public string RadarBPositionSubBowPort {
            get {
                //順方向の返還に失敗するため取得はしない
                return string.Empty;
            }
            set {
                string[] strs = value.Split(new char[] { ';' });
                ushort port;
                ushort main;
                if (strs.Length > 1 && ushort.TryParse(strs[0], out port) && ushort.TryParse(strs[1], out main)) {
                    DllAccess.RadarDllAccess.RmcSetRadarPosition((int)DllAccess.RadarDllAccess.SensorNo.radarB, (int)DllAccess.RadarDllAccess.PositionType.sub, port, main);
                }
            }
        }

        /// <summary>
        /// Returns radar A's mounting offset along the X axis, as text, in the same angular unit as
        /// the ShipWidth setting. The offset is the main position minus half the ship's width. The
        /// setter does nothing, so assigned values are discarded.
        /// </summary>
        public string RadarAPositionX {
            get {
                ushort posPort;
                ushort posMain;
                int monitorNo;
                double x = 0.0;
                int shippos = 0;
                int pos = 0;
                // The selected monitor number is read first and passed by ref into the position
                // read. The result of the monitor read is not checked; only the position read's
                // result decides whether the getter returns an empty string.
                DllAccess.RadarDllAccess.RmcGetMonitorSelect((int)DllAccess.RadarDllAccess.SensorNo.radarA, out monitorNo);
                DllAccess.RadarDllAccess.ReturnValue ret = DllAccess.RadarDllAccess.RmcGetRadarPosition((int)DllAccess.RadarDllAccess.SensorNo.radarA, ref monitorNo, out posPort, out posMain);
                if (ret != DllAccess.RadarDllAccess.ReturnValue.Success) {
                    return string.Empty;
                }
                // ShipWidth is stored as an angle. It goes from radians to degrees, is multiplied
                // by 60 to get arc minutes treated as nautical miles, and ends in meters. Adding
                // 0.5 before the int cast rounds a non-negative width to the nearest meter, so
                // 30.6 becomes 31.
                string width = Ralsabex.FarApi.Api.GetSetting("ShipWidth");
                if (!string.IsNullOrEmpty(width)) {
                    double swidth = (double)SimpleTypeStringSerializer.Instance.FromString(width, typeof(double));
                    int length = (int)(ChangeUnit.changeNauticalMileToMeter(ChangeUnit.changeRadianToDegree(swidth) * 60.0) + 0.5);
                    // Integer division halves the width: a width of 31 gives shippos 15. With
                    // posMain 40, pos is then 25. If ShipWidth is empty, pos stays 0 and the
                    // result is the conversion of 0.
                    shippos = length / 2;
                    pos = posMain - shippos;
                }
                // Reverses the conversion used on the setting: meters to nautical miles, divided
                // by 60 to get degrees, then to radians. SimpleTypeStringSerializer then formats
                // the result as text.
                x = ChangeUnit.changeToRadian(ChangeUnit.changeMeterToNauticalMile(pos) / 60.0);
                StringBuilder ret2 = new StringBuilder(SimpleTypeStringSerializer.Instance.ToString(x));
                return ret2.ToString();
            }
            set {
            }
        }

        /// <summary>
        /// Returns radar A's Y offset in the same angular unit. It is the port position from the
        /// device, passed through the meter-to-radian conversion. The port position is used only
        /// when the ShipLength setting is not empty; otherwise shippos stays 0 and the result is
        /// the conversion of 0. The setter does nothing.
        /// </summary>
        public string RadarAPositionY {
            get {
                ushort posPort;
                ushort posMain;
                int monitorNo;
                double y = 0.0;
                int shippos = 0;
                DllAccess.RadarDllAccess.RmcGetMonitorSelect((int)DllAccess.RadarDllAccess.SensorNo.radarA, out monitorNo);
                DllAccess.RadarDllAccess.ReturnValue ret = DllAccess.RadarDllAccess.RmcGetRadarPosition((int)DllAccess.RadarDllAccess.SensorNo.radarA, ref monitorNo, out posPort, out posMain);
                if (ret != DllAccess.RadarDllAccess.ReturnValue.Success) {
                    return string.Empty;
                }
                string length = Ralsabex.FarApi.Api.GetSetting("ShipLength");
                if (!string.IsNullOrEmpty(length)) {
                    double slength = (double)SimpleTypeStringSerializer.Instance.FromString(length, typeof(double));
                    double width = ChangeUnit.changeNauticalMileToMeter(ChangeUnit.changeRadianToDegree(slength) * 60.0);
                    shippos = posPort;
                }
                y = ChangeUnit.changeToRadian(ChangeUnit.changeMeterToNauticalMile(shippos) / 60.0);
                StringBuilder ret2 = new StringBuilder();
                // InvariantCulture keeps '.' as the decimal separator whatever the thread culture
                // is, so the text parses the same way on every system.
                ret2.Append(y.ToString(System.Globalization.CultureInfo.InvariantCulture));
                return ret2.ToString();
            }
            set {
            }
        }

        /// <summary>
        /// Computes radar B's X offset the same way as RadarAPositionX: the main position minus
        /// half the rounded ShipWidth in meters, converted back to radians. The result is formatted
        /// with InvariantCulture rather than with SimpleTypeStringSerializer.
        /// </summary>
        public string RadarBPositionX {
            get {
                ushort posPort;
                ushort posMain;
                int monitorNo;
                double x = 0.0;
                int shippos = 0;
                int pos = 0;
                DllAccess.RadarDllAccess.RmcGetMonitorSelect((int)DllAccess.RadarDllAccess.SensorNo.radarB, out monitorNo);
                DllAccess.RadarDllAccess.ReturnValue ret = DllAccess.RadarDllAccess.RmcGetRadarPosition((int)DllAccess.RadarDllAccess.SensorNo.radarB, ref monitorNo, out posPort, out posMain);
                if (ret != DllAccess.RadarDllAccess.ReturnValue.Success) {
                    return string.Empty;
                }
                string width = Ralsabex.FarApi.Api.GetSetting("ShipWidth");
                if (!string.IsNullOrEmpty(width)) {
                    double swidth = (double)SimpleTypeStringSerializer.Instance.FromString(width, typeof(double));
                    int length = (int)(ChangeUnit.changeNauticalMileToMeter(ChangeUnit.changeRadianToDegree(swidth) * 60.0) + 0.5);
                    shippos = length / 2;
                    pos = posMain - shippos;
                }
                x = ChangeUnit.changeToRadian(ChangeUnit.changeMeterToNauticalMile(pos) / 60.0);
                StringBuilder ret2 = new StringBuilder();
                ret2.Append(x.ToString(System.Globalization.CultureInfo.InvariantCulture));
                return ret2.ToString();
            }
            set {
            }
        }

        /// <summary>
        /// Computes radar B's Y offset the same way as RadarAPositionY: the port position, used
        /// only when ShipLength is set, converted from meters to radians and formatted with
        /// InvariantCulture. The setter does nothing.
        /// </summary>
        public string RadarBPositionY {
            get {
                ushort posPort;
                ushort posMain;
                int monitorNo;
                double y = 0.0;
                int shippos = 0;
                DllAccess.RadarDllAccess.RmcGetMonitorSelect((int)DllAccess.RadarDllAccess.SensorNo.radarB, out monitorNo);
                DllAccess.RadarDllAccess.ReturnValue ret = DllAccess.RadarDllAccess.RmcGetRadarPosition((int)DllAccess.RadarDllAccess.SensorNo.radarB, ref monitorNo, out posPort, out posMain);
                if (ret != DllAccess.RadarDllAccess.ReturnValue.Success)
                {
                    return string.Empty;
                }
                string length = Ralsabex.FarApi.Api.GetSetting("ShipLength");
                if (!string.IsNullOrEmpty(length)) {
                    double slength = (double)SimpleTypeStringSerializer.Instance.FromString(length, typeof(double));
                    double width = ChangeUnit.changeNauticalMileToMeter(ChangeUnit.changeRadianToDegree(slength) * 60.0);
                    shippos = posPort;
                }
                y = ChangeUnit.changeToRadian(ChangeUnit.changeMeterToNauticalMile(shippos) / 60.0);
                StringBuilder ret2 = new StringBuilder();
                ret2.Append(y.ToString(System.Globalization.CultureInfo.InvariantCulture));
                return ret2.ToString();
            }
            set {
            }
        }

        /// <summary>
        /// Returns the custom picture number the given radar reports, or -1 if the read does not
        /// succeed. Every per-picture property below calls this first and does nothing when it gets
        /// -1.
        /// </summary>
        public int GetCustomNumber(int radarNo) {
            int image=-1;
            DllAccess.RadarDllAccess.FunctionData data = new DllAccess.RadarDllAccess.FunctionData();
            // The FunctionData buffer is given 26 entries before the call and passed by ref. The
            // same size is used wherever this struct is filled in this file.
            data.data = new short[26];
            DllAccess.RadarDllAccess.ReturnValue ret = DllAccess.RadarDllAccess.RmcGetCustomPictureAll(radarNo, ref image, ref data);
            if (ret != DllAccess.RadarDllAccess.ReturnValue.Success) {
                return -1;
            }
            return image;
        }

        /// <summary>
        /// Returns radar A's current custom picture number as text, or an empty string if the read
        /// fails.
        /// </summary>
        public string CustomANumber {
            get {
                int image = -1;
                DllAccess.RadarDllAccess.FunctionData data = new DllAccess.RadarDllAccess.FunctionData();
                data.data = new short[26];
                DllAccess.RadarDllAccess.ReturnValue ret = DllAccess.RadarDllAccess.RmcGetCustomPictureAll((int)DllAccess.RadarDllAccess.SensorNo.radarA, ref image, ref data);
                if (ret != DllAccess.RadarDllAccess.ReturnValue.Success) {
                    return string.Empty;
                }
                return image.ToString();
            }
            // If the text does not parse, TryParse sets image to 0. image then goes by ref into
            // the read, so the number sent to the write is whatever the read leaves in it. The
            // write happens only after a successful read.
            set {
                int image;
                int.TryParse(value, out image);
                DllAccess.RadarDllAccess.FunctionData data = new DllAccess.RadarDllAccess.FunctionData();
                data.data = new short[26];
                DllAccess.RadarDllAccess.ReturnValue ret = DllAccess.RadarDllAccess.RmcGetCustomPictureAll((int)DllAccess.RadarDllAccess.SensorNo.radarA, ref image, ref data);
                if (ret == DllAccess.RadarDllAccess.ReturnValue.Success) {
                    // All 26 data entries are set to -1 before the write, replacing what the read
                    // returned.
                    for (int i = 0; i < 26; i++) {
                        data.data[i] = -1;
                    }
                    DllAccess.RadarDllAccess.RmcSetCustomPictureAll((int)DllAccess.RadarDllAccess.SensorNo.radarA, image, ref data);
                }
            }
        }

        /// <summary>
        /// Works like CustomANumber for radar B. The getter returns the current picture number as
        /// text, or an empty string on a failed read. The setter reads, fills all 26 entries with
        /// -1 and writes. This property does not switch to radar A when the host names match.
        /// </summary>
        public string CustomBNumber {
            get {
                int image = -1;
                DllAccess.RadarDllAccess.FunctionData data = new DllAccess.RadarDllAccess.FunctionData();
                data.data = new short[26];
                DllAccess.RadarDllAccess.ReturnValue ret = DllAccess.RadarDllAccess.RmcGetCustomPictureAll((int)DllAccess.RadarDllAccess.SensorNo.radarB, ref image, ref data);
                if (ret != DllAccess.RadarDllAccess.ReturnValue.Success) {
                    return string.Empty;
                }
                return image.ToString();
            }
            set {
                int image;
                int.TryParse(value, out image);
                DllAccess.RadarDllAccess.FunctionData data = new DllAccess.RadarDllAccess.FunctionData();
                data.data = new short[26];
                DllAccess.RadarDllAccess.ReturnValue ret = DllAccess.RadarDllAccess.RmcGetCustomPictureAll((int)DllAccess.RadarDllAccess.SensorNo.radarB, ref image, ref data);
                if (ret == DllAccess.RadarDllAccess.ReturnValue.Success) {
                    for (int i = 0; i < 26; i++) {
                        data.data[i] = -1;
                    }
                    DllAccess.RadarDllAccess.RmcSetCustomPictureAll((int)DllAccess.RadarDllAccess.SensorNo.radarB, image, ref data);
                }
            }
        }
        /// <summary>
        /// Stores a display name in sensor settings. The key is "NameOfCustom", then the
        /// radarNoString entry for the radar, then the picture number, so each radar and picture
        /// pair has its own key.
        /// </summary>
        private void SetCustomName(int radarNo, int customNo, string name) {
            string key = "NameOfCustom" + radarNoString[radarNo] + customNo.ToString();
            Ralsabex.FarApi.Api.SetSensor(key, name);
        }

        /// <summary>
        /// Reads the name from the same key that SetCustomName writes. A missing or empty value
        /// falls back to "CUSTOM " plus the number, so picture 3 with no stored name reads "CUSTOM
        /// 3".
        /// </summary>
        private string GetCustomName(int radarNo, int customNo) {
            string key = "NameOfCustom" + radarNoString[radarNo] + customNo.ToString();
            string name= Ralsabex.FarApi.Api.GetSensor(key);
            if (string.IsNullOrEmpty(name)) {
                name="CUSTOM " + customNo.ToString();
            }
            return name;
        }		
        /// <summary>
        /// Gets and sets the name of radar A's current custom picture. The picture number is looked
        /// up on every access, so the name follows whichever picture is selected at that moment. A
        /// lookup that gives -1 makes the getter return an empty string and the setter do nothing.
        /// </summary>
        public string CustomAName {
            get {
                int radarNo =(int)DllAccess.RadarDllAccess.SensorNo.radarA;
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    return GetCustomName(radarNo, no);
                }
                return string.Empty;
            }
            set {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    SetCustomName(radarNo, no, value);
                }
            }
        }

        /// <summary>
        /// Gets and sets the name of radar B's current custom picture. It uses the same -1 handling
        /// as CustomAName and looks up radar B even when the host names are equal.
        /// </summary>
        public string CustomBName {
            get {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarB;
                int no = GetCustomNumber(radarNo);
                if ( no!= -1) {
                    return GetCustomName(radarNo, no);
                }
                return string.Empty;
            }
            set {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarB;
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    SetCustomName(radarNo, no, value);
                }
            }
        }
        
        /// <summary>
        /// Joins the names of radar A's custom pictures 0 to 11 with ';', with no separator at the
        /// start or end. If no names are stored, the result is "CUSTOM 0;CUSTOM 1;...;CUSTOM 11".
        /// Unset slots take the default name, so the list always has 12 parts. The property has no
        /// setter.
        /// </summary>
        public string CustomANameList {
            get {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                string str = "";
                for (int i = 0; i < 12; i++) {
                    GetCustomName(radarNo, i);
                    if (i != 0) {
                        str += ";";
                    }
                    str += GetCustomName(radarNo, i);
                }

                return str;
            }
        }

        /// <summary>
        /// Builds the same 12-part ';'-joined list of picture names 0 to 11 for radar B, with the
        /// "CUSTOM n" default for each unset slot.
        /// </summary>
        public string CustomBNameList {
            get {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarB;
                string str = "";
                for (int i = 0; i < 12; i++) {
                    GetCustomName(radarNo, i);
                    if (i != 0) {
                        str += ";";
                    }
                    str += GetCustomName(radarNo, i);
                }

                return str;
            }
        }

        /// <summary>
        /// NameOfCustomA0 to A11 and NameOfCustomB0 to B11 all return an empty string and ignore
        /// assigned values. Stored names are reached through CustomAName, CustomBName and the name
        /// lists.
        /// </summary>
        public string NameOfCustomA0 {
            get {
                return string.Empty;
            }
            set {
            }
        }

        public string NameOfCustomA1 {
            get {
                return string.Empty;
            }
            set {
            }
        }

        public string NameOfCustomA2 {
            get {
                return string.Empty;
            }
            set {
            }
        }

        public string NameOfCustomA3 {
            get {
                return string.Empty;
            }
            set {
            }
        }

        public string NameOfCustomA4 {
            get {
                return string.Empty;
            }
            set {
            }
        }

        public string NameOfCustomA5 {
            get {
                return string.Empty;
            }
            set {
            }
        }

        public string NameOfCustomA6 {
            get {
                return string.Empty;
            }
            set {
            }
        }

        public string NameOfCustomA7 {
            get {
                return string.Empty;
            }
            set {
            }
        }

        public string NameOfCustomA8 {
            get {
                return string.Empty;
            }
            set {
            }
        }

        public string NameOfCustomA9 {
            get {
                return string.Empty;
            }
            set {
            }
        }

        public string NameOfCustomA10 {
            get {
                return string.Empty;
            }
            set {
            }
        }

        public string NameOfCustomA11 {
            get {
                return string.Empty;
            }
            set {
            }
        }

        public string NameOfCustomB0 {
            get {
                return string.Empty;
            }
            set {
            }
        }

        public string NameOfCustomB1 {
            get {
                return string.Empty;
            }
            set {
            }
        }

        public string NameOfCustomB2 {
            get {
                return string.Empty;
            }
            set {
            }
        }

        public string NameOfCustomB3 {
            get {
                return string.Empty;
            }
            set {
            }
        }

        public string NameOfCustomB4 {
            get {
                return string.Empty;
            }
            set {
            }
        }

        public string NameOfCustomB5 {
            get {
                return string.Empty;
            }
            set {
            }
        }

        public string NameOfCustomB6 {
            get {
                return string.Empty;
            }
            set {
            }
        }

        public string NameOfCustomB7 {
            get {
                return string.Empty;
            }
            set {
            }
        }

        public string NameOfCustomB8 {
            get {
                return string.Empty;
            }
            set {
            }
        }

        public string NameOfCustomB9 {
            get {
                return string.Empty;
            }
            set {
            }
        }

        public string NameOfCustomB10 {
            get {
                return string.Empty;
            }
            set {
            }
        }

        public string NameOfCustomB11 {
            get {
                return string.Empty;
            }
            set {
            }
        }
        /// <summary>
        /// Writes the interference-rejection parameter (param 0) of one custom picture. The code
        /// sent is the position of dataString in IntRejectStatusString. A null or empty dataString
        /// sends nothing.
        /// </summary>
        private void SetIntReject(int radarNo, int imageNo, string dataString) {
            int param = 0; //  "INT_REJECTION";
            if (!string.IsNullOrEmpty(dataString)) {
                short data = 0;
                foreach (string str in IntRejectStatusString) {
                    if (dataString == str) {
                        break;
                    }
                    data++;
                }
                DllAccess.RadarDllAccess.RmcSetCustomPicture(radarNo, imageNo, param, data);
            }
        }

        /// <summary>
        /// Reads param 0 of the given picture. image and param go by ref to the read. Only
        /// InitialError counts as failure here; any other return code lets data be mapped. A code
        /// at or past the end of IntRejectStatusString gives an empty string.
        /// </summary>
        private string GetIntReject(int radarNo, int customNo) {
            bool res = true;
            int image = customNo;
            int param = 0; //  "INT_REJECTION";
            short data;
            DllAccess.RadarDllAccess.ReturnValue ret = DllAccess.RadarDllAccess.RmcGetCustomPicture(radarNo, ref image, ref param, out data);
            if (ret == DllAccess.RadarDllAccess.ReturnValue.InitialError) {
                res = false;
            }
            if (res) {
                if (data >= IntRejectStatusString.Length) {
                    return string.Empty;
                }
                StringBuilder ret2 = new StringBuilder(IntRejectStatusString[(int)data]);
                return ret2.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Reads or writes the interference-rejection text of radar A's current custom picture. A
        /// picture number of -1 makes the getter return an empty string and the setter do nothing.
        /// </summary>
        public string IntRejectA {
            get {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    return GetIntReject(radarNo, no);
                }
                return string.Empty;
            }
            set {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    SetIntReject(radarNo, no, value);
                }
            }
        }

        /// <summary>
        /// When RadarHostNameA equals RadarHostNameB, radar B's property reads and writes radar A.
        /// The lookup of the current picture and the read or write then both use radar A. The same
        /// switch appears in every B-side picture property below.
        /// </summary>
        public string IntRejectB {
            get {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarB;
                if (RadarHostNameA == RadarHostNameB) {
                    radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                }
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    return GetIntReject(radarNo, no);
                }
                return string.Empty;
            }
            set {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarB;
                if (RadarHostNameA == RadarHostNameB) {
                    radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                }
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    SetIntReject(radarNo, no, value);
                }
            }
        }

        /// <summary>
        /// Writes the echo-stretch parameter (param 1). The code is the position of dataString in
        /// EchoStretchStatusString; null or empty input sends nothing.
        /// </summary>
        private void SetEchoStretch(int radarNo, int imageNo, string dataString) {
            int param = 1; //  "ECHO_STRETCH";
            if (!string.IsNullOrEmpty(dataString)) {
                short data = 0;
                foreach (string str in EchoStretchStatusString) {
                    if (dataString == str) {
                        break;
                    }
                    data++;
                }
                DllAccess.RadarDllAccess.RmcSetCustomPicture(radarNo, imageNo, param, data);
            }
        }

        /// <summary>
        /// Reads param 1 of the picture. InitialError gives an empty string, and so does a code at
        /// or past the end of EchoStretchStatusString. Any other code is turned into its display
        /// string.
        /// </summary>
        private string GetEchoStretch(int radarNo, int customNo) {
            bool res = true;
            int image = customNo;
            int param = 1; //  "ECHO_STRETCH";
            short data;
            DllAccess.RadarDllAccess.ReturnValue ret = DllAccess.RadarDllAccess.RmcGetCustomPicture(radarNo, ref image, ref param, out data);
            if (ret == DllAccess.RadarDllAccess.ReturnValue.InitialError) {
                res = false;
            }
            if (res) {
                if (data >= EchoStretchStatusString.Length) {
                    return string.Empty;
                }
                StringBuilder ret2 = new StringBuilder(EchoStretchStatusString[(int)data]);
                return ret2.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Gets and sets echo stretch on radar A's current custom picture. The getter returns an
        /// empty string when no picture number is available, and the setter does nothing in that
        /// case.
        /// </summary>
        public string EchoStretchA {
            get {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    return GetEchoStretch(radarNo, no);
                }
                return string.Empty;
            }
            set {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    SetEchoStretch(radarNo, no, value);
                }
            }
        }

        /// <summary>
        /// Gets and sets echo stretch on radar B's current custom picture, or on radar A's when
        /// both host names are equal.
        /// </summary>
        public string EchoStretchB {
            get {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarB;
                if (RadarHostNameA == RadarHostNameB) {
                    radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                }
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    return GetEchoStretch(radarNo, no);
                }
                return string.Empty;
            }
            set {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarB;
                if (RadarHostNameA == RadarHostNameB) {
                    radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                }
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    SetEchoStretch(radarNo, no, value);
                }
            }
        }

        /// <summary>
        /// Writes the echo-average parameter (param 2). The code is the position of dataString in
        /// EchoAverageStatusString; null or empty input sends nothing.
        /// </summary>
        private void SetEchoAverage(int radarNo, int imageNo, string dataString) {
            int param = 2; //  "ECHO_AVERAGE";
            if (!string.IsNullOrEmpty(dataString)) {
                short data = 0;
                foreach (string str in EchoAverageStatusString) {
                    if (dataString == str) {
                        break;
                    }
                    data++;
                }
                DllAccess.RadarDllAccess.RmcSetCustomPicture(radarNo, imageNo, param, data);
            }
        }

        /// <summary>
        /// Reads param 2 and returns its EchoAverageStatusString entry. InitialError or a code past
        /// the end of the array gives an empty string.
        /// </summary>
        private string GetEchoAverage(int radarNo, int customNo) {
            bool res = true;
            int image = customNo;
            int param = 2; //  "ECHO_AVERAGE";
            short data;
            DllAccess.RadarDllAccess.ReturnValue ret = DllAccess.RadarDllAccess.RmcGetCustomPicture(radarNo, ref image, ref param, out data);
            if (ret == DllAccess.RadarDllAccess.ReturnValue.InitialError) {
                res = false;
            }
            if (res) {
                if (data >= EchoAverageStatusString.Length) {
                    return string.Empty;
                }
                StringBuilder ret2 = new StringBuilder(EchoAverageStatusString[(int)data]);
                return ret2.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Gets and sets echo average on radar A's current custom picture. A picture number of -1
        /// gives an empty string or no write.
        /// </summary>
        public string EchoAverageA {
            get {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    return GetEchoAverage(radarNo, no);
                }
                return string.Empty;
            }
            set {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    SetEchoAverage(radarNo, no, value);
                }
            }
        }

        /// <summary>
        /// Gets and sets echo average on radar B's picture, using radar A instead when
        /// RadarHostNameA equals RadarHostNameB.
        /// </summary>
        public string EchoAverageB {
            get {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarB;
                if (RadarHostNameA == RadarHostNameB) {
                    radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                }
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    return GetEchoAverage(radarNo, no);
                }
                return string.Empty;
            }
            set {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarB;
                if (RadarHostNameA == RadarHostNameB) {
                    radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                }
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    SetEchoAverage(radarNo, no, value);
                }
            }
        }

        /// <summary>
        /// Writes the noise-rejection parameter (param 3). The code is the position of dataString
        /// in NoiseRejectStatusString; null or empty input sends nothing.
        /// </summary>
        private void SetNoiseReject(int radarNo, int imageNo, string dataString) {
            int param = 3; //  "NOISE_REJECTION";
            if (!string.IsNullOrEmpty(dataString)) {
                short data = 0;
                foreach (string str in NoiseRejectStatusString) {
                    if (dataString == str) {
                        break;
                    }
                    data++;
                }
                DllAccess.RadarDllAccess.RmcSetCustomPicture(radarNo, imageNo, param, data);
            }
        }

        /// <summary>
        /// Reads param 3 and returns its NoiseRejectStatusString entry. InitialError or a code past
        /// the end of the array gives an empty string.
        /// </summary>
        private string GetNoiseReject(int radarNo, int customNo) {
            bool res = true;
            int image = customNo;
            int param = 3; //  "NOISE_REJECTION";
            short data;
            DllAccess.RadarDllAccess.ReturnValue ret = DllAccess.RadarDllAccess.RmcGetCustomPicture(radarNo, ref image, ref param, out data);
            if (ret == DllAccess.RadarDllAccess.ReturnValue.InitialError) {
                res = false;
            }
            if (res) {
                if (data >= NoiseRejectStatusString.Length) {
                    return string.Empty;
                }
                StringBuilder ret2 = new StringBuilder(NoiseRejectStatusString[(int)data]);
                return ret2.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Gets and sets noise rejection on radar A's current custom picture, with the same -1
        /// handling as the other picture properties.
        /// </summary>
        public string NoiseRejectA {
            get {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    return GetNoiseReject(radarNo, no);
                }
                return string.Empty;
            }
            set {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    SetNoiseReject(radarNo, no, value);
                }
            }
        }

        /// <summary>
        /// Gets and sets noise rejection on radar B's picture, switching to radar A when the two
        /// host names are equal.
        /// </summary>
        public string NoiseRejectB {
            get {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarB;
                if (RadarHostNameA == RadarHostNameB) {
                    radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                }
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    return GetNoiseReject(radarNo, no);
                }
                return string.Empty;
            }
            set {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarB;
                if (RadarHostNameA == RadarHostNameB) {
                    radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                }
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    SetNoiseReject(radarNo, no, value);
                }
            }
        }

        /// <summary>
        /// Writes the wiper parameter (param 21) only when RadarSensorTypeA equals the fourth entry
        /// of RadarSensorTypeString. The check reads radar A's type even when radarNo refers to
        /// radar B. The code sent is the position of dataString in WiperStatusString.
        /// </summary>
        private void SetWiper(int radarNo, int imageNo, string dataString) {
            int param = 21; //  "WIPER";
            if (RadarSensorTypeA == RadarSensorTypeString[3]) {
                if (!string.IsNullOrEmpty(dataString)) {
                    short data = 0;
                    foreach (string str in WiperStatusString) {
                        if (dataString == str) {
                            break;
                        }
                        data++;
                    }
                    DllAccess.RadarDllAccess.RmcSetCustomPicture(radarNo, imageNo, param, data);
                }
            }
        }

        /// <summary>
        /// Reads param 21 under the same sensor-type check as SetWiper. If the check fails, the
        /// getter returns an empty string without reading the device. InitialError or a code past
        /// the end of WiperStatusString also gives an empty string.
        /// </summary>
        private string GetWiper(int radarNo, int customNo) {
            bool res = true;
            int image = customNo;
            int param = 21; //  "WIPER";
            if (RadarSensorTypeA == RadarSensorTypeString[3]) {
                short data;
                DllAccess.RadarDllAccess.ReturnValue ret = DllAccess.RadarDllAccess.RmcGetCustomPicture(radarNo, ref image, ref param, out data);
                if (ret == DllAccess.RadarDllAccess.ReturnValue.InitialError) {
                    res = false;
                }
                if (res) {
                    if (data >= WiperStatusString.Length) {
                        return string.Empty;
                    }
                    StringBuilder ret2 = new StringBuilder(WiperStatusString[(int)data]);
                    return ret2.ToString();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Gets and sets the wiper setting on radar A's current custom picture. The result is empty
        /// when there is no picture number or the sensor-type check fails.
        /// </summary>
        public string WiperA {
            get {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    return GetWiper(radarNo, no);
                }
                return string.Empty;
            }
            set {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    SetWiper(radarNo, no, value);
                }
            }
        }

        /// <summary>
        /// Gets and sets the wiper setting on radar B's picture, or on radar A's when the host
        /// names are equal. The sensor-type check in the helpers still looks at radar A's type.
        /// </summary>
        public string WiperB {
            get {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarB;
                if (RadarHostNameA == RadarHostNameB) {
                    radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                }
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    return GetWiper(radarNo, no);
                }
                return string.Empty;
            }
            set {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarB;
                if (RadarHostNameA == RadarHostNameB) {
                    radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                }
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    SetWiper(radarNo, no, value);
                }
            }
        }

        /// <summary>
        /// Sends the clutter parameter (param 22) as a plain number, with no table lookup. Text
        /// that is not a short, such as "40000" or "", makes TryParse fail and nothing is written.
        /// </summary>
        private void SetSCRatio(int radarNo, int imageNo, string dataString) {
            bool res = false;
            int param = 22; //  "CLUTTER";
            short data;
            res = short.TryParse(dataString, out data);
            if (res) {
                DllAccess.RadarDllAccess.RmcSetCustomPicture(radarNo, imageNo, param, data);
            }
        }

        /// <summary>
        /// Reads param 22 and formats it with InvariantCulture. Only InitialError gives an empty
        /// string; any other return code gives the number.
        /// </summary>
        private string GetSCRatio(int radarNo, int customNo) {
            bool res = true;
            int image = customNo;
            int param = 22; //  "CLUTTER";
            short data;
            DllAccess.RadarDllAccess.ReturnValue ret = DllAccess.RadarDllAccess.RmcGetCustomPicture(radarNo, ref image, ref param, out data);
            if (ret == DllAccess.RadarDllAccess.ReturnValue.InitialError) {
                res = false;
            }
            if (res) {
                StringBuilder ret2 = new StringBuilder(data.ToString(System.Globalization.CultureInfo.InvariantCulture));
                return ret2.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Gets and sets the clutter value of radar A's current custom picture as number text.
        /// Picture number -1 gives an empty string or no write.
        /// </summary>
        public string SCRatioA {
            get {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    return GetSCRatio(radarNo, no);
                }
                return string.Empty;
            }
            set {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    SetSCRatio(radarNo, no, value);
                }
            }
        }

        /// <summary>
        /// Gets and sets the clutter value on radar B's picture, or on radar A's when
        /// RadarHostNameA equals RadarHostNameB.
        /// </summary>
        public string SCRatioB {
            get {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarB;
                if (RadarHostNameA == RadarHostNameB) {
                    radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                }
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    return GetSCRatio(radarNo, no);
                }
                return string.Empty;
            }
            set {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarB;
                if (RadarHostNameA == RadarHostNameB) {
                    radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                }
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    SetSCRatio(radarNo, no, value);
                }
            }
        }

        /// <summary>
        /// Takes "range;curve", where range is a 1-based number and curve is one of A, B or C, and
        /// turns the pair into a single contrast code through VideoContrastTable. For example,
        /// "2;C" looks up row 1, column 2. A value without a ';' has no curve and sends nothing.
        /// </summary>
        private void SetVideoContrast(int radarNo, int imageNo, string dataString) {
            int param = 6; //  "VIDEO_CONTRAST";
            bool res = false;
            short data;
            // Split always returns at least one element, so strs[0] exists even for input with no
            // ';'. For "3", strs is ["3"] and the curve is never looked up.
            string[] strs = dataString.Split(new char[] { ';' });
            int dinamic = -1;
            int curve = -1;
            // The curve letter's index in this array becomes the table column: A is 0, B is 1, C
            // is 2. The match is case-sensitive, so "a" leaves curve at -1.
            string[] curveArray = new string[] { "A", "B", "C" };
            if (!string.IsNullOrEmpty(strs[0])) {
                res = short.TryParse(strs[0], out data);
                if (res) {
                    dinamic = (int)data;
                }
            }
            if (strs.Length > 1 && !string.IsNullOrEmpty(strs[1])) {
                for (int i = 0; i < curveArray.Length; i++) {
                    if (strs[1] == curveArray[i]) {
                        curve = i;
                        break;
                    }
                }
            }
            // dinamic must be at least 1 so that dinamic - 1 is a valid row. "0;A" or "x;A" leave
            // it at 0 or -1 and nothing is written. "1;A" sends VideoContrastTable[0, 0].
            if (dinamic > 0 && curve >= 0) {
                data = VideoContrastTable[dinamic - 1, curve];
                DllAccess.RadarDllAccess.RmcSetCustomPicture(radarNo, imageNo, param, data);
            }
        }


        /// <summary>
        /// Reverses SetVideoContrast. The device code is used as a shared index into
        /// VideoContrastDinamicRangeTable and VideoContrastCurveTable, and the two entries are
        /// joined as "range;curve", the same text format the setter accepts. Only InitialError
        /// gives an empty string.
        /// </summary>
        private string GetVideoContrast(int radarNo, int customNo) {
            bool res = true;
            int image = customNo;
            int param = 6; //  "VIDEO_CONTRAST";
            short data;
            DllAccess.RadarDllAccess.ReturnValue ret = DllAccess.RadarDllAccess.RmcGetCustomPicture(radarNo, ref image, ref param, out data);
            if (ret == DllAccess.RadarDllAccess.ReturnValue.InitialError) {
                res = false;
            }
            if (res) {
                StringBuilder ret2 = new StringBuilder(VideoContrastDinamicRangeTable[(int)data]);
                ret2.Append(";");
                ret2.Append(VideoContrastCurveTable[(int)data]);
                return ret2.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Gets and sets the video contrast of radar A's current custom picture as "range;curve"
        /// text. Picture number -1 gives an empty string or no write.
        /// </summary>
        public string VideoContrastA {
            get {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    return GetVideoContrast(radarNo, no);
                }
                return string.Empty;
            }
            set {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    SetVideoContrast(radarNo, no, value);
                }
            }
        }
        /// <summary>
        /// Gets and sets the video contrast of radar B's picture, or of radar A's when the two host
        /// names are equal.
        /// </summary>
        public string VideoContrastB {
            get {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarB;
                if (RadarHostNameA == RadarHostNameB) {
                    radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                }
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    return GetVideoContrast(radarNo, no);
                }
                return string.Empty;
            }
            set {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarB;
                if (RadarHostNameA == RadarHostNameB) {
                    radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                }
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    SetVideoContrast(radarNo, no, value);
                }
            }
        }

        /// <summary>
        /// Sends param 23 as a plain short parsed from the text. Text that does not parse writes
        /// nothing.
        /// </summary>
        private void SetNearSTCCurve(int radarNo, int imageNo, string dataString) {
            bool res = false;
            int param = 23; 
            short data;
            res = short.TryParse(dataString, out data);
            if (res) {
                DllAccess.RadarDllAccess.RmcSetCustomPicture(radarNo, imageNo, param, data);
            }
        }

        /// <summary>
        /// Reads param 23 and formats it with InvariantCulture. Only InitialError gives an empty
        /// string.
        /// </summary>
        private string GetNearSTCCurve(int radarNo, int customNo) {
            bool res = true;
            int image = customNo;
            int param = 23; 
            short data;
            DllAccess.RadarDllAccess.ReturnValue ret = DllAccess.RadarDllAccess.RmcGetCustomPicture(radarNo, ref image, ref param, out data);
            if (ret == DllAccess.RadarDllAccess.ReturnValue.InitialError) {
                res = false;
            }
            if (res) {
                StringBuilder ret2 = new StringBuilder(data.ToString(System.Globalization.CultureInfo.InvariantCulture));
                return ret2.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Gets and sets param 23 of radar A's current custom picture as number text. Picture
        /// number -1 gives an empty string or no write.
        /// </summary>
        public string NearSTCCurveA {
            get {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    return GetNearSTCCurve(radarNo, no);
                }
                return string.Empty;
            }
            set {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    SetNearSTCCurve(radarNo, no, value);
                }
            }
        }

        /// <summary>
        /// Gets and sets param 23 on radar B's picture, using radar A when RadarHostNameA equals
        /// RadarHostNameB.
        /// </summary>
        public string NearSTCCurveB {
            get {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarB;
                if (RadarHostNameA == RadarHostNameB) {
                    radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                }
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    return GetNearSTCCurve(radarNo, no);
                }
                return string.Empty;
            }
            set {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarB;
                if (RadarHostNameA == RadarHostNameB) {
                    radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                }
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    SetNearSTCCurve(radarNo, no, value);
                }
            }
        }

        /// <summary>
        /// Sends param 24 as a plain short parsed from the text. Text that is not a short writes
        /// nothing.
        /// </summary>
        private void SetLowLevelEcho(int radarNo, int imageNo, string dataString) {
            bool res = false;
            int param = 24;
            short data;
            res = short.TryParse(dataString, out data);
            if (res) {
                DllAccess.RadarDllAccess.RmcSetCustomPicture(radarNo, imageNo, param, data);
            }
        }

        /// <summary>
        /// Reads param 24 and formats it with InvariantCulture. Only InitialError gives an empty
        /// string; any other return code gives the number.
        /// </summary>
        private string GetLowLevelEcho(int radarNo, int customNo) {
            bool res = true;
            int image = customNo;
            int param = 24;
            short data;
            DllAccess.RadarDllAccess.ReturnValue ret = DllAccess.RadarDllAccess.RmcGetCustomPicture(radarNo, ref image, ref param, out data);
            if (ret == DllAccess.RadarDllAccess.ReturnValue.InitialError) {
                res = false;
            }
            if (res) {
                StringBuilder ret2 = new StringBuilder(data.ToString(System.Globalization.CultureInfo.InvariantCulture));
                return ret2.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Gets and sets param 24 of radar A's current custom picture as number text. Picture
        /// number -1 gives an empty string or no write.
        /// </summary>
        public string LowLevelEchoA {
            get {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    return GetLowLevelEcho(radarNo, no);
                }
                return string.Empty;
            }
            set {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    SetLowLevelEcho(radarNo, no, value);
                }
            }
        }

        /// <summary>
        /// Gets and sets param 24 on radar B's picture, switching to radar A when both host names
        /// are equal, as the other B-side picture properties do.
        /// </summary>
        public string LowLevelEchoB {
            get {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarB;
                if (RadarHostNameA == RadarHostNameB) {
                    radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                }
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    return GetLowLevelEcho(radarNo, no);
                }
                return string.Empty;
            }
            set {
                int radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarB;
                if (RadarHostNameA == RadarHostNameB) {
                    radarNo = (int)DllAccess.RadarDllAccess.SensorNo.radarA;
                }
                int no = GetCustomNumber(radarNo);
                if (no != -1) {
                    SetLowLevelEcho(radarNo, no, value);
                }
            }
        }

        #endregion プロパティ
    }
}
