/*
 * Exposes radar and ARPA settings of one or two radars as string properties: each getter reads
 * values through RadarDllAccess calls and each setter writes them back. A coded setting becomes
 * text by using the numeric code as an index into its status string array. Text becomes a code
 * again by its position in that same array. Custom picture presets travel as one
 * semicolon-separated string of ten picture fields followed by 22 pulse-width fields; GetCustom
 * builds it and SetCustom parses it in the same order. B-side properties that compare host names
 * fall back to radar 0 when both host names are equal, and several setters read a whole group of
 * values first so that writing it back changes only one field.
 */
using System;
using System.Text;
using System.Globalization;
using System.Windows.Forms;
using BradeZo.Framework;
using V850interface;
using DllAccess;

namespace Ralsabex.Wrapper
{
	//各機能情報を提供.
	internal partial class SensorProperty
	{
		#region TT EchoLevel

		/// <summary>
		/// Always addresses radar 0 and works on the custom preset number that GetCustomNumber
		/// reports for it. A number of -1 makes the getter return an empty string and the setter do
		/// nothing.
		/// </summary>
		public string TTEchoLevelA
		{
			get
			{
				int myRadarNo = 0;
				int customNo;

				customNo = GetCustomNumber(myRadarNo);
			
				if(customNo != -1)
				{
					return GetTTEchoLevel(myRadarNo, customNo);
				}
				return string.Empty;
				
			}
			set
			{
				int myRadarNo = 0;
				int customNo;

				customNo = GetCustomNumber(myRadarNo);

				if(customNo != -1)
				{
					SetTTEchoLevel(myRadarNo, customNo, value);
				}
				
			}
		}

		/// <summary>
		/// Works like TTEchoLevelA, except that the radar number is 1 unless RadarHostNameA equals
		/// RadarHostNameB. In that case both properties reach radar 0 and share one value.
		/// </summary>
		public string TTEchoLevelB
		{
			get
			{
				int myRadarNo;
				int customNo;
				if(RadarHostNameA == RadarHostNameB)
				{
					myRadarNo = 0;
				}
				else
				{
					myRadarNo = 1;
				}
				customNo = GetCustomNumber(myRadarNo);
				
				if(customNo != -1)
				{
					return GetTTEchoLevel(myRadarNo, customNo);
				}
				return string.Empty;
			}
			set
			{
				int myRadarNo;
				int customNo;
				if(RadarHostNameA == RadarHostNameB)
				{
					myRadarNo = 0;
				}
				else
				{
					myRadarNo = 1;
				}
				customNo = GetCustomNumber(myRadarNo);

				if(customNo != -1)
				{
					SetTTEchoLevel(myRadarNo, customNo, value);
				}
				
			}
		}

		/// <summary>
		/// Writes custom picture item 25, the same item SetCustom fills from its tenth text field,
		/// so either path can overwrite the other. The text must parse as an Int16 (-32768 to
		/// 32767): "12" writes 12, while "abc" or "40000" writes nothing and raises no error.
		/// </summary>
		private void SetTTEchoLevel(int radarNo, int imageNo, string dataString)
		{
			bool ifGet = false;
			
			int echoLevelDataNo = 25;

			short level;

			ifGet = Int16.TryParse(dataString, out level);
			if(ifGet)
			{
				RadarDllAccess.RmcSetCustomPicture(radarNo, imageNo, echoLevelDataNo, level);
			}
		}

		/// <summary>
		/// Reads item 25 of the given preset. Only an InitialError result counts as failure and
		/// gives an empty string; any other return code still formats whatever level came back.
		/// </summary>
		private string GetTTEchoLevel(int radarNo, int customNo)
		{
			bool ifGet = true;
			
			int no = customNo;
			int echoLevelDataNo = 25;

			short level;
			if (RadarDllAccess.RmcGetCustomPicture(radarNo, ref no, ref echoLevelDataNo, out level) == DllAccess.RadarDllAccess.ReturnValue.InitialError)
			{
				ifGet = false;
			}
			if(ifGet)
			{
				// The invariant culture keeps the digits and the minus sign independent of the
				// machine's regional settings.
				StringBuilder builder = new StringBuilder(level.ToString(CultureInfo.InvariantCulture));

				return builder.ToString();
			}
			return string.Empty;
		}

		#endregion TT EchoLevel
       
        #region Custom
		
		/// <summary>
		/// CustomA0 to CustomA11 map presets 0 to 11 of radar 0 onto GetCustom and SetCustom.
		/// </summary>
		public string CustomA0
		{
			get
			{
				return GetCustom(0, 0);
			}
			set
			{
				SetCustom(0, 0, value);				
			}
		}

		public string CustomA1
		{
			get
			{
				return GetCustom(0, 1);
			}
			set
			{
				SetCustom(0, 1, value);				
			}
		}

		public string CustomA2
		{
			get
			{
				return GetCustom(0, 2);
			}
			set
			{
				SetCustom(0, 2, value);				
			}
		}

		public string CustomA3
		{
			get
			{
				return GetCustom(0, 3);
			}
			set
			{
				SetCustom(0, 3, value);				
			}
		}

		public string CustomA4
		{
			get
			{
				return GetCustom(0, 4);
			}
			set
			{
				SetCustom(0, 4, value);				
			}
		}

		public string CustomA5
		{
			get
			{
				return GetCustom(0, 5);
			}
			set
			{
				SetCustom(0, 5, value);				
			}
		}

		public string CustomA6
		{
			get
			{
				return GetCustom(0, 6);
			}
			set
			{
				SetCustom(0, 6, value);				
			}
		}

		public string CustomA7
		{
			get
			{
				return GetCustom(0, 7);
			}
			set
			{
				SetCustom(0, 7, value);				
			}
		}

		public string CustomA8
		{
			get
			{
				return GetCustom(0, 8);
			}
			set
			{
				SetCustom(0, 8, value);				
			}
		}

		public string CustomA9
		{
			get
			{
				return GetCustom(0, 9);
			}
			set
			{
				SetCustom(0, 9, value);				
			}
		}

		public string CustomA10
		{
			get
			{
				return GetCustom(0, 10);
			}
			set
			{
				SetCustom(0, 10, value);				
			}
		}

		public string CustomA11
		{
			get
			{
				return GetCustom(0, 11);
			}
			set
			{
				SetCustom(0, 11, value);				
			}
		}

		/// <summary>
		/// The B presets always use radar 1 directly, without the host name comparison that
		/// TTEchoLevelB and SlaveModeB make.
		/// </summary>
		public string CustomB0
		{
			get
			{
				return GetCustom(1, 0);
			}
			set
			{
				SetCustom(1, 0, value);				
			}
		}

