/*
 * Shows the unit's status grid: the base rows for the network device, then one row per device type
 * in a fixed list, each reading Connected, Not Connected or blank. The device rows are appended
 * after the base rows, so row firstDeviceRow + i stands for deviceTypes()[i]. Both the value
 * refresh and the double-click handler rely on that order. Double-clicking a device row raises
 * ViewStatus with that row's device type.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using CommonLibrary;
using CommonLibrary.UserControls;
using ObneVex.Devices;

namespace ObneVex.UserControls
{
    /// <summary>
    /// Status of the whole unit: its address and connection, then one row per device of the unit
    /// telling whether it is connected. Double-clicking a device row asks to view its status.
    /// </summary>
    [ComVisible(false)]
    public class TelvotecUserControlStatus : NetworkDeviceUserControlStatus, ITelvotecUserControl
    {
        /// <summary>
        /// Prefixed to each trace message so its source can be told apart.
        /// </summary>
        private const string className = "TelvotecUserControlStatus";

        /// <summary>
        /// Index of the first device row, taken as the count of NetworkDeviceStatusFieldType names
        /// and computed once. It must equal the number of rows the base grid holds ahead of the
        /// device rows. Otherwise every value and every click lands that many rows off.
        /// </summary>
        private static readonly int firstDeviceRow = Enum.GetNames(typeof(NetworkDeviceStatusFieldType)).Length;

        /// <summary>
        /// Raised when the user asks for the status of one device of the unit.
        /// </summary>
        public event EventHandler<ViewStatusEventArgs> ViewStatus;

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TelvotecDevice Telvotec
        {
            get { return NetworkDevice as TelvotecDevice; }
            set { NetworkDevice = value; }
        }

        public TelvotecUserControlStatus()
        {
            string methodName = "::TelvotecUserControlStatus";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            Name = className;
            // Subscribed once here; the handler maps the clicked row back to a device type.
            DataGridViewMain.CellDoubleClick += dataGridViewMain_CellDoubleClick;
        }

        protected override void InitializeDataGridView()
        {
            // Base rows go in first, so the device rows start at firstDeviceRow.
            base.InitializeDataGridView();

            foreach (NetworkDeviceTypes deviceType in deviceTypes())
            {
                // The name column shows the enum name with underscores turned to spaces, e.g.
                // Moxa_Pan_and_Tilt becomes "Moxa Pan and Tilt". The value cell stays empty until
                // the next property refresh.
                DataGridViewMain.Rows.Add(new Object[] { deviceType.ToString().Replace('_', ' '), string.Empty });
            }
            AutoSizeDataGridViewHeight();
        }

        /// <summary>
        /// The base builds the rows only for a unit that is neither connected nor disconnected;
        /// here they are built for every state.
        /// </summary>
        protected override void OnDataGridViewStateChanged()
        {
            base.OnDataGridViewStateChanged();

            // Checking RowCount keeps the rows from being added a second time when the base has
            // already built them.
            if (DataGridViewMain.RowCount == 0)
            {
                InitializeDataGridView();
            }
        }

        protected override void OnNetworkDevicePropertyChanged()
        {
            string methodName = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            base.OnNetworkDevicePropertyChanged();

            // Returns early until the device rows exist, that is, until the grid holds more than
            // firstDeviceRow rows.
            if (DataGridViewMain == null || DataGridViewMain.RowCount <= firstDeviceRow)
            {
                return;
            }

            NetworkDeviceTypes[] types = deviceTypes();
            for (int i = 0; i < types.Length; i++)
            {
                string value = string.Empty;
                // With no unit, or with a device type the unit lacks, the row is left blank rather
                // than shown as Not Connected.
                if (Telvotec != null && hasDevice(types[i]))
                {
                    value = isConnected(types[i]) ? "Connected" : "Not Connected";
                }
                // If firstDeviceRow were 5, the pan/tilt entry (index 5 in the list) would go to
                // row 10.
                SetDataGridViewRowValue(firstDeviceRow + i, value);
            }
        }

        /// <summary>
        /// Returns a new array on each call. Its order is the display order, and the grid setup,
        /// the refresh and the click handler all depend on it.
        /// </summary>
        private static NetworkDeviceTypes[] deviceTypes()
        {
            return new NetworkDeviceTypes[]
            {
                NetworkDeviceTypes.MikroTik_Router,
                NetworkDeviceTypes.SAM_Audio_Amplifier,
                NetworkDeviceTypes.Maxa_Beam_Spotlight,
                NetworkDeviceTypes.Sony_Visca_Camera_Controller,
                NetworkDeviceTypes.Axis_Video_Streamer,
                NetworkDeviceTypes.Moxa_Pan_and_Tilt,
                NetworkDeviceTypes.Ixlenia_Exstreamer_Audio_Streamer
            };
        }

        /// <summary>
        /// Only called when Telvotec is non-null; a type outside the list gives false.
        /// </summary>
        private bool hasDevice(NetworkDeviceTypes deviceType)
        {
            switch (deviceType)
            {
                case NetworkDeviceTypes.MikroTik_Router: return Telvotec.HasRouter;
                case NetworkDeviceTypes.SAM_Audio_Amplifier: return Telvotec.HasAudioAmplifier;
                case NetworkDeviceTypes.Maxa_Beam_Spotlight: return Telvotec.HasSpotlight;
                case NetworkDeviceTypes.Sony_Visca_Camera_Controller: return Telvotec.HasCameraController;
                case NetworkDeviceTypes.Axis_Video_Streamer: return Telvotec.HasVideoStreamer;
                case NetworkDeviceTypes.Moxa_Pan_and_Tilt: return Telvotec.HasPanTilt;
                case NetworkDeviceTypes.Ixlenia_Exstreamer_Audio_Streamer: return Telvotec.HasAudioStreamer;
                default: return false;
            }
        }

        /// <summary>
        /// Only called after hasDevice returned true for the same type, so Telvotec is non-null
        /// here.
        /// </summary>
        private bool isConnected(NetworkDeviceTypes deviceType)
        {
            switch (deviceType)
            {
                case NetworkDeviceTypes.MikroTik_Router: return Telvotec.RouterConnected;
                case NetworkDeviceTypes.SAM_Audio_Amplifier: return Telvotec.AudioAmplifierConnected;
                case NetworkDeviceTypes.Maxa_Beam_Spotlight: return Telvotec.SpotlightConnected;
                case NetworkDeviceTypes.Sony_Visca_Camera_Controller: return Telvotec.CameraControllerConnected;
                case NetworkDeviceTypes.Axis_Video_Streamer: return Telvotec.VideoStreamerConnected;
                case NetworkDeviceTypes.Moxa_Pan_and_Tilt: return Telvotec.PanTiltControllerConnected;
                case NetworkDeviceTypes.Ixlenia_Exstreamer_Audio_Streamer: return Telvotec.AudioStreamerConnected;
                default: return false;
            }
        }

        private void dataGridViewMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Converts the grid row to an index into deviceTypes(). Header clicks give RowIndex
            // -1, and base rows give negative indexes; both are rejected below.
            int index = e.RowIndex - firstDeviceRow;
            NetworkDeviceTypes[] types = deviceTypes();
            if (index < 0 || index >= types.Length)
            {
                return;
            }

            // Copied to a local so the null check and the call see the same handler list.
            EventHandler<ViewStatusEventArgs> handler = ViewStatus;
            if (handler != null)
            {
                handler(this, new ViewStatusEventArgs(types[index]));
            }
        }
    }
}
