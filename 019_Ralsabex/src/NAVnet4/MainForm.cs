/*
 * Opens the NAVnet4 test tool's main window. It picks one local IP address and then builds the
 * controls. A one-second timer shows two master values read through the Valtevik DLL. Most buttons
 * open a single instance of a tool form and open it again only after the user has closed it. The
 * remaining buttons call the far API, the V850 interface or the NAV controller DLL directly.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Net.NetworkInformation;

namespace NAVnet4
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Address chosen in the constructor and handed to ProductInfo. If no address is found, it
		/// holds IPAddress(0).
		/// </summary>
		private IPAddress MyIPaddr;

		// Form作成
		private Radar RadarForm;                 // レーダ画像フォーム
		private SettingsForm SettingsForm;       // 設定フォーム
		private SensorData _sensorDataForm;       // センサーフォーム
		private RemoteControl _remoteControlForm; // リモコンフォーム
		private UIPFunc _UIPFuncForm;             // UIP_06 I/F テストフォーム
		private ControlHead _ControlHeadFuncForm; // コントロールヘッド I/F テストフォーム

		// Product Info
		private ProductInfo _ProductInfoForm;    // プロダクトインフォフォーム
		
		private ValtevikGmm _ValtevikGmmForm;            // Fnet入出力テスト用のフォーム

		// Etr
		private Etr EtrForm;                     // ETRフォーム

		// N0183
		private Nmea0183 _Nmea0183Form;          // Nmea0183フォーム

		// LocalSource
		private SourceSelection _sourceSelection; // ローカル電波源選択ツール

		// DemoPlayer
		private DemoPlayer _demoPlayer;         // デモ再生ツール

		// WiFi設定
		private WifiSettings _wifiSetting;       // WiFi設定のフォーム

		// スタビイベント送信
		private TxWpt _TxWpt;

		// Fメインフォームメソッド
		public MainForm()
		{
			// IPアドレスの取得が不正確すぎるため変更
			Byte[] tmpIp = new Byte[4];
			// Resolves this host's own name to get every address bound to the machine, including
			// IPv4 and IPv6.
			string myName = System.Net.Dns.GetHostName();
			System.Net.IPHostEntry tmpIPHost = System.Net.Dns.GetHostEntry(myName);
			string[] alias = tmpIPHost.Aliases;
			System.Net.IPAddress[] tmpIPAddressList = tmpIPHost.AddressList;
			// Starting value if the list is empty. Otherwise the loop overwrites it, so with no
			// 172.31 match the last listed address is kept.
			System.Net.IPAddress tmpIPAddress = new IPAddress(0);
			// IPアドレスのリストから172.31(無線LAN上で用いるアドレス)を含むものを返す
			for (int i = 0; i < tmpIPAddressList.Length; i++)
			{
				tmpIPAddress = tmpIPAddressList[i];
				tmpIp = tmpIPAddress.GetAddressBytes();
				if (tmpIp[0] == 172 && tmpIp[1] == 31){ break; }
			}

			// The timer and other controls exist only after InitializeComponent, so it must run
			// before timer1 is enabled. The 1000 ms interval is set in the designer.
			InitializeComponent();
			timer1.Enabled = true;

			MyIPaddr = tmpIPAddress;
		}

		/// <summary>
		/// レーダ画像ボタン
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			// A closed form is disposed but the field still references it, so IsDisposed is
			// checked as well as null. This lets the button create a fresh form after a close,
			// while a repeat click on an open form does nothing.
			if (RadarForm == null || RadarForm.IsDisposed)
			{
				RadarForm = new Radar();
				RadarForm.Show();
			}
		}

		/// <summary>
		/// マスター親子を表示
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			// Nine-byte buffer filled by both DLL calls. TrimEnd strips the trailing NUL padding
			// before display.
			Byte[] s9Master = new Byte[9];
			DllAccess.ValtevikDllAccess.NcGetMaster(s9Master);
			textBox1.Text = "SETTING MASTER = " + System.Text.Encoding.ASCII.GetString(s9Master).TrimEnd('\0') + "\r\n";

			// The second call with argument 0 reuses the same buffer. Its text is appended after
			// the line from NcGetMaster, so textBox1 ends up with two lines.
			DllAccess.ValtevikDllAccess.NcGetMasterEx(s9Master, 0);
			textBox1.Text = textBox1.Text + "DB MASTER = " + System.Text.Encoding.ASCII.GetString(s9Master).TrimEnd('\0');
		}

		/// <summary>
		/// メインフォーム終了
		/// </summary>
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Stops the ticks so the handler no longer writes to textBox1 while the form is
			// closing.
			timer1.Enabled = false;
		}

		/// <summary>
		/// 各種設定ボタン
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			if (this.SettingsForm == null || this.SettingsForm.IsDisposed)
			{
				this.SettingsForm = new SettingsForm();
				this.SettingsForm.Show();
			}
		}

		/// <summary>
		/// センサ―状態
		/// </summary>
		private void button3_Click(object sender, EventArgs e)
		{
			if (_sensorDataForm == null || _sensorDataForm.IsDisposed)
			{
				_sensorDataForm = new SensorData();
				_sensorDataForm.Show();
			}
		}

		/// <summary>
		/// The designer wires this handler to btnRemoteControl. button5 itself is wired to
		/// button5_Click_1.
		/// </summary>
		private void button5_Click(object sender, EventArgs e)
		{
			if (_remoteControlForm == null || _remoteControlForm.IsDisposed)
			{
				_remoteControlForm = new RemoteControl();
				_remoteControlForm.Show();
			}
		}

		private void button6_Click(object sender, EventArgs e)
		{
			if (_UIPFuncForm == null || _UIPFuncForm.IsDisposed)
			{
				_UIPFuncForm = new UIPFunc();
				_UIPFuncForm.Show();
			}
		}

		private void button7_Click(object sender, EventArgs e)
		{
			if (_ControlHeadFuncForm == null || _ControlHeadFuncForm.IsDisposed)
			{
				_ControlHeadFuncForm = new ControlHead();
				_ControlHeadFuncForm.Show();
			}
		}

		/// <summary>
		/// プロダクトインフォ
		/// </summary>
		private void btnProductInfo_Click(object sender, EventArgs e)
		{
			if (_ProductInfoForm == null || _ProductInfoForm.IsDisposed)
			{
                // Passes the address chosen in the constructor.
                _ProductInfoForm = new ProductInfo(MyIPaddr);
				_ProductInfoForm.Show();
			}
		}

		/// <summary>
		/// Fnet見るよ
		/// </summary>
		private void btnValtevikGmm_Click(object sender, EventArgs e)
		{
			if (_ValtevikGmmForm == null || _ValtevikGmmForm.IsDisposed)
			{
				_ValtevikGmmForm = new ValtevikGmm();
				_ValtevikGmmForm.Show();
			}
		}

		/// <summary>
		/// ETR
		/// </summary>
		private void button8_Click(object sender, EventArgs e)
		{
			if (EtrForm == null || EtrForm.IsDisposed)
			{
				EtrForm = new Etr();
				EtrForm.Show();
			}
		}

		/// <summary>
		/// N0183
		/// </summary>
		private void btnNmea0183_Click(object sender, EventArgs e)
		{
			if (_Nmea0183Form == null || _Nmea0183Form.IsDisposed)
			{
				_Nmea0183Form = new Nmea0183();
				_Nmea0183Form.Show();
			}
		}

		/// <summary>
		/// シャットダウン
		/// </summary>
		private void button9_Click(object sender, EventArgs e)
		{
			// Sends the "ShutDown" action with an empty argument through the far API. No form is
			// involved.
			Ralsabex.FarApi.Api.ExecuteAction("ShutDown", "");
		}

		/// <summary>
		/// V850電源切断
		/// </summary>
		private void button10_Click(object sender, EventArgs e)
		{
			// Calls the V850 power-off directly, with no confirmation.
			V850interface.V850interface.PowerOff();
		}

		/// <summary>
		/// ローカル電波源選択ツールを開く
		/// </summary>
		private void button5_Click_1(object sender, EventArgs e)
		{
			if (_sourceSelection == null || _sourceSelection.IsDisposed)
			{
				_sourceSelection = new SourceSelection();
				_sourceSelection.Show();
			}
		}

		/// <summary>
		/// デモ再生ツールを開く
		/// </summary>
		private void button11_Click(object sender, EventArgs e)
		{
			if (_demoPlayer == null || _demoPlayer.IsDisposed)
			{
				_demoPlayer = new DemoPlayer();
				_demoPlayer.Show();
			}
		}

		private void button4_Click(object sender, EventArgs e)
		{
			if (_wifiSetting == null || _wifiSetting.IsDisposed)
			{
				_wifiSetting = new WifiSettings();
				_wifiSetting.Show();
			}
		}

		private void btnExistNavData_Click(object sender, EventArgs e)
		{
			// A return of 0 means no NAV data exists. Any other value is reported as existing
			// data.
			if (DllAccess.NavControllerDllAccess.NvExistNavData() == 0)
			{
				MessageBox.Show("No NAV Data");
			}
			else
			{
				MessageBox.Show("Exist NAV Data");
			}
		}

		private void btnAutoPilot_Click(object sender, EventArgs e)
		{
			if (_TxWpt == null || _TxWpt.IsDisposed)
			{
				// The btnAutoPilot button opens the TxWpt form.
				_TxWpt = new TxWpt();
				_TxWpt.Show();
			}
		}
	}

}
