using System;

namespace CameraControllerLibrary.ViscaProtocol
{
    /// <summary>
    /// Constants to translate between a meaningless "factor"
    /// and the actual "unit" the camera uses (stupid time-wasting).
    /// </summary>
    static class FocusConstants
    {
        private const string className = "FocusConstants";
        /// <summary>1 (1M)</summary>
        public const int FOCUS_FACTOR_MINIMUM = 1;
        /// <summary>12 (infinity)</summary>
        public const int FOCUS_FACTOR_MAXIMUM = 12;

        /// <summary>Camera's logic cannot do better than 10mm</summary>
        public const int FOCUS_IN_MILLIMETERS_MINIMUM = 10;
        /// <summary>40000mm is infinity as far as Sony is concerned</summary>
        public const int FOCUS_IN_MILLIMETERS_MAXIMUM = 40000;

        /// <summary>
        /// The raw values the camera prefers to take.
        /// </summary>
        public static ushort[] RAW_FOCUS = new ushort[] {
            0x1000, 0x2000, 0x3000, 0x4000, 0x5000, 0x6000,
            0x7000, 0x8000, 0x9000, 0xA000, 0xB000, 0xC000 };

        /// <summary>
        /// Positions in mm that actually mean something to camera operators.
        /// </summary>
        public static int[] FOCUS_IN_MILLIMETERS = new int[] { 40000, 20000, 10000, 5000, 3000, 2000, 1500, 320, 95, 45, 20, 10 };
    }

    /// <summary>
    /// Constants to translate between a meaningless "factor"
    /// and the actual "unit" the camera uses (stupid time-wasting).
    /// </summary>
    static class ZoomConstants
    {
        private const string className = "ZoomConstants";
        /// <summary>Factor translates to 1x</summary>
        public const int ZOOM_FACTOR_MINIMUM = 1;
        /// <summary>Factor translates to 26X</summary>
        public const int ZOOM_FACTOR_OPTICAL_MAXIMUM = 26;
        /// <summary>Factor translates to 312X</summary>
        public const int ZOOM_FACTOR_COMBINE_MAXIMUM = 26 * 12;
        /// <summary>Factor translates to 12X</summary>
        public const int ZOOM_FACTOR_DIGITAL_MAXIMUM = 12;

        /// <summary>
        /// The raw values the camera prefers to take (Optical Raw Values).
        /// </summary>
        public static ushort[] RAW_ZOOM_OPTICAL = new ushort[] {
            0x0000, // 1x
            0x1760, // 2x 
            0x214C, // 3x
            0x2722, // 4x
            0x2B22, // 5x
            0x2E20, // 6x
            0x3080, // 7x
            0x3278, // 8x
            0x3426, // 9x
            0x359E, // 10x
            0x36EE, // 11x
            0x381C, // 12x
            0x392E, // 13x
            0x3A26, // 14x
            0x3B08, // 15x
            0x3BD4, // 16x
            0x3C8C, // 17x
            0x3D2E, // 18x
            0x3DBC, // 19x
            0x3E38, // 20x
            0x3EA2, // 21x
            0x3F00, // 22x
            0x3F4E, // 23x
            0x3F92, // 24x
            0x3FCC, // 25x
            0x4000  // 26x
        };

        /// <summary>
        /// The raw values the camera prefers to take (for the EX480C, EX480CP,
        /// EX48C, EX48CP).<br />
        /// The Digital Combine mode values start after the Optical ones.
        /// </summary>
        public static ushort[] RAW_ZOOM_DIGITAL_COMBINE_MODE_EX480C_EX480CP_EX48C_EX48CP = new ushort[] {
            0x4000,
            0x6000,
            0x6A80,
            0x7000,
            0x7340,
            0x7540,
            0x76C0,
            0x7800,
            0x7900,
            0x7980,
            0x7A40,
            0x7AC0,
        };

        /// <summary>
        /// The raw values the camera prefers to take (for the EX980S, EX980SP,
        /// NTSC only).<br />
        /// The Digital Combine mode values start after the Optical ones.
        /// </summary>
        public static ushort[] RAW_ZOOM_DIGITAL_COMBINE_MODE_EX980S_SP_NTSC = new ushort[] {
            0x4000,
            0x5E00,
            0x6800,
            0x6D00,
            0x7000,
            0x7200,
            0x7380,
            0x7480,
            0x7580,
            0x7600,
            0x76C0,
            0x7700,
        };

        /// <summary>
        /// The raw values the camera prefers to take (for the EX980S, EX980SP,
        /// PAL only).<br />
        /// The Digital Combine mode values start after the Optical ones.
        /// </summary>
        public static ushort[] RAW_ZOOM_DIGITAL_COMBINE_MODE_EX980S_SP_PAL = new ushort[] {
            0x4000,
            0x5E80,
            0x6880,
            0x6DC0,
            0x70C0,
            0x72C0,
            0x7440,
            0x7540,
            0x7600,
            0x76C0,
            0x7740,
            0x77C0,
        };

