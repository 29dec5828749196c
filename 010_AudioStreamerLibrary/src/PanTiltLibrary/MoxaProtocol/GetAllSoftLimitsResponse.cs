/*
 * Decodes the reply to command 0x5B into four soft limits, one per axis direction. Each limit is
 * built from a signed big-endian 16-bit raw angle in the payload together with the zero-offset
 * angle the caller supplies. The limits are appended in the fixed order counterclockwise,
 * clockwise, down, up, and each is traced right after it is added.
 */
using CommonLibrary;
using System;
using System.Collections.Generic;

namespace PanTiltLibrary.MoxaProtocol
{
    class GetAllSoftLimitsResponse : MoxaResponse
    {
        const string className = "GetAllSoftLimitsResponse";
        const byte COMMAND = 0x5B; // the command number which is used in 


        /// <summary>
        /// Each raw angle occupies two bytes, so the four directions sit back to back at payload
        /// offsets 3, 5, 7 and 9.
        /// </summary>
        const int indexOfAngleCCW = 3;
        const int indexOfAngleCW = 5;
        const int indexOfAngleDN = 7;
        const int indexOfAngleUP = 9;

        /// <summary>
        /// A public field filled once by the constructor, whose list order matches the order in
        /// which the directions are decoded below.
        /// </summary>
        public List<SoftLimitType> SoftLimits;
        public GetAllSoftLimitsResponse( MoxaResponse response, CoordinatesRawType zeroOffsetAngle ) : base( response, COMMAND )
        {
            string methodName = CLASS_METHOD_SEPARATOR + "GetAllSoftLimitsResponse";
            Debugging.TRACE_EVENT(
                                System.Diagnostics.TraceEventType.Verbose,
                                Debugging.INFORMATIONAL_HIGH,
                                className + methodName);

            // The capacity comes from the number of AxisDirectionType names, while the constructor
            // itself always adds four entries.
            int axisDirectionCount = Enum.GetNames( typeof( AxisDirectionType ) ).Length;
            this.SoftLimits = new List<SoftLimitType>( axisDirectionCount );

            // The masks keep each byte to eight bits before the two are combined, and the Int16
            // cast gives the sign: bytes 0xFE, 0x0C make 0xFE0C, which becomes -500.
            int rawAngle = (Int16)(((Data[indexOfAngleCCW] << 8) & 0xFF00) + (Data[indexOfAngleCCW + 1] & 0x00FF));
            this.SoftLimits.Add( new SoftLimitType( AxisDirectionType.Counterclockwise, rawAngle, zeroOffsetAngle ) );
            // Count - 1 indexes the entry just added, so the trace shows that limit as
            // SoftLimitType formats it.
            Debugging.TRACE_EVENT(
                                System.Diagnostics.TraceEventType.Critical,
                                (int)Debugging.CONVERSATION_ENDPOINT,
                                className + methodName +
                                ": SoftLimit " + (SoftLimits.Count - 1).ToString() + "=" + SoftLimits[SoftLimits.Count - 1].ToString());


            rawAngle = (Int16)(((Data[indexOfAngleCW] << 8) & 0xFF00) + (Data[indexOfAngleCW + 1] & 0x00FF));
            this.SoftLimits.Add( new SoftLimitType( AxisDirectionType.Clockwise, rawAngle, zeroOffsetAngle ) );
            Debugging.TRACE_EVENT(
                                System.Diagnostics.TraceEventType.Critical,
                                (int)Debugging.CONVERSATION_ENDPOINT,
                                className + methodName +
                                ": SoftLimit " + (SoftLimits.Count - 1).ToString() + "=" + SoftLimits[SoftLimits.Count - 1].ToString());


            rawAngle = (Int16)(((Data[indexOfAngleDN] << 8) & 0xFF00) + (Data[indexOfAngleDN + 1] & 0x00FF));
            this.SoftLimits.Add( new SoftLimitType( AxisDirectionType.Down, rawAngle, zeroOffsetAngle ) );
            Debugging.TRACE_EVENT(
                                System.Diagnostics.TraceEventType.Critical,
                                (int)Debugging.CONVERSATION_ENDPOINT,
                                className + methodName +
                                ": SoftLimit " + (SoftLimits.Count - 1).ToString() + "=" + SoftLimits[SoftLimits.Count - 1].ToString());


            // Up is decoded last, from bytes 9 and 10, so the payload must reach at least offset
            // 10.
            rawAngle = (Int16)(((Data[indexOfAngleUP] << 8) & 0xFF00) + (Data[indexOfAngleUP + 1] & 0x00FF));
            this.SoftLimits.Add( new SoftLimitType( AxisDirectionType.Up, rawAngle, zeroOffsetAngle ) );
            Debugging.TRACE_EVENT(
                                System.Diagnostics.TraceEventType.Critical,
                                (int)Debugging.CONVERSATION_ENDPOINT,
                                className + methodName +
                                ": SoftLimit " + (SoftLimits.Count - 1).ToString() + "=" + SoftLimits[SoftLimits.Count - 1].ToString());



        }// GetAllSoftLimitsResponse()
    } // class GetAllSoftLimitsResponse
} // namespace
