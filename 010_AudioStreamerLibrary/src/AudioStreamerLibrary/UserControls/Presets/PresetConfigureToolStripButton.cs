/*
 * Edits one AudioPresetType held by reference: its audio file, volume, repeat flag and Show Button
 * flag, with a preview of the button number, image and tool-tip text. setPreset pushes a preset's
 * values into the child controls. Each control's change handler then writes its value back into
 * that same preset object. For volume, repeat and file path, the handler also rebuilds the
 * generated name shown as the tool tip. The Show Button checkbox is enabled only while the chosen
 * file exists on disk, and the Preset getter returns the very object the handlers modify.
 */
using System;
using AudioStreamerLibrary.AudioIo;
using AudioStreamerLibrary.Properties;
using CommonLibrary;
using CommonLibrary.UserControls;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace AudioStreamerLibrary.UserControls.Presets
{
    [ComVisible(false)]
    public class PresetConfigureToolStripButton : BaseUserControl
    {
        private const string className = "PresetConfigureToolStripButton";

        private AudioPresetType preset;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        public AudioPresetType Preset
        {
            get { return this.preset; }
            set
            {
                // Null and any preset that Equals the current one are ignored, so assigning the
                // current preset again does not reload the controls.
                if ((value != null) && (value.Equals(this.preset) == false))
                {
                    this.setPreset(value);
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        public bool ShowButton
        {
            // Proxies the checkbox; setting it raises CheckedChanged when the value changes, which
            // copies the value into preset.ShowButton.
            get { return this.checkBoxShowButton.Checked; }
            set
            {
                this.checkBoxShowButton.Checked = value;
            }
        }

        public PresetConfigureToolStripButton()
        {
            const string functionName = "::PresetConfigureToolStripButton";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16,
                PresetConfigureToolStripButton.className + functionName);
            this.InitializeComponent();
            this.initializePropterties();
        }

        private void initializePropterties()
        {
            const string functionName = "::initializePropterties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16,
                PresetConfigureToolStripButton.className + functionName);
            // Starts with a fresh default preset so the handlers always have an object to write
            // into; the image set two lines later replaces whichever one setPreset chose.
            this.setPreset(new AudioPresetType());
            this.textBoxNumericInputVolume.Value = 100;
            this.pictureBoxButtonImage.Image = Resources.music_note;
        }

        private void updatePresetName()
        {
            const string functionName = "::updatePresetName";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16,
                PresetConfigureToolStripButton.className + functionName);

            string previewButtonText;
            // An empty file name or the browser's placeholder text gives an empty preview and
            // leaves preset.Name unchanged.
            if ((this.audioFileBrowserUserControl == null)
                || (String.IsNullOrEmpty(this.audioFileBrowserUserControl.FileName) == true)
                || (this.audioFileBrowserUserControl.FileName == "Enter Text"))
            {
                previewButtonText = String.Empty;
            }
            else
            {
                string repeatStatus = "off";
                if (this.Preset.Repeat == true)
                {
                    repeatStatus = "on";
                }
                // Example: file alarm.wav at volume 80 with repeat checked gives "alarm.wav @ 80 %
                // repeat on", which also becomes the preset's name.
                previewButtonText = this.audioFileBrowserUserControl.FileName
                    + " @ " + this.Preset.Volume.ToString() + " % repeat " + repeatStatus;
                this.preset.Name = previewButtonText;
            }
            this.setToolTipPreviewText(previewButtonText);
        }

        private void setToolTipPreviewText(string text)
        {
            const string functionName = "::setToolTipPreviewText";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16,
                PresetConfigureToolStripButton.className + functionName);
            this.textBoxToolTip.Text = text;
            // Sets the read-only box to the width of the text as measured in its own font,
            // truncated to whole pixels, and keeps its height.
            using (var graph = this.textBoxToolTip.CreateGraphics())
            {
                var stringSizeF = graph.MeasureString(text, this.textBoxToolTip.Font);
                var desiredWidth = (int)stringSizeF.Width;
                this.textBoxToolTip.Size = new Size(desiredWidth, this.textBoxToolTip.Size.Height);
            };
        }

        private void setPreset(AudioPresetType value)
        {
            const string functionName = "::setPreset";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16,
                PresetConfigureToolStripButton.className + functionName);
            // The field is replaced before any control is touched, so change events raised by the
            // assignments below write into the new preset, not the old one.
            this.preset = value;
            // A missing file clears the browser path and disables the Show Button checkbox.
            if (File.Exists(this.preset.FilePath) == true)
            {
                this.audioFileBrowserUserControl.FilePath = this.preset.FilePath;
                this.SetControlEnableState(this.checkBoxShowButton, true);
            }
            else
            {
                this.audioFileBrowserUserControl.FilePath = String.Empty;
                this.SetControlEnableState(this.checkBoxShowButton, false);
            }

            // If these assignments raise change events, the volume and repeat handlers rebuild the
            // name from the file browser, which can overwrite preset.Name before the next line
            // shows it.
            this.textBoxNumericInputVolume.Value = preset.Volume;
            this.checkBoxRepeat.Checked = preset.Repeat;
            this.setToolTipPreviewText(preset.Name);
            this.checkBoxShowButton.Checked = preset.ShowButton;
            // Index is zero-based: Index 2 shows "Button 3", "P3" and image p3, and any index
            // outside 0 to 3 falls back to the music note image.
            int number = preset.Index + 1;
            string index = number.ToString();
            this.labelButtonNumber.Text = "Button " + index;
            this.labelButton.Text = "P" + index;
            switch (preset.Index)
            {
                case (0):
                    this.pictureBoxButtonImage.Image = Resources.p1;
                    break;
                case (1):
                    this.pictureBoxButtonImage.Image = Resources.p2;
                    break;
                case (2):
                    this.pictureBoxButtonImage.Image = Resources.p3;
                    break;
                case (3):
                    this.pictureBoxButtonImage.Image = Resources.p4;
                    break;
                default:
                    this.pictureBoxButtonImage.Image = Resources.music_note;
                    break;
            }
        }

        private void textBoxNumericInputVolume_ValueChanged(object sender, EventArgs e)
        {
            const string functionName = "::textBoxNumericInputVolume_ValueChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16,
                PresetConfigureToolStripButton.className + functionName);
            // InitializeComponent sets this input to a range of 0 to 100 with no decimal places;
            // the cast drops any fraction.
            this.preset.Volume = (int)this.textBoxNumericInputVolume.Value;
            this.updatePresetName();
        }

        private void checkBoxRepeat_CheckedChanged(object sender, EventArgs e)
        {
            const string functionName = "::checkBoxRepeat_CheckedChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16,
                PresetConfigureToolStripButton.className + functionName);
            this.preset.Repeat = this.checkBoxRepeat.Checked;
            this.updatePresetName();
        }

        private void checkBoxShowButton_CheckedChanged(object sender, EventArgs e)
        {
            const string functionName = "::checkBoxShowButton_CheckedChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16,
                PresetConfigureToolStripButton.className + functionName);
            // Only the flag is stored; the generated name does not include it, so the preview is
            // not rebuilt.
            this.preset.ShowButton = this.checkBoxShowButton.Checked;
        }

        private void audioFileBrowserUserControl_FilePathChangedEvent(object sender, EventArgs e)
        {
            const string functionName = "::audioFileBrowserUserControl_FilePathChangedEvent";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16,
                PresetConfigureToolStripButton.className + functionName);
            // A path to a missing file unchecks Show Button, which through its handler also clears
            // preset.ShowButton, and then disables it. The preset keeps its previous FilePath and
            // name.
            if (File.Exists(this.audioFileBrowserUserControl.FilePath) == false)
            {
                if (this.checkBoxShowButton.Checked == true)
                {
                    this.checkBoxShowButton.Checked = false;
                }
                this.SetControlEnableState(this.checkBoxShowButton, false);
                return;
            }
            this.preset.FilePath = this.audioFileBrowserUserControl.FilePath;
            this.SetControlEnableState(this.checkBoxShowButton, true);
            this.updatePresetName();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Show Button starts disabled until a preset or a browsed file points at an existing file,
        /// and the "P" label starts hidden, so only the picture box previews the button.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelButtonNumber = new System.Windows.Forms.Label();
            this.checkBoxRepeat = new System.Windows.Forms.CheckBox();
            this.checkBoxShowButton = new System.Windows.Forms.CheckBox();
            this.labelButtonPreview = new System.Windows.Forms.Label();
            this.labelToolTip = new System.Windows.Forms.Label();
            this.audioFileBrowserUserControl = new AudioStreamerLibrary.UserControls.AudioFileBrowserUserControl();
            this.textBoxToolTip = new System.Windows.Forms.TextBox();
            this.pictureBoxButtonImage = new System.Windows.Forms.PictureBox();
            this.labelButton = new System.Windows.Forms.Label();
            this.textBoxNumericInputVolume = new CommonLibrary.Components.TextBoxNumericInput();
            this.labelVolume = new System.Windows.Forms.Label();
            this.PanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButtonImage)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.BackColor = System.Drawing.SystemColors.Control;
            this.PanelMain.Controls.Add(this.textBoxNumericInputVolume);
            this.PanelMain.Controls.Add(this.labelVolume);
            this.PanelMain.Controls.Add(this.checkBoxShowButton);
            this.PanelMain.Controls.Add(this.labelButtonPreview);
            this.PanelMain.Controls.Add(this.checkBoxRepeat);
            this.PanelMain.Controls.Add(this.labelToolTip);
            this.PanelMain.Controls.Add(this.labelButton);
            this.PanelMain.Controls.Add(this.pictureBoxButtonImage);
            this.PanelMain.Controls.Add(this.textBoxToolTip);
            this.PanelMain.Controls.Add(this.audioFileBrowserUserControl);
            this.PanelMain.Controls.Add(this.labelButtonNumber);
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Margin = new System.Windows.Forms.Padding(4);
            this.PanelMain.Size = new System.Drawing.Size(442, 153);
            // 
            // labelButtonNumber
            // 
            this.labelButtonNumber.AutoSize = true;
            this.labelButtonNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelButtonNumber.Location = new System.Drawing.Point(2, 0);
            this.labelButtonNumber.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelButtonNumber.Name = "labelButtonNumber";
            this.labelButtonNumber.Size = new System.Drawing.Size(49, 17);
            this.labelButtonNumber.TabIndex = 0;
            this.labelButtonNumber.Text = "Button";
            // 
            // checkBoxRepeat
            // 
            this.checkBoxRepeat.AutoSize = true;
            this.checkBoxRepeat.Location = new System.Drawing.Point(107, 67);
            this.checkBoxRepeat.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxRepeat.Name = "checkBoxRepeat";
            this.checkBoxRepeat.Size = new System.Drawing.Size(61, 17);
            this.checkBoxRepeat.TabIndex = 4;
            this.checkBoxRepeat.Text = "Repeat";
            this.checkBoxRepeat.UseVisualStyleBackColor = true;
            this.checkBoxRepeat.CheckedChanged += new System.EventHandler(this.checkBoxRepeat_CheckedChanged);
            // 
            // checkBoxShowButton
            // 
            this.checkBoxShowButton.AutoSize = true;
            this.checkBoxShowButton.Enabled = false;
            this.checkBoxShowButton.Location = new System.Drawing.Point(172, 67);
            this.checkBoxShowButton.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxShowButton.Name = "checkBoxShowButton";
            this.checkBoxShowButton.Size = new System.Drawing.Size(87, 17);
            this.checkBoxShowButton.TabIndex = 5;
            this.checkBoxShowButton.Text = "Show Button";
            this.checkBoxShowButton.UseVisualStyleBackColor = true;
            this.checkBoxShowButton.CheckedChanged += new System.EventHandler(this.checkBoxShowButton_CheckedChanged);
            // 
            // labelButtonPreview
            // 
            this.labelButtonPreview.AutoSize = true;
            this.labelButtonPreview.Location = new System.Drawing.Point(10, 98);
            this.labelButtonPreview.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelButtonPreview.Name = "labelButtonPreview";
            this.labelButtonPreview.Size = new System.Drawing.Size(82, 13);
            this.labelButtonPreview.TabIndex = 6;
            this.labelButtonPreview.Text = "Button Preview:";
            // 
            // labelToolTip
            // 
            this.labelToolTip.AutoSize = true;
            this.labelToolTip.Location = new System.Drawing.Point(10, 127);
            this.labelToolTip.Name = "labelToolTip";
            this.labelToolTip.Size = new System.Drawing.Size(90, 13);
            this.labelToolTip.TabIndex = 7;
            this.labelToolTip.Text = "Tool Tip Preview:";
            // 
            // audioFileBrowserUserControl
            // 
            this.audioFileBrowserUserControl.AutoSize = true;
            this.audioFileBrowserUserControl.BackColor = System.Drawing.Color.Transparent;
            this.audioFileBrowserUserControl.Location = new System.Drawing.Point(5, 21);
            this.audioFileBrowserUserControl.Margin = new System.Windows.Forms.Padding(4);
            this.audioFileBrowserUserControl.Name = "audioFileBrowserUserControl";
            this.audioFileBrowserUserControl.Size = new System.Drawing.Size(432, 43);
            this.audioFileBrowserUserControl.TabIndex = 1;
            this.audioFileBrowserUserControl.FilePathChangedEvent += new System.EventHandler(this.audioFileBrowserUserControl_FilePathChangedEvent);
            // 
            // textBoxToolTip
            // 
            this.textBoxToolTip.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxToolTip.Location = new System.Drawing.Point(106, 127);
            this.textBoxToolTip.Name = "textBoxToolTip";
            this.textBoxToolTip.ReadOnly = true;
            this.textBoxToolTip.Size = new System.Drawing.Size(331, 13);
            this.textBoxToolTip.TabIndex = 8;
            this.textBoxToolTip.Text = "Tool Tip Text";
            // 
            // pictureBoxButtonImage
            // 
            this.pictureBoxButtonImage.Location = new System.Drawing.Point(106, 91);
            this.pictureBoxButtonImage.Name = "pictureBoxButtonImage";
            this.pictureBoxButtonImage.Size = new System.Drawing.Size(27, 27);
            this.pictureBoxButtonImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxButtonImage.TabIndex = 9;
            this.pictureBoxButtonImage.TabStop = false;
            // 
            // labelButton
            // 
            this.labelButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelButton.Location = new System.Drawing.Point(139, 91);
            this.labelButton.Name = "labelButton";
            this.labelButton.Size = new System.Drawing.Size(27, 27);
            this.labelButton.TabIndex = 10;
            this.labelButton.Text = "P?";
            this.labelButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelButton.Visible = false;
            // 
            // textBoxNumericInputVolume
            // 
            this.textBoxNumericInputVolume.DecimalPlaces = 0;
            this.textBoxNumericInputVolume.Location = new System.Drawing.Point(55, 65);
            this.textBoxNumericInputVolume.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.textBoxNumericInputVolume.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputVolume.Name = "textBoxNumericInputVolume";
            this.textBoxNumericInputVolume.Size = new System.Drawing.Size(45, 20);
            this.textBoxNumericInputVolume.TabIndex = 12;
            this.textBoxNumericInputVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxNumericInputVolume.Units = " %";
            this.textBoxNumericInputVolume.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.textBoxNumericInputVolume.ValueChanged += new System.EventHandler(this.textBoxNumericInputVolume_ValueChanged);
            // 
            // labelVolume
            // 
            this.labelVolume.AutoSize = true;
            this.labelVolume.Location = new System.Drawing.Point(10, 68);
            this.labelVolume.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelVolume.Name = "labelVolume";
            this.labelVolume.Size = new System.Drawing.Size(42, 13);
            this.labelVolume.TabIndex = 11;
            this.labelVolume.Text = "Volume";
            // 
            // PresetConfigureToolStripButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = PresetConfigureToolStripButton.className;
            this.Size = new System.Drawing.Size(442, 153);
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButtonImage)).EndInit();
            this.ResumeLayout(false);

        }
        private IContainer components;
        private Label labelButtonNumber;
        private AudioFileBrowserUserControl audioFileBrowserUserControl;
        private CheckBox checkBoxRepeat;
        private CheckBox checkBoxShowButton;
        private Label labelButtonPreview;
        private Label labelToolTip;
        private Label labelButton;
        private PictureBox pictureBoxButtonImage;
        private TextBox textBoxToolTip;
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputVolume;
        private Label labelVolume;
    }
}
