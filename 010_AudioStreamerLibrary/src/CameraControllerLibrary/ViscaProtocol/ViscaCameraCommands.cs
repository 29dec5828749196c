using System;
using System.Diagnostics;
using CommonLibrary;

namespace CameraControllerLibrary.ViscaProtocol
{
    /// <summary>
    /// Allows one to set the camera's zoom position to a specific value.
    /// </summary>
    /// <seealso cref="ViscaModeCommand"/>
    /// <seealso cref="ViscaPacket"/>
    internal class ViscaZoomPositionCommand : ViscaPositionCommand
    {
        /// <summary>The name of this class, for debugging purposes.</summary>
        const string className = "ViscaZoomPostionCommand";

        /// <summary>Opcode that when used in class <see cref="ViscaPacket"/> specifies
        /// the Direct Zoom Command without the packet header.
        /// </summary>
        const byte CAM_Zoom_Direct = 0x47;

        /// <summary>A set of standard zoom factors combined with digital zoom</summary>
        public int CombinedZoomFactor { get; set; }

        /// <summary>A set of standard digital zoom factors</summary>
        public int DigitalZoomFactor { get; set; }

        /// <summary>
        /// Allows one to set the camera's zoom position to a specific value.<br />
        /// The position is specified in raw numbers: 0-16384
        /// </summary>
        /// <param name="rawZoomValue">
        ///	Normal Range: 0x0C9D-0x3740 (raw number units)
        /// </param>
        public ViscaZoomPositionCommand( ushort rawZoomValue )
            : base( CAM_Zoom_Direct, rawZoomValue )
        {
            string methodName = "::ViscaZoomPostionCommand";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );

            // we don't know...yet.
            DigitalZoomFactor = -1;
            // -1 marks the factor as unknown, because this constructor takes a raw position rather
            // than a factor. Code that reads these properties must treat a negative value as "not
            // set".
            CombinedZoomFactor = -1;
        }

        /// <summary>
        /// Allows one to set the camera's optical zoom position by zoom factor.
        /// </summary>
        /// <param name="opticalZoomFactor">
        ///	The factor of Optical Zoom (1 - 26)
        ///		1 => 1x, 2 => 2x, 3 => 3x, ... 24 => 24x, 26 => 26x
        /// </param>
        public ViscaZoomPositionCommand( int opticalZoomFactor )
            : base( CAM_Zoom_Direct )
        {
            string methodName = "::ViscaZoomCommand(String)";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );

            DigitalZoomFactor = -1;
            // The optical factor is stored as given, before clamping. After a clamp,
            // CombinedZoomFactor can therefore differ from the factor that PositionRaw actually
            // represents.
            CombinedZoomFactor = opticalZoomFactor;
            // Factor 1 maps to table index 0, so a factor of 26 selects the last entry, 0x4000.
            int index = CombinedZoomFactor - 1;
            // Out-of-range factors are clamped rather than rejected. For example, 0 or a negative
            // value becomes 1x (0x0000), and 30 becomes 26x (0x4000). A warning is traced in each
            // case.
            if( index < 0 )
            {
                index = 0;
                Debugging.TRACE_EVENT( TraceEventType.Warning, 4, className + methodName + ": index < 0" );
            }
            else if( index >= ZoomConstants.RAW_ZOOM_OPTICAL.Length )
            {
                index = ZoomConstants.RAW_ZOOM_OPTICAL.Length - 1;
                Debugging.TRACE_EVENT( TraceEventType.Warning, 4, className + methodName + ": index >= ZoomConstants.RAW_ZOOM_OPTICAL.Length" );
            }
            // DigitalZoomFactor stays -1 here. This constructor only reaches the optical table and
            // never the digital combine tables, so any factor above 26 ends at the optical
            // maximum.
            PositionRaw = ZoomConstants.RAW_ZOOM_OPTICAL[index];

