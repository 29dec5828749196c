/*
 * Shows the network devices that the NetworkDeviceManagerUserControl base class manages in a
 * seven-column, read-only DataGridView, with Add, Remove, Search, Connect, Configure and Multicast
 * Groups buttons along the bottom. Discovery results arrive through OnDiscoveryRunWorkerCompleted,
 * which merges them into the grid by matching MAC and IP address. Property-change and state-change
 * callbacks from the base class then write individual cells. Rows are found by the IP address in
 * column 1, not by their position. ClearLists only hides rows, and they become visible again when
 * discovery completes. enableButtons and disableButtons derive every button's enabled state from
 * Discovery.IsBusy and the selected device, and each method writes a Verbose trace of className
 * plus a method label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using CommonLibrary;
using CommonLibrary.Devices;
using CommonLibrary.Protocol;

namespace CommonLibrary.UserControls
{
    /// <summary>
    /// Grid-based view of the device manager. Column positions are fixed by InitializeComponent and
    /// are used as literal indices throughout: 0 name, 1 IP address, 2 control port, 3 stream port,
    /// 4 status, 5 MAC address, 6 device type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class NetworkDeviceManagerDataGridView : NetworkDeviceManagerUserControl
    {
        /// <summary>
        /// Designer component container, released in Dispose when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The device grid. Rows are matched to devices through the IP address in column 1, and
        /// every row gets its own context menu strip in AddRow.
        /// </summary>
        protected DataGridView dataGridViewDeviceList;
        /// <summary>
        /// Column objects, added to the grid in this field order, which gives them the indices 0 to
        /// 6 used by the row accessors.
        /// </summary>
        private DataGridViewTextBoxColumn DeviceNameCol;
        private DataGridViewTextBoxColumn IpAddressCol;
        private DataGridViewTextBoxColumn ColumnControlPort;
        private DataGridViewTextBoxColumn ColumnStreamPort;
        private DataGridViewTextBoxColumn ColumnStatus;
        private DataGridViewTextBoxColumn MacAddressCol;
        private DataGridViewTextBoxColumn DeviceTypeCol;
        /// <summary>
        /// Action buttons, whose Enabled state is managed only through enableButtons and
        /// disableButtons.
        /// </summary>
        protected Button buttonAdd;
        protected Button buttonRemove;
        protected Button buttonSearch;
        protected Button buttonConnect;
        protected Button buttonConfigure;
        protected Button buttonMulticastGroups;

        /// <summary>
        /// Prefix for every trace message written by this class.
        /// </summary>
        private string className = "NetworkDeviceManagerDataGridView";

        #region ---- Public Methods ----

        /// <summary>
        /// Builds the grid, columns and buttons through InitializeComponent, after writing a trace.
        /// </summary>
        public NetworkDeviceManagerDataGridView()
        {
            string methodName = "::" + className;

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)EnumDebugFilter.ClassMethod,
                (className + methodName));

            InitializeComponent();
        }

        public override void StartDiscovery()
        {
            string methodName = "::StartDiscovery";

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)EnumDebugFilter.ClassMethod,
                (className + methodName));

            // Buttons are locked before the base class starts the worker, so no Add, Connect or
            // Remove click can slip in while discovery begins.
            disableButtons();
            base.StartDiscovery();
            // The Search button becomes Cancel only if the base call actually left the worker
            // running. buttonSearch_Click then reaches ToggleDiscovery to stop it.
            if (Discovery.IsBusy) SetControlText(buttonSearch, Properties.Resources.StringCancel);
        }

        public override void CancelDiscovery()
        {
            string methodName = "::CancelDiscovery";

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                    (int)EnumDebugFilter.ClassMethod,
                    (className + methodName));

            // enableButtons runs before the base cancel, so while Discovery.IsBusy is still true
            // it falls through to disableButtons. OnDiscoveryRunWorkerCompleted calls
            // enableButtons again once the worker ends.
            enableButtons();
            base.CancelDiscovery();
            if (!Discovery.IsBusy) SetControlText(buttonSearch, Properties.Resources.StringSearch);
        }

        public override void RemoveSelectedNetworkDevice()
        {
            string methodName = "::RemoveDevice";

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)EnumDebugFilter.ClassMethod,
                (className + methodName));

            // After the base removes the device from NetworkDeviceList, the grid is rebuilt from
            // that list instead of deleting one row, so row order follows the list again. Buttons
            // and context menus are then refreshed for the new selection.
            base.RemoveSelectedNetworkDevice();
            RedrawDataGridViewList();
            enableButtons();
            EnableContextMenuStrips();
        }

        #endregion


        #region ---- Protected Methods ----

        /// <summary>
        /// Merges each discovery response into the grid, then shows every row (ClearLists only hid
        /// them) and enables their context menus before handing off to the base class.
        /// </summary>
        protected override void OnDiscoveryRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            string methodName = "::OnDiscoveryCompleted";

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)EnumDebugFilter.ClassMethod,
                (className + methodName));

            // Layout is suspended while rows are removed and added in bulk. ResumeLayout(false)
            // below restores it without forcing an immediate layout pass.
            SuspendLayout();
            dataGridViewDeviceList.Cursor = System.Windows.Forms.Cursors.Default;

            // Reset to true after each response, so one response's match never suppresses the next
            // response.
            bool addToList = true;

            foreach (DiscoveryResponse response in Discovery.DiscoveryResponseList)
            {
                // Find item
                for (int i = 0; i < dataGridViewDeviceList.Rows.Count; i++)
                {
                    // Column 1 holds the IP address and column 5 the MAC address.
                    // getDataGridViewRowValue returns an empty string for an index outside the
                    // grid.
                    string ipAddress = getDataGridViewRowValue(i, 1);
                    string macAddress = getDataGridViewRowValue(i, 5);

                    // Check for existing entry
                    if (response.MacAddress == macAddress
                        && response.IpAddress == ipAddress)
                    {
                        // Already in list
                        addToList = false;
                        // The scan stops at the first row whose MAC or IP matches. For example, a
                        // row with MAC A and IP X is kept for a response with MAC A and IP X
                        // (nothing is added). It is removed and replaced for a response with MAC A
                        // and IP Y, or for one with MAC B and IP X.
                        break;
                    }
                    else if ((response.MacAddress == macAddress)
                        && (response.IpAddress != ipAddress))
                    {
                        // Filter duplicate MacAddress entries
                        dataGridViewDeviceList.Rows.RemoveAt(i);
                        // Removing row i shifts the later rows down, which is safe only because
                        // the loop breaks immediately after it.
                        addToList = true;
                        break;
                    }
                    else if ((response.IpAddress == ipAddress)
                        && (response.MacAddress != macAddress))
                    {
                        // Filter duplicate IpAddress entries
                        dataGridViewDeviceList.Rows.RemoveAt(i);
                        addToList = true;
                        break;
                    }
                }
                
                // New rows from responses start with their context menu disabled. The visibility
                // loop below enables them.
                if (addToList) AddRow(response);
                addToList = true;
            }

            // Make everything visible
            foreach (DataGridViewRow row in dataGridViewDeviceList.Rows)
            {
                // Every row here was created by an AddRow overload, which always assigns a
                // ContextMenuStrip, so row.ContextMenuStrip is dereferenced without a null check.
                if (!row.Visible) row.Visible = true;
                if (!row.ContextMenuStrip.Enabled) row.ContextMenuStrip.Enabled = true;
            }

            ResumeLayout(false);

            base.OnDiscoveryRunWorkerCompleted(sender, e);

            // After the base handler runs, an empty NetworkDeviceList empties the grid too,
            // including rows just added from responses.
            if (NetworkDeviceList.Count <= 0)
            {
                dataGridViewDeviceList.Rows.Clear();
            }

            // Re-evaluates the buttons now that Discovery.IsBusy is expected to be false, undoing
            // the disableButtons call made when discovery started.
            enableButtons();
        }

        /// <summary>
        /// Adds one read-only row whose cells take response.Params in column order. The row gets
        /// its own context menu, disabled until discovery completes.
        /// </summary>
        protected void AddRow(DiscoveryResponse response)
        {
            string methodName = "::AddRow";

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)EnumDebugFilter.ClassMethod,
                (className + methodName));

            // Without columns CreateCells would have nothing to build, so the call only logs a
            // warning and adds no row.
            if (dataGridViewDeviceList.Columns.Count <= 0)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning,
                    (int)EnumDebugFilter.DebugLogic,
                    (className + methodName + ": dataGridViewDeviceList.Columns.Count <= 0"));
                return;
            }

            DataGridViewRow newRow = new DataGridViewRow();
            newRow.CreateCells(dataGridViewDeviceList, (object[])response.Params);
            newRow.ReadOnly = true;
            newRow.ContextMenuStrip = GetNewDeviceContextMenuStrip();
            newRow.ContextMenuStrip.Enabled = false;

            dataGridViewDeviceList.Rows.Add(newRow);
        }

        /// <summary>
        /// Adds a row for a device that is already in NetworkDeviceList, with its context menu
        /// enabled at once. It then refits every column to its widest text.
        /// </summary>
        protected void AddRow(INetworkDevice networkDevice)
        {
            string methodName = "::AddRow";

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)EnumDebugFilter.ClassMethod,
                (className + methodName));

            DataGridViewRow newRow = new DataGridViewRow();
            // The device's ToString output is split on commas, one piece per column in column
            // order. A field that itself contains a comma shifts every later value one column to
            // the right. With fewer pieces than columns, the remaining cells stay empty.
            string[] splitString = networkDevice.ToString().Split(',');
            newRow.CreateCells(dataGridViewDeviceList, (object[])splitString);
            newRow.ReadOnly = true;
            newRow.ContextMenuStrip = GetNewDeviceContextMenuStrip();
            newRow.ContextMenuStrip.Enabled = true;

            dataGridViewDeviceList.Rows.Add(newRow);

            // Resize the DataGridView Columns
            using (Graphics g = this.CreateGraphics())
            {
                // For each column, resize to fit contents
                for (int cIx = 0; cIx < dataGridViewDeviceList.Columns.Count; cIx++)
                {
                    // Width starts from the header text. For example, a header measuring 52.3
                    // pixels gives (int)(52.3 + 1) = 53.
                    SizeF sz = g.MeasureString(dataGridViewDeviceList.Columns[cIx].HeaderText, this.Font);
                    int maxWidth = (int)(sz.Width + 1.0f);

                    // Determine contents width
                    for (int rIx = 0; rIx < dataGridViewDeviceList.Rows.Count; rIx++)
                    {
                        // Every row is re-measured on each call, so adding n rows one by one (as
                        // RedrawDataGridViewList does) measures about n squared cells in all.
                        newRow = dataGridViewDeviceList.Rows[rIx];
                        SizeF sz2 = g.MeasureString((string)newRow.Cells[cIx].Value, this.Font);
                        // A cell of 80.6 pixels beats 53 and sets the width to (int)(81.6) = 81. A
                        // cell of 52.8 does not.
                        if (maxWidth < sz2.Width)
                        {
                            maxWidth = (int)(sz2.Width + 1.0f);
                        }
                    }
                    // Set the DataGridView column width
                    dataGridViewDeviceList.Columns[cIx].Width = maxWidth;  
                }
            }
        }

        /// <summary>
        /// Rewrites the name, IP, control port and status cells of the changed device's row, and
        /// the stream port cell when the matching discovery response reports none.
        /// </summary>
        protected override void HandleNetworkDevicePropertyChangedEvent(int networkDeviceListIndex)
        {
            string methodName = "::OnNetworkDevicePropertyChanged";

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)EnumDebugFilter.ClassMethod,
                (className + methodName));

            base.HandleNetworkDevicePropertyChangedEvent(networkDeviceListIndex);

            // Buttons are refreshed before validation, so they reflect the change even when the
            // cell update below is skipped.
            enableButtons();

            // Parameter Validation
            if (NetworkDeviceList == null
                || networkDeviceListIndex > NetworkDeviceCount)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error, 
                    (int)EnumDebugFilter.DebugValidation,
                    (className + methodName));
                
                return;
            }

            if (dataGridViewDeviceList == null
                || networkDeviceListIndex > dataGridViewDeviceList.Rows.Count)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error,
                    (int)EnumDebugFilter.DebugValidation,
                    (className + methodName));

                return;
            }

            // While the discovery process is running, the cell values could be cleared out by the discovery process
            if (Discovery.IsBusy)
            {
                return;
            }

            // The row is located by the device's IP address, not by networkDeviceListIndex. If no
            // row holds that address, SetDataGridViewRowValue lets the ArgumentException from the
            // lookup propagate.
            string targetDeviceIpAddress = NetworkDeviceList[networkDeviceListIndex].RemoteIpAddress;

            SetDataGridViewRowValue(targetDeviceIpAddress, 0, 
                NetworkDeviceList[networkDeviceListIndex].DeviceName);
            SetDataGridViewRowValue(targetDeviceIpAddress, 1, 
                NetworkDeviceList[networkDeviceListIndex].RemoteIpAddress);
            SetDataGridViewRowValue(targetDeviceIpAddress, 2, 
                NetworkDeviceList[networkDeviceListIndex].RemotePort.ToString());
            
            // See if we're connected to the device
            NetworkDeviceManagerStateType connectionState = NetworkDeviceManagerStateType.Connected;
            if (NetworkDeviceList[networkDeviceListIndex].ConnectionState != 
                ConnectionStateType.Connected)
            {
                connectionState = NetworkDeviceManagerStateType.Not_Connected;
            }
            string stateString = connectionState.ToString();
            // Enum names use underscores for spaces, so Not_Connected is displayed as "Not
            // Connected".
            if (stateString.Contains('_')) stateString = stateString.Replace('_', ' ');
            SetDataGridViewRowValue(targetDeviceIpAddress, 4, stateString);

            // Because there may be deviceList entries that outnumber
            //   the discovery responses, check before reference the response:
            if (networkDeviceListIndex >= Discovery.DiscoveryResponseList.Count)
            {
                return;
            }
            // A stream port of zero or less shows "N/A" in column 3. A positive port leaves the
            // cell as it was.
            if (Discovery.DiscoveryResponseList[networkDeviceListIndex].StreamPort <= 0)
            {
                SetDataGridViewRowValue(targetDeviceIpAddress, 3, "N/A");
            }
        }

        /// <summary>
        /// Clears the base lists but keeps the grid rows, only hiding them. IP lookups keep
        /// working, and OnDiscoveryRunWorkerCompleted makes the rows visible again.
        /// </summary>
        protected override void ClearLists()
        {
            string methodName = "::ClearLists";

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)EnumDebugFilter.ClassMethod,
                (className + methodName));

            base.ClearLists();

            if (dataGridViewDeviceList == null) return;
            foreach(DataGridViewRow row in dataGridViewDeviceList.Rows)
            {
                if(row.Visible) row.Visible = false;
            }
            // Forces an immediate repaint so the hidden rows disappear at once.
            dataGridViewDeviceList.Update();
        }

        /// <summary>
        /// Linear scan of column 1 that returns the first row whose IP text equals ipAddress
        /// exactly (ordinal string equality). Throws ArgumentException when no row matches instead
        /// of returning a sentinel.
        /// </summary>
        protected int GetDataGridViewRowIndexFromIpAddress(string ipAddress)
        {
            string methodName = "::GetDataGridViewIndexFromIpAddress";

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)EnumDebugFilter.ClassMethod,
                (className + methodName));

            for (int i = 0; i < dataGridViewDeviceList.Rows.Count; i++)
            {
                string value = getDataGridViewRowValue(i, 1);
                if (value == ipAddress) return i;
            }

            throw new ArgumentException(className + methodName
                + ": Address not found: " + ipAddress);
        }

        /// <summary>
        /// Returns the context menu of the row that shows device deviceIndex. An out-of-range index
        /// logs an error and returns null.
        /// </summary>
        protected override ContextMenuStrip GetContextMenuStrip(int deviceIndex)
        {
            string methodName = "::GetContextMenuStrip";

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)EnumDebugFilter.ClassMethod,
                (className + methodName));

            // Parameter Validation
            if (dataGridViewDeviceList == null
                || deviceIndex < 0
                || deviceIndex >= dataGridViewDeviceList.Rows.Count)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error,
                    (int)EnumDebugFilter.DebugValidation,
                    (className + methodName));

                return null;
            }

            // deviceIndex is checked against the grid's row count, but the row itself is found
            // through the device's IP address, so grid order and list order need not agree.
            int rowIndex = GetDataGridViewRowIndexFromIpAddress(NetworkDeviceList[deviceIndex].RemoteIpAddress);
            return dataGridViewDeviceList.Rows[rowIndex].ContextMenuStrip;
        }

        protected override void OnNetworkDeviceManagerStateChanged()
        {
            string methodName = "::OnNetworkDeviceManagerStateChanged";

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)EnumDebugFilter.ClassMethod,
                (className + methodName));

            // After the base state change, the new State name is written into the status column of
            // the selected device's row.
            base.OnNetworkDeviceManagerStateChanged();

            // A negative SelectedNetworkDeviceIndex means no device is selected, so there is no
            // row to update.
            if (SelectedNetworkDeviceIndex < 0) return;
            string value = State.ToString();
            if (value.Contains('_')) value = value.Replace('_',' ');
            SetDataGridViewRowValue(SelectedNetworkDevice.RemoteIpAddress, 4, value);
        }

        /// <summary>
        /// Discards all rows and rebuilds one per entry of NetworkDeviceList, in list order. Each
        /// entry is cast to NetworkDevice by the foreach, and each new row gets a fresh, enabled
        /// context menu.
        /// </summary>
        protected void RedrawDataGridViewList()
        {
            string methodName = "::RedrawDataGridViewList";

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                    (int)EnumDebugFilter.ClassMethod,
                    (className + methodName));
            
            dataGridViewDeviceList.Rows.Clear();
            
            foreach (NetworkDevice networkDevice in NetworkDeviceList)
            {
                AddRow(networkDevice);
            }
        }

        /// <summary>
        /// Sets one cell in the row found by IP address. The lookup runs first, so an unknown
        /// address raises ArgumentException before the bounds checks.
        /// </summary>
        protected void SetDataGridViewRowValue(string ipAddress, int col, string value)
        {
            string methodName = "::SetDataGridViewRowValue";

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)EnumDebugFilter.ClassMethod,
                (className + methodName));

            int row = GetDataGridViewRowIndexFromIpAddress(ipAddress);

            // Parameter Validation
            if (dataGridViewDeviceList == null
                || dataGridViewDeviceList.Rows.Count <= row
                || dataGridViewDeviceList.Columns.Count <= col)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error,
                    (int)EnumDebugFilter.DebugValidation,
                    (className + methodName));

                return;
            }

            // Primary Processing:
            if ((string)dataGridViewDeviceList.Rows[row].Cells[col].Value != value)
            {
                dataGridViewDeviceList.Rows[row].Cells[col].Value = value;
            }
        }

        /// <summary>
        /// Changes the text of one item in a row's context menu, found by IP address, and enables
        /// that menu. This is how a row added from a discovery response becomes usable before
        /// discovery completes.
        /// </summary>
        protected void SetDataGridViewRowContextMenuItemText(string ipAddress, int contextMentItemIndex, string text)
        {
            string methodName = "::SetDataGridViewRowContextMenuItemText";

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)EnumDebugFilter.ClassMethod,
                (className + methodName));

            int index = GetDataGridViewRowIndexFromIpAddress(ipAddress);

            // Parameter Validation
            if (dataGridViewDeviceList == null
                || dataGridViewDeviceList.Rows.Count <= index
                || dataGridViewDeviceList.Rows[index].ContextMenuStrip == null
                || dataGridViewDeviceList.Rows[index].ContextMenuStrip.Items.Count
                <= contextMentItemIndex)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error,
                    (int)EnumDebugFilter.DebugValidation,
                    (className + methodName));

                return;
            }

            // Primary Processing:
            if (dataGridViewDeviceList.Rows[index].ContextMenuStrip.Items[contextMentItemIndex].Text
                != text)
            {
                dataGridViewDeviceList.Rows[index].ContextMenuStrip.Items[contextMentItemIndex].Text
                = text;
            }

            // Rows created from discovery responses start with a disabled menu. Setting item text
            // is enough to switch the menu on.
            if (!dataGridViewDeviceList.Rows[index].ContextMenuStrip.Enabled)
            {
                dataGridViewDeviceList.Rows[index].ContextMenuStrip.Enabled = true;
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            string methodName = "::OnLayout";

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)EnumDebugFilter.ClassMethod,
                (className + methodName));

            // The grid is docked to the top, so only its height needs computing. It fills the
            // control down to the button row.
            base.OnLayout(e);

            // Resize the DataGridView
            if (dataGridViewDeviceList != null
                && buttonAdd != null)
            {
                // Subtracts the bottom padding, buttonAdd's top margin, height and bottom margin,
                // and the grid's bottom margin. For example, a 387-pixel control with a 23-pixel
                // button, 2-pixel button margins and zero padding and grid margin gives 387 - 27 =
                // 360.
                dataGridViewDeviceList.Height = this.Height - (Padding.Bottom
                + buttonAdd.Margin.Top + buttonAdd.Height + buttonAdd.Margin.Bottom
                + dataGridViewDeviceList.Margin.Bottom);
            }
        }

        #endregion


        #region ---- Private Methods ----

        /// <summary>
        /// Sets each button from the current discovery and selection state. A running discovery
        /// always wins and delegates to disableButtons.
        /// </summary>
        protected void enableButtons()
        {
            string methodName = "::enableButtons";

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)EnumDebugFilter.ClassMethod,
                (className + methodName));

            if (Discovery.IsBusy)
            {
                disableButtons();
                return;
            }
            
            SetControlEnableState(buttonAdd, true);
            SetControlEnableState(buttonSearch, true);
            
            // With nothing selected, only Add and Search stay usable.
            if (  SelectedNetworkDevice == null || SelectedNetworkDeviceIndex < 0)
            {
                SetControlEnableState(buttonRemove, false);
                SetControlEnableState(buttonConfigure, false);
                SetControlEnableState(buttonMulticastGroups, false);
                SetControlEnableState(buttonConnect, false);
                return;
            }
            
            // Remove and Configure work only on a disconnected device, Multicast Groups only on a
            // connected one, and Connect is always enabled for a selected device.
            SetControlEnableState(buttonRemove, SelectedNetworkDevice.NotConnected);
            SetControlEnableState(buttonConfigure, SelectedNetworkDevice.NotConnected);
            SetControlEnableState(buttonMulticastGroups, !SelectedNetworkDevice.NotConnected);
            SetControlEnableState(buttonConnect, true);
        }

        /// <summary>
        /// Locks all buttons for the duration of discovery except Search, which carries the Cancel
        /// text then and still routes to ToggleDiscovery.
        /// </summary>
        protected void disableButtons()
        {
            string methodName = "::disableButtons";

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)EnumDebugFilter.ClassMethod,
                (className + methodName));

            SetControlEnableState(buttonAdd, false);
            SetControlEnableState(buttonConnect, false);
            SetControlEnableState(buttonSearch, true);
            SetControlEnableState(buttonRemove, false);
            SetControlEnableState(buttonConfigure, false);
            SetControlEnableState(buttonMulticastGroups, false);
        }

        /// <summary>
        /// Returns a cell's text by row and column, or an empty string when either index is past
        /// the grid's end. A cell value that is not a string makes the cast throw.
        /// </summary>
        private string getDataGridViewRowValue(int row, int col)
        {
            string methodName = "::getDataGridViewRowValue";
            
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)EnumDebugFilter.ClassMethod,
                (className + methodName));

            // Parameter Validation
            if (dataGridViewDeviceList == null
                || dataGridViewDeviceList.Rows.Count <= row
                || dataGridViewDeviceList.Columns.Count <= col)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error,
                    (int)EnumDebugFilter.DebugValidation,
                    (className + methodName));
                
                return string.Empty;
            }

            return (string)dataGridViewDeviceList.Rows[row].Cells[col].Value;
        }

        /// <summary>
        /// Returns the row at the given index, or null (with an error trace) when the index is past
        /// the last row.
        /// </summary>
        private DataGridViewRow getDataGridViewRow(int row)
        {
            string methodName = "::getDataGridViewRow";

            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)EnumDebugFilter.ClassMethod,
                (className + methodName));

            // Parameter Validation
            if (dataGridViewDeviceList == null
                || dataGridViewDeviceList.Rows.Count <= row)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error,
                    (int)EnumDebugFilter.DebugValidation,
                    (className + methodName));

                return null;
            }

            return dataGridViewDeviceList.Rows[row];
        }

        #endregion
   

        #region ---- Event Handlers ----
        
        /// <summary>
        /// Copies the grid selection into SelectedNetworkDeviceIndex. The grid row index is used
        /// directly as the device-list index.
        /// </summary>
        private void setContent()
        {
            string methodName = "::setContent";
            
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)EnumDebugFilter.ClassMethod,
                (className + methodName));

            if (dataGridViewDeviceList.SelectedRows.Count < 0)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error,
                    (int)EnumDebugFilter.DebugValidation,
                    (className + methodName + ": No rows selected."));
                
                return;
            }
            else if (dataGridViewDeviceList.SelectedRows.Count > 1)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning,
                    (int)EnumDebugFilter.DebugLogic,
                    (className + methodName + ": Multiple rows selected. Choosing the first."));
            }

            // Locate the selected row index:
            for (int i = 0; i < dataGridViewDeviceList.Rows.Count; i++)
            {
                // If no row is selected, nothing is assigned and SelectedNetworkDeviceIndex keeps
                // its earlier value.
                if (dataGridViewDeviceList.Rows[i].Selected)
                {
                    SelectedNetworkDeviceIndex = i;
                    break;
                }
            }
            
            if (SelectedNetworkDeviceIndex < 0)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error,
                    (int)EnumDebugFilter.DebugValidation,
                    (className + methodName + ": rowIndex < 0."));

                return;
            }
            else if (SelectedNetworkDeviceIndex > NetworkDeviceList.Count)
            {
                Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Error,
                    (int)EnumDebugFilter.DebugValidation,
                    (className + methodName + ": rowIndex > DeviceList.Count."));
            }
        }

        private void dataGridViewDeviceList_SelectionChanged(object sender, EventArgs e)
        {
            string methodName = "::dataGridViewDeviceList_SelectionChanged";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)EnumDebugFilter.ClassMethod,
                (className + methodName));

            // The selection index must be updated before enableButtons reads
            // SelectedNetworkDevice.
            setContent();
            enableButtons();
        }

        private void dataGridViewDeviceList_MouseEnter(object sender, EventArgs e)
        {
            string methodName = "::dataGridViewDeviceList_MouseEnter";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)EnumDebugFilter.ClassMethod,
                (className + methodName));

            // While discovery runs the grid cursor is left alone. Otherwise any non-default cursor
            // is reset on the grid.
            if (!Discovery.IsBusy)
            {
                if (Cursor.Current != Cursors.Default)
                    dataGridViewDeviceList.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void dataGridViewDeviceList_MouseDown(object sender, MouseEventArgs e)
        {
            string methodName = "::dataGridViewDeviceList_MouseDown";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)EnumDebugFilter.ClassMethod,
                (className + methodName));

            // Parameter Validation
            if (!(sender is DataGridView)) return;

            // Only right clicks are handled. They decide which context menu the grid shows for the
            // spot that was clicked.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                DataGridView dgv = (sender as DataGridView);
                DataGridView.HitTestInfo hti = dgv.HitTest(e.X, e.Y);

                switch (hti.Type)
                {
                    case DataGridViewHitTestType.Cell:
                        {
                            // Right-clicking a cell first selects its row, which raises
                            // SelectionChanged and updates the selected device, so the row's own
                            // menu acts on the row under the pointer. The grid-level strip is not
                            // changed in this case.
                            if (!dgv.Rows[hti.RowIndex].Selected)
                            {
                                dgv.ClearSelection();
                                dgv.Rows[hti.RowIndex].Selected = true;
                            }
                            break;
                        }

                    case DataGridViewHitTestType.ColumnHeader:
                        {
                            // Headers, scroll bars and the top-left corner all get
                            // ContextMenuStripEmpty at grid level.
                            dgv.ContextMenuStrip = ContextMenuStripEmpty;
                            break;
                        }

                    case DataGridViewHitTestType.HorizontalScrollBar:
                        {
                            dgv.ContextMenuStrip = ContextMenuStripEmpty;
                            break;
                        }

                    case DataGridViewHitTestType.None:
                        {
                            // Clicking the blank area below the rows shows
                            // ContextMenuStripHitTestNone instead.
                            dgv.ContextMenuStrip = ContextMenuStripHitTestNone;
                            break;
                        }

                    case DataGridViewHitTestType.RowHeader:
                        {
                            dgv.ContextMenuStrip = ContextMenuStripEmpty;
                            break;
                        }

                    case DataGridViewHitTestType.TopLeftHeader:
                        {
                            dgv.ContextMenuStrip = ContextMenuStripEmpty;
                            break;
                        }

                    case DataGridViewHitTestType.VerticalScrollBar:
                        {
                            dgv.ContextMenuStrip = ContextMenuStripEmpty;
                            break;
                        }

                    default:
                        {
                            dgv.ContextMenuStrip = ContextMenuStripEmpty;
                            break;
                        }
                }
            }
        }

        private void dataGridViewDeviceList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string methodName = "::dataGridViewDeviceList_CellDoubleClick";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)EnumDebugFilter.ClassMethod,
                (className + methodName));

            // Double-click acts only when a device is selected and not connected.
            if (SelectedNetworkDevice == null || !SelectedNetworkDevice.NotConnected) return;

            DataGridView dgv = (sender as DataGridView);
            // The screen position is converted to this control's client coordinates, not the
            // grid's, before the grid hit test is run.
            Point pt = Cursor.Position;
            Point p = this.PointToClient(pt);
            DataGridView.HitTestInfo hti = dgv.HitTest(p.X, p.Y);

            switch (hti.Type)
            {
                // Only a hit on a cell triggers SetConnectState. Double-clicks on headers or empty
                // space do nothing.
                case DataGridViewHitTestType.Cell:
                    {
                        SetConnectState();
                        break;
                    }
            }
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            string methodName = "::buttonSearch_Click";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)EnumDebugFilter.ClassMethod,
                (className + methodName));

            // Starts discovery, or cancels it while it runs, which is why disableButtons keeps
            // Search enabled.
            ToggleDiscovery();
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            string methodName = "::buttonConnect_Click";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)EnumDebugFilter.ClassMethod,
                (className + methodName));

            // Same action as double-clicking a cell of a disconnected device, but also available
            // while connected.
            SetConnectState();
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            string methodName = "::buttonRemove_Click";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)EnumDebugFilter.ClassMethod,
                (className + methodName));

            // Goes through this class's override, which rebuilds the grid after the base removal.
            RemoveSelectedNetworkDevice();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            string methodName = "::buttonAdd_Click";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)EnumDebugFilter.ClassMethod,
                (className + methodName));

            // The Add button is enabled whenever discovery is not running.
            AddNewDevice();
        }

        private void buttonConfigure_Click(object sender, EventArgs e)
        {
            string methodName = "::buttonConfigure_Click";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)EnumDebugFilter.ClassMethod,
                (className + methodName));

            // Enabled only for a selected device that is not connected.
            Configure();
        }

        private void buttonMulticastGroups_Click(object sender, EventArgs e)
        {
            string methodName = "::buttonMulticastGroups_Click";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                (int)EnumDebugFilter.ClassMethod,
                (className + methodName));

            // Enabled only for a selected device that is connected.
            ChangeMulticastGroupSubscription();
        }

        #endregion


        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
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
        /// Builds the grid and buttons. AllowUserToAddRows is false, so Rows.Count counts device
        /// rows only. FullRowSelect with MultiSelect false keeps at most one selected row. The
        /// column order set here fixes the indices 0 to 6 used by the row accessors, and every
        /// button except Search starts disabled until enableButtons runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewDeviceList = new System.Windows.Forms.DataGridView();
            this.DeviceNameCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IpAddressCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnControlPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStreamPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MacAddressCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeviceTypeCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.buttonConfigure = new System.Windows.Forms.Button();
            this.buttonMulticastGroups = new System.Windows.Forms.Button();
            this.PanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDeviceList)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.buttonMulticastGroups);
            this.PanelMain.Controls.Add(this.buttonConfigure);
            this.PanelMain.Controls.Add(this.buttonSearch);
            this.PanelMain.Controls.Add(this.dataGridViewDeviceList);
            this.PanelMain.Controls.Add(this.buttonAdd);
            this.PanelMain.Controls.Add(this.buttonConnect);
            this.PanelMain.Controls.Add(this.buttonRemove);
            this.PanelMain.Size = new System.Drawing.Size(635, 387);
            // 
            // dataGridViewDeviceList
            // 
            this.dataGridViewDeviceList.AllowUserToAddRows = false;
            this.dataGridViewDeviceList.AllowUserToDeleteRows = false;
            this.dataGridViewDeviceList.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDeviceList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewDeviceList.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewDeviceList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewDeviceList.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dataGridViewDeviceList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDeviceList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DeviceNameCol,
            this.IpAddressCol,
            this.ColumnControlPort,
            this.ColumnStreamPort,
            this.ColumnStatus,
            this.MacAddressCol,
            this.DeviceTypeCol});
            this.dataGridViewDeviceList.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridViewDeviceList.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewDeviceList.MultiSelect = false;
            this.dataGridViewDeviceList.Name = "dataGridViewDeviceList";
            this.dataGridViewDeviceList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridViewDeviceList.RowHeadersVisible = false;
            this.dataGridViewDeviceList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDeviceList.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewDeviceList.RowTemplate.Height = 24;
            this.dataGridViewDeviceList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewDeviceList.Size = new System.Drawing.Size(635, 357);
            this.dataGridViewDeviceList.TabIndex = 6;
            this.dataGridViewDeviceList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewDeviceList_CellDoubleClick);
            this.dataGridViewDeviceList.SelectionChanged += new System.EventHandler(this.dataGridViewDeviceList_SelectionChanged);
            this.dataGridViewDeviceList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridViewDeviceList_MouseDown);
            this.dataGridViewDeviceList.MouseEnter += new System.EventHandler(this.dataGridViewDeviceList_MouseEnter);
            // 
            // DeviceNameCol
            // 
            this.DeviceNameCol.HeaderText = CommonLibrary.Properties.Resources.StringDeviceName;
            this.DeviceNameCol.MinimumWidth = 55;
            this.DeviceNameCol.Name = "DeviceNameCol";
            this.DeviceNameCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DeviceNameCol.ToolTipText = CommonLibrary.Properties.Resources.StringDeviceName;
            this.DeviceNameCol.Width = 91;
            // 
            // IpAddressCol
            // 
            this.IpAddressCol.HeaderText = CommonLibrary.Properties.Resources.StringIpAddress;
            this.IpAddressCol.MinimumWidth = 55;
            this.IpAddressCol.Name = "IpAddressCol";
            this.IpAddressCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IpAddressCol.ToolTipText = CommonLibrary.Properties.Resources.StringIpAddress;
            this.IpAddressCol.Width = 90;
            // 
            // ColumnControlPort
            // 
            this.ColumnControlPort.HeaderText = CommonLibrary.Properties.Resources.StringControlPort;
            this.ColumnControlPort.MinimumWidth = 54;
            this.ColumnControlPort.Name = "ColumnControlPort";
            this.ColumnControlPort.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnControlPort.ToolTipText = CommonLibrary.Properties.Resources.StringControlPort;
            this.ColumnControlPort.Width = 91;
            // 
            // ColumnStreamPort
            // 
            this.ColumnStreamPort.HeaderText = CommonLibrary.Properties.Resources.StringStreamPort;
            this.ColumnStreamPort.MinimumWidth = 54;
            this.ColumnStreamPort.Name = "ColumnStreamPort";
            this.ColumnStreamPort.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnStreamPort.ToolTipText = CommonLibrary.Properties.Resources.StringStreamPort;
            this.ColumnStreamPort.Width = 90;
            // 
            // ColumnStatus
            // 
            this.ColumnStatus.HeaderText = CommonLibrary.Properties.Resources.StringStatus;
            this.ColumnStatus.MinimumWidth = 55;
            this.ColumnStatus.Name = "ColumnStatus";
            this.ColumnStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnStatus.ToolTipText = CommonLibrary.Properties.Resources.StringConnectionStatus;
            this.ColumnStatus.Width = 91;
            // 
            // MacAddressCol
            // 
            this.MacAddressCol.HeaderText = CommonLibrary.Properties.Resources.StringMACAddress;
            this.MacAddressCol.MinimumWidth = 55;
            this.MacAddressCol.Name = "MacAddressCol";
            this.MacAddressCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MacAddressCol.ToolTipText = CommonLibrary.Properties.Resources.StringMACAddress;
            this.MacAddressCol.Width = 90;
            // 
            // DeviceTypeCol
            // 
            this.DeviceTypeCol.HeaderText = CommonLibrary.Properties.Resources.StringDeviceType;
            this.DeviceTypeCol.MinimumWidth = 55;
            this.DeviceTypeCol.Name = "DeviceTypeCol";
            this.DeviceTypeCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DeviceTypeCol.ToolTipText = CommonLibrary.Properties.Resources.StringDeviceType;
            this.DeviceTypeCol.Width = 91;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAdd.AutoSize = true;
            this.buttonAdd.Enabled = false;
            this.buttonAdd.Location = new System.Drawing.Point(423, 362);
            this.buttonAdd.Margin = new System.Windows.Forms.Padding(2);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(57, 23);
            this.buttonAdd.TabIndex = 18;
            this.buttonAdd.Text = CommonLibrary.Properties.Resources.StringAdd;
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRemove.AutoSize = true;
            this.buttonRemove.Enabled = false;
            this.buttonRemove.Location = new System.Drawing.Point(362, 362);
            this.buttonRemove.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(57, 23);
            this.buttonRemove.TabIndex = 17;
            this.buttonRemove.Text = CommonLibrary.Properties.Resources.StringRemove;
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSearch.AutoSize = true;
            this.buttonSearch.Location = new System.Drawing.Point(559, 362);
            this.buttonSearch.Margin = new System.Windows.Forms.Padding(2, 2, 5, 2);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(71, 23);
            this.buttonSearch.TabIndex = 15;
            this.buttonSearch.Text = CommonLibrary.Properties.Resources.StringSearch;
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // buttonConnect
            // 
            this.buttonConnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonConnect.AutoSize = true;
            this.buttonConnect.Enabled = false;
            this.buttonConnect.Location = new System.Drawing.Point(484, 362);
            this.buttonConnect.Margin = new System.Windows.Forms.Padding(2);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(71, 23);
            this.buttonConnect.TabIndex = 16;
            this.buttonConnect.Text = CommonLibrary.Properties.Resources.StringConnect;
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // buttonConfigure
            // 
            this.buttonConfigure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonConfigure.AutoSize = true;
            this.buttonConfigure.Enabled = false;
            this.buttonConfigure.Location = new System.Drawing.Point(296, 362);
            this.buttonConfigure.Margin = new System.Windows.Forms.Padding(2);
            this.buttonConfigure.Name = "buttonConfigure";
            this.buttonConfigure.Size = new System.Drawing.Size(62, 23);
            this.buttonConfigure.TabIndex = 19;
            this.buttonConfigure.Text = CommonLibrary.Properties.Resources.StringConfigure;
            this.buttonConfigure.UseVisualStyleBackColor = true;
            this.buttonConfigure.Click += new System.EventHandler(this.buttonConfigure_Click);
            // 
            // buttonMulticastGroups
            // 
            this.buttonMulticastGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMulticastGroups.AutoSize = true;
            this.buttonMulticastGroups.Enabled = false;
            this.buttonMulticastGroups.Location = new System.Drawing.Point(196, 362);
            this.buttonMulticastGroups.Margin = new System.Windows.Forms.Padding(2);
            this.buttonMulticastGroups.Name = "buttonMulticastGroups";
            this.buttonMulticastGroups.Size = new System.Drawing.Size(96, 23);
            this.buttonMulticastGroups.TabIndex = 21;
            this.buttonMulticastGroups.Text = CommonLibrary.Properties.Resources.StringMulticastGroups;
            this.buttonMulticastGroups.UseVisualStyleBackColor = true;
            this.buttonMulticastGroups.Click += new System.EventHandler(this.buttonMulticastGroups_Click);
            // 
            // NetworkDeviceManagerDataGridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "NetworkDeviceManagerDataGridView";
            this.Size = new System.Drawing.Size(635, 387);
            this.Controls.SetChildIndex(this.PanelMain, 0);
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDeviceList)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
