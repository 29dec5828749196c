/*
 * Shows a modal message dialog that stands in for a standard message box: a text label, an
 * optional system icon, up to three buttons and an optional "show this dialog" checkbox, laid out
 * on the base dialog's main panel. Every constructor builds the controls, applies starting values
 * through initializeProperties, applies the caller's values through the private setters, and then
 * calls updateSize. updateSize sizes the form from getMinimumSize, which adds up the button,
 * checkbox and label widths. setMaximumSize and the label's SizeChanged handler keep the label
 * inside the form's maximum size. The click handlers set the dialog result for the current button
 * layout and close the form.
 */
#define TRACE
#define DEBUG_MESSAGE_WRITE_LINE
#define DEBUGGING
using System;
using System.ComponentModel;
using System.Diagnostics; // TraceEventType
using System.Drawing; // SystemFonts|SystemIcons
using System.Runtime.InteropServices; // ComVisible
using System.Media; // SystemSounds
using System.Windows.Forms; // Button|CheckBox|DockStyle|MessageBoxButtons|MessageBoxIcon|Panel

using CommonLibrary.Properties;

namespace CommonLibrary.Forms
{
    /// <summary>
    /// Dialog used to display a message.
    /// </summary>
    [ComVisible(false)]
    public class MessageDialog : BaseDialog
    {
        /// <summary>
        /// Prefixed to each trace message, and used as the form's Name, so trace lines read as
        /// "MessageDialog::method".
        /// </summary>
        private const string className = "MessageDialog";

        #region ConstantDefinitions

        // Default values
        private const MessageBoxButtons DEFAULT_BUTTONS = MessageBoxButtons.OK;
        /// <summary>
        /// An empty caption and message are the defaults that the designer and the
        /// Reset/ShouldSerialize methods compare against.
        /// </summary>
        private const string DEFAULT_CAPTION = "";
        private const string DEFAULT_MESSAGE = "";
        private const MessageBoxIcon DEFAULT_PICTURE_BOX_ICON = MessageBoxIcon.None;
        private const bool DEFAULT_SHOW_THIS_DIALOG = true;
        /// <summary>
        /// The checkbox is hidden by default, but when it is shown it starts checked; the designer
        /// code sets Checked to true.
        /// </summary>
        private const bool DEFAULT_SHOW_THIS_DIALOG_CHECKBOX_VISIBLE = false;

        #endregion

        #region VariableDeclarations

        /// <summary>
        /// Container for designer components; Dispose frees it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBoxImage;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonExtra;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox checkBoxShowThisDialog;
        private System.Windows.Forms.Label labelMessage;

        /// <summary>
        /// Cached button layout that the sizing code and all three click handlers switch on; it is
        /// assigned only in setButtons, so the controls and this value stay in step.
        /// </summary>
        private MessageBoxButtons buttons;
        private MessageBoxIcon pictureBoxIcon;
        /// <summary>
        /// Cached visibility flag; getMinimumSize reads it rather than
        /// checkBoxShowThisDialog.Visible, so the width is right even before the form is shown.
        /// </summary>
        private bool showThisDialogCheckboxVisible;

        /// <summary>
        /// Width and height the form adds around PanelMain (borders, title bar and any base-dialog
        /// chrome), measured once in initializeProperties; every later size calculation adds or
        /// subtracts it.
        /// </summary>
        private Size formSizeDelta;
        /// <summary>
        /// Maximum size derived from the message-box font in initializeProperties and applied as
        /// the starting MaximumSize.
        /// </summary>
        private Size defaultMaximumSize;

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed;
        /// otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer-owned components only on an explicit Dispose, not during
            // finalization, and then lets the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region CodeGeneratedbyDesigner__DoNotDelete
//Required method for Designer support - do not modify
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelMessage = new System.Windows.Forms.Label();
            this.pictureBoxImage = new System.Windows.Forms.PictureBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonExtra = new System.Windows.Forms.Button();
            this.checkBoxShowThisDialog = new System.Windows.Forms.CheckBox();
            base.PanelMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImage)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            base.PanelMain.Controls.Add(this.checkBoxShowThisDialog);
            base.PanelMain.Controls.Add(this.panel1);
            base.PanelMain.Controls.Add(this.buttonCancel);
            base.PanelMain.Controls.Add(this.buttonExtra);
            base.PanelMain.Controls.Add(this.buttonOK);
            base.PanelMain.Margin = new System.Windows.Forms.Padding(5);
            base.PanelMain.Size = new System.Drawing.Size(409, 124);
            // 
            // panel1
            // 
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(409, 76);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.labelMessage);
            this.panel2.Controls.Add(this.pictureBoxImage);
            this.panel2.Location = new System.Drawing.Point(12, 13);
            this.panel2.Margin = new System.Windows.Forms.Padding(12, 13, 6, 13);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(116, 49);
            this.panel2.TabIndex = 5;
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.Location = new System.Drawing.Point(41, 12);
            this.labelMessage.MaximumSize = new System.Drawing.Size(320, 1000);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(72, 13);
            this.labelMessage.TabIndex = 5;
            this.labelMessage.Text = Properties.Resources.StringUnknown;
            this.labelMessage.SizeChanged += new System.EventHandler(this.labelMessage_SizeChanged);
            // 
            // pictureBoxImage
            // 
            this.pictureBoxImage.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxImage.Name = "pictureBoxImage";
            this.pictureBoxImage.Size = new System.Drawing.Size(32, 43);
            this.pictureBoxImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxImage.TabIndex = 0;
            this.pictureBoxImage.TabStop = false;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(243, 89);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 6, 3, 11);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = Properties.Resources.StringOK;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(324, 89);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 6, 10, 11);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = Properties.Resources.StringCancel;
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonExtra
            // 
            this.buttonExtra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExtra.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonExtra.Location = new System.Drawing.Point(162, 89);
            this.buttonExtra.Margin = new System.Windows.Forms.Padding(10, 6, 3, 11);
            this.buttonExtra.Name = "buttonExtra";
            this.buttonExtra.Size = new System.Drawing.Size(75, 23);
            this.buttonExtra.TabIndex = 3;
            this.buttonExtra.Text = Properties.Resources.StringExtra;
            this.buttonExtra.UseVisualStyleBackColor = true;
            this.buttonExtra.Visible = false;
            this.buttonExtra.Click += new System.EventHandler(this.buttonExtra_Click);
            // 
            // checkBoxShowThisDialog
            // 
            this.checkBoxShowThisDialog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxShowThisDialog.AutoSize = true;
            this.checkBoxShowThisDialog.Checked = true;
            this.checkBoxShowThisDialog.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxShowThisDialog.Location = new System.Drawing.Point(12, 92);
            this.checkBoxShowThisDialog.Margin = new System.Windows.Forms.Padding(12, 6, 8, 11);
            this.checkBoxShowThisDialog.Name = "checkBoxShowThisDialog";
            this.checkBoxShowThisDialog.Size = new System.Drawing.Size(137, 17);
            this.checkBoxShowThisDialog.TabIndex = 6;
            this.checkBoxShowThisDialog.Text = Properties.Resources.StringAlwaysShowThisDialog;
            this.checkBoxShowThisDialog.UseVisualStyleBackColor = true;
            // 
            // MessageDialog
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(409, 124);
            this.HelpButton = false;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = MessageDialog.className;
            this.Text = Properties.Resources.StringUnknown;
            this.TopMost = true;
            base.PanelMain.ResumeLayout(false);
            base.PanelMain.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImage)).EndInit();
            this.ResumeLayout(false);

        }
