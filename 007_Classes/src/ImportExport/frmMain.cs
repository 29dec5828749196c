/*
 * Runs as a tray icon that serves the settings protocol on TCP port 10024 through two Listener
 * instances: one bound to a wired address and one to an adapter whose description contains
 * Wireless. The constructor resolves both addresses, starts both listeners and DataManager, and
 * starts a background thread. That thread re-resolves the addresses every second and rebuilds both
 * listeners whenever an address changes or a listener is not waiting. Each received frame goes to
 * DataManager.QueryData, whose three setting events are answered here with framed result packets.
 * Across both listeners, only one client is kept at a time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using System.Text;

namespace ImportExport {
    public class frmMain : Form {

        private const int PORT_LISTEN = 10024;
        /// <summary>
        /// Excluded when looking for the wired address and required when looking for the soft AP
        /// address.
        /// </summary>
        public const string TOKEN_SOFTAP_ADAPTER = "Wireless";

        /// <summary>loop back</summary>
        private bool IS_LOOPBACK = Properties.Settings.Default.IS_LOOPBACK;

        private Classes.Param_Launch m_paramLaunch;
        private string m_strWiredIP = "";
        private string m_strSoftAPIP = "";
        /// <summary> 0 ある場合：有線アドレス，インポート・エクスポート </summary>
        public string IP_Wired {
            get { return m_strWiredIP; }
            set { m_strWiredIP = value; }
        }
        /// <summary> 1 ある場合：アドホックアドレス，メンテナンス </summary>
        public string IP_SoftAP {
            get { return m_strSoftAPIP; }
            set { m_strSoftAPIP = value; }
        }

        private Classes.Listener m_Listener;
        private Classes.Listener m_ListenerSoftAP;


        private Classes.DataManager m_DataManager;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.NotifyIcon notifyMain;
        private System.Windows.Forms.ContextMenuStrip menuNotify;
        private System.Windows.Forms.ToolStripMenuItem mitemExit;

        public frmMain(Classes.Param_Launch paramLaunch) {
            InitializeComponent();
            m_paramLaunch = paramLaunch;

            // 起動時のIPアドレスを取得する
            string dummy;
            // Wired means adapters without Wireless in their description and 192.168. addresses
            // only; soft AP means adapters with it and either 192.168. or 172.31. addresses.
            bool isWired = Classes.PubModule.GetNetAdapterIP_NonWMI(TOKEN_SOFTAP_ADAPTER, false, true, out m_strWiredIP, out dummy);
            bool isAdhoc = Classes.PubModule.GetNetAdapterIP_NonWMI(TOKEN_SOFTAP_ADAPTER, true, false, out m_strSoftAPIP, out dummy);
            if (!isWired) {
                if (isAdhoc) {
                    m_strWiredIP = m_strSoftAPIP;
                    m_strSoftAPIP = "";
                }
            }

            // 起動直後に、以下のExport/Importアドレスが取得され、リスナーを開始する
            // Listen開始
            m_Listener = new Classes.Listener(true);
            m_Listener.SetCallBack(cbAccept, cbReceive);
            try {
                if (IS_LOOPBACK) {
                    m_Listener.ListenStart(PORT_LISTEN, IS_LOOPBACK);
                } else {
                    // An empty address fails to parse in ListenStart, so nothing is bound and
                    // Waiting stays false.
                    m_Listener.ListenStart(m_strWiredIP, PORT_LISTEN);
                }
            } catch (Exception exc) {
                Trace.WriteLine(exc.Message);
            }
            // Without this subscription the listener refuses every client, so it is attached to
            // each new Listener.
            m_Listener.CanAcceptCallback += new Classes.Listener.DLGT_CAN_ACCEPT(m_Listener_CanAcceptCallback);

            // Listen開始(SOFT AP)
            m_ListenerSoftAP = new Classes.Listener(true);
            m_ListenerSoftAP.SetCallBack(cbAccept, cbReceive);
            try {
                if (IS_LOOPBACK) {
                    m_ListenerSoftAP.ListenStart(PORT_LISTEN, IS_LOOPBACK);
                } else {
                    m_ListenerSoftAP.ListenStart(m_strSoftAPIP, PORT_LISTEN);
                }
            } catch (Exception exc) {
                Trace.WriteLine("Error!");
                Trace.WriteLine(exc.Message);
            }
            m_ListenerSoftAP.CanAcceptCallback += new Classes.Listener.DLGT_CAN_ACCEPT(m_Listener_CanAcceptCallback);

            // データマネージャ接続
            m_DataManager = new Classes.DataManager();
            // 受信コマンドハンドラ設定
            m_DataManager.IwSettingReqCallback += new Classes.DataManager.DLGT_IW_SETTING_REQ(m_DataManager_IwSettingReqCallback);
            m_DataManager.IwSettingSetCallback += new Classes.DataManager.DLGT_IW_SETTING_SET(m_DataManager_IwSettingSetCallback);
            m_DataManager.IwSettingCallback += new Classes.DataManager.DLGT_IW_SETTING(m_DataManager_IwSettingCallback);

            // Runs forever as a background thread, so it ends with the process; it replaces
            // m_Listener and m_ListenerSoftAP from this thread.
            Thread thWatch = new Thread(() => {
            while (true) {
                // IPが変化していないか監視する
                if (!m_Listener.Waiting) {
                    // With the cached value cleared, the comparison below differs whenever an
                    // address is detected, so a listener that failed to start is retried every
                    // second.
                    m_strWiredIP = "";  // リスナー設定に失敗した場合は空にして再設定を促す
                }
                if (!m_ListenerSoftAP.Waiting) {
                    m_strSoftAPIP = "";
                }

                string strWiredIP, strSoftAPIP, dummy1, dummy2;
                bool rt1 = Classes.PubModule.GetNetAdapterIP_NonWMI(TOKEN_SOFTAP_ADAPTER, false, true, out strWiredIP, out dummy1);
                bool rt2 = Classes.PubModule.GetNetAdapterIP_NonWMI(TOKEN_SOFTAP_ADAPTER, true, false, out strSoftAPIP, out dummy2);
                // Same wired and soft AP rule as in the constructor, so a stable network produces
                // the same strings on each pass.
                if (!rt1) {
                    if (rt2) {
                        strWiredIP = strSoftAPIP;
                        strSoftAPIP = "";
                    }
                }

                // Any change rebuilds both listeners by closing their listening sockets; clients
                // that are already connected are not closed by SocketClose.
                if (strWiredIP != m_strWiredIP || strSoftAPIP != m_strSoftAPIP) {
                    // 取得済みの場合はListenerを再接続する
                    m_Listener.SocketClose();
                    m_ListenerSoftAP.SocketClose();

                    m_Listener = null;
                    m_ListenerSoftAP = null;

                    m_strWiredIP = strWiredIP;
                    m_strSoftAPIP = strSoftAPIP;

                    // Listen開始
                    m_Listener = new Classes.Listener(true);
                    m_Listener.SetCallBack(cbAccept, cbReceive);
                    try {
                        if (IS_LOOPBACK) {
                            m_Listener.ListenStart(PORT_LISTEN, IS_LOOPBACK);
                        } else {
                            m_Listener.ListenStart(m_strWiredIP, PORT_LISTEN);
                        }
                    } catch (Exception exc) {
                        Trace.WriteLine(exc.Message);
                    }
                    m_Listener.CanAcceptCallback += new Classes.Listener.DLGT_CAN_ACCEPT(m_Listener_CanAcceptCallback);

                    // Listen開始(SOFT AP)
                    m_ListenerSoftAP = new Classes.Listener(true);
                    m_ListenerSoftAP.SetCallBack(cbAccept, cbReceive);
                    try {
                        if (IS_LOOPBACK) {
                            m_ListenerSoftAP.ListenStart(PORT_LISTEN, IS_LOOPBACK);
                        } else {
                            m_ListenerSoftAP.ListenStart(m_strSoftAPIP, PORT_LISTEN);
                        }
                    } catch (Exception exc) {
                        Trace.WriteLine(exc.Message);
                    }
                    m_ListenerSoftAP.CanAcceptCallback += new Classes.Listener.DLGT_CAN_ACCEPT(m_Listener_CanAcceptCallback);
                }
                // 一秒待機する
                Thread.Sleep(1000);
            }
            });
            thWatch.IsBackground = true;
            thWatch.Start();
        }

        /// <summary>Listen可能返却</summary>
        private bool m_Listener_CanAcceptCallback() {
            // True only when neither listener holds a client, so at most one client is served
            // across both addresses.
            return (m_Listener.ClientList.Count == 0 && m_ListenerSoftAP.ClientList.Count == 0);
        }

        #region "NetCommand Callback"
        /// <summary>acceptクライアント</summary>
        private byte[] cbAccept(Classes.ClientInfo infClient) {
            // Listener calls this after accepting, and again with Connected false on refusal,
            // receive failure or disconnect. Only the second case does work: the client is removed
            // from whichever list holds it and disconnected. Returning null means no greeting is
            // sent.
            try {
                if (infClient.Connected == false) {
                    if (infClient != null) {
                        if (m_Listener.ClientList.Contains(infClient)) {
                            m_Listener.ClientList.Remove(infClient);
                        }
                        if (m_ListenerSoftAP.ClientList.Contains(infClient)) {
                            m_ListenerSoftAP.ClientList.Remove(infClient);
                        }

                        if (infClient.sckClient != null) {
                            infClient.Disconnect();
                            infClient = null;
                        }
                    }
                }
            } catch (Exception exc) {
                Trace.WriteLine(exc.Message);
            }
            return null;
        }

        /// <summary>受信データ処理</summary>
        private byte[] cbReceive(Classes.ClientInfo infClient, byte[] arrReceive) {
            // Whatever QueryData returns is framed and sent back by Listener.cbReceive.
            return m_DataManager.QueryData(infClient, arrReceive);
        }

        /// <summary>
        /// Answers a settings request. When the target name matches and CreateIwSettings returns a
        /// file name, an OK result is sent followed by a PUSH packet with the file's data;
        /// otherwise only an NG result is sent.
        /// </summary>
        private void m_DataManager_IwSettingReqCallback(Classes.InfoIwSettingReq infIwSettingReq, Classes.ClientInfo infClient) {
            try {
                Classes.ePKT_KIND kind = Classes.ePKT_KIND.NG;
                string fName = "";
                if (Classes.IwSetting.IsTarget(infIwSettingReq.GetTargetName())) {
                    fName = Classes.IwSetting.CreateIwSettings();
                    if (fName != null) {
                        kind = Classes.ePKT_KIND.OK;
                    }
                }

                //見返り作成
                // LENGTH:4byte + CHKSUM:1byte + SEQ:4byte + KIND:1byte + CMD:1byte + {+ LENGTH:4byte + DATA }
                Classes.PacketData packetData = new Classes.PacketData();
                byte[] arrMsg = packetData.GetResultArray_WithSet(Classes.eCMD.IW_SETTING_GET, kind);
                // Frames the packet as its length, the OR check byte and the body; an 11-byte body
                // gives 0B 00 00 00, check byte 0x0B, and 16 bytes in total.
                byte[] arrLen = BitConverter.GetBytes(arrMsg.Length);
                byte[] arrDigit = Classes.Listener.CalcCheckDigit(arrLen);
                byte[] msg = Classes.DataManager.ByteArray_Concat(arrLen, arrDigit);
                byte[] tmpMsg = Classes.DataManager.ByteArray_Concat(msg, arrMsg);
                infClient.SendData_NoCheck(tmpMsg);

                #region ☆以下はPUSHをあげている
                // The push is sent after the OK result on the same client, so the peer receives
                // the result first.
                if (kind == Classes.ePKT_KIND.OK) {
                    Classes.InfoIwSetting sInfoIwSetting = new Classes.InfoIwSetting(fName);
                    // LENGTH:4byte + CHKSUM:1byte + SEQ:4byte + KIND:1byte + CMD:1byte + {+ LENGTH:4byte + DATA }
                    byte[] arrMsg2 = packetData.GetResultArray_WithSet(Classes.eCMD.IW_SETTING, Classes.ePKT_KIND.PUSH, sInfoIwSetting.RAW_DATA);
                    byte[] arrLen2 = BitConverter.GetBytes(arrMsg2.Length);
                    byte[] arrDigit2 = Classes.Listener.CalcCheckDigit(arrLen2);
                    byte[] tmpMsg2 = Classes.DataManager.ByteArray_Concat(arrLen2, arrDigit2);
                    byte[] tmpMsg3 = Classes.DataManager.ByteArray_Concat(tmpMsg2, arrMsg2);
                    infClient.SendData_NoCheck(tmpMsg3);
                }
                #endregion

            } catch (Exception exc) {
                Trace.WriteLine(exc.Message);
            }
        }

        /// <summary>
        /// The result is OK exactly when IsTarget accepts the request's target name.
        /// </summary>
        private void m_DataManager_IwSettingSetCallback(Classes.InfoIwSettingSet infIwSettingSet, Classes.ClientInfo infClient) {
            try {
                Classes.ePKT_KIND kind = Classes.ePKT_KIND.NG;
                if (Classes.IwSetting.IsTarget(infIwSettingSet.GetTargetName())) {
                    kind = Classes.ePKT_KIND.OK;
                }

                //見返り作成
                // LENGTH:4byte + CHKSUM:1byte + SEQ:4byte + KIND:1byte + CMD:1byte + {+ LENGTH:4byte + DATA }
                Classes.PacketData packetData = new Classes.PacketData();
                byte[] arrMsg = packetData.GetResultArray_WithSet(Classes.eCMD.IW_SETTING_SET, kind);
                byte[] arrLen = BitConverter.GetBytes(arrMsg.Length);
                byte[] arrDigit = Classes.Listener.CalcCheckDigit(arrLen);
                byte[] msg = Classes.DataManager.ByteArray_Concat(arrLen, arrDigit);
                byte[] tmpMsg = Classes.DataManager.ByteArray_Concat(msg, arrMsg);
                infClient.SendData_NoCheck(tmpMsg);
            } catch (Exception exc) {
                Trace.WriteLine(exc.Message);
            }
        }

        /// <summary>
        /// Applies received settings. When the target matches and CloseMainApplication returns
        /// true, it reads GetFileSize bytes of file contents and passes them to ReflectIwSettings,
        /// whose success decides OK. The result is sent before ShowMessageToRestart runs.
        /// </summary>
        private void m_DataManager_IwSettingCallback(Classes.InfoIwSetting infIwSetting, Classes.ClientInfo infClient) {
            try {
                Classes.ePKT_KIND kind = Classes.ePKT_KIND.NG;

                if (Classes.IwSetting.IsTarget(infIwSetting.GetTargetName())) {
                    if (Classes.PubModule.CloseMainApplication()) {  // メンテナンスモードの終了処理を呼ぶ
                        uint fileSize = infIwSetting.GetFileSize();
                        // The buffer is sized from the announced file size before GetFileContents
                        // fills it by reference.
                        byte[] arrContents = new byte[fileSize];
                        infIwSetting.GetFileContents(ref arrContents);

                        if (Classes.IwSetting.ReflectIwSettings(arrContents)) {
                            kind = Classes.ePKT_KIND.OK;
                        }
                    }
                }

                //見返り作成
                // LENGTH:4byte + CHKSUM:1byte + SEQ:4byte + KIND:1byte + CMD:1byte + {+ LENGTH:4byte + DATA }
                Classes.PacketData packetData = new Classes.PacketData();
                byte[] arrMsg = packetData.GetResultArray_WithSet(Classes.eCMD.IW_SETTING, kind);
                byte[] arrLen = BitConverter.GetBytes(arrMsg.Length);
                byte[] arrDigit = Classes.Listener.CalcCheckDigit(arrLen);
                byte[] msg = Classes.DataManager.ByteArray_Concat(arrLen, arrDigit);
                byte[] tmpMsg = Classes.DataManager.ByteArray_Concat(msg, arrMsg);
                infClient.SendData_NoCheck(tmpMsg);

                if (kind == Classes.ePKT_KIND.OK) {
                    Classes.PubModule.ShowMessageToRestart();
                }
            } catch (Exception exc) {
                Trace.WriteLine(exc.Message);
            }
        }
        #endregion

        private void mitemExit_Click(object sender, EventArgs e) {
            // Hiding the tray icon before exiting keeps it from lingering in the notification
            // area.
            notifyMain.Visible = false;
            Application.Exit();
        }

        /// <summary>
        /// Disposes the designer container, which owns the tray icon and the context menu.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the tray icon with a context menu whose single item, 終了(&amp;X), calls
        /// mitemExit_Click; the icon is visible as soon as this runs.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.notifyMain = new System.Windows.Forms.NotifyIcon(this.components);
            this.menuNotify = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mitemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNotify.SuspendLayout();
            this.SuspendLayout();
            // 
            // notifyMain
            // 
            this.notifyMain.ContextMenuStrip = this.menuNotify;
            this.notifyMain.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyMain.Icon")));
            this.notifyMain.Text = "Import Export";
            this.notifyMain.Visible = true;
            // 
            // menuNotify
            // 
            this.menuNotify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitemExit});
            this.menuNotify.Name = "menuNotify";
            this.menuNotify.Size = new System.Drawing.Size(119, 26);
            // 
            // mitemExit
            // 
            this.mitemExit.Name = "mitemExit";
            this.mitemExit.Size = new System.Drawing.Size(118, 22);
            this.mitemExit.Text = "終了(&X)";
            this.mitemExit.Click += new System.EventHandler(this.mitemExit_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(173, 35);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import Export";
            this.menuNotify.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
