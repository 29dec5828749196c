/*
 * Reads two 32-bit drive detail status words, pan and then tilt, from the reply to command 0x49.
 * It wraps each word in a status object whose type depends on the servo drive type the caller
 * passes.
 */
using CommonLibrary;
using PanTiltLibrary.Devices;

namespace PanTiltLibrary.MoxaProtocol
{
    class GetDriveDetailStatusResponse : MoxaResponse
    {
        const string className = "GetDriveDetailStatusResponse";
        const byte COMMAND = 0x49; // the command number which is used in 


        /// <summary>
        /// Each status word is four bytes, so pan uses offsets 3 to 6 and tilt uses offsets 7 to
        /// 10.
        /// </summary>
        const int indexOfPanDriveDetailStatus = 3;
        const int indexOfTiltDriveDetailStatus = 7;

        public DriveDetailStatusType PanDriveDetailStatus   { get; private set; }
        public DriveDetailStatusType TiltDriveDetailStatus  { get; private set; }


        public GetDriveDetailStatusResponse(   MoxaResponse response,
                                               PanTiltServoDriveType panTiltServoDriveType
                                            ) : base( response, COMMAND )
        {
            string methodName = CLASS_METHOD_SEPARATOR + "GetDriveDetailStatusResponse";
            Debugging.TRACE_EVENT(
                            System.Diagnostics.TraceEventType.Verbose,
                            Debugging.INFORMATIONAL_HIGH,
                            className + methodName);


            // The bytes are combined most significant first: for example, 0x00, 0x00, 0x01, 0x02
            // give 0x00000102, which is 258.
            uint detailStatusValue = (uint)Data[indexOfPanDriveDetailStatus] << 24 |
                                (uint)Data[indexOfPanDriveDetailStatus + 1] << 16 |
                                (uint)Data[indexOfPanDriveDetailStatus + 2] << 8 |
                                (uint)Data[indexOfPanDriveDetailStatus + 3];
            // The tilt word uses the same big-endian assembly on the four bytes that follow the
            // pan word.
            uint detailStatusValue2 = (uint)Data[indexOfTiltDriveDetailStatus] << 24 |
                                (uint)Data[indexOfTiltDriveDetailStatus + 1] << 16 |
                                (uint)Data[indexOfTiltDriveDetailStatus + 2] << 8 |
                                (uint)Data[indexOfTiltDriveDetailStatus + 3];

            // Only Amc selects AmcDriveDetailStatusType, and every other drive type falls through
            // to the plain DriveDetailStatusType. Both axes always get the same kind.
            if (panTiltServoDriveType == PanTiltServoDriveType.Amc)
            {
                PanDriveDetailStatus = new AmcDriveDetailStatusType(detailStatusValue);
                TiltDriveDetailStatus = new AmcDriveDetailStatusType(detailStatusValue2);
            } else // default configuration
            {
                PanDriveDetailStatus = new DriveDetailStatusType(detailStatusValue);
                TiltDriveDetailStatus = new DriveDetailStatusType(detailStatusValue2);
            }
        }
    } // class GetDriveDetailStatusResponse
} // namespace
