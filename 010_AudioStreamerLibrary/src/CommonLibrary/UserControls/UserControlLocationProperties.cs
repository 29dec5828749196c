/*
 * Edits a heading, a latitude and a longitude as decimal-degree values, letting the user type each
 * one in whichever notation the embedded format selector picks: fractional degrees, degrees with
 * fractional minutes, or degrees, minutes and seconds. Each quantity is held in a
 * SexagesimalDataType. When a box's ValueChanged fires, its handler builds a new value from the
 * relevant boxes and assigns it through the public property. The private set method then rewrites
 * every box of that quantity with the handlers detached, so those writes cannot re-enter the
 * handlers. updateControlState shows only the boxes for the current format and runs again on every
 * format change, while key presses and leaving a box drive the PropertyModified flag and the
 * ControlPropertyModified event.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace CommonLibrary.UserControls
{
    [ComVisible( false )]
    [DefaultEvent( "ControlPropertyModified" )]
    public partial class UserControlLocationProperties : BaseUserControl
    {
        /// <summary>
        /// Prefix for every trace message; each method joins it with "::" and its own name in its
        /// enclosingMethodName constant.
        /// </summary>
        private const string className = "UserControlLocationProperties" ;
        #region Public Properties
        /// <summary>
        /// Hidden from the property grid and from designer serialization, so InitializeComponent
        /// never writes a heading and the value only arrives at run time, from code or from
        /// LoadSettings.
        /// </summary>
        [Browsable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        public double Heading
        {
            // Returns the decimal-degree form held by the SexagesimalDataType, so callers get
            // degrees as a double whatever notation is on screen.
            get { return this.heading.FractionalDegrees ; }
            // Exact double comparison: assigning the value already held does nothing, so the boxes
            // are not rewritten and lastHeading does not move. Any other value goes through
            // setHeading, which also refreshes every heading box.
            set { if ( heading.FractionalDegrees != value ) { setHeading( value ) ; } }
        }
        [Browsable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        public double Latitude
        {
            // Same pattern as Heading; the designer limits the latitude degree boxes to -90..90.
            get { return this.latitude.FractionalDegrees ; }
            // Assigning the current latitude again skips setLatitude entirely, so no box is
            // rewritten.
            set { if ( latitude.FractionalDegrees != value ) { setLatitude( value ) ; } }
        }
        [Browsable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        public double Longitude
        {
            // Same pattern as Heading; the designer limits the longitude degree boxes to
            // -180..180.
            get { return this.longitude.FractionalDegrees ; }
            // Assigning the current longitude again skips setLongitude entirely, so no box is
            // rewritten.
            set { if ( longitude.FractionalDegrees != value ) { setLongitude( value ) ; } }
        }
        /// <summary>
        /// Set by a non-Escape key press and recomputed when a value box loses focus; only this
        /// class can change it.
        /// </summary>
        [Browsable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        public bool PropertyModified { get; private set ; }
        #endregion
        #region User Events Signaled
        /// <summary>
        /// Raised each time PropertyModified flips in either direction, with this control as sender
        /// and null event data, so subscribers must read PropertyModified themselves.
        /// </summary>
        public event EventHandler ControlPropertyModified ;
        #endregion
        #region Constructor
        /// <summary>
        /// Order matters here: the designer controls come first, then the value holders, then the
        /// change handlers. The properties dereference heading, latitude and longitude, so those
        /// must exist before any ValueChanged handler is attached and can run.
        /// </summary>
        public UserControlLocationProperties()
        {
            const string enclosingMethodName = className + "::UserControlLocationProperties" ;
            Debugging.TRACE_EVENT( TraceEventType.Verbose , 16 , enclosingMethodName ) ;

            // Creates every text box and the format selector that the later steps of this
            // constructor touch.
            InitializeComponent() ;

            // New holders; their starting decimal-degree value is whatever SexagesimalDataType
            // defaults to, and LoadSettings later tests that value against 0.0.
            this.heading   = new BaseTypes.SexagesimalDataType() ;
            this.latitude  = new BaseTypes.SexagesimalDataType() ;
            this.longitude = new BaseTypes.SexagesimalDataType() ;

            // Each handler is kept in a field so the set methods can detach and reattach exactly
            // the handlers attached below.
            this.headingDegreesChanged          = new EventHandler( this.textBoxNumericInputHeadingDegrees_ValueChanged          ) ;
            this.headingFractionalDegreesChanged= new EventHandler( this.textBoxNumericInputHeadingFractionalDegrees_ValueChanged) ;
            this.headingFractionalMinutesChanged= new EventHandler( this.textBoxNumericInputHeadingFractionalMinutes_ValueChanged) ;
            this.headingMinutesChanged          = new EventHandler( this.textBoxNumericInputHeadingMinutes_ValueChanged          ) ;
            this.headingSecondsChanged          = new EventHandler( this.textBoxNumericInputHeadingSeconds_ValueChanged          ) ;

            this.latitudeDegreesChanged         = new EventHandler( this.textBoxNumericInputLatitudeDegrees_ValueChanged         ) ;
            this.latitudeFractionalDegreesChanged=new EventHandler( this.textBoxNumericInputLatitudeFractionalDegrees_ValueChanged) ;
            this.latitudeFractionalMinutesChanged=new EventHandler( this.textBoxNumericInputLatitudeFractionalMinutes_ValueChanged) ;
            this.latitudeMinutesChanged         = new EventHandler( this.textBoxNumericInputLatitudeMinutes_ValueChanged         ) ;
            this.latitudeSecondsChanged         = new EventHandler( this.textBoxNumericInputLatitudeSeconds_ValueChanged         ) ;

            this.longitudeDegreesChanged        = new EventHandler( this.textBoxNumericInputLongitudeDegrees_ValueChanged        ) ;
            this.longitudeFractionalDegreesChanged=new EventHandler(this.textBoxNumericInputLongitudeFractionalDegrees_ValueChanged);
            this.longitudeFractionalMinutesChanged=new EventHandler(this.textBoxNumericInputLongitudeFractionalMinutes_ValueChanged);
            this.longitudeMinutesChanged        = new EventHandler( this.textBoxNumericInputLongitudeMinutes_ValueChanged        ) ;
            this.longitudeSecondsChanged        = new EventHandler( this.textBoxNumericInputLongitudeSeconds_ValueChanged        ) ;

            #region Assign to Events
            // Only ValueChanged is hooked here; KeyPress and Leave are wired to the shared
            // handlers in InitializeComponent.
            this.textBoxNumericInputHeadingDegrees.ValueChanged           +=this.headingDegreesChanged          ;
            this.textBoxNumericInputHeadingFractionalDegrees.ValueChanged +=this.headingFractionalDegreesChanged;
            this.textBoxNumericInputHeadingFractionalMinutes.ValueChanged +=this.headingFractionalMinutesChanged;
            this.textBoxNumericInputHeadingMinutes.ValueChanged           +=this.headingMinutesChanged          ;
            this.textBoxNumericInputHeadingSeconds.ValueChanged           +=this.headingSecondsChanged          ;

            this.textBoxNumericInputLatitudeDegrees.ValueChanged           +=this.latitudeDegreesChanged         ;
            this.textBoxNumericInputLatitudeFractionalDegrees.ValueChanged +=this.latitudeFractionalDegreesChanged;
            this.textBoxNumericInputLatitudeFractionalMinutes.ValueChanged +=this.latitudeFractionalMinutesChanged;
            this.textBoxNumericInputLatitudeMinutes.ValueChanged           +=this.latitudeMinutesChanged         ;
            this.textBoxNumericInputLatitudeSeconds.ValueChanged           +=this.latitudeSecondsChanged         ;

            this.textBoxNumericInputLongitudeDegrees.ValueChanged           +=this.longitudeDegreesChanged         ;
            this.textBoxNumericInputLongitudeFractionalDegrees.ValueChanged +=this.longitudeFractionalDegreesChanged;
            this.textBoxNumericInputLongitudeFractionalMinutes.ValueChanged +=this.longitudeFractionalMinutesChanged;
            this.textBoxNumericInputLongitudeMinutes.ValueChanged           +=this.longitudeMinutesChanged         ;
            this.textBoxNumericInputLongitudeSeconds.ValueChanged           +=this.longitudeSecondsChanged         ;
            #endregion
            // Applies the selector's current format straight away, so only one set of the
            // overlapping boxes is visible before the control is first shown.
            updateControlState() ;

        }
        #endregion
        #region UserControl Action Methods
        /// <summary>
        /// Fills in any of the three values still at exactly 0.0 from application settings, then
        /// lets the format selector load its own setting. A value deliberately set to 0.0 before
        /// loading is also replaced. Example: entering with Heading 45.0 and Latitude 0.0, only
        /// Latitude takes the stored default.
        /// </summary>
        public void LoadSettings()
        {
            const string enclosingMethodName = className + "::LoadSettings" ;
            Debugging.TRACE_EVENT( TraceEventType.Verbose , 16 , enclosingMethodName ) ;

            // Any exception while reading the settings is traced and swallowed; values assigned
            // before the failure stay in place and the rest keep their current values.
            try
            {
                if ( this.Heading == 0.0d )
                {
                    // Goes through the property, so setHeading refreshes the heading boxes and
                    // lastHeading becomes the default, which is then the baseline for modification
                    // tracking.
                    this.Heading         = Properties.Settings.Default.SettingDefaultHeading     ;
                }
                if ( this.Latitude == 0.0d )
                {
                    this.Latitude        = Properties.Settings.Default.SettingDefaultLatitude    ;
                }
                if ( this.Longitude == 0.0d )
                {
                    this.Longitude       = Properties.Settings.Default.SettingDefaultLongitude   ;
                }
            }
            catch ( Exception e )
            {
                Debugging.TRACE_EVENT( TraceEventType.Error , 2 , ( enclosingMethodName + ": Error loading CoordinateFormat: " + e.ToString() ) ) ;
            }

            // Sits outside the try block, so a failure in the selector's own loading propagates to
            // the caller.
            this.userControlCoordinateFormat.LoadSettings() ;
        }
        /// <summary>
        /// Persists only the coordinate format through the selector; this method writes none of
        /// heading, latitude or longitude.
        /// </summary>
        public void SaveSettings()
        {
            const string enclosingMethodName = className + "::SaveSettings" ;
            Debugging.TRACE_EVENT( TraceEventType.Verbose , 16 , enclosingMethodName ) ;

            this.userControlCoordinateFormat.SaveSettings() ;
        }
        #endregion
        #region Overridden Methods
        /// <summary>
        /// Settings are applied after base.OnLoad has raised the Load event, so Load subscribers
        /// still see the values from before the defaults were filled in.
        /// </summary>
        protected override void OnLoad( EventArgs e )
        {
            const string enclosingMethodName = className + "::OnLoad" ;
            Debugging.TRACE_EVENT( TraceEventType.Verbose , 16 , enclosingMethodName ) ;

            base.OnLoad( e ) ;

            LoadSettings() ;
        }
        /// <summary>
        /// Runs when focus leaves the whole control, saving the format chosen while the user was
        /// inside it.
        /// </summary>
        protected override void OnLeave( EventArgs e )
        {
            const string enclosingMethodName = className + "::OnLeave" ;
            Debugging.TRACE_EVENT( TraceEventType.Verbose , 16 , enclosingMethodName ) ;

            base.OnLeave( e ) ;

            SaveSettings() ;
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Pushes a decimal-degree heading into the holder and into every heading box, visible or
        /// not, so hidden boxes already hold the matching parts when the format is switched or a
        /// handler reads them. The handlers are detached for the duration so these writes cannot
        /// loop back into Heading.
        /// </summary>
        private void setHeading( double value )
        {
            const string enclosingMethodName = className + "::setHeading" ;
            Debugging.TRACE_EVENT( TraceEventType.Verbose , 16 , enclosingMethodName ) ;

            #region Temporarily remove event handlers
            // Must happen before any box Value is written below.
            this.textBoxNumericInputHeadingDegrees.ValueChanged           -= this.headingDegreesChanged          ;
            this.textBoxNumericInputHeadingFractionalDegrees.ValueChanged -= this.headingFractionalDegreesChanged;
            this.textBoxNumericInputHeadingFractionalMinutes.ValueChanged -= this.headingFractionalMinutesChanged;
            this.textBoxNumericInputHeadingMinutes.ValueChanged           -= this.headingMinutesChanged          ;
            this.textBoxNumericInputHeadingSeconds.ValueChanged           -= this.headingSecondsChanged          ;
            #endregion
            #region Update Sexagesimal value and Text Boxes
            // The holder takes the raw value; every box below reads its part back from the holder
            // rather than from value.
            this.heading.FractionalDegrees                        = value ;
            // Baseline that updateControlPropertyModified compares Heading against.
            this.lastHeading = value;

            // Degrees and Minutes are assigned without a cast, while the fractional parts and the
            // seconds are converted from double to decimal, so all five boxes agree with the way
            // SexagesimalDataType splits the number.
            this.textBoxNumericInputHeadingDegrees.Value           = this.heading.Degrees           ;
            this.textBoxNumericInputHeadingFractionalDegrees.Value = (decimal) this.heading.FractionalDegrees ;
            this.textBoxNumericInputHeadingFractionalMinutes.Value = (decimal) this.heading.FractionalMinutes ;
            this.textBoxNumericInputHeadingMinutes.Value           = this.heading.Minutes           ;
            this.textBoxNumericInputHeadingSeconds.Value           = (decimal) this.heading.Seconds           ;
            #endregion
            #region Restor event handlers
            // Reattached only after every box has been written; attaching earlier would let a
            // later write trigger a handler that reads boxes not yet updated.
            this.textBoxNumericInputHeadingDegrees.ValueChanged           += this.headingDegreesChanged          ;
            this.textBoxNumericInputHeadingFractionalDegrees.ValueChanged += this.headingFractionalDegreesChanged;
            this.textBoxNumericInputHeadingFractionalMinutes.ValueChanged += this.headingFractionalMinutesChanged;
            this.textBoxNumericInputHeadingMinutes.ValueChanged           += this.headingMinutesChanged          ;
            this.textBoxNumericInputHeadingSeconds.ValueChanged           += this.headingSecondsChanged          ;
            #endregion
        }
        /// <summary>
        /// Same detach, update and reattach sequence as setHeading, applied to the latitude boxes
        /// and lastLatitude.
        /// </summary>
        private void setLatitude( double value )
        {
            const string enclosingMethodName = className + "::setLatitude" ;
            Debugging.TRACE_EVENT( TraceEventType.Verbose , 16 , enclosingMethodName ) ;

            #region Temporarily remove event handlers
            this.textBoxNumericInputLatitudeDegrees.ValueChanged           -= this.latitudeDegreesChanged         ;
            this.textBoxNumericInputLatitudeFractionalDegrees.ValueChanged -= this.latitudeFractionalDegreesChanged;
            this.textBoxNumericInputLatitudeFractionalMinutes.ValueChanged -= this.latitudeFractionalMinutesChanged;
            this.textBoxNumericInputLatitudeMinutes.ValueChanged           -= this.latitudeMinutesChanged         ;
            this.textBoxNumericInputLatitudeSeconds.ValueChanged           -= this.latitudeSecondsChanged         ;
            #endregion
            #region Update Sexagesimal value and Text Boxes
            // Holder first, then lastLatitude, then the boxes, which read their parts back from
            // the holder.
            this.latitude.FractionalDegrees                        = value ;
            this.lastLatitude = value;

            // Every latitude box is filled whatever the format, so a format switch only has to
            // change visibility.
            this.textBoxNumericInputLatitudeDegrees.Value           = this.latitude.Degrees           ;
            this.textBoxNumericInputLatitudeFractionalDegrees.Value = (decimal) this.latitude.FractionalDegrees ;
            this.textBoxNumericInputLatitudeFractionalMinutes.Value = (decimal) this.latitude.FractionalMinutes ;
            this.textBoxNumericInputLatitudeMinutes.Value           = this.latitude.Minutes           ;
            this.textBoxNumericInputLatitudeSeconds.Value           = (decimal) this.latitude.Seconds           ;
            #endregion
            #region Restor event handlers
            // Handlers come back only after all five writes are done.
            this.textBoxNumericInputLatitudeDegrees.ValueChanged           += this.latitudeDegreesChanged         ;
            this.textBoxNumericInputLatitudeFractionalDegrees.ValueChanged += this.latitudeFractionalDegreesChanged;
            this.textBoxNumericInputLatitudeFractionalMinutes.ValueChanged += this.latitudeFractionalMinutesChanged;
            this.textBoxNumericInputLatitudeMinutes.ValueChanged           += this.latitudeMinutesChanged         ;
            this.textBoxNumericInputLatitudeSeconds.ValueChanged           += this.latitudeSecondsChanged         ;
            #endregion
        }
        /// <summary>
        /// Same detach, update and reattach sequence as setHeading, applied to the longitude boxes
        /// and lastLongitude.
        /// </summary>
        private void setLongitude( double value )
        {
            const string enclosingMethodName = className + "::setLongitude" ;
            Debugging.TRACE_EVENT( TraceEventType.Verbose , 16 , enclosingMethodName ) ;

            #region Temporarily remove event handlers
            this.textBoxNumericInputLongitudeDegrees.ValueChanged           -= this.longitudeDegreesChanged         ;
            this.textBoxNumericInputLongitudeFractionalDegrees.ValueChanged -= this.longitudeFractionalDegreesChanged;
            this.textBoxNumericInputLongitudeFractionalMinutes.ValueChanged -= this.longitudeFractionalMinutesChanged;
            this.textBoxNumericInputLongitudeMinutes.ValueChanged           -= this.longitudeMinutesChanged         ;
            this.textBoxNumericInputLongitudeSeconds.ValueChanged           -= this.longitudeSecondsChanged         ;
            #endregion
            #region Update Sexagesimal value and Text Boxes
            // Holder first, then lastLongitude, then the boxes, which read their parts back from
            // the holder.
            this.longitude.FractionalDegrees                        = value ;
            this.lastLongitude = value;
            
            // Every longitude box is filled whatever the format, so a format switch only has to
            // change visibility.
            this.textBoxNumericInputLongitudeDegrees.Value           = this.longitude.Degrees           ;
            this.textBoxNumericInputLongitudeFractionalDegrees.Value = (decimal) this.longitude.FractionalDegrees ;
            this.textBoxNumericInputLongitudeFractionalMinutes.Value = (decimal) this.longitude.FractionalMinutes ;
            this.textBoxNumericInputLongitudeMinutes.Value           = this.longitude.Minutes           ;
            this.textBoxNumericInputLongitudeSeconds.Value           = (decimal) this.longitude.Seconds           ;
            #endregion
            #region Restor event handlers
            this.textBoxNumericInputLongitudeDegrees.ValueChanged           += this.longitudeDegreesChanged         ;
            this.textBoxNumericInputLongitudeFractionalDegrees.ValueChanged += this.longitudeFractionalDegreesChanged;
            this.textBoxNumericInputLongitudeFractionalMinutes.ValueChanged += this.longitudeFractionalMinutesChanged;
            this.textBoxNumericInputLongitudeMinutes.ValueChanged           += this.longitudeMinutesChanged         ;
            this.textBoxNumericInputLongitudeSeconds.ValueChanged           += this.longitudeSecondsChanged         ;
            #endregion
        }
        /// <summary>
        /// Compares each current value with the one last passed to its set method and raises
        /// ControlPropertyModified only when PropertyModified actually changes. Example: after
        /// setLatitude(10.0), Latitude reads the holder's value and lastLatitude is 10.0; if the
        /// two match and so do the other pairs, a set flag is cleared and the event fires once.
        /// </summary>
        private void updateControlPropertyModified()
        {
            const string enclosingMethodName = className + "::updateControlPropertyModified" ;
            Debugging.TRACE_EVENT( TraceEventType.Verbose , 16 , enclosingMethodName ) ;

            // Exact double comparisons; a difference in any one of the three is enough.
            if ( ( Heading != lastHeading ) || ( Latitude != lastLatitude ) || ( Longitude != lastLongitude ) )
            {
                // Fires only on the false-to-true change, so repeated calls while already modified
                // stay silent.
                if ( !PropertyModified ) { PropertyModified = true ; signalControlPropertyChanged() ; }
            }
            else
            {
                // Clearing the flag fires the event too, so subscribers see both transitions.
                if ( PropertyModified ) { PropertyModified = false ; signalControlPropertyChanged() ; }
            }
        }
        private void signalControlPropertyChanged()
        {
            const string enclosingMethodName = className + "::signalControlPropertyChanged" ;
            Debugging.TRACE_EVENT( TraceEventType.Verbose , 16 , enclosingMethodName ) ;

            // The null check skips the call when nothing is subscribed.
            if ( ControlPropertyModified != null ) { ControlPropertyModified( this , null ) ; }
        }
        #endregion
        #region User Control State Update Routines
        /// <summary>
        /// Derives one flag per notation from the selector and enables and shows each box group by
        /// its flag. The groups share screen positions, so each of the three known formats leaves
        /// exactly one layout visible per quantity. Any other format value leaves every value box
        /// hidden and disabled, while the labels and the selector stay.
        /// </summary>
        private void updateControlState()
        {
            const string enclosingMethodName = className + "::updateControlState" ;
            Debugging.TRACE_EVENT( TraceEventType.Verbose , 16 , enclosingMethodName ) ;

            bool fractionalDegreesSexagesimalFormat = false ;
            // Degrees notation uses a single fractional-degree box per quantity.
            if ( this.userControlCoordinateFormat.CoordinateFormat == BaseTypes.CoordinateFormatDataType.Degrees ) { fractionalDegreesSexagesimalFormat = true ; }

            bool degreesMinutesSexagesimalFormat = false ;
            // Degrees_Minutes notation shows integer degrees plus fractional minutes.
            if ( this.userControlCoordinateFormat.CoordinateFormat == BaseTypes.CoordinateFormatDataType.Degrees_Minutes ) { degreesMinutesSexagesimalFormat = true ; }

            bool degreesMinutesSecondsSexagesimalFormat = false ;
            // Degrees_Minutes_Seconds notation shows integer degrees, integer minutes and seconds.
            if ( this.userControlCoordinateFormat.CoordinateFormat == BaseTypes.CoordinateFormatDataType.Degrees_Minutes_Seconds ) { degreesMinutesSecondsSexagesimalFormat = true ; }

            bool integralDegreesSexagesimalFormat = false ;
            // Both minute-based notations share the integer degrees box; the Degrees notation
            // hides it.
            if ( degreesMinutesSexagesimalFormat || degreesMinutesSecondsSexagesimalFormat ) { integralDegreesSexagesimalFormat = true ; }

            #region Heading Component Visibility
            // Enabled and visible state are set with the same flag for every box in this method,
            // so a hidden box is also disabled.
            SetControlEnableState   ( this.textBoxNumericInputHeadingDegrees          , integralDegreesSexagesimalFormat           ) ;
            SetControlVisibleState  ( this.textBoxNumericInputHeadingDegrees          , integralDegreesSexagesimalFormat           ) ;

            SetControlEnableState   ( this.textBoxNumericInputHeadingFractionalDegrees, fractionalDegreesSexagesimalFormat       ) ;
            SetControlVisibleState  ( this.textBoxNumericInputHeadingFractionalDegrees, fractionalDegreesSexagesimalFormat       ) ;

            // Fractional minutes appear only in the Degrees_Minutes notation.
            SetControlEnableState   ( this.textBoxNumericInputHeadingFractionalMinutes, degreesMinutesSexagesimalFormat           ) ;
            SetControlVisibleState  ( this.textBoxNumericInputHeadingFractionalMinutes, degreesMinutesSexagesimalFormat           ) ;

            // Seconds and integer minutes always appear together, only in Degrees_Minutes_Seconds.
            SetControlEnableState   ( this.textBoxNumericInputHeadingSeconds          , degreesMinutesSecondsSexagesimalFormat     ) ;
            SetControlVisibleState  ( this.textBoxNumericInputHeadingSeconds          , degreesMinutesSecondsSexagesimalFormat     ) ;

            SetControlEnableState   ( this.textBoxNumericInputHeadingMinutes          , degreesMinutesSecondsSexagesimalFormat     ) ;
            SetControlVisibleState  ( this.textBoxNumericInputHeadingMinutes          , degreesMinutesSecondsSexagesimalFormat     ) ;
            #endregion
            #region Latitude Component Visibility
            // Same mapping as the heading group, applied to the latitude boxes.
            SetControlEnableState   ( this.textBoxNumericInputLatitudeDegrees          , integralDegreesSexagesimalFormat           ) ;
            SetControlVisibleState  ( this.textBoxNumericInputLatitudeDegrees          , integralDegreesSexagesimalFormat           ) ;

            SetControlEnableState   ( this.textBoxNumericInputLatitudeFractionalDegrees, fractionalDegreesSexagesimalFormat       ) ;
            SetControlVisibleState  ( this.textBoxNumericInputLatitudeFractionalDegrees, fractionalDegreesSexagesimalFormat       ) ;

            SetControlEnableState   ( this.textBoxNumericInputLatitudeFractionalMinutes, degreesMinutesSexagesimalFormat           ) ;
            SetControlVisibleState  ( this.textBoxNumericInputLatitudeFractionalMinutes, degreesMinutesSexagesimalFormat           ) ;

            SetControlEnableState   ( this.textBoxNumericInputLatitudeSeconds          , degreesMinutesSecondsSexagesimalFormat     ) ;
            SetControlVisibleState  ( this.textBoxNumericInputLatitudeSeconds          , degreesMinutesSecondsSexagesimalFormat     ) ;

            SetControlEnableState   ( this.textBoxNumericInputLatitudeMinutes          , degreesMinutesSecondsSexagesimalFormat     ) ;
            SetControlVisibleState  ( this.textBoxNumericInputLatitudeMinutes          , degreesMinutesSecondsSexagesimalFormat     ) ;
            #endregion
            #region Longitude Component Visibility
            // Same mapping as the heading group, applied to the longitude boxes.
            SetControlEnableState   ( this.textBoxNumericInputLongitudeDegrees          , integralDegreesSexagesimalFormat          ) ;
            SetControlVisibleState  ( this.textBoxNumericInputLongitudeDegrees          , integralDegreesSexagesimalFormat          ) ;

            SetControlEnableState   ( this.textBoxNumericInputLongitudeFractionalDegrees, fractionalDegreesSexagesimalFormat      ) ;
            SetControlVisibleState  ( this.textBoxNumericInputLongitudeFractionalDegrees, fractionalDegreesSexagesimalFormat      ) ;

            SetControlEnableState   ( this.textBoxNumericInputLongitudeFractionalMinutes, degreesMinutesSexagesimalFormat          ) ;
            SetControlVisibleState  ( this.textBoxNumericInputLongitudeFractionalMinutes, degreesMinutesSexagesimalFormat          ) ;

            SetControlEnableState   ( this.textBoxNumericInputLongitudeSeconds          , degreesMinutesSecondsSexagesimalFormat    ) ;
            SetControlVisibleState  ( this.textBoxNumericInputLongitudeSeconds          , degreesMinutesSecondsSexagesimalFormat    ) ;

            SetControlEnableState   ( this.textBoxNumericInputLongitudeMinutes          , degreesMinutesSecondsSexagesimalFormat    ) ;
            SetControlVisibleState  ( this.textBoxNumericInputLongitudeMinutes          , degreesMinutesSecondsSexagesimalFormat    ) ;
            #endregion
        }
        #endregion
        #region Private Event Handlers
        /// <summary>
        /// Shared Leave handler wired by the designer to every value box; when focus moves off a
        /// box it re-evaluates the modified flag against the baselines.
        /// </summary>
        private void textBoxNumericInput_Leave( object sender , EventArgs e )
        {
            const string enclosingMethodName = className + "::textBoxNumericInput_Leave" ;
            Debugging.TRACE_EVENT( TraceEventType.Verbose , 16 , enclosingMethodName ) ;

            updateControlPropertyModified() ;
        }
        /// <summary>
        /// Shared KeyPress handler: any character except Escape marks the control modified, whether
        /// or not the key ends up changing a value.
        /// </summary>
        private void textBoxNumericInput_KeyPress( object sender , KeyPressEventArgs e )
        {
            const string enclosingMethodName = className + "::textBoxNumericInput_KeyPress" ;
            Debugging.TRACE_EVENT( TraceEventType.Verbose , 16 , enclosingMethodName ) ;

            // Escape, character 27, leaves PropertyModified untouched.
            if ( ( e.KeyChar == (char) Keys.Escape) ) { return ; }

            // Fires the event only on the false-to-true change.
            if ( !PropertyModified ) { PropertyModified = true ; signalControlPropertyChanged() ; }
        }
        #region Heading Events
        /// <summary>
        /// Rebuilds the heading when the integer degrees box changes, reading the companion boxes
        /// that the current format selects. The companions hold the parts written by the last
        /// setHeading even while hidden. Example: degrees 12, minutes 30 and seconds 0 under
        /// Degrees_Minutes_Seconds build the value from 12, 30 and 0.0.
        /// </summary>
        private void textBoxNumericInputHeadingDegrees_ValueChanged( object sender , EventArgs e )
        {
            const string enclosingMethodName = className + "::textBoxNumericInputHeadingDegrees_ValueChanged" ;
            Debugging.TRACE_EVENT( TraceEventType.Verbose , 16 , enclosingMethodName ) ;

            // In the Degrees format the degrees are paired with fractional minutes; every other
            // format takes the minutes and seconds branch.
            if ( this.userControlCoordinateFormat.CoordinateFormat == BaseTypes.CoordinateFormatDataType.Degrees )
            {
                // The (int) cast drops any fraction toward zero, so -12.7 becomes -12.
                Heading = new BaseTypes.SexagesimalDataType( (int) this.textBoxNumericInputHeadingDegrees.Value , (double) this.textBoxNumericInputHeadingFractionalMinutes.Value ) ;
            }
            else
            {
                // The new SexagesimalDataType is converted to decimal degrees for the double
                // property; if the result equals the current Heading, nothing is rewritten.
                Heading = new BaseTypes.SexagesimalDataType( (int) this.textBoxNumericInputHeadingDegrees.Value , (int) this.textBoxNumericInputHeadingMinutes.Value , (double) this.textBoxNumericInputHeadingSeconds.Value ) ;
            }
        }
        /// <summary>
        /// The fractional-degree box alone defines the heading; setHeading then derives the degree,
        /// minute and second boxes from it.
        /// </summary>
        private void textBoxNumericInputHeadingFractionalDegrees_ValueChanged( object sender , EventArgs e )
        {
            const string enclosingMethodName = className + "::textBoxNumericInputHeadingFractionalDegrees_ValueChanged" ;
            Debugging.TRACE_EVENT( TraceEventType.Verbose , 16 , enclosingMethodName ) ;

            // The decimal box value is cast to double, so a six-place entry such as 123.456789 may
            // not be held exactly.
            Heading = new BaseTypes.SexagesimalDataType( (double) this.textBoxNumericInputHeadingFractionalDegrees.Value ) ;
        }
        /// <summary>
        /// Builds the heading from integer degrees plus fractional minutes, the Degrees_Minutes
        /// layout.
        /// </summary>
        private void textBoxNumericInputHeadingFractionalMinutes_ValueChanged( object sender , EventArgs e )
        {
            const string enclosingMethodName = className + "::textBoxNumericInputHeadingFractionalMinutes_ValueChanged" ;
            Debugging.TRACE_EVENT( TraceEventType.Verbose , 16 , enclosingMethodName ) ;

            Heading = new BaseTypes.SexagesimalDataType
            ( (int   ) this.textBoxNumericInputHeadingDegrees.Value
            , (double) this.textBoxNumericInputHeadingFractionalMinutes.Value
            ) ;
        }
        /// <summary>
        /// A change to the minutes box rebuilds the heading from all three degrees, minutes and
        /// seconds boxes.
        /// </summary>
        private void textBoxNumericInputHeadingMinutes_ValueChanged( object sender , EventArgs e )
        {
            const string enclosingMethodName = className + "::textBoxNumericInputHeadingMinutes_ValueChanged" ;
            Debugging.TRACE_EVENT( TraceEventType.Verbose , 16 , enclosingMethodName ) ;

            Heading = new BaseTypes.SexagesimalDataType
                ( (int   ) this.textBoxNumericInputHeadingDegrees.Value
                , (int   ) this.textBoxNumericInputHeadingMinutes.Value
                , (double) this.textBoxNumericInputHeadingSeconds.Value
                ) ;
        }
        /// <summary>
        /// Identical construction to the minutes handler, so a change to any of the three boxes
        /// gives the same result.
        /// </summary>
        private void textBoxNumericInputHeadingSeconds_ValueChanged( object sender , EventArgs e )
        {
            const string enclosingMethodName = className + "::textBoxNumericInputHeadingSeconds_ValueChanged" ;
            Debugging.TRACE_EVENT( TraceEventType.Verbose , 16 , enclosingMethodName ) ;

            Heading = new BaseTypes.SexagesimalDataType
            ( (int   ) this.textBoxNumericInputHeadingDegrees.Value
            , (int   ) this.textBoxNumericInputHeadingMinutes.Value
            , (double) this.textBoxNumericInputHeadingSeconds.Value
            ) ;
        }
        #endregion
        #region Latitude Events
        /// <summary>
        /// Latitude counterpart of the heading degrees handler, with the same format-dependent
        /// choice of companion boxes.
        /// </summary>
        private void textBoxNumericInputLatitudeDegrees_ValueChanged( object sender , EventArgs e )
        {
            const string enclosingMethodName = className + "::textBoxNumericInputLatitudeDegrees_ValueChanged" ;
            Debugging.TRACE_EVENT( TraceEventType.Verbose , 16 , enclosingMethodName ) ;

            // Only the Degrees format takes the fractional-minutes pairing; all others use minutes
            // and seconds.
            if ( this.userControlCoordinateFormat.CoordinateFormat == BaseTypes.CoordinateFormatDataType.Degrees )
            {
                Latitude = new BaseTypes.SexagesimalDataType
                (   ( int      ) this.textBoxNumericInputLatitudeDegrees.Value
                ,   ( double   ) this.textBoxNumericInputLatitudeFractionalMinutes.Value
                );
            }
            else
            {
                Latitude = new BaseTypes.SexagesimalDataType
                    (  ( int    ) this.textBoxNumericInputLatitudeDegrees.Value
                    ,  ( int    ) this.textBoxNumericInputLatitudeMinutes.Value
                    ,  ( double ) this.textBoxNumericInputLatitudeSeconds.Value
                    ) ;
            }
        }
        /// <summary>
        /// The fractional-degree box alone defines the latitude; setLatitude rewrites the other
        /// latitude boxes from it.
        /// </summary>
        private void textBoxNumericInputLatitudeFractionalDegrees_ValueChanged( object sender , EventArgs e )
        {
            const string enclosingMethodName = className + "::textBoxNumericInputLatitudeFractionalDegrees_ValueChanged" ;
            Debugging.TRACE_EVENT( TraceEventType.Verbose , 16 , enclosingMethodName ) ;

            Latitude = new BaseTypes.SexagesimalDataType( (double)  this.textBoxNumericInputLatitudeFractionalDegrees.Value ) ;
        }
        /// <summary>
        /// Builds the latitude from integer degrees plus fractional minutes.
        /// </summary>
        private void textBoxNumericInputLatitudeFractionalMinutes_ValueChanged( object sender , EventArgs e )
        {
            const string enclosingMethodName = className + "::textBoxNumericInputLatitudeFractionalMinutes_ValueChanged" ;
            Debugging.TRACE_EVENT( TraceEventType.Verbose , 16 , enclosingMethodName ) ;

            Latitude = new BaseTypes.SexagesimalDataType
                       ( (int   )  this.textBoxNumericInputLatitudeDegrees.Value
                       , (double)  this.textBoxNumericInputLatitudeFractionalMinutes.Value
                       ) ;
        }
        /// <summary>
        /// Rebuilds the latitude from degrees, minutes and seconds together, whichever of the three
        /// changed.
        /// </summary>
        private void textBoxNumericInputLatitudeMinutes_ValueChanged( object sender , EventArgs e )
        {
            const string enclosingMethodName = className + "::textBoxNumericInputLatitudeMinutes_ValueChanged" ;
            Debugging.TRACE_EVENT( TraceEventType.Verbose , 16 , enclosingMethodName ) ;

            Latitude = new BaseTypes.SexagesimalDataType
                       ( (int     ) this.textBoxNumericInputLatitudeDegrees.Value
                       , (int     ) this.textBoxNumericInputLatitudeMinutes.Value
                       , (double  ) this.textBoxNumericInputLatitudeSeconds.Value
                       ) ;
        }
        /// <summary>
        /// Same construction as the latitude minutes handler.
        /// </summary>
        private void textBoxNumericInputLatitudeSeconds_ValueChanged( object sender , EventArgs e )

        {
            const string enclosingMethodName = className + "::textBoxNumericInputLatitudeSeconds_ValueChanged" ;
            Debugging.TRACE_EVENT( TraceEventType.Verbose , 16 , enclosingMethodName ) ;

            Latitude = new BaseTypes.SexagesimalDataType
                    ( (int     ) this.textBoxNumericInputLatitudeDegrees.Value
                    , (int     ) this.textBoxNumericInputLatitudeMinutes.Value
                    , (double  ) this.textBoxNumericInputLatitudeSeconds.Value
                    ) ;
        }
        #endregion
        #region Longitude Events
        /// <summary>
        /// Longitude counterpart of the heading degrees handler, with the same format-dependent
        /// choice of companion boxes.
        /// </summary>
        private void textBoxNumericInputLongitudeDegrees_ValueChanged( object sender , EventArgs e )
        {
            const string enclosingMethodName = className + "::textBoxNumericInputLongitudeDegrees_ValueChanged" ;
            Debugging.TRACE_EVENT( TraceEventType.Verbose , 16 , enclosingMethodName ) ;

            // Only the Degrees format takes the fractional-minutes pairing; all others use minutes
            // and seconds.
            if ( this.userControlCoordinateFormat.CoordinateFormat == BaseTypes.CoordinateFormatDataType.Degrees )
            {
                Longitude = new BaseTypes.SexagesimalDataType
                        ( (int   ) this.textBoxNumericInputLongitudeDegrees.Value
                        , (double) this.textBoxNumericInputLongitudeFractionalMinutes.Value
                        );
            }
            else
            {
                Longitude = new BaseTypes.SexagesimalDataType
                        ( (int   ) this.textBoxNumericInputLongitudeDegrees.Value
                        , (int   ) this.textBoxNumericInputLongitudeMinutes.Value
                        , (double) this.textBoxNumericInputLongitudeSeconds.Value
                        );
            }
        }
        /// <summary>
        /// The fractional-degree box alone defines the longitude; setLongitude rewrites the other
        /// longitude boxes from it.
        /// </summary>
        private void textBoxNumericInputLongitudeFractionalDegrees_ValueChanged( object sender , EventArgs e )
        {
            const string enclosingMethodName = className + "::textBoxNumericInputLongitudeFractionalDegrees_ValueChanged" ;
            Debugging.TRACE_EVENT( TraceEventType.Verbose , 16 , enclosingMethodName ) ;

            Longitude = new BaseTypes.SexagesimalDataType( (double) this.textBoxNumericInputLongitudeFractionalDegrees.Value ) ;
        }
        /// <summary>
        /// Builds the longitude from integer degrees plus fractional minutes.
        /// </summary>
        private void textBoxNumericInputLongitudeFractionalMinutes_ValueChanged( object sender , EventArgs e )
        {
            const string enclosingMethodName = className + "::textBoxNumericInputLongitudeFractionalMinutes_ValueChanged" ;
            Debugging.TRACE_EVENT( TraceEventType.Verbose , 16 , enclosingMethodName ) ;

            Longitude = new BaseTypes.SexagesimalDataType
                        ( (int   ) this.textBoxNumericInputLongitudeDegrees.Value
                        , (double) this.textBoxNumericInputLongitudeFractionalMinutes.Value
                        ) ;
        }
        /// <summary>
        /// Rebuilds the longitude from degrees, minutes and seconds together, whichever of the
        /// three changed.
        /// </summary>
        private void textBoxNumericInputLongitudeMinutes_ValueChanged( object sender , EventArgs e )
        {
            const string enclosingMethodName = className + "::textBoxNumericInputLongitudeMinutes_ValueChanged" ;
            Debugging.TRACE_EVENT( TraceEventType.Verbose , 16 , enclosingMethodName ) ;

            Longitude = new BaseTypes.SexagesimalDataType
                        ( (int   ) this.textBoxNumericInputLongitudeDegrees.Value
                        , (int   ) this.textBoxNumericInputLongitudeMinutes.Value
                        , (double) this.textBoxNumericInputLongitudeSeconds.Value
                        ) ;
        }
        /// <summary>
        /// Same construction as the longitude minutes handler.
        /// </summary>
        private void textBoxNumericInputLongitudeSeconds_ValueChanged( object sender , EventArgs e )
        {
            const string enclosingMethodName = className + "::textBoxNumericInputLongitudeSeconds_ValueChanged" ;
            Debugging.TRACE_EVENT( TraceEventType.Verbose , 16 , enclosingMethodName ) ;

            Longitude = new BaseTypes.SexagesimalDataType
                        ( (int   ) this.textBoxNumericInputLongitudeDegrees.Value
                        , (int   ) this.textBoxNumericInputLongitudeMinutes.Value
                        , (double) this.textBoxNumericInputLongitudeSeconds.Value
                        ) ;
        }
        #endregion
        #region Coordinate Format designation for Latitude and Longitude dislplay
        /// <summary>
        /// A format switch only changes which boxes are shown. No value is recomputed, because each
        /// set method already keeps every box of its quantity filled.
        /// </summary>
        private void coordinateFormatUserControl_CoordinateFormatChanged( object sender , EventArgs e )
        {
            const string enclosingMethodName = className + "::coordinateFormatUserControl_CoordinateFormatChanged" ;
            Debugging.TRACE_EVENT( TraceEventType.Verbose , 16 , enclosingMethodName ) ;

            updateControlState() ;
        }
        #endregion
        #endregion
        #region Class Data
        /// <summary>
        /// Authoritative values; the public properties read from these holders and the boxes are
        /// views of them.
        /// </summary>
        private BaseTypes.SexagesimalDataType heading   ;
        private BaseTypes.SexagesimalDataType latitude  ;
        private BaseTypes.SexagesimalDataType longitude ;

        /// <summary>
        /// The value given to the most recent set call for each quantity, the baseline used by
        /// updateControlPropertyModified; it stays 0.0 until the first set.
        /// </summary>
        private double lastHeading ;
        private double lastLatitude ;
        private double lastLongitude ;

        /// <summary>
        /// Heading handler instances, created once in the constructor and reused for every detach
        /// and reattach in setHeading.
        /// </summary>
        private EventHandler headingDegreesChanged            ;
        private EventHandler headingFractionalDegreesChanged  ;
        private EventHandler headingMinutesChanged            ;
        private EventHandler headingFractionalMinutesChanged  ;
        private EventHandler headingSecondsChanged            ;

        /// <summary>
        /// Latitude handler instances, reused by setLatitude.
        /// </summary>
        private EventHandler latitudeDegreesChanged           ;
        private EventHandler latitudeFractionalDegreesChanged ;
        private EventHandler latitudeMinutesChanged           ;
        private EventHandler latitudeFractionalMinutesChanged ;
        private EventHandler latitudeSecondsChanged           ;

        /// <summary>
        /// Longitude handler instances, reused by setLongitude.
        /// </summary>
        private EventHandler longitudeDegreesChanged          ;
        private EventHandler longitudeFractionalDegreesChanged;
        private EventHandler longitudeMinutesChanged          ;
        private EventHandler longitudeFractionalMinutesChanged;
        private EventHandler longitudeSecondsChanged          ;
        #endregion
    }
}
