namespace NAVnet4
{
    partial class TxWpt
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
            this.btnTxWpt = new System.Windows.Forms.Button();
            this.tbOrgWpLat = new System.Windows.Forms.TextBox();
            this.lblOrgWpLat = new System.Windows.Forms.Label();
            this.lblOrgWpLon = new System.Windows.Forms.Label();
            this.tbOrgWpLon = new System.Windows.Forms.TextBox();
            this.tbStartRps = new System.Windows.Forms.TextBox();
            this.tbNitems = new System.Windows.Forms.TextBox();
            this.tbNavDir = new System.Windows.Forms.TextBox();
            this.lblSupRoute = new System.Windows.Forms.Label();
            this.tbSupRoute = new System.Windows.Forms.TextBox();
            this.lblRouteName = new System.Windows.Forms.Label();
            this.tbRouteName = new System.Windows.Forms.TextBox();
            this.lblOrgWPID = new System.Windows.Forms.Label();
            this.tbOrgWPID = new System.Windows.Forms.TextBox();
            this.lblOrgWpName = new System.Windows.Forms.Label();
            this.tbOrgWpName = new System.Windows.Forms.TextBox();
            this.lblDstWPID = new System.Windows.Forms.Label();
            this.tbDstWPID = new System.Windows.Forms.TextBox();
            this.lblDstWpName = new System.Windows.Forms.Label();
            this.tbDstWpName = new System.Windows.Forms.TextBox();
            this.lblDstWpLat = new System.Windows.Forms.Label();
            this.tbDstWpLat = new System.Windows.Forms.TextBox();
            this.lblDstWpLon = new System.Windows.Forms.Label();
            this.tbDstWpLon = new System.Windows.Forms.TextBox();
            this.tbRouteID = new System.Windows.Forms.TextBox();
            this.tbDBID = new System.Windows.Forms.TextBox();
            this.btnGoNav = new System.Windows.Forms.Button();
            this.btnStby = new System.Windows.Forms.Button();
            this.lblNavDir = new System.Windows.Forms.Label();
            this.lblRouteID = new System.Windows.Forms.Label();
            this.lblDBID = new System.Windows.Forms.Label();
            this.lblNitems = new System.Windows.Forms.Label();
            this.lblStartRps = new System.Windows.Forms.Label();
            this.tbSidXte = new System.Windows.Forms.TextBox();
            this.lblXteMode = new System.Windows.Forms.Label();
            this.tbXteMode = new System.Windows.Forms.TextBox();
            this.lblNavTerm = new System.Windows.Forms.Label();
            this.tbNavTerm = new System.Windows.Forms.TextBox();
            this.lblXte = new System.Windows.Forms.Label();
            this.tbXte = new System.Windows.Forms.TextBox();
            this.gbXte = new System.Windows.Forms.GroupBox();
            this.lblSidXte = new System.Windows.Forms.Label();
            this.gbNavData = new System.Windows.Forms.GroupBox();
            this.tbVel = new System.Windows.Forms.TextBox();
            this.lblVel = new System.Windows.Forms.Label();
            this.tbDstWpLonNavData = new System.Windows.Forms.TextBox();
            this.lblDstWpLonNavData = new System.Windows.Forms.Label();
            this.tbDstWpLatNavData = new System.Windows.Forms.TextBox();
            this.lblDstWpLatNavData = new System.Windows.Forms.Label();
            this.tbDstWpNum = new System.Windows.Forms.TextBox();
            this.lblDstWpNum = new System.Windows.Forms.Label();
            this.tbOrgWpNum = new System.Windows.Forms.TextBox();
            this.lblOrgWpNum = new System.Windows.Forms.Label();
            this.tbBearingPos = new System.Windows.Forms.TextBox();
            this.lblBearingPos = new System.Windows.Forms.Label();
            this.tbBearingOrg = new System.Windows.Forms.TextBox();
            this.lblBearingOrg = new System.Windows.Forms.Label();
            this.tbEtaDate = new System.Windows.Forms.TextBox();
            this.lblEtaDate = new System.Windows.Forms.Label();
            this.tbEtaTime = new System.Windows.Forms.TextBox();
            this.lblEtaTime = new System.Windows.Forms.Label();
            this.tbCalcType = new System.Windows.Forms.TextBox();
            this.lblCalcType = new System.Windows.Forms.Label();
            this.tbCircle = new System.Windows.Forms.TextBox();
            this.lblCircle = new System.Windows.Forms.Label();
            this.tbPerpCross = new System.Windows.Forms.TextBox();
            this.lblPerpCross = new System.Windows.Forms.Label();
            this.tbRef = new System.Windows.Forms.TextBox();
            this.lblRef = new System.Windows.Forms.Label();
            this.tbDistToDistWp = new System.Windows.Forms.TextBox();
            this.lblDistToDistWp = new System.Windows.Forms.Label();
            this.tbSidNavData = new System.Windows.Forms.TextBox();
            this.lblSidNavData = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSetXte = new System.Windows.Forms.Button();
            this.btnSetNavData = new System.Windows.Forms.Button();
            this.gbXte.SuspendLayout();
            this.gbNavData.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnTxWpt
            // 
            this.btnTxWpt.Location = new System.Drawing.Point(303, 465);
            this.btnTxWpt.Name = "btnTxWpt";
            this.btnTxWpt.Size = new System.Drawing.Size(95, 23);
            this.btnTxWpt.TabIndex = 5;
            this.btnTxWpt.Text = "Set Route/WP";
            this.btnTxWpt.UseVisualStyleBackColor = true;
            this.btnTxWpt.Click += new System.EventHandler(this.btnTxWpt_Click);
            // 
            // tbOrgWpLat
            // 
            this.tbOrgWpLat.Location = new System.Drawing.Point(154, 277);
            this.tbOrgWpLat.Name = "tbOrgWpLat";
            this.tbOrgWpLat.Size = new System.Drawing.Size(98, 19);
            this.tbOrgWpLat.TabIndex = 9;
            this.tbOrgWpLat.Text = "900000000";
            // 
            // lblOrgWpLat
            // 
            this.lblOrgWpLat.AutoSize = true;
            this.lblOrgWpLat.Location = new System.Drawing.Point(10, 278);
            this.lblOrgWpLat.Name = "lblOrgWpLat";
            this.lblOrgWpLat.Size = new System.Drawing.Size(75, 12);
            this.lblOrgWpLat.TabIndex = 24;
            this.lblOrgWpLat.Text = "Origin WP Lat";
            // 
            // lblOrgWpLon
            // 
            this.lblOrgWpLon.AutoSize = true;
            this.lblOrgWpLon.Location = new System.Drawing.Point(10, 307);
            this.lblOrgWpLon.Name = "lblOrgWpLon";
            this.lblOrgWpLon.Size = new System.Drawing.Size(77, 12);
            this.lblOrgWpLon.TabIndex = 25;
            this.lblOrgWpLon.Text = "Origin WP Lon";
            // 
            // tbOrgWpLon
            // 
            this.tbOrgWpLon.Location = new System.Drawing.Point(154, 306);
            this.tbOrgWpLon.Name = "tbOrgWpLon";
            this.tbOrgWpLon.Size = new System.Drawing.Size(98, 19);
            this.tbOrgWpLon.TabIndex = 10;
            this.tbOrgWpLon.Text = "1800000000";
            // 
            // tbStartRps
            // 
            this.tbStartRps.Enabled = false;
            this.tbStartRps.Location = new System.Drawing.Point(154, 26);
            this.tbStartRps.Name = "tbStartRps";
            this.tbStartRps.Size = new System.Drawing.Size(98, 19);
            this.tbStartRps.TabIndex = 0;
            this.tbStartRps.Text = "0";
            // 
            // tbNitems
            // 
            this.tbNitems.Enabled = false;
            this.tbNitems.Location = new System.Drawing.Point(154, 52);
            this.tbNitems.Name = "tbNitems";
            this.tbNitems.Size = new System.Drawing.Size(98, 19);
            this.tbNitems.TabIndex = 1;
            this.tbNitems.Text = "2";
            // 
            // tbNavDir
            // 
            this.tbNavDir.Enabled = false;
            this.tbNavDir.Location = new System.Drawing.Point(154, 128);
            this.tbNavDir.Name = "tbNavDir";
            this.tbNavDir.Size = new System.Drawing.Size(98, 19);
            this.tbNavDir.TabIndex = 4;
            this.tbNavDir.Text = "0";
            // 
            // lblSupRoute
            // 
            this.lblSupRoute.AutoSize = true;
            this.lblSupRoute.Location = new System.Drawing.Point(10, 161);
            this.lblSupRoute.Name = "lblSupRoute";
            this.lblSupRoute.Size = new System.Drawing.Size(136, 24);
            this.lblSupRoute.TabIndex = 20;
            this.lblSupRoute.Text = "Supplementary Route/WP\r\ndata available";
            // 
            // tbSupRoute
            // 
            this.tbSupRoute.Enabled = false;
            this.tbSupRoute.Location = new System.Drawing.Point(154, 162);
            this.tbSupRoute.Name = "tbSupRoute";
            this.tbSupRoute.Size = new System.Drawing.Size(98, 19);
            this.tbSupRoute.TabIndex = 5;
            this.tbSupRoute.Text = "3";
            // 
            // lblRouteName
            // 
            this.lblRouteName.AutoSize = true;
            this.lblRouteName.Location = new System.Drawing.Point(10, 196);
            this.lblRouteName.Name = "lblRouteName";
            this.lblRouteName.Size = new System.Drawing.Size(68, 12);
            this.lblRouteName.TabIndex = 21;
            this.lblRouteName.Text = "Route Name";
            // 
            // tbRouteName
            // 
            this.tbRouteName.Enabled = false;
            this.tbRouteName.Location = new System.Drawing.Point(154, 195);
            this.tbRouteName.Name = "tbRouteName";
            this.tbRouteName.Size = new System.Drawing.Size(98, 19);
            this.tbRouteName.TabIndex = 6;
            // 
            // lblOrgWPID
            // 
            this.lblOrgWPID.AutoSize = true;
            this.lblOrgWPID.Location = new System.Drawing.Point(10, 222);
            this.lblOrgWPID.Name = "lblOrgWPID";
            this.lblOrgWPID.Size = new System.Drawing.Size(66, 12);
            this.lblOrgWPID.TabIndex = 22;
            this.lblOrgWPID.Text = "Origin WPID";
            // 
            // tbOrgWPID
            // 
            this.tbOrgWPID.Enabled = false;
            this.tbOrgWPID.Location = new System.Drawing.Point(154, 221);
            this.tbOrgWPID.Name = "tbOrgWPID";
            this.tbOrgWPID.Size = new System.Drawing.Size(98, 19);
            this.tbOrgWPID.TabIndex = 7;
            this.tbOrgWPID.Text = "0";
            // 
            // lblOrgWpName
            // 
            this.lblOrgWpName.AutoSize = true;
            this.lblOrgWpName.Location = new System.Drawing.Point(10, 250);
            this.lblOrgWpName.Name = "lblOrgWpName";
            this.lblOrgWpName.Size = new System.Drawing.Size(88, 12);
            this.lblOrgWpName.TabIndex = 23;
            this.lblOrgWpName.Text = "Origin WP Name";
            // 
            // tbOrgWpName
            // 
            this.tbOrgWpName.Location = new System.Drawing.Point(154, 249);
            this.tbOrgWpName.Name = "tbOrgWpName";
            this.tbOrgWpName.Size = new System.Drawing.Size(98, 19);
            this.tbOrgWpName.TabIndex = 8;
            this.tbOrgWpName.Text = "OrgWptName";
            // 
            // lblDstWPID
            // 
            this.lblDstWPID.AutoSize = true;
            this.lblDstWPID.Location = new System.Drawing.Point(10, 334);
            this.lblDstWPID.Name = "lblDstWPID";
            this.lblDstWPID.Size = new System.Drawing.Size(98, 12);
            this.lblDstWPID.TabIndex = 26;
            this.lblDstWPID.Text = "Destination WP ID";
            // 
            // tbDstWPID
            // 
            this.tbDstWPID.Enabled = false;
            this.tbDstWPID.Location = new System.Drawing.Point(154, 333);
            this.tbDstWPID.Name = "tbDstWPID";
            this.tbDstWPID.Size = new System.Drawing.Size(98, 19);
            this.tbDstWPID.TabIndex = 11;
            this.tbDstWPID.Text = "1";
            // 
            // lblDstWpName
            // 
            this.lblDstWpName.AutoSize = true;
            this.lblDstWpName.Location = new System.Drawing.Point(10, 362);
            this.lblDstWpName.Name = "lblDstWpName";
            this.lblDstWpName.Size = new System.Drawing.Size(116, 12);
            this.lblDstWpName.TabIndex = 27;
            this.lblDstWpName.Text = "Destination WP Name";
            // 
            // tbDstWpName
            // 
            this.tbDstWpName.Location = new System.Drawing.Point(154, 361);
            this.tbDstWpName.Name = "tbDstWpName";
            this.tbDstWpName.Size = new System.Drawing.Size(98, 19);
            this.tbDstWpName.TabIndex = 12;
            this.tbDstWpName.Text = "DstWptName";
            // 
            // lblDstWpLat
            // 
            this.lblDstWpLat.AutoSize = true;
            this.lblDstWpLat.Location = new System.Drawing.Point(10, 389);
            this.lblDstWpLat.Name = "lblDstWpLat";
            this.lblDstWpLat.Size = new System.Drawing.Size(103, 12);
            this.lblDstWpLat.TabIndex = 28;
            this.lblDstWpLat.Text = "Destination WP Lat";
            // 
            // tbDstWpLat
            // 
            this.tbDstWpLat.Location = new System.Drawing.Point(154, 388);
            this.tbDstWpLat.Name = "tbDstWpLat";
            this.tbDstWpLat.Size = new System.Drawing.Size(98, 19);
            this.tbDstWpLat.TabIndex = 13;
            this.tbDstWpLat.Text = "890000000";
            // 
            // lblDstWpLon
            // 
            this.lblDstWpLon.AutoSize = true;
            this.lblDstWpLon.Location = new System.Drawing.Point(10, 417);
            this.lblDstWpLon.Name = "lblDstWpLon";
            this.lblDstWpLon.Size = new System.Drawing.Size(105, 12);
            this.lblDstWpLon.TabIndex = 29;
            this.lblDstWpLon.Text = "Destination WP Lon";
            // 
            // tbDstWpLon
            // 
            this.tbDstWpLon.Location = new System.Drawing.Point(154, 416);
            this.tbDstWpLon.Name = "tbDstWpLon";
            this.tbDstWpLon.Size = new System.Drawing.Size(98, 19);
            this.tbDstWpLon.TabIndex = 14;
            this.tbDstWpLon.Text = "1790000000";
            // 
            // tbRouteID
            // 
            this.tbRouteID.Enabled = false;
            this.tbRouteID.Location = new System.Drawing.Point(154, 103);
            this.tbRouteID.Name = "tbRouteID";
            this.tbRouteID.Size = new System.Drawing.Size(98, 19);
            this.tbRouteID.TabIndex = 3;
            this.tbRouteID.Text = "0";
            // 
            // tbDBID
            // 
            this.tbDBID.Enabled = false;
            this.tbDBID.Location = new System.Drawing.Point(154, 77);
            this.tbDBID.Name = "tbDBID";
            this.tbDBID.Size = new System.Drawing.Size(98, 19);
            this.tbDBID.TabIndex = 2;
            this.tbDBID.Text = "0";
            // 
            // btnGoNav
            // 
            this.btnGoNav.Location = new System.Drawing.Point(419, 465);
            this.btnGoNav.Name = "btnGoNav";
            this.btnGoNav.Size = new System.Drawing.Size(95, 23);
            this.btnGoNav.TabIndex = 6;
            this.btnGoNav.Text = "NAV Mode";
            this.btnGoNav.UseVisualStyleBackColor = true;
            this.btnGoNav.Click += new System.EventHandler(this.btnGoNav_Click);
            // 
            // btnStby
            // 
            this.btnStby.Location = new System.Drawing.Point(536, 465);
            this.btnStby.Name = "btnStby";
            this.btnStby.Size = new System.Drawing.Size(95, 23);
            this.btnStby.TabIndex = 7;
            this.btnStby.Text = "STBY Mode";
            this.btnStby.UseVisualStyleBackColor = true;
            this.btnStby.Click += new System.EventHandler(this.btnStby_Click);
            // 
            // lblNavDir
            // 
            this.lblNavDir.AutoSize = true;
            this.lblNavDir.Location = new System.Drawing.Point(10, 128);
            this.lblNavDir.Name = "lblNavDir";
            this.lblNavDir.Size = new System.Drawing.Size(107, 24);
            this.lblNavDir.TabIndex = 19;
            this.lblNavDir.Text = "Navigation direction\r\nin route";
            // 
            // lblRouteID
            // 
            this.lblRouteID.AutoSize = true;
            this.lblRouteID.Location = new System.Drawing.Point(10, 103);
            this.lblRouteID.Name = "lblRouteID";
            this.lblRouteID.Size = new System.Drawing.Size(50, 12);
            this.lblRouteID.TabIndex = 18;
            this.lblRouteID.Text = "Route ID";
            // 
            // lblDBID
            // 
            this.lblDBID.AutoSize = true;
            this.lblDBID.Location = new System.Drawing.Point(10, 77);
            this.lblDBID.Name = "lblDBID";
            this.lblDBID.Size = new System.Drawing.Size(68, 12);
            this.lblDBID.TabIndex = 17;
            this.lblDBID.Text = "Database ID";
            // 
            // lblNitems
            // 
            this.lblNitems.AutoSize = true;
            this.lblNitems.Location = new System.Drawing.Point(10, 52);
            this.lblNitems.Name = "lblNitems";
            this.lblNitems.Size = new System.Drawing.Size(39, 12);
            this.lblNitems.TabIndex = 16;
            this.lblNitems.Text = "nItems";
            // 
            // lblStartRps
            // 
            this.lblStartRps.AutoSize = true;
            this.lblStartRps.Location = new System.Drawing.Point(10, 26);
            this.lblStartRps.Name = "lblStartRps";
            this.lblStartRps.Size = new System.Drawing.Size(62, 12);
            this.lblStartRps.TabIndex = 15;
            this.lblStartRps.Text = "Start RPS#";
            // 
            // tbSidXte
            // 
            this.tbSidXte.Enabled = false;
            this.tbSidXte.Location = new System.Drawing.Point(88, 25);
            this.tbSidXte.Name = "tbSidXte";
            this.tbSidXte.Size = new System.Drawing.Size(100, 19);
            this.tbSidXte.TabIndex = 0;
            this.tbSidXte.Text = "255";
            // 
            // lblXteMode
            // 
            this.lblXteMode.AutoSize = true;
            this.lblXteMode.Location = new System.Drawing.Point(10, 53);
            this.lblXteMode.Name = "lblXteMode";
            this.lblXteMode.Size = new System.Drawing.Size(57, 12);
            this.lblXteMode.TabIndex = 5;
            this.lblXteMode.Text = "XTE Mode";
            // 
            // tbXteMode
            // 
            this.tbXteMode.Location = new System.Drawing.Point(88, 50);
            this.tbXteMode.Name = "tbXteMode";
            this.tbXteMode.Size = new System.Drawing.Size(100, 19);
            this.tbXteMode.TabIndex = 1;
            this.tbXteMode.Text = "0";
            // 
            // lblNavTerm
            // 
            this.lblNavTerm.AutoSize = true;
            this.lblNavTerm.Location = new System.Drawing.Point(10, 73);
            this.lblNavTerm.Name = "lblNavTerm";
            this.lblNavTerm.Size = new System.Drawing.Size(62, 24);
            this.lblNavTerm.TabIndex = 6;
            this.lblNavTerm.Text = "Navigation\r\nTerminated";
            // 
            // tbNavTerm
            // 
            this.tbNavTerm.Location = new System.Drawing.Point(88, 78);
            this.tbNavTerm.Name = "tbNavTerm";
            this.tbNavTerm.Size = new System.Drawing.Size(100, 19);
            this.tbNavTerm.TabIndex = 2;
            this.tbNavTerm.Text = "1";
            // 
            // lblXte
            // 
            this.lblXte.AutoSize = true;
            this.lblXte.Location = new System.Drawing.Point(10, 106);
            this.lblXte.Name = "lblXte";
            this.lblXte.Size = new System.Drawing.Size(26, 12);
            this.lblXte.TabIndex = 7;
            this.lblXte.Text = "XTE";
            // 
            // tbXte
            // 
            this.tbXte.Location = new System.Drawing.Point(88, 106);
            this.tbXte.Name = "tbXte";
            this.tbXte.Size = new System.Drawing.Size(100, 19);
            this.tbXte.TabIndex = 3;
            this.tbXte.Text = "0";
            // 
            // gbXte
            // 
            this.gbXte.Controls.Add(this.lblSidXte);
            this.gbXte.Controls.Add(this.tbNavTerm);
            this.gbXte.Controls.Add(this.tbSidXte);
            this.gbXte.Controls.Add(this.lblNavTerm);
            this.gbXte.Controls.Add(this.lblXte);
            this.gbXte.Controls.Add(this.tbXte);
            this.gbXte.Controls.Add(this.lblXteMode);
            this.gbXte.Controls.Add(this.tbXteMode);
            this.gbXte.Location = new System.Drawing.Point(12, 6);
            this.gbXte.Name = "gbXte";
            this.gbXte.Size = new System.Drawing.Size(204, 134);
            this.gbXte.TabIndex = 0;
            this.gbXte.TabStop = false;
            this.gbXte.Text = "XTE";
            // 
            // lblSidXte
            // 
            this.lblSidXte.AutoSize = true;
            this.lblSidXte.Location = new System.Drawing.Point(10, 25);
            this.lblSidXte.Name = "lblSidXte";
            this.lblSidXte.Size = new System.Drawing.Size(23, 12);
            this.lblSidXte.TabIndex = 4;
            this.lblSidXte.Text = "SID";
            // 
            // gbNavData
            // 
            this.gbNavData.Controls.Add(this.tbVel);
            this.gbNavData.Controls.Add(this.lblVel);
            this.gbNavData.Controls.Add(this.tbDstWpLonNavData);
            this.gbNavData.Controls.Add(this.lblDstWpLonNavData);
            this.gbNavData.Controls.Add(this.tbDstWpLatNavData);
            this.gbNavData.Controls.Add(this.lblDstWpLatNavData);
            this.gbNavData.Controls.Add(this.tbDstWpNum);
            this.gbNavData.Controls.Add(this.lblDstWpNum);
            this.gbNavData.Controls.Add(this.tbOrgWpNum);
            this.gbNavData.Controls.Add(this.lblOrgWpNum);
            this.gbNavData.Controls.Add(this.tbBearingPos);
            this.gbNavData.Controls.Add(this.lblBearingPos);
            this.gbNavData.Controls.Add(this.tbBearingOrg);
            this.gbNavData.Controls.Add(this.lblBearingOrg);
            this.gbNavData.Controls.Add(this.tbEtaDate);
            this.gbNavData.Controls.Add(this.lblEtaDate);
            this.gbNavData.Controls.Add(this.tbEtaTime);
            this.gbNavData.Controls.Add(this.lblEtaTime);
            this.gbNavData.Controls.Add(this.tbCalcType);
            this.gbNavData.Controls.Add(this.lblCalcType);
            this.gbNavData.Controls.Add(this.tbCircle);
            this.gbNavData.Controls.Add(this.lblCircle);
            this.gbNavData.Controls.Add(this.tbPerpCross);
            this.gbNavData.Controls.Add(this.lblPerpCross);
            this.gbNavData.Controls.Add(this.tbRef);
            this.gbNavData.Controls.Add(this.lblRef);
            this.gbNavData.Controls.Add(this.tbDistToDistWp);
            this.gbNavData.Controls.Add(this.lblDistToDistWp);
            this.gbNavData.Controls.Add(this.tbSidNavData);
            this.gbNavData.Controls.Add(this.lblSidNavData);
            this.gbNavData.Location = new System.Drawing.Point(227, 6);
            this.gbNavData.Name = "gbNavData";
            this.gbNavData.Size = new System.Drawing.Size(257, 453);
            this.gbNavData.TabIndex = 1;
            this.gbNavData.TabStop = false;
            this.gbNavData.Text = "Navigation Data";
            // 
            // tbVel
            // 
            this.tbVel.Location = new System.Drawing.Point(141, 423);
            this.tbVel.Name = "tbVel";
            this.tbVel.Size = new System.Drawing.Size(100, 19);
            this.tbVel.TabIndex = 14;
            this.tbVel.Text = "0";
            // 
            // lblVel
            // 
            this.lblVel.AutoSize = true;
            this.lblVel.Location = new System.Drawing.Point(10, 423);
            this.lblVel.Name = "lblVel";
            this.lblVel.Size = new System.Drawing.Size(93, 24);
            this.lblVel.TabIndex = 29;
            this.lblVel.Text = "Waypoint Closing\r\nVelocity";
            // 
            // tbDstWpLonNavData
            // 
            this.tbDstWpLonNavData.Location = new System.Drawing.Point(141, 396);
            this.tbDstWpLonNavData.Name = "tbDstWpLonNavData";
            this.tbDstWpLonNavData.Size = new System.Drawing.Size(100, 19);
            this.tbDstWpLonNavData.TabIndex = 13;
            this.tbDstWpLonNavData.Text = "1790000000";
            // 
            // lblDstWpLonNavData
            // 
            this.lblDstWpLonNavData.AutoSize = true;
            this.lblDstWpLonNavData.Location = new System.Drawing.Point(10, 396);
            this.lblDstWpLonNavData.Name = "lblDstWpLonNavData";
            this.lblDstWpLonNavData.Size = new System.Drawing.Size(105, 12);
            this.lblDstWpLonNavData.TabIndex = 28;
            this.lblDstWpLonNavData.Text = "Destination WP Lon\r\n";
            // 
            // tbDstWpLatNavData
            // 
            this.tbDstWpLatNavData.Location = new System.Drawing.Point(141, 368);
            this.tbDstWpLatNavData.Name = "tbDstWpLatNavData";
            this.tbDstWpLatNavData.Size = new System.Drawing.Size(100, 19);
            this.tbDstWpLatNavData.TabIndex = 12;
            this.tbDstWpLatNavData.Text = "890000000";
            // 
            // lblDstWpLatNavData
            // 
            this.lblDstWpLatNavData.AutoSize = true;
            this.lblDstWpLatNavData.Location = new System.Drawing.Point(10, 368);
            this.lblDstWpLatNavData.Name = "lblDstWpLatNavData";
            this.lblDstWpLatNavData.Size = new System.Drawing.Size(103, 12);
            this.lblDstWpLatNavData.TabIndex = 27;
            this.lblDstWpLatNavData.Text = "Destination WP Lat";
            // 
            // tbDstWpNum
            // 
            this.tbDstWpNum.Location = new System.Drawing.Point(141, 340);
            this.tbDstWpNum.Name = "tbDstWpNum";
            this.tbDstWpNum.Size = new System.Drawing.Size(100, 19);
            this.tbDstWpNum.TabIndex = 11;
            this.tbDstWpNum.Text = "1";
            // 
            // lblDstWpNum
            // 
            this.lblDstWpNum.AutoSize = true;
            this.lblDstWpNum.Location = new System.Drawing.Point(10, 340);
            this.lblDstWpNum.Name = "lblDstWpNum";
            this.lblDstWpNum.Size = new System.Drawing.Size(113, 24);
            this.lblDstWpNum.TabIndex = 26;
            this.lblDstWpNum.Text = "Destination Waypoint\r\nNumber";
            // 
            // tbOrgWpNum
            // 
            this.tbOrgWpNum.Location = new System.Drawing.Point(141, 313);
            this.tbOrgWpNum.Name = "tbOrgWpNum";
            this.tbOrgWpNum.Size = new System.Drawing.Size(100, 19);
            this.tbOrgWpNum.TabIndex = 10;
            this.tbOrgWpNum.Text = "0";
            // 
            // lblOrgWpNum
            // 
            this.lblOrgWpNum.AutoSize = true;
            this.lblOrgWpNum.Location = new System.Drawing.Point(10, 313);
            this.lblOrgWpNum.Name = "lblOrgWpNum";
            this.lblOrgWpNum.Size = new System.Drawing.Size(128, 12);
            this.lblOrgWpNum.TabIndex = 25;
            this.lblOrgWpNum.Text = "Origin Waypoint Number";
            // 
            // tbBearingPos
            // 
            this.tbBearingPos.Location = new System.Drawing.Point(141, 281);
            this.tbBearingPos.Name = "tbBearingPos";
            this.tbBearingPos.Size = new System.Drawing.Size(100, 19);
            this.tbBearingPos.TabIndex = 9;
            this.tbBearingPos.Text = "0";
            // 
            // lblBearingPos
            // 
            this.lblBearingPos.AutoSize = true;
            this.lblBearingPos.Location = new System.Drawing.Point(10, 281);
            this.lblBearingPos.Name = "lblBearingPos";
            this.lblBearingPos.Size = new System.Drawing.Size(113, 24);
            this.lblBearingPos.TabIndex = 24;
            this.lblBearingPos.Text = "Bearing, Position to\r\nDestination Waypoint";
            // 
            // tbBearingOrg
            // 
            this.tbBearingOrg.Location = new System.Drawing.Point(141, 250);
            this.tbBearingOrg.Name = "tbBearingOrg";
            this.tbBearingOrg.Size = new System.Drawing.Size(100, 19);
            this.tbBearingOrg.TabIndex = 8;
            this.tbBearingOrg.Text = "0";
            // 
            // lblBearingOrg
            // 
            this.lblBearingOrg.AutoSize = true;
            this.lblBearingOrg.Location = new System.Drawing.Point(10, 250);
            this.lblBearingOrg.Name = "lblBearingOrg";
            this.lblBearingOrg.Size = new System.Drawing.Size(113, 24);
            this.lblBearingOrg.TabIndex = 23;
            this.lblBearingOrg.Text = "Bearing, Origin to\r\nDestination Waypoint";
            // 
            // tbEtaDate
            // 
            this.tbEtaDate.Location = new System.Drawing.Point(141, 221);
            this.tbEtaDate.Name = "tbEtaDate";
            this.tbEtaDate.Size = new System.Drawing.Size(100, 19);
            this.tbEtaDate.TabIndex = 7;
            this.tbEtaDate.Text = "0";
            // 
            // lblEtaDate
            // 
            this.lblEtaDate.AutoSize = true;
            this.lblEtaDate.Location = new System.Drawing.Point(10, 221);
            this.lblEtaDate.Name = "lblEtaDate";
            this.lblEtaDate.Size = new System.Drawing.Size(55, 12);
            this.lblEtaDate.TabIndex = 22;
            this.lblEtaDate.Text = "ETA Date";
            // 
            // tbEtaTime
            // 
            this.tbEtaTime.Location = new System.Drawing.Point(141, 193);
            this.tbEtaTime.Name = "tbEtaTime";
            this.tbEtaTime.Size = new System.Drawing.Size(100, 19);
            this.tbEtaTime.TabIndex = 6;
            this.tbEtaTime.Text = "0";
            // 
            // lblEtaTime
            // 
            this.lblEtaTime.AutoSize = true;
            this.lblEtaTime.Location = new System.Drawing.Point(10, 193);
            this.lblEtaTime.Name = "lblEtaTime";
            this.lblEtaTime.Size = new System.Drawing.Size(56, 12);
            this.lblEtaTime.TabIndex = 21;
            this.lblEtaTime.Text = "ETA Time";
            // 
            // tbCalcType
            // 
            this.tbCalcType.Location = new System.Drawing.Point(141, 167);
            this.tbCalcType.Name = "tbCalcType";
            this.tbCalcType.Size = new System.Drawing.Size(100, 19);
            this.tbCalcType.TabIndex = 5;
            this.tbCalcType.Text = "0";
            // 
            // lblCalcType
            // 
            this.lblCalcType.AutoSize = true;
            this.lblCalcType.Location = new System.Drawing.Point(10, 167);
            this.lblCalcType.Name = "lblCalcType";
            this.lblCalcType.Size = new System.Drawing.Size(91, 12);
            this.lblCalcType.TabIndex = 20;
            this.lblCalcType.Text = "Calculation Type";
            // 
            // tbCircle
            // 
            this.tbCircle.Location = new System.Drawing.Point(141, 140);
            this.tbCircle.Name = "tbCircle";
            this.tbCircle.Size = new System.Drawing.Size(100, 19);
            this.tbCircle.TabIndex = 4;
            this.tbCircle.Text = "0";
            // 
            // lblCircle
            // 
            this.lblCircle.AutoSize = true;
            this.lblCircle.Location = new System.Drawing.Point(10, 140);
            this.lblCircle.Name = "lblCircle";
            this.lblCircle.Size = new System.Drawing.Size(116, 12);
            this.lblCircle.TabIndex = 19;
            this.lblCircle.Text = "Arrival Circle Entered";
            // 
            // tbPerpCross
            // 
            this.tbPerpCross.Location = new System.Drawing.Point(141, 115);
            this.tbPerpCross.Name = "tbPerpCross";
            this.tbPerpCross.Size = new System.Drawing.Size(100, 19);
            this.tbPerpCross.TabIndex = 3;
            this.tbPerpCross.Text = "0";
            // 
            // lblPerpCross
            // 
            this.lblPerpCross.AutoSize = true;
            this.lblPerpCross.Location = new System.Drawing.Point(10, 115);
            this.lblPerpCross.Name = "lblPerpCross";
            this.lblPerpCross.Size = new System.Drawing.Size(120, 12);
            this.lblPerpCross.TabIndex = 18;
            this.lblPerpCross.Text = "Perpendicular Crossed";
            // 
            // tbRef
            // 
            this.tbRef.Location = new System.Drawing.Point(141, 89);
            this.tbRef.Name = "tbRef";
            this.tbRef.Size = new System.Drawing.Size(100, 19);
            this.tbRef.TabIndex = 2;
            this.tbRef.Text = "0";
            // 
            // lblRef
            // 
            this.lblRef.AutoSize = true;
            this.lblRef.Location = new System.Drawing.Point(10, 89);
            this.lblRef.Name = "lblRef";
            this.lblRef.Size = new System.Drawing.Size(108, 12);
            this.lblRef.TabIndex = 17;
            this.lblRef.Text = "Course/Bearing Ref";
            // 
            // tbDistToDistWp
            // 
            this.tbDistToDistWp.Location = new System.Drawing.Point(141, 54);
            this.tbDistToDistWp.Name = "tbDistToDistWp";
            this.tbDistToDistWp.Size = new System.Drawing.Size(100, 19);
            this.tbDistToDistWp.TabIndex = 1;
            this.tbDistToDistWp.Text = "4294967295";
            // 
            // lblDistToDistWp
            // 
            this.lblDistToDistWp.AutoSize = true;
            this.lblDistToDistWp.Location = new System.Drawing.Point(10, 54);
            this.lblDistToDistWp.Name = "lblDistToDistWp";
            this.lblDistToDistWp.Size = new System.Drawing.Size(113, 24);
            this.lblDistToDistWp.TabIndex = 16;
            this.lblDistToDistWp.Text = "Distance to \r\nDestination Waypoint";
            // 
            // tbSidNavData
            // 
            this.tbSidNavData.Enabled = false;
            this.tbSidNavData.Location = new System.Drawing.Point(141, 26);
            this.tbSidNavData.Name = "tbSidNavData";
            this.tbSidNavData.Size = new System.Drawing.Size(100, 19);
            this.tbSidNavData.TabIndex = 0;
            this.tbSidNavData.Text = "255";
            // 
            // lblSidNavData
            // 
            this.lblSidNavData.AutoSize = true;
            this.lblSidNavData.Location = new System.Drawing.Point(10, 26);
            this.lblSidNavData.Name = "lblSidNavData";
            this.lblSidNavData.Size = new System.Drawing.Size(23, 12);
            this.lblSidNavData.TabIndex = 15;
            this.lblSidNavData.Text = "SID";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblStartRps);
            this.groupBox1.Controls.Add(this.lblNitems);
            this.groupBox1.Controls.Add(this.lblDBID);
            this.groupBox1.Controls.Add(this.lblRouteID);
            this.groupBox1.Controls.Add(this.tbDstWpLon);
            this.groupBox1.Controls.Add(this.lblNavDir);
            this.groupBox1.Controls.Add(this.tbDstWpLat);
            this.groupBox1.Controls.Add(this.lblDstWpLon);
            this.groupBox1.Controls.Add(this.tbDstWpName);
            this.groupBox1.Controls.Add(this.lblSupRoute);
            this.groupBox1.Controls.Add(this.tbDstWPID);
            this.groupBox1.Controls.Add(this.lblRouteName);
            this.groupBox1.Controls.Add(this.tbOrgWpName);
            this.groupBox1.Controls.Add(this.lblDstWpLat);
            this.groupBox1.Controls.Add(this.tbOrgWPID);
            this.groupBox1.Controls.Add(this.lblOrgWPID);
            this.groupBox1.Controls.Add(this.tbRouteName);
            this.groupBox1.Controls.Add(this.lblOrgWpName);
            this.groupBox1.Controls.Add(this.tbSupRoute);
            this.groupBox1.Controls.Add(this.tbNavDir);
            this.groupBox1.Controls.Add(this.lblDstWpName);
            this.groupBox1.Controls.Add(this.tbOrgWpLon);
            this.groupBox1.Controls.Add(this.lblOrgWpLat);
            this.groupBox1.Controls.Add(this.tbOrgWpLat);
            this.groupBox1.Controls.Add(this.tbRouteID);
            this.groupBox1.Controls.Add(this.lblOrgWpLon);
            this.groupBox1.Controls.Add(this.tbDBID);
            this.groupBox1.Controls.Add(this.lblDstWPID);
            this.groupBox1.Controls.Add(this.tbNitems);
            this.groupBox1.Controls.Add(this.tbStartRps);
            this.groupBox1.Location = new System.Drawing.Point(499, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(269, 453);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Navigation - Route/WP Information";
            // 
            // btnSetXte
            // 
            this.btnSetXte.Location = new System.Drawing.Point(70, 465);
            this.btnSetXte.Name = "btnSetXte";
            this.btnSetXte.Size = new System.Drawing.Size(95, 23);
            this.btnSetXte.TabIndex = 3;
            this.btnSetXte.Text = "Set XTE";
            this.btnSetXte.UseVisualStyleBackColor = true;
            this.btnSetXte.Click += new System.EventHandler(this.btnSetXte_Click);
            // 
            // btnSetNavData
            // 
            this.btnSetNavData.Location = new System.Drawing.Point(187, 465);
            this.btnSetNavData.Name = "btnSetNavData";
            this.btnSetNavData.Size = new System.Drawing.Size(95, 23);
            this.btnSetNavData.TabIndex = 4;
            this.btnSetNavData.Text = "Set Nav Data";
            this.btnSetNavData.UseVisualStyleBackColor = true;
            this.btnSetNavData.Click += new System.EventHandler(this.btnSetNavData_Click);
            // 
            // TxWpt
            // 
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(778, 495);
            this.Controls.Add(this.btnSetNavData);
            this.Controls.Add(this.btnSetXte);
            this.Controls.Add(this.btnStby);
            this.Controls.Add(this.btnGoNav);
            this.Controls.Add(this.btnTxWpt);
            this.Controls.Add(this.gbXte);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbNavData);
            this.Name = "TxWpt";
            this.Text = "Auto Pilot";
            this.gbXte.ResumeLayout(false);
            this.gbXte.PerformLayout();
            this.gbNavData.ResumeLayout(false);
            this.gbNavData.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnTxWpt;
        private System.Windows.Forms.TextBox tbOrgWpLat;
        private System.Windows.Forms.Label lblOrgWpLat;
        private System.Windows.Forms.Label lblOrgWpLon;
        private System.Windows.Forms.TextBox tbOrgWpLon;
        private System.Windows.Forms.TextBox tbStartRps;
        private System.Windows.Forms.TextBox tbNitems;
        private System.Windows.Forms.TextBox tbNavDir;
        private System.Windows.Forms.Label lblSupRoute;
        private System.Windows.Forms.TextBox tbSupRoute;
        private System.Windows.Forms.Label lblRouteName;
        private System.Windows.Forms.TextBox tbRouteName;
        private System.Windows.Forms.Label lblOrgWPID;
        private System.Windows.Forms.TextBox tbOrgWPID;
        private System.Windows.Forms.Label lblOrgWpName;
        private System.Windows.Forms.TextBox tbOrgWpName;
        private System.Windows.Forms.Label lblDstWPID;
        private System.Windows.Forms.TextBox tbDstWPID;
        private System.Windows.Forms.Label lblDstWpName;
        private System.Windows.Forms.TextBox tbDstWpName;
        private System.Windows.Forms.Label lblDstWpLat;
        private System.Windows.Forms.TextBox tbDstWpLat;
        private System.Windows.Forms.Label lblDstWpLon;
        private System.Windows.Forms.TextBox tbDstWpLon;
        private System.Windows.Forms.TextBox tbRouteID;
        private System.Windows.Forms.TextBox tbDBID;
        private System.Windows.Forms.Button btnGoNav;
        private System.Windows.Forms.Button btnStby;
        private System.Windows.Forms.Label lblNavDir;
        private System.Windows.Forms.Label lblRouteID;
        private System.Windows.Forms.Label lblDBID;
        private System.Windows.Forms.Label lblNitems;
        private System.Windows.Forms.Label lblStartRps;
        private System.Windows.Forms.TextBox tbSidXte;
        private System.Windows.Forms.Label lblXteMode;
        private System.Windows.Forms.TextBox tbXteMode;
        private System.Windows.Forms.Label lblNavTerm;
        private System.Windows.Forms.TextBox tbNavTerm;
        private System.Windows.Forms.Label lblXte;
        private System.Windows.Forms.TextBox tbXte;
        private System.Windows.Forms.GroupBox gbXte;
        private System.Windows.Forms.GroupBox gbNavData;
        private System.Windows.Forms.Label lblSidNavData;
        private System.Windows.Forms.TextBox tbSidNavData;
        private System.Windows.Forms.TextBox tbDistToDistWp;
        private System.Windows.Forms.Label lblDistToDistWp;
        private System.Windows.Forms.TextBox tbRef;
        private System.Windows.Forms.Label lblRef;
        private System.Windows.Forms.TextBox tbPerpCross;
        private System.Windows.Forms.Label lblPerpCross;
        private System.Windows.Forms.TextBox tbCircle;
        private System.Windows.Forms.Label lblCircle;
        private System.Windows.Forms.TextBox tbCalcType;
        private System.Windows.Forms.Label lblCalcType;
        private System.Windows.Forms.TextBox tbEtaDate;
        private System.Windows.Forms.Label lblEtaDate;
        private System.Windows.Forms.TextBox tbEtaTime;
        private System.Windows.Forms.Label lblEtaTime;
        private System.Windows.Forms.TextBox tbBearingPos;
        private System.Windows.Forms.Label lblBearingPos;
        private System.Windows.Forms.TextBox tbBearingOrg;
        private System.Windows.Forms.Label lblBearingOrg;
        private System.Windows.Forms.TextBox tbDstWpLatNavData;
        private System.Windows.Forms.Label lblDstWpLatNavData;
        private System.Windows.Forms.TextBox tbDstWpNum;
        private System.Windows.Forms.Label lblDstWpNum;
        private System.Windows.Forms.TextBox tbOrgWpNum;
        private System.Windows.Forms.Label lblOrgWpNum;
        private System.Windows.Forms.TextBox tbDstWpLonNavData;
        private System.Windows.Forms.Label lblDstWpLonNavData;
        private System.Windows.Forms.TextBox tbVel;
        private System.Windows.Forms.Label lblVel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSetXte;
        private System.Windows.Forms.Button btnSetNavData;
        private System.Windows.Forms.Label lblSidXte;
    }
}