		public string CustomB1
		{
			get
			{
				return GetCustom(1, 1);
			}
			set
			{
				SetCustom(1, 1, value);				
			}
		}
		
		public string CustomB2
		{
			get
			{
				return GetCustom(1, 2);
			}
			set
			{
				SetCustom(1, 2, value);				
			}
		}

		public string CustomB3
		{
			get
			{
				return GetCustom(1, 3);
			}
			set
			{
				SetCustom(1, 3, value);				
			}
		}

		public string CustomB4
		{
			get
			{
				return GetCustom(1, 4);
			}
			set
			{
				SetCustom(1, 4, value);				
			}
		}

		public string CustomB5
		{
			get
			{
				return GetCustom(1, 5);
			}
			set
			{
				SetCustom(1, 5, value);				
			}
		}

		public string CustomB6
		{
			get
			{
				return GetCustom(1, 6);
			}
			set
			{
				SetCustom(1, 6, value);				
			}
		}

		public string CustomB7
		{
			get
			{
				return GetCustom(1, 7);
			}
			set
			{
				SetCustom(1, 7, value);				
			}
		}

		public string CustomB8
		{
			get
			{
				return GetCustom(1, 8);
			}
			set
			{
				SetCustom(1, 8, value);				
			}
		}

		public string CustomB9
		{
			get
			{
				return GetCustom(1, 9);
			}
			set
			{
				SetCustom(1, 9, value);				
			}
		}

		public string CustomB10
		{
			get
			{
				return GetCustom(1, 10);
			}
			set
			{
				SetCustom(1, 10, value);				
			}
		}

		public string CustomB11
		{
			get
			{
				return GetCustom(1, 11);
			}
			set
			{
				SetCustom(1, 11, value);				
			}
		}

		/// <summary>
		/// Turns a preset string back into the 26 picture items and the per-range pulse widths. All
		/// 26 items are read first, so an item whose field is left empty goes back with its current
		/// value when the full set is written. Text fields map to items out of order: fields 0 to 3
		/// go to items 0 to 3, field 4 to item 21, field 5 to item 22, field 6 to item 6, and
		/// fields 7 to 9 to items 23 to 25. Items 4, 5 and 7 to 20 are only ever rewritten with
		/// what was read.
		/// </summary>
		private void SetCustom(int radarNo, short customNumber, string parameter)
		{
			bool ifGet = false;
			
			int no = customNumber;

			short data;
			
			RadarDllAccess.FunctionData currentCustom = new RadarDllAccess.FunctionData();
			//配列26
			currentCustom.data = new short[26];

			//試しに現在のデータを取得しておく、とはいえ26個なので効率は悪い...
			bool[] exSettingInfo = new bool[26];
			for (int dataNo = 0; dataNo < 26; dataNo++)
			{
				RadarDllAccess.RmcGetCustomPicture(radarNo, ref no, ref dataNo, out data);
				currentCustom.data[dataNo] = data;
				exSettingInfo[dataNo] = false;
			}

			//";"でパースする
			string[] split = parameter.Split(new Char[] {';'});

			#region set elements

			// A list field is converted by counting status array entries until one equals the text
			// exactly (ordinal, case-sensitive), so text matching the third entry stores 2. Text
			// matching no entry leaves the count at the array's length. A string with fewer than
			// 32 fields throws IndexOutOfRangeException in the range loop below, after the picture
			// items have already been written.
			if (!String.IsNullOrEmpty(split[0]))
			{
				currentCustom.data[0 ] = 0;
				foreach (string x in IntRejectStatusString)	
				{
					if (split[0] == x) {break;}
					currentCustom.data[0] ++;
				}
			}
			if (!String.IsNullOrEmpty(split[1]))
			{
				currentCustom.data[1 ] = 0;
				foreach (string x in EchoStretchStatusString)	
				{
					if (split[1] == x) {break;}
					currentCustom.data[1] ++;
				}
			}
			if (!String.IsNullOrEmpty(split[2]))
			{
				currentCustom.data[2 ] = 0;
				foreach (string x in EchoAverageStatusString)	
				{
					if (split[2] == x) {break;}
					currentCustom.data[2] ++;
				}
			}
			if (!String.IsNullOrEmpty(split[3]))
			{
				currentCustom.data[3 ] = 0;
				foreach (string x in NoiseRejectStatusString)	
				{
					if (split[3] == x) {break;}
					currentCustom.data[3] ++;
				}
			}
			if (!String.IsNullOrEmpty(split[4]))
			{
				currentCustom.data[21 ] = 0;
				foreach (string x in WiperStatusString)	
				{
					if (split[4] == x) {break;}
					currentCustom.data[21] ++;
				}
			}
			// Fields 5, 7, 8 and 9 are numbers rather than list entries. They must parse as Int16,
			// and a failed parse leaves the value read from the radar in place.
			if (!String.IsNullOrEmpty(split[5]))
			{
				short tmp;
				ifGet = Int16.TryParse(split[5], out tmp);
				if (ifGet)
				{
					currentCustom.data[22] = tmp;
				}
			}
			if (!String.IsNullOrEmpty(split[6]))
			{
				currentCustom.data[6 ] = 0;
				foreach (string x in VideoContrastStatusString)	
				{
					if (split[6] == x) {break;}
					currentCustom.data[6] ++;
				}
			}
			if (!String.IsNullOrEmpty(split[7]))
			{
				short tmp;
				ifGet = Int16.TryParse(split[7], out tmp);
				if(ifGet)
				{
					currentCustom.data[23] = tmp;
				}
			}
			if (!String.IsNullOrEmpty(split[8]))
			{
				short tmp;
				ifGet = Int16.TryParse(split[8], out tmp);
				if(ifGet)
				{
					currentCustom.data[24] = tmp;
				}
			}
			if (!String.IsNullOrEmpty(split[9]))
			{
				short tmp;
				ifGet = Int16.TryParse(split[9], out tmp);
				if(ifGet)
				{
					currentCustom.data[25] = tmp;
				}
			}

			#endregion set elements

			// The preset is written whether or not numeric fields were present. A numeric field
			// that is empty or non-numeric keeps its current value.
			for(int dataNo = 0; dataNo < 26; dataNo++)
			{
				// Only items whose CustomFunctionUsedFlag entry is true are sent, so that array
				// must hold at least 26 flags.
				if (CustomFunctionUsedFlag[dataNo])
				{
					RadarDllAccess.RmcSetCustomPicture(radarNo, no, dataNo, currentCustom.data[dataNo]);
				}
			}

			#region range setting

			// The pulse width for each of the 22 ranges is set after the preset write above. Text
			// field 10+distance belongs to range index distance, so field 10 is range 0 and field 31
			// is range 21.
			for (short distance = 0; distance < 22; distance++)
			{
				// Each range field is passed on as raw text, so SetPulseWidth decides what happens
				// to an empty or invalid field.
				SetPulseWidth(distance, split[10+distance], (ushort)radarNo);
			}

			#endregion range setting
		}

