/*
 * Exposes radar settings of the partial SensorProperty class as string properties that translate
 * between text and the integer calls of RadarDllAccess: guard zones as polygon, fan, geometry and
 * stabilisation, QV display selection, video, heading, timing and MBS adjustment, antenna height,
 * GC10 offset, version strings, self-test results, wake-up count and SART. Most getters call an
 * Rmc…Get function, return string.Empty when it does not report Success, and otherwise format the
 * outputs, often by indexing a label array. Many setters parse the text or look it up in a label
 * array and send nothing when that fails; several first read the current setting so that fields
 * they leave alone are written back as read. Angles and distances travel as radian text on this
 * side and as scaled integers at the DLL, converted through ChangeUnit. Properties that branch on
 * RadarSensorTypeA mostly address monitor 0 for the type at RadarSensorTypeString[2] and otherwise
 * ask RmcGetMonitorSelect which monitor to use.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Management;
using BradeZo.Framework;

namespace Ralsabex.Wrapper
{
    using RadarDllAccess = DllAccess.RadarDllAccess;

    partial class SensorProperty
    {
        //	Acquire Zone
        public string AcquireZone1Polygon
        {
            // Reads zone 1's polygon into ten-slot arrays and writes each of the first no points
            // as two values, each followed by ';', so two points give "a;b;c;d;" with a trailing
            // separator. The two values per point come from the startLat and startLon arrays. Each
            // raw integer is divided by 60 and then by 10000 before ChangeUnit.changeToRadian, the
            // reverse of the setter's scaling: a raw 300000 becomes 0.5 before conversion.
            get
            {
                double[] startDist = new double[10], endDist = new double[10]; 
                int[] startLat = new int[10], startLon = new int[10], endLat = new int[10], endLon = new int[10];
                ushort no = 0;
                int zoneNo = 1;

                // zoneNo goes in by ref as 1 and the call fills the arrays and the point count no.
                // Any result other than Success gives an empty string, which the setter treats as
                // a request to write ten zero points.
                RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetGuardPolygon(0, ref zoneNo, out no, endLat, endLon, startLat, startLon);
                if (rt != RadarDllAccess.ReturnValue.Success)
                {
                    return string.Empty;
                }

                StringBuilder serializer = new StringBuilder();

                for (int i = 0; i < no; i++)
                {
                    startDist[i] = ChangeUnit.changeToRadian(startLat[i] / 60d / 10000);
                    // Both values are written with the invariant culture, so the decimal separator
                    // is '.' on every machine, matching the invariant parse in the setter.
                    serializer.Append(startDist[i].ToString(System.Globalization.CultureInfo.InvariantCulture));
                    serializer.Append(";");

                    endDist[i] = ChangeUnit.changeToRadian(startLon[i] / 60d / 10000);
                    serializer.Append(endDist[i].ToString(System.Globalization.CultureInfo.InvariantCulture));
                    serializer.Append(";");
                }
                return serializer.ToString();
            }
            set
            {
                // Splits on ';' and pairs the fields. The trailing separator the getter writes
                // adds one empty field that integer division drops: "a;b;c;d;" gives five fields
                // and cnt = 2. More than ten pairs, for example 23 fields giving cnt = 11, makes
                // the setter return before any DLL call.
                string[] startEnd = value.Split(new char[] { ';' });
                double[] startDist = new double[10], endDist = new double[10]; 
                int[] intStratDist = new int[10], intEndDist = new int[10];
                int[] endLat = new int[10], endLon = new int[10];
                // no is the zone number 1, the same zone the getter reads; the point count is sent
                // separately as cnt.
                ushort no = 1;
                int cnt = startEnd.Length / 2;

                if (cnt > 10)
                    return;

                if (cnt != 0)
                {
                    for (int i = 0; i < cnt; i++)
                    {
                        // TryParse leaves 0 in the slot when a field does not parse, so a bad
                        // field becomes a point at 0 rather than aborting the write. It parses
                        // with the invariant culture, matching the text the getter writes.
                        double.TryParse(startEnd[i * 2], System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out startDist[i]);
                        // The parsed value goes through ChangeUnit.changeRadianToDegree, is
                        // multiplied by 60 and by 10000 and is truncated by the int cast, so a
                        // converted 0.5 becomes 300000 and a converted 0.1234567 becomes 74074,
                        // the inverse of the getter's division.
                        intStratDist[i] = (int)((ChangeUnit.changeRadianToDegree(startDist[i]) * 60 * 10000));

                        double.TryParse(startEnd[i * 2 + 1], System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out endDist[i]);
                        intEndDist[i] = (int)((ChangeUnit.changeRadianToDegree(endDist[i]) * 60 * 10000));
                    }
                }
                else
                {
                    // An empty string splits into one empty field, so cnt is 0 and this branch
                    // sends ten points at 0 rather than zero points.
                    cnt = 10;

                    for (int i = 0; i < cnt; i++)
                    {
                        intStratDist[i] = 0;
                        intEndDist[i] = 0;
                    }
                }

                // The filled arrays take the last two positions, where the getter's startLat and
                // startLon come back. endLat and endLon are the freshly allocated arrays, so each
                // of their ten slots is 0.
                RadarDllAccess.RmcSetGuardPolygon(0, no, (ushort)cnt, endLat, endLon, intStratDist, intEndDist);
            }
        }
        public string AcquireZone0PolygonRelative
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }
        public string AcquireZone1PolygonRelative
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        public string AcquireZone0Fan
        {
            // RmcGetGuardFan returns start range, start theta, end range, end theta, while
            // ComputeGuardAreaToString takes start distance, end distance, start direction, end
            // direction, hence the reordered arguments. Only ReturnValue.InitialError gives an
            // empty string; any other return code formats whatever the out parameters hold.
            get
            {
                string withLat = string.Empty;
                int startR, endR, startT, endT;
                int no = 0;

                RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetGuardFan(0, ref no, out startR, out startT, out endR, out endT);
                if (rt != RadarDllAccess.ReturnValue.InitialError)
                {
                    withLat = ComputeGuardAreaToString(startR, endR, startT, endT);
                }

                return withLat;
            }
            set
            {
                // The text must split into exactly four fields, the shape ComputeGuardAreaToString
                // produces; any other count changes nothing. The steps run in a fixed order: write
                // the fan, read the guard status, possibly adjust one status value, write the
                // status back, then call RmcReqGuardStatus.
                string[] az = value.Split(new char[] { ';' });
                if (az.Length == 4)
                {
                    int startRange = 0, endRange = 0, startTheta = 0, endTheta = 0;
                    ushort startLat, startLon, guardMode;
                    int monoNo = 0;

                    // The four ints start at 0 and stay 0 when a field is empty, and are reset to
                    // 0 when a field fails to convert, which makes the all-zero test below true.
                    ComputeGuardAreaFromString(az, ref startRange, ref endRange, ref startTheta, ref endTheta);
                    RadarDllAccess.RmcSetGuardFan(0, monoNo, startRange, startTheta, endRange, endTheta);

                    RadarDllAccess.RmcGetGuardStatus(0, out startLat, out startLon, out guardMode);
                    // An all-zero fan, as empty or unreadable text produces, clears the second
                    // status value (startLon) for zone 0 before the status is written back;
                    // startLat and guardMode go back as read.
                    if ((startRange == 0) && (startTheta == 0) && (endRange == 0) && (endTheta == 0))
                    {
                        startLon = 0;
                    }
                    RadarDllAccess.RmcSetGuardStatus(0, startLat, startLon, guardMode);

                    RadarDllAccess.RmcReqGuardStatus(0);
                }
            }
        }

        public string AcquireZone1Fan
        {
            // Same reading and formatting as AcquireZone0Fan, with no set to 1; only InitialError
            // gives an empty string.
            get
            {
                string withLat = string.Empty;
                int startR, endR, startT, endT;
                int no = 1;

                RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetGuardFan(0, ref no, out startR, out startT, out endR, out endT);
                if (rt != RadarDllAccess.ReturnValue.InitialError)
                {
                    withLat = ComputeGuardAreaToString(startR, endR, startT, endT);
                }

                return withLat;
            }
            set
            {
                // Same four-field rule and call order as AcquireZone0Fan, addressed as fan 1.
                string[] az = value.Split(new char[] { ';' });
                if (az.Length == 4)
                {
                    int startRange = 0, endRange = 0, startTheta = 0, endTheta = 0;
                    ushort startLat, startLon, guardMode;
                    int monoNo = 1;

                    ComputeGuardAreaFromString(az, ref startRange, ref endRange, ref startTheta, ref endTheta);
                    RadarDllAccess.RmcSetGuardFan(0, monoNo, startRange, startTheta, endRange, endTheta);

                    RadarDllAccess.RmcGetGuardStatus(0, out startLat, out startLon, out guardMode);
                    // For zone 1 an all-zero fan clears the third status value, guardMode, instead
                    // of startLon; startLat and startLon go back as read.
                    if ((startRange == 0) && (startTheta == 0) && (endRange == 0) && (endTheta == 0))
                    {
                        guardMode = 0;
                    }
                    RadarDllAccess.RmcSetGuardStatus(0, startLat, startLon, guardMode);

                    RadarDllAccess.RmcReqGuardStatus(0);
                }
            }
        }

        /// <summary>
        /// Converts four radian texts into the DLL's integers. Fields 0 and 2 are distances, scaled
        /// as in the polygon setter (after ChangeUnit.changeRadianToDegree, times 60 times 10000,
        /// truncated); fields 1 and 3 are directions in tenths (times 10, truncated), so a
        /// converted 45.67 becomes 456. Callers check that az holds four entries. If any field is
        /// null or empty the method returns before changing any ref. An exception while converting
        /// any field resets all four to 0, including those already set.
        /// </summary>
        private static void ComputeGuardAreaFromString(string[] az,
            ref int startDist, ref int endDist, ref int startDir, ref int endDir)
        {
            try
            {
                if ((string.IsNullOrEmpty(az[0])) ||
                    (string.IsNullOrEmpty(az[1])) ||
                    (string.IsNullOrEmpty(az[2])) ||
                    (string.IsNullOrEmpty(az[3])))
                {
                    return;
                }

                double dvalue = (double)SimpleTypeStringSerializer.Instance.FromString(az[0], typeof(double));
                startDist = (int)(ChangeUnit.changeRadianToDegree(dvalue) * 60 * 10000);

                double angle = (double)SimpleTypeStringSerializer.Instance.FromString(az[1], typeof(double));
                startDir = (int)(ChangeUnit.changeRadianToDegree(angle) * 10);

                dvalue = (double)SimpleTypeStringSerializer.Instance.FromString(az[2], typeof(double));
                endDist = (int)(ChangeUnit.changeRadianToDegree(dvalue) * 60 * 10000);

                angle = (double)SimpleTypeStringSerializer.Instance.FromString(az[3], typeof(double));
                endDir = (int)(ChangeUnit.changeRadianToDegree(angle) * 10);
            }
            catch (Exception)
            {
                startDist = 0; startDir = 0;
                endDist = 0; endDir = 0;
            }
        }

        /// <summary>
        /// Reverses ComputeGuardAreaFromString: distances are divided by 10000 and then by 60,
        /// directions by 10, and each result passes through ChangeUnit.changeToRadian, so a stored
        /// direction of 456 becomes 45.6 before conversion. The output order is start distance,
        /// start direction, end distance, end direction, joined by ';' with no trailing separator,
        /// which gives exactly the four fields the fan setters require. SimpleTypeStringSerializer
        /// formats the numbers, as it parses them on the way back.
        /// </summary>
        private static string ComputeGuardAreaToString(int startDist, int endDist, int startDir, int endDir)
        {
            double sDist = ChangeUnit.changeToRadian(startDist / 10000d / 60);
            double sDir = ChangeUnit.changeToRadian(startDir / 10d);
            double eDist = ChangeUnit.changeToRadian(endDist / 10000d / 60);
            double eDir = ChangeUnit.changeToRadian(endDir / 10d);

            StringBuilder serializer = new StringBuilder(SimpleTypeStringSerializer.Instance.ToString(sDist));
            serializer.Append(";");

            serializer.Append(SimpleTypeStringSerializer.Instance.ToString(sDir));
            serializer.Append(";");

            serializer.Append(SimpleTypeStringSerializer.Instance.ToString(eDist));
            serializer.Append(";");

            serializer.Append(SimpleTypeStringSerializer.Instance.ToString(eDir));

            return serializer.ToString();
        }

        //	Fan Mode
        public string AcquireZone0Geometry
        {
            // Reads the guard mode for zone 0. The fourth output, here named range, picks the
            // label: 0 gives AcquireZoneGeometryStatusString[0] and any other value gives entry
            // [1], so the index never goes past the second entry.
            get
            {
                ushort mode, range;
                int no = 0;

                RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetGuardMode(0, ref no, out mode, out range);
                if (rt != RadarDllAccess.ReturnValue.Success)
                {
                    return string.Empty;
                }
                else
                {
                    if (range == 0)
                    {
                        return AcquireZoneGeometryStatusString[0];
                    }
                    else
                    {
                        return AcquireZoneGeometryStatusString[1];
                    }
                }
            }
            set
            {
                bool result = false;
                ushort cnt = 0;

                ushort newValue, newMode;
                int monitorNo = 0;

                // The current mode is read so that the write happens only when this read succeeds;
                // the text is then located in AcquireZoneGeometryStatusString by counting entries
                // until one matches exactly.
                RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetGuardMode(0, ref monitorNo, out newValue, out newMode); ;
                if (rt == RadarDllAccess.ReturnValue.Success)
                {
                    foreach (string name in AcquireZoneGeometryStatusString)
                    {
                        if (value == name)
                        {
                            result = true;
                            break;
                        }
                        cnt++;
                    }
                    if (result)
                    {
                        // The first label writes 0 as the fourth argument and any later label
                        // writes 1, mirroring the getter's zero/non-zero test; the third argument
                        // is written as 0 in both cases. Text that matches no label sends nothing.
                        if (cnt == 0)
                        {
                            RadarDllAccess.RmcSetGuardMode(0, monitorNo, 0, 0);
                        }
                        else
                        {
                            RadarDllAccess.RmcSetGuardMode(0, monitorNo, 0, 1);
                        }
                    }
                }
            }
        }
        public string AcquireZone1Geometry
        {
            // Same decoding as AcquireZone0Geometry, for zone 1.
            get
            {
                ushort mode, range;
                int no = 1;

                RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetGuardMode(0, ref no, out mode, out range);
                if (rt != RadarDllAccess.ReturnValue.Success)
                {
                    return string.Empty;
                }
                else
                {
                    if (range == 0)
                    {
                        return AcquireZoneGeometryStatusString[0];
                    }
                    else
                    {
                        return AcquireZoneGeometryStatusString[1];
                    }
                }
            }
            // Same lookup and write as the zone 0 setter, with monitorNo 1.
            set
            {
                bool result = false;
                ushort cnt = 0;

                ushort newValue, newMode;
                int monitorNo = 1;

                RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetGuardMode(0, ref monitorNo, out newValue, out newMode); ;
                if (rt == RadarDllAccess.ReturnValue.Success)
                {
                    foreach (string name in AcquireZoneGeometryStatusString)
                    {
                        if (value == name)
                        {
                            result = true;
                            break;
                        }
                        cnt++;
                    }
                    if (result)
                    {
                        if (cnt == 0)
                        {
                            RadarDllAccess.RmcSetGuardMode(0, monitorNo, 0, 0);
                        }
                        else
                        {
                            RadarDllAccess.RmcSetGuardMode(0, monitorNo, 0, 1);
                        }
                    }
                }
            }
        }

        public string AcquireZone0FanStab
        {
            // Reads zone 0's guard mode, here taking the third output as ctrl and the fourth as
            // mode. With mode 0 the label is AcquireZoneStabStatusString[ctrl]. Otherwise mode is
            // mapped through {3, 2, 0, 1}: mode 1 gives label 2, mode 2 gives label 0, mode 3
            // gives label 1, and mode 4 or above gives an empty string.
            get
            {
                ushort ctrl, mode;
                int no = 0;

                RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetGuardMode(0, ref no, out ctrl, out mode);
                if (rt != RadarDllAccess.ReturnValue.Success)
                {
                    return string.Empty;
                }
                else
                {
                    if (mode == 0)
                    {
                        return AcquireZoneStabStatusString[ctrl];
                    }
                    else
                    {
                        ushort[] GuardStabInvertTable = { 3, 2, 0, 1 };
                        if (mode >= GuardStabInvertTable.Length)
                        {
                            return string.Empty;
                        }
                        else
                        {
                            return AcquireZoneStabStatusString[GuardStabInvertTable[mode]];
                        }
                    }
                }
            }
            set
            {
                bool result = false;
                ushort cnt = 0;

                ushort newValue, newMode;
                int monitorNo = 0;

                // The current ctrl and mode are read first as newValue and newMode because the
                // pair that gets written depends on them; the text is then located in
                // AcquireZoneStabStatusString, giving its index cnt.
                RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetGuardMode(0, ref monitorNo, out newValue, out newMode); ;
                if (rt == RadarDllAccess.ReturnValue.Success)
                {
                    foreach (string name in AcquireZoneStabStatusString)
                    {
                        if (value == name)
                        {
                            result = true;
                            break;
                        }
                        cnt++;
                    }
                    if (result)
                    {
                        // While the current mode is 0, only the first two labels (cnt 0 or 1) are
                        // accepted; the index is written as the third argument and the mode stays
                        // 0. Any other label sends nothing.
                        if (newMode == 0)
                        {
                            if (cnt <= 1)
                            {
                                RadarDllAccess.RmcSetGuardMode(0, 0, cnt, newMode);
                            }
                        }
                        else
                        {
                            // With a non-zero mode, the current ctrl is mapped through {2, 0, 1}
                            // to the third argument and the label index becomes the new mode: a
                            // current ctrl of 2 with the label at index 3 sends third argument 1
                            // and mode 3. The second argument is the literal zone 0.
                            ushort[] GuardStabInvertTable = { 2, 0, 1 };
                            RadarDllAccess.RmcSetGuardMode(0, 0, GuardStabInvertTable[newValue], cnt);
                        }
                    }
                }
            }
        }
        public string AcquireZone1FanStab
        {
            // Same decoding as AcquireZone0FanStab, including the {3, 2, 0, 1} table, for zone 1.
            get
            {
                ushort ctrl, mode;
                int no = 1;

                RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetGuardMode(0, ref no, out ctrl, out mode);
                if (rt != RadarDllAccess.ReturnValue.Success)
                {
                    return string.Empty;
                }
                else
                {
                    if (mode == 0)
                    {
                        return AcquireZoneStabStatusString[ctrl];
                    }
                    else
                    {
                        ushort[] GuardStabInvertTable = { 3, 2, 0, 1 };
                        if (mode >= GuardStabInvertTable.Length)
                        {
                            return string.Empty;
                        }
                        else
                        {
                            return AcquireZoneStabStatusString[GuardStabInvertTable[mode]];
                        }
                    }
                }
            }
            set
            {
                bool result = false;
                ushort cnt = 0;

                ushort newValue, newMode;
                int monitorNo = 1;

                RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetGuardMode(0, ref monitorNo, out newValue, out newMode); ;
                if (rt == RadarDllAccess.ReturnValue.Success)
                {
                    foreach (string name in AcquireZoneStabStatusString)
                    {
                        if (value == name)
                        {
                            result = true;
                            break;
                        }
                        cnt++;
                    }
                    if (result)
                    {
                        if (newMode == 0)
                        {
                            if (cnt <= 1)
                            {
                                RadarDllAccess.RmcSetGuardMode(0, 1, cnt, newMode);
                            }
                        }
                        else
                        {
                            // Zone 1 maps the current ctrl through {2, 3, 1}, so a current ctrl of
                            // 1 sends 3 as the third argument; the label index again becomes the
                            // mode and the second argument is the literal zone 1.
                            ushort[] GuardStabInvertTable = { 2, 3, 1 };
                            RadarDllAccess.RmcSetGuardMode(0, 1, GuardStabInvertTable[newValue], cnt);
                        }
                    }
                }
            }
        }

        public string QVDisplayA
        {
            // Reads the selection for display 0 and returns its label from QVDisplayStatusString;
            // an index at or past the table's length gives an empty string instead of an
            // exception.
            get
            {
                ushort ctrl;
                int no = 0;

                RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetSelectQVDisplay(no, out ctrl);
                if (rt != RadarDllAccess.ReturnValue.Success)
                {
                    return string.Empty;
                }
                else
                {
                    if (ctrl >= QVDisplayStatusString.Length)
                    {
                        return string.Empty;
                    }
                    else
                    {
                        return QVDisplayStatusString[ctrl];
                    }
                }
            }
            // The whole setting is one index, so no read is needed first: the position of the
            // exactly matching label in QVDisplayStatusString goes to display 0, and unmatched
            // text sends nothing.
            set
            {
                bool result = false;
                ushort cnt = 0;

                foreach (string name in QVDisplayStatusString)
                {
                    if (value == name)
                    {
                        result = true;
                        break;
                    }
                    cnt++;
                }
                if (result)
                {
                    RadarDllAccess.RmcSetSelectQVDisplay(0, cnt);
                }
            }
        }

        public string QVDisplayB
        {
            // Same as QVDisplayA for display 1.
            get
            {
                ushort ctrl;
                int no = 1;

                RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetSelectQVDisplay(no, out ctrl);
                if (rt != RadarDllAccess.ReturnValue.Success)
                {
                    return string.Empty;
                }
                else
                {
                    if (ctrl >= QVDisplayStatusString.Length)
                    {
                        return string.Empty;
                    }
                    else
                    {
                        return QVDisplayStatusString[ctrl];
                    }
                }
            }
            // Same lookup as QVDisplayA, writing to display 1.
            set
            {
                bool result = false;
                ushort cnt = 0;

                foreach (string name in QVDisplayStatusString)
                {
                    if (value == name)
                    {
                        result = true;
                        break;
                    }
                    cnt++;
                }
                if (result)
                {
                    RadarDllAccess.RmcSetSelectQVDisplay(1, cnt);
                }
            }
        }

        public string VideoAdjustValue
        {
            // Returns the signed ATT value as decimal text. The type at RadarSensorTypeString[2]
            // reads monitor 0; other types first get the monitor from RmcGetMonitorSelect and then
            // ask RmcGetATT for it.
            get
            {
                ushort ctrl;
                short value;

                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    int monitorNo = 0;
                    RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetATT(0, ref monitorNo, out ctrl, out value);
                    if (rt != RadarDllAccess.ReturnValue.Success)
                    {
                        return string.Empty;
                    }
                    return value.ToString();
                }
                else
                {
                    int monitorNo;
                    RadarDllAccess.RmcGetMonitorSelect(0, out monitorNo);
                    RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetATT(0, ref monitorNo, out ctrl, out value);
                    if (rt != RadarDllAccess.ReturnValue.Success)
                    {
                        return string.Empty;
                    }
                    return value.ToString();
                }
            }
            set
            {
                bool result = false;
                ushort ctrl;
                short att;

                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    int monitorNo = 0;
                    // The current ATT is read first so its ctrl part is written back unchanged;
                    // only att is replaced by the parsed text. short.TryParse uses the current
                    // culture and accepts -32768 to 32767, so "40000" or "abc" fails and nothing
                    // is written.
                    RadarDllAccess.RmcGetATT(0, ref monitorNo, out ctrl, out att);
                    result = short.TryParse(value, out att);
                    if (result)
                    {
                        RadarDllAccess.RmcSetATT(0, monitorNo, ctrl, att);
                    }
                }
                else
                {
                    int monitorNo;
                    // For other sensor types the write happens only when the monitor selection is
                    // read successfully.
                    RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetMonitorSelect(0, out monitorNo);
                    if (RadarDllAccess.ReturnValue.Success == rt)
                    {
                        RadarDllAccess.RmcGetATT(0, ref monitorNo, out ctrl, out att);
                        result = short.TryParse(value, out att);
                        if (result)
                        {
                            RadarDllAccess.RmcSetATT(0, monitorNo, ctrl, att);
                        }
                    }
                }
            }
        }

        public string VideoAdjustStatus
        {
            // Returns the label for the ctrl part of the ATT setting, or an empty string when the
            // call fails or ctrl is past the end of VideoAdjStatusString. Both branches address
            // the monitor given by RmcGetMonitorSelect.
            get
            {
                ushort ctrl;
                short value;

                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    int no;
                    RadarDllAccess.RmcGetMonitorSelect(0, out no);

                    RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetATT(0, ref no, out ctrl, out value);
                    if (rt != RadarDllAccess.ReturnValue.Success)
                    {
                        return string.Empty;
                    }
                    else
                    {
                        if (ctrl >= VideoAdjStatusString.Length)
                        {
                            return string.Empty;
                        }
                        else
                        {
                            return VideoAdjStatusString[ctrl];
                        }
                    }
                }
                else
                {
                    int no;
                    RadarDllAccess.RmcGetMonitorSelect(0, out no);

                    RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetATT(0, ref no, out ctrl, out value);
                    if (rt != RadarDllAccess.ReturnValue.Success)
                    {
                        return string.Empty;
                    }
                    else
                    {
                        if (ctrl >= VideoAdjStatusString.Length)
                        {
                            return string.Empty;
                        }
                        else
                        {
                            return VideoAdjStatusString[ctrl];
                        }
                    }
                }
            }
            // The counterpart of VideoAdjustValue: the current att is read and written back as it
            // is, while ctrl becomes the index of the exactly matching label in
            // VideoAdjStatusString. The type at RadarSensorTypeString[2] uses monitor 0; other
            // types need a successful monitor selection read first. Unmatched text sends nothing.
            set
            {
                bool result = false;
                ushort ctrl, cnt = 0;
                short att;

                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    int no = 0;
                    RadarDllAccess.RmcGetATT(0, ref no, out ctrl, out att);
                    foreach (string name in VideoAdjStatusString)
                    {
                        if (value == name)
                        {
                            result = true;
                            break;
                        }
                        cnt++;
                    }
                    if (result)
                    {
                        RadarDllAccess.RmcSetATT(0, no, cnt, att);
                    }
                }
                else
                {
                    int no;
                    RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetMonitorSelect(0, out no);
                    if (RadarDllAccess.ReturnValue.Success == rt)
                    {
                        RadarDllAccess.RmcGetATT(0, ref no, out ctrl, out att);
                        foreach (string name in VideoAdjStatusString)
                        {
                            if (value == name)
                            {
                                result = true;
                                break;
                            }
                            cnt++;
                        }
                        if (result)
                        {
                            RadarDllAccess.RmcSetATT(0, no, cnt, att);
                        }
                    }
                }
            }
        }

        // HeadingAdjust 方位補正値の取得設定
        public string HeadingAdjust
        {
            // The DLL holds the heading correction as an unsigned count of tenths; dividing by
            // 10.0 gives the text, so 1234 becomes "123.4", formatted in the current culture.
            get
            {
                ushort uHeading;
                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    int no = 0;
                    RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetHeadingAdjust(0, ref no, out uHeading);
                    if (rt != RadarDllAccess.ReturnValue.Success)
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    int no;
                    RadarDllAccess.RmcGetMonitorSelect(0, out no);
                    RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetHeadingAdjust(0, ref no, out uHeading);
                    if (rt != RadarDllAccess.ReturnValue.Success)
                    {
                        return string.Empty;
                    }
                }
                return (uHeading / 10.0).ToString();
            }
            // Parses the text in the current culture, multiplies by 10 and truncates in the ushort
            // cast: "123.45" gives 1234.5 and sends 1234. Text that does not parse sends nothing;
            // for types other than the one at RadarSensorTypeString[2] the monitor selection must
            // also be read successfully.
            set
            {
                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    int monitorNo = 0;
                    ushort uHeading;
                    double dHeading;
                    if (double.TryParse(value, out dHeading))
                    {
                        uHeading = (ushort)(dHeading * 10);
                        RadarDllAccess.RmcSetHeadingAdjust(0, monitorNo, uHeading);
                    }
                }
                else
                {
                    int monitorNo;
                    RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetMonitorSelect(0, out monitorNo);
                    if (rt == RadarDllAccess.ReturnValue.Success)
                    {
                        ushort uHeading;
                        double dHeading;
                        if (double.TryParse(value, out dHeading))
                        {
                            uHeading = (ushort)(dHeading * 10);
                            RadarDllAccess.RmcSetHeadingAdjust(0, monitorNo, uHeading);
                        }
                    }
                }
            }
        }

        // TimingAdjust タイミング補正値の取得設定
        public string TimingAdjust
        {
            // Returns the raw unsigned timing value without scaling; the monitor is 0 for the type
            // at RadarSensorTypeString[2] and otherwise comes from RmcGetMonitorSelect.
            get
            {
                ushort uTiming;
                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    int monitorNo = 0;
                    RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetTimingAdjust(0, ref monitorNo, out uTiming);
                    if (rt != RadarDllAccess.ReturnValue.Success)
                    {
                        return string.Empty;
                    }
                    return uTiming.ToString();
                }
                else
                {
                    int monitorNo;
                    RadarDllAccess.RmcGetMonitorSelect(0, out monitorNo);
                    RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetTimingAdjust(0, ref monitorNo, out uTiming);
                    if (rt != RadarDllAccess.ReturnValue.Success)
                    {
                        return string.Empty;
                    }
                    return uTiming.ToString();
                }
            }
            // Accepts only text that ushort.TryParse takes, 0 to 65535, so a negative or
            // fractional value sends nothing. The value goes to the DLL unscaled, as the getter
            // reports it.
            set
            {
                bool result = false;
                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    int monitorNo = 0;
                    ushort uTiming;

                    result = ushort.TryParse(value, out uTiming);
                    if (result)
                    {
                        RadarDllAccess.RmcSetTimingAdjust(0, monitorNo, uTiming);
                    }
                }
                else
                {
                    int monitorNo;
                    RadarDllAccess.ReturnValue ret = RadarDllAccess.RmcGetMonitorSelect(0, out monitorNo);
                    if (RadarDllAccess.ReturnValue.Success == ret)
                    {
                        ushort uTiming;
                        result = ushort.TryParse(value, out uTiming);
                        if (result)
                        {
                            RadarDllAccess.RmcSetTimingAdjust(0, monitorNo, uTiming);
                        }
                    }
                }
            }
        }

        public string MBSAdjust
        {
            // Returns only the ctrl output of RmcGetMBSAdjust as text; the short output is not
            // part of the result.
            get
            {
                ushort ctrl;
                short value;
                RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetMBSAdjust(0, out ctrl, out value);
                if (rt != RadarDllAccess.ReturnValue.Success)
                {
                    return string.Empty;
                }
                return ctrl.ToString();
            }
            set
            {
                bool result = false;
                ushort ctrl;
                short rangeNo;
                short pulse;
                ushort unit;
                int no = -2;
                // The text becomes the new ctrl. The current range number and unit are read first
                // and, with no set to -2, passed by ref to RmcGetPulseWidth to obtain the pulse
                // value that RmcSetMBSAdjust takes alongside ctrl. Text outside 0 to 65535 or a
                // failed range read sends nothing.
                result = ushort.TryParse(value, out ctrl);
                if (result)
                {
                    RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetRange(0, out rangeNo, out unit);
                    if (rt == RadarDllAccess.ReturnValue.Success)
                    {
                        RadarDllAccess.RmcGetPulseWidth(0, out pulse, ref rangeNo, ref unit, ref no);
                        RadarDllAccess.RmcSetMBSAdjust(0, ctrl, pulse);
                    }
                }
            }
        }

        /// <summary>
        /// This lists the selectable antenna heights as ';'-joined text. DRS uses the index strings
        /// "0" to "40", and other types use the IMO metre table.
        /// </summary>
        public string AntennaHeightValues
        {
            // Both branches join 41 entries with ';' and no separator before the first.
            // AntennaHeightTableForIMO values use double.ToString in the current culture, so 1.1
            // can appear as "1,1"; the ';' separator keeps such fields apart. For types other than
            // the one at RadarSensorTypeString[2], AntennaHeight takes the position of an entry in
            // this list, not the value itself.
            get
            {
                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    StringBuilder serializer = new StringBuilder();
                    for (int i = 0; i < AntennaHeightStringForDRS.Length; ++i)
                    {
                        if (i != 0)
                            serializer.Append(";");
                        serializer.Append(AntennaHeightStringForDRS[i]);
                    }
                    return serializer.ToString();
                }
                else
                {
                    StringBuilder serializer = new StringBuilder();
                    for (int i = 0; i < AntennaHeightTableForIMO.Length; ++i)
                    {
                        if (i != 0)
                            serializer.Append(";");
                        serializer.Append(AntennaHeightTableForIMO[i].ToString());
                    }
                    return serializer.ToString();
                }
            }
        }

        /// <summary>
        /// 41 heights from 0 to 44 in steps of 1.1, indexed by the position the DLL stores as the
        /// height index. The AntennaHeight setter sends an entry truncated to a whole number, so
        /// index 5 (5.5) sends 5.
        /// </summary>
        private double[] AntennaHeightTableForIMO = new double[]{
            0, 1.1, 2.2, 3.3, 4.4, 5.5, 6.6, 7.7, 8.8, 9.9, 11, 12.1, 13.2, 14.3,
            15.4, 16.5, 17.6, 18.7, 19.8, 20.9, 22, 23.1, 24.2, 25.3, 26.4, 27.5,
            28.6, 29.7, 30.8, 31.9, 33, 34.1, 35.2, 36.3, 37.4, 38.5, 39.6, 40.7,
            41.8, 42.9, 44};

        public string AntennaHeight
        {
            // Both branches report the stored index rather than the height output: the type at
            // RadarSensorTypeString[2] reads monitor 0, while other types read the monitor given
            // by RmcGetMonitorSelect and return the index as a number, the form their setter
            // parses back.
            get
            {
                ushort usIndex, usHeight;
                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    int no = 0;
                    RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetAntennaHeight(0, ref no, out usIndex, out usHeight);
                    if (rt != RadarDllAccess.ReturnValue.Success)
                    {
                        return string.Empty;
                    }
                    // The DRS index is shown through the string table, which has 41 entries (0 to
                    // 40), one for each height of AntennaHeightTableForDRS.
                    return AntennaHeightStringForDRS[usIndex];
                }
                else
                {
                    int no;
                    RadarDllAccess.RmcGetMonitorSelect(0, out no);
                    RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetAntennaHeight(0, ref no, out usIndex, out usHeight);
                    if (rt != RadarDllAccess.ReturnValue.Success)
                    {
                        return string.Empty;
                    }
                    return usIndex.ToString();
                }
            }
            // For the type at RadarSensorTypeString[2], the text must equal one of the 41 index
            // strings; its position selects both the index and the height sent, so "3" sends index
            // 3 with height 101. Unmatched text sends nothing.
            set
            {
                bool result = false;
                ushort index = 0, height;
                if (RadarSensorTypeA == RadarSensorTypeString[2])
                {
                    foreach (string st in AntennaHeightStringForDRS)
                    {
                        if (value == st)
                        {
                            result = true;
                            break;
                        }
                        index++;
                    }
                    if (result)
                    {
                        int no = 0;
                        RadarDllAccess.RmcSetAntennaHeight(0, no, index, AntennaHeightTableForDRS[index]);
                    }
                }
                else
                {
                    int no;
                    RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetMonitorSelect(0, out no);
                    if (RadarDllAccess.ReturnValue.Success == rt)
                    {
                        // For other types the current index and height are read, then
                        // ushort.TryParse overwrites index, leaving 0 when parsing fails, so "abc"
                        // sends index 0 with height 0. The height is the AntennaHeightTableForIMO
                        // entry cut to a whole number by the cast: "10" gives 11.0 and sends 11,
                        // "5" gives 5.5 and sends 5.
                        RadarDllAccess.RmcGetAntennaHeight(0, ref no, out index, out height);
                        ushort.TryParse(value, out index);
                        height = (ushort)AntennaHeightTableForIMO[index];
                        RadarDllAccess.RmcSetAntennaHeight(0, no, index, height);
                    }
                }
            }
        }
        /// <summary>
        /// Entry i is the text of i, so finding a value's position here gives the same number as
        /// parsing it.
        /// </summary>
        private string[] AntennaHeightStringForDRS = new string[]{
			"0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
			"10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
			"20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
			"30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
			"40"};

        /// <summary>
        /// 41 height values, one per index of AntennaHeightStringForDRS, sent after the index in
        /// RmcSetAntennaHeight: index 0 sends 0 and index 40 sends 1349.
        /// </summary>
        private ushort[] AntennaHeightTableForDRS = new ushort[]{
			0, 33, 67, 101, 135, 168, 202, 236, 270, 304, 337, 371, 405, 439,
			472, 506, 540, 574, 607, 641, 675, 709, 742, 776, 810, 843, 877, 911,
			945, 978, 1012, 1046, 1080, 1113, 1147, 1181, 1214, 1248, 1282, 1315, 1349};

        public string GC10Offset
        {
            // The DLL stores this offset as an unsigned count of tenths; dividing by 10.0 and
            // passing through ChangeUnit.changeToRadian gives the radian text, so a stored 123
            // becomes 12.3 before conversion.
            get
            {
                ushort ctrl;
                RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetGC10(0, out ctrl);
                if (rt != RadarDllAccess.ReturnValue.Success)
                {
                    return string.Empty;
                }
                else
                {
                    double angle = ChangeUnit.changeToRadian(ctrl / 10.0);
                    StringBuilder serializer = new StringBuilder(SimpleTypeStringSerializer.Instance.ToString(angle));
                    return serializer.ToString();
                }
            }
            set
            {
                // Reverses the getter with rounding: after ChangeUnit.changeRadianToDegree, times
                // 10 plus 0.5, truncated by the cast, so a converted 12.34 gives 123.9 and sends
                // 123 while 12.36 gives 124.1 and sends 124. SimpleTypeStringSerializer parses the
                // text, as it formats the getter's output.
                double angle = (double)SimpleTypeStringSerializer.Instance.FromString(value, typeof(double));
                ushort ctrl = (ushort)(ChangeUnit.changeRadianToDegree(angle) * 10 + 0.5);
                RadarDllAccess.RmcSetGC10(0, ctrl);
            }
        }
        public string GC10OffsetDegree
        {
            // Shares the GC10 value with GC10Offset but returns the raw stored integer, without
            // dividing by 10 or converting, so a stored 123 comes back as 123.
            get
            {
                ushort ctrl;
                RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetGC10(0, out ctrl);
                if (rt != RadarDllAccess.ReturnValue.Success)
                {
                    return string.Empty;
                }
                else
                {
                    StringBuilder serializer = new StringBuilder(SimpleTypeStringSerializer.Instance.ToString(ctrl));
                    return serializer.ToString();
                }
            }
            // Writes the parsed integer unscaled, so "123" stores the value GC10Offset reports
            // from 12.3 before conversion; text outside 0 to 65535 sends nothing.
            set
            {
                bool result = false;
                ushort ctrl;
                result = ushort.TryParse(value, out ctrl);
                if (result)
                {
                    RadarDllAccess.RmcSetGC10(0, ctrl);
                }
            }
        }

        public string RadarApplicationNo
        {
            // RmcGetVersionNo fills seven byte buffers of POWER_2KW bytes each in one call. This
            // getter keeps only the application buffer, decodes it as ASCII and trims trailing NUL
            // bytes, so text followed by zero padding yields just the text.
            get
            {
                byte[] applVer = new byte[POWER_2KW];
                byte[] starterVer = new byte[POWER_2KW];
                byte[] bootVer = new byte[POWER_2KW];
                byte[] fpgaVer = new byte[POWER_2KW];
                byte[] applNVer = new byte[POWER_2KW];
                byte[] starterNVer = new byte[POWER_2KW];
                byte[] bootNVer = new byte[POWER_2KW];

                // Buffers are passed as application, starter, boot, FPGA, then the three N
                // buffers; every version property repeats the whole call and keeps a different
                // one.
                RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetVersionNo(0, applVer, starterVer, bootVer, fpgaVer, applNVer, starterNVer, bootNVer);
                if (rt != RadarDllAccess.ReturnValue.Success)
                {
                    return string.Empty;
                }

                string applicationNo = Encoding.ASCII.GetString(applVer);
                return applicationNo.TrimEnd('\0');
            }
        }

        public string RadarStarterNo
        {
            // Same call; keeps the starter buffer, decoded as ASCII with trailing NULs removed.
            get
            {
                byte[] applVer = new byte[POWER_2KW];
                byte[] starterVer = new byte[POWER_2KW];
                byte[] bootVer = new byte[POWER_2KW];
                byte[] fpgaVer = new byte[POWER_2KW];
                byte[] applNVer = new byte[POWER_2KW];
                byte[] starterNVer = new byte[POWER_2KW];
                byte[] bootNVer = new byte[POWER_2KW];

                RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetVersionNo(0, applVer, starterVer, bootVer, fpgaVer, applNVer, starterNVer, bootNVer);
                if (rt != RadarDllAccess.ReturnValue.Success)
                {
                    return string.Empty;
                }

                string starterNo = Encoding.ASCII.GetString(starterVer);
                return starterNo.TrimEnd('\0');
            }
        }

        public string RadarBootNo
        {
            // Same call; keeps the boot buffer.
            get
            {
                byte[] applVer = new byte[POWER_2KW];
                byte[] starterVer = new byte[POWER_2KW];
                byte[] bootVer = new byte[POWER_2KW];
                byte[] fpgaVer = new byte[POWER_2KW];
                byte[] applNVer = new byte[POWER_2KW];
                byte[] starterNVer = new byte[POWER_2KW];
                byte[] bootNVer = new byte[POWER_2KW];

                RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetVersionNo(0, applVer, starterVer, bootVer, fpgaVer, applNVer, starterNVer, bootNVer);
                if (rt != RadarDllAccess.ReturnValue.Success)
                {
                    return string.Empty;
                }

                string bootNo = Encoding.ASCII.GetString(bootVer);
                return bootNo.TrimEnd('\0');
            }
        }

        public string RadarFpgaNo
        {
            // Same call; keeps the FPGA buffer.
            get
            {
                byte[] applVer = new byte[POWER_2KW];
                byte[] starterVer = new byte[POWER_2KW];
                byte[] bootVer = new byte[POWER_2KW];
                byte[] fpgaVer = new byte[POWER_2KW];
                byte[] applNVer = new byte[POWER_2KW];
                byte[] starterNVer = new byte[POWER_2KW];
                byte[] bootNVer = new byte[POWER_2KW];

                RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetVersionNo(0, applVer, starterVer, bootVer, fpgaVer, applNVer, starterNVer, bootNVer);
                if (rt != 0)
                {
                    return string.Empty;
                }

                string fpgaNo = Encoding.ASCII.GetString(fpgaVer);
                return fpgaNo.TrimEnd('\0');
            }
        }

        public string RadarNApplicationNo
        {
            // Same call; keeps the N application buffer.
            get
            {
                byte[] applVer = new byte[POWER_2KW];
                byte[] starterVer = new byte[POWER_2KW];
                byte[] bootVer = new byte[POWER_2KW];
                byte[] fpgaVer = new byte[POWER_2KW];
                byte[] applNVer = new byte[POWER_2KW];
                byte[] starterNVer = new byte[POWER_2KW];
                byte[] bootNVer = new byte[POWER_2KW];

                RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetVersionNo(0, applVer, starterVer, bootVer, fpgaVer, applNVer, starterNVer, bootNVer);
                if (rt != 0)
                {
                    return string.Empty;
                }

                string applicationNNo = Encoding.ASCII.GetString(applNVer);
                return applicationNNo.TrimEnd('\0');
            }
        }

        public string RadarNStarterNo
        {
            // Same call; keeps the N starter buffer.
            get
            {
                byte[] applVer = new byte[POWER_2KW];
                byte[] starterVer = new byte[POWER_2KW];
                byte[] bootVer = new byte[POWER_2KW];
                byte[] fpgaVer = new byte[POWER_2KW];
                byte[] applNVer = new byte[POWER_2KW];
                byte[] starterNVer = new byte[POWER_2KW];
                byte[] bootNVer = new byte[POWER_2KW];

                RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetVersionNo(0, applVer, starterVer, bootVer, fpgaVer, applNVer, starterNVer, bootNVer);
                if (rt != RadarDllAccess.ReturnValue.Success)
                {
                    return string.Empty;
                }

                string starterNNo = Encoding.ASCII.GetString(starterNVer);
                return starterNNo.TrimEnd('\0');
            }
        }

        public string RadarNBootNo
        {
            // Same call; keeps the N boot buffer.
            get
            {
                byte[] applVer = new byte[POWER_2KW];
                byte[] starterVer = new byte[POWER_2KW];
                byte[] bootVer = new byte[POWER_2KW];
                byte[] fpgaVer = new byte[POWER_2KW];
                byte[] applNVer = new byte[POWER_2KW];
                byte[] starterNVer = new byte[POWER_2KW];
                byte[] bootNVer = new byte[POWER_2KW];

                RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetVersionNo(0, applVer, starterVer, bootVer, fpgaVer, applNVer, starterNVer, bootNVer);
                if (rt != RadarDllAccess.ReturnValue.Success)
                {
                    return string.Empty;
                }

                string bootNNo = Encoding.ASCII.GetString(bootNVer);
                return bootNNo.TrimEnd('\0');
            }
        }



        public string RadarSelfTestRom
        {
            // Calls RmcGetNN3Command with startNo 0x10 passed by ref and maps the first output,
            // status, to a TestResultString label; a value at or past the table length gives an
            // empty string. The ROM and RAM outputs are read but not reported here.
            get
            {
                int startNo = 0x10;
                uint status;
                ushort ramStatus, romStatus, errData;

                RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetNN3Command(0, ref startNo, out status, out romStatus, out ramStatus, out errData);
                if (rt != RadarDllAccess.ReturnValue.Success)
                {
                    return string.Empty;
                }
                if (status >= TestResultString.Length)
                {
                    return string.Empty;
                }
                return TestResultString[status];
            }
        }
        public string RadarSelfTestRam
        {
            // Same call with startNo 0x10, reporting the ramStatus output, the third out argument,
            // through TestResultString.
            get
            {
                int startNo = 0x10;
                uint status;
                ushort ramStatus, romStatus, errData;

                RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetNN3Command(0, ref startNo, out status, out romStatus, out ramStatus, out errData);
                if (rt != RadarDllAccess.ReturnValue.Success)
                {
                    return string.Empty;
                }
                if (ramStatus >= TestResultString.Length)
                {
                    return string.Empty;
                }
                return TestResultString[ramStatus];
            }
        }
        public string RadarNmeaSelfTest2k
        {
            // Uses startNo 0x9 and reports the first output, status. The ram and rom variables sit
            // in swapped positions compared with the other calls, which does not change the status
            // returned.
            get
            {
                int startNo = 0x9;
                uint status;
                ushort ramStatus, romStatus, errData;

                RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetNN3Command(0, ref startNo, out status, out ramStatus, out romStatus, out errData);
                if (rt != RadarDllAccess.ReturnValue.Success)
                {
                    return string.Empty;
                }
                if (status >= TestResultString.Length)
                {
                    return string.Empty;
                }
                return TestResultString[status];
            }
        }
        public string RadarNmeaSelfTestRom
        {
            // startNo 0x9, reporting the romStatus output, the second out argument.
            get
            {
                int startNo = 0x9;
                uint status;
                ushort ramStatus, romStatus, errData;

                RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetNN3Command(0, ref startNo, out status, out romStatus, out ramStatus, out errData);
                if (rt != RadarDllAccess.ReturnValue.Success)
                {
                    return string.Empty;
                }
                if (romStatus >= TestResultString.Length)
                {
                    return string.Empty;
                }
                return TestResultString[romStatus];
            }
        }
        public string RadarNmeaSelfTestRam
        {
            // startNo 0x9, reporting the ramStatus output, the third out argument.
            get
            {
                int startNo = 0x9;
                uint status;
                ushort ramStatus, romStatus, errData;

                RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetNN3Command(0, ref startNo, out status, out romStatus, out ramStatus, out errData);
                if (rt != RadarDllAccess.ReturnValue.Success)
                {
                    return string.Empty;
                }
                if (ramStatus >= TestResultString.Length)
                {
                    return string.Empty;
                }
                return TestResultString[ramStatus];
            }
        }

        public string WarmupTime
        {
            // Reads the wake-up count through GetWarmupTime.
            get
            {
                return GetWarmupTime(0);
            }
            // Any assignment writes a wake-up count of 0 to radar 0 through SetWarmupTime.
            set
            {
                SetWarmupTime(0, "0");
            }
        }

        public string WarmupTimeA
        {
            get
            {
                return GetWarmupTime(0);
            }
            set
            {
                SetWarmupTime(0, "0");
            }
        }

        public string WarmupTimeB
        {
            // Radar 1 is addressed only when RadarHostNameA and RadarHostNameB differ; with equal
            // names A and B share radar 0.
            get
            {
                int no;
                if (RadarHostNameA != RadarHostNameB)
                {
                    no = 1;
                }
                else
                {
                    no = 0;
                }
                return GetWarmupTime(no);
            }
            // Picks the radar the same way as the getter and writes a wake-up count of 0 to it.
            set
            {
                int no;
                if (RadarHostNameA != RadarHostNameB)
                {
                    no = 1;
                }
                else
                {
                    no = 0;
                }
                SetWarmupTime(no, "0");
            }
        }

        /// <summary>
        /// Parses value as ushort and sends it as the wake-up count of radarNo; text that fails to
        /// parse, such as a negative number or one above 65535, sends nothing.
        /// </summary>
        private void SetWarmupTime(int radarNo, string value)
        {
            bool result;

            ushort WU;
            result = ushort.TryParse(value, out WU);
            if (result)
            {
                RadarDllAccess.RmcSetWakeupCount(radarNo, WU);
            }
            return;
        }

        /// <summary>
        /// Queries the wake-up count of radar 0 and returns it as decimal text, or an empty string
        /// when the call does not report Success.
        /// </summary>
        private string GetWarmupTime(int radarNo)
        {
            ushort WU;

            RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetWakeupCount(0, out WU);
            if (rt != RadarDllAccess.ReturnValue.Success)
            {
                return string.Empty;
            }

            return WU.ToString();
        }


        public string SART
        {
            // Maps the SART control value to its SARTStatusString label, returning empty when the
            // call fails or the value is past the table's end.
            get
            {
                ushort ctrl;
                RadarDllAccess.ReturnValue rt = RadarDllAccess.RmcGetSART(0, out ctrl);
                if (rt != RadarDllAccess.ReturnValue.Success)
                {
                    return string.Empty;
                }
                else
                {
                    if (ctrl >= SARTStatusString.Length)
                    {
                        return string.Empty;
                    }
                    else
                    {
                        return SARTStatusString[ctrl];
                    }
                }
            }
            // Writes the position of the matching SARTStatusString label; text matching no label
            // sends nothing. The comparison is exact and case-sensitive, as in every label lookup
            // here.
            set
            {
                bool result = false;
                ushort ctrl = 0;

                foreach (string name in SARTStatusString)
                {
                    if (value == name)
                    {
                        result = true;
                        break;
                    }
                    ctrl++;
                }
                if (result)
                {
                    RadarDllAccess.RmcSetSART(0, ctrl);
                }
            }
        }
    }
}
