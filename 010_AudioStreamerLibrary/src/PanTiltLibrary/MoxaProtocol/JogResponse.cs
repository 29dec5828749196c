using System.Diagnostics;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// Decodes the reply to the jog command (20h): one signed byte per axis.
    /// </summary>
    internal class JogResponse : MoxaResponse
    {
        private const string className = "JogResponse"; // name of class for debugging

        // byte 0:	Acknowledge
        // byte 1:	Data Length = 6h
        // byte 2:	Command code = 20h
        // byte 3:	PAN INCREMENT
        // byte 4:	TILT INCREMENT
        // byte 5:	CRC
        // byte 6:  CRC
        // byte 7:	03h

        private const byte COMMAND = 32; // 20h
        private const int indexOfPan = 3;
        private const int indexOfTilt = 4;

        /// <summary>
        /// -125 <pan> +125
        /// </summary>
        public int Pan
        {
            get
            {
                unchecked
                {
                    // The byte is reinterpreted as signed, so 0x83 reads as -125 and 0x7D as +125.
                    return (sbyte)Data[indexOfPan];
                }
            }
            private set
            {
            }
        }

        /// <summary>
        /// -125 <tilt> +125
        /// </summary>
        public int Tilt
        {
            get
            {
                unchecked
                {
                    return (sbyte)Data[indexOfTilt];
                }
            }
            private set
            {
            }
        }

        /// <summary>
        /// the speed (in ASCII coordinate units) on the pan and tilt axis
        /// </summary>
        public JogType Jog { get; private set; }

        /// <summary>
        /// validate JogResponse
        /// </summary>
        /// <param name="response">valid MoxaResponse</param>
        /// <param name="machineSpeedLimits">current machine speed limits</param>
        public JogResponse(MoxaResponse response, PhysicsLimitType machineSpeedLimits)
            : base(response, COMMAND)
        {
            const string method = "::JogResponse";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup, className + method);
            // validate the jog ascii coordinate is in range
            if ((Pan < -125) || (Pan > 125))
            {
                CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Warning, (int)CommonLibrary.Debugging.TracingLevels.Warning,
                    className + method + ": Jog pan value is out of range: " + Pan.ToString() + ", response: " + response.Message);
            }
            if ((Tilt < -125) || (Tilt > 125))
            {
                CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Warning, (int)CommonLibrary.Debugging.TracingLevels.Warning,
                    className + method + ": Jog tilt value is out of range: " + Tilt.ToString() + ", response: " + response.Message);
            }
            var panSpeed = new JogSpeedType(Pan);
            var tiltSpeed = new JogSpeedType(Tilt);

            Jog = new JogType(panSpeed, tiltSpeed);
        }
    }
}