		/// <summary>
		/// Builds the string that SetCustom parses: ten picture fields, then the pulse width of
		/// each of the 22 ranges, with every field followed by a semicolon. Because of that
		/// trailing semicolon, splitting the result gives 33 pieces with an empty last one.
		/// SetCustom reads only the first 32, so the string has the field count it needs. If any of
		/// the 26 item reads returns InitialError, the whole result is an empty string.
		/// </summary>
		private string GetCustom(int radarNo, short customNumber)
		{
			bool ifGet = true;
			int no = customNumber;

			short data;
			
			RadarDllAccess.FunctionData currentCustom = new RadarDllAccess.FunctionData();
			//配列26
			currentCustom.data = new short[26];

			for (int dataNo = 0; dataNo < 26; dataNo ++)
			{
				if (RadarDllAccess.RmcGetCustomPicture(radarNo, ref no, ref dataNo, out data) == DllAccess.RadarDllAccess.ReturnValue.InitialError)
				{
					ifGet = false;
				}
				else
				{
					currentCustom.data[dataNo] = data;
				}
			}

			#region create string

			if(ifGet)
			{
				//配列の要素数超え
				if(currentCustom.data[0] >= IntRejectStatusString.Length) { return string.Empty; }

				// Only an out-of-range first item empties the whole result. Any other list item
				// outside its array leaves just its own field blank, which keeps the field count
				// intact.
				StringBuilder strbuilder = new StringBuilder(IntRejectStatusString[(int) currentCustom.data[0]]);
				strbuilder.Append(Consts.SEMICOLON);

				//配列の要素数超え
				if(currentCustom.data[1] < EchoStretchStatusString.Length) { strbuilder.Append(EchoStretchStatusString[(int) currentCustom.data[1]]); }
				strbuilder.Append(Consts.SEMICOLON);
				
				//配列の要素数超え
				if(currentCustom.data[2] < EchoAverageStatusString.Length) { strbuilder.Append(EchoAverageStatusString[(int) currentCustom.data[2]]); }
				strbuilder.Append(Consts.SEMICOLON);

				//配列の要素数超え
				if(currentCustom.data[3] < NoiseRejectStatusString.Length) { strbuilder.Append(NoiseRejectStatusString[(int) currentCustom.data[3]]); }
				strbuilder.Append(Consts.SEMICOLON);

				//配列の要素数超え
				if(currentCustom.data[21] < WiperStatusString.Length) { strbuilder.Append(WiperStatusString[(int) currentCustom.data[21]]); }
				strbuilder.Append(Consts.SEMICOLON);

				// The field order matches SetCustom: item 22 is the sixth field and item 6 the
				// seventh, for example.
				strbuilder.Append(currentCustom.data[22].ToString(CultureInfo.InvariantCulture));
				strbuilder.Append(Consts.SEMICOLON);

				//配列の要素数超え
				if(currentCustom.data[6] < VideoContrastStatusString.Length) { strbuilder.Append(VideoContrastStatusString[(int) currentCustom.data[6]]); }
				strbuilder.Append(Consts.SEMICOLON);

				strbuilder.Append(currentCustom.data[23].ToString(CultureInfo.InvariantCulture));
				strbuilder.Append(Consts.SEMICOLON);
				
				strbuilder.Append(currentCustom.data[24].ToString(CultureInfo.InvariantCulture));
				strbuilder.Append(Consts.SEMICOLON);
				
				strbuilder.Append(currentCustom.data[25].ToString(CultureInfo.InvariantCulture));
				strbuilder.Append(Consts.SEMICOLON);
				
				// Pulse widths are looked up by preset number and range, 0 to 21, in the order
				// SetCustom writes them back.
				for (short distance = 0; distance < 22; distance++)
				{
					strbuilder.Append(GetPulseWidthByCustom(customNumber, distance, (ushort)radarNo));
					strbuilder.Append(Consts.SEMICOLON);
				}

				return strbuilder.ToString();
			}
			#endregion create string

			return string.Empty;
		}

