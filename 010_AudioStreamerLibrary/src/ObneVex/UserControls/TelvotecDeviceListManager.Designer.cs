namespace ObneVex.UserControls
{
partial class TelvotecDeviceListManager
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

   #region Component Designer generated code

   private void InitializeComponent()
   {
      this.telvotecDevicePropertiesDiscoverdDevices = new ObneVex.UserControls.TelvotecDeviceProperties();
      this.telvotecDevicePropertiesDeviceList = new ObneVex.UserControls.TelvotecDeviceProperties();
      this.PanelMain.SuspendLayout();
      this.SuspendLayout();
      // 
      // networkDevicePropertiesDeviceList
      // 
      this.networkDevicePropertiesDeviceList.Visible = false;
      // 
      // networkDevicePropertiesDiscoveryResponse
      // 
      this.networkDevicePropertiesDiscoveryResponse.Visible = false;
      // 
      // listBoxDeviceList
      // 
      this.listBoxDeviceList.SelectedIndexChanged += new System.EventHandler(this.listBoxDeviceList_SelectedIndexChanged);
      // 
      // listBoxDiscoveryResponses
      // 
      this.listBoxDiscoveryResponses.SelectedIndexChanged += new System.EventHandler(this.listBoxDiscoveredDevices_SelectedIndexChanged);
      // 
      // PanelMain
      // 
      this.PanelMain.Controls.Add(this.telvotecDevicePropertiesDeviceList);
      this.PanelMain.Controls.Add(this.telvotecDevicePropertiesDiscoverdDevices);
      this.PanelMain.Controls.SetChildIndex(this.listBoxDiscoveryResponses, 0);
      this.PanelMain.Controls.SetChildIndex(this.listBoxDeviceList, 0);
      this.PanelMain.Controls.SetChildIndex(this.networkDevicePropertiesDiscoveryResponse, 0);
      this.PanelMain.Controls.SetChildIndex(this.networkDevicePropertiesDeviceList, 0);
      this.PanelMain.Controls.SetChildIndex(this.telvotecDevicePropertiesDiscoverdDevices, 0);
      this.PanelMain.Controls.SetChildIndex(this.telvotecDevicePropertiesDeviceList, 0);
      // 
      // telvotecDevicePropertiesDiscoverdDevices
      // 
      this.telvotecDevicePropertiesDiscoverdDevices.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.telvotecDevicePropertiesDiscoverdDevices.BackColor = System.Drawing.Color.Transparent;
      this.telvotecDevicePropertiesDiscoverdDevices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.telvotecDevicePropertiesDiscoverdDevices.Location = new System.Drawing.Point(8, 24);
      this.telvotecDevicePropertiesDiscoverdDevices.Margin = new System.Windows.Forms.Padding(1);
      this.telvotecDevicePropertiesDiscoverdDevices.Name = "telvotecDevicePropertiesDiscoverdDevices";
      this.telvotecDevicePropertiesDiscoverdDevices.Size = new System.Drawing.Size(146, 199);
      this.telvotecDevicePropertiesDiscoverdDevices.TabIndex = 28;
      // 
      // telvotecDevicePropertiesDeviceList
      // 
      this.telvotecDevicePropertiesDeviceList.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.telvotecDevicePropertiesDeviceList.BackColor = System.Drawing.Color.Transparent;
      this.telvotecDevicePropertiesDeviceList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.telvotecDevicePropertiesDeviceList.Location = new System.Drawing.Point(536, 22);
      this.telvotecDevicePropertiesDeviceList.Margin = new System.Windows.Forms.Padding(1);
      this.telvotecDevicePropertiesDeviceList.Name = "telvotecDevicePropertiesDeviceList";
      this.telvotecDevicePropertiesDeviceList.Size = new System.Drawing.Size(146, 199);
      this.telvotecDevicePropertiesDeviceList.TabIndex = 29;
      // 
      // TelvotecDeviceListManager
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.Name = "TelvotecDeviceListManager";
      this.Controls.SetChildIndex(this.PanelMain, 0);
      this.PanelMain.ResumeLayout(false);
      this.PanelMain.PerformLayout();
      this.ResumeLayout(false);
   }

   #endregion

   private TelvotecDeviceProperties telvotecDevicePropertiesDiscoverdDevices;
   private TelvotecDeviceProperties telvotecDevicePropertiesDeviceList;
}
}
