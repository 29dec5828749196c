/*
 * Contract for a device driven by commands. It holds the intervals for a status timer and a
 * response-timeout timer and raises an event when communication times out. It also raises events
 * for each message sent and received, and SendCustomCommand sends free text to the device.
 */
using System;

namespace CommonLibrary.Devices
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface INetworkControlDevice : INetworkDevice
    {
        double StatusTimerInterval { get; set; }
        double ResponseTimeoutTimerInterval { get; set; }
        bool DeviceResetInProgress { get; }
        double DeviceResetTimerInterval { get; }

        event EventHandler NetworkControlDeviceCommunicationTimeoutEvent;
        event NetworkDeviceMessageDelegate NetworkDeviceMessageSent;
        event NetworkDeviceMessageDelegate NetworkDeviceMessageReceived;

        void SendCustomCommand(string text);
    }
}
