using System;
namespace NAVnet4 {
    partial class SourceSelection {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TextBox TB_STA_9;
        private System.Windows.Forms.TextBox TB_CUR_9;
        private System.Windows.Forms.ComboBox CB_LST_9;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox TB_STA_8;
        private System.Windows.Forms.TextBox TB_CUR_8;
        private System.Windows.Forms.ComboBox CB_LST_8;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox TB_STA_7;
        private System.Windows.Forms.TextBox TB_CUR_7;
        private System.Windows.Forms.ComboBox CB_LST_7;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox TB_STA_6;
        private System.Windows.Forms.TextBox TB_CUR_6;
        private System.Windows.Forms.ComboBox CB_LST_6;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox TB_STA_5;
        private System.Windows.Forms.TextBox TB_CUR_5;
        private System.Windows.Forms.ComboBox CB_LST_5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TB_STA_4;
        private System.Windows.Forms.TextBox TB_CUR_4;
        private System.Windows.Forms.ComboBox CB_LST_4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TB_STA_3;
        private System.Windows.Forms.TextBox TB_CUR_3;
        private System.Windows.Forms.ComboBox CB_LST_3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TB_STA_2;
        private System.Windows.Forms.TextBox TB_CUR_2;
        private System.Windows.Forms.ComboBox CB_LST_2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TB_STA_1;
        private System.Windows.Forms.TextBox TB_CUR_1;
        private System.Windows.Forms.ComboBox CB_LST_1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox TB_STA_18;
        private System.Windows.Forms.TextBox TB_CUR_18;
        private System.Windows.Forms.ComboBox CB_LST_18;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox TB_STA_17;
        private System.Windows.Forms.TextBox TB_CUR_17;
        private System.Windows.Forms.ComboBox CB_LST_17;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox TB_STA_16;
        private System.Windows.Forms.TextBox TB_CUR_16;
        private System.Windows.Forms.ComboBox CB_LST_16;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox TB_STA_15;
        private System.Windows.Forms.TextBox TB_CUR_15;
        private System.Windows.Forms.ComboBox CB_LST_15;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox TB_STA_14;
        private System.Windows.Forms.TextBox TB_CUR_14;
        private System.Windows.Forms.ComboBox CB_LST_14;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox TB_STA_13;
        private System.Windows.Forms.TextBox TB_CUR_13;
        private System.Windows.Forms.ComboBox CB_LST_13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox TB_STA_12;
        private System.Windows.Forms.TextBox TB_CUR_12;
        private System.Windows.Forms.ComboBox CB_LST_12;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox TB_STA_11;
        private System.Windows.Forms.TextBox TB_CUR_11;
        private System.Windows.Forms.ComboBox CB_LST_11;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox TB_STA_10;
        private System.Windows.Forms.TextBox TB_CUR_10;
        private System.Windows.Forms.ComboBox CB_LST_10;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TextBox TB_STA_24;
        private System.Windows.Forms.TextBox TB_CUR_24;
        private System.Windows.Forms.ComboBox CB_LST_24;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox TB_STA_23;
        private System.Windows.Forms.TextBox TB_CUR_23;
        private System.Windows.Forms.ComboBox CB_LST_23;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox TB_STA_22;
        private System.Windows.Forms.TextBox TB_CUR_22;
        private System.Windows.Forms.ComboBox CB_LST_22;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox TB_STA_21;
        private System.Windows.Forms.TextBox TB_CUR_21;
        private System.Windows.Forms.ComboBox CB_LST_21;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox TB_STA_20;
        private System.Windows.Forms.TextBox TB_CUR_20;
        private System.Windows.Forms.ComboBox CB_LST_20;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox TB_STA_19;
        private System.Windows.Forms.TextBox TB_CUR_19;
        private System.Windows.Forms.ComboBox CB_LST_19;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox TB_PRI_9;
        private System.Windows.Forms.TextBox TB_PRI_8;
        private System.Windows.Forms.TextBox TB_PRI_7;
        private System.Windows.Forms.TextBox TB_PRI_6;
        private System.Windows.Forms.TextBox TB_PRI_5;
        private System.Windows.Forms.TextBox TB_PRI_4;
        private System.Windows.Forms.TextBox TB_PRI_3;
        private System.Windows.Forms.TextBox TB_PRI_2;
        private System.Windows.Forms.TextBox TB_PRI_1;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox TB_PRI_18;
        private System.Windows.Forms.TextBox TB_PRI_17;
        private System.Windows.Forms.TextBox TB_PRI_16;
        private System.Windows.Forms.TextBox TB_PRI_15;
        private System.Windows.Forms.TextBox TB_PRI_14;
        private System.Windows.Forms.TextBox TB_PRI_13;
        private System.Windows.Forms.TextBox TB_PRI_12;
        private System.Windows.Forms.TextBox TB_PRI_11;
        private System.Windows.Forms.TextBox TB_PRI_10;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox TB_PRI_24;
        private System.Windows.Forms.TextBox TB_PRI_23;
        private System.Windows.Forms.TextBox TB_PRI_22;
        private System.Windows.Forms.TextBox TB_PRI_21;
        private System.Windows.Forms.TextBox TB_PRI_20;
        private System.Windows.Forms.TextBox TB_PRI_19;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label28 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.TB_PRI_9 = new System.Windows.Forms.TextBox();
            this.TB_PRI_8 = new System.Windows.Forms.TextBox();
            this.TB_PRI_7 = new System.Windows.Forms.TextBox();
            this.TB_PRI_6 = new System.Windows.Forms.TextBox();
            this.TB_PRI_5 = new System.Windows.Forms.TextBox();
            this.TB_PRI_4 = new System.Windows.Forms.TextBox();
            this.TB_PRI_3 = new System.Windows.Forms.TextBox();
            this.TB_PRI_2 = new System.Windows.Forms.TextBox();
            this.TB_PRI_1 = new System.Windows.Forms.TextBox();
            this.TB_STA_9 = new System.Windows.Forms.TextBox();
            this.TB_CUR_9 = new System.Windows.Forms.TextBox();
            this.CB_LST_9 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.TB_STA_8 = new System.Windows.Forms.TextBox();
            this.TB_CUR_8 = new System.Windows.Forms.TextBox();
            this.CB_LST_8 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.TB_STA_7 = new System.Windows.Forms.TextBox();
            this.TB_CUR_7 = new System.Windows.Forms.TextBox();
            this.CB_LST_7 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TB_STA_6 = new System.Windows.Forms.TextBox();
            this.TB_CUR_6 = new System.Windows.Forms.TextBox();
            this.CB_LST_6 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.TB_STA_5 = new System.Windows.Forms.TextBox();
            this.TB_CUR_5 = new System.Windows.Forms.TextBox();
            this.CB_LST_5 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TB_STA_4 = new System.Windows.Forms.TextBox();
            this.TB_CUR_4 = new System.Windows.Forms.TextBox();
            this.CB_LST_4 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TB_STA_3 = new System.Windows.Forms.TextBox();
            this.TB_CUR_3 = new System.Windows.Forms.TextBox();
            this.CB_LST_3 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TB_STA_2 = new System.Windows.Forms.TextBox();
            this.TB_CUR_2 = new System.Windows.Forms.TextBox();
            this.CB_LST_2 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TB_STA_1 = new System.Windows.Forms.TextBox();
            this.TB_CUR_1 = new System.Windows.Forms.TextBox();
            this.CB_LST_1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.TB_PRI_18 = new System.Windows.Forms.TextBox();
            this.TB_PRI_17 = new System.Windows.Forms.TextBox();
            this.TB_PRI_16 = new System.Windows.Forms.TextBox();
            this.TB_PRI_15 = new System.Windows.Forms.TextBox();
            this.TB_PRI_14 = new System.Windows.Forms.TextBox();
            this.TB_PRI_13 = new System.Windows.Forms.TextBox();
            this.TB_PRI_12 = new System.Windows.Forms.TextBox();
            this.TB_PRI_11 = new System.Windows.Forms.TextBox();
            this.TB_PRI_10 = new System.Windows.Forms.TextBox();
            this.TB_STA_18 = new System.Windows.Forms.TextBox();
            this.TB_CUR_18 = new System.Windows.Forms.TextBox();
            this.CB_LST_18 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.TB_STA_17 = new System.Windows.Forms.TextBox();
            this.TB_CUR_17 = new System.Windows.Forms.TextBox();
            this.CB_LST_17 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.TB_STA_16 = new System.Windows.Forms.TextBox();
            this.TB_CUR_16 = new System.Windows.Forms.TextBox();
            this.CB_LST_16 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.TB_STA_15 = new System.Windows.Forms.TextBox();
            this.TB_CUR_15 = new System.Windows.Forms.TextBox();
            this.CB_LST_15 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.TB_STA_14 = new System.Windows.Forms.TextBox();
            this.TB_CUR_14 = new System.Windows.Forms.TextBox();
            this.CB_LST_14 = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.TB_STA_13 = new System.Windows.Forms.TextBox();
            this.TB_CUR_13 = new System.Windows.Forms.TextBox();
            this.CB_LST_13 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.TB_STA_12 = new System.Windows.Forms.TextBox();
            this.TB_CUR_12 = new System.Windows.Forms.TextBox();
            this.CB_LST_12 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.TB_STA_11 = new System.Windows.Forms.TextBox();
            this.TB_CUR_11 = new System.Windows.Forms.TextBox();
            this.CB_LST_11 = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.TB_STA_10 = new System.Windows.Forms.TextBox();
            this.TB_CUR_10 = new System.Windows.Forms.TextBox();
            this.CB_LST_10 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.TB_PRI_24 = new System.Windows.Forms.TextBox();
            this.TB_PRI_23 = new System.Windows.Forms.TextBox();
            this.TB_PRI_22 = new System.Windows.Forms.TextBox();
            this.TB_PRI_21 = new System.Windows.Forms.TextBox();
            this.TB_PRI_20 = new System.Windows.Forms.TextBox();
            this.TB_PRI_19 = new System.Windows.Forms.TextBox();
            this.TB_STA_24 = new System.Windows.Forms.TextBox();
            this.TB_CUR_24 = new System.Windows.Forms.TextBox();
            this.CB_LST_24 = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.TB_STA_23 = new System.Windows.Forms.TextBox();
            this.TB_CUR_23 = new System.Windows.Forms.TextBox();
            this.CB_LST_23 = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.TB_STA_22 = new System.Windows.Forms.TextBox();
            this.TB_CUR_22 = new System.Windows.Forms.TextBox();
            this.CB_LST_22 = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.TB_STA_21 = new System.Windows.Forms.TextBox();
            this.TB_CUR_21 = new System.Windows.Forms.TextBox();
            this.CB_LST_21 = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.TB_STA_20 = new System.Windows.Forms.TextBox();
            this.TB_CUR_20 = new System.Windows.Forms.TextBox();
            this.CB_LST_20 = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.TB_STA_19 = new System.Windows.Forms.TextBox();
            this.TB_CUR_19 = new System.Windows.Forms.TextBox();
            this.CB_LST_19 = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(12, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(583, 319);
            this.tabControl1.TabIndex = 36;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label28);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.TB_PRI_9);
            this.tabPage1.Controls.Add(this.TB_PRI_8);
            this.tabPage1.Controls.Add(this.TB_PRI_7);
            this.tabPage1.Controls.Add(this.TB_PRI_6);
            this.tabPage1.Controls.Add(this.TB_PRI_5);
            this.tabPage1.Controls.Add(this.TB_PRI_4);
            this.tabPage1.Controls.Add(this.TB_PRI_3);
            this.tabPage1.Controls.Add(this.TB_PRI_2);
            this.tabPage1.Controls.Add(this.TB_PRI_1);
            this.tabPage1.Controls.Add(this.TB_STA_9);
            this.tabPage1.Controls.Add(this.TB_CUR_9);
            this.tabPage1.Controls.Add(this.CB_LST_9);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.TB_STA_8);
            this.tabPage1.Controls.Add(this.TB_CUR_8);
            this.tabPage1.Controls.Add(this.CB_LST_8);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.TB_STA_7);
            this.tabPage1.Controls.Add(this.TB_CUR_7);
            this.tabPage1.Controls.Add(this.CB_LST_7);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.TB_STA_6);
            this.tabPage1.Controls.Add(this.TB_CUR_6);
            this.tabPage1.Controls.Add(this.CB_LST_6);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.TB_STA_5);
            this.tabPage1.Controls.Add(this.TB_CUR_5);
            this.tabPage1.Controls.Add(this.CB_LST_5);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.TB_STA_4);
            this.tabPage1.Controls.Add(this.TB_CUR_4);
            this.tabPage1.Controls.Add(this.CB_LST_4);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.TB_STA_3);
            this.tabPage1.Controls.Add(this.TB_CUR_3);
            this.tabPage1.Controls.Add(this.CB_LST_3);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.TB_STA_2);
            this.tabPage1.Controls.Add(this.TB_CUR_2);
            this.tabPage1.Controls.Add(this.CB_LST_2);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.TB_STA_1);
            this.tabPage1.Controls.Add(this.TB_CUR_1);
            this.tabPage1.Controls.Add(this.CB_LST_1);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(575, 293);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Page1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(486, 23);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(38, 12);
            this.label28.TabIndex = 84;
            this.label28.Text = "Status";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(366, 23);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(82, 12);
            this.label21.TabIndex = 83;
            this.label21.Text = "Current Source";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(247, 23);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(83, 12);
            this.label20.TabIndex = 82;
            this.label20.Text = "Primary Source";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(111, 23);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(63, 12);
            this.label19.TabIndex = 81;
            this.label19.Text = "Source List";
            // 
            // TB_PRI_9
            // 
            this.TB_PRI_9.Location = new System.Drawing.Point(249, 265);
            this.TB_PRI_9.Name = "TB_PRI_9";
            this.TB_PRI_9.Size = new System.Drawing.Size(100, 19);
            this.TB_PRI_9.TabIndex = 80;
            // 
            // TB_PRI_8
            // 
            this.TB_PRI_8.Location = new System.Drawing.Point(249, 239);
            this.TB_PRI_8.Name = "TB_PRI_8";
            this.TB_PRI_8.Size = new System.Drawing.Size(100, 19);
            this.TB_PRI_8.TabIndex = 79;
            // 
            // TB_PRI_7
            // 
            this.TB_PRI_7.Location = new System.Drawing.Point(249, 213);
            this.TB_PRI_7.Name = "TB_PRI_7";
            this.TB_PRI_7.Size = new System.Drawing.Size(100, 19);
            this.TB_PRI_7.TabIndex = 78;
            // 
            // TB_PRI_6
            // 
            this.TB_PRI_6.Location = new System.Drawing.Point(249, 187);
            this.TB_PRI_6.Name = "TB_PRI_6";
            this.TB_PRI_6.Size = new System.Drawing.Size(100, 19);
            this.TB_PRI_6.TabIndex = 77;
            // 
            // TB_PRI_5
            // 
            this.TB_PRI_5.Location = new System.Drawing.Point(249, 161);
            this.TB_PRI_5.Name = "TB_PRI_5";
            this.TB_PRI_5.Size = new System.Drawing.Size(100, 19);
            this.TB_PRI_5.TabIndex = 76;
            // 
            // TB_PRI_4
            // 
            this.TB_PRI_4.Location = new System.Drawing.Point(249, 135);
            this.TB_PRI_4.Name = "TB_PRI_4";
            this.TB_PRI_4.Size = new System.Drawing.Size(100, 19);
            this.TB_PRI_4.TabIndex = 75;
            // 
            // TB_PRI_3
            // 
            this.TB_PRI_3.Location = new System.Drawing.Point(249, 109);
            this.TB_PRI_3.Name = "TB_PRI_3";
            this.TB_PRI_3.Size = new System.Drawing.Size(100, 19);
            this.TB_PRI_3.TabIndex = 74;
            // 
            // TB_PRI_2
            // 
            this.TB_PRI_2.Location = new System.Drawing.Point(249, 83);
            this.TB_PRI_2.Name = "TB_PRI_2";
            this.TB_PRI_2.Size = new System.Drawing.Size(100, 19);
            this.TB_PRI_2.TabIndex = 73;
            // 
            // TB_PRI_1
            // 
            this.TB_PRI_1.Location = new System.Drawing.Point(249, 56);
            this.TB_PRI_1.Name = "TB_PRI_1";
            this.TB_PRI_1.Size = new System.Drawing.Size(100, 19);
            this.TB_PRI_1.TabIndex = 72;
            // 
            // TB_STA_9
            // 
            this.TB_STA_9.Location = new System.Drawing.Point(488, 268);
            this.TB_STA_9.Name = "TB_STA_9";
            this.TB_STA_9.Size = new System.Drawing.Size(66, 19);
            this.TB_STA_9.TabIndex = 71;
            // 
            // TB_CUR_9
            // 
            this.TB_CUR_9.Location = new System.Drawing.Point(368, 265);
            this.TB_CUR_9.Name = "TB_CUR_9";
            this.TB_CUR_9.Size = new System.Drawing.Size(100, 19);
            this.TB_CUR_9.TabIndex = 70;
            // 
            // CB_LST_9
            // 
            this.CB_LST_9.FormattingEnabled = true;
            this.CB_LST_9.Location = new System.Drawing.Point(113, 265);
            this.CB_LST_9.Name = "CB_LST_9";
            this.CB_LST_9.Size = new System.Drawing.Size(121, 20);
            this.CB_LST_9.TabIndex = 69;
            this.CB_LST_9.SelectedIndexChanged += new System.EventHandler(this.CB_LST_9_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(18, 268);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(43, 12);
            this.label9.TabIndex = 68;
            this.label9.Text = "Current";
            // 
            // TB_STA_8
            // 
            this.TB_STA_8.Location = new System.Drawing.Point(488, 242);
            this.TB_STA_8.Name = "TB_STA_8";
            this.TB_STA_8.Size = new System.Drawing.Size(66, 19);
            this.TB_STA_8.TabIndex = 67;
            // 
            // TB_CUR_8
            // 
            this.TB_CUR_8.Location = new System.Drawing.Point(368, 239);
            this.TB_CUR_8.Name = "TB_CUR_8";
            this.TB_CUR_8.Size = new System.Drawing.Size(100, 19);
            this.TB_CUR_8.TabIndex = 66;
            // 
            // CB_LST_8
            // 
            this.CB_LST_8.FormattingEnabled = true;
            this.CB_LST_8.Location = new System.Drawing.Point(113, 239);
            this.CB_LST_8.Name = "CB_LST_8";
            this.CB_LST_8.Size = new System.Drawing.Size(121, 20);
            this.CB_LST_8.TabIndex = 65;
            this.CB_LST_8.SelectedIndexChanged += new System.EventHandler(this.CB_LST_8_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(18, 242);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(28, 12);
            this.label8.TabIndex = 64;
            this.label8.Text = "Drift";
            // 
            // TB_STA_7
            // 
            this.TB_STA_7.Location = new System.Drawing.Point(488, 216);
            this.TB_STA_7.Name = "TB_STA_7";
            this.TB_STA_7.Size = new System.Drawing.Size(66, 19);
            this.TB_STA_7.TabIndex = 63;
            // 
            // TB_CUR_7
            // 
            this.TB_CUR_7.Location = new System.Drawing.Point(368, 213);
            this.TB_CUR_7.Name = "TB_CUR_7";
            this.TB_CUR_7.Size = new System.Drawing.Size(100, 19);
            this.TB_CUR_7.TabIndex = 62;
            // 
            // CB_LST_7
            // 
            this.CB_LST_7.FormattingEnabled = true;
            this.CB_LST_7.Location = new System.Drawing.Point(113, 213);
            this.CB_LST_7.Name = "CB_LST_7";
            this.CB_LST_7.Size = new System.Drawing.Size(121, 20);
            this.CB_LST_7.TabIndex = 61;
            this.CB_LST_7.SelectedIndexChanged += new System.EventHandler(this.CB_LST_7_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(18, 216);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 12);
            this.label7.TabIndex = 60;
            this.label7.Text = "XY STW";
            // 
            // TB_STA_6
            // 
            this.TB_STA_6.Location = new System.Drawing.Point(488, 190);
            this.TB_STA_6.Name = "TB_STA_6";
            this.TB_STA_6.Size = new System.Drawing.Size(66, 19);
            this.TB_STA_6.TabIndex = 59;
            // 
            // TB_CUR_6
            // 
            this.TB_CUR_6.Location = new System.Drawing.Point(368, 187);
            this.TB_CUR_6.Name = "TB_CUR_6";
            this.TB_CUR_6.Size = new System.Drawing.Size(100, 19);
            this.TB_CUR_6.TabIndex = 58;
            // 
            // CB_LST_6
            // 
            this.CB_LST_6.FormattingEnabled = true;
            this.CB_LST_6.Location = new System.Drawing.Point(113, 187);
            this.CB_LST_6.Name = "CB_LST_6";
            this.CB_LST_6.Size = new System.Drawing.Size(121, 20);
            this.CB_LST_6.TabIndex = 57;
            this.CB_LST_6.SelectedIndexChanged += new System.EventHandler(this.CB_LST_6_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(18, 190);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 12);
            this.label6.TabIndex = 56;
            this.label6.Text = "STW";
            // 
            // TB_STA_5
            // 
            this.TB_STA_5.Location = new System.Drawing.Point(488, 164);
            this.TB_STA_5.Name = "TB_STA_5";
            this.TB_STA_5.Size = new System.Drawing.Size(66, 19);
            this.TB_STA_5.TabIndex = 55;
            // 
            // TB_CUR_5
            // 
            this.TB_CUR_5.Location = new System.Drawing.Point(368, 161);
            this.TB_CUR_5.Name = "TB_CUR_5";
            this.TB_CUR_5.Size = new System.Drawing.Size(100, 19);
            this.TB_CUR_5.TabIndex = 54;
            // 
            // CB_LST_5
            // 
            this.CB_LST_5.FormattingEnabled = true;
            this.CB_LST_5.Location = new System.Drawing.Point(113, 161);
            this.CB_LST_5.Name = "CB_LST_5";
            this.CB_LST_5.Size = new System.Drawing.Size(121, 20);
            this.CB_LST_5.TabIndex = 53;
            this.CB_LST_5.SelectedIndexChanged += new System.EventHandler(this.CB_LST_5_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 164);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 12);
            this.label5.TabIndex = 52;
            this.label5.Text = "Heading";
            // 
            // TB_STA_4
            // 
            this.TB_STA_4.Location = new System.Drawing.Point(488, 138);
            this.TB_STA_4.Name = "TB_STA_4";
            this.TB_STA_4.Size = new System.Drawing.Size(66, 19);
            this.TB_STA_4.TabIndex = 51;
            // 
            // TB_CUR_4
            // 
            this.TB_CUR_4.Location = new System.Drawing.Point(368, 135);
            this.TB_CUR_4.Name = "TB_CUR_4";
            this.TB_CUR_4.Size = new System.Drawing.Size(100, 19);
            this.TB_CUR_4.TabIndex = 50;
            // 
            // CB_LST_4
            // 
            this.CB_LST_4.FormattingEnabled = true;
            this.CB_LST_4.Location = new System.Drawing.Point(113, 135);
            this.CB_LST_4.Name = "CB_LST_4";
            this.CB_LST_4.Size = new System.Drawing.Size(121, 20);
            this.CB_LST_4.TabIndex = 49;
            this.CB_LST_4.SelectedIndexChanged += new System.EventHandler(this.CB_LST_4_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 138);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 12);
            this.label4.TabIndex = 48;
            this.label4.Text = "XY SOG";
            // 
            // TB_STA_3
            // 
            this.TB_STA_3.Location = new System.Drawing.Point(488, 112);
            this.TB_STA_3.Name = "TB_STA_3";
            this.TB_STA_3.Size = new System.Drawing.Size(66, 19);
            this.TB_STA_3.TabIndex = 47;
            // 
            // TB_CUR_3
            // 
            this.TB_CUR_3.Location = new System.Drawing.Point(368, 109);
            this.TB_CUR_3.Name = "TB_CUR_3";
            this.TB_CUR_3.Size = new System.Drawing.Size(100, 19);
            this.TB_CUR_3.TabIndex = 46;
            // 
            // CB_LST_3
            // 
            this.CB_LST_3.FormattingEnabled = true;
            this.CB_LST_3.Location = new System.Drawing.Point(113, 109);
            this.CB_LST_3.Name = "CB_LST_3";
            this.CB_LST_3.Size = new System.Drawing.Size(121, 20);
            this.CB_LST_3.TabIndex = 45;
            this.CB_LST_3.SelectedIndexChanged += new System.EventHandler(this.CB_LST_3_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 12);
            this.label3.TabIndex = 44;
            this.label3.Text = "SOG";
            // 
            // TB_STA_2
            // 
            this.TB_STA_2.Location = new System.Drawing.Point(488, 86);
            this.TB_STA_2.Name = "TB_STA_2";
            this.TB_STA_2.Size = new System.Drawing.Size(66, 19);
            this.TB_STA_2.TabIndex = 43;
            // 
            // TB_CUR_2
            // 
            this.TB_CUR_2.Location = new System.Drawing.Point(368, 83);
            this.TB_CUR_2.Name = "TB_CUR_2";
            this.TB_CUR_2.Size = new System.Drawing.Size(100, 19);
            this.TB_CUR_2.TabIndex = 42;
            // 
            // CB_LST_2
            // 
            this.CB_LST_2.FormattingEnabled = true;
            this.CB_LST_2.Location = new System.Drawing.Point(113, 83);
            this.CB_LST_2.Name = "CB_LST_2";
            this.CB_LST_2.Size = new System.Drawing.Size(121, 20);
            this.CB_LST_2.TabIndex = 41;
            this.CB_LST_2.SelectedIndexChanged += new System.EventHandler(this.CB_LST_2_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 12);
            this.label2.TabIndex = 40;
            this.label2.Text = "MagneticVariation";
            // 
            // TB_STA_1
            // 
            this.TB_STA_1.Location = new System.Drawing.Point(488, 56);
            this.TB_STA_1.Name = "TB_STA_1";
            this.TB_STA_1.Size = new System.Drawing.Size(66, 19);
            this.TB_STA_1.TabIndex = 39;
            // 
            // TB_CUR_1
            // 
            this.TB_CUR_1.Location = new System.Drawing.Point(368, 56);
            this.TB_CUR_1.Name = "TB_CUR_1";
            this.TB_CUR_1.Size = new System.Drawing.Size(100, 19);
            this.TB_CUR_1.TabIndex = 38;
            // 
            // CB_LST_1
            // 
            this.CB_LST_1.FormattingEnabled = true;
            this.CB_LST_1.Location = new System.Drawing.Point(113, 55);
            this.CB_LST_1.Name = "CB_LST_1";
            this.CB_LST_1.Size = new System.Drawing.Size(121, 20);
            this.CB_LST_1.TabIndex = 37;
            this.CB_LST_1.SelectedIndexChanged += new System.EventHandler(this.CB_LST_1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 12);
            this.label1.TabIndex = 36;
            this.label1.Text = "Position";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label29);
            this.tabPage2.Controls.Add(this.label30);
            this.tabPage2.Controls.Add(this.label31);
            this.tabPage2.Controls.Add(this.label32);
            this.tabPage2.Controls.Add(this.TB_PRI_18);
            this.tabPage2.Controls.Add(this.TB_PRI_17);
            this.tabPage2.Controls.Add(this.TB_PRI_16);
            this.tabPage2.Controls.Add(this.TB_PRI_15);
            this.tabPage2.Controls.Add(this.TB_PRI_14);
            this.tabPage2.Controls.Add(this.TB_PRI_13);
            this.tabPage2.Controls.Add(this.TB_PRI_12);
            this.tabPage2.Controls.Add(this.TB_PRI_11);
            this.tabPage2.Controls.Add(this.TB_PRI_10);
            this.tabPage2.Controls.Add(this.TB_STA_18);
            this.tabPage2.Controls.Add(this.TB_CUR_18);
            this.tabPage2.Controls.Add(this.CB_LST_18);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.TB_STA_17);
            this.tabPage2.Controls.Add(this.TB_CUR_17);
            this.tabPage2.Controls.Add(this.CB_LST_17);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.TB_STA_16);
            this.tabPage2.Controls.Add(this.TB_CUR_16);
            this.tabPage2.Controls.Add(this.CB_LST_16);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.TB_STA_15);
            this.tabPage2.Controls.Add(this.TB_CUR_15);
            this.tabPage2.Controls.Add(this.CB_LST_15);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.TB_STA_14);
            this.tabPage2.Controls.Add(this.TB_CUR_14);
            this.tabPage2.Controls.Add(this.CB_LST_14);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.TB_STA_13);
            this.tabPage2.Controls.Add(this.TB_CUR_13);
            this.tabPage2.Controls.Add(this.CB_LST_13);
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.TB_STA_12);
            this.tabPage2.Controls.Add(this.TB_CUR_12);
            this.tabPage2.Controls.Add(this.CB_LST_12);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.TB_STA_11);
            this.tabPage2.Controls.Add(this.TB_CUR_11);
            this.tabPage2.Controls.Add(this.CB_LST_11);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.TB_STA_10);
            this.tabPage2.Controls.Add(this.TB_CUR_10);
            this.tabPage2.Controls.Add(this.CB_LST_10);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(575, 293);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Page2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(492, 26);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(38, 12);
            this.label29.TabIndex = 120;
            this.label29.Text = "Status";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(372, 26);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(82, 12);
            this.label30.TabIndex = 119;
            this.label30.Text = "Current Source";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(253, 26);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(83, 12);
            this.label31.TabIndex = 118;
            this.label31.Text = "Primary Source";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(117, 26);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(63, 12);
            this.label32.TabIndex = 117;
            this.label32.Text = "Source List";
            // 
            // TB_PRI_18
            // 
            this.TB_PRI_18.Location = new System.Drawing.Point(255, 265);
            this.TB_PRI_18.Name = "TB_PRI_18";
            this.TB_PRI_18.Size = new System.Drawing.Size(100, 19);
            this.TB_PRI_18.TabIndex = 116;
            // 
            // TB_PRI_17
            // 
            this.TB_PRI_17.Location = new System.Drawing.Point(255, 239);
            this.TB_PRI_17.Name = "TB_PRI_17";
            this.TB_PRI_17.Size = new System.Drawing.Size(100, 19);
            this.TB_PRI_17.TabIndex = 115;
            // 
            // TB_PRI_16
            // 
            this.TB_PRI_16.Location = new System.Drawing.Point(255, 213);
            this.TB_PRI_16.Name = "TB_PRI_16";
            this.TB_PRI_16.Size = new System.Drawing.Size(100, 19);
            this.TB_PRI_16.TabIndex = 114;
            // 
            // TB_PRI_15
            // 
            this.TB_PRI_15.Location = new System.Drawing.Point(255, 187);
            this.TB_PRI_15.Name = "TB_PRI_15";
            this.TB_PRI_15.Size = new System.Drawing.Size(100, 19);
            this.TB_PRI_15.TabIndex = 113;
            // 
            // TB_PRI_14
            // 
            this.TB_PRI_14.Location = new System.Drawing.Point(255, 161);
            this.TB_PRI_14.Name = "TB_PRI_14";
            this.TB_PRI_14.Size = new System.Drawing.Size(100, 19);
            this.TB_PRI_14.TabIndex = 112;
            // 
            // TB_PRI_13
            // 
            this.TB_PRI_13.Location = new System.Drawing.Point(255, 135);
            this.TB_PRI_13.Name = "TB_PRI_13";
            this.TB_PRI_13.Size = new System.Drawing.Size(100, 19);
            this.TB_PRI_13.TabIndex = 111;
            // 
            // TB_PRI_12
            // 
            this.TB_PRI_12.Location = new System.Drawing.Point(255, 109);
            this.TB_PRI_12.Name = "TB_PRI_12";
            this.TB_PRI_12.Size = new System.Drawing.Size(100, 19);
            this.TB_PRI_12.TabIndex = 110;
            // 
            // TB_PRI_11
            // 
            this.TB_PRI_11.Location = new System.Drawing.Point(255, 83);
            this.TB_PRI_11.Name = "TB_PRI_11";
            this.TB_PRI_11.Size = new System.Drawing.Size(100, 19);
            this.TB_PRI_11.TabIndex = 109;
            // 
            // TB_PRI_10
            // 
            this.TB_PRI_10.Location = new System.Drawing.Point(255, 56);
            this.TB_PRI_10.Name = "TB_PRI_10";
            this.TB_PRI_10.Size = new System.Drawing.Size(100, 19);
            this.TB_PRI_10.TabIndex = 108;
            // 
            // TB_STA_18
            // 
            this.TB_STA_18.Location = new System.Drawing.Point(487, 268);
            this.TB_STA_18.Name = "TB_STA_18";
            this.TB_STA_18.Size = new System.Drawing.Size(66, 19);
            this.TB_STA_18.TabIndex = 107;
            // 
            // TB_CUR_18
            // 
            this.TB_CUR_18.Location = new System.Drawing.Point(367, 265);
            this.TB_CUR_18.Name = "TB_CUR_18";
            this.TB_CUR_18.Size = new System.Drawing.Size(100, 19);
            this.TB_CUR_18.TabIndex = 106;
            // 
            // CB_LST_18
            // 
            this.CB_LST_18.FormattingEnabled = true;
            this.CB_LST_18.Location = new System.Drawing.Point(119, 265);
            this.CB_LST_18.Name = "CB_LST_18";
            this.CB_LST_18.Size = new System.Drawing.Size(121, 20);
            this.CB_LST_18.TabIndex = 105;
            this.CB_LST_18.SelectedIndexChanged += new System.EventHandler(this.CB_LST_18_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(24, 268);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(44, 12);
            this.label10.TabIndex = 104;
            this.label10.Text = "OwnAis";
            // 
            // TB_STA_17
            // 
            this.TB_STA_17.Location = new System.Drawing.Point(487, 242);
            this.TB_STA_17.Name = "TB_STA_17";
            this.TB_STA_17.Size = new System.Drawing.Size(66, 19);
            this.TB_STA_17.TabIndex = 103;
            // 
            // TB_CUR_17
            // 
            this.TB_CUR_17.Location = new System.Drawing.Point(367, 239);
            this.TB_CUR_17.Name = "TB_CUR_17";
            this.TB_CUR_17.Size = new System.Drawing.Size(100, 19);
            this.TB_CUR_17.TabIndex = 102;
            // 
            // CB_LST_17
            // 
            this.CB_LST_17.FormattingEnabled = true;
            this.CB_LST_17.Location = new System.Drawing.Point(119, 239);
            this.CB_LST_17.Name = "CB_LST_17";
            this.CB_LST_17.Size = new System.Drawing.Size(121, 20);
            this.CB_LST_17.TabIndex = 101;
            this.CB_LST_17.SelectedIndexChanged += new System.EventHandler(this.CB_LST_17_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(24, 242);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(22, 12);
            this.label11.TabIndex = 100;
            this.label11.Text = "Ais";
            // 
            // TB_STA_16
            // 
            this.TB_STA_16.Location = new System.Drawing.Point(487, 216);
            this.TB_STA_16.Name = "TB_STA_16";
            this.TB_STA_16.Size = new System.Drawing.Size(66, 19);
            this.TB_STA_16.TabIndex = 99;
            // 
            // TB_CUR_16
            // 
            this.TB_CUR_16.Location = new System.Drawing.Point(367, 213);
            this.TB_CUR_16.Name = "TB_CUR_16";
            this.TB_CUR_16.Size = new System.Drawing.Size(100, 19);
            this.TB_CUR_16.TabIndex = 98;
            // 
            // CB_LST_16
            // 
            this.CB_LST_16.FormattingEnabled = true;
            this.CB_LST_16.Location = new System.Drawing.Point(119, 213);
            this.CB_LST_16.Name = "CB_LST_16";
            this.CB_LST_16.Size = new System.Drawing.Size(121, 20);
            this.CB_LST_16.TabIndex = 97;
            this.CB_LST_16.SelectedIndexChanged += new System.EventHandler(this.CB_LST_16_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(24, 216);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(84, 12);
            this.label12.TabIndex = 96;
            this.label12.Text = "AirTemperature";
            // 
            // TB_STA_15
            // 
            this.TB_STA_15.Location = new System.Drawing.Point(487, 190);
            this.TB_STA_15.Name = "TB_STA_15";
            this.TB_STA_15.Size = new System.Drawing.Size(66, 19);
            this.TB_STA_15.TabIndex = 95;
            // 
            // TB_CUR_15
            // 
            this.TB_CUR_15.Location = new System.Drawing.Point(367, 187);
            this.TB_CUR_15.Name = "TB_CUR_15";
            this.TB_CUR_15.Size = new System.Drawing.Size(100, 19);
            this.TB_CUR_15.TabIndex = 94;
            // 
            // CB_LST_15
            // 
            this.CB_LST_15.FormattingEnabled = true;
            this.CB_LST_15.Location = new System.Drawing.Point(119, 187);
            this.CB_LST_15.Name = "CB_LST_15";
            this.CB_LST_15.Size = new System.Drawing.Size(121, 20);
            this.CB_LST_15.TabIndex = 93;
            this.CB_LST_15.SelectedIndexChanged += new System.EventHandler(this.CB_LST_15_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(24, 190);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(114, 12);
            this.label13.TabIndex = 92;
            this.label13.Text = "AtmosphericPressure";
            // 
            // TB_STA_14
            // 
            this.TB_STA_14.Location = new System.Drawing.Point(487, 164);
            this.TB_STA_14.Name = "TB_STA_14";
            this.TB_STA_14.Size = new System.Drawing.Size(66, 19);
            this.TB_STA_14.TabIndex = 91;
            // 
            // TB_CUR_14
            // 
            this.TB_CUR_14.Location = new System.Drawing.Point(367, 161);
            this.TB_CUR_14.Name = "TB_CUR_14";
            this.TB_CUR_14.Size = new System.Drawing.Size(100, 19);
            this.TB_CUR_14.TabIndex = 90;
            // 
            // CB_LST_14
            // 
            this.CB_LST_14.FormattingEnabled = true;
            this.CB_LST_14.Location = new System.Drawing.Point(119, 161);
            this.CB_LST_14.Name = "CB_LST_14";
            this.CB_LST_14.Size = new System.Drawing.Size(121, 20);
            this.CB_LST_14.TabIndex = 89;
            this.CB_LST_14.SelectedIndexChanged += new System.EventHandler(this.CB_LST_14_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(24, 164);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(26, 12);
            this.label14.TabIndex = 88;
            this.label14.Text = "SST";
            // 
            // TB_STA_13
            // 
            this.TB_STA_13.Location = new System.Drawing.Point(487, 138);
            this.TB_STA_13.Name = "TB_STA_13";
            this.TB_STA_13.Size = new System.Drawing.Size(66, 19);
            this.TB_STA_13.TabIndex = 87;
            // 
            // TB_CUR_13
            // 
            this.TB_CUR_13.Location = new System.Drawing.Point(367, 135);
            this.TB_CUR_13.Name = "TB_CUR_13";
            this.TB_CUR_13.Size = new System.Drawing.Size(100, 19);
            this.TB_CUR_13.TabIndex = 86;
            // 
            // CB_LST_13
            // 
            this.CB_LST_13.FormattingEnabled = true;
            this.CB_LST_13.Location = new System.Drawing.Point(119, 135);
            this.CB_LST_13.Name = "CB_LST_13";
            this.CB_LST_13.Size = new System.Drawing.Size(121, 20);
            this.CB_LST_13.TabIndex = 85;
            this.CB_LST_13.SelectedIndexChanged += new System.EventHandler(this.CB_LST_13_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(24, 138);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 84;
            this.label15.Text = "Rudder";
            // 
            // TB_STA_12
            // 
            this.TB_STA_12.Location = new System.Drawing.Point(487, 112);
            this.TB_STA_12.Name = "TB_STA_12";
            this.TB_STA_12.Size = new System.Drawing.Size(66, 19);
            this.TB_STA_12.TabIndex = 83;
            // 
            // TB_CUR_12
            // 
            this.TB_CUR_12.Location = new System.Drawing.Point(367, 109);
            this.TB_CUR_12.Name = "TB_CUR_12";
            this.TB_CUR_12.Size = new System.Drawing.Size(100, 19);
            this.TB_CUR_12.TabIndex = 82;
            // 
            // CB_LST_12
            // 
            this.CB_LST_12.FormattingEnabled = true;
            this.CB_LST_12.Location = new System.Drawing.Point(119, 109);
            this.CB_LST_12.Name = "CB_LST_12";
            this.CB_LST_12.Size = new System.Drawing.Size(121, 20);
            this.CB_LST_12.TabIndex = 81;
            this.CB_LST_12.SelectedIndexChanged += new System.EventHandler(this.CB_LST_12_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(24, 112);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(46, 12);
            this.label16.TabIndex = 80;
            this.label16.Text = "Attitude";
            // 
            // TB_STA_11
            // 
            this.TB_STA_11.Location = new System.Drawing.Point(487, 86);
            this.TB_STA_11.Name = "TB_STA_11";
            this.TB_STA_11.Size = new System.Drawing.Size(66, 19);
            this.TB_STA_11.TabIndex = 79;
            // 
            // TB_CUR_11
            // 
            this.TB_CUR_11.Location = new System.Drawing.Point(367, 83);
            this.TB_CUR_11.Name = "TB_CUR_11";
            this.TB_CUR_11.Size = new System.Drawing.Size(100, 19);
            this.TB_CUR_11.TabIndex = 78;
            // 
            // CB_LST_11
            // 
            this.CB_LST_11.FormattingEnabled = true;
            this.CB_LST_11.Location = new System.Drawing.Point(119, 83);
            this.CB_LST_11.Name = "CB_LST_11";
            this.CB_LST_11.Size = new System.Drawing.Size(121, 20);
            this.CB_LST_11.TabIndex = 77;
            this.CB_LST_11.SelectedIndexChanged += new System.EventHandler(this.CB_LST_11_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(24, 86);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 12);
            this.label17.TabIndex = 76;
            this.label17.Text = "Depth";
            // 
            // TB_STA_10
            // 
            this.TB_STA_10.Location = new System.Drawing.Point(487, 56);
            this.TB_STA_10.Name = "TB_STA_10";
            this.TB_STA_10.Size = new System.Drawing.Size(66, 19);
            this.TB_STA_10.TabIndex = 75;
            // 
            // TB_CUR_10
            // 
            this.TB_CUR_10.Location = new System.Drawing.Point(367, 56);
            this.TB_CUR_10.Name = "TB_CUR_10";
            this.TB_CUR_10.Size = new System.Drawing.Size(100, 19);
            this.TB_CUR_10.TabIndex = 74;
            // 
            // CB_LST_10
            // 
            this.CB_LST_10.FormattingEnabled = true;
            this.CB_LST_10.Location = new System.Drawing.Point(119, 55);
            this.CB_LST_10.Name = "CB_LST_10";
            this.CB_LST_10.Size = new System.Drawing.Size(121, 20);
            this.CB_LST_10.TabIndex = 73;
            this.CB_LST_10.SelectedIndexChanged += new System.EventHandler(this.CB_LST_10_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(24, 58);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(54, 12);
            this.label18.TabIndex = 72;
            this.label18.Text = "DateTime";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label33);
            this.tabPage3.Controls.Add(this.label34);
            this.tabPage3.Controls.Add(this.label35);
            this.tabPage3.Controls.Add(this.label36);
            this.tabPage3.Controls.Add(this.TB_PRI_24);
            this.tabPage3.Controls.Add(this.TB_PRI_23);
            this.tabPage3.Controls.Add(this.TB_PRI_22);
            this.tabPage3.Controls.Add(this.TB_PRI_21);
            this.tabPage3.Controls.Add(this.TB_PRI_20);
            this.tabPage3.Controls.Add(this.TB_PRI_19);
            this.tabPage3.Controls.Add(this.TB_STA_24);
            this.tabPage3.Controls.Add(this.TB_CUR_24);
            this.tabPage3.Controls.Add(this.CB_LST_24);
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Controls.Add(this.TB_STA_23);
            this.tabPage3.Controls.Add(this.TB_CUR_23);
            this.tabPage3.Controls.Add(this.CB_LST_23);
            this.tabPage3.Controls.Add(this.label23);
            this.tabPage3.Controls.Add(this.TB_STA_22);
            this.tabPage3.Controls.Add(this.TB_CUR_22);
            this.tabPage3.Controls.Add(this.CB_LST_22);
            this.tabPage3.Controls.Add(this.label24);
            this.tabPage3.Controls.Add(this.TB_STA_21);
            this.tabPage3.Controls.Add(this.TB_CUR_21);
            this.tabPage3.Controls.Add(this.CB_LST_21);
            this.tabPage3.Controls.Add(this.label25);
            this.tabPage3.Controls.Add(this.TB_STA_20);
            this.tabPage3.Controls.Add(this.TB_CUR_20);
            this.tabPage3.Controls.Add(this.CB_LST_20);
            this.tabPage3.Controls.Add(this.label26);
            this.tabPage3.Controls.Add(this.TB_STA_19);
            this.tabPage3.Controls.Add(this.TB_CUR_19);
            this.tabPage3.Controls.Add(this.CB_LST_19);
            this.tabPage3.Controls.Add(this.label27);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(575, 293);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Page3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(491, 15);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(38, 12);
            this.label33.TabIndex = 124;
            this.label33.Text = "Status";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(371, 15);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(82, 12);
            this.label34.TabIndex = 123;
            this.label34.Text = "Current Source";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(252, 15);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(83, 12);
            this.label35.TabIndex = 122;
            this.label35.Text = "Primary Source";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(116, 15);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(63, 12);
            this.label36.TabIndex = 121;
            this.label36.Text = "Source List";
            // 
            // TB_PRI_24
            // 
            this.TB_PRI_24.Location = new System.Drawing.Point(245, 178);
            this.TB_PRI_24.Name = "TB_PRI_24";
            this.TB_PRI_24.Size = new System.Drawing.Size(100, 19);
            this.TB_PRI_24.TabIndex = 101;
            // 
            // TB_PRI_23
            // 
            this.TB_PRI_23.Location = new System.Drawing.Point(245, 152);
            this.TB_PRI_23.Name = "TB_PRI_23";
            this.TB_PRI_23.Size = new System.Drawing.Size(100, 19);
            this.TB_PRI_23.TabIndex = 100;
            // 
            // TB_PRI_22
            // 
            this.TB_PRI_22.Location = new System.Drawing.Point(245, 126);
            this.TB_PRI_22.Name = "TB_PRI_22";
            this.TB_PRI_22.Size = new System.Drawing.Size(100, 19);
            this.TB_PRI_22.TabIndex = 99;
            // 
            // TB_PRI_21
            // 
            this.TB_PRI_21.Location = new System.Drawing.Point(245, 100);
            this.TB_PRI_21.Name = "TB_PRI_21";
            this.TB_PRI_21.Size = new System.Drawing.Size(100, 19);
            this.TB_PRI_21.TabIndex = 98;
            // 
            // TB_PRI_20
            // 
            this.TB_PRI_20.Location = new System.Drawing.Point(245, 74);
            this.TB_PRI_20.Name = "TB_PRI_20";
            this.TB_PRI_20.Size = new System.Drawing.Size(100, 19);
            this.TB_PRI_20.TabIndex = 97;
            // 
            // TB_PRI_19
            // 
            this.TB_PRI_19.Location = new System.Drawing.Point(245, 47);
            this.TB_PRI_19.Name = "TB_PRI_19";
            this.TB_PRI_19.Size = new System.Drawing.Size(100, 19);
            this.TB_PRI_19.TabIndex = 96;
            // 
            // TB_STA_24
            // 
            this.TB_STA_24.Location = new System.Drawing.Point(482, 182);
            this.TB_STA_24.Name = "TB_STA_24";
            this.TB_STA_24.Size = new System.Drawing.Size(66, 19);
            this.TB_STA_24.TabIndex = 95;
            // 
            // TB_CUR_24
            // 
            this.TB_CUR_24.Location = new System.Drawing.Point(362, 179);
            this.TB_CUR_24.Name = "TB_CUR_24";
            this.TB_CUR_24.Size = new System.Drawing.Size(100, 19);
            this.TB_CUR_24.TabIndex = 94;
            // 
            // CB_LST_24
            // 
            this.CB_LST_24.FormattingEnabled = true;
            this.CB_LST_24.Location = new System.Drawing.Point(118, 179);
            this.CB_LST_24.Name = "CB_LST_24";
            this.CB_LST_24.Size = new System.Drawing.Size(121, 20);
            this.CB_LST_24.TabIndex = 93;
            this.CB_LST_24.SelectedIndexChanged += new System.EventHandler(this.CB_LST_24_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(23, 182);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(54, 12);
            this.label22.TabIndex = 92;
            this.label22.Text = "FuelLevel";
            // 
            // TB_STA_23
            // 
            this.TB_STA_23.Location = new System.Drawing.Point(482, 156);
            this.TB_STA_23.Name = "TB_STA_23";
            this.TB_STA_23.Size = new System.Drawing.Size(66, 19);
            this.TB_STA_23.TabIndex = 91;
            // 
            // TB_CUR_23
            // 
            this.TB_CUR_23.Location = new System.Drawing.Point(362, 153);
            this.TB_CUR_23.Name = "TB_CUR_23";
            this.TB_CUR_23.Size = new System.Drawing.Size(100, 19);
            this.TB_CUR_23.TabIndex = 90;
            // 
            // CB_LST_23
            // 
            this.CB_LST_23.FormattingEnabled = true;
            this.CB_LST_23.Location = new System.Drawing.Point(118, 153);
            this.CB_LST_23.Name = "CB_LST_23";
            this.CB_LST_23.Size = new System.Drawing.Size(121, 20);
            this.CB_LST_23.TabIndex = 89;
            this.CB_LST_23.SelectedIndexChanged += new System.EventHandler(this.CB_LST_23_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(23, 156);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(51, 12);
            this.label23.TabIndex = 88;
            this.label23.Text = "FuelRate";
            // 
            // TB_STA_22
            // 
            this.TB_STA_22.Location = new System.Drawing.Point(482, 130);
            this.TB_STA_22.Name = "TB_STA_22";
            this.TB_STA_22.Size = new System.Drawing.Size(66, 19);
            this.TB_STA_22.TabIndex = 87;
            // 
            // TB_CUR_22
            // 
            this.TB_CUR_22.Location = new System.Drawing.Point(362, 127);
            this.TB_CUR_22.Name = "TB_CUR_22";
            this.TB_CUR_22.Size = new System.Drawing.Size(100, 19);
            this.TB_CUR_22.TabIndex = 86;
            // 
            // CB_LST_22
            // 
            this.CB_LST_22.FormattingEnabled = true;
            this.CB_LST_22.Location = new System.Drawing.Point(118, 127);
            this.CB_LST_22.Name = "CB_LST_22";
            this.CB_LST_22.Size = new System.Drawing.Size(121, 20);
            this.CB_LST_22.TabIndex = 85;
            this.CB_LST_22.SelectedIndexChanged += new System.EventHandler(this.CB_LST_22_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(23, 130);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(100, 12);
            this.label24.TabIndex = 84;
            this.label24.Text = "VelocityMadeGood";
            // 
            // TB_STA_21
            // 
            this.TB_STA_21.Location = new System.Drawing.Point(482, 104);
            this.TB_STA_21.Name = "TB_STA_21";
            this.TB_STA_21.Size = new System.Drawing.Size(66, 19);
            this.TB_STA_21.TabIndex = 83;
            // 
            // TB_CUR_21
            // 
            this.TB_CUR_21.Location = new System.Drawing.Point(362, 101);
            this.TB_CUR_21.Name = "TB_CUR_21";
            this.TB_CUR_21.Size = new System.Drawing.Size(100, 19);
            this.TB_CUR_21.TabIndex = 82;
            // 
            // CB_LST_21
            // 
            this.CB_LST_21.FormattingEnabled = true;
            this.CB_LST_21.Location = new System.Drawing.Point(118, 101);
            this.CB_LST_21.Name = "CB_LST_21";
            this.CB_LST_21.Size = new System.Drawing.Size(121, 20);
            this.CB_LST_21.TabIndex = 81;
            this.CB_LST_21.SelectedIndexChanged += new System.EventHandler(this.CB_LST_21_SelectedIndexChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(23, 104);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(75, 12);
            this.label25.TabIndex = 80;
            this.label25.Text = "ApparentWind";
            // 
            // TB_STA_20
            // 
            this.TB_STA_20.Location = new System.Drawing.Point(482, 78);
            this.TB_STA_20.Name = "TB_STA_20";
            this.TB_STA_20.Size = new System.Drawing.Size(66, 19);
            this.TB_STA_20.TabIndex = 79;
            // 
            // TB_CUR_20
            // 
            this.TB_CUR_20.Location = new System.Drawing.Point(362, 75);
            this.TB_CUR_20.Name = "TB_CUR_20";
            this.TB_CUR_20.Size = new System.Drawing.Size(100, 19);
            this.TB_CUR_20.TabIndex = 78;
            // 
            // CB_LST_20
            // 
            this.CB_LST_20.FormattingEnabled = true;
            this.CB_LST_20.Location = new System.Drawing.Point(118, 75);
            this.CB_LST_20.Name = "CB_LST_20";
            this.CB_LST_20.Size = new System.Drawing.Size(121, 20);
            this.CB_LST_20.TabIndex = 77;
            this.CB_LST_20.SelectedIndexChanged += new System.EventHandler(this.CB_LST_20_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(23, 78);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(98, 12);
            this.label26.TabIndex = 76;
            this.label26.Text = "TrueWindDirection";
            // 
            // TB_STA_19
            // 
            this.TB_STA_19.Location = new System.Drawing.Point(482, 48);
            this.TB_STA_19.Name = "TB_STA_19";
            this.TB_STA_19.Size = new System.Drawing.Size(66, 19);
            this.TB_STA_19.TabIndex = 75;
            // 
            // TB_CUR_19
            // 
            this.TB_CUR_19.Location = new System.Drawing.Point(362, 48);
            this.TB_CUR_19.Name = "TB_CUR_19";
            this.TB_CUR_19.Size = new System.Drawing.Size(100, 19);
            this.TB_CUR_19.TabIndex = 74;
            // 
            // CB_LST_19
            // 
            this.CB_LST_19.FormattingEnabled = true;
            this.CB_LST_19.Location = new System.Drawing.Point(118, 47);
            this.CB_LST_19.Name = "CB_LST_19";
            this.CB_LST_19.Size = new System.Drawing.Size(121, 20);
            this.CB_LST_19.TabIndex = 73;
            this.CB_LST_19.SelectedIndexChanged += new System.EventHandler(this.CB_LST_19_SelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(23, 50);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(132, 12);
            this.label27.TabIndex = 72;
            this.label27.Text = "TureWindAngleAndSpeed";
            // 
            // SourceSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 327);
            this.Controls.Add(this.tabControl1);
            this.Name = "SourceSelection";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
