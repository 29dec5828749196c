/*
 * Keeps one shared list of the machine's audio input devices as reported by NAudio's WaveIn,
 * tracks which entry is selected by list index, and raises PropertyChanged with null arguments
 * when the list or the selection changes. Construction builds the list, restores the selection
 * from a saved setting and then starts a 500 ms Windows Forms timer. Each tick pauses the timer,
 * calls UpdateMicrophoneList and resumes it. A rebuild re-runs LoadOptionSettings so the saved
 * choice is mapped onto the new device numbering. When no device is found, MicrophoneList is null
 * and MicrophoneAcquiredIndex is -1.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using NAudio;
using NAudio.Wave;

using CommonLibrary;



namespace AudioStreamerLibrary.AudioIo
{
    /// <summary>
    /// Reached only through Instance, because the constructor is protected.
    /// </summary>
    [ComVisible(false)]
    public class MicrophoneDeviceManager : IDisposable
    {
        #region Constants

        /// <summary>
        /// Prefix for every trace message written by this class.
        /// </summary>
        private const string className = "MicrophoneDeviceManager";
        #endregion

        #region Private Members

        /// <summary>
        /// Created on the first read of Instance, which also builds the device list and starts the
        /// polling timer.
        /// </summary>
        private static MicrophoneDeviceManager instance = null;

        private Timer audioInputDeviceMonitor; // polls NAudio for microphone device changes, which get propagated to the GUI

        // Poll device changes every 500 ms.
        private EventHandler audioInputDeviceMonitorTickEventHandler;

        /// <summary>
        /// Replaced in initializeWaveInDevice and released in Dispose.
        /// </summary>
        private WaveIn waveInDevice = null; // to actually create a microphone signal, we use NAudio
        /// <summary>
        /// One delegate instance, created once and attached to every MicrophoneProperties entry
        /// added by initializeMicrophoneList.
        /// </summary>
        private EventHandler microphonePropertiesChangedEventHandler;
        #endregion

        #region Public Events

        /// <summary>
        /// Raised when the list is rebuilt, when the selected index changes, or when the selected
        /// entry reports a change of its own.
        /// </summary>
        public event EventHandler PropertyChanged;
        #endregion

        #region Public Properties

        /// <summary>
        /// Returns null instead of throwing when there is no usable selection, for example when the
        /// list is null and the index is -1 because no device was found.
        /// </summary>
        public MicrophoneProperties MicrophoneAcquired
        {
            get
            {
                if ((MicrophoneList == null) || (MicrophoneList.Count <= 0) || (MicrophoneAcquiredIndex < 0) || (MicrophoneAcquiredIndex >= MicrophoneList.Count))
                {
                    return null;
                }

                return MicrophoneList[MicrophoneAcquiredIndex];
            }
        }

        /// <summary>
        /// Position in MicrophoneList, or -1 for none. It can differ from the entry's WaveIn device
        /// number when a device whose capabilities could not be read was left out of the list.
        /// </summary>
        public int MicrophoneAcquiredIndex { get; private set; }

        /// <summary>
        /// Null when WaveIn reports no devices. Otherwise holds the devices in device-number order,
        /// minus any whose capabilities could not be read.
        /// </summary>
        public List<MicrophoneProperties> MicrophoneList { get; private set; }

        public static MicrophoneDeviceManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new MicrophoneDeviceManager();
                }
                return instance;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Selects a list entry and raises PropertyChanged. It throws ArgumentException for null or
        /// for an entry that is not in the current list, so callers must pass an entry taken from
        /// MicrophoneList.
        /// </summary>
        public void AcquireMicrophone(MicrophoneProperties microphoneProperties)
        {
            const string methodName = "::AcquireMicrophone";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.trcMethodEntry, className + methodName);

            if (microphoneProperties == null)
            {
                String errorMessage = ": null device";
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.trcThrow, className + methodName + errorMessage);
                throw new System.ArgumentException(className + methodName + errorMessage);
            }

            if ((MicrophoneList == null) || !MicrophoneList.Contains(microphoneProperties))
            {
                String errorMessage = ": device not found: " + microphoneProperties.ToString();
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.trcThrow, className + methodName + errorMessage);
                throw new System.ArgumentException(className + methodName + errorMessage);
            }

            // IndexOf returns the first equal entry, and Contains above guarantees the result is
            // not -1.
            int microphoneAcquiredIndex = MicrophoneList.IndexOf(microphoneProperties);

            // The early return needs both an unchanged index and a device number equal to that
            // index. An entry whose device number differs from its position therefore raises
            // PropertyChanged every time it is acquired.
            if ((MicrophoneAcquiredIndex == microphoneAcquiredIndex) && (microphoneProperties.DeviceNumber == microphoneAcquiredIndex))
            {
                // nothing to do here; already acquired this device
                return;
            }

            MicrophoneAcquiredIndex = microphoneAcquiredIndex;
            OnPropertyChanged(null);
        }

        /// <summary>
        /// Called on every timer tick. It rebuilds the list only when WaveIn's view of the devices
        /// no longer matches the entries.
        /// </summary>
        public void UpdateMicrophoneList()
        {
            const string methodName = "::UpdateMicrophoneList";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.trcMethodEntry, className + methodName);

            bool newList = false;
            int deviceCount = WaveIn.DeviceCount;
            // && binds tighter than ||, so this means "no list yet but devices exist" or "list
            // exists with a different count". With a null list and 0 devices, nothing is rebuilt.
            // With 2 entries and 3 devices, the list is rebuilt.
            if ((MicrophoneList == null) && (deviceCount != 0) || (MicrophoneList != null) && (MicrophoneList.Count != deviceCount))
            {
                initializeMicrophoneList();
                newList = true;
            }
            else
            {
                // The count is unchanged, so check that each device number still has an entry with
                // that number and the same product name.
                for (int deviceNumber = 0; deviceNumber < deviceCount; deviceNumber++)
                {
                    try
                    {
                        bool foundMatch = false;
                        WaveInCapabilities waveInCapabilities = WaveIn.GetCapabilities(deviceNumber);
                        foreach (MicrophoneProperties microphoneProperty in MicrophoneList)
                        {
                            if ((microphoneProperty.DeviceNumber == deviceNumber) && (microphoneProperty.ProductName == waveInCapabilities.ProductName))
                            {
                                foundMatch = true;
                                break;
                            }
                        }
                        // One mismatch is enough. After the rebuild the scan stops, because the
                        // new list was built from WaveIn just now.
                        if (!foundMatch)
                        {
                            initializeMicrophoneList();
                            newList = true;
                            break;
                        }

                    }
                    catch (Exception)
                    {
                        // A failed capability read is only logged and does not count as a
                        // mismatch, so it alone never forces a rebuild.
                        Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.trcException, className + methodName + ": WaveIn.GetCapabilities(index) error, index=" + deviceNumber.ToString());
                    }
                }
            }
            // After a rebuild, the saved choice is re-applied against the new indexes before
            // listeners are told about the change.
            if (newList == true)
            {
                LoadOptionSettings();
                OnPropertyChanged(null);
            }
        }

        /// <summary>
        /// Restores the selection from the saved text, which the parsers expect in the shape
        /// "Device N: Name". For "Device 1: USB Mic", deviceNumber is 1 and productName is "USB
        /// Mic". Any exception, including ArgumentException from AcquireMicrophone, is logged and
        /// swallowed, leaving the selection as it was.
        /// </summary>
        public void LoadOptionSettings()
        {
            const string methodName = "::LoadOptionSettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.trcMethodEntry, className + methodName);

            try
            {
                String microphoneDescription = Properties.Settings.Default.SettingMicrophoneSelected;
                int deviceNumber = getMicrophoneDeviceNumber(microphoneDescription);
                String productName = getMicrophoneProductName(microphoneDescription);

                // possibility the microphone device number was changed due to insertion or removal of a device
                if ( ! String.IsNullOrEmpty(microphoneDescription) && (MicrophoneList != null) && (MicrophoneList.Count > deviceNumber))
                {
                    // The same slot still holds the same product, so that device is selected.
                    if (MicrophoneList[deviceNumber].ProductName == productName)
                    {
                        AcquireMicrophone(MicrophoneList[deviceNumber]);
                    }
                    else
                    {
                        // The device numbering shifted, so look for the saved product name at any
                        // position and take the first match.
                        bool match = false;
                        for (int possibleDeviceNumber = 0; possibleDeviceNumber < MicrophoneList.Count; possibleDeviceNumber++)
                        {
                            if (MicrophoneList[possibleDeviceNumber].ProductName == productName)
                            {
                                match = true;
                                AcquireMicrophone(MicrophoneList[possibleDeviceNumber]);
                                break;
                            }
                        }
                        if (match == false)
                        {
                            // The saved device is gone. Keep the current selection if it is still
                            // present, otherwise fall back to a device with the same name,
                            // otherwise use index 0.
                            if (MicrophoneAcquired != null) 
                            {
                                // for current acquired microphone
                                //  see if index in microphone list has change
                                if (MicrophoneList.Contains(MicrophoneAcquired))
                                {
                                    // we still have the same microphone but the device index has changed
                                    MicrophoneAcquiredIndex = MicrophoneList.IndexOf(MicrophoneAcquired);
                                }
                                else
                                {
                                    // old microphone is not loaded yet
                                    MicrophoneAcquiredIndex = 0; // default to first one in the list being acquired
                                    for (int possibleDeviceNumber = 0; possibleDeviceNumber < MicrophoneList.Count; possibleDeviceNumber++)
                                    {
                                        if (MicrophoneList[possibleDeviceNumber].ProductName == MicrophoneAcquired.ProductName)
                                        {
                                            MicrophoneAcquiredIndex = possibleDeviceNumber;
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                MicrophoneAcquiredIndex = 0; // default to first one in the list being acquired
                            }
                            // Raises PropertyChanged unless AcquireMicrophone finds this index
                            // already selected.
                            AcquireMicrophone(MicrophoneList[MicrophoneAcquiredIndex]);
                        }
                        
                    }
                }
                else if ((MicrophoneList != null) && (MicrophoneList.Count > 0))
                {
                    AcquireMicrophone(MicrophoneList[0]); // default to first microphone in the microphone list
                }
                else if (MicrophoneAcquiredIndex != -1)
                {
                    MicrophoneAcquiredIndex = -1;
                    OnPropertyChanged(null);
                }

            }
            catch (Exception exception)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.trcException, className + methodName + ": Error loading option settings: " + exception.ToString());
            }
        }

        /// <summary>
        /// Stores the selected entry's text, or an empty string when nothing is selected. On the
        /// next LoadOptionSettings, an empty value selects the first device.
        /// </summary>
        public void SaveOptionSettings()
        {
            const string methodName = "::SaveOptionSettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.trcMethodEntry, className + methodName);

            try
            {
                string microphoneDescription = String.Empty;
                if (MicrophoneAcquired != null)
                {
                    microphoneDescription = MicrophoneAcquired.ToString();
                }
                Properties.Settings.Default.SettingMicrophoneSelected = microphoneDescription;
                Properties.Settings.Default.Save();
            }
            catch (Exception exception)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.trcException, className + methodName + ": Error saving option settings: " + exception.ToString());
            }
        }
        #endregion

        #region IDisposable interface

        /// <summary>
        /// Releases the capture device, then halts the timer and detaches its handler before
        /// disposing it, so no further tick reaches UpdateMicrophoneList.
        /// </summary>
        public void Dispose()
        {
            const string methodName = "::Dispose";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.trcMethodEntry, className + methodName);

            if (waveInDevice != null)
            {
                waveInDevice.Dispose();
                waveInDevice = null;
            }

            if (audioInputDeviceMonitor != null) 
            {
                audioInputDeviceMonitorStop();
                if (audioInputDeviceMonitorTickEventHandler != null)
                {
                    audioInputDeviceMonitor.Tick -= audioInputDeviceMonitorTickEventHandler;
                }
                audioInputDeviceMonitor.Dispose();
                audioInputDeviceMonitor = null;
            }
        }
        #endregion

        #region Protected Constructor

        /// <summary>
        /// Runs once from Instance. All setup happens in initializeProperties.
        /// </summary>
        protected MicrophoneDeviceManager()
        {
            const string methodName = "::MicrophoneDeviceManager()";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.trcMethodEntry, className + methodName);

            initializeProperties();
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// The arguments are passed straight through, and every caller in this class passes null.
        /// </summary>
        protected virtual void OnPropertyChanged(EventArgs e)
        {
            const string methodName = "::OnPropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.trcMethodEntry, className + methodName);

            if (PropertyChanged != null)
            {
                PropertyChanged(this, e);
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Order matters. The handler must exist before initializeMicrophoneList attaches it to
        /// each entry, and the list must exist before LoadOptionSettings reads it. The timer starts
        /// last, so the first tick sees a populated state.
        /// </summary>
        private void initializeProperties()
        {
            const string methodName = "::initializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.trcMethodEntry, className + methodName);

            microphonePropertiesChangedEventHandler = new EventHandler(microphoneProperties_PropertyChangedEvent);
            MicrophoneList = new List<MicrophoneProperties>();
            audioInputDeviceMonitor = new Timer();
            // Interval in milliseconds for the Windows Forms timer, whose Tick runs on the thread
            // that owns the message loop.
            audioInputDeviceMonitor.Interval = 500;
            audioInputDeviceMonitorTickEventHandler = new EventHandler(audioInputDeviceMonitor_Tick);
            audioInputDeviceMonitor.Tick += audioInputDeviceMonitorTickEventHandler;
            initializeMicrophoneList();
            LoadOptionSettings();
            audioInputDeviceMonitorStart();
        }

        private void audioInputDeviceMonitorStart()
        {
            const string methodName = "::audioInputDeviceMonitorStart";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.trcMethodEntry, className + methodName);
            
            // Nothing to start after Dispose has cleared the timer.
            if (audioInputDeviceMonitor == null) return;
            
            audioInputDeviceMonitor.Enabled = true;
            audioInputDeviceMonitor.Start();
        }

        private void audioInputDeviceMonitorStop()
        {
            const string methodName = "::audioInputDeviceMonitorStop";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.trcMethodEntry, className + methodName);
            
            // Returns early when the timer is gone or already stopped, so callers can stop it
            // unconditionally.
            if ((audioInputDeviceMonitor == null) || (audioInputDeviceMonitor.Enabled == false)) return;
            
            audioInputDeviceMonitor.Stop();
            audioInputDeviceMonitor.Enabled = false;
        }

        /// <summary>
        /// The timer is stopped during the update, so the update cannot be re-entered by another
        /// tick if a PropertyChanged handler pumps messages. It is restarted afterwards.
        /// </summary>
        private void audioInputDeviceMonitor_Tick(Object sender, EventArgs e)
        {
            const string methodName = "::audioInputDeviceMonitor_Tick";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.trcMethodEntry, className + methodName);
            audioInputDeviceMonitorStop();
            UpdateMicrophoneList();
            audioInputDeviceMonitorStart();
        }

        /// <summary>
        /// Rebuilds the entries from WaveIn and re-maps the previous selection onto them by
        /// equality, then by product name, then by falling back to index 0.
        /// </summary>
        private void initializeMicrophoneList()
        {
            const string methodName = "::initializeMicrophoneList";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.trcMethodEntry, className + methodName);

            // Captured before Clear, because MicrophoneAcquired reads from the list that is about
            // to be emptied.
            MicrophoneProperties oldMicrophoneAcquired = MicrophoneAcquired;

            if (MicrophoneList == null)
            {
                MicrophoneList = new List<MicrophoneProperties>();
            }
            MicrophoneList.Clear();

            int deviceCount = WaveIn.DeviceCount;
            // With no devices, the list becomes null and the index -1. Readers such as
            // MicrophoneAcquired and UpdateMicrophoneList check for null.
            if (deviceCount <= 0)
            {
                MicrophoneList = null;
                MicrophoneAcquiredIndex = -1;
                return;
            }

            for (int deviceNumber = 0; deviceNumber < deviceCount; deviceNumber++)
            {
                try
                {
                    WaveInCapabilities waveInCapabilities = WaveIn.GetCapabilities(deviceNumber);
                    Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.trcInfo, className + methodName + ": " + waveInCapabilities.ToString());
                    MicrophoneProperties microphoneProperty = new MicrophoneProperties(deviceNumber, waveInCapabilities.ProductName, waveInCapabilities.Channels);
                    // Forwards changes on each entry, and
                    // microphoneProperties_PropertyChangedEvent then filters them down to the
                    // selected one.
                    microphoneProperty.PropertyChangedEvent += microphonePropertiesChangedEventHandler;
                    MicrophoneList.Add(microphoneProperty);
                    Debugging.TRACE_EVENT(TraceEventType.Information, Debugging.trcState, className + methodName + ": " + microphoneProperty.ToString());
                }
                catch (Exception)
                {
                    // A failed read for any later device only leaves that device out of the list.
                    if (deviceNumber == 0) // none loaded, so reset the list
                    {
                        MicrophoneList = null;
                    }
                    Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.trcException, className + methodName + ": WaveIn.GetCapabilities(index) error, index=" + deviceNumber.ToString());
                }
            }

            // Nothing was loaded, so no selection is possible.
            if ((MicrophoneList == null) || (MicrophoneList.Count <= 0))
            {
                MicrophoneAcquiredIndex = -1;
                return;
            }

            // First build, or no earlier selection, so the first device is selected.
            if (oldMicrophoneAcquired == null)
            {
                MicrophoneAcquiredIndex = 0;
                return;
            }

            // Contains uses MicrophoneProperties equality. When an equal entry still exists, the
            // index is left as it was.
            if ( ! MicrophoneList.Contains(oldMicrophoneAcquired))
            {
                // Example: the old selection "Mic B" no longer compares equal, but an entry named
                // "Mic B" sits at position 1, so the index becomes 1. With no entry of that name,
                // the index stays 0.
                MicrophoneAcquiredIndex = 0; // default to first microphone in the list being the one that's acquired
                // if the same device name is found in the possibly new device mapping, reuse that
                for (int possibleDeviceNumber = 0; possibleDeviceNumber < MicrophoneList.Count; possibleDeviceNumber++)
                {
                    if (MicrophoneList[possibleDeviceNumber].ProductName == oldMicrophoneAcquired.ProductName)
                    {
                        MicrophoneAcquiredIndex = possibleDeviceNumber;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Change notices from entries other than the selected one are ignored. Only a change to
        /// the selected entry is passed on to PropertyChanged.
        /// </summary>
        private void microphoneProperties_PropertyChangedEvent(Object sender, EventArgs e) 
        {
            const string methodName = "::microphoneProperties_PropertyChangedEvent";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.trcMethodEntry, className + methodName);

            MicrophoneProperties microphoneProperties = sender as MicrophoneProperties;
            if (microphoneProperties == null)
            {
                return;
            }

            if ((MicrophoneAcquired != null) && MicrophoneAcquired.Equals(microphoneProperties))
            {
                OnPropertyChanged(null);
            }
        }

        /// <summary>
        /// Replaces the capture device with one bound to the selected entry's device number. The
        /// polling timer is paused during the swap so a tick cannot rebuild the list in between.
        /// With no selection, the device number is left at WaveIn's default.
        /// </summary>
        private void initializeWaveInDevice()
        {
            const string methodName = "::initializeWaveInDevice";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.trcMethodEntry, className + methodName);

            audioInputDeviceMonitorStop();
            if (waveInDevice!= null)
            {
                waveInDevice.Dispose();
                waveInDevice = null;
            }
            waveInDevice = new WaveIn();
            if (MicrophoneAcquired != null)
            {
                waveInDevice.DeviceNumber = MicrophoneAcquired.DeviceNumber;
            }
            audioInputDeviceMonitorStart();
        }

        /// <summary>
        /// Example: "Device 2: Line In" splits to "Device 2", and dropping the 7-character "Device
        /// " prefix leaves "2", which parses to 2. An empty description returns -1. A failed parse
        /// returns 0, because int.TryParse writes 0 to its out argument on failure.
        /// </summary>
        private int getMicrophoneDeviceNumber(String microphoneDescription)
        {
            const string methodName = "::getMicrophoneDeviceNumber";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.trcMethodEntry, className + methodName);

            int deviceNumber = -1; // not initialized
            if (String.IsNullOrEmpty(microphoneDescription)) return deviceNumber;

            String[] items = microphoneDescription.Split(':');
            bool successfulConversion = false;
            if (items.Length > 0)
            {
                // Substring throws when the first part is shorter than "Device ". That exception
                // reaches the catch in LoadOptionSettings.
                successfulConversion = int.TryParse(items[0].Substring("Device ".Length), out deviceNumber);
            }
            if (!successfulConversion)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.trcThrow, className + methodName + ": failed to parse device number integer: " + microphoneDescription);
            }
            return deviceNumber;
        }

        /// <summary>
        /// Returns the text after the first colon, minus one leading character.
        /// </summary>
        private String getMicrophoneProductName(String microphoneDescription)
        {
            const string methodName = "::getMicrophoneProductName";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.trcMethodEntry, className + methodName);

            String productName = String.Empty;
            if (String.IsNullOrEmpty(microphoneDescription)) return productName;

            String[] items = microphoneDescription.Split(':');
            if (items.Length > 0)
            {
                // Example: "Device 2: Line In" gives " Line In" and then "Line In". A name that
                // itself contains a colon is cut at that colon. A description without any colon
                // throws here, and LoadOptionSettings catches it.
                productName = items[1].Remove(0, 1); // remove space first
            }
            return productName;
        }
        #endregion
    }
}
