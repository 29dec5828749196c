using CommonLibrary.Components;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CommonLibrary.ToolStrips
{
    [ComVisible(false)]
    public partial class NetworkDeviceToolStripSystem : NetworkDeviceToolStrip    
    {

        const string className = "NetworkDeviceToolStripSystem";
        /// <summary>
        /// Items default to visible. The ShouldSerialize...Visible methods therefore write a value
        /// only when it is false.
        /// </summary>
        const bool DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE = true;
        /// <summary>
        /// Items default to disabled. The ShouldSerialize...Enabled methods therefore write a value
        /// only when it is true.
        /// </summary>
        const bool DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE = false;

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public NetworkDeviceToolStripSystem()
        {
            const string funcName = "::NetworkDeviceToolStripSystem";
            // Debug
            Debugging.TRACE_EVENT(TraceEventType.Verbose, DebugTraceLevel.INVASIVE, className + funcName);

            // Required for Windows Form Designer support
            InitializeComponent();

            // Default to disabled state
            Disable();

        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Disables the control
        /// </summary>
        public override void Disable()
        {
            const string funcName = "::Disable";
            // Debug
            Debugging.TRACE_EVENT(TraceEventType.Verbose, DebugTraceLevel.INVASIVE, className + funcName);

            // Labels and the device-list button stay enabled when no device is selected. Every
            // other item is disabled, so nothing can act on a device that isn't there.
            foreach (ToolStripItem toolStripItem in this.Items)
            {
                if (   (toolStripItem is ToolStripLabel)
                    || (toolStripItem == this.toolStripButtonManageDeviceList) )
                {
                    SetControlEnableState(toolStripItem, true);

                }
                else if (toolStripItem is ToolStripControlHostPictureBoxBinaryState)
                {
                    ((ToolStripControlHostPictureBoxBinaryState)toolStripItem).State = false;
                    SetControlEnableState(toolStripItem, false);
                }
                else
                {
                    SetControlEnableState(toolStripItem, false);
                }
                
            }
        }

        /// <summary>
        /// Enables the control
        /// </summary>
        public override void Enable()
        {
            const string funcName = "::Enable";
            // Debug
            Debugging.TRACE_EVENT(TraceEventType.Verbose, DebugTraceLevel.INVASIVE, className + funcName);

            // The device-list button is not touched here. Its enabled state stays whatever Disable
            // or a caller last set.
            SetControlEnableState(toolStripControlHostPictureBoxBinaryStateConnect, true);
            SetControlEnableState(toolStripButtonStatus, true);
            SetControlEnableState(toolStripButtonTools, true);
            SetControlEnableState(toolStripButtonConfigure, true);

            // Make the toolStrip visible
            SetControlVisibleState(this, true);
        }

        /// <summary>
        /// Loads the settings
        /// </summary>
        public override void LoadSettings()
        {
            const string funcName = "::LoadSettings: ";
            // Debug
            Debugging.TRACE_EVENT(TraceEventType.Verbose, DebugTraceLevel.INVASIVE, className + funcName);

            try
            {
                // Restore the location if it was previously saved
                var savedLocation = CommonLibrary.Properties.Settings.Default.SettingToolStripSystemLocation;
                // PointZero stands for "never saved". In that case the location from the designer
                // or the container is kept.
                if (savedLocation != PointZero)
                {
                    this.Location = savedLocation;
                }

            }
            catch (Exception ex)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, DebugTraceLevel.ERROR, className + funcName + ": Error loading settings: " + ex.ToString());
            }


        }

        /// <summary>
        /// Saves the settings
        /// </summary>
        public override void SaveSettings()
        {
            const string funcName = "::SaveSettings: ";
            // Debug
            Debugging.TRACE_EVENT(TraceEventType.Verbose, DebugTraceLevel.INVASIVE, className + funcName);

            try
            {
                // Store the location
                CommonLibrary.Properties.Settings.Default.SettingToolStripSystemLocation = this.Location;
                // Save writes every setting in CommonLibrary.Properties.Settings.Default, not just
                // this location.
                CommonLibrary.Properties.Settings.Default.Save();

            }
            catch (Exception ex)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, DebugTraceLevel.ERROR, className + funcName + ": Error saving settings: " + ex.ToString());
            }
        }


        #endregion

        #region ToolStrip event handlers

        /// <summary>
        /// Handles the NetworkDevicePropertyChanged event
        /// </summary>
        protected override void OnNetworkDevicePropertyChanged()
        {
            const string funcName = "::OnNetworkDevicePropertyChanged";
            #region Debug

            Debugging.TRACE_EVENT(TraceEventType.Verbose, DebugTraceLevel.INVASIVE, className + funcName);
            #endregion

            // A null device puts the strip back into the same state the constructor leaves it in.
            if (NetworkDevice == null)
            {
                Disable();
            }
            else
            {
                // Enable runs first so the connect item is enabled before its state and tooltips
                // are set. State is true only when the device is connected, so the tooltip offers
                // the opposite action, e.g. "Disconnect from " plus the device name when
                // connected.
                Enable();
                toolStripControlHostPictureBoxBinaryStateConnect.State = !(NetworkDevice.NotConnected);
                toolStripControlHostPictureBoxBinaryStateConnect.FalseStateToolTipText = "Connect to " + NetworkDevice.DeviceName;
                toolStripControlHostPictureBoxBinaryStateConnect.TrueStateToolTipText = "Disconnect from " + NetworkDevice.DeviceName;
            }

        }

        /// <summary>
        /// Handles the OnVisibleChanged event
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnVisibleChanged(EventArgs e)
        {
            const string funcName = "::OnVisibleChanged";
            // Debug
            Debugging.TRACE_EVENT(TraceEventType.Verbose, DebugTraceLevel.INVASIVE, className + funcName);

            base.OnVisibleChanged(e);

            // The stored visibility flags are applied only when the strip becomes visible.
            // Changing a ToolStripItem...Visible property while the strip is already shown has no
            // effect until it is hidden and shown again.
            if(Visible == false)
            {
                return;
            }

            this.toolStripButtonConfigure.Visible = toolStripItemConfigureVisible;
            this.toolStripControlHostPictureBoxBinaryStateConnect.Visible = toolStripItemConnectVisible;
            this.toolStripButtonManageDeviceList.Visible = toolStripItemManageDeviceListVisible;
            this.toolStripButtonStatus.Visible = toolStripItemStatusVisible;
            this.toolStripButtonTools.Visible = toolStripItemToolsVisible;
        }

        /// <summary>
        /// Handles the OnLayout event
        /// </summary>
        /// <param name="e">LayoutEventArgs</param>
        protected override void OnLayout(LayoutEventArgs e)
        {
            const string funcName = "::OnLayout";
            // Debug
            Debugging.TRACE_EVENT(TraceEventType.Verbose, DebugTraceLevel.INVASIVE, className + funcName);

            base.OnLayout(e);

            foreach (ToolStripItem toolStripItem in this.Items)
            {
                // Each item is stretched to fill the strip's inner height. For example, a strip
                // Height of 40 with vertical padding 4 and item margin 2 gives items of height 34.
                // This runs after base.OnLayout, so the base layout doesn't overwrite the heights.
                toolStripItem.Height = this.Height - (this.Padding.Vertical + toolStripItem.Margin.Vertical); 
            }
        }

        #endregion

        #region Events

        #region Control Methods

        /// <summary>
        /// Handles the toolStripControlHostPictureBoxBinaryStateConnect Click event
        /// </summary>
        /// <remarks>Raises the ToolStripItemConnectClick event</remarks>
        private void toolStripControlHostPictureBoxBinaryStateConnect_Click(object sender, EventArgs e)
        {
            const string funcName = "::toolStripControlHostPictureBoxBinaryStateConnect_Click";
            // Debug
            Debugging.TRACE_EVENT(TraceEventType.Verbose, DebugTraceLevel.INVASIVE, className + funcName);

            // Raise the ToolStripItemConnectClick event
            if (ToolStripItemConnectClick != null)
            {
                // The sender is the toolbar, not the clicked item, so subscribers tell buttons
                // apart by event rather than by sender.
                ToolStripItemConnectClick(this, e);
            }
        }

        /// <summary>
        /// Handles the toolStripButtonStatus Click event
        /// </summary>
        /// <remarks>Raises the ToolStripItemStatusClick event</remarks>
        private void toolStripButtonStatus_Click(object sender, EventArgs e)
        {
            const string funcName = "::toolStripButtonStatus_Click";
            // Debug
            Debugging.TRACE_EVENT(TraceEventType.Verbose, DebugTraceLevel.INVASIVE, className + funcName);

            // Raise the ToolStripItemStatusClick event
            if (ToolStripItemStatusClick != null)
            {
                ToolStripItemStatusClick(this, e);
            }
        }

        /// <summary>
        /// Handles the toolStripButtonTools Click event
        /// </summary>
        /// <remarks>Raises the ToolStripItemToolsClick event</remarks>
        private void toolStripButtonTools_Click(object sender, EventArgs e)
        {
            const string funcName = "::toolStripButtonTools_Click";
            // Debug
            Debugging.TRACE_EVENT(TraceEventType.Verbose, DebugTraceLevel.INVASIVE, className + funcName);

            // Raise the ToolStripItemToolsClick event
            if (ToolStripItemToolsClick != null)
            {
                ToolStripItemToolsClick(this, e);
            }
        }

        /// <summary>
        /// Handles the toolStripButtonManageDeviceList Click event
        /// </summary>
        /// <remarks>Raises the ToolStripItemManageDeviceListClick event</remarks>
        private void toolStripButtonManageDeviceList_Click(object sender, EventArgs e)
        {
            const string funcName = "::toolStripButtonManageDeviceList_Click";
            // Debug
            Debugging.TRACE_EVENT(TraceEventType.Verbose, DebugTraceLevel.INVASIVE, className + funcName);

            // Raise the ToolStripItemManageDeviceListClick event
            if (ToolStripItemManageDeviceListClick != null)
            {
                ToolStripItemManageDeviceListClick(this, e);
            }
        }

        /// <summary>
        /// Handles the toolStripButtonConfigure Click event
        /// </summary>
        /// <remarks>Raises the ToolStripItemConfigureClick event</remarks>
        private void toolStripButtonConfigure_Click(object sender, EventArgs e)
        {
            const string funcName = "::toolStripButtonConfigure_Click";
            // Debug
            Debugging.TRACE_EVENT(TraceEventType.Verbose, DebugTraceLevel.INVASIVE, className + funcName);

            // Raise the ToolStripItemConfigureClick event
            if (ToolStripItemConfigureClick != null)
            {
                ToolStripItemConfigureClick(this, e);
            }
        }

        #endregion

        #endregion

        #region Serialize methods

        /// <summary>
        /// Resets the toolStripButtonConfigure.Enabled property
        /// </summary>
        public void ResetToolStripItemConfigureEnabled()
        {
            this.ToolStripItemConfigureEnabled = DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE;
        }

        /// <summary>
        /// Indicates whether the toolStripButtonConfigure.Enabled property should be serialized
        /// </summary>
        public bool ShouldSerializeToolStripItemConfigureEnabled()
        {
            // Returns true only when the item is enabled, because false is the default and needs
            // no serialization.
            return (this.ToolStripItemConfigureEnabled);
        }

        /// <summary>
        /// Resets the toolStripControlHostPictureBoxBinaryStateConnect.Enabled property
        /// </summary>
        public void ResetToolStripItemConnectEnabled()
        {
            this.ToolStripItemConnectEnabled = DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE;
        }

        /// <summary>
        /// Indicates whether the toolStripControlHostPictureBoxBinaryStateConnect.Enabled property should be serialized
        /// </summary>
        public bool ShouldSerializeToolStripItemConnectEnabled()
        {
            return (this.ToolStripItemConnectEnabled);
        }

        /// <summary>
        /// Resets the toolStripButtonManageDeviceList.Enabled property
        /// </summary>
        public void ResetToolStripItemManageDeviceListEnabled()
        {
            this.ToolStripItemManageDeviceListEnabled = DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE;
        }

        /// <summary>
        /// Indicates whether the toolStripButtonManageDeviceList.Enabled property should be serialized
        /// </summary>
        public bool ShouldSerializeToolStripItemManageDeviceListEnabled()
        {
            return (this.ToolStripItemManageDeviceListEnabled);
        }

        /// <summary>
        /// Resets the toolStripButtonStatus.Enabled property
        /// </summary>
        public void ResetToolStripItemStatusEnabled()
        {
            this.ToolStripItemStatusEnabled = DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE;
        }

        /// <summary>
        /// Indicates whether the toolStripButtonStatus.Enabled property should be serialized
        /// </summary>
        public bool ShouldSerializeToolStripItemStatusEnabled()
        {
            return (this.ToolStripItemStatusEnabled);
        }

        /// <summary>
        /// Resets the toolStripButtonTools.Enabled property
        /// </summary>
        public void ResetToolStripItemToolsEnabled()
        {
            this.ToolStripItemToolsEnabled = DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE;
        }

        /// <summary>
        /// Indicates whether the toolStripButtonTools.Enabled property should be serialized
        /// </summary>
        public bool ShouldSerializeToolStripItemToolsEnabled()
        {
            return (this.ToolStripItemToolsEnabled);
        }

        /// <summary>
        /// Resets the toolStripButtonConfigure.Visible property
        /// </summary>
        public void ResetToolStripItemConfigureVisible()
        {
            this.ToolStripItemConfigureVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;
        }

        /// <summary>
        /// Indicates whether the toolStripButtonConfigure.Visible property should be serialized
        /// </summary>
        public bool ShouldSerializeToolStripItemConfigureVisible()
        {
            // Returns true only when the item is hidden, because visible is the default and needs
            // no serialization.
            return !(this.ToolStripItemConfigureVisible);
        }

        /// <summary>
        /// Resets the toolStripControlHostPictureBoxBinaryStateConnect.Visible property
        /// </summary>
        public void ResetToolStripItemConnectVisible()
        {
            this.ToolStripItemConnectVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;
        }

        /// <summary>
        /// Indicates whether the toolStripControlHostPictureBoxBinaryStateConnect.Visible property should be serialized
        /// </summary>
        public bool ShouldSerializeToolStripItemConnectVisible()
        {
            return !(this.ToolStripItemConnectVisible);
        }

        /// <summary>
        /// Resets the toolStripButtonManageDeviceList.Visible property
        /// </summary>
        public void ResetToolStripItemManageDeviceListVisible()
        {
            this.ToolStripItemManageDeviceListVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;
        }

        /// <summary>
        /// Indicates whether the toolStripButtonManageDeviceList.Visible property should be serialized
        /// </summary>
        public bool ShouldSerializeToolStripItemManageDeviceListVisible()
        {
            return !(this.ToolStripItemManageDeviceListVisible);
        }

        /// <summary>
        /// Resets the toolStripButtonStatus.Visible property
        /// </summary>
        public void ResetToolStripItemStatusVisible()
        {
            this.ToolStripItemStatusVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;
        }

        /// <summary>
        /// Indicates whether the toolStripButtonStatus.Visible property should be serialized
        /// </summary>
        public bool ShouldSerializeToolStripItemStatusVisible()
        {
            return !(this.ToolStripItemStatusVisible);
        }

        /// <summary>
        /// Resets the toolStripButtonTools.Visible property
        /// </summary>
        public void ResetToolStripItemToolsVisible()
        {
            this.ToolStripItemToolsVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;
        }

        /// <summary>
        /// Indicates whether the toolStripButtonTools.Visible property should be serialized
        /// </summary>
        public bool ShouldSerializeToolStripItemToolsVisible()
        {
            return !(this.ToolStripItemToolsVisible);
        }

        #endregion
    }
}
