/*
 * Shows a spotlight's strobe state as a drop-down list in a network-device tool strip, keeps the
 * selection and StrobeState in step in both directions, and shows a tooltip with the selected text
 * below the list. initializeProperties fills the list from the StrobeStateType names, rewriting
 * the frequency members as "N Hz" labels while keeping each item's position, so a list index casts
 * directly to the enum value. Device changes arrive in OnNetworkDevicePropertyChanged, which sets
 * the selection and then ComboBoxToolTipText. That setter calls UpdateToolTip, which redraws only
 * a tooltip that showToolTip has made visible. Hovering over the list copies the text into
 * ToolTipText and shows the tooltip near the cursor.
 */
using System;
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
using SpotlightLibrary.MaxaBeamProtocol;

namespace SpotlightLibrary.Components
{
    [ComVisible(false)]
    public class SpotlightStrobeDiscreteToolStripControlHost : NetworkDeviceToolStripControlHost, ISpotlightUserControl
    {
        /// <summary>
        /// Prefixed to every trace tag so log entries identify this host type.
        /// </summary>
        private const string className = "SpotlightStrobeDiscreteToolStripControlHost";
        // ComboBox tooltip offsets to place it under the ToolStrip.
        private const int toolTipOffsetX = 0;
        /// <summary>
        /// Added to the cursor's client coordinates so the tooltip appears below the strip.
        /// InitializeComponent also uses this value as the combo box height.
        /// </summary>
        private const int toolTipOffsetY = 32;

        /// <summary>
        /// Owns toolTipBeam, so disposing the container also disposes the tooltip.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PictureBoxButton toolStripButtonDecrement;
        private PictureBoxButton toolStripButtonIncrement;
        private ComboBox toolStripComboBox;
        private ToolTip toolTipBeam;

        /// <summary>
        /// The last text given to ComboBoxToolTipText, kept so the setter can skip values that have
        /// not changed.
        /// </summary>
        private string comboBoxToolTipText;

        /// <summary>
        /// True from a successful showToolTip until hideToolTip runs. UpdateToolTip uses it to
        /// decide whether to redraw.
        /// </summary>
        private bool toolTipVisible;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only when disposing is true.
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
            this.toolStripComboBox.Size = new System.Drawing.Size(54, toolTipOffsetY);
            this.toolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox_SelectedIndexChanged);
            this.toolStripComboBox.DropDownClosed += new System.EventHandler(this.toolStripComboBox_DropDownClosed);
            this.toolStripComboBox.MouseHover +=new EventHandler(toolStripComboBox_MouseHover);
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
            // SpotlightStrobeDiscreteToolStripControlHost
            // 
            this.Text = "Strobe";