        /// <summary>
        /// The raw values the camera prefers to take (for the EX980, EX980P).<br />
        /// The Digital Combine mode values start after the Optical ones.
        /// </summary>
        public static ushort[] RAW_ZOOM_DIGITAL_COMBINE_MODE_EX980_P = new ushort[] {
            0x4000,
            0x6000,
            0x6A80,
            0x7000,
            0x7300,
            0x7540,
            0x76C0,
            0x7800,
            0x78C0,
            0x7980,
            0x7A00,
            0x7AC0,
        };

        /// <summary>
        /// The factors at which the camera must be setup (for EX480C,
        /// EX480CP, EX48C, EX48CP, and EX980P).
        /// </summary>
        public static int[] SEPARATE_MODE_DIGITAL_ZOOM_FACTORS = new int[] {
            1, 2, 4, 8, 12
        };

        /// <summary>
        /// The raw values the camera prefers to take (for separate
        /// digital zoom factors).
        /// 
        /// These values will be added to the digital combine start values.
        /// </summary>
        public static ushort[] RAW_ZOOM_DIGITAL_SEPARATE_MODE_EX480C_EX480CP_EX48C_EX48CP = new ushort[] {
            0x0000, // 1x
            0x0080, // 2x
            0x00C0, // 4x
            0x00E0, // 8x
            0x00EB  // 12x
        };

        /// <summary>
        /// The raw values the camera prefers to take (for EX980S, EX980SP,
        /// NTSC only).
        /// 
        /// These values will be added to the digital combine start values.
        /// </summary>
        public static ushort[] RAW_ZOOM_DIGITAL_SEPARATE_MODE_EX980S_SP_NTSC = new ushort[] {
            0x0000, // 1x
            0x0078, // 2x
            0x00B4, // 4x
            0x00D2, // 8x
            0x00DC, // 12x
        };

        /// <summary>
        /// The raw values the camera prefers to take (for EX980S, EX980SP,
        /// PAL only)
        /// 
        /// These values will be added to the digital combine start values.
        /// </summary>
        public static ushort[] RAW_ZOOM_DIGITAL_SEPARATE_MODE_EX980S_SP_PAL = new ushort[] {
            0x0000, // 1x
            0x007A, // 2x
            0x00B7, // 4x
            0x00D5, // 8x
            0x00DF, // 12x
        };

        /// <summary>
        /// The raw values the camera prefers to take (for EX980, EX980P).
        /// 
        /// These values will be added to the digital combine start values.
        /// </summary>
        public static ushort[] RAW_ZOOM_DIGITAL_SEPARATE_MODE_EX980_P = new ushort[] {
            0x0000, // 1x
            0x0080, // 2x
            0x00C0, // 4x
            0x00E0, // 8x
            0x00EB  // 12x
        };
    }

    /// <summary>Describes the version reply just received.</summary>
    [System.Runtime.InteropServices.ComVisible( false )]
    public class ViscaVersion
    {
        const string className = "ViscaVersion";

        /// <summary>Index of Vender ID</summary>
        const int INDEX_OF_VENDER_ID = 0x02;

        /// <summary>Index of Model ID</summary>
        const int INDEX_OF_MODEL_ID = 0x04;

        /// <summary>Index of ROM Version</summary>
        const int INDEX_OF_ROM_VERSION = 0x06;

        /// <summary>The Vender ID</summary>
        public string VenderId { get; private set; }

        /// <summary>The Model ID</summary>
        public string ModelId { get; private set; }

        // Not the full model number, not sure what it really is
        public enum SonyModelIdType : short
        {
            EX980 = 0x431,
            /// <summary>
            /// EX980 and EX980P share 0x431. Enum.ToString on that value may return either name, so
            /// the model string for 0x431 is not fixed to one of them.
            /// </summary>
            EX980P = 0x431,
            EX980S = 0x432,
            EX980SP = 0x433,
            EX480C = 0x434,
            EX480CP = 0x435,
            EX48C = 0x436,
            EX48CP = 0x437
        }

        // Vender ID
        private enum ViscaVendorIdType : int
        {
            Sony = 0x0020
        }

        /// <summary>When the model ID is known</summary>
        public SonyModelIdType SonyModelId { get; private set; }

        /// <summary>
        /// This is filled in initializeProperties, but nothing shown here reads it.
        /// </summary>
        private System.Array sonyModelIds;

        /// <summary>The ROM version</summary>
        public string RomVersion { get; private set; }

        /// <summary>The prefix for a Sony model ID</summary>
        private const string modelIdPrefix = "FCB-";