		/// <summary>
		/// Returns the first entry of CustomFloppyDiskStatusString when the compared settings match
		/// and the second when any differ. It returns an empty string when a pulse-width, range,
		/// gain, ACSEA or ACRAIN call returns nonzero. The checks run in stages (picture items,
		/// pulse width, gain, ACSEA, ACRAIN), and each stage runs only while no difference has been
		/// found. Custom number -1 is compared with -2 in every stage but the first, which reads -1
		/// both in one bulk call and item by item. Both numbers are passed by ref, so later calls
		/// use whatever values earlier calls leave in them.
		/// </summary>
		public string CustomAFloppyDisk
		{
			get
			{
				//とりあえずデータから計算
				int dataDifferent = 0;

				int myRadarNo = 0;

				//カスタム絵情報
				int currentCustomNo = -1;
				int currentFloppyCustomNo= -2;
				short data;
				RadarDllAccess.FunctionData currentCustom = new RadarDllAccess.FunctionData();
				//配列26
				currentCustom.data = new short[26];

				RadarDllAccess.RmcGetCustomPictureAll(myRadarNo, ref currentCustomNo, ref currentCustom);

				//とりあえずFloppyはおいておき絵のみにおいて比較
				for(int custom = 0; custom < 26; custom++)
				{
						
					// An item whose read returns InitialError is skipped and never counted as a
					// difference.
					if(RadarDllAccess.RmcGetCustomPicture(myRadarNo, ref currentCustomNo, ref custom, out data) == DllAccess.RadarDllAccess.ReturnValue.InitialError)
					{
						continue;
					}

					if(currentCustom.data[custom] != data)
					{
						dataDifferent = 1;
					}
				}

				//レンジ、パルス幅
				if(dataDifferent == 0)
				{
					short rangeNo;
					ushort unit;
					RadarDllAccess.ReturnValue ret;
					ret = RadarDllAccess.RmcGetRange(myRadarNo, out rangeNo, out unit);
					if ((int)ret != 0) { return string.Empty; }
					// The unit is taken from the live settings, but range -1 is passed to both
					// pulse-width queries. The values read back through the ref parameters are
					// passed on to the second query.
					rangeNo = -1;

					short pw_flo, pw_dat;
					ret = RadarDllAccess.RmcGetPulseWidth(myRadarNo, out pw_flo, ref rangeNo, ref unit, ref currentFloppyCustomNo);
					if ((int)ret != 0) { return string.Empty; }
					ret = RadarDllAccess.RmcGetPulseWidth(myRadarNo, out pw_dat, ref rangeNo, ref unit, ref currentCustomNo);
					if ((int)ret != 0) { return string.Empty; }
					if(pw_dat != pw_flo)
					{
						dataDifferent = 1;
					}

				}

				//GAIN
				if(dataDifferent == 0)
				{
					ushort comGainDat, videoGainDat,seaGainDat;
					ushort comGainFlo, videoGainFlo,seaGainFlo;
					RadarDllAccess.ReturnValue ret;
					// A mismatch in any one of the three gain values is enough to mark the presets
					// as different.
					ret = RadarDllAccess.RmcGetCustomGAIN(myRadarNo, ref currentFloppyCustomNo, out comGainFlo, out videoGainFlo,out seaGainFlo);
					if ((int)ret != 0) { return string.Empty; }
					ret = RadarDllAccess.RmcGetCustomGAIN(myRadarNo, ref currentCustomNo, out comGainDat, out videoGainDat,out seaGainDat);
					if ((int)ret != 0) { return string.Empty; }
					if((comGainDat != comGainFlo) || (videoGainDat != videoGainFlo) || (seaGainDat != seaGainFlo))
					{
						dataDifferent = 1;
					}

				}

				//ACSEA
				if(dataDifferent == 0)
				{
					ushort majorDat, middleDat,minorDat, flagDat, majorFlo, middleFlo,minorFlo, flagFlo;
					RadarDllAccess.ReturnValue ret;
					// ACSEA compares four values including a flag; the ACRAIN stage below compares
					// three.
					ret = RadarDllAccess.RmcGetCustomACSEA(myRadarNo, ref currentFloppyCustomNo, out majorFlo, out middleFlo,out minorFlo, out flagFlo);
					if ((int)ret != 0) { return string.Empty; }
					ret = RadarDllAccess.RmcGetCustomACSEA(myRadarNo, ref currentCustomNo, out majorDat, out middleDat,out minorDat, out flagDat);
					if ((int)ret != 0) { return string.Empty; }
					if((majorDat != majorFlo) || (middleDat != middleFlo)|| (minorDat != minorFlo) || (flagDat != flagFlo))
					{
						dataDifferent = 1;
					}

				}

				//ACRAIN
				if(dataDifferent == 0)
				{
					ushort majorDat, middleDat, minorDat, majorFlo, middleFlo, minorFlo;
					RadarDllAccess.ReturnValue ret;
					ret = RadarDllAccess.RmcGetCustomACRAIN(myRadarNo, ref currentFloppyCustomNo, out majorFlo, out middleFlo, out minorFlo);
					if ((int)ret != 0) { return string.Empty; }
					ret = RadarDllAccess.RmcGetCustomACRAIN(myRadarNo, ref currentCustomNo, out majorDat, out middleDat, out minorDat);
					if ((int)ret != 0) { return string.Empty; }
					if((majorDat != majorFlo) || (middleDat != middleFlo)|| (minorDat != minorFlo))
					{
						dataDifferent = 1;
					}

				}

				// dataDifferent is only ever 0 or 1 here, so the status array needs at least two
				// entries.
				return CustomFloppyDiskStatusString[dataDifferent];
			}
		}

		/// <summary>
		/// Same as CustomAFloppyDisk but fixed to radar 1, with no host name comparison.
		/// </summary>
		public string CustomBFloppyDisk
		{
			get
			{
				//とりあえずデータから計算
				int dataDifferent = 0;

				int myRadarNo = 1;

				//カスタム絵情報
				int currentCustomNo = -1;
				int currentFloppyCustomNo= -2;
				short data;
				RadarDllAccess.FunctionData currentCustom = new RadarDllAccess.FunctionData();
				//配列26
				currentCustom.data = new short[26];

				RadarDllAccess.RmcGetCustomPictureAll(myRadarNo, ref currentCustomNo,ref currentCustom);

				//とりあえずFloppyはおいておき絵のみにおいて比較
				for(int custom = 0; custom < 26; custom++)
				{
						
					if(RadarDllAccess.RmcGetCustomPicture(myRadarNo, ref currentCustomNo, ref custom, out data) == DllAccess.RadarDllAccess.ReturnValue.InitialError)
					{
						continue;
					}

					if(currentCustom.data[custom] != data)
					{
						dataDifferent = 1;
					}
				}

				//レンジ、パルス幅
				if(dataDifferent == 0)
				{
					short rangeNo;
					ushort unit;
					RadarDllAccess.ReturnValue ret;
					ret = RadarDllAccess.RmcGetRange(myRadarNo, out rangeNo, out unit);
					if ((int)ret != 0) { return string.Empty; }
					rangeNo = -1;

					short pw_flo, pw_dat;
					ret = RadarDllAccess.RmcGetPulseWidth(myRadarNo, out pw_flo, ref rangeNo, ref unit, ref currentFloppyCustomNo);
					if ((int)ret != 0) { return string.Empty; }
					ret = RadarDllAccess.RmcGetPulseWidth(myRadarNo, out pw_dat, ref rangeNo, ref unit, ref currentCustomNo);
					if ((int)ret != 0) { return string.Empty; }
					if(pw_dat != pw_flo)
					{
						dataDifferent = 1;
					}

				}


				//GAIN
				if (dataDifferent == 0)
				{
					ushort comGainDat, videoGainDat, seaGainDat;
					ushort comGainFlo, videoGainFlo, seaGainFlo;
					RadarDllAccess.ReturnValue ret;
					ret = RadarDllAccess.RmcGetCustomGAIN(myRadarNo, ref currentFloppyCustomNo, out comGainFlo, out videoGainFlo, out seaGainFlo);
					if ((int)ret != 0) { return string.Empty; }
					ret = RadarDllAccess.RmcGetCustomGAIN(myRadarNo, ref currentCustomNo, out comGainDat, out videoGainDat, out seaGainDat);
					if ((int)ret != 0) { return string.Empty; }
					if ((comGainDat != comGainFlo) || (videoGainDat != videoGainFlo) || (seaGainDat != seaGainFlo))
					{
						dataDifferent = 1;
					}

				}

				//ACSEA
				if (dataDifferent == 0)
				{
					ushort majorDat, middleDat, minorDat, flagDat, majorFlo, middleFlo, minorFlo, flagFlo;
					RadarDllAccess.ReturnValue ret;
					ret = RadarDllAccess.RmcGetCustomACSEA(myRadarNo, ref currentFloppyCustomNo, out majorFlo, out middleFlo, out minorFlo, out flagFlo);
					if ((int)ret != 0) { return string.Empty; }
					ret = RadarDllAccess.RmcGetCustomACSEA(myRadarNo, ref currentCustomNo, out majorDat, out middleDat, out minorDat, out flagDat);
					if ((int)ret != 0) { return string.Empty; }
					if ((majorDat != majorFlo) || (middleDat != middleFlo) || (minorDat != minorFlo) || (flagDat != flagFlo))
					{
						dataDifferent = 1;
					}

				}

				//ACRAIN
				if (dataDifferent == 0)
				{
					ushort majorDat, middleDat, minorDat, majorFlo, middleFlo, minorFlo;
					RadarDllAccess.ReturnValue ret;
					ret = RadarDllAccess.RmcGetCustomACRAIN(myRadarNo, ref currentFloppyCustomNo, out majorFlo, out middleFlo, out minorFlo);
					if ((int)ret != 0) { return string.Empty; }
					ret = RadarDllAccess.RmcGetCustomACRAIN(myRadarNo, ref currentCustomNo, out majorDat, out middleDat, out minorDat);
					if ((int)ret != 0) { return string.Empty; }
					if ((majorDat != majorFlo) || (middleDat != middleFlo) || (minorDat != minorFlo))
					{
						dataDifferent = 1;
					}
				}
				
				return CustomFloppyDiskStatusString[dataDifferent];
			}
		}
		#endregion

