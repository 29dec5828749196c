/*
 * P/Invoke declarations for a native simulation library: callers start a session with a demo mode
 * and file, can pause it, set a playback value, read total time, current time and status through
 * out parameters, then end it, with each call's result returned as a ReturnValue.
 */
using System;
using System.Runtime.InteropServices;

namespace DllAccess
{
    public class SimulationDllAccess
    {
        private const string DllName = "Simulation.dll";

        public enum DemoMode
        {
            DemoOff,
            /// <summary>
            /// NoDemo is an alias of DemoOff, so both pass 0 to the native side.
            /// </summary>
            NoDemo = DemoOff,
            DemoOnReadOnly,
            DemoOnTxOnly
        }

        [DllImport(DllName)]
        public static extern ReturnValue SiSetSimulationModule( DemoMode mode, string filename );

        [DllImport(DllName)]
        public static extern ReturnValue SiEndSimulationModule();

        [DllImport(DllName)]
        public static extern ReturnValue SiSetPauseSimulationModule( Int16 onoff );
        
        [DllImport( DllName )]
        public static extern ReturnValue SiSetSimulationPlayMiddle( Int32 playback );
        
        [DllImport(DllName)]
        public static extern ReturnValue SiGetSimulationTotalTime(out Int32 totalTime);

        [DllImport(DllName)]
        public static extern ReturnValue SiGetSimulationCurrentTime(out Int32 currentTime);

        [DllImport(DllName)]
        public static extern ReturnValue SiGetSimulationStatus(out Int32 status);

        /// <summary>
        /// Members count up from SendError = 0, so Normal is 5.
        /// </summary>
        public enum ReturnValue
        {
            SendError  = 0,
            ParamError,
            InitialError,
            NoData,
            Abnormal,
            Normal
        }

    }
}
