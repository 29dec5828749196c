/*
 * Shows a network device's name and MAC address for viewing only, adding two read-only text boxes
 * to the inherited property panel. The designer part also makes the inherited IP address box
 * read-only and hides both port fields and their labels. DeviceName and MacAddress pass their
 * values straight through to those text boxes and are hidden from the designer and property grid.
 */
namespace CommonLibrary.UserControls
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    using CommonLibrary.Components;
    using CommonLibrary.Devices;

    /// <summary>
    /// <para>
    /// <b>NetworkDevicePropertiesReadOnlyUserControl</b>
    /// </para>
    /// </summary>
    [ComVisible(false)]
    public partial class NetworkDevicePropertiesReadOnlyUserControl : NetworkDeviceProperties
    {
        #region Private Constants

        /// <value>
        /// String representation of the class name
        /// </value>
        private const string className = "NetworkDevicePropertiesReadOnlyUserControl";

        #endregion Private Constants

        /// <summary>
        /// Default constructor
        /// </summary>
        public NetworkDevicePropertiesReadOnlyUserControl()
        {
            string strProcedure = "::NetworkDevicePropertiesReadOnlyUserControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                                (int)TraceEventType.Verbose,
                                className + strProcedure);

            // Must run before DeviceName or MacAddress is used, since it creates the text boxes
            // they read and write.
            InitializeComponent();
        }

        #region Public Properties

        /// <summary>
        /// <para>
        /// <b>DeviceName</b> <see cref="String"/>
        /// </para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public String DeviceName
        {
            get
            {
                return textBoxDeviceName.Text;
            }
            set
            {
                // ReadOnly only stops the user from typing, so code can still set the shown name
                // here.
                textBoxDeviceName.Text = value;
            }
        }

        /// <summary>
        /// <para>
        /// <b>MacAddress</b> <see cref="String"/>
        /// </para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public String MacAddress
        {
            get
            {
                // Returns exactly what the box shows, with no parsing or format check of the
                // address.
                return textBoxMacAddress.Text;
            }
            set
            {
                textBoxMacAddress.Text = value;
            }
        }

        #endregion Public Properties
    }
}
