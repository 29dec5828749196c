/*
 * Lets the operator pick a wired Class C address setup (an address range, a gateway and two DNS
 * servers) from drop-down lists, and saves it to a fixed config file. The constructor fills the
 * lists and selects defaults that match the field arrays. It then overrides them from any existing
 * config file, using IPchecker to reject bad addresses. Changing the third-octet list copies that
 * octet into the gateway and DNS1 labels. The Entry button turns list indexes back into octets,
 * asks for confirmation and validates the result. It then rewrites the file as one "label, two
 * tabs, address" line per setting and sets the static reboot flag that GetRebootFlag exposes.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace NN4SelfTest
{
    public partial class ClassCAddrForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// The constructor reads this file and the Entry handler deletes and rewrites it. Both use
        /// the same label-tab-address line layout, so the reader can parse what the writer
        /// produced.
        /// </summary>
        const string confPath = @"D:\DATA\autoip_wired_C_addr.conf";

        // Ip Range
        private string[] StartIpAddr = {"192", "168", "252", "100" };
        /// <summary>
        /// Entry overwrites only the third and fourth octets of the range, gateway and DNS1 arrays,
        /// so their first two octets stay 192 and 168. DNS2 gets all four octets replaced.
        /// </summary>
        private string[] EndIpAddr   = {"192", "168", "252", "254" };

        // Subnet mask
        const string S_IP_ADDR_LABEL  = "S_IP_ADDR";
        const string E_IP_ADDR_LABEL  = "E_IP_ADDR";
        const string SUBNET_MASK_LABEL= "SUBNET_MASK";
        /// <summary>
        /// Written unchanged as the SUBNET_MASK line. The reader never matches this label, so the
        /// mask cannot be edited here.
        /// </summary>
        const string SUBNET_MASK_DFLT = "255.255.255.0";

        // Gateway
        const string GATEWAY_LABEL = "GATEWAY";
        private string[] GatewayIpAddr = {"192", "168", "252", "1" };

        // DNS
        const string P_DNS_LABEL = "P_DNS";
        const string A_DNS_LABEL = "A_DNS";
        private string[] PdnsIpAddr = { "192", "168", "252", "1" };
        private string[] AdnsIpAddr = { "192", "168", "252", "254" };

        public SelfTest SelfTestForm;
        /// <summary>
        /// Created fresh on each Entry click to ask for confirmation before anything is written.
        /// </summary>
        private YesNoForm YNFormForIPSetting;

        //--------------------------------------------
        // Constructor
        //--------------------------------------------
        public ClassCAddrForm()
        {
            InitializeComponent();
            // The flag is static, so opening a new form clears any reboot request left by an
            // earlier instance.
            _reboot = false;

            // Initialize combo box
            comboBox_IP3.Items.Clear();
            comboBox_IP4_1.Items.Clear();
            comboBox_IP4_2.Items.Clear();
            comboBox_gwIP4.Items.Clear();
            comboBox_pdnsIP4.Items.Clear();
            comboBox_adnsIP1.Items.Clear();
            comboBox_adnsIP2.Items.Clear();
            comboBox_adnsIP3.Items.Clear();
            comboBox_adnsIP4.Items.Clear();
            // The lists hold different ranges, so the index-to-octet mapping differs. IP3, adnsIP2
            // and adnsIP3 get 0 to 255, where index equals value. The fourth-octet lists get 1 to
            // 254 and adnsIP1 gets 1 to 223, where value is index plus one.
            for (int i = 0; i <= 255; i++)
            {
                String IpStr = i.ToString();                
                switch (i)
                {
                    case 0:
                        //編集すべきではない
                        break;
                    case 255:
                        //編集すべきではない
                        break;
                    default:
                        //指定できる
                        comboBox_IP4_1.Items.Add(IpStr);
                        comboBox_IP4_2.Items.Add(IpStr);
                        comboBox_gwIP4.Items.Add(IpStr);
                        comboBox_pdnsIP4.Items.Add(IpStr);
                        comboBox_adnsIP4.Items.Add(IpStr); // IP4は1～254
                        // Caps the DNS2 first octet at 223, the same upper bound IPchecker applies
                        // to octet one.
                        if (223 >= i) comboBox_adnsIP1.Items.Add(IpStr);
                        break;
                }
                comboBox_IP3.Items.Add(IpStr);
                comboBox_adnsIP2.Items.Add(IpStr); // 0-255
                comboBox_adnsIP3.Items.Add(IpStr);
     
            }
            // These defaults reproduce the field arrays: index 99 in a list starting at 1 is 100,
            // index 253 is 254, index 0 is 1, and adnsIP1 index 191 is 192. Setting IP3 here
            // already fires its change handler, which fills the gateway and DNS1 labels.
            comboBox_IP3.SelectedIndex    = 252; 
            comboBox_IP4_1.SelectedIndex  =  99;
            comboBox_IP4_2.SelectedIndex  = 253;
            comboBox_gwIP4.SelectedIndex  =  0; 
            comboBox_pdnsIP4.SelectedIndex  = 0;
            // adnsIP1は初期値192になる
            comboBox_adnsIP1.SelectedIndex  = 191; 
            // adnsIP2は初期値168になる
            comboBox_adnsIP2.SelectedIndex = 168;
            comboBox_adnsIP3.SelectedIndex  = 252;
            comboBox_adnsIP4.SelectedIndex  = 253;

            // IPアドレスのレンジ設定をファイルから読み込む
            try
            {
                // Without the file the defaults above stay. Any exception while reading, such as a
                // malformed number, is swallowed by the catch below and ends processing of the
                // remaining lines; values already applied are kept.
                if (File.Exists(confPath))
                {
                    // ファイル読み込み
                    StreamReader reader = new StreamReader(confPath, Encoding.Default);
                    while (reader.Peek() >= 0)
                    {
                        string text = reader.ReadLine();

                        // IPアドレスのレンジ設定
                        if (0 <= text.IndexOf(S_IP_ADDR_LABEL))
                        {
                            // Everything before the first "192" (the label and tabs) is dropped,
                            // and lines without "192" are skipped. The second octet is never
                            // applied, because the form shows 168 as fixed text.
                            int top = text.IndexOf("192");
                            if (0 <= top)
                            {
                                text = text.Substring(top);
                                if (IPchecker(text))
                                {
                                    string[] tokens = text.Split('.');
                                    comboBox_IP3.SelectedIndex   = (Int32.Parse(tokens[2]));
                                    comboBox_IP4_1.SelectedIndex = (Int32.Parse(tokens[3])) - 1;
                                }
                            }
                        }
                        else if (0 <= text.IndexOf(E_IP_ADDR_LABEL))
                        {
                            // The end address sets only the upper fourth octet. Its third octet is
                            // not read, because the one IP3 selection applies to the whole range.
                            int top = text.IndexOf("192");
                            if (0 <= top)
                            {
                                text = text.Substring(top);
                                if (IPchecker(text))
                                {
                                    string[] tokens = text.Split('.');
                                    comboBox_IP4_2.SelectedIndex = (Int32.Parse(tokens[3])) - 1;
                                }
                            }
                        }

                        // ゲートウェイ
                        else if (0 <= text.IndexOf(GATEWAY_LABEL))
                        {
                            // The gateway, and DNS1 below, likewise keep only the fourth octet,
                            // since their third octet follows IP3.
                            int top = text.IndexOf("192");
                            if (0 <= top)
                            {
                                text = text.Substring(top);
                                if (IPchecker(text))
                                {
                                    string[] tokens = text.Split('.');
                                    comboBox_gwIP4.SelectedIndex = (Int32.Parse(tokens[3])) - 1;
                                }
                            }
                        }

                        // プライマリDNS
                        else if (0 <= text.IndexOf(P_DNS_LABEL))
                        {
                            int top = text.IndexOf("192");
                            if (0 <= top)
                            {
                                text = text.Substring(top);
                                if (IPchecker(text))
                                {
                                    string[] tokens = text.Split('.');
                                    comboBox_pdnsIP4.SelectedIndex = (Int32.Parse(tokens[3])) - 1;
                                }
                            }
                        }

                        // セカンダルDNS
                        else if (0 <= text.IndexOf(A_DNS_LABEL))
                        {
                            text = text.TrimStart(A_DNS_LABEL.ToCharArray());
                            text = text.Trim();

                            if (IPchecker(text))
                            {
                                string[] tokens = text.Split('.');
                                comboBox_adnsIP1.SelectedIndex = (Int32.Parse(tokens[0])) - 1;
                                comboBox_adnsIP2.SelectedIndex = Int32.Parse(tokens[1]);
                                comboBox_adnsIP3.SelectedIndex = Int32.Parse(tokens[2]);
                                comboBox_adnsIP4.SelectedIndex = (Int32.Parse(tokens[3])) - 1;
                            }
                        }
                        
                    }
                    reader.Close();
                }
            }
            catch (System.Exception ex1)
            {
            }
        }

        // 入力されたIPアドレスの値を検査する
        private bool IPchecker(string addr)
        {
            // Checks exactly the first four dot-separated parts: octet one must be 1 to 223,
            // octets two and three 0 to 255, and octet four 1 to 254. An empty part fails, and
            // parts beyond the fourth are ignored. Fewer than four parts or a non-numeric part
            // throws instead of returning false; the strings built in the Entry handler always
            // have four numeric parts.
            bool ret = true;

            string[] tokens = addr.Split('.');
            for (int i = 0; i < 4; i++)
            {
                if (!String.IsNullOrEmpty(tokens[i]))
                {
                    int value = Int32.Parse(tokens[i]);
                    switch (i)
                    {
                        case 0:
                            if (1 > value || 223 < value)
                            {
                                ret = false;
                            }
                            break;

                        case 1:
                        case 2:
                            if (0 > value || 255 < value)
                            {
                                ret = false;
                            }
                            break;

                        case 3:
                            if (1 > value || 254 < value)
                            {
                                ret = false;
                            }
                            break;
                        default:
                            ret = false;
                            break;
                    }
                }
                else
                {
                    ret = false;
                }
            }
            return ret;
        }

        //終了ボタンが押されたときの処理
        private void button_ExitClassCAddr_Click(object sender, System.EventArgs e)
        {
            // Closes and then disposes the form, so a new instance is needed to show it again.
            Close();          //ウィンドウを閉じる
            base.Dispose();
        }

        //--------------------------------------------
        // GetRebootFlag - public static method
        //--------------------------------------------
        static bool _reboot; //再起動フラグ
        /// <summary>
        /// Lets other code learn, after this form closes, whether a configuration was saved; only a
        /// successful Entry sets it to true.
        /// </summary>
        public static bool GetRebootFlag()
        {
            return (_reboot);
        }

        //IP Addr保存ボタン押下時の処理
        private void button_EntryClassCAddr_Click(object sender, System.EventArgs e)
        {

            // Ipアドレス
            int tempIP3 = comboBox_IP3.SelectedIndex;
            // Converts the selections back to octet values with the mapping used when filling the
            // lists. For example, IP4_1 index 99 gives 100, while the IP3, adnsIP2 and adnsIP3
            // indexes are used as they are.
            int tempIP4_1 = comboBox_IP4_1.SelectedIndex + 1;
            int tempIP4_2 = comboBox_IP4_2.SelectedIndex + 1;
            // ゲートウェイ
            int tempGwIP4 = comboBox_gwIP4.SelectedIndex + 1;
            // DNS
            int tempPdnsIP4 = comboBox_pdnsIP4.SelectedIndex + 1;
            int tempAdnsIP1 = comboBox_adnsIP1.SelectedIndex + 1;
            int tempAdnsIP2 = comboBox_adnsIP2.SelectedIndex;
            int tempAdnsIP3 = comboBox_adnsIP3.SelectedIndex;
            int tempAdnsIP4 = comboBox_adnsIP4.SelectedIndex + 1;


            bool IPAddrWriting = false; // IPアドレスのレンジ設定

            // IPアドレス再起動確認メッセージ
            DialogResult boxResult_YN = DialogResult.No;
            // If the confirmation dialog throws, the result stays No and nothing is saved.
            try
            {
                YNFormForIPSetting = new YesNoForm();
                YNFormForIPSetting.label_SD.Text =
                    "Do you set the Class C IP address?\r\n"
                    + "OK: The Class C IP address is set and system is rebooted.\r\n";
                boxResult_YN = YNFormForIPSetting.ShowDialog();
            }
            catch (System.Exception e1)
            {
		    }

		    if (boxResult_YN == DialogResult.Yes)
            {
            
                // IPアドレス
                StartIpAddr[2] = tempIP3.ToString();
                // The one third octet from IP3 is shared by start, end, gateway and DNS1, so all
                // of them lie in the same 192.168.x subnet.
                StartIpAddr[3] = tempIP4_1.ToString();
                EndIpAddr[2] = tempIP3.ToString();
                EndIpAddr[3] = tempIP4_2.ToString();

                // ゲートウェイ
                GatewayIpAddr[2] = tempIP3.ToString();
                GatewayIpAddr[3] = tempGwIP4.ToString();

                // DNS
                PdnsIpAddr[2] = tempIP3.ToString();
                PdnsIpAddr[3] = tempPdnsIP4.ToString();
                AdnsIpAddr[0] = tempAdnsIP1.ToString();
                AdnsIpAddr[1] = tempAdnsIP2.ToString();
                AdnsIpAddr[2] = tempAdnsIP3.ToString();
                AdnsIpAddr[3] = tempAdnsIP4.ToString();

                // IPアドレスの検査
                string startIP = StartIpAddr[0] + "." + StartIpAddr[1] + "."
                    + StartIpAddr[2] + "." + StartIpAddr[3];
                string endIP = EndIpAddr[0] + "." + EndIpAddr[1] + "."
                    + EndIpAddr[2] + "." + EndIpAddr[3];
                string gwIP = GatewayIpAddr[0] + "." + GatewayIpAddr[1] + "."
                    + GatewayIpAddr[2] + "." + GatewayIpAddr[3];
                string pdnsIP = PdnsIpAddr[0] + "." + PdnsIpAddr[1] + "."
                    + PdnsIpAddr[2] + "." + PdnsIpAddr[3];
                string adnsIP = AdnsIpAddr[0] + "." + AdnsIpAddr[1] + "."
                    + AdnsIpAddr[2] + "." + AdnsIpAddr[3];

                // All five addresses must pass IPchecker. The range must also not be reversed:
                // start 200 with end 100 is rejected, while equal start and end is accepted.
                // Finally, the two DNS servers must differ.
                if (IPchecker(startIP) && IPchecker(endIP) && IPchecker(gwIP) && IPchecker(pdnsIP) && IPchecker(adnsIP))
                {
                    // IPアドレスの設定が不正な組み合わせになっていないか検査
                    if (tempIP4_1 > tempIP4_2)
                    {
                        MessageBox.Show("Invalid IP Range.", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (pdnsIP == adnsIP)
                    {
                        MessageBox.Show("DNS1 cannot be the same as DNS2.", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        IPAddrWriting = true;
                    }
                }
                else
                {
                    MessageBox.Show("Invalid IP address.", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                if (IPAddrWriting)
                {
                    // ファイル書き込み
                    try
                    {
                        FileAttributes attributes;
                        // The old file is made writable and deleted before writing, so a read-only
                        // attribute does not block the rewrite.
                        if (File.Exists(confPath))
                        {
                            attributes = File.GetAttributes(confPath);
                            if ((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                            {
                                File.SetAttributes(confPath, FileAttributes.Normal);
                            }
                            File.Delete(confPath);
                        }

                        StreamWriter stream = new StreamWriter(confPath, false, Encoding.Default);
                        // Console output is redirected to the file, so each Console.WriteLine
                        // below writes one line to it. Each line is the label, two tabs, then the
                        // address, which is the layout the constructor parses.
                        Console.SetOut(stream);

                        // S_IP_ADDR
                        Console.WriteLine(S_IP_ADDR_LABEL + "\t\t" + startIP);

                        // E_IP_ADDR
                        Console.WriteLine(E_IP_ADDR_LABEL + "\t\t" + endIP);

                        // SUBNET_MASK
                        Console.WriteLine(SUBNET_MASK_LABEL + "\t\t" + SUBNET_MASK_DFLT);

                        // GATEWAY
                        Console.WriteLine(GATEWAY_LABEL + "\t\t" + gwIP);

                        // P_DNS
                        Console.WriteLine(P_DNS_LABEL + "\t\t" + pdnsIP);

                        // S_DNS
                        Console.WriteLine(A_DNS_LABEL + "\t\t" + adnsIP);

                        stream.Dispose();

                        MessageBox.Show("IP address range saved.", "OK", MessageBoxButtons.OK, MessageBoxIcon.None);
                        // Set only after the file is fully written and the message acknowledged. A
                        // failed save skips this, shows the error and leaves the form open for
                        // another try.
                        _reboot = true; // 再起動の要求をセットする
                        Close();
                        base.Dispose();
                    }
                    catch (System.Exception ex1)
                    {
                        MessageBox.Show("Failed to save IP address range.\r\n" + ex1.Message, "",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

            }

        }

        /// <summary>
        /// IP3 lists 0 to 255, so its index is the octet value itself. Mirroring it into the labels
        /// shows the third octet the gateway and DNS1 will get on save.
        /// </summary>
        private void comboBox_IP3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // ゲートウェイとプライマリDNSのIP3も変更
            label_gwIP3.Text = comboBox_IP3.SelectedIndex.ToString();
            label_pdnsIP3.Text = comboBox_IP3.SelectedIndex.ToString();
        }

       
    }
}
