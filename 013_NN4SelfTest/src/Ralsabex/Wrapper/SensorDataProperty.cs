/*
 * Formats one radar-tracked target per read as a semicolon-separated text record. getTargetData
 * asks the radar DLL for the next target and writes "num;FALSE" to an ArpaCanceledTargetList
 * sensor through Api.SetSensor. It then scales the DLL's integer distances, bearings, speeds and
 * times, and uses the heading from NavDataProperty to make bearing and course relative to it.
 * Status bit fields become text flags after the numeric fields. Nothing is cached, so each
 * property read makes a new DLL call.
 */
using System;
using System.Text;
using Ralsabex.FarApi;
using DllAccess;

namespace Ralsabex.Wrapper
{
    /// <summary>
    /// NN4 SENSOR DATAプロパティ
    /// </summary>
    internal class SensorDataProperty
    {
        #region NN4 SensorDataプロパティ 小数点桁数
        /// <summary>
        /// Custom format with up to 17 optional fractional digits. Trailing zeros and a bare
        /// decimal point are dropped, so 2.0 prints as "2" and 0.25 as "0.25".
        /// </summary>
        private const string _Specifier = "0.#################";
        #endregion

        #region NN4 SensorDataプロパティ セパレータ
        private const string _Separator = ";";
        #endregion

