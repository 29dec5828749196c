/*
 * Shows file-level and MPEG frame-header details for the audio file the attached streamer is
 * using, but only while that file's type is MPEG. OnNetworkDevicePropertyChanged disables the
 * control for any other type. When the file path changes, it reads the file into a new mp3info
 * object and assigns AudioFileInfo and then FrameHeader. Those two property setters fill the text
 * boxes, check boxes, spinner and name/value grid. The spinner shows a 1-based frame number. Its
 * handler writes the matching 0-based index into Mpeg.HeaderIndex and reloads FrameHeader, so the
 * grid follows the selected frame.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using AudioStreamerLibrary.AudioIo;
using AudioStreamerLibrary.mp3info;
using CommonLibrary;

namespace AudioStreamerLibrary.UserControls {
  [ComVisible( false )]
  public class IxleniaUserControlMp3Info : AudioStreamerUserControl {
    #region --- Name ---
    private const string className = "IxleniaUserControlMp3Info";
    #endregion

    #region --- Members ---

    /// <summary>
    /// Parsed data for the current file; null until an MPEG file is seen.
    /// </summary>
    private mp3info.mp3info audioFileInfo;
    /// <summary>
    /// Header of the frame currently shown in the grid; it comes from audioFileInfo.Mpeg, so it
    /// changes whenever HeaderIndex does.
    /// </summary>
    private mp3info.MpegFrameHeader frameHeader;

    private IContainer components;
    private System.Windows.Forms.TextBox textBoxFileSize;
    private System.Windows.Forms.Label labelFileSize;
    private System.Windows.Forms.TextBox textBoxLength;
    private System.Windows.Forms.Label labelLength;
    private System.Windows.Forms.CheckBox checkBoxId3v1;
    private System.Windows.Forms.CheckBox checkBoxId3v2;
    private System.Windows.Forms.DataGridView dataGridViewMpegInfo;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
    private System.Windows.Forms.NumericUpDown numericUpDownMpegHeader;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox textBoxTotalFramCount;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox textBoxFrameSizeInBytes;
    private System.Windows.Forms.Label label3;
    private AudioFileBrowserUserControl audioFileBrowserUserControl;
    private Label labelHeaderInfo;


    #endregion

    #region --- Interface ---

    private mp3info.mp3info AudioFileInfo {
      get { return audioFileInfo; }
      set {
        // Assigning the same object again does nothing, so the controls are refilled only for a
        // new file.
        if ( value != audioFileInfo ) {
          audioFileInfo = value;
          // The grid is cleared for every new value, including null, so rows from the previous
          // file never remain.
          dataGridViewMpegInfo.Rows.Clear();

          if ( audioFileInfo == null ) {
            textBoxFileSize.Text = string.Empty;
            textBoxLength.Text = string.Empty;
            checkBoxId3v1.Checked = false;
            checkBoxId3v2.Checked = false;
          }
          else {
            // Populate the General Information controls.
            textBoxFileSize.Text = audioFileInfo.AudioFileSize.ToString() + " byte";
            // Singular only for exactly 1, e.g. "1 byte" but "1024 bytes".
            if ( audioFileInfo.AudioFileSize != 1 ) {
              textBoxFileSize.Text += "s";
            }
            textBoxLength.Text = audioFileInfo.AudioFileDuration.ToString() + " second";
            if ( audioFileInfo.AudioFileDuration != 1 ) {
              textBoxLength.Text += "s";
            }
            checkBoxId3v1.Checked = audioFileInfo.HasID3v1;
            checkBoxId3v2.Checked = audioFileInfo.HasID3v2;

            // Value must lie within Minimum..Maximum, so both bounds are set first. Setting Value
            // raises ValueChanged when it differs, which re-enters
            // numericUpDownMpegHeader_ValueChanged with audioFileInfo already assigned.
            numericUpDownMpegHeader.Maximum = audioFileInfo.Mpeg.TotalFrameCount;
            numericUpDownMpegHeader.Minimum = 1;
            // HeaderIndex is 0-based and the spinner 1-based: index 0 shows as frame 1.
            numericUpDownMpegHeader.Value = audioFileInfo.Mpeg.HeaderIndex + 1;
          }
        }
      }
    }
    private mp3info.MpegFrameHeader FrameHeader {
      get { return frameHeader; }
      set {
        // Reference comparison: only a different header object triggers a refill.
        if ( value != frameHeader ) {
          frameHeader = value;
          dataGridViewMpegInfo.Rows.Clear();
          // Spinner bounds and the total count are refreshed here too, because the spinner can
          // move HeaderIndex without a new file.
          if ( AudioFileInfo != null ) {
            textBoxTotalFramCount.Text = audioFileInfo.Mpeg.TotalFrameCount.ToString();
            numericUpDownMpegHeader.Maximum = audioFileInfo.Mpeg.TotalFrameCount;
            numericUpDownMpegHeader.Minimum = 1;
            numericUpDownMpegHeader.Value = audioFileInfo.Mpeg.HeaderIndex + 1;
          }


          if ( frameHeader != null ) {
            // populate the MPEG frame information
            dataGridViewMpegInfo.Rows.Add( new object[] { "Audio bytes", audioFileInfo.Mpeg.AudioBytes.ToString() } );
            // The text box uses two decimals, while the grid's "Length (msec)" row shows six.
            textBoxFrameSizeInBytes.Text =
              frameHeader.BytesInFrame.ToString() + " bytes, " +
              frameHeader.MillisecondsInFrame.ToString( "F2" ) + " msec";
            // Formats the header as at least eight uppercase hex digits, e.g. 255 becomes
            // "0x000000FF".
            dataGridViewMpegInfo.Rows.Add( new object[] { "Header", "0x" + frameHeader.Header.ToString( "X08" ) } );
            dataGridViewMpegInfo.Rows.Add( new object[] { "Header Position", frameHeader.Position.ToString() } );
            dataGridViewMpegInfo.Rows.Add( new object[] { "Length (bytes)", frameHeader.BytesInFrame.ToString() } );
            dataGridViewMpegInfo.Rows.Add( new object[] { "Length (msec)", frameHeader.MillisecondsInFrame.ToString( "F6" ) } );
            dataGridViewMpegInfo.Rows.Add( new object[] { "MPEG Audio version ID", frameHeader.VersionString } );
            dataGridViewMpegInfo.Rows.Add( new object[] { "Layer description", frameHeader.LayerString } );
            dataGridViewMpegInfo.Rows.Add( new object[] { "Protection bit", frameHeader.ProtectionString } );
            dataGridViewMpegInfo.Rows.Add( new object[] { "Bit rate (kbit/s)", frameHeader.BitRateString } );
            dataGridViewMpegInfo.Rows.Add( new object[] { "Sample Rate Frequency (Hz)", frameHeader.FrequencyString } );
            dataGridViewMpegInfo.Rows.Add( new object[] { "Padding", frameHeader.PaddingString } );
            dataGridViewMpegInfo.Rows.Add( new object[] { "Private", frameHeader.PrivateString } );
            dataGridViewMpegInfo.Rows.Add( new object[] { "Channel Mode", frameHeader.ChannelModeString } );
            // The Mode Extension row is added only in joint stereo mode, so the grid's row count
            // depends on the channel mode.
            if ( frameHeader.ChannelMode == MpegFrameHeader.ChannelModeType.JointStereo ) {
              dataGridViewMpegInfo.Rows.Add( new object[] { "Mode Extension", frameHeader.ModeExtension } );
            }
            dataGridViewMpegInfo.Rows.Add( new object[] { "Copyright", frameHeader.CopyrightString } );
            dataGridViewMpegInfo.Rows.Add( new object[] { "Original", frameHeader.OriginalString } );
            dataGridViewMpegInfo.Rows.Add( new object[] { "Emphasis", frameHeader.Emphasis } );
          }

        }
      }
    }

    // Constructor(s)/Destructor
    public IxleniaUserControlMp3Info() {
      string methodName = "::IxleniaUserControlMp3Info";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.EventIdentifier.ProgramFlowVerbose, className + methodName );

      InitializeComponent();
      // Starting with null makes the first MPEG file always count as new in
      // OnNetworkDevicePropertyChanged.
      this.audioFileInfo = null;
    }
    #endregion

    #region --- Implementation ---
    protected override void OnNetworkDeviceChanged() {
      string methodName = "::OnNetworkDeviceChanged";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.EventIdentifier.ProgramFlowVerbose, className + methodName );

      base.OnNetworkDeviceChanged();
    }
    protected override void OnNetworkDevicePropertyChanged() {
      string methodName = "::OnNetworkDevicePropertyChanged";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.EventIdentifier.ProgramFlowVerbose, className + methodName );

      // Check whether the audio file type is MPEG.
      if ( ( AudioStreamer == null ) || ( AudioStreamer.AudioFileType != RtpPayloadType.MPEG ) ) {
        if ( this.Enabled ) {
          this.Enabled = false;
        }
        return;
      }

      if ( !this.Enabled ) {
        this.Enabled = true;
      }

      // A new file is read once; the grid then shows its current frame.
      if ( AudioFileInfo == null || AudioFileInfo.AudioFileName != AudioStreamer.AudioFilePath ) {
        AudioFileInfo = new mp3info.mp3info( AudioStreamer.AudioFilePath );
        // Must follow the AudioFileInfo assignment, because the FrameHeader setter reads
        // audioFileInfo.Mpeg.
        FrameHeader = AudioFileInfo.Mpeg.FrameHeader;
      }
    }

    private void numericUpDownMpegHeader_ValueChanged( object sender, EventArgs e ) {
      string methodName = "::numericUpDownMpegHeader_ValueChanged";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.EventIdentifier.ProgramFlowVerbose, className + methodName );

      if ( AudioFileInfo != null ) {
        // Converts the 1-based spinner value to the 0-based index, e.g. 5 selects HeaderIndex 4;
        // assigning FrameHeader afterwards refreshes the grid.
        AudioFileInfo.Mpeg.HeaderIndex = (int)numericUpDownMpegHeader.Value - 1;
        FrameHeader = AudioFileInfo.Mpeg.FrameHeader;
      }
    }



    #endregion

    #region --- Windows Forms Designer Support ---
    protected override void Dispose( bool disposing ) {
      if ( disposing && ( components != null ) ) {
        components.Dispose();
      }
      base.Dispose( disposing );
    }
    /// <summary>
    /// The ID3 check boxes have AutoCheck off, so user clicks do not toggle them and they only
    /// reflect the file. The file browser starts disabled, and the spinner's ValueChanged is wired
    /// to the frame handler.
    /// </summary>
    private void InitializeComponent() {
      this.checkBoxId3v1 = new System.Windows.Forms.CheckBox();
      this.checkBoxId3v2 = new System.Windows.Forms.CheckBox();
      this.textBoxLength = new System.Windows.Forms.TextBox();
      this.labelLength = new System.Windows.Forms.Label();
      this.textBoxFileSize = new System.Windows.Forms.TextBox();
      this.labelFileSize = new System.Windows.Forms.Label();
      this.textBoxFrameSizeInBytes = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.textBoxTotalFramCount = new System.Windows.Forms.TextBox();
      this.dataGridViewMpegInfo = new System.Windows.Forms.DataGridView();
      this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.numericUpDownMpegHeader = new System.Windows.Forms.NumericUpDown();
      this.label2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.audioFileBrowserUserControl = new AudioFileBrowserUserControl();
      this.labelHeaderInfo = new System.Windows.Forms.Label();
      this.PanelMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMpegInfo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMpegHeader)).BeginInit();
      this.SuspendLayout();
      // 
      // PanelMain
      //
      this.PanelMain.Controls.Add( this.labelHeaderInfo );
      this.PanelMain.Controls.Add( this.audioFileBrowserUserControl );
      this.PanelMain.Controls.Add( this.labelFileSize );
      this.PanelMain.Controls.Add( this.textBoxFrameSizeInBytes );
      this.PanelMain.Controls.Add( this.textBoxFileSize );
      this.PanelMain.Controls.Add( this.labelLength );
      this.PanelMain.Controls.Add( this.label3 );
      this.PanelMain.Controls.Add( this.label1 );
      this.PanelMain.Controls.Add( this.checkBoxId3v1 );
      this.PanelMain.Controls.Add( this.textBoxLength );
      this.PanelMain.Controls.Add( this.textBoxTotalFramCount );
      this.PanelMain.Controls.Add( this.label2 );
      this.PanelMain.Controls.Add( this.checkBoxId3v2 );
      this.PanelMain.Controls.Add( this.dataGridViewMpegInfo );
      this.PanelMain.Controls.Add( this.numericUpDownMpegHeader );
      this.PanelMain.Margin = new System.Windows.Forms.Padding( 9, 7, 9, 7 );
      this.PanelMain.Size = new System.Drawing.Size( 765, 485 );
      // 
      // checkBoxId3v1
      // 
      this.checkBoxId3v1.AutoCheck = false;
      this.checkBoxId3v1.AutoSize = true;
      this.checkBoxId3v1.Location = new System.Drawing.Point( 577, 89 );
      this.checkBoxId3v1.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
      this.checkBoxId3v1.Name = "checkBoxId3v1";
      this.checkBoxId3v1.Size = new System.Drawing.Size( 66, 21 );
      this.checkBoxId3v1.TabIndex = 42;
      this.checkBoxId3v1.Text = "ID3v1";
      this.checkBoxId3v1.UseVisualStyleBackColor = true;
      // 
      // checkBoxId3v2
      // 
      this.checkBoxId3v2.AutoCheck = false;
      this.checkBoxId3v2.AutoSize = true;
      this.checkBoxId3v2.Location = new System.Drawing.Point( 463, 89 );
      this.checkBoxId3v2.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
      this.checkBoxId3v2.Name = "checkBoxId3v2";
      this.checkBoxId3v2.Size = new System.Drawing.Size( 66, 21 );
      this.checkBoxId3v2.TabIndex = 41;
      this.checkBoxId3v2.Text = "ID3v2";
      this.checkBoxId3v2.UseVisualStyleBackColor = true;
      // 
      // textBoxLength
      // 
      this.textBoxLength.Location = new System.Drawing.Point( 317, 86 );
      this.textBoxLength.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
      this.textBoxLength.Name = "textBoxLength";
      this.textBoxLength.ReadOnly = true;
      this.textBoxLength.Size = new System.Drawing.Size( 93, 22 );
      this.textBoxLength.TabIndex = 40;
      this.textBoxLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // labelLength
      // 
      this.labelLength.AutoSize = true;
      this.labelLength.Location = new System.Drawing.Point( 252, 90 );
      this.labelLength.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
      this.labelLength.Name = "labelLength";
      this.labelLength.Size = new System.Drawing.Size( 56, 17 );
      this.labelLength.TabIndex = 39;
      this.labelLength.Text = "Length:";
      // 
      // textBoxFileSize
      // 
      this.textBoxFileSize.Location = new System.Drawing.Point( 121, 86 );
      this.textBoxFileSize.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
      this.textBoxFileSize.Name = "textBoxFileSize";
      this.textBoxFileSize.ReadOnly = true;
      this.textBoxFileSize.Size = new System.Drawing.Size( 107, 22 );
      this.textBoxFileSize.TabIndex = 40;
      this.textBoxFileSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // labelFileSize
      // 
      this.labelFileSize.AutoSize = true;
      this.labelFileSize.Location = new System.Drawing.Point( 48, 90 );
      this.labelFileSize.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
      this.labelFileSize.Name = "labelFileSize";
      this.labelFileSize.Size = new System.Drawing.Size( 65, 17 );
      this.labelFileSize.TabIndex = 39;
      this.labelFileSize.Text = "File Size:";
      // 
      // textBoxFrameSizeInBytes
      // 
      this.textBoxFrameSizeInBytes.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
      this.textBoxFrameSizeInBytes.Location = new System.Drawing.Point( 521, 335 );
      this.textBoxFrameSizeInBytes.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
      this.textBoxFrameSizeInBytes.Name = "textBoxFrameSizeInBytes";
      this.textBoxFrameSizeInBytes.ReadOnly = true;
      this.textBoxFrameSizeInBytes.Size = new System.Drawing.Size( 137, 22 );
      this.textBoxFrameSizeInBytes.TabIndex = 48;
      this.textBoxFrameSizeInBytes.Text = "bytes";
      this.textBoxFrameSizeInBytes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // label3
      // 
      this.label3.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point( 431, 338 );
      this.label3.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size( 83, 17 );
      this.label3.TabIndex = 49;
      this.label3.Text = "Frame Size:";
      // 
      // textBoxTotalFramCount
      // 
      this.textBoxTotalFramCount.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
      this.textBoxTotalFramCount.Location = new System.Drawing.Point( 359, 335 );
      this.textBoxTotalFramCount.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
      this.textBoxTotalFramCount.Name = "textBoxTotalFramCount";
      this.textBoxTotalFramCount.ReadOnly = true;
      this.textBoxTotalFramCount.Size = new System.Drawing.Size( 49, 22 );
      this.textBoxTotalFramCount.TabIndex = 43;
      this.textBoxTotalFramCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // dataGridViewMpegInfo
      // 
      this.dataGridViewMpegInfo.AllowUserToAddRows = false;
      this.dataGridViewMpegInfo.AllowUserToDeleteRows = false;
      this.dataGridViewMpegInfo.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
            | System.Windows.Forms.AnchorStyles.Left )
            | System.Windows.Forms.AnchorStyles.Right ) ) );
      this.dataGridViewMpegInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.dataGridViewMpegInfo.BackgroundColor = System.Drawing.SystemColors.Control;
      this.dataGridViewMpegInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewMpegInfo.ColumnHeadersVisible = false;
      this.dataGridViewMpegInfo.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2} );
      this.dataGridViewMpegInfo.Location = new System.Drawing.Point( 4, 133 );
      this.dataGridViewMpegInfo.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
      this.dataGridViewMpegInfo.MultiSelect = false;
      this.dataGridViewMpegInfo.Name = "dataGridViewMpegInfo";
      this.dataGridViewMpegInfo.ReadOnly = true;
      this.dataGridViewMpegInfo.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
      this.dataGridViewMpegInfo.RowHeadersVisible = false;
      this.dataGridViewMpegInfo.RowTemplate.Height = 24;
      this.dataGridViewMpegInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
      this.dataGridViewMpegInfo.Size = new System.Drawing.Size( 757, 193 );
      this.dataGridViewMpegInfo.TabIndex = 43;
      // 
      // Column1
      // 
      this.Column1.HeaderText = "Column1";
      this.Column1.Name = "Column1";
      this.Column1.ReadOnly = true;
      // 
      // Column2
      // 
      this.Column2.HeaderText = "Column2";
      this.Column2.Name = "Column2";
      this.Column2.ReadOnly = true;
      // 
      // numericUpDownMpegHeader
      // 
      this.numericUpDownMpegHeader.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
      this.numericUpDownMpegHeader.Location = new System.Drawing.Point( 139, 336 );
      this.numericUpDownMpegHeader.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
      this.numericUpDownMpegHeader.Name = "numericUpDownMpegHeader";
      this.numericUpDownMpegHeader.Size = new System.Drawing.Size( 69, 22 );
      this.numericUpDownMpegHeader.TabIndex = 46;
      this.numericUpDownMpegHeader.ValueChanged += new System.EventHandler( this.numericUpDownMpegHeader_ValueChanged );
      // 
      // label2
      // 
      this.label2.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point( 223, 338 );
      this.label2.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size( 129, 17 );
      this.label2.TabIndex = 47;
      this.label2.Text = "Total Frame Count:";
      // 
      // label1
      // 
      this.label1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point( 25, 338 );
      this.label1.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size( 106, 17 );
      this.label1.TabIndex = 43;
      this.label1.Text = "Frame Number:";
      // 
      // audioFileBrowserUserControl
      // 
      this.audioFileBrowserUserControl.AutoSize = true;
      this.audioFileBrowserUserControl.BackColor = System.Drawing.Color.Transparent;
      this.audioFileBrowserUserControl.Enabled = false;
      this.audioFileBrowserUserControl.Location = new System.Drawing.Point( 12, 18 );
      this.audioFileBrowserUserControl.Margin = new System.Windows.Forms.Padding( 5, 5, 5, 5 );
      this.audioFileBrowserUserControl.Name = "audioFileBrowserUserControl";
      this.audioFileBrowserUserControl.Size = new System.Drawing.Size( 651, 53 );
      this.audioFileBrowserUserControl.TabIndex = 43;
      // 
      // labelHeaderInfo
      // 
      this.labelHeaderInfo.AutoSize = true;
      this.labelHeaderInfo.Location = new System.Drawing.Point( 8, 112 );
      this.labelHeaderInfo.Name = "labelHeaderInfo";
      this.labelHeaderInfo.Size = new System.Drawing.Size( 174, 17 );
      this.labelHeaderInfo.TabIndex = 50;
      this.labelHeaderInfo.Text = "MPEG Frame Header Info:";
      // 
      // IxleniaUserControlMp3Info
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 8F, 16F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
      this.Name = "IxleniaUserControlMp3Info";
      this.Size = new System.Drawing.Size( 765, 485 );
      this.PanelMain.ResumeLayout( false );
      this.PanelMain.PerformLayout();
      ( (System.ComponentModel.ISupportInitialize)( this.dataGridViewMpegInfo ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this.numericUpDownMpegHeader ) ).EndInit();
      this.ResumeLayout( false );

    }
    #endregion
  }
}
