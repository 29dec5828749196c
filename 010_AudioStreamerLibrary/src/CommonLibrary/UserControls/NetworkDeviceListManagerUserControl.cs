/*
 * Provides a WinForms panel for editing a saved list of network devices, with discovered devices
 * on the left and the saved list on the right, each with a read-only properties panel beside it.
 * LoadNetworkDeviceList reads the saved settings into NetworkDeviceList and keeps a separate
 * snapshot in InitialNetworkDeviceList. A discovery run fills the responses list box when it
 * completes, and the Add arrow copies the selected response into the device list. After each
 * change to either list, its list box is rebuilt and setButtonState decides which buttons and
 * panels are enabled. On OK, the current list is compared with the snapshot and saved only if it
 * differs.
 */
namespace CommonLibrary.UserControls
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Diagnostics;
  using System.Runtime.InteropServices;
  using System.Windows.Forms;
  using CommonLibrary.Devices;
  using CommonLibrary.Protocol;

  /// <summary>
  /// Adds list editing, ordering and change tracking to the discovery and device handling inherited
  /// from NetworkDeviceManagerUserControl.
  /// </summary>
  [ComVisible(false)]
  public class NetworkDeviceListManagerUserControl : NetworkDeviceManagerUserControl
  {
    /// <summary>
    /// Used as the prefix of every trace message and as the control's Name.
    /// </summary>
    private const string className = "NetworkDeviceListManagerUserControl";

    private IContainer components;
    private Button buttonAddNewDevice;
    private Button buttonSearchForDevices;
    private Label labelDeviceList;
    private Label labelDiscoveredDevices;
    private Button buttonDown;
    private Button buttonUp;
    private Button buttonRemove;
    private Button buttonAdd;
    private Label labelProperties;
    private Label label1;
    /// <summary>
    /// Shows the saved device selected in listBoxDeviceList; filled by
    /// listBoxDeviceList_SelectedIndexChanged.
    /// </summary>
    protected NetworkDevicePropertiesReadOnlyUserControl networkDevicePropertiesDeviceList;
    /// <summary>
    /// Shows the discovery response selected in listBoxDiscoveryResponses; filled by
    /// listBoxDiscoveryResponses_SelectedIndexChanged.
    /// </summary>
    protected NetworkDevicePropertiesReadOnlyUserControl networkDevicePropertiesDiscoveryResponse;
    private Button buttonOk;
    private Button buttonCancel;
    protected ListBox listBoxDeviceList;
    protected ListBox listBoxDiscoveryResponses;
    /// <summary>
    /// Snapshot of the device list as loaded, which checkForNetworkDeviceListChange compares
    /// against. It is a separate list holding the same device references, so reordering or removing
    /// in NetworkDeviceList leaves it unchanged.
    /// </summary>
    protected List<INetworkDevice> InitialNetworkDeviceList;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out four equal-height columns from left to right at x = 11, 213, 464 and 715: discovery
    /// properties, discovery responses, the device list with its Add New and Remove buttons, and
    /// device properties with OK and Cancel. Add sits between the two lists, and Up and Down sit
    /// beside the device list.
    /// </summary>
    private void InitializeComponent()
    {
      var resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkDeviceListManagerUserControl));
      this.labelDeviceList = new System.Windows.Forms.Label();
      this.labelDiscoveredDevices = new System.Windows.Forms.Label();
      this.listBoxDeviceList = new System.Windows.Forms.ListBox();
      this.buttonDown = new System.Windows.Forms.Button();
      this.buttonUp = new System.Windows.Forms.Button();
      this.buttonRemove = new System.Windows.Forms.Button();
      this.buttonAdd = new System.Windows.Forms.Button();
      this.listBoxDiscoveryResponses = new System.Windows.Forms.ListBox();
      this.buttonSearchForDevices = new System.Windows.Forms.Button();
      this.buttonAddNewDevice = new System.Windows.Forms.Button();
      this.labelProperties = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.networkDevicePropertiesDiscoveryResponse = new NetworkDevicePropertiesReadOnlyUserControl();
      this.networkDevicePropertiesDeviceList = new NetworkDevicePropertiesReadOnlyUserControl();
      this.buttonOk = new System.Windows.Forms.Button();
      this.buttonCancel = new System.Windows.Forms.Button();
      this.PanelMain.SuspendLayout();
      this.SuspendLayout();
      // 
      // PanelMain
      // 
      this.PanelMain.Controls.Add(this.buttonOk);
      this.PanelMain.Controls.Add(this.buttonCancel);
      this.PanelMain.Controls.Add(this.networkDevicePropertiesDeviceList);
      this.PanelMain.Controls.Add(this.networkDevicePropertiesDiscoveryResponse);
      this.PanelMain.Controls.Add(this.label1);
      this.PanelMain.Controls.Add(this.buttonAddNewDevice);
      this.PanelMain.Controls.Add(this.labelProperties);
      this.PanelMain.Controls.Add(this.buttonSearchForDevices);
      this.PanelMain.Controls.Add(this.labelDeviceList);
      this.PanelMain.Controls.Add(this.labelDiscoveredDevices);
      this.PanelMain.Controls.Add(this.listBoxDeviceList);
      this.PanelMain.Controls.Add(this.buttonDown);
      this.PanelMain.Controls.Add(this.buttonUp);
      this.PanelMain.Controls.Add(this.buttonRemove);
      this.PanelMain.Controls.Add(this.buttonAdd);
      this.PanelMain.Controls.Add(this.listBoxDiscoveryResponses);
      this.PanelMain.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
      this.PanelMain.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.PanelMain.Size = new System.Drawing.Size(921, 321);
      // 
      // labelDeviceList
      // 
      this.labelDeviceList.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.labelDeviceList.AutoSize = true;
      this.labelDeviceList.Location = new System.Drawing.Point(460, 6);
      this.labelDeviceList.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.labelDeviceList.Name = "labelDeviceList";
      this.labelDeviceList.Size = new System.Drawing.Size(81, 17);
      this.labelDeviceList.TabIndex = 20;
      this.labelDeviceList.Text = global::CommonLibrary.Properties.Resources.StringDeviceList;
      // 
      // labelDiscoveredDevices
      // 
      this.labelDiscoveredDevices.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.labelDiscoveredDevices.AutoSize = true;
      this.labelDiscoveredDevices.Location = new System.Drawing.Point(209, 6);
      this.labelDiscoveredDevices.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.labelDiscoveredDevices.Name = "labelDiscoveredDevices";
      this.labelDiscoveredDevices.Size = new System.Drawing.Size(137, 17);
      this.labelDiscoveredDevices.TabIndex = 19;
      this.labelDiscoveredDevices.Text = global::CommonLibrary.Properties.Resources.StringDiscoveredDevices;
      // 
      // listBoxDeviceList
      // 
      this.listBoxDeviceList.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.listBoxDeviceList.FormattingEnabled = true;
      this.listBoxDeviceList.ItemHeight = 16;
      this.listBoxDeviceList.Location = new System.Drawing.Point(464, 27);
      this.listBoxDeviceList.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.listBoxDeviceList.Name = "listBoxDeviceList";
      this.listBoxDeviceList.Size = new System.Drawing.Size(193, 244);
      this.listBoxDeviceList.TabIndex = 18;
      this.listBoxDeviceList.Click += new System.EventHandler(this.listBoxDeviceList_SelectedIndexChanged);
      this.listBoxDeviceList.SelectedIndexChanged += new System.EventHandler(this.listBoxDeviceList_SelectedIndexChanged);
      // 
      // buttonDown
      // 
      this.buttonDown.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.buttonDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonDown.Image")));
      this.buttonDown.Location = new System.Drawing.Point(667, 154);
      this.buttonDown.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.buttonDown.Name = "buttonDown";
      this.buttonDown.Size = new System.Drawing.Size(40, 37);
      this.buttonDown.TabIndex = 17;
      this.buttonDown.UseVisualStyleBackColor = true;
      this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
      // 
      // buttonUp
      // 
      this.buttonUp.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.buttonUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonUp.Image")));
      this.buttonUp.Location = new System.Drawing.Point(667, 110);
      this.buttonUp.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.buttonUp.Name = "buttonUp";
      this.buttonUp.Size = new System.Drawing.Size(40, 37);
      this.buttonUp.TabIndex = 16;
      this.buttonUp.UseVisualStyleBackColor = true;
      this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
      // 
      // buttonRemove
      // 
      this.buttonRemove.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.buttonRemove.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.buttonRemove.Location = new System.Drawing.Point(565, 282);
      this.buttonRemove.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.buttonRemove.Name = "buttonRemove";
      this.buttonRemove.Size = new System.Drawing.Size(93, 28);
      this.buttonRemove.TabIndex = 15;
      this.buttonRemove.Text = global::CommonLibrary.Properties.Resources.StringRemove;
      this.buttonRemove.UseVisualStyleBackColor = true;
      this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
      // 
      // buttonAdd
      // 
      this.buttonAdd.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.buttonAdd.Image = ((System.Drawing.Image)(resources.GetObject("buttonAdd.Image")));
      this.buttonAdd.Location = new System.Drawing.Point(416, 134);
      this.buttonAdd.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.buttonAdd.Name = "buttonAdd";
      this.buttonAdd.Size = new System.Drawing.Size(40, 37);
      this.buttonAdd.TabIndex = 14;
      this.buttonAdd.UseVisualStyleBackColor = true;
      this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
      // 
      // listBoxDiscoveryResponses
      // 
      this.listBoxDiscoveryResponses.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.listBoxDiscoveryResponses.FormattingEnabled = true;
      this.listBoxDiscoveryResponses.ItemHeight = 16;
      this.listBoxDiscoveryResponses.Location = new System.Drawing.Point(213, 30);
      this.listBoxDiscoveryResponses.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.listBoxDiscoveryResponses.Name = "listBoxDiscoveryResponses";
      this.listBoxDiscoveryResponses.Size = new System.Drawing.Size(193, 244);
      this.listBoxDiscoveryResponses.TabIndex = 13;
      this.listBoxDiscoveryResponses.SelectedIndexChanged += new System.EventHandler(this.listBoxDiscoveryResponses_SelectedIndexChanged);
      // 
      // buttonSearchForDevices
      // 
      this.buttonSearchForDevices.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.buttonSearchForDevices.AutoSize = true;
      this.buttonSearchForDevices.Location = new System.Drawing.Point(236, 282);
      this.buttonSearchForDevices.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.buttonSearchForDevices.Name = "buttonSearchForDevices";
      this.buttonSearchForDevices.Size = new System.Drawing.Size(148, 28);
      this.buttonSearchForDevices.TabIndex = 21;
      this.buttonSearchForDevices.Text = global::CommonLibrary.Properties.Resources.StringSearch;
      this.buttonSearchForDevices.UseVisualStyleBackColor = true;
      this.buttonSearchForDevices.Click += new System.EventHandler(this.buttonSearchForDevices_Click);
      // 
      // buttonAddNewDevice
      // 
      this.buttonAddNewDevice.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.buttonAddNewDevice.AutoSize = true;
      this.buttonAddNewDevice.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.buttonAddNewDevice.Location = new System.Drawing.Point(464, 282);
      this.buttonAddNewDevice.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.buttonAddNewDevice.Name = "buttonAddNewDevice";
      this.buttonAddNewDevice.Size = new System.Drawing.Size(86, 27);
      this.buttonAddNewDevice.TabIndex = 22;
      this.buttonAddNewDevice.Text = global::CommonLibrary.Properties.Resources.StringAddNew;
      this.buttonAddNewDevice.UseVisualStyleBackColor = true;
      this.buttonAddNewDevice.Click += new System.EventHandler(this.buttonAddNewDevice_Click);
      // 
      // labelProperties
      // 
      this.labelProperties.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.labelProperties.AutoSize = true;
      this.labelProperties.Location = new System.Drawing.Point(711, 6);
      this.labelProperties.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.labelProperties.Name = "labelProperties";
      this.labelProperties.Size = new System.Drawing.Size(77, 17);
      this.labelProperties.TabIndex = 15;
      this.labelProperties.Text = global::CommonLibrary.Properties.Resources.StringProperties;
      // 
      // label1
      // 
      this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(7, 6);
      this.label1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(77, 17);
      this.label1.TabIndex = 23;
      this.label1.Text = global::CommonLibrary.Properties.Resources.StringProperties;
      // 
      // networkDevicePropertiesDiscoveryResponse
      // 
      this.networkDevicePropertiesDiscoveryResponse.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.networkDevicePropertiesDiscoveryResponse.BackColor = System.Drawing.Color.Transparent;
      this.networkDevicePropertiesDiscoveryResponse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.networkDevicePropertiesDiscoveryResponse.Location = new System.Drawing.Point(11, 30);
      this.networkDevicePropertiesDiscoveryResponse.Margin = new System.Windows.Forms.Padding(1);
      this.networkDevicePropertiesDiscoveryResponse.Name = "networkDevicePropertiesDiscoveryResponse";
      this.networkDevicePropertiesDiscoveryResponse.Size = new System.Drawing.Size(194, 244);
      this.networkDevicePropertiesDiscoveryResponse.TabIndex = 24;
      // 
      // networkDevicePropertiesDeviceList
      // 
      this.networkDevicePropertiesDeviceList.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.networkDevicePropertiesDeviceList.BackColor = System.Drawing.Color.Transparent;
      this.networkDevicePropertiesDeviceList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.networkDevicePropertiesDeviceList.Location = new System.Drawing.Point(715, 27);
      this.networkDevicePropertiesDeviceList.Margin = new System.Windows.Forms.Padding(1);
      this.networkDevicePropertiesDeviceList.Name = "networkDevicePropertiesDeviceList";
      this.networkDevicePropertiesDeviceList.Size = new System.Drawing.Size(194, 244);
      this.networkDevicePropertiesDeviceList.TabIndex = 25;
      // 
      // buttonOk
      // 
      this.buttonOk.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.buttonOk.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.buttonOk.Location = new System.Drawing.Point(715, 282);
      this.buttonOk.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.buttonOk.Name = "buttonOk";
      this.buttonOk.Size = new System.Drawing.Size(93, 28);
      this.buttonOk.TabIndex = 27;
      this.buttonOk.Text = global::CommonLibrary.Properties.Resources.StringOK;
      this.buttonOk.UseVisualStyleBackColor = true;
      this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
      // 
      // buttonCancel
      // 
      this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.buttonCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Ignore;
      this.buttonCancel.Location = new System.Drawing.Point(816, 282);
      this.buttonCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.Size = new System.Drawing.Size(93, 28);
      this.buttonCancel.TabIndex = 26;
      this.buttonCancel.Text = global::CommonLibrary.Properties.Resources.StringCancel;
      this.buttonCancel.UseVisualStyleBackColor = true;
      // 
      // NetworkDeviceListManagerUserControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.Name = className;
      this.Size = new System.Drawing.Size(921, 321);
      this.Controls.SetChildIndex(this.PanelMain, 0);
      this.PanelMain.ResumeLayout(false);
      this.PanelMain.PerformLayout();
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Recomputed on every read by comparing against the load-time snapshot, so it can go back to
    /// false when the user reverts an edit.
    /// </summary>
    public bool DeviceListModified
    {
      get
      {
        return this.checkForNetworkDeviceListChange();
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="NetworkDeviceListManagerUserControl"/> class.
    /// </summary>
    public NetworkDeviceListManagerUserControl()
    {
      string methodName = "::NetworkDeviceListManagerUserControl";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

      this.InitializeComponent();

      // Both list boxes are still empty here, so Remove, Up, Down and Add start disabled and both
      // property panels start disabled.
      this.setButtonState();

      this.InitialNetworkDeviceList = new List<INetworkDevice>();
    }

    public override void StartDiscovery()
    {
      string methodName = "::StartDiscovery";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

      // The response list box is cleared after the base call starts the search, so stale results
      // are not shown during the new run.
      base.StartDiscovery();

      this.listBoxDiscoveryResponses.Items.Clear();

      // While the search runs, the same button shows Cancel; OnDiscoveryRunWorkerCompleted and
      // CancelDiscovery set its text back.
      if (this.Discovery.IsBusy)
      {
        this.SetControlText(this.buttonSearchForDevices, global::CommonLibrary.Properties.Resources.StringCancel);
      }
    }

    public override void CancelDiscovery()
    {
      string methodName = "::CancelDiscovery";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

      if (this.Discovery == null)
      {
        throw new NullReferenceException("Discovery == null. Make sure you create a NetworkDiscoveryDevice instance.");
      }

      this.UseWaitCursor = false;
      this.Discovery.CancelDiscovery();

      // The label is restored only once the worker reports that it is no longer busy.
      if (!this.Discovery.IsBusy)
      {
        this.SetControlText(this.buttonSearchForDevices, "Search");
      }
    }

    public override void LoadNetworkDeviceList()
    {
      string methodName = "::LoadNetworkDeviceList";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
      try
      {
        this.InitialNetworkDeviceList.Clear();
        this.ClearLists();
        var networkDeviceStringCollection = Properties.Settings.Default.SettingNetworkDeviceList;

        // Settings store devices as a flat string collection. InitializeProperties reads one
        // device starting at index and returns how many entries it used, so if a device takes n
        // entries, the next one starts n entries later.
        int index = 0;
        while (index < networkDeviceStringCollection.Count)
        {
          var device = new NetworkDevice();
          index += device.InitializeProperties(networkDeviceStringCollection, index);

          this.AddDevice(device);
        }

        // The snapshot is taken after all devices are added, so loading itself does not count as a
        // modification.
        this.InitialNetworkDeviceList.AddRange(this.NetworkDeviceList);

        // A saved list defaults to its first device when nothing is selected, and an empty list
        // sets the selection to -1.
        if (this.NetworkDeviceCount > 0)
        {
          if (this.SelectedNetworkDeviceIndex < 0)
          {
            this.SelectedNetworkDeviceIndex = 0;
          }
        }
        else
        {
          this.SelectedNetworkDeviceIndex = -1;
        }

        this.EnableContextMenuStrips();
        this.OnNetworkDeviceListChange();
      }
      catch (Exception e)
      {
        Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + methodName + ": " + e.ToString());
      }
    }

    protected override void OnDiscoveryRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      string methodName = "::OnDiscoveryCompleted";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

      this.buttonSearchForDevices.Text = "Search For Devices";
      this.UseWaitCursor = false;

      // Cursor.Current is reset as well as UseWaitCursor so the wait cursor is cleared right away.
      Cursor.Current = Cursors.Default;

      if (this.NetworkDeviceCount > 0 && this.SelectedNetworkDeviceIndex < 0)
      {
        this.SelectedNetworkDeviceIndex = 0;
      }

      // The response list box is rebuilt and the UI updated before OnDiscoveryCompleted runs, so
      // anything listening sees the finished state.
      this.OnDiscoveryResponseListChange();
      this.UpdateState();

      this.OnDiscoveryCompleted(sender, e);
    }

    protected override void RemoveDevice(int networkDeviceListIndex)
    {
      string methodName = "::RemoveDevice";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

      base.RemoveDevice(networkDeviceListIndex);

      // The base removal changes NetworkDeviceList only; the list box must be rebuilt here to
      // match it.
      this.OnNetworkDeviceListChange();
    }

    protected void OnDiscoveryResponseListChange()
    {
      string methodName = "::OnDiscoveryResponseListChange";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

      // The previous selection is saved before Items.Clear resets it to -1. If nothing was
      // selected (-1) or the first item was selected (0), the first response is selected
      // afterwards.
      int index = this.listBoxDiscoveryResponses.SelectedIndex;
      this.listBoxDiscoveryResponses.Items.Clear();

      if (this.Discovery == null)
      {
        Debugging.TRACE_EVENT(TraceEventType.Information, 8, className + methodName + ": Discovery == null");
      }
      else if (this.Discovery.DiscoveryResponseList == null)
      {
        Debugging.TRACE_EVENT(TraceEventType.Information, 8, className + methodName + ": Discovery.DiscoveryResponseList == null");
      }
      else if (this.Discovery.DiscoveryResponseList.Count > 0)
      {
        foreach (var discoveryResponse in this.Discovery.DiscoveryResponseList)
        {
          // Devices that report no name are listed by their IP address.
          string discoveryResponseName = discoveryResponse.DeviceName;
          if (discoveryResponseName == string.Empty)
          {
            discoveryResponseName = discoveryResponse.IpAddress;
          }

          this.listBoxDiscoveryResponses.Items.Add(discoveryResponseName);
        }

        // Setting SelectedIndex raises SelectedIndexChanged, which fills the discovery properties
        // panel for that response.
        if (index > 0)
        {
          this.listBoxDiscoveryResponses.SelectedIndex = index;
        }
        else
        {
          this.listBoxDiscoveryResponses.SelectedIndex = 0;
        }
      }
      else
      {
        Debugging.TRACE_EVENT(TraceEventType.Information, 8, className + methodName + ": Discovery.DiscoveryResponseList.Count <= 0");
      }

      // Runs after the rebuild in every case, including a null or empty response list, so the
      // buttons always match the new list box.
      this.setButtonState();
    }

    protected void OnNetworkDeviceListChange()
    {
      string methodName = "::OnNetworkDeviceListChange";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

      // List box positions match NetworkDeviceList positions one for one, and the selection and
      // move handlers rely on this to index into NetworkDeviceList.
      this.listBoxDeviceList.Items.Clear();

      if (this.NetworkDeviceList == null)
      {
        Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + methodName + ": NetworkDeviceList == null");
      }
      else if (this.NetworkDeviceList.Count > 0)
      {
        foreach (var networkDevice in this.NetworkDeviceList)
        {
          string networkDeviceName = networkDevice.DeviceName;
          if (string.IsNullOrEmpty(networkDeviceName))
          {
            // No device name. Use its IP address.
            networkDeviceName = networkDevice.RemoteIpAddress;
          }

          this.listBoxDeviceList.Items.Add(networkDeviceName);
        }

        // Reselects the stored device index, so after a move the moved device stays selected. An
        // index of 0 or -1 selects the first item.
        if (this.SelectedNetworkDeviceIndex > 0)
        {
          this.listBoxDeviceList.SelectedIndex = this.SelectedNetworkDeviceIndex;
        }
        else
        {
          this.listBoxDeviceList.SelectedIndex = 0;
        }
      }
      else
      {
        Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + methodName + ": NetworkDeviceList.Count <= 0");
      }

      this.setButtonState();
    }

    private void setButtonState()
    {
      string methodName = "::setButtonState";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

      // The network device list.
      if (this.listBoxDeviceList.Items.Count <= 0 || this.listBoxDeviceList.SelectedIndex < 0)
      {
        this.SetControlEnableState(this.buttonRemove, false);
        this.SetControlEnableState(this.buttonDown, false);
        this.SetControlEnableState(this.buttonUp, false);

        this.networkDevicePropertiesDeviceList.DisableStreamPort();
        this.networkDevicePropertiesDeviceList.Disable();
      }
      else
      {
        this.networkDevicePropertiesDeviceList.Enable();

        this.SetControlEnableState(this.buttonRemove, true);

        // With one item, index 0 is both first and last, so the checks below also leave Up and
        // Down off.
        if (this.listBoxDeviceList.Items.Count == 1)
        {
          this.SetControlEnableState(this.buttonUp, false);
          this.SetControlEnableState(this.buttonDown, false);
        }

        if (this.listBoxDeviceList.SelectedIndex == 0)
        {
          this.SetControlEnableState(this.buttonUp, false);
        }
        else
        {
          this.SetControlEnableState(this.buttonUp, true);
        }

        // For example, with three items and index 2 selected, Down is disabled and Up is enabled.
        if (this.listBoxDeviceList.SelectedIndex == (this.listBoxDeviceList.Items.Count - 1))
        {
          this.SetControlEnableState(this.buttonDown, false);
        }
        else
        {
          this.SetControlEnableState(this.buttonDown, true);
        }
      }

      // The discovery response list.
      if (this.listBoxDiscoveryResponses.Items.Count <= 0 || this.listBoxDiscoveryResponses.SelectedIndex < 0)
      {
        this.SetControlEnableState(this.buttonAdd, false);

        this.networkDevicePropertiesDiscoveryResponse.DisableStreamPort();
        this.networkDevicePropertiesDiscoveryResponse.Disable();
      }
      else
      {
        this.networkDevicePropertiesDiscoveryResponse.Enable();

        // Add is enabled only when no device already in the list Equals the selected response,
        // which stops the same device from being added twice from discovery.
        bool isUnique = true;
        IDiscoveryResponse discoveryResponse = this.Discovery.DiscoveryResponseList[this.listBoxDiscoveryResponses.SelectedIndex];

        foreach (var existingNetworkDevice in this.NetworkDeviceList)
        {
          if (existingNetworkDevice.Equals(discoveryResponse))
          {
            isUnique = false;
            break;
          }
        }

        this.SetControlEnableState(this.buttonAdd, isUnique);
      }
    }

    private bool checkForNetworkDeviceListChange()
    {
      string methodName = "::checkForNetworkDeviceListChange";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

      if (this.InitialNetworkDeviceList == null)
      {
        Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + methodName + ": initialNetworkDeviceList == null");
        return false;
      }

      // Check for the same number of network devices.
      if (this.NetworkDeviceCount != this.InitialNetworkDeviceList.Count)
      {
        Debugging.TRACE_EVENT(TraceEventType.Information, 8, className + methodName + ": NetworkDeviceList changed.");
        return true;
      }

      // Check for same network device settings.
      for (int i = 0; i < this.NetworkDeviceCount; ++i)
      {
        if (!this.NetworkDeviceList[i].Equals(this.InitialNetworkDeviceList[i]))
        {
          Debugging.TRACE_EVENT(TraceEventType.Information, 8, className + methodName + ": NetworkDeviceList changed.");
          return true;
        }
      }

      Debugging.TRACE_EVENT(TraceEventType.Information, 8, className + methodName + ": NetworkDeviceList unchanged.");
      return false;
    }

    private void listBoxDiscoveryResponses_SelectedIndexChanged(object sender, EventArgs e)
    {
      string methodName = "::listBoxDiscoveryResponses_SelectedIndexChanged";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

      // Items.Clear during a rebuild fires this event with no selection; returning early avoids
      // indexing the response list with -1.
      if (this.listBoxDiscoveryResponses.SelectedItem == null)
      {
        return;
      }

      this.setButtonState();

      // Update the properties for the selected discovery response.
      var discoveryNetworkDevice = this.Discovery.DiscoveryResponseList[this.listBoxDiscoveryResponses.SelectedIndex];
      this.networkDevicePropertiesDiscoveryResponse.DeviceName = discoveryNetworkDevice.DeviceName;
      this.networkDevicePropertiesDiscoveryResponse.MacAddress = discoveryNetworkDevice.MacAddress;
      this.networkDevicePropertiesDiscoveryResponse.IpAddress = discoveryNetworkDevice.IpAddress;
      this.networkDevicePropertiesDiscoveryResponse.ControlPort = discoveryNetworkDevice.ControlPort;
    }

    /// <summary>
    /// Wired to both Click and SelectedIndexChanged, so clicking the item that is already selected
    /// still refreshes the properties panel.
    /// </summary>
    private void listBoxDeviceList_SelectedIndexChanged(object sender, EventArgs e)
    {
      string methodName = "::listBoxDeviceList_SelectedIndexChanged";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

      if (this.listBoxDeviceList.SelectedItem == null)
      {
        return;
      }

      // Stores the selection so that OnNetworkDeviceListChange can restore it after the list box
      // is rebuilt.
      this.SelectedNetworkDeviceIndex = this.listBoxDeviceList.SelectedIndex;
      this.setButtonState();

      // Update the properties for the selected list network device.
      var networkDevice = this.NetworkDeviceList[this.listBoxDeviceList.SelectedIndex];
      this.networkDevicePropertiesDeviceList.DeviceName = networkDevice.DeviceName;
      this.networkDevicePropertiesDeviceList.MacAddress = networkDevice.MacAddress;
      this.networkDevicePropertiesDeviceList.IpAddress = networkDevice.RemoteIpAddress;
      this.networkDevicePropertiesDeviceList.ControlPort = networkDevice.RemotePort;
    }

    private void buttonAdd_Click(object sender, EventArgs e)
    {
      string methodName = "::buttonAdd_Click";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

      // Only reachable while Add is enabled, which setButtonState allows only for a selected
      // response not already in the list.
      this.AddDevice(this.Discovery.DiscoveryResponseList[this.listBoxDiscoveryResponses.SelectedIndex]);

      int selectedIndex = this.listBoxDiscoveryResponses.SelectedIndex;

      // The selection is clamped to the item range: -1 becomes 0 when items exist, and an index
      // past the end becomes the last item.
      if (selectedIndex < 0 && this.listBoxDiscoveryResponses.Items.Count > 0)
      {
        selectedIndex = 0;
      }

      if (selectedIndex >= listBoxDiscoveryResponses.Items.Count)
      {
        selectedIndex = this.listBoxDiscoveryResponses.Items.Count - 1;
      }

      if (this.listBoxDiscoveryResponses.Items.Count > 0)
      {
        // Reassigning the selection reruns setButtonState through the selection handler, so Add
        // reflects whether the response is now in the list.
        this.listBoxDiscoveryResponses.SelectedIndex = selectedIndex;
      }
      else
      {
        this.SetControlEnableState(this.buttonAdd, false);
      }

      this.OnNetworkDeviceListChange();
    }

    private void buttonUp_Click(object sender, EventArgs e)
    {
      string methodName = "::buttonUp_Click";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

      // Up is enabled only when the selected index is above 0, so the new index is never negative.
      int newSelectedIndex = this.listBoxDeviceList.SelectedIndex - 1;

      // Moves the device up by inserting a copy one place earlier and removing the original, now
      // one place later. For [A, B, C] with C at 2: inserting C at 1 gives [A, C, B, C], and
      // removing index 3 gives [A, C, B].
      this.NetworkDeviceList.Insert(newSelectedIndex, this.NetworkDeviceList[this.listBoxDeviceList.SelectedIndex]);
      this.NetworkDeviceList.RemoveAt(this.listBoxDeviceList.SelectedIndex + 1);

      // The list box has not been rebuilt yet, so this raises the selection handler, which stores
      // the new index for OnNetworkDeviceListChange to restore.
      this.listBoxDeviceList.SelectedIndex = newSelectedIndex;

      this.OnNetworkDeviceListChange();
    }

    private void buttonDown_Click(object sender, EventArgs e)
    {
      string methodName = "::buttonDown_Click";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

      int newSelectedIndex = this.listBoxDeviceList.SelectedIndex + 1;

      // Inserting at new index + 1 places the copy after the next device, and removing the
      // original shifts it back. For [A, B, C] with A at 0: inserting A at 2 gives [A, B, A, C],
      // and removing index 0 gives [B, A, C].
      this.NetworkDeviceList.Insert(newSelectedIndex + 1, this.NetworkDeviceList[this.listBoxDeviceList.SelectedIndex]);
      this.NetworkDeviceList.RemoveAt(this.listBoxDeviceList.SelectedIndex);

      this.listBoxDeviceList.SelectedIndex = newSelectedIndex;

      this.OnNetworkDeviceListChange();
    }

    private void buttonSearchForDevices_Click(object sender, EventArgs e)
    {
      string methodName = "::buttonSearchForDevices_Click";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

      this.ToggleDiscovery();
    }

    private void buttonAddNewDevice_Click(object sender, EventArgs e)
    {
      string methodName = "::buttonAddNewDevice_Click";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

      this.AddNewDevice();
    }

    private void buttonRemove_Click(object sender, EventArgs e)
    {
      string methodName = "::buttonRemove_Click";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

      this.RemoveSelectedNetworkDevice();
    }

    /// <summary>
    /// The designer sets DialogResult.OK on this button. Cancel has DialogResult.Ignore and no
    /// handler, so it saves nothing.
    /// </summary>
    private void buttonOk_Click(object sender, EventArgs e)
    {
      string methodName = "::buttonOk_Click";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

      // Save the device list if it was changed and the user hits OK.
      if (this.DeviceListModified)
      {
        this.SaveNetworkDeviceList();
      }
    }
  }
}
