/*
 * Binds one network device to a dialog and keeps the dialog's child controls and enabled state in
 * step with it. Setting NetworkDevice swaps the event subscription from the old device to the new
 * one, hands the device down the control tree, and then enables or disables the dialog. Device
 * property change events are moved onto the UI thread before the dialog reacts. Closing the dialog
 * ends the subscription.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

using CommonLibrary.Devices;
using CommonLibrary.UserControls;

namespace CommonLibrary.Forms
{
    /// <summary>
    /// Dialog for one network device. Setting NetworkDevice hands the device to every
    /// NetworkDeviceUserControl on the dialog and follows the device's property changes.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class NetworkDeviceDialog : BaseDialog
    {
        private const string className = "NetworkDeviceDialog";

        private INetworkDevice networkDevice;
        /// <summary>
        /// Created once, so that one delegate instance is what gets added and removed on each
        /// device swap and at close.
        /// </summary>
        private DevicePropertyChangedHandler devicePropertyChangedHandler;

        public NetworkDeviceDialog()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::NetworkDeviceDialog");

            this.devicePropertyChangedHandler = new DevicePropertyChangedHandler(handleDevicePropertyChangedEvent);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public INetworkDevice NetworkDevice
        {
            get { return this.networkDevice; }
            set
            {
                // Assigning the same device again does nothing, so controls are not re-initialized
                // and the handler is not added twice.
                if (this.networkDevice != value)
                {
                    this.setNetworkDevice(value);
                }
            }
        }

        /// <summary>
        /// Hands the device to the control and, through it, to the controls it holds.
        /// </summary>
        protected virtual void InitializeControlData(Control control)
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::InitializeControlData");

            if (control == null)
                return;

            // The walk stops at the first NetworkDeviceUserControl on each branch; any other
            // container has its children searched depth-first.
            if (control is NetworkDeviceUserControl)
            {
                (control as NetworkDeviceUserControl).NetworkDevice = this.NetworkDevice;
                return;
            }

            foreach (Control subControl in control.Controls)
            {
                this.InitializeControlData(subControl);
            }
        }

        protected virtual void OnNetworkDeviceChanged()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::OnNetworkDeviceChanged");

            this.InitializeControlData(this);
            // The enabled state is recomputed right away, without waiting for the new device to
            // raise an event.
            this.OnNetworkDevicePropertyChanged();
        }

        protected virtual void OnNetworkDevicePropertyChanged()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::OnNetworkDevicePropertyChanged");

            // With no device the whole dialog is disabled; derived dialogs override this to
            // refresh their own display.
            if (this.NetworkDevice == null)
                this.Disable();
            else
                this.Enable();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // A cancelled close keeps the subscription, so the still-open dialog goes on following
            // the device.
            if (!e.Cancel && this.networkDevice != null)
                this.networkDevice.DevicePropertyChangedEvent -= this.devicePropertyChangedHandler;
        }

        private void setNetworkDevice(INetworkDevice value)
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::setNetworkDevice");

            // Unsubscribing before replacing the field keeps the old device from calling this
            // dialog after the swap.
            if (this.networkDevice != null)
                this.networkDevice.DevicePropertyChangedEvent -= this.devicePropertyChangedHandler;

            this.networkDevice = value;

            if (this.networkDevice != null)
                this.networkDevice.DevicePropertyChangedEvent += this.devicePropertyChangedHandler;

            this.OnNetworkDeviceChanged();
        }

        private void handleDevicePropertyChangedEvent(object sender, EventArgs e)
        {
            // Device events can come from socket and timer threads.
            if (this.InvokeRequired)
            {
                try
                {
                    // The call is queued on the UI thread, where InvokeRequired is false, so the
                    // second pass reaches OnNetworkDevicePropertyChanged.
                    this.BeginInvoke(new DevicePropertyChangedHandler(handleDevicePropertyChangedEvent), sender, e);
                }
                catch (Exception ex)
                {
                    // If the post fails, such as when the window handle is gone, the change is
                    // traced and dropped.
                    Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + "::handleDevicePropertyChangedEvent: " + ex.ToString());
                }
            }
            else
            {
                this.OnNetworkDevicePropertyChanged();
            }
        }
    }
}
