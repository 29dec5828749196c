/*
 * A Windows Forms user control that shows multicast end points in an editable grid that can be
 * reordered by dragging, with a single-row broadcast grid docked below it. Changes that start in
 * code (add, insert, remove, enable) update the grid row first and then call the base
 * implementation, so a grid row index and a base list index are expected to match. User edits go
 * the other way: validating handlers reject a bad or duplicate address or port, and value-changed
 * handlers pass the committed text to the base setters. The Enabled column locks the last checked
 * box read-only so that at least one end point stays enabled. Per-column tool tips and row
 * drag-and-drop share hit-test state kept in fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AudioStreamerLibrary.UserControls.Network {
    /// <summary>
    /// Summary description for MulticastAudioStreamManagerTable.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class MulticastAudioStreamManagerTable : MulticastAudioStreamManagerUserControl {
        // class members

        private const string className = "MulticastAudioStreamManagerTable";

        // Tool tip offset in pixels.
        private const int toolTipOffsetX = 0;  // (not used)
        /// <summary>
        /// The tool tip is drawn this many pixels below the cursor, so the pointer does not cover
        /// it.
        /// </summary>
        private const int toolTipOffsetY = 32;

        // local variables
        private DataGridViewCellEventHandler dataGridViewCellEventHandler;
        /// <summary>
        /// Column of the cell whose tool tip was shown last, or -1 for none; both grids' mouse
        /// handlers read and write it, so the two grids share one tip state.
        /// </summary>
        private int toolTipColumnIndex;
        /// <summary>
        /// Row that goes with toolTipColumnIndex; a hover only refreshes the tip when the row or
        /// the column differs from the stored pair.
        /// </summary>
        private int toolTipRowIndex;
        private ToolTip toolTipTableColumn;
        /// <summary>
        /// A system drag-size box centred on the mouse-down point; a drag starts only when the
        /// pointer leaves it, and Rectangle.Empty means the press missed every row, so no drag can
        /// start.
        /// </summary>
        private Rectangle dragBoxFromMouseDown;
        /// <summary>
        /// Row under the last mouse-down; it is the source row for DoDragDrop and for the copy made
        /// in DragDrop.
        /// </summary>
        private int rowIndexFromMouseDown;
        /// <summary>
        /// Row under the pointer at drop time; the dragged end point is inserted at this index.
        /// </summary>
        private int rowIndexOfItemUnderMouseToDrop;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Columns are, in order, 0 group name, 1 Enabled check box, 2 IP address and 3 port; every
        /// handler in this class uses these fixed cell indexes.
        /// </summary>
        protected System.Windows.Forms.DataGridView dataGridViewMulticastList;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBroadcastGroupName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBroadcastIpAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBroadcastPort;
        /// <summary>
        /// Holds at most one row, with columns 0 device name (read-only), 1 IP address and 2 port.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridViewBroadcast;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnGroupName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnEnabled;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIpAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPort;

        // contructors

        public MulticastAudioStreamManagerTable() {
            string methodName = "::MulticastAudioStreamManagerTable";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // Runs first because initializeProperties subscribes to the grids created here and
            // fills them.
            InitializeComponent();

            initializeProperties();
        }

        // functions - public

        public override void LoadMulticastList() {
            string methodName = "::LoadMulticastList";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // The base call loads the list; the lines below then refresh the broadcast row from
            // the streamer.
            base.LoadMulticastList();

            // Expects row 0 of the broadcast grid, which initializeProperties creates only when
            // MulticastStreamer was non-null; columns 1 and 2 receive the address and the port as
            // text.
            dataGridViewBroadcast.Rows[0].Cells[1].Value = MulticastStreamer.RemoteIpAddress;
            dataGridViewBroadcast.Rows[0].Cells[2].Value = MulticastStreamer.RemotePort.ToString();
        }

        /// <summary>
        /// Appends a grid row, then the base entry, and returns the base index, or -1 if the grid
        /// does not exist; a mismatch between the two indexes is only traced, not corrected.
        /// </summary>
        protected override int AddMulticastEndPoint(CommonLibrary.BaseTypes.MulticastEndPoint endPoint) {
            string methodName = "::AddMulticastEndPoint";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            if (this.dataGridViewMulticastList == null) {
                CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, 4, className + methodName + ": dataGridViewMulticastList == null");
                return -1;
            }

            // The row is built from the end point before it is added, so its header number uses
            // the row count before the add.
            DataGridViewRow newDataGridViewRow = this.getNewDataGridViewRow(endPoint);
            int dataGridViewIndex = dataGridViewMulticastList.Rows.Add(newDataGridViewRow);

            // The base list is updated after the grid, so later reads of the base data by index
            // line up with the row that was just added.
            int index = base.AddMulticastEndPoint(endPoint);

            if (dataGridViewIndex != index) {
                CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, 4, className + methodName + ": dataGridViewIndex != index");
            }

            // Re-runs the lock rule for the Enabled column, so a lone enabled row becomes
            // read-only and earlier lone rows become editable again.
            this.SetMulticastEndPointEnableState(index, endPoint.Enabled);

            // select new datagridview
            this.selectDataGridViewMulticastEndpoint(index, 0);

            return index;
        }

        /// <summary>
        /// Same order as AddMulticastEndPoint, grid first and then base, but it neither returns an
        /// index nor changes the selection.
        /// </summary>
        protected override void InsertMulticastEndPoint(int index, CommonLibrary.BaseTypes.MulticastEndPoint endPoint) {
            string methodName = "::InsertMulticastEndPoint";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            if (this.dataGridViewMulticastList == null) {
                CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, 4, className + methodName + ": dataGridViewMulticastList == null");
                return;
            }

            DataGridViewRow newDataGridViewRow = this.getNewDataGridViewRow(endPoint);
            this.dataGridViewMulticastList.Rows.Insert(index, newDataGridViewRow);

            base.InsertMulticastEndPoint(index, endPoint);

            this.SetMulticastEndPointEnableState(index, endPoint.Enabled);
        }

        /// <summary>
        /// Indexes below 0 or at or beyond the row count are traced and ignored, leaving both the
        /// grid and the base list unchanged.
        /// </summary>
        protected override void RemoveMulticastEndPoint(int index) {
            string methodName = "::RemoveMulticastEndPoint";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            if (this.dataGridViewMulticastList == null || this.dataGridViewMulticastList.Rows.Count <= index || index < 0) {
                CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, 4, className + methodName + ": this.dataGridViewMulticastList == null || this.dataGridViewMulticastList.Rows.Count <= index || index < 0");
                return;
            }

            // The grid row is removed before the base entry so the index still points to the same
            // end point in both lists.
            this.dataGridViewMulticastList.Rows.RemoveAt(index);
            base.RemoveMulticastEndPoint(index);

            // handle disable all endpoints
            int enabledCount = this.getMulticastEndPointEnabledCount();
            // If the removed row was the only enabled one and rows remain, row 0 is turned on. For
            // example, with rows [A on, B off], removing A leaves B, which becomes enabled and
            // locked.
            if (enabledCount <= 0 && this.dataGridViewMulticastList.Rows.Count > 0) {
                // Setting the cell value raises CellValueChanged, which routes to
                // SetMulticastEndPointEnableState through the multicast value-changed handler when
                // that handler is subscribed.
                this.dataGridViewMulticastList.Rows[0].Cells[1].Value = true;
                this.SetMulticastEndPointEnableState(0, true);
            }
        }

        /// <summary>
        /// Counts how many rows will be enabled after this change, locks the Enabled cell of every
        /// enabled row when that count is at most 1, unlocks all other Enabled cells, and then
        /// passes the state to the base.
        /// </summary>
        protected override void SetMulticastEndPointEnableState(int index, bool state) {
            string methodName = "::SetMulticastEndPointEnableState";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            if (this.dataGridViewMulticastList == null || this.dataGridViewMulticastList.Rows.Count <= index || index < 0) {
                CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, 4, className + methodName + ": this.dataGridViewMulticastList == null || this.dataGridViewMulticastList.Rows.Count <= index || index < 0");
                return;
            }

            // check if there's more or less than 1 enabled endpoint
            int count = 0;
            // Cell values are compared as text, so both a bool true and the string "True" count. A
            // row that is still checked but is being turned off is left out of the count.
            for (int i = 0; i < this.dataGridViewMulticastList.RowCount; i++) {
                // Relies on each Enabled cell holding a non-null value; getNewDataGridViewRow
                // always fills it with "True" or "False".
                string enabledString = this.dataGridViewMulticastList.Rows[i].Cells[1].Value.ToString();
                if (enabledString == bool.TrueString) {
                    count++;
                    if (i == index && state == false) {
                        count--;
                    }
                }
            }

            for (int i = 0; i < this.dataGridViewMulticastList.RowCount; i++) {
                string enabledString = this.dataGridViewMulticastList.Rows[i].Cells[1].Value.ToString();
                bool enabled = (enabledString == bool.TrueString);

                // Example: the user unchecks row 2 of [on, off, on]. The grid already shows [on,
                // off, off], so count is 1 and only row 0 is locked. Unchecked boxes always stay
                // editable.
                if (count <= 1 && enabled != false) { 
                    dataGridViewMulticastList.Rows[i].Cells[1].ReadOnly = true;
                }
                else {
                    dataGridViewMulticastList.Rows[i].Cells[1].ReadOnly = false;
                }
            }

            // The base receives the state only after the grid locks are set, and the range guard
            // above returns before any of this.
            base.SetMulticastEndPointEnableState(index, state);
        }

        /// <summary>
        /// Returns the first row that has any selected cell. With full-row selection and
        /// MultiSelect off, that is the only selected row. Returns -1 when the grid is missing,
        /// empty or has no selection.
        /// </summary>
        protected override int GetSelectedMulticastEndPoint() {
            string methodName = "::GetSelectedMulticastEndPoint";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            if (this.dataGridViewMulticastList == null || this.dataGridViewMulticastList.Rows.Count <= 0) {
                CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, 4, className + methodName + ": dataGridViewMulticastList == null || this.dataGridViewMulticastList.Rows.Count <= 0");
                return -1;
            }

            for (int index = 0; index < this.dataGridViewMulticastList.RowCount; index++) {
                for (int subIndex = 0; subIndex < this.dataGridViewMulticastList.Rows[index].Cells.Count; subIndex++) {
                    if (this.dataGridViewMulticastList.Rows[index].Cells[subIndex].Selected == true) {
                        return index;
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// Copies each streamer end point's Enabled flag into the grid check boxes and commits the
        /// edit only if some cell changed.
        /// </summary>
        protected override void HandleMulticastStreamerDevicePropertyChangedEvent() {
            string methodName = "::HandleMulticastStreamerDevicePropertyChangedEvent";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            if (this.MulticastStreamer == null || this.dataGridViewMulticastList == null) {
                return;
            }

            try {
                // assuming endpoints are static...
                bool changed = false;
                // Iterates by the streamer's end-point count and indexes grid rows with the same
                // number, so it expects the grid to have at least that many rows in the same
                // order.
                for (int index = 0; index < this.MulticastStreamer.EndPointCount; index++) {
                    DataGridViewCheckBoxCell checkBoxCell = this.dataGridViewMulticastList.Rows[index].Cells[1] as DataGridViewCheckBoxCell;
                    // A cell holds the "True"/"False" string it was created with, or a bool after
                    // a user or code edit, so the comparison uses the matching form.
                    if (checkBoxCell.Value is string) {
                        if ((string)checkBoxCell.Value != this.MulticastStreamer.EndPointList[index].Enabled.ToString()) {
                            checkBoxCell.Value = this.MulticastStreamer.EndPointList[index].Enabled.ToString();
                            // Marks the cell as changed so that the EndEdit below commits the new
                            // value.
                            checkBoxCell.EditingCellValueChanged = true;
                            changed = true;
                        }
                    }
                    else {
                        if ((bool)checkBoxCell.Value != this.MulticastStreamer.EndPointList[index].Enabled) {
                            checkBoxCell.Value = this.MulticastStreamer.EndPointList[index].Enabled;
                            checkBoxCell.EditingCellValueChanged = true;
                            changed = true;
                        }
                    }
                }

                if (changed == true) {
                    // One commit covers all the cells changed in the loop above.
                    this.dataGridViewMulticastList.EndEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
            catch (Exception) {
                // Any exception from the update is traced at verbose level and swallowed; rows
                // processed before it keep their new values.
                CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);
            }
        }

        /// <summary>
        /// After the base layout, the top-docked multicast grid is sized to fill the panel minus
        /// the broadcast grid and the margins between them. For example, panel 261 minus (21 + 3 +
        /// 3) gives 234.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e) {
            string methodName = "::OnLayout";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            base.OnLayout(e);

            if (this.dataGridViewMulticastList != null && this.dataGridViewBroadcast != null) {
                this.dataGridViewMulticastList.Height = this.PanelMain.Height -
                    (this.dataGridViewBroadcast.Height + this.dataGridViewBroadcast.Margin.Bottom + this.dataGridViewMulticastList.Margin.Top);
            }
        }

        protected override void OnLoad(System.EventArgs e) {
            string methodName = "::OnLoad";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            base.OnLoad(e);

            // Layout is forced here so the grid heights are correct before the initial selection
            // is made.
            this.PerformLayout();   // force OnLayout

            // Selects the first multicast cell if any end points exist; otherwise selects the
            // first broadcast cell.
            if (this.MulticastStreamerEndPointCount > 0) {
                this.selectDataGridViewMulticastEndpoint(0, 0);
            }
            else {
                // Expects the broadcast row created in initializeProperties.
                this.selectDataGridViewBroadcastEndpoint(0);
            }
        }

        // functions - private

        private void initializeProperties() {
            string methodName = "::initializeProperties";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // -1 means no cell, so the first hover over any cell shows its tip.
            this.toolTipColumnIndex = -1;
            this.toolTipRowIndex = -1;
            this.toolTipTableColumn = new ToolTip();
            // With ShowAlways set, the tip is shown even when the form is not the active window.
            this.toolTipTableColumn.ShowAlways = true;

            // Subscribed here with a stored delegate, rather than in the designer code, so that
            // dataGridViewMulticastList_CellValueChanged can detach and reattach this exact
            // instance.
            this.dataGridViewCellEventHandler = new DataGridViewCellEventHandler(this.dataGridViewMulticastList_CellValueChanged);
            this.dataGridViewMulticastList.CellValueChanged += this.dataGridViewCellEventHandler;

            // Clears the grid before adding the single broadcast row, so it never holds more than
            // one row.
            this.dataGridViewBroadcast.Rows.Clear();

            // Without a streamer no broadcast row is created, and the broadcast grid stays empty.
            if (this.MulticastStreamer != null) {

                // add items to list
                DataGridViewRow newDataGridViewRow = new DataGridViewRow();

                // Text for the three broadcast columns: device name, remote IP address and remote
                // port.
                string[] items = { this.MulticastStreamer.DeviceName, this.MulticastStreamer.RemoteIpAddress, this.MulticastStreamer.RemotePort.ToString() };

                newDataGridViewRow.CreateCells(this.dataGridViewBroadcast, (object[])items);
                newDataGridViewRow.ReadOnly = false;
                newDataGridViewRow.HeaderCell.Value = this.MulticastStreamer.DeviceName;
                // Only the name column is locked; the IP address and the port stay editable and
                // are checked by dataGridViewBroadcast_CellValidating.
                newDataGridViewRow.Cells[0].ReadOnly = true;
                this.dataGridViewBroadcast.Rows.Add(newDataGridViewRow);

                // adjust the height
                this.dataGridViewBroadcast.Height = newDataGridViewRow.Height;
            }
        }

        /// <summary>
        /// Builds an unattached row whose cell order matches the multicast grid's columns. The
        /// Enabled cell holds the text "True" or "False", not a bool, which is why other code
        /// compares it through ToString.
        /// </summary>
        private DataGridViewRow getNewDataGridViewRow(CommonLibrary.BaseTypes.MulticastEndPoint endPoint) {
            string methodName = "::getNewDataGridViewRow";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // add items to list
            DataGridViewRow newDataGridViewRow = new DataGridViewRow();
            string[] items = new string[4];
            items[1] = endPoint.Enabled.ToString();
            items[0] = endPoint.GroupName;
            items[2] = endPoint.AddressString;
            items[3] = endPoint.Port.ToString();
            newDataGridViewRow.CreateCells(this.dataGridViewMulticastList, (object[])items);
            newDataGridViewRow.ReadOnly = false;
            // The header is the default name plus the row count plus one, read before the row is
            // added. For example, with 2 existing rows it ends in "3"; for an appended row that is
            // its 1-based position.
            newDataGridViewRow.HeaderCell.Value = DEFAULT_MULTICAST_GROUP_NAME + (this.dataGridViewMulticastList.RowCount + 1).ToString();

            return newDataGridViewRow;
        }

        /// <summary>
        /// Negative indexes, such as those from header clicks, are ignored.
        /// </summary>
        private void selectDataGridViewMulticastEndpoint(int row, int col) {
            string methodName = "::selectDataGridViewMulticastEndpoint";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            if (row < 0 || col < 0) {
                return;
            }

            // Both grids are cleared so only one cell across the two grids appears selected.
            this.dataGridViewBroadcast.ClearSelection();
            this.dataGridViewMulticastList.ClearSelection();
            // The row and column are not checked against the upper bounds; callers pass hit-test
            // results or 0.
            this.dataGridViewMulticastList.Rows[row].Cells[col].Selected = true;
        }

        /// <summary>
        /// Counts rows whose Enabled cell reads as "True"; unlike SetMulticastEndPointEnableState,
        /// it makes no allowance for a change in progress, and it returns 0 when the grid is
        /// missing.
        /// </summary>
        private int getMulticastEndPointEnabledCount() {
            string methodName = "::getMulticastEndPointEnabledCount";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            if (this.dataGridViewMulticastList == null) {
                return 0;
            }

            // check if there's more or less than 1 enabled endpoint
            int count = 0;
            for (int i = 0; i < this.dataGridViewMulticastList.RowCount; i++) {
                string enabledString = this.dataGridViewMulticastList.Rows[i].Cells[1].Value.ToString();
                if (enabledString == bool.TrueString) {
                    count++;
                }
            }

            return count;
        }

        /// <summary>
        /// Selects a cell in the broadcast row; negative columns are ignored, and both grids'
        /// selections are cleared first.
        /// </summary>
        private void selectDataGridViewBroadcastEndpoint(int col) {
            string methodName = "::selectDataGridViewBroadcastEndpoint";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            if (col < 0) {
                return;
            }

            this.dataGridViewBroadcast.ClearSelection();
            this.dataGridViewMulticastList.ClearSelection();
            this.dataGridViewBroadcast.Rows[0].Cells[col].Selected = true;
        }

        // event functions - dataGridViewMulticastList

        private void dataGridViewMulticastList_CellClick(object sender, DataGridViewCellEventArgs e) {
            string methodName = "::dataGridViewMulticastList_CellClick";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // A header click gives -1 for the row, which selectDataGridViewMulticastEndpoint
            // ignores.
            this.selectDataGridViewMulticastEndpoint(e.RowIndex, e.ColumnIndex);
        }

        private void dataGridViewMulticastList_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            string methodName = "::dataGridViewMulticastList_CellContentClick";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // Reacts only to check-box clicks in data rows.
            if (e.RowIndex < 0 || e.ColumnIndex != 1) {
                return;
            }

            // Committing at once makes CellValueChanged fire as soon as the box toggles, instead
            // of waiting until the cell loses focus.
            this.dataGridViewMulticastList.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dataGridViewMulticastList_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) {
            string methodName = "::dataGridViewMulticastList_CellValidating";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // Header cells are not validated.
            if (e.RowIndex < 0) {
                return;
            }

            // The Enabled column is only traced; any value is accepted.
            if (e.ColumnIndex == 1) {
                CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);
            }
            else if (e.ColumnIndex == 2) {
                // Validate the ip address entered by the user using code that parses the string.
                bool isValid = this.IsMulticastIpAddressValid((string)e.FormattedValue);
                // Setting Cancel keeps the user in the cell until the address passes
                // IsMulticastIpAddressValid.
                if (!isValid) {
                    e.Cancel = true;
                    return;
                }

                // The row's current port is paired with the new address for the duplicate check.
                string existingPortValue = (string)this.dataGridViewMulticastList.Rows[e.RowIndex].Cells[3].Value;

                for (int index = 0; index < this.MulticastStreamer.EndPointCount; index++) {
                    if (this.MulticastStreamer.EndPointList[index].AddressString == (string)e.FormattedValue) {
                        int port = this.MulticastStreamer.EndPointList[index].Port;

                        if (port.ToString() == existingPortValue && index != e.RowIndex) {
                            string message = "Multicast end point already exists. Please enter a unique end point.";

                            this.ShowDataError(message);
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }
            else if (e.ColumnIndex == 3) {
                // Validate the port entered by the user using code that parses the string.
                bool isValid = this.IsMulticastPortValid((string)e.FormattedValue);
                // Setting Cancel keeps the user in the cell until the port passes
                // IsMulticastPortValid.
                if (!isValid) {
                    e.Cancel = true;
                    return;
                }

                // Mirror of the address check: the row's current address is paired with the new
                // port.
                string existingIpAddressValue = (string)this.dataGridViewMulticastList.Rows[e.RowIndex].Cells[2].Value;

                for (int index = 0; index < this.MulticastStreamer.EndPointCount; index++) {
                    if (this.MulticastStreamer.EndPointList[index].AddressString == existingIpAddressValue) {
                        // The index check lets a row keep its own address and port unchanged.
                        if (this.MulticastStreamer.EndPointList[index].Port.ToString() == (string)e.FormattedValue && index != e.RowIndex) {
                            string message = "Multicast end point already exists. Please enter a unique end point.";

                            this.ShowDataError(message);
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }
        }

        private void dataGridViewMulticastList_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            string methodName = "::dataGridViewMulticastList_CellValueChanged";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // Header cells carry no end-point data.
            if (e.RowIndex < 0) {
                return;
            }

            // Detached so that cell values changed while this change is handled do not call this
            // handler again; it is reattached at the end.
            this.dataGridViewMulticastList.CellValueChanged -= this.dataGridViewCellEventHandler;

            // The checkbox column is compared as text here, so it accepts both a bool stored by a
            // user edit and the "True"/"False" string used when the row was created.
            if (e.ColumnIndex == 1) {
                this.SetMulticastEndPointEnableState(
                   e.RowIndex,
                   this.dataGridViewMulticastList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == bool.TrueString
                );
            }
            else if (e.ColumnIndex == 0) {
                // Group-name edits are passed on as entered; this column has no validation.
                this.SetMulticastEndPointGroupName(
                    e.RowIndex,
                    (string)this.dataGridViewMulticastList.Rows[e.RowIndex].Cells[0].Value
                );
            }
            else if (e.ColumnIndex == 2) {
                this.SetMulticastEndPointIpAddress(
                    e.RowIndex,
                    (string)this.dataGridViewMulticastList.Rows[e.RowIndex].Cells[2].Value
                );
            }
            else if (e.ColumnIndex == 3) {
                // The port text has already passed IsMulticastPortValid in CellValidating before
                // it is parsed here.
                this.SetMulticastEndPointPort(
                    e.RowIndex,
                    System.Int32.Parse((string)this.dataGridViewMulticastList.Rows[e.RowIndex].Cells[3].Value)
                );
            }

            // Reattaches the same stored delegate that was removed above.
            this.dataGridViewMulticastList.CellValueChanged += this.dataGridViewCellEventHandler;
        }

        private void dataGridViewMulticastList_MouseMove(object sender, MouseEventArgs e) {
            string methodName = "::dataGridViewMulticastList_MouseMove";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // While the left button is held, this handler only deals with dragging and shows no
            // tool tip.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left) {
                // The drag starts once the pointer leaves the box set on mouse-down; an Empty box
                // means the press was not on a row.
                if (this.dragBoxFromMouseDown != Rectangle.Empty && !this.dragBoxFromMouseDown.Contains(e.X, e.Y)) {
                    // The source row object is the drag data, but DragDrop reads the end point
                    // back through rowIndexFromMouseDown.
                    this.dataGridViewMulticastList.DoDragDrop(this.dataGridViewMulticastList.Rows[this.rowIndexFromMouseDown], DragDropEffects.Move);
                }

                return;
            }

            // Uses the screen cursor position converted to grid coordinates, not the event point.
            Point clientPoint = this.dataGridViewMulticastList.PointToClient(Cursor.Position);
            DataGridView.HitTestInfo hitTestInfo = this.dataGridViewMulticastList.HitTest(clientPoint.X, clientPoint.Y);

            // Same cell as last time: the tip is already shown, so nothing is redone.
            if (this.toolTipColumnIndex == hitTestInfo.ColumnIndex && this.toolTipRowIndex == hitTestInfo.RowIndex) {
                return;
            }

            this.toolTipColumnIndex = hitTestInfo.ColumnIndex;
            this.toolTipRowIndex = hitTestInfo.RowIndex;

            String toolTipCaption = string.Empty;

            // A -1 column or row means the pointer is over a header or empty space, so the tip is
            // hidden.
            if (this.toolTipColumnIndex == -1 || this.toolTipRowIndex == -1) {
                this.toolTipTableColumn.Hide(this.Parent);
                return;
            }

            if (this.toolTipColumnIndex == 0) {
                toolTipCaption = "Multicast end point group name.";
            }
            else if (this.toolTipColumnIndex == 1) {
                toolTipCaption = "Enable/disable the multicast end point.";
            }
            else if (this.toolTipColumnIndex == 2) {
                // Text for the address column; the range shown is text only and is not enforced
                // here.
                toolTipCaption = "Multicast end point IP address range: 224.0.0.0 to 239.255.255.255." + Environment.NewLine + "224.0.0.1 is reserved.";
            }
            else if (this.toolTipColumnIndex == 3) {
                toolTipCaption = "Multicast end point port number.";
            }
            else {
                toolTipCaption = string.Empty;
                CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, 4, className + methodName + ": Invalid toolTipColumnIndex: " + this.toolTipColumnIndex.ToString());
            }

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, 8, className + methodName +
                ": toolTipColumnIndex: " + this.toolTipColumnIndex.ToString() +
                ", toolTipRowIndex: " + this.toolTipRowIndex.ToString() +
                ", caption: " + toolTipCaption
            );

            // The tip is placed in the parent's coordinates, toolTipOffsetY pixels below the
            // cursor.
            Control parent = this.Parent;
            Point location = Cursor.Position;
            Point p = parent.PointToClient(location);
            this.toolTipTableColumn.Show(toolTipCaption, parent, p.X, p.Y + toolTipOffsetY);
        }

        private void dataGridViewMulticastList_MouseLeave(object sender, EventArgs e) {
            string methodName = "::dataGridViewMulticastList_MouseLeave";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            if (this.toolTipTableColumn != null) {
                // Resetting only the column index is enough for the next hover over any cell to
                // count as a new cell and show its tip.
                this.toolTipColumnIndex = -1;
                this.toolTipTableColumn.Hide(this.Parent);
            }
        }

        private void dataGridViewMulticastList_MouseDown(object sender, MouseEventArgs e) {
            string methodName = "::dataGridViewMulticastList_MouseDown";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // -1 when the press is not on a row, for example on the header or the empty area.
            this.rowIndexFromMouseDown = this.dataGridViewMulticastList.HitTest(e.X, e.Y).RowIndex;
            if (this.rowIndexFromMouseDown != -1) {
                // Drag and drop needs to be click and hold
                Size dragSize = SystemInformation.DragSize;

                // The box is centred on the press. For example, a 4 by 4 drag size at (100, 50)
                // gives a box at (98, 48) of size 4 by 4.
                this.dragBoxFromMouseDown = new Rectangle(
                    new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)),
                    dragSize
                );
            }
            else {
                // An empty box stops MouseMove from starting a drag.
                this.dragBoxFromMouseDown = Rectangle.Empty;
            }
        }

        private void dataGridViewMulticastList_DragOver(object sender, DragEventArgs e) {
            string methodName = "::dataGridViewMulticastList_DragOver";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // Every drag over the grid is accepted as a move; DragDrop decides whether the drop
            // lands on a row.
            e.Effect = DragDropEffects.Move;
        }

        private void dataGridViewMulticastList_DragDrop(object sender, DragEventArgs e) {
            string methodName = "::dataGridViewMulticastList_DragDrop";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // Drag events report screen coordinates, so they are converted before hit-testing.
            Point clientPoint = this.dataGridViewMulticastList.PointToClient(new Point(e.X, e.Y));
            this.rowIndexOfItemUnderMouseToDrop = this.dataGridViewMulticastList.HitTest(clientPoint.X, clientPoint.Y).RowIndex;

            // A drop outside any row, at index -1, is ignored.
            if (e.Effect == DragDropEffects.Move && this.rowIndexOfItemUnderMouseToDrop >= 0) {
                // The dragged end point is copied from the base getters before removal, because
                // removal discards it.
                bool enable = this.GetMulticastEndPointEnableState(this.rowIndexFromMouseDown);
                string groupName = this.GetMulticastEndPointGroupName(this.rowIndexFromMouseDown);
                string ip = this.GetMulticastEndPointIpAddress(this.rowIndexFromMouseDown);
                int port = this.GetMulticastEndPointPort(this.rowIndexFromMouseDown);

                CommonLibrary.BaseTypes.MulticastEndPoint endPoint = new CommonLibrary.BaseTypes.MulticastEndPoint(enable, groupName, ip, port);

                // Computed before removal, because RemoveMulticastEndPoint turns row 0 on if the
                // dragged row was the only enabled one.
                bool onlyEnabled = enable && this.getMulticastEndPointEnabledCount() == 1;
                this.RemoveMulticastEndPoint(this.rowIndexFromMouseDown);
                // The insert index applies to the list after removal. For example, dragging row 0
                // onto row 2 of four rows places it at index 2 of the final list.
                this.InsertMulticastEndPoint(this.rowIndexOfItemUnderMouseToDrop, endPoint);
                // Removing the only enabled row enabled the first remaining row; it is switched
                // back off now that the moved row is enabled again.
                if (onlyEnabled && this.dataGridViewMulticastList.RowCount > 1) {
                    // The row forced on during removal was the first remaining row. If the moved
                    // row was inserted at 0, that row shifted to index 1. Example: the only
                    // enabled row moves to 0, so row 1 is switched off.
                    int forcedIndex = (this.rowIndexOfItemUnderMouseToDrop == 0) ? 1 : 0;
                    this.dataGridViewMulticastList.Rows[forcedIndex].Cells[1].Value = false;
                    this.SetMulticastEndPointEnableState(forcedIndex, false);
                }
                // Selects the moved row at the column that was under the pointer.
                this.selectDataGridViewMulticastEndpoint(this.rowIndexOfItemUnderMouseToDrop, this.dataGridViewMulticastList.HitTest(clientPoint.X, clientPoint.Y).ColumnIndex);
            }
        }

        // event functions - dataGridViewBroadcast

        private void dataGridViewBroadcast_CellClick(object sender, DataGridViewCellEventArgs e) {
            string methodName = "::dataGridViewBroadcast_CellClick";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // The broadcast grid has one row, so only the column matters.
            this.selectDataGridViewBroadcastEndpoint(e.ColumnIndex);
        }

        private void dataGridViewBroadcast_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) {
            string methodName = "::dataGridViewBroadcast_CellValidating";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            // Header cells are not validated.
            if (e.RowIndex < 0) {
                return;
            }

            // Column 0 is read-only, so only the address and the port are validated; Cancel keeps
            // the user in the cell until the value passes.
            if (e.ColumnIndex == 1) {
                // Validate the ip address entered by the user using code that parses the string.
                e.Cancel = !this.IsMulticastIpAddressValid((string)e.FormattedValue);
            }
            else if (e.ColumnIndex == 2) {
                // Validate the port entered by the user using code that parses the string.
                e.Cancel = !this.IsMulticastPortValid((string)e.FormattedValue);
            }
        }

        private void dataGridViewBroadcast_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            string methodName = "::dataGridViewBroadcast_CellValueChanged";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            if (e.RowIndex < 0) {
                return;
            }

            if (e.ColumnIndex == 1) {
                // The new broadcast address is passed on as entered, after it passed validation.
                this.SetBroadcastEndPointIpAddress(
                    (string)this.dataGridViewBroadcast.Rows[e.RowIndex].Cells[e.ColumnIndex].Value
                );
            }
            else if (e.ColumnIndex == 2) {
                // The port text has already passed IsMulticastPortValid during validation before
                // it is parsed here.
                this.SetBroadcastEndPointPort(
                    System.Int32.Parse((string)this.dataGridViewBroadcast.Rows[e.RowIndex].Cells[e.ColumnIndex].Value)
                );
            }
        }

        /// <summary>
        /// Shows the tool tip for the broadcast grid; unlike the multicast grid, it has no drag
        /// handling.
        /// </summary>
        private void dataGridViewBroadcast_MouseMove(object sender, MouseEventArgs e) {
            string methodName = "::dataGridViewBroadcast_MouseMove";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            Point clientPoint = this.dataGridViewBroadcast.PointToClient(Cursor.Position);
            DataGridView.HitTestInfo hitTestInfo = this.dataGridViewBroadcast.HitTest(clientPoint.X, clientPoint.Y);

            // Shares the stored cell with the multicast grid, so moving between the grids at the
            // same indexes does not refresh the tip.
            if (this.toolTipColumnIndex == hitTestInfo.ColumnIndex && this.toolTipRowIndex == hitTestInfo.RowIndex) {
                return;
            }

            this.toolTipColumnIndex = hitTestInfo.ColumnIndex;
            this.toolTipRowIndex = hitTestInfo.RowIndex;

            String toolTipCaption = string.Empty;

            if (this.toolTipColumnIndex == -1 || this.toolTipRowIndex == -1) {
                this.toolTipTableColumn.Hide(this.Parent);
                return;
            }

            // The name column has no tip, so any shown tip is hidden.
            if (this.toolTipColumnIndex == 0) {
                this.toolTipTableColumn.Hide(this.Parent);
                return;
            }
            else if (this.toolTipColumnIndex == 1) {
                toolTipCaption = "Broadcast end point IP address range: 255.0.0.0 to 255.255.255.255.";
            }
            else if (this.toolTipColumnIndex == 2) {
                toolTipCaption = "Broadcast end point port number.";
            }
            else {
                toolTipCaption = string.Empty;
                CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, 4, className + methodName + ": Invalid toolTipColumnIndex: " + this.toolTipColumnIndex.ToString());
            }

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Information, 8, className + methodName +
                ": toolTipColumnIndex: " + this.toolTipColumnIndex.ToString() +
                ", toolTipRowIndex: " + this.toolTipRowIndex.ToString() +
                ", caption: " + toolTipCaption
            );

            Control parent = this.Parent;
            Point location = Cursor.Position;
            Point p = parent.PointToClient(location);
            this.toolTipTableColumn.Show(toolTipCaption, parent, p.X, p.Y + toolTipOffsetY);
        }

        private void dataGridViewBroadcast_MouseLeave(object sender, EventArgs e) {
            string methodName = "::dataGridViewBroadcast_MouseLeave";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, 16, className + methodName);

            if (this.toolTipTableColumn != null) {
                // As in the multicast grid, resetting the column index makes the next hover show a
                // tip.
                this.toolTipColumnIndex = -1;
                this.toolTipTableColumn.Hide(this.Parent);
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposes designer components when the control is being disposed; the base class then
            // disposes its own resources.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewMulticastList = new System.Windows.Forms.DataGridView();
            this.ColumnGroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEnabled = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnIpAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewBroadcast = new System.Windows.Forms.DataGridView();
            this.ColumnBroadcastGroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBroadcastIpAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBroadcastPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMulticastList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBroadcast)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.dataGridViewBroadcast);
            this.PanelMain.Controls.Add(this.dataGridViewMulticastList);
            this.PanelMain.Padding = new System.Windows.Forms.Padding(0, 0, 2, 2);
            // 
            // dataGridViewMulticastList
            // 
            this.dataGridViewMulticastList.AllowDrop = true;
            this.dataGridViewMulticastList.AllowUserToAddRows = false;
            this.dataGridViewMulticastList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewMulticastList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewMulticastList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewMulticastList.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewMulticastList.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dataGridViewMulticastList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMulticastList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnGroupName,
            this.ColumnEnabled,
            this.ColumnIpAddress,
            this.ColumnPort});
            this.dataGridViewMulticastList.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridViewMulticastList.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewMulticastList.MultiSelect = false;
            this.dataGridViewMulticastList.Name = "dataGridViewMulticastList";
            this.dataGridViewMulticastList.RowHeadersVisible = false;
            this.dataGridViewMulticastList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToFirstHeader;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewMulticastList.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewMulticastList.RowTemplate.Height = 24;
            this.dataGridViewMulticastList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMulticastList.ShowEditingIcon = false;
            this.dataGridViewMulticastList.Size = new System.Drawing.Size(375, 232);
            this.dataGridViewMulticastList.TabIndex = 7;
            this.dataGridViewMulticastList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMulticastList_CellClick);
            this.dataGridViewMulticastList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMulticastList_CellContentClick);
            this.dataGridViewMulticastList.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewMulticastList_CellValidating);
            this.dataGridViewMulticastList.DragDrop += new System.Windows.Forms.DragEventHandler(this.dataGridViewMulticastList_DragDrop);
            this.dataGridViewMulticastList.DragOver += new System.Windows.Forms.DragEventHandler(this.dataGridViewMulticastList_DragOver);
            this.dataGridViewMulticastList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridViewMulticastList_MouseDown);
            this.dataGridViewMulticastList.MouseLeave += new System.EventHandler(this.dataGridViewMulticastList_MouseLeave);
            this.dataGridViewMulticastList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dataGridViewMulticastList_MouseMove);
            // 
            // ColumnGroupName
            // 
            this.ColumnGroupName.HeaderText = "Group Name";
            this.ColumnGroupName.MinimumWidth = 55;
            this.ColumnGroupName.Name = "ColumnGroupName";
            this.ColumnGroupName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnGroupName.ToolTipText = "Group Name";
            // 
            // ColumnEnabled
            // 
            this.ColumnEnabled.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ColumnEnabled.FalseValue = false;
            this.ColumnEnabled.HeaderText = "Enabled";
            this.ColumnEnabled.MinimumWidth = 55;
            this.ColumnEnabled.Name = "ColumnEnabled";
            this.ColumnEnabled.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnEnabled.ToolTipText = "Enabled";
            this.ColumnEnabled.TrueValue = true;
            this.ColumnEnabled.Width = 55;
            // 
            // ColumnIpAddress
            // 
            this.ColumnIpAddress.HeaderText = "IP Address";
            this.ColumnIpAddress.MinimumWidth = 54;
            this.ColumnIpAddress.Name = "ColumnIpAddress";
            this.ColumnIpAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnIpAddress.ToolTipText = "IP Address";
            // 
            // ColumnPort
            // 
            this.ColumnPort.HeaderText = "Port";
            this.ColumnPort.Name = "ColumnPort";
            this.ColumnPort.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnPort.ToolTipText = "Port";
            // 
            // dataGridViewBroadcast
            // 
            this.dataGridViewBroadcast.AllowUserToAddRows = false;
            this.dataGridViewBroadcast.AllowUserToDeleteRows = false;
            this.dataGridViewBroadcast.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewBroadcast.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewBroadcast.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewBroadcast.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewBroadcast.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dataGridViewBroadcast.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewBroadcast.ColumnHeadersVisible = false;
            this.dataGridViewBroadcast.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnBroadcastGroupName,
            this.ColumnBroadcastIpAddress,
            this.ColumnBroadcastPort});
            this.dataGridViewBroadcast.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridViewBroadcast.Location = new System.Drawing.Point(0, 240);
            this.dataGridViewBroadcast.MultiSelect = false;
            this.dataGridViewBroadcast.Name = "dataGridViewBroadcast";
            this.dataGridViewBroadcast.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridViewBroadcast.RowHeadersVisible = false;
            this.dataGridViewBroadcast.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToFirstHeader;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewBroadcast.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewBroadcast.RowTemplate.Height = 24;
            this.dataGridViewBroadcast.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridViewBroadcast.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewBroadcast.ShowEditingIcon = false;
            this.dataGridViewBroadcast.Size = new System.Drawing.Size(375, 21);
            this.dataGridViewBroadcast.TabIndex = 8;
            this.dataGridViewBroadcast.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewBroadcast_CellClick);
            this.dataGridViewBroadcast.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewBroadcast_CellValidating);
            this.dataGridViewBroadcast.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewBroadcast_CellValueChanged);
            this.dataGridViewBroadcast.MouseLeave += new System.EventHandler(this.dataGridViewBroadcast_MouseLeave);
            this.dataGridViewBroadcast.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dataGridViewBroadcast_MouseMove);
            // 
            // ColumnBroadcastGroupName
            // 
            this.ColumnBroadcastGroupName.HeaderText = "Group Name";
            this.ColumnBroadcastGroupName.Name = "ColumnBroadcastGroupName";
            // 
            // ColumnBroadcastIpAddress
            // 
            this.ColumnBroadcastIpAddress.HeaderText = "IP Address";
            this.ColumnBroadcastIpAddress.Name = "ColumnBroadcastIpAddress";
            // 
            // ColumnBroadcastPort
            // 
            this.ColumnBroadcastPort.HeaderText = "Port";
            this.ColumnBroadcastPort.Name = "ColumnBroadcastPort";
            // 
            // MulticastAudioStreamManagerTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Name = "MulticastAudioStreamManagerTable";
            this.PanelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMulticastList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBroadcast)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
