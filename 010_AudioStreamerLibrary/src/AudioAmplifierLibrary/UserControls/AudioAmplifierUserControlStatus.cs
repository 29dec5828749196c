/*
 * Shows a connected amplifier's readings in a two-column name/value grid, with one row per
 * AudioAmplifierStatusFieldType member and the enum value used as the row index.
 * InitializeDataGridView builds the rows in enum order, and every property below reads or writes
 * the value cell of its row by that same index, so the enum order and the row order must stay in
 * step. When the device raises a property change, OnNetworkDevicePropertyChanged formats each
 * reading as text and pushes it through those properties. OnDataGridViewStateChanged switches
 * between this row layout, the base layout and an empty grid, and sets the connect button's text
 * and enabled state to match.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using CommonLibrary;
using CommonLibrary.Devices;
using CommonLibrary.UserControls;

using AudioAmplifierLibrary.Devices;
using AudioAmplifierLibrary.Properties;


namespace AudioAmplifierLibrary.UserControls {
    /// <summary>
    /// A Status User Control for viewing the values of an AudioAmplifierLibrary.Devices.AudioAmplifierDevice.
    /// </summary>
    [ComVisible( false )]
    public partial class AudioAmplifierUserControlStatus : NetworkDeviceUserControlStatus, IAudioAmplifierUserControl {
        //------------------------------------------------------
        //  Enumerations
        //------------------------------------------------------

        #region Enumerations

        private enum AudioAmplifierStatusFieldType {
            /// <summary>
            /// Each value is the grid row that holds the field, and InitializeDataGridView turns
            /// the names into row labels. The numbers must stay consecutive from 0 with no gaps:
            /// inserting or reordering members moves every later row and changes which property
            /// reads which row.
            /// </summary>
            Connection_State = 0,
            IP_Address = 1,
            Port = 2,
            Version = 3,
            Volume = 4,
            Status_Bits = 5,
            /// <summary>
            /// Names with no underscore are shown as written, so these rows are labelled nGPIO4 and
            /// nGPIO5.
            /// </summary>
            nGPIO4 = 6,
            nGPIO5 = 7,
            Mute = 8,
            /// <summary>
            /// InitializeDataGridView gives the three voltage rows the fixed labels "5 V", "12 V"
            /// and "48 V" instead of text built from these names.
            /// </summary>
            Five_Volt = 9,
            Twelve_Volt = 10,
            Forty_Eight_Volt = 11,
            Temperature = 12,
            Current_Sensor = 13
        }

        #endregion Enumerations

        //------------------------------------------------------
        //  Constants
        //------------------------------------------------------

        #region Constants

        private const string className = "AudioAmplifierUserControlStatus";

        #endregion Constants

        //------------------------------------------------------
        //  Constructors, Destructor, and Dispose
        //------------------------------------------------------

        #region Constructors, Destructor, and Dispose

        /// <summary>
        /// Creates an AudioAmplifierUserControlStatus.
        /// </summary>
        public AudioAmplifierUserControlStatus() {
            string methodName = "::AudioAmplifierUserControlStatus";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, (int)EventIDType.AUDIO_AMPLIFIER_USER_CONTROL, className + methodName );
            InitializeComponent();

            // Turns on the base class's web page link for this control and sets its port to 8063.
            // The link's text and position come from the designer half of this class.
            this.WebPageEnabled = true;
            this.WebPagePort = 8063;
        }//end AudioAmplifierUserControlStatus

        #endregion Constructors, Destructor, and Dispose

        //------------------------------------------------------
        //  Mutators
        //------------------------------------------------------

        #region Mutators

        /// <summary>
        /// PropertyChanged function to update control fields.
        /// </summary>
        protected override void OnNetworkDevicePropertyChanged() {
            string methodName = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, (int)EventIDType.AUDIO_AMPLIFIER_USER_CONTROL, className + methodName );
            // Base handling runs first. The guard that follows leaves the grid unchanged, keeping
            // its last text, when there is no amplifier, when the control has no parent or the
            // parent is hidden, or when the connection state is anything but Connected, Connecting
            // included.
            base.OnNetworkDevicePropertyChanged();

            //  If AudioAmplifier is null, or we are not visible, or we are not connected, then return.
            if ( ( AudioAmplifier == null ) || ( this.Parent == null || !this.Parent.Visible ) || ( AudioAmplifier.ConnectionState != ConnectionStateType.Connected ) ) return;

            //  Update the textBoxes.
            this.IpAddress = AudioAmplifier.RemoteIpAddress;
            this.Port = AudioAmplifier.RemotePort;
            this.Version = AudioAmplifier.DeviceVersion;
            // The device's Attenuation goes through the device's percentage-to-decibel conversion
            // and is shown with two decimals and a dB suffix, so a converted value of -6 appears
            // as "-6.00 dB". This text lands in the row labelled Volume.
            this.Attenuation = AudioAmplifierDevice.ConvertPercentageToDecibel( AudioAmplifier.Attenuation ).ToString( "0.00" ) + " dB";
            // Uses a fixed two-decimal format, so a reading of 23.456 shows as "23.46° C". The
            // voltage rows below use the same format with no unit suffix.
            this.Temperature = AudioAmplifier.Temperature.ToString( "0.00" ) + "° C";
            this.FiveVolt = AudioAmplifier.FiveVolt.ToString( "0.00" );
            this.TwelveVolt = AudioAmplifier.TwelveVolt.ToString( "0.00" );
            this.FortyEightVolt = AudioAmplifier.FortyEightVolt.ToString( "0.00" );
            // StatusBits, Gpio4 and Gpio5 are copied as the device gives them, with no formatting
            // here.
            this.StatusBits = AudioAmplifier.StatusBits;
            this.Gpio4 = AudioAmplifier.Gpio4;
            this.Gpio5 = AudioAmplifier.Gpio5;
            // Mute is a bool; the property setter stores it in its row as "True" or "False".
            this.Mute = AudioAmplifier.Mute;

            //  Current Sensor Support.
            if ( AudioAmplifier.CurrentSensorSupported ) {
                // When the device reports no current sensor, the row holds the text "Not
                // Supported" instead of a reading, so readers of CurrentSensor must not expect a
                // number.
                this.CurrentSensor = AudioAmplifier.CurrentSensor.ToString();
            } else {
                this.CurrentSensor = "Not Supported";
            }//end if-else
        }//end OnNetworkDevicePropertyChanged

        /// <summary>
        /// Rebuilds the grid from scratch: it clears the rows, then adds one row per enum name with
        /// an empty value cell. Enum.GetNames returns the names sorted by value, so the row at
        /// position i belongs to the member whose value is i.
        /// </summary>
        protected override void InitializeDataGridView() {
            string methodName = "::InitializeDataGridView";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, (int)EventIDType.AUDIO_AMPLIFIER_USER_CONTROL, className + methodName );

            DataGridViewMain.Rows.Clear();

            string[] audioAmplifierStatusFields = Enum.GetNames( typeof( AudioAmplifierStatusFieldType ) );
            for ( int index = 0 ; index < audioAmplifierStatusFields.Length ; index++ ) {
                // Voltage rows get short fixed labels. Every other label is its enum name with
                // underscores turned into spaces, so Connection_State becomes "Connection State"
                // and Current_Sensor becomes "Current Sensor".
                if ( index == (int)AudioAmplifierStatusFieldType.Five_Volt ) {
                    DataGridViewMain.Rows.Add( new object[] { "5 V", string.Empty } );
                } else if ( index == (int)AudioAmplifierStatusFieldType.Twelve_Volt ) {
                    DataGridViewMain.Rows.Add( new object[] { "12 V", string.Empty } );
                } else if ( index == (int)AudioAmplifierStatusFieldType.Forty_Eight_Volt ) {
                    DataGridViewMain.Rows.Add( new object[] { "48 V", string.Empty } );
                } else {
                    DataGridViewMain.Rows.Add( new object[] { audioAmplifierStatusFields[index].Replace( '_', ' ' ), string.Empty } );
                }//end if-else
            }//end for

            // Resizes the grid's height to fit the rows just built.
            AutoSizeDataGridViewHeight();
        }//end InitializeDataGridView

        protected override void OnDataGridViewStateChanged() {
            string methodName = "::OnDataGridViewStateChanged";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, (int)EventIDType.AUDIO_AMPLIFIER_USER_CONTROL, className + methodName );

            switch ( DataGridViewState ) {
                case DataGridViewStateType.Connected:
                    SetControlText( ButtonConnect, "Disconnect" );
                    SetControlEnableState( ButtonConnect, true );
                    // Connected shows the amplifier rows, which OnNetworkDevicePropertyChanged
                    // then fills in.
                    InitializeDataGridView();
                    break;
                case DataGridViewStateType.Not_Connected:
                    // While a connection attempt is still in progress, the grid is in
                    // Not_Connected but the button already reads Disconnect.
                    if ( AudioAmplifier.ConnectionState == ConnectionStateType.Connecting ) {
                        SetControlText( ButtonConnect, "Disconnect" );
                    } else {
                        SetControlText( ButtonConnect, "Connect" );
                    }//end if-else

                    SetControlEnableState( ButtonConnect, true );
                    // Uses the base class's own row layout instead of the amplifier rows, so the
                    // row indexes the properties below rely on match only in the Connected state.
                    base.InitializeDataGridView();
                    break;
                default:
                    // Any other state disables the button and leaves an empty grid sized to no
                    // rows.
                    SetControlEnableState( ButtonConnect, false );
                    DataGridViewMain.Rows.Clear();
                    AutoSizeDataGridViewHeight();
                    break;
            }//end switch
        }//end OnDataGridViewStateChanged

        #endregion Mutators

        //------------------------------------------------------
        //  Accessors
        //------------------------------------------------------

        #region Accessors

        /// <summary>
        /// The device that this control represents.
        /// </summary>
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        [Browsable( false )]
        public AudioAmplifierDevice AudioAmplifier {
            // The as cast yields null when no device is set or the device is not an
            // AudioAmplifierDevice, which is why callers test for null. The setter stores into the
            // base NetworkDevice.
            get { return NetworkDevice as AudioAmplifierDevice; }
            set { NetworkDevice = value; }
        }//end AudioAmplifier

        /// <summary>
        /// Gets or sets the version of the AudioAmplifierDevice.
        /// </summary>
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        [Browsable( false )]
        public string Version {
            // Reads the value cell of the Version row. Unlike the other readings, its setter is
            // protected, so derived controls may also write it.
            get { return GetDataGridViewRowValue( (int)AudioAmplifierStatusFieldType.Version ); }
            protected set { SetDataGridViewRowValue( (int)AudioAmplifierStatusFieldType.Version, value ); }
        }//end Version

        /// <summary>
        /// Gets or sets the Attenuation of the AudioAmplifierDevice in dB.
        /// </summary>
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        [Browsable( false )]
        public string Attenuation {
            // Backed by the row labelled Volume, which shows the attenuation in decibels.
            get { return GetDataGridViewRowValue( (int)AudioAmplifierStatusFieldType.Volume ); }
            private set { SetDataGridViewRowValue( (int)AudioAmplifierStatusFieldType.Volume, value ); }
        }//end Attenuation

        /// <summary>
        /// Gets or sets the temperature sensor reading of the AudioAmplifierDevice.
        /// </summary>
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        [Browsable( false )]
        public string Temperature {
            get { return GetDataGridViewRowValue( (int)AudioAmplifierStatusFieldType.Temperature ); }
            private set { SetDataGridViewRowValue( (int)AudioAmplifierStatusFieldType.Temperature, value ); }
        }//end Temperature

        /// <summary>
        /// Gets or sets the +5 Volt sensor reading of the AudioAmplifierDevice.
        /// </summary>
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        [Browsable( false )]
        public string FiveVolt {
            get { return GetDataGridViewRowValue( (int)AudioAmplifierStatusFieldType.Five_Volt ); }
            private set { SetDataGridViewRowValue( (int)AudioAmplifierStatusFieldType.Five_Volt, value ); }
        }//end FiveVolt

        /// <summary>
        /// Gets or sets the +12 Volt sensor reading of the AudioAmplifierDevice.
        /// </summary>
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        [Browsable( false )]
        public string TwelveVolt {
            get { return GetDataGridViewRowValue( (int)AudioAmplifierStatusFieldType.Twelve_Volt ); }
            private set { SetDataGridViewRowValue( (int)AudioAmplifierStatusFieldType.Twelve_Volt, value ); }
        }//end TwelveVolt

        /// <summary>
        /// Gets or sets the +48 Volt sensor reading of the AudioAmplifierDevice.
        /// </summary>
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        [Browsable( false )]
        public string FortyEightVolt {
            get { return GetDataGridViewRowValue( (int)AudioAmplifierStatusFieldType.Forty_Eight_Volt ); }
            private set { SetDataGridViewRowValue( (int)AudioAmplifierStatusFieldType.Forty_Eight_Volt, value ); }
        }//end FortyEightVolt

        /// <summary>
        /// Gets or sets the string representation of the AudioAmplifierDevice StatusBits flags.
        /// </summary>
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        [Browsable( false )]
        public string StatusBits {
            get { return GetDataGridViewRowValue( (int)AudioAmplifierStatusFieldType.Status_Bits ); }
            private set { SetDataGridViewRowValue( (int)AudioAmplifierStatusFieldType.Status_Bits, value ); }
        }//end StatusBits

        /// <summary>
        /// Gets or sets the GPIO4 state of the AudioAmplifierDevice.
        /// </summary>
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        [Browsable( false )]
        public string Gpio4 {
            get { return GetDataGridViewRowValue( (int)AudioAmplifierStatusFieldType.nGPIO4 ); }
            private set { SetDataGridViewRowValue( (int)AudioAmplifierStatusFieldType.nGPIO4, value ); }
        }//end GPIO4

        /// <summary>
        /// Gets or sets the GPIO5 state of the AudioAmplifierDevice.
        /// </summary>
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        [Browsable( false )]
        public string Gpio5 {
            get { return GetDataGridViewRowValue( (int)AudioAmplifierStatusFieldType.nGPIO5 ); }
            private set { SetDataGridViewRowValue( (int)AudioAmplifierStatusFieldType.nGPIO5, value ); }
        }//end GPIO5

        /// <summary>
        /// Gets or sets the Mute state of the AudioAmplifierDevice.
        /// </summary>
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        [Browsable( false )]
        public bool Mute {
            // Read back through the base boolean reader from the "True"/"False" text that the
            // setter wrote.
            get { return GetDataGridViewRowBoolean( (int)AudioAmplifierStatusFieldType.Mute ); }
            private set { SetDataGridViewRowValue( (int)AudioAmplifierStatusFieldType.Mute, value.ToString() ); }
        }//end Mute

        /// <summary>
        /// Gets or sets the Current Sensor reading of the AudioAmplifier.
        /// </summary>
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        [Browsable( false )]
        public string CurrentSensor {
            get { return GetDataGridViewRowValue( (int)AudioAmplifierStatusFieldType.Current_Sensor ); }
            private set { SetDataGridViewRowValue( (int)AudioAmplifierStatusFieldType.Current_Sensor, value ); }
        }//end CurrentSensor

        #endregion Accessors
    }//end AudioAmplifierUserControlStatus
}//end AudioAmplifierLibrary.UserControls
