/*
 * Runs a full-screen remote-control test panel. At startup it initialises the V850 and Rcu
 * interfaces, reads the DIP switch state to pick one of two layouts, registers the window for raw
 * mouse and touch input, and starts a helper thread. Ctrl+Alt key chords and middle clicks toggle
 * on-screen labels between yellow and red and send beep settings, and the wheel drives a clamped
 * counter. Clicking label6 or label3 launches a tuner process and clicks fixed screen points in
 * it; each later matching raw mouse report in WndProc advances that click script one step through
 * TestClose until the process is killed. Closing kills the launched process, ends the helper
 * thread and then tears down the V850 interface.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;
using System.Drawing.Imaging;
using System.Net.NetworkInformation;
using System.Threading;
using System.Runtime.InteropServices;
using V850interface;
using Rcu = DllAccess.RcuDllAccess;

namespace RcuTestTool
{
	/// <summary>
	/// Form1の概要の説明です。
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Runs SDchk, which loops until Form1_FormClosing aborts and joins it; it is a foreground
        /// thread, so it must be ended there for the process to exit.
        /// </summary>
        public System.Threading.Thread newThread;
        #region 定数
        // 定数値
        const int timout = 1000;                // 送信タイムアウト
		const int minInterval = 0;
		const int maxInterval = 6;
		const int minSoundType = 0;
		const int maxSoundType = 3;

		const int VK_CONTROL = 0x11;
		const int VK_MENU    = 0x12;
		const int VK_LEFT    = 0x25;
		const int VK_UP      = 0x26;
		const int VK_RIGHT   = 0x27;
		const int VK_DOWN    = 0x28;
		const int VK_INSERT  = 0x2D;
		const int VK_ESCAPE  = 0x1b;

		const int VK_0       = 0x30;
		const int VK_1       = 0x31;
		const int VK_2       = 0x32;
		const int VK_3       = 0x33;
		const int VK_4       = 0x34;
		const int VK_5       = 0x35;
		const int VK_6       = 0x36;
		const int VK_7       = 0x37;
		const int VK_8       = 0x38;
		const int VK_9       = 0x39;

		const int VK_OEM_PLUS  = 0xBB;
		const int VK_OEM_MINUS = 0xBD;

		
		const int VK_B       = (int)Keys.B;
		const int VK_E       = (int)Keys.E;
		const int VK_G       = (int)Keys.G;
		const int VK_J       = (int)Keys.J;
		const int VK_K       = (int)Keys.K;
		const int VK_L       = (int)Keys.L;
		const int VK_M       = (int)Keys.M;
		const int VK_Q       = (int)Keys.Q;
		const int VK_R       = (int)Keys.R;
		const int VK_S       = (int)Keys.S;
		const int VK_Y       = (int)Keys.Y;

		const int VK_H     = 0x48;
		const int VK_N     = 0x4E;
		const int VK_U     = 0x55;

		const int VK_F1    =0x70;
		const int VK_F2    =0x71;
		const int VK_F3    =0x72;
		const int VK_F4    =0x73;
		const int VK_F5    =0x74;
		const int VK_F6    =0x75;
		const int VK_F7    =0x76;
		const int VK_F8    =0x77;
		const int VK_F9    =0x78;
		const int VK_F10   =0x79;
		const int VK_F11   =0x7A;
		const int VK_F12   =0x7B;
		const int VK_F13   =0x7C;
		const int WM_KEYDOWN                    = 0x0100;
		const int WM_KEYUP                      = 0x0101;
		const int WM_SYSKEYDOWN                 = 0x0104;
		const int WM_MOUSEMOVE                  = 0x0200;
		const int WM_LBUTTONDOWN                = 0x0201;
		const int WM_RBUTTONDOWN                = 0x0204;
		const int WM_MBUTTONDOWN                = 0x0207;
		const int WM_MBUTTONUP                  = 0x0208;
		const int WM_MOUSEWHEEL                 = 0x020A;
		const int WmInput = 0x00FF;
		const int WmCreate = 0x001;
		const int WmGesturenotify = 0x011A;
		//---------------------------------------------------------
		/// <summary> マウスホイール。１回転の移動量の定義 </summary>
		const int WHEEL_DELTA = 120;
		private const int WH_KEYBOARD_LL = 13;
		private const int HC_ACTION = 0;
		#endregion
		//---------------------------------------------------------
		int _raId;
		/// <summary>
		/// Sound number passed to setKeySound; nothing in this class assigns it, so it stays 0.
		/// </summary>
		int _snd0;
		int[] raNo = new int[8];
		int[] plNo = new int[8];
		int[] _selNo = new int[8];

		/// <summary> イベントカウンタ（マウスホイール） </summary>
		int[] _enc_counter = new int[10];
		/// <summary> 〃（マウスホイールリセットトリガ） </summary>
		private static int _mse_counter = 0;

		/// <summary>
		/// Receives the DIP switch value read by TypeBB.
		/// </summary>
		private int state;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lb_POW;
		private System.Windows.Forms.Label lb_ROT;
		private System.Windows.Forms.Label lb_HOME;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button bt_ExitKT;
		private System.Windows.Forms.Label lb_StartTT;
		private System.Windows.Forms.Label label4;

		[DllImport("user32.dll", EntryPoint = "SendInput")]
		private static extern int SendInput(int nInputs, INPUT[] pInputs, int cbSize);

		[DllImport("user32.dll", EntryPoint = "MapVirtualKey")]
		private static extern uint MapVirtualKey(uint uCode, uint uMapType);

		[DllImport("user32.dll", EntryPoint = "RegisterRawInputDevices")]
		private static extern int RegisterRawInputDevices(RawInputDevice[] devices, int number, int size);

		[DllImport("user32.dll", EntryPoint = "GetRawInputData")]
		private static extern int GetRawInputData(IntPtr rawInput, int command, out RawInput data, ref int size, int headerSize);

		[DllImport("user32.dll", EntryPoint = "GetRawInputDeviceInfo", SetLastError = true)]
		private static extern uint GetRawInputDeviceInfo(IntPtr deviceHandle, uint command, IntPtr data, ref uint size);

		/// <summary>
		/// Order matters: InitializeComponent creates the controls the handlers below attach to,
		/// and the V850 interface is initialised before Form1_Load queries the DIP switches through
		/// it.
		/// </summary>
		public Form1()
		{
			InitializeComponent();

			V850interface.V850interface.InitializeV850interface();

			KeyPreview = true;							// これがないと合成キー(alt+key,ctrl+key)はイベントが発生しない
			// Handlers go on the form and on every child, so with KeyPreview a key pressed while a
			// child has focus raises Form1_KeyDown twice; prevKey turns the second call into a
			// no-op for keys that set it.
			KeyDown += new KeyEventHandler(this.Form1_KeyDown);
			lb_HOME.KeyDown += new KeyEventHandler(this.Form1_KeyDown);
			lb_POW.KeyDown += new KeyEventHandler(this.Form1_KeyDown);
			lb_ROT.KeyDown += new KeyEventHandler(this.Form1_KeyDown);
			label1.KeyDown += new KeyEventHandler(this.Form1_KeyDown);
			label2.KeyDown += new KeyEventHandler(this.Form1_KeyDown);
			label3.KeyDown += new KeyEventHandler(this.Form1_KeyDown);
			label6.KeyDown += new KeyEventHandler(this.Form1_KeyDown);
			pictureBox1.KeyDown += new KeyEventHandler(this.Form1_KeyDown);
			checkBox1.KeyDown += new KeyEventHandler(this.Form1_KeyDown);

			KeyUp += new KeyEventHandler(this.Form1_KeyUp);
			lb_HOME.KeyUp += new KeyEventHandler(this.Form1_KeyUp);
			lb_POW.KeyUp += new KeyEventHandler(this.Form1_KeyUp);
			lb_ROT.KeyUp += new KeyEventHandler(this.Form1_KeyUp);
			label1.KeyUp += new KeyEventHandler(this.Form1_KeyUp);
			label2.KeyUp += new KeyEventHandler(this.Form1_KeyUp);
			label3.KeyUp += new KeyEventHandler(this.Form1_KeyUp);
			label6.KeyUp += new KeyEventHandler(this.Form1_KeyUp);
			pictureBox1.KeyUp += new KeyEventHandler(this.Form1_KeyUp);
			checkBox1.KeyUp += new KeyEventHandler(this.Form1_KeyUp);

			// MouseWheel is wired to the children only; the form itself has no wheel handler.
			lb_HOME.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseWheel);
			lb_POW.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseWheel);
			lb_ROT.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseWheel);
			label1.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseWheel);
			label2.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseWheel);
			label3.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseWheel);
			label6.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseWheel);
			pictureBox1.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseWheel);
			checkBox1.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseWheel);

			// Mouse events do not bubble to the parent, so hooking each child as well as the form
			// gives one Form1_MouseDown per press wherever it lands.
			MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
			lb_HOME.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
			lb_POW.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
			lb_ROT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
			label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
			label2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
			label3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
			label6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
			pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
			checkBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);

			// label2 receives error text from process kills; Form1_Load hides it in both layouts.
			label2.Dock = DockStyle.Fill;

			// Two devices are registered for WM_INPUT on this window. The first is usage page 1,
			// usage 2 (generic desktop mouse). The second is page 13, usage 4 (digitizer touch
			// screen).
			int RawDevice_SIZE = Marshal.SizeOf(typeof(RawInputDevice));
			RawInputDevice[] rids = new RawInputDevice[2];
			rids[0].UsagePage = 1;
			rids[0].Usage = 2;
			// Reading Handle forces the window to be created here, so WM_CREATE reaches WndProc
			// before the registration call below runs.
			rids[0].Target = Handle;
			rids[0].Flags = 0x100;				// RIDEV_INPUTSINK

			rids[1].UsagePage = 13;
			rids[1].Usage = 4;
			rids[1].Target = Handle;
			rids[1].Flags = 0x100;				// RIDEV_INPUTSINK

			// If registration fails, no WM_INPUT arrives and the click script in ProcessInputKey
			// never gets past the two clicks made by label6_MouseClick.
			RegisterRawInputDevices(rids, 2, RawDevice_SIZE);

			// スレッドの作成と開始
			newThread = new System.Threading.Thread(new System.Threading.ThreadStart(SDchk));
			// スレッドを開始する
			newThread.Start();//1.0.0.2
        
        }//public Form1()
        // Call Tuner
        static System.Diagnostics.Process TunerProcess = null;
        static string deviceName = "";
		//---------------------------------------------------------
		private static short TestClose = 0;
		/// <summary>
		/// Arms that script; label6_MouseClick sets it and the final step clears it, so raw mouse
		/// reports do nothing outside a tuner run.
		/// </summary>
		private static bool TestCall = false;

		/// <summary>
		/// Counts Ctrl+Alt+H or J presses; Y, N, U or M reset it to 0, and reaching 2 closes the
		/// form.
		/// </summary>
		private static int EndCnt = 0;
		/// <summary>
		/// Per-key toggle states handed to ViewPicture by ref; Y and U both recolour lb_POW but
		/// keep separate flags, so Y then U turns it red twice instead of red then yellow.
		/// </summary>
		private static bool flg_Y = false;
		private static bool flg_H = false;
		private static bool flg_U = false;
		private static bool flg_M = false;
		private static bool flg_J = false;

		/// <summary>
		/// Gate for the ctrl path of ViewPicture; the first Ctrl+Alt chord or mouse press sets it,
		/// and nothing in this class clears it.
		/// </summary>
		private static bool _control = false;
		/// <summary>
		/// Last key acted on; any KeyUp clears it, so auto-repeat while a key is held, or a second
		/// delivery of the same press, does nothing.
		/// </summary>
		private static Keys prevKey = Keys.None;

		/// <summary>
		/// Takes bits 16 to 31 as a signed 16-bit value; for example, 0xFF880000 gives 0xFF88,
		/// which is -120.
		/// </summary>
		private static int SignedHIWORD(int n)
		{
			return (short)((n >> 16) & 0xffff);
		}
		/// <summary>
		/// Takes bits 0 to 15 as a signed 16-bit value; for example, 0x0001FFFF gives -1.
		/// </summary>
		private static int SignedLOWWORD(int n)
		{
			return (short)(n & 0xFFFF);
		}
		public void FormClose()
		{
			this.Close();
		}
		/// <summary>
		/// Flips flg and sets lb red when flg turns true and yellow when it turns false, then
		/// returns true. When ctrl is true the toggle happens only once _control is set, and the
		/// method otherwise returns false; when ctrl is false it always toggles.
		/// </summary>
		public bool ViewPicture(Label lb, ref bool flg, bool ctrl)
		{
			bool ret = false;
			bool toggleAllowed = false;
			if (ctrl == true)
			{
				if (_control == true)
				{
					toggleAllowed = true;
				}
			}
			else
			{
				toggleAllowed = true;
			}
			if (toggleAllowed == true)
			{
				if (flg == false)
				{
					lb.ForeColor = System.Drawing.Color.Red;
					flg = true;
				}
				else
				{
					lb.ForeColor = System.Drawing.Color.Yellow;
					flg = false;
				}
				ret = true;
			}
			return ret;
		}
		/// <summary>
		/// Sends argument 2 and a six-value array starting with 50 to the V850 interface; the
		/// interface result lands in ret, but the method always returns 0.
		/// </summary>
		static int SetKeyBeep()
		{
			// load default settings of the KeyBeep
			int ret = 0;
			int[] t_CA;
			int[] SoundType = new int[6]
								{50, 0, 0, 0, 0, 0 };
			t_CA = SoundType;
			ret = V850interface.V850interface.SetKeyBeep(2, t_CA);
			return (0);
		}
		/// <summary>
		/// Both WM_CREATE and WM_INPUT go to ProcessInputKey, and base.WndProc then runs for every
		/// message so normal window handling continues.
		/// </summary>
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
		protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WmCreate:                                          // 起動時制御
                    ProcessInputKey(ref m);
                    break;
                case WmInput:                                           // 通常判定用
                    ProcessInputKey(ref m);
                    break;
                default:
                    break;
            }
            base.WndProc(ref m);
        }//protected override void WndProc(ref Message m)
        /// <summary>
        /// Reads the raw input packet behind m.LParam and runs two independent checks on it. A HID
        /// data pattern closes the form. A mouse button value, while TestCall is set, plays the
        /// next step of the tuner click script and advances TestClose.
        /// </summary>
        private void ProcessInputKey(ref Message m)
        {
            uint pcbSize = 0;
            int headerSize = Marshal.SizeOf(typeof(RawInputHeader));        // 8
            int RawInput_SIZE = Marshal.SizeOf(typeof(RawInput));           // rawBufferより、GetRawInputDataで取得できる「全体の」サイズ
            // Three entries are allocated, but each SendInput call below sends only the first two.
            INPUT[] Input = new INPUT[3];
            // RawInput_SIZE goes in as the size of the managed RawInput buffer and is passed by
            // ref to the call.
            GetRawInputData(m.LParam, 0x10000003, out RawInput raw, ref RawInput_SIZE, headerSize);

            // Size query first: with a null buffer the call only writes the needed length to
            // pcbSize. The buffer is then allocated, filled by the second call and freed as soon
            // as the name string has been copied out.
            GetRawInputDeviceInfo(raw.Header.Device, 0x20000007u, IntPtr.Zero, ref pcbSize);
            string name = "";
            string info = "";
            if (pcbSize > 0)
            {
                IntPtr pData = Marshal.AllocHGlobal((int)pcbSize);
                GetRawInputDeviceInfo(raw.Header.Device, 0x20000007u, pData, ref pcbSize);
                name = Marshal.PtrToStringAnsi(pData);
                Marshal.FreeHGlobal(pData);
            }
            // RawData is read whatever the device type, since all payload views overlap at offset
            // 16. When its low 20 bits equal the fixed value the form closes, and the mouse check
            // below still runs for this message.
            if ((raw.hid.RawData & 0xFFFFF) == 0x8A04)
            {
                Close();
            }
            // ButtonData sits at the same offset as ButtonFlags in RawMouse, so this compares
            // those same 16 bits; each matching report while TestCall is true advances the script
            // by one step.
            if (raw.Mouse.ButtonData == (short)0x20 && TestCall == true)   // マウスの「中ボタンUp」
            {
                if (TestClose == 0)
                {
                    // Cursor.Position is in screen coordinates, and each click is sent right after
                    // the cursor is moved to its point.
                    Cursor.Position = new Point(305, 40);
                    Input[0].u.mi.dwFlags = 0x0002; Input[1].u.mi.dwFlags = 0x0004;
                    SendInput(2, Input, Marshal.SizeOf(Input[0]));      // マウスクリック
                    Cursor.Position = new Point(205, 85);
                    Input[0].u.mi.dwFlags = 0x0002; Input[1].u.mi.dwFlags = 0x0004;
                    SendInput(2, Input, Marshal.SizeOf(Input[0]));      // マウスクリック
                    Cursor.Position = new Point(85, 85);
                    Input[0].u.mi.dwFlags = 0x0002; Input[1].u.mi.dwFlags = 0x0004;
                    SendInput(2, Input, Marshal.SizeOf(Input[0]));      // マウスクリック
                    TestClose++;
                }
                else if (TestClose == 1)
                {
                    Cursor.Position = new Point(305, 40);
                    Input[0].u.mi.dwFlags = 0x0002; Input[1].u.mi.dwFlags = 0x0004;
                    SendInput(2, Input, Marshal.SizeOf(Input[0]));      // マウスクリック
                    Cursor.Position = new Point(205, 85);
                    Input[0].u.mi.dwFlags = 0x0002; Input[1].u.mi.dwFlags = 0x0004;
                    SendInput(2, Input, Marshal.SizeOf(Input[0]));      // マウスクリック
                    // Step 1 differs from step 0 only in this last point, 85,100 instead of 85,85;
                    // the 2.5 s sleep that follows blocks the UI thread.
                    Cursor.Position = new Point(85, 100);
                    Input[0].u.mi.dwFlags = 0x0002; Input[1].u.mi.dwFlags = 0x0004;
                    SendInput(2, Input, Marshal.SizeOf(Input[0]));      // マウスクリック
                    Thread.Sleep(2500);
                    TestClose++;
                }
                else
                {
                    // Final step: one click at 365,40, then disarm, wait 250 ms and kill the
                    // tuner. TestClose is left as it is here; label6_MouseClick sets it back to 0
                    // on the next run.
                    Cursor.Position = new Point(365, 40);
                    Input[0].u.mi.dwFlags = 0x0002; Input[1].u.mi.dwFlags = 0x0004;
                    SendInput(2, Input, Marshal.SizeOf(Input[0]));      // マウスクリック
                    TestCall = false;
                    Thread.Sleep(250);
                    try
                    {
                        // A null TunerProcess lands in the NullReferenceException catch and an
                        // exited one in another catch below; each catch only shows the message in
                        // label2.
                        TunerProcess.Kill();                            // Kill Tuner App
                    }
                    catch (NullReferenceException ex)
                    {
                        this.label2.Text = ex.Message;
                    }
                    catch (System.ComponentModel.Win32Exception ex)
                    {
                        this.label2.Text = ex.Message;
                    }
                    catch (NotSupportedException ex)
                    {
                        this.label2.Text = ex.Message;
                    }
                    catch (InvalidOperationException ex)
                    {
                        this.label2.Text = ex.Message;
                    }
                    finally
                    {

                    }
                }
            }
        }
		
		/// <summary>
		/// Initialises the Rcu DLL access and registers with fixed arguments before anything else,
		/// then picks the layout from TypeBB, which blocks this handler for about 300 ms.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
		{
			Rcu.Init();
			_raId = Rcu.Register(0xee7, 0xf);
			Rcu.OpenX();
			if (TypeBB() == true)	//bb = 1 做tuner = 0;
			{
				// TypeBB layout: the panel with the exit button and the touch-test launcher is
				// shown, and lb_POW is moved to a fixed spot and raised above them.
				panel1.Visible = true;
				label2.Visible = false;
				label4.Visible = true;
				bt_ExitKT.Visible = true;
				lb_StartTT.Visible = true;
				lb_POW.Left = 1144;
				lb_POW.Top = 587;
				lb_POW.Visible = true;
				lb_POW.BringToFront();
				bt_ExitKT.BringToFront();
				lb_StartTT.BringToFront();
			}
			else
			{
				panel1.Visible = false;
				label2.Visible = false;
				label4.Visible = false;
				lb_POW.Visible = true;
				lb_ROT.Visible = true;
				lb_HOME.Visible = true;
				bt_ExitKT.Visible = false;
				lb_StartTT.Visible = false;
				pictureBox1.Visible = true;
				label1.Visible = true;
				label6.Visible = true;
				// Labels are placed as fractions of pictureBox1's size. For a 1000 by 800 picture,
				// lb_HOME lands at Left 864 and Top 158, and label6 at Left 182.
				lb_HOME.Left = (int)(pictureBox1.Width * 0.871) - 7;
				lb_ROT.Left = (int)(pictureBox1.Width * 0.871) - 7;
				lb_POW.Left = (int)(pictureBox1.Width * 0.871) - 7;
				label1.Left = (int)(pictureBox1.Width * 0.87) - 17;
				label6.Left = (int)(pictureBox1.Width * 0.428) - 246;

				lb_HOME.Top = (int)(pictureBox1.Height * 0.205) - 6;
				lb_ROT.Top = (int)(pictureBox1.Height * 0.410) - 6;
				lb_POW.Top = (int)(pictureBox1.Height * 0.823) - 6;
				label1.Top = (int)(pictureBox1.Height * 0.534) - 6;
				label6.Top = (int)(pictureBox1.Height * 0.514) - 146;
				label3.Top = (int)(pictureBox1.Height * 0.874);
				label3.Left = pictureBox1.Right - label3.Width - 80;
			}
		}
		/// <summary>
		/// Builds one beep definition with soundType 2, pitch 0 and intervals 0, 50, 50, 400, 0, 0,
		/// and sends it for sound snd with timout. A type other than 0 or 1 sends nothing; every
		/// caller passes 1.
		/// </summary>
		public void setKeySound(int type, int snd)
		{
			Rcu.beepType bt = new Rcu.beepType();
			bt.interval = new int[6];				//  個々の効果音は、最大6音までの周波数と鳴動時間までを定義可能
			bt.soundType = 2;
			bt.pitch = 0;
			bt.interval[0] = 0; bt.interval[1] = 50; bt.interval[2] = 50; bt.interval[3] = 400;
			bt.interval[4] = 0; bt.interval[5] = 0;
			if (type == 0 | type == 1)
			{
				Rcu.SetKeyBeepType(snd, 0, ref bt, timout);
			}
		}
		/// <summary>
		/// Clearing prevKey lets the next press of the same key pass the guard in Form1_KeyDown.
		/// </summary>
		private void Form1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			prevKey = Keys.None;
		}

		/// <summary>
		/// Acts only on Ctrl+Alt chords whose key differs from prevKey; each handled case records
		/// its key in prevKey.
		/// </summary>
		private void Form1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Alt && e.Control && (prevKey == Keys.None || prevKey != e.KeyCode))
            {
                _control = true;
                switch (e.KeyCode)
                {
                    // Y resets EndCnt, so the sequence H, Y, H leaves EndCnt at 1, and one more H
                    // or J is needed to close.
                    case Keys.Y:
                        SetKeyBeep();
                        ViewPicture(this.lb_POW, ref flg_Y, true);
                        setKeySound(1, _snd0);

                        EndCnt = 0;
                     
                        prevKey = e.KeyCode;
                        break;
                    case Keys.H:                        // Home
                        SetKeyBeep();
                        ViewPicture(this.lb_HOME, ref flg_H, true);
                        setKeySound(1, _snd0);
                        EndCnt++;
                        prevKey = e.KeyCode;
                        // Example: H then J gives EndCnt 1 and then 2, so the second press closes
                        // the form, which runs Form1_FormClosing.
                        if (EndCnt == 2)
                        {
                            Close();
                        }
                        break;
                    // N and M only reset EndCnt and record the key; they change no label.
                    case Keys.N:
                        EndCnt = 0;
                        prevKey = e.KeyCode;
                        break;
                    case Keys.U:                        // POWER
                        ViewPicture(this.lb_POW, ref flg_U, true);
                        EndCnt = 0;
                        prevKey = e.KeyCode;
                        setKeySound(1, _snd0);
                        break;
                    case Keys.J:                        // Home
                        ViewPicture(this.lb_HOME, ref flg_J, true);
                        EndCnt++;
                        prevKey = e.KeyCode;
                        if (EndCnt == 2)
                        {
                            Close();
                        }
                        setKeySound(1, _snd0);
                        break;
                    case Keys.M:                        // ROT
                        EndCnt = 0;
                        prevKey = e.KeyCode;
                        break;
                    default:
                        break;
                }//switch (e.KeyCode)
            }
        }//private void Form1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)

        /// <summary>
        /// Adds whole wheel notches to the counter and clamps it to -99..99. From 98, an e.Delta of
        /// 240 gives 100, which is clamped to 99. Deltas smaller than 120 in size divide to 0 and
        /// change nothing.
        /// </summary>
        private void Form1_MouseWheel(object sender, MouseEventArgs e)
		{
			if ((_mse_counter <= 99) && (_mse_counter >= -99))
			{
				_mse_counter = _mse_counter + (e.Delta / WHEEL_DELTA);
			}
			if (_mse_counter > 99)
			{
				_mse_counter = 99;
			}
			else if (_mse_counter < -99)
			{
				_mse_counter = -99;
			}
			this.label1.Text = _mse_counter.ToString();
		}//private void Form1_MouseWheel(object sender, MouseEventArgs e)

        /// <summary>
        /// Sets _control on any button, so later ctrl-gated ViewPicture calls toggle; only the
        /// middle button beeps and toggles lb_ROT.
        /// </summary>
        private void Form1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            _control = true;
            if (e.Button == System.Windows.Forms.MouseButtons.Middle)
            {
                SetKeyBeep();
                ViewPicture(this.lb_ROT, ref flg_M, true);
                setKeySound(1, _snd0);
            }
        }//private void Form1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)

        /// <summary>
        /// Requests the DIP switch status, waits 300 ms, then reads the result into state.
        /// </summary>
        bool TypeBB()               // bb = 1 or not bb = 0
		{
			bool flg = false;
			V850interface.V850interface.ReqDipSWStatus();
			Thread.Sleep(300);
			V850interface.V850interface.GetDipSWStatus(ref state);
            // The uint mask makes this a long comparison, true only when bits 8 to 31 are clear
            // and the low three bits are 100. For example, 0x0C masks to 4 (true), while 0x104
            // stays 0x104 (false).
            if ((state & 0xFFFFFF07) == 4)
            {
                flg = true;
            }
            else
            {
                flg = false;
            }
            return (flg);
		}//bool TypeBB()


		/// <summary>
		/// Only sleeps in 100 ms steps; it ends only through the Abort in Form1_FormClosing.
		/// </summary>
		private void SDchk()
        {
            while (true)
            {
                System.Threading.Thread.Sleep(100);//0.1sでもとのスレッドに戻す（１００）
            }//end while(true)
        }//private void SDchk()

        /// <summary>
        /// Kills the last launched external process, then ends the helper thread, and destroys the
        /// V850 interface last. Exceptions other than the four caught types leave the handler.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
		try
		{
		TunerProcess.Kill();                            // Kill Tuner App
		}
		catch (NullReferenceException ex)
		{
		this.label2.Text = ex.Message;
		}
		catch (System.ComponentModel.Win32Exception ex)
		{   
		this.label2.Text = ex.Message;
		}
		catch (NotSupportedException ex)
		{
		this.label2.Text = ex.Message;
		}
		catch (InvalidOperationException ex)
		{
		this.label2.Text = ex.Message;
		}
		finally
		{
		}
		// Join waits for the aborted thread to finish, because a running foreground thread would
		// keep the process alive.
		newThread.Abort();
		newThread.Join();
		V850interface.V850interface.DestroyV850interface();
		}

		/// <summary>
		/// Also wired to label3. For any button except middle, it starts the tuner from this
		/// program's folder, waits until the tuner is idle, then arms the click script with
		/// TestClose 0 and makes the first two clicks. The script is armed even when the start
		/// failed and an error dialog was shown.
		/// </summary>
		private void label6_MouseClick(object sender, MouseEventArgs e)       // Label6押下後、処理開始
		{
			string appPath = "eGalaxTuner.exe";
			string strDir = string.Empty;
			INPUT[] Input = new INPUT[3];
			if (e.Button != System.Windows.Forms.MouseButtons.Middle)
			{
				System.Reflection.Assembly asm = System.Reflection.Assembly.GetEntryAssembly();
				System.Reflection.AssemblyName asmName = new System.Reflection.AssemblyName();
				string fullPath = asm.Location;
				string asmFullName = asm.ManifestModule.Name;
				// The entry assembly's file name inside its full path is replaced by the tuner
				// file name; for example, dir\RcuTestTool.exe becomes dir\ followed by the tuner
				// file name.
				appPath = fullPath.Replace(asmFullName, appPath);

				try
				{
				TunerProcess = new System.Diagnostics.Process();
				TunerProcess.StartInfo.FileName = appPath;
				// SynchronizingObject makes the process's Exited event run on this form's thread.
				TunerProcess.SynchronizingObject = this;  // This form
				TunerProcess.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
				TunerProcess.StartInfo.WorkingDirectory = strDir;
				TunerProcess.Start();
				// WaitForInputIdle blocks the UI thread until the tuner is waiting for input,
				// before the scripted clicks below run.
				TunerProcess.WaitForInputIdle();

				}

				catch (NullReferenceException ex)
				{
				showOkForm(ex.Message);   
				}
				catch (System.ComponentModel.Win32Exception ex)
				{
				showOkForm(ex.Message);   
				}
				catch (ObjectDisposedException ex)
				{
				showOkForm(ex.Message);   
				}
				catch (InvalidOperationException ex)
				{
				showOkForm(ex.Message);   
				}
				finally
				{
				}

                // TestClose 0 restarts the script; later matching raw mouse reports run step 0,
                // step 1 and then the final kill in ProcessInputKey.
                TestCall = true;
                TestClose = 0;
                Cursor.Position = new Point(305, 40);
                Input[0].u.mi.dwFlags = 0x0002; Input[1].u.mi.dwFlags = 0x0004;
                SendInput(2, Input, Marshal.SizeOf(Input[0]));      // マウスクリック
                Cursor.Position = new Point(205, 85);
                Input[0].u.mi.dwFlags = 0x0002; Input[1].u.mi.dwFlags = 0x0004;
                SendInput(2, Input, Marshal.SizeOf(Input[0]));      // マウスクリック
            }
        }//private void label6_MouseClick(object sender, MouseEventArgs e)

        /// <summary>
        /// Moves the cursor to 0,0, then shows a modal OKForm with the fixed text followed by Mes;
        /// any exception from building or showing it is swallowed.
        /// </summary>
        private void showOkForm(string Mes)
        {
               try
               {
                NN4SelfTest.OKForm okForm = new NN4SelfTest.OKForm();

                okForm.label_SD.Text = "The touch test does not start by the internal serviceman application.\r\n" + Mes;

                Point p = new System.Drawing.Point();
                p.X = 0;
                p.Y = 0;
                Cursor.Position = p;
                okForm.ShowDialog();
               }
               catch (Exception)
               {
               }
        }//private void showOkForm(string Mes)
        /// <summary>
        /// Close raises FormClosing, which runs Form1_FormClosing and its cleanup.
        /// </summary>
        private void bt_ExitKT_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Starts the touch-test executable from this program's folder and blocks the UI thread in
        /// WaitForExit until it ends. TunerProcess then refers to an exited process, so a later
        /// kill on close goes to one of the catches there.
        /// </summary>
        private void lb_StartTT_Click(object sender, EventArgs e)
        {
            string appPath = "WpfTouchBB.exe";
            string strDir = string.Empty;
            System.Reflection.Assembly asm = System.Reflection.Assembly.GetEntryAssembly();
            System.Reflection.AssemblyName asmName = new System.Reflection.AssemblyName();
            string fullPath = asm.Location;
            string asmFullName = asm.ManifestModule.Name;
            appPath = fullPath.Replace(asmFullName, appPath);
            try
            {
                TunerProcess = new System.Diagnostics.Process();
                TunerProcess.StartInfo.FileName = appPath;
                TunerProcess.StartInfo.WorkingDirectory = strDir; ;
                TunerProcess.SynchronizingObject = this;  // This form
                TunerProcess.Start();
                TunerProcess.WaitForExit();
            }
            catch (NullReferenceException ex)
            {
                showOkForm(ex.Message);
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                showOkForm(ex.Message);
            }
            catch (ObjectDisposedException ex)
            {
                showOkForm(ex.Message);
            }
            catch (InvalidOperationException ex)
            {
                showOkForm(ex.Message);
            }
            finally
            {
            }

        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sizes, positions and texts come mostly from resources through ApplyResources. label6 and
		/// label3 share the label6_MouseClick handler, and the Load and FormClosing handlers are
		/// wired here. The form is borderless and maximized.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.label6 = new System.Windows.Forms.Label();
			this.lb_POW = new System.Windows.Forms.Label();
			this.lb_ROT = new System.Windows.Forms.Label();
			this.lb_HOME = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.lb_StartTT = new System.Windows.Forms.Label();
			this.bt_ExitKT = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.FromArgb(110, 110, 110);
			resources.ApplyResources(this.label6, "label6");
			this.label6.ForeColor = System.Drawing.Color.White;
			this.label6.Name = "label6";
			this.label6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label6_MouseClick);
			// 
			// lb_POW
			// 
			this.lb_POW.BackColor = System.Drawing.Color.FromArgb(74, 74, 74);
			resources.ApplyResources(this.lb_POW, "lb_POW");
			this.lb_POW.ForeColor = System.Drawing.Color.Yellow;
			this.lb_POW.Name = "lb_POW";
			// 
			// lb_ROT
			// 
			this.lb_ROT.BackColor = System.Drawing.Color.FromArgb(74, 74, 74);
			resources.ApplyResources(this.lb_ROT, "lb_ROT");
			this.lb_ROT.ForeColor = System.Drawing.Color.Yellow;
			this.lb_ROT.Name = "lb_ROT";
			// 
			// lb_HOME
			// 
			this.lb_HOME.BackColor = System.Drawing.Color.FromArgb(74, 74, 74);
			resources.ApplyResources(this.lb_HOME, "lb_HOME");
			this.lb_HOME.ForeColor = System.Drawing.Color.Yellow;
			this.lb_HOME.Name = "lb_HOME";
			// 
			// pictureBox1
			// 
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.ForeColor = System.Drawing.Color.Blue;
			this.label1.Name = "label1";
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.label2, "label2");
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Name = "label2";
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.label3, "label3");
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Name = "label3";
			this.label3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label6_MouseClick);
			// 
			// checkBox1
			// 
			this.checkBox1.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.checkBox1, "checkBox1");
			this.checkBox1.ForeColor = System.Drawing.Color.White;
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.UseVisualStyleBackColor = false;
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.lb_StartTT);
			this.panel1.Controls.Add(this.bt_ExitKT);
			this.panel1.Name = "panel1";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.BackColor = System.Drawing.Color.FromArgb(79, 79, 79);
			this.label4.ForeColor = System.Drawing.Color.Khaki;
			this.label4.Name = "label4";
			// 
			// lb_StartTT
			// 
			this.lb_StartTT.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			resources.ApplyResources(this.lb_StartTT, "lb_StartTT");
			this.lb_StartTT.ForeColor = System.Drawing.Color.White;
			this.lb_StartTT.Name = "lb_StartTT";
			this.lb_StartTT.Click += new System.EventHandler(this.lb_StartTT_Click);
			// 
			// bt_ExitKT
			// 
			resources.ApplyResources(this.bt_ExitKT, "bt_ExitKT");
			this.bt_ExitKT.Name = "bt_ExitKT";
			this.bt_ExitKT.UseVisualStyleBackColor = true;
			this.bt_ExitKT.Click += new System.EventHandler(this.bt_ExitKT_Click);
			// 
			// Form1
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lb_POW);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.lb_ROT);
			this.Controls.Add(this.lb_HOME);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.checkBox1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Form1";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.Load += new System.EventHandler(this.Form1_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}

		private struct HARDWAREINPUT
		{
			public uint uMsg;
			public ushort wParamL;
			public ushort wParamH;
		}

		/// <summary>
		/// The type field, then the union of the mouse, keyboard and hardware payloads, which
		/// follows at the pointer alignment (offset 4 in a 32-bit process, 8 in a 64-bit one).
		/// </summary>
		private struct INPUT
		{
			public uint type;
			public INPUTUNION u;
		}

		/// <summary>
		/// Every member starts at offset 0, so the union is as large as MOUSEINPUT, its largest
		/// member; Marshal.SizeOf of one INPUT is what the callers pass to SendInput as cbSize.
		/// </summary>
		[StructLayout(LayoutKind.Explicit)]
		private struct INPUTUNION
		{
			[FieldOffset(0)]
			public MOUSEINPUT mi;
			[FieldOffset(0)]
			public KEYBDINPUT ki;
			/// <summary>
			/// ki and key are the same KEYBDINPUT view under two names.
			/// </summary>
			[FieldOffset(0)]
			public KEYBDINPUT key;
			[FieldOffset(0)]
			public HARDWAREINPUT hi;
		}

		private struct KEYBDINPUT
		{
			public ushort wVk;
			public ushort wScan;
			public uint dwFlags;
			public uint time;
			internal IntPtr dwExtraInfo;
		}

		private struct MOUSEINPUT
		{
			public int dx;
			public int dy;
			public uint mouseData;
			public uint dwFlags;
			public uint time;
			internal IntPtr dwExtraInfo;
		}

		private struct RID_DEVICE_INFO
		{
			public int cbSize;
			public int dwType;
			public Union_RID_DEVICE_INFO unionRidDeviceInfo;
		}

		private struct RID_DEVICE_INFO_HID
		{
			public int dwVendorId;
			public int dwProductId;
			public int dwVersionNumber;
			public ushort usUsagePage;
			public ushort usUsage;
		}

		private struct RID_DEVICE_INFO_KEYBOARD
		{
			public int dwType;
			public int dwSubType;
			public int dwKeyboardMode;
			public int dwNumberOfFunctionKeys;
			public int dwNumberOfIndicators;
			public int dwNumberOfKeysTotal;
		}

		private struct RID_DEVICE_INFO_MOUSE
		{
			public int dwId;
			public int dwNumberOfButtons;
			public int dwSampleRate;
		}

		/// <summary>
		/// dwSizeHid and dwCount come before the report bytes; RawData reads the first eight of
		/// those bytes.
		/// </summary>
		private struct RawHid
		{
			[MarshalAs(UnmanagedType.U4)]
			public uint dwSizeHid;
			[MarshalAs(UnmanagedType.U4)]
			public uint dwCount;
			[MarshalAs(UnmanagedType.U8)]
			public ulong RawData;
		}

		/// <summary>
		/// All payload views start at offset 16, right after the four 4-byte header fields as laid
		/// out in a 32-bit process. Which view is meaningful depends on Header.Type, and
		/// ProcessInputKey reads both Mouse and hid.
		/// </summary>
		[StructLayout(LayoutKind.Explicit)]
		private struct RawInput
		{
			[FieldOffset(0)]
			public RawInputHeader Header;
			[FieldOffset(16)]
			public RawMouse Mouse;
			[FieldOffset(16)]
			public RawKeyboard keyboard;
			[FieldOffset(16)]
			public RawHid hid;
		}

		/// <summary>
		/// Field order follows the native registration record: usage page, usage, flags, then
		/// target window; the input-sink flag needs Target set, which the constructor does.
		/// </summary>
		private struct RawInputDevice
		{
			[MarshalAs(UnmanagedType.U2)]
			public ushort UsagePage;
			[MarshalAs(UnmanagedType.U2)]
			public ushort Usage;
			[MarshalAs(UnmanagedType.U4)]
			public int Flags;
			internal IntPtr Target;
		}

		private struct RawInputHeader
		{
			[MarshalAs(UnmanagedType.U4)]
			public int Type;
			[MarshalAs(UnmanagedType.U4)]
			public int Size;
			internal IntPtr Device;
			[MarshalAs(UnmanagedType.U4)]
			public int wParam;
		}

		private struct RawKeyboard
		{
			[MarshalAs(UnmanagedType.U2)]
			public ushort MakeCode;
			[MarshalAs(UnmanagedType.U2)]
			public ushort Flags;
			[MarshalAs(UnmanagedType.U2)]
			public ushort Reserved;
			[MarshalAs(UnmanagedType.U2)]
			public ushort VKey;
			[MarshalAs(UnmanagedType.U4)]
			public uint Message;
			[MarshalAs(UnmanagedType.U4)]
			public uint ExtraInformation;
		}

		/// <summary>
		/// ButtonFlags and ButtonData both map offset 4. RawButtons, LastX, LastY and Extra follow
		/// at offsets 8, 12, 16 and 20, giving 24 bytes in all.
		/// </summary>
		[StructLayout(LayoutKind.Explicit)]
		private struct RawMouse
		{
			[FieldOffset(0)]
			[MarshalAs(UnmanagedType.U2)]
			public short Flags;
			[FieldOffset(4)]
			[MarshalAs(UnmanagedType.U2)]
			public short ButtonFlags;
			[FieldOffset(4)]
			public short ButtonData;
			[FieldOffset(8)]
			[MarshalAs(UnmanagedType.U4)]
			public int RawButtons;
			[FieldOffset(12)]
			public int LastX;
			[FieldOffset(16)]
			public int LastY;
			[FieldOffset(20)]
			[MarshalAs(UnmanagedType.U4)]
			public int Extra;
		}

		private struct USB_DEVICE_DESCRIPTOR
		{
			public int bLength;
			public int bDescriptorType;
			public int bcdUSB;
			public int bDeviceClass;
			public int bDeviceSubClass;
			public int bDeviceProtocol;
			public int bMaxPacketSize0;
			public int idVendor;
			public int idProduct;
			public int bcdDevice;
			public int iManufacturer;
			public int iProduct;
			public int iSerialNumber;
			public int bNumConfigurations;
		}

		private struct Union_RID_DEVICE_INFO
		{
			public RID_DEVICE_INFO_MOUSE mouse;
			public RID_DEVICE_INFO_KEYBOARD keyboard;
			public RID_DEVICE_INFO_HID hid;
		}
    }//public class Form1 : System.Windows.Forms.Form
}//namespace RcuTestTool