		/// <summary>
		/// Always reports the entry at index 1 of SlaveModeAvailableStatusString; nothing is read
		/// from the radar.
		/// </summary>
		public string SlaveModeAvailable
		{
			get
			{
                int status = 1;
               
                return SlaveModeAvailableStatusString[status];
			}
		}
		#region Slave Mode
		/// <summary>
		/// The mode code written is the position of value in SlaveModeStatusString, found by the
		/// same counting as the list fields in SetCustom, and unknown text writes nothing. The
		/// local host name from NcGetHostName goes along in a 9-byte buffer, with 0 as the second
		/// argument.
		/// </summary>
		private void SetSlaveMode(int radarNo, string value)
		{
			bool searchResult = false;
			ushort count = 0;
			byte[] hostName = new byte[9];

			foreach (string str in SlaveModeStatusString)
			{
				if (value == str)
				{
					searchResult = true;
					break;
				}
				count ++;
			}
			if(searchResult)
			{
				ValtevikDllAccess.NcGetHostName(hostName);
				RadarDllAccess.RmcSetDisplayUnitInformation(radarNo, 0, count, hostName);
			}
		}


		/// <summary>
		/// Returns entry 0 of SlaveModeStatusString when the read fails or the host name stored for
		/// the display unit equals the local host name, and entry 1 otherwise. The mode and unit
		/// kind that come back are not used.
		/// </summary>
		private string GetSlaveMode(int radarNo)
		{
			int status = 1;

			string string1, string2;
			ushort mode;
			ushort displayUnitKind;
			byte[] hostName = new byte[9];

            // InitialError is the only failure handled; any other return code goes on to the host
            // name comparison.
            if (RadarDllAccess.RmcGetDisplayUnitInformation(radarNo, out mode, out displayUnitKind, hostName) == RadarDllAccess.ReturnValue.InitialError)
			{
				status = 0;
			}
			else
			{
				//get hostname --> string1
				char[] Separator = new char[] { '\0' };
                // Both names are decoded as ASCII with trailing NUL bytes removed. string1 is
                // taken before the same buffer is refilled with the local name.
                string1 = System.Text.Encoding.ASCII.GetString(hostName).TrimEnd(Separator);

				//get hostname --> string2
				ValtevikDllAccess.NcGetHostName(hostName);
                string2 = Encoding.ASCII.GetString(hostName).TrimEnd(Separator);

				if (string1 == string2)
				{
					status = 0;
				}
			}
			

			return SlaveModeStatusString[status];
		}

		/// <summary>
		/// Same as SlaveModeA: always radar 0.
		/// </summary>
		public string SlaveMode
		{
			get
			{
				int myRadarNo = 0;

				return GetSlaveMode(myRadarNo);
			}
			set
			{
				int myRadarNo = 0;

				SetSlaveMode(myRadarNo, value);
			}
		}

		public string SlaveModeA
		{
			get
			{
				int myRadarNo = 0;

				return GetSlaveMode(myRadarNo);
			}
			set
			{
				int myRadarNo = 0;

				SetSlaveMode(myRadarNo, value);
			}
		}

		/// <summary>
		/// Chooses the radar the same way as TTEchoLevelB.
		/// </summary>
		public string SlaveModeB
		{
			get
			{
				int myRadarNo;

				if(RadarHostNameA == RadarHostNameB)
				{
					myRadarNo = 0;
				}
				else
				{
					myRadarNo = 1;
				}

				return GetSlaveMode(myRadarNo);
			}
			set
			{
				int myRadarNo;

				if(RadarHostNameA == RadarHostNameB)
				{
					myRadarNo = 0;
				}
				else
				{
					myRadarNo = 1;
				}
				
				SetSlaveMode(myRadarNo, value);
			}
		}

		/// <summary>
		/// Reads and writes display unit information of radar 0 only. The getter ignores the call's
		/// return value and decodes the 9-byte buffer as ASCII without trailing NULs. The setter
		/// sends mode 1, the code SetSlaveMode writes for the second entry of
		/// SlaveModeStatusString, but with the given name instead of the local host name. Its byte
		/// array holds exactly one byte per character, with no terminating zero.
		/// </summary>
		public string MasterHost
		{
			get
			{
				string masterHostName;
				ushort mode, displayUnitKind;
				byte[] hostName = new byte[9];

				RadarDllAccess.RmcGetDisplayUnitInformation(0, out mode, out displayUnitKind, hostName);

				char[] Separator = new char[]{'\0'};
                masterHostName = System.Text.Encoding.ASCII.GetString(hostName).TrimEnd(Separator);

				return masterHostName;
			}
			set
			{
				byte[] hostName = System.Text.Encoding.ASCII.GetBytes(value);

				RadarDllAccess.RmcSetDisplayUnitInformation(0, 0, 1, hostName);
			}
		}
		#endregion Slave Mode