#endregion

        #region Properties

        /// <summary>
        /// Changing the layout rebuilds the button texts, results and margins, then recalculates
        /// the form size because the minimum width depends on how many buttons are visible.
        /// </summary>
        [
        Category("Values"),
        DefaultValue(MessageDialog.DEFAULT_BUTTONS),
        Description("Gets/sets the displayed buttons")
        ]
        public MessageBoxButtons Buttons
        {
            get
            {
                return this.buttons;
            }
            set
            {
                // The equality check skips a relayout when the same value is assigned again.
                if (this.buttons != value)
                {
                    this.setButtons(value);
                    this.updateSize();
                }
            }
        }
        
        [
        Category("Values"),
        DefaultValue(MessageDialog.DEFAULT_CAPTION),
        Description("Gets/sets the displayed caption text")
        ]
        public string Caption
        {
            get
            {
                return this.Text;
            }
            set
            {
                if (this.Text != value)
                {
                    this.Text = value;
                }
            }
        }
        /// <summary>
        /// The setter also bounds the message label through setMaximumSize, so long text wraps
        /// inside the new limit; it does not resize the form by itself.
        /// </summary>
        [
        Category("Values"),
        DefaultValue(typeof(Size), "415, 1000"), // NumberOfCharacters(65)*FontWidth(6.43163)+FormBorder(10), NumberOfLines(50)*FontHeight(13.27344)+PanelHeight(76)+PanelBorder(22)+FormBorder(39)+FormTitle(19)
        Description("Gets/sets the maximum size of the dialog box")
        ]
        public override Size MaximumSize
        {
            get
            {
                return base.MaximumSize;
            }
            set
            {
                if (base.MaximumSize != value)
                {
                    this.setMaximumSize(value);
                }
            }
        }

        /// <summary>
        /// Maps onto the label's text; a new value triggers updateSize so the form grows or shrinks
        /// to fit the wrapped text.
        /// </summary>
        [
        Category("Values"),
        DefaultValue(MessageDialog.DEFAULT_MESSAGE),
        Description("Gets/sets the displayed message text")
        ]
        public string Message
        {
            get
            {
                return this.labelMessage.Text;
            }
            set
            {
                if (this.labelMessage.Text != value)
                {
                    this.labelMessage.Text = value;
                    this.updateSize();
                }
            }
        }

        /// <summary>
        /// Only swaps the picture box image; no resize is needed because the picture box keeps its
        /// designer size.
        /// </summary>
        [
        Category("Values"),
        DefaultValue(MessageDialog.DEFAULT_PICTURE_BOX_ICON),
        Description("Gets/sets the displayed PictureBox.Image")
        ]
        public MessageBoxIcon PictureBoxIcon
        {
            get
            {
                return this.pictureBoxIcon;
            }
            set
            {
                if (this.pictureBoxIcon != value)
                {
                    this.setPictureBoxIcon(value);
                }
            }
        }

        /// <summary>
        /// Reads and writes the checkbox state directly, so the caller sees what the user ticked
        /// after the dialog closes.
        /// </summary>
        [
        Category("Values"),
        DefaultValue(MessageDialog.DEFAULT_SHOW_THIS_DIALOG),
        Description("Gets/sets the checked state of the Show This Dialog Checkbox")
        ]
        public bool ShowThisDialog
        {
            get
            {
                return this.checkBoxShowThisDialog.Checked;
            }
            set
            {
                if (this.checkBoxShowThisDialog.Checked != value)
                {
                    this.checkBoxShowThisDialog.Checked = value;
                }
            }
        }

        /// <summary>
        /// Showing or hiding the checkbox moves a lone OK button and changes the minimum width, so
        /// the form is resized afterwards.
        /// </summary>
        [
        Category("Values"),
        DefaultValue(MessageDialog.DEFAULT_SHOW_THIS_DIALOG_CHECKBOX_VISIBLE),
        Description("Gets/sets the visible state of the Show This Dialog Checkbox")
        ]
        public bool ShowThisDialogCheckboxVisible
        {
            get
            {
                return this.showThisDialogCheckboxVisible;
            }
            set
            {
                if (this.showThisDialogCheckboxVisible != value)
                {
                    this.setShowThisDialogCheckboxVisible(value);
                    this.updateSize();
                }
            }
        }
        #endregion

        #region PublicMethods

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public MessageDialog()
            : base()
        {
            string functionName = "::MessageDialog()";
            // Trace entry on the method-entered event id, at Verbose level.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TelvotecTraceEventId.MethodEntered, MessageDialog.className + functionName);

            // Controls must exist before initializeProperties measures PanelMain and sets control
            // properties.
            this.InitializeComponent();
            // Resets text, buttons, icon and checkbox to starting values and computes
            // formSizeDelta and the default maximum size.
            this.initializeProperties();

            // Sizing runs last so it sees the final button layout and label text.
            this.updateSize();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="message">Displayed message</param>
        /// <param name="caption">Displayed caption</param>
        /// <param name="buttons">Displayed Buttons</param>
        /// <param name="icon">Displayed pre-defined icon to be used in PictureBox.Image</param>
        public MessageDialog(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            : base()
        {
            string functionName = "::MessageDialog(String, String, MessageBoxButtons, MessageBoxIcon)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TelvotecTraceEventId.MethodEntered, MessageDialog.className + functionName);
            
            this.InitializeComponent();
            this.initializeProperties();

            // Text is assigned straight to the controls instead of through the Message and Caption
            // properties, so only the single updateSize at the end lays the form out.
            this.labelMessage.Text = message;
            this.Text = caption;
            this.setButtons(buttons);
            this.setPictureBoxIcon(icon);

            this.updateSize();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="message">Displayed message</param>
        /// <param name="caption">Displayed caption</param>
        /// <param name="buttons">Displayed Buttons</param>
        /// <param name="icon">Displayed pre-defined icon to be used in PictureBox.Image</param>
        /// <param name="showThisDialogCheckboxVisible">Visible state of the Show This Dialog Checkbox</param>
        public MessageDialog(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, bool showThisDialogCheckboxVisible)
            : base()
        {
            string functionName = "::MessageDialog(String, String, MessageBoxButtons, MessageBoxIcon)";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TelvotecTraceEventId.MethodEntered, MessageDialog.className + functionName);
            
            this.InitializeComponent();
            this.initializeProperties();

            this.labelMessage.Text = message;
            this.Text = caption;
            this.setButtons(buttons);
            this.setPictureBoxIcon(icon);
            // Called after setButtons so a lone OK button is moved to the right-hand position when
            // the checkbox is shown, or centred when it is hidden.
            this.setShowThisDialogCheckboxVisible(showThisDialogCheckboxVisible);

            this.updateSize();
        }

        /// <summary>
        /// For overriding the OnLoad method
        /// </summary>
        /// <param name="e">Event Arguments</param>
        protected override void OnLoad(EventArgs e)
        {
            string functionName = "::OnLoad";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TelvotecTraceEventId.MethodEntered, MessageDialog.className + functionName);

            // Sizing is repeated at load time because the form and its controls may have scaled or
            // changed size since construction.
            base.OnLoad(e);
            this.updateSize();

            // The sound matches the icon; MessageBoxIcon.Error, Stop, Information and Warning
            // share values with Hand, Asterisk and Exclamation, so they reach these cases too.
            switch (this.pictureBoxIcon)
            {
                case MessageBoxIcon.Hand:
                    SystemSounds.Hand.Play();
                    break;
                case MessageBoxIcon.Asterisk:
                    SystemSounds.Asterisk.Play();
                    break;
                case MessageBoxIcon.Question:
                    SystemSounds.Question.Play();
                    break;
                case MessageBoxIcon.Exclamation:
                    SystemSounds.Exclamation.Play();
                    break;
                // No icon plays no sound.
                case MessageBoxIcon.None:
                default:
                    // do nothing
                    break;
            }
        }

        #endregion

        #region PrivateMethods

        /// <summary>
        /// To initialize the initial properties
        /// </summary>
        private void initializeProperties()
        {
            // TRACE

            string functionName = "::initializeProperties";
            // formSizeDelta is measured here, before the font change and the button setup, from
            // the form and PanelMain sizes the designer left.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TelvotecTraceEventId.MethodEntered, MessageDialog.className + functionName);

            // calculate default form size delta
            this.formSizeDelta = new Size(this.Width - this.PanelMain.Width, this.Height - this.PanelMain.Height);

            // Both the form and the label use the system message-box font so the text matches
            // native message boxes.
            this.Font = SystemFonts.MessageBoxFont;
            this.labelMessage.Font = SystemFonts.MessageBoxFont;

            // Clears the designer placeholder text so a dialog made with the default constructor
            // starts blank.
            this.labelMessage.Text = String.Empty;
            this.Text = String.Empty;

            // The starting layout is OK plus Cancel; constructors that take buttons replace it
            // right after this method returns.
            this.setButtons(MessageBoxButtons.OKCancel);
            this.setPictureBoxIcon(MessageBoxIcon.None);
            this.setShowThisDialogCheckboxVisible(false);

            // calculate the default maximum size
            using (Graphics graphics = this.CreateGraphics())
            {
                // Measures a resource test string in the current font, creating a Graphics only
                // for the measurement and disposing it at once.
                SizeF fontSizeF = graphics.MeasureString(Properties.Resources.StringTest, this.Font);
                // The limit is 20 test-string widths by 60 test-string heights; each measured
                // dimension is truncated to int before it is multiplied.
                this.defaultMaximumSize = new Size((int)fontSizeF.Width * 20, (int)fontSizeF.Height * 60);
            }
            // Runs after setButtons because setMaximumSize reads the OK button's margins, and
            // after formSizeDelta is set because it subtracts that delta.
            this.setMaximumSize(this.defaultMaximumSize);
        }

        /// <summary>
        /// To update the component's sizes
        /// </summary>
        private void updateSize()
        {
            // TRACE

            string functionName = "::updateSize";
            // Sets the form to its minimum size, then fits panel1's height to the space above the
            // buttons; for example, a button at Y 89 with a top margin of 8 gives a panel height
            // of 81.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TelvotecTraceEventId.MethodEntered, MessageDialog.className + functionName);

            // update size
            this.Size = this.getMinimumSize();

            // update panel height
            this.panel1.Height = this.buttonOK.Location.Y - this.buttonOK.Margin.Top;

            // A lone OK button with no checkbox is re-centred after the width changes; for a width
            // of 409 and a button width of 75 the X position is 204 - 37 = 167, using integer
            // division.
            if (this.buttons == MessageBoxButtons.OK && this.ShowThisDialogCheckboxVisible == false)
            {
                this.SuspendLayout();

                // update buttonOK location to align center
                this.buttonOK.Location = new Point(this.Width / 2 - this.buttonOK.Width / 2, this.buttonOK.Location.Y);

                this.ResumeLayout(false);
                this.PerformLayout();
            }
        }

        /// <summary>
        /// To set Buttons
        /// </summary>
        /// <param name="value">Displayed Buttons</param>
        private void setButtons(MessageBoxButtons value)
        {
            // TRACE

            string functionName = "::setButtons";
            // Sets each button's text, DialogResult, visibility and margins, and the form's accept
            // and cancel buttons, for the chosen layout; the margins set here feed getMinimumSize
            // and setMaximumSize.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TelvotecTraceEventId.MethodEntered, MessageDialog.className + functionName);

            // assign
            this.buttons = value;

            // buttonExtra is the left slot, buttonOK the middle or left slot, and buttonCancel the
            // right slot; layouts with two buttons hide buttonExtra.
            switch (this.buttons)
            {
                // Abort, Retry, Ignore from left to right; Escape is mapped to the Abort button
                // because it is the form's CancelButton.
                case MessageBoxButtons.AbortRetryIgnore:

                    // button extra (left)
                    this.buttonExtra.Text = Properties.Resources.StringAbort;
                    this.buttonExtra.DialogResult = DialogResult.Abort;
                    this.buttonExtra.Visible = true;
                    this.buttonExtra.Margin = new Padding(13, 8, 4, 13);

                    // button OK (center-left)
                    this.buttonOK.Text = Properties.Resources.StringRetry;
                    this.buttonOK.DialogResult = DialogResult.Retry;
                    this.buttonOK.Visible = true;
                    this.buttonOK.Margin = new Padding(4, 8, 4, 13);

                    // button cancel (center-right)
                    this.buttonCancel.Text = Properties.Resources.StringIgnore;
                    this.buttonCancel.DialogResult = DialogResult.Ignore;
                    this.buttonCancel.Visible = true;
                    this.buttonCancel.Margin = new Padding(4, 8, 13, 13);

                    // ----------------------------
                    // set accept and cancel buttons
                    this.AcceptButton = this.buttonOK;
                    this.CancelButton = this.buttonExtra;
                    break;
                // Layout is suspended so the text, position and visibility changes are applied in
                // a single layout pass.
                case MessageBoxButtons.OK:

                    this.SuspendLayout();
                    
                    // button extra (left)
                    this.buttonExtra.Text = String.Empty;
                    this.buttonExtra.DialogResult = DialogResult.Abort;
                    this.buttonExtra.Visible = false;

                    // button OK (center)
                    this.buttonOK.Text = Properties.Resources.StringOK;
                    this.buttonOK.DialogResult = DialogResult.Retry;
                    // With the checkbox shown, OK takes the Cancel button's right-hand location so
                    // it does not overlap the left-anchored checkbox; otherwise it is centred on
                    // the current form width.
                    if (this.ShowThisDialogCheckboxVisible == true)
                    {
                        this.buttonOK.Location = this.buttonCancel.Location;
                    }
                    else
                    {
                        this.buttonOK.Location = new Point(this.Width / 2 - this.buttonOK.Width / 2, this.buttonOK.Location.Y);
                    }
                    this.buttonOK.Visible = true;
                    this.buttonOK.Margin = new Padding(13, 8, 13, 13);

                    // button cancel (right)
                    this.buttonCancel.Text = String.Empty;
                    this.buttonCancel.DialogResult = DialogResult.Ignore;
                    this.buttonCancel.Visible = false;

                    // ----------------------------
                    // set accept and cancel buttons
                    this.AcceptButton = this.buttonOK;
                    // No CancelButton in this layout, so Escape does not map to any button.
                    this.CancelButton = null;
                
                    this.ResumeLayout(false);
                    this.PerformLayout();
                    break;

                // OK and Cancel: OK in the left slot and Cancel in the right slot, with the outer
                // margins 13 and the inner margins 4.
                case MessageBoxButtons.OKCancel:
                    // button extra (left)
                    this.buttonExtra.Text = String.Empty;
                    this.buttonExtra.DialogResult = DialogResult.None;
                    this.buttonExtra.Visible = false;

                    // button OK (left)
                    this.buttonOK.Text = Properties.Resources.StringOK;
                    this.buttonOK.DialogResult = DialogResult.OK;
                    this.buttonOK.Visible = true;
                    this.buttonOK.Margin = new Padding(13, 8, 4, 13);

                    // button cancel (right)
                    this.buttonCancel.Text = Properties.Resources.StringCancel;
                    this.buttonCancel.DialogResult = DialogResult.Cancel;
                    this.buttonCancel.Visible = true;
                    this.buttonCancel.Margin = new Padding(4, 8, 13, 13);

                    // ----------------------------
                    // set accept and cancel buttons
                    this.AcceptButton = this.buttonOK;
                    this.CancelButton = this.buttonCancel;
                    break;
                case MessageBoxButtons.RetryCancel:
                    // button extra (left)
                    this.buttonExtra.Text = String.Empty;
                    this.buttonExtra.DialogResult = DialogResult.None;
                    this.buttonExtra.Visible = false;

                    // button OK (left)
                    this.buttonOK.Text = Properties.Resources.StringRetry;
                    this.buttonOK.DialogResult = DialogResult.Retry;
                    this.buttonOK.Visible = true;
                    this.buttonOK.Margin = new Padding(13, 8, 4, 13);

                    // button cancel (right)
                    this.buttonCancel.Text = Properties.Resources.StringCancel;
                    this.buttonCancel.DialogResult = DialogResult.Cancel;
                    this.buttonCancel.Visible = true;
                    this.buttonCancel.Margin = new Padding(4, 8, 13, 13);

                    // ----------------------------
                    // set accept and cancel buttons
                    this.AcceptButton = this.buttonOK;
                    this.CancelButton = this.buttonCancel;
                    break;
                case MessageBoxButtons.YesNo:
                    // button extra (left)
                    this.buttonExtra.Text = String.Empty;
                    this.buttonExtra.DialogResult = DialogResult.None;
                    this.buttonExtra.Visible = false;

                    // button OK (left)
                    this.buttonOK.Text = Properties.Resources.StringYes;
                    this.buttonOK.DialogResult = DialogResult.Yes;
                    this.buttonOK.Visible = true;
                    this.buttonOK.Margin = new Padding(13, 8, 4, 13);

                    // button cancel (right)
                    this.buttonCancel.Text = Properties.Resources.StringNo;
                    this.buttonCancel.DialogResult = DialogResult.No;
                    this.buttonCancel.Visible = true;
                    this.buttonCancel.Margin = new Padding(4, 8, 13, 13);

                    // ----------------------------
                    // set accept and cancel buttons
                    this.AcceptButton = this.buttonOK;
                    this.CancelButton = this.buttonCancel;
                    break;
                // Yes, No, Cancel from left to right; Enter activates the leftmost Yes button
                // because it is the form's AcceptButton.
                case MessageBoxButtons.YesNoCancel:
                    // button extra (left)
                    this.buttonExtra.Text = Properties.Resources.StringYes;
                    this.buttonExtra.DialogResult = DialogResult.Yes;
                    this.buttonExtra.Visible = true;
                    this.buttonExtra.Margin = new Padding(13, 8, 4, 13);

                    // button OK (center-left)
                    this.buttonOK.Text = Properties.Resources.StringNo;
                    this.buttonOK.DialogResult = DialogResult.No;
                    this.buttonOK.Visible = true;
                    this.buttonOK.Margin = new Padding(4, 8, 4, 13);

                    // button cancel (center-right)
                    this.buttonCancel.Text = Properties.Resources.StringCancel;
                    this.buttonCancel.DialogResult = DialogResult.Cancel;
                    this.buttonCancel.Visible = true;
                    this.buttonCancel.Margin = new Padding(4, 8, 13, 13);

                    // ----------------------------
                    // set accept and cancel buttons
                    this.AcceptButton = this.buttonExtra;
                    this.CancelButton = this.buttonCancel;
                    break;
                // Any other value gets a Yes/No pair in the OK and Cancel slots, while
                // getMinimumSize still reserves room for all three buttons.
                default:
                    // button extra (left)
                    this.buttonExtra.Text = String.Empty;
                    this.buttonExtra.DialogResult = DialogResult.None;
                    this.buttonExtra.Visible = false;
                    this.buttonExtra.Margin = new Padding(13, 8, 4, 13);

                    // button OK (left)
                    this.buttonOK.Text = Properties.Resources.StringYes;
                    this.buttonOK.DialogResult = DialogResult.Yes;
                    this.buttonOK.Visible = true;
                    this.buttonOK.Margin = new Padding(4, 8, 4, 13);

                    // button cancel (right)
                    this.buttonCancel.Text = Properties.Resources.StringNo;
                    this.buttonCancel.DialogResult = DialogResult.No;
                    this.buttonCancel.Visible = true;
                    this.buttonCancel.Margin = new Padding(4, 8, 13, 13);

                    // ----------------------------
                    // set accept and cancel buttons
                    this.AcceptButton = this.buttonOK;
                    this.CancelButton = this.buttonCancel;
                    break;
            }
        }

        /// <summary>
        /// To set maximum size
        /// </summary>
        /// <param name="value">Maximum size</param>
        private void setMaximumSize(Size value)
        {
            // TRACE

            string functionName = "::setMaximumSize";
            // Applies the form limit, then derives the label's wrap limit by subtracting the form
            // chrome and the vertical and horizontal spacing around the label.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TelvotecTraceEventId.MethodEntered, MessageDialog.className + functionName);

            // assign to form max size
            base.MaximumSize = value;

            // determine max LabelMessage bounds not including form delta
            int maximumLabelMessageBoundsExcludingFormSizeDelta = base.MaximumSize.Height - (this.formSizeDelta.Height + this.buttonOK.Margin.Bottom + this.buttonOK.Margin.Top + this.panel1.Padding.Bottom + this.panel1.Padding.Top + this.panel2.Margin.Top + this.panel2.Margin.Bottom + this.panel2.Padding.Top + this.panel2.Padding.Bottom);
            // If the chrome and spacing exceed the limit, the full form height is used instead of
            // a negative label height.
            if (maximumLabelMessageBoundsExcludingFormSizeDelta < 0)
                maximumLabelMessageBoundsExcludingFormSizeDelta = base.MaximumSize.Height;
            
            // determine max label size
            int maximumLabelMessageWidth = base.MaximumSize.Width - (this.formSizeDelta.Width + this.panel2.Location.X + this.panel2.Margin.Right + this.panel2.Padding.Right + this.labelMessage.Location.X + this.labelMessage.Margin.Right);
            // With the OKCancel margins, the width removed is formSizeDelta.Width plus panel2's X
            // of 12, its right margin of 6, the label's X of 41 and the label's right margin; a
            // negative result falls back to the full form width.
            if (maximumLabelMessageWidth < 0)
                maximumLabelMessageWidth = base.MaximumSize.Width;

            // Label.AutoSize wraps text at this MaximumSize width, so long messages grow downward
            // instead of widening the form.
            this.labelMessage.MaximumSize = new Size(maximumLabelMessageWidth, maximumLabelMessageBoundsExcludingFormSizeDelta);
        }

        /// <summary>
        /// To set PictureBox.Image to Icon
        /// </summary>
        /// <param name="value">PictureBox.Image Icon</param>
        private void setPictureBoxIcon(MessageBoxIcon value)
        {
            // TRACE

            string functionName = "::setPictureBoxIcon";
            // Stores the icon choice, which OnLoad also reads to pick the sound, and loads the
            // matching system icon as a bitmap.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TelvotecTraceEventId.MethodEntered, MessageDialog.className + functionName);

            // assign the Pre-Defined icon
            this.pictureBoxIcon = value;

            switch (this.pictureBoxIcon)
            {
                case MessageBoxIcon.Hand:
                    this.pictureBoxImage.Image = SystemIcons.Error.ToBitmap();
                    break;
                case MessageBoxIcon.Asterisk:
                    this.pictureBoxImage.Image = SystemIcons.Information.ToBitmap();
                    break;
                // MessageBoxIcon.None clears the image and leaves the reserved space empty.
                case MessageBoxIcon.None:
                    this.pictureBoxImage.Image = null;
                    break;
                case MessageBoxIcon.Question:
                    this.pictureBoxImage.Image = SystemIcons.Question.ToBitmap();
                    break;
                case MessageBoxIcon.Exclamation:
                    this.pictureBoxImage.Image = SystemIcons.Warning.ToBitmap();
                    break;
                // Any unlisted value also clears the image.
                default:
                    this.pictureBoxImage.Image = null;
                    break;
            }
        }

        /// <summary>
        /// To set the ShowThisDialog CheckBox visible state
        /// </summary>
        /// <param name="value">visible state</param>
        private void setShowThisDialogCheckboxVisible(bool value)
        {
            // TRACE

            string functionName = "::setShowThisDialogCheckboxVisible";
            // Stores the flag and applies it to the checkbox, then repositions a lone OK button;
            // other layouts do not move.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TelvotecTraceEventId.MethodEntered, MessageDialog.className + functionName);

            // assign
            this.showThisDialogCheckboxVisible = value;
            this.checkBoxShowThisDialog.Visible = value;

            if (this.showThisDialogCheckboxVisible)
            {
                // Moving OK to Cancel's location frees the left side of the button row for the
                // checkbox.
                if (this.buttons == MessageBoxButtons.OK)
                {
                    this.SuspendLayout();

                    this.buttonOK.Location = this.buttonCancel.Location;

                    this.ResumeLayout(false);
                    this.PerformLayout();
                }
            }
            else
            {
                // Hiding the checkbox re-centres OK using the current form width; updateSize
                // centres it again after any resize.
                if (this.buttons == MessageBoxButtons.OK)
                {
                    this.SuspendLayout();

                    // reset the button OK
                    this.buttonOK.Location = new Point(this.Width / 2 - this.buttonOK.Width / 2, this.buttonOK.Location.Y);

                    this.ResumeLayout(false);
                    this.PerformLayout();
                }
            }
        }

        /// <summary>
        /// Returns the smallest form size that fits both the button row and the message area, plus
        /// formSizeDelta and PanelMain's padding.
        /// </summary>
        private Size getMinimumSize()
        {
            // TRACE

            string functionName = "::getMinimumSize";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TelvotecTraceEventId.MethodEntered, MessageDialog.className + functionName);

            // check buttons to see what the minimum width of the form must be
            int minimumFormWidthButtons = 0;
            // Each case adds the width and the left and right margins of every button the layout
            // shows; for OKCancel that is (75 + 13 + 4) + (75 + 4 + 13) = 184.
            switch (this.Buttons)
            {
                // Three buttons: 92 for Abort, 83 for the middle Retry button with margins of 4 on
                // both sides, and 92 for Ignore, which totals 267 at the designer width of 75.
                case MessageBoxButtons.AbortRetryIgnore:
                    minimumFormWidthButtons = this.buttonOK.Width + this.buttonOK.Margin.Left + this.buttonOK.Margin.Right + this.buttonCancel.Width + this.buttonCancel.Margin.Left + this.buttonCancel.Margin.Right + this.buttonExtra.Width + this.buttonExtra.Margin.Left + this.buttonExtra.Margin.Right;
                    break;
                case MessageBoxButtons.OK:
                    // A single button: 75 + 13 + 13 = 101.
                    minimumFormWidthButtons = this.buttonOK.Width + this.buttonOK.Margin.Left + this.buttonOK.Margin.Right;
                    break;
                case MessageBoxButtons.OKCancel:
                    minimumFormWidthButtons = this.buttonOK.Width + this.buttonOK.Margin.Left + this.buttonOK.Margin.Right + this.buttonCancel.Width + this.buttonCancel.Margin.Left + this.buttonCancel.Margin.Right;
                    break;
                case MessageBoxButtons.RetryCancel:
                    minimumFormWidthButtons = this.buttonOK.Width + this.buttonOK.Margin.Left + this.buttonOK.Margin.Right + this.buttonCancel.Width + this.buttonCancel.Margin.Left + this.buttonCancel.Margin.Right;
                    break;
                case MessageBoxButtons.YesNo:
                    minimumFormWidthButtons = this.buttonOK.Width + this.buttonOK.Margin.Left + this.buttonOK.Margin.Right + this.buttonCancel.Width + this.buttonCancel.Margin.Left + this.buttonCancel.Margin.Right;
                    break;
                case MessageBoxButtons.YesNoCancel:
                    minimumFormWidthButtons = this.buttonOK.Width + this.buttonOK.Margin.Left + this.buttonOK.Margin.Right + this.buttonCancel.Width + this.buttonCancel.Margin.Left + this.buttonCancel.Margin.Right + this.buttonExtra.Width + this.buttonExtra.Margin.Left + this.buttonExtra.Margin.Right;
                    break;
                default:
                    minimumFormWidthButtons = this.buttonOK.Width + this.buttonOK.Margin.Left + this.buttonOK.Margin.Right + this.buttonCancel.Width + this.buttonCancel.Margin.Left + this.buttonCancel.Margin.Right + this.buttonExtra.Width + this.buttonExtra.Margin.Left + this.buttonExtra.Margin.Right;
                    break;
            }
            
            // add the showThisDialog checkbox if visible
            if (this.showThisDialogCheckboxVisible)
            {
                // The visible checkbox sits on the same row, so its width and margins add to the
                // button row rather than to the height.
                minimumFormWidthButtons += this.checkBoxShowThisDialog.Width + this.checkBoxShowThisDialog.Margin.Left + this.checkBoxShowThisDialog.Margin.Right;
            }

            // determine minimum form size excluding button Y since it's the same
            int minimumFormWidthMessage = this.panel2.Location.X + this.panel2.Margin.Left + this.panel2.Margin.Right + this.panel1.Location.X + this.labelMessage.Location.X + this.labelMessage.Width;

            // determine minimum form width
            int minimumFormWidth = Math.Max(minimumFormWidthButtons, minimumFormWidthMessage) + this.formSizeDelta.Width + this.PanelMain.Padding.Left + this.PanelMain.Padding.Right;

            // determine minimum form height
            int minimumFormHeight = 0;
            // The height adds the label area (panel2 and its margins), one button row with its
            // margins, the chrome and PanelMain's padding; at designer sizes the button row is 23
            // + 8 + 13 = 44.
            minimumFormHeight = this.panel1.Location.Y + this.panel2.Height + this.panel2.Margin.Bottom + this.panel2.Margin.Top + this.buttonOK.Height + this.buttonOK.Margin.Top + this.buttonOK.Margin.Bottom + +this.formSizeDelta.Height + this.PanelMain.Padding.Top + this.PanelMain.Padding.Bottom;

            // return minumum size
            return new Size(minimumFormWidth, minimumFormHeight);
        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// To handle the size changed event of the MessageLabel
        /// This is to test the height and width of the label against the maximum height and width allowed
        /// If either the height or width of the label is greater than the maximum allowed then assign
        /// the maximized height or width
        /// </summary>
        /// <param name="sender">not used</param>
        /// <param name="e">not used</param>
        private void labelMessage_SizeChanged(object sender, EventArgs e)
        {
            // TRACE

            string functionName = "::labelMessage_SizeChanged";
            // Repeats the bound calculation from setMaximumSize against the current form
            // MaximumSize, and clamps the label when its new size exceeds that bound.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TelvotecTraceEventId.MethodEntered, MessageDialog.className + functionName);

            // determine max LabelMessage bounds not including form delta
            int maximumLabelMessageBoundsExcludingFormSizeDelta = base.MaximumSize.Height - (this.formSizeDelta.Height + this.buttonOK.Margin.Bottom + this.buttonOK.Margin.Top + this.panel1.Padding.Bottom + this.panel1.Padding.Top + this.panel2.Margin.Top + this.panel2.Margin.Bottom + this.panel2.Padding.Top + this.panel2.Padding.Bottom);
            if (maximumLabelMessageBoundsExcludingFormSizeDelta < 0)
                maximumLabelMessageBoundsExcludingFormSizeDelta = base.MaximumSize.Height;
            
            // determine max label size
            int maximumLabelMessageWidth = base.MaximumSize.Width - (this.formSizeDelta.Width + this.panel2.Location.X + this.panel2.Margin.Right + this.panel2.Padding.Right + this.labelMessage.Location.X + this.labelMessage.Margin.Right);
            if (maximumLabelMessageWidth < 0)
                maximumLabelMessageWidth = base.MaximumSize.Width;
            
            // Setting Size to the bound raises SizeChanged once more, but the size then equals the
            // bound, so the check fails and the handler does not recurse again.
            Size maximumLabelMessageSize = new Size(maximumLabelMessageWidth, maximumLabelMessageBoundsExcludingFormSizeDelta);

            // determine if max new sizes needed
            if (this.labelMessage.Height > maximumLabelMessageSize.Height || this.labelMessage.Width > maximumLabelMessageSize.Width)
            {
                // set the label size
                this.labelMessage.Size = maximumLabelMessageSize;

                // set the max label size
                this.labelMessage.MaximumSize = maximumLabelMessageSize;
            }
        }

        /// <summary>
        /// To handle click event of the buttonExtra
        /// </summary>
        /// <param name="sender">Object sender (unused)</param>
        /// <param name="e">Event arguments (unused)</param>
        private void buttonExtra_Click(object sender, EventArgs e)
        {
            // TRACE

            string functionName = "::buttonExtra_Click";
            // The left button is visible only in the AbortRetryIgnore and YesNoCancel layouts, so
            // only these two cases return a result.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TelvotecTraceEventId.MethodEntered, MessageDialog.className + functionName);

            // In WinForms the form already holds the button's own DialogResult when Click fires;
            // the value assigned here replaces it and becomes the result the caller receives.
            switch (this.buttons)
            {
                case MessageBoxButtons.AbortRetryIgnore:
                    this.DialogResult = DialogResult.Abort;
                    this.Close();
                    break;
                case MessageBoxButtons.YesNoCancel:
                    this.DialogResult = DialogResult.Yes;
                    this.Close();
                    break;
                default:

                    // Any other layout only logs an error trace and leaves the dialog open.
                    Debugging.TRACE_EVENT(TraceEventType.Error, (int)TelvotecTraceEventId.Exception, MessageDialog.className + functionName);
                    break;
            }
        }

        /// <summary>
        /// To handle click event of the buttonOK
        /// </summary>
        /// <param name="sender">Object sender (unused)</param>
        /// <param name="e">Event arguments (unused)</param>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // TRACE

            string functionName = "::buttonOK_Click";
            // Maps the middle or left button to the result that fits the current layout, then
            // closes the form.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TelvotecTraceEventId.MethodEntered, MessageDialog.className + functionName);

            switch (this.buttons)
            {
                case MessageBoxButtons.AbortRetryIgnore:
                    this.DialogResult = DialogResult.Retry;
                    this.Close();
                    break;
                // In the OK layout this handler sets the result to OK.
                case MessageBoxButtons.OK:
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    break;
                case MessageBoxButtons.OKCancel:
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    break;
                case MessageBoxButtons.RetryCancel:
                    this.DialogResult = DialogResult.Retry;
                    this.Close();
                    break;
                case MessageBoxButtons.YesNo:
                    this.DialogResult = DialogResult.Yes;
                    this.Close();
                    break;
                case MessageBoxButtons.YesNoCancel:
                    this.DialogResult = DialogResult.No;
                    this.Close();
                    break;
                // An unlisted layout value only traces an error and does not close the dialog.
                default:
                    Debugging.TRACE_EVENT(TraceEventType.Error, (int)TelvotecTraceEventId.Exception, MessageDialog.className + functionName);
                    break;
            }
        }

        /// <summary>
        /// To handle click event of the buttonCancel
        /// </summary>
        /// <param name="sender">Object sender (unused)</param>
        /// <param name="e">Event arguments (unused)</param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // TRACE

            string functionName = "::buttonCancel_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TelvotecTraceEventId.MethodEntered, MessageDialog.className + functionName);

            // The right button is hidden in the OK layout, so that layout has no case here and
            // falls through to the error trace.
            switch (this.buttons)
            {
                case MessageBoxButtons.AbortRetryIgnore:
                    this.DialogResult = DialogResult.Ignore;
                    this.Close();
                    break;
                case MessageBoxButtons.OKCancel:
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    break;
                case MessageBoxButtons.RetryCancel:
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    break;
                case MessageBoxButtons.YesNo:
                    this.DialogResult = DialogResult.No;
                    this.Close();
                    break;
                case MessageBoxButtons.YesNoCancel:
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    break;
                // Unlisted layouts only record an error trace and leave the dialog open.
                default:
                    Debugging.TRACE_EVENT(TraceEventType.Error, (int)TelvotecTraceEventId.Exception, MessageDialog.className + functionName);
                    break;
            }
        }

        #endregion

        #region PropertyReset

        /// <summary>
        /// The Reset and ShouldSerialize pairs below let the property grid restore each property to
        /// its DEFAULT_ constant, and let serialization skip values equal to it.
        /// </summary>
        public virtual void ResetButtons()
        {
            this.Buttons = MessageDialog.DEFAULT_BUTTONS;
        }

        /// <summary>
        /// Returns true only when the current layout differs from the OK default.
        /// </summary>
        public virtual bool ShouldSerializeButtons()
        {
            return (this.Buttons != MessageDialog.DEFAULT_BUTTONS);
        }

        public virtual void ResetCaption()
        {
            this.Caption = MessageDialog.DEFAULT_CAPTION;
        }

        public virtual bool ShouldSerializeCaption()
        {
            return (this.Caption != MessageDialog.DEFAULT_CAPTION);
        }

        /// <summary>
        /// Assigns through the Message property, so the form is resized for the empty text.
        /// </summary>
        public virtual void ResetMesssage()
        {
            this.Message = MessageDialog.DEFAULT_MESSAGE;
        }

        public virtual bool ShouldSerializeMesssage()
        {
            return (this.Message != MessageDialog.DEFAULT_MESSAGE);
        }

        public virtual void ResetPictureBoxIcon()
        {
            this.PictureBoxIcon = MessageDialog.DEFAULT_PICTURE_BOX_ICON;
        }

        public virtual bool ShouldSerializePictureBoxIcon()
        {
            return (this.PictureBoxIcon != MessageDialog.DEFAULT_PICTURE_BOX_ICON);
        }

        /// <summary>
        /// Restores the checked state to true, which matches the designer's starting state.
        /// </summary>
        public virtual void ResetShowThisDialog()
        {
            this.ShowThisDialog = MessageDialog.DEFAULT_SHOW_THIS_DIALOG;
        }

        public virtual bool ShouldSerializeShowThisDialog()
        {
            return (this.ShowThisDialog != MessageDialog.DEFAULT_SHOW_THIS_DIALOG);
        }

        /// <summary>
        /// Going through the property hides the checkbox, repositions a lone OK button and resizes
        /// the form.
        /// </summary>
        public virtual void ResetShowThisDialogCheckboxVisible()
        {
            this.ShowThisDialogCheckboxVisible = MessageDialog.DEFAULT_SHOW_THIS_DIALOG_CHECKBOX_VISIBLE;
        }

        public virtual bool ShouldSerializeShowThisDialogCheckboxVisible()
        {
            return (this.ShowThisDialogCheckboxVisible != MessageDialog.DEFAULT_SHOW_THIS_DIALOG_CHECKBOX_VISIBLE);
        }

        #endregion
    }
}
