/*
 * Drives the service self-test screen: starts and stops the test on the selected tab, runs helper
 * programs, handles key, mouse-wheel and click input, and picks data sources from stored settings.
 * TestStartProcess and TestStopProcess are the two central paths, and almost every button, key and
 * tab change ends in one of them. A set of per-tab flags (SelfTestCall, PinPTestCall,
 * AudioTestCall and others) records what is running, so TestStopProcess can undo only what was
 * started. KeyEnable is cleared on each accepted key press and set again on key-up, so a held key
 * acts only once.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using Ralsabex.FarApi;
using Ralsabex.Wrapper;
using V850interface;
using System.Diagnostics;
using System.IO;
using DllAccess;

namespace NN4SelfTest
{
	public partial class SelfTest : Form
	{
		//##############################################################
		private static string GetOwnSoftVer()
		{
			// Three version sources are read and each is cut to a five-character field, then
			// joined as "os:file:program", for example "01.23:04.56:--.--".
			string	OSvarFileName = "C:\\Program Files\\Lorsatro\\NAVnet4\\application.ver";
			string	sVersion 		= "";
			string	fileVer 		= "";

			if(System.IO.File.Exists(OSvarFileName))
			{
				try
				{
					// Any failure to open or read the file is ignored, so fileVer stays empty and
					// later becomes "--.--".
					using(System.IO.FileStream fs = System.IO.File.Open(OSvarFileName,
						System.IO.FileMode.Open))
					{
						byte[] buf = new byte[100];
						// A 100-byte buffer is decoded whatever the file length, so any unread
						// bytes become NUL characters and the string is 100 characters long.
						fs.Read(buf, 0, 100);
						fileVer = Encoding.ASCII.GetString(buf);
					}
				}
				catch(Exception)
				{
				}
			}

			string OSvar = "";
			WinSettingDllAccess.WSGetOSPGNumberEx(out OSvar);

			if(!string.IsNullOrEmpty(OSvar))
			{
				// Each field keeps the two characters before the first dot plus the three after
				// its start. For "v01.23.4" the dot is at 3, the start is 1, and Substring(1, 5)
				// gives "01.23".
				int num = OSvar.IndexOf('.');
				// A dot at index 0 or 1, or a string of five characters or fewer, gives the
				// placeholder "--.--" instead.
				if(2 <= num && 5 < OSvar.Length)
				{
					num -= 2;
					OSvar = OSvar.Substring(num, 5);
				}
				else
				{
					OSvar = "--.--";
				}
			}
			else
			{
				OSvar = "--.--";
			}

			if(!string.IsNullOrEmpty(fileVer))
			{
				// Same five-character cut as for the OS value above.
				int num = fileVer.IndexOf('.');
				if(2 <= num && 5 < fileVer.Length)
				{
					num -= 2;
					fileVer = fileVer.Substring(num, 5);
				}
				else
				{
					fileVer = "--.--";
				}
			}
			else
			{
				fileVer = "--.--";
			}

			string programVer = "";
			string programSubVer = "";
			V850interface.V850interface.GetProgramNumber(out programVer, out programSubVer);
			if(!string.IsNullOrEmpty(programVer))
			{
				// Same five-character cut as for the OS value above.
				int num = programVer.IndexOf('.');
				if(2 <= num && 5 < programVer.Length)
				{
					num -= 2;
					programVer = programVer.Substring(num, 5);
				}
				else
				{
					programVer = "--.--";
				}
			}
			else
			{
				programVer = "--.--";
			}

			sVersion = OSvar + ":" + fileVer + ":" + programVer;

			return sVersion;
		}

		//##############################################################
		private static string GetOwnModelVer()
		{
			string Result = "";

			// The loop appends the hex text of 0xff 32 times, so the result is "ff" repeated 32
			// times, 64 characters in all.
			UInt32 model = 0xff;

			for(int i=0;i<32;i++)
			{
				Result += Convert.ToString(model,16);
		}

		return Result;
		}

		//##############################################################
		private static string GetOwnSerialNo()
		{
			string SerialNo = "";
			// Returns whatever the interface writes to the out parameter, with no trimming or
			// checking.
			V850interface.V850interface.GetSerialNo(out SerialNo);
			return SerialNo;
		}

		//##############################################################
		private static int getIndexInSourceList(string[] sourceList, string souceId)
		{
			// The list is read as triples, and the address is the middle element of each. For
			// ["p0","a0","x0","p1","a1","x1"] and "a1", the match is at i = 3 and the result is
			// triple index 1. No match, or fewer than three entries, gives -1.
			int res = -1;

			if(sourceList.Length<3)
			{
				return res;
			}

			for(int i=0;i+1<sourceList.Length;i=i+3)
			{
				// The loop stops before i+1 would pass the end, so a list whose length is not a
				// multiple of three cannot run past its end.
				if(souceId == sourceList[i+1])
				{
					res = i/3;
					break;
				}
			}

			return res;
		}

		//##############################################################
		private static string[] sortSourceListByPriority(string sourceName, string[] sourceList)
		{
			// The result has 100 fixed slots. Slots 0 to 2 are kept for the triple whose first
			// element equals the port stored in the "<name>Source" setting. Every other triple is
			// copied in order from slot 3. Unused slots stay null, and callers use a null slot as
			// the end of the list.
			string[] res = new string[100];
			string source = "";
			int num = 0;
			SettingsDllAccess.StGetSetting(sourceName+"Source", out source);
			string[] elements = source.Split(';');

			// Sorting runs only when both the list and the stored "port;address" setting have
			// non-empty first two parts. Otherwise the input array is returned unchanged.
			if(!string.IsNullOrEmpty(sourceList[0]) && !string.IsNullOrEmpty(elements[0])
			&& !string.IsNullOrEmpty(sourceList[1]) && !string.IsNullOrEmpty(elements[1]))
			{
				num = 3;
				// The loop reads i+1 and i+2 on each pass, so the list length must be a multiple
				// of three.
				for(int i=0;i<sourceList.Length;i=i+3)
				{
					if(sourceList[i] != elements[0])
					{
						res[num++] = sourceList[i];
						res[num++] = sourceList[i+1];
						res[num++] = sourceList[i+2];
					}
					else
					{
						// If no triple matches the stored port, slots 0 to 2 stay null.
						// SourceSelection then sees an empty slot 0 and skips its update.
						res[0] = sourceList[i];
						res[1] = sourceList[i+1];
						res[2] = sourceList[i+2];
					}
				}
			}
			else
			{
				res = sourceList;
			}

			return res;
		}

		//##############################################################
		private static void SourceSelection(string sourceName, bool startAuto)
		{
			// Works out the "<name>SourceTemp" setting, which holds the source in use as
			// "port;address". It is chosen from the configured "<name>Source", the priority-sorted
			// "<name>SourceList" and the current "<name>SourceTemp".
			string temp;

			string targetAddress 	= "";
			string configPort 		= "";
			string curAddress 		= "";
			string curPort			= "";

			string source;
			SettingsDllAccess.StGetSetting(sourceName+"Source", out source);
			string[] Source = source.Split(';');

			string tempSourceList;

			// A configured source must split into exactly two parts. Otherwise the first triple of
			// the sorted list is used and written back as the configured source.
			if(Source.Length==2)
			{
				configPort = Source[0];
				targetAddress = Source[1];
			}
			else
			{
				string sourceList;
				SettingsDllAccess.StGetSetting(sourceName+"SourceList", out sourceList);
				string[] tmpList = sourceList.Split(';');
				string[] sortList = sortSourceListByPriority(sourceName, tmpList);
				if(!string.IsNullOrEmpty(sortList[0]) && !string.IsNullOrEmpty(sortList[1]))
				{
					SettingsDllAccess.StSetSetting(sourceName+"Source", sortList[0] + ";" + sortList[1]);
					configPort = sortList[0];
					targetAddress = sortList[1];
				}
			}

			SettingsDllAccess.StGetSetting(sourceName+"SourceTemp", out tempSourceList);
			string[] tmpBreaker = tempSourceList.Split(';');
			// Without a valid two-part current value, curPort and curAddress stay empty. The
			// automatic branch then writes nothing while the status is not "TRUE".
			if(tmpBreaker.Length==2)
			{
				curPort = tmpBreaker[0];
				curAddress = tmpBreaker[1];
			}

			if(startAuto)
			{
				try
				{
					SettingsDllAccess.StGetSetting(sourceName+"Status", out temp);
					// When the status is not "TRUE", the selection moves to the triple after the
					// current address in priority order.
					if(temp != "TRUE")
					{
						string sourceList;
						SettingsDllAccess.StGetSetting(sourceName+"SourceList", out sourceList);
						string[] tmpList = sourceList.Split(';');
						string[] sortList = sortSourceListByPriority(sourceName, tmpList);
						if(!string.IsNullOrEmpty(sortList[0]) && !string.IsNullOrEmpty(curAddress))
						{
							int curIndex = getIndexInSourceList(sortList, curAddress);
							if(curIndex >= 0)
							{
								curIndex++;
								// The array has 100 slots, so an empty slot past the last triple
								// marks the end and wraps the choice back to the first triple.
								// With two triples and the current address in triple 1, slot 6 is
								// null and index 0 is chosen.
								if(string.IsNullOrEmpty(sortList[curIndex*3]))
								{
									curIndex = 0;
								}
								SetSetting(sourceName + "SourceTemp", sortList[curIndex*3] + ";" + sortList[(curIndex*3)+1]);
							}
							else
							{
								// If the current address is not in the list, the top-priority
								// triple is used.
								SetSetting(sourceName + "SourceTemp", sortList[0] + ";" + sortList[1]);
							}
						}
					}
					else
					{
						// When the status is "TRUE", the configured target replaces the current
						// source only if the target address is in "<name>SourceAvailableList".
						// Otherwise the current port and address are written back unchanged.
						if(targetAddress != curAddress)
						{
							string sourceAvailable;
							SettingsDllAccess.StGetSetting(sourceName+"SourceAvailableList", out sourceAvailable);
							string[] tmpList = sourceAvailable.Split(';');
							int configIndex = getIndexInSourceList(tmpList, targetAddress);
							if(configIndex >= 0)
							{
								SetSetting(sourceName + "SourceTemp", configPort + ";" + targetAddress);
							}
							else
							{
								SetSetting(sourceName + "SourceTemp", curPort + ";" + curAddress);
							}
						}
						else
						{
							SetSetting(sourceName + "SourceTemp", configPort + ";" + targetAddress);
						}
					}
				}
				catch (Exception eMsg)
				{
					// Exceptions in the automatic branch are logged with the method name and do
					// not reach the caller.
					TransmitSentence.LogOutput(
						ValtevikDllAccess.LogType.Exception,
						ValtevikDllAccess.ExceptionLogFuncType.IllegalError,
						1,
						"SourceSelection(): " + eMsg.Message);
				}
			}
			else
			{
				// Without automatic start, the configured source always becomes the current one.
				SetSetting(sourceName + "SourceTemp", configPort + ";" + targetAddress);
			}
		}

		//##############################################################
		public static void SetSetting(string id, string paramaters)
		{
			SettingsDllAccess.ReturnValue res;
			// Writes one setting. The return value is checked, but no outcome is passed back to
			// the caller.
			res = SettingsDllAccess.StSetSetting(id, paramaters);
			if(res != SettingsDllAccess.ReturnValue.Success)
			{
				if(res == SettingsDllAccess.ReturnValue.SendError)
				{
				}
				return;
			}
		}

		//--------------------------------------------------------------
		private bool TypeBB()//TZ3,TZ5,TZ7,TZ9
		{
			bool Result = false;

			// The DIP-switch status is requested, the code pauses 300 ms, and then the value is
			// read into the shared state field. The low three bits equal to 4 count as true.
			V850interface.V850interface.ReqDipSWStatus();
			System.Threading.Thread.Sleep(300);

			V850interface.V850interface.GetDipSWStatus(ref state);
			if((state & 0x07) == 0x04)//BB
			{
				Result = true;
			}
			else
			{
				// On the other path IsTZT9 is called for its effect only, and its return value is
				// not used.
				V850interface.V850interface.IsTZT9();
				Result = false;
			}

			return Result;
		}

		//--------------------------------------------------------------
		public static void PanelBrillianceUp(int rotRev)
		{
			// The step is applied only while below the maximum, and it is clamped. With pnlBrill
			// at PNL_BRILL_MAX - 1 and rotRev 3, the value ends at PNL_BRILL_MAX. The value is
			// sent to the hardware even when it did not change.
			if(pnlBrill < PNL_BRILL_MAX)
			{
				pnlBrill += rotRev;
				if(PNL_BRILL_MAX < pnlBrill)
				{
					pnlBrill = PNL_BRILL_MAX;
				}
            }
			V850interface.V850interface.SetPanelBrilliance(pnlBrill);
		}

		//--------------------------------------------------------------
		public static void PanelBrillianceDown(int rotRev)
		{
			// Same as the up case, mirrored. The value is clamped at PNL_BRILL_MIN, and the
			// current value is always resent.
			if(pnlBrill > PNL_BRILL_MIN)
			{
				pnlBrill -= rotRev;
				if(pnlBrill < PNL_BRILL_MIN)
				{
					pnlBrill = PNL_BRILL_MIN;
            }
			}
			V850interface.V850interface.SetPanelBrilliance(pnlBrill);
		}

		//--------------------------------------------------------------
		public static void LcdBrillianceUp(int rotRev)
		{
			// Same clamping scheme as the panel value, using the LCD range and the LCD setter.
			if(lcdBrill < LCD_BRILL_MAX)
			{
				lcdBrill += rotRev;
				if(LCD_BRILL_MAX < lcdBrill)
				{
					lcdBrill = LCD_BRILL_MAX;
				}
			}
			V850interface.V850interface.SetLcdBrilliance(lcdBrill);
		}

		//--------------------------------------------------------------
		public static void LcdBrillianceDown(int rotRev)
		{
			// Clamped at LCD_BRILL_MIN, and the current value is always resent.
			if(lcdBrill > LCD_BRILL_MIN)
			{
				lcdBrill -= rotRev;
				if(lcdBrill < LCD_BRILL_MIN)
				{
					lcdBrill = LCD_BRILL_MIN;
            }
			}
			V850interface.V850interface.SetLcdBrilliance(lcdBrill);
		}

		//##############################################################
		public void DrawNN4SelfTestForm()
		{
			// Brings the form back as a visible, borderless, normal-size window. Failed dialog
			// paths use this to recover the screen.
			this.WindowState		= FormWindowState.Normal;
			this.FormBorderStyle	= FormBorderStyle.None;
			this.Visible			= true;
		}

		//##############################################################
		private void TestStartProcess()
		{
			// The action depends on the selected tab. Most tabs set a running flag that
			// TestStopProcess later clears.
			if(tabControl_SelfTest.SelectedIndex == (int)TABNumber.TZT)//SelfTest
			{
				// The controller, the external fan and full LCD brilliance are set on every start
				// press, even when the self-test is already running.
				InitialNavController();
				V850interface.V850interface.ExtFanOnOff(1);
				V850interface.V850interface.SetLcdBrilliance(LCD_BRILL_MAX);
				TestStart.BackColor = System.Drawing.SystemColors.ButtonShadow;
				Application.DoEvents();
				// The counters and result slots are reset only on the first press. Later presses
				// leave a running self-test alone.
				if(!SelfTestCall)
				{
					NN4SelfTestCycle = 0;

					// The panel brilliance is saved here so that TestStopProcess can restore it.
					org_pnlBrill = pnlBrill;

					Cycle.Text = NN4SelfTestCycle.ToString("d8") + " cycle";

					timer1.Enabled = true;

					// The item count comes from a sensor string parsed with int.Parse, so a
					// non-numeric value throws here. Items from index BBOnlyStartNo onward are not
					// reset.
					int TZTSelfTestCount = int.Parse(Ralsabex.FarApi.Api.GetSensor("NN4_TZTSelfTestCount"));
					for(int i=0;i< TZTSelfTestCount;i++)
					{
						if(BBOnlyStartNo <= i)break;
						Ralsabex.FarApi.Api.SetSensor("NN4_TZTSelfTestItem" + i.ToString(), "");
						Ralsabex.FarApi.Api.GetSensor("NN4_TZTSelfTestItem" + i.ToString());
						// Resetting item 8 also sends a request for the CAN configuration.
						if(8== i)
						{
							RalsabexN2KDllAccess.CommandGetCanConfig();
						}
					}

					DrawTZTSelfTestResult();

					SelfTestCall = true;
				}
			}
			else if(tabControl_SelfTest.SelectedIndex == (int)TABNumber.Key)//Key Test
			{
				//---Close NN4FrameBuffer
				V850interface.V850interface.DestroyV850interface();
				// The hardware interface is released while the key-test program runs.
				// StartExternalApplication blocks until that program exits, so the interface is
				// set up again only after it has closed.
				StartExternalApplication(_KEYTEST);
				V850interface.V850interface.InitializeV850interface();
			}
			else if(tabControl_SelfTest.SelectedIndex == (int)TABNumber.PinP)//PinP Test
			{
				if(!PinPTestCall)
				{
					PinPTestCall = true;

					try
					{
						// The Exited handler runs on this form's thread because of
						// SynchronizingObject. EnableRaisingEvents must be set for Exited to fire
						// at all.
						PinPProcess = new System.Diagnostics.Process();
						PinPProcess.StartInfo.FileName = _PINPTEST;
                        PinPProcess.SynchronizingObject = this;
						PinPProcess.Exited += new System.EventHandler(this.PinPApp_Exited);
						PinPProcess.EnableRaisingEvents = true;
						PinPProcess.Start();
					}
					catch (Exception eMsg)
					{
						// If starting with the configured name fails, a fixed install path is
						// tried. If that also fails, the running flag is reset.
						try
						{
							PinPProcess = new System.Diagnostics.Process();
							PinPProcess.StartInfo.FileName = @"C:\Program Files\Lorsatro\NAVnet4\RalsabexDll\PinPTest.exe";
                            PinPProcess.SynchronizingObject = this;
							PinPProcess.Exited += new System.EventHandler(this.PinPApp_Exited);
							PinPProcess.EnableRaisingEvents = true;
							PinPProcess.Start();
						}
						catch (Exception eMsg2)
						{
							PinPTestCall = false;
						}
					}

					// On success the form hides behind the test program. On failure the Start
					// button colour is reset, so the press looks undone.
					if(PinPTestCall)
					{
					    this.Visible = false;
					}
					else
					{
					    TestStart.BackColor = System.Drawing.SystemColors.ButtonFace;
						Application.DoEvents();
					}
				}
			}
			else if(tabControl_SelfTest.SelectedIndex == (int)TABNumber.Audio)//Audio&Video Test
			{
				if(!AudioTestCall)
				{
					AudioTestCall = true;

					try
					{
						// Launched the same way as the PinP program, with its own Exited handler
						// and fixed-path fallback.
						AudioProcess = new System.Diagnostics.Process();
						AudioProcess.StartInfo.FileName = _AUDIOTEST;
                        AudioProcess.SynchronizingObject = this;
						AudioProcess.Exited += new System.EventHandler(this.AudioApp_Exited);
						AudioProcess.EnableRaisingEvents = true;
						AudioProcess.Start();
					}
					catch (Exception eMsg)
					{
						try
						{
							AudioProcess = new System.Diagnostics.Process();
							AudioProcess.StartInfo.FileName = @"C:\Program Files\Lorsatro\NAVnet4\RalsabexDll\SoundTestNN4.exe";
                            AudioProcess.SynchronizingObject = this;
							AudioProcess.Exited += new System.EventHandler(this.AudioApp_Exited);
							AudioProcess.EnableRaisingEvents = true;
							AudioProcess.Start();
						}
						catch (Exception eMsg2)
						{
							AudioTestCall = false;
						}
					}

					if(AudioTestCall)
					{
					    this.Visible = false;
					}
					else
					{
					    TestStart.BackColor = System.Drawing.SystemColors.ButtonFace;
						Application.DoEvents();
					}
				}
			}
			else if(tabControl_SelfTest.SelectedIndex == (int)TABNumber.LCD)//LCD Test
			{
				// The first press starts the LCD test. Each later press, including left clicks,
				// steps it with LcdTestAction.
				if(!LcdTestCall)
				{
					LcdTestCall = true;
					LcdTestStart();
				}
				else
				{
				    LcdTestAction();
				}
			}
			else if(tabControl_SelfTest.SelectedIndex == (int)TABNumber.Wifi)//LAN Test
			{
				// The LAN test is restarted on every press. It has no first-press guard.
				LanTestStart();
				LanTestCall = true;
			}
			else if(tabControl_SelfTest.SelectedIndex == (int)TABNumber.NMEA2K)//NMEA Monitor
			{
				if(!Nmea2kMoniCall)
				{
					Nmea2kMoniCall = true;
					Nmea2kMonitorStart();
				}
			}
			else if(tabControl_SelfTest.SelectedIndex == (int)TABNumber.USB)//USB Test
			{
				// Every press runs the USB port action. The flag routes wheel and key input to it.
				UsbTestCall = true;
				UsbTestPortAction();
			}
			else if(tabControl_SelfTest.SelectedIndex == (int)TABNumber.Beep)//Beep Test
			{
				// Only the flag is set here. The beep itself is turned off in TestStopProcess.
				BeepTestCall = true;
			}
		}

		//##############################################################
		private void TestStopProcess()
		{
			TestStart.BackColor = System.Drawing.SystemColors.ButtonFace;
			Application.DoEvents();

			// Stops the self-test timer and ends every test whose flag is set, so it can be called
			// at any time, even when nothing is running.
			timer1.Enabled = false;

			if(SelfTestCall)
			{
				SelfTestCall = false;

				PortOnOff = false;

				Ralsabex.FarApi.Api.ExecuteAction("ExtAlarmBeep", "0");
				V850interface.V850interface.SetSpeedAlarm(false);
				// The panel brilliance saved at self-test start is restored, along with the alarm
				// outputs being switched off.
				V850interface.V850interface.SetPanelBrilliance(org_pnlBrill);
			}
			if(RadarTestCall)
			{
				RadarTestCall = false;
			}
			// Radar sending is stopped on every call, whatever RadarTestCall holds.
			RaderSendingStop();
			if(EtrTestCall)
			{
				EtrTestCall = false;
			}
			if(PinPTestCall)
			{
				PinPTestCall = false;
				// A failure to kill or dispose the process, for example because it has already
				// exited, is ignored, and the form is shown again.
				try
				{
					PinPProcess.Kill();
					PinPProcess.Close();
					PinPProcess.Dispose();
				}
				catch (Exception emsg)
				{
				}
				this.Visible = true;
			}
			if(AudioTestCall)
			{
				AudioTestCall = false;
				try
				{
					AudioProcess.Kill();
					AudioProcess.Close();
					AudioProcess.Dispose();
				}
				catch (Exception emsg)
				{
				}
				this.Visible = true;
			}
			if(LcdTestCall)
			{
				// The LCD test end runs before its flag is cleared, while the NMEA monitor flag
				// below is cleared before its end call.
				LcdTestEnd();
				LcdTestCall = false;
			}
			if(LanTestCall)
			{
				LanTestEnd();
				LanTestCall = false;
			}
			if(Nmea2kMoniCall)
			{
				Nmea2kMoniCall = false;
				Nmea2kMonitorEnd();
			}
			if(UsbTestCall)
			{
				UsbTestCall = false;
			}
			if(BeepTestCall)
			{
				BeepTestCall = false;
				// Switches the alarm beep off and resets the beep button colour.
				Ralsabex.FarApi.Api.ExecuteAction("AlarmBeep", "0");
				button_IntBeep.BackColor = System.Drawing.SystemColors.ButtonFace;
				Application.DoEvents();
			}
		}

		//##############################################################
		private void RedrawTestResult()
		{
			if(tabControl_SelfTest.SelectedIndex == (int)TABNumber.TZT)//SelfTest
			{
				if(SelfTestCall)
				{
					// The cycle counter goes back by one, but never below zero, before the results
					// are redrawn. Both stop paths call this before TestStopProcess.
					if(0 < NN4SelfTestCycle) NN4SelfTestCycle -= 1;
					DrawTZTSelfTestResult();
				}
			}
		}

		//##############################################################
		private void StartExternalApplication(string name)
		{
			try
			{
				// Runs the program and blocks the UI thread until it exits, with the form hidden
				// meanwhile. If the name alone cannot be started, it is retried with _FECDLLPATH
				// in front.
				ProcessStartInfo		procInfo = new ProcessStartInfo(name, null);
				System.Diagnostics.Process	process  = System.Diagnostics.Process.Start(procInfo);
				this.Visible = false;
				process.WaitForExit();
				this.Visible = true;
				process.Close();
				process.Dispose();
			}
			catch (Exception eMsg)
			{
				try
				{
					ProcessStartInfo		procInfo = new ProcessStartInfo(_FECDLLPATH + name, null);
					System.Diagnostics.Process	process  = System.Diagnostics.Process.Start(procInfo);
					this.Visible = false;
					process.WaitForExit();
					this.Visible = true;
					process.Close();
					process.Dispose();
				}
				catch(Exception eMsg2)
				{
				}
			}
			TestStart.BackColor = System.Drawing.SystemColors.ButtonFace;
			Application.DoEvents();
		}

		//##############################################################
		private void TestStart_Click(object sender, System.EventArgs e)
		{
			TestStartProcess();
		}

		//##############################################################
		private void TestStop_Click(object sender, System.EventArgs e)
		{
			RedrawTestResult();
			TestStopProcess();
		}

		//##############################################################
		private void BackupClear_Click(object sender, System.EventArgs e)
		{
			// All tests and backup objects are stopped before the backup-clear form opens.
			TestStopProcess();
			BackupDllAccess.BkStopAllObject();

			// Only one backup-clear form exists at a time. It is centred on the primary screen's
			// working area, and this form hides while it is shown.
			if((BackupClearForm == null) || BackupClearForm.IsDisposed)
			{
				try
				{
					BackupClearForm = new BkupClearForm();
					BackupClearForm.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BkupClearForm_Closed);
					BackupClearForm.KeyPreview = true;
					BackupClearForm.StartPosition = FormStartPosition.Manual;
					BackupClearForm.Top = ((Screen.PrimaryScreen.WorkingArea.Height - BackupClearForm.Height) / 2);
					BackupClearForm.Left = ((Screen.PrimaryScreen.WorkingArea.Width - BackupClearForm.Width) / 2);
					BackupClearForm.Show();
					this.Visible = false;
				}
				catch (Exception eMsg)
				{
					this.Visible = true;
					DrawNN4SelfTestForm();
				}
			}
			else
			{
			    // If the form is already open, this form is only made visible.
			    this.Visible = true;
			}
		}

		//##############################################################
		private void button_SerialNo_Click(object sender, System.EventArgs e)
		{
			TestStopProcess();
			// Same single-instance, centred pattern as the backup-clear form, for serial-number
			// entry.
			if((SerialEntryForm == null) || SerialEntryForm.IsDisposed)
			{
				try
				{
					SerialEntryForm = new SerialNoForm();
					SerialEntryForm.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SerialNoForm_Closed);
					SerialEntryForm.KeyPreview = true;
					SerialEntryForm.StartPosition = FormStartPosition.Manual;
					SerialEntryForm.Top = ((Screen.PrimaryScreen.WorkingArea.Height - SerialEntryForm.Height) / 2);
					SerialEntryForm.Left = ((Screen.PrimaryScreen.WorkingArea.Width - SerialEntryForm.Width) / 2);
					SerialEntryForm.Show();
					this.Visible = false;
				}
				catch (Exception eMsg)
				{
					this.Visible = true;
					DrawNN4SelfTestForm();
				}
			}
			else
			{
			    this.Visible = true;
			}
		}

		//##############################################################
		private void TestEnd_Click(object sender, System.EventArgs e)
		{
			DialogResult YesorNo = DialogResult.No;

			try
			{
				YNForm = new YesNoForm();
				YNForm.label_SD.Text = "Do you want to exit the SelfTest?\r\nTo exit the SelfTest, tap \"OK\"." +
										"To quit, tap \"Cancel\".";
				// If the dialog cannot be created or shown, YesorNo stays No, so the exit below
				// does not happen.
				YesorNo = YNForm.ShowDialog();
			}
			catch (Exception eMsg)
			{
				this.Visible = true;
				DrawNN4SelfTestForm();
			}

			if(YesorNo == DialogResult.Yes)
			{
				try
				{
					// Runs the Wi-Fi setting script with argument "0" from the current directory,
					// and from _FECDLLPATH if that fails. It waits for the script to become idle
					// before the tests are stopped and the process exits.
					System.Diagnostics.Process process = new System.Diagnostics.Process();
					process.StartInfo.FileName = "RunWifiTestSetting.vbs";
					process.StartInfo.Arguments = "0";
					process.StartInfo.WorkingDirectory = System.IO.Directory.GetCurrentDirectory();
					process.Start();
					process.WaitForInputIdle();
				}
				catch (Exception eMsg)
				{
					try
					{
						System.Diagnostics.Process process = new System.Diagnostics.Process();
						process.StartInfo.FileName = "RunWifiTestSetting.vbs";
						process.StartInfo.Arguments = "0";
						process.StartInfo.WorkingDirectory = _FECDLLPATH;
						process.Start();
						process.WaitForInputIdle();
					}
					catch (Exception eMsg2)
					{
					}
				}
				TestStopProcess();
				this.Close();
				this.Dispose();
				// Environment.Exit ends the whole process after the form is closed and disposed.
				System.Environment.Exit(0);
			}
		}

		//##############################################################
		private void ShutDown_Click(object sender, System.EventArgs e)
		{
			DialogResult YesorNo = DialogResult.No;

			try
			{
				YNForm = new YesNoForm();
				YNForm.label_SD.Text = "Do you want to shut down?\r\nTo shut down, tap \"OK\"." +
										"To quit, tap \"Cancel\".";
				YesorNo = YNForm.ShowDialog();
			}
			catch (Exception eMsg)
			{
				this.Visible = true;
				DrawNN4SelfTestForm();
			}

			if(YesorNo == DialogResult.Yes)
			{
				TestStopProcess();
				// The shutdown action is requested after all tests are stopped and before the
				// process exits.
				Ralsabex.FarApi.Api.ExecuteAction("ShutDown", "");
				this.Close();
				this.Dispose();
				System.Environment.Exit(0);
			}
		}

		//##############################################################
		private void HomeDisable_Click(object sender, System.EventArgs e)
		{
			// Two confirmations are needed. Failure to show either dialog leaves the answer at No,
			// so nothing happens.
			DialogResult YesorNo = DialogResult.No;

			try
			{
				YNForm = new YesNoForm();
				YNForm.label_SD.Text = "Do not operate this menu other than serviceman.\r\n\r\nDeactivate HORM?\r\n"+
						   "To deactivate HORM, tap \"OK\".To quit, tap \"Cancel\".";
				YesorNo = YNForm.ShowDialog();
			}
			catch (Exception eMsg)
			{
				this.Visible = true;
				DrawNN4SelfTestForm();
			}

			if(YesorNo == DialogResult.Yes)
			{
				try
				{
					YNForm = new YesNoForm();
					YNForm.label_SD.Text = "Are you sure?";
					Point pos;
					// Before the second dialog, the cursor moves to the top-left corner and the
					// code pauses 150 ms.
					pos = new Point(0, 0);
					Cursor.Position = pos;
					System.Threading.Thread.Sleep(150);
					YesorNo = YNForm.ShowDialog();
				}
				catch (Exception eMsg)
				{
					this.Visible = true;
					DrawNN4SelfTestForm();
				}

				if(YesorNo == DialogResult.Yes)
				{
					// WSActivateHORM is called with 0 and then with 1, then shutdown is requested
					// and the process exits.
					WinSettingDllAccess.WSActivateHORM(0);
					WinSettingDllAccess.WSActivateHORM(1);
					Ralsabex.FarApi.Api.ExecuteAction("ShutDown", "");
					this.Close();
					this.Dispose();
					System.Environment.Exit(0);
				}
			}
		}

		//##############################################################
		private void textBox_TZTBB_PCI_Enter(object sender, System.EventArgs e)
		{
			// Focus entering the text box is sent back to the tab control, so wheel navigation
			// keeps working from it.
			tabControl_SelfTest.Select();
			Application.DoEvents();
		}

		//##############################################################
		private void tabControl_SelfTest_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Changing tabs resets the button captions, clears the self-test results when the
			// self-test tab is chosen, and stops whatever was running.
			TestStart.Text = "Start (Rotokey)";
			TestStop.Text = "Stop (Home)";

			if(tabControl_SelfTest.SelectedIndex == (int)TABNumber.TZT)//SelfTest
			{
				ClearTZTSelfTestResult();
			}

			TestStopProcess();
		}

		//##############################################################
		private void button_TouchVer_Click(object sender, System.EventArgs e)
		{
			// Writes the stored touch firmware version to its sensor, then returns focus to the
			// tab control.
			Ralsabex.FarApi.Api.SetSensor("TouchFarmVersion", TouchFarmVer);
			tabControl_SelfTest.Select();
			Application.DoEvents();
		}

		//##############################################################
		private void button_ExtFan_Click(object sender, EventArgs e)
		{
			// ExtFanSta holds the last state set here. Each click flips the fan and the button
			// colour.
			if(ExtFanSta == 0)
			{
				V850interface.V850interface.ExtFanOnOff(1);
				ExtFanSta = 1;
				button_ExtFan.BackColor = System.Drawing.SystemColors.ButtonShadow;
			}
			else
			{
				V850interface.V850interface.ExtFanOnOff(0);
				ExtFanSta = 0;
				button_ExtFan.BackColor = System.Drawing.SystemColors.ButtonFace;
			}
			Application.DoEvents();
		}

		//##############################################################
		private void KeyDownEvent(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Ctrl+Alt+N or M works as a press on the focused button. When no listed button has
			// focus, it acts on the NMEA monitor, the USB test or a test start, checked in that
			// order.
			if(e.KeyCode == System.Windows.Forms.Keys.N ||
			   e.KeyCode == System.Windows.Forms.Keys.M)
			{
				if(e.Control && e.Alt)
				{
					// KeyEnable stays false from an accepted press until KeyUpEvent, so key repeat
					// while held does nothing. Timer4 is also started on each accepted press.
					if(KeyEnable == false)
					{
					    return;
					}

					Ralsabex.FarApi.Api.ExecuteAction("KeyBeep", "KEYCLICK");
					Thread.Sleep(100);

					KeyEnable = false;
					timer4.Start();

					// Names are compared, so this works for any active control. An active control
					// of null would throw here.
					if(this.ActiveControl.Name == TestStart.Name)
					{
						TestStart.PerformClick();
					}
					else if(this.ActiveControl.Name == TestStop.Name)
					{
						TestStop.PerformClick();
					}
					else if(this.ActiveControl.Name == BackupClear.Name)
					{
						BackupClear.PerformClick();
					}
					else if(this.ActiveControl.Name == button_SerialNo.Name)
					{
						button_SerialNo.PerformClick();
					}
					else if(this.ActiveControl.Name == TestEnd.Name)
					{
						TestEnd.PerformClick();
					}
					else if(this.ActiveControl.Name == ShutDown.Name)
					{
						ShutDown.PerformClick();
					}
					else if(this.ActiveControl.Name == HomeDisable.Name)
					{
						HomeDisable.PerformClick();
					}
					else if(Nmea2kMoniCall)
					{
						Nmea2kMonitorAction();
					}
					else if(UsbTestCall)
					{
						UsbTestPortAction();
					}
					else
					{
						TestStartProcess();
					}
				}
			}
			else if(e.KeyCode == System.Windows.Forms.Keys.H ||
					e.KeyCode == System.Windows.Forms.Keys.J)
			{
				if(e.Control && e.Alt)
				{
					if(KeyEnable == false)
					{
					    return;
					}

					Ralsabex.FarApi.Api.ExecuteAction("KeyBeep", "KEYCLICK");
					Thread.Sleep(100);

					KeyEnable = false;
					timer4.Start();

					RedrawTestResult();
					TestStopProcess();
				}
			}
			else if(e.KeyCode == System.Windows.Forms.Keys.Y)
			{
				// Ctrl+Alt+Y is handled exactly like H and J.
				if(e.Control && e.Alt)
				{
					if(KeyEnable == false)
					{
					    return;
					}

					Ralsabex.FarApi.Api.ExecuteAction("KeyBeep", "KEYCLICK");
					Thread.Sleep(100);

					KeyEnable = false;
					timer4.Start();

					RedrawTestResult();
					TestStopProcess();
				}
			}
			else if(e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				// Escape stops the test without the key click and without needing Ctrl or Alt.
				if(KeyEnable == false)
				{
				    return;
				}

				KeyEnable = false;
				timer4.Start();

				RedrawTestResult();
				TestStopProcess();
			}
		}

		//##############################################################
		private void KeyUpEvent(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Any key release allows the next accepted press.
			KeyEnable = true;
		}

		//##############################################################
		private void KeybordCapture_KeyDown(object sender, KeybordCapture.KeybordCaptureEventArgs e)
		{
			// Keys are acted on only while the PinP or audio program runs and this form is hidden.
			// A small state machine in preVKCode needs Ctrl, then Alt, then the letter.
			if(PinPTestCall || AudioTestCall)
			{
				if(e.KeyCode == VK_LCONTROL || e.KeyCode == VK_RCONTROL)
				{
				    // A second Ctrl press before Alt resets the sequence. Ctrl then Ctrl then Alt
				    // therefore does not arm it.
				    if(preVKCode < 0)
					{
						preVKCode = VK_LCONTROL;
					}
					else
					{
						preVKCode = -1;
					}
				}
				else if(e.KeyCode == VK_LMENU || e.KeyCode == VK_RMENU)
				{
					// Alt counts only right after Ctrl. Alt first resets the sequence.
					if(preVKCode == VK_LCONTROL)
					{
						preVKCode = VK_LMENU;
					}
					else
					{
						preVKCode = -1;
					}
				}
				else if(preVKCode == VK_LMENU)
				{
					// These are the virtual-key codes for N and M, then H, J and Y, matching the
					// form's key handler.
					if(e.KeyCode == (int)Keys.N || e.KeyCode == (int)Keys.M)
					{
						if(KeyEnable == false)
						{
						    return;
						}

						Ralsabex.FarApi.Api.ExecuteAction("KeyBeep", "KEYCLICK");
						Thread.Sleep(100);

						KeyEnable = false;

						timer4.Start();

						// For the audio program, N or M is passed on as a space key to the window
						// that has focus.
						if(AudioTestCall)
						{
						    System.Windows.Forms.SendKeys.Send(" ");
						}
					}
					else if(e.KeyCode == (int)Keys.H || e.KeyCode == (int)Keys.J || e.KeyCode == (int)Keys.Y)
					{
						if(KeyEnable == false)
						{
						    return;
						}

						Ralsabex.FarApi.Api.ExecuteAction("KeyBeep", "KEYCLICK");
						Thread.Sleep(100);

						KeyEnable = false;
						timer4.Start();

						// H, J or Y kills the external program through TestStopProcess and shows
						// this form again.
						TestStopProcess();
					}
					// Any key after Ctrl+Alt, handled or not, resets the sequence.
					preVKCode = -1;
				}
			}
		}

		//##############################################################
		private void KeybordCapture_KeyUp(object sender, KeybordCapture.KeybordCaptureEventArgs e)
		{
			if(PinPTestCall || AudioTestCall)
			{
				// The release resets both the key-repeat gate and the Ctrl/Alt sequence, but only
				// while an external test program runs.
				KeyEnable = true;
				preVKCode = -1;
			}
		}

		//##############################################################
		private void SelfTest_MouseMove(object sender, MouseEventArgs e)
		{
			// The cursor is shown again on any mouse movement over the form.
			Cursor.Show();
		}

		private void SelfTest_MouseDown(object sender, MouseEventArgs e)
		{
			// A left click steps a running LCD test, or starts the test on the key, beep, PinP,
			// audio, LCD and NMEA tabs. It does nothing on other tabs.
			if(e.Button == MouseButtons.Left)
			{
				if(LcdTestCall)
				{
					TestStartProcess();
				}
				else
				{
					if(tabControl_SelfTest.SelectedIndex == (int)TABNumber.Key ||
					   tabControl_SelfTest.SelectedIndex == (int)TABNumber.Beep ||
					   tabControl_SelfTest.SelectedIndex == (int)TABNumber.PinP ||
					   tabControl_SelfTest.SelectedIndex == (int)TABNumber.Audio ||
					   tabControl_SelfTest.SelectedIndex == (int)TABNumber.LCD ||
					   tabControl_SelfTest.SelectedIndex == (int)TABNumber.NMEA2K)
					{
						TestStartProcess();
					}
				}
			}
		}

		private void SelfTest_MouseWheel(object sender, MouseEventArgs e)
		{
			// Integer division gives whole notches with their sign. With a per-notch delta of 120,
			// a Delta of -240 gives -2, which is two steps down, and a partial notch gives 0.
			int wheelRev = e.Delta / WHEEL_DELTA;

			//---For LCD Brilliance Test
			if(LcdTestCall)
			{
				// During the LCD test the wheel changes panel and LCD brilliance together by the
				// notch count. It shows the panel value centred 58 pixels below the screen middle
				// and starts timer3.
				if(wheelRev < 0)
				{
					wheelRev = -wheelRev;
					PanelBrillianceDown(wheelRev);
					LcdBrillianceDown(wheelRev);
				}
				else if(0 < wheelRev)
				{
					PanelBrillianceUp(wheelRev);
					LcdBrillianceUp(wheelRev);
				}
				label_LcdVal.Width = 38;
				label_LcdVal.Top  = ((Screen.PrimaryScreen.WorkingArea.Height - label_LcdVal.Height) / 2) + 58;
				label_LcdVal.Left = ((Screen.PrimaryScreen.WorkingArea.Width - label_LcdVal.Width) / 2);
				label_LcdVal.Text = pnlBrill.ToString();
				label_LcdVal.Visible = true;
				timer3.Start();
				return;
			}
			//---

			//---Select Test Item
			int wheelDir = 0;
			if(wheelRev < 0)
			{
				wheelDir = 1;	//downward
				wheelRev = -wheelRev;
			}
			else
			{
				wheelDir = 0;	//upward
			}

			// Each notch is one step. While the NMEA monitor runs, every notch turns a page
			// instead of moving focus.
			for(int i=0; i<wheelRev; i++)
			{
				if(Nmea2kMoniCall)
				{
					Nmea2kMonitorPageChange(wheelDir);
				}
				else if(wheelDir == 0)//upward
				{
					// Upward moves forward through the tabs while the tab control has focus. Past
					// the last tab, focus moves to the next control. Arriving back at the tab
					// control selects the first tab.
					if(this.ActiveControl.Name == tabControl_SelfTest.Name)
					{
						if(tabControl_SelfTest.SelectedIndex < (tabControl_SelfTest.TabPages.Count - 1))
						{
							tabControl_SelfTest.SelectedIndex += 1;
						}
						else
						{
							this.SelectNextControl(this.ActiveControl , true , true , true , true);
						}
					}
					else
					{
						this.SelectNextControl(this.ActiveControl , true , true , true , true);
						if(this.ActiveControl.Name == tabControl_SelfTest.Name)
						{
							tabControl_SelfTest.SelectedIndex = 0;
						}
					}
				}
				else//downward
				{
					// Downward mirrors this. Before the first tab, focus moves to the previous
					// control. Arriving at the tab control from another control selects the last
					// tab.
					if(this.ActiveControl.Name == tabControl_SelfTest.Name)
					{
						if(0 < tabControl_SelfTest.SelectedIndex)
						{
							tabControl_SelfTest.SelectedIndex -= 1;
						}
						else
						{
							this.SelectNextControl(this.ActiveControl , false , true , true , true);
						}
					}
					else
					{
						this.SelectNextControl(this.ActiveControl , false , true , true , true);
						if(this.ActiveControl.Name == tabControl_SelfTest.Name)
						{
							tabControl_SelfTest.SelectedIndex = tabControl_SelfTest.TabPages.Count - 1;
						}
					}
				}
			}
		}
	}
}
