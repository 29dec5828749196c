/*
 * Lets the user tick which device types a custom TELVOTEC unit should hold. The list is filled
 * with every NetworkDeviceTypes value except unknown. Each read of CustomTelvotec builds a new
 * unit from the ticked items. When an address is given, it is set on the unit and on each of its
 * devices.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using CommonLibrary.UserControls;
using ObneVex.Devices;

namespace ObneVex.UserControls
{
    /// <summary>
    /// Picks the devices of a custom TELVOTEC unit; all of them answer on the unit's address.
    /// </summary>
    [ComVisible(false)]
    public class UserControlAddNewTelvotec : BaseUserControl
    {
        private const string className = "UserControlAddNewTelvotec";

        private Label labelDevices;
        private CheckedListBox checkedListBoxDevices;

        public UserControlAddNewTelvotec()
        {
            InitializeComponent();

            // Items are the enum values themselves, so CheckedItems can be cast straight back to
            // NetworkDeviceTypes in CustomTelvotec.
            foreach (NetworkDeviceTypes deviceType in Enum.GetValues(typeof(NetworkDeviceTypes)))
            {
                if (deviceType != NetworkDeviceTypes.unknown)
                {
                    checkedListBoxDevices.Items.Add(deviceType);
                }
            }
        }

        /// <summary>
        /// The address the custom unit is created with.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string IpAddress { get; set; }

        /// <summary>
        /// A new custom unit holding the checked devices.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TelvotecDevice CustomTelvotec
        {
            get
            {
                // Built anew on each get, so two reads give two separate units.
                TelvotecDevice telvotec = new TelvotecDevice(TelvotecDeviceTypes.Custom);
                foreach (NetworkDeviceTypes deviceType in checkedListBoxDevices.CheckedItems)
                {
                    telvotec.AddDevice(deviceType);
                }
                // A null or empty address leaves every address as the new unit set it.
                if (!string.IsNullOrEmpty(IpAddress))
                {
                    // A custom unit keeps an address per device; each starts at the unit's.
                    telvotec.RemoteIpAddress = IpAddress;
                    // Walks devices by the count of ticked items from index 0, taking device i as
                    // the one added for the i-th ticked item; three ticked items set devices 0, 1
                    // and 2.
                    for (int i = 0; i < checkedListBoxDevices.CheckedItems.Count; i++)
                    {
                        telvotec.GetDevice(i).RemoteIpAddress = IpAddress;
                    }
                }
                return telvotec;
            }
        }

        private void InitializeComponent()
        {
            this.labelDevices = new System.Windows.Forms.Label();
            this.checkedListBoxDevices = new System.Windows.Forms.CheckedListBox();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelDevices
            // 
            this.labelDevices.AutoSize = true;
            this.labelDevices.Location = new System.Drawing.Point(3, 3);
            this.labelDevices.Name = "labelDevices";
            this.labelDevices.Text = "Devices:";
            // 
            // checkedListBoxDevices
            // 
            this.checkedListBoxDevices.CheckOnClick = true;
            this.checkedListBoxDevices.Location = new System.Drawing.Point(6, 20);
            this.checkedListBoxDevices.Name = "checkedListBoxDevices";
            this.checkedListBoxDevices.Size = new System.Drawing.Size(300, 184);
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.labelDevices);
            this.PanelMain.Controls.Add(this.checkedListBoxDevices);
            this.PanelMain.Size = new System.Drawing.Size(517, 222);
            // 
            // UserControlAddNewTelvotec
            // 
            this.Name = className;
            this.Size = new System.Drawing.Size(517, 222);
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
