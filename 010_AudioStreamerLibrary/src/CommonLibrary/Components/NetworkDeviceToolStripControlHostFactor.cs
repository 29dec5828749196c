/*
 * Hosts a track bar between a minus and a plus picture button, with a read-only numeric text box
 * beside them, inside the host's flow layout panel, so a user can step or drag an integer setting
 * of a network device. Dragging, single clicks and click-and-hold auto-repeat all end in the
 * virtual SetValue, and the current setting is read back through the virtual GetValue, so derived
 * controls decide how values reach the device and come back from it.
 * OnNetworkDevicePropertyChanged switches the whole control between an enabled state that reflects
 * the device and a disabled state that shows DefaultValue. The plus and minus buttons are enabled
 * separately from the rest by updateButtonStates, according to where the value sits between
 * Minimum and Maximum.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CommonLibrary.Devices;
using CommonLibrary.Properties; 

namespace CommonLibrary.Components
{
  /// <summary>
  /// Primarily used to encapsulate NetworkDevice controls into ToolStrip ToolStripControlHost for use with custom ToolStripRenderer 
  /// and ToolStripProfessionalRenderer
  /// </summary>
  [ComVisible(false)] 
  public partial class NetworkDeviceToolStripControlHostFactor : NetworkDeviceToolStripControlHost, CommonLibrary.UserControls.INetworkDeviceUserControl
  {
    #region Constants
    const string className = "NetworkDeviceToolStripControlHostFactor";

    /// <summary>
    /// These defaults feed the DefaultValue attributes on the properties below. DEFAULT_MAXIMUM
    /// (100) also sets the initial track bar and text box maximum, and it is the 100 ms floor of
    /// the click-and-hold timer interval.
    /// </summary>
    const int DEFAULT_DECIMAL_PLACES = 1;
    const int DEFAULT_INCEMENT       = 1;
    const int DEFAULT_MAXIMUM        = 100;
    const int DEFAULT_MINIMUM        = 0;
    const int DEFAULT_TICK_FREQUENCY = 1;
    const string DEFAULT_UNITS       = "°";
    const int DEFAULT_VALUE          = 0;
    #endregion

    /// <summary>
    /// Owns the two click-and-hold timers, which are created with it as their container, so
    /// disposing it in Dispose disposes them too.
    /// </summary>
    private IContainer components;

    private PictureBoxButton pictureBoxButtonDecrement; 
    private AsynchronousTrackBar asynchronousTrackBar; 
    private PictureBoxButton pictureBoxButtonIncrement; 
    /// <summary>
    /// Protected so derived controls can reach the display box. OnNetworkDevicePropertyChanged
    /// writes the value into it, and its Text is copied into the track bar tool tip.
    /// </summary>
    protected TextBoxNumericInput TextBoxNumericInputFactor;
    /// <summary>
    /// While a plus or minus button is held, each tick steps the value by the track bar Increment.
    /// </summary>
    private Timer timerButtonIncrementClickHold;
    private Timer timerButtonDecrementClickHold;

    /// <summary>
    /// Backing store for DefaultValue. It starts at 0 and is the position the track bar is given
    /// whenever the control is disabled.
    /// </summary>
    private int defaultValue;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// These components are managed by Visual Studio
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.pictureBoxButtonDecrement = new PictureBoxButton();
      this.asynchronousTrackBar = new AsynchronousTrackBar();
      this.pictureBoxButtonIncrement = new PictureBoxButton();
      this.TextBoxNumericInputFactor = new TextBoxNumericInput();
      this.timerButtonIncrementClickHold = new Timer(this.components);
      this.timerButtonDecrementClickHold = new Timer(this.components);

      // 
      // pictureBoxButtonDecrement
      // 
      this.pictureBoxButtonDecrement.AutoSize = false;
      this.pictureBoxButtonDecrement.Anchor = AnchorStyles.None;
      this.pictureBoxButtonDecrement.Enabled = false;
      this.pictureBoxButtonDecrement.Image = ((Image)(Resources.MINUS));
      this.pictureBoxButtonDecrement.Name = "pictureBoxButtonDecrement";
      this.pictureBoxButtonDecrement.Size = ToolStripControlHostBase.DefaultButtonSize;
      this.pictureBoxButtonDecrement.MouseDown += new MouseEventHandler(pictureBoxButtonDecrement_MouseDown);
      this.pictureBoxButtonDecrement.MouseUp += new MouseEventHandler(pictureBoxButtonDecrement_MouseUp);

      // 
      // asynchronousTrackBar
      // 
      this.asynchronousTrackBar.AutoSize = false;
      this.asynchronousTrackBar.Anchor = AnchorStyles.None;
      this.asynchronousTrackBar.Padding = new Padding(0);
      this.asynchronousTrackBar.Margin = new Padding(0);
      this.asynchronousTrackBar.Minimum = 0;
      this.asynchronousTrackBar.Maximum = DEFAULT_MAXIMUM;
      this.asynchronousTrackBar.Name = "asynchronousTrackBar";
      this.asynchronousTrackBar.Size = new System.Drawing.Size( 104, 29 );
      this.asynchronousTrackBar.ValueChanged +=new System.EventHandler(asynchronousTrackBar_ValueChanged);
      this.asynchronousTrackBar.MouseUp +=new MouseEventHandler(asynchronousTrackBar_MouseUp);

      // 
      // pictureBoxButtonIncrement
      // 
      this.pictureBoxButtonIncrement.AutoSize = false;
      this.pictureBoxButtonIncrement.Anchor = AnchorStyles.None;
      this.pictureBoxButtonIncrement.Enabled = false;
      this.pictureBoxButtonIncrement.Image = ((Image)(Resources.PLUS));
      this.pictureBoxButtonIncrement.Name = "pictureBoxButtonIncrement";
      this.pictureBoxButtonIncrement.Size = ToolStripControlHostBase.DefaultButtonSize;
      this.pictureBoxButtonIncrement.MouseDown += new MouseEventHandler(pictureBoxButtonIncrement_MouseDown);
      this.pictureBoxButtonIncrement.MouseUp += new MouseEventHandler(pictureBoxButtonIncrement_MouseUp);

      // 
      // TextBoxNumericInputFactor
      // 
      this.TextBoxNumericInputFactor.AutoSize = false;
      this.TextBoxNumericInputFactor.Anchor = AnchorStyles.None;
      this.TextBoxNumericInputFactor.BorderStyle = BorderStyle.None;
      this.TextBoxNumericInputFactor.DecimalPlaces = 0;
      this.TextBoxNumericInputFactor.Enabled = false;
      this.TextBoxNumericInputFactor.Font = new Font( "Segoe UI", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.TextBoxNumericInputFactor.Maximum = new decimal( new int[] { DEFAULT_MAXIMUM, 0, 0, 0 } );
      this.TextBoxNumericInputFactor.Minimum = new decimal( new int[] { 0, 0, 0, 0 } );
      this.TextBoxNumericInputFactor.Margin = new Padding(0,1,0,0);
      this.TextBoxNumericInputFactor.Name = "textBoxNumericInputFactor";
      this.TextBoxNumericInputFactor.Padding = new Padding(0);
      this.TextBoxNumericInputFactor.ReadOnly = true;
      this.TextBoxNumericInputFactor.Size = new System.Drawing.Size( 50, 21 );
      this.TextBoxNumericInputFactor.TextAlign = HorizontalAlignment.Center;
      this.TextBoxNumericInputFactor.Units = " dB";
      this.TextBoxNumericInputFactor.Value = new decimal( new int[] { 0, 0, 0, 0 } );

      // 
      // timerButtonIncrementClickHold 
      // 
      this.timerButtonIncrementClickHold.Tick +=new EventHandler(timerButtonIncrementClickHold_Tick);

      // 
      // timerButtonDecrementClickHold 
      // 
      this.timerButtonDecrementClickHold.Tick +=new EventHandler(timerButtonDecrementClickHold_Tick);

      // 
      // NetworkDeviceToolStripControlHostFactor
      // 
      this.FlowLayoutPanelControl.BackColor = Color.Transparent;
      this.Add( this.pictureBoxButtonDecrement );
      this.Add( this.asynchronousTrackBar );
      this.Add( this.pictureBoxButtonIncrement );
      this.Add( this.TextBoxNumericInputFactor );
      this.Text = className;
    }

    /// <summary>
    /// Sets the DecimalPlaces of the value displayed in the TextBoxNumericInputFactor
    /// </summary>
    [Category("Values"),Description( "Sets the trackbar DecimalPlaces value" )]
    [DefaultValue(DEFAULT_DECIMAL_PLACES)]
    protected int DecimalPlaces
    {
      get
      {
        return this.TextBoxNumericInputFactor.DecimalPlaces;
      }
      set
      {
        this.TextBoxNumericInputFactor.DecimalPlaces = value;
      }
    }
    
    /// <summary>
    /// Sets the default value.  The default value is set when the factor is disabled.
    /// </summary>
    [Category("Values"),Description( "Sets the default value of the trackbar when disabled" )]
    [DefaultValue(DEFAULT_VALUE)]
    protected int DefaultValue
    {
      get
      {
        return this.defaultValue;
      }
      set
      {
        // Going through setDefaultValue means a new default shows at once on a disabled control.
        setDefaultValue( value );
      }
    }

    /// <summary>
    /// Sets the trackbar Increment value
    /// </summary>
    [Category("Values"),Description( "Sets the trackbar increment/decrement value" )]
    [DefaultValue(DEFAULT_INCEMENT)]
    public int Increment
    {
      get
      {
        return this.asynchronousTrackBar.Increment;
      }
      set
      {
        setIncrement( value );
      }
    }
    
    /// <summary>
    /// Sets the trackbar maximum
    /// </summary>
    [Category("Values"),Description( "Sets trackbar Maximum")]
    [DefaultValue(DEFAULT_MAXIMUM)]
    public int Maximum
    {
      get
      {
        return this.asynchronousTrackBar.Maximum;
      }
      set
      {
        // setMaximum also pulls DefaultValue and the current track bar value down, so neither ends
        // up above the new bound.
        setMaximum( value );
      }
    }

    /// <summary>
    /// Sets the trackbar minimum
    /// </summary>
    [Category("Values"),Description( "Sets trackbar Minimum")]
    [DefaultValue( DEFAULT_MINIMUM )]
    public int Minimum
    {
      get 
      { 
        return this.asynchronousTrackBar.Minimum; 
      }
      set 
      { 
        setMinimum( value ); 
      }
    } 
    
    /// <summary>
    /// Sets the trackbar tick frequency
    /// </summary>
    [Category("Values"),Description( "Sets the trackbar TickFrequency value" )]
    [DefaultValue( DEFAULT_TICK_FREQUENCY )]
    public int TickFrequency
    {
      get
      {
        return this.asynchronousTrackBar.TickFrequency;
      }
      set
      {
        setTickFrequency( value );
      }
    }
        
    /// <summary>
    /// Sets the text for the units displayed next to the factor
    /// </summary>
    [Category("Values"),Description( "Sets the text for the units displayed next to the factor" )]
    [DefaultValue(DEFAULT_UNITS)]
    public string Units
    {
      get 
      { 
        return this.TextBoxNumericInputFactor.Units; 
      }
      set 
      { 
        this.TextBoxNumericInputFactor.Units = value; 
      }
    }

    #region Constructors

    /// <summary>
    /// Constructor
    /// </summary>
    public NetworkDeviceToolStripControlHostFactor()
    {
      string methodName = "::NetworkDeviceToolStripControlHostFactor";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      // The buttons and the text box are created disabled, so they stay inert until Enable runs.
      InitializeComponent();
    }
 
    #endregion

    #region Public and Internal Methods

    /// <summary>
    /// Disables the controls on the component
    /// </summary>
    public override void Disable()
    {
      string methodName = "::Disable";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      if ( this.FlowLayoutPanelControl == null ) 
        return;
      
      // The trackbar is reset to DefaultValue and then every hosted control is disabled, so the
      // control shows the default while the device is unavailable.
      if ( this.TextBoxNumericInputFactor != null )
        SetControlEnableState( this.TextBoxNumericInputFactor, false );

      if ( this.asynchronousTrackBar != null )
        this.asynchronousTrackBar.Value = this.DefaultValue;

      foreach ( Control control in this.FlowLayoutPanelControl.Controls )
        SetControlEnableState( control, false );

      // Stopping both timers ends any auto-repeat that a held button had started, since that
      // button is now disabled.
      if ( this.timerButtonDecrementClickHold != null ) 
        this.timerButtonDecrementClickHold.Stop();

      if ( this.timerButtonIncrementClickHold != null ) 
        this.timerButtonIncrementClickHold.Stop();
    }

    /// <summary>
    /// Enables the controls on the component
    /// </summary>
    public override void Enable()
    {
      string methodName = "::Enable";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      if ( this.FlowLayoutPanelControl == null ) 
        return;

      // Both buttons are skipped in this loop; updateButtonStates then enables each one only if
      // the value can still move that way.
      foreach ( Control control in this.FlowLayoutPanelControl.Controls )
      { 
        if ( control != this.pictureBoxButtonDecrement && control != this.pictureBoxButtonIncrement )
          SetControlEnableState( control, true );
      }
      // Example with Minimum 0 and Maximum 100: a value of 0 leaves minus disabled and plus
      // enabled, a value of 100 does the reverse, and 50 enables both.
      updateButtonStates( this.GetValue() );   
    }

    protected override void OnNetworkDevicePropertyChanged()
    {
      string methodName = "::OnNetworkDevicePropertyChanged";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      // Any state other than Connected, or no device at all, disables the control.
      if ( this.NetworkDevice == null || this.NetworkDevice.ConnectionState != ConnectionStateType.Connected )
        this.Disable();
      else
      {
        // The text box is written first because setAsynchronousTrackBarValue copies its Text into
        // the track bar tool tip. Enable comes last so the button states are computed from the
        // refreshed value.
        this.TextBoxNumericInputFactor.Value = GetDisplayValue( this.GetValue() );
        setAsynchronousTrackBarValue();
        this.Enable();
      }
    }

    /// <summary>
    /// Initalizes the image and tool tip of the increment button
    /// </summary>
    /// <param name="image">The bitmap</param>
    /// <param name="toolTipText">The tooltip text</param>
    protected void InitializeButtonIncrement( Image image, string toolTipText )
    {
      string methodName = "::InitializeButtonIncrement";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      this.pictureBoxButtonIncrement.Image = image;
      this.pictureBoxButtonIncrement.ToolTipText = toolTipText;
    }

    /// <summary>
    /// Initalizes the image and tool tip of the decrement button
    /// </summary>
    /// <param name="image">The bitmap</param>
    /// <param name="toolTipText">The tooltip text</param>
    protected void InitializeButtonDecrement( Image image, string toolTipText )
    {
      string methodName = "::InitializeButtonDecrement";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      this.pictureBoxButtonDecrement.Image = image;
      this.pictureBoxButtonDecrement.ToolTipText = toolTipText;
    }

    /// <summary>
    /// Sets the width of the factor textbox.
    /// </summary>
    /// <param name="width">The width of the factor textbox</param>
    /// <param name="center">center the controls on the component</param>
    protected void SetFactorTextBoxWidth( int width, bool center )
    {
      string methodName = "::SetFactorTextBoxWidth";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      // Only the width comes from the caller; the height is fixed at 29.
      this.TextBoxNumericInputFactor.Size = new Size( width, 29 );
    }

    /// <summary>
    /// Hook for derived controls to map the raw integer setting to the number shown in the text
    /// box. The base shows it unchanged, so 42 displays as 42.
    /// </summary>
    protected virtual decimal GetDisplayValue( int value )
    {
      string methodName = "::GetValueString";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      return (decimal)value;
    }

    /// <summary>
    /// The device's current setting. Derived controls read it from their device; the base
    /// reads the track bar.
    /// </summary>
    protected virtual int GetValue()
    {
      return this.asynchronousTrackBar.Value;
    }

    /// <summary>
    /// Sends a new setting to the device. The base has no device command to send.
    /// </summary>
    protected virtual void SetValue( int value )
    {
    }

    /// <summary>
    /// Drops the device commands still queued. The base has no queue.
    /// </summary>
    protected virtual void ClearCommandQueue()
    {
    }

    protected override void OnEnabledChanged(EventArgs e)
    {
      string methodName = "::OnEnabledChanged";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      // Both timers are stopped whichever way Enabled changes, so an auto-repeat never outlives
      // the state it started in.
      base.OnEnabledChanged( e ); 
      if ( this.timerButtonDecrementClickHold != null )
        this.timerButtonDecrementClickHold.Stop();

      if ( this.timerButtonIncrementClickHold != null )
        this.timerButtonIncrementClickHold.Stop();
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// A value outside the range is first pushed back to the nearest limit through SetValue, and
    /// only the button pointing further out is disabled; the other button keeps whatever state it
    /// had, because the method returns early. Inside the range each button is disabled exactly at
    /// its own limit, so with Minimum equal to Maximum both are disabled.
    /// </summary>
    private void updateButtonStates( double value )
    { 
      string methodName = "::updateButtonStates";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      if ( value > this.Maximum )
      {
        this.SetValue( this.Maximum );
        SetControlEnableState( this.pictureBoxButtonIncrement, false);
        Debugging.TRACE_EVENT( TraceEventType.Warning, 4, className + methodName );
        return;
      }
      else if ( value < this.Minimum )
      {
        this.SetValue( this.Minimum );
        SetControlEnableState( this.pictureBoxButtonDecrement, false);
        Debugging.TRACE_EVENT( TraceEventType.Warning, 4, className + methodName );
        return;
      }

      if ( value >= this.Maximum )
        SetControlEnableState( this.pictureBoxButtonIncrement, false );
      else 
        SetControlEnableState( this.pictureBoxButtonIncrement, true );

      if ( value <= this.Minimum )
        SetControlEnableState( this.pictureBoxButtonDecrement, false );
      else 
        SetControlEnableState( this.pictureBoxButtonDecrement, true );
    }

    private void setAsynchronousTrackBarValue()
    {
      string methodName = "::setAsynchronousTrackBarValue";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      if ( this.asynchronousTrackBar == null ) 
        return; 
      // Brings the track bar to the current setting as GetValue reports it, then mirrors the text
      // box text as the track bar tool tip.
      this.asynchronousTrackBar.Value = GetValue();
      this.asynchronousTrackBar.ToolTipText = this.TextBoxNumericInputFactor.Text;
    }

    private void setDefaultValue( int value )
    {
      string methodName = "::setDefaultValue";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      // An unchanged default is ignored. On a disabled panel the track bar is moved here at once,
      // because Disable applies the default only at the moment it runs.
      if ( this.defaultValue == value ) 
        return;
      this.defaultValue = value;
      if ( !this.FlowLayoutPanelControl.Enabled && asynchronousTrackBar != null )
        this.asynchronousTrackBar.Value = this.DefaultValue;
    }

    private void setIncrement( int value )
    {
      string methodName = "::setIncrement";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      if ( this.asynchronousTrackBar.Increment == value )
        return;
      this.asynchronousTrackBar.Increment = value; 
    }

    /// <summary>
    /// DefaultValue and the track bar Value are lowered before Maximum changes, so the track bar
    /// never holds a value above its new Maximum. Example: lowering Maximum from 100 to 50 with a
    /// default of 60 and a value of 80 moves both to 50, then sets Maximum.
    /// </summary>
    private void setMaximum( int value )
    {
      string methodName = "::setMaximum";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      if ( this.asynchronousTrackBar.Maximum == value )
        return;

      if ( this.DefaultValue > value )
        this.DefaultValue = value;

      if ( this.asynchronousTrackBar.Value > value )
        this.asynchronousTrackBar.Value = value;

      this.asynchronousTrackBar.Maximum = value;
    }

    /// <summary>
    /// Mirror of setMaximum for the lower bound. Raising Minimum from 0 to 20 lifts a default of 10
    /// and a value of 5 to 20 before Minimum is set.
    /// </summary>
    private void setMinimum( int value )
    {
      string methodName = "::setMinimum";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      if ( this.asynchronousTrackBar.Minimum == value )
        return;

      if ( this.DefaultValue < value )
        this.DefaultValue = value;

      if ( this.asynchronousTrackBar.Value < value )
        this.asynchronousTrackBar.Value = value;

      this.asynchronousTrackBar.Minimum = value;
    }
    
    private void setTickFrequency( int value )
    {
      string methodName = "::setTickFrequency";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      if ( this.asynchronousTrackBar.TickFrequency == value )
        return;
      
      this.asynchronousTrackBar.TickFrequency = value;    
    }

    #endregion

    #region Control Event Handlers

    private void pictureBoxButtonDecrement_MouseDown(object sender, MouseEventArgs e)
    {
      string methodName = "::pictureBoxButtonDecrement_MouseDown";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      // Restarting the timer at 500 ms puts the first repeat half a second after the press. A
      // click released sooner produces no tick, and its single step is taken in MouseUp.
      this.timerButtonDecrementClickHold.Stop();
      this.timerButtonDecrementClickHold.Interval = 500;
      this.timerButtonDecrementClickHold.Start();
      this.timerButtonDecrementClickHold.Enabled = true;
    }

    private void pictureBoxButtonDecrement_MouseUp( object sender, MouseEventArgs e )
    {
      string methodName = "::pictureBoxButtonDecrement_MouseUp";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      this.timerButtonDecrementClickHold.Stop();
      // Commands still queued are dropped before the release step is sent.
      this.ClearCommandQueue();

      // MouseUp always adds one more step, so a short click (no timer tick) still moves the value
      // by exactly one Increment. This step is clamped to Minimum.
      int value = GetValue() - this.asynchronousTrackBar.Increment;
      // Example with Minimum 0 and Increment 5: a value of 3 gives -2, which is clamped to 0.
      if ( value < this.Minimum )
        value = this.Minimum;
      SetValue( value );
    }

    private void timerButtonDecrementClickHold_Tick( object sender, EventArgs e )
    {
      string methodName = "::timerButtonDecrementClickHold_Tick";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      // Unlike MouseUp, a step that would pass Minimum is not clamped here: the timer stops and
      // the value stays where it is. With Minimum 0 and Increment 5, a hold stops at 3, and the
      // release then clamps the value to 0.
      int value = GetValue() - this.asynchronousTrackBar.Increment;
      if ( value < this.Minimum )
      {
        this.timerButtonDecrementClickHold.Stop();
        return;
      }
      SetValue( value ); 

      // Each tick shortens the interval by 50 ms until it reaches 100 ms, so after eight ticks the
      // repeat has sped up from 500 ms to 100 ms and stays there.
      if ( this.timerButtonDecrementClickHold.Interval > DEFAULT_MAXIMUM )
        this.timerButtonDecrementClickHold.Interval -= 50;
    }

    private void pictureBoxButtonIncrement_MouseDown(object sender, MouseEventArgs e)
    {
      string methodName = "::pictureBoxButtonIncrement_MouseDown";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      // Same press handling as the minus button, starting the plus timer at 500 ms.
      this.timerButtonIncrementClickHold.Stop();
      this.timerButtonIncrementClickHold.Interval = 500;
      this.timerButtonIncrementClickHold.Start();
      this.timerButtonIncrementClickHold.Enabled = true;
    }

    private void pictureBoxButtonIncrement_MouseUp( object sender, MouseEventArgs e )
    {
      string methodName = "::pictureBoxButtonIncrement_MouseUp";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      this.timerButtonIncrementClickHold.Stop();
      this.ClearCommandQueue();

      // Same one-step-on-release rule as the decrement button, here clamped to
      // Maximum.
      int value = GetValue() + this.asynchronousTrackBar.Increment;
      if ( value > this.Maximum )
        value = this.Maximum;
      SetValue( value );
    }

    private void timerButtonIncrementClickHold_Tick( object sender, EventArgs e )
    {
      string methodName = "::timerButtonIncrementClickHold_Tick";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      // With Maximum 100 and Increment 3, a hold stops at 98 because 101 would pass the limit; the
      // release then clamps the value to 100.
      int value = GetValue() + this.asynchronousTrackBar.Increment;
      if ( value > this.Maximum )
      {
        this.timerButtonIncrementClickHold.Stop();
        return;
      }
      SetValue( value ); 

      // Same speed-up as the minus timer: from 500 ms down to the 100 ms floor in 50 ms steps.
      if ( this.timerButtonIncrementClickHold.Interval > DEFAULT_MAXIMUM )
        this.timerButtonIncrementClickHold.Interval -= 50;
    }

    private void asynchronousTrackBar_ValueChanged( object sender, EventArgs e )
    {
      string methodName = "::asynchronousTrackBar_ValueChanged";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      // Every track bar change is sent through SetValue; the tool tip then takes the text box
      // text, and the buttons are re-evaluated for the new position.
      int value = asynchronousTrackBar.Value;
      SetValue(value);
      this.asynchronousTrackBar.ToolTipText = this.TextBoxNumericInputFactor.Text;
      this.updateButtonStates( value );
    }

    private void asynchronousTrackBar_MouseUp(object sender, MouseEventArgs e)
    {
      string methodName = "::asynchronousTrackBar_MouseUp";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

      // On release the queue is cleared and the final position is sent once more, so the last
      // value passed to SetValue is where the thumb stopped.
      this.ClearCommandQueue();
      SetValue( this.asynchronousTrackBar.Value );
    }

    #endregion
  }
}
