namespace NN4SelfTest
{
    partial class ClassCAddrForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.button_ExitClassCAddr = new System.Windows.Forms.Button();
            this.button_EntryClassCAddr = new System.Windows.Forms.Button();
            this.label_IP1 = new System.Windows.Forms.Label();
            this.comboBox_IP3 = new System.Windows.Forms.ComboBox();
            this.comboBox_IP4_1 = new System.Windows.Forms.ComboBox();
            this.comboBox_IP4_2 = new System.Windows.Forms.ComboBox();
            this.label_Cdot = new System.Windows.Forms.Label();
            this.label_IP3 = new System.Windows.Forms.Label();
            this.label_gwIP1 = new System.Windows.Forms.Label();
            this.label_gwIP3 = new System.Windows.Forms.Label();
            this.label_gwCdot = new System.Windows.Forms.Label();
            this.comboBox_gwIP4 = new System.Windows.Forms.ComboBox();
            this.label_pdnsIP1 = new System.Windows.Forms.Label();
            this.label_pdnsIP3 = new System.Windows.Forms.Label();
            this.label_pdnsCdot = new System.Windows.Forms.Label();
            this.comboBox_pdnsIP4 = new System.Windows.Forms.ComboBox();
            this.label_adnsAdot = new System.Windows.Forms.Label();
            this.label_adnsBdot = new System.Windows.Forms.Label();
            this.label_adnsCdot = new System.Windows.Forms.Label();
            this.comboBox_adnsIP1 = new System.Windows.Forms.ComboBox();
            this.comboBox_adnsIP2 = new System.Windows.Forms.ComboBox();
            this.comboBox_adnsIP3 = new System.Windows.Forms.ComboBox();
            this.comboBox_adnsIP4 = new System.Windows.Forms.ComboBox();
            this.label_IpRange = new System.Windows.Forms.Label();
            this.label_Gateway = new System.Windows.Forms.Label();
            this.label_PDNS = new System.Windows.Forms.Label();
            this.label_ADNS = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button_ExitClassCAddr
            // 
            this.button_ExitClassCAddr.BackColor = System.Drawing.Color.Gainsboro;
            this.button_ExitClassCAddr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_ExitClassCAddr.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_ExitClassCAddr.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_ExitClassCAddr.Location = new System.Drawing.Point(639, 196);
            this.button_ExitClassCAddr.Name = "button_ExitClassCAddr";
            this.button_ExitClassCAddr.Size = new System.Drawing.Size(90, 50);
            this.button_ExitClassCAddr.TabIndex = 5;
            this.button_ExitClassCAddr.Text = "Exit";
            this.button_ExitClassCAddr.UseVisualStyleBackColor = false;
            this.button_ExitClassCAddr.Click += new System.EventHandler(this.button_ExitClassCAddr_Click);
            // 
            // button_EntryClassCAddr
            // 
            this.button_EntryClassCAddr.BackColor = System.Drawing.Color.Gainsboro;
            this.button_EntryClassCAddr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_EntryClassCAddr.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_EntryClassCAddr.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_EntryClassCAddr.Location = new System.Drawing.Point(639, 93);
            this.button_EntryClassCAddr.Name = "button_EntryClassCAddr";
            this.button_EntryClassCAddr.Size = new System.Drawing.Size(90, 50);
            this.button_EntryClassCAddr.TabIndex = 4;
            this.button_EntryClassCAddr.Text = "Entry";
            this.button_EntryClassCAddr.UseVisualStyleBackColor = false;
            this.button_EntryClassCAddr.Click += new System.EventHandler(this.button_EntryClassCAddr_Click);
            // 
            // label_IP1
            // 
            this.label_IP1.AutoSize = true;
            this.label_IP1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_IP1.Location = new System.Drawing.Point(162, 29);
            this.label_IP1.Name = "label_IP1";
            this.label_IP1.Size = new System.Drawing.Size(177, 29);
            this.label_IP1.TabIndex = 6;
            this.label_IP1.Text = "192   .   168   .";
            // 
            // comboBox_IP3
            // 
            this.comboBox_IP3.DropDownHeight = 150;
            this.comboBox_IP3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_IP3.DropDownWidth = 58;
            this.comboBox_IP3.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_IP3.FormattingEnabled = true;
            this.comboBox_IP3.IntegralHeight = false;
            this.comboBox_IP3.Location = new System.Drawing.Point(338, 26);
            this.comboBox_IP3.Name = "comboBox_IP3";
            this.comboBox_IP3.Size = new System.Drawing.Size(80, 37);
            this.comboBox_IP3.TabIndex = 1;
            this.comboBox_IP3.SelectedIndexChanged += new System.EventHandler(this.comboBox_IP3_SelectedIndexChanged);
            // 
            // comboBox_IP4_1
            // 
            this.comboBox_IP4_1.DropDownHeight = 150;
            this.comboBox_IP4_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_IP4_1.DropDownWidth = 58;
            this.comboBox_IP4_1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_IP4_1.FormattingEnabled = true;
            this.comboBox_IP4_1.IntegralHeight = false;
            this.comboBox_IP4_1.Location = new System.Drawing.Point(434, 26);
            this.comboBox_IP4_1.Name = "comboBox_IP4_1";
            this.comboBox_IP4_1.Size = new System.Drawing.Size(80, 37);
            this.comboBox_IP4_1.TabIndex = 2;
            // 
            // comboBox_IP4_2
            // 
            this.comboBox_IP4_2.DropDownHeight = 150;
            this.comboBox_IP4_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_IP4_2.DropDownWidth = 58;
            this.comboBox_IP4_2.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_IP4_2.FormattingEnabled = true;
            this.comboBox_IP4_2.IntegralHeight = false;
            this.comboBox_IP4_2.Location = new System.Drawing.Point(547, 26);
            this.comboBox_IP4_2.Name = "comboBox_IP4_2";
            this.comboBox_IP4_2.Size = new System.Drawing.Size(80, 37);
            this.comboBox_IP4_2.TabIndex = 3;
            // 
            // label_Cdot
            // 
            this.label_Cdot.AutoSize = true;
            this.label_Cdot.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Cdot.Location = new System.Drawing.Point(417, 29);
            this.label_Cdot.Name = "label_Cdot";
            this.label_Cdot.Size = new System.Drawing.Size(20, 29);
            this.label_Cdot.TabIndex = 6;
            this.label_Cdot.Text = ".";
            // 
            // label_IP3
            // 
            this.label_IP3.AutoSize = true;
            this.label_IP3.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_IP3.Location = new System.Drawing.Point(516, 29);
            this.label_IP3.Name = "label_IP3";
            this.label_IP3.Size = new System.Drawing.Size(30, 29);
            this.label_IP3.TabIndex = 6;
            this.label_IP3.Text = "~";
            // 
            // label_gwIP1
            // 
            this.label_gwIP1.AutoSize = true;
            this.label_gwIP1.Font = new System.Drawing.Font("Tahoma", 18F);
            this.label_gwIP1.Location = new System.Drawing.Point(162, 93);
            this.label_gwIP1.Name = "label_gwIP1";
            this.label_gwIP1.Size = new System.Drawing.Size(177, 29);
            this.label_gwIP1.TabIndex = 6;
            this.label_gwIP1.Text = "192   .   168   .";
            // 
            // label_gwIP3
            // 
            this.label_gwIP3.AutoSize = true;
            this.label_gwIP3.Font = new System.Drawing.Font("Tahoma", 18F);
            this.label_gwIP3.Location = new System.Drawing.Point(353, 93);
            this.label_gwIP3.Name = "label_gwIP3";
            this.label_gwIP3.Size = new System.Drawing.Size(52, 29);
            this.label_gwIP3.TabIndex = 6;
            this.label_gwIP3.Text = "252";
            // 
            // label_gwCdot
            // 
            this.label_gwCdot.AutoSize = true;
            this.label_gwCdot.Font = new System.Drawing.Font("Tahoma", 18F);
            this.label_gwCdot.Location = new System.Drawing.Point(417, 93);
            this.label_gwCdot.Name = "label_gwCdot";
            this.label_gwCdot.Size = new System.Drawing.Size(20, 29);
            this.label_gwCdot.TabIndex = 6;
            this.label_gwCdot.Text = ".";
            // 
            // comboBox_gwIP4
            // 
            this.comboBox_gwIP4.DropDownHeight = 150;
            this.comboBox_gwIP4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_gwIP4.DropDownWidth = 58;
            this.comboBox_gwIP4.Font = new System.Drawing.Font("Tahoma", 18F);
            this.comboBox_gwIP4.FormattingEnabled = true;
            this.comboBox_gwIP4.IntegralHeight = false;
            this.comboBox_gwIP4.Location = new System.Drawing.Point(434, 90);
            this.comboBox_gwIP4.Name = "comboBox_gwIP4";
            this.comboBox_gwIP4.Size = new System.Drawing.Size(80, 37);
            this.comboBox_gwIP4.TabIndex = 2;
            // 
            // label_pdnsIP1
            // 
            this.label_pdnsIP1.AutoSize = true;
            this.label_pdnsIP1.Font = new System.Drawing.Font("Tahoma", 18F);
            this.label_pdnsIP1.Location = new System.Drawing.Point(162, 157);
            this.label_pdnsIP1.Name = "label_pdnsIP1";
            this.label_pdnsIP1.Size = new System.Drawing.Size(177, 29);
            this.label_pdnsIP1.TabIndex = 6;
            this.label_pdnsIP1.Text = "192   .   168   .";
            // 
            // label_pdnsIP3
            // 
            this.label_pdnsIP3.AutoSize = true;
            this.label_pdnsIP3.Font = new System.Drawing.Font("Tahoma", 18F);
            this.label_pdnsIP3.Location = new System.Drawing.Point(353, 157);
            this.label_pdnsIP3.Name = "label_pdnsIP3";
            this.label_pdnsIP3.Size = new System.Drawing.Size(52, 29);
            this.label_pdnsIP3.TabIndex = 6;
            this.label_pdnsIP3.Text = "252";
            // 
            // label_pdnsCdot
            // 
            this.label_pdnsCdot.AutoSize = true;
            this.label_pdnsCdot.Font = new System.Drawing.Font("Tahoma", 18F);
            this.label_pdnsCdot.Location = new System.Drawing.Point(417, 157);
            this.label_pdnsCdot.Name = "label_pdnsCdot";
            this.label_pdnsCdot.Size = new System.Drawing.Size(20, 29);
            this.label_pdnsCdot.TabIndex = 6;
            this.label_pdnsCdot.Text = ".";
            // 
            // comboBox_pdnsIP4
            // 
            this.comboBox_pdnsIP4.DropDownHeight = 150;
            this.comboBox_pdnsIP4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pdnsIP4.DropDownWidth = 58;
            this.comboBox_pdnsIP4.Font = new System.Drawing.Font("Tahoma", 18F);
            this.comboBox_pdnsIP4.FormattingEnabled = true;
            this.comboBox_pdnsIP4.IntegralHeight = false;
            this.comboBox_pdnsIP4.Location = new System.Drawing.Point(434, 154);
            this.comboBox_pdnsIP4.Name = "comboBox_pdnsIP4";
            this.comboBox_pdnsIP4.Size = new System.Drawing.Size(80, 37);
            this.comboBox_pdnsIP4.TabIndex = 2;
            // 
            // label_adnsAdot
            // 
            this.label_adnsAdot.AutoSize = true;
            this.label_adnsAdot.Font = new System.Drawing.Font("Tahoma", 18F);
            this.label_adnsAdot.Location = new System.Drawing.Point(224, 217);
            this.label_adnsAdot.Name = "label_adnsAdot";
            this.label_adnsAdot.Size = new System.Drawing.Size(20, 29);
            this.label_adnsAdot.TabIndex = 6;
            this.label_adnsAdot.Text = ".";
            // 
            // label_adnsBdot
            // 
            this.label_adnsBdot.AutoSize = true;
            this.label_adnsBdot.Font = new System.Drawing.Font("Tahoma", 18F);
            this.label_adnsBdot.Location = new System.Drawing.Point(319, 217);
            this.label_adnsBdot.Name = "label_adnsBdot";
            this.label_adnsBdot.Size = new System.Drawing.Size(20, 29);
            this.label_adnsBdot.TabIndex = 6;
            this.label_adnsBdot.Text = ".";
            // 
            // label_adnsCdot
            // 
            this.label_adnsCdot.AutoSize = true;
            this.label_adnsCdot.Font = new System.Drawing.Font("Tahoma", 18F);
            this.label_adnsCdot.Location = new System.Drawing.Point(417, 217);
            this.label_adnsCdot.Name = "label_adnsCdot";
            this.label_adnsCdot.Size = new System.Drawing.Size(20, 29);
            this.label_adnsCdot.TabIndex = 6;
            this.label_adnsCdot.Text = ".";
            // 
            // comboBox_adnsIP1
            // 
            this.comboBox_adnsIP1.DropDownHeight = 150;
            this.comboBox_adnsIP1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_adnsIP1.DropDownWidth = 58;
            this.comboBox_adnsIP1.Font = new System.Drawing.Font("Tahoma", 18F);
            this.comboBox_adnsIP1.FormattingEnabled = true;
            this.comboBox_adnsIP1.IntegralHeight = false;
            this.comboBox_adnsIP1.Location = new System.Drawing.Point(144, 214);
            this.comboBox_adnsIP1.Name = "comboBox_adnsIP1";
            this.comboBox_adnsIP1.Size = new System.Drawing.Size(80, 37);
            this.comboBox_adnsIP1.TabIndex = 2;
            // 
            // comboBox_adnsIP2
            // 
            this.comboBox_adnsIP2.DropDownHeight = 150;
            this.comboBox_adnsIP2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_adnsIP2.DropDownWidth = 58;
            this.comboBox_adnsIP2.Font = new System.Drawing.Font("Tahoma", 18F);
            this.comboBox_adnsIP2.FormattingEnabled = true;
            this.comboBox_adnsIP2.IntegralHeight = false;
            this.comboBox_adnsIP2.Location = new System.Drawing.Point(241, 214);
            this.comboBox_adnsIP2.Name = "comboBox_adnsIP2";
            this.comboBox_adnsIP2.Size = new System.Drawing.Size(80, 37);
            this.comboBox_adnsIP2.TabIndex = 2;
            // 
            // comboBox_adnsIP3
            // 
            this.comboBox_adnsIP3.DropDownHeight = 150;
            this.comboBox_adnsIP3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_adnsIP3.DropDownWidth = 58;
            this.comboBox_adnsIP3.Font = new System.Drawing.Font("Tahoma", 18F);
            this.comboBox_adnsIP3.FormattingEnabled = true;
            this.comboBox_adnsIP3.IntegralHeight = false;
            this.comboBox_adnsIP3.Location = new System.Drawing.Point(338, 214);
            this.comboBox_adnsIP3.Name = "comboBox_adnsIP3";
            this.comboBox_adnsIP3.Size = new System.Drawing.Size(80, 37);
            this.comboBox_adnsIP3.TabIndex = 2;
            // 
            // comboBox_adnsIP4
            // 
            this.comboBox_adnsIP4.DropDownHeight = 150;
            this.comboBox_adnsIP4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_adnsIP4.DropDownWidth = 58;
            this.comboBox_adnsIP4.Font = new System.Drawing.Font("Tahoma", 18F);
            this.comboBox_adnsIP4.FormattingEnabled = true;
            this.comboBox_adnsIP4.IntegralHeight = false;
            this.comboBox_adnsIP4.Location = new System.Drawing.Point(434, 214);
            this.comboBox_adnsIP4.Name = "comboBox_adnsIP4";
            this.comboBox_adnsIP4.Size = new System.Drawing.Size(80, 37);
            this.comboBox_adnsIP4.TabIndex = 2;
            // 
            // label_IpRange
            // 
            this.label_IpRange.AutoSize = true;
            this.label_IpRange.Font = new System.Drawing.Font("Tahoma", 18F);
            this.label_IpRange.Location = new System.Drawing.Point(15, 29);
            this.label_IpRange.Name = "label_IpRange";
            this.label_IpRange.Size = new System.Drawing.Size(118, 29);
            this.label_IpRange.TabIndex = 6;
            this.label_IpRange.Text = "IP Range:";
            // 
            // label_Gateway
            // 
            this.label_Gateway.AutoSize = true;
            this.label_Gateway.Font = new System.Drawing.Font("Tahoma", 18F);
            this.label_Gateway.Location = new System.Drawing.Point(15, 93);
            this.label_Gateway.Name = "label_Gateway";
            this.label_Gateway.Size = new System.Drawing.Size(114, 29);
            this.label_Gateway.TabIndex = 6;
            this.label_Gateway.Text = "Gateway:";
            // 
            // label_PDNS
            // 
            this.label_PDNS.AutoSize = true;
            this.label_PDNS.Font = new System.Drawing.Font("Tahoma", 18F);
            this.label_PDNS.Location = new System.Drawing.Point(15, 157);
            this.label_PDNS.Name = "label_PDNS";
            this.label_PDNS.Size = new System.Drawing.Size(79, 29);
            this.label_PDNS.TabIndex = 6;
            this.label_PDNS.Text = "DNS1:";
            // 
            // label_ADNS
            // 
            this.label_ADNS.AutoSize = true;
            this.label_ADNS.Font = new System.Drawing.Font("Tahoma", 18F);
            this.label_ADNS.Location = new System.Drawing.Point(15, 217);
            this.label_ADNS.Name = "label_ADNS";
            this.label_ADNS.Size = new System.Drawing.Size(79, 29);
            this.label_ADNS.TabIndex = 6;
            this.label_ADNS.Text = "DNS2:";
            // 
            // ClassCAddrForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(753, 285);
            this.ControlBox = false;
            this.Controls.Add(this.label_ADNS);
            this.Controls.Add(this.label_PDNS);
            this.Controls.Add(this.label_Gateway);
            this.Controls.Add(this.label_IpRange);
            this.Controls.Add(this.comboBox_adnsIP4);
            this.Controls.Add(this.comboBox_adnsIP3);
            this.Controls.Add(this.comboBox_adnsIP2);
            this.Controls.Add(this.comboBox_adnsIP1);
            this.Controls.Add(this.label_adnsCdot);
            this.Controls.Add(this.label_adnsBdot);
            this.Controls.Add(this.label_adnsAdot);
            this.Controls.Add(this.comboBox_pdnsIP4);
            this.Controls.Add(this.label_pdnsCdot);
            this.Controls.Add(this.label_pdnsIP3);
            this.Controls.Add(this.label_pdnsIP1);
            this.Controls.Add(this.comboBox_gwIP4);
            this.Controls.Add(this.label_gwCdot);
            this.Controls.Add(this.label_gwIP3);
            this.Controls.Add(this.label_gwIP1);
            this.Controls.Add(this.comboBox_IP4_1);
            this.Controls.Add(this.comboBox_IP3);
            this.Controls.Add(this.comboBox_IP4_2);
            this.Controls.Add(this.label_Cdot);
            this.Controls.Add(this.label_IP3);
            this.Controls.Add(this.label_IP1);
            this.Controls.Add(this.button_EntryClassCAddr);
            this.Controls.Add(this.button_ExitClassCAddr);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClassCAddrForm";
            this.Text = "Entry Wired ClassC IP Address.";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button_ExitClassCAddr;
        private System.Windows.Forms.Button button_EntryClassCAddr;
        private System.Windows.Forms.Label label_IP1;
        private System.Windows.Forms.ComboBox comboBox_IP3;
        private System.Windows.Forms.ComboBox comboBox_IP4_1;
        private System.Windows.Forms.ComboBox comboBox_IP4_2;
        private System.Windows.Forms.Label label_Cdot;
        private System.Windows.Forms.Label label_IP3;
        private System.Windows.Forms.Label label_gwIP1;
        private System.Windows.Forms.Label label_gwIP3;
        private System.Windows.Forms.Label label_gwCdot;
        private System.Windows.Forms.ComboBox comboBox_gwIP4;
        private System.Windows.Forms.Label label_pdnsIP1;
        private System.Windows.Forms.Label label_pdnsIP3;
        private System.Windows.Forms.Label label_pdnsCdot;
        private System.Windows.Forms.ComboBox comboBox_pdnsIP4;
        private System.Windows.Forms.Label label_adnsAdot;
        private System.Windows.Forms.Label label_adnsBdot;
        private System.Windows.Forms.Label label_adnsCdot;
        private System.Windows.Forms.ComboBox comboBox_adnsIP1;
        private System.Windows.Forms.ComboBox comboBox_adnsIP2;
        private System.Windows.Forms.ComboBox comboBox_adnsIP3;
        private System.Windows.Forms.ComboBox comboBox_adnsIP4;
        private System.Windows.Forms.Label label_IpRange;
        private System.Windows.Forms.Label label_Gateway;
        private System.Windows.Forms.Label label_PDNS;
        private System.Windows.Forms.Label label_ADNS;
    }
}
