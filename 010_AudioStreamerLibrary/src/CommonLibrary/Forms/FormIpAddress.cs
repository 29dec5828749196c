/*
 * A dialog that asks for a device's IPv4 address, control port and optional stream port through
 * autocomplete combo boxes. Each combo box is filled from a most-recently-used list held in
 * application settings, with the newest entry at index 0. Constructors load the three lists and
 * then pass any given values through setters that check them, move them to the front of their list
 * and refill the matching combo box. On load every combo box is rebuilt and the OK button is
 * enabled only while the address text is a valid IPv4 address. Closing with OK merges the typed
 * text and combo items back into the lists and saves the settings; any other result skips the
 * save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Specialized;
using CommonLibrary.Components;

namespace CommonLibrary.Forms
{
    /// <summary>
    /// Dialog built on BaseDialog, hidden from COM, whose public properties read the live combo box
    /// text and write through checking setters.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class FormIpAddress : BaseDialog
    {
        #region Constants

        /// <summary>
        /// Prefix for every trace message written by this class.
        /// </summary>
        const string className = "FormIpAddress";
        /// <summary>
        /// The three empty-string defaults back the DefaultValue attributes and the Reset and
        /// ShouldSerialize methods at the end of the class.
        /// </summary>
        const string DEFAULT_IP_ADDRESS = "";
        const string DEFAULT_CONTROL_PORT = "";
        const string DEFAULT_STREAM_PORT = "";
        const bool DEFAULT_STREAM_PORT_VISIBLE = false;
        const string DEFAULT_FORM_TITLE = "Enter Device Address";
        /// <summary>
        /// setFormTitle never makes the form narrower than this many pixels.
        /// </summary>
        const int MINIMUM_WIDTH = 230;
        /// <summary>
        /// Extra pixels added to the measured title width so the caption buttons and border still
        /// fit beside the title.
        /// </summary>
        const int FORM_WIDTH_PADDING = 100;

        #endregion

        #region Designer Variables

        IContainer components;
        Button buttonOk;
        Button buttonCancel;
        Label labelIpAddress;
        Label labelControlPort;
        Label labelStreamPort;
        ComboBoxAutoComplete comboBoxStreamPort;
        ComboBoxAutoComplete comboBoxControlPort;
        ComboBoxAutoComplete comboBoxIpAddress;
        
        #endregion

        #region Variables

        /// <summary>
        /// Backing field for StreamPortVisible; setStreamPortVisible compares against it and
        /// returns early when nothing changes, so constructors set it to the opposite value first
        /// to force the layout update.
        /// </summary>
        bool streamPortVisible;
        /// <summary>
        /// Recent-value lists taken from settings; index 0 is the most recent entry, and each must
        /// be assigned before any setter or update method runs because those dereference it.
        /// </summary>
        StringCollection ipAddressList;
        StringCollection controlPortList;
        StringCollection streamPortList;

        #endregion

        #region Designer Methods

        /// <summary>
        /// Disposes the designer container, which owns the three combo boxes because they were
        /// created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout: the stream port label starts hidden, Enter and Escape map to OK
        /// and Cancel through AcceptButton and CancelButton, and only the IP combo box has a
        /// TextChanged handler, which drives the OK button.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelIpAddress = new System.Windows.Forms.Label();
            this.labelControlPort = new System.Windows.Forms.Label();
            this.labelStreamPort = new System.Windows.Forms.Label();
            this.comboBoxIpAddress = new CommonLibrary.Components.ComboBoxAutoComplete(this.components);
            this.comboBoxControlPort = new CommonLibrary.Components.ComboBoxAutoComplete(this.components);
            this.comboBoxStreamPort = new CommonLibrary.Components.ComboBoxAutoComplete(this.components);
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            //
            // PanelMain
            //
            this.PanelMain.Controls.Add(this.comboBoxStreamPort);
            this.PanelMain.Controls.Add(this.comboBoxControlPort);
            this.PanelMain.Controls.Add(this.comboBoxIpAddress);
            this.PanelMain.Controls.Add(this.labelStreamPort);
            this.PanelMain.Controls.Add(this.labelIpAddress);
            this.PanelMain.Controls.Add(this.buttonOk);
            this.PanelMain.Controls.Add(this.buttonCancel);
            this.PanelMain.Controls.Add(this.labelControlPort);
            this.PanelMain.Size = new System.Drawing.Size(224, 136);
            //
            // buttonOk
            //
            this.buttonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(38, 99);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Text = global::CommonLibrary.Properties.Resources.StringOK;
            this.buttonOk.UseVisualStyleBackColor = true;
            //
            // buttonCancel
            //
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(119, 99);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = global::CommonLibrary.Properties.Resources.StringCancel;
            this.buttonCancel.UseVisualStyleBackColor = true;
            //
            // labelIpAddress
            //
            this.labelIpAddress.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelIpAddress.AutoSize = true;
            this.labelIpAddress.Location = new System.Drawing.Point(12, 13);
            this.labelIpAddress.Name = "labelIpAddress";
            this.labelIpAddress.Size = new System.Drawing.Size(61, 13);
            this.labelIpAddress.TabIndex = 4;
            this.labelIpAddress.Text = global::CommonLibrary.Properties.Resources.StringIpAddress;
            //
            // labelControlPort
            //
            this.labelControlPort.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControlPort.AutoSize = true;
            this.labelControlPort.Location = new System.Drawing.Point(12, 39);
            this.labelControlPort.Name = "labelControlPort";
            this.labelControlPort.Size = new System.Drawing.Size(65, 13);
            this.labelControlPort.TabIndex = 5;
            this.labelControlPort.Text = global::CommonLibrary.Properties.Resources.StringControlPort;
            //
            // labelStreamPort
            //
            this.labelStreamPort.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelStreamPort.AutoSize = true;
            this.labelStreamPort.Location = new System.Drawing.Point(12, 65);
            this.labelStreamPort.Name = "labelStreamPort";
            this.labelStreamPort.Size = new System.Drawing.Size(65, 13);
            this.labelStreamPort.TabIndex = 7;
            this.labelStreamPort.Text = global::CommonLibrary.Properties.Resources.StringStreamPort;
            this.labelStreamPort.Visible = false;
            //
            // comboBoxIpAddress
            //
            this.comboBoxIpAddress.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.comboBoxIpAddress.FormattingEnabled = true;
            this.comboBoxIpAddress.Location = new System.Drawing.Point(91, 9);
            this.comboBoxIpAddress.Name = "comboBoxIpAddress";
            this.comboBoxIpAddress.Size = new System.Drawing.Size(121, 21);
            this.comboBoxIpAddress.TabIndex = 14;
            this.comboBoxIpAddress.TextChanged += new System.EventHandler(this.comboBoxIpAddress_TextChanged);
            //
            // comboBoxControlPort
            //
            this.comboBoxControlPort.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.comboBoxControlPort.FormattingEnabled = true;
            this.comboBoxControlPort.Location = new System.Drawing.Point(91, 36);
            this.comboBoxControlPort.Name = "comboBoxControlPort";
            this.comboBoxControlPort.Size = new System.Drawing.Size(121, 21);
            this.comboBoxControlPort.TabIndex = 15;
            //
            // comboBoxStreamPort
            //
            this.comboBoxStreamPort.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.comboBoxStreamPort.FormattingEnabled = true;
            this.comboBoxStreamPort.Location = new System.Drawing.Point(91, 62);
            this.comboBoxStreamPort.Name = "comboBoxStreamPort";
            this.comboBoxStreamPort.Size = new System.Drawing.Size(121, 21);
            this.comboBoxStreamPort.TabIndex = 16;
            //
            // FormIpAddress
            //
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(224, 136);
            this.Name = className;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = global::CommonLibrary.Properties.Resources.StringEnterDeviceAddress;
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The title of the dialog box.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(DEFAULT_FORM_TITLE)]
        [Category("Values")]
        [Description("Form Title")]
        public string FormTitle
        {
            // Returns the caption as shown, which setFormTitle may have changed.
            get { return this.Text; }
            set
            {
                // Besides changing the caption, this also resizes the form width.
                setFormTitle(value);
            }
        }

        /// <summary>
        /// The IP Address of the device
        /// </summary>
        [Browsable(true)]
        [DefaultValue(DEFAULT_IP_ADDRESS)]
        [Category("Values")]
        [Description("IP Address")]
        public string IpAddress
        {
            // Returns whatever the combo box holds now, including typed text that was never
            // checked or added to the list.
            get { return this.comboBoxIpAddress.Text; }
            set
            {
                // Values the address check rejects are dropped with no error, leaving the combo
                // box unchanged.
                setIpAddress(value);
            }
        }

        /// <summary>
        /// The control port of the device
        /// </summary>
        [Browsable(true)]
        [DefaultValue(DEFAULT_CONTROL_PORT)]
        [Category("Values")]
        [Description("Control port")]
        public string ControlPort
        {
            // Like IpAddress, this is the raw combo text and may not be a valid port.
            get { return this.comboBoxControlPort.Text; }
            set
            {
                setControlPort(value);
            }
        }

        /// <summary>
        /// The port on which the device should stream data
        /// </summary>
        [Browsable(true)]
        [DefaultValue(DEFAULT_STREAM_PORT)]
        [Category("Values")]
        [Description("Stream port")]
        public string StreamPort
        {
            // Raw text of the stream port box; it is read even when the box is hidden.
            get { return this.comboBoxStreamPort.Text; }
            set
            {
                setStreamPort(value);
            }
        }

        /// <summary>
        /// Determines if the stream port label and combo box are visible.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(DEFAULT_STREAM_PORT_VISIBLE)]
        [Category("Values")]
        [Description("Stream Port Visible")]
        public bool StreamPortVisible
        {
            // Returns the stored flag rather than asking the controls, so it is correct before the
            // form is shown.
            get { return streamPortVisible; }
            set
            {
                // Also changes the form height, not only the visibility.
                setStreamPortVisible(value);
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor: no preset values, and the stream port row is hidden.
        /// </summary>
        public FormIpAddress()
        {
            string functionName = "::FormIpAddress";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)ApplicationTraceEventId.Trace, className + functionName);

            // Controls must exist before the lists are bound and before any setter refills a combo
            // box.
            InitializeComponent();
            
            ipAddressList = Properties.Settings.Default.SettingIpAddressList;
            controlPortList = Properties.Settings.Default.SettingControlPortList;
            streamPortList = Properties.Settings.Default.SettingStreamPortList;
            // Setting the field to the opposite value first makes setStreamPortVisible see a
            // change, so it hides the row and shrinks the form instead of returning early.
            streamPortVisible = true;
            StreamPortVisible = false;
        }

        /// <summary>
        /// Presets only the address; ports come from the top of their saved lists when the form
        /// loads.
        /// </summary>
        public FormIpAddress(string ipAddress)
        {
            string functionName = "::FormIpAddress";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)ApplicationTraceEventId.Trace, className + functionName);

            InitializeComponent();
            
            ipAddressList = Properties.Settings.Default.SettingIpAddressList;
            controlPortList = Properties.Settings.Default.SettingControlPortList;
            streamPortList = Properties.Settings.Default.SettingStreamPortList;
            // A valid address is moved to the front of the list; an invalid one is ignored, and
            // the combo box later shows the previous most recent entry.
            IpAddress = ipAddress;
            streamPortVisible = true;
            StreamPortVisible = false;
        }

        /// <summary>
        /// Presets address and control port; the stream port row stays hidden.
        /// </summary>
        public FormIpAddress(string ipAddress, int controlPort)
        {
            string functionName = "::FormIpAddress";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)ApplicationTraceEventId.Trace, className + functionName);

            InitializeComponent();
            
            ipAddressList = Properties.Settings.Default.SettingIpAddressList;
            controlPortList = Properties.Settings.Default.SettingControlPortList;
            streamPortList = Properties.Settings.Default.SettingStreamPortList;
            IpAddress = ipAddress;
            // The port is turned into text so it passes through the same check and list handling
            // as typed input.
            ControlPort = controlPort.ToString();
            streamPortVisible = true;
            StreamPortVisible = false;
        }

        /// <summary>
        /// Only this constructor shows the stream port row.
        /// </summary>
        public FormIpAddress(string ipAddress, int controlPort, int streamPort)
        {
            string functionName = "::FormIpAddress";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)ApplicationTraceEventId.Trace, className + functionName);

            InitializeComponent();
            
            ipAddressList = Properties.Settings.Default.SettingIpAddressList;
            controlPortList = Properties.Settings.Default.SettingControlPortList;
            streamPortList = Properties.Settings.Default.SettingStreamPortList;
            IpAddress = ipAddress;
            ControlPort = controlPort.ToString();
            StreamPort = streamPort.ToString();
            // Inverse of the default constructors: clearing the field first makes the true
            // assignment take effect, showing the row and setting the full height.
            streamPortVisible = false;
            StreamPortVisible = true;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Runs the base load, then makes sure the controls match the stored settings before the
        /// user sees them.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            string functionName = "::OnLoad";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)ApplicationTraceEventId.Trace, className + functionName);
            
            base.OnLoad(e);


            // Visibility is applied again from the field so the controls match it even if the base
            // load changed their state.
            SetControlVisibleState(comboBoxStreamPort, streamPortVisible);
            SetControlVisibleState(labelStreamPort, streamPortVisible);

            // Rebuilding selects index 0 of each list, so a value passed to a constructor, now at
            // the front, is the one shown.
            updateComboBoxes();

            // Sets the OK button state even when the address text did not change above.
            SetControlEnableState(this.buttonOk, CommonUtilities.IsValidIpVersion4Address(this.comboBoxIpAddress.Text));

            // Turns off BaseDialog's closing warning for this dialog.
            this.WarningOnFormClosingEnabled = false;
        }


        /// <summary>
        /// Runs the base closing logic first, then saves the lists only if the dialog closed with
        /// OK.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            string functionName = "::OnFormClosing";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)ApplicationTraceEventId.Trace, className + functionName);
            
            base.OnFormClosing(e);


            // Only save the lists if everything is valid (ie. OK was clicked).
            if (this.DialogResult == DialogResult.OK)
            {
                saveAllLists();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the caption and widens or narrows the form to fit it.
        /// </summary>
        void setFormTitle(string value)
        {
            string functionName = "::setFormTitle";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)ApplicationTraceEventId.Trace, className + functionName);
            
            // Change the dialog title.
            this.Text = value;

            // Size the form width to the title text.
            Size titleSize = TextRenderer.MeasureText(this.Text, System.Drawing.SystemFonts.CaptionFont);
            // Example: a title measuring 180 pixels gives 280; one measuring 100 gives 200, which
            // the check below raises to 230.
            int formWidth = titleSize.Width + FORM_WIDTH_PADDING;
            if (formWidth < MINIMUM_WIDTH)
            {
                formWidth = MINIMUM_WIDTH;
            }

            this.Width = formWidth;
        }

        /// <summary>
        /// Checks the address, then moves it to the front of the list and refills the combo box so
        /// it becomes the selected entry.
        /// </summary>
        void setIpAddress(string value)
        {
            string functionName = "::setIpAddress";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)ApplicationTraceEventId.Trace, className + functionName);
            
            // Only store the new value if it is valid.
            if (CommonUtilities.IsValidIpVersion4Address(value) == true)
            {
                // If this entry already exists, remove it.
                if (ipAddressList.Contains(value) == true)
                {
                    // Removing before inserting keeps each address in the list once; for [a, b,
                    // c], setting b gives [b, a, c].
                    ipAddressList.Remove(value);
                }

                // Put the new entry at the top of the list, so it will now be the first entry in the combo box.
                ipAddressList.Insert(0, value);


                // Update the combo box for IP Address.
                updateComboBoxIpAddress();
            }
        }

        /// <summary>
        /// Same move-to-front handling as setIpAddress, using the port check and the control port
        /// list.
        /// </summary>
        void setControlPort(string value)
        {
            string functionName = "::setControlPort";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)ApplicationTraceEventId.Trace, className + functionName);
            
            // Only store the new value if it is valid.
            if (CommonUtilities.IsValidPort(value) == true)
            {
                // If this entry already exists, remove it.
                if (controlPortList.Contains(value) == true)
                {
                    controlPortList.Remove(value);
                }

                // Put the new entry at the top of the list, so it will now be the first entry in the combo box.
                controlPortList.Insert(0, value);


                // Update the combo box for Control Port.
                updateComboBoxControlPort();
            }
        }

        /// <summary>
        /// Same move-to-front handling, for the stream port list.
        /// </summary>
        void setStreamPort(string value)
        {
            string functionName = "::setStreamPort";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)ApplicationTraceEventId.Trace, className + functionName);
            
            // Only store the new value if it is valid.
            if (CommonUtilities.IsValidPort(value) == true)
            {
                // If this entry already exists, remove it.
                if (streamPortList.Contains(value) == true)
                {
                    streamPortList.Remove(value);
                }

                // Put the new entry at the top of the list, so it will now be the first entry in the combo box.
                streamPortList.Insert(0, value);


                // Update the combo box for Stream Port.
                updateComboBoxStreamPort();
            }
        }

        /// <summary>
        /// Shows or hides the stream port label and combo box and sets the form height to match.
        /// </summary>
        void setStreamPortVisible(bool value)
        {
            string functionName = "::setStreamPortVisible";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)ApplicationTraceEventId.Trace, className + functionName);


            // No change means no relayout, which is why constructors set the field to the opposite
            // value before assigning the property.
            if (streamPortVisible == value)
            {
                return;
            }


            streamPortVisible = value;


            // Disable/enable the Stream Port label and combo box based on the
            // new streamPortVisible value.
            SetControlVisibleState(comboBoxStreamPort, streamPortVisible);
            SetControlVisibleState(labelStreamPort, streamPortVisible);


            // Change the size of the form based on the streamPortVisible value.
            if (streamPortVisible)
            {
                // Fixed full height with all three rows shown.
                this.Height = 164;
            }
            else
            {
                // Removes one combo box height; with a 21-pixel combo this gives 143.
                this.Height = 164 - comboBoxStreamPort.Height;
            }
        }

        /// <summary>
        /// Rebuilds the IP items from the list and selects the first one, replacing any typed text;
        /// the text change runs the handler that sets the OK button state.
        /// </summary>
        void updateComboBoxIpAddress()
        {
            string functionName = "::updateComboBoxIpAddress";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)ApplicationTraceEventId.Trace, className + functionName);
            
            try
            {
                // Clearing first stops items from being duplicated on repeated refills.
                comboBoxIpAddress.Items.Clear();

                for (int i = 0; i < ipAddressList.Count; i++)
                {
                    comboBoxIpAddress.Items.Add(ipAddressList[i]);
                }

                // With an empty list nothing is selected and the current text stays.
                if (comboBoxIpAddress.Items.Count > 0)
                {
                    comboBoxIpAddress.SelectedIndex = 0;
                }
            }
            catch (Exception exc)
            {
                // Errors are logged and not thrown again, so a failed refill leaves the dialog
                // open with whatever items were added.
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)ApplicationTraceEventId.Error, className + functionName + ": " + exc.ToString());
            }
        }

        /// <summary>
        /// Same refill-and-select-first logic for the control port.
        /// </summary>
        void updateComboBoxControlPort()
        {
            string functionName = "::updateComboBoxControlPort";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)ApplicationTraceEventId.Trace, className + functionName);
            
            try
            {
                comboBoxControlPort.Items.Clear();

                for (int i = 0; i < controlPortList.Count; i++)
                {
                    comboBoxControlPort.Items.Add(controlPortList[i]);
                }

                if (comboBoxControlPort.Items.Count > 0)
                {
                    comboBoxControlPort.SelectedIndex = 0;
                }
            }
            catch (Exception exc)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)ApplicationTraceEventId.Error, className + functionName + ": " + exc.ToString());
            }
        }

        /// <summary>
        /// Same refill-and-select-first logic for the stream port.
        /// </summary>
        void updateComboBoxStreamPort()
        {
            string functionName = "::updateComboBoxStreamPort";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)ApplicationTraceEventId.Trace, className + functionName);
            
            try
            {
                comboBoxStreamPort.Items.Clear();

                for (int i = 0; i < streamPortList.Count; i++)
                {
                    comboBoxStreamPort.Items.Add(streamPortList[i]);
                }

                if (comboBoxStreamPort.Items.Count > 0)
                {
                    comboBoxStreamPort.SelectedIndex = 0;
                }
            }
            catch (Exception exc)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)ApplicationTraceEventId.Error, className + functionName + ": " + exc.ToString());
            }
        }

        /// <summary>
        /// Refills all three combo boxes; they are independent, so the order does not matter.
        /// </summary>
        void updateComboBoxes()
        {
            string functionName = "::updateComboBoxes";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)ApplicationTraceEventId.Trace, className + functionName);

            // Update the combo box for IP Address.
            updateComboBoxIpAddress();

            // Update the combo box for Control Port.
            updateComboBoxControlPort();

            // Update the combo box for Stream Port.
            updateComboBoxStreamPort();
        }

        /// <summary>
        /// For each field, moves a valid typed value to the front of its list, then adds valid
        /// combo items missing from the list to its end and drops invalid ones, and finally saves
        /// the settings.
        /// </summary>
        void saveAllLists()
        {
            string functionName = "::saveAllLists";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)ApplicationTraceEventId.Trace, className + functionName);
            
            try
            {
                // Save the currently typed value in the IP Address text box.
                if (CommonUtilities.IsValidIpVersion4Address(comboBoxIpAddress.Text) == true)
                {
                    // If this entry already exists, remove it.
                    if (ipAddressList.Contains(comboBoxIpAddress.Text) == true)
                    {
                        ipAddressList.Remove(comboBoxIpAddress.Text);
                    }

                    // Put the new entry at the top of the list, so it will now be the first entry in the combo box.
                    ipAddressList.Insert(0, comboBoxIpAddress.Text);
                }
                // Save all entries in the combo box.
                foreach (string s in comboBoxIpAddress.Items)
                {
                    // Because the items were filled from this list, this loop mostly just removes
                    // entries that no longer pass the check; items already present keep their
                    // positions.
                    if (CommonUtilities.IsValidIpVersion4Address(s) == true)
                    {
                        if (!ipAddressList.Contains(s))
                        {
                            ipAddressList.Add(s);
                        }
                    }
                    else
                    {
                        if (ipAddressList.Contains(s))
                        {
                            ipAddressList.Remove(s);
                        }
                    }
                }


                // Save the currently typed value in the Control Port text box.
                if (CommonUtilities.IsValidPort(comboBoxControlPort.Text) == true)
                {
                    // If this entry already exists, remove it.
                    if (controlPortList.Contains(comboBoxControlPort.Text) == true)
                    {
                        controlPortList.Remove(comboBoxControlPort.Text);
                    }

                    // Put the new entry at the top of the list, so it will now be the first entry in the combo box.
                    controlPortList.Insert(0, comboBoxControlPort.Text);
                }

                // Save all entries in the combo box.
                foreach (string s in comboBoxControlPort.Items)
                {
                    // Same merge for control port items.
                    if (CommonUtilities.IsValidPort(s) == true)
                    {
                        if (!controlPortList.Contains(s))
                        {
                            controlPortList.Add(s);
                        }
                    }
                    else
                    {
                        if (controlPortList.Contains(s))
                        {
                            controlPortList.Remove(s);
                        }
                    }
                }


                // Save the currently typed value in the Stream Port text box.
                if (CommonUtilities.IsValidPort(comboBoxStreamPort.Text) == true)
                {
                    // If this entry already exists, remove it.
                    if (streamPortList.Contains(comboBoxStreamPort.Text) == true)
                    {
                        streamPortList.Remove(comboBoxStreamPort.Text);
                    }

                    // Put the new entry at the top of the list, so it will now be the first entry in the combo box.
                    streamPortList.Insert(0, comboBoxStreamPort.Text);
                }

                // Save all entries in the combo box.
                foreach (string s in comboBoxStreamPort.Items)
                {
                    // Same merge for stream port items.
                    if (CommonUtilities.IsValidPort(s) == true)
                    {
                        if (!streamPortList.Contains(s))
                        {
                            streamPortList.Add(s);
                        }
                    }
                    else
                    {
                        if (streamPortList.Contains(s))
                        {
                            streamPortList.Remove(s);
                        }
                    }
                }


                // Reached only if no merge step threw; an exception skips the save and is logged
                // below.
                Properties.Settings.Default.Save();
            }
            catch (Exception exc)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)ApplicationTraceEventId.Error, className + functionName + ": " + exc.ToString());
            }
        }

        #endregion

        /// <summary>
        /// Runs on every edit or selection change in the address box, keeping OK enabled only while
        /// the text is a valid IPv4 address.
        /// </summary>
        private void comboBoxIpAddress_TextChanged(object sender, EventArgs e)
        {
            string functionName = "::comboBoxIpAddress_TextChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)ApplicationTraceEventId.Trace, className + functionName);


            bool isValidIpAddress = CommonUtilities.IsValidIpVersion4Address(this.comboBoxIpAddress.Text);
            SetControlEnableState(this.buttonOk, isValidIpAddress);
        }

        #region Reset and ShouldSerialize Methods

        /// <summary>
        /// Designer reset for IpAddress: it assigns the empty default, which the setter applies
        /// only if it passes the address check.
        /// </summary>
        public void ResetIpAddress()
        {
            this.IpAddress = DEFAULT_IP_ADDRESS;
        }

        /// <summary>
        /// The designer writes IpAddress to code only when the combo text is not empty.
        /// </summary>
        public bool ShouldSerializeIpAddress()
        {
            return (this.IpAddress != DEFAULT_IP_ADDRESS);
        }

        /// <summary>
        /// Designer reset for ControlPort; the setter ignores the empty default unless the port
        /// check accepts it.
        /// </summary>
        public void ResetControlPort()
        {
            this.ControlPort = DEFAULT_CONTROL_PORT;
        }

        /// <summary>
        /// The designer writes ControlPort to code only when the combo text is not empty.
        /// </summary>
        public bool ShouldSerializeControlPort()
        {
            return (this.ControlPort != DEFAULT_CONTROL_PORT);
        }

        /// <summary>
        /// Designer reset for StreamPort; the same port check applies.
        /// </summary>
        public void ResetStreamPort()
        {
            this.StreamPort = DEFAULT_STREAM_PORT;
        }

        /// <summary>
        /// The designer writes StreamPort to code only when the combo text is not empty.
        /// </summary>
        public bool ShouldSerializeStreamPort()
        {
            return (this.StreamPort != DEFAULT_STREAM_PORT);
        }

        /// <summary>
        /// Resetting hides the stream port row and shrinks the form.
        /// </summary>
        public void ResetStreamPortVisible()
        {
            this.StreamPortVisible = DEFAULT_STREAM_PORT_VISIBLE;
        }

        /// <summary>
        /// Only a visible stream port row is written to code.
        /// </summary>
        public bool ShouldSerializeStreamPortVisible()
        {
            return (this.StreamPortVisible != DEFAULT_STREAM_PORT_VISIBLE);
        }

        /// <summary>
        /// Restores the constant title, which also resizes the form.
        /// </summary>
        public void ResetFormTitle()
        {
            this.FormTitle = DEFAULT_FORM_TITLE;
        }

        /// <summary>
        /// Compares against the constant, while InitializeComponent sets the caption from
        /// resources, so a resource text that differs from the constant counts as non-default.
        /// </summary>
        public bool ShouldSerializeFormTitle()
        {
            return (this.FormTitle != DEFAULT_FORM_TITLE);
        }

        #endregion
    }
}