		#region Acquisition Mode
		/// <summary>
		/// Reads the ARPA display mode of display 0 and uses acqMode directly as an index into
		/// AcqStatusString. When RadarSensorTypeA equals the third entry of RadarSensorTypeString,
		/// a guard status request is also sent before returning.
		/// </summary>
		public string AcquisitionMode
		{
			get
			{
				ushort acqMode;
				ushort dispMode, refVecMode, maxAcqInx, numAcq, sleepTime;

				ushort n = 0;

				// A failed read returns an empty string before any guard status request is made.
				if ((int)RadarDllAccess.RmcGetArpaDispMode(n, out acqMode, out dispMode, out refVecMode, out numAcq, out maxAcqInx, out sleepTime) != 0) { return string.Empty; }

				//JMA9x5対応	新規
				if (RadarSensorTypeA == RadarSensorTypeString[2])
				{
					RadarDllAccess.RmcReqGuardStatus(n);
				}

				return AcqStatusString[acqMode];
			}
			set
			{
				bool searchResult = false;
				ushort n = 0;
				ushort acqModeCount = 0;
				ushort acqMode, dispMode, refVecMode, maxAcqInx, numAcq, sleepTime;

				// The other display-mode fields are read first so that only the acquisition mode
				// changes when the set is written back. If the read fails, nothing is written.
				if ((int)RadarDllAccess.RmcGetArpaDispMode(n, out acqMode, out dispMode, out refVecMode, out numAcq, out maxAcqInx, out sleepTime) != 0) { return; }

				foreach (string str in AcqStatusString)
				{
					if (value == str)
					{
						searchResult = true;
						break;
					}
					acqModeCount ++;
				}
				if(searchResult)
				{
					// Only acqMode is replaced, by the matched position; the other five fields go
					// back exactly as read.
					RadarDllAccess.RmcSetArpaDispMode(n, acqModeCount, dispMode, refVecMode, numAcq, maxAcqInx, sleepTime);
				}
			}
		}

		/// <summary>
		/// The text is "maxAcqInx;numAcq", so 40 and 20 give "40;20", although the library calls
		/// list numAcq before maxAcqInx. The setter reads the current set, replaces these two
		/// values and writes all six fields back; nothing is written if the read fails.
		/// </summary>
		public string NumberOfAcquisition
		{
			get
			{
				string returnString = string.Empty;
				ushort n = 0;
				ushort acqMode, dispMode, refVecMode, maxAcqInx, numAcq, sleepTime;

				if ((int)RadarDllAccess.RmcGetArpaDispMode(n, out acqMode, out dispMode, out refVecMode, out numAcq, out maxAcqInx, out sleepTime) != 0) { return string.Empty; }
				returnString = maxAcqInx.ToString() + Consts.SEMICOLON + numAcq.ToString();

				return returnString;
			}
			set
			{
				ushort n = 0;
				ushort acqMode, dispMode, refVecMode, maxAcqInx, numAcq, sleepTime;
				string[] split;

				if((int)RadarDllAccess.RmcGetArpaDispMode(n, out acqMode, out dispMode, out refVecMode, out numAcq, out maxAcqInx, out sleepTime) == 0)
				{
					// Both fields must be present and parse as ushort (0 to 65535). "40" alone
					// throws IndexOutOfRangeException, "40;x" throws FormatException and
					// "40;70000" throws OverflowException, each before anything is written.
					split = value.Split(new Char[]{';'});

					if(split[0] != null)
					{
						maxAcqInx = ushort.Parse(split[0]);
					}
					if(split[1] != null)
					{
						numAcq = ushort.Parse(split[1]);
					}
					RadarDllAccess.RmcSetArpaDispMode(n, acqMode, dispMode, refVecMode, numAcq, maxAcqInx, sleepTime);
				}
			}
		}

		/// <summary>
		/// The getter returns an empty string when the read fails or the code lies beyond the
		/// array. The setter follows the same read-then-write order as AcquisitionMode, replacing
		/// only refVecMode.
		/// </summary>
		public string ReferenceTargetVector
		{
			get
			{
				ushort n = 0;
				ushort acqMode, dispMode, refVecMode, maxAcqInx, numAcq, sleepTime;
				if ((int)RadarDllAccess.RmcGetArpaDispMode(n, out acqMode, out dispMode, out refVecMode, out numAcq, out maxAcqInx, out sleepTime) != 0) { return string.Empty; }

				//配列の要素数超え
				if(refVecMode >= ReferenceTargetVectorStatusString.Length) { return string.Empty; }

				return ReferenceTargetVectorStatusString[refVecMode];
			}
			set
			{
				bool searchResult = false;
				ushort refVecModeCount = 0;
				ushort n = 0;
				ushort acqMode, dispMode, refVecMode, maxAcqInx, numAcq, sleepTime;

				if((int)RadarDllAccess.RmcGetArpaDispMode(n, out acqMode, out dispMode, out refVecMode, out numAcq, out maxAcqInx, out sleepTime) == 0)
				{
					foreach (string str in ReferenceTargetVectorStatusString)
					{
						if (value == str)
						{
							searchResult = true;
							break;
						}
						refVecModeCount ++;
					}
					if(searchResult)
					{
						RadarDllAccess.RmcSetArpaDispMode(n, acqMode, dispMode, refVecModeCount, numAcq, maxAcqInx, sleepTime);
					}
				}
			}
		}
		#endregion Acquisition Mode

		#region MonitorSelect
		/// <summary>
		/// The getter and setter both keep _monitorSelect equal to the last valid code read or
		/// written. In the setter the read is only a gate: its value is discarded, and a failed
		/// read means nothing is written. The cache is updated whatever the write returns.
		/// </summary>
		public string MonitorSelect
		{
			get
			{
				int select;

				if((int)RadarDllAccess.RmcGetMonitorSelect(0, out select) != 0){return string.Empty;}

				//MonitorSelect
                if (select >= MonitorSelectStatusString.Length) { return string.Empty; }
				_monitorSelect = select;

				return MonitorSelectStatusString[select];
			}
			set
			{
				bool searchResult = false;

				int select;
				int selectCount = 0;

				if((int)RadarDllAccess.RmcGetMonitorSelect(0, out select) == 0)
				{
					foreach (string str in MonitorSelectStatusString)
					{
						if (value == str)
						{
							searchResult = true;
							break;
						}
						selectCount ++;
					}
					if(searchResult)
					{
						RadarDllAccess.RmcSetMonitorSelect(0, selectCount);
						_monitorSelect=selectCount;
					}
				}
			}
		}

        #endregion MonitorSelect
        #region EavWithoutGyroⅡ(EAVの速度設定)

