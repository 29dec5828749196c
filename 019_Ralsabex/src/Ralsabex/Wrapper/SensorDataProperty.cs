/*
 * Takes the next ARPA target from a radar through the radar DLL and marks it canceled through the
 * far API. It then turns its raw fields into one semicolon-separated string. Distances and angles
 * are scaled and passed through ChangeUnit.changeToRadian. Times are split into parts, and status
 * bits become words. The heading is read from NavDataProperty. Each read of a NextTT property
 * consumes one target, and an empty string means the DLL had none.
 */
using System;
using System.Text;
using System.Globalization;
using Ralsabex.FarApi;
using DllAccess;

namespace Ralsabex.Wrapper
{
	class SensorDataProperty
	{
		/// <summary>
		/// Prints up to 17 decimals with no trailing zeros, for example 0.5 prints as "0.5".
		/// Invariant culture keeps the decimal point as "." so it never collides with the ";"
		/// separator.
		/// </summary>
		private const string _Specifier = "0.#################";
		private const string _Separator = ";";

		private string getTargetData(RadarDllAccess.RadarNumber radarNo)
		{
			int Status;
			int Reference;
			RadarDllAccess.ARPA Arpa = new RadarDllAccess.ARPA();

			// Only NoData ends early. Every other return value is treated as a filled ARPA record.
			if (RadarDllAccess.ReturnValue.NoData == RadarDllAccess.RmaGetNextArpaInfo((int)radarNo, out Reference, ref Arpa, out Status))
			{
				return string.Empty;
			}

			{
				// マストレーダーを取得できているのでここに来る
				// 取得できたマストレーダーは、「消滅要求」としてマークする。
				// 取得したマストレーダーを C#側で忘れるため。

				if(radarNo == RadarDllAccess.RadarNumber.Radar0)
				{
                    // Radar0 targets go to list A and every other radar number goes to list B. The
                    // value is the reference number followed by ";FALSE".
                    Api.SetSensor("ArpaCanceledTargetListA", Reference.ToString() + ";FALSE");
				}
				else
				{
                    Api.SetSensor("ArpaCanceledTargetListB", Reference.ToString() + ";FALSE");
				}

			}
			


			// 相対
			double BearRadian;
			double DistMile;
			double TrueBear;

			// 絶対
			double SpdKnot;
			double TrueMotion;
			double RelativeSpdKnot;
			double RelativeMotion;

			int dist;
			short bear;

			#region 相対データ計算

			// When both antenna fields are zero, the CCRP distance and bearing are used instead.
			if (Arpa.antBear == 0 && Arpa.antDist == 0)
			{
				dist = Arpa.ccrpDist;			// 結局経過時間が３分を経過しないと、antとccrpがそろわない。だからこのif文を標準とするように変更。
				bear = Arpa.ccrpBear;
			}
			else
			{
				dist = Arpa.antDist;
				bear = Arpa.antBear;
			}

			// 移動距離取得（海里）(0.1mile単位）
            DistMile = (double)dist / 10000 / 60;

            // The raw distance is divided by 10000 and by 60 before conversion. For example,
            // 600000 becomes 1.0 and is then passed to changeToRadian.
            DistMile = ChangeUnit.changeToRadian(DistMile);

			// 方位取得（小数点第一位まで）
			double TmpBearDegree = (double)bear / (double)10;

            //　ベース単位に変更
            BearRadian = ChangeUnit.changeToRadian(TmpBearDegree);

			// 相対方位取得（小数点第一位まで）
			double HeadingDegree;

            // ベース単位で扱うように変更。
			if (NavDataProperty.HeadingStatus == "TRUE")
			{
				// If parsing fails, TryParse leaves HeadingDegree at 0, so the bearing stays
				// unrotated.
				double.TryParse(NavDataProperty.HeadingDataDegree, out HeadingDegree);
			}
			else
			{
				HeadingDegree = 0.0f;
			}

			// 方位から船首方位を引き、0～360度に収める
			double TmpTrueBear = TmpBearDegree - HeadingDegree;
			// A single wrap is applied. For example, a bearing of 30.0 with a heading of 350.0
			// gives -320, which becomes 40.
			if (TmpTrueBear < 0)
			{
				TmpTrueBear = TmpTrueBear + 360;
			}

			TrueBear = ChangeUnit.changeToRadian(TmpTrueBear);

			// The heading in tenths of a degree, matching r_course below. For example, 350.0
			// becomes 3500.
			int HeadingDegreeInt = (short)(HeadingDegree * 10);

			#endregion
			#region 実光データ取得
			SpdKnot = Arpa.t_speed;
			// Speed arrives in tenths of a knot. For example, 125 becomes 12.5.
			SpdKnot = SpdKnot /10;

			// 物標変針取得（変針率計算）（度）
			short Course = Arpa.t_course;

			// The course arrives in tenths of a degree.
			TrueMotion = (double)Course / (double)10;

            TrueMotion = ChangeUnit.changeToRadian(TrueMotion);
			#endregion
			#region 相対データ取得
			// 速度取得（小数点第一位まで）
			int RelativeSpdKnotInt = Arpa.r_speed;
			RelativeSpdKnot = (double)RelativeSpdKnotInt / 10;

			// 針路取得（相対）（度）
			Int16 RelativeHeadingDegreeInt = (Int16)(Arpa.r_course - HeadingDegreeInt);
			// Wraps in tenths. For example, an r_course of 100 minus a heading of 3500 gives
			// -3400, which becomes 200, or 20.0 degrees.
			if (RelativeHeadingDegreeInt < 0)
			{
				RelativeHeadingDegreeInt += 3600;
			}
			double RelativeHeadingDegree = (double)RelativeHeadingDegreeInt;
			RelativeMotion = RelativeHeadingDegree / 10;

            RelativeMotion = ChangeUnit.changeToRadian(RelativeMotion);
			#endregion
			#region 予想時間計算


			// CPA取得
			double Cpa = (double)Arpa.cpa / 10000 / 60;

            // Uses the same divide-by-10000, divide-by-60 scaling as the distance.
            Cpa = ChangeUnit.changeToRadian(Cpa);


			
			// CPA到達時間取得

			// 浮動小数点演算の問題で、ミリ秒以下がかってにゴミデータが入るので、切り捨てる
			int TcpaMilliSec = (int)(Arpa.tcpa % 1000d / 1000 * 10);		// 0.1秒単位
			// For a tcpa of 125300, this gives 3 tenths, 5 seconds and 2 whole minutes. The output
			// then reads "2h5m3s", so h carries minutes, m carries seconds and s carries tenths.
			int TcpaSec = (int)(Arpa.tcpa / 1000d) % 60;			// 秒単位
			int TcpaMin = (int)(Arpa.tcpa / 1000d / 60);		// 分単位
			// The sign is dropped, so -125300 yields the same three parts as 125300.
			TcpaMilliSec = Math.Abs(TcpaMilliSec);
			TcpaSec = Math.Abs(TcpaSec);
			TcpaMin = Math.Abs(TcpaMin);

			// BCR取得
			double Bcr = (double)Arpa.bcr / 10000 / 60;

            Bcr = ChangeUnit.changeToRadian(Bcr);

			// BCT取得
			int BctMilliSec = (int)(Arpa.bct % 1000d / 1000 * 10);
			// Splits bct in the same way as tcpa.
			int BctSec = (int)(Arpa.bct / 1000d) % 60;
			int BctMin = (int)(Arpa.bct / 1000d / 60);
			BctMilliSec = Math.Abs(BctMilliSec);
			BctSec = Math.Abs(BctSec);
			BctMin = Math.Abs(BctMin);
			#endregion
			#region ARPAステータス取得
			// ARPAステータス取得
			UInt16 status1 = Arpa.status1;
			UInt16 Status2 = Arpa.status2;

			string StatusDetect;
			if ((status1 & 0x0020) == 0x0020)
			{
				StatusDetect = "LOST";
			}
			else
			{
				StatusDetect = "ACQUIRING";
			}

			string StatusDanger;
			if ((status1 & 0x2000) == 0x2000)
			{
				StatusDanger = "DANGEROUS";
			}
			else
			{
				StatusDanger = "SAFETY";
			}

			string StatusArrowsometh;
			if ((status1 & 0x2000) == 0x2000)
			{
				StatusArrowsometh = "IN";
			}
			else
			{
				StatusArrowsometh = "OUT";
			}

			string StatusMauto;
			if ((status1 & 0x0008) == 0x0008)
			{
				StatusMauto = "MANUAL";
			}
			else
			{
				StatusMauto = "AUTO";
			}
			
			string StatusQuality;
			// Bit 0x0001 is checked first, so when both quality bits are set the result is
			// LESS1MIN.
			if ((status1 & 0x0001) == 0x0001)
			{
				StatusQuality = "LESS1MIN";
			}
			else if ((status1 & 0x0010) == 0x0010)
			{
                StatusQuality = "LESS3MIN";
			}
			else
			{
				StatusQuality = "MORE3MIN";
			}

			string StatusReference;
			if ((status1 & 0x0400) == 0x0400)
			{
				StatusReference = "REFERENCE";
			}
			else
			{
				StatusReference = "NORMAL";
			}



			string StatusAcquisition;
			// If any of the low 12 bits of status2 is set, the field carries the reference number.
			// Otherwise it is empty, and the string then ends with a bare ";".
			if ((Status2 & 0x0fff) > 0)
			{
				StatusAcquisition = Reference.ToString(CultureInfo.InvariantCulture);
			}
			else
			{
				StatusAcquisition = "";
			}
			#endregion
			#region データ文字列の生成
			// There are 21 fields in a fixed order that readers of this string depend on. TrueBear
			// is the bearing minus the heading, while BearRadian is the unrotated bearing.
			StringBuilder sb = new StringBuilder(Reference.ToString(CultureInfo.InvariantCulture));
			sb.Append(_Separator);
			sb.Append(Status.ToString(CultureInfo.InvariantCulture));
			sb.Append(_Separator);
			sb.Append(DistMile.ToString(_Specifier, CultureInfo.InvariantCulture));
			sb.Append(_Separator);
			sb.Append(TrueBear.ToString(_Specifier, CultureInfo.InvariantCulture));
			sb.Append(_Separator);
			sb.Append(BearRadian.ToString(_Specifier, CultureInfo.InvariantCulture));
			sb.Append(_Separator);
			sb.Append(SpdKnot.ToString(_Specifier, CultureInfo.InvariantCulture));
			sb.Append(_Separator);
			sb.Append(TrueMotion.ToString(_Specifier, CultureInfo.InvariantCulture));
			sb.Append(_Separator);
			sb.Append(RelativeSpdKnot.ToString(_Specifier, CultureInfo.InvariantCulture));
			sb.Append(_Separator);
			sb.Append(RelativeMotion.ToString(_Specifier, CultureInfo.InvariantCulture));
			sb.Append(_Separator);
			sb.Append(Cpa.ToString(_Specifier, CultureInfo.InvariantCulture));
			sb.Append(_Separator);
			sb.Append(TcpaMin.ToString(CultureInfo.InvariantCulture));
			sb.Append("h");
			sb.Append(TcpaSec.ToString(CultureInfo.InvariantCulture));
			sb.Append("m");
			sb.Append(TcpaMilliSec.ToString(CultureInfo.InvariantCulture));
			sb.Append("s");
			sb.Append(_Separator);
			sb.Append(Bcr.ToString(_Specifier, CultureInfo.InvariantCulture));
			sb.Append(_Separator);
			sb.Append(BctMin.ToString(CultureInfo.InvariantCulture));
			sb.Append("h");
			sb.Append(BctSec.ToString(CultureInfo.InvariantCulture));
			sb.Append("m");
			sb.Append(BctMilliSec.ToString(CultureInfo.InvariantCulture));
			sb.Append("s");
			sb.Append(_Separator);
			sb.Append(StatusDetect);
			sb.Append(_Separator);
			sb.Append(StatusDanger);
			sb.Append(_Separator);
			sb.Append(StatusArrowsometh);
			sb.Append(_Separator);
			sb.Append(StatusMauto);
			sb.Append(_Separator);
			sb.Append(StatusQuality);
			sb.Append(_Separator);
			sb.Append(StatusReference);
			sb.Append(_Separator);
			sb.Append(Arpa.count.ToString());
			sb.Append(_Separator);
			sb.Append(StatusAcquisition);
			#endregion

			// return of normal
			return sb.ToString();
		}

		/// <summary>
		/// Reads from radar 0, as NextTTA does. Every get fetches and marks a new target, so two
		/// reads return different targets.
		/// </summary>
		public string NextTT
		{
			get
			{
				return getTargetData(RadarDllAccess.RadarNumber.Radar0);
			}
		}

		public string NextTTA
		{
			get
			{
				return getTargetData(RadarDllAccess.RadarNumber.Radar0);
			}
		}

		public string NextTTB
		{
			get
			{
				// Only this property reads radar 1, whose targets go to list B.
				return getTargetData(RadarDllAccess.RadarNumber.Radar1);
			}
		}
	}
}
