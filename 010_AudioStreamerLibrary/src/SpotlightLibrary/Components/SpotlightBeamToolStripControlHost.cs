/*
 * Shows a spotlight's beam level as a drop-down list inside a network-device tool strip and keeps
 * the list and the device's BeamLevel in step in both directions. The constructor fills the list
 * with the BeamLevelType names, so a list index is cast directly to and from the enum value. When
 * the device reports a change, OnNetworkDevicePropertyChanged enables or disables the host and
 * copies BeamLevel into the selection. A user's pick flows back through SelectedIndexChanged to
 * the device setter. OnLayout sizes and centres the hosted controls once the host sits in a
 * NetworkDeviceToolStrip.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonLibrary;
using CommonLibrary.Devices;
using SpotlightLibrary.Devices;
using System.Diagnostics;
using CommonLibrary.Components;
using System.Runtime.InteropServices;
using SpotlightLibrary.UserControls;
using System.ComponentModel;

namespace SpotlightLibrary.Components
{
    [ComVisible(false)]
    public class SpotlightBeamToolStripControlHost : NetworkDeviceToolStripControlHost, ISpotlightUserControl
    {
        /// <summary>
        /// Prefixed to every trace tag so log entries show which host type wrote them.
        /// </summary>
        private const string className = "SpotlightBeamToolStripControlHost";
        /// <summary>
        /// Owns toolTipBeam, which is created with this container, so disposing the container also
        /// disposes the tooltip.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private PictureBoxButton toolStripButtonDecrement;
        private PictureBoxButton toolStripButtonIncrement;
        private ComboBox toolStripComboBox;
        private ToolTip toolTipBeam;
        

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on the managed-dispose path; a call with disposing
            // false goes straight to the base.
            if (disposing && (components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the component.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStripButtonDecrement = new CommonLibrary.Components.PictureBoxButton();
            this.toolStripComboBox = new System.Windows.Forms.ComboBox();
            this.toolStripButtonIncrement = new CommonLibrary.Components.PictureBoxButton();
            this.toolTipBeam = new System.Windows.Forms.ToolTip(this.components);

            // 
            // toolStripButtonDecrement
            // 
            this.toolStripButtonDecrement.AutoSize = false;
            this.toolStripButtonDecrement.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.toolStripButtonDecrement.Enabled = true;
            this.toolStripButtonDecrement.Image = global::CommonLibrary.Properties.Resources.MINUS;
            this.toolStripButtonDecrement.Name = "toolStripButtonDecrement";
            this.toolStripButtonDecrement.Size = ToolStripControlHostBase.DefaultButtonSize;
            this.toolStripButtonDecrement.Text = "Configure";
            this.toolStripButtonDecrement.Click += new EventHandler(this.toolStripButtonDecrement_Click);

            // 
            // toolStripComboBox
            // 
            this.toolStripComboBox.Name = "toolStripComboBox";
            this.toolStripComboBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.toolStripComboBox.Enabled = true;
            this.toolStripComboBox.Size = new System.Drawing.Size(65, 32);
            this.toolStripComboBox.SelectedIndexChanged += new EventHandler(this.toolStripComboBox_SelectedIndexChanged);
            this.toolStripComboBox.DropDownClosed += new System.EventHandler(this.toolStripComboBox_DropDownClosed);
            this.toolStripComboBox.AutoSize = false;
            this.toolStripComboBox.DropDownStyle = ComboBoxStyle.DropDownList;

            // 
            // toolStripButtonIncrement
            // 
            this.toolStripButtonIncrement.AutoSize = false;
            this.toolStripButtonIncrement.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.toolStripButtonIncrement.Enabled = true;
            this.toolStripButtonIncrement.Image = global::CommonLibrary.Properties.Resources.PLUS;
            this.toolStripButtonIncrement.Name = "toolStripButtonIncrement";
            this.toolStripButtonIncrement.Size = ToolStripControlHostBase.DefaultButtonSize;
            this.toolStripButtonIncrement.Text = "Increment";
            this.toolStripButtonIncrement.Click += new EventHandler(this.toolStripButtonIncrement_Click);

            // 
            // myToolStripItems
            // 

            this.Add(this.toolStripComboBox);

            // 
            // SpotlightBeamToolStripControlHost
            // 
            this.Text = "Beam";

            // 
            // toolTipBeam
            // 
            this.toolTipBeam.Active = false;
        }

        #region Properties

        /// <summary>
        /// Reports focus when either the host or its hosted combo box has it; an exception while
        /// reading either is treated as not focused.
        /// </summary>
        public override bool Focused
        {
            get
            {
                try
                {
                    return (base.Focused || this.toolStripComboBox.Focused);
                }
                catch (System.Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Gets/Sets the read only reference to the MaxaBeamDevice providing this control's functionality.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public MaxaBeamDevice Spotlight 
        {
            get
            {
                // The as-cast yields null when no device is bound or the bound device is another
                // type, and OnNetworkDevicePropertyChanged treats both cases alike.
                return this.NetworkDevice as MaxaBeamDevice;
            }
            set
            {
                // Stored through the inherited NetworkDevice property, which is the same property
                // the getter reads back.
                this.NetworkDevice = value;
            }
        }

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public SpotlightBeamToolStripControlHost()
        {
            string TAG = "::SpotlightBeamToolStripControlHost";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (ushort)Devices.LogEvent.Entering_Function, className + TAG);
            // Must run first because it creates the combo box that the next lines fill.
            InitializeComponent();
            
            // Enum.GetNames returns names ordered by underlying value, and the casts elsewhere
            // treat list index i as the enum value i, so the members are assumed to be numbered 0,
            // 1, 2 without gaps. For example, selecting index 1 sets the member whose value is 1.
            string[] BeamLevels = Enum.GetNames(typeof(MaxaBeamProtocol.BeamLevelType));
            this.toolStripComboBox.Items.AddRange(BeamLevels);
        }

        /// <summary>
        /// This handler keeps our interface in sync with the actual Spotlight beam setting.
        /// </summary>
        protected override void OnNetworkDevicePropertyChanged()
        {
            string TAG = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (ushort)Devices.LogEvent.Entering_Function, className + TAG);
            
            // A missing device, any state other than Connected, or IsLaser disables the host;
            // these checks run before BeamLevel is read, so the else branch always has a device.
            if (this.Spotlight == null || this.Spotlight.ConnectionState != ConnectionStateType.Connected || this.Spotlight.IsLaser)
            {
                // Disable YourLayout
                this.Disable();
            }
            else
            {
                // Enable YourLayout
                this.Enable();

                // Update comboBox using Spotlight Beam Level
                // DonNOT update comboBox if it is currently dropped down
                if (!this.toolStripComboBox.DroppedDown && (this.toolStripComboBox.SelectedIndex != (int)this.Spotlight.BeamLevel))
                {
                    // The selection is not changed while the list is open, so a device update
                    // cannot replace the item the user is choosing. This assignment raises
                    // SelectedIndexChanged, whose comparison then finds no difference and sends
                    // nothing back to the device.
                    this.toolStripComboBox.SelectedIndex = (int)this.Spotlight.BeamLevel;
                }
            }
        }

        /// <summary>
        /// This handler anchors the Spotlight Beam control in the ToolStrip.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            string TAG = "::OnLayout";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (ushort)Devices.LogEvent.Entering_Function, className + TAG);
            
            // The base layout runs first, and the margin and height changes below are applied on
            // top of it.
            base.OnLayout(e);

            // The adjustments apply only inside a NetworkDeviceToolStrip that has a panel;
            // otherwise the base layout is left as is.
            if (!(this.Parent is CommonLibrary.ToolStrips.NetworkDeviceToolStrip) || this.FlowLayoutPanelControl == null)
            {
                return;
            }
            foreach (Control item in this.Controls)
            {
                if (item is ComboBox)
                {

                    // Vertically center the comboBox within the panel.
                    Size panelSize = this.FlowLayoutPanelControl.ClientSize;
                    // The result uses integer division and is capped at 10. For a panel 40 high
                    // and an item 21 high, (40-21)/2 = 9. For a panel 60 high, 19 is capped to 10.
                    int panelMarginHeight = (panelSize.Height - item.Height) / 2;
                    panelMarginHeight = Math.Min(10, panelMarginHeight);
                    item.Margin = new Padding(item.Margin.Left, panelMarginHeight, item.Margin.Right, panelMarginHeight);
                }
                else
                {
                    // Stretch control height to span allocation minus padding and margins.
                    item.Height = this.Height - (this.Padding.Vertical + item.Margin.Vertical);
                }
            }
        }

        /// <summary>
        /// Cycles Low to Normal to High and back to Low, and any other value resets to Low. It
        /// reads Spotlight without a null check, so a device must be bound.
        /// </summary>
        private void toolStripButtonBeam_Click(object sender, EventArgs e)
        {
            string TAG = "::toolStripButtonBeam_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (ushort)Devices.LogEvent.Entering_Function, className + TAG);
            
            switch (this.Spotlight.BeamLevel)
            {
                case MaxaBeamProtocol.BeamLevelType.Low:
                    this.Spotlight.BeamLevel = MaxaBeamProtocol.BeamLevelType.Normal;
                    break;
                case MaxaBeamProtocol.BeamLevelType.Normal:
                    this.Spotlight.BeamLevel = MaxaBeamProtocol.BeamLevelType.High;
                    break;
                case MaxaBeamProtocol.BeamLevelType.High:
                    this.Spotlight.BeamLevel = MaxaBeamProtocol.BeamLevelType.Low;
                    break;
                default:
                    this.Spotlight.BeamLevel = MaxaBeamProtocol.BeamLevelType.Low;
                    break;
            }
        }

        private void toolStripButtonDecrement_Click(object sender, EventArgs e)
        {
            string TAG = "::toolStripButtonDecrement_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (ushort)Devices.LogEvent.Entering_Function, className + TAG);

            // The device performs the step. The list changes only when
            // OnNetworkDevicePropertyChanged next runs.
            this.Spotlight.DecrementBeamLevel();
        }

        private void toolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string TAG = "::toolStripComboBox_SelectedIndexChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (ushort)Devices.LogEvent.Entering_Function, className + TAG);

            // The comparison means a selection that already matches BeamLevel, such as the one set
            // by OnNetworkDevicePropertyChanged, does not write the same value back to the device.
            if (this.Spotlight.BeamLevel != (MaxaBeamProtocol.BeamLevelType)(toolStripComboBox.SelectedIndex))
            {
                this.Spotlight.BeamLevel = (MaxaBeamProtocol.BeamLevelType)(toolStripComboBox.SelectedIndex);
            }
        }

        /// <summary>
        /// Only traces. Selection changes are handled in SelectedIndexChanged.
        /// </summary>
        private void toolStripComboBox_DropDownClosed(object sender, EventArgs e)
        {
            string TAG = "::toolStripComboBox_DropDownClosed";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (ushort)Devices.LogEvent.Entering_Function, className + TAG);
        }

        private void toolStripButtonIncrement_Click(object sender, EventArgs e)
        {
            string TAG = "::toolStripButtonIncrement_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (ushort)Devices.LogEvent.Entering_Function, className + TAG);

            // The device performs the step. The selection follows on the next property-change
            // notification.
            this.Spotlight.IncrementBeamLevel();
        }

        private void toolStripButtonBeam_MouseHover(object sender, EventArgs e)
        {
            string TAG = "::toolStripButtonBeam_MouseHover";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (ushort)Devices.LogEvent.Entering_Function, className + TAG);

            // toolTipBeam starts inactive from InitializeComponent. Hover activates it and
            // MouseLeave deactivates it again.
            this.toolTipBeam.Active = true;
        }

        private void toolStripButtonBeam_MouseLeave(object sender, EventArgs e)
        {
            string TAG = "::toolStripButtonBeam_MouseLeave";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (ushort)Devices.LogEvent.Entering_Function, className + TAG);

            this.toolTipBeam.Active = false;
        }
    }
}
