/*
 * Gives a window for choosing two hosts, A and B, each with an echo index, and for watching
 * whether each is connected. A timer polls sensor values through Ralsabex.FarApi.Api.GetSensor:
 * the current "host;index" setting of each source, a semicolon-separated host list, and two
 * connection statuses. When the host list changes, both host combo boxes are rebuilt and the
 * stored selections are restored. The connect buttons write the chosen "host;index" back with
 * SetSensor, which the next tick then reads. Other buttons open the EtrSet, EtrGet and EtrEcho
 * windows, one instance of each at a time.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NAVnet4
{
    public class Etr : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Timer timer1;
        private Label label5;
        private Label label6;
        private ComboBox CBSourceBRangeNumber;
        private ComboBox CBSourceARangeNumber;
        private Label label4;
        private Label label3;
        private ComboBox CBSourceBHostname;
        private Label label1;
        private ComboBox CBSourceAHostname;
        private Label label2;
        private Button BTConnectSourceB;
        private Button BTConnectSourceA;
        private Button button2;
        private Button BTecho;
        private Button BTget;
        private RichTextBox richTextBox1;

        /// <summary>
        /// Scratch holder for a raw sensor string; the tick reuses it for source A and then for
        /// source B.
        /// </summary>
        private String EtrHostName;
        private EtrSet etrset;
        private EtrGet etrget;
        private EtrEcho etrecho;

        /// <summary>
        /// Last host list seen, compared entry by entry on each tick to detect a change. It starts
        /// as four empty entries, so an empty list sensor causes no rebuild.
        /// </summary>
        private String[] etrhost = {"", "", "", ""};

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new Timer(this.components);
            this.label5 = new Label();
            this.label6 = new Label();
            this.CBSourceBRangeNumber = new ComboBox();
            this.CBSourceARangeNumber = new ComboBox();
            this.label4 = new Label();
            this.label3 = new Label();
            this.CBSourceBHostname = new ComboBox();
            this.label1 = new Label();
            this.CBSourceAHostname = new ComboBox();
            this.label2 = new Label();
            this.BTConnectSourceB = new Button();
            this.BTConnectSourceA = new Button();
            this.button2 = new Button();
            this.BTecho = new Button();
            this.BTget = new Button();
            this.richTextBox1 = new RichTextBox();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(38, 368);
            this.label5.Margin = new Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 15);
            this.label5.TabIndex = 65;
            this.label5.Text = "echo ID";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(38, 338);
            this.label6.Margin = new Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 15);
            this.label6.TabIndex = 64;
            this.label6.Text = "Host Name";
            // 
            // CBSourceBRangeNumber
            // 
            this.CBSourceBRangeNumber.FormattingEnabled = true;
            this.CBSourceBRangeNumber.Items.AddRange(new object[] {
            "echo0",
            "echo1"});
            this.CBSourceBRangeNumber.Location = new System.Drawing.Point(149, 365);
            this.CBSourceBRangeNumber.Name = "CBSourceBRangeNumber";
            this.CBSourceBRangeNumber.Size = new System.Drawing.Size(110, 23);
            this.CBSourceBRangeNumber.TabIndex = 63;
            // 
            // CBSourceARangeNumber
            // 
            this.CBSourceARangeNumber.FormattingEnabled = true;
            this.CBSourceARangeNumber.Items.AddRange(new object[] {
            "echo0",
            "echo1"});
            this.CBSourceARangeNumber.Location = new System.Drawing.Point(149, 276);
            this.CBSourceARangeNumber.Name = "CBSourceARangeNumber";
            this.CBSourceARangeNumber.Size = new System.Drawing.Size(110, 23);
            this.CBSourceARangeNumber.TabIndex = 62;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(38, 279);
            this.label4.Margin = new Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 15);
            this.label4.TabIndex = 61;
            this.label4.Text = "echo ID";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(38, 249);
            this.label3.Margin = new Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 15);
            this.label3.TabIndex = 60;
            this.label3.Text = "Host Name";
            // 
            // CBSourceBHostname
            // 
            this.CBSourceBHostname.FormattingEnabled = true;
            this.CBSourceBHostname.Location = new System.Drawing.Point(149, 335);
            this.CBSourceBHostname.Margin = new Padding(4);
            this.CBSourceBHostname.Name = "CBSourceBHostname";
            this.CBSourceBHostname.Size = new System.Drawing.Size(160, 23);
            this.CBSourceBHostname.TabIndex = 59;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 308);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 15);
            this.label1.TabIndex = 58;
            this.label1.Text = "Source B";
            // 
            // CBSourceAHostname
            // 
            this.CBSourceAHostname.FormattingEnabled = true;
            this.CBSourceAHostname.Location = new System.Drawing.Point(149, 246);
            this.CBSourceAHostname.Margin = new Padding(4);
            this.CBSourceAHostname.Name = "CBSourceAHostname";
            this.CBSourceAHostname.Size = new System.Drawing.Size(160, 23);
            this.CBSourceAHostname.TabIndex = 57;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 221);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 15);
            this.label2.TabIndex = 56;
            this.label2.Text = "Source A";
            // 
            // BTConnectSourceB
            // 
            this.BTConnectSourceB.Location = new System.Drawing.Point(348, 335);
            this.BTConnectSourceB.Margin = new Padding(4);
            this.BTConnectSourceB.Name = "BTConnectSourceB";
            this.BTConnectSourceB.Size = new System.Drawing.Size(100, 29);
            this.BTConnectSourceB.TabIndex = 67;
            this.BTConnectSourceB.Text = "ConnectB";
            this.BTConnectSourceB.UseVisualStyleBackColor = true;
            this.BTConnectSourceB.Click += new EventHandler(this.BTConnectSourceB_Click);
            // 
            // BTConnectSourceA
            // 
            this.BTConnectSourceA.Location = new System.Drawing.Point(348, 246);
            this.BTConnectSourceA.Margin = new Padding(4);
            this.BTConnectSourceA.Name = "BTConnectSourceA";
            this.BTConnectSourceA.Size = new System.Drawing.Size(100, 29);
            this.BTConnectSourceA.TabIndex = 66;
            this.BTConnectSourceA.Text = "ConnectA";
            this.BTConnectSourceA.UseVisualStyleBackColor = true;
            this.BTConnectSourceA.Click += new EventHandler(this.BTConnectSourceA_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(42, 411);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(121, 38);
            this.button2.TabIndex = 70;
            this.button2.Text = "Set command";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // BTecho
            // 
            this.BTecho.Location = new System.Drawing.Point(322, 409);
            this.BTecho.Margin = new Padding(4);
            this.BTecho.Name = "BTecho";
            this.BTecho.Size = new System.Drawing.Size(113, 40);
            this.BTecho.TabIndex = 69;
            this.BTecho.Text = "Echo view";
            this.BTecho.UseVisualStyleBackColor = true;
            this.BTecho.Click += new EventHandler(this.BTecho_Click_1);
            // 
            // BTget
            // 
            this.BTget.Location = new System.Drawing.Point(187, 411);
            this.BTget.Margin = new Padding(4);
            this.BTget.Name = "BTget";
            this.BTget.Size = new System.Drawing.Size(111, 38);
            this.BTget.TabIndex = 68;
            this.BTget.Text = "Get command";
            this.BTget.UseVisualStyleBackColor = true;
            this.BTget.Click += new EventHandler(this.BTget_Click_1);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(17, 12);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(431, 206);
            this.richTextBox1.TabIndex = 71;
            this.richTextBox1.Text = "";
            // 
            // Etr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 473);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.BTecho);
            this.Controls.Add(this.BTget);
            this.Controls.Add(this.BTConnectSourceB);
            this.Controls.Add(this.BTConnectSourceA);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.CBSourceBRangeNumber);
            this.Controls.Add(this.CBSourceARangeNumber);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CBSourceBHostname);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CBSourceAHostname);
            this.Controls.Add(this.label2);
            this.Margin = new Padding(4);
            this.Name = "Etr";
            this.Text = "Etr";
            this.FormClosing += new FormClosingEventHandler(this.Etr_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Etr()
        {
            InitializeComponent();
            EtrHostName = Ralsabex.FarApi.Api.GetSensor("EtrSourceA");
            timer1.Enabled = true;
            // Preselects echo0 so that a Connect click before any list refresh sends index 0
            // rather than -1.
            CBSourceARangeNumber.SelectedIndex = 0;
            CBSourceBRangeNumber.SelectedIndex = 0;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            Int16 num = 0;
            bool newhostlist = false;
            String strlist;
            String hostA = "";
            String hostB = "";
            String rangeA = "0";
            String rangeB = "0";

            // Each source sensor holds "host;index", for example "hostX;1", which gives hostA
            // "hostX" and rangeA "1". An empty sensor leaves the host empty and the index at "0".
            EtrHostName = Ralsabex.FarApi.Api.GetSensor("EtrSourceA");
            if(EtrHostName != "") {
                String[] set = EtrHostName.Split(';');
                hostA = set[0];
                rangeA = set[1];
            }
            EtrHostName = Ralsabex.FarApi.Api.GetSensor("EtrSourceB");
            if(EtrHostName != "") {
                String[] set = EtrHostName.Split(';');
                hostB = set[0];
                rangeB = set[1];
            }

            strlist = Ralsabex.FarApi.Api.GetSensor("EtrSourceList");
            String[] list = strlist.Split(';');
            // The cache only grows. If the list shrinks, stale entries past the end stay in the
            // array but are ignored, because num counts only the current list.
            if(list.Length > etrhost.Length) Array.Resize(ref etrhost, list.Length);
            // Example: a cache of four empty strings and the list "h1;h2;h3;h4;h5" resize the
            // cache to five entries. Every entry differs, so newhostlist becomes true and num ends
            // at 5.
            for(int i = 0; i < list.Length; i++) {
                if(etrhost[i] != list[i]) {
                    etrhost[i] = list[i];
                    newhostlist = true;
                }
                num++;
            }
            // The boxes are rebuilt only when the list changed, so a user's pending choice is not
            // cleared on every tick. A rebuild restores the selection saved in the sensors.
            if(newhostlist) {
                CBSourceAHostname.Items.Clear();
                CBSourceBHostname.Items.Clear();
                for(Int16 i = 0; i < num; i++) {
                    CBSourceAHostname.Items.Add(etrhost[i]);
                    if(hostA == etrhost[i]) CBSourceAHostname.SelectedIndex = i;
                    CBSourceBHostname.Items.Add(etrhost[i]);
                    if(hostB == etrhost[i]) CBSourceBHostname.SelectedIndex = i;
                }
                // The index text picks the echo item directly: "1" selects echo1.
                CBSourceARangeNumber.SelectedIndex = Int32.Parse(rangeA);
                CBSourceBRangeNumber.SelectedIndex = Int32.Parse(rangeB);
            }

            String stat = Ralsabex.FarApi.Api.GetSensor("EtrConnectionStatusA");
            // Any status other than exactly "UNCONNECTED" is shown as Connected, including an
            // empty value.
            if(stat == "UNCONNECTED")
                richTextBox1.Text = hostA + "," + rangeA + "=Unconnected\r\n";
            else
                richTextBox1.Text = hostA + "," + rangeA + "=Connected\r\n";
            stat = Ralsabex.FarApi.Api.GetSensor("EtrConnectionStatusB");
            if(stat == "UNCONNECTED")
                richTextBox1.Text += hostB + "," + rangeB + "=Unconnected\r\n";
            else
                richTextBox1.Text += hostB + "," + rangeB + "=Connected\r\n";
        }

        private void BTput_Click(object sender, EventArgs e)
        {
            // A new window is created only when none exists or the previous one was closed and
            // disposed, so repeated clicks focus no extra copies.
            if(etrset == null || etrset.IsDisposed) {
                etrset = new EtrSet();
                etrset.Show();
            }
        }

        private void BTget_Click(object sender, EventArgs e)
        {
            if(etrget == null || etrget.IsDisposed) {
                etrget = new EtrGet();
                etrget.Show();
            }
        }

        private void BTecho_Click(object sender, EventArgs e)
        {
            if(etrecho == null || etrecho.IsDisposed) {
                etrecho = new EtrEcho();
                etrecho.Show();
            }
        }

        private void Etr_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops polling so no tick tries to update controls while the form is closing.
            timer1.Enabled = false;
        }

        private void BTConnectSourceA_Click(object sender, EventArgs e)
        {
            // Sends the combo box text, so a hostname typed by hand is accepted too. The index is
            // sent as a number, for example "hostX;0".
            String srcA = CBSourceAHostname.Text + ";" + CBSourceARangeNumber.SelectedIndex.ToString();
            Ralsabex.FarApi.Api.SetSensor("EtrSourceA", srcA);
        }

        private void BTConnectSourceB_Click(object sender, EventArgs e)
        {
            String srcB = CBSourceBHostname.Text + ";" + CBSourceBRangeNumber.SelectedIndex.ToString();
            Ralsabex.FarApi.Api.SetSensor("EtrSourceB", srcB);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (etrset == null || etrset.IsDisposed)
            {
                etrset = new EtrSet();
                etrset.Show();
            }
        }

        private void BTget_Click_1(object sender, EventArgs e)
        {
            if (etrget == null || etrget.IsDisposed)
            {
                etrget = new EtrGet();
                etrget.Show();
            }
        }

        private void BTecho_Click_1(object sender, EventArgs e)
        {
            if (etrecho == null || etrecho.IsDisposed)
            {
                etrecho = new EtrEcho();
                etrecho.Show();
            }
        }
    }
}
