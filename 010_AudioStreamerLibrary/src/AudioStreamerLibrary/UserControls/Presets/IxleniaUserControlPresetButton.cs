/*
 * Shows one preset (name, file path, volume, repeat flag) as a button that plays or stops that
 * preset on the attached streamer. Assigning Preset stores it and puts its name on the button.
 * OnNetworkDevicePropertyChanged enables or disables the button based on the streamer's state. It
 * marks the button as playing only when the streamer reports this preset's file and repeat flag. A
 * click uses presetIsPlaying to choose between starting the preset and stopping the streamer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

using AudioStreamerLibrary.AudioIo;
using CommonLibrary;
using CommonLibrary.Forms;

namespace AudioStreamerLibrary.UserControls.Presets {
  [ComVisible( false )]
  public class IxleniaUserControlPresetButton : AudioStreamerUserControl {

    #region --- Name ---
    private const string className = "IxleniaUserControlPresetButton";

    #endregion

    #region --- Members ---
    private AudioStreamerLibrary.AudioIo.AudioPresetType preset;
    /// <summary>
    /// True while this button's preset is taken to be playing, which makes the next click stop the
    /// streamer instead of starting the preset.
    /// </summary>
    private bool presetIsPlaying;

    private IContainer components;
    private Button buttonPreset;

    #endregion

    #region --- Interface ---

    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    [Browsable( false )]
    [EditorBrowsable( EditorBrowsableState.Advanced )]
    public AudioStreamerLibrary.AudioIo.AudioPresetType Preset {
      get { return preset; }
      set {
        // Null and equal presets are ignored, so after construction preset is never null through
        // this setter.
        if ( ( value != null ) && ( !value.Equals( preset ) ) ) {
          setPreset( value );
        }
      }
    }

    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    [Browsable( false )]
    [EditorBrowsable( EditorBrowsableState.Advanced )]
    public bool ShowButton {
      // False when no preset is set.
      get { 
        return  ((preset != null) && 
                (preset.ShowButton == true));
      }
      // Writes through to the preset object itself, so any other holder of that same preset sees
      // the change.
      private set {
        if(preset != null) {
          preset.ShowButton = value;
        }
      }
    }
    [EditorBrowsable( EditorBrowsableState.Advanced )]
    public override Size GetPreferredSize( Size proposedSize ) {
      string methodName = "::GetPreferredSize";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.EventIdentifier.ProgramFlowVerbose, className + methodName );
      Size size;
      // Takes the proposed width minus the horizontal margin and keeps the current height, e.g.
      // proposed 440 with margins 4 and 5 gives 431.
      size = new Size( proposedSize.Width - ( this.Margin.Left + this.Margin.Right ), this.Height );
      return size;
    }

    // Constructor(s)/Destructor
    public IxleniaUserControlPresetButton() {
      string methodName = "::IxleniaUserControlPresetButton";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.EventIdentifier.ProgramFlowVerbose, className + methodName );

      InitializeComponent();
      presetIsPlaying = false;
      // A default preset is installed so Preset and the button text are set before any assignment.
      setPreset( new AudioStreamerLibrary.AudioIo.AudioPresetType() );
    }
    #endregion

    #region --- Implementation ---
    protected override void OnNetworkDevicePropertyChanged() {
      string methodName = "::OnNetworkDevicePropertyChanged";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.EventIdentifier.ProgramFlowVerbose, className + methodName );

      base.OnNetworkDevicePropertyChanged();
      
      if ( AudioStreamer == null ) {
        return;
      }
      
      // Stopped enables every button, and Playing_Preset enables only the matching one. Mic_On,
      // Paused, Playing_Alert, Playing_File and non-matching presets disable it, and any other
      // state leaves it unchanged.
      switch ( AudioStreamer.AudioStreamState ) {
        case AudioStateType.Mic_On:
          disablePresetButton();
          break;

        case AudioStateType.Paused:
          disablePresetButton();
          break;
        case AudioStateType.Playing_Alert:
          disablePresetButton();
          break;
        case AudioStateType.Playing_Preset:
          // A preset counts as playing when both the file path and the repeat flag match the
          // streamer's, so two presets sharing both would both match.
          if ( ( Preset.FilePath != AudioStreamer.AudioFilePath ) ||
            ( Preset.Repeat != AudioStreamer.Repeat ) ) {
            // This preset button is not the currently playing preset.
            disablePresetButton();
          }
          else {
            // Restores the cursor that a click set to WaitCursor, once the streamer reports this
            // preset.
            if ( this.Cursor != Cursors.Default ) {
              this.Cursor = Cursors.Default;
            }
            enablePresetButton();
            // Set after enablePresetButton, which clears the flag, so the next click stops
            // playback.
            presetIsPlaying = true;
          }
          break;
        case AudioStateType.Playing_File:
          disablePresetButton();
          break;

        case AudioStateType.Stopped:
          if ( this.Cursor != Cursors.Default ) {
            this.Cursor = Cursors.Default;
          }
          enablePresetButton();
          break;

        default:
          break;
      }
    }


    private void enablePresetButton() {
      string methodName = "::enablePresetButton";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.EventIdentifier.ProgramFlowVerbose, className + methodName );

      // Both enable and disable reset presetIsPlaying; the caller sets it again when this preset
      // is the one playing, so the next click stops it.
      SetControlEnableState( buttonPreset, true );
      if ( presetIsPlaying ) {
        presetIsPlaying = false;
      }
    }

    private void disablePresetButton() {
      string methodName = "::disablePresetButton";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.EventIdentifier.ProgramFlowVerbose, className + methodName );

      SetControlEnableState( buttonPreset, false );
      if ( presetIsPlaying ) {
        presetIsPlaying = false;
      }
    }

    private void setPreset( AudioStreamerLibrary.AudioIo.AudioPresetType value ) {
      string methodName = "::buttonPreset_Click";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.EventIdentifier.ProgramFlowVerbose, className + methodName );

      preset = value;
      buttonPreset.Text = preset.Name;
    }

    private void buttonPreset_Click( object sender, EventArgs e ) {
      string methodName = "::buttonPreset_Click";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.EventIdentifier.ProgramFlowVerbose, className + methodName );

      // presetIsPlaying switches the click between play and stop; state changes reported by the
      // device set or clear it.
      if ( !presetIsPlaying ) {
        // A missing file shows an error dialog centred on the owning form and returns without
        // touching the streamer or the flag.
        if ( !File.Exists( Preset.FilePath ) ) {
          string msg = "File does not exist: " + Preset.FilePath;
          string caption = "Error";
          MessageBoxIcon icon = MessageBoxIcon.Error;
          MessageBoxButtons buttons = MessageBoxButtons.OK;
          MessageDialog dialog = new MessageDialog( msg, caption, buttons, icon );
          dialog.Owner = this.FindForm();
          dialog.StartPosition = FormStartPosition.Manual;
          dialog.Location = GetChildFormCenterLocation( dialog.Owner, dialog.Size );
          dialog.ShowDialog();
          return;
        }
        // The wait cursor stays until a Stopped or matching Playing_Preset state resets it.
        if ( this.Cursor != Cursors.WaitCursor ) {
          this.Cursor = Cursors.WaitCursor;
        }
        AudioStreamer.PlayAudioPreset( Preset.FilePath, Preset.Volume, Preset.Repeat );
        // Set right away so a second click stops playback; a later state report may clear or
        // confirm it.
        presetIsPlaying = true;
      }
      else {
        // Stopping
        AudioStreamer.Stop();
        presetIsPlaying = false;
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
    /// The button fills the panel, and the control keeps a minimum size of 423 by 21 while growing
    /// and shrinking with its contents.
    /// </summary>
    private void InitializeComponent() {
      this.buttonPreset = new System.Windows.Forms.Button();
      this.PanelMain.SuspendLayout();
      this.SuspendLayout();
      // 
      // PanelMain
      //
      this.PanelMain.Controls.Add( this.buttonPreset );
      this.PanelMain.Margin = new System.Windows.Forms.Padding( 7, 6, 7, 6 );
      this.PanelMain.Size = new System.Drawing.Size( 423, 21 );
      // 
      // buttonPreset
      // 
      this.buttonPreset.Dock = DockStyle.Fill;
      this.buttonPreset.Location = new System.Drawing.Point(0, 0);
      this.buttonPreset.Margin = new System.Windows.Forms.Padding(2);
      this.buttonPreset.Name = "buttonPreset";
      this.buttonPreset.Size = new System.Drawing.Size(423, 21);
      this.buttonPreset.TabIndex = 2;
      this.buttonPreset.Text = "preset button";
      this.buttonPreset.TextAlign = ContentAlignment.TopCenter;
      this.buttonPreset.UseVisualStyleBackColor = true;
      this.buttonPreset.Click += new System.EventHandler(this.buttonPreset_Click);
      // 
      // IxleniaUserControlPresetButton
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.BackColor = Color.Transparent;
      this.Margin = new System.Windows.Forms.Padding(4, 5, 5, 4);
      this.MinimumSize = new System.Drawing.Size( 423, 21 );
      this.Name = "IxleniaUserControlPresetButton";
      this.Size = new System.Drawing.Size(423, 21);
      this.PanelMain.ResumeLayout( false );
      this.ResumeLayout(false);
    }
    #endregion
  }
}
