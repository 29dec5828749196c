using System;
using System.Diagnostics;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// Base for replies whose byte 3 selects a soft limit axis and direction.
    /// </summary>
    internal class MoxaSoftLimitResponse : MoxaResponse
    {
        private const string className = "MoxaSoftLimitResponse"; // name of class for debugging

        /// <summary>
        /// byte 3: this byte defines one of the following:
        /// 
        ///     0 = Page Up (Up+Clockwise)
        ///     1 = Page Down (Down+Counterclockwise)   
        ///     2 = Counterclockwise
        ///     3 = Clockwise
        ///     4 = Up
        ///     5 = Down
        ///     
        /// This is the setpoint number: ‘00’ for HOME setpoint 
        ///                              ‘01’ to ‘0A’ for setpoint 1 to 10 
        ///                              ‘0B’ for Jog Setpoint
        /// Please refer to TABLE 3.7 SETPOINT NUMBERS
        /// </summary>

        protected const Int32 indexOfSoftLimitAxisAndDirection = 3;

        /// <summary>
        /// direction and axis.if you interpret direction as hour hand on a 
        /// clock, 0 = counter clockwise, 1 = clockwise, which are a horizontal
        /// movements while 2 = up and 3 = down which are vertical movements
        /// </summary>
        public AxisDirectionType SoftLimitAxisAndDirection { get; private set; }

        public MoxaSoftLimitResponse(MoxaResponse response, byte command)
            : base(response, command)
        {
            const string method = "::MoxaSoftLimitResponse";
            CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)CommonLibrary.Debugging.TracingLevels.Startup, className + method);
            string[] axisDirections = Enum.GetNames(typeof(AxisDirectionType));
            // The byte is mapped to AxisDirectionType by declaration order of its names, so
            // reordering that enum changes how replies decode.
            Int32 index = (Int32)(this.Data[indexOfSoftLimitAxisAndDirection]);
            // Values past the last enum name are rejected; the byte is unsigned, so no negative
            // check is needed.
            if (index >= axisDirections.Length)
            {
                throw new ArgumentOutOfRangeException("Unkown Soft Limit Axis And Direction");
            }
            SoftLimitAxisAndDirection = (AxisDirectionType)Enum.Parse(typeof(AxisDirectionType), axisDirections[index]);
        }
    }
}
