/*
 * Tool strip host for the spotlight strobe rate, built on NetworkDeviceToolStripControlHostFactor.
 * InitializeComponent bounds both the numeric box and the host to the MaxaBeamDevice strobe range,
 * starting at the minimum. The GetValue, SetValue and ClearCommandQueue overrides read, write and
 * flush the device for the base class. OnNetworkDevicePropertyChanged disables the control unless
 * a connected, non-laser MaxaBeamDevice is attached.
 */
using System.Diagnostics;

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
  /// Tool strip item that sets the spotlight's strobe rate, as the zoom item sets the zoom.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public class SpotlightStrobeToolStripControlHost : NetworkDeviceToolStripControlHostFactor,
    ISpotlightUserControl, INetworkDeviceUserControl
  {
    private const string className = "SpotlightStrobeToolStripControlHost";

    [System.ComponentModel.DesignerSerializationVisibility(
      System.ComponentModel.DesignerSerializationVisibility.Hidden),
    System.ComponentModel.Browsable(false),
    System.ComponentModel.EditorBrowsable(
      System.ComponentModel.EditorBrowsableState.Advanced)]
    public MaxaBeamDevice Spotlight
    {
      get
      {
        // Null when no device is attached or the device is not a MaxaBeamDevice; the checks below
        // treat both cases as no spotlight.
        return NetworkDevice as MaxaBeamDevice;
      }
      set
      {
        NetworkDevice = value;
      }
    }

    public SpotlightStrobeToolStripControlHost()
    {
      const string methodName = "::SpotlightStrobeToolStripControlHost";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
      InitializeComponent();
    }

    private void InitializeComponent()
    {
      TextBoxNumericInputFactor.DecimalPlaces = 0;
      TextBoxNumericInputFactor.Maximum = MaxaBeamDevice.STROBE_RATE_MAXIMUM;
      TextBoxNumericInputFactor.Minimum = MaxaBeamDevice.STROBE_RATE_MINIMUM;
      TextBoxNumericInputFactor.Size = new System.Drawing.Size(39, TextBoxNumericInputFactor.Size.Height);
      TextBoxNumericInputFactor.Value = TextBoxNumericInputFactor.Minimum;

      InitializeButtonIncrement(Resources.strobe_plus, "Faster Strobe");
      InitializeButtonDecrement(Resources.strobe_minus, "Slower Strobe");
      Maximum = MaxaBeamDevice.STROBE_RATE_MAXIMUM;
      Minimum = MaxaBeamDevice.STROBE_RATE_MINIMUM;
      DefaultValue = MaxaBeamDevice.STROBE_RATE_MINIMUM;
      Text = "Strobe";
      Units = MaxaBeamDevice.STROBE_RATE_UNITS;
    }

    protected override void OnNetworkDevicePropertyChanged()
    {
      const string methodName = "::OnNetworkDevicePropertyChanged";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

      if (Spotlight == null || Spotlight.ConnectionState != ConnectionStateType.Connected ||
          Spotlight.IsLaser)
      {
        // A laser unit is disabled the same way as a missing or disconnected one, so only a
        // connected non-laser spotlight reaches the base handler.
        Disable();
        return;
      }

      base.OnNetworkDevicePropertyChanged();
    }

    protected override int GetValue()
    {
      if (Spotlight == null)
        return 0;

      return Spotlight.StrobeRate;
    }

    protected override void SetValue(int value)
    {
      // Writes are dropped without notice unless the device is connected, so its rate stays as it
      // was.
      if (Spotlight == null || Spotlight.ConnectionState != ConnectionStateType.Connected)
        return;

      Spotlight.StrobeRate = value;
    }

    protected override void ClearCommandQueue()
    {
      // Requires Spotlight to be set; empties the device's transmit buffer.
      Spotlight.ClearTransmitBuffer();
    }
  }
}
