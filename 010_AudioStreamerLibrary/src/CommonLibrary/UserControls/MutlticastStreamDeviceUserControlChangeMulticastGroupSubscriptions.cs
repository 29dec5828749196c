/*
 * Presents the multicast groups of a multicast stream device in a grid, where each row can be
 * ticked to subscribe. The rows can be dragged into a new order, and the ticked rows are sent to a
 * stream control device as up to three URLs. Two devices feed the control: the base class's
 * MulticastStreamDevice supplies the grid rows, and NetworkStreamDevice supplies the current
 * subscriptions, the maximum count and the update call. Setting NetworkStreamDevice moves the
 * property-changed subscription from the old device to the new one and re-ticks rows whose URL is
 * already in the device's source list. Ticking a box caps the number of ticked rows at the device
 * maximum by making unticked boxes read-only. OK sends the ticked URLs in grid order, but only if
 * they differ from the device's list, then waits in a progress dialog while the device resets.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.Threading;
using CommonLibrary.BaseTypes;
using CommonLibrary.Devices;
using CommonLibrary.Forms;

namespace CommonLibrary.UserControls
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public partial class MutlticastStreamDeviceUserControlChangeMulticastGroupSubscriptions : MulticastStreamDeviceUserControl, INetworkStreamDeviceUserControl, INetworkDeviceUserControl
    {
        #region -- Enumerations --

        /// <summary>
        /// The values double as column indices, 0, 1 and 2, and match the order in which the
        /// designer adds ColumnSubscribe, ColumnGroupName and ColumnUrl, so reordering either one
        /// breaks every cell lookup.
        /// </summary>
        protected enum ModifyMulticastGroupFieldType
        {
            subscribe = 0,
            group_name,
            URL,
        }

        #endregion

        #region -- Constructors --

        public MutlticastStreamDeviceUserControlChangeMulticastGroupSubscriptions()
        {
            string mthdName = "::MutlticastStreamDeviceUserControlChangeMulticastGroupSubscriptions";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.METHOD, className + mthdName);
            this.InitializeComponent();
            // The handler is built once and kept in a field, so the same delegate is added to and
            // removed from each device's DevicePropertyChangedEvent in setNetworkStreamDevice.
            this.devicePropertyChangedHandler = new CommonLibrary.Devices.DevicePropertyChangedHandler(this.handleDevicePropertyChangedEvent);
        }

        #endregion

        #region -- Properties --

        /// <summary>
        /// Hidden from the designer and the property grid and not serialized, so the device is only
        /// ever assigned from code at run time.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
        public INetworkStreamDevice NetworkStreamDevice
        {
            set
            {
                // Assigning the same reference again does nothing, which avoids a second event
                // subscription and a needless rebuild of the subscribe column.
                if (networkStreamControlDevice != value)
                {
                    this.setNetworkStreamDevice(value);
                }
            }
            get { return networkStreamControlDevice; }
        }

        #endregion

        #region -- Methods --

        /// <summary>
        /// Called when the base class's device changes. It rebuilds every row from the endpoint
        /// list with all subscribe boxes unticked, and ticks are only restored the next time the
        /// stream device is set.
        /// </summary>
        protected override void OnNetworkDeviceChanged()
        {
            string mthdName = "::OnNetworkDeviceChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.METHOD, className + mthdName);
            if (this.MulticastStreamDevice != null)
            {
                this.initializeDataGridViewMulticastList();
            }
            OnNetworkDevicePropertyChanged();
        }

        protected override void OnNetworkDevicePropertyChanged()
        {
            string mthdName = "OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.METHOD, className + mthdName);
            // Enables the control only while a multicast device is present, whatever the stream
            // device is.
            if (this.MulticastStreamDevice == null)
            {
                Disable();
            }
            else
            {
                Enable();
            }
        }

        protected virtual void OnNetworkStreamDeviceChanged()
        {
            string mthdName = "::OnNetworkStreamDeviceChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.METHOD, className + mthdName);
            // Re-ticks rows against the new device's source list before updating the enabled
            // state.
            this.initializeDataGridViewSubscribeCells();
            OnNetworkStreamDevicePropertyChanged();
        }

        protected virtual void OnNetworkStreamDevicePropertyChanged()
        {
            string mthdName = "::OnNetworkStreamDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.METHOD, className + mthdName);
            // A stream device that does not implement INetworkStreamControlDevice cannot take
            // subscription updates, so it disables the control just as a null device does.
            if (this.NetworkStreamDevice == null || !(this.NetworkStreamDevice is INetworkStreamControlDevice))
            {
                Disable();
            }
            else
            {
                Enable();
            }
        }

        protected virtual void OnSubscribeNetworkStreamDeviceEvents(INetworkStreamDevice value)
        {
            string mthdName = "::OnSubscribeNetworkStreamDeviceEvents";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.METHOD, className + mthdName);
            if (value != null)
            {
                // The null check lets setNetworkStreamDevice pass the old or new device without
                // testing it first, since the first device ever set replaces null.
                value.DevicePropertyChangedEvent += this.devicePropertyChangedHandler;
            }
        }

        protected virtual void OnUnsubscribeNetworkStreamDeviceEvents(INetworkStreamDevice value)
        {
            string mthdName = "::OnUnsubscribeNetworkStreamDeviceEvents";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.METHOD, className + mthdName);
            if (value != null)
            {
                value.DevicePropertyChangedEvent -= this.devicePropertyChangedHandler;
            }
        }

        // Override OnLayout to force size of DataGridView.
        protected override void OnLayout(LayoutEventArgs e)
        {
            string mthdName = "OnLayout";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.METHOD, className + mthdName);
            base.OnLayout(e);

            // Verify the grid and button are not null. This avoids an exception at design time.
            // Size dataGridViewMulticastList so that it ends above buttonCancel.
            if (this.buttonCancel != null && this.dataGridViewMulticastList != null)
            {
                // The grid is docked to the top at y = 0, so this makes it end just above the
                // button row. With the designer values and the default 3-pixel margins, 244 - (3 +
                // 3) gives 238, which is the grid height the designer sets.
                this.dataGridViewMulticastList.Height = this.buttonCancel.Location.Y - (this.buttonCancel.Margin.Top + this.dataGridViewMulticastList.Margin.Bottom);
            }
        }

        /// <summary>
        /// Returns true when the ticked rows, read top to bottom, do not match StreamSourceList
        /// item for item. It first compares counts, then compares URLs in order. With a list of a,
        /// b and ticked rows reading b, a, the counts match but the first pair differs, so a
        /// dragged reorder counts as a change.
        /// </summary>
        private bool checkForSubscriptionChange()
        {
            string mthdName = "checkForSubscriptionChange";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.METHOD, className + mthdName);
            INetworkStreamControlDevice multicastStreamControlDevice = this.NetworkStreamDevice as INetworkStreamControlDevice;
            if (this.dataGridViewMulticastList == null || multicastStreamControlDevice == null)
            {
                return false;
            }
            int cnt = getMulticastEndPointSubscriptionCount();
            if (cnt != multicastStreamControlDevice.StreamSourceList.Count)
            {
                return true;
            }
            // Check list of Strings.
            cnt = 0;
            for (int row = 0; row < dataGridViewMulticastList.RowCount && cnt < multicastStreamControlDevice.StreamSourceList.Count; row++)
            {
                // Comparing text with true.ToString() treats both the string "True" written by
                // this code and a boolean true set by the checkbox editor as ticked.
                if (true.ToString() == this.getCellValue(row, (int)ModifyMulticastGroupFieldType.subscribe))
                {
                    if (multicastStreamControlDevice.StreamSourceList[cnt] != (string)this.dataGridViewMulticastList.Rows[row].Cells[(int)ModifyMulticastGroupFieldType.URL].Value)
                    {
                        return true;
                    }
                    cnt++;
                }
            }
            // Guards against the loop ending early while fewer ticked rows were matched than the
            // list holds.
            if (cnt != multicastStreamControlDevice.StreamSourceList.Count)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Counts rows whose subscribe cell reads as "True", and returns 0 when there is no grid.
        /// </summary>
        private int getMulticastEndPointSubscriptionCount()
        {
            string mthdName = "::getMulticastEndPointSubscriptionCount";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.METHOD, className + mthdName);
            if (this.dataGridViewMulticastList == null)
            {
                return 0;
            }
            int row, cnt = 0;
            for (row = 0; row < this.dataGridViewMulticastList.RowCount; row++)
            {
                string cellValue = this.dataGridViewMulticastList.Rows[row].Cells[(int)ModifyMulticastGroupFieldType.subscribe].Value.ToString();
                if (cellValue == true.ToString())
                {
                    cnt++;
                }
            }
            return cnt;
        }

        private void initializeDataGridViewMulticastList()
        {
            string mthdName = "initializeDataGridViewMulticastList";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.METHOD, className + mthdName);
            if (this.MulticastStreamDevice == null)
            {
                return;
            }
            // Removing the old rows first means each rebuild starts from an empty grid rather than
            // appending to it.
            this.dataGridViewMulticastList.Rows.Clear();
            if (this.dataGridViewMulticastList == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, (int)TraceEventId.MISSING_POINTER, className + mthdName + ": dataGridViewMulticastList == null");
            }
            else
            {
                // Initialize DataGridView
                for (int i = 0; i < this.MulticastStreamDevice.EndPointCount; i++)
                {
                    MulticastEndPoint ep = this.MulticastStreamDevice.EndPointList[i];
                    DataGridViewRow row = new DataGridViewRow();
                    row.CreateCells(this.dataGridViewMulticastList, new string[3] {
                        false.ToString(), 
                        ep.GroupName,
                        "rtp://" + ep.ToString() });
                    row.Cells[(int)ModifyMulticastGroupFieldType.subscribe].ReadOnly = false;
                    row.Cells[(int)ModifyMulticastGroupFieldType.group_name].ReadOnly = true;
                    row.Cells[(int)ModifyMulticastGroupFieldType.URL].ReadOnly = true;
                    // Numbering is 1-based with no space, so the first row header is "Multicast
                    // Group1". The designer hides row headers, so the text is not shown by
                    // default.
                    row.HeaderCell.Value = DEFAULT_ROW_HEADER_NAME + (i + 1).ToString();
                    this.dataGridViewMulticastList.Rows.Add(row);
                }
            }
        }

        private void initializeDataGridViewSubscribeCells()
        {
            string mthdName = "initializeDataGridViewSubscribeCells";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.METHOD, className + mthdName);
            INetworkStreamControlDevice multicastStreamControlDevice = this.NetworkStreamDevice as INetworkStreamControlDevice;
            if (this.MulticastStreamDevice != null && multicastStreamControlDevice != null)
            {
                // See if there is a match
                for (int r = 0; r < this.dataGridViewMulticastList.Rows.Count; r++)
                {
                    bool found = false;
                    string cell_value = getCellValue(r, (int)ModifyMulticastGroupFieldType.URL);
                    foreach (string tmp in multicastStreamControlDevice.StreamSourceList)
                    {
                        if (!String.IsNullOrEmpty(tmp))
                        {
                            if (tmp == cell_value)
                            {
                                found = true;
                                break;
                            }
                        }
                    }
                    // Writes the string form of the result, keeping the subscribe column in the
                    // same "True"/"False" text form used when rows are built.
                    this.dataGridViewMulticastList.Rows[r].Cells[(int)ModifyMulticastGroupFieldType.subscribe].Value = found.ToString();
                }
            }
            else
            {
                for (int r = 0; r < this.dataGridViewMulticastList.Rows.Count; r++)
                {
                    this.dataGridViewMulticastList.Rows[r].Cells[(int)ModifyMulticastGroupFieldType.subscribe].Value = false.ToString();
                }
            }
        }

        /// <summary>
        /// Returns the URL of the ticked row at the given 1-based position, counted from the top of
        /// the grid. With ticked rows at indices 0 and 3, priority 2 returns row 3's URL. It
        /// returns an empty string when fewer rows are ticked or there is no grid.
        /// </summary>
        private string getSubscribedUrl(int priority)
        {
            string mthdName = "::getCellValue";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.METHOD, className + mthdName);
            if (this.dataGridViewMulticastList == null)
            {
                return String.Empty;
            }
            int row, cnt = 0;
            for (row = 0; row < this.dataGridViewMulticastList.RowCount; row++)
            {
                string cellValue = this.dataGridViewMulticastList.Rows[row].Cells[(int)ModifyMulticastGroupFieldType.subscribe].Value.ToString();
                if (cellValue == true.ToString())
                {
                    cnt++;
                    if (priority == cnt)
                    {
                        return (string)this.dataGridViewMulticastList.Rows[row].Cells[(int)ModifyMulticastGroupFieldType.URL].Value;
                    }
                }
            }
            return String.Empty;
        }

        /// <summary>
        /// Reads any cell as text: null becomes an empty string, a string is returned as it is, and
        /// any other value goes through ToString.
        /// </summary>
        private string getCellValue(int row, int col)
        {
            string mthdName = "::getCellValue";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.METHOD, className + mthdName);
            if (this.dataGridViewMulticastList.Rows[row].Cells[col].Value == null)
            {
                return String.Empty;
            }
            else if (this.dataGridViewMulticastList.Rows[row].Cells[col].Value is string)
            {
                return (string)this.dataGridViewMulticastList.Rows[row].Cells[col].Value;
            }
            else
            {
                return this.dataGridViewMulticastList.Rows[row].Cells[col].Value.ToString();
            }
        }

        private void setNetworkStreamDevice(INetworkStreamDevice value)
        {
            string mthdName = "::setNetworkStreamDevice";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.METHOD, className + mthdName);
            // Unsubscribes before replacing the field so the outgoing device stops calling back.
            // Only then does it subscribe the new device and refresh the grid.
            this.OnUnsubscribeNetworkStreamDeviceEvents(this.networkStreamControlDevice);
            this.networkStreamControlDevice = value;
            this.OnSubscribeNetworkStreamDeviceEvents(this.networkStreamControlDevice);
            this.OnNetworkStreamDeviceChanged();
        }

        /// <summary>
        /// Device events may be raised on another thread. In that case the call is posted back to
        /// the UI thread with BeginInvoke, and it lands in this same method with InvokeRequired
        /// false.
        /// </summary>
        private void handleDevicePropertyChangedEvent(object sender, EventArgs e)
        {
            string mthdName = "::handleDevicePropertyChangedEvent";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.METHOD, className + mthdName);
            if (this.InvokeRequired)
            {
                try
                {
                    this.BeginInvoke(new CommonLibrary.Devices.DevicePropertyChangedHandler(this.handleDevicePropertyChangedEvent), new object[] { sender, e });
                }
                catch (Exception exception)
                {
                    // BeginInvoke can throw, for example when the control has no window handle, so
                    // the failure is only traced and the update is dropped.
                    string exString = ": BeginInvoke Exception: " + exception.ToString();
                    Debugging.TRACE_EVENT(TraceEventType.Error, (int)TraceEventId.ERROR, className + mthdName + exString);
                }
            }
            else
            {
                this.OnNetworkStreamDevicePropertyChanged();
            }
        }

        private void moveDataGridViewRow(int fromRowIndex, int toRowIndex)
        {
            string mthdName = "::moveDataGridViewRow";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.METHOD, className + mthdName);
            // The row is removed and then inserted at the target index, which shifts the rows in
            // between. Moving index 0 to 2 in four rows puts it after the row that was at 2, while
            // moving 3 to 1 puts it before the row that was at 1. Grid order is the priority order
            // used by getSubscribedUrl.
            DataGridViewRow row = this.dataGridViewMulticastList.Rows[fromRowIndex];
            this.dataGridViewMulticastList.Rows.RemoveAt(fromRowIndex);
            this.dataGridViewMulticastList.Rows.Insert(toRowIndex, row);
            this.dataGridViewMulticastList.Rows[toRowIndex].Selected = true;
        }

        /// <summary>
        /// Recomputes which subscribe boxes may be edited. A row at index whose cell reads ticked
        /// is left out of the count when state is false.
        /// </summary>
        private void setSubscribeState(int index, bool state)
        {
            string mthdName = "::setSubscribeState";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.METHOD, className + mthdName);
            INetworkStreamControlDevice multicastStreamControlDevice = this.networkStreamControlDevice as INetworkStreamControlDevice;
            if (this.dataGridViewMulticastList == null || this.dataGridViewMulticastList.Rows.Count <= index || index < 0 || multicastStreamControlDevice == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, (int)TraceEventId.MISSING_POINTER, className + mthdName + ": this.dataGridViewMulticastList == null || this.dataGridViewMulticastList.Rows.Count <= index || index < 0 || networkStreamControlDevice == null");
                return;
            }
            int row, cnt = 0;
            // First, get the number of multicast group subscriptions.
            for (row = 0; row < this.dataGridViewMulticastList.RowCount; row++)
            {
                string cellValue = this.dataGridViewMulticastList.Rows[row].Cells[(int)ModifyMulticastGroupFieldType.subscribe].Value.ToString();
                if (cellValue == true.ToString())
                {
                    cnt++;
                    if (row == index && state == false)
                    {
                        cnt--;
                    }
                }
            }
            // If we have hit the limit of group memberships, we want the unselected rows to be read-only.
            for (row = 0; row < this.dataGridViewMulticastList.RowCount; row++)
            {
                string cellValue = this.dataGridViewMulticastList.Rows[row].Cells[(int)ModifyMulticastGroupFieldType.subscribe].Value.ToString(); // get value from the DataGridView
                bool isRowSelected = cellValue == true.ToString();
                // With a maximum of 2 and two rows ticked, every unticked box becomes read-only,
                // while ticked boxes stay editable so one can be cleared to free a slot.
                if (cnt >= multicastStreamControlDevice.MaximumStreamSourceCount && isRowSelected == false)
                {
                    this.dataGridViewMulticastList.Rows[row].Cells[(int)ModifyMulticastGroupFieldType.subscribe].ReadOnly = true;
                }
                else
                {
                    this.dataGridViewMulticastList.Rows[row].Cells[(int)ModifyMulticastGroupFieldType.subscribe].ReadOnly = false;
                }
            }
        }

        private void startBrowserProcess()
        {
            string mthdName = "::startBrowserProcess";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.METHOD, className + mthdName);

            string host = NetworkStreamDevice.RemoteIpAddress;
            if (String.IsNullOrEmpty(host))
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)TraceEventId.ERROR, className + mthdName);
                return;
            }
            string url = "http://" + host;
            if (NetworkStreamDevice.WebPagePort != 0)
            {
                url += ":" + NetworkStreamDevice.WebPagePort;
            }
            url += @"/uifbasic.html";
            bool tryAgain = false;
            do
            {
                try
                {
                    // Process.Start with a URL string hands it to the shell, which opens the
                    // default handler for the scheme.
                    System.Diagnostics.Process.Start(url);
                }
                catch (Exception exception)
                {
                    string strCaption = "Process Failed";
                    MessageBoxIcon enumIcon = MessageBoxIcon.Hand;
                    MessageBoxButtons enumButton = MessageBoxButtons.YesNo;
                    string strMSG = "The process failed to start. Would you like to try it again?" + Environment.NewLine + exception.ToString();

                    MessageDialog MessageForm = new MessageDialog(strMSG, strCaption, enumButton, enumIcon);
                    MessageForm.Owner = this.FindForm();
                    MessageForm.StartPosition = FormStartPosition.Manual;
                    MessageForm.Location = GetChildFormCenterLocation(MessageForm.Owner, MessageForm.Size);

                    DialogResult drMessageResult = MessageForm.ShowDialog();
                    // Answering Yes sets tryAgain so the loop calls Process.Start again; any other
                    // answer clears it.
                    if (DialogResult.Yes == drMessageResult) tryAgain = true;
                    else tryAgain = false;
                }
            } while (tryAgain); // If they chose yes
        }

        private void showFormMulticastUrls()
        {
            string mthdName = "::showFormMulticastUrls";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.METHOD, className + mthdName);
            INetworkStreamControlDevice multicastStreamControlDevice = this.networkStreamControlDevice as INetworkStreamControlDevice;
            // Returns without a dialog when nothing differs from the device's current list.
            if (this.networkStreamControlDevice == null || !this.checkForSubscriptionChange())
            {
                return;
            }

            string host = NetworkStreamDevice.RemoteIpAddress;
            if (String.IsNullOrEmpty(host))
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)TraceEventId.ERROR, className + mthdName);
                return;
            }
            string url = "http://" + host;
            if (NetworkStreamDevice.WebPagePort != 0)
            {
                url += ":" + NetworkStreamDevice.WebPagePort;
            }
            url += @"/uifbasic.html";
            // Load and show the form.
            FormMulticastUrls form = new FormMulticastUrls();
            form.Owner = this.FindForm();
            form.StartPosition = FormStartPosition.Manual;
            form.Location = GetChildFormCenterLocation(form.Owner, form.Size);
            form.Uri = url;
            // DataGridView hold all urls
            form.Url1 = this.getSubscribedUrl(1);
            // Only as many URL slots are filled as the device's MaximumStreamSourceCount allows.
            // With a maximum of 2, Url3 is not set by this code.
            if (multicastStreamControlDevice.MaximumStreamSourceCount > 1)
            {
                form.Url2 = this.getSubscribedUrl(2);
            }
            if (multicastStreamControlDevice.MaximumStreamSourceCount > 2)
            {
                form.Url3 = this.getSubscribedUrl(3);
            }
            // Show the form.
            form.ShowDialog();
            // Set URLs
            multicastStreamControlDevice.UpdateStreamSourceList(form.Url1, form.Url2, form.Url3);
            // Clean up the form.
            form.Dispose();
            form = null;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            string mthdName = "::buttonOk_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.METHOD, className + mthdName);
            INetworkStreamControlDevice multicastStreamControlDevice = this.networkStreamControlDevice as INetworkStreamControlDevice;
            if (this.networkStreamControlDevice == null || !this.checkForSubscriptionChange())
            {
                return;
            }
            Cursor = Cursors.WaitCursor;
            // Blocks the UI thread for 100 ms after the wait cursor is set and before the update
            // call.
            Thread.Sleep(100);
            // Always passes three positions. A slot with no ticked row at that position sends an
            // empty string.
            multicastStreamControlDevice.UpdateStreamSourceList(this.getSubscribedUrl(1), this.getSubscribedUrl(2), this.getSubscribedUrl(3));

            // Device informs us it will restart after the change. Show user and wait.
            FormProgress fp = new FormProgress("Waiting for " + multicastStreamControlDevice.DeviceDescription + " to reset...", false, (int)(multicastStreamControlDevice.DeviceResetTimerInterval / 1000d));
            fp.Owner = this.FindForm();
            fp.StartPosition = FormStartPosition.Manual;
            fp.Location = GetChildFormCenterLocation(fp.Owner, fp.Size);
            fp.TimerProgressStart();
            fp.ShowDialog();
            // Clean up form.
            fp.Dispose();
            fp = null;
            Cursor = Cursors.Default;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            string mthdName = "::buttonCancel_Click";
            // Only writes a trace. The designer sets this button's DialogResult to Cancel.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.METHOD, className + mthdName);
        }

        private void dataGridViewMulticastList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            string mthdName = "::dataGridViewMulticastList_CellContentClick";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.METHOD, className + mthdName);
            if (e.RowIndex < 0)
            {
                return;
            }
            else if (e.ColumnIndex == (int)ModifyMulticastGroupFieldType.subscribe)
            {
                // Commits the checkbox edit as soon as it is clicked, so CellValueChanged and the
                // limit check in setSubscribeState run right away rather than when the cell loses
                // focus.
                this.dataGridViewMulticastList.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dataGridViewMulticastList_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            string mthdName = "::dataGridViewMulticastList_CellValidating";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.METHOD, className + mthdName);
            if (e.RowIndex < 0) { return; }
            else if (e.ColumnIndex == (int)ModifyMulticastGroupFieldType.subscribe)
            {
                // Validation only traces. No value in any column is rejected here.
                Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.METHOD, className + mthdName);
            }
            else if (e.ColumnIndex == (int)ModifyMulticastGroupFieldType.group_name) { }
            else if (e.ColumnIndex == (int)ModifyMulticastGroupFieldType.URL) { }
        }

        // Row and column are validated before this event is called.
        private void dataGridViewMulticastList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            string mthdName = "::dataGridViewMulticastList_CellValueChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.METHOD, className + mthdName);
            if (e.RowIndex < 0)
            {
                return;
            }
            else if (e.ColumnIndex == (int)ModifyMulticastGroupFieldType.subscribe)
            {
                // Boolean.Parse reads the committed cell text, "True" or "False", and passes it
                // with the row to setSubscribeState.
                this.setSubscribeState(e.RowIndex, Boolean.Parse(this.getCellValue(e.RowIndex, e.ColumnIndex)));
            }
            else if (e.ColumnIndex == (int)ModifyMulticastGroupFieldType.group_name) { }
            else if (e.ColumnIndex == (int)ModifyMulticastGroupFieldType.URL) { }
        }

        private void dataGridViewMulticastList_MouseMove(object sender, MouseEventArgs e)
        {
            string mthdName = "::dataGridViewMulticastList_MouseMove";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.METHOD, className + mthdName);
            if ((e.Button & System.Windows.Forms.MouseButtons.Left) == System.Windows.Forms.MouseButtons.Left)
            {
                // If the mouse moves outside the rectangle, start the drag.
                if (dragBoxFromMouseDown != Rectangle.Empty && !dragBoxFromMouseDown.Contains(e.X, e.Y))
                {
                    // Begin the drag-and-drop operation.
                    this.dataGridViewMulticastList.DoDragDrop(this.dataGridViewMulticastList.Rows[rowIndexFromMouseDown], DragDropEffects.Move);
                }
            }
        }

        private void dataGridViewMulticastList_MouseDown(object sender, MouseEventArgs e)
        {
            string mthdName = "::dataGridViewMulticastList_MouseDown";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.METHOD, className + mthdName);
            // Get the index of the item the mouse is below.
            this.rowIndexFromMouseDown = this.dataGridViewMulticastList.HitTest(e.X, e.Y).RowIndex;
            if (this.rowIndexFromMouseDown != -1)
            {
                // Remember the point where the mouse down occurred. The DragSize indicates the size that the mouse can move before a drag event should be started.                
                Size dragSize = SystemInformation.DragSize;
                // Create a rectangle using the DragSize, with the mouse position being at the center of the rectangle.
                this.dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)), dragSize);
            }
            else
            {
                // Reset the rectangle if the mouse is not over a row in the grid.
                dragBoxFromMouseDown = Rectangle.Empty;
            }
        }

        private void dataGridViewMulticastList_DragOver(object sender, DragEventArgs e)
        {
            string mthdName = "::dataGridViewMulticastList_DragOver";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.METHOD, className + mthdName);
            // Every drag over the grid is accepted as a move, so DragDrop always sees the Move
            // effect.
            e.Effect = DragDropEffects.Move;
        }

        private void dataGridViewMulticastList_DragDrop(object sender, DragEventArgs e)
        {
            string mthdName = "::dataGridViewMulticastList_DragDrop";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.METHOD, className + mthdName);
            // Drop coordinates arrive in screen space and must be converted to grid client
            // coordinates before HitTest.
            Point clientPoint = this.dataGridViewMulticastList.PointToClient(new Point(e.X, e.Y));

            // Get the row index of the item the mouse is below. 
            this.rowIndexOfItemUnderMouseToDrop = this.dataGridViewMulticastList.HitTest(clientPoint.X, clientPoint.Y).RowIndex;

            // If the drag operation was a move then remove and insert the row.
            if (e.Effect == DragDropEffects.Move && this.rowIndexOfItemUnderMouseToDrop >= 0)
            {
                this.moveDataGridViewRow(rowIndexFromMouseDown, rowIndexOfItemUnderMouseToDrop);
            }
        }

        #endregion

        #region -- Member Variables --

        /// <summary>
        /// Holds the device set through NetworkStreamDevice. Its declared type is
        /// INetworkStreamDevice, and each use casts it to INetworkStreamControlDevice, getting null
        /// when that interface is not implemented.
        /// </summary>
        private CommonLibrary.Devices.INetworkStreamDevice networkStreamControlDevice;
        private CommonLibrary.Devices.DevicePropertyChangedHandler devicePropertyChangedHandler;
        /// <summary>
        /// Set on mouse-down and compared on mouse-move; it is Rectangle.Empty when the press was
        /// not over a row.
        /// </summary>
        private Rectangle dragBoxFromMouseDown;
        /// <summary>
        /// The row pressed on at mouse-down, which is both the row handed to DoDragDrop and the
        /// source index of the move.
        /// </summary>
        private Int32 rowIndexFromMouseDown;
        private Int32 rowIndexOfItemUnderMouseToDrop;

        /// <summary>
        /// Prefixes every trace message, and the designer also uses it as the control's Name.
        /// </summary>
        private const string className = "MutlticastStreamDeviceUserControlChangeMulticastGroupSubscriptions";

        #endregion
    }
}
