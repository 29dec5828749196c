/*
 * Drives the self-test form's shutdown, its periodic refresh, and the radar, fish-finder, LCD and
 * LAN tabs, reading and writing named FarApi sensors as strings. Each result sensor holds
 * ';'-separated fields: fields 3 and 4 are shown in a textbox found by name prefix plus item
 * index, in red when field 3 starts with "NG". timer1 redraws whichever result sets the
 * SelfTestCall, RadarTestCall and EtrTestCall flags enable. timer2 first steps through a WiFiInit
 * counter and afterwards shows the WLAN address. Combo box and trackbar handlers write the
 * operator's choices back to the same sensors that the Draw and Get methods read.
 */
namespace NN4SelfTest
{
	using System;
	using System.Net;

	using System.IO;
	using System.Text;
	using System.Net.NetworkInformation;
	using System.Net.Sockets;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
    using System.Diagnostics;

	using System.Management;

	using System.IO.Ports;
	using System.Data.SqlTypes;

	using Microsoft.Win32;
	using System.Threading;

	using System.Security.Cryptography;

	public partial class SelfTest : System.Windows.Forms.Form
	{
		#region CloseForm

		/// <summary>
		/// Runs the Wi-Fi setting script with argument "0", first from the current directory and
		/// then from _FECDLLPATH if starting it or waiting for it throws; a second failure is
		/// ignored. It then stops the timers, frees each callback GCHandle that is allocated (Free
		/// on an unallocated handle throws), turns on USB power for indices 0 to 4, ends the API
		/// and ends the process with exit code 0.
		/// </summary>
		private void SelfTest_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				Process proc = new Process();
				proc.StartInfo.FileName = "RunWifiTestSetting.vbs";
				proc.StartInfo.Arguments = "0";
				proc.StartInfo.WorkingDirectory = System.IO.Directory.GetCurrentDirectory();
				proc.Start();
				proc.WaitForInputIdle();
			}
			catch (Exception err)
			{
				try
				{
					Process proc = new Process();
					proc.StartInfo.FileName = "RunWifiTestSetting.vbs";
					proc.StartInfo.Arguments = "0";
					proc.StartInfo.WorkingDirectory = SelfTest._FECDLLPATH;
					proc.Start();
					proc.WaitForInputIdle();
				}
				catch (Exception err2)
				{
				}
			}
			// Stopping all four timers first keeps ticks from polling sensors or hardware while
			// teardown is in progress.
			timer1.Enabled = false;
			timer2.Enabled = false;
			timer3.Enabled = false;
			timer4.Enabled = false;
			if (_SelfTestCallbackHandle.IsAllocated)
			{
				_SelfTestCallbackHandle.Free();
			}
			if (_RadarCallbackHandle.IsAllocated)
			{
				_RadarCallbackHandle.Free();
			}
			if (_FishFinderCallbackHandle.IsAllocated)
			{
				_FishFinderCallbackHandle.Free();
			}
			if (_Nmea2000CallbackHandle.IsAllocated)
			{
				_Nmea2000CallbackHandle.Free();
			}
			if (_UsbNmeaTestCallbackHandle.IsAllocated)
			{
				_UsbNmeaTestCallbackHandle.Free();
			}
			if (_UsbNmeaPgNoCallbackHandle.IsAllocated)
			{
				_UsbNmeaPgNoCallbackHandle.Free();
			}
			// Every index from 0 to 4 is left powered On at exit, whatever state the tests left it
			// in.
			for (int i = 0; i < 5; i++)
			{
				V850interface.V850interface.UsbPowerOnOff(i, (int)UsbPowerControlMode.On);
			}
			Ralsabex.FarApi.Api.End();
			base.Dispose();
			// Environment.Exit ends the process inside the Closing handler, so the normal close
			// sequence does not continue past this point.
			System.Environment.Exit(0);
		}
		#endregion CloseForm

		#region Event Processing
		/// <summary>
		/// The three flags are checked independently, so a single tick can redraw more than one
		/// result set.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			if (SelfTestCall)
			{
				/// <summary>TZTセルフテスト結果表示</summary>
				DrawTZTSelfTestResult();
			}

			if (RadarTestCall)
			{
				/// <summary>レーダーセルフテスト結果表示</summary>
				DrawRadarTestResult();
			}

			if (EtrTestCall)
			{
				/// <summary>魚探セルフテスト結果表示</summary>
				DrawFishFinderTestResult();
			}
		}

		private void timer2_Tick(object sender, System.EventArgs e)
		{
			// WiFiInit works as a state counter: 0 is the first tick, 1 to 5 count the ticks that
			// follow, and -1 means setup is finished.
			if (WiFiInit == 0)
			{
				String programVer;
				String programSubVer;
				int ret = V850interface.V850interface.GetProgramNumber(out programVer, out programSubVer);
				// A negative result from GetProgramNumber means the interface did not answer, so
				// it is torn down and started again, with a 100 ms pause on the UI thread between
				// the two steps.
				if(ret < 0)
				{
					// V850I/Fが応答しないので、再初期化を試行
					V850interface.V850interface.DestroyV850interface();
					Thread.Sleep(100);
					V850interface.V850interface.InitializeV850interface();
				}

				WiFiInit = 1;
				V850interface.V850interface.UsbPowerOnOff(2, (int)UsbPowerControlMode.On);
				return;
			}
			// Trace: the first tick sets 1, and the next ticks raise it to 2, 3, 4, 5 and 6. At 6
			// the script runs with argument "1", so it starts on the sixth tick overall.
			if (WiFiInit >= 1)
			{
				/// <summary>WiFi初期化</summary>
				WiFiInit++;
				if (WiFiInit > 5)
				{
					// The counter is set to -1 before the launch, so the script is never retried
					// even if both attempts fail. Later ticks then fall through to the IP display
					// below.
					WiFiInit = -1;
					bool success = false;
					try
					{
						success = false;
						Process proc = new Process();
						proc.StartInfo.FileName = "RunWifiTestSetting.vbs";
						proc.StartInfo.Arguments = "1";
						proc.StartInfo.WorkingDirectory = System.IO.Directory.GetCurrentDirectory();
						// SynchronizingObject makes the Process raise its events on this form's UI
						// thread.
						proc.SynchronizingObject = this;
						proc.Start();
						proc.WaitForInputIdle();
						success = true;
					}
					catch (Exception err)
					{
						if (!success)
						{
							try
							{
								Process proc = new Process();
								proc.StartInfo.FileName = "RunWifiTestSetting.vbs";
								proc.StartInfo.Arguments = "1";
								proc.StartInfo.WorkingDirectory = SelfTest._FECDLLPATH;
								proc.SynchronizingObject = this;
								proc.Start();
								proc.WaitForInputIdle();
							}
							catch (Exception err2)
							{
							}
						}
					}
				}
				return;
			}

			// The IP lookup runs only while the Wi-Fi tab is shown.
			if (tabControl_SelfTest.SelectedIndex != (int)TABNumber.Wifi)
			{
				/// <summary> LAN チェック中以外はスキップ</summary>
				return;
			}

			string hostName = Dns.GetHostName();
			String wlanip = "";
			bool WlanIpAddrOk = false;
			try
			{
				IPAddress[] localhost = Dns.GetHostAddresses(hostName);
				NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();

				// Only the adapter named exactly "Wireless Network Connection" is matched, and
				// only its IPv4 addresses count. The last such address found wins. When no adapter
				// matches, the label keeps its earlier text. Any exception during the lookup is
				// swallowed and the label is left unchanged.
				foreach (NetworkInterface netcard in interfaces)
				{
					IPInterfaceProperties ipprop = netcard.GetIPProperties();
					UnicastIPAddressInformationCollection uniipaddr = ipprop.UnicastAddresses;
					foreach (IPAddressInformation ipinformation in uniipaddr)
					{
						if (netcard.Name.ToString() == "Wireless Network Connection" &&
							ipinformation.Address.AddressFamily == AddressFamily.InterNetwork)
						{
							wlanip = ipinformation.Address.ToString();
							WlanIpAddrOk = true;
						}
					}
					if(WlanIpAddrOk)
					{
						labelWlanNicIp.ForeColor = Color.Black;
						labelWlanNicIp.Text = wlanip;
					}
				}
			}
			catch (Exception err)
			{
			}
		}

		/// <summary>LCD輝度値表示停止</summary>
		private void timer3_Tick(object sender, System.EventArgs e)
		{
			// The timer stops itself, so each Start hides the brightness label once after its
			// interval.
			label_LcdVal.Visible = false;
			timer3.Stop();
		}

		/// <summary>キー操作無効解除</summary>
		private void timer4_Tick(object sender, System.EventArgs e)
		{
			// Key input is turned back on after the timer4 delay, and the remembered previous key
			// code is reset to -1.
			KeyEnable = true;		// キー操作有効化
			preVKCode = -1;
			timer4.Stop();
		}

		private void PinPApp_Exited(object sender, System.EventArgs e)
		{
			// The Process object is closed and disposed before TestStopProcess ends the running
			// test.
			PinPProcess.Close();
			PinPProcess.Dispose();
			TestStopProcess();
		}

		private void AudioApp_Exited(object sender, System.EventArgs e)
		{
			AudioProcess.Close();
			AudioProcess.Dispose();
			TestStopProcess();
		}

		private void Nmea2kPoerMonitor_Closed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// TestStopProcess runs only if the NMEA2000 monitor test is still marked active.
			if (Nmea2kMoniCall)
			{	// NMEA2000の電源にenableになっていたら、disableに戻す
				TestStopProcess();
			}
		}

		private void SerialNoForm_Closed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			DrawNN4SelfTestForm();
		}

		private void BkupClearForm_Closed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			DrawNN4SelfTestForm();
		}

		private void ClassCAddrForm_Closed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// When the address form asks for a reboot, the tests are stopped, the RebootSystem
			// action is requested and the process exits, so the redraw below is skipped.
			if (ClassCAddrForm.GetRebootFlag())
			{
				TestStopProcess();
				Ralsabex.FarApi.Api.ExecuteAction("RebootSystem", "");
				Close();
				base.Dispose();
				Environment.Exit(0);
			}
			DrawNN4SelfTestForm();
		}

		#endregion

		#region Callback

		/// <summary>
		/// The item count comes from a sensor through int.Parse, so a non-numeric value throws.
		/// Items at index BBOnlyStartNo and above are never drawn here.
		/// </summary>
		private void DrawTZTSelfTestResult()
		{
			int testCount = int.Parse(Ralsabex.FarApi.Api.GetSensor("NN4_TZTSelfTestCount"));

			for (int i = 0; i < testCount; i++)
			{
				if (BBOnlyStartNo <= i)
				{
					break;
				}
				String sensorName = "NN4_TZTSelfTestItem" + i.ToString();
				// Each item's sensor is written with an empty string and then read back. If the
				// read returns an empty string, the textbox keeps its previous text.
				Ralsabex.FarApi.Api.SetSensor(sensorName, "");
				String val = Ralsabex.FarApi.Api.GetSensor(sensorName);

				// On item 8, the CAN config request is sent. Nmea2kCallback later writes "OK" to
				// NMEA2KTest when the config data arrives.
				if (8 == i)
				{
					// CAN configの取得コマンドを実行する。
					DllAccess.RalsabexN2KDllAccess.CommandGetCanConfig();
				}

				if (val != "")
				{
					// Example: "a;b;c;NG;x" gives the text "NGx" in red. "a;b;c;OK;x" gives "OKx"
					// in black. Only the first control that Controls.Find returns (it also
					// searches child controls) is updated.
					String[] dataText = val.Split(';');

					String textboxname = "textBox_TZT" + i.ToString();
					Control[] EditObjects = Controls.Find(textboxname, true);
					if (EditObjects.Length > 0)
					{
						if (dataText[3].IndexOf("NG") == 0)
						{
							EditObjects[0].ForeColor = Color.Red;
						}
						else
						{
							EditObjects[0].ForeColor = Color.Black;
						}
						EditObjects[0].Text = dataText[3] + dataText[4];
					}
				}
			}
			// PortOnOff flips on every call. Buzzer, speed alarm and panel brilliance therefore
			// switch between their on and maximum values and their off and minimum values on
			// alternate ticks while the self-test runs.
			if (!PortOnOff)
			{	/// <summary>ブザー０．５秒光５秒駆動</summary>
				Ralsabex.FarApi.Api.ExecuteAction("ExtAlarmBeep", "60000");
				V850interface.V850interface.SetSpeedAlarm(true);
				V850interface.V850interface.SetPanelBrilliance(PNL_BRILL_MAX);
				PortOnOff = true;
			}
			else
			{
				Ralsabex.FarApi.Api.ExecuteAction("ExtAlarmBeep", "0");
				V850interface.V850interface.SetSpeedAlarm(false);
				V850interface.V850interface.SetPanelBrilliance(PNL_BRILL_MIN);
				PortOnOff = false;
			}

			/// <summary>イベントスイッチ状態表示</summary>
			int eventSwitch;
			// An event switch value of 0 shows OFF and 1 shows ON. Any other value shows "--".
			V850interface.V850interface.GetEventSwitch(out eventSwitch);
			if (0 == eventSwitch)
			{
				textBox_EventSw.Text = "OFF";
			}
			else if (1 == eventSwitch)
			{
				textBox_EventSw.Text = "ON";
			}
			else
			{
				textBox_EventSw.Text = "--";
			}

			/// <summary>経過時間表示</summary>
			String RunTime = Ralsabex.FarApi.Api.GetSensor("RunningTime");
			// Shorter values are padded with zeros on the left, so "1234" becomes "00001234".
			// Values of eight characters or more are shown unchanged.
			textBox_RunningTime.Text = RunTime.PadLeft(8, '0');

			/// <summary>セルフテスト実施回数表示</summary>
			NN4SelfTestCycle++;
			// The counter goes up once per redraw. For example, 42 is shown as "00000042 cycle".
			Cycle.Text = NN4SelfTestCycle.ToString("d8") + " cycle";
		}

		private void ClearTZTSelfTestResult()
		{
			// Uses the same count sensor and the same BBOnlyStartNo limit as
			// DrawTZTSelfTestResult, so the same textboxes are cleared. The cycle counter is reset
			// as well.
			int testCount = int.Parse(Ralsabex.FarApi.Api.GetSensor("NN4_TZTSelfTestCount"));

			for (int i = 0; i < testCount; i++)
			{
				if (BBOnlyStartNo <= i)
				{
					break;
				}
				String textboxname = "textBox_TZT" + i.ToString();
				Control[] EditObjects = Controls.Find(textboxname, true);
				if (EditObjects.Length > 0)
				{
					EditObjects[0].Text = "";
				}
			}
			textBox_EventSw.Text = "";
			NN4SelfTestCycle = 0;
			Cycle.Text = NN4SelfTestCycle.ToString("d8") + " cycle";
		}

		/// <summary>
		/// Only the fact that this callback was called matters; the config contents are not read.
		/// </summary>
		private static void Nmea2kCallback(DllAccess.RalsabexN2KDllAccess.DecodeCanConfig config) 
		{
			// CAN configの実データを受け、OKを書き込む。
			Ralsabex.FarApi.Api.SetSensor("NMEA2KTest", "OK");
		}

		/// <summary>
		/// A value of 0 means OK and 1 means NG. Any other value leaves that sensor unchanged.
		/// </summary>
		private static void UnTestCallback(ref byte rom, ref byte ram)
		{
			if (0 == rom)
			{
				Ralsabex.FarApi.Api.SetSensor("UsbNmeaROM", "OK");
			}
			else if (1 == rom)
			{
				Ralsabex.FarApi.Api.SetSensor("UsbNmeaROM", "NG");
			}
			if (0 == ram)
			{
				Ralsabex.FarApi.Api.SetSensor("UsbNmeaRAM", "OK");
			}
			else if (1 == ram)
			{
				Ralsabex.FarApi.Api.SetSensor("UsbNmeaRAM", "NG");
			}
		}

		/// <summary>
		/// Copies at most 20 bytes and stops after the first zero byte, which is copied too. For
		/// that reason, no must either hold a zero within its length or be at least 20 bytes long.
		/// </summary>
		private static void UnVerCallback(byte[] no) 
		{
			byte[] ver = new byte[20];
			{
				for (int i = 0; i < 20; i++)
				{
					ver[i] = no[i];
					if (no[i] == 0)
					{
						break;
					}
				}
			}
			// Bytes that were not copied stay zero. The trailing NULs are trimmed after ASCII
			// decoding, so 'A','B',0 gives "AB". Bytes above 0x7F decode as '?'.
			String strVer = System.Text.Encoding.ASCII.GetString(ver);
			String dispVer;
			char[] chrTrim = new char[] { '\0' };
			dispVer = strVer.TrimEnd(chrTrim);

			Ralsabex.FarApi.Api.SetSensor("UsbNmeaVer", dispVer);
		}

	#endregion Callback

	#region TestItem2
		private void GetRadarHost()
		{
			short fcount = 0;
			bool hostListChanged = false;

			// ホスト名リスト入手
			String radhostlist;
			String radhostA = "";
			String radrangeNo = "0";

			// ホスト情報更新
			RadarHostName = Ralsabex.FarApi.Api.GetSensor("RadarSourceA");
			// RadarSourceA has the form "host;range". Its host is used below to choose the combo
			// selection, and its range is used to choose the range index.
			if(RadarHostName != "")
			{
				string[] rA = RadarHostName.Split(';');
				radhostA = rA[0];
				radrangeNo = rA[1];
			}

            RadarHostName = Ralsabex.FarApi.Api.GetSensor("RadarSourceB");
            if(RadarHostName != "")
            {
                string[] rB = RadarHostName.Split(';');
                String radhostB = rB[0];
                String radrangeB = rB[1];
            }

			radhostlist = Ralsabex.FarApi.Api.GetSensor("RadarSourceList");

			// radhost caches the last list and must have at least as many entries as the list has.
			// When any entry differs, the combo box is rebuilt. An empty list string still
			// produces one empty entry.
			string[] tList = radhostlist.Split(';');
			for (int i = 0; i < tList.Length; i++)
			{
				if (radhost[i] != tList[i])
				{	// ホスト名リストに変更あり
					radhost[i] = tList[i];
					hostListChanged = true;
				}
				fcount++;
			}

			if (hostListChanged)
			{
				comboBox_Rdr_SetHost.Items.Clear();

				// If several entries match radhostA, the last one is selected. Setting
				// SelectedIndex raises SelectedIndexChanged, and its handler writes RadarSourceA
				// back.
				for (short i = 0; i < fcount; i++)
				{
					comboBox_Rdr_SetHost.Items.Add(radhost[i]);
					if (radhostA == radhost[i])
					{
						comboBox_Rdr_SetHost.SelectedIndex = i;
					}
				}
				int result;
				// Setting the range index here also raises the range handler, which writes RangeA
				// with that index.
				if (Int32.TryParse(radrangeNo, out result))
				{	// レンジ
					comboBox_Rdr_SetRange.SelectedIndex = result;
				}

			}

            // 入力中段送信状態入手
            String AStat = Ralsabex.FarApi.Api.GetSensor("TransmitStatusA");

            // 入力下段送信状態入手
            String BStat = Ralsabex.FarApi.Api.GetSensor("TransmitStatusB");

		}

		private void comboBox_Rdr_SetHost_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Writes "host;rangeIndex", for example "hostX;3", or "hostX;-1" when no range is
			// selected. Focus then goes back to the tab control, and pending messages are handled.
			string setting = comboBox_Rdr_SetHost.Text + ";" + comboBox_Rdr_SetRange.SelectedIndex.ToString();
			Ralsabex.FarApi.Api.SetSensor("RadarSourceA", setting);
			tabControl_SelfTest.Select();
			Application.DoEvents();
		}

		private void DrawRadarParameter()
		{

			String rangeStr = Ralsabex.FarApi.Api.GetSensor("RangeA");
			int rangeVal;
			// A number outside the item range clears the selection. For example, a RangeA of 25
			// with 10 items sets -1, and the range handler then writes "-1" back to RangeA. A
			// non-numeric value leaves the current selection as it is.
			if (Int32.TryParse(rangeStr, out rangeVal))
			{
				if (0 <= rangeVal && rangeVal < comboBox_Rdr_SetRange.Items.Count)
				{
					comboBox_Rdr_SetRange.SelectedIndex = rangeVal;
				}
				else
				{
					comboBox_Rdr_SetRange.SelectedIndex = -1;
				}
			}

			String gainStat = Ralsabex.FarApi.Api.GetSensor("GainAStatus");
			int result;
			// AUTO is shown as trackbar value -1. The ValueChanged handler runs only when the
			// value actually changes. Otherwise the manual value sensor is shown as text, and the
			// trackbar moves only if that text is numeric.
			if (gainStat == "AUTO")
			{
				label_Rdr_SetGain.Text = "AUTO";
				trackBar_Rdr_SetGain.Value = -1;
			}
			else
			{
				gainStat = Ralsabex.FarApi.Api.GetSensor("GainAManualValue");
				label_Rdr_SetGain.Text = gainStat.ToString() + "%";
				if (Int32.TryParse(gainStat, out result))
				{
					trackBar_Rdr_SetGain.Value = result;
				}
			}
			String seaStat = Ralsabex.FarApi.Api.GetSensor("SeaAStatus");
			if (seaStat == "AUTO")
			{
				label_Rdr_SetSea.Text = "AUTO";
				trackBar_Rdr_SetSea.Value = -1;
			}
			else
			{
				seaStat = Ralsabex.FarApi.Api.GetSensor("SeaAManualValue");
				label_Rdr_SetSea.Text = seaStat.ToString() + "%";
				if (Int32.TryParse(seaStat, out result))
				{
					trackBar_Rdr_SetSea.Value = result;
				}
			}
			String rainStat = Ralsabex.FarApi.Api.GetSensor("RainAStatus");
			if (rainStat == "AUTO")
			{
				label_Rdr_SetRain.Text = "AUTO";
				trackBar_Rdr_SetRain.Value = -1;
			}
			else
			{
				rainStat = Ralsabex.FarApi.Api.GetSensor("RainAManualValue");
				label_Rdr_SetRain.Text = rainStat.ToString() + "%";
				if (Int32.TryParse(rainStat, out result))
				{
					trackBar_Rdr_SetRain.Value = result;
				}
			}
		}

		private void comboBox_Rdr_SetRange_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			String cnt = comboBox_Rdr_SetRange.SelectedIndex.ToString();
			Ralsabex.FarApi.Api.SetSensor("RangeA", cnt);
			tabControl_SelfTest.Select();
			Application.DoEvents();
		}

		private void trackBar_Rdr_SetGain_ValueChanged(object sender, System.EventArgs e)
		{
			// -1 is treated as AUTO on the label only. The sensor always receives the raw number,
			// including -1, and the status sensor is not written.
			short value = (short)trackBar_Rdr_SetGain.Value;

			if (value == -1)
			{
				label_Rdr_SetGain.Text = "AUTO";
			}
			else
			{
				label_Rdr_SetGain.Text = value.ToString() + "%";
			}
			Ralsabex.FarApi.Api.SetSensor("GainAManualValue", value.ToString());
		}

		private void trackBar_Rdr_SetSea_ValueChanged(object sender, System.EventArgs e)
		{
			// Works like the gain handler: -1 shows AUTO, and the number is written to
			// SeaAManualValue.
			int value = trackBar_Rdr_SetSea.Value;

			if (value == -1)
			{
				label_Rdr_SetSea.Text = "AUTO";
			}
			else
			{
				label_Rdr_SetSea.Text = value.ToString() + "%";
			}
			Ralsabex.FarApi.Api.SetSensor("SeaAManualValue", value.ToString());
		}

		private void trackBar_Rdr_SetRain_ValueChanged(object sender, System.EventArgs e)
		{
			// Works like the gain handler: -1 shows AUTO, and the number is written to
			// RainAManualValue.
			int value = trackBar_Rdr_SetRain.Value;

			if (value == -1)
			{
				label_Rdr_SetRain.Text = "AUTO";
			}
			else
			{
				label_Rdr_SetRain.Text = value.ToString() + "%";
			}
			Ralsabex.FarApi.Api.SetSensor("RainAManualValue", value.ToString());
		}

		private void DrawRadarTestResult()
		{
			// Follows the same read-and-format steps as the TZT results, but without the
			// BBOnlyStartNo limit. The radar controls are refreshed afterwards.
			int testCount = int.Parse(Ralsabex.FarApi.Api.GetSensor("NN4_RadarSelfTestCount"));

			for (int i = 0; i < testCount; i++)
			{
				String sensorName = "NN4_RadarSelfTestItem" + i.ToString();
				Ralsabex.FarApi.Api.SetSensor(sensorName, "");
				String val = Ralsabex.FarApi.Api.GetSensor(sensorName);

				if (val != "")
				{
					String[] dataText = val.Split(';');

					String textboxname = "textBox_Rdr" + i.ToString();
					Control[] EditObjects = Controls.Find(textboxname, true);
					if (EditObjects.Length > 0)
					{
						if (dataText[3].IndexOf("NG") == 0)
						{
							EditObjects[0].ForeColor = Color.Red;
						}
						else
						{
							EditObjects[0].ForeColor = Color.Black;
						}
						EditObjects[0].Text = dataText[3] + dataText[4];
					}								
				}
			}
			DrawRadarParameter();
		}

		private void ClearRadarTestResult()
		{
			// Clears as many radar textboxes as the current count sensor reports.
			int testCount = int.Parse(Ralsabex.FarApi.Api.GetSensor("NN4_RadarSelfTestCount"));

			for (int i = 0; i < testCount; i++)
			{
				String textboxname = "textBox_Rdr" + i.ToString();
				Control[] EditObjects = Controls.Find(textboxname, true);
				if (EditObjects.Length > 0)
				{
					EditObjects[0].Text = "";
				}
			}
		}
		#endregion TestItem2

	#region TestItem3
		private void GetEtrHost()
		{
			short fcount = 0;
			bool hostListChanged = false;

			// ホスト名リスト入手
			String etrhostlist;
			String etrhostA = "";
			String etrhostB = "";

			// ホスト情報更新
			
			EtrHostName = Ralsabex.FarApi.Api.GetSensor("EtrSourceA");
			// The range parts are kept in fields, so the HF and LF handlers can write them back
			// with a newly chosen host.
			if(EtrHostName != "")
			{
				string[] rA = EtrHostName.Split(';');
				etrhostA = rA[0];
				SourceARange = rA[1];
			}

			EtrHostName = Ralsabex.FarApi.Api.GetSensor("EtrSourceB");
			if(EtrHostName != "")
			{
				string[] rB = EtrHostName.Split(';');
				etrhostB = rB[0];
				SourceBRange = rB[1];
			}

			etrhostlist = Ralsabex.FarApi.Api.GetSensor("EtrSourceList");

			string[] tList = etrhostlist.Split(';');
			for (int i = 0; i < tList.Length; i++)
			{
				if (etrhost[i] != tList[i])
				{	// ホスト名リストに変更あり
					etrhost[i] = tList[i];
					hostListChanged = true;
				}
				fcount++;
			}

			// Both combos get the same list. HF selects host A and LF selects host B. Each
			// selection raises its handler, which writes back the host together with the range
			// stored above.
			if (hostListChanged)
			{
				comboBox_Etr_SetHostHF.Items.Clear();
				comboBox_Etr_SetHostLF.Items.Clear();

				for (short i = 0; i < fcount; i++)
				{
					comboBox_Etr_SetHostHF.Items.Add(etrhost[i]);
					if (etrhostA == etrhost[i])
					{
						comboBox_Etr_SetHostHF.SelectedIndex = i;
					}

					comboBox_Etr_SetHostLF.Items.Add(etrhost[i]);
					if (etrhostB == etrhost[i])
					{
						comboBox_Etr_SetHostLF.SelectedIndex = i;
					}
				}
			}

			// 入力段A接続状態入手
			String AStat = Ralsabex.FarApi.Api.GetSensor("EtrConnectionStatusA");

			// 入力段B接続状態入手
			String BStat = Ralsabex.FarApi.Api.GetSensor("EtrConnectionStatusB");
		}

		private void comboBox_Etr_SetHostHF_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Only the host part changes. The range stays as it was when EtrSourceA was last read.
			string setting = comboBox_Etr_SetHostHF.Text + ";" + SourceARange;
			Ralsabex.FarApi.Api.SetSensor("EtrSourceA", setting);
			tabControl_SelfTest.Select();
			Application.DoEvents();
		}

		private void comboBox_Etr_SetHostLF_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Works like the HF handler, but uses EtrSourceB and SourceBRange.
			string setting = comboBox_Etr_SetHostLF.Text + ";" + SourceBRange;
			Ralsabex.FarApi.Api.SetSensor("EtrSourceB", setting);
			tabControl_SelfTest.Select();
			Application.DoEvents();
		}

		private void DrawFishFinderTestResult()
		{
			// Uses the same sensor format and coloring as the other result sets, but with Etr
			// names and no follow-up refresh.
			int testCount = int.Parse(Ralsabex.FarApi.Api.GetSensor("NN4_EtrSelfTestCount"));

			for (int i = 0; i < testCount; i++)
			{
				String sensorName = "NN4_EtrSelfTestItem" + i.ToString();
				Ralsabex.FarApi.Api.SetSensor(sensorName, "");
				String val = Ralsabex.FarApi.Api.GetSensor(sensorName);

				if (val != "")
				{
					String[] dataText = val.Split(';');

					String textboxname = "textBox_Etr" + i.ToString();
					Control[] EditObjects = Controls.Find(textboxname, true);
					if (EditObjects.Length > 0)
					{
						if (dataText[3].IndexOf("NG") == 0)
						{
							EditObjects[0].ForeColor = Color.Red;
						}
						else
						{
							EditObjects[0].ForeColor = Color.Black;
						}
						EditObjects[0].Text = dataText[3] + dataText[4];
					}
				}
			}
		}

		private void ClearEtrTestResult()
		{
			// Clears as many fish-finder textboxes as the count sensor reports.
			int testCount = int.Parse(Ralsabex.FarApi.Api.GetSensor("NN4_EtrSelfTestCount"));

			for (int i = 0; i < testCount; i++)
			{
				String textboxname = "textBox_Etr" + i.ToString();
				Control[] EditObjects = Controls.Find(textboxname, true);
				if (EditObjects.Length > 0)
				{
					EditObjects[0].Text = "";
				}
			}
		}

		#endregion TestItem3

	#region TestItem8

		/// <summary>
		/// Makes the form borderless and maximized and sizes the three pattern boxes to the screen.
		/// The box pattern is shown first, which matches case 0 of LcdTestAction.
		/// </summary>
		private void LcdTestStart()
		{
			Rectangle screenBounds = Screen.PrimaryScreen.Bounds;
			this.FormBorderStyle = FormBorderStyle.None;
			WindowState = FormWindowState.Maximized;

			LcdBasePictureBox.Bounds = screenBounds;
			LcdCheckPictureBox.Bounds = screenBounds;
			LcdBoxPictureBox.Bounds = screenBounds;
			LcdBoxPictureBox.Image = NN4SelfTest.Properties.Resources.Box_SXGA;
			// When IsTztBB is set, the brightness trackbar is shown at its default value. It is
			// centered horizontally and placed 28 px below the middle of the working area, and the
			// SXGA check image is used. Otherwise an 800x480 screen gets the WVGA image and any
			// other size gets WXGA.
			if (IsTztBB)
			{
				trackBar1.Visible = true;
				trackBar1.Enabled = true;
				trackBar1.Value = PNL_BRILL_DFT;
				trackBar1.Top =
					(Screen.PrimaryScreen.WorkingArea.Height - trackBar1.Height) / 2 + 28;
				trackBar1.Left =
					(Screen.PrimaryScreen.WorkingArea.Width - trackBar1.Width) / 2;
				LcdCheckPictureBox.Image = NN4SelfTest.Properties.Resources.Check_SXGA;
			}
			else
			{
				if (screenBounds.Height == 480
				 && screenBounds.Width == 800)
				{	// WVGA時
					LcdCheckPictureBox.Image = NN4SelfTest.Properties.Resources.Check_WVGA;
				}
				else
				{	// WXGA時
					LcdCheckPictureBox.Image = NN4SelfTest.Properties.Resources.Check_WXGA;
				}
			}
			LcdBasePictureBox.BackColor = Color.LightGray;
			LcdCheckPictureBox.Visible = false;
			LcdBasePictureBox.Visible = false;
			LcdBoxPictureBox.Visible = true;

			// Adding the label to this box moves it here from its previous parent. The later cases
			// move it the same way, so it stays on the visible pattern.
			LcdBoxPictureBox.Controls.Add(label_LcdVal);
		}

		private void LcdTestAction()
		{
			// The post-increment steps through box, black, white, red, blue, green and check. Case
			// 6 resets the counter to 0, so the next call shows the box pattern again.
			switch(LcdTestCnt++ % 7)
			{
				case 0: 
					// Box Pattern 
					LcdBasePictureBox.BackColor = Color.LightGray;
					LcdCheckPictureBox.Visible = false;
					LcdBasePictureBox.Visible = false;

					LcdBoxPictureBox.Controls.Add(label_LcdVal);
					LcdBoxPictureBox.Visible = true;
					// When IsTztBB is set, the box pattern takes two steps. If the slider is
					// hidden, it is shown and the counter is moved back, so the next call repeats
					// case 0 and hides it. Right after LcdTestStart the slider is already visible,
					// so the first call hides it.
					if (IsTztBB)
					{
						if (trackBar1.Visible == false)
						{
							trackBar1.Visible = true;
							trackBar1.Enabled = true;
							LcdTestCnt -= 1;
						}
						else
						{
							trackBar1.Visible = false;
							trackBar1.Enabled = false;
						}
					}
					break;
				case 1: 
					// black
					LcdBoxPictureBox.Visible = false;
					LcdBasePictureBox.BackColor = Color.Black;

					LcdBasePictureBox.Controls.Add(label_LcdVal);
					LcdBasePictureBox.Visible = true;
					break;
				case 2: 
					// white
					LcdBasePictureBox.BackColor = Color.White;
					break;
				case 3: 
					// red
					LcdBasePictureBox.BackColor = Color.Red;
					break;
				case 4: 
					// blue
					LcdBasePictureBox.BackColor = Color.Blue;
					break;
				case 5: 
					// green
					LcdBasePictureBox.BackColor = Color.Lime;
					break;
				case 6: 
					// Check Pattern 
					LcdBasePictureBox.Visible = false;

					LcdCheckPictureBox.Controls.Add(label_LcdVal);
					LcdCheckPictureBox.Visible = true;
					LcdTestCnt = 0;
					break;

			}
		}

		private void LcdTestEnd()
		{
			// Hides every pattern box, the label and the trackbar, then redraws the main form.
			LcdCheckPictureBox.Visible = false;
			LcdBasePictureBox.Visible = false;
			LcdBoxPictureBox.Visible = false;
			label_LcdVal.Visible = false;
			trackBar1.Visible = false;
			trackBar1.Enabled = false;
			DrawNN4SelfTestForm();
		}

		private void trackBar1_Scroll(object sender, EventArgs e)
		{
			/// <summary>輝度値Label</summary>

			label_LcdVal.Width = 38;
			label_LcdVal.Visible = true;
			// The difference is turned into a step count. For example, pnlBrill 5 and a value of 8
			// give -3, so PanelBrillianceUp(3) runs. A difference of zero calls Down with 0.
			if (pnlBrill - trackBar1.Value < 0)
			{
				PanelBrillianceUp(-(pnlBrill - trackBar1.Value));
			}
			else
			{
				PanelBrillianceDown((pnlBrill - trackBar1.Value));
			}
			label_LcdVal.Text = pnlBrill.ToString();
			// timer3 hides the value label after its interval.
			timer3.Start();
		}

		#endregion TestItem8

	#region TestItem9
		/// <summary>
		/// Fills the IP boxes from the stored addresses and sets every result to "--". LAN4 is
		/// always disabled.
		/// </summary>
		private void LanTestInit()
		{
			textBox_WiFi_IP.Text = WiFi_IP;
			textBox_LAN1_IP.Text = LAN1_IP;
			textBox_LAN2_IP.Text = LAN2_IP;
			textBox_LAN3_IP.Text = LAN3_IP;
			textBox_LAN4_IP.Text = LAN4_IP;

			textBox_WiFi_Ret.Text = "--";
			textBox_LAN1_Ret.Text = "--";
			textBox_LAN2_Ret.Text = "--";
			textBox_LAN3_Ret.Text = "--";
			textBox_LAN4_Ret.Text = "--";

            // LAN4ポートの無効化
            label_LAN4.Enabled = false;
            textBox_LAN4_IP.Enabled = false;
            textBox_LAN4_Ret.Enabled = false;

			Rectangle screenBounds = Screen.PrimaryScreen.Bounds;
			// On an 800x480 screen, LAN2 and LAN3 are also disabled and IsTzt9 is set. Nothing in
			// this method sets IsTzt9 back to false.
			if (screenBounds.Height == 480 && screenBounds.Width == 800)
			{	// WVGA時はLAN2/LAN3ポートも無効化
				label_LAN2.Enabled = false;
				textBox_LAN2_IP.Enabled = false;
				textBox_LAN2_Ret.Enabled = false;
				label_LAN3.Enabled = false;
				textBox_LAN3_IP.Enabled = false;
				textBox_LAN3_Ret.Enabled = false;
				IsTzt9 = true;
			}
		}
		#endregion TestItem9
	}
}
