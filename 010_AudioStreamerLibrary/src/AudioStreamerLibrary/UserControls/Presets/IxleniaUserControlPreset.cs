/*
 * Edits one audio preset: its file, volume, repeat flag and whether its button is shown, with a
 * preview of the button's caption. setPreset pushes a preset's values into the controls. From then
 * on each control's change handler writes its value back into the same preset object, and volume,
 * repeat and file changes rebuild the caption, which also becomes the preset's name. The
 * show-button option is enabled only once the preset's file exists on disk, and a browsed path
 * that does not exist unchecks and disables it without changing the preset's stored path.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using CommonLibrary;
using CommonLibrary.UserControls;
using AudioStreamerLibrary.AudioIo;
using AudioStreamerLibrary.Components;


namespace AudioStreamerLibrary.UserControls.Presets
{
    [System.Runtime.InteropServices.ComVisible( false )]
    public partial class IxleniaUserControlPreset : CommonLibrary.UserControls.BaseUserControl
    {
        #region private members

        /// <summary>
        /// Doubles as the control's designer Name and the prefix of each trace message.
        /// </summary>
        private const string className = "IxleniaUserControlPreset";
        private const string DEFAULT_VOLUME_UNITS = "%";


        /// <summary>
        /// The preset being edited; the change handlers write straight into this object, so any
        /// holder of the same instance sees each edit.
        /// </summary>
        AudioPresetType preset;
        #endregion

        #region public properties

        [System.ComponentModel.Browsable( false ),
         System.ComponentModel.EditorBrowsable( EditorBrowsableState.Advanced ),
         System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public AudioPresetType Preset
        {
            get
            {
                return preset;
            }
            set
            {
                // Null, and a preset equal to the current one, are ignored, so reassigning it does
                // not reset the controls.
                if( value != null && value.Equals(preset) == false )
                {
                    setPreset( value );
                }
            }
        }

        [System.ComponentModel.Browsable( false ),
         System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ),
         System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
        public Boolean ShowButton
        {
            get
            {
                return checkBoxShowButton.Checked;
            }
            private set
            {
                checkBoxShowButton.Checked = value;
            }
        }
        #endregion

        public IxleniaUserControlPreset()
        {
            string msg = "::IxleniaUserControlPreset";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + msg );
            InitializeComponent();

            // Runs after InitializeComponent because setPreset writes into the controls it
            // creates.
            initializePropterties();
        }

        #region private methods

        private void initializePropterties()
        {
            string msg = "::initializePropterties";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + msg );
            //pick up default values for the cbr preset
            this.setPreset( new AudioPresetType() );
        }


        private void setPreset( AudioPresetType value )
        {
            string msg = "::setPreset";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + msg );

            // Stored before any control is touched, since the following assignments can raise
            // change handlers that read and write this.Preset.
            this.preset = value;

            bool fileNotFound = false;

            // A missing, empty or null path counts as not found, as File.Exists returns false for
            // each.
            if( !System.IO.File.Exists( this.Preset.FilePath ) )
            {
                fileNotFound = true;
            }

            //if the filepath was found then set the userControl to have that filepath
            if( fileNotFound == false )
            {
                this.audioFileBrowserUserControl.FilePath = this.Preset.FilePath;
            }
            else
            {
                // When the file is missing, the browser is cleared, so no earlier preset's path
                // remains.
                this.audioFileBrowserUserControl.FilePath = string.Empty;
            }

            this.buttonPreset.Text = this.Preset.Name;
            // The volume box accepts whole numbers from 0 to 100, shown with a percent unit.
            this.textBoxNumericInputVolume.Value = (decimal)this.Preset.Volume;
            this.checkBoxRepeat.Checked = this.Preset.Repeat;
            this.buttonPreset.Text = this.Preset.Name;
            this.checkBoxShowButton.Checked = this.Preset.ShowButton;

            //if the audiofilepath was found then we enable the show button option
            if( fileNotFound == false )
            {
                // With a missing file the enable state is left as it was; the designer starts this
                // box disabled.
                this.SetControlEnableState( this.checkBoxShowButton, true );
            }
            // Index is zero-based, so Index 0 is labelled "Button 1".
            this.labelButtonNumber.Text = "Button " + (preset.Index + 1).ToString();
        }




        private void setButtonText()
        {
            string msg = "::setButtonText";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + msg );
            
            string OffOn = "off";
            
            if( this.Preset.Repeat == true )
            {
                OffOn = "on";
            }

            // E.g. file name song.mp3, volume 80 and repeat on give "song.mp3 @ 80 % repeat on".
            this.buttonPreset.Text = this.audioFileBrowserUserControl.FileName + " @ " + this.Preset.Volume.ToString() + " % repeat " + OffOn;

            // The caption becomes the preset's name, so setPreset shows it on the button again
            // later.
            this.Preset.Name = this.buttonPreset.Text;
        }
        #endregion

        private void textBoxNumericInputVolume_ValueChanged( object sender, EventArgs e )
        {
            string msg = "::textBoxNumericInputVolume_ValueChanged";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + msg );

            // The cast to Int32 truncates any fractional part of the decimal value before it is
            // stored.
            this.Preset.Volume = (Int32)this.textBoxNumericInputVolume.Value;

            //set the text
            this.setButtonText();

        }

        private void checkBoxRepeat_CheckedChanged( object sender, EventArgs e )
        {
            string msg = "::checkBoxRepeat_CheckedChanged";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + msg );

            this.Preset.Repeat = this.checkBoxRepeat.Checked;

            this.setButtonText();
        }

        private void checkBoxShowButton_CheckedChanged( object sender, EventArgs e )
        {
            string msg = "::checkBoxShowButton_CheckedChanged";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + msg );

            // Only the flag is stored; the caption does not depend on it, so setButtonText is not
            // called.
            this.Preset.ShowButton = this.checkBoxShowButton.Checked;
        }

        private void audioFileBrowserUserControl_FilePathChangedEvent( object sender, EventArgs e )
        {
            string msg = "::audioFileBrowserUserControl_FilePathChangedEvent";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + msg );

            //if the audiofilepath was found then enble the select buttos and set the path
            if( File.Exists( this.audioFileBrowserUserControl.FilePath ) == false )
            {
                bool enable = false;

                if( this.checkBoxShowButton.Checked == true )
                {
                    // Unchecking raises checkBoxShowButton_CheckedChanged, which clears the
                    // preset's ShowButton flag.
                    this.checkBoxShowButton.Checked = false;
                }

                //disable the show button option
                this.SetControlEnableState( this.checkBoxShowButton, enable );

                // Returns before storing the path, so the preset keeps its previous FilePath and
                // caption.
                return;
            }

            this.Preset.FilePath = this.audioFileBrowserUserControl.FilePath;

            //enable the show button option
            this.SetControlEnableState( this.checkBoxShowButton, true );

            //set the button text
            this.setButtonText();
        }
    }
}
