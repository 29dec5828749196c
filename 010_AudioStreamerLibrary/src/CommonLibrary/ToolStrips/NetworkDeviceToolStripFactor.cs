using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using CommonLibrary.Components;
using CommonLibrary.Devices;
using CommonLibrary.UserControls;

namespace CommonLibrary.ToolStrips
{
    /// <summary>
    /// A flexible tool strip that can operate on any datasource.
    /// <para>
    /// This tool strip consists of:
    /// <list type="unordered">
    ///     <item>
    ///         a label describing the datasource
    ///     </item>
    ///     <item>
    ///         a clickable button that decrements the current value
    ///     </item>
    ///     <item>
    ///         a trackbar that both echos the current value and allows
    ///         for trackbar movement to change the current value
    ///     </item>
    ///     <item>
    ///         a clickable button that increments the current value
    ///     </item>
    ///     <item>
    ///         a text box containing sting formatted numeric data
    ///         that also echos the current value
    ///     </item>
    ///     <item>
    ///         the units of the source signal that may be optionally displayed
    ///     </item>
    /// </list>
    /// <para>
    /// When using this tool strip call <see cref="NetworkDeviceToolStripFactor.Enable"/> and
    /// <see cref="NetworkDeviceToolStripFactor.Disable"/> to enable and disable tool strip functionality.
    /// </para>
    /// <para>
    /// When using this tool strip set <see cref="NetworkDeviceToolStripFactor.NetworkDevice"/> to the
    /// device that will be monitored and possibly controlled.
    /// </para>
    /// <para>
    /// The <see cref="NetworkDeviceToolStripFactor"/> is an <see cref="INetworkDeviceUserControl"/> 
    /// but not an <see cref="ISupportInitialize"/>.
    /// </para>
    /// </summary>
    [ToolStripItemDesignerAvailability( ToolStripItemDesignerAvailability.ToolStrip )]
    [ComVisible( false )]
    public class NetworkDeviceToolStripFactor : ToolStrip, INetworkDeviceUserControl
    {
        #region Constructors
        /// <summary>
        /// Default constructor. The constructor is needed to be public since the <see cref="NetworkDeviceToolStripFactor"/>
        /// is derived from<see cref="ToolStrip"/>, which is also public.
        /// </summary>
        public NetworkDeviceToolStripFactor( )
        {
            string s = "::NetworkDeviceToolStripFactor";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, ( int )Debugging.ID.TSTAD, className + s );

            // execute the auto generated code in InitializeComponent().
            InitializeComponent( );

