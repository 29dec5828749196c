/*
 * Hosts a zoom control for a spotlight in a tool strip, mapping the control's 1 to 100 scale onto
 * the device's ZoomPosition, which is one lower. InitializeComponent fixes the range, a default of
 * 50, the tick spacing and the units. Reads go through GetValue and writes through SetValue. Both
 * reach the device through Spotlight, which casts the base NetworkDevice. Property-change
 * notifications either disable the control or hand off to the base refresh, depending on the
 * device's connection state and laser flag.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using CommonLibrary;
using CommonLibrary.Components;
using CommonLibrary.Devices;
using CommonLibrary.UserControls;

using SpotlightLibrary.Devices;
using SpotlightLibrary.Properties;
using SpotlightLibrary.UserControls;

namespace SpotlightLibrary.Components
{
  /// <summary>
  /// This class adds a zoom control for a MaxaBeamDevice in a ToolStripControlHost.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public class SpotlightZoomToolStripControlHost : NetworkDeviceToolStripControlHostFactor,
    ISpotlightUserControl, INetworkDeviceUserControl
  {
    #region - Declarations
    #region - Constants
    //"private"
    private const string className = "SpotlightZoomToolStripControlHost";

    private const string DEFAULT_UNITS = " %";

    /// <summary>
    /// One tick every 5 units across the 1 to 100 range set in InitializeComponent.
    /// </summary>
    private const int DEFAULT_TICK_FREQUENCY = 5;
    #endregion - Constants

    #region - Fields - (Do not access directly: use Properties instead!)
    ////"public"
    //"protected"

    private System.ComponentModel.IContainer components = null;
    //"internal"
    #endregion - Fields - (Do not access directly: use Properties instead!)

    #region - Properties - (Use these rather than fields directly!)
    #region - "private"
    //"get" only

    //"get" and "set"

    #endregion - "private"

    #region - "public"
    //"get" only

    //"get" and "set"
    #endregion - "public"

    #region - "protected"
    //"get" only

    //"get" and "set"
    #endregion - "protected"

    #region - "internal"
    //"get" only

    //"get" and "set"
    #endregion - "internal"

    /// <summary>
    /// The spotlight device.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility(
      System.ComponentModel.DesignerSerializationVisibility.Hidden),
    System.ComponentModel.Browsable(false),
    System.ComponentModel.EditorBrowsable(
      System.ComponentModel.EditorBrowsableState.Advanced)]
    public MaxaBeamDevice Spotlight
    {
      get
      {
        // The as-cast yields null when the assigned device is not a MaxaBeamDevice, so the null
        // checks below treat that the same as having no device.
        return NetworkDevice as MaxaBeamDevice;
      }
      set
      {
        // Stores into the shared base NetworkDevice, which the getter reads back.
        NetworkDevice = value;
      }
    }
    #endregion - Properties - (Use these rather than fields directly!)

    #region - Delegates
    #endregion - Delegates

    #region - Events
    #endregion - Events
    #endregion - Declarations

    #region - Constructors/destructors/clone
    /// <summary>
    /// The default constructor.
    /// </summary>
    public SpotlightZoomToolStripControlHost()
    {
      const string methodName = "::SpotlightZoomToolStripControlHost";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
      InitializeComponent();
    }
    #endregion - Constructors/destructors/clone

    #region - Methods
    #region IDisposable Members

    /// <summary>
    /// Cleans up resources.
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
      // Managed child components are released only on an explicit dispose, not during
      // finalization.
      if ( disposing && components != null )
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    #endregion

    #region - "private"
    /// <summary>
    /// Initializes the component.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      TextBoxNumericInputFactor.DecimalPlaces = 0;
      TextBoxNumericInputFactor.Maximum = 100;
      TextBoxNumericInputFactor.Minimum = 1;
      TextBoxNumericInputFactor.Size = new System.Drawing.Size(39, TextBoxNumericInputFactor.Size.Height);
      TextBoxNumericInputFactor.Value = TextBoxNumericInputFactor.Maximum;

      InitializeButtonIncrement(Resources.spot_narrow, "Narrower Beam");
      InitializeButtonDecrement(Resources.spot_wide, "Wider Beam");
      Maximum = 100;
      Minimum = 1;
      DefaultValue = (Maximum / 2);
      Text = "Zoom";
      TickFrequency = DEFAULT_TICK_FREQUENCY;
      Units = DEFAULT_UNITS;
    }
    #endregion - "private"

    #region - "public"
    /// <summary>
    /// Called when the NetworkDeviceEventType.PropertyChanged event is fired.
    /// </summary>
    protected override void OnNetworkDevicePropertyChanged()
    {
      const string methodName = "::OnNetworkDevicePropertyChanged";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

      // Any of these cases disables the control, and the early return skips the base refresh. The
      // refresh therefore runs only for a connected spotlight that is not a laser.
      if (Spotlight == null || Spotlight.ConnectionState != ConnectionStateType.Connected ||
          Spotlight.IsLaser)
      {
        Disable();
        return;
      }

      base.OnNetworkDevicePropertyChanged();

    }

    /// <summary>
    /// Returns the set value.
    /// </summary>
    /// <returns>Returns the set value.</returns>
    protected override int GetValue()
    {
      const string methodName = "::GetValue";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
      // With no device the result is 0, which is below the control's Minimum of 1.
      if (Spotlight == null)
        return 0;
      
      // Shifts the device position up by one into the control's scale. For example, position 0
      // shows as 1 and position 99 shows as 100.
      return Spotlight.ZoomPosition + 1;
    }

    /// <summary>
    /// Sets the value.
    /// </summary>
    /// <param name="value">The value to set.</param>
    protected override void SetValue(int value)
    {
      const string methodName = "::SetValue";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
      // While disconnected, a new value is dropped without notice and nothing is sent.
      if (Spotlight == null || Spotlight.ConnectionState != ConnectionStateType.Connected)
        return;

      // Undoes the offset added in GetValue. For example, 100 becomes position 99 and 1 becomes
      // position 0.
      Spotlight.ZoomPosition = value-1;
    }

    /// <summary>
    /// Used to clear the device command queue.
    /// </summary>
    protected override void ClearCommandQueue()
    {
      const string methodName = "::ClearCommandQueue";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
      // Discards commands still waiting in the spotlight's transmit buffer.
      Spotlight.ClearTransmitBuffer();
    }
    #endregion - "public"

    #region - "protected internal"
    #endregion - "protected internal"

    #region - "internal"
    #endregion - "internal"
    #endregion - Methods

    #region - Properties
    #endregion - Properties
  }
}
