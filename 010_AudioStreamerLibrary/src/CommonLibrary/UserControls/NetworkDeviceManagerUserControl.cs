/*
 * A Windows Forms user control that keeps a list of network devices, stores it in application
 * settings as one flat string collection, and merges in devices reported by a pluggable discovery
 * object. Discovery, property-changed and timeout events reach it through delegates created once
 * in initializeProperties, and are moved onto the UI thread where needed. They all funnel into
 * UpdateState, which derives a single State from the discovery progress or from the selected
 * device's connection and power state. Each State change refreshes the selected device's context
 * menu, whose first item switches between Connect and Disconnect. Startup either loads the saved
 * list or starts discovery, and both paths end by raising DiscoveryCompletedEvent once completion
 * is reported.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CommonLibrary.UserControls
{
    using CommonLibrary.Devices;
    using CommonLibrary.Forms;
    using CommonLibrary.Protocol;
    using CommonLibrary.Properties;

    [System.Runtime.InteropServices.ComVisible(false)]
    public class NetworkDeviceManagerUserControl : BaseUserControl
    {
        #region Enumerations ---------------------------------------------

        /// <summary>
        /// Items of a per-device context strip. Each ordinal indexes ContextMenuStripDeviceStrings,
        /// and each name, with underscores turned into spaces, becomes the item text. The click
        /// handlers compare against the same texts, so reordering or renaming a member changes both
        /// the menu and what the handlers accept.
        /// </summary>
        public enum ContextMenuStripDeviceItems
	    {
	       Connect, 
           Configure,
           Manage_Device_List
	    }

        /// <summary>
        /// Items of the strip built by CreateContextMenuStripHitTestNone. Its one member has the
        /// same name as the last device item, so both strips show the text Manage Device List and
        /// onContextMenuStripManageDeviceList accepts a click from either strip.
        /// </summary>
        public enum ContextMenuStripHitTestNoneItems
	    {
	       Manage_Device_List
	    }

        #endregion -------------------------------------------------------

        #region Private Constants ----------------------------------------

        /// <summary>
        /// Prefix of every trace message in the class; InitializeComponent also assigns it as the
        /// control's Name.
        /// </summary>
        private const string className = "NetworkDeviceManagerUserControl";

        #endregion -------------------------------------------------------

        #region Private Fields -------------------------------------------

        /// <summary>
        /// Backing field of SelectedNetworkDeviceIndex; -1 means no device is selected.
        /// RemoveDevice writes it directly so that the property setter afterwards sees a change.
        /// </summary>
        private int selectedNetworkDeviceIndex;
        /// <summary>
        /// Backing field of State, starting at Not_Connected; changes made through the property
        /// also refresh the context menus.
        /// </summary>
        private NetworkDeviceManagerStateType state;
        /// <summary>
        /// Current discovery object. It is only replaced through setDiscovery, which moves the
        /// control's handlers from the old instance to the new one.
        /// </summary>
        private CommonLibrary.Devices.INetworkDeviceDiscovery discovery;
        private System.ComponentModel.IContainer components;

        #endregion -------------------------------------------------------

        #region Protected Constants --------------------------------------

        #endregion -------------------------------------------------------

        #region Protected Fields -----------------------------------------

        /// <summary>
        /// Handler delegates created once in initializeProperties and kept in fields. The same
        /// instances are used to subscribe, to unsubscribe, and to re-post a call onto the UI
        /// thread with Invoke or BeginInvoke.
        /// </summary>
        protected ProgressChangedEventHandler ProgressChangedHandler;
        protected RunWorkerCompletedEventHandler DiscoveryRunWorkerCompletedHandler;
        protected DiscoveryPortAccessErrorEventHandler DiscoveryPortAccessErrorEventHandler;

        protected DevicePropertyChangedHandler NetworkDevicePropertyChangedHandler;
        protected EventHandler NetworkControlDeviceCommunicationTimeoutEventHandler;

        /// <summary>
        /// Click handlers for the context menu items; each one checks the clicked item's text
        /// before acting.
        /// </summary>
        protected EventHandler ContextMenuStripConnnectHandler;
        protected EventHandler ContextMenuStripConfigureHandler;
        protected EventHandler ContextMenuStripManageDeviceListHandler;

        /// <summary>
        /// Menu texts built from the two enumerations in initializeProperties and indexed by enum
        /// ordinal.
        /// </summary>
        protected string[] ContextMenuStripHitTestNoneStrings;        
        protected string[] ContextMenuStripDeviceStrings;
        /// <summary>
        /// Strip holding only the Manage Device List item, built in OnLoad; EnableContextMenuStrips
        /// and DisableContextMenuStrips switch it together with the device strips.
        /// </summary>
        protected ContextMenuStrip ContextMenuStripHitTestNone;
        /// <summary>
        /// Empty strip that initializeProperties assigns as the control's own ContextMenuStrip.
        /// </summary>
        protected ContextMenuStrip ContextMenuStripEmpty;

        protected bool MulticastGroupSupported; 
        #endregion -------------------------------------------------------

        #region Class Events ---------------------------------------------

        /// <summary>
        /// Forwarded from the discovery object after UpdateState has run. ProgressChangedEvent is
        /// raised with this control as sender, and DiscoveryCompletedEvent with whatever sender
        /// OnDiscoveryCompleted receives.
        /// </summary>
        public event ProgressChangedEventHandler ProgressChangedEvent;
        public event RunWorkerCompletedEventHandler DiscoveryCompletedEvent;

        /// <summary>
        /// Raised after every selection change, once UpdateState has already set State for the new
        /// selection.
        /// </summary>
        public event EventHandler SelectedNetworkDeviceChanged;
        /// <summary>
        /// When this event has a subscriber, SetConnectState raises it in place of connecting or
        /// closing the device itself. SelectedNetworkDeviceConfigureEvent is raised by Configure,
        /// with the selected device as sender.
        /// </summary>
        public event EventHandler SelectedNetworkDeviceConnectToggleEvent;
        public event EventHandler SelectedNetworkDeviceConfigureEvent;

        /// <summary>
        /// When this event has a subscriber, HandleNetworkControlDeviceCommunicationTimeout passes
        /// the timed-out device on as sender and shows no reconnect dialog. The next two events
        /// likewise hand the choice to the host: the multicast event gets the selected device as
        /// sender, and ManageDeviceListEvent gets this control.
        /// </summary>
        public event EventHandler NetworkControlDeviceCommunicationTimeoutEvent;
        public event EventHandler ChangeMulticastGroupSubscriptionEvent;
        public event EventHandler ManageDeviceListEvent;

        #endregion -------------------------------------------------------

        #region Class Properties -----------------------------------------

        /// <summary>
        /// Assigning a different instance detaches the control's handlers from the old one and
        /// attaches them to the new one; assigning the same instance again does nothing. Null is
        /// accepted, and Startup then loads the saved list without running discovery.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected CommonLibrary.Devices.INetworkDeviceDiscovery Discovery
        {
            get { return discovery; }
            set
            {
                if (discovery != value)
                {
                    setDiscovery(value);
                }
            }
        }

        /// <summary>
        /// Returns 0 when NetworkDeviceList is null, so loops bounded by this count then do
        /// nothing.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int NetworkDeviceCount
        {
            get { return getNetworkDeviceListCount(); }
        }
        
        /// <summary>
        /// Devices in list order, which is also the order saved to settings. Its positions are the
        /// indices used by SelectedNetworkDeviceIndex, GetContextMenuStrip and the parallel
        /// discovery response list.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected List<INetworkDevice> NetworkDeviceList { get; set; }

        /// <summary>
        /// Counts the devices whose NotConnected flag is false; gives 0 for a null or empty list.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int NumberOfNetworkDevicesConnected
        {
            get { return getNumberOfNetworkDevicesConnected(); }
        }

        /// <summary>
        /// Set by Startup from the saved setting; it decides whether Startup runs discovery or only
        /// loads the saved list.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public StartupDiscoveryOptionsType StartupDiscoveryOption { get; set; }

        /// <summary>
        /// Null when nothing is selected or the stored index lies outside the list.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public INetworkDevice SelectedNetworkDevice
        {
            get { return getSelectedNetworkDevice(); }
        }

        /// <summary>
        /// A new value is stored and then OnSelectedNetworkDeviceChanged runs, which updates State
        /// and notifies listeners. The value is not range checked, so an index past the end makes
        /// SelectedNetworkDevice null. Setting the current value again raises nothing.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SelectedNetworkDeviceIndex
        {
            get { return selectedNetworkDeviceIndex; }

            set
            {
                if (selectedNetworkDeviceIndex != value)
                {
                    setSelectedNetworkDeviceIndex(value);
                }
            }
        }

        /// <summary>
        /// Only an actual change reaches setState, which then refreshes the context menus through
        /// OnNetworkDeviceManagerStateChanged.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public NetworkDeviceManagerStateType State
        {
            get { return state; }
            
            set
            {
                if (state != value)
                {
                    setState(value);
                }                
            }
        }

        #endregion -------------------------------------------------------

        #region Constructors ---------------------------------------------

        /// <summary>
        /// InitializeComponent runs first so that PanelMain is sized before initializeProperties
        /// records its height and creates the handlers, the list and the menu texts.
        /// </summary>
        public NetworkDeviceManagerUserControl()
        {
            #region variable declarations --------------------------------
            
            String methodName = "::NetworkDeviceManagerUserControl";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            InitializeComponent();
            initializeProperties();
        }
        #endregion -------------------------------------------------------

        #region Class Methods --------------------------------------------

        /// <summary>
        /// Throws when no discovery object is set. The wait cursor and the disabled menus stay in
        /// place until OnDiscoveryRunWorkerCompleted restores them, or until CancelDiscovery is
        /// called.
        /// </summary>
        public virtual void StartDiscovery()
        {
            #region variable declarations --------------------------------
            
            String methodName = "::StartDiscovery";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            if (Discovery == null)
            {
                throw new System.NullReferenceException("Discovery == null. Make sure you create a NetworkDiscoveryDevice instance.");
            }

            UseWaitCursor = true;
            DisableContextMenuStrips();
            Discovery.StartDiscovery();
        }

        /// <summary>
        /// Restores the cursor and menus at once instead of waiting for the completion callback. If
        /// the discovery object then reports a cancelled run, OnDiscoveryRunWorkerCompleted enables
        /// the menus again.
        /// </summary>
        public virtual void CancelDiscovery()
        {
            #region variable declarations --------------------------------
            
            String methodName = "::CancelDiscovery";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            if (Discovery == null)
            {
                throw new System.NullReferenceException("Discovery == null. Make sure you create a NetworkDiscoveryDevice instance.");
            }

            UseWaitCursor = false;
            EnableContextMenuStrips();
            Discovery.CancelDiscovery();
        }

        /// <summary>
        /// Stops any running discovery, then closes each device whose NotConnected flag is false,
        /// using the class and method name as the reason string. Devices stay in the list and are
        /// not disposed here; ClearLists does that.
        /// </summary>
        public void Close()
        {
            #region variable declarations --------------------------------
            
            String methodName = "::Close";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            if (Discovery != null)
            {
                Discovery.CancelDiscovery();
            }

            foreach (INetworkDevice ndo in NetworkDeviceList)
            {
                if (!ndo.NotConnected)
                {
                    ndo.Close(className + methodName);
                }
            }
        }

        /// <summary>
        /// Reads the startup option from settings; a value that does not parse is logged and
        /// replaced by When_device_list_is_empty. Any exception is logged and swallowed, and
        /// DiscoveryCompletedEvent is then not raised.
        /// </summary>
        public virtual void Startup()
        {
            #region variable declarations --------------------------------
            
            String methodName = "::Startup";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            try
            {
                String startDiscoveryOption = Settings.Default.SettingDefaultStartupDiscoveryOption;
                StartupDiscoveryOptionsType discoveryOption = StartupDiscoveryOptionsType.When_device_list_is_empty;
                // On failure TryParse sets the out value to the enum's default, so the fallback
                // option is applied explicitly in the branch below.
                bool ret = Enum.TryParse(startDiscoveryOption, out discoveryOption);

                if (ret == false)
                {
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, Debugging.LevelModerate, className + methodName + ": invalid StartupDiscoveryOption loaded: " + startDiscoveryOption);
                    StartupDiscoveryOption = StartupDiscoveryOptionsType.When_device_list_is_empty;
                }
                else
                {
                    StartupDiscoveryOption = discoveryOption;
                }

                StringCollection networkDeviceList = Settings.Default.SettingNetworkDeviceList;

                // With no discovery object, or with the Never option, the saved list is loaded and
                // a completion carrying no error and no cancellation is raised, so listeners get
                // the same signal as after a real search. Example: Always with Discovery set runs
                // StartDiscovery whatever the saved list holds; When_device_list_is_empty with
                // saved entries takes the last branch.
                if (Discovery == null || StartupDiscoveryOption == StartupDiscoveryOptionsType.Never)
                {
                    LoadNetworkDeviceList();
                    OnDiscoveryCompleted(this, new RunWorkerCompletedEventArgs(null, null, false));
                }
                else if (((networkDeviceList == null || networkDeviceList.Count <= 0) && StartupDiscoveryOption == StartupDiscoveryOptionsType.When_device_list_is_empty) || StartupDiscoveryOption == StartupDiscoveryOptionsType.Always)
                {
                    StartDiscovery();
                }
                else
                {
                    // Reached for When_device_list_is_empty with a non-empty saved list, and for
                    // any option value not matched above.
                    LoadNetworkDeviceList();
                    OnDiscoveryCompleted(this, new RunWorkerCompletedEventArgs(null, null, false));
                }

            }
            catch (Exception ex)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, Debugging.LevelCritical, className + methodName + ": " + ex.ToString());
            }
        }

        /// <summary>
        /// Rebuilds the device list from settings and replaces any devices already present. Layout
        /// is suspended for the whole rebuild and resumed even after a caught and logged exception.
        /// </summary>
        public virtual void LoadNetworkDeviceList()
        {
            #region variable declarations --------------------------------
            
            String methodName = "::LoadNetworkDeviceList";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            SuspendLayout();

            try
            {
                ClearLists();

                StringCollection networkDeviceList = Settings.Default.SettingNetworkDeviceList;

                // Settings hold all devices as one flat run of strings. Each NetworkDevice reads
                // its own fields from position index onward and returns how many entries it used,
                // and the loop moves on by that amount; a device that reads five strings moves
                // index from 0 to 5. This layout must match what ToStringArray writes in
                // SaveNetworkDeviceList.
                for (int index = 0; index < networkDeviceList.Count; )
                {
                    NetworkDevice networkDevice = new NetworkDevice();
                    index += networkDevice.InitializeProperties(networkDeviceList, index);
                    AddDevice(networkDevice);
                }

                // Re-enables the menus for the loaded devices; StartDiscovery may have disabled
                // them.
                EnableContextMenuStrips();

                // ClearLists normally leaves the index at -1, so a non-empty list selects the
                // first device and raises the selection change, while an empty list keeps -1.
                if (NetworkDeviceCount > 0)
                {
                    if (SelectedNetworkDeviceIndex < 0)
                    {
                        SelectedNetworkDeviceIndex = 0;
                    }
                }
                else
                {
                    SelectedNetworkDeviceIndex = -1;
                }
            }
            catch (Exception ex)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, Debugging.LevelCritical, className + methodName + ": " + ex.ToString());
            }

            ResumeLayout();
        }

        /// <summary>
        /// Writes each device's ToStringArray output one after another into the settings
        /// collection, in list order, which is the order LoadNetworkDeviceList reads them back. A
        /// null settings collection is logged and nothing is saved.
        /// </summary>
        public virtual void SaveNetworkDeviceList()
        {
            #region variable declarations --------------------------------
            
            String methodName = "::SaveNetworkDeviceList";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            try
            {
                StringCollection networkDeviceSettings = Settings.Default.SettingNetworkDeviceList;

                if (networkDeviceSettings == null)
                {
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, Debugging.LevelModerate, className + methodName + ": networkDevices == null");
                    return;
                }

                // The collection is cleared and saved first, then read back from Settings before
                // the devices are appended; the result is assigned back and saved again.
                networkDeviceSettings.Clear();
                Settings.Default.Save();                
                networkDeviceSettings = Settings.Default.SettingNetworkDeviceList;

                for (int index = 0; index < NetworkDeviceList.Count; index++)
                {
                    String[] networkDeviceStrings = NetworkDeviceList[index].ToStringArray();
                    networkDeviceSettings.AddRange(networkDeviceStrings);
                }

                Settings.Default.SettingNetworkDeviceList = networkDeviceSettings;
                Settings.Default.Save();
            }
            catch (Exception ex)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, Debugging.LevelCritical, className + methodName + ": " + ex.ToString());
            }
        }

        /// <summary>
        /// Passes the reload of option settings on to the discovery object and to every device;
        /// with an empty list it stops after the discovery object.
        /// </summary>
        public void LoadOptionSettings()
        {
            #region variable declarations --------------------------------
            
            String methodName = "::LoadOptionSettings";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            if (Discovery != null)
            {
                Discovery.LoadOptionSettings();
            }

            if (NetworkDeviceList == null || NetworkDeviceList.Count <= 0)
            {
                return;
            }

            foreach (INetworkDevice networkDevice in NetworkDeviceList)
            {
                networkDevice.LoadOptionSettings();
            }
        }

        /// <summary>
        /// Removes the device at the current selection through RemoveDevice, which also moves the
        /// selection to a neighbouring device.
        /// </summary>
        public virtual void RemoveSelectedNetworkDevice()
        {
            #region variable declarations --------------------------------
            
            String methodName = "::RemoveSelectedNetworkDevice";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            RemoveDevice(SelectedNetworkDeviceIndex);
        }

        
                
        #region Protected Methods ----------------------------------------

        /// <summary>
        /// Builds a new per-device strip with items in enum order: Connect, Configure, Manage
        /// Device List. UpdateContextMenuStrips relies on Items[0] being the Connect item when it
        /// changes its text. ContextMenuStripDeviceStrings and the handler fields must already be
        /// set by initializeProperties. Every strip hooks Opening to OnContextMenuStripOpening.
        /// </summary>
        protected virtual ContextMenuStrip GetNewDeviceContextMenuStrip()
        {
            #region variable declarations --------------------------------
            
            String methodName = "::GetNewDeviceContextMenuStrip";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            System.Windows.Forms.ContextMenuStrip contextMenuStrip;

            // 
            // contextMenuStrip
            // 
            contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(new System.ComponentModel.Container());
            contextMenuStrip.Name = "contextMenuStrip";
            contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(OnContextMenuStripOpening);

            System.Windows.Forms.ToolStripMenuItem toolStripMenuItemConnect;

            // 
            // toolStripMenuItemConnect
            // 
            toolStripMenuItemConnect = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemConnect.Name = "toolStripMenuItemConnect";
            toolStripMenuItemConnect.Size = new System.Drawing.Size(119, 22);
            toolStripMenuItemConnect.Text = ContextMenuStripDeviceStrings[(int)ContextMenuStripDeviceItems.Connect];
            toolStripMenuItemConnect.Click += ContextMenuStripConnnectHandler;
            contextMenuStrip.Items.Add(toolStripMenuItemConnect);

            System.Windows.Forms.ToolStripMenuItem toolStripMenuItemConfigure;

            // 
            // toolStripMenuItemConfigure
            // 
            toolStripMenuItemConfigure = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemConfigure.Name = "toolStripMenuItemConfigure";
            toolStripMenuItemConfigure.Size = new System.Drawing.Size(119, 22);
            toolStripMenuItemConfigure.Text = ContextMenuStripDeviceStrings[(int)ContextMenuStripDeviceItems.Configure];
            toolStripMenuItemConfigure.Click += ContextMenuStripConfigureHandler;
            contextMenuStrip.Items.Add(toolStripMenuItemConfigure);

            System.Windows.Forms.ToolStripMenuItem toolStripMenuItemManageDeviceList;

            // 
            // toolStripMenuItemManageDeviceList
            // 
            toolStripMenuItemManageDeviceList = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemManageDeviceList.Name = "toolStripMenuItemManageDeviceList";
            toolStripMenuItemManageDeviceList.Size = new System.Drawing.Size(119, 22);
            toolStripMenuItemManageDeviceList.Text = ContextMenuStripDeviceStrings[(int)ContextMenuStripDeviceItems.Manage_Device_List];
            toolStripMenuItemManageDeviceList.Click += ContextMenuStripManageDeviceListHandler;
            contextMenuStrip.Items.Add(toolStripMenuItemManageDeviceList);

            return contextMenuStrip;
        }

        /// <summary>
        /// Virtual hook that maps a device index to its context strip. This version logs a warning
        /// and returns null, so UpdateContextMenuStrips, EnableContextMenuStrips and
        /// DisableContextMenuStrips skip the device strips unless an override returns one.
        /// </summary>
        protected virtual ContextMenuStrip GetContextMenuStrip(int deviceIndex)
        {
            #region variable declarations --------------------------------
            
            String methodName = "::GetContextMenuStrip";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, Debugging.LevelModerate, className + methodName);

            return null;
        }

        /// <summary>
        /// Builds ContextMenuStripHitTestNone with its single Manage Device List item. It runs from
        /// OnLoad, after initializeProperties has filled the text array and the click handler.
        /// </summary>
        protected virtual void CreateContextMenuStripHitTestNone()
        {
            #region variable declarations --------------------------------
            
            String methodName = "::CreateContextMenuStripHitTestNone";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            //
            // contextMenuStrip
            // 
            ContextMenuStripHitTestNone = new System.Windows.Forms.ContextMenuStrip(new System.ComponentModel.Container());
            ContextMenuStripHitTestNone.Name = "contextMenuStrip";
            ContextMenuStripHitTestNone.Opening += new System.ComponentModel.CancelEventHandler(OnContextMenuStripOpening);

            System.Windows.Forms.ToolStripMenuItem toolStripMenuItemManageDeviceList;

            // 
            // toolStripMenuItemManageDeviceList
            // 
            toolStripMenuItemManageDeviceList = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemManageDeviceList.Name = "toolStripMenuItemManageDeviceList";
            toolStripMenuItemManageDeviceList.Size = new System.Drawing.Size(119, 22);
            toolStripMenuItemManageDeviceList.Text = ContextMenuStripHitTestNoneStrings[(int)ContextMenuStripHitTestNoneItems.Manage_Device_List];
            toolStripMenuItemManageDeviceList.Click += ContextMenuStripManageDeviceListHandler;
            ContextMenuStripHitTestNone.Items.Add(toolStripMenuItemManageDeviceList);
        }

        /// <summary>
        /// Each device is unsubscribed before it is disposed, so the control stops getting its
        /// property-changed and timeout events. The -1 selection goes through the property, so a
        /// change is raised only if a device was selected. A null list returns at once and leaves
        /// the selection as it was.
        /// </summary>
        protected virtual void ClearLists()
        {
            #region variable declarations --------------------------------
            
            String methodName = "::ClearLists";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            if (NetworkDeviceList == null) { return; }

            foreach (INetworkDevice networkDevice in NetworkDeviceList)
            {
                if (networkDevice != null)
                {
                    OnUnsubscribeNetworkDeviceEvents(networkDevice);
                    networkDevice.Dispose();
                }
            }

            NetworkDeviceList.Clear();
            SelectedNetworkDeviceIndex = -1;
        }

        /// <summary>
        /// Refreshes the menus after State changes; with no selection it does nothing, so the menus
        /// stay as they were.
        /// </summary>
        protected virtual void OnNetworkDeviceManagerStateChanged()
        {
            #region variable declarations --------------------------------
            
            String methodName = "::OnNetworkDeviceManagerStateChanged";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            if (SelectedNetworkDeviceIndex < 0)
            {
                return;
            }

            UpdateContextMenuStrips();
            UpdateHitTestNoneContextMenuStrip();
        }

        protected void UpdateHitTestNoneContextMenuStrip()
        {
            #region variable declarations --------------------------------
            
            String methodName = "::UpdateHitTestNoneContextMenuStrip";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            if (SelectedNetworkDeviceIndex < 0)
            {
                return;
            }

            switch (State)
            {
                case NetworkDeviceManagerStateType.Waiting_For_Port:
                    break;

                case NetworkDeviceManagerStateType.Searching:
                    break;

                case NetworkDeviceManagerStateType.Not_Connected:
                    break;

                case NetworkDeviceManagerStateType.Connecting:
                    break;

                case NetworkDeviceManagerStateType.Connected:
                    break;

                case NetworkDeviceManagerStateType.Power_Off:
                    break;
            }            
        }

        /// <summary>
        /// Brings the selected device's strip in line with State. Connected, Connecting and
        /// Power_Off enable it and label the first item Disconnect; Not_Connected enables it and
        /// restores the Connect text; Searching and Waiting_For_Port disable it.
        /// onContextMenuStripConnnect accepts the literal text Disconnect, so a change to it must
        /// be made in both places.
        /// </summary>
        protected void UpdateContextMenuStrips()
        {
            #region variable declarations --------------------------------
            
            String methodName = "::UpdateContextMenuStrips";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            if (SelectedNetworkDeviceIndex < 0)
            {
                return;
            }

            // The strip comes from the GetContextMenuStrip hook; a null result, which this class's
            // own version always gives, is logged and ends the update.
            ToolStrip contextMenuStrip = (ToolStrip)GetContextMenuStrip(SelectedNetworkDeviceIndex);

            if (contextMenuStrip == null)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, Debugging.LevelModerate, className + methodName + ": contextMenuStrip == null");
                return;
            }

            switch (State)
            {
                case NetworkDeviceManagerStateType.Connected:
                    SetControlEnableState(contextMenuStrip, true);
                    SetControlText(contextMenuStrip.Items[0], "Disconnect");
                    break;

                case NetworkDeviceManagerStateType.Connecting:
                    SetControlEnableState(contextMenuStrip, true);
                    SetControlText(contextMenuStrip.Items[0], "Disconnect");
                    break;

                case NetworkDeviceManagerStateType.Not_Connected:
                    SetControlEnableState(contextMenuStrip, true);
                    // Index 0 of ContextMenuStripDeviceStrings is the Connect text, matching the
                    // item's position set in GetNewDeviceContextMenuStrip.
                    SetControlText(contextMenuStrip.Items[0], ContextMenuStripDeviceStrings[0]);
                    break;

                case NetworkDeviceManagerStateType.Searching:                    
                    SetControlEnableState(contextMenuStrip, false);
                    break;

                case NetworkDeviceManagerStateType.Waiting_For_Port:
                    SetControlEnableState(contextMenuStrip, false);
                    break;
                case NetworkDeviceManagerStateType.Power_Off:
                    SetControlEnableState(contextMenuStrip, true);
                    SetControlText(contextMenuStrip.Items[0], "Disconnect");
                    break;
            }

            UpdateToolStripItemChangeMulticastGroupSubscription(contextMenuStrip);
        }

        protected void UpdateToolStripItemChangeMulticastGroupSubscription(ToolStrip contextMenuStrip)
        {
            #region variable declarations --------------------------------
            
            String methodName = "::UpdateToolStripItemChangeMulticastGroupSubscription";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);
        }

        /// <summary>
        /// Builds a new NetworkDevice from a discovery response, using the response's control port
        /// as the device's remote port, then adds it through the INetworkDevice overload.
        /// </summary>
        protected virtual void AddDevice(IDiscoveryResponse discoveryResponse)
        {
            #region variable declarations --------------------------------
            
            String methodName = "::AddDevice";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            NetworkDevice networkDevice = new NetworkDevice();
            networkDevice.RemoteIpAddress = discoveryResponse.IpAddress;
            networkDevice.MacAddress = discoveryResponse.MacAddress;
            networkDevice.RemotePort = discoveryResponse.ControlPort;
            networkDevice.DeviceName = discoveryResponse.DeviceName;
            networkDevice.DeviceDescription = discoveryResponse.DeviceDescription;
            AddDevice(networkDevice);
        }

        /// <summary>
        /// Subscribes to the device's events before adding it to the end of the list, then raises a
        /// selection change if the device's position equals the selected index. Example: with two
        /// devices and SelectedNetworkDeviceIndex already 2, the new device lands at 2 and becomes
        /// the selection, so listeners are told; with -1 nothing is raised.
        /// </summary>
        protected virtual void AddDevice(INetworkDevice networkDevice)
        {
            #region variable declarations --------------------------------
            
            String methodName = "::AddDevice";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            OnSubscribeNetworkDeviceEvents(networkDevice);
            NetworkDeviceList.Add(networkDevice);

            if (NetworkDeviceList.IndexOf(networkDevice) == SelectedNetworkDeviceIndex)
            {
                OnSelectedNetworkDeviceChanged(null);
            }
        }

        /// <summary>
        /// UpdateState runs before the event, so SelectedNetworkDeviceChanged subscribers already
        /// see State for the new selection.
        /// </summary>
        protected virtual void OnSelectedNetworkDeviceChanged(EventArgs e)
        {
            #region variable declarations --------------------------------
            
            String methodName = "::OnSelectedNetworkDeviceChanged";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            UpdateState();

            if (SelectedNetworkDeviceChanged != null)
            {
                SelectedNetworkDeviceChanged(this, e);
            }
        }

        /// <summary>
        /// Updates State for any device change. While discovery is idle, it then copies the
        /// device's name, address and port into the discovery response at the same index, which
        /// treats the two lists as parallel. The connection state is copied only for the selected
        /// device. Nothing is copied while a search runs or when the index is past the end of the
        /// response list.
        /// </summary>
        protected virtual void HandleNetworkDevicePropertyChangedEvent(int networkDeviceListIndex)
        {
            #region variable declarations --------------------------------
            
            String methodName = "::HandleNetworkDevicePropertyChangedEvent";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            if (NetworkDeviceList == null || networkDeviceListIndex > NetworkDeviceCount)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, Debugging.LevelCritical, className + methodName);
                return;
            }

            UpdateState();
            
            if (Discovery == null || Discovery.IsBusy)
            {
                return;
            }
            
            if (networkDeviceListIndex >= Discovery.DiscoveryResponseList.Count)
            {
                return;
            }

            Discovery.DiscoveryResponseList[networkDeviceListIndex].DeviceName = NetworkDeviceList[networkDeviceListIndex].DeviceName;
            Discovery.DiscoveryResponseList[networkDeviceListIndex].IpAddress = NetworkDeviceList[networkDeviceListIndex].RemoteIpAddress;
            Discovery.DiscoveryResponseList[networkDeviceListIndex].ControlPort = NetworkDeviceList[networkDeviceListIndex].RemotePort;
            
            if (SelectedNetworkDeviceIndex == networkDeviceListIndex)
            {
                Discovery.DiscoveryResponseList[networkDeviceListIndex].ConnectionState = SelectedNetworkDevice.ConnectionState;
            }
        }

        /// <summary>
        /// Derives State from one of two sources. While discovery is busy its state decides:
        /// Waiting_For_Port and Searching carry across, and Stopped becomes Not_Connected.
        /// Otherwise the selected device decides: Connected gives Connected when PowerState is true
        /// and Power_Off when it is false, Connecting carries across, and Not_Connected and
        /// Cannot_Connect both give Not_Connected. Unknown values are logged and leave State
        /// unchanged.
        /// </summary>
        protected void UpdateState()
        {
            #region variable declarations --------------------------------
            
            String methodName = "::UpdateState";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            if (Discovery != null && Discovery.IsBusy)
            {
                switch (Discovery.State)
                {
                    case NetworkDeviceDiscoveryStateType.Waiting_For_Port:
                        State = NetworkDeviceManagerStateType.Waiting_For_Port;
                        break;

                    case NetworkDeviceDiscoveryStateType.Searching:
                        State = NetworkDeviceManagerStateType.Searching;
                        break;

                    case NetworkDeviceDiscoveryStateType.Stopped:
                        State = NetworkDeviceManagerStateType.Not_Connected;
                        break;

                    default:
                        Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, Debugging.LevelCritical, className + methodName + ": unknown NetworkDiscoveryDeviceStateType");
                        break;
                }

                // Returning here stops the selected device's connection state from replacing the
                // discovery progress while a search runs.
                return;
            }

            // With no selected device the state falls back to Not_Connected.
            if (SelectedNetworkDeviceIndex < 0 || SelectedNetworkDevice == null)
            {
                State = NetworkDeviceManagerStateType.Not_Connected;
                return;
            }

            switch (SelectedNetworkDevice.ConnectionState)
            {
                case ConnectionStateType.Connected:
                    if (SelectedNetworkDevice.PowerState == true)
                    {
                        State = NetworkDeviceManagerStateType.Connected;
                    }
                    else
                    {
                        State = NetworkDeviceManagerStateType.Power_Off;
                    }
                    break;

                case ConnectionStateType.Connecting:
                    State = NetworkDeviceManagerStateType.Connecting;
                    break;

                case ConnectionStateType.Not_Connected:
                    State = NetworkDeviceManagerStateType.Not_Connected;
                    break;

                case ConnectionStateType.Cannot_Connect:
                    State = NetworkDeviceManagerStateType.Not_Connected;
                    break;

                default:
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, Debugging.LevelCritical, className + methodName + ": unknown NetworkDeviceManagerStateType");
                    break;
            }
        }

        /// <summary>
        /// Toggles the selected device's connection. A subscriber to
        /// SelectedNetworkDeviceConnectToggleEvent takes over the whole toggle. Otherwise a device
        /// that is not connected is connected, and any other device is closed. A failed connect or
        /// close shows an error dialog centred on the owning form; after a failed connect the
        /// method returns without calling UpdateState.
        /// </summary>
        protected void SetConnectState()
        {
            #region variable declarations --------------------------------
            
            String methodName = "::SetConnectState";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            if (SelectedNetworkDevice == null)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, Debugging.LevelCritical, className + methodName + ": null SelectedNetworkDevice.");
                return;
            }

            if (SelectedNetworkDeviceConnectToggleEvent != null)
            {
                SelectedNetworkDeviceConnectToggleEvent(this, null);
            }

            else if (SelectedNetworkDevice.NotConnected)
            {
                try
                {
                    SelectedNetworkDevice.Connect();
                }
                catch (Exception ex)
                {
                    string msg = "Failed to connect to the network device. ";

                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, Debugging.LevelModerate, className + methodName + ": " + msg + Environment.NewLine + ex.ToString());

                    msg = msg + ex.Message + ".";
                    string caption = "Connection Error";
                    MessageBoxIcon pictureBoxIcon = MessageBoxIcon.Error;
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageDialog myMessageDialog = new MessageDialog(msg, caption, buttons, pictureBoxIcon);
                    myMessageDialog.Owner = FindForm();
                    myMessageDialog.StartPosition = FormStartPosition.Manual;
                    myMessageDialog.Location = GetChildFormCenterLocation(myMessageDialog.Owner, myMessageDialog.Size);
                    myMessageDialog.ShowDialog();
                    return;
                }

                // State is set to Connecting only when Connect returned without throwing;
                // UpdateState below then replaces it with the state derived from the device.
                State = NetworkDeviceManagerStateType.Connecting;
            }
            else
            {
                try
                {
                    SelectedNetworkDevice.Close("Connection state toggled.");
                }
                catch (Exception ex)
                {
                    string msg = "Failed to disconnect to the network device. ";

                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, Debugging.LevelModerate, className + methodName + ": " + msg + Environment.NewLine + ex.ToString());

                    msg = msg + ex.Message + ".";
                    string caption = "Connection Error";
                    MessageBoxIcon pictureBoxIcon = MessageBoxIcon.Error;
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageDialog myMessageDialog = new MessageDialog(msg, caption, buttons, pictureBoxIcon);
                    myMessageDialog.Owner = FindForm();
                    myMessageDialog.StartPosition = FormStartPosition.Manual;
                    myMessageDialog.Location = GetChildFormCenterLocation(myMessageDialog.Owner, myMessageDialog.Size);
                    myMessageDialog.ShowDialog();
                }
            }

            // Derives State again from the device after the toggle, including after a close that
            // failed.
            UpdateState();
        }

        /// <summary>
        /// Only raises SelectedNetworkDeviceConfigureEvent, with the selected device as sender; a
        /// null selection is logged as an error, and without a subscriber nothing happens beyond
        /// tracing.
        /// </summary>
        protected virtual void Configure()
        {
            #region variable declarations --------------------------------
            
            String methodName = "::Configure";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            if (SelectedNetworkDevice == null)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, Debugging.LevelCritical, className + methodName + ": null SelectedNetworkDevice.");
                return;
            }

            if (SelectedNetworkDeviceConfigureEvent != null)
            {
                SelectedNetworkDeviceConfigureEvent(SelectedNetworkDevice, null);
            }
        }

        /// <summary>
        /// Passes the selected device as sender to ChangeMulticastGroupSubscriptionEvent; a null
        /// selection is logged as an error and nothing is raised.
        /// </summary>
        protected virtual void ChangeMulticastGroupSubscription()
        {
            #region variable declarations --------------------------------
            
            String methodName = "::ChangeMulticastGroupSubscription";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            if (SelectedNetworkDevice == null)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, Debugging.LevelCritical, className + methodName + ": null SelectedNetworkDevice.");
                return;
            }

            if (ChangeMulticastGroupSubscriptionEvent != null)
            {
                ChangeMulticastGroupSubscriptionEvent(SelectedNetworkDevice, null);
            }
        }

        /// <summary>
        /// Only raises ManageDeviceListEvent, with this control as sender.
        /// </summary>
        protected virtual void ManageDeviceList()
        {
            #region variable declarations --------------------------------
            
            String methodName = "::ManageDeviceList";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            if (ManageDeviceListEvent != null)
            {
                ManageDeviceListEvent(this, null);
            }
        }

        /// <summary>
        /// Shows FormAddNewDevice modally; any result other than OK adds nothing. On OK the device
        /// the form built is appended and the layout is refreshed. The list is not saved to
        /// settings here.
        /// </summary>
        protected virtual void AddNewDevice()
        {
            #region variable declarations --------------------------------
            
            String methodName = "::AddNewDevice";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            FormAddNewDevice formAddNewDevice = new FormAddNewDevice();
            DialogResult dialogResult = formAddNewDevice.ShowDialog();            

            if (dialogResult != DialogResult.OK) 
            { 
                return; 
            }

            AddDevice(formAddNewDevice.NetworkDevice);
            PerformLayout();
        }

        /// <summary>
        /// Works out the selection to use after the removal, then unsubscribes, disposes and
        /// removes the device. Removing at or before the selection moves it down by one, held at 0
        /// or above; removing after it keeps it. Examples: selection 3 with index 1 removed gives
        /// 2, still the same device; selection 3 with index 3 removed gives 2; selection 0 with
        /// index 0 removed stays 0; selection 1 with index 4 removed stays 1.
        /// </summary>
        protected virtual void RemoveDevice(int networkDeviceListIndex)
        {
            #region variable declarations --------------------------------
            
            String methodName = "::RemoveDevice";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            int deviceIndex = SelectedNetworkDeviceIndex;

            if (networkDeviceListIndex <= SelectedNetworkDeviceIndex)
            {
                deviceIndex = SelectedNetworkDeviceIndex - 1;

                if (deviceIndex < 0)
                {
                    deviceIndex = 0;
                }
            }

            OnUnsubscribeNetworkDeviceEvents(NetworkDeviceList[networkDeviceListIndex]);
            NetworkDeviceList[networkDeviceListIndex].Dispose();
            NetworkDeviceList.RemoveAt(networkDeviceListIndex);

            // An empty list clears the selection to -1.
            if (NetworkDeviceList.Count <= 0)
            {
                SelectedNetworkDeviceIndex = -1;
            }
            else
            {
                // The setter raises a change only when the value differs. When the new index is 0,
                // a different device may now sit at position 0 while the number stays the same, so
                // the field is reset first.
                if (deviceIndex == 0)
                {
                    selectedNetworkDeviceIndex = -1; //To make sure an event will be raised
                
                }
                SelectedNetworkDeviceIndex = deviceIndex;
            }
            
            // Refreshes the layout after the list changed; the removal is not saved to settings
            // here.
            PerformLayout();
        }

        /// <summary>
        /// Enables the general strip and each device strip that GetContextMenuStrip supplies,
        /// logging and skipping null strips. DisableContextMenuStrips below mirrors it and is
        /// called when discovery starts.
        /// </summary>
        protected void EnableContextMenuStrips()
        {
            #region variable declarations --------------------------------
            
            String methodName = "::EnableContextMenuStrips";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            SetControlEnableState(ContextMenuStripHitTestNone, true);

            for (int index = 0; index < NetworkDeviceCount; index++)
            {
                ToolStrip contextMenuStrip = (ToolStrip)GetContextMenuStrip(index);

                if (contextMenuStrip == null)
                {
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, Debugging.LevelModerate, className + methodName + ": contextMenuStrip == null");
                    continue;
                }

                SetControlEnableState(contextMenuStrip, true);
            }
        }

        protected void DisableContextMenuStrips()
        {
            #region variable declarations --------------------------------
            
            String methodName = "::DisableContextMenuStrips";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            SetControlEnableState(ContextMenuStripHitTestNone, false);

            for (int index = 0; index < NetworkDeviceCount; index++)
            {
                ToolStrip contextMenuStrip = (ToolStrip)GetContextMenuStrip(index);

                if (contextMenuStrip == null)
                {
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, Debugging.LevelModerate, className + methodName + ": toolStrip == null");
                    continue;
                }

                SetControlEnableState(contextMenuStrip, false);
            }
        }

        /// <summary>
        /// Virtual hook that runs each time any of the strips opens; this version only traces.
        /// </summary>
        protected virtual void HideToolTips()
        {
            #region variable declarations --------------------------------
            
            String methodName = "::HideToolTips";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);
        }

        protected void OnContextMenuStripOpening(
            object          sender, 
            CancelEventArgs e)
        {
            #region variable declarations --------------------------------
            
            String methodName = "::OnContextMenuStripOpening";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            HideToolTips();
        }

        /// <summary>
        /// Attaches the property-changed handler to every device, and the communication timeout
        /// handler only to devices that are also INetworkControlDevice.
        /// OnUnsubscribeNetworkDeviceEvents removes exactly the same pair; if the two get out of
        /// step, a removed device keeps its delegate into this control.
        /// </summary>
        protected virtual void OnSubscribeNetworkDeviceEvents(INetworkDevice value)
        {
            #region variable declarations --------------------------------
            
            String methodName = "::OnSubscribeNetworkDeviceEvents";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            if (value != null)
            {
                value.DevicePropertyChangedEvent += this.NetworkDevicePropertyChangedHandler;

                if (value is INetworkControlDevice)
                {
                    ((INetworkControlDevice)value).NetworkControlDeviceCommunicationTimeoutEvent += this.NetworkControlDeviceCommunicationTimeoutEventHandler;
                }
            }
        }

        protected virtual void OnUnsubscribeNetworkDeviceEvents(INetworkDevice value)
        {
            #region variable declarations --------------------------------
            
            String methodName = "::OnUnsubscribeNetworkDeviceEvents";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            if (value != null)
            {
                value.DevicePropertyChangedEvent -= this.NetworkDevicePropertyChangedHandler;

                if (value is INetworkControlDevice)
                {
                    ((INetworkControlDevice)value).NetworkControlDeviceCommunicationTimeoutEvent -= this.NetworkControlDeviceCommunicationTimeoutEventHandler;
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread under a lock on this control. A subscriber to
        /// NetworkControlDeviceCommunicationTimeoutEvent takes over. Otherwise a Yes/No dialog
        /// offers to reconnect the timed-out device, and No closes it with a reason built from the
        /// same message. Yes calls Reconnect in a loop: success ends the loop, a TimeoutException
        /// shows the dialog again, and No at that point closes the device and returns. Other
        /// exceptions leave the method.
        /// </summary>
        protected virtual void HandleNetworkControlDeviceCommunicationTimeout(object sender)
        {
            #region variable declarations --------------------------------
            
            string methodName = "::HandleNetworkControlDeviceCommunicationTimeout";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            lock (this)
            {
                if (NetworkControlDeviceCommunicationTimeoutEvent != null)
                {
                    NetworkControlDeviceCommunicationTimeoutEvent(sender, null);
                }
                else if (!(sender is INetworkDevice))
                {
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, Debugging.LevelCritical, className + methodName + ": (sender is CommonLibrary.Devices.INetworkDevice) == false");
                }
                else
                {
                    #region variable declarations ------------------------

                    
                    string  caption = string.Empty;
                    string  msg     = string.Empty;
                    #endregion -------------------------------------------

                    MessageBoxIcon pictureBoxIcon = MessageBoxIcon.Error;
                    MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                    INetworkDevice networkDevice = sender as INetworkDevice;

                    caption = networkDevice.DeviceDescription + " Not Responding";
                    // preMessage is reused in both close reasons, so the device log records which
                    // address and port stopped responding.
                    String preMessage = "The " + networkDevice.DeviceDescription + " at " + networkDevice.RemoteIpAddress + ":" + networkDevice.RemotePort.ToString() + " has stopped responding.";
                    msg = preMessage + " Would you like to attempt to reconnect?";
                    MessageDialog myMessageDialog = new MessageDialog(msg, caption, buttons, pictureBoxIcon);
                    myMessageDialog.Owner = FindForm();
                    myMessageDialog.StartPosition = FormStartPosition.Manual;
                    myMessageDialog.Location = GetChildFormCenterLocation(myMessageDialog.Owner, myMessageDialog.Size);
                    DialogResult result = myMessageDialog.ShowDialog();

                    if (result == DialogResult.Yes)
                    {
                        while (result == DialogResult.Yes)
                        {
                            try
                            {
                                networkDevice.Reconnect();
                                // Setting None ends the loop, because only Yes keeps it running.
                                result = DialogResult.None;
                            }
                            catch (TimeoutException tEx)
                            {
                                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, Debugging.LevelModerate, className + methodName + ": " + tEx.Message);

                                // The dialog object is reused, so its caption, icon, buttons and
                                // text are set again before each retry prompt.
                                myMessageDialog.Caption = networkDevice.DeviceDescription + " Not Responding";
                                myMessageDialog.PictureBoxIcon = MessageBoxIcon.Error;
                                myMessageDialog.Buttons = MessageBoxButtons.YesNo;
                                myMessageDialog.Message = "The " + networkDevice.DeviceDescription + " at " + networkDevice.RemoteIpAddress + ":" + networkDevice.RemotePort.ToString() + " has stopped responding. Would you like to attempt to reconnect?";

                                myMessageDialog.Owner = FindForm();
                                result = myMessageDialog.ShowDialog();
                                
                                if (result != DialogResult.Yes)
                                {
                                    networkDevice.Close(preMessage + " Reconnect failed and the user elected not to reconnect.");
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        networkDevice.Close(preMessage + " The user elected not to reconnect.");
                    }
                }
            }
        }
                
        /// <summary>
        /// Cancels a running discovery or starts a new one. Unlike StartDiscovery and
        /// CancelDiscovery, a missing discovery object is only logged here, not thrown.
        /// </summary>
        protected void ToggleDiscovery()
        {
            #region variable declarations --------------------------------
            
            String methodName = "::ToggleDiscovery";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            if (Discovery == null)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, Debugging.LevelModerate, className + methodName + ": Discovery == null");
                return;
            }

            if (Discovery.IsBusy)
            {
                CancelDiscovery();
            }
            else
            {
                StartDiscovery();
            }
        }
        
        /// <summary>
        /// Attaches the three discovery handlers, and OnUnsubscribeDiscoveryEvents detaches the
        /// same three. setDiscovery calls both around swapping the instance, and dispose detaches
        /// from the current one.
        /// </summary>
        protected virtual void OnSubscribeDiscoveryEvents(INetworkDeviceDiscovery value)
        {
            #region variable declarations --------------------------------
            
            String methodName = "::OnSubscribeDiscoveryEvents";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            if (value != null)
            {
                value.DiscoveryProgressChanged += this.ProgressChangedHandler;
                value.DiscoveryCompleted += this.DiscoveryRunWorkerCompletedHandler;
                value.DiscoveryPortAccessErrorEvent += DiscoveryPortAccessErrorEventHandler;
            }
        }

        protected virtual void OnUnsubscribeDiscoveryEvents(INetworkDeviceDiscovery value)
        {
            #region variable declarations --------------------------------
            
            String methodName = "::OnUnsubscribeDiscoveryEvents";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            if (value != null)
            {
                value.DiscoveryProgressChanged -= this.ProgressChangedHandler;
                value.DiscoveryCompleted -= this.DiscoveryRunWorkerCompletedHandler;
                value.DiscoveryPortAccessErrorEvent -= DiscoveryPortAccessErrorEventHandler;
            }
        }

        /// <summary>
        /// On each progress report, sets State from the discovery object's current state and then
        /// forwards the report with this control as sender.
        /// </summary>
        protected virtual void OnProgressChanged(
            object                      sender, 
            ProgressChangedEventArgs    e)
        {
            #region variable declarations --------------------------------
            
            String methodName = "::OnProgressChanged";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            UpdateState();

            if (ProgressChangedEvent != null)
            {
                ProgressChangedEvent(this, e);
            }
        }

        /// <summary>
        /// Ends a discovery run by restoring the cursor. A cancelled run, an error or an empty
        /// response list only re-enables the menus, updates State and raises the completion event.
        /// Otherwise the responses are merged into the device list, the list is saved, and a
        /// selection is made if none exists. In every path UpdateState runs before
        /// OnDiscoveryCompleted, so listeners see the final State.
        /// </summary>
        protected virtual void OnDiscoveryRunWorkerCompleted(
            object                      sender, 
            RunWorkerCompletedEventArgs e)
        {
            #region variable declarations --------------------------------
            
            String methodName = "::OnDiscoveryRunWorkerCompleted";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            UseWaitCursor = false;
            Cursor.Current = Cursors.Default;

            if (e.Cancelled)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, Debugging.LevelMajor, className + methodName + ": Background worker cancelled by user.");
                EnableContextMenuStrips();
                UpdateState();

                // -- Raise a new completion event targeted for the nd manager user controlcontrol ------

                OnDiscoveryCompleted(sender, e);

                //--------------------------------------------------------------------------------------
 
                return;
            }

            if (e.Error != null)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, Debugging.LevelCritical, className + methodName + ": An error occurred in the background worker.");
                EnableContextMenuStrips();
                UpdateState();

                // -- Raise a new completion event targeted for the nd manager user controlcontrol ------

                OnDiscoveryCompleted(sender, e);

                //--------------------------------------------------------------------------------------

                return;
            }

            // An empty response list leaves the existing devices untouched, so a search that finds
            // nothing does not remove saved devices.
            if (Discovery.DiscoveryResponseList.Count <= 0)
            {
                EnableContextMenuStrips();
                UpdateState();

                // -- Raise a new completion event targeted for the nd manager user controlcontrol ------

                OnDiscoveryCompleted(sender, e);

                //--------------------------------------------------------------------------------------

                return;
            }

            
            SuspendLayout();

            // Responses without an IP address are skipped. A response that Equals a device is
            // already known and is not added. One that shares a MAC address with a device but has
            // a different IP address, or the reverse, replaces it: the device is removed and the
            // response is appended at the end. A response matching no device is appended. Example:
            // a saved device with MAC M and IP P, found again with IP Q, moves to the end with IP
            // Q.
            foreach (DiscoveryResponse discoveryResponse in Discovery.DiscoveryResponseList)
            {
                if (String.IsNullOrEmpty(discoveryResponse.IpAddress))
                {
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, Debugging.LevelModerate, className + methodName + ": invalid discoveryResponse.IpAddress");
                    continue;
                }

                #region variable declarations ----------------------------

                
                bool add = true;
                #endregion -----------------------------------------------

                for (int index = 0; index < NetworkDeviceList.Count; index++)
                {
                    #region variable declarations ------------------------

                    
                    INetworkDevice networkDevice = NetworkDeviceList[index];
                    #endregion -------------------------------------------

                    if (discoveryResponse.Equals(networkDevice))
                    {
                        // if this device has not been changed since it was last found, do not add

                        add = false;
                        break;
                    }

                    if ((discoveryResponse.MacAddress == networkDevice.MacAddress && discoveryResponse.IpAddress != networkDevice.RemoteIpAddress) 
                        || (discoveryResponse.IpAddress == networkDevice.RemoteIpAddress && discoveryResponse.MacAddress != networkDevice.MacAddress))
                    {
                        // this device has changed, remove it and re-add it
                        // refresh the list

                        RemoveDevice(index);   
                        add = true;
                        break;
                    }
                }

                if (add)
                {
                    AddDevice(discoveryResponse);
                }

                add = true;
            }

            // The merged list is saved before the selection is set, so settings receive the order
            // left by the removals and appends.
            SaveNetworkDeviceList();
            EnableContextMenuStrips();

            // A list that had no selection gets its first device selected; an existing selection
            // is kept, although RemoveDevice above may already have moved it.
            if (NetworkDeviceCount > 0 && SelectedNetworkDeviceIndex < 0)
            {
                SelectedNetworkDeviceIndex = 0;
            }

            UpdateState();

            // -- Raise a new completion event targeted for the nd manager user controlcontrol ------

            OnDiscoveryCompleted(sender, e);

            //--------------------------------------------------------------------------------------

            ResumeLayout();
        }

        /// <summary>
        /// Forwards completion to DiscoveryCompletedEvent unchanged. The sender is the one from the
        /// discovery object's completion event after a real run, and this control when Startup
        /// skipped discovery.
        /// </summary>
        protected virtual void OnDiscoveryCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            #region variable declarations --------------------------------
            
            String methodName = "::OnDiscoveryCompleted";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            // -- Raise a new completion event targeted for the nd manager user controlcontrol ------

            if (DiscoveryCompletedEvent != null)
            {
                DiscoveryCompletedEvent(sender, e);
            }

            //--------------------------------------------------------------------------------------
        }

        /// <summary>
        /// Re-posts itself to the UI thread with Invoke, which blocks the raising thread until the
        /// user has answered. The dialog names the local port that could not be opened. Cancel
        /// cancels discovery; Retry returns without action here and leaves discovery running.
        /// </summary>
        private void OnDiscoveryPortAccessError(object sender, DiscoveryPortAccessErrorEventArgs e)
        {
            #region variable declarations --------------------------------
            String methodName = "::OnDiscoveryPortAccessError";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            if (InvokeRequired)
            {
                try
                {
                    this.Invoke(DiscoveryPortAccessErrorEventHandler, new object[] { sender, e });
                }
                catch (Exception ex)
                {
                    String exception = ": Invoke Exception: " + ex.ToString();
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, Debugging.LevelCritical, className + methodName + exception);
                }
                return;
            }
            DiscoveryPortAccessErrorEventArgs discoveryPortAccessErrorEventArgs = e;
            String msg = "Unable to access port " + discoveryPortAccessErrorEventArgs.LocalEndpoint.Port.ToString() + ". Please stop any applications that may be using this port and press retry or press cancel to stop the discovery process.";
            string caption = "Error";
            MessageBoxIcon pictureBoxIcon = MessageBoxIcon.Error;
            MessageBoxButtons buttons = MessageBoxButtons.RetryCancel;
            MessageDialog myMessageDialog = new MessageDialog(msg, caption, buttons, pictureBoxIcon);
            myMessageDialog.Owner = FindForm();
            myMessageDialog.StartPosition = FormStartPosition.CenterParent;
            DialogResult dialogResult = myMessageDialog.ShowDialog();
            if (dialogResult == DialogResult.Cancel)
            {
                Discovery.CancelDiscovery();
            }
        }
        #endregion -------------------------------------------------------

        /// <summary>
        /// Builds the general context strip when the control loads, after the base OnLoad has run.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            #region variable declarations --------------------------------
            String methodName = "::initializeProperties";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            base.OnLoad(e);
            CreateContextMenuStripHitTestNone();
        }

        #endregion ------------------------------------------------------

        #region Private Methods ------------------------------------------

        /// <summary>
        /// Creates the handler delegates, the empty device list and the menu texts, and sets
        /// selection -1 and State Not_Connected. It writes the backing fields directly, so no
        /// selection or state change is raised during construction.
        /// </summary>
        private void initializeProperties()
        {
            #region variable declarations --------------------------------
            
            String methodName = "::initializeProperties";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            ProgressChangedHandler = new ProgressChangedEventHandler(OnProgressChanged);
            DiscoveryRunWorkerCompletedHandler = new RunWorkerCompletedEventHandler(OnDiscoveryRunWorkerCompleted);
            DiscoveryPortAccessErrorEventHandler = new DiscoveryPortAccessErrorEventHandler(OnDiscoveryPortAccessError);

            NetworkDeviceList = new List<INetworkDevice>();

            selectedNetworkDeviceIndex = -1;
            state = NetworkDeviceManagerStateType.Not_Connected;

            NetworkDevicePropertyChangedHandler = new DevicePropertyChangedHandler(onNetworkDevicePropertyChanged);
            NetworkControlDeviceCommunicationTimeoutEventHandler = new EventHandler(onNetworkControlDeviceCommunicationTimeout);

            ContextMenuStripConnnectHandler = new EventHandler(onContextMenuStripConnnect);
            ContextMenuStripConfigureHandler = new EventHandler(onContextMenuStripConfigure);
            ContextMenuStripManageDeviceListHandler = new EventHandler(onContextMenuStripManageDeviceList);

            // Enum names become menu texts with underscores turned into spaces; Manage_Device_List
            // becomes Manage Device List. The array positions stay equal to the enum ordinals.
            ContextMenuStripHitTestNoneStrings = Enum.GetNames(typeof(NetworkDeviceManagerUserControl.ContextMenuStripHitTestNoneItems));

            for (int index = 0; index < ContextMenuStripHitTestNoneStrings.Length; index++)
            {
                ContextMenuStripHitTestNoneStrings[index] = ContextMenuStripHitTestNoneStrings[index].Replace('_', ' ');
            }

            ContextMenuStripDeviceStrings = Enum.GetNames(typeof(NetworkDeviceManagerUserControl.ContextMenuStripDeviceItems));

            for (int index = 0; index < ContextMenuStripDeviceStrings.Length; index++)
            {
                ContextMenuStripDeviceStrings[index] = ContextMenuStripDeviceStrings[index].Replace('_', ' ');
            }

            // The empty strip becomes the control's own context menu.
            ContextMenuStripEmpty = new ContextMenuStrip();
            ContextMenuStrip = ContextMenuStripEmpty;


			// Records PanelMain's height after InitializeComponent has sized it; HeightOfControls
			// belongs to the base class.
			HeightOfControls = PanelMain.Height;

            MulticastGroupSupported = true;
        }

        /// <summary>
        /// Detaches from the discovery object, cancels any run, then unsubscribes and disposes
        /// every device through ClearLists. Dispose calls it after the base class has been
        /// disposed.
        /// </summary>
        private void dispose()
        {
            #region variable declarations --------------------------------
            
            String methodName = "::dispose";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            OnUnsubscribeDiscoveryEvents(discovery);

            if (Discovery != null)
            {
                Discovery.CancelDiscovery();
            }

            ClearLists();
        }

        private int getNetworkDeviceListCount()
        {
            #region variable declarations --------------------------------
            
            String methodName = "::getNetworkDeviceListCount";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            if (NetworkDeviceList == null) { return 0; }

            return NetworkDeviceList.Count;
        }

        private int getNumberOfNetworkDevicesConnected()
        {
            #region variable declarations --------------------------------
            
            String methodName = "::getNumberOfNetworkDevicesConnected";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            if (NetworkDeviceList == null || NetworkDeviceList.Count <= 0)
            {
                return 0;
            }
            
            int numberOfDevicesConnected = 0;
            foreach (INetworkDevice networkDevice in NetworkDeviceList)
            {
                if (networkDevice.NotConnected == false)
                {
                    numberOfDevicesConnected++;
                }
            }

            return numberOfDevicesConnected;
        }

        /// <summary>
        /// Stores the value before refreshing the menus, so OnNetworkDeviceManagerStateChanged
        /// reads the new State; it is reached only through the State setter, after an actual
        /// change.
        /// </summary>
        private void setState(NetworkDeviceManagerStateType value)
        {
            #region variable declarations --------------------------------
            
            String methodName = "::setState";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            state = value;
            OnNetworkDeviceManagerStateChanged();
        }

        /// <summary>
        /// Returns null with a warning for -1 or for any index at or beyond Count; index 3 with
        /// three devices gives null.
        /// </summary>
        private INetworkDevice getSelectedNetworkDevice()
        {
            #region variable declarations --------------------------------
            
            String methodName = "::getSelectedNetworkDevice";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            if (NetworkDeviceList == null)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, Debugging.LevelModerate, className + methodName + ": DeviceList == null");
                return null;
            }

            if (selectedNetworkDeviceIndex < 0 || NetworkDeviceList.Count <= selectedNetworkDeviceIndex)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, Debugging.LevelModerate, className + methodName + ": selectedNetworkDeviceIndex = " + selectedNetworkDeviceIndex.ToString() + ", DeviceList.Count = " + NetworkDeviceList.Count.ToString());
                return null;
            }

            return NetworkDeviceList[selectedNetworkDeviceIndex];
        }

        /// <summary>
        /// The field is written before the change is raised, so handlers read the new selection.
        /// </summary>
        private void setSelectedNetworkDeviceIndex(int value)
        {
            #region variable declarations --------------------------------
            
            String methodName = "::setSelectedNetworkDeviceIndex";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            selectedNetworkDeviceIndex = value;
            OnSelectedNetworkDeviceChanged(null);
        }

        /// <summary>
        /// Unsubscribes from the old instance before replacing it, so no handler stays attached to
        /// a discovery object the control no longer holds; either the old or the new value may be
        /// null.
        /// </summary>
        private void setDiscovery(INetworkDeviceDiscovery value)
        {
            #region variable declarations --------------------------------
            
            String methodName = "::setDiscovery";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            OnUnsubscribeDiscoveryEvents(discovery);
            discovery = value;
            OnSubscribeDiscoveryEvents(discovery);
        }

        /// <summary>
        /// The InvokeRequired check shows device events can come from other threads, so the call is
        /// re-posted to the UI thread with BeginInvoke, which returns without waiting. The
        /// re-posted call passes the check and goes on. The sender is matched by reference against
        /// the list and HandleNetworkDevicePropertyChangedEvent runs for its index; a sender no
        /// longer in the list is ignored.
        /// </summary>
        private void onNetworkDevicePropertyChanged(object sender, EventArgs e)
        {
            #region variable declarations --------------------------------
            
            String methodName = "::onNetworkDevicePropertyChanged";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            if (InvokeRequired)
            {
                try
                {
                    this.BeginInvoke(NetworkDevicePropertyChangedHandler, new object[] { sender, e });
                }
                catch (Exception ex)
                {
                    String exception = ": BeginInvoke Exception: " + ex.ToString();
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, Debugging.LevelCritical, className + methodName + exception);
                }
                return;
            }

            for (int index = 0; index < NetworkDeviceCount; index++)
            {
                if (NetworkDeviceList[index] == sender)
                {
                    HandleNetworkDevicePropertyChangedEvent(index);
                }
            }
        }

        /// <summary>
        /// Acts only for a ToolStripDropDownItem whose text is Connect or Disconnect, the two texts
        /// UpdateContextMenuStrips gives the first item, and only with a selected device; any other
        /// text is logged as unknown.
        /// </summary>
        private void onContextMenuStripConnnect(object sender, EventArgs e)
        {
            #region variable declarations --------------------------------
            
            String methodName = "::onContextMenuStripConnnect";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            if (!(sender is ToolStripDropDownItem))
            {
                return;
            }

            ToolStripDropDownItem toolStripDropDownItem = (ToolStripDropDownItem)sender;

            if (toolStripDropDownItem.Text == ContextMenuStripDeviceStrings[(int)ContextMenuStripDeviceItems.Connect] ||
                toolStripDropDownItem.Text == "Disconnect")
            {
                if (SelectedNetworkDevice == null)
                {
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, Debugging.LevelCritical, className + methodName + ": null SelectedNetworkDevice.");
                    return;
                }

                SetConnectState();
            }
            else
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, Debugging.LevelModerate, className + methodName + ": unknown context menu strip text: " + toolStripDropDownItem.Text);
            }
        }

        /// <summary>
        /// Checks the item text against the Configure string before calling Configure; a missing
        /// selection is logged as an error.
        /// </summary>
        private void onContextMenuStripConfigure(object sender, EventArgs e)
        {
            #region variable declarations --------------------------------
            
            String methodName = "::onContextMenuStripConfigure";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            if (!(sender is ToolStripDropDownItem))
            {
                return;
            }

            ToolStripDropDownItem toolStripDropDownItem = (ToolStripDropDownItem)sender;

            if (toolStripDropDownItem.Text == ContextMenuStripDeviceStrings[(int)ContextMenuStripDeviceItems.Configure])
            {
                if (SelectedNetworkDevice == null)
                {
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, Debugging.LevelCritical, className + methodName + ": null SelectedNetworkDevice.");
                    return;
                }

                Configure();
            }
            else
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, Debugging.LevelModerate, className + methodName + ": unknown context menu strip text: " + toolStripDropDownItem.Text);
            }
        }

        /// <summary>
        /// Compares against the general strip's Manage Device List text, which equals the device
        /// strip's text for the same item, so clicks from both strips pass.
        /// </summary>
        private void onContextMenuStripManageDeviceList(object sender, EventArgs e)
        {
            #region variable declarations --------------------------------
            
            String methodName = "::onContextMenuStripManageDeviceList";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            if (!(sender is ToolStripDropDownItem))
            {
                return;
            }

            ToolStripDropDownItem toolStripDropDownItem = (ToolStripDropDownItem)sender;

            if (toolStripDropDownItem.Text == ContextMenuStripHitTestNoneStrings[(int)ContextMenuStripHitTestNoneItems.Manage_Device_List])
            {
                ManageDeviceList();
            }
            else
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, Debugging.LevelModerate, className + methodName + ": unknown context menu strip text: " + toolStripDropDownItem.Text);
            }
        }

        /// <summary>
        /// Re-posts to the UI thread with BeginInvoke, so the thread that raised the timeout does
        /// not wait for the reconnect dialog; the UI-thread call then runs
        /// HandleNetworkControlDeviceCommunicationTimeout.
        /// </summary>
        private void onNetworkControlDeviceCommunicationTimeout(object sender, EventArgs e)
        {
            #region variable declarations --------------------------------
            
            String methodName = "::onNetworkControlDeviceCommunicationTimeout";
            #endregion ---------------------------------------------------

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, Debugging.PassStart, className + methodName);

            if (InvokeRequired)
            {
                try
                {
                    this.BeginInvoke(NetworkControlDeviceCommunicationTimeoutEventHandler, new object[] { sender, e });
                }
                catch (Exception ex)
                {
                    String exception = ": BeginInvoke Exception: " + ex.ToString();
                    Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, Debugging.LevelCritical, className + methodName + exception);
                }

                return;
            }

            HandleNetworkControlDeviceCommunicationTimeout(sender);
        }
        #endregion -------------------------------------------------------

		#region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer components are disposed only when disposing is true, then the base control.
            // dispose is called outside that check, so it runs whichever way Dispose is called.
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
            dispose();
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.AutoScroll = true;
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Size = new System.Drawing.Size(350, 276);
            // 
            // NetworkDeviceManagerUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = className;
            this.Size = new System.Drawing.Size(350, 276);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion -------------------------------------------------------
	}
}
