/*
 * Parses the reply to command 0x5A into a list of pan/tilt setpoints. Each setpoint is read from
 * the payload as one signed big-endian 16-bit pan and tilt pair and scaled by 1/100, and a pair
 * the coordinate type rejects is logged and replaced by a default value.
 */
using CommonLibrary;
using System;
using System.Collections.Generic;

namespace PanTiltLibrary.MoxaProtocol
{
    class GetAllSetpointsResponse : MoxaResponse
    {
        const string className = "GetAllSetpointsResponse";
        const byte COMMAND = 0x5A; // the command number which is used in 


        public List<CoordinatesFloatType> Setpoints { get; private set; }

        public GetAllSetpointsResponse( MoxaResponse response, int setpointCount ) : base( response, COMMAND )
        {
            string methodName = CLASS_METHOD_SEPARATOR + "GetAllSetpointsResponse";
            Debugging.TRACE_EVENT(
                                System.Diagnostics.TraceEventType.Verbose,
                                Debugging.INFORMATIONAL_HIGH,
                                className + methodName);


            // The caller-supplied count fixes the list capacity, and the loop below reads that
            // capacity to decide how many four-byte pairs to parse.
            this.Setpoints = new List<CoordinatesFloatType>( setpointCount );

            const int indexOfFirstPan = 3;
            int dataIndexPan = indexOfFirstPan;
            // Each setpoint takes four bytes, so with a setpointCount of 3 the limit is 3 + 3*4 =
            // 15 and bytes 3 through 14 are read.
            int dataIndexLimit = indexOfFirstPan + Setpoints.Capacity * 2 /*# of raw bytes*/ * 2 /*2 coordinates*/;
            while (dataIndexPan < dataIndexLimit)
            {
                // Operands are evaluated left to right, so the first increment supplies the high
                // byte, and the Int16 cast restores the sign: for example, bytes 0xFF, 0x06 give
                // -250.
                int rawPan = (Int16)((Data[dataIndexPan++] << 8) + (Data[dataIndexPan++]));
                int rawTilt = (Int16)((Data[dataIndexPan++] << 8) + (Data[dataIndexPan++]));

                CoordinatesFloatType setpoint;
                try
                {
                    // Floating-point division keeps the hundredths, so a raw value of 1234 becomes 12.34 and
                    // -250 becomes -2.5.
                    setpoint = new CoordinatesFloatType( rawPan / 100f, rawTilt / 100f );
                }
                catch (ArgumentOutOfRangeException ex)
                {
                    Debugging.TRACE_EVENT(
                                        System.Diagnostics.TraceEventType.Warning,
                                        Debugging.ERROR,
                                        className + methodName +
                                        ": Setpoint " + (Setpoints.Count - 1).ToString() + "=" + ex.Message );
                    // Adding a default entry keeps exactly one list element per setpoint slot,
                    // even when a pair is rejected.
                    setpoint = new CoordinatesFloatType();
                }

                Setpoints.Add( setpoint );
            } // while there are setpoints to parse
        } // GetAllSetpointsResponse()
    } // class GetAllSetpointsResponse
} // namespace
