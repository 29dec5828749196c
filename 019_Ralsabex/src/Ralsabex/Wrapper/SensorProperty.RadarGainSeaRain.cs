
/*
 * Exposes the radar's control parameters as string properties over the native calls in
 * DllAccess.RadarDllAccess; index 0 addresses radar A and index 1 radar B. Setters follow a
 * read-modify-write pattern: they read the full parameter group with an RmcGet call, replace one
 * field, and write the whole group back with the matching RmcSet call, so the other fields keep
 * the values the device reported. A non-zero return from the read means failure, and nothing is
 * written. Status names map to numeric codes by their position in arrays such as GainStatusString,
 * and getters turn failures or out-of-range codes into string.Empty. Custom presets travel as
 * "status;value;value" strings, and the watchman setters share the cached _wstop and _defaultWSend
 * fields.
 */
namespace Ralsabex.Wrapper
{
	/// <summary>レーダの制御パラメータを扱うクラス</summary>
	partial class SensorProperty
	{
		/// <summary>送信状態Ｂ</summary>
		public string TransmitStatusB
		{
			get
			{
				// Radar B's connection is checked first through RmGetConnectionEx; a zero flag
				// makes the getter return the RadarUnconnection text without reading the transmit
				// state.
				short connection;
				DllAccess.RadarDllAccess.RmGetConnectionEx(out connection, 1);
				if (connection == 0)
					return RadarUnconnection;
				ushort radarStatus, transmit;
				uint wsend, wstop;
				// The first out value, radarStatus, is the transmit code; the other outputs are
				// read only because the call requires them.
				if (DllAccess.RadarDllAccess.RmcGetTxStby(1, out radarStatus, out transmit, out wsend, out wstop) != 0)
					return string.Empty;
				// The code is used directly as an array index, so any value beyond the table
				// yields an empty string instead of an IndexOutOfRangeException.
				if (radarStatus >= (ushort)TransmitStatusString.Length)
					return string.Empty;
				return TransmitStatusString[radarStatus];
			}
			set
			{
				bool convertResult = false;
				ushort radarStatus, tranceiver;
				ushort transmit = 0;
				// When radar A's sensor type text equals entry 2 of RadarSensorTypeString, the
				// same value is also sent to TransmitStatusA before radar B is handled, so one
				// assignment drives both radars.
				if (RadarSensorTypeA == RadarSensorTypeString[2])
				{
					TransmitStatusA = value;
				}
				ushort tuneVal;
				uint wsend, wstop;
				// The current state is read first so that the tranceiver code and the wsend/wstop
				// times can be passed back unchanged in RmcSetTxStby.
				if (DllAccess.RadarDllAccess.RmcGetTxStby(1, out radarStatus, out tranceiver, out wsend, out wstop) == 0)
				{
					// When the device reports a transmit code of 0, the requested value is ignored
					// and no write takes place.
					if (radarStatus != 0)
					{
						// This linear search leaves transmit equal to the matched index; for
						// example, a value equal to TransmitStatusString[1] increments transmit
						// once and then breaks, giving 1. When nothing matches, convertResult
						// stays false and nothing is written.
						foreach (string status in TransmitStatusString)
						{
							if (value == status)
							{
								convertResult = true;
								break;
							}
							transmit++;
						}
						if (convertResult)
						{
							//Tuneの手動設定を許可
							if (transmit == 1)
							{
								// For code 1, radar B's tune-adjust flag is read, and a flag of 1
								// is cleared to 0. This must happen before RmcSetTxStby, so the
								// flag is already changed when the new transmit code is applied.
								DllAccess.RadarDllAccess.RmcGetTuneAdjust(1, out tuneVal);
								if (tuneVal == 1)
								{
									DllAccess.RadarDllAccess.RmcSetTuneAdjust(1, 0);
								}
							}
							// Only the transmit code changes here; tranceiver, wsend and wstop are
							// the values read above.
							DllAccess.RadarDllAccess.RmcSetTxStby(1, transmit, tranceiver, wsend, wstop);
						}
					}
				}
			}
		}
		//WATCHMAN---------------------------------------
		/// <summary>WATCHMAN監視状態変更</summary>
		private void SetWatchmanStatus(int radarNo, string parameter)
		{
			// Maps the name to its index in WatchmanStatusString and writes that index as the
			// second (tranceiver) argument of RmcSetTxStby, keeping the radar's transmit code as
			// read. An unknown name or a failed read leaves the device untouched.
			bool convertResult = false;
			ushort radarStatus, tranceiver;
			ushort watchman = 0;
			uint wsend, wstop;
			if (DllAccess.RadarDllAccess.RmcGetTxStby(radarNo, out radarStatus, out tranceiver, out wsend, out wstop) == 0)
			{
				foreach (string status in WatchmanStatusString)
				{
					if (parameter == status)
					{
						convertResult = true;
						break;
					}
					watchman++;
				}
				if (convertResult)
				{
					// Selecting code 1 replaces the device's times with _defaultWSend and the
					// cached _wstop, so the last delay entered through SetWatchmanDelay takes
					// effect when this mode is chosen. Other codes keep the times just read.
					if (watchman == 1)
					{
						wsend = _defaultWSend;
						wstop = _wstop;
					}
					DllAccess.RadarDllAccess.RmcSetTxStby(radarNo, radarStatus, watchman, wsend, wstop);
				}
			}
		}
		/// <summary>WATCHMAN監視状態取得</summary>
		private string GetWatchmanStatus(int radarNo)
		{
			// The second output of RmcGetTxStby is treated as the watchman code and converted back
			// to its name.
			ushort radarStatus, watchman;
			uint wsend, wstop;
			if (DllAccess.RadarDllAccess.RmcGetTxStby(radarNo, out radarStatus, out watchman, out wsend, out wstop) != 0)
				return string.Empty;
			if (watchman >= (ushort)WatchmanStatusString.Length)
				return string.Empty;
			return WatchmanStatusString[watchman];
		}
		/// <summary>WATCHMAN監視状態</summary>
		public string WatchmanStatus
		{
			get
			{
				// Only radar 0 is read, so this combined property shows radar A's state even after
				// both radars were set.
				return GetWatchmanStatus(0);
			}
			set
			{
				// Writes radar 0 and then radar 1 independently; a failed read on one radar does
				// not stop the write to the other.
				SetWatchmanStatus(0, value);
				SetWatchmanStatus(1, value);
			}
		}
		/// <summary>WATCHMAN監視状態Ａ</summary>
		public string WatchmanStatusA
		{
			get
			{
				return GetWatchmanStatus(0);
			}
			set
			{
				SetWatchmanStatus(0, value);
			}
		}
		/// <summary>WATCHMAN監視状態Ｂ</summary>
		public string WatchmanStatusB
		{
			get
			{
				return GetWatchmanStatus(1);
			}
			set
			{
				SetWatchmanStatus(1, value);
			}
		}
		//Delay---------------------------------------
		/// <summary>WATCHMAN監視SEND時間変更</summary>
		private void SetWatchmanDelay(int radarNo, string parameter)
		{
			// Parses the text as an unsigned integer into wstop. On success it resets wsend to
			// _defaultWSend, caches the value in _wstop, and writes both times with the status and
			// tranceiver codes unchanged. Text that is not a uint (for example "-5" or "abc")
			// changes nothing.
			bool convertResult = false;
			ushort radarStatus, tranceiver;
			uint wsend, wstop;
			if (DllAccess.RadarDllAccess.RmcGetTxStby(radarNo, out radarStatus, out tranceiver, out wsend, out wstop) == 0)
			{
				convertResult = uint.TryParse(parameter, out wstop);
				if (convertResult)
				{
					wsend = _defaultWSend;
					_wstop = wstop;
					DllAccess.RadarDllAccess.RmcSetTxStby(radarNo, radarStatus, tranceiver, wsend, wstop);
				}
			}
			else
			{//WACHMANがOFFの時
				// Even without a device write, the parsed time is stored in _wstop, so a later
				// SetWatchmanStatus with code 1 still applies it.
				convertResult = uint.TryParse(parameter, out wstop);
				if (convertResult)
				{
					_wstop = wstop;
				}
			}
		}
		/// <summary>WATCHMAN監視SEND時間取得</summary>
		private string GetWatchmanDelay(int radarNo)
		{
			ushort radarStatus, tranceiver;
			uint wsend, wstop;
			if (DllAccess.RadarDllAccess.RmcGetTxStby(radarNo, out radarStatus, out tranceiver, out wsend, out wstop) != 0)
				return string.Empty;
			// For tranceiver 0 with transmit code 1, the cached _wstop is reported instead of the
			// device's time. For example, a device wstop of 0 with a cache of 30 returns "30". Any
			// other combination returns the device value.
			if ((tranceiver == 0) && (radarStatus == 1))
			{
				if (wstop == 0)
				{
					wstop = _wstop;
				}
				return _wstop.ToString();
			}
			else
			{
				return wstop.ToString();
			}
		}
		/// <summary>WATCHMAN監視SEND時間</summary>
		public string WatchmanDelay
		{
			get
			{
				return GetWatchmanDelay(0);
			}
			set
			{
				// Both calls store the same number in _wstop, so the cache ends up holding this
				// value whether or not either device write succeeded.
				SetWatchmanDelay(0, value);
				SetWatchmanDelay(1, value);
			}
		}
		/// <summary>WATCHMAN監視SEND時間Ａ</summary>
		public string WatchmanDelayA
		{
			get
			{
				return GetWatchmanDelay(0);
			}
			set
			{
				// Affects radar 0 only, but the shared _wstop cache is updated as well, so radar
				// B's watchman mode 1 will also pick up this time.
				SetWatchmanDelay(0, value);
			}
		}
		/// <summary>WATCHMAN監視SEND時間Ｂ</summary>
		public string WatchmanDelayB
		{
			get
			{
				return GetWatchmanDelay(1);
			}
			set
			{
				SetWatchmanDelay(1, value);
			}
		}
		//GAIN---------------------------------------
		//GainManualValue
		/// <summary>ManualゲインＡ</summary>
		public string GainAManualValue
		{
			get
			{
				// RmcGetGAIN returns three values (status, manual, auto); this getter reports only
				// manual.
				ushort status, manual, auto;
				if (DllAccess.RadarDllAccess.RmcGetGAIN(0, out status, out manual, out auto) != 0)
					return string.Empty;
				return manual.ToString();
			}
			set
			{
				bool convertResult = false;
				ushort status, manual, auto;
				// The current triple is read so that status and auto are written back unchanged.
				// Input outside the ushort range 0–65535, or non-numeric text, fails TryParse and
				// writes nothing.
				if (DllAccess.RadarDllAccess.RmcGetGAIN(0, out status, out manual, out auto) == 0)
				{
					convertResult = ushort.TryParse(value, out manual);
					if (convertResult)
						DllAccess.RadarDllAccess.RmcSetGAIN(0, status, manual, auto);
				}
			}
		}
		/// <summary>ManualゲインＢ</summary>
		public string GainBManualValue
		{
			get
			{
				ushort status, manual, auto;
				DllAccess.RadarDllAccess.RmcGetGAIN(1, out status, out manual, out auto);
				return manual.ToString();
			}
			set
			{
				bool convertResult = false;
				ushort status, manual, auto;
				// Same read-modify-write as the A setter, on radar 1; only the manual field is
				// replaced.
				if (DllAccess.RadarDllAccess.RmcGetGAIN(1, out status, out manual, out auto) == 0)
				{
					convertResult = ushort.TryParse(value, out manual);
					if (convertResult)
						DllAccess.RadarDllAccess.RmcSetGAIN(1, status, manual, auto);
				}
			}
		}
		//GainAutomaticValue
		/// <summary>AutoゲインＡ</summary>
		public string GainAAutomaticValue
		{
			get
			{
				// Reports the auto field of radar 0's gain triple.
				ushort status, manual, auto;
				if (DllAccess.RadarDllAccess.RmcGetGAIN(0, out status, out manual, out auto) != 0)
					return string.Empty;
				return auto.ToString();
			}
			set
			{
				bool convertResult = false;
				ushort status, manual, auto;
				if (DllAccess.RadarDllAccess.RmcGetGAIN(0, out status, out manual, out auto) == 0)
				{
					// Replaces only auto; status and manual are written back exactly as read.
					convertResult = ushort.TryParse(value, out auto);
					if (convertResult)
						DllAccess.RadarDllAccess.RmcSetGAIN(0, status, manual, auto);
				}
			}
		}
		/// <summary>AutoゲインＢ</summary>
		public string GainBAutomaticValue
		{
			get
			{
				ushort status, manual, auto;
				DllAccess.RadarDllAccess.RmcGetGAIN(1, out status, out manual, out auto);
				return auto.ToString();
			}
			set
			{
				bool convertResult = false;
				ushort status, manual, auto;
				if (DllAccess.RadarDllAccess.RmcGetGAIN(1, out status, out manual, out auto) == 0)
				{
					// Radar 1 version: parses into auto and writes it with the status and manual
					// values just read.
					convertResult = ushort.TryParse(value, out auto);
					if (convertResult)
						DllAccess.RadarDllAccess.RmcSetGAIN(1, status, manual, auto);
				}
			}
		}
		//GainStatus
		/// <summary>ゲインの状態Ａ</summary>
		public string GainAStatus
		{
			get
			{
				ushort status, manual, auto;
				// The status code indexes GainStatusString, and codes beyond the array give an
				// empty string.
				if (DllAccess.RadarDllAccess.RmcGetGAIN(0, out status, out manual, out auto) != 0)
					return string.Empty;
				if (status >= (ushort)GainStatusString.Length)
					return string.Empty;
				return GainStatusString[status];
			}
			set
		   {
				bool convertResult = false;
				ushort status, manual, auto;
				ushort statusGain = 0;
				if (DllAccess.RadarDllAccess.RmcGetGAIN(0, out status, out manual, out auto) == 0)
				{
					// The loop leaves statusGain at the position of the matching name; for
					// example, a value equal to GainStatusString[2] gives 2. The manual and auto
					// levels are kept as read.
					foreach (string status2 in GainStatusString)
					{
						if (value == status2)
						{
							convertResult = true;
							break;
						}
						statusGain++;
					}
					if (convertResult)
						DllAccess.RadarDllAccess.RmcSetGAIN(0, statusGain, manual, auto);
				}
			}
		}
		/// <summary>ゲインの状態Ｂ</summary>
		public string GainBStatus
		{
			get
			{
				ushort status, manual, auto;
				if (DllAccess.RadarDllAccess.RmcGetGAIN(1, out status, out manual, out auto) != 0)
					return string.Empty;
				if (status >= (ushort)GainStatusString.Length)
					return string.Empty;
				return GainStatusString[status];
			}
			set
			{
				bool convertResult = false;
				ushort status, manual, auto;
				ushort statusGain = 0;
				// Radar 1 counterpart of the status setter: an unknown name or a failed read
				// leaves the gain untouched.
				if (DllAccess.RadarDllAccess.RmcGetGAIN(1, out status, out manual, out auto) == 0)
				{
					foreach (string status2 in GainStatusString)
					{
						if (value == status2)
						{
							convertResult = true;
							break;
						}
						statusGain++;
					}
					if (convertResult)
						DllAccess.RadarDllAccess.RmcSetGAIN(1, statusGain, manual, auto);
				}
			}
		}
		/// <summary>カスタムゲイン設定</summary>
		private void SetCustomGAIN(int radarNo, int customNo, string parameters)
		{
			// Expects the format returned by GetCustomGAIN: "status name;manual;auto". The
			// device's current preset supplies the manual and auto values that empty fields keep.
			bool convertResult = false;
			ushort status, manual, auto;
			ushort customStatus = 0;
			int wrBuffer = customNo;
			bool hitFlag = false;
			// wrBuffer carries the preset number into the call by reference; the status, manual
			// and auto outputs provide the defaults for the fields not given.
			if (DllAccess.RadarDllAccess.RmcGetCustomGAIN(0, ref wrBuffer, out status, out manual, out auto) == 0)
			{
				string[] keyValue = parameters.Split(';');//may be throw exception
				// Indexing below assumes three fields. Input such as "name;5" throws
				// IndexOutOfRangeException at keyValue[2], and a null string throws at Split. An
				// unknown first field writes nothing.
				foreach (string status2 in GainStatusString)
				{
					if (keyValue[0] == status2)
					{
						hitFlag = true;
						break;
					}
					customStatus++;
				}
				if (hitFlag)
				{
					// An empty manual field keeps the device's manual value, while unparsable text
					// aborts the whole update.
					if (!string.IsNullOrEmpty(keyValue[1]))
					{
						convertResult = ushort.TryParse(keyValue[1], out manual);
						if (!convertResult) return;
					}
					// The write happens only inside this branch, so an empty auto field (for
					// example "name;10;") sends nothing even when manual was given. With
					// "name;;25", where name is GainStatusString[1], the preset gets status 1, the
					// device's manual value and auto 25.
					if (!string.IsNullOrEmpty(keyValue[2]))
					{
						convertResult = ushort.TryParse(keyValue[2], out auto);
						if (convertResult)
							DllAccess.RadarDllAccess.RmcSetCustomGAIN(radarNo, customNo, customStatus, manual, auto);
					}
				}
			}
		}
		/// <summary>カスタムゲイン取得</summary>
		private string GetCustomGAIN(int radarNo, int customNo)
		{
			// Reads preset customNo of the given radar and joins the name, manual and auto with
			// ';'. For example, status 1, manual 40 and auto 3 give GainStatusString[1]+";40;3",
			// the same shape SetCustomGAIN accepts.
			ushort status, manual, auto;
			int wrBuffer = customNo;
			if (DllAccess.RadarDllAccess.RmcGetCustomGAIN(radarNo, ref wrBuffer, out status, out manual, out auto) != 0)
				return string.Empty;
			if (status >= (ushort)GainStatusString.Length)
				return string.Empty;
			return GainStatusString[status] + ";" + manual.ToString() + ";" + auto.ToString();
		}
		/// <summary>Aゲイン カスタムゲインA-0</summary>
		public string CustomA0GAIN
		{
			// Each CustomA<n>GAIN property fixes radar 0 and preset n, for n from 0 to 11, and
			// forwards to the shared get/set helpers.
			get { return GetCustomGAIN(0, 0); }
			set { SetCustomGAIN(0, 0, value); }
		}
		/// <summary>Aゲイン カスタムゲインA-1</summary>
		public string CustomA1GAIN
		{
			get { return GetCustomGAIN(0, 1); }
			set { SetCustomGAIN(0, 1, value); }
		}
		/// <summary>Aゲイン カスタムゲインA-2</summary>
		public string CustomA2GAIN
		{
			get { return GetCustomGAIN(0, 2); }
			set { SetCustomGAIN(0, 2, value); }
		}
		/// <summary>Aゲイン カスタムゲインA-3</summary>
		public string CustomA3GAIN
		{
			get { return GetCustomGAIN(0, 3); }
			set { SetCustomGAIN(0, 3, value); }
		}
		/// <summary>Aゲイン カスタムゲインA-4</summary>
		public string CustomA4GAIN
		{
			get { return GetCustomGAIN(0, 4); }
			set { SetCustomGAIN(0, 4, value); }
		}
		/// <summary>Aゲイン カスタムゲインA-5</summary>
		public string CustomA5GAIN
		{
			get { return GetCustomGAIN(0, 5); }
			set { SetCustomGAIN(0, 5, value); }
		}
		/// <summary>Aゲイン カスタムゲインA-6</summary>
		public string CustomA6GAIN
		{
			get { return GetCustomGAIN(0, 6); }
			set { SetCustomGAIN(0, 6, value); }
		}
		/// <summary>Aゲイン カスタムゲインA-7</summary>
		public string CustomA7GAIN
		{
			get { return GetCustomGAIN(0, 7); }
			set { SetCustomGAIN(0, 7, value); }
		}
		/// <summary>Aゲイン カスタムゲインA-8</summary>
		public string CustomA8GAIN
		{
			get { return GetCustomGAIN(0, 8); }
			set { SetCustomGAIN(0, 8, value); }
		}
		/// <summary>Aゲイン カスタムゲインA-9</summary>
		public string CustomA9GAIN
		{
			get { return GetCustomGAIN(0, 9); }
			set { SetCustomGAIN(0, 9, value); }
		}
		/// <summary>Aゲイン カスタムゲインA-10</summary>
		public string CustomA10GAIN
		{
			get { return GetCustomGAIN(0, 10); }
			set { SetCustomGAIN(0, 10, value); }
		}
		/// <summary>Aゲイン カスタムゲインA-11</summary>
		public string CustomA11GAIN
		{
			get { return GetCustomGAIN(0, 11); }
			set { SetCustomGAIN(0, 11, value); }
		}
		//SEA---------------------------------------
		//SeaManualValue
		/// <summary>Manual海面クラッタＡ</summary>
		public string SeaAManualValue
		{
			get
			{
				// RmcGetACSEA reports four values: stat, stc, stcauto and auto. The manual
				// sea-clutter level is stc.
				ushort stat, stc, stcauto, auto;
				if (DllAccess.RadarDllAccess.RmcGetACSEA(0, out stat, out stc, out stcauto, out auto) != 0)
					return string.Empty;
				return stc.ToString();
			}
			set
			{
				bool convertResult = false;
				ushort stat, stc, stcauto, auto;
				if (DllAccess.RadarDllAccess.RmcGetACSEA(0, out stat, out stc, out stcauto, out auto) == 0)
				{
					// Only stc is replaced; stat, stcauto and auto are written back as read.
					convertResult = ushort.TryParse(value, out stc);
					if (convertResult)
						DllAccess.RadarDllAccess.RmcSetACSEA(0, stat, stc, stcauto, auto);
				}
			}
		}
		/// <summary>Manual海面クラッタＢ</summary>
		public string SeaBManualValue
		{
			get
			{
				ushort stat, stc, stcauto, auto;
				if (DllAccess.RadarDllAccess.RmcGetACSEA(1, out stat, out stc, out stcauto, out auto) != 0)
					return string.Empty;
				return stc.ToString();
			}
			set
			{
				bool convertResult = false;
				ushort stat, stc, stcauto, auto;
				if (DllAccess.RadarDllAccess.RmcGetACSEA(1, out stat, out stc, out stcauto, out auto) == 0)
				{
					// Radar 1 manual sea level: same read, parse and write-back of all four
					// fields.
					convertResult = ushort.TryParse(value, out stc);
					if (convertResult)
						DllAccess.RadarDllAccess.RmcSetACSEA(1, stat, stc, stcauto, auto);
				}
			}
		}
		//SeaAutomaticValue
		/// <summary>Auto海面クラッタＡ</summary>
		public string SeaAAutomaticValue
		{
			get
			{
				ushort stat, stc, stcauto, auto;
				// The automatic sea-clutter level is the stcauto field.
				if (DllAccess.RadarDllAccess.RmcGetACSEA(0, out stat, out stc, out stcauto, out auto) != 0)
					return string.Empty;
				return stcauto.ToString();
			}
			set
			{
				bool convertResult = false;
				ushort stat, stc, stcauto, auto;
				if (DllAccess.RadarDllAccess.RmcGetACSEA(0, out stat, out stc, out stcauto, out auto) == 0)
				{
					// Replaces stcauto only, leaving the status, manual level and auto-mode code
					// as read.
					convertResult = ushort.TryParse(value, out stcauto);
					if (convertResult)
						DllAccess.RadarDllAccess.RmcSetACSEA(0, stat, stc, stcauto, auto);
				}
			}
		}
		/// <summary>Auto海面クラッタＢ</summary>
		public string SeaBAutomaticValue
		{
			get
			{
				ushort stat, stc, stcauto, auto;
				if (DllAccess.RadarDllAccess.RmcGetACSEA(1, out stat, out stc, out stcauto, out auto) != 0)
					return string.Empty;
				return stcauto.ToString();
			}
			set
			{
				bool convertResult = false;
				ushort stat, stc, stcauto, auto;
				if (DllAccess.RadarDllAccess.RmcGetACSEA(1, out stat, out stc, out stcauto, out auto) == 0)
				{
					convertResult = ushort.TryParse(value, out stcauto);
					if (convertResult)
						DllAccess.RadarDllAccess.RmcSetACSEA(1, stat, stc, stcauto, auto);
				}
			}
		}
		//SeaStatus
		/// <summary>海面クラッタの状態Ａ</summary>
		public string SeaAStatus
		{
			get
			{
				ushort stat, stc, stcauto, auto;
				// The stat code indexes SeaStatusString; a failed read or an out-of-range code
				// gives an empty string.
				if (DllAccess.RadarDllAccess.RmcGetACSEA(0, out stat, out stc, out stcauto, out auto) != 0)
					return string.Empty;
				if (stat >= (ushort)SeaStatusString.Length)
					return string.Empty;
				return SeaStatusString[stat];
			}
			set
			{
				bool convertResult = false;
				ushort stat, stc, stcauto, auto;
				ushort statusSea = 0;
				if (DllAccess.RadarDllAccess.RmcGetACSEA(0, out stat, out stc, out stcauto, out auto) == 0)
				{
					// statusSea becomes the index of the matching name and replaces stat in the
					// write; the other three fields are kept.
					foreach (string status in SeaStatusString)
					{
						if (value == status)
						{
							convertResult = true;
							break;
						}
						statusSea++;
					}
					if (convertResult)
						DllAccess.RadarDllAccess.RmcSetACSEA(0, statusSea, stc, stcauto, auto);
				}
			}
		}
		/// <summary>海面クラッタの状態Ｂ</summary>
		public string SeaBStatus
		{
			get
			{
				ushort stat, stc, stcauto, auto;
				if (DllAccess.RadarDllAccess.RmcGetACSEA(1, out stat, out stc, out stcauto, out auto) != 0)
					return string.Empty;
				if (stat >= (ushort)SeaStatusString.Length)
					return string.Empty;
				return SeaStatusString[stat];
			}
			set
			{
				bool convertResult = false;
				ushort stat, stc, stcauto, auto;
				ushort statusSea = 0;
				if (DllAccess.RadarDllAccess.RmcGetACSEA(1, out stat, out stc, out stcauto, out auto) == 0)
				{
					// Radar 1 status lookup, identical to the radar 0 setter; a name not in
					// SeaStatusString changes nothing.
					foreach (string status in SeaStatusString)
					{
						if (value == status)
						{
							convertResult = true;
							break;
						}
						statusSea++;
					}
					if (convertResult)
						DllAccess.RadarDllAccess.RmcSetACSEA(1, statusSea, stc, stcauto, auto);
				}
			}
		}
		//SeaAutoMode
		/// <summary>海面クラッタのAutoモードＡ</summary>
		public string SeaAAutoMode
		{
			get
			{
				ushort stat, stc, stcauto, auto;
				// The fourth field, auto, is a mode code looked up in SeaAutoModeString, not a
				// level.
				if (DllAccess.RadarDllAccess.RmcGetACSEA(0, out stat, out stc, out stcauto, out auto) != 0)
					return string.Empty;
				if (auto >= (ushort)SeaAutoModeString.Length)
					return string.Empty;
				return SeaAutoModeString[auto];
			}
			set
			{
				bool convertResult = false;
				ushort stat, stc, stcauto, auto;
				ushort autoMode = 0;
				if (DllAccess.RadarDllAccess.RmcGetACSEA(0, out stat, out stc, out stcauto, out auto) == 0)
				{
					// The matched index is passed as the last argument of RmcSetACSEA, so only the
					// auto-mode code changes.
					foreach (string mode in SeaAutoModeString)
					{
						if (value == mode)
						{
							convertResult = true;
							break;
						}
						autoMode++;
					}
					if (convertResult)
						DllAccess.RadarDllAccess.RmcSetACSEA(0, stat, stc, stcauto, autoMode);
				}
			}
		}
		/// <summary>海面クラッタのAutoモードＢ</summary>
		public string SeaBAutoMode
		{
			get
			{
				ushort stat, stc, stcauto, auto;
				if (DllAccess.RadarDllAccess.RmcGetACSEA(1, out stat, out stc, out stcauto, out auto) != 0)
					return string.Empty;
				if (auto >= (ushort)SeaAutoModeString.Length)
					return string.Empty;
				return SeaAutoModeString[auto];
			}
			set
			{
				bool convertResult = false;
				ushort stat, stc, stcauto, auto;
				ushort autoMode = 0;
				if (DllAccess.RadarDllAccess.RmcGetACSEA(1, out stat, out stc, out stcauto, out auto) == 0)
				{
					// Radar 1 auto-mode lookup; failing to match any SeaAutoModeString entry skips
					// the write.
					foreach (string mode in SeaAutoModeString)
					{
						if (value == mode)
						{
							convertResult = true;
							break;
						}
						autoMode++;
					}
					if (convertResult)
						DllAccess.RadarDllAccess.RmcSetACSEA(1, stat, stc, stcauto, autoMode);
				}
			}
		}
		/// <summary>カスタム海面クラッタ設定</summary>
		private void SetCustomACSEA(int radarNo, int customNo, string parameters)
		{
			// The format is "status name;stc;stcauto". The auto-mode code is not part of the
			// string and is always taken from the preset as read.
			bool convertResult = false;
			ushort stat, stc, stcauto, auto;
			ushort customStatus = 0;
			int wrBuffer = customNo;
			bool hitFlag = false;
			// The preset is read first so that empty stc or stcauto fields keep their current
			// values.
			if (DllAccess.RadarDllAccess.RmcGetCustomACSEA(radarNo, ref wrBuffer, out stat, out stc, out stcauto, out auto) == 0)
			{
				string[] keyValue = parameters.Split(';');//may be throw exception
				// Missing fields throw when keyValue[1] or keyValue[2] is indexed. A first field
				// not found in SeaStatusString ends the method without writing.
				foreach (string status in SeaStatusString)
				{
					if (keyValue[0] == status)
					{
						hitFlag = true;
						break;
					}
					customStatus++;
				}
				if (hitFlag)
				{
					if (!string.IsNullOrEmpty(keyValue[1]))
					{
						convertResult = ushort.TryParse(keyValue[1], out stc);
						if (!convertResult) return;
					}
					// Nothing is written unless the third field is non-empty and parses, so
					// "name;12;" leaves the preset as it was.
					if (!string.IsNullOrEmpty(keyValue[2]))
					{
						convertResult = ushort.TryParse(keyValue[2], out stcauto);
						if (convertResult)
							DllAccess.RadarDllAccess.RmcSetCustomACSEA(radarNo, customNo, customStatus, stc, stcauto, auto);
					}
				}
			}
		}
		/// <summary>カスタム海面クラッタ取得</summary>
		private string GetCustomACSEA(int radarNo, int customNo)
		{
			// Builds "name;stc;stcauto" from the preset; the auto-mode code is not included.
			ushort stat, stc, stcauto, auto;
			int wrBuffer = customNo;
			if (DllAccess.RadarDllAccess.RmcGetCustomACSEA(radarNo, ref wrBuffer, out stat, out stc, out stcauto, out auto) != 0)
				return string.Empty;
			if (stat >= (ushort)SeaStatusString.Length)
				return string.Empty;
			return SeaStatusString[stat] + ";" + stc.ToString() + ";" + stcauto.ToString();
		}
		/// <summary>カスタム海面クラッタ A-0</summary>
		public string CustomA0ACSEA
		{
			// CustomA0ACSEA to CustomA11ACSEA map presets 0–11 of radar 0 onto the custom
			// sea-clutter helpers.
			get { return GetCustomACSEA(0, 0); }
			set { SetCustomACSEA(0, 0, value); }
		}
		/// <summary>カスタム海面クラッタ A-1</summary>
		public string CustomA1ACSEA
		{
			get { return GetCustomACSEA(0, 1); }
			set { SetCustomACSEA(0, 1, value); }
		}
		/// <summary>カスタム海面クラッタ A-2</summary>
		public string CustomA2ACSEA
		{
			get { return GetCustomACSEA(0, 2); }
			set { SetCustomACSEA(0, 2, value); }
		}
		/// <summary>カスタム海面クラッタ A-3</summary>
		public string CustomA3ACSEA
		{
			get { return GetCustomACSEA(0, 3); }
			set { SetCustomACSEA(0, 3, value); }
		}
		/// <summary>カスタム海面クラッタ A-4</summary>
		public string CustomA4ACSEA
		{
			get { return GetCustomACSEA(0, 4); }
			set { SetCustomACSEA(0, 4, value); }
		}
		/// <summary>カスタム海面クラッタ A-5</summary>
		public string CustomA5ACSEA
		{
			get { return GetCustomACSEA(0, 5); }
			set { SetCustomACSEA(0, 5, value); }
		}
		/// <summary>カスタム海面クラッタ A-6</summary>
		public string CustomA6ACSEA
		{
			get { return GetCustomACSEA(0, 6); }
			set { SetCustomACSEA(0, 6, value); }
		}
		/// <summary>カスタム海面クラッタ A-7</summary>
		public string CustomA7ACSEA
		{
			get { return GetCustomACSEA(0, 7); }
			set { SetCustomACSEA(0, 7, value); }
		}
		/// <summary>カスタム海面クラッタ A-8</summary>
		public string CustomA8ACSEA
		{
			get { return GetCustomACSEA(0, 8); }
			set { SetCustomACSEA(0, 8, value); }
		}
		/// <summary>カスタム海面クラッタ A-9</summary>
		public string CustomA9ACSEA
		{
			get { return GetCustomACSEA(0, 9); }
			set { SetCustomACSEA(0, 9, value); }
		}
		/// <summary>カスタム海面クラッタ A-10</summary>
		public string CustomA10ACSEA
		{
			get { return GetCustomACSEA(0, 10); }
			set { SetCustomACSEA(0, 10, value); }
		}
		/// <summary>カスタム海面クラッタ A-11</summary>
		public string CustomA11ACSEA
		{
			get { return GetCustomACSEA(0, 11); }
			set { SetCustomACSEA(0, 11, value); }
		}
		//RAIN---------------------------------------
		//RainManualValue
		/// <summary>Manual雨雪クラッタ</summary> 
		public string RainAManualValue
		{
			get
			{
				// RmcGetACRAIN reports three values (stat, stc, auto), and the manual rain-clutter
				// level is stc.
				ushort stat, stc, auto;
				if (DllAccess.RadarDllAccess.RmcGetACRAIN(0, out stat, out stc, out auto) != 0)
					return string.Empty;
				return stc.ToString();
			}
			set
			{
				bool convertResult = false;
				ushort stat, stc, auto;
				if (DllAccess.RadarDllAccess.RmcGetACRAIN(0, out stat, out stc, out auto) == 0)
				{
					// Read-modify-write: only stc is parsed from the text, and the status and auto
					// level are resent as read.
					convertResult = ushort.TryParse(value, out stc);
					if (convertResult)
						DllAccess.RadarDllAccess.RmcSetACRAIN(0, stat, stc, auto);
				}
			}
		}
		/// <summary>Manual雨雪クラッタ</summary>
		public string RainBManualValue
		{
			get
			{
				ushort stat, stc, auto;
				if (DllAccess.RadarDllAccess.RmcGetACRAIN(1, out stat, out stc, out auto) != 0)
					return string.Empty;
				return stc.ToString();
			}
			set
			{
				bool convertResult = false;
				ushort stat, stc, auto;
				if (DllAccess.RadarDllAccess.RmcGetACRAIN(1, out stat, out stc, out auto) == 0)
				{
					// Radar 1 manual rain level; a failed read or a parse failure writes nothing.
					convertResult = ushort.TryParse(value, out stc);
					if (convertResult)
						DllAccess.RadarDllAccess.RmcSetACRAIN(1, stat, stc, auto);
				}
			}
		}
		//RainAutomaticValue
		/// <summary>Auto雨雪クラッタ</summary>
		public string RainAAutomaticValue
		{
			get
			{
				ushort stat, stc, auto;
				// The automatic rain level is the third field, auto.
				if (DllAccess.RadarDllAccess.RmcGetACRAIN(0, out stat, out stc, out auto) != 0)
					return string.Empty;
				return auto.ToString();
			}
			set
			{
				bool convertResult = false;
				ushort stat, stc, auto;
				if (DllAccess.RadarDllAccess.RmcGetACRAIN(0, out stat, out stc, out auto) == 0)
				{
					// Replaces auto only; stat and stc are passed back unchanged.
					convertResult = ushort.TryParse(value, out auto);
					if (convertResult)
						DllAccess.RadarDllAccess.RmcSetACRAIN(0, stat, stc, auto);
				}
			}
		}
		/// <summary>Auto雨雪クラッタ</summary>
		public string RainBAutomaticValue
		{
			get
			{
				ushort stat, stc, auto;
				if (DllAccess.RadarDllAccess.RmcGetACRAIN(1, out stat, out stc, out auto) != 0)
					return string.Empty;
				return auto.ToString();
			}
			set
			{
				bool convertResult = false;
				ushort stat, stc, auto;
				if (DllAccess.RadarDllAccess.RmcGetACRAIN(1, out stat, out stc, out auto) == 0)
				{
					convertResult = ushort.TryParse(value, out auto);
					if (convertResult)
						DllAccess.RadarDllAccess.RmcSetACRAIN(1, stat, stc, auto);
				}
			}
		}
		//RainStatus
		/// <summary>雨雪クラッタの状態</summary>
		public string RainAStatus
		{
			get
			{
				ushort stat, stc, auto;
				// The stat code is converted to its RainStatusString name, with an empty result
				// for codes beyond the array.
				if (DllAccess.RadarDllAccess.RmcGetACRAIN(0, out stat, out stc, out auto) != 0)
					return string.Empty;
				if (stat >= (ushort)RainStatusString.Length)
					return string.Empty;
				return RainStatusString[stat];
			}
			set
			{
				bool convertResult = false;
				ushort stat, stc, auto;
				ushort statusRain = 0;
				if (DllAccess.RadarDllAccess.RmcGetACRAIN(0, out stat, out stc, out auto) == 0)
				{
					// statusRain is the index of the matching name, and it replaces stat while stc
					// and auto are kept.
					foreach (string status in RainStatusString)
					{
						if (value == status)
						{
							convertResult = true;
							break;
						}
						statusRain++;
					}
					if (convertResult)
						DllAccess.RadarDllAccess.RmcSetACRAIN(0, statusRain, stc, auto);
				}
			}
		}
		/// <summary>雨雪クラッタの状態</summary>
		public string RainBStatus
		{
			get
			{
				ushort stat, stc, auto;
				if (DllAccess.RadarDllAccess.RmcGetACRAIN(1, out stat, out stc, out auto) != 0)
					return string.Empty;
				if (stat >= (ushort)RainStatusString.Length)
					return string.Empty;
				return RainStatusString[stat];
			}
			set
			{
				bool convertResult = false;
				ushort stat, stc, auto;
				ushort statusRain = 0;
				if (DllAccess.RadarDllAccess.RmcGetACRAIN(1, out stat, out stc, out auto) == 0)
				{
					// Radar 1 rain status lookup; the same rules as for radar 0 apply.
					foreach (string status in RainStatusString)
					{
						if (value == status)
						{
							convertResult = true;
							break;
						}
						statusRain++;
					}
					if (convertResult)
						DllAccess.RadarDllAccess.RmcSetACRAIN(1, statusRain, stc, auto);
				}
			}
		}
		/// <summary>カスタム雨雪クラッタ設定</summary>
		private void SetCustomACRAIN(int radarNo, int customNo, string parameters)
		{
			// Parses "status name;stc;auto" for rain preset customNo. Empty value fields keep the
			// preset's current numbers, and too few fields throw on indexing.
			bool convertResult = false;
			ushort stat, stc, auto;
			ushort customStatus = 0;
			int wrBuffer = customNo;
			bool hitFlag = false;
			if (DllAccess.RadarDllAccess.RmcGetCustomACRAIN(radarNo, ref wrBuffer, out stat, out stc, out auto) == 0)
			{
				string[] keyValue = parameters.Split(';');//may be throw exception
				foreach (string status in RainStatusString)
				{
					if (keyValue[0] == status)
					{
						hitFlag = true;
						break;
					}
					customStatus++;
				}
				if (hitFlag)
				{
					if (!string.IsNullOrEmpty(keyValue[1]))
					{
						convertResult = ushort.TryParse(keyValue[1], out stc);
						if (!convertResult) return;
					}
					// The write is reached only through a non-empty, parsable third field; for
					// example, "name;7;" sends nothing.
					if (!string.IsNullOrEmpty(keyValue[2]))
					{
						convertResult = ushort.TryParse(keyValue[2], out auto);
						if (convertResult)
							DllAccess.RadarDllAccess.RmcSetCustomACRAIN(radarNo, customNo, customStatus, stc, auto);
					}
				}
			}
		}
		/// <summary>カスタム雨雪クラッタ取得</summary>
		private string GetCustomACRAIN(int radarNo, int customNo)
		{
			// Returns "name;stc;auto" for the preset, or an empty string when the read fails or
			// the status code is outside RainStatusString.
			ushort stat, stc, auto;
			int wrBuffer = customNo;
			if (DllAccess.RadarDllAccess.RmcGetCustomACRAIN(radarNo, ref wrBuffer, out stat, out stc, out auto) != 0)
				return string.Empty;
			if (stat >= (ushort)RainStatusString.Length)
				return string.Empty;
			return RainStatusString[stat] + ";" + stc.ToString() + ";" + auto.ToString();
		}
		/// <summary>カスタム雨雪クラッタ A-0</summary>
		public string CustomA0ACRAIN
		{
			// Rain presets 0–11 of radar 0 are exposed one property each through GetCustomACRAIN
			// and SetCustomACRAIN.
			get { return GetCustomACRAIN(0, 0); }
			set { SetCustomACRAIN(0, 0, value); }
		}
		/// <summary>カスタム雨雪クラッタ A-1</summary>
		public string CustomA1ACRAIN
		{
			get { return GetCustomACRAIN(0, 1); }
			set { SetCustomACRAIN(0, 1, value); }
		}
		/// <summary>カスタム雨雪クラッタ A-2</summary>
		public string CustomA2ACRAIN
		{
			get { return GetCustomACRAIN(0, 2); }
			set { SetCustomACRAIN(0, 2, value); }
		}
		/// <summary>カスタム雨雪クラッタ A-3</summary>
		public string CustomA3ACRAIN
		{
			get { return GetCustomACRAIN(0, 3); }
			set { SetCustomACRAIN(0, 3, value); }
		}
		/// <summary>カスタム雨雪クラッタ A-4</summary>
		public string CustomA4ACRAIN
		{
			get { return GetCustomACRAIN(0, 4); }
			set { SetCustomACRAIN(0, 4, value); }
		}
		/// <summary>カスタム雨雪クラッタ A-5</summary>
		public string CustomA5ACRAIN
		{
			get { return GetCustomACRAIN(0, 5); }
			set { SetCustomACRAIN(0, 5, value); }
		}
		/// <summary>カスタム雨雪クラッタ A-6</summary>
		public string CustomA6ACRAIN
		{
			get { return GetCustomACRAIN(0, 6); }
			set { SetCustomACRAIN(0, 6, value); }
		}
		/// <summary>カスタム雨雪クラッタ A-7</summary>
		public string CustomA7ACRAIN
		{
			get { return GetCustomACRAIN(0, 7); }
			set { SetCustomACRAIN(0, 7, value); }
		}
		/// <summary>カスタム雨雪クラッタ A-8</summary>
		public string CustomA8ACRAIN
		{
			get { return GetCustomACRAIN(0, 8); }
			set { SetCustomACRAIN(0, 8, value); }
		}
		/// <summary>カスタム雨雪クラッタ A-9</summary>
		public string CustomA9ACRAIN
		{
			get { return GetCustomACRAIN(0, 9); }
			set { SetCustomACRAIN(0, 9, value); }
		}
		/// <summary>カスタム雨雪クラッタ A-10</summary>
		public string CustomA10ACRAIN
		{
			get { return GetCustomACRAIN(0, 10); }
			set { SetCustomACRAIN(0, 10, value); }
		}
		/// <summary>カスタム雨雪クラッタ A-11</summary>
		public string CustomA11ACRAIN
		{
			get { return GetCustomACRAIN(0, 11); }
			set { SetCustomACRAIN(0, 11, value); }
		}
		//Tune---------------------------------------
		/// <summary>TUNE詳細MAX値</summary>
		private string GetTuneMaxValue(int radarNo)
		{
			// The radar's entry in _radarSensorTypeIndex is an enum value used as the index into
			// TuneMaxValueTable. A value at or beyond the table length gives an empty string
			// instead of throwing.
			if (_radarSensorTypeIndex[radarNo] < (RadarSensorTypeIndex)TuneMaxValueTable.Length)
			{
				return TuneMaxValueTable[(int)_radarSensorTypeIndex[radarNo]].ToString();
			}
			return string.Empty;
		}
		/// <summary>TUNE詳細MAX値</summary>
		public string TuneMaxValue
		{
			get
			{
				// GetRadarSensorType for Radar0 runs before the table lookup, which then uses
				// entry 0 of _radarSensorTypeIndex. TuneMaxValue and TuneAMaxValue follow the same
				// steps.
				GetRadarSensorType(DllAccess.RadarDllAccess.RadarNumber.Radar0);
				return GetTuneMaxValue(0);
			}
		}
		/// <summary>TUNE詳細MAX値</summary>
		public string TuneAMaxValue
		{
			get
			{
				GetRadarSensorType(DllAccess.RadarDllAccess.RadarNumber.Radar0);
				return GetTuneMaxValue(0);
			}
		}
		/// <summary>TUNE詳細MAX値</summary>
		public string TuneBMaxValue
		{
			get
			{
				// Radar1 is queried, and entry 1 of _radarSensorTypeIndex selects the maximum.
				GetRadarSensorType(DllAccess.RadarDllAccess.RadarNumber.Radar1);
				return GetTuneMaxValue(1);
			}
		}
		/// <summary>TUNEＡ手動加算気質</summary>
		public string TuneAManualValue
		{
			get
			{
				// RmcGetTune reports two values, a status code and a manual value; this getter
				// returns the manual one.
				ushort status, manual;
				if (DllAccess.RadarDllAccess.RmcGetTune(0, out status, out manual) != 0)
					return string.Empty;
				return manual.ToString();
			}
			set
			{
				bool convertResult = false;
				ushort status, manual;
				if (DllAccess.RadarDllAccess.RmcGetTune(0, out status, out manual) == 0)
				{
					// The status read from the device is resent with the newly parsed manual
					// value, and text outside 0–65535 writes nothing.
					convertResult = ushort.TryParse(value, out manual);
					if (convertResult)
						DllAccess.RadarDllAccess.RmcSetTune(0, status, manual);
				}
			}
		}
		//TuneStatus
		/// <summary>TUNEの状態Ａ</summary>
		public string TuneAStatus
		{
			get
			{
				ushort status, manual;
				// The tune status code is shown by its TuneStatusString name, and out-of-range
				// codes give an empty string.
				if (DllAccess.RadarDllAccess.RmcGetTune(0, out status, out manual) != 0)
					return string.Empty;
				if (status >= (ushort)TuneStatusString.Length)
					return string.Empty;
				return TuneStatusString[status];
			}
			set
			{
				bool convertResult = false;
				ushort status, manual;
				ushort statusTune = 0;
				if (DllAccess.RadarDllAccess.RmcGetTune(0, out status, out manual) == 0)
				{
					// statusTune ends at the index of the matching name; the manual value read
					// from the device is written back with it.
					foreach (string stat in TuneStatusString)
					{
						if (value == stat)
						{
							convertResult = true;
							break;
						}
						statusTune++;
					}
					if (convertResult)
						DllAccess.RadarDllAccess.RmcSetTune(0, statusTune, manual);
				}
			}
		}
		/// <summary>TUNEＢ手動加算気質</summary>
		public string TuneBManualValue
		{
			get
			{
				ushort stat, manual;
				// Radar 1 manual tune value; a non-zero return from RmcGetTune yields an empty
				// string.
				if (DllAccess.RadarDllAccess.RmcGetTune(1, out stat, out manual) != 0)
					return string.Empty;
				return manual.ToString();
			}
			set
			{
				bool convertResult = false;
				ushort stat, manual;
				if (DllAccess.RadarDllAccess.RmcGetTune(1, out stat, out manual) == 0)
				{
					// Parses into manual and writes it with radar 1's current status code;
					// unparsable text leaves the tune as it was.
					convertResult = ushort.TryParse(value, out manual);
					if (convertResult)
					{
						DllAccess.RadarDllAccess.RmcSetTune(1, stat, manual);
					}
				}
			}
		}
	}
}
