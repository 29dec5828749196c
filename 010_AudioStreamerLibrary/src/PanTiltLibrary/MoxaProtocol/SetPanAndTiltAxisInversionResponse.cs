/*
 * Wraps the reply to command 0x50 and exposes whether the axes report as inverted, which it reads
 * from a single payload byte.
 */
using CommonLibrary;

namespace PanTiltLibrary.MoxaProtocol
{
    class SetPanAndTiltAxisInversionResponse : MoxaResponse
    {
        const string className = "SetPanAndTiltAxisInversionResponse";
        const byte COMMAND = 0x50; // the command number which is used in 


        const int indexOfInvertedStatus = 3;

        /// <summary>
        /// Only bit 0 of byte 3 counts, so 0x03 reads as true and 0x02 as false. The public setter
        /// discards any value assigned to it.
        /// </summary>
        public bool InvertedStatus
        {
            get
            {
                return ((Data[indexOfInvertedStatus] & 1) == 1);
            }
            set
            { }
        }



        public SetPanAndTiltAxisInversionResponse( MoxaResponse response ) : base( response, COMMAND )
        {
            string methodName = CLASS_METHOD_SEPARATOR + "SetPanAndTiltAxisInversionResponse";
            Debugging.TRACE_EVENT(
                                System.Diagnostics.TraceEventType.Verbose,
                                Debugging.INFORMATIONAL_HIGH,
                                className + methodName);
        }
    } // class SetPanAndTiltAxisInversionResponse
} // namespace