        /// <summary>
        /// Maps unit 0's code to EavWOGyroStatusString. Unlike the display-mode setters, nothing is
        /// read before the write, so only unknown text stops it.
        /// </summary>
        public string EavWOGyro
        {

            get
            {
                ushort eavWOGyroStatus;
                if((int)RadarDllAccess.RmcGetEavWithoutGyro(0, out eavWOGyroStatus) != 0){return string.Empty;}

                if(eavWOGyroStatus >= EavWOGyroStatusString.Length) { return string.Empty; }

                return EavWOGyroStatusString[eavWOGyroStatus];
            }
            set
            {
                bool searchResult = false;

                ushort EavWOGyroStatus = 0;

                // The ushort counter stops at the index of the first exactly matching entry; for
                // example, the third entry gives 2.
                foreach (string str in EavWOGyroStatusString)
                {
                    if (value == str)
                    {
                        searchResult = true;
                        break;
                    }
                    EavWOGyroStatus ++;
                }
                if(searchResult)
                {
                    RadarDllAccess.RmcSetEavWithoutGyro(0, EavWOGyroStatus);
                }             
            }
        }

        #endregion EavWithoutGyroⅡ

        #region TTWithoutGyroⅡ

        /// <summary>
        /// Same pattern as EavWOGyro, using the ARPA without-gyro calls and TTWOGyroStatusString.
        /// </summary>
        public string TTWOGyro
        {
           
            get
            {
                ushort ttWOGyroStatus;
                if((int)RadarDllAccess.RmcGetArpaWithoutGyro(0, out ttWOGyroStatus) != 0){return string.Empty;}

                if(ttWOGyroStatus >= TTWOGyroStatusString.Length) { return string.Empty; }

                return TTWOGyroStatusString[ttWOGyroStatus];
            }
            set
            {
                bool searchResult = false;

                ushort ttWOGyroStatus = 0;

                foreach (string str in TTWOGyroStatusString)
                {
                    if (value == str)
                    {
                        searchResult = true;
                        break;
                    }
                    ttWOGyroStatus ++;
                }
                if(searchResult)
                {
                    RadarDllAccess.RmcSetArpaWithoutGyro(0, ttWOGyroStatus);
                }             
            }
        }
            #endregion TTWithoutGyroⅡ

        #region ShipInformation

        /// <summary>
        /// Converts between the two ushort values kept by the radar and a "latitude;longitude"
        /// string of doubles formatted by SimpleTypeStringSerializer. Reading runs each value
        /// through changeMeterToNauticalMile, divides by 60 and applies changeToRadian. Writing
        /// runs the inverse chain: changeRadianToDegree, times 60, then changeNauticalMileToMeter.
        /// </summary>
        public string ShipInformation
		{
			get
			{
				ushort latitude, longitude;
				double d_latitude, d_longitude;

				//本船位置情報をデータ取得
				if((int)RadarDllAccess.RmcGetShipInfo(0, out latitude, out longitude) != 0){return string.Empty;}

				d_latitude = ChangeUnit.changeToRadian(ChangeUnit.changeMeterToNauticalMile(latitude) / 60);
				d_longitude = ChangeUnit.changeToRadian(ChangeUnit.changeMeterToNauticalMile(longitude) / 60);

				StringBuilder strbuilder = new StringBuilder(SimpleTypeStringSerializer.Instance.ToString(d_latitude));
				strbuilder.Append(Consts.SEMICOLON);
				strbuilder.Append(SimpleTypeStringSerializer.Instance.ToString(d_longitude));

				return strbuilder.ToString();
			}
			set
			{
				ushort latitude = 0;
				ushort longitude = 0;
				double d_latitude = 0;
				double d_longitude = 0;

				string[] split; 

				// The string needs at least two fields; a value without a semicolon throws
				// IndexOutOfRangeException before anything is written.
				split = value.Split(new Char[] {';'});
				//latitude(緯度)
				if (!String.IsNullOrEmpty(split[0]))
				{
					d_latitude = (double)SimpleTypeStringSerializer.Instance.FromString(split[0], typeof(double));
					// Adding 0.5 before the ushort cast rounds non-negative results to the nearest
					// whole number, because the cast drops the fraction: 123.4 becomes 123 and
					// 123.6 becomes 124. An empty field leaves its coordinate at 0 rather than the
					// current value, and both coordinates are always written together.
					latitude = (ushort)(ChangeUnit.changeNauticalMileToMeter(ChangeUnit.changeRadianToDegree(d_latitude) *60 ) + 0.5);
				}
				//longitude(経度)
				if (!String.IsNullOrEmpty(split[1]))
				{
					d_longitude = (double)SimpleTypeStringSerializer.Instance.FromString(split[1], typeof(double));
					longitude = (ushort)(ChangeUnit.changeNauticalMileToMeter(ChangeUnit.changeRadianToDegree(d_longitude) *60 ) + 0.5);
				}

				RadarDllAccess.RmcSetShipInfo(0, latitude, longitude);
			}
		}

		#endregion ShipInformation


		/// <summary>
		/// The getter maps unit 0's code to AntennaRevolutionStatusString, giving an empty string
		/// on a failed read or an out-of-range code. The setter writes the position of the matching
		/// entry.
		/// </summary>
		public string AntennaRevolution
		{
			get
			{
				ushort antennaRevolution;
				if((int)RadarDllAccess.RmcGetAntennaRevolution(0, out antennaRevolution) != 0) { return string.Empty; }
				if(antennaRevolution >= AntennaRevolutionStatusString.Length){ return string.Empty; }

				return AntennaRevolutionStatusString[antennaRevolution];
			}
			set
			{
				bool searchResult = false;

				ushort antennaRevolutionCount = 0;

				foreach (string str in AntennaRevolutionStatusString)
				{
					if (value == str)
					{
						searchResult = true;
						break;
					}
					antennaRevolutionCount ++;
				}
				if(searchResult)
				{
					RadarDllAccess.RmcSetAntennaRevolution(0, antennaRevolutionCount);
				}
			}
		}

		#region ArpaTarget Detection Conditions

		//ArpaEchoLevel
		public string ArpaEchoLevel
		{
			// A plain number: the getter returns the raw ushort, and the setter writes only text
			// that parses as ushort, so "-1" or "70000" is ignored.
			get
			{
				ushort arpaEchoLevel;

				if((int)RadarDllAccess.RmcGetArpaEchoLevel(0, out arpaEchoLevel) != 0){return string.Empty;}

				return arpaEchoLevel.ToString();
			}
			set
			{
				bool ifConvert = false;
				ushort arpaEchoLevel;

				ifConvert = ushort.TryParse(value, out arpaEchoLevel);
				if(ifConvert)
				{
					RadarDllAccess.RmcSetArpaEchoLevel(0, arpaEchoLevel);
				}
			}
		}