            // 
            // toolTipBeam
            // 
            this.toolTipBeam.Active = false;
        }

        #region Properties

        /// <summary>
        /// True when the host or its combo box has focus; an exception while reading either counts
        /// as not focused.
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
        /// Gets/Sets the tooltip text for the ToolStripDropDown comboBox.  This text will 
        /// dynamically change according to the comboBox state when the Spotlight is connected.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ComboBoxToolTipText  
        {
            get
            {
                return this.comboBoxToolTipText;
            }
            set 
            { 
                // Only a changed value reaches UpdateToolTip, so repeated notifications with the
                // same selection do not hide and re-show the tooltip.
                if (this.comboBoxToolTipText != value)
                {
                    this.comboBoxToolTipText = value;
                    UpdateToolTip();
                }
            }
        }

        /// <summary>
        /// Gets/Sets the read only reference to the MaxaBeamDevice providing this control's functionality.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MaxaBeamDevice Spotlight 
        {
            get
            {
                // The as-cast yields null when no device is bound or the bound device is not a
                // MaxaBeamDevice.
                return this.NetworkDevice as MaxaBeamDevice;
            }
            set
            {
                this.NetworkDevice = value;
            }
        }

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public SpotlightStrobeDiscreteToolStripControlHost()
        {
            string TAG = "::SpotlightStrobeDiscreteToolStripControlHost";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (ushort)Devices.LogEvent.Entering_Function, className + TAG);
            this.InitializeComponent();
            // Must follow InitializeComponent, because it fills the combo box that
            // InitializeComponent creates.
            this.initializeProperties();
        }

        /// <summary>
        /// This handler keeps our interface in sync with the actual Spotlight strobe state.
        /// </summary>
        protected override void OnNetworkDevicePropertyChanged()
        {
            string TAG = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (ushort)Devices.LogEvent.Entering_Function, className + TAG);
            
            // A missing device, any state other than Connected, or IsLaser disables the host.
            // StrobeState is read only in the else branch, where a device exists.
            if (this.Spotlight == null || this.Spotlight.ConnectionState != ConnectionStateType.Connected || this.Spotlight.IsLaser)
            {
                // Disable YourLayout
                this.Disable();
            }
            else
            {
                // Enable YourLayout
                this.Enable();

                // Update comboBox using Spotlight Strobe State
                // Do not update comboBox if it is currently dropped down
                if (!this.toolStripComboBox.DroppedDown && (this.toolStripComboBox.SelectedIndex != (int)this.Spotlight.StrobeState))
                {
                    // Left untouched while the list is open, so the user's pending choice is not
                    // replaced. The resulting SelectedIndexChanged finds StrobeState equal and
                    // does not write it back.
                    this.toolStripComboBox.SelectedIndex = (int)this.Spotlight.StrobeState;
                }

                // Update Combo Box Tooltip Text using Combo Box Text
                ComboBoxToolTipText = toolStripComboBox.Text;
            }
        }

        /// <summary>
        /// This handler anchors the Spotlight Strobe control in the ToolStrip.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            string TAG = "::OnLayout";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (ushort)Devices.LogEvent.Entering_Function, className + TAG);
            
            // The base layout runs first, and the changes below are applied over it.
            base.OnLayout(e);

            // The adjustments apply only inside a NetworkDeviceToolStrip that has a panel.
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
                    // For a panel 50 high and an item 32 high, (50-32)/2 = 9. Math.Min then limits
                    // any larger value to 10.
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

        private void initializeProperties()
        {
            string TAG = "::initializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (ushort)Devices.LogEvent.Entering_Function, className + TAG);

            // The tooltip starts hidden, so UpdateToolTip does nothing until a hover has shown it.
            this.toolTipVisible = false;

            // The names come back ordered by value. The loop reads exactly the first five, so
            // StrobeStateType needs at least five members, and only those five get list items
            // whose positions match the values 0 to 4.
            string[] StrobeStates = Enum.GetNames(typeof(StrobeStateType));
            for (int i = 0; i <= 4; i++)
            {
                // The four frequency names are replaced by readable labels, for example OnAt25Hz
                // becomes "25 Hz", and any other name is added as it stands. Each item keeps its
                // position either way, which keeps the index-to-enum casts valid.
                if (StrobeStates[i] == StrobeStateType.OnAt5Hz.ToString())
                    this.toolStripComboBox.Items.Add("5 Hz");
                else if (StrobeStates[i] == StrobeStateType.OnAt10Hz.ToString())
                    this.toolStripComboBox.Items.Add("10 Hz");
                else if (StrobeStates[i] == StrobeStateType.OnAt25Hz.ToString())
                    this.toolStripComboBox.Items.Add("25 Hz");
                else if (StrobeStates[i] == StrobeStateType.OnAt49Hz.ToString())
                    this.toolStripComboBox.Items.Add("49 Hz");
                else
                    this.toolStripComboBox.Items.Add(StrobeStates[i]);
            }
        }

        private void toolStripButtonDecrement_Click(object sender, EventArgs e)
        {
            string TAG = "::toolStripButtonDecrement_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (ushort)Devices.LogEvent.Entering_Function, className + TAG);

            // The device performs the step. The list follows when OnNetworkDevicePropertyChanged
            // next runs.
            this.Spotlight.DecrementStrobeState();
        }

        private void toolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string TAG = "::toolStripComboBox_SelectedIndexChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (ushort)Devices.LogEvent.Entering_Function, className + TAG);

            // Writes to the device only when the chosen value differs, so selections set from the
            // device are not sent back.
            if (this.Spotlight.StrobeState != (StrobeStateType)(toolStripComboBox.SelectedIndex))
            {
                this.Spotlight.StrobeState = (StrobeStateType)(toolStripComboBox.SelectedIndex);
            }
        }

        /// <summary>
        /// This tooltip will show the current state of the comboBox.
        /// </summary>
        private void toolStripComboBox_MouseHover(object sender, EventArgs e)
        {
            string TAG = "::toolStripComboBox_MouseHover";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (ushort)Devices.LogEvent.Entering_Function, className + TAG);

            // showToolTip reads the inherited ToolTipText rather than the field, so the text is
            // copied there before showing.
            this.ToolTipText = this.ComboBoxToolTipText;
            showToolTip();
        }

        private void toolStripComboBox_DropDownClosed(object sender, EventArgs e)
        {
            string TAG = "::toolStripComboBox_DropDownClosed";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (ushort)Devices.LogEvent.Entering_Function, className + TAG);
        }

        private void toolStripButtonIncrement_Click(object sender, EventArgs e)
        {
            string TAG = "::toolStripButtonIncrement_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (ushort)Devices.LogEvent.Entering_Function, className + TAG);
            
            this.Spotlight.IncrementStrobeState();
        }

        private void toolStripButtonBeam_MouseHover(object sender, EventArgs e)
        {
            string TAG = "::toolStripButtonBeam_MouseHover";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (ushort)Devices.LogEvent.Entering_Function, className + TAG);

            // toolTipBeam is inactive after InitializeComponent. Hover activates it and leave
            // deactivates it.
            this.toolTipBeam.Active = true;
        }

        private void toolStripButtonBeam_MouseLeave(object sender, EventArgs e)
        {
            string TAG = "::toolStripButtonBeam_MouseLeave";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (ushort)Devices.LogEvent.Entering_Function, className + TAG);

            this.toolTipBeam.Active = false;
        }

        /// <summary>
        /// Hides and re-shows the tooltip so it is redrawn at the current cursor position with the
        /// current ToolTipText. ToolTipText only receives ComboBoxToolTipText on hover.
        /// </summary>
        protected virtual void UpdateToolTip()
        {
            string TAG = "::UpdateToolTip";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (ushort)Devices.LogEvent.Entering_Function, className + TAG);

            if (this.toolTipVisible)
            {
                hideToolTip();
                showToolTip();
            }
        }

        private void showToolTip()
        {
            string TAG = "::showToolTip";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (ushort)Devices.LogEvent.Entering_Function, className + TAG);

            // With no text it returns before touching Parent and leaves toolTipVisible unchanged,
            // so a hidden tooltip stays hidden.
            if (ToolTipText == null || ToolTipText == string.Empty)
                return;

            // Determine correct placement of the tooltip.
            Control container = Parent;
            Point mousePosition = Cursor.Position;
            // Cursor.Position is in screen coordinates and PointToClient converts it to Parent's
            // client area. For a cursor at (500, 300) and a parent client origin at (400, 250),
            // the result is (100, 50), and the tooltip is placed at (100, 82).
            Point relativePosition = container.PointToClient(mousePosition);
            toolTipBeam.Show(ToolTipText, container, relativePosition.X + toolTipOffsetX, relativePosition.Y + toolTipOffsetY);
            this.toolTipVisible = true;
        }

        private void hideToolTip()
        {
            string TAG = "::hideToolTip";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (ushort)Devices.LogEvent.Entering_Function, className + TAG);
            
            Control container = Parent;
            // Hides the tooltip for the same Parent control that Show used, then clears the flag
            // so UpdateToolTip stops redrawing.
            toolTipBeam.Hide(container);
            this.toolTipVisible = false;
        }

    }
}
