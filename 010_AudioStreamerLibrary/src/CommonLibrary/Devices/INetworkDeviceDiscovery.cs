/*
 * Contract for a device search that can be cancelled. StartDiscovery and CancelDiscovery control
 * it, and IsBusy and State report its progress. The progress and completion events use
 * BackgroundWorker's handler types. Found devices appear in DiscoveryResponseList, and a separate
 * event reports port access errors.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using CommonLibrary.Protocol;

namespace CommonLibrary.Devices
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface INetworkDeviceDiscovery:IDisposable
    {
        event ProgressChangedEventHandler DiscoveryProgressChanged;
        event RunWorkerCompletedEventHandler DiscoveryCompleted;
        event DiscoveryPortAccessErrorEventHandler DiscoveryPortAccessErrorEvent;

        List<IDiscoveryResponse> DiscoveryResponseList { get; }

        bool IsBusy { get; }
        NetworkDeviceDiscoveryStateType State { get; }
        void StartDiscovery();
        void CancelDiscovery();

        void LoadOptionSettings();
    }
}
