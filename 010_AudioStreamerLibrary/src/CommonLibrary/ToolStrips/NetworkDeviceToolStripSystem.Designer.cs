namespace CommonLibrary.ToolStrips
{
    using ComponentModel = System.ComponentModel;

    partial class NetworkDeviceToolStripSystem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Occurs when the toolStripButtonConfigure has been clicked.
        /// </summary>
        [ComponentModel.Browsable(false)]
        [ComponentModel.DesignerSerializationVisibility(ComponentModel.DesignerSerializationVisibility.Hidden)]
        [ComponentModel.EditorBrowsable(ComponentModel.EditorBrowsableState.Advanced)]
        public event System.EventHandler ToolStripItemConfigureClick;

        /// <summary>
        ///  Occurs when the toolStripControlHostPictureBoxBinaryStateConnect has been clicked.
        /// </summary>
        [ComponentModel.Browsable(false)]
        [ComponentModel.DesignerSerializationVisibility(ComponentModel.DesignerSerializationVisibility.Hidden)]
        [ComponentModel.EditorBrowsable(ComponentModel.EditorBrowsableState.Advanced)]
        public event System.EventHandler ToolStripItemConnectClick;

        /// <summary>
        ///  Occurs when the toolStripButtonManageDeviceList has been clicked.
        /// </summary>
        [ComponentModel.Browsable(false)]
        [ComponentModel.DesignerSerializationVisibility(ComponentModel.DesignerSerializationVisibility.Hidden)]
        [ComponentModel.EditorBrowsable(ComponentModel.EditorBrowsableState.Advanced)]
        public event System.EventHandler ToolStripItemManageDeviceListClick;

        /// <summary>
        ///  Occurs when the toolStripButtonStatus has been clicked.
        /// </summary>
        [ComponentModel.Browsable(false)]
        [ComponentModel.DesignerSerializationVisibility(ComponentModel.DesignerSerializationVisibility.Hidden)]
        [ComponentModel.EditorBrowsable(ComponentModel.EditorBrowsableState.Advanced)]
        public event System.EventHandler ToolStripItemStatusClick;

        /// <summary>
        ///  Occurs when the toolStripButtonTools has been clicked.
        /// </summary>
        [ComponentModel.Browsable(false)]
        [ComponentModel.DesignerSerializationVisibility(ComponentModel.DesignerSerializationVisibility.Hidden)]
        [ComponentModel.EditorBrowsable(ComponentModel.EditorBrowsableState.Advanced)]
        public event System.EventHandler ToolStripItemToolsClick;

        /// <summary>
        /// Gets/sets the toolStripButtonConfigure.Enabled value
        /// </summary>
        [ComponentModel.Category("Values")]
        [ComponentModel.DefaultValue(NetworkDeviceToolStripSystem.DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE)]
        [ComponentModel.Description("Gets/sets the toolStripButtonConfigure.Enabled value")]
        public bool ToolStripItemConfigureEnabled
        {
            get
            {
                return GetControlEnableState(toolStripButtonConfigure);
            }
            set
            {
                SetControlEnableState(toolStripButtonConfigure, value);
            }
        }

        /// <summary>
        /// Gets/sets the toolStripButtonConfigure.Visible value
        /// </summary>
        [ComponentModel.Category("Values")]
        [ComponentModel.DefaultValue(NetworkDeviceToolStripSystem.DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE)]
        [ComponentModel.Description("Gets/sets the toolStripButtonConfigure.Visible value")]
        public bool ToolStripItemConfigureVisible
        {
            get
            {
                return toolStripItemConfigureVisible;
            }
            set
            {
                toolStripItemConfigureVisible = value;
            }
        }
        private bool toolStripItemConfigureVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;

        /// <summary>
        /// Gets/sets the toolStripControlHostPictureBoxBinaryStateConnect.Enabled value
        /// </summary>
        [ComponentModel.Category("Values")]
        [ComponentModel.DefaultValue(NetworkDeviceToolStripSystem.DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE)]
        [ComponentModel.Description("Gets/sets the toolStripControlHostPictureBoxBinaryStateConnect.Enabled value")]
        public bool ToolStripItemConnectEnabled
        {
            get
            {
                return GetControlEnableState(toolStripControlHostPictureBoxBinaryStateConnect);
            }
            set
            {
                SetControlEnableState(toolStripControlHostPictureBoxBinaryStateConnect, value);
            }
        }

        /// <summary>
        /// Gets/sets the toolStripControlHostPictureBoxBinaryStateConnect.Visible value
        /// </summary>
        [ComponentModel.Category("Values")]
        [ComponentModel.DefaultValue(NetworkDeviceToolStripSystem.DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE)]
        [ComponentModel.Description("Gets/sets the toolStripControlHostPictureBoxBinaryStateConnect.Visible value")]
        public bool ToolStripItemConnectVisible
        {
            get
            {
                return toolStripItemConnectVisible;
            }
            set
            {
                toolStripItemConnectVisible = value;
            }
        }
        private bool toolStripItemConnectVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;

        /// <summary>
        /// Gets/sets the toolStripControlHostPictureBoxBinaryStateConnect.FalseStateImage value
        /// </summary>
        [ComponentModel.Browsable(false)]
        [ComponentModel.DesignerSerializationVisibility(ComponentModel.DesignerSerializationVisibility.Hidden)]
        [ComponentModel.EditorBrowsable(ComponentModel.EditorBrowsableState.Advanced)]
        public System.Drawing.Image ToolStripItemConnectFalseStateImage
        {
            get
            {
                if (toolStripControlHostPictureBoxBinaryStateConnect == null)
                {
                    return null;
                }
                return toolStripControlHostPictureBoxBinaryStateConnect.FalseStateImage;
            }
            set
            {
                if(toolStripControlHostPictureBoxBinaryStateConnect != null)
                {
                    if(toolStripControlHostPictureBoxBinaryStateConnect.FalseStateImage != value)
                    {
                        toolStripControlHostPictureBoxBinaryStateConnect.FalseStateImage = value;
                    }
                }
            }
        }

        /// <summary>
        /// Gets/sets the toolStripControlHostPictureBoxBinaryStateConnect.TrueStateImage value
        /// </summary>
        [ComponentModel.Browsable(false)]
        [ComponentModel.DesignerSerializationVisibility(ComponentModel.DesignerSerializationVisibility.Hidden)]
        [ComponentModel.EditorBrowsable(ComponentModel.EditorBrowsableState.Advanced)]
        public System.Drawing.Image ToolStripItemConnectTrueStateImage
        {
            get
            {
                if (toolStripControlHostPictureBoxBinaryStateConnect == null)
                {
                    return null;
                }
                return toolStripControlHostPictureBoxBinaryStateConnect.TrueStateImage;
            }
            set
            {
                if (toolStripControlHostPictureBoxBinaryStateConnect != null)
                {
                    if (toolStripControlHostPictureBoxBinaryStateConnect.TrueStateImage != value)
                    {
                        toolStripControlHostPictureBoxBinaryStateConnect.TrueStateImage = value;
                    }
                }
            }
        }

        /// <summary>
        /// Gets/sets the toolStripButtonManageDeviceList.Enabled value
        /// </summary>
        [ComponentModel.Category("Values")]
        [ComponentModel.DefaultValue(NetworkDeviceToolStripSystem.DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE)]
        [ComponentModel.Description("Gets/sets the toolStripButtonManageDeviceList.Enabled value")]
        public bool ToolStripItemManageDeviceListEnabled
        {
            get
            {
                return GetControlEnableState(toolStripButtonManageDeviceList);
            }
            set
            {
                SetControlEnableState(toolStripButtonManageDeviceList, value);
            }
        }

        /// <summary>
        /// Gets/sets the toolStripButtonManageDeviceList.Visible value
        /// </summary>
        [ComponentModel.Category("Values")]
        [ComponentModel.DefaultValue(NetworkDeviceToolStripSystem.DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE)]
        [ComponentModel.Description("Gets/sets the toolStripButtonManageDeviceList.Visible value")]
        public bool ToolStripItemManageDeviceListVisible
        {
            get
            {
                return toolStripItemManageDeviceListVisible;
            }
            set
            {
                toolStripItemManageDeviceListVisible = value;
            }
        }
        private bool toolStripItemManageDeviceListVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;

        /// <summary>
        /// Gets/sets the toolStripButtonStatus.Enabled value
        /// </summary>
        [ComponentModel.Category("Values")]
        [ComponentModel.DefaultValue(NetworkDeviceToolStripSystem.DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE)]
        [ComponentModel.Description("Gets/sets the toolStripButtonStatus.Enabled value")]
        public bool ToolStripItemStatusEnabled
        {
            get
            {
                return GetControlEnableState(toolStripButtonStatus);
            }
            set
            {
                SetControlEnableState(toolStripButtonStatus, value);
            }
        }

        /// <summary>
        /// Gets/sets the toolStripButtonStatus.Visible value
        /// </summary>
        [ComponentModel.Category("Values")]
        [ComponentModel.DefaultValue(NetworkDeviceToolStripSystem.DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE)]
        [ComponentModel.Description("Gets/sets the toolStripButtonStatus.Visible value")]
        public bool ToolStripItemStatusVisible
        {
            get
            {
                return toolStripItemStatusVisible;
            }
            set
            {
                toolStripItemStatusVisible = value;
            }
        }
        private bool toolStripItemStatusVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;

        /// <summary>
        /// Gets/sets the toolStripButtonTools.Enabled value
        /// </summary>
        [ComponentModel.Category("Values")]
        [ComponentModel.DefaultValue(NetworkDeviceToolStripSystem.DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE)]
        [ComponentModel.Description("Gets/sets the toolStripButtonTools.Enabled value")]
        public bool ToolStripItemToolsEnabled
        {
            get
            {
                return GetControlEnableState(toolStripButtonTools);
            }
            set
            {
                SetControlEnableState(toolStripButtonTools, value);
            }
        }

        /// <summary>
        /// Gets/sets the toolStripButtonTools.Visible value
        /// </summary>
        [ComponentModel.Category("Values")]
        [ComponentModel.DefaultValue(NetworkDeviceToolStripSystem.DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE)]
        [ComponentModel.Description("Gets/sets the toolStripButtonTools.Visible value")]
        public bool ToolStripItemToolsVisible
        {
            get
            {
                return toolStripItemToolsVisible;
            }
            set
            {
                toolStripItemToolsVisible = value;
            }
        }
        private bool toolStripItemToolsVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStripControlHostPictureBoxBinaryStateConnect = new CommonLibrary.Components.ToolStripControlHostPictureBoxBinaryState();
            this.toolStripButtonStatus = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonTools = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonManageDeviceList = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonConfigure = new System.Windows.Forms.ToolStripButton();
            this.SuspendLayout();
            // 
            // toolStripControlHostPictureBoxBinaryStateConnect
            // 
            this.toolStripControlHostPictureBoxBinaryStateConnect.AutoSize = false;
            this.toolStripControlHostPictureBoxBinaryStateConnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripControlHostPictureBoxBinaryStateConnect.FalseStateImage = global::CommonLibrary.Properties.Resources.DISCONNECTED;
            this.toolStripControlHostPictureBoxBinaryStateConnect.FalseStateToolTipText = global::CommonLibrary.Properties.Resources.StringConnect;
            this.toolStripControlHostPictureBoxBinaryStateConnect.Image = ((System.Drawing.Image)(global::CommonLibrary.Properties.Resources.CONNECTED));
            this.toolStripControlHostPictureBoxBinaryStateConnect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripControlHostPictureBoxBinaryStateConnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripControlHostPictureBoxBinaryStateConnect.Name = "toolStripControlHostPictureBoxBinaryStateConnect";
            this.toolStripControlHostPictureBoxBinaryStateConnect.Size = DefaulButtontSize;
            this.toolStripControlHostPictureBoxBinaryStateConnect.SwitchImageOnMouseDown = false;
            this.toolStripControlHostPictureBoxBinaryStateConnect.Text = global::CommonLibrary.Properties.Resources.StringConnect;
            this.toolStripControlHostPictureBoxBinaryStateConnect.TrueStateImage = global::CommonLibrary.Properties.Resources.CONNECTED;
            this.toolStripControlHostPictureBoxBinaryStateConnect.TrueStateToolTipText = global::CommonLibrary.Properties.Resources.StringDisconnect;
            this.toolStripControlHostPictureBoxBinaryStateConnect.Click += new System.EventHandler(this.toolStripControlHostPictureBoxBinaryStateConnect_Click);
            // 
            // toolStripButtonStatus
            // 
            this.toolStripButtonStatus.AutoSize = false;
            this.toolStripButtonStatus.AutoToolTip = true;
            this.toolStripButtonStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonStatus.Image = global::CommonLibrary.Properties.Resources.status;
            this.toolStripButtonStatus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonStatus.Name = "toolStripButtonStatus";
            this.toolStripButtonStatus.Size = DefaulButtontSize;
            this.toolStripButtonStatus.Text = global::CommonLibrary.Properties.Resources.StringStatus;
            this.toolStripButtonStatus.ToolTipText = global::CommonLibrary.Properties.Resources.StringStatus;
            this.toolStripButtonStatus.Click += new System.EventHandler(this.toolStripButtonStatus_Click);
            // 
            // toolStripButtonTools
            // 
            this.toolStripButtonTools.AutoSize = false;
            this.toolStripButtonTools.AutoToolTip = true;
            this.toolStripButtonTools.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonTools.Image = global::CommonLibrary.Properties.Resources.tools;
            this.toolStripButtonTools.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonTools.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonTools.Name = "toolStripButtonTools";
            this.toolStripButtonTools.Size = DefaulButtontSize;
            this.toolStripButtonTools.Text = global::CommonLibrary.Properties.Resources.StringTools;
            this.toolStripButtonTools.ToolTipText = global::CommonLibrary.Properties.Resources.StringTools;
            this.toolStripButtonTools.Click += new System.EventHandler(this.toolStripButtonTools_Click);
            // 
            // toolStripButtonManageDeviceList
            // 
            this.toolStripButtonManageDeviceList.AutoSize = false;
            this.toolStripButtonManageDeviceList.AutoToolTip = true;
            this.toolStripButtonManageDeviceList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonManageDeviceList.Image = global::CommonLibrary.Properties.Resources.MINUS;
            this.toolStripButtonManageDeviceList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonManageDeviceList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonManageDeviceList.Name = "toolStripButtonManageDeviceList";
            this.toolStripButtonManageDeviceList.Size = DefaulButtontSize;
            this.toolStripButtonManageDeviceList.Text = global::CommonLibrary.Properties.Resources.StringManageDeviceList;
            this.toolStripButtonManageDeviceList.ToolTipText = global::CommonLibrary.Properties.Resources.StringManageDeviceList;
            this.toolStripButtonManageDeviceList.Click += new System.EventHandler(this.toolStripButtonManageDeviceList_Click);
            // 
            // toolStripButtonConfigure
            // 
            this.toolStripButtonConfigure.AutoSize = false;
            this.toolStripButtonConfigure.AutoToolTip = true;
            this.toolStripButtonConfigure.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonConfigure.Image = global::CommonLibrary.Properties.Resources.cogs;
            this.toolStripButtonConfigure.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonConfigure.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonConfigure.Name = "toolStripButtonConfigure";
            this.toolStripButtonConfigure.Size = DefaulButtontSize;
            this.toolStripButtonConfigure.Text = global::CommonLibrary.Properties.Resources.StringConfigure;
            this.toolStripButtonConfigure.ToolTipText = global::CommonLibrary.Properties.Resources.StringConfigure;
            this.toolStripButtonConfigure.Click += new System.EventHandler(this.toolStripButtonConfigure_Click);
            // 
            // NetworkDeviceToolStripSystem
            // 
            this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripControlHostPictureBoxBinaryStateConnect,
            this.toolStripButtonStatus,
            this.toolStripButtonTools,
            this.toolStripButtonConfigure});
            this.Text = global::CommonLibrary.Properties.Resources.StringSystem;
            this.ResumeLayout(false);
        }

        #endregion

        private CommonLibrary.Components.ToolStripControlHostPictureBoxBinaryState toolStripControlHostPictureBoxBinaryStateConnect;
        private System.Windows.Forms.ToolStripButton toolStripButtonStatus;
        private System.Windows.Forms.ToolStripButton toolStripButtonTools;
        private System.Windows.Forms.ToolStripButton toolStripButtonManageDeviceList;
        private System.Windows.Forms.ToolStripButton toolStripButtonConfigure;
    }
}