            // PositionRaw must be set before PreparePacket runs. The base constructor used here
            // receives only the opcode, so the packet is built at this point and not in the base.
            PreparePacket();
        }

        /// <summary>Create a human-readable string version of this packet.</summary>
        protected override void CreateMessage()
        {
            string methodName = "::CreateMessage";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );

            this.Message += "ViscaZoomPostionCommand: ";
            base.CreateMessage();
        }
    }

    /// <summary>
    /// Allows one to set the camera's zoom mode of Tele/Wide.
    /// </summary>
    /// <seealso cref="ViscaModeCommand"/>
    /// <seealso cref="ViscaPacket"/>
    internal class ViscaZoomModeCommand : ViscaModeCommand
    {
        /// <summary>The name of this class, for debugging purposes.</summary>
        const string className = "ViscaZoomModeCommand";

        /// <summary>Opcode that when used in class <see cref="ViscaPacket"/> specifies
        /// the zoom command without the packet header .
        /// </summary>
        const byte CAM_Zoom = 0x07;

        /// <summary>
        /// Allows one to set the camera's zoom mode of Tele/Wide.<br />
        /// For more precise control, see <see cref="ViscaZoomPositionCommand"/>
        /// </summary>
        /// <seealso cref="ViscaZoomPositionCommand"/>
        /// <param name="modeValue">True to Zoom, False to stop</param>
        public ViscaZoomModeCommand( bool modeValue )
            : base( CAM_Zoom, modeValue )
        {
            string methodName = "::ViscaZoomModeCommand";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );
        }
    }

    /// <summary>
    /// Allows one to set the camera's digital zoom position to a specific value.<br />
    ///  The position is specified in motor steps: 0--16384
    /// </summary>
    /// <seealso cref="ViscaModeCommand"/>
    /// <seealso cref="ViscaPacket"/>
    internal class ViscaDZoomPositionCommand : ViscaPositionCommand
    {
        /// <summary>The name of this class, for debugging purposes.</summary>
        const string className = "ViscaDZoomPositionCommand";

        /// <summary>Opcode that when used in class <see cref="ViscaPacket"/> specifies
        /// the Direct DZoom Command without the packet header.
        /// </summary>
        const byte CAM_DZoom_Direct = 0x46;

        /// <summary>A set of standard zoom factors</summary>
        public int ZoomFactor { get; set; }

        /// <summary>
        /// Allows one to set the camera's digital zoom position to a specific value.<br />
        /// The position is specified in motor steps: 0--16384
        /// </summary>
        /// <param name="zoomRaw">
        ///	Normal Range: 4096 x [0 ... 4]
        /// </param>
        public ViscaDZoomPositionCommand( ushort zoomRaw )
            : base( CAM_DZoom_Direct, zoomRaw )
        {
            string methodName = "::ViscaDZoomPositionCommand";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );
        }

        /// <summary>Create a human-readable string version of this.</summary>
        protected override void CreateMessage()
        {
            string methodName = "::CreateMessage";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );

            this.Message += "ViscaDZoomPositionCommand: ";
            base.CreateMessage();
        }
    }

    /// <summary>
    /// Allows one to set the camera's digital zoom mode of Tele/Wide.
    /// </summary>
    /// <seealso cref="ViscaModeCommand"/>
    /// <seealso cref="ViscaPacket"/>
    internal class ViscaDZoomModeCommand : ViscaModeCommand
    {
        /// <summary>The name of this class, for debugging purposes.</summary>
        const string className = "ViscaDZoomModeCommand";

        /// <summary>Opcode that when used in class <see cref="ViscaPacket"/> specifies
        /// the digital DZoom command WITHOUT the packet header .
        /// </summary>
        const byte CAM_DZoom = 0x06;

        /// <summary>
        /// Allows one to set the camera's digital zoom mode of Tele/Wide.<br />
        /// For more precise control, see <see cref="ViscaDZoomPositionCommand"/>
        /// </summary>
        /// <seealso cref="ViscaDZoomPositionCommand"/>
        /// <param name="modeValue">True to Digital Zoom, False to stop</param>
        public ViscaDZoomModeCommand( bool modeValue )
            : base( CAM_DZoom, modeValue )
        {
            string methodName = "::ViscaDZoomModeCommand";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );
        }

        /// <summary>Create a human-readable string version of this packet.</summary>
        protected override void CreateMessage()
        {
            string methodName = "::CreateMessage";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );

            this.Message += "ViscaDZoomModeCommand: ";
            base.CreateMessage();
        }
    }

    /// <summary>
    /// Allows one to set the camera's digital zoom combine mode.
    /// </summary>
    /// <seealso cref="ViscaModeCommand"/>
    /// <seealso cref="ViscaPacket"/>
    internal class ViscaDZoomCSModeCommand : ViscaModeCommand
    {
        /// <summary>The name of this class, for debugging purposes.</summary>
        const string className = "ViscaDZoomCSModeCommand";

        /// <summary>Opcode that when used in class <see cref="ViscaPacket"/> specifies
        /// the digital DZoom Combine Mode command WITHOUT the packet header .
        /// </summary>
        const byte CAM_DZoom_CombineMode = 0x36;

        /// <summary>
        /// Allows one to set the camera's digital zoom combine mode.<br />
        /// For more precise control, see <see cref="ViscaDZoomPositionCommand"/>
        /// </summary>
        /// <seealso cref="ViscaDZoomPositionCommand"/>
        /// <param name="modeValue">True for combine mode, False for separate mode</param>
        public ViscaDZoomCSModeCommand( bool modeValue )
            : base( CAM_DZoom_CombineMode, modeValue )
        {
            string methodName = "::ViscaDZoomModeCommand";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );
        }

        /// <summary>Create a human-readable string version of this packet.</summary>
        protected override void CreateMessage()
        {
            string methodName = "::CreateMessage";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );

            this.Message += "ViscaDZoomCSModeCommand: ";
            base.CreateMessage();
        }

        /// <summary>Translate a boolean to the expected protocol byte value</summary>
        /// <param name="mode">The boolean value to translate</param>
        /// <returns>The protocol byte</returns>
        protected override byte BooleanToMode( bool mode )
        {
            string methodName = "::BooleanToMode";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );

            // A bool can only be true or false, so the final else branch is never reached. This
            // override sends 0x01 and 0x00, unlike the 02/03 on/off bytes shown for the other mode
            // commands.
            if( mode == true )
            {
                return 0x01;
            }
            else if( mode == false )
            {
                return 0x00;
            }
            else
            {
                string details = ": Unknown mode value - " + mode.ToString();
                Debugging.TRACE_EVENT( TraceEventType.Warning, 4, className + methodName + details );
                return 0x00;
            }
        }
    }

    /// <summary>
    /// Allows one to set the camera's focus position to a specific value.<br />
    /// The position is specified in millimeters: 10mm--40000mm
    /// </summary>
    /// <seealso cref="ViscaModeCommand"/>
    /// <seealso cref="ViscaPacket"/>
    internal class ViscaFocusDirectCommand : ViscaPositionCommand
    {
        /// <summary>The name of this class, for debugging purposes.</summary>
        const string className = "ViscaFocusDirectCommand";

        /// <summary>Opcode that when used in class <see cref="ViscaPacket"/> specifies
        /// the Direct Focus command without the packet header.
        /// </summary>
        const byte CAM_Focus_Direct = 0x48;

        /// <summary>
        /// Allows one to set the camera's focus position to a specific value.<br />
        /// The position is specified in millimeters: 10mm--40000mm
        /// </summary>
        /// <param name="focusRaw">The raw value of the focus.</param>
        public ViscaFocusDirectCommand( ushort focusRaw )
            : base( CAM_Focus_Direct, focusRaw )
        {
            string methodName = "::ViscaFocusDirectCommand";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );
        }

        /// <summary>The focus value in millimeters [10, 40000].</summary>
        public int FocusInMillimeters { get; private set; }

        /// <summary>A meaningless value that represents a value between
        /// 1--12 that represent the point between macro and infinity.
        /// Must be used in conjunction with 
        /// <see cref="FocusConstants.RAW_FOCUS"/>.
        /// </summary>
        public int FocusFactor { get; private set; }

        /// <summary>
        /// Allows one to set the camera's focus position to a specific scalar value.<br />
        /// The position is specified as a number between 1 and 12.  1 is infinity.
        /// </summary>
        /// <param name="focusFactor">
        /// A meaningless value that represents a value between
        /// 1--12 that represent the point between macro and infinity.
        /// Must be used in conjunction with 
        /// <see cref="FocusConstants.RAW_FOCUS"/>
        /// </param>
        public ViscaFocusDirectCommand( int focusFactor )
            : base( CAM_Focus_Direct )
        {
            string methodName = "::ViscaFocusDirectCommand(String)";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );

            // The factor is not range-checked. Any value outside 1 to 12 gives an index outside
            // FOCUS_IN_MILLIMETERS and RAW_FOCUS and throws IndexOutOfRangeException.
            FocusFactor = focusFactor;
            // Both tables are indexed with the same factor - 1, so they must stay the same length
            // and order. For example, factor 1 gives 40000 mm and raw 0x1000, and factor 12 gives
            // 10 mm and raw 0xC000.
            FocusInMillimeters = FocusConstants.FOCUS_IN_MILLIMETERS[FocusFactor - 1];
            PositionRaw = FocusConstants.RAW_FOCUS[FocusFactor - 1];

            // PreparePacket is called only after PositionRaw has been filled from the table. The
            // constructor that takes the raw value passes it to the base constructor instead.
            PreparePacket();
        }

        /// <summary>
        /// Create a human-readable string version of this.
        /// </summary>
        protected override void CreateMessage()
        {
            string methodName = "::CreateMessage";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );

            this.Message += "ViscaFocusDirectCommand: ";
            base.CreateMessage();
        }
    }

    /// <summary>
    /// Allows one to set the camera's focus mode of Auto/Manual.<br />
    /// For more precise control, see <see cref="ViscaFocusDirectCommand"/>
    /// </summary>
    /// <seealso cref="ViscaFocusDirectCommand"/>
    /// <seealso cref="ViscaModeCommand"/>
    /// <seealso cref="ViscaPacket"/>
    internal class ViscaFocusModeCommand : ViscaModeCommand
    {
        /// <summary>The name of this class, for debugging purposes.</summary>
        const string className = "ViscaFocusModeCommand";

        /// <summary>Opcode for ViscaFocusModeCommand to determine.</summary>
        const byte CAM_Focus_Auto_MODE = 0x38;

        /// <summary>
        /// Allows one to set the camera's focus mode of Auto/Manual.<br />
        /// For more precise control, see <see cref="ViscaFocusDirectCommand"/>
        /// </summary>
        /// <seealso cref="ViscaFocusDirectCommand"/>
        /// <param name="modeValue">True to turn on AF, False to turn on MF</param>
        public ViscaFocusModeCommand( bool modeValue )
            : base( CAM_Focus_Auto_MODE, modeValue )
        {
            string methodName = "::ViscaFocusModeCommand";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );
        }

        /// <summary>Create a human-readable string version of this.</summary>
        protected override void CreateMessage()
        {
            string methodName = "::CreateMessage";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );

            this.Message += "ViscaFocusModeCommand: ";
            base.CreateMessage();
        }
    }

    /// <summary>
    /// Allows one to set the camera's AF sensitivity to Normal/Low.<br />
    /// For more precise control, see <see cref="ViscaFocusDirectCommand"/>
    /// </summary>
    /// <seealso cref="ViscaFocusDirectCommand"/>
    /// <seealso cref="ViscaModeCommand"/>
    /// <seealso cref="ViscaPacket"/>
    internal class ViscaAfSensitivityCommand : ViscaModeCommand
    {
        /// <summary>The name of this class, for debugging purposes.</summary>
        const string className = "ViscaAfSensitivityCommand";

        /// <summary><b>CAM_AF_Sensitivity</b>  = 0x58 (Low and Normal)</summary>
        const byte AF_Sensitivity = 0x58;

        /// <summary>
        /// Allows one to set the camera's AF sensitivity to Normal/Low.<br />
        /// For more precise control, see <see cref="ViscaFocusDirectCommand"/>
        /// </summary>
        /// <seealso cref="ViscaFocusDirectCommand"/>
        /// <param name="modeValue">True to turn on Low AF sensitivity, False to Normal</param>
        public ViscaAfSensitivityCommand( bool modeValue )
            : base( AF_Sensitivity, modeValue )
        {
            string methodName = "::ViscaAfSensitivityCommand";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );
        }

        /// <summary>Create a human-readable string version of this.</summary>
        protected override void CreateMessage()
        {
            string methodName = "::CreateMessage";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );

            this.Message += "ViscaAfSensitivityCommand: ";
            base.CreateMessage();
        }
    }

    /// <summary>
    /// Allows one to turn slow shutter mode to on/off.<br />
    /// For more precise control, refer Sony RS-232C PROTOCOL MANUAL VISCAT (VISCA over TCP)
    /// </summary>
    /// <seealso cref="ViscaModeCommand"/>
    /// <seealso cref="ViscaPacket"/>
    internal class ViscaSlowShutterCommand : ViscaModeCommand
    {
        /// <summary>The name of this class, for debugging purposes.</summary>
        const string className = "ViscaSlowShutterCommand";

        /// <summary>Opcode that when used in class <see cref="ViscaPacket"/> specifies
        /// the slow shutter command WITHOUT the packet header .
        /// </summary>
        const byte CAM_SlowShutter = 0x5A;

        /// <summary>
        /// Allows one to turn slow shutter mode to on/off.<br />
        /// For more precise control, refer Sony RS-232C PROTOCOL MANUAL VISCAT (VISCA over TCP)
        /// </summary>
        /// <param name="modeValue">True to on, False to off</param>
        public ViscaSlowShutterCommand( bool modeValue )
            : base( CAM_SlowShutter, modeValue )
        {
            string methodName = "::ViscaSlowShutterCommand";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );
        }

        /// <summary>Create a human-readable string version of this.</summary>
        protected override void CreateMessage()
        {
            string methodName = "::CreateMessage";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );

            this.Message += "ViscaSlowShutterCommand: ";
            base.CreateMessage();
        }
    }

    /// <summary>
    /// Allows one to set the camera's Exp Comp Mode On/Off.<br />
    /// </summary>
    /// <seealso cref="ViscaModeCommand"/>
    /// <seealso cref="ViscaPacket"/>
    internal class ViscaExpCompCommand : ViscaModeCommand
    {
        /// <summary>The name of this class, for debugging purposes.</summary>
        const string className = "ViscaExpCompCommand";

        /// <summary>
        /// <b>CAM_ExpComp</b> - Exposure Comp 
        ///	mode = 0x3E Command: 8x 01 04 3E 02/03 FF
        /// </summary>
        const byte CAM_ExpComp = 0x0E;
        /// <summary>
        /// Only the mode opcode is passed to the base class. The other two constants are declared
        /// but not referenced in this class.
        /// </summary>
        const byte CAM_ExpComp_MODE = 0x3E;
        const byte CAM_ExpComp_DIRECT = 0x4E;

        /// <summary>
        /// Allows one to set the camera's Exp Comp Mode On/Off. <br />
        /// </summary>
        /// <param name="modeValue">True to turn on ExpComp, False to turn off</param>
        public ViscaExpCompCommand( bool modeValue )
            : base( CAM_ExpComp_MODE, modeValue )
        {
            string methodName = "::ViscaExpCompCommand";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );
        }

        /// <summary>Create a human-readable string version of this.</summary>
        protected override void CreateMessage()
        {
            string methodName = "::CreateMessage";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );

            this.Message += "ViscaExpCompCommand: ";
            base.CreateMessage();
        }
    }

    /// <summary>
    /// Allows one to set the camera's Backlight On/Off. <br />
    /// </summary>
    /// <seealso cref="ViscaModeCommand"/>
    /// <seealso cref="ViscaPacket"/>
    internal class ViscaBacklightCommand : ViscaModeCommand
    {
        /// <summary>The name of this class, for debugging purposes.</summary>
        const string className = "ViscaBacklightCommand";

        /// <summary>
        /// <b>CAM_Backlight</b>  = 0x33,		// 0x33 - On/Off, 
        /// Command: 8x 01 04 33 02/03 FF
        /// </summary>
        const byte CAM_BackLight = 0x33;

        /// <summary>Allows one to set the camera's Backlight On/Off. </summary>
        /// <param name="modeValue">True to turn on Backlight, False to turn off Backlight</param>
        public ViscaBacklightCommand( bool modeValue )
            : base( CAM_BackLight, modeValue )
        {
            string methodName = "::ViscaBacklightCommand";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );
        }

        /// <summary>Create a human-readable string version of this.</summary>
        protected override void CreateMessage()
        {
            string methodName = "::CreateMessage";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );

            this.Message += "ViscaBacklightCommand: ";
            base.CreateMessage();
        }
    }

    /// <summary>
    /// Allows one to set the camera's Spot AE On/Off. <br />
    /// </summary>
    /// <seealso cref="ViscaModeCommand"/>
    /// <seealso cref="ViscaPacket"/>
    internal class ViscaSpotAeModeCommand : ViscaModeCommand
    {
        /// <summary>The name of this class, for debugging purposes.</summary>
        const string className = "ViscaSpotAeModeCommand";

        /// <summary>
        /// <b>CAM_SpotAE_MODE</b> = 0x59, 
        ///  Command: 8x 01 04 59 02/03 FF
        /// </summary>
        const byte CAM_SpotAE_MODE = 0x59;

        /// <summary>Allows one to set the camera's Spot AE On/Off. </summary>
        /// <param name="modeValue">True to turn on Spot AE, False to turn off</param>
        public ViscaSpotAeModeCommand( bool modeValue )
            : base( CAM_SpotAE_MODE, modeValue )
        {
            string methodName = "::ViscaSpotAeModeCommand";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );
        }

        /// <summary>Create a human-readable string version of this.</summary>
        protected override void CreateMessage()
        {
            string methodName = "::CreateMessage";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );

            this.Message += "ViscaSpotAeModeCommand: ";
            base.CreateMessage();
        }
    }

    /// <summary>
    /// Allows one to set the camera's Spot AE Position. <br />
    /// </summary>
    /// <seealso cref="ViscaModeCommand"/>
    /// <seealso cref="ViscaPacket"/>
    internal class ViscaSpotAePositionCommand : ViscaPositionCommand
    {
        /// <summary>The name of this class, for debugging purposes.</summary>
        const string className = "ViscaSpotAePositionCommand";

        /// <summary>
        /// <b>CAM_SpotAE_Position</b> = 0x29,	
        /// Command: 8x 01 04 29 0p 0q 0r 0s FF
        /// </summary>
        const byte CAM_SpotAE_Position = 0x29;

        /// <summary>
        /// The raw value is passed straight through to the base class with no range check.
        /// </summary>
        public ViscaSpotAePositionCommand( ushort positionRaw )
            : base( CAM_SpotAE_Position, positionRaw )
        {
            string methodName = "::ViscaSpotAePositionCommand";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );
        }

        /// <summary>
        /// The string argument is never read, and PreparePacket is never called. This constructor
        /// leaves PositionRaw at whatever the base class sets.
        /// </summary>
        public ViscaSpotAePositionCommand( string positionInSomeUnit )
            : base( CAM_SpotAE_Position )
        {
            string methodName = "::ViscaSpotAePositionCommand(String)";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );
        }

        /// <summary>Create a human-readable string version of this.</summary>
        protected override void CreateMessage()
        {
            string methodName = "::CreateMessage";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );

            this.Message += "ViscaSpotAePositionCommand: ";
            base.CreateMessage();
        }
    }

    /// <summary>
    /// Allows one to set the camera's LR - Reverse On/Off. <br />
    /// </summary>
    /// <seealso cref="ViscaModeCommand"/>
    /// <seealso cref="ViscaPacket"/>
    internal class ViscaLrReverseCommand : ViscaModeCommand
    {
        /// <summary>The name of this class, for debugging purposes.</summary>
        const string className = "ViscaLrReverseCommand";

        /// <summary>
        /// <b>CAM_LR_Reverse</b>  = 0x61,		// 0x61 - On/Off, 
        /// Command: 8x 01 04 61 02/03 FF
        /// </summary>
        const byte CAM_LR_Reverse = 0x61;

        /// <summary>
        /// Allows one to set the camera's LR - Reverse On/Off. <br />
        /// </summary>
        /// <seealso cref="ViscaModeCommand"/>
        /// <param name="modeValue">True to turn on LR - Reverse, False to turn off</param>
        public ViscaLrReverseCommand( bool modeValue )
            : base( CAM_LR_Reverse, modeValue )
        {
            string methodName = "::ViscaLrReverseCommand";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );
        }

        /// <summary>Create a human-readable string version of this.</summary>
        protected override void CreateMessage()
        {
            string methodName = "::CreateMessage";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );

            this.Message += "ViscaLrReverseCommand: ";
            base.CreateMessage();
        }
    }

    /// <summary>
    /// Allows one to set the camera's Freeze On/Off. <br />
    /// </summary>
    /// <seealso cref="ViscaModeCommand"/>
    /// <seealso cref="ViscaPacket"/>
    internal class ViscaFreezeCommand : ViscaModeCommand
    {
        /// <summary>The name of this class, for debugging purposes.</summary>
        const string className = "ViscaFreezeCommand";

        /// <summary>
        /// <b>CAM_Freeze</b>  = 0x62,		// On/Off,
        /// Command: 8x 01 04 62 02/03 FF
        /// </summary>
        const byte CAM_Freeze = 0x62;

        /// <summary>
        /// Allows one to set the camera's Freeze On/Off. <br />
        /// </summary>
        /// <seealso cref="ViscaModeCommand"/>
        /// <param name="modeValue">True to freeze the image, False to unfreeze</param>
        public ViscaFreezeCommand( bool modeValue )
            : base( CAM_Freeze, modeValue )
        {
            string methodName = "::ViscaFreezeCommand";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );
        }

        /// <summary>Create a human-readable string version of this.</summary>
        protected override void CreateMessage()
        {
            string methodName = "::CreateMessage";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );

            this.Message += "ViscaFreezeCommand: ";
            base.CreateMessage();
        }
    }

    /// <summary>
    /// Allows one to set the camera's Picture Flip On/Off. <br />
    /// For information on the VISCA over TCP header bytes, see VISCA over TCP manual.
    /// </summary>
    /// <seealso cref="ViscaModeCommand"/>
    /// <seealso cref="ViscaPacket"/>
    internal class ViscaPictureFlipCommand : ViscaModeCommand
    {
        /// <summary>The name of this class, for debugging purposes.</summary>
        const string className = "ViscaPictureFlipCommand";

        /// <summary>
        /// <b>CAM_PictureFlip</b>  = 0x66,		// On/Off,
        /// Command: 8x 01 04 66 02/03 FF
        /// </summary>
        const byte CAM_PictureFlip = 0x66;

        /// <summary>
        /// Allows one to set the camera's Picture Flip On/Off. <br />
        /// </summary>
        /// <seealso cref="ViscaModeCommand"/>
        /// <param name="modeValue">True to flip the image, False to unflip</param>
        public ViscaPictureFlipCommand( bool modeValue )
            : base( CAM_PictureFlip, modeValue )
        {
            string methodName = "::ViscaPictureFlipCommand";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );
        }

        /// <summary>Create a human-readable string version of this.</summary>
        protected override void CreateMessage()
        {
            string methodName = "::CreateMessage";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );

            this.Message += "ViscaPictureFlipCommand: ";
            base.CreateMessage();
        }
    }

    /// <summary>
    /// Allows one to set the camera's ICR On/Off. <br />
    /// </summary>
    /// <seealso cref="ViscaModeCommand"/>
    /// <seealso cref="ViscaPacket"/>
    internal class ViscaIcrCommand : ViscaModeCommand
    {
        /// <summary>The name of this class, for debugging purposes.</summary>
        const string className = "ViscaIcrCommand";

        /// <summary>
        /// <b>CAM_ICR</b> = 0x01, 
        /// Command: 8x 01 04 01 02/03 FF
        /// </summary>
        const byte CAM_ICR = 0x01;

        /// <summary>Allows one to set the camera's ICR On/Off. </summary>
        /// <seealso cref="ViscaModeCommand"/>
        /// <param name="modeValue">True to turn on ICR, False to turn off</param>
        public ViscaIcrCommand( bool modeValue )
            : base( CAM_ICR, modeValue )
        {
            string methodName = "::ViscaIcrCommand";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );
        }

        /// <summary>Create a human-readable string version of this.</summary>
        protected override void CreateMessage()
        {
            string methodName = "::CreateMessage";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );

            this.Message += "ViscaIcrCommand: ";
            base.CreateMessage();
        }
    }

    /// <summary>
    /// Allows one to set the camera's Auto ICR On/Off.<br />
    /// </summary>
    /// <seealso cref="ViscaModeCommand"/>
    /// <seealso cref="ViscaPacket"/>
    internal class ViscaAutoIcrCommand : ViscaModeCommand
    {
        /// <summary>The name of this class, for debugging purposes.</summary>
        const string className = "ViscaAutoIcrCommand";

        /// <summary>
        /// <b>CAM_AutoICR</b> - Mode = 0x51
        /// Command: 8x 01 04 51 02/03 FF
        /// </summary>
        const byte CAM_AutoICR = 0x51;

        /// <summary>Allows one to set the camera's Auto ICR On/Off. </summary>
        /// <seealso cref="ViscaModeCommand"/>
        /// <param name="modeValue">True to turn on ICR, False to turn off</param>
        public ViscaAutoIcrCommand( bool modeValue )
            : base( CAM_AutoICR, modeValue )
        {
            string methodName = "::ViscaAutoIcrCommand";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );
        }

        /// <summary>Create a human-readable string version of this.</summary>
        protected override void CreateMessage()
        {
            string methodName = "::CreateMessage";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );

            this.Message += "ViscaAutoIcrCommand: ";
            base.CreateMessage();
        }
    }

    /// <summary>
    /// Allows one to set the camera's Stabilizer On/Off.<br />
    /// </summary>
    /// <seealso cref="ViscaModeCommand"/>
    /// <seealso cref="ViscaPacket"/>
    internal class ViscaStabilizerCommand : ViscaModeCommand
    {
        /// <summary>The name of this class, for debugging purposes.</summary>
        const string className = "ViscaStabilizerCommand";

        /// <summary>
        /// <b>CAM_Stabilizer</b>  = 0x34, 
        /// Command: 8x 01 04 34 02/03 FF
        /// </summary>
        const byte CAM_Stabilizer = 0x34;

        /// <summary>Allows one to set the camera's Stabilizer On/Off. </summary>
        /// <seealso cref="ViscaModeCommand"/>
        /// <param name="modeValue">True to turn on Stabilizer, False to turn off</param>
        public ViscaStabilizerCommand( bool modeValue )
            : base( CAM_Stabilizer, modeValue )
        {
            string methodName = "::ViscaStabilizerCommand";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );
        }

        /// <summary>Create a human-readable string version of this.</summary>
        protected override void CreateMessage()
        {
            string methodName = "::CreateMessage";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );

            this.Message += "ViscaStabilizerCommand: ";
            base.CreateMessage();
        }
    }

    /// <summary>
    /// Allows one to set the camera's Display On/Off.<br />
    /// </summary>
    /// <seealso cref="ViscaModeCommand"/>
    /// <seealso cref="ViscaPacket"/>
    internal class ViscaDisplayCommand : ViscaModeCommand
    {
        /// <summary>The name of this class, for debugging purposes.</summary>
        const string className = "ViscaDisplayCommand";

        /// <summary>
        /// CAM_Display = 0x15, 
        /// Command: 8x 01 04 15 02/03 FF
        /// </summary>
        const byte CAM_Display = 0x15;

        /// <summary>Allows one to set the camera's Display On/Off. </summary>
        /// <seealso cref="ViscaModeCommand"/>
        /// <param name="modeValue">True to display text overlay on video, False to turn off the text overlay on video</param>
        public ViscaDisplayCommand( bool modeValue )
            : base( CAM_Display, modeValue )
        {
            string methodName = "::ViscaDisplayCommand";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );
        }

        /// <summary>Create a human-readable string version of this.</summary>
        protected override void CreateMessage()
        {
            string methodName = "::CreateMessage";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );

            this.Message += "ViscaDisplayCommand: ";
            base.CreateMessage();
        }
    }

    /// <summary>
    /// Allows one to set the camera's Mute On/Off.<br />
    /// </summary>
    /// <seealso cref="ViscaModeCommand"/>
    /// <seealso cref="ViscaPacket"/>
    internal class ViscaMuteCommand : ViscaModeCommand
    {
        /// <summary>The name of this class, for debugging purposes.</summary>
        const string className = "ViscaMuteCommand";

        /// <summary>
        /// <b>CAM_Mute</b>  = 0x75, 
        /// Command: 8x 01 04 75 02/03 FF
        /// </summary>
        const byte CAM_Mute = 0x75;

        /// <summary>Allows one to set the camera's Mute On/Off. </summary>
        /// <seealso cref="ViscaModeCommand"/>
        /// <param name="modeValue">True to turn on Mute, False to turn off</param>
        public ViscaMuteCommand( bool modeValue )
            : base( CAM_Mute, modeValue )
        {
            string methodName = "::ViscaMuteCommand";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );
        }

        /// <summary>Create a human-readable string version of this.</summary>
        protected override void CreateMessage()
        {
            string methodName = "::CreateMessage";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );

            this.Message += "ViscaMuteCommand: ";
            base.CreateMessage();
        }
    }

    /// <summary>
    /// Allows one to set the camera's Alarm Mode On/Off.<br />
    /// </summary>
    /// <seealso cref="ViscaModeCommand"/>
    /// <seealso cref="ViscaPacket"/>
    internal class ViscaAlarmModeCommand : ViscaModeCommand
    {
        /// <summary>The name of this class, for debugging purposes.</summary>
        const string className = "ViscaAlarmModeCommand";

        /// <summary>
        /// <b>CAM_Alarm_MODE</b> = 0x6B,		// 0x6B - On/Off,
        /// Command: 8x 01 04 6B 02/03 FF
        /// </summary>
        const byte CAM_Alarm_MODE = 0x6B;

        /// <summary>Allows one to set the camera's Alarm Mode On/Off. </summary>
        /// <seealso cref="ViscaModeCommand"/>
        /// <param name="modeValue">True to turn on Alarm Mode, False to turn off</param>
        public ViscaAlarmModeCommand( bool modeValue )
            : base( CAM_Alarm_MODE, modeValue )
        {
            string methodName = "::ViscaAlarmModeCommand";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );
        }

        /// <summary>Create a human-readable string version of this.</summary>
        protected override void CreateMessage()
        {
            string methodName = "::CreateMessage";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.CONSTRUCTOR, className + methodName );

            this.Message += "ViscaAlarmModeCommand: ";
            base.CreateMessage();
        }
    }
}