            // initialize variables
            initializeProperties( );
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the friendly name of this <see cref="NetworkDeviceToolStripFactor"/>, that will be
        /// displayed in the graphical interface.
        /// </summary>
        /// <value>
        /// Default is the (string)name given to the control within the development environment.
        /// </value>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // The items are checked for null because the setter can run while they do not
                // exist yet. The label and the trackbar both receive the name.
                if ( toolStripLabelFactorName != null && toolStripLabelFactorName.Text != value )
                {
                    toolStripLabelFactorName.Text = value;
                }
                if ( toolStripControlHostAsynchronousTrackBar != null && toolStripControlHostAsynchronousTrackBar.Text != value )
                {
                    toolStripControlHostAsynchronousTrackBar.Text = value;
                }
                base.Text = value;
            }
        }

        /// <summary>
        /// Gets or sets the minimum value, in scaled engineering units, of the source signal, i.e. the 
        /// value of the lower bound of the (<see cref="Minimum"/>, <see cref="Maximum"/>)range. 
        /// </summary>
        /// <value>
        /// Defaults to zero.
        /// </value>
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [Browsable( false )]
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        public int Minimum
        {
            get // read from the widget
            {
                // Without the trackbar, the range reads as 0..0.
                if ( toolStripControlHostAsynchronousTrackBar != null )
                {
                    return toolStripControlHostAsynchronousTrackBar.Minimum;
                }
                return 0;
            }
            set // write to the widget
            {
                // Writing only on change avoids redundant updates to the trackbar.
                if ( toolStripControlHostAsynchronousTrackBar != null && toolStripControlHostAsynchronousTrackBar.Minimum != value )
                {
                    toolStripControlHostAsynchronousTrackBar.Minimum = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the maximum value, in scaled engineering units, of the source signal, i.e. the 
        /// value of the upper bound of the (<see cref="Minimum"/>, <see cref="Maximum"/>)range. 
        /// </summary>
        /// <value>
        /// Defaults to 100.
        /// </value>
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        [Browsable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public int Maximum
        {
            get // read from the widget
            {
                if ( toolStripControlHostAsynchronousTrackBar != null )
                {
                    return toolStripControlHostAsynchronousTrackBar.Maximum;
                }
                return 0;
            }
            set // write to the widget
            {
                if ( toolStripControlHostAsynchronousTrackBar != null && toolStripControlHostAsynchronousTrackBar.Maximum != value )
                {
                    toolStripControlHostAsynchronousTrackBar.Maximum = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the optional units of the source signal.
        /// </summary>
        /// <value>
        /// Defaults to "Units".
        /// </value>
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [Browsable( false )]
        public string Units
        {
            get // read from the widget
            {
                if ( toolStripLabelUnits != null )
                {
                    return toolStripLabelUnits.Text;
                }
                return string.Empty;
            }
            set // write to the widget
            {
                // Units go to both the label and the trackbar so both displays match.
                if ( toolStripLabelUnits != null && toolStripLabelUnits.Text != value )
                {
                    toolStripLabelUnits.Text = value;
                }
                if ( toolStripControlHostAsynchronousTrackBar != null && toolStripControlHostAsynchronousTrackBar.Units != value )
                {
                    toolStripControlHostAsynchronousTrackBar.Units = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="INetworkDevice"/> that is monitored and controlled by
        /// this <see cref="NetworkDeviceToolStripFactor"/>.
        /// <para>
        /// Handles all event subscriptions and unsubscriptions.
        /// </para>
        /// </summary>
        /// <value>
        /// Defaults to null.
        /// </value>
        [Browsable( false )]
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public INetworkDevice NetworkDevice
        {
            get
            {
                return device;
            }
            set
            {
                setDevice( value );
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Unsubscribes for all <see cref="INetworkDevice"/> events.
        /// </summary>
        public virtual void Close( )
        {
            string s = "::Close";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, ( int )Debugging.ID.TSTAD, className + s );

            // The device reference is kept, so a later NetworkDevice assignment unsubscribes it
            // again. Removing a handler that is not attached is harmless.
            OnUnsubscribeNetworkDeviceEvents( NetworkDevice );
        }

        /// <summary>
        /// Sets the <see cref="ToolStripItem.Enabled"/> property of all the
        /// child <see cref="ToolStripItem"/> objects to true.
        /// </summary>
        public void Enable( )
        {
            string s = "::Enable";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, ( int )Debugging.ID.TSTAD, className + s );

            foreach ( ToolStripItem item in this.Items )
            {
                SetEnableState( item, true );
            }
        }

        /// <summary>
        /// Sets the <see cref="ToolStripItem.Enabled"/> property of all the
        /// child <see cref="ToolStripItem"/> objects to false with one exception:
        /// The <see cref="toolStripLabelFactorName"/> <see cref="ToolStripItem"/> remains enabled.
        /// </summary>
        public void Disable( )
        {
            string s = "::Disable";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, ( int )Debugging.ID.TSTAD, className + s );

            foreach ( ToolStripItem item in this.Items )
            {
                // The name label stays enabled so the setting's name stays readable while the
                // controls are off.
                if ( item == toolStripLabelFactorName )
                {
                    SetEnableState( item, true );
                }
                else
                {
                    SetEnableState( item, false );
                }
            }
            // Stopping the timers keeps a held plus or minus button from changing the value after
            // the strip is disabled.
            if ( timerButtonDecrementClickHold != null )
            {
                timerButtonDecrementClickHold.Stop( );
            }
            if ( timerButtonIncrementClickHold != null )
            {
                timerButtonIncrementClickHold.Stop( );
            }
        }
        #endregion

        #region Protected Methods
        protected virtual void OnNetworkDeviceChanged( )
        {
            string s = "::OnNetworkDeviceChanged";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, ( int )Debugging.ID.TSTAD, className + s );

            OnNetworkDevicePropertyChanged( );
        }

        protected virtual void OnNetworkDevicePropertyChanged( )
        {
            string s = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, ( int )Debugging.ID.TSTAD, className + s );

            // With no device, or one that is not connected, every item except the name label is
            // disabled and nothing is read from the device.
            if ( NetworkDevice == null || NetworkDevice.ConnectionState != ConnectionStateType.Connected )
            {
                this.Disable( );
                return;
            }

            // Enable must come before setButtonStates. Enable turns every item on, and
            // setButtonStates then turns off the plus or minus button at a range limit. In the
            // reverse order, a button at its limit would end up enabled.
            this.Enable( );

            this.setButtonStates( this.GetValue( ) );
            this.setToolStripTextBoxFactorText( );
            this.setToolStripControlHostAsynchronousTrackBarValue( );
        }

        /// <summary>
        /// Subscribe to the <see cref="INetworkDevice"/> events this
        /// <see cref="NetworkDeviceToolStripFactor"/> is interested in seeing.
        /// </summary>
        /// <param name="value"></param>
        protected virtual void OnSubscribeNetworkDeviceEvents( INetworkDevice value )
        {
            string s = "::OnSubscribeNetworkDeviceEvents";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, ( int )Debugging.ID.TSTAD, className + s );

            if ( value != null )
            {
                value.DevicePropertyChangedEvent += this.devicePropertyChangedHandler;
            }
        }

        /// <summary>
        /// Unsubscribe from the <see cref="INetworkDevice"/> events this
        /// <see cref="NetworkDeviceToolStripFactor"/> was interested in seeing.
        /// </summary>
        /// <param name="value"></param>
        protected virtual void OnUnsubscribeNetworkDeviceEvents( INetworkDevice value )
        {
            string s = "::OnUnsubscribeNetworkDeviceEvents";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, ( int )Debugging.ID.TSTAD, className + s );

            if ( value != null )
            {
                value.DevicePropertyChangedEvent -= this.devicePropertyChangedHandler;
            }
        }

        /// <summary>
        /// Enables or disables the <see cref="ToolStripItem"/> contained within this container
        /// </summary>
        /// <param name="item"></param>
        /// <param name="enabled"></param>
        protected void SetEnableState( ToolStripItem item, bool enabled )
        {
            string s = "::SetEnableState";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, ( int )Debugging.ID.TSTAD, className + s );

            // The property is written only when it actually changes, which avoids raising
            // EnabledChanged repeatedly during refreshes.
            if ( item.Enabled != enabled )
            {
                item.Enabled = enabled;
            }
        }

        /// <summary>
        /// Initializes the <see cref="ToolStripButton"/> that is responsible for incrementing it's associated numeric value.
        /// </summary>
        protected void InitializeButtonIncrement( Image image, String toolTipText )
        {
            string s = "::InitializeButtonIncrement";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, ( int )Debugging.ID.TSTAD, className + s );

            toolStripButtonIncrement.Image = image;
            toolStripButtonIncrement.ToolTipText = toolTipText;
            // Only an exact empty string turns AutoToolTip off. A null text leaves it on.
            if ( toolTipText == string.Empty )
            {
                toolStripButtonIncrement.AutoToolTip = false;
            }
            else
            {
                toolStripButtonIncrement.AutoToolTip = true;
            }
        }

        /// <summary>
        /// Initializes the <see cref="ToolStripButton"/> that is responsible for decrementing it's associated numeric value.
        /// </summary>
        protected void InitializeButtonDecrement( Image image, String toolTipText )
        {
            string s = "::InitializeButtonDecrement";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, ( int )Debugging.ID.TSTAD, className + s );

            toolStripButtonDecrement.Image = image;
            toolStripButtonDecrement.ToolTipText = toolTipText;
            // Only an exact empty string turns AutoToolTip off. A null text leaves it on.
            if ( toolTipText == string.Empty )
            {
                toolStripButtonDecrement.AutoToolTip = false;
            }
            else
            {
                toolStripButtonDecrement.AutoToolTip = true;
            }
        }

        /// <summary>
        /// Sets the width of the numeric values display area, and, optionally centers
        /// the numeric values within the display area.
        /// </summary>
        /// <param name="width">The width of the display area in pixels.</param>
        /// <param name="center">Centers the number in the display area if true.</param>
        protected void SetFactorTextBoxWidth( Int32 width, Boolean center )
        {
            string s = "::SetFactorTextBoxWidth";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, ( int )Debugging.ID.TSTAD, className + s );

            // The height stays at 21, as set in InitializeComponent. Passing false for center
            // keeps the existing alignment, which is Right by default.
            toolStripTextBoxFactor.Size = new Size( width, 21 );

            if ( center )
            {
                toolStripTextBoxFactor.TextBoxTextAlign = HorizontalAlignment.Center;
            }
        }

        /// <summary>
        /// Gets the value for the <see cref="INetworkDevice"/>. Derived classes must override this method.
        /// </summary>
        /// <returns></returns>
        /// <exception cref="NotSupportedException"></exception>
        protected virtual double GetValue( )
        {
            // The refresh, the buttons and the trackbar all call this, so a derived class that
            // does not override it throws on the first update from a connected device.
            throw new NotSupportedException( className + "::GetValue must be overridden." );
        }

        /// <summary>
        /// Sets the value for the <see cref="INetworkDevice"/>. Derived classes must override this method.
        /// </summary>
        /// <param name="value"></param>
        /// <exception cref="NotSupportedException"></exception>
        protected virtual void SetValue( double value )
        {
            throw new NotSupportedException( className + "::SetValue must be overridden." );
        }

        /// <summary>
        /// A convenience method for clearing queued network commands that should be ignored.
        /// Derived classes must override this method.
        /// </summary>
        /// <exception cref="NotSupportedException"></exception>
        protected virtual void ClearCommandQueue( )
        {
            throw new NotSupportedException( className + "::ClearCommandQueue must be overridden." );
        }

        /// <summary>
        /// Formats a string for the supplied value.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        protected virtual string GetValueString( double value )
        {
            string s = "::GetValueString";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, ( int )Debugging.ID.TSTAD, className + s );

            // The default formatting uses the current culture, so the decimal separator can vary
            // between machines.
            return value.ToString( );
        }

        /// <summary>
        /// Raises the <see cref="Control.EnabledChanged"/> event.
        /// </summary>
        /// <param name="e">A <see cref="E:System.Windows.Forms.Control.EnabledChanged"/> event that contains the event data.</param>
        protected override void OnEnabledChanged( EventArgs e )
        {
            string s = "::OnEnabledChanged";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, ( int )Debugging.ID.TSTAD, className + s );

            base.OnEnabledChanged( e );

            // A change in the enabled state of the whole strip also ends any auto-repeat in
            // progress.
            if ( timerButtonDecrementClickHold != null )
            {
                timerButtonDecrementClickHold.Stop( );
            }
            if ( timerButtonIncrementClickHold != null )
            {
                timerButtonIncrementClickHold.Stop( );
            }
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Handles property changes of the <see cref="INetworkDevice"/>, marshalling
        /// the call onto the user interface thread when required.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void handleDevicePropertyChangedEvent( Object sender, EventArgs e )
        {

            string s = "::handleDevicePropertyChangedEvent";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, ( int )Debugging.ID.TSTAD, className + s );


            // Property changes may arrive on a non-UI thread. BeginInvoke queues this same handler
            // on the UI thread, where InvokeRequired is false, so the else branch runs there. The
            // call does not wait for it to finish.
            if ( this.InvokeRequired )
            {
                try
                {
                    this.BeginInvoke( new Devices.DevicePropertyChangedHandler( this.handleDevicePropertyChangedEvent ),
                        new Object[ ] { sender, e } );
                }
                catch ( Exception ex )
                {
                    String exceptionText = ": BeginInvoke Exception: " + ex.ToString( );
                    Debugging.TRACE_EVENT( TraceEventType.Error, ( int )Debugging.ID.ERR, className + s + exceptionText );
                }
            }
            else
            {
                OnNetworkDevicePropertyChanged( );
            }
        }

        private void setButtonStates( double value )
        {
            string s = "::setButtonStates";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, ( int )Debugging.ID.TSTAD, className + s );

            // A value outside the range is pushed back to the limit on the device, and the method
            // returns early. Example: with Maximum 100, a read of 105 sends SetValue(100) and
            // disables plus. The minus button's state is left as it was.
            if ( value > Maximum )
            {
                this.SetValue( Maximum );
                SetEnableState( toolStripButtonIncrement, false );
                Debugging.TRACE_EVENT( TraceEventType.Warning, ( int )Debugging.ID.ARIDLL, className + s );
                return;
            }
            if ( value < Minimum )
            {
                this.SetValue( Minimum );
                SetEnableState( toolStripButtonDecrement, false );
                Debugging.TRACE_EVENT( TraceEventType.Warning, ( int )Debugging.ID.ARIDLL, className + s );
                return;
            }

            // Inside the range, each button is enabled unless the value sits exactly on its limit.
            // Example: with range 0..100, a value of 100 disables plus and enables minus.
            if ( value >= Maximum )
            {
                SetEnableState( toolStripButtonIncrement, false );
            }
            else
            {
                SetEnableState( toolStripButtonIncrement, true );
            }
            if ( value <= Minimum )
            {
                SetEnableState( toolStripButtonDecrement, false );
            }
            else
            {
                SetEnableState( toolStripButtonDecrement, true );
            }
        }

        private void setToolStripTextBoxFactorText( )
        {
            string s = "::setToolStripTextBoxFactorText";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, ( int )Debugging.ID.TSTAD, className + s );

            // The value is read from the device again here instead of being passed in. Derived
            // classes may return a different value between calls.
            double value = this.GetValue( );

            String factor = this.GetValueString( value );

            toolStripTextBoxFactor.Text = factor;
        }

        private void setToolStripControlHostAsynchronousTrackBarValue( )
        {
            string s = "::setAttenuationUpTrackBar(String)";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, ( int )Debugging.ID.TSTAD, className + s );

            if ( toolStripControlHostAsynchronousTrackBar == null )
            {
                return;
            }

            Double value = this.GetValue( );

            // The trackbar holds integers, so the cast drops the fractional part. Example: 42.7
            // positions the thumb at 42, while the text beside it still uses the full value.
            toolStripControlHostAsynchronousTrackBar.Value = ( Int32 )value;

            // A space is added only when units are present. Example: value 42 with units "Units"
            // shows "42 Units", and with empty units shows "42".
            String units = String.Empty;
            if ( this.Units != String.Empty )
            {
                units = " " + this.Units;
            }

            toolStripControlHostAsynchronousTrackBar.Text = this.GetValueString( value ) + units;
        }

        private void toolStripButtonDecrement_MouseDown( Object sender, MouseEventArgs e )
        {
            string s = "::toolStripButtonDecrement_MouseDown";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, ( int )Debugging.ID.TSTAD, className + s );

            // Stopping first resets any running cycle, so every press starts again from the 500 ms
            // delay before auto-repeat.
            timerButtonDecrementClickHold.Stop( );
            timerButtonDecrementClickHold.Interval = 500;
            timerButtonDecrementClickHold.Start( );
            timerButtonDecrementClickHold.Enabled = true;
        }

        private void toolStripButtonDecrement_MouseUp( Object sender, MouseEventArgs e )
        {
            string s = "::toolStripButtonDecrement_MouseUp";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, ( int )Debugging.ID.TSTAD, className + s );

            // Releasing the button always applies one step, on top of any steps the timer already
            // applied while it was held. Queued commands are cleared first, so only this final
            // value is acted on.
            timerButtonDecrementClickHold.Stop( );
            // Clearing happens before the new value is computed, so the last step is not queued
            // behind older commands.
            ClearCommandQueue( );
            Double value = this.GetValue( ) - 1;
            this.SetValue( value );
        }

        private void timerButtonDecrementClickHold_Tick( Object sender, EventArgs e )
        {
            string s = "::timerButtonDecrementClickHold_Tick";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, ( int )Debugging.ID.TSTAD, className + s );

            // Auto-repeat stops once the next step would pass Minimum, so holding the button never
            // sends a value below the range.
            Double value = this.GetValue( ) - 1;
            if ( value < Minimum )
            {
                timerButtonDecrementClickHold.Stop( );
                return;
            }

            this.SetValue( value );
            // Each tick shortens the interval by 50 ms until it reaches 100 ms. Example: 500, 450,
            // ..., 100, so after 8 ticks the repeat rate is fixed at 10 per second.
            if ( timerButtonDecrementClickHold.Interval > 100 )
            {
                timerButtonDecrementClickHold.Interval -= 50;
            }
        }

        private void toolStripButtonIncrement_MouseDown( Object sender, MouseEventArgs e )
        {
            string s = "::toolStripButtonIncrement_MouseDown";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, ( int )Debugging.ID.TSTAD, className + s );

            timerButtonIncrementClickHold.Stop( );
            timerButtonIncrementClickHold.Interval = 500;
            timerButtonIncrementClickHold.Start( );
            timerButtonIncrementClickHold.Enabled = true;
        }

        private void toolStripButtonIncrement_MouseUp( Object sender, MouseEventArgs e )
        {
            string s = "::toolStripButtonIncrement_MouseUp";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, ( int )Debugging.ID.TSTAD, className + s );

            // Releasing the button always applies one step, on top of any steps the timer already
            // applied while it was held. Queued commands are cleared first, so only this final
            // value is acted on.
            timerButtonIncrementClickHold.Stop( );
            // Clearing happens before the new value is computed, so the last step is not queued
            // behind older commands.
            ClearCommandQueue( );
            Double value = this.GetValue( ) + 1;
            this.SetValue( value );
        }

        private void timerButtonIncrementClickHold_Tick( Object sender, EventArgs e )
        {
            string s = "::timerButtonIncrementClickHold_Tick";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, ( int )Debugging.ID.TSTAD, className + s );

            // Auto-repeat stops once the next step would pass Maximum, so holding the button never
            // sends a value above the range.
            Double value = this.GetValue( ) + 1;
            if ( value > Maximum )
            {
                timerButtonIncrementClickHold.Stop( );
                return;
            }

            this.SetValue( value );
            // Same acceleration as decrement: 500 ms down to 100 ms in 50 ms steps.
            if ( timerButtonIncrementClickHold.Interval > 100 )
            {
                timerButtonIncrementClickHold.Interval -= 50;
            }
        }

        private void toolStripControlHostAsynchronousTrackBar_ValueChanged( Object sender, EventArgs e )
        {
            string s = "::toolStripControlHostAsynchronousTrackBar_ValueChanged";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, ( int )Debugging.ID.TSTAD, className + s );

            // Every trackbar movement sends a value, and the button states are refreshed from that
            // value rather than read back from the device.
            double value = toolStripControlHostAsynchronousTrackBar.Value;

            this.SetValue( value );

            String units = String.Empty;
            if ( this.Units != String.Empty )
            {
                units = " " + this.Units;
            }

            toolStripControlHostAsynchronousTrackBar.Text = this.GetValueString( value ) + units;

            setButtonStates( value );
        }

        private void toolStripControlHostAsynchronousTrackBar_MouseUp( Object sender, MouseEventArgs e )
        {
            string s = "::toolStripControlHostAsynchronousTrackBar_MouseUp";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, ( int )Debugging.ID.TSTAD, className + s );

            // On release, queued intermediate commands from dragging are discarded, and the final
            // thumb position is sent once more.
            ClearCommandQueue( );

            SetValue( toolStripControlHostAsynchronousTrackBar.Value );
        }

        private void toolStripTextBoxFactor_KeyDown( Object sender, KeyEventArgs e )
        {
            string s = "::toolStripTextBoxFactor_KeyDown";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, ( int )Debugging.ID.TSTAD, className + s );
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Initializes variables for this instance of <see cref="NetworkDeviceToolStripFactor"/>.
        /// </summary>
        private void initializeProperties( )
        {
            string s = "::initializeProperties";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, ( int )Debugging.ID.TSTAD, className + s );

            // The strip starts disabled and is enabled only by a connected device.
            this.Disable( );

            // The handler is stored once, so subscribe and unsubscribe use the same delegate.
            devicePropertyChangedHandler = handleDevicePropertyChangedEvent;
        }

        /// <summary>
        /// Sets the <see cref="INetworkDevice"/> to be monitored and controlled
        /// by this <see cref="NetworkDeviceToolStripFactor"/>.
        /// <para>
        /// Handles all event subscriptions and unsubscriptions.
        /// </para>
        /// </summary>
        /// <param name="value"></param>
        private void setDevice( INetworkDevice value )
        {
            string s = "::setDevice";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, ( int )Debugging.ID.TSTAD, className + s );

            // Assigning the same device again does nothing. This avoids subscribing the handler
            // twice and refreshing for no reason.
            if ( device == value )
            {
                return;
            }

            // unsubscribe from the previous device if it exists
            OnUnsubscribeNetworkDeviceEvents( device );

            // set the new device
            device = value;

            // subscribe to the new device if it is not null
            OnSubscribeNetworkDeviceEvents( device );

            // handles custom initialization
            this.OnNetworkDeviceChanged( );
        }
        #endregion

        #region Class / Instance Variables
        private const string className = "NetworkDeviceToolStripFactor";

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ToolStripButton toolStripButtonDecrement;
        private System.Windows.Forms.ToolStripButton toolStripButtonIncrement;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxFactor;
        protected CommonLibrary.Components.ToolStripControlHostAsynchronousTrackBar toolStripControlHostAsynchronousTrackBar;
        protected internal System.Windows.Forms.ToolStripLabel toolStripLabelFactorName;
        protected internal System.Windows.Forms.ToolStripLabel toolStripLabelUnits;

        private System.Windows.Forms.Timer timerButtonIncrementClickHold;
        private System.Windows.Forms.Timer timerButtonDecrementClickHold;

        private DevicePropertyChangedHandler devicePropertyChangedHandler;
        #endregion

        #region Added
        private INetworkDevice device;
        #endregion

        #region Additional Form Setup
        protected override void Dispose( bool disposing )
        {
            // The timers are owned by components, so disposing it also stops and releases them.
            if ( disposing && ( components != null ) )
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Creates and configures the tool strip children and their event handlers.
        /// </summary>
        /// <remarks>
        /// This method is called from the constructor to initialize all the
        /// tool strip children, and event handlers.
        /// </remarks>
        private void InitializeComponent( )
        {
            this.components = new System.ComponentModel.Container( );
            this.toolStripLabelFactorName = new System.Windows.Forms.ToolStripLabel( );
            this.toolStripButtonDecrement = new System.Windows.Forms.ToolStripButton( );
            this.toolStripButtonIncrement = new System.Windows.Forms.ToolStripButton( );
            this.toolStripTextBoxFactor = new System.Windows.Forms.ToolStripTextBox( );
            this.timerButtonIncrementClickHold = new System.Windows.Forms.Timer( this.components );
            this.timerButtonDecrementClickHold = new System.Windows.Forms.Timer( this.components );
            this.toolStripControlHostAsynchronousTrackBar = new CommonLibrary.Components.ToolStripControlHostAsynchronousTrackBar( );
            this.toolStripLabelUnits = new System.Windows.Forms.ToolStripLabel( );
            this.SuspendLayout( );
            // 
            // toolStripLabelFactorName
            // 
            this.toolStripLabelFactorName.Name = "toolStripLabelFactorName";
            this.toolStripLabelFactorName.Size = new System.Drawing.Size( 44, 22 );
            this.toolStripLabelFactorName.Text = "Factor:";
            // 
            // toolStripButtonDecrement
            // 
            this.toolStripButtonDecrement.AutoSize = false;
            this.toolStripButtonDecrement.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDecrement.Image =
                ( ( System.Drawing.Image )( CommonLibrary.Properties.Resources.MINUS ) );
            this.toolStripButtonDecrement.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonDecrement.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDecrement.Name = "toolStripButtonDecrement";
            this.toolStripButtonDecrement.Size = new System.Drawing.Size( 28, 29 );
            this.toolStripButtonDecrement.MouseDown +=
                new System.Windows.Forms.MouseEventHandler( this.toolStripButtonDecrement_MouseDown );
            this.toolStripButtonDecrement.MouseUp +=
                new System.Windows.Forms.MouseEventHandler( this.toolStripButtonDecrement_MouseUp );
            // 
            // toolStripButtonIncrement
            // 
            this.toolStripButtonIncrement.AutoSize = false;
            this.toolStripButtonIncrement.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonIncrement.Image =
                ( ( System.Drawing.Image )( CommonLibrary.Properties.Resources.PLUS ) );
            this.toolStripButtonIncrement.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonIncrement.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonIncrement.Name = "toolStripButtonIncrement";
            this.toolStripButtonIncrement.Size = new System.Drawing.Size( 28, 29 );
            this.toolStripButtonIncrement.MouseDown +=
                new System.Windows.Forms.MouseEventHandler( this.toolStripButtonIncrement_MouseDown );
            this.toolStripButtonIncrement.MouseUp +=
                new System.Windows.Forms.MouseEventHandler( this.toolStripButtonIncrement_MouseUp );
            // 
            // toolStripTextBoxFactor
            // 
            this.toolStripTextBoxFactor.Name = "toolStripTextBoxFactor";
            this.toolStripTextBoxFactor.Size = new System.Drawing.Size( 35, 21 );
            this.toolStripTextBoxFactor.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolStripTextBoxFactor.ReadOnly = true;
            this.toolStripTextBoxFactor.KeyDown += new System.Windows.Forms.KeyEventHandler( this.toolStripTextBoxFactor_KeyDown );
            // 
            // timerButtonIncrementClickHold
            // 
            this.timerButtonIncrementClickHold.Tick +=
                new System.EventHandler( this.timerButtonIncrementClickHold_Tick );
            // 
            // timerButtonDecrementClickHold
            // 
            this.timerButtonDecrementClickHold.Tick +=
                new System.EventHandler( this.timerButtonDecrementClickHold_Tick );
            // 
            // toolStripControlHostAsynchronousTrackBar
            // 
            this.toolStripControlHostAsynchronousTrackBar.Minimum = 0;
            this.toolStripControlHostAsynchronousTrackBar.Maximum = 100;
            this.toolStripControlHostAsynchronousTrackBar.Name = "toolStripControlHostAsynchronousTrackBar";
            this.toolStripControlHostAsynchronousTrackBar.Size = new System.Drawing.Size( 104, 16 );
            this.toolStripControlHostAsynchronousTrackBar.ValueChanged +=
                new System.EventHandler( this.toolStripControlHostAsynchronousTrackBar_ValueChanged );
            this.toolStripControlHostAsynchronousTrackBar.MouseUp +=
                new System.Windows.Forms.MouseEventHandler( this.toolStripControlHostAsynchronousTrackBar_MouseUp );
            // 
            // toolStripLabelUnits
            // 
            this.toolStripLabelUnits.Name = "toolStripLabelUnits";
            this.toolStripLabelUnits.Size = new System.Drawing.Size( 44, 22 );
            this.toolStripLabelUnits.Text = "Units";
            // 
            // Items
            // 
            this.Items.AddRange( new System.Windows.Forms.ToolStripItem[ ] {
            this.toolStripLabelFactorName,
            this.toolStripButtonDecrement,
            this.toolStripControlHostAsynchronousTrackBar,
            this.toolStripButtonIncrement,
            this.toolStripTextBoxFactor,
            this.toolStripLabelUnits} );
            // 
            // NetworkDeviceToolStripFactor
            // 
            this.Text = className;
            this.ResumeLayout( false );

        }
        #endregion
    }
}
