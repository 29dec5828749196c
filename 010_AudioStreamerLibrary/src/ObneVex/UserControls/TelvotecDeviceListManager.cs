/*
 * Adapts the base network device list manager to Telvotec devices. It installs a
 * TelvotecDeviceDiscovery and wraps each discovery response in a Devices.TelvotecDevice before
 * handing it to the base. LoadNetworkDeviceList rebuilds the device list from a flat string
 * collection in the shared settings, where each device starts with its TelvotecDeviceTypes name,
 * followed by entries that the device reads itself. Two list box handlers show the type of the
 * selected discovered or listed device in the matching Telvotec panel, indexing the backing lists
 * by list box position.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using CommonLibrary.Protocol;

using ObneVex.Forms;

using AudioStreamerLibrary.IxleniaProtocol;
using RouterLibrary.MikroTikProtocol;
using VideoStreamerLibrary.AxisProtocol;

namespace ObneVex.UserControls
{
[System.Runtime.InteropServices.ComVisible(false)]
public partial class TelvotecDeviceListManager : CommonLibrary.UserControls.NetworkDeviceListManagerUserControl
{
   #region Definitions

   private const string       className = "TelvotecDeviceListManager";

   #endregion
   #region Methods
   #region Constructors

   public TelvotecDeviceListManager()
   {
      string         methodName = "::TelvotecDeviceListManager";

      CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TRACE_GUI, className + methodName);

      InitializeComponent();

      initializeProperties() ;
   }
   #endregion

   #endregion

   /// <summary>
   /// The TelvotecDevice constructor is chosen by the response's runtime type, testing the
   /// protocol-specific response types before the general DiscoveryResponse. Any other
   /// IDiscoveryResponse throws NotSupportedException, and nothing is added.
   /// </summary>
   protected override void AddDevice(IDiscoveryResponse discoveryResponse)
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

      // Because the base receives the wrapped device, listed entries added this way are
      // TelvotecDevice objects that listBoxDeviceList_SelectedIndexChanged can cast.
      base.AddDevice(device);
   }
   protected override void AddNewDevice()
   {
      string                                  methodName = "::AddNewDevice";

      CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TRACE_GUI, className + methodName);

      FormAddNewTelvotecDevice                    formAddNewTelvotecDevice = new FormAddNewTelvotecDevice();
      System.Windows.Forms.DialogResult       dialogResult;
      dialogResult                            = formAddNewTelvotecDevice.ShowDialog();

      // Cancel or any other result other than OK leaves the list unchanged.
      if (System.Windows.Forms.DialogResult.OK != dialogResult) return;

      AddDevice(formAddNewTelvotecDevice.NetworkDevice);
      // The selection is set to the last index before OnNetworkDeviceListChange runs, so the
      // change handling sees the updated selection.
      SelectedNetworkDeviceIndex              = NetworkDeviceCount - 1;
      OnNetworkDeviceListChange();
   }
   public override   void LoadNetworkDeviceList()
   {
      string                                  methodName = "::LoadNetworkDeviceList";

      CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TRACE_GUI, className + methodName);
      SuspendLayout();
      // Both the InitialNetworkDeviceList snapshot and the live lists are emptied first, so a
      // missing or empty setting leaves both empty.
      InitialNetworkDeviceList.Clear();
      ClearLists();

      System.Collections.Specialized.StringCollection    deviceList;
      deviceList = CommonLibrary.Properties.Settings.Default.SettingNetworkDeviceList;
      if (   null == deviceList
          || deviceList.Count <= 0)
      {
         ResumeLayout();
         return;
      }

      try
      {
         // The index i advances inside the loop, by one for the type name and then by the count
         // InitializeProperties returns. Example: if a device reports 4 entries, the next device's
         // type name is read five entries after this one's.
         for (int i = 0; i < deviceList.Count; )
         {
            // Enum.Parse throws on a name that is not a TelvotecDeviceTypes member; the catch then
            // stops loading, so devices read before it stay, but the selection step and
            // OnNetworkDeviceListChange are skipped.
            Devices.TelvotecDeviceTypes    telvotecType    = (Devices.TelvotecDeviceTypes) Enum.Parse(typeof(Devices.TelvotecDeviceTypes), deviceList[i++]);
            Devices.TelvotecDevice         telvotec        = new Devices.TelvotecDevice(telvotecType);

            // Initialize TELVOTEC properties
            i += telvotec.InitializeProperties(deviceList, i);
            // Save Initial Device List
            InitialNetworkDeviceList.Add(telvotec);
            // Add Device to Devices List
            AddDevice(telvotec);
         }
         // An existing selection of 0 or more is kept; otherwise the first device is selected, and
         // an empty result sets the selection to -1.
         if (NetworkDeviceCount > 0)
         {
            if (SelectedNetworkDeviceIndex < 0) SelectedNetworkDeviceIndex = 0;
         }
         else
         {
            SelectedNetworkDeviceIndex             = -1;
         }
         OnNetworkDeviceListChange();
      }
      catch (Exception e)
      {
         CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, 2, className + methodName + ": " + e.ToString());
      }
      // ResumeLayout runs on both success and failure, because the catch does not rethrow.
      ResumeLayout();
   }
   /// <summary>
   /// This override only traces; the base implementation is not called.
   /// </summary>
   protected override void OnNetworkDeviceManagerStateChanged()
   {
      string                                  methodName = "::OnNetworkDeviceManagerStateChanged";

      CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TRACE_GUI, className + methodName);
   }

   /// <summary>
   /// Runs after InitializeComponent because it reads the Telvotec panels that the designer
   /// creates.
   /// </summary>
   private void initializeProperties()
   {
      string                                  methodName = "::initializeProperties";

      CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TRACE_GUI, className + methodName);
      // The discovered-devices handler indexes this object's DiscoveryResponseList.
      Discovery                               = new Devices.TelvotecDeviceDiscovery();
      // Points the base class's property panels at the TELVOTEC panels; the designer hides the
      // originals.
      networkDevicePropertiesDeviceList       = telvotecDevicePropertiesDeviceList;
      networkDevicePropertiesDiscoveryResponse   = telvotecDevicePropertiesDiscoverdDevices;
   }

   private void listBoxDiscoveredDevices_SelectedIndexChanged(object sender, EventArgs e)
   {
      string                                  methodName = "::listBoxDiscoveredDevices_SelectedIndexChanged";

      CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TRACE_GUI, className + methodName);
      // The SelectedIndex into DiscoveryResponseList requires the list box entries to be in the
      // same order as that list.
      if (null == listBoxDiscoveryResponses.SelectedItem) return;

      // MikroTik responses show the TELVOTEC type, Ixlenia responses show Ixlenia and Axis
      // responses show Axis; any other response leaves the panel's previous type in place.
      if (Discovery.DiscoveryResponseList[listBoxDiscoveryResponses.SelectedIndex] is MikroTikDiscoveryResponse)
      {
         telvotecDevicePropertiesDiscoverdDevices.TelvotecType = ObneVex.Devices.TelvotecDeviceTypes.TELVOTEC.ToString();
      }
      else if (Discovery.DiscoveryResponseList[listBoxDiscoveryResponses.SelectedIndex] is  IxleniaDiscoveryResponse)
      {
         telvotecDevicePropertiesDiscoverdDevices.TelvotecType = ObneVex.Devices.TelvotecDeviceTypes.Ixlenia.ToString();
      }
      if (Discovery.DiscoveryResponseList[listBoxDiscoveryResponses.SelectedIndex] is AxisDiscoveryResponse)
      {
         telvotecDevicePropertiesDiscoverdDevices.TelvotecType = ObneVex.Devices.TelvotecDeviceTypes.Axis.ToString();
      }
   }
   /// <summary>
   /// Shows the type of the selected list entry, or an empty type for a device that is not a
   /// TelvotecDevice.
   /// </summary>
   private void listBoxDeviceList_SelectedIndexChanged(object sender, EventArgs e)
   {
      string                                  methodName = "::listBoxDeviceList_SelectedIndexChanged";

      CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TRACE_GUI, className + methodName);
      // The SelectedIndex is used directly into NetworkDeviceList, so the list box and that list
      // must hold the same devices in the same order.
      if (null == listBoxDeviceList.SelectedItem) return;

      if (NetworkDeviceList[listBoxDeviceList.SelectedIndex] is ObneVex.Devices.TelvotecDevice)
      {
         telvotecDevicePropertiesDeviceList.TelvotecType    = ((ObneVex.Devices.TelvotecDevice)(NetworkDeviceList[listBoxDeviceList.SelectedIndex])).TelvotecType.ToString();
      }
      else
      {
         telvotecDevicePropertiesDeviceList.TelvotecType    = string.Empty;
      }
   }
}
}
