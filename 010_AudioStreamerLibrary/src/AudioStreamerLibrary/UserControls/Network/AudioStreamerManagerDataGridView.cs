/*
 * Shows networked audio streaming devices in a grid and specialises the shared network device
 * manager control for Ixlenia streamers. Devices enter the list three ways: restored from a saved
 * settings string collection, built from discovery responses, or entered by hand through a dialog,
 * and each path ends in AddDevice. initializeProperties sets the discovery worker, creates the
 * handler delegates that the menu builders attach, and fills the menu text tables from the enum
 * names, so it has to run before any menu is built. Menu clicks are routed by comparing the
 * clicked item's text with those tables. Manager state changes write a status cell into the
 * selected device's row and relabel the connect button.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using CommonLibrary;

using AudioStreamerLibrary.Devices;
using AudioStreamerLibrary.Forms;


namespace AudioStreamerLibrary.UserControls.Network
{
   /// <summary>
   /// Grid control for Ixlenia streaming devices, kept hidden from COM clients by the attribute.
   /// </summary>
   [System.Runtime.InteropServices.ComVisible(false)]
   public class AudioStreamerManagerDataGridView : CommonLibrary.UserControls.NetworkDeviceManagerDataGridView
   {
      /// <summary>
      /// Items of the menu shown when the click hits no row. Their names, with underscores turned
      /// into spaces, become the menu text, and each value's integer is its index into
      /// ContextMenuStripHitTestNoneStrings, so reordering the members changes which label each
      /// item gets.
      /// </summary>
      public enum ContextMenuStripHitTestNoneItems
      {
         Add_New_Device,
         Search_For_Devices
      }

      /// <summary>
      /// Items of the per-device menu; each value's integer indexes ContextMenuStripDeviceStrings,
      /// and the builder adds the items in this same order.
      /// </summary>
      public enum ContextMenuStripDeviceItems
      {
         Connect,
         Configure,
         Change_multicast_group_subscription,
         Remove_Device
      }

      /// <summary>
      /// Click handlers for the menu items added by this class; initializeProperties creates them,
      /// and a menu built while a field is still null gets no handler for that item.
      /// </summary>
      protected EventHandler ContextMenuStripAddNewDeviceHandler;
      protected EventHandler ContextMenuStripRefreshDeviceListHandler;
      protected EventHandler ContextMenuStripRemoveDeviceHandler;
      protected EventHandler ContextMenuStripChangeMulticastGroupSubscriptionHandler;

      private IContainer components = null;

      /// <summary>
      /// Hidden from the designer and the property grid and never serialized, since the value is
      /// computed from the live device list on each read.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Advanced)]
      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public bool MicrophoneIsOn
      {
        // Scans the list and returns true as soon as any device reports Mic_On; an empty or null
        // list gives false. The foreach casts every entry to IAudioStreamerDevice, and null
        // entries are skipped.
        get
        {
           if (NetworkDeviceList == null || NetworkDeviceList.Count <= 0) return false;
           foreach (IAudioStreamerDevice d in NetworkDeviceList)
           {
              if (d == null) continue;
              if (d.AudioStreamState != AudioIo.AudioStateType.Mic_On) continue;
              return true;
           }

           return false;
        }
      }

      /// <summary>
      /// Class name used as the prefix of every trace message written here.
      /// </summary>
      private string className = "AudioStreamerManagerDataGridView";
      /// <summary>
      /// InitializeComponent runs before initializeProperties, so the control is named before the
      /// discovery worker, handlers and menu text tables are set up.
      /// </summary>
      public AudioStreamerManagerDataGridView()
      {
         string methodName = "::" + className;
         Debugging.TRACE_EVENT(TraceEventType.Verbose,
            (int)Debugging.EventLogId.MethodEnter,
            className + methodName);

         InitializeComponent();
         initializeProperties();
      }

    
      /// <summary>
      /// Rebuilds the device list from the settings collection, redraws the grid and then fixes the
      /// selection.
      /// </summary>
      public override void LoadNetworkDeviceList()
      {
         string methodName = "::LoadNetworkDeviceList";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,
            (int)Debugging.EventLogId.MethodEnter,
            className + methodName);

         // Any exception is traced and swallowed, so a failure partway through leaves whatever
         // devices were already added.
         try
         {
            ClearLists();

            // The saved list is a flat string collection in which one device's properties span
            // several consecutive entries.
            System.Collections.Specialized.StringCollection deviceProperties = CommonLibrary.Properties.Settings.Default.SettingNetworkDeviceList;
            int i = 0;
            while (i < deviceProperties.Count)
            {
               // InitializeProperties returns how many entries the device consumed, and that count
               // advances i. For example, with 8 entries and 4 per device, i goes 0 → 4 → 8 and
               // two devices are added.
               IxleniaStreamingDevice ixlenia = new IxleniaStreamingDevice();
               i += ixlenia.InitializeProperties(deviceProperties, i);
               AddDevice(ixlenia);
            }

            EnableContextMenuStrips();

            RedrawDataGridViewList();

            // An existing selection is kept; with devices present and none selected, the first is
            // chosen. For example, 3 devices and index −1 gives index 0. An empty list forces −1.
            if (NetworkDeviceCount > 0)
            {
               if (SelectedNetworkDeviceIndex < 0) SelectedNetworkDeviceIndex = 0;
            }
            else
            {
               SelectedNetworkDeviceIndex = -1;
            }
         }
         catch (Exception ex)
         {
            Debugging.TRACE_EVENT(TraceEventType.Error,
               (int)Debugging.EventLogId.Exception,
               className + methodName + ": " + ex.ToString());
         }
      }

      /// <summary>
      /// Copies a changed device's properties into its grid row after the base class has handled
      /// the change.
      /// </summary>
      protected override void HandleNetworkDevicePropertyChangedEvent(int deviceIndex)
      {
         string methodName = "::OnNetworkDevicePropertyChanged";
         Debugging.TRACE_EVENT(TraceEventType.Verbose, 
            (int)Debugging.EventLogId.MethodEnter,
            className + methodName);

         base.HandleNetworkDevicePropertyChangedEvent(deviceIndex);

         // A null list, or an index above NetworkDeviceCount or above the grid's row count, is
         // traced as an error and ignored.
         if (NetworkDeviceList == null || deviceIndex > NetworkDeviceCount)
         {
            Debugging.TRACE_EVENT(TraceEventType.Error,
               (int)Debugging.EventLogId.Exception,
               className + methodName);
            return;
         }

         if (dataGridViewDeviceList == null || deviceIndex > dataGridViewDeviceList.Rows.Count)
         {
            Debugging.TRACE_EVENT(TraceEventType.Error,
               (int)Debugging.EventLogId.Exception,
               className + methodName);
            return;
         }

         // Row cells are not updated while discovery is running.
         if (Discovery.IsBusy) return;

         // Rows are located by the device's remote IP address. Column 0 gets the name, 2 the
         // control port, 3 the remote port and 5 the MAC address; column 4 holds the status
         // written in OnNetworkDeviceManagerStateChanged.
         if (NetworkDeviceList[deviceIndex] is IxleniaStreamingDevice)
         {
            IxleniaStreamingDevice d = NetworkDeviceList[deviceIndex] as IxleniaStreamingDevice;
            SetDataGridViewRowValue(d.RemoteIpAddress, 0, d.DeviceName);
            SetDataGridViewRowValue(d.RemoteIpAddress, 2, d.ControlPort.ToString());
            SetDataGridViewRowValue(d.RemoteIpAddress, 3, d.RemotePort.ToString());
            SetDataGridViewRowValue(d.RemoteIpAddress, 5, d.MacAddress);
         }
      }

      /// <summary>
      /// Builds a new menu on every call, each with its own container, holding the four device
      /// items in enum order, so each item's index equals its ContextMenuStripDeviceItems value.
      /// </summary>
      protected override ContextMenuStrip GetNewDeviceContextMenuStrip()
      {
         string methodName = "::GetNewDeviceContextMenuStrip";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,
            (int)Debugging.EventLogId.MethodEnter,
            className + methodName);

         ContextMenuStrip contextMenuStrip = new ContextMenuStrip(new System.ComponentModel.Container());
         contextMenuStrip.Name = "contextMenuStrip";
         contextMenuStrip.Opening += OnContextMenuStripOpening;

         ToolStripMenuItem menuItemConnect = new ToolStripMenuItem();
         menuItemConnect.Name = "toolStripMenuItemConnect";
         menuItemConnect.Size = new System.Drawing.Size(119, 22);
         menuItemConnect.Text = ContextMenuStripDeviceStrings[(int)ContextMenuStripDeviceItems.Connect];
         // Connect and Configure use handler fields that this class never assigns; only the
         // multicast and remove handlers are created in initializeProperties.
         menuItemConnect.Click += ContextMenuStripConnnectHandler;
         contextMenuStrip.Items.Add(menuItemConnect);

         ToolStripMenuItem menuItemConfigure = new ToolStripMenuItem();
         menuItemConfigure.Name = "toolStripMenuItemConfigure";
         menuItemConfigure.Size = new System.Drawing.Size(119, 22);
         menuItemConfigure.Text = ContextMenuStripDeviceStrings[(int)ContextMenuStripDeviceItems.Configure];
         menuItemConfigure.Click += ContextMenuStripConfigureHandler;
         contextMenuStrip.Items.Add(menuItemConfigure);

         ToolStripMenuItem menuItemChangeMulticastGroupSubscription = new ToolStripMenuItem();
         // The multicast item is created disabled.
         menuItemChangeMulticastGroupSubscription.Enabled = false;
         menuItemChangeMulticastGroupSubscription.Name = "toolStripMenuItemChangeMulticastGroupSubscription";
         menuItemChangeMulticastGroupSubscription.Size = new System.Drawing.Size(119, 22);
         menuItemChangeMulticastGroupSubscription.Text = ContextMenuStripDeviceStrings[(int)ContextMenuStripDeviceItems.Change_multicast_group_subscription];
         menuItemChangeMulticastGroupSubscription.Click += this.ContextMenuStripChangeMulticastGroupSubscriptionHandler;
         contextMenuStrip.Items.Add(menuItemChangeMulticastGroupSubscription);

         ToolStripMenuItem menuItemRemoveDevice = new ToolStripMenuItem();
         menuItemRemoveDevice.Name = "toolStripMenuItemRemoveDevice";
         menuItemRemoveDevice.Size = new System.Drawing.Size(119, 22);
         menuItemRemoveDevice.Text = ContextMenuStripDeviceStrings[(int)ContextMenuStripDeviceItems.Remove_Device];
         menuItemRemoveDevice.Click += ContextMenuStripRemoveDeviceHandler;
         contextMenuStrip.Items.Add(menuItemRemoveDevice);

         return contextMenuStrip;
      }

      /// <summary>
      /// Builds the menu for clicks outside any row and stores it in the shared property. It uses
      /// the same Opening handler as the device menus.
      /// </summary>
      protected override void CreateContextMenuStripHitTestNone()
      {
         string methodName = "::CreateContextMenuStripHitTestNone";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,
            (int)Debugging.EventLogId.MethodEnter,
            className + methodName);

         // 
         // contextMenuStrip
         // 
         ContextMenuStripHitTestNone = new ContextMenuStrip(new System.ComponentModel.Container());
         ContextMenuStripHitTestNone.Name = "contextMenuStrip";
         ContextMenuStripHitTestNone.Opening += OnContextMenuStripOpening;

         // 
         // toolStripMenuItemAddNewDevice
         // 
         ToolStripMenuItem menuItemAddNewDevice = new ToolStripMenuItem();
         menuItemAddNewDevice.Name = "toolStripMenuItemAddNewDevice";
         menuItemAddNewDevice.Size = new System.Drawing.Size(119, 22);
         menuItemAddNewDevice.Text = ContextMenuStripHitTestNoneStrings[(int)ContextMenuStripHitTestNoneItems.Add_New_Device];
         menuItemAddNewDevice.Click += ContextMenuStripAddNewDeviceHandler;
         ContextMenuStripHitTestNone.Items.Add(menuItemAddNewDevice);

         // 
         // toolStripMenuItemRefresh
         // 
         ToolStripMenuItem menuItemRefreshDeviceList = new ToolStripMenuItem();
         menuItemRefreshDeviceList.Name = "toolStripMenuItemRefresh";
         menuItemRefreshDeviceList.Size = new System.Drawing.Size(119, 22);
         menuItemRefreshDeviceList.Text = ContextMenuStripHitTestNoneStrings[(int)ContextMenuStripHitTestNoneItems.Search_For_Devices];
         // The refresh item's handler also accepts the Cancel text, so the same item toggles
         // discovery on and off.
         menuItemRefreshDeviceList.Click += ContextMenuStripRefreshDeviceListHandler;
         ContextMenuStripHitTestNone.Items.Add(menuItemRefreshDeviceList);

      }

      /// <summary>
      /// Only Ixlenia discovery responses can become devices here; any other response type throws
      /// NotSupportedException instead of being skipped.
      /// </summary>
      protected override void AddDevice(CommonLibrary.Protocol.IDiscoveryResponse discoveryResponse)
      {
         string methodName = "::AddDevice";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,
            (int)Debugging.EventLogId.MethodEnter,
            className + methodName);

         IxleniaStreamingDevice ixlenia;

         if (discoveryResponse is AudioStreamerLibrary.IxleniaProtocol.IxleniaDiscoveryResponse)
         {
            ixlenia = new IxleniaStreamingDevice(discoveryResponse as AudioStreamerLibrary.IxleniaProtocol.IxleniaDiscoveryResponse);
         }
         else
         {
            throw new NotSupportedException("Unknown broadcast response");
         }

         AddDevice(ixlenia);
      }

      /// <summary>
      /// Shows the add dialog modally. Any result other than OK abandons the add.
      /// </summary>
      protected override void AddNewDevice()
      {
         string methodName = "::AddNewDevice";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,
            (int)Debugging.EventLogId.MethodEnter,
            className + methodName);

         // add this device by hand
         FormAddNewAudioStreamer f = new FormAddNewAudioStreamer();
         DialogResult dr = f.ShowDialog();
         if (dr != DialogResult.OK) return;
         // Here the row is added explicitly, whereas LoadNetworkDeviceList redraws the whole grid
         // after adding its devices.
         AddDevice(f.NetworkDevice);
         AddRow(f.NetworkDevice);
      }

      /// <summary>
      /// Does nothing without a selected device. Otherwise it writes the connection status into
      /// column 4 of that device's row, refreshes the menus and sets the connect button from the
      /// manager's State.
      /// </summary>
      protected override void OnNetworkDeviceManagerStateChanged()
      {
         string methodName = "::OnNetworkDeviceManagerStateChanged";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,
            (int)Debugging.EventLogId.MethodEnter,
            className + methodName);

         if (SelectedNetworkDeviceIndex < 0 || SelectedNetworkDevice == null) return;

         // update the status
         CommonLibrary.UserControls.NetworkDeviceManagerStateType state = CommonLibrary.UserControls.NetworkDeviceManagerStateType.Connected;
         if (SelectedNetworkDevice.ConnectionState != CommonLibrary.Devices.ConnectionStateType.Connected)
         {
            state = CommonLibrary.UserControls.NetworkDeviceManagerStateType.Not_Connected;
         }
         string status = state.ToString().Replace('_', ' ');
         SetDataGridViewRowValue(SelectedNetworkDevice.RemoteIpAddress, 4, status);


         // If the selected row has no menu, a warning is traced and neither the menus nor the
         // button are updated, although the status cell has already been written.
         ToolStrip contextMenuStrip = GetContextMenuStrip(SelectedNetworkDeviceIndex);
         if (contextMenuStrip == null)
         {
            Debugging.TRACE_EVENT(TraceEventType.Warning,
               (int)Debugging.EventLogId.Warning,
               className + methodName + ": contextMenuStrip == null");
            return;
         }

         UpdateContextMenuStrips();
         // Connected, Connecting and Power_Off show "Disconnect" enabled, Not_Connected shows
         // "Connect" enabled, and Searching and Waiting_For_Port show "Connect" disabled. Any
         // other value leaves the button as it is.
         switch (State)
         {
            case CommonLibrary.UserControls.NetworkDeviceManagerStateType.Connected:
               SetControlText(buttonConnect, "Disconnect");
               SetControlEnableState(buttonConnect, true);
               break;
            case CommonLibrary.UserControls.NetworkDeviceManagerStateType.Connecting:
               SetControlText(buttonConnect, "Disconnect");
               SetControlEnableState(buttonConnect, true);
               break;
            case CommonLibrary.UserControls.NetworkDeviceManagerStateType.Not_Connected:
               SetControlText(buttonConnect, ContextMenuStripDeviceStrings[(int)ContextMenuStripDeviceItems.Connect]);
               SetControlEnableState(buttonConnect, true);
               break;
            case CommonLibrary.UserControls.NetworkDeviceManagerStateType.Searching:
               SetControlText(buttonConnect, ContextMenuStripDeviceStrings[(int)ContextMenuStripDeviceItems.Connect]);
               SetControlEnableState(buttonConnect, false);
               break;
            case CommonLibrary.UserControls.NetworkDeviceManagerStateType.Waiting_For_Port:
               SetControlText(buttonConnect, ContextMenuStripDeviceStrings[(int)ContextMenuStripDeviceItems.Connect]);
               SetControlEnableState(buttonConnect, false);
               break;
            case CommonLibrary.UserControls.NetworkDeviceManagerStateType.Power_Off:
               SetControlText(buttonConnect, "Disconnect");
               SetControlEnableState(buttonConnect, true);
               break;
            default:
               break;
         }
      }

      /// <summary>
      /// Sets the search button label back to "Search" before the base class handles the end of
      /// discovery.
      /// </summary>
      protected override void OnDiscoveryCompleted(Object sender, RunWorkerCompletedEventArgs e)
      {
         string methodName = "::OnDiscoveryCompleted";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,
            (int)Debugging.EventLogId.MethodEnter,
            className + methodName);

         SetControlText(buttonSearch, "Search");
         base.OnDiscoveryCompleted(sender, e);
      }

      /// <summary>
      /// Devices that are not Ixlenia, or that run the one listed firmware version, never reach the
      /// base implementation; that firmware gets an error dialog, the rest only a trace.
      /// </summary>
      protected override void ChangeMulticastGroupSubscription()
      {
         string methodName = "::ChangeMulticastGroupSubscription";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,
            (int)Debugging.EventLogId.MethodEnter,
            className + methodName);

         // With no selection the request is only traced and no dialog is shown.
         if (SelectedNetworkDevice == null)
         {
            Debugging.TRACE_EVENT(TraceEventType.Error,
               (int)Debugging.EventLogId.Exception,
               className + methodName + ": null SelectedNetworkDevice.");
            return;
         }

         if (!(SelectedNetworkDevice is IxleniaStreamingDevice))
         {
            Debugging.TRACE_EVENT(TraceEventType.Error,
               (int)Debugging.EventLogId.Exception,
               className + methodName + ": (SelectedNetworkDevice is Devices.IAudioStreamerDevice) == false");
            return;
         }

         if ((SelectedNetworkDevice as IxleniaStreamingDevice).ExstreamerFirmware == ExstreamerFirmwareType.Unsupported)
         {
            ShowErrorDialog("Multicast groups are not supported by this type of Ixlenia firmware.");
            return;
         }

         base.ChangeMulticastGroupSubscription();
      }

      /// <summary>
      /// Installs the Ixlenia discovery worker and creates the handler delegates before filling the
      /// two menu text tables.
      /// </summary>
      private void initializeProperties()
      {
         string methodName = "::initializeProperties";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,
            (int)Debugging.EventLogId.MethodEnter,
            className + methodName);

         Discovery = new IxleniaDeviceDiscovery();
         ContextMenuStripAddNewDeviceHandler = new EventHandler(this.onContextMenuStripAddNewDevice);
         ContextMenuStripRefreshDeviceListHandler = new EventHandler(this.onContextMenuStripRefreshDeviceList);
         ContextMenuStripRemoveDeviceHandler = new EventHandler(this.onContextMenuStripRemoveDevice);
         ContextMenuStripChangeMulticastGroupSubscriptionHandler = new EventHandler(this.onContextMenuStripChangeMulticastGroupSubscription);

         // Enum.GetNames lists the names in ascending value order, so index i holds the text for
         // value i. For example, Change_multicast_group_subscription becomes "Change multicast
         // group subscription" at index 2.
         ContextMenuStripHitTestNoneStrings = Enum.GetNames(typeof(ContextMenuStripHitTestNoneItems));
         for (int i = 0; i < ContextMenuStripHitTestNoneStrings.Length; i++) ContextMenuStripHitTestNoneStrings[i] = ContextMenuStripHitTestNoneStrings[i].Replace('_', ' ');

         ContextMenuStripDeviceStrings = Enum.GetNames(typeof(ContextMenuStripDeviceItems));
         for (int i = 0; i < ContextMenuStripDeviceStrings.Length; i++) ContextMenuStripDeviceStrings[i] = ContextMenuStripDeviceStrings[i].Replace('_', ' ');
      }
      
      /// <summary>
      /// Only ToolStripDropDownItem senders are acted on; others return silently.
      /// </summary>
      private void onContextMenuStripAddNewDevice(object sender, EventArgs e)
      {
         string methodName = "::onContextMenuStripAddNewDevice";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,
            (int)Debugging.EventLogId.MethodEnter,
            className + methodName);

         if (!(sender is ToolStripDropDownItem))
         {
            return;
         }

         ToolStripDropDownItem toolStripDropDownItem = (sender as ToolStripDropDownItem);

         // The action depends on the item's current text matching the table entry; any other text
         // is traced as a warning and nothing happens.
         if (toolStripDropDownItem.Text == ContextMenuStripHitTestNoneStrings[(int)ContextMenuStripHitTestNoneItems.Add_New_Device])
         {
            AddNewDevice();
         }
         else
         {
            Debugging.TRACE_EVENT(TraceEventType.Warning,
               (int)Debugging.EventLogId.Warning,
               className + methodName + ": unknown context menu strip text: " + toolStripDropDownItem.Text);
         }
      }

      private void onContextMenuStripRefreshDeviceList(object sender, EventArgs e)
      {
         string methodName = "::onContextMenuStripRefreshDeviceList";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,
            (int)Debugging.EventLogId.MethodEnter,
            className + methodName);

         if (!(sender is ToolStripDropDownItem))
         {
            return;
         }

         ToolStripDropDownItem toolStripDropDownItem = (sender as ToolStripDropDownItem);

         // The Cancel text comes from the shared resource strings. Either text calls
         // ToggleDiscovery, which starts or stops discovery depending on whether it is already
         // running.
         if (toolStripDropDownItem.Text == ContextMenuStripHitTestNoneStrings[(int)ContextMenuStripHitTestNoneItems.Search_For_Devices] || toolStripDropDownItem.Text == CommonLibrary.Properties.Resources.StringCancel)
         {
            ToggleDiscovery();
         }
         else
         {
            Debugging.TRACE_EVENT(TraceEventType.Warning,
               (int)Debugging.EventLogId.Warning,
               className + methodName + ": unknown context menu strip text: " + toolStripDropDownItem.Text);
         }
      }

      /// <summary>
      /// Routes the multicast item to ChangeMulticastGroupSubscription, which applies the device
      /// type and firmware checks before the base runs.
      /// </summary>
      private void onContextMenuStripChangeMulticastGroupSubscription(object sender, EventArgs e)
      {
         string methodName = "::onContextMenuStripChangeMulticastGroupSubscription";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,
            (int)Debugging.EventLogId.MethodEnter,
            className + methodName);

         if (!(sender is ToolStripDropDownItem))
         {
            return;
         }

         ToolStripDropDownItem toolStripDropDownItem = (sender as ToolStripDropDownItem);

         if (toolStripDropDownItem.Text == this.ContextMenuStripDeviceStrings[(int)ContextMenuStripDeviceItems.Change_multicast_group_subscription])
         {
            ChangeMulticastGroupSubscription();
         }
         else
         {
            Debugging.TRACE_EVENT(TraceEventType.Warning,
               (int)Debugging.EventLogId.Warning,
               className + methodName + ": unknown context menu strip text: " + toolStripDropDownItem.Text);
         }
      }

      /// <summary>
      /// Removes the currently selected device, not one tied to the menu that was clicked, when the
      /// item's text matches the Remove Device entry.
      /// </summary>
      private void onContextMenuStripRemoveDevice(object sender, EventArgs e)
      {
         string methodName = "::onContextMenuStripRemoveDevice";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,
            (int)Debugging.EventLogId.MethodEnter,
            className + methodName);

         if (!(sender is ToolStripDropDownItem))
         {
            return;
         }

         ToolStripDropDownItem toolStripDropDownItem = (sender as ToolStripDropDownItem);

         if (toolStripDropDownItem.Text == ContextMenuStripDeviceStrings[(int)ContextMenuStripDeviceItems.Remove_Device])
         {
            RemoveSelectedNetworkDevice();
         }
         else
         {
            Debugging.TRACE_EVENT(TraceEventType.Warning,
               (int)Debugging.EventLogId.Warning,
               className + methodName + ": unknown context menu strip text: " + toolStripDropDownItem.Text);
         }
      }

      /// <summary>
      /// Disposes the component container only on an explicit Dispose, not on finalization, and
      /// always passes the call to the base.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Only sets the control's name.
      /// </summary>
      private void InitializeComponent()
      {
         this.Name = "AudioStreamerManagerDataGridView";
      }
   }
}
