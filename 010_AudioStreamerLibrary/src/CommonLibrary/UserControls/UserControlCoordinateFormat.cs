/*
 * A Windows Forms control that lets the user pick one of three coordinate formats with radio
 * buttons, keeps the choice in a field and raises CoordinateFormatChanged when it changes. A click
 * reaches the shared CheckedChanged handler, then updateCoordinateFormat, then the
 * CoordinateFormat setter, and finally setCoordinateFormat, which stores the value, checks the
 * matching button and notifies listeners. Setting the property from code takes the same route in
 * reverse. The setter's equality test keeps the loop from recursing. LoadSettings and SaveSettings
 * move the value to and from the application settings as the enum member's name.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CommonLibrary.BaseTypes;

namespace CommonLibrary.UserControls
{
    /// <summary>
    /// Generic UserControls.UI - Coordnate Format
    /// </summary>
    [DefaultEvent("CoordinateFormatChanged"), ComVisible(false)]
    public class UserControlCoordinateFormat : BaseUserControl
    {
        #region class data
        /// <summary>
        /// Prefix for every trace message this class writes, joined with a "::method" suffix.
        /// </summary>
        private const string className = "UserControlCoordinateFormat";
        /// <summary>
        /// Backing value for CoordinateFormat. Only setCoordinateFormat writes it, so it can hold a
        /// value that no radio button stands for.
        /// </summary>
        private CoordinateFormatDataType coordinateFormat;

        #endregion
        #region events
        /// <summary>
        /// event
        /// </summary>
        public event EventHandler CoordinateFormatChanged;

        #endregion
        #region properteis
        /// <summary>
        /// CoordinateFormat
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Advanced)]
        public CoordinateFormatDataType CoordinateFormat
        {
            get { return coordinateFormat; }
            set
            {
                // Skipping equal values avoids redundant events and ends the loop in which
                // checking a button fires CheckedChanged and sets this property again.
                if (coordinateFormat != value)
                {
                    setCoordinateFormat(value);
                }
            }
        }

        #endregion
        #region public interface
        /// <summary>
        /// constructor
        /// </summary>
        public UserControlCoordinateFormat()
        {
            string methodName = "::UserControlCoordinateFormat";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventID.METHOD_CALL, className + methodName);
            //
            InitializeComponent();
            // The designer has already checked the degrees button, so this sets the field to
            // Degrees. No listener can be attached yet, so no event reaches anyone here.
            updateCoordinateFormat();
        }
        /// <summary>
        /// load settings from disk
        /// </summary>
        public void LoadSettings()
        {
            string methodName = String.Format("::{0}", MethodBase.GetCurrentMethod().Name);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventID.METHOD_CALL, className + methodName);
            //
            try
            {
                string theSetting = Properties.Settings.Default.SettingDefaultCoordinateFormat;
                CoordinateFormatDataType defaultCoordinateFormat = CoordinateFormatDataType.Degrees;
                // TryParse also accepts numeric text that names no defined member. Such a value is
                // applied and later logged by setCoordinateFormat's default branch.
                Boolean success = Enum.TryParse<CoordinateFormatDataType>(theSetting, out defaultCoordinateFormat);
                if (!success)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, (int)TraceEventID.BAD_STATE, className + methodName + ": invalid CoordinateFormat loaded: " + theSetting);
                    // An empty or unreadable setting falls back to Degrees. Listeners are notified
                    // only if the current value differs.
                    CoordinateFormat = CoordinateFormatDataType.Degrees;
                }
                else
                {
                    CoordinateFormat = defaultCoordinateFormat;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, including any thrown by
                // CoordinateFormatChanged listeners, since the setter runs inside this try.
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)TraceEventID.RESOURCE, className + methodName + ": Error loading CoordinateFormat: " + ex.ToString());
            }
        }
        /// <summary>
        /// save settings from disk
        /// </summary>
        public void SaveSettings()
        {
            string methodName = String.Format("::{0}", MethodBase.GetCurrentMethod().Name);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventID.METHOD_CALL, className + methodName);
            //
            try
            {
                // The member name written here is the text LoadSettings parses back. Save persists
                // the settings object as a whole, not just this entry.
                Properties.Settings.Default.SettingDefaultCoordinateFormat = CoordinateFormat.ToString();
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)TraceEventID.RESOURCE, className + methodName + ": Error saving CoordinateFormat: " + ex.ToString());
            }
        }

        #endregion
        #region private interface
        /// <summary>
        /// set the new Coordinate Format setting & throw an event
        /// </summary>
        /// <param name="value"></param>
        void setCoordinateFormat(CoordinateFormatDataType value)
        {
            String methodName = String.Format("::{0}", MethodBase.GetCurrentMethod().Name);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventID.METHOD_CALL, className + methodName);
            //
            coordinateFormat = value;
            //
            switch (coordinateFormat)
            {
                // The field already holds the new value, so the CheckedChanged call that checking
                // a button triggers reaches the setter with an equal value and stops there.
                case CoordinateFormatDataType.Degrees:
                    radioButtonDegrees.Checked = true;
                    break;
                case CoordinateFormatDataType.Degrees_Minutes:
                    radioButtonDegreesMinutes.Checked = true;
                    break;
                case CoordinateFormatDataType.Degrees_Minutes_Seconds:
                    radioButtonDegreesMinutesSeconds.Checked = true;
                    break;
                default:
                    // An undefined value keeps the field set, leaves the buttons unchanged and
                    // still raises the event below.
                    Debugging.TRACE_EVENT(TraceEventType.Warning, (int)TraceEventID.BAD_STATE, className + methodName + ": unknown coordinateFormate: " + coordinateFormat.ToString());
                    break;
            }
            // update listeners
            if (CoordinateFormatChanged != null)
            {
                // Listeners get null EventArgs and must read the new value from CoordinateFormat.
                CoordinateFormatChanged(this, null);
            }
        }
        /// <summary>
        /// update the coordinate format based on the radio buttons
        /// </summary>
        void updateCoordinateFormat()
        {
            String methodName = String.Format("::{0}", MethodBase.GetCurrentMethod().Name);
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventID.METHOD_CALL, className + methodName);
            //
            if (radioButtonDegrees.Checked)
            {
                // Buttons are tested in display order and the first checked one wins. Because the
                // buttons are grouped, at most one should be checked.
                CoordinateFormat = CoordinateFormatDataType.Degrees;
                return;
            }
            if (radioButtonDegreesMinutes.Checked)
            {
                CoordinateFormat = CoordinateFormatDataType.Degrees_Minutes;
                return;
            }
            if (radioButtonDegreesMinutesSeconds.Checked)
            {
                CoordinateFormat = CoordinateFormatDataType.Degrees_Minutes_Seconds;
                return;
            }
            // With no button checked, the stored format is left as it was.
            Debugging.TRACE_EVENT(TraceEventType.Warning, (int)TraceEventID.BAD_STATE, className + methodName + ": unknown CoordinateFormat.");
        }

        #region handle Radio Buttons Changing
        /// <summary>
        /// handle the radio button changing state
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            String methodName = "::radioButtonDegrees_CheckedChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventID.METHOD_CALL, className + methodName);
            //
            RadioButton radioButton = sender as RadioButton;
            // A switch fires CheckedChanged on both the button losing its check and the one
            // gaining it. Only the newly checked one proceeds, so each switch updates once.
            if (radioButton.Checked)
            {
                updateCoordinateFormat();
            }
        }
        #endregion
        #endregion
        #region Component Designer generated code
        /// <summary> 
        /// shut the component down
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container before the base control disposes the
            // child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBoxCoordinateFormat;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelCoordinateFormat;
        /// <summary>
        /// The three buttons share one FlowLayoutPanel, so WinForms treats them as one group where
        /// checking one unchecks the others. All three are wired to radioButton_CheckedChanged.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonDegrees;
        private System.Windows.Forms.RadioButton radioButtonDegreesMinutes;
        private System.Windows.Forms.RadioButton radioButtonDegreesMinutesSeconds;
        /// <summary> 
        /// design the control
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxCoordinateFormat = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanelCoordinateFormat = new System.Windows.Forms.FlowLayoutPanel();
            this.radioButtonDegrees = new System.Windows.Forms.RadioButton();
            this.radioButtonDegreesMinutes = new System.Windows.Forms.RadioButton();
            this.radioButtonDegreesMinutesSeconds = new System.Windows.Forms.RadioButton();
            this.PanelMain.SuspendLayout();
            this.groupBoxCoordinateFormat.SuspendLayout();
            this.flowLayoutPanelCoordinateFormat.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.AutoSize = true;
            this.PanelMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PanelMain.Controls.Add(this.groupBoxCoordinateFormat);
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Margin = new System.Windows.Forms.Padding(5);
            this.PanelMain.Size = new System.Drawing.Size(458, 54);
            // 
            // groupBoxCoordinateFormat
            // 
            this.groupBoxCoordinateFormat.AutoSize = true;
            this.groupBoxCoordinateFormat.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxCoordinateFormat.Controls.Add(this.flowLayoutPanelCoordinateFormat);
            this.groupBoxCoordinateFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxCoordinateFormat.Location = new System.Drawing.Point(0, 0);
            this.groupBoxCoordinateFormat.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxCoordinateFormat.Name = "groupBoxCoordinateFormat";
            this.groupBoxCoordinateFormat.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxCoordinateFormat.Size = new System.Drawing.Size(458, 54);
            this.groupBoxCoordinateFormat.TabIndex = 41;
            this.groupBoxCoordinateFormat.TabStop = false;
            this.groupBoxCoordinateFormat.Text = "Coordinate Format";
            // 
            // flowLayoutPanelCoordinateFormat
            // 
            this.flowLayoutPanelCoordinateFormat.Controls.Add(this.radioButtonDegrees);
            this.flowLayoutPanelCoordinateFormat.Controls.Add(this.radioButtonDegreesMinutes);
            this.flowLayoutPanelCoordinateFormat.Controls.Add(this.radioButtonDegreesMinutesSeconds);
            this.flowLayoutPanelCoordinateFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelCoordinateFormat.Location = new System.Drawing.Point(4, 19);
            this.flowLayoutPanelCoordinateFormat.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanelCoordinateFormat.Name = "flowLayoutPanelCoordinateFormat";
            this.flowLayoutPanelCoordinateFormat.Size = new System.Drawing.Size(450, 31);
            this.flowLayoutPanelCoordinateFormat.TabIndex = 44;
            // 
            // radioButtonDegrees
            // 
            this.radioButtonDegrees.AutoSize = true;
            this.radioButtonDegrees.Checked = true;
            this.radioButtonDegrees.Location = new System.Drawing.Point(4, 4);
            this.radioButtonDegrees.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonDegrees.Name = "radioButtonDegrees";
            this.radioButtonDegrees.Size = new System.Drawing.Size(81, 21);
            this.radioButtonDegrees.TabIndex = 41;
            this.radioButtonDegrees.TabStop = true;
            this.radioButtonDegrees.Text = "degrees";
            this.radioButtonDegrees.UseVisualStyleBackColor = true;
            this.radioButtonDegrees.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonDegreesMinutes
            // 
            this.radioButtonDegreesMinutes.AutoSize = true;
            this.radioButtonDegreesMinutes.Location = new System.Drawing.Point(93, 4);
            this.radioButtonDegreesMinutes.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonDegreesMinutes.Name = "radioButtonDegreesMinutes";
            this.radioButtonDegreesMinutes.Size = new System.Drawing.Size(138, 21);
            this.radioButtonDegreesMinutes.TabIndex = 42;
            this.radioButtonDegreesMinutes.Text = "degrees, minutes";
            this.radioButtonDegreesMinutes.UseVisualStyleBackColor = true;
            this.radioButtonDegreesMinutes.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonDegreesMinutesSeconds
            // 
            this.radioButtonDegreesMinutesSeconds.AutoSize = true;
            this.radioButtonDegreesMinutesSeconds.Location = new System.Drawing.Point(239, 4);
            this.radioButtonDegreesMinutesSeconds.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonDegreesMinutesSeconds.Name = "radioButtonDegreesMinutesSeconds";
            this.radioButtonDegreesMinutesSeconds.Size = new System.Drawing.Size(199, 21);
            this.radioButtonDegreesMinutesSeconds.TabIndex = 43;
            this.radioButtonDegreesMinutesSeconds.Text = "degrees, minutes, seconds";
            this.radioButtonDegreesMinutesSeconds.UseVisualStyleBackColor = true;
            this.radioButtonDegreesMinutesSeconds.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // UserControlCoordinateFormat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Name = "UserControlCoordinateFormat";
            this.Size = new System.Drawing.Size(458, 54);
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.groupBoxCoordinateFormat.ResumeLayout(false);
            this.flowLayoutPanelCoordinateFormat.ResumeLayout(false);
            this.flowLayoutPanelCoordinateFormat.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
