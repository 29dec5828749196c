/*
 * Adapts the base network device grid to Telvotec devices by installing a TelvotecDeviceDiscovery.
 * It subscribes to each added device's events before storing the device in NetworkDeviceList.
 * Discovery responses are first wrapped in a TelvotecDevice, while ready-made devices are stored
 * as given. Both AddDevice overloads write to NetworkDeviceList themselves rather than calling the
 * base versions.
 */
using System;
using System.Windows.Forms;

using AudioStreamerLibrary.IxleniaProtocol;

using CommonLibrary.Protocol;

using RouterLibrary.MikroTikProtocol;

using VideoStreamerLibrary.AxisProtocol;


namespace ObneVex.UserControls
{
[System.Runtime.InteropServices.ComVisible(false)]
public partial class TelvotecDeviceManagerDataGridView : CommonLibrary.UserControls.NetworkDeviceManagerDataGridView
{
   #region Properties
   #endregion
   #region Constructors

   private string              className = "TelvotecDeviceManagerDataGridView";
   public TelvotecDeviceManagerDataGridView()
   {
      // Because methodName is built from the className field, the constructor's trace text is the
      // class name twice, joined by "::".
      string                   methodName = "::" + className;

      CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TRACE_GUI, className + methodName);

      InitializeComponent();

      // Must follow InitializeComponent, as in the list manager, so the designer's setup is
      // complete first.
      initializeProperties();
   }
   #endregion

   /// <summary>
   /// Wraps a discovery response in a TelvotecDevice. The specific types come first because the
   /// plain DiscoveryResponse check would also match any of them that derive from it.
   /// </summary>
   protected override void AddDevice(CommonLibrary.Protocol.IDiscoveryResponse discoveryResponse)
   {
      string                   methodName = "::AddDevice";

      CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TRACE_GUI, className + methodName);

      Devices.TelvotecDevice       device;
      if (discoveryResponse is MikroTikDiscoveryResponse)
      {
         device                                = new Devices.TelvotecDevice(discoveryResponse as MikroTikDiscoveryResponse);
      }
      else if (discoveryResponse is  IxleniaDiscoveryResponse)
      {
         device                                = new Devices.TelvotecDevice(discoveryResponse as  IxleniaDiscoveryResponse);
      }
      else if (discoveryResponse is  AxisDiscoveryResponse)
      {
         device                                = new Devices.TelvotecDevice(discoveryResponse as  AxisDiscoveryResponse);
      }
      else if (discoveryResponse is DiscoveryResponse)
      {
         device                                = new Devices.TelvotecDevice(discoveryResponse as DiscoveryResponse);
      }
      else throw new NotSupportedException("Unknown broadcast response");

      // Events are subscribed before the device is listed, matching the other overload; an unknown
      // response has already thrown, so nothing is subscribed or listed for it.
      OnSubscribeNetworkDeviceEvents(device);
      NetworkDeviceList.Add(device);
   }
   /// <summary>
   /// Takes a device that is already built, skips wrapping and stores it whatever its concrete
   /// type.
   /// </summary>
   protected override void AddDevice(CommonLibrary.Devices.INetworkDevice networkDevice)
   {
      string                   methodName = "::AddDevice";

      CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TRACE_GUI, className + methodName);

      OnSubscribeNetworkDeviceEvents(networkDevice);
      NetworkDeviceList.Add(networkDevice);
   }

   private void initializeProperties()
   {
      string                   methodName = "::initializeProperties";

      CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TRACE_GUI, className + methodName);
      // Discovery must produce TelvotecDevice-compatible responses for the type checks in
      // AddDevice.
      Discovery                                = new Devices.TelvotecDeviceDiscovery();
   }
}
}
