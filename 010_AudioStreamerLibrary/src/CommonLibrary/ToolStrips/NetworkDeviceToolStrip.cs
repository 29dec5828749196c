/*
 * Implements a Windows Forms tool strip bound to one network device, whose items are enabled only
 * while that device reports the Connected state. Assigning NetworkDevice detaches the
 * property-changed handler from the old device and attaches it to the new one. It then passes the
 * device to nested controls and items that implement INetworkDeviceUserControl, and recomputes
 * enable state straight away. Device events can arrive off the UI thread, so the handler re-posts
 * itself with BeginInvoke before it touches any control. Close walks the child controls to close
 * nested strips of the same type, then detaches from the device. The remaining members are helpers
 * for derived strips: null-tolerant get/set of enabled, visible and text state, dialogs centred on
 * the owning form, and percentage image scaling.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace CommonLibrary.ToolStrips
{
    /// <summary>
    /// Specialized ToolStrip for implementing toolbars for a network device.
    /// </summary>
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip)]
    [ComVisible(false)]
    public class NetworkDeviceToolStrip : ToolStrip, UserControls.INetworkDeviceUserControl
    {
        #region Declarations

        /// <summary>
        /// Prefix for every trace message written by this class, joined with each method's own
        /// name.
        /// </summary>
        private const string className = "NetworkDeviceToolStrip";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        //------------------------------------------------------------------------------------------
        private ToolStripLabel toolStripLabelName;

        protected static Size SizeZero = new Size(0, 0);
        /// <summary>
        /// SaveLocation treats this origin point as "no position yet" and does not record it.
        /// </summary>
        protected static Point PointZero = new Point(0, 0);
        /// <summary>
        /// Default button size shared with ToolStripControlHostBase, available to derived strips
        /// when sizing their hosted items.
        /// </summary>
        protected Size DefaulButtontSize = CommonLibrary.Components.ToolStripControlHostBase.DefaultButtonSize;

        /// <summary>
        /// Value that ResetText restores and ShouldSerializeText compares against; the Text
        /// property's DefaultValue attribute uses it as well.
        /// </summary>
        private const string DEFAULT_TEXT = "";
        /// <summary>
        /// Created once in initializeProperties. The same delegate instance is added to and removed
        /// from the device event, so removal takes off exactly what was added.
        /// handleDevicePropertyChangedEvent also passes it to BeginInvoke.
        /// </summary>
        private CommonLibrary.Devices.DevicePropertyChangedHandler devicePropertyChangedHandler;

        /// <summary>
        /// Written only by setDevice, so a change always goes through unsubscribe, subscribe and
        /// refresh.
        /// </summary>
        private CommonLibrary.Devices.INetworkDevice device;
        /// <summary>
        /// Last non-origin location captured by SaveLocation; starts at the origin.
        /// </summary>
        private Point savedLocation;

        #endregion Declarations

        #region Constructors

        //------------------------------------------------------------------------------------------
        public NetworkDeviceToolStrip() /*: base()*/
        {
            string methodName = "::NetworkDeviceToolStrip";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // InitializeComponent must run first because initializeProperties writes to
            // toolStripLabelName, which only exists after it.
            InitializeComponent();
            initializeProperties();
        }

        #endregion Constructors

        #region Methods

        //------------------------------------------------------------------------------------------
        public virtual void Close()
        {
            string methodName = "::Close";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // close recurses through each child until it reaches a nested NetworkDeviceToolStrip,
            // so nested strips also detach from their devices.
            foreach (Control control in this.Controls)
            {
                close(control);
            }

            // Only the event handler is removed; the device reference stays set, so NetworkDevice
            // still returns it after Close.
            OnUnsubscribeNetworkDeviceEvents(NetworkDevice);
        }

        //------------------------------------------------------------------------------------------
        public virtual void Disable()
        {
            string methodName = "::Disable";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Items are handled by type: labels are forced enabled so the device name stays
            // readable, binary-state picture boxes are switched off before being disabled, and all
            // other items are just disabled.
            foreach ( ToolStripItem item in this.Items)
            {
                if (item is ToolStripLabel)
                {
                    // Leave label in its current state.
                    SetControlEnableState(item, true);
                }
                else if (item is CommonLibrary.Components.ToolStripControlHostPictureBoxBinaryState)
                {
                    CommonLibrary.Components.ToolStripControlHostPictureBoxBinaryState toolStripControlHostPictureBoxBinaryState = (CommonLibrary.Components.ToolStripControlHostPictureBoxBinaryState)item;
                    // The state is cleared first so a disabled strip never shows a binary item as
                    // on.
                    toolStripControlHostPictureBoxBinaryState.State = false;
                    SetControlEnableState(item, false);
                }
                else
                {
                    SetControlEnableState(item, false);
                }
            }

            // Hosted Windows Forms controls are disabled as well. Unlike Enable, visibility is
            // left alone here.
            foreach (Control control in this.Controls)
            {
                SetControlEnableState(control, false);
            }
        }

        //------------------------------------------------------------------------------------------
        public virtual void Enable()
        {
            string methodName = "::Enable";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Every item is enabled, labels included.
            foreach (ToolStripItem item in this.Items)
            {
                SetControlEnableState( item, true);
            }

            foreach (Control control in this.Controls)
            {
                SetControlEnableState(control, true);

            }

            // Enable also shows the strip, while Disable never hides it. A hidden strip therefore
            // becomes visible the first time its device reaches Connected.
            SetControlVisibleState(this, true);
        }

        //------------------------------------------------------------------------------------------
        public virtual void LoadSettings()
        {
            string methodName = "::LoadSettings";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            throw new NotImplementedException(className + methodName);
        }

        //------------------------------------------------------------------------------------------
        public virtual void SaveSettings()
        {
            string methodName = "::SaveSettings";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            throw new NotImplementedException(className + methodName);
        }

        //------------------------------------------------------------------------------------------
        public virtual void RestoreLocation()
        {
            string methodName = "::RestoreLocation";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // A hidden strip only produces a warning trace; the location is still applied.
            if (!this.Visible)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + methodName);
            }

            // If SaveLocation never recorded a non-origin point, this moves the strip to the
            // origin, because savedLocation starts as an empty Point.
            this.Location = this.savedLocation;
        }

        //------------------------------------------------------------------------------------------
        public virtual void SaveLocation()
        {
            string methodName = "::SaveLocation: ";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // A strip sitting at the origin does not overwrite an earlier save. For example,
            // saving at (120,0) and later at (0,0) still restores to (120,0).
            if (this.Location != PointZero)
            {
                this.savedLocation = this.Location;
            }
        }

        //------------------------------------------------------------------------------------------
        protected virtual void OnNetworkDeviceChanged()
        {
            string methodName = "::OnNetworkDeviceChanged";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // The device is pushed down before enable state is recomputed, so child controls
            // already hold the new device when Enable or Disable runs.
            foreach (Control control in this.Controls)
            {
                initializeControlData(control);
            }

            foreach (ToolStripItem item in this.Items)
            {
                // Only items implementing the interface get the device; labels and plain items are
                // skipped.
                if (item is UserControls.INetworkDeviceUserControl)
                {
                    UserControls.INetworkDeviceUserControl deviceFactorToolStripItem = (UserControls.INetworkDeviceUserControl)item;
                    deviceFactorToolStripItem.NetworkDevice = NetworkDevice;
                }
            }

            // The state is re-evaluated at once, so a newly assigned or cleared device sets the
            // strip's enable state without waiting for a device event.
            OnNetworkDevicePropertyChanged();
        }

        //------------------------------------------------------------------------------------------
        protected virtual void OnNetworkDevicePropertyChanged()
        {
            string methodName = "::OnNetworkDevicePropertyChanged";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // A null device or any connection state other than Connected disables the strip; only
            // Connected enables it.
            if ((NetworkDevice == null) || (NetworkDevice.ConnectionState != CommonLibrary.Devices.ConnectionStateType.Connected))
                Disable();
            else
                Enable();
        }

        //------------------------------------------------------------------------------------------
        protected virtual void OnSubscribeNetworkDeviceEvents(CommonLibrary.Devices.INetworkDevice value)
        {
            string methodName = "::OnSubscribeNetworkDeviceEvents";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // A null device is skipped, so NetworkDevice can be cleared to null.
            if (value != null)
                value.DevicePropertyChangedEvent += devicePropertyChangedHandler;
        }

        //------------------------------------------------------------------------------------------
        protected virtual void OnUnsubscribeNetworkDeviceEvents(CommonLibrary.Devices.INetworkDevice value)
        {
            string methodName = "::OnUnsubscribeControlEvents";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Removing a handler that was never added has no effect on a .NET event, so this is
            // harmless for a device that was never subscribed.
            if (value != null)
                value.DevicePropertyChangedEvent -= devicePropertyChangedHandler;
        }

         //------------------------------------------------------------------------------------------
        protected Point GetChildFormCenterLocation(Form owner, Size childFormSize)
        {
            string methodName = "::GetChildFormCenterLocation";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Centres the child on the owner. For example, an owner 800x600 at (100,50) with a
            // 300x200 child gives dx 250 and dy 200, so the location is (350,250). A child larger
            // than its owner gives negative offsets, placing it up and to the left of the owner.
            // The owner must not be null.
            int dx = (owner.Width - childFormSize.Width) / 2;
            int dy = (owner.Height - childFormSize.Height) / 2;

            Point childFormLocation = new Point();
            childFormLocation = new Point(owner.Location.X + dx, owner.Location.Y + dy);

            return childFormLocation;
        }

        //------------------------------------------------------------------------------------------
        protected bool GetControlEnableState(Control control)
        {
            string methodName = "::GetControlEnableState";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // The null-tolerant getters return false (or an empty string for text) and log a
            // warning instead of throwing.
            if (control == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + methodName + ": control == null");
                return false;
            }

            return control.Enabled;
        }

        //------------------------------------------------------------------------------------------
        protected void SetControlEnableState(Control control, bool state)
        {
            string methodName = "::SetControlEnableState";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // A null target is logged and ignored rather than treated as an error.
            if (control == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + methodName + ": control == null");
                return;
            }

            // Assigns only when the value differs, so repeated Enable or Disable passes make no
            // redundant property writes.
            if (control.Enabled != state)
            {
                control.Enabled = state;
            }
        }

        //------------------------------------------------------------------------------------------
        protected bool GetControlEnableState(ToolStripItem toolStripItem)
        {
            string methodName = "::GetControlEnableState";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            if (toolStripItem == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + methodName + ": toolStripItem == null");
                return false;
            }

            return toolStripItem.Enabled;
        }

        //------------------------------------------------------------------------------------------
        protected void SetControlEnableState(ToolStripItem toolStripItem, bool state)
        {
            string methodName = "::SetControlEnableState";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            if (toolStripItem == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + methodName + ": toolStripItem == null");
                return;
            }

            if (toolStripItem.Enabled != state)
            {
                toolStripItem.Enabled = state;
            }
        }

        //------------------------------------------------------------------------------------------
        protected string GetControlText(Control control)
        {
            string methodName = "::GetControlText";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            if (control == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + methodName + ": control == null");
                return string.Empty;
            }

            return control.Text;
        }

        //------------------------------------------------------------------------------------------
        protected void SetControlText(Control control, string text)
        {
            string methodName = "::SetControlText";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            if (control == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + methodName + ": control == null");
                return;
            }

            // Text is written only when it differs, which avoids needless text-change handling for
            // equal values.
            if (control.Text != text)
            {
                control.Text = text;
            }
        }

        //------------------------------------------------------------------------------------------
        protected bool GetControlVisibleState(Control control)
        {
            string methodName = "::GetControlVisibleState";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            if (control == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + methodName + ": control == null");
                return false;
            }

            return control.Visible;
        }

        //------------------------------------------------------------------------------------------
        protected void SetControlVisibleState(Control control, bool state)
        {
            string methodName = "::SetControlVisibleState";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            if (control == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + methodName + ": control == null");
                return;
            }

            // Visibility is assigned only on an actual change.
            if (control.Visible != state)
            {
                control.Visible = state;
            }
        }

        //------------------------------------------------------------------------------------------
        protected DialogResult ShowWarningDialog(string message)
        {
            string methodName = "::ShowWarningDialog";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            string caption = "Warning";
            MessageBoxIcon icon = MessageBoxIcon.Exclamation;
            MessageBoxButtons buttons = MessageBoxButtons.OKCancel;
            // The OK/Cancel prompt is appended to the caller's message. The returned DialogResult
            // tells the caller whether the user chose to continue.
            Forms.MessageDialog form = new Forms.MessageDialog(message + Environment.NewLine + "Press OK to continue or Cancel to quit.", caption, buttons, icon);
            form.Owner = this.FindForm();
           // Manual start position is required; otherwise the form ignores the Location set on the
           // next line and uses its default placement.
           form.StartPosition = FormStartPosition.Manual;
            // Centres the dialog on the form that contains this strip, using its already-known
            // size.
            form.Location = GetChildFormCenterLocation(form.Owner, form.Size);

            // ShowDialog blocks until the user closes the dialog.
            return form.ShowDialog();
        }

        //------------------------------------------------------------------------------------------
        protected DialogResult ShowErrorDialog(string message)
        {
            string methodName = "::ShowErrorDialog";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            string caption = "Error";
            MessageBoxIcon icon = MessageBoxIcon.Hand;
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            // Single OK button, so the result is OK unless the dialog is closed some other way.
            Forms.MessageDialog form = new Forms.MessageDialog(message, caption, buttons, icon);
            form.Owner = this.FindForm();
           form.StartPosition = FormStartPosition.Manual;
            form.Location = GetChildFormCenterLocation(form.Owner, form.Size);

            return form.ShowDialog();
        }

        //------------------------------------------------------------------------------------------
        protected DialogResult ShowNotImplementedDialog()
        {
            string methodName = "::ShowNotImplementedDialog";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            string caption = "Not Implemented";
            string message = "Not Implemented";
            MessageBoxIcon icon = MessageBoxIcon.Error;
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            // Uses a fixed caption and message, giving derived strips one call for actions they do
            // not support.
            Forms.MessageDialog form = new Forms.MessageDialog(message, caption, buttons, icon);
            form.Owner = this.FindForm();
           form.StartPosition = FormStartPosition.Manual;
            form.Location = GetChildFormCenterLocation(form.Owner, form.Size);

            return form.ShowDialog();
        }

        //------------------------------------------------------------------------------------------
        protected Image ResizeImage(Image img, int percentage)
        {
            // Scales both sides by percentage/100 and truncates. For example, 200x100 at 50 gives
            // 100x50, and 33x33 at 50 gives 16x16. A result side of zero makes the Bitmap
            // constructor throw ArgumentException.
            int width = img.Width;
            int height = img.Height;
            float percentagetoresize = percentage / 100f;
            int resizewidth = (int)(width * percentagetoresize);
            int resizeheight = (int)(height * percentagetoresize);

            // The caller owns the new bitmap and the source image is not disposed, so both must be
            // disposed by whoever holds them.
            Bitmap result = new Bitmap(resizewidth, resizeheight);

            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(result))
            {
                g.DrawImage(img, 0, 0, resizewidth, resizeheight);
            }

            return result;
        }

        //------------------------------------------------------------------------------------------
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            string methodName = "::ProcessCmdKey";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Adds only a trace entry; key handling is entirely the base ToolStrip's.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        //==========================================================================================
        //------------------------------------------------------------------------------------------
        /// <summary>
        /// Sets the initial component properties.
        /// </summary>
        //------------------------------------------------------------------------------------------
        private void initializeProperties()
        {
            string methodName = "::initializeProperties";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // The saved location starts at the origin, which matches the "not yet placed" value
            // SaveLocation ignores.
            this.savedLocation = new Point();
            this.toolStripLabelName.Text = "Device:";

            // The handler exists before any device can be assigned, so setDevice never subscribes
            // a null delegate.
            this.devicePropertyChangedHandler = new CommonLibrary.Devices.DevicePropertyChangedHandler(handleDevicePropertyChangedEvent);

            // Windows versions with a major version below 6 fall back to the system renderer
            // instead of the default professional look.
            if (Environment.OSVersion.Version.Major < 6)
                this.RenderMode = ToolStripRenderMode.System;
        }

        //------------------------------------------------------------------------------------------
        private void initializeControlData(Control control)
        {
            string methodName = "::initializeControlData";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Recursion stops at the first control implementing the interface; that control is
            // left to pass the device on to its own children.
            if (control is UserControls.INetworkDeviceUserControl)
            {
                ((UserControls.INetworkDeviceUserControl)control).NetworkDevice = NetworkDevice;
                return;
            }
            else
            {
                foreach (Control c in control.Controls)
                    initializeControlData(c);
            }
        }

        //------------------------------------------------------------------------------------------
        private void close(Control control)
        {
            string methodName = "::close";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // A nested strip's own Close handles its subtree, so recursion does not go below it
            // and no control is closed twice.
            if (control is NetworkDeviceToolStrip)
            {
                ((NetworkDeviceToolStrip)control).Close();
                return;
            }
            else
            {
                foreach (Control c in control.Controls)
                    close(c);
            }
        }

        //------------------------------------------------------------------------------------------
        private void setDevice(CommonLibrary.Devices.INetworkDevice value)
        {
            string methodName = "::setDevice";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // The old device must be unsubscribed before the field is replaced. Otherwise the
            // handler would stay attached to a device this strip no longer tracks.
            OnUnsubscribeNetworkDeviceEvents(device);
            this.device = value;
            // Subscribing before OnNetworkDeviceChanged means a change raised during the refresh
            // still reaches the handler.
            OnSubscribeNetworkDeviceEvents(device);
            OnNetworkDeviceChanged();
        }

        //------------------------------------------------------------------------------------------
        private void setText(string value)
        {
            string methodName = "::setText";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // The base Text and the visible label are kept identical; this is the only place the
            // label follows Text after construction.
            base.Text = value;
            this.toolStripLabelName.Text = value;
        }

        //------------------------------------------------------------------------------------------
        private void handleDevicePropertyChangedEvent(object sender, EventArgs e)
        {
            string methodName = "::handleDevicePropertyChangedEvent";

            // Trace Event method entry.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // When called off the UI thread, this handler re-posts itself asynchronously, so the
            // device thread is not blocked. The posted call finds InvokeRequired false and takes
            // the else branch. If BeginInvoke fails, for example because the window handle does
            // not exist yet or has been destroyed, the failure is logged and that change is
            // dropped.
            if (this.InvokeRequired)
            {
                try
                {
                    this.BeginInvoke(this.devicePropertyChangedHandler, new object[] { sender, e });
                }
                catch (Exception ex)
                {
                    string message = ": BeginInvoke Exception: " + ex.ToString();
                    Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + methodName + message);
                }
            }
            else
            {
                // Make changes in ConnectionState, Enabled or other PropertyChanged settings here.
                OnNetworkDevicePropertyChanged();
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components only on explicit disposal, before the base
            // strip releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStripLabelName = new System.Windows.Forms.ToolStripLabel();
            this.SuspendLayout();
            //
            // toolStripLabelName
            //
            this.toolStripLabelName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.toolStripLabelName.AutoSize = true;
            this.toolStripLabelName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripLabelName.Name = "toolStripLabelName";
            this.toolStripLabelName.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabelName.Text = "Device:";
            //
            // NetworkDeviceToolStrip
            //
            this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelName});
            this.Text = "Device";
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Returns Text to its default through the Text setter, so the label is updated too.
        /// </summary>
        public override void ResetText()
        {
            this.Text = NetworkDeviceToolStrip.DEFAULT_TEXT;
        }

        /// <summary>
        /// Hidden from the property grid and not written to designer code, since the device is
        /// assigned at run time.
        /// </summary>
        [
        Browsable(false),
        EditorBrowsable(EditorBrowsableState.Advanced),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public CommonLibrary.Devices.INetworkDevice NetworkDevice
        {
            get
            {
                return this.device;
            }

            set
            {
                // Reference comparison means reassigning the same device does nothing, which
                // prevents subscribing the handler twice.
                if (this.device != value)
                {
                    setDevice(value);
                }
            }
        }

        [
        System.ComponentModel.Category("Values"),
        System.ComponentModel.Description("Sets the toolStripLabelFactorName text"),
        System.ComponentModel.DefaultValue(NetworkDeviceToolStrip.DEFAULT_TEXT),
        ]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // An unchanged value skips setText, so the label is not rewritten.
                if (base.Text != value)
                {
                    this.setText(value);
                }
            }
        }

        /// <summary>
        /// Windows Forms designer serialization looks for a ShouldSerialize method named after the
        /// property. Text is written to designer code only when it differs from the default.
        /// </summary>
        public bool ShouldSerializeText()
        {
            return !(this.Text == NetworkDeviceToolStrip.DEFAULT_TEXT);
        }

        #endregion Methods
    }
}
