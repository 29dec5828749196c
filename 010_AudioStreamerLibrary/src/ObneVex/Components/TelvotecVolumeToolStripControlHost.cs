/*
 * Volume control for one TELVOTEC unit, shown as a slider with a numeric text box and limited to
 * whole percent from 0 to 100. GetValue and SetValue override the base class's read and write
 * hooks and send them to one audio part of the bound device. The device is the base class's
 * NetworkDevice seen through the Telvotec cast, so both hooks do nothing useful until a
 * TelvotecDevice is bound. ClearCommandQueue only affects units that have an amplifier.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

using CommonLibrary;
using CommonLibrary.Components;
using CommonLibrary.UserControls;

using ObneVex.Devices;
using ObneVex.UserControls;

namespace ObneVex.Components
{
    /// <summary>
    /// The unit's volume in percent: the amplifier's when the unit has one, else the audio
    /// streamer's.
    /// </summary>
    [ComVisible(false)]
    public class TelvotecVolumeToolStripControlHost : NetworkDeviceToolStripControlHostFactor, ITelvotecUserControl, INetworkDeviceUserControl
    {
        /// <summary>
        /// Prefix for the trace messages written by the constructor and SetValue.
        /// </summary>
        private const string className = "TelvotecVolumeToolStripControlHost";

        private const string DEFAULT_UNITS = " %";
        private const int DEFAULT_TICK_FREQUENCY = 10;

        /// <summary>
        /// Hidden from the designer and property grid. The getter returns null when NetworkDevice
        /// is empty or is any other device type, and every method below checks for that.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced)]
        public TelvotecDevice Telvotec
        {
            get { return NetworkDevice as TelvotecDevice; }
            set { NetworkDevice = value; }
        }

        public TelvotecVolumeToolStripControlHost()
        {
            const string methodName = "::TelvotecVolumeToolStripControlHost";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // The text box and the slider get the same 0 to 100 range, so either one can set any
            // value the other accepts. DefaultValue is 100 / 2 = 50.
            TextBoxNumericInputFactor.DecimalPlaces = 0;
            TextBoxNumericInputFactor.Maximum = 100;
            TextBoxNumericInputFactor.Minimum = 0;
            Maximum = 100;
            Minimum = 0;
            DefaultValue = Maximum / 2;
            TickFrequency = DEFAULT_TICK_FREQUENCY;
            Units = DEFAULT_UNITS;
        }

        /// <summary>
        /// Returns 0 when no device is bound or the unit has neither audio part. The amplifier's
        /// value is passed on unchanged. The streamer's value is clamped at 0, so a reading of -1
        /// shows as 0.
        /// </summary>
        protected override int GetValue()
        {
            if (Telvotec == null)
                return 0;
            if (Telvotec.HasAudioAmplifier)
                return Telvotec.AudioAmplifier.VolumePercentage;
            if (Telvotec.HasAudioStreamer)
                return System.Math.Max(0, Telvotec.AudioStreamer.VolumePercentage);
            return 0;
        }

        /// <summary>
        /// Uses the same amplifier-first order as GetValue, so a written value is read back from
        /// the same part. The value is not clamped here.
        /// </summary>
        protected override void SetValue(int value)
        {
            const string methodName = "::SetValue";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            if (Telvotec == null)
                return;
            if (Telvotec.HasAudioAmplifier)
                Telvotec.AudioAmplifier.VolumePercentage = value;
            else if (Telvotec.HasAudioStreamer)
                Telvotec.AudioStreamer.VolumePercentage = value;
        }

        /// <summary>
        /// A streamer-only unit has nothing to clear, so this does nothing for it.
        /// </summary>
        protected override void ClearCommandQueue()
        {
            if (Telvotec != null && Telvotec.HasAudioAmplifier)
                Telvotec.AudioAmplifier.ClearTransmitBuffer();
        }
    }
}
