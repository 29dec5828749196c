/*
 * Runs four device searches behind one INetworkDeviceDiscovery. The constructor builds the search
 * list, subscribes to each search's three events and loads their settings. Start, cancel, settings
 * load and dispose are then passed to every search in list order. Each progress or completion
 * event from any search rebuilds the combined DiscoveryResponseList from all searches. Completion
 * is passed on only once no search is busy. IsBusy and State keep no state of their own and are
 * read from the searches each time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

using CommonLibrary;
using CommonLibrary.Devices;
using CommonLibrary.Protocol;

namespace ObneVex.Devices
{
    /// <summary>
    /// Searches for the devices a TELVOTEC unit is made of: the MikroTik router, the Ixlenia audio
    /// streamer, the Axis video streamer and the Lantronix serial server. Each search is the
    /// library's own; this class runs them together and reports their answers as one list.
    /// </summary>
    [ComVisible(false)]
    public class TelvotecDeviceDiscovery : INetworkDeviceDiscovery
    {
        private const string className = "TelvotecDeviceDiscovery";

        /// <summary>
        /// Fixed in the constructor. Its order sets the order of the combined answers and which
        /// search State reports first.
        /// </summary>
        private readonly List<NetworkDeviceDiscovery> discoveryList;

        public event ProgressChangedEventHandler DiscoveryProgressChanged;
        public event RunWorkerCompletedEventHandler DiscoveryCompleted;
        public event DiscoveryPortAccessErrorEventHandler DiscoveryPortAccessErrorEvent;

        /// <summary>
        /// The list object itself is never replaced, only refilled, so a reference a caller keeps
        /// stays current.
        /// </summary>
        public List<IDiscoveryResponse> DiscoveryResponseList { get; private set; }

        public bool IsBusy
        {
            get { return discoveryList.Exists(d => d.IsBusy); }
        }

        /// <summary>
        /// Reports the state of the first busy search in list order, or Stopped when none is busy.
        /// If the router search is done and the audio search is busy, the audio search's state is
        /// returned.
        /// </summary>
        public NetworkDeviceDiscoveryStateType State
        {
            get
            {
                NetworkDeviceDiscovery busy = discoveryList.Find(d => d.IsBusy);
                return (busy == null) ? NetworkDeviceDiscoveryStateType.Stopped : busy.State;
            }
        }

        public TelvotecDeviceDiscovery()
        {
            string methodName = "::TelvotecDeviceDiscovery";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Created before the handlers are attached, because every handler rebuilds this list.
            DiscoveryResponseList = new List<IDiscoveryResponse>();
            discoveryList = new List<NetworkDeviceDiscovery>
            {
                new RouterLibrary.Devices.MikroTikDeviceDiscovery(),
                new AudioStreamerLibrary.Devices.IxleniaDeviceDiscovery(),
                new VideoStreamerLibrary.Devices.AxisDeviceDiscovery(),
                new SerialPortServerLibrary.Devices.LantronixDeviceDiscovery()
            };

            foreach (NetworkDeviceDiscovery discovery in discoveryList)
            {
                discovery.DiscoveryProgressChanged += discovery_DiscoveryProgressChanged;
                discovery.DiscoveryCompleted += discovery_DiscoveryCompleted;
                discovery.DiscoveryPortAccessErrorEvent += discovery_DiscoveryPortAccessErrorEvent;
            }
            // Each search reads its settings (enabled, port, address) before it runs.
            LoadOptionSettings();
        }

        public void StartDiscovery()
        {
            string methodName = "::StartDiscovery";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Cleared so answers from an earlier run are not reported before the first new event
            // rebuilds the list.
            DiscoveryResponseList.Clear();
            foreach (NetworkDeviceDiscovery discovery in discoveryList)
            {
                discovery.StartDiscovery();
            }
        }

        public void CancelDiscovery()
        {
            string methodName = "::CancelDiscovery";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            foreach (NetworkDeviceDiscovery discovery in discoveryList)
            {
                discovery.CancelDiscovery();
            }
        }

        public void LoadOptionSettings()
        {
            foreach (NetworkDeviceDiscovery discovery in discoveryList)
            {
                discovery.LoadOptionSettings();
            }
        }

        public void Dispose()
        {
            foreach (NetworkDeviceDiscovery discovery in discoveryList)
            {
                discovery.Dispose();
            }
        }

        /// <summary>
        /// Gathers the answers of all searches, in the order of the search list.
        /// </summary>
        private void collectDiscoveryResponses()
        {
            // The answers are gathered into a new list first and then copied in, so the public
            // list object stays the same.
            List<IDiscoveryResponse> responses = new List<IDiscoveryResponse>();
            foreach (NetworkDeviceDiscovery discovery in discoveryList)
            {
                responses.AddRange(discovery.DiscoveryResponseList);
            }
            DiscoveryResponseList.Clear();
            DiscoveryResponseList.AddRange(responses);
        }

        /// <summary>
        /// The event arguments are passed on unchanged, so the progress value is that of the
        /// reporting search, not of the four together. The sender becomes this object.
        /// </summary>
        private void discovery_DiscoveryProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            collectDiscoveryResponses();
            if (DiscoveryProgressChanged != null)
            {
                DiscoveryProgressChanged(this, e);
            }
        }

        /// <summary>
        /// Completion is reported once, when the last running search has finished.
        /// </summary>
        private void discovery_DiscoveryCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Answers are gathered before the busy check, so a search's results appear even when
            // completion is not yet reported. This relies on each search reporting IsBusy as false
            // by the time its completion handler runs. Only the last search's event arguments
            // reach callers. For example, if the router search finishes while the others run, its
            // results are merged and the method returns. The event fires when the last of the four
            // finishes.
            collectDiscoveryResponses();
            if (IsBusy)
            {
                return;
            }
            if (DiscoveryCompleted != null)
            {
                DiscoveryCompleted(this, e);
            }
        }

        /// <summary>
        /// The original search is passed on as sender, so a handler can tell which search hit the
        /// port error.
        /// </summary>
        private void discovery_DiscoveryPortAccessErrorEvent(object sender, DiscoveryPortAccessErrorEventArgs e)
        {
            if (DiscoveryPortAccessErrorEvent != null)
            {
                DiscoveryPortAccessErrorEvent(sender, e);
            }
        }
    }
}