        #region NN4 SensorDataプロパティ 補足目標データ取得
        /// <summary>
        /// 補足目標データ取得
        /// </summary>
        /// <param name="radarNo">レーダー番号</param>
        /// <returns>補足目標</returns>
        private string getTargetData(DllAccess.RadarDllAccess.RadarNumber radarNo)
        {
            int status;
            int num;
            DllAccess.RadarDllAccess.ARPA targetInfo = new DllAccess.RadarDllAccess.ARPA();
            // Only a NoData result returns an empty string here. Any other return value falls
            // through, and the out values are used as filled.
            if (DllAccess.RadarDllAccess.ReturnValue.NoData == DllAccess.RadarDllAccess.RmaGetNextArpaInfo((int)radarNo, out num, ref targetInfo, out status))
            {
                return string.Empty;
            }

            // Radar0 reports to the A list; every other radar number reports to the B list.
            if (radarNo == DllAccess.RadarDllAccess.RadarNumber.Radar0)
            {
                //ACQ削除 ArpaCanceledTargetListを設定
                Ralsabex.FarApi.Api.SetSensor("ArpaCanceledTargetListA", num.ToString() + ";FALSE");
            }
            else
            {
                //ACQ削除 ArpaCanceledTargetListを設定
                Ralsabex.FarApi.Api.SetSensor("ArpaCanceledTargetListB", num.ToString() + ";FALSE");
            }

            int dist;
            Int16 bear;
            // The antenna-referenced position is preferred. Only when both its bearing and
            // distance are exactly 0 does the code fall back to the CCRP values.
            if (targetInfo.antBear == 0 && targetInfo.antDist == 0)
            {
                dist = targetInfo.ccrpDist;
                bear = targetInfo.ccrpBear;
            }
            else
            {
                dist = targetInfo.antDist;
                bear = targetInfo.antBear;
            }

            double bearing;
            double bearingT;
            double distance;
            double courseTT;
            double speedU;
            double cpa = 0;
            double bcr;
            double course_r;
            double speedTT;
            double speed_r;

            // The raw distance is divided by 10000 and then by 60 before the ChangeUnit
            // conversion. For example, 1200000 gives 2.0.
            distance = dist / 10000d / 60.0d; //nm
            distance = ChangeUnit.changeToRadian(distance);
            
            // The bearing arrives in tenths of a degree, so 2705 becomes 270.5.
            double bearDeg = bear / 10.0;
            bearingT = ChangeUnit.changeToRadian(bearDeg);

            double ddd;
            // HDG true_deg
            if (NavDataProperty.HeadingStatus == "TRUE")
            {
                double.TryParse(NavDataProperty.HeadingDataDegree, out ddd);
            }
            else
            {
                ddd = 0;
            }

            double rel;
            // REL_deg
            rel = bearDeg - ddd;
            // Wraps once into the positive range: true bearing 10 with heading 350 gives -340,
            // then 20.
            if (rel < 0)
            {
                rel += 360;
            }
            bearing = ChangeUnit.changeToRadian(rel);

            // Converts the heading to tenths of a degree, truncated toward zero, so 123.47 becomes
            // 1234, the same unit as r_course.
            Int16 rdhdg = (Int16)(ddd * 10);

            // TTの対地速度
            speedU = targetInfo.t_speed / 10d;
            // Ground speed arrives in tenths, so t_speed 125 is emitted as 12.5.
            speedTT = speedU;

            // TTの対地針路
            Int16 pCT = targetInfo.t_course;
            courseTT = ChangeUnit.changeToRadian(pCT / 10d);

            // 相対進針路
            Int16 RelativeT = (Int16)(targetInfo.r_course - rdhdg);

            // The relative course is r_course minus the heading, both in tenths, wrapped once by
            // 3600. For example, r_course 100 with heading 350.0 (3500) gives -3400, then 200,
            // which is 20.0 degrees.
            if (RelativeT < 0)
            {
                RelativeT = (Int16)(RelativeT + 3600); // 360 * 10
            }
            
            course_r = ChangeUnit.changeToRadian(RelativeT / 10d);


            // 相対速度
            speed_r = targetInfo.r_speed / 10d;

            // CPA距離
            cpa = targetInfo.cpa / 10000d / 60.0d;
            // CPA uses the same divide-by-10000-then-60 scaling as the target distance.
            cpa = ChangeUnit.changeToRadian(cpa);

            // TCPA時刻
            int itcpa_mil = System.Math.Abs((int)(((targetInfo.tcpa % 1000d) / 1000d) * 10d));
            // Together with the tenths line above, this splits the millisecond time into whole
            // minutes, remaining seconds and tenths of a second, each made non-negative. 125300
            // gives 2, 5 and 3 and is emitted as "2h5m3s"; -125300 gives the same digits.
            int itcpa_sec = System.Math.Abs((int)(targetInfo.tcpa / 1000d) % 60);
            int itcpa_min = System.Math.Abs((int)((targetInfo.tcpa / 1000d) / 60d));

            // BCR距離
            bcr = targetInfo.bcr / 10000d / 60.0d;
            bcr = ChangeUnit.changeToRadian(bcr);

            // BCT所要時間
            int ibcr_mil = System.Math.Abs((int)(((targetInfo.bct % 1000d) / 1000d) * 10d));
            // BCT is split the same way as TCPA.
            int ibcr_sec = System.Math.Abs((int)(targetInfo.bct / 1000d) % 60);
            int ibcr_min = System.Math.Abs((int)((targetInfo.bct / 1000d) / 60d));

            UInt16 status_1 = (UInt16)targetInfo.status1;
            UInt16 status_2 = (UInt16)targetInfo.status2;

            // Field order: target number, DLL status, distance, relative bearing, true bearing,
            // ground speed, ground course, relative speed, relative course, CPA, TCPA, BCR, BCT,
            // then six text flags, count and the optional number. Invariant culture keeps '.' as
            // the decimal mark whatever the system locale.
            StringBuilder ret_buff = new StringBuilder(num.ToString(System.Globalization.CultureInfo.InvariantCulture));
            ret_buff.Append(";");
            ret_buff.Append(status.ToString(System.Globalization.CultureInfo.InvariantCulture));
            ret_buff.Append(";");
            ret_buff.Append(distance.ToString(_Specifier, System.Globalization.CultureInfo.InvariantCulture));
            ret_buff.Append(";");
            ret_buff.Append(bearing.ToString(_Specifier, System.Globalization.CultureInfo.InvariantCulture));
            ret_buff.Append(";");
            ret_buff.Append(bearingT.ToString(_Specifier, System.Globalization.CultureInfo.InvariantCulture));
            ret_buff.Append(";");
            ret_buff.Append(speedTT.ToString(_Specifier, System.Globalization.CultureInfo.InvariantCulture));
            ret_buff.Append(";");
            ret_buff.Append(courseTT .ToString(_Specifier, System.Globalization.CultureInfo.InvariantCulture));
            ret_buff.Append(";");
            ret_buff.Append(speed_r.ToString(_Specifier, System.Globalization.CultureInfo.InvariantCulture));
            ret_buff.Append(";");
            ret_buff.Append(course_r.ToString(_Specifier, System.Globalization.CultureInfo.InvariantCulture));
            ret_buff.Append(";");
            ret_buff.Append(cpa.ToString(_Specifier, System.Globalization.CultureInfo.InvariantCulture));
            ret_buff.Append(";");
            ret_buff.Append(itcpa_min.ToString(System.Globalization.CultureInfo.InvariantCulture));
            ret_buff.Append("h");
            ret_buff.Append(itcpa_sec.ToString(System.Globalization.CultureInfo.InvariantCulture));
            ret_buff.Append("m");
            ret_buff.Append(itcpa_mil.ToString(System.Globalization.CultureInfo.InvariantCulture));
            ret_buff.Append("s");
            ret_buff.Append(";");
            ret_buff.Append(bcr.ToString(_Specifier, System.Globalization.CultureInfo.InvariantCulture));
            ret_buff.Append(";");
            ret_buff.Append(ibcr_min.ToString(System.Globalization.CultureInfo.InvariantCulture));
            ret_buff.Append("h");
            ret_buff.Append(ibcr_sec.ToString(System.Globalization.CultureInfo.InvariantCulture));
            ret_buff.Append("m");
            ret_buff.Append(ibcr_mil.ToString(System.Globalization.CultureInfo.InvariantCulture));
            ret_buff.Append("s");
            ret_buff.Append(";");

            string strTrack;
            // status1 bit 5 (value 32) set gives LOST; clear gives ACQUIRING.
            if ((status_1 & (1 << 5)) != 0)
            {
                strTrack = "LOST";
            }
            else
            {
                strTrack = "ACQUIRING";
            }

            string strSPdenger;
            // This flag and the next are both taken from bit 13 (value 8192), so DANGEROUS always
            // pairs with IN and SAFETY with OUT.
            if ((status_1 & (1 << 13)) != 0)
            {
                strSPdenger = "DANGEROUS";
            }
            else
            {
                strSPdenger = "SAFETY";
            }
            string strSPhazard;
            if ((status_1 & (1 << 13)) != 0)
            {
                strSPhazard = "IN";
            }
            else
            {
                strSPhazard = "OUT";
            }
            string strTrial;
            if ((status_1 & (1 << 3)) != 0)
            {
                strTrial = "MANUAL";
            }
            else
            {
                strTrial = "AUTO";
            }
            string strStaLess;
            // Bit 0 takes precedence over bit 4. A value with both set (17) yields LESS1MIN, and
            // only bit 4 set (16) yields LESS3MIN.
            if ((status_1 & (1 << 0)) != 0)
            {
                strStaLess = "LESS1MIN";
            }
            else if ((status_1 & (1 << 4)) != 0)
            {
                strStaLess = "LESS3MIN";
            }
            else
            {
                strStaLess = "MORE3MIN";
            }
            string strRefTgt;
            if ((status_1 & (1 << 10)) != 0)
            {
                strRefTgt = "REFERENCE";
            }
            else
            {
                strRefTgt = "NORMAL";
            }
            string strNum2;
            // 4095 masks the low 12 bits of status2. If any of them is set, the target number is
            // repeated as the last field; otherwise the field is empty, but its separator is still
            // written.
            if ((status_2 & 4095) != 0)
            {
                strNum2 = num.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
                strNum2 = "";
            }
            ret_buff.Append(strTrack);
            ret_buff.Append(";");
            ret_buff.Append(strSPdenger);
            ret_buff.Append(";");
            ret_buff.Append(strSPhazard);
            ret_buff.Append(";");
            ret_buff.Append(strTrial);
            ret_buff.Append(";");
            ret_buff.Append(strStaLess);
            ret_buff.Append(";");
            ret_buff.Append(strRefTgt);
            ret_buff.Append(";");
            ret_buff.Append(targetInfo.count.ToString());
            ret_buff.Append(";");
            ret_buff.Append(strNum2);
            // No separator follows the last field, so a record has the same field count whether or
            // not strNum2 is empty.
            return ret_buff.ToString();
        }
        #endregion

        #region NN4 SensorDataプロパティ NextTT補足目標取得
        /// <summary>
        /// value NextTT取得
        /// </summary>
        public string NextTT
        {
            get
            {
                return getTargetData(DllAccess.RadarDllAccess.RadarNumber.Radar0);
            }
        }
        #endregion

        #region NN4 SensorDataプロパティ NextTTA補足目標取得
        /// <summary>
        /// value NextTTA取得
        /// </summary>
        public string NextTTA
        {
            // Reads radar 0, the same source as NextTT.
            get
            {
                return getTargetData(DllAccess.RadarDllAccess.RadarNumber.Radar0);
            }
        }
        #endregion

        #region NN4 SensorDataプロパティ NextTTB補足目標取得
        /// <summary>
        /// value NextTTB取得
        /// </summary>
        public string NextTTB
        {
            // The only property that reads radar 1, so its target number is written to
            // ArpaCanceledTargetListB.
            get
            {
                return getTargetData(DllAccess.RadarDllAccess.RadarNumber.Radar1);
            }
        }
        #endregion
    }
}
