/*
 * Shows a pan-tilt controller's connection details in a name/value grid inherited from a
 * network-device status control, and adds Details and Reset buttons beside it. The grid rows are
 * built from the status-field enumeration, so each enum value's integer is also the row index that
 * the properties and the double-click handler read or write. When the base reports a device
 * property change, the buttons are shown or hidden, and only for a connected controller with a
 * visible parent are the rows refilled and the error row colored by severity. Grid-state changes
 * set the Connect button's text and enabled state and decide which row set is built.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CommonLibrary;
using CommonLibrary.UserControls;

namespace PanTiltLibrary.UserControls
{
    [ComVisible(false)]
    public partial class PanTiltUserControlStatus : NetworkDeviceUserControlStatus, IPanTiltUserControl
    {
        //***********************************************************************
        // Class Constants
        //***********************************************************************
        private const string className = "PanTiltUserControlStatus";

        //***********************************************************************
        // Enumerations
        //***********************************************************************
        private enum PanTiltStatusFieldType
        {
            /// <summary>
            /// Order matters: InitializeDataGridView adds one row per name in declaration order, so
            /// each value's integer doubles as its row index. Reordering or inserting entries
            /// shifts every row the properties and handlers use. Underscores become spaces in the
            /// labels, so Serial_Number shows as "Serial Number".
            /// </summary>
            Connection_State,
            IP_Address,
            Port,
            Version,
            Serial_Number,
            Error_State
        }

        //***********************************************************************
        // Public Properties
        //***********************************************************************
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public PanTiltLibrary.Devices.MoxaDevice PanTiltController
        {
            // Yields null when no device is set or the device is not a MoxaDevice; the setter
            // writes the base NetworkDevice, which the property-change handling reads back through
            // this getter.
            get { return NetworkDevice as PanTiltLibrary.Devices.MoxaDevice; }
            set { NetworkDevice = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string Version
        {
            // Reads the value cell of row 3, the Version ordinal; the text is whatever
            // OnNetworkDevicePropertyChanged last wrote there.
            get { return GetDataGridViewRowValue((int)PanTiltStatusFieldType.Version); }
            protected set { SetDataGridViewRowValue((int)PanTiltStatusFieldType.Version, value); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string SerialNumber
        {
            get { return GetDataGridViewRowValue((int)PanTiltStatusFieldType.Serial_Number); }
            private set { SetDataGridViewRowValue((int)PanTiltStatusFieldType.Serial_Number, value); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string ErrorState
        {
            get { return GetDataGridViewRowValue((int)PanTiltStatusFieldType.Error_State); }
            private set { SetDataGridViewRowValue((int)PanTiltStatusFieldType.Error_State, value); }
        }

        //***********************************************************************
        // Public Constructors and Destructor
        //***********************************************************************
        public PanTiltUserControlStatus()
        {
            const string METHOD_NAME = "::PanTiltUserControlStatus";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + METHOD_NAME);

            InitializeComponent();

            // Turns on the base control's link to the device's configuration web page and points
            // it at port 8060.
            WebPageEnabled = true;
            WebPagePort = 8060;
        }

        //***********************************************************************
        // Protected Methods
        //***********************************************************************
        protected override void OnNetworkDevicePropertyChanged()
        {
            const string METHOD_NAME = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + METHOD_NAME);

            // The base handling runs first; everything below only adds the pan-tilt-specific rows
            // and buttons.
            base.OnNetworkDevicePropertyChanged();

            // Hide the device buttons unless the controller is connected and shown
            if ((PanTiltController == null) || (Parent == null) || !Parent.Visible ||
                (PanTiltController.ConnectionState != CommonLibrary.Devices.ConnectionStateType.Connected))
            {
                // Reached when there is no controller, no visible parent, or no connection; the
                // method returns before touching any row, so rows keep their earlier values.
                SetControlVisibleState(buttonDetails, false);
                SetControlVisibleState(buttonReset, false);
                return;
            }

            SetControlVisibleState(buttonDetails, true);
            SetControlVisibleState(buttonReset, true);

            // IpAddress and Port are base-class members; the serial number and firmware revision
            // go into this control's own rows.
            IpAddress = PanTiltController.RemoteIpAddress;
            Port = PanTiltController.RemotePort;
            SerialNumber = PanTiltController.SerialNumber;
            Version = PanTiltController.FirmwareRevision;
            // Status is banded by value: 0 gives "none" and clears the row coloring, 1 to 15 gives
            // "fault" with warning coloring, and 16 or more gives "error" with error coloring. For
            // example, a status of 20 shows "error".
            int errorStatus = (int)PanTiltController.ErrorStatus;
            if (errorStatus == 0)
            {
                ErrorState = "none";
                ClearDataGridViewRowErrorState((int)PanTiltStatusFieldType.Error_State);
            }
            else if (errorStatus < 16)
            {
                ErrorState = "fault";
                SetDataGridViewRowWarningState((int)PanTiltStatusFieldType.Error_State);
            }
            else
            {
                ErrorState = "error";
                SetDataGridViewRowErrorState((int)PanTiltStatusFieldType.Error_State);
            }
        }

        protected override void InitializeDataGridView()
        {
            const string METHOD_NAME = "::InitializeDataGridView";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + METHOD_NAME);

            // Refresh the table entirely
            DataGridViewMain.Rows.Clear();
            // The names come out in value order, 0 through 5 here, which matches the row indices
            // used elsewhere.
            String[] names = Enum.GetNames(typeof(PanTiltStatusFieldType));
            for (int i = 0; i < names.Length; i++)
            {
                // The value cell starts empty and is filled by OnNetworkDevicePropertyChanged once
                // the controller is connected.
                DataGridViewMain.Rows.Add(new object[] { names[i].Replace('_', ' '), string.Empty });
            }

            // Autosize control height
            AutoSizeDataGridViewHeight();
        }

        protected override void OnDataGridViewStateChanged()
        {
            const string METHOD_NAME = "::OnDataGridViewStateChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + METHOD_NAME);

            // Connected builds the six pan-tilt rows; Not_Connected uses the base layout; any
            // other state disables the button and empties the grid.
            switch (DataGridViewState)
            {
                case DataGridViewStateType.Connected:
                    SetControlText(ButtonConnect, "Disconnect");
                    SetControlEnableState(ButtonConnect, true);
                    InitializeDataGridView();
                    break;

                case DataGridViewStateType.Not_Connected:
                    // While a connection attempt is still underway the button already reads
                    // "Disconnect", even though the grid shows the not-connected layout.
                    if (NetworkDevice.ConnectionState == CommonLibrary.Devices.ConnectionStateType.Connecting)
                    {
                        SetControlText(ButtonConnect, "Disconnect");
                    }
                    else
                    {
                        SetControlText(ButtonConnect, "Connect");
                    }
                    SetControlEnableState(ButtonConnect, true);
                    // Calls the base version explicitly rather than this override, so the
                    // not-connected grid gets the base rows instead of the pan-tilt fields.
                    base.InitializeDataGridView();
                    break;

                default:
                    SetControlEnableState(ButtonConnect, false);
                    DataGridViewMain.Rows.Clear();

                    // Autosize control height
                    AutoSizeDataGridViewHeight();
                    break;
            }
        }

        //***********************************************************************
        // Private Methods
        //***********************************************************************
        private void buttonDetails_Click(object sender, EventArgs e)
        {
            const string METHOD_NAME = "::buttonDetails_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + METHOD_NAME);

            // Opens the details dialog modally for the current controller. A form shown with
            // ShowDialog is not disposed when it closes, hence the explicit Dispose afterwards.
            Forms.PanTiltFormStatusDetails formStatusDetails = new Forms.PanTiltFormStatusDetails();
            formStatusDetails.PanTiltController = PanTiltController;
            formStatusDetails.ShowDialog();
            formStatusDetails.Dispose();
            formStatusDetails = null;
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            const string METHOD_NAME = "::buttonReset_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + METHOD_NAME);

            // Sends the reset and self-test request on click. The button is visible only while
            // OnNetworkDevicePropertyChanged finds the controller connected.
            PanTiltController.PerformResetAndSelfTest();
        }

        private void dataGridViewMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            const string METHOD_NAME = "::dataGridViewMain_CellDoubleClick";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + METHOD_NAME);

            // Only the Error_State row, index 5, reacts, opening the same dialog as the Details
            // button; header clicks (row index -1) and the other rows match no case.
            switch (e.RowIndex)
            {
                // Error state
                case (int)PanTiltStatusFieldType.Error_State:
                    Forms.PanTiltFormStatusDetails formStatusDetails = new Forms.PanTiltFormStatusDetails();
                    formStatusDetails.PanTiltController = PanTiltController;
                    formStatusDetails.ShowDialog();
                    formStatusDetails.Dispose();
                    formStatusDetails = null;
                    break;
            }
        }
    }
}
