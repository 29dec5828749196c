/*
 * Tile bound to one network device through its base class; each device property change rewrites
 * its name label, tooltip and picture. The picture comes from PictureBoxImageList by connection
 * state. Clicks, double-clicks and mouse presses on the picture, label and panel are re-raised as
 * the tile's own events. A lazily created layout engine places the parts, and GetPreferredSize
 * fixes the height. Selected recolours the panel and label with the system highlight colours.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Layout;

using CommonLibrary.Devices;

namespace CommonLibrary.UserControls
{
    /// <summary>
    /// Tile for one network device in the device manager: a picture chosen by the device's
    /// connection state, the device name below it and the device details as tooltip. Clicks on
    /// the picture and the name count as clicks on the tile.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class NetworkDeviceThumbnail : NetworkDeviceUserControl
    {
        /// <summary>
        /// The new modifier hides the base class's className, so trace text written in this class
        /// names this class while base-class methods keep their own name.
        /// </summary>
        private new const string className = "NetworkDeviceThumbnail";

        /// <summary>
        /// A Size is a struct and cannot be const, hence static readonly. The preferred height is
        /// always 150 and the preferred width never less than 192.
        /// </summary>
        public static readonly Size DEFAULT_SIZE = new Size(192, 150);

        private IContainer components;
        private ThumbnailLayoutEngine layoutEngine;
        private bool selected;

        protected PictureBox pictureBox;
        protected Label label;
        protected ToolTip ToolTip1;

        /// <summary>
        /// Pictures for the connection states, in the order cannot connect, not connected,
        /// connected. A shorter list shows its last picture for the missing states.
        /// </summary>
        protected List<Image> PictureBoxImageList { get; private set; }

        public NetworkDeviceThumbnail()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::NetworkDeviceThumbnail");

            // InitializeComponent has to come first, because SetPictureBoxImage writes to the
            // pictureBox it creates.
            this.InitializeComponent();

            // With a single image the index in SetPictureBoxImage is held at 0, so every state
            // shows this picture until more are added.
            this.PictureBoxImageList = new List<Image>();
            this.PictureBoxImageList.Add(CommonLibrary.Properties.Resources.TELVOTEC_IMAGE_MEDIUM);
            this.SetPictureBoxImage();
        }

        /// <summary>
        /// The engine is made on the first request and reused on every later one.
        /// </summary>
        public override LayoutEngine LayoutEngine
        {
            get
            {
                if (this.layoutEngine == null)
                    this.layoutEngine = new ThumbnailLayoutEngine();
                return this.layoutEngine;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Selected
        {
            get { return this.selected; }
            set
            {
                this.selected = value;
                // The colours are written on every set, even when the value is unchanged.
                this.PanelMain.BackColor = value ? SystemColors.Highlight : Color.Transparent;
                this.label.ForeColor = value ? SystemColors.HighlightText : SystemColors.ControlText;
            }
        }

        public string LabelText
        {
            get { return this.label.Text; }
            set { this.label.Text = value; }
        }

        public string ToolTipText
        {
            // The getter reads the tip set on the tile itself. The setter puts the same text on
            // the tile, the picture and the label, so hovering any of them shows it.
            get { return this.ToolTip1.GetToolTip(this); }
            set
            {
                this.ToolTip1.SetToolTip(this, value);
                this.ToolTip1.SetToolTip(this.pictureBox, value);
                this.ToolTip1.SetToolTip(this.label, value);
            }
        }

        public string ToolTipTitle
        {
            get { return this.ToolTip1.ToolTipTitle; }
            set { this.ToolTip1.ToolTipTitle = value; }
        }

        public void HideToolTip()
        {
            this.ToolTip1.Hide(this);
        }

        /// <summary>
        /// Reads the option settings the tile depends on. The base tile has none.
        /// </summary>
        public virtual void LoadOptionSettings()
        {
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            // The margins come off the proposed width, and the result is raised to at least 192.
            // For example, 300 minus margins 5+5 gives 290, while 150 gives 140, which becomes
            // 192. The proposed height is ignored.
            int width = proposedSize.Width - (this.Margin.Left + this.Margin.Right);
            if (width < DEFAULT_SIZE.Width)
                width = DEFAULT_SIZE.Width;

            return new Size(width, DEFAULT_SIZE.Height);
        }

        /// <summary>
        /// The tile stays usable whatever the device's state; only its picture, name and tooltip
        /// follow the device.
        /// </summary>
        protected override void OnNetworkDevicePropertyChanged()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::OnNetworkDevicePropertyChanged");

            if (this.NetworkDevice == null)
            {
                this.LabelText = String.Empty;
                this.ToolTipText = String.Empty;
            }
            else
            {
                // A null or empty device name falls back to the remote IP address. The tooltip
                // title repeats that label text.
                this.LabelText = !String.IsNullOrEmpty(this.NetworkDevice.DeviceName) ? this.NetworkDevice.DeviceName : this.NetworkDevice.RemoteIpAddress;
                this.ToolTipText = this.NetworkDevice.ToString();
                this.ToolTipTitle = this.LabelText;
            }
            this.SetPictureBoxImage();
        }

        protected virtual void SetPictureBoxImage()
        {
            // With no device bound the tile shows the Not_Connected picture, index 1.
            this.SetPictureBoxImage(this.NetworkDevice == null ? ConnectionStateType.Not_Connected : this.NetworkDevice.ConnectionState);
        }

        protected void SetPictureBoxImage(ConnectionStateType connectionState)
        {
            // An empty list leaves whatever picture is already shown.
            if (this.PictureBoxImageList == null || this.PictureBoxImageList.Count == 0)
                return;

            int index;
            switch (connectionState)
            {
                case ConnectionStateType.Cannot_Connect: index = 0; break;
                case ConnectionStateType.Connected: index = 2; break;
                default: index = 1; break;
            }
            // The index is held to the last image. For example, with one image Connected maps to
            // 2, which becomes 0.
            if (index >= this.PictureBoxImageList.Count)
                index = this.PictureBoxImageList.Count - 1;

            this.pictureBox.Image = this.PictureBoxImageList[index];
        }

        protected void PictureBoxHide()
        {
            this.pictureBox.Visible = false;
        }

        protected void PictureBoxShow()
        {
            this.pictureBox.Visible = true;
            // BringToFront raises the picture above its siblings in the panel's z-order.
            this.pictureBox.BringToFront();
        }

        protected void Thumbnail_Click(object sender, EventArgs e)
        {
            // Calling OnClick raises the tile's own Click with the tile as sender, so subscribers
            // never see which child was clicked.
            this.OnClick(e);
        }

        protected void Thumbnail_DoubleClick(object sender, EventArgs e)
        {
            this.OnDoubleClick(e);
        }

        private void thumbnail_MouseDown(object sender, MouseEventArgs e)
        {
            this.OnMouseDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the ToolTip, so disposing it also releases the tooltip.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs after the base constructor has built PanelMain. It undocks the panel, adds the
        /// picture and label, and wires the same click, double-click and mouse-down handlers on the
        /// picture, the label and the panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.pictureBox = new PictureBox();
            this.label = new Label();
            this.ToolTip1 = new ToolTip(this.components);
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            //
            // pictureBox
            //
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox.Click += new EventHandler(this.Thumbnail_Click);
            this.pictureBox.DoubleClick += new EventHandler(this.Thumbnail_DoubleClick);
            this.pictureBox.MouseDown += new MouseEventHandler(this.thumbnail_MouseDown);
            //
            // label
            //
            this.label.AutoEllipsis = true;
            this.label.Name = "label";
            this.label.TextAlign = ContentAlignment.MiddleCenter;
            this.label.Click += new EventHandler(this.Thumbnail_Click);
            this.label.DoubleClick += new EventHandler(this.Thumbnail_DoubleClick);
            this.label.MouseDown += new MouseEventHandler(this.thumbnail_MouseDown);
            //
            // PanelMain
            //
            this.PanelMain.Dock = DockStyle.None;
            this.PanelMain.Controls.Add(this.pictureBox);
            this.PanelMain.Controls.Add(this.label);
            this.PanelMain.Click += new EventHandler(this.Thumbnail_Click);
            this.PanelMain.DoubleClick += new EventHandler(this.Thumbnail_DoubleClick);
            this.PanelMain.MouseDown += new MouseEventHandler(this.thumbnail_MouseDown);
            //
            // NetworkDeviceThumbnail
            //
            this.Margin = new Padding(5);
            this.Padding = new Padding(3);
            this.Name = className;
            this.Size = DEFAULT_SIZE;
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
