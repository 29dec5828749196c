/*
 * Decodes a four-byte MPEG audio frame header into numeric fields and matching display strings,
 * and then derives the frame's sample count, byte length and duration. The constructor first calls
 * initializeProperties, which sets IsValid to true and clears most properties. It then extracts
 * each bit field with masks and shifts, and uses each field to index one of the static lookup
 * tables. A field that cannot be used clears IsValid, but parsing mostly goes on. The version and
 * layer pick the table columns for bit rate and sampling rate. Only MPEG-1 and MPEG-2 headers
 * reach the size calculations; other versions return early with the derived values set to zero.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using CommonLibrary;

namespace AudioStreamerLibrary.mp3info
{
    [ComVisible(false)]
    public class MpegFrameHeader
    {
        private const string className = "MpegFrameHeader";

        /*//////////////////////////////////////////////////////////////////////////////*/
        #region Constants
        private const int MPEG_1_FRAME_SIZE = sizeof(Int16) * 576;
        /// <summary>
        /// With sizeof(Int16) equal to 2, this constant is 576 and MPEG_1_FRAME_SIZE is 1152.
        /// </summary>
        private const int MPEG_2_FRAME_SIZE = sizeof(Int16) * 288;

        public static int[,] samplesPerFrame =
        {
            {  0, MPEG_2_FRAME_SIZE, MPEG_1_FRAME_SIZE, 384},
            {  0,                 0,                 0,   0},
            {  0, MPEG_2_FRAME_SIZE, MPEG_1_FRAME_SIZE, 384},
            {  0, MPEG_1_FRAME_SIZE, MPEG_1_FRAME_SIZE, 384}
        };
        #endregion

        /*//////////////////////////////////////////////////////////////////////////////*/
        #region Resource Strings
        private static readonly string[] MPEG_VERSIONS =
        {
            "MPEG-2.5",
            "RESERVED",
            "MPEG-2",
            "MPEG-1"
        };

        /// <summary>
        /// The order matches MpegLayerType, so the two-bit layer field can index this array
        /// directly.
        /// </summary>
        private static readonly string[] MPEG_LAYERS =
        {
            "RESERVED",
            "Layer III",
            "Layer II",
            "Layer I"
        };

        private static readonly string[] MPEG_PROTECTION =
        {
            "Protected by CRC (16bit CRC follows header)",
            "Not protected"
        };

        /// <summary>
        /// The row is the four-bit bit-rate index and the values are in kbps. The columns are set
        /// by layerAndRateIndex: 0, 1 and 2 are MPEG-1 Layers I, II and III, 3 is MPEG-2 Layer I,
        /// and 4 is MPEG-2 Layers II and III. Rows 0 and 15 are not numbers and are rejected before
        /// parsing.
        /// </summary>
        private static readonly string[,] MPEG_BIT_RATES =
        {
            {"FREE", "FREE", "FREE", "FREE", "FREE"},
            {"32", "32", "32", "32", "8"},
            {"64", "48", "40", "48", "16"},
            {"96", "56", "48", "56", "24"},
            {"128", "64", "56", "64", "32"},
            {"160", "80", "64", "80", "40"},
            {"192", "96", "80", "96", "48"},
            {"224", "112", "96", "112", "56"},
            {"256", "128", "112", "128", "64"},
            {"288", "160", "128", "144", "80"},
            {"320", "192", "160", "160", "96"},
            {"352", "224", "192", "176", "112"},
            {"384", "256", "224", "192", "128"},
            {"416", "320", "256", "224", "144"},
            {"448", "384", "320", "256", "160"},
            {"BAD", "BAD", "BAD", "BAD", "BAD"}
        };

        /// <summary>
        /// The row is the two-bit sampling-rate index in Hz, and the column is
        /// samplingRateArrIndex: 0 for MPEG-1, 1 for MPEG-2, 2 for the other versions. Row 3 is
        /// rejected before parsing.
        /// </summary>
        private static readonly string[,] MPEG_SAMPLING_RATE_FREQUENCIES =
        {
            {"44100", "22050", "11025"},
            {"48000", "24000", "12000"},
            {"32000", "16000", "8000"},
            {"RESERVED", "RESERVED", "RESERVED"}
        };

        private static readonly string[] MPEG_PADDING =
        {
            "frame is not padded",
            "frame is padded with one extra slot"
        };

        private static readonly string[] MPEG_PRIVATE =
        {
            "frame is not private",
            "frame is private"
        };

        private static readonly string[] MPEG_CHANNEL_MODES =
        {
            "Stereo",
            "Joint Stereo",
            "Dual Channel",
            "Single Channel"
        };

        private static readonly string[] MPEG_MODE_EXTENSIONS_LAYER_1_AND_2 =
        {
            "bands 4 to 31",
            "bands 8 to 31",
            "bands 12 to 31",
            "bands 16 to 31",
        };

        private static readonly string[] MPEG_MODE_EXTENSIONS_LAYER_3 =
        {
            "Off",
            "Intensity Stereo",
            "Mid-Side Stereo",
            "IS+MS"
        };

        private static readonly string[] MPEG_COPYRIGHTS =
        {
            "Audio is not copyrighted",
            "Audio is copyrighted"
        };

        private static readonly string[] MPEG_ORIGINALS =
        {
            "Copy of original media",
            "Original media"
        };

        private static readonly string[] MPEG_EMPHASIS =
        {
            "None",
            "50/15 ms",
            "RESERVED",
            "CCIT J.17"
        };
        #endregion

        /*//////////////////////////////////////////////////////////////////////////////*/
        #region MpegFrame Types
        public enum MpegVersionType : int
        {
            /// <summary>
            /// The values 0 to 3 equal the raw two-bit version field, so the constructor casts the
            /// field directly and uses the value as an index into MPEG_VERSIONS and
            /// samplesPerFrame.
            /// </summary>
            MPEG_25 = 0,
            RESERVED,
            MPEG_2,
            MPEG_1,
        };

        public enum MpegLayerType : int
        {
            /// <summary>
            /// The values 0 to 3 equal the raw two-bit layer field, and they are used as the column
            /// index into samplesPerFrame.
            /// </summary>
            MPEG_LAYER_RESERVED = 0,
            MPEG_LAYER_III,
            MPEG_LAYER_II,
            MPEG_LAYER_I
        };

        public enum ChannelModeType : int
        {
            Stereo = 0,
            JointStereo,
            DualChannel,
            SingleChannel
        };
        #endregion

        /*//////////////////////////////////////////////////////////////////////////////*/
        #region Properties
        public bool IsValid { get; private set; }

        /// <summary>
        /// Holds the four input bytes as one big-endian value: byte 0 is the most significant.
        /// </summary>
        public UInt32 Header { get; private set; }
        public Int64 Position { get; private set; }
        /// <summary>
        /// Derived length of the frame in bytes, including any padding. It is 0 when the version is
        /// not MPEG-1 or MPEG-2.
        /// </summary>
        public Int32 BytesInFrame { get; private set; }
        public Int32 SamplesPerFrame { get; private set; }
        /// <summary>
        /// Frame duration: samples per frame times 1000, divided by the frequency. For example,
        /// 1152 samples at 44100 Hz give about 26.12 ms.
        /// </summary>
        public float MillisecondsInFrame{ get; private set; } 

        /// <summary>
        /// BitRate divided by Frequency in integer arithmetic before it is stored as a float. For
        /// example, 128000 / 44100 stores 2.
        /// </summary>
        public float BitsPerSample { get; private set; }

        public MpegVersionType Version { get; private set; }
        public string VersionString { get; private set; }

        public MpegLayerType Layer { get; private set; }
        public string LayerString { get; private set; }

        public Boolean Protection { get; private set; }
        public string ProtectionString { get; private set; }

        public Int32 BitRate { get; private set; }
        public string BitRateString { get; private set; }

        public Int32 Frequency { get; private set; }
        public string FrequencyString { get; private set; }

        public Boolean Padding { get; private set; }
        public string PaddingString { get; private set; }

        public Boolean Private { get; private set; }
        public string PrivateString { get; private set; }

        public ChannelModeType ChannelMode { get; private set; }
        public string ChannelModeString { get; private set; }
        public string ModeExtension { get; private set; }

        public Boolean CopyRight { get; private set; }
        public string CopyrightString { get; private set; }

        public Boolean Original { get; private set; }
        public string OriginalString { get; private set; }

        public string Emphasis { get; private set; }
        #endregion

        /*//////////////////////////////////////////////////////////////////////////////*/
        #region Constructors
        private MpegFrameHeader ()
        {
        }
        /// <summary>
        /// headerBytes needs at least four elements, because indexes 0 to 3 are read without a
        /// length check. headerPosition is stored as given.
        /// </summary>
        public MpegFrameHeader (
            Byte[]  headerBytes,
            Int64   headerPosition
            )
        {
            string methodName = "::MpegFrameHeader";
            Debugging.TRACE_EVENT (
                TraceEventType.Verbose,
                Debugging.TraceEventIdType.METHOD,
                className + methodName        // Source Message
                );

            // Initialize Properties
            this.initializeProperties ();

            /*--------------------------------------------------------------------------*/
            // Header

            // parse the 4 bytes of the MpegFrame
            this.Header = headerBytes [3];
            // Each byte is cast to UInt32 before shifting. The OR chain builds the header so that
            // bytes 00 FF FB 90, for example, give 0x00FFFB90.
            this.Header |= ((UInt32)headerBytes [2] << 8);
            this.Header |= ((UInt32)headerBytes [1] << 16);
            this.Header |= ((UInt32)headerBytes [0] << 24);

            // assign position.
            this.Position = headerPosition;

            /*--------------------------------------------------------------------------*/
            // Version

            // look at bits 4,3
            this.Version = (MpegVersionType)(
                (headerBytes [1] & 0x18) >> 3
                );
            // A two-bit value is always 0 to 3, so this lookup, and the layer lookup below, cannot
            // go out of range.
            this.VersionString = MPEG_VERSIONS [(int)this.Version];

            /*--------------------------------------------------------------------------*/
            // Layer

            // look at bits 2, 1
            this.Layer = (MpegLayerType)(
                (headerBytes [1] & 0x06) >> 1
                );
            this.LayerString = MPEG_LAYERS [(int)this.Layer];

            /*--------------------------------------------------------------------------*/
            // Protection

            // look at bit 0
            Int32 index = (headerBytes [1] & 0x01);
            this.ProtectionString = MPEG_PROTECTION [index];
            this.Protection = false;
            if (index == 1)
                this.Protection = true;

            /*--------------------------------------------------------------------------*/
            // Bit Rate

            Int32 layerAndRateIndex = 0;
            Int32 samplingRateArrIndex = 0;
            switch (this.Version)
            {
                // MPEG Version 1
                case MpegVersionType.MPEG_1:
                    samplingRateArrIndex = 0;
                    switch (this.Layer)
                    {
                        // Layer 1
                        case MpegLayerType.MPEG_LAYER_I:
                            layerAndRateIndex = 0;
                            break;

                        // Layer 2
                        case MpegLayerType.MPEG_LAYER_II:
                            layerAndRateIndex = 1;
                            break;

                        // Layer 3
                        case MpegLayerType.MPEG_LAYER_III:
                            layerAndRateIndex = 2;
                            break;

                        // something is wrong.  invalid frame header.
                        default:
                            this.IsValid = false;
                            break;
                    }
                    break;

                // MPEG Version 2
                case MpegVersionType.MPEG_2:
                    samplingRateArrIndex = 1;
                    switch (this.Layer)
                    {
                        // Layer 1 - Table 3
                        case MpegLayerType.MPEG_LAYER_I:
                            // MPEG-2 / Layer 1
                            layerAndRateIndex = 3;
                            break;

                        // Layer 2 - Table 2 | Layer 3 - Table 2
                        case MpegLayerType.MPEG_LAYER_II:
                        case MpegLayerType.MPEG_LAYER_III:
                            // MPEG-2 / Layer 2, 3
                            layerAndRateIndex = 4;
                            break;

                        // something is wrong.  invalid frame header.
                        default:
                            this.IsValid = false;
                            break;
                    }
                    break;

                // RESERVED
                case MpegVersionType.RESERVED:
                    // For reserved and MPEG-2.5 headers, IsValid is cleared here, but the field
                    // decoding continues. Only the samples-per-frame step returns early.
                    layerAndRateIndex = 0;
                    samplingRateArrIndex = 2;
                    this.IsValid = false;
                    break;

                // MPEG Version 2.5
                case MpegVersionType.MPEG_25:
                    layerAndRateIndex = 0;
                    samplingRateArrIndex = 2;
                    this.IsValid = false;
                    break;

                // bad MPEG Version, something is wrong.  invalid frame header.
                default:
                    this.IsValid = false;
                    break;

            }
            // Look at bits 7 - 4
            index = ((headerBytes [2] & 0xF0) >> 4);
            // The lookup happens before the range check. This is safe because a four-bit index
            // always lies in rows 0 to 15 of the table.
            this.BitRateString = MPEG_BIT_RATES [index,layerAndRateIndex];
            Int32 length = MPEG_BIT_RATES.GetUpperBound (0);
            // GetUpperBound(0) is 15, so only indexes 1 to 14 are parsed. For MPEG-1 Layer III,
            // index 9 gives "128", so BitRate is 128000. FREE (0) and BAD (15) set BitRate to -1
            // and clear IsValid.
            if (index < length && index > 0)
                this.BitRate = Int32.Parse(this.BitRateString) * 1000;
            else
            {
                this.IsValid = false;
                this.BitRate = -1;
            }

            /*--------------------------------------------------------------------------*/
            // Sampling Rate

            // Look at bits 3 - 2
            index = ((headerBytes [2] & 0x0C) >> 2);
            this.FrequencyString = MPEG_SAMPLING_RATE_FREQUENCIES[index, samplingRateArrIndex];
            length = MPEG_SAMPLING_RATE_FREQUENCIES.GetUpperBound(0);
            // GetUpperBound(0) is 3, so indexes 0 to 2 are parsed. Index 3 (RESERVED) leaves
            // Frequency at -1, which later stops the calculations.
            if (index < length)
                this.Frequency = Int32.Parse(this.FrequencyString);
            else
            {
                this.IsValid = false;
                this.Frequency = -1;
            }

            /*--------------------------------------------------------------------------*/
            // pad

            // Look at bit 1
            index = ((headerBytes [2] & 0x02) >> 1);
            this.PaddingString = MPEG_PADDING [index];
            this.Padding = false;
            if (index == 1)
                this.Padding = true;

            /*--------------------------------------------------------------------------*/
            
            // Look at bit 0
            index = (headerBytes[2] & 0x01);
            this.PrivateString = MPEG_PRIVATE [index];
            this.Private = false;
            if (index == 1)
                this.Private = true;

            /*--------------------------------------------------------------------------*/
            // Mode

            // Look at bits 7 - 6 in the 4th byte
            this.ChannelMode = (ChannelModeType)(
                (headerBytes[3] & 0xC0) >> 6
                );
            // A two-bit mode always fits the four-entry array. ModeExtension is only decoded from
            // bits 5 and 4 for JointStereo; every other mode reports "not applicable".
            this.ChannelModeString = MPEG_CHANNEL_MODES [(int)this.ChannelMode];
            this.ModeExtension = "not applicable";
            if (this.ChannelMode == ChannelModeType.JointStereo)
            {
                // look at bits 5 - 4 only when JointStereo mode is selected
                index = ((headerBytes [3] & 0x30) >> 4);

                switch (this.Layer)
                {
                    // Layer III
                    case MpegLayerType.MPEG_LAYER_III:
                        this.ModeExtension = MPEG_MODE_EXTENSIONS_LAYER_3 [index];
                        break;

                    // Layer I, II
                    case MpegLayerType.MPEG_LAYER_II:
                    case MpegLayerType.MPEG_LAYER_I:
                        this.ModeExtension = MPEG_MODE_EXTENSIONS_LAYER_1_AND_2 [index];
                        break;

                    // Something is wrong.  Invalid Frame Header
                    default:
                        // A reserved layer has no mode-extension table, so a JointStereo header
                        // with a reserved layer clears IsValid.
                        this.IsValid = false;
                        break;
                }
            }

            /*--------------------------------------------------------------------------*/

            // Look at bit 3
            index = ((headerBytes [3] & 0x08) >> 3);
            this.CopyrightString = MPEG_COPYRIGHTS [index];
            this.CopyRight = false;
            if (index == 1)
                this.CopyRight = true;

            // Look at bit 2
            index = ((headerBytes [3] & 0x04) >> 2);
            this.OriginalString = MPEG_ORIGINALS [index];
            this.Original = false;
            if(index == 1)
                this.Original = true;

            // Look at bits 1, 0
            index = (headerBytes [3] & 0x03);
            this.Emphasis = MPEG_EMPHASIS [index];

            /*--------------------------------------------------------------------------*/
            // Samples Per Frame

            if (this.Version == MpegVersionType.MPEG_1)
                this.SamplesPerFrame = samplesPerFrame [(int)this.Version, (int)this.Layer];
            else if (this.Version == MpegVersionType.MPEG_2)
                this.SamplesPerFrame = samplesPerFrame [(int)this.Version, (int)this.Layer];
            else
            {
                // MPEG-2.5 and reserved versions have no samples-per-frame entry. The derived
                // sizes are zeroed and the method returns, so padding is never added for them.
                this.IsValid = false;
                this.BitsPerSample = 0;
                this.BytesInFrame = 0;
                this.MillisecondsInFrame = 0;
                return;
            }

            /*--------------------------------------------------------------------------*/
            // Calculations

            // Handle special cases here, FREQ = 0 should not even happen,
            if (this.Frequency <= 0)
            {
                // Frequency is -1 here when the sampling-rate index was reserved. Returning before
                // the divisions keeps a zero or negative rate out of the calculations.
                this.IsValid = false;
                return;
            }
            // If BitRate is -1 (a FREE or BAD index), this and the byte count below come out as 0,
            // and the padding step can then add its one or four bytes.
            this.BitsPerSample = this.BitRate / this.Frequency;

            // Compute Bytes in Frame
            Int32 bigNumber = (this.SamplesPerFrame * this.BitRate);
            // The multiplication happens before the division, to keep precision. The largest
            // product, 1152 × 448000 = 516,096,000, fits in Int32. For example, 1152 × 128000 /
            // 44100 = 3343, and 3343 / 8 = 417 bytes. Padding below then makes it 418.
            bigNumber /= this.Frequency;
            this.BytesInFrame = bigNumber / 8;

            // Compute Milliseconds in Frame
            this.MillisecondsInFrame = this.SamplesPerFrame * 1000;
            // MillisecondsInFrame is a float, so this division keeps its fraction, unlike the
            // integer divisions above.
            this.MillisecondsInFrame /= this.Frequency;

            /*--------------------------------------------------------------------------*/

            if (this.Padding)
                this.BytesInFrame += (this.Layer == MpegLayerType.MPEG_LAYER_I) ? 4 : 1;
        }
        #endregion

        /*//////////////////////////////////////////////////////////////////////////////*/
        #region Private Methods
        private void initializeProperties ()
        {
            string methodName = "::initializeProperties";
            Debugging.TRACE_EVENT (
                TraceEventType.Verbose,
                Debugging.TraceEventIdType.METHOD,
                className + methodName        // Source Message
                );

            // IsValid starts as true, and the constructor only ever sets it to false, so any
            // single failed check leaves the header marked invalid.
            IsValid = true;
            Header = 0;
            Position = 0;
            BytesInFrame = 0;
            Version = MpegVersionType.RESERVED;
            VersionString = String.Empty;
            Layer = MpegLayerType.MPEG_LAYER_RESERVED;
            LayerString = String.Empty;
            Protection = false;
            ProtectionString = String.Empty;
            BitRate = 0;
            BitRateString = String.Empty;
            Frequency = 0;
            FrequencyString = String.Empty;
            Padding = false;
            PaddingString = String.Empty;
            Private = false;
            PrivateString = String.Empty;
            ChannelMode = ChannelModeType.Stereo;
            ChannelModeString = String.Empty;
            ModeExtension = String.Empty;
            CopyRight = false;
            CopyrightString = String.Empty;
            Original = false;
            OriginalString = String.Empty;
            Emphasis = String.Empty;
        }
        #endregion
    }

    /*//////////////////////////////////////////////////////////////////////////////*/
}