		//AntennaSwitch
		public string AntennaSwitch
		{
			// Same list pattern as AntennaRevolution, over AntennaSwitchStatusString.
			get
			{
				ushort antennaSwitch;
				//アンテナスイッチ情報をデータ取得
				if((int)RadarDllAccess.RmcGetAntennaSwitch(0, out antennaSwitch) != 0) { return string.Empty; }

				if(antennaSwitch >= AntennaSwitchStatusString.Length){ return string.Empty; }
		
                return AntennaSwitchStatusString[antennaSwitch];
			}
			set
			{
				bool searchResult = false;

				ushort antennaSwitch = 0;

				foreach (string str in AntennaSwitchStatusString)
				{
					if (value == str)
					{
						searchResult = true;
						break;
					}
					antennaSwitch ++;
				}
				if(searchResult)
				{
					RadarDllAccess.RmcSetAntennaSwitch(0, antennaSwitch);
				}
			}
		}
	
		//StoppedTx
		public string StoppedTx
		{
			// Same list pattern, over StoppedTxString.
			get
			{
				ushort stoppedTxStatus;

				if((int)RadarDllAccess.RmcGetStoppedTx(0, out stoppedTxStatus) != 0){return string.Empty;}

				if(stoppedTxStatus >= StoppedTxString.Length) { return string.Empty; }

				return StoppedTxString[stoppedTxStatus];
			}
			set
			{
				bool searchResult = false;

				ushort stoppedTxStatus = 0;

				foreach (string str in StoppedTxString)
				{
					if (value == str)
					{
						searchResult = true;
						break;
					}
					stoppedTxStatus ++;
				}
				if(searchResult)
				{
					RadarDllAccess.RmcSetStoppedTx(0, stoppedTxStatus);
				}
			}
		}
	
		//AntennaOutputPower
		public string AntennaOutputPower
		{
			// The output power is one of six antenna type fields. The setter reads all six, swaps
			// in the parsed power and writes the six back, so the other fields stay as read. A
			// failed read, or text that is not a ushort, writes nothing.
			get
			{
				ushort antennaKind, revolution, outputPower, motorType, hPolarize, vPolarize; 

				if((int)RadarDllAccess.RmcGetAntennaType(0, out antennaKind, out revolution, out outputPower, out motorType, out hPolarize, out vPolarize) != 0){ return string.Empty; }

				return outputPower.ToString();
			}
			set
			{
				ushort antennaKind, revolution, motorType, hPolarize, vPolarize; 
				ushort outputPower;
				bool ifConvert = false;

				if((int)RadarDllAccess.RmcGetAntennaType(0, out antennaKind, out revolution, out outputPower, out motorType, out hPolarize, out vPolarize) == 0)
				{
					ifConvert = ushort.TryParse(value, out outputPower);
					if(ifConvert)
					{
						RadarDllAccess.RmcSetAntennaType(0, antennaKind, revolution, outputPower, motorType, hPolarize, vPolarize);
					}
				}
			}
		}
	
		//ArpaMaxRange
		public string ArpaMaxRange
		{
			// Same list pattern, over ArpaMaxRangeStatusString.
			get
			{
				ushort arpaMaxRangeStatus;

				if((int)RadarDllAccess.RmcGetArpaMaxRange(0, out arpaMaxRangeStatus) != 0){return string.Empty;}

				if(arpaMaxRangeStatus >= ArpaMaxRangeStatusString.Length) { return string.Empty; }

				return ArpaMaxRangeStatusString[arpaMaxRangeStatus];
			}
			set
			{
				bool searchResult = false;

				ushort arpaMaxRangeStatus = 0;

				foreach (string str in ArpaMaxRangeStatusString)
				{
					if (value == str)
					{
						searchResult = true;
						break;
					}
					arpaMaxRangeStatus ++;
				}
				if(searchResult)
				{
					RadarDllAccess.RmcSetArpaMaxRange(0, arpaMaxRangeStatus);
				}
			}
		}
	
		//ArpaAntenna
		public string ArpaAntenna
		{
			// A plain number handled like ArpaEchoLevel.
			get
			{
				ushort arpaAntenna;

				if((int)RadarDllAccess.RmcGetArpaAntenna(0, out arpaAntenna) != 0){return string.Empty;}

				return arpaAntenna.ToString();
			}
			set
			{
				bool ifConvert = false;
				ushort arpaAntenna;

				ifConvert = ushort.TryParse(value, out arpaAntenna);
				if(ifConvert)
				{
					RadarDllAccess.RmcSetArpaAntenna(0, arpaAntenna);
				}
			}
		}
	
		//ArpaAcqCorre
		public string ArpaAcqCorre
		{
			// A plain number handled like ArpaEchoLevel.
			get
			{
				ushort arpaAcqCorre;

				if((int)RadarDllAccess.RmcGetArpaAcqCorre(0, out arpaAcqCorre) != 0){return string.Empty;}

				return arpaAcqCorre.ToString();
			}
			set
			{
				bool ifConvert = false;
				ushort arpaAcqCorre;

				ifConvert = ushort.TryParse(value, out arpaAcqCorre);
				if(ifConvert)
				{
					RadarDllAccess.RmcSetArpaAcqCorre(0, arpaAcqCorre);
				}
			}
		}
	
		//ArpaAcqWeed
		public string ArpaAcqWeed
		{
			// A plain number handled like ArpaEchoLevel.
			get
			{
				ushort arpaWeed;

				if((int)RadarDllAccess.RmcGetArpaWeed(0, out arpaWeed) != 0){return string.Empty;}

				return arpaWeed.ToString();
			}
			set
			{
				bool ifConvert = false;
				ushort arpaWeed;

				ifConvert = ushort.TryParse(value, out arpaWeed);
				if(ifConvert)
				{
					RadarDllAccess.RmcSetArpaWeed(0, arpaWeed);
				}
			}
		}
	
		//MinXError
		public string MinXError
		{
			// Reads and writes ARPA preset kind 8 as a plain ushort. The getter passes the kind by
			// ref and the setter by value, and the setter does not read first.
			get
			{
				int primKind = 8;
				ushort minX;

				if((int)RadarDllAccess.RmcGetArpaPreset(0, ref primKind, out minX) != 0){return string.Empty;}

				return minX.ToString();
			}
			set
			{
				bool ifConvert = false;
				int primKind = 8;
				ushort minX;

				ifConvert = ushort.TryParse(value, out minX);
				if(ifConvert)
				{
					RadarDllAccess.RmcSetArpaPreset(0, primKind, minX);
				}
			}
		}

		#endregion ArpaTarget Detection Conditions


	}
}