        /// <summary>Default constructor</summary>
        public ViscaVersion()
        {
            string methodName = "::ViscaVersion()";
            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.CONSTRUCTOR, className + methodName );

            initializeProperties();
        }

        /// <summary>
        /// Specialized constructor
        /// </summary>
        /// <param name="versionResponse">The payload of the packet</param>
        public ViscaVersion( byte[] versionResponse )
        {
            string methodName = "::ViscaVersion(byte[])";
            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.CONSTRUCTOR, className + methodName );
            
            initializeProperties();
            // The check needs more than 8 bytes, although the highest index read is
            // INDEX_OF_ROM_VERSION + 1 = 7. A short reply leaves all three strings as "UNKNOWN".
            if( versionResponse.Length <= 0x08 )
            {
                CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Error, CommonLibrary.Debugging.STDERR,
                    className + methodName + ": DataLength too short." );
                return;
            }
            // The fields are big-endian pairs. For example, bytes 0x00 0x20 at indexes 2 and 3
            // give 0x0020.
            ushort tmpVenderId = (ushort)((versionResponse[INDEX_OF_VENDER_ID] << 8) + versionResponse[INDEX_OF_VENDER_ID + 1]);
            parseVenderId( tmpVenderId );

            ushort tmpModelId = (ushort)((versionResponse[INDEX_OF_MODEL_ID] << 8) + versionResponse[INDEX_OF_MODEL_ID + 1]);
            parseModelId( tmpModelId );

            ushort tmpRomVersion = (ushort)((versionResponse[INDEX_OF_ROM_VERSION] << 8) + versionResponse[INDEX_OF_ROM_VERSION + 1]);
            parseRomVersion( tmpRomVersion );
            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Information, CommonLibrary.Debugging.DEBUG,
                className + methodName + ": " + ToString() );
        }

        /// <summary>Convert to a human-readable string.</summary>
        /// <returns>A human-readable string</returns>
        public override string ToString()
        {   
            string methodName = "::ToString";
            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.CONSTRUCTOR, className + methodName );
        
            return "Vendor: " + VenderId + ", Model: " + ModelId + ", Version: " + RomVersion;
        }

        private void initializeProperties()
        {
            string methodName = "::initializeProperties";
            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.CONSTRUCTOR, className + methodName );
        
            sonyModelIds = System.Enum.GetValues( typeof( SonyModelIdType ) );
            VenderId = "UNKNOWN";
            ModelId = "UNKNOWN";
            RomVersion = "UNKNOWN";
        }

        private void parseVenderId( int venderId )
        {
            string methodName = "::parseVenderId";
            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.CONSTRUCTOR, className + methodName );
        
            try
            {
                string sVenderId = venderId.ToString();
                // Enum.Parse accepts any numeric string, even one with no matching member. For an
                // undefined number, ToString returns digits, and the TryParse check that follows
                // catches that case.
                object oViscaVendorIdType = System.Enum.Parse( typeof( ViscaVendorIdType ), sVenderId );
                VenderId = oViscaVendorIdType.ToString();
                int dontCare;
                bool isNumber = Int32.TryParse( VenderId, out dontCare );
                if (isNumber)
                {
                    // Unknown vendors are shown in hex. For example, 0x0021 becomes "0x0021"
                    // instead of "33".
                    VenderId = "0x" + venderId.ToString( "X4" );
                }
            }
            catch( System.Exception )
            {
                // This is a fallback in case Enum.Parse throws. Any other exception caught here
                // gives the same hex text.
                VenderId = "0x" + venderId.ToString( "X4" );
            }
        }

        private void parseModelId( int modelId )
        {
            string methodName = "::parseModelId";
            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.CONSTRUCTOR, className + methodName );
        
            try
            {
                string sModelId = modelId.ToString();
                // SonyModelId is set even when the ID is undefined. After the catch path, it keeps
                // its last value, which is the default 0 on a new instance.
                SonyModelId = (SonyModelIdType)System.Enum.Parse( typeof( SonyModelIdType ), sModelId );
                ModelId = modelIdPrefix + SonyModelId.ToString();
                int dontCare;
                // An undefined model number formats as plain digits, so the "FCB-" text set above
                // is replaced with hex. For example, 0x0500 gives "0x0500".
                bool isNumber = Int32.TryParse( SonyModelId.ToString(), out dontCare );
                if (isNumber)
                {
                    ModelId = "0x" + modelId.ToString( "X4" );
                }
            }
            catch( System.Exception )
            {
                ModelId = "0x" + modelId.ToString( "X4" );
            }
        }

        private void parseRomVersion( int romVersion )
        {
            string methodName = "::parseRomVersion";
            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.CONSTRUCTOR, className + methodName );
        
            // The ROM version is not looked up. 0x0123, for example, is shown as "0x0123".
            RomVersion = "0x" + romVersion.ToString( "X4" );
        }
    }
}
