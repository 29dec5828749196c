/*
 * Describes one soft limit: the axis and direction it applies to, and its angle, kept in three
 * forms: a raw constrained integer, a float and an integer produced by MoxaResponse's conversions.
 * Both public constructors turn the angle into raw hundredths and hand off to
 * initializeProperties. That method picks pan or tilt by direction, shifts that axis's default raw
 * range by the matching zero offset and builds all three angle values within those bounds. If
 * building them throws, it logs the error and uses the fixed-range pan or tilt coordinate types
 * instead.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using CommonLibrary;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// Soft limit switch angle and axis set.
    /// </summary>
    [ComVisibleAttribute( false )]
    public class SoftLimitType
    {
        private const string className = "SoftLimitType";

        /// <summary>
        /// Raw hundredths of a degree, so the pan default is ±210.00 degrees and the tilt default
        /// is ±95.00.
        /// </summary>
        public const Int32 DEFAULT_RAW_PAN_MAXIMUM  =  21000;
        public const Int32 DEFAULT_RAW_PAN_MINIMUM  = -21000;
        public const Int32 DEFAULT_RAW_TILT_MAXIMUM =  9500;
        public const Int32 DEFAULT_RAW_TILT_MINIMUM = -9500;

        /// <summary>
        /// These evaluate to 42000 for pan and 19000 for tilt.
        /// </summary>
        public const Int32 DEFAULT_RAW_PAN_TOTAL = DEFAULT_RAW_PAN_MAXIMUM - DEFAULT_RAW_PAN_MINIMUM;
        public const Int32 DEFAULT_RAW_TILT_TOTAL = DEFAULT_RAW_TILT_MAXIMUM - DEFAULT_RAW_TILT_MINIMUM;



        #region Properties

        public AxisDirectionType AxisDirection
        {
            get; 
            set;
        }

        /// <summary>
        /// Has a public setter, unlike AngleFloat and AngleInt, so replacing it afterwards leaves
        /// those two describing the old angle.
        /// </summary>
        public CommonLibrary.BaseTypes.ConstrainedIntegerType AngleRaw
        {
            get; 
            set;
        }

        public CommonLibrary.BaseTypes.ConstrainedFloatType AngleFloat
        {
            get; 
            private set;
        }

        public CommonLibrary.BaseTypes.ConstrainedIntegerType AngleInt
        {
            get; 
            private set;
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// The float angle is in degrees. Multiplying by 100 and casting to int truncates toward
        /// zero, so 45.5 becomes 4550 and -12.349 becomes -1234.
        /// </summary>
        public SoftLimitType( AxisDirectionType softLimitAxisAndDirection, 
                              float angle,
                              CoordinatesRawType zeroOffsetAngle )
        {
            const string methodName = "::SoftLimitType(AxisDirectionType, float, CoordinatesRawType)";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                    className + methodName );

            initializeProperties( softLimitAxisAndDirection,
                                  (int)( angle * 100f ),
                                  zeroOffsetAngle );
        }

        /// <summary>
        /// The angle is already raw, so it is passed through unchanged.
        /// </summary>
        public SoftLimitType( AxisDirectionType softLimitAxisAndDirection,
                              Int32 rawAngle,
                              CoordinatesRawType zeroOffsetAngle )
        {
            const string methodName = "::SoftLimitType(AxisDirectionType, int, CoordinatesRawType)";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                    className + methodName );

            initializeProperties( softLimitAxisAndDirection,
                                  rawAngle,
                                  zeroOffsetAngle );
        }

        #endregion Constructors

        #region Public Methods

        public override string ToString()
        {
            const string methodName = "::ToString";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );

            // Reports only the direction and the raw angle; the float and int forms are left out.
            string result = "AxisDirection: " + AxisDirection.ToString() + ", Angle: " + AngleRaw.ToString();

            return result;
        }

        #endregion Public Methods
        #region Private Methods

        private SoftLimitType()
        {
            // Prevent default construction.
        } // SoftLimitType

        /// <summary>
        /// zeroOffsetAngle must not be null. It is read before the try block, so a null reference
        /// fails outside the fallback.
        /// </summary>
        private void initializeProperties( AxisDirectionType softLimitAxisAndDirection, 
                                           Int32 rawAngle,
                                           CoordinatesRawType zeroOffsetAngle )
        {
            const string methodName = "::initializeProperties";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                    className + methodName );

            AxisDirection = softLimitAxisAndDirection;

            Int32 softLimitMaximum;
            Int32 softLimitMinimum;

            // Clockwise and Counterclockwise select the pan axis; every other direction is tilt.
            if ( ( softLimitAxisAndDirection == AxisDirectionType.Clockwise ) ||
                 ( softLimitAxisAndDirection == AxisDirectionType.Counterclockwise ) )
            {
                // For example, a pan zero offset of 500 gives bounds of -21500 to 20500, moving
                // the whole window by the offset.
                softLimitMaximum = DEFAULT_RAW_PAN_MAXIMUM - zeroOffsetAngle.Pan;
                softLimitMinimum = DEFAULT_RAW_PAN_MINIMUM - zeroOffsetAngle.Pan;
            }
            else
            {
                // Every direction other than the two pan ones lands here, so the tilt bounds are
                // ±9500 minus the tilt offset.
                softLimitMaximum = DEFAULT_RAW_TILT_MAXIMUM - zeroOffsetAngle.Tilt;
                softLimitMinimum = DEFAULT_RAW_TILT_MINIMUM - zeroOffsetAngle.Tilt;
            }

            try
            {
                // The raw angle keeps these offset-shifted bounds. Whether an angle outside them
                // throws is decided by ConstrainedIntegerType, and any exception it raises goes to
                // the fallback below.
                this.AngleRaw = new CommonLibrary.BaseTypes.ConstrainedIntegerType( rawAngle,
                                                                                    softLimitMinimum,
                                                                                    softLimitMaximum );

                // Set float soft limits
                float newAngle = MoxaResponse.ConvertRawAngleToFloat( rawAngle );
                // The bounds go through the same conversion as the angle, so the float value and
                // its limits share one unit.
                float softLimitFloatMinimum = MoxaResponse.ConvertRawAngleToFloat( softLimitMinimum );
                float softLimitFloatMaximum = MoxaResponse.ConvertRawAngleToFloat( softLimitMaximum );
                this.AngleFloat = new CommonLibrary.BaseTypes.ConstrainedFloatType( newAngle,
                                                                                    softLimitFloatMinimum,
                                                                                    softLimitFloatMaximum );

                // Set int soft limits
                newAngle = MoxaResponse.ConvertRawAngleToInt( rawAngle );
                // Reuses the float variables for the int conversions; the results are cast to
                // Int32 when the integer type is built.
                softLimitFloatMinimum = MoxaResponse.ConvertRawAngleToInt( softLimitMinimum );
                softLimitFloatMaximum = MoxaResponse.ConvertRawAngleToInt( softLimitMaximum );
                this.AngleInt = new CommonLibrary.BaseTypes.ConstrainedIntegerType( (Int32)newAngle,
                                                                                    (Int32)softLimitFloatMinimum,
                                                                                    (Int32)softLimitFloatMaximum );
            }
            catch ( Exception ex )
            {
                // Fall back to the default axis constraints
                Debugging.TRACE_EVENT( TraceEventType.Error,
                                       (ushort)TraceEventType.Error,
                                       className + methodName + ": " + ex.ToString() );

                // The fallback picks the axis with the same direction test as above but ignores
                // the zero offset, using each coordinate type's fixed range instead.
                if ( ( softLimitAxisAndDirection == AxisDirectionType.Clockwise ) ||
                     ( softLimitAxisAndDirection == AxisDirectionType.Counterclockwise ) )
                {
                    this.AngleRaw = new PanAngleCoordinateRawType( rawAngle );
                    float newAngle = MoxaResponse.ConvertRawAngleToFloat( rawAngle );
                    this.AngleFloat = new PanAngleCoordinateFloatType( newAngle );
                    // Here the int form is the float angle cast to Int32, which truncates toward
                    // zero, so 12.99 becomes 12.
                    this.AngleInt = new PanAngleCoordinateIntType( (Int32)newAngle );
                }
                else
                {
                    this.AngleRaw = new TiltAngleCoordinateRawType( rawAngle );
                    float newAngle = MoxaResponse.ConvertRawAngleToFloat( rawAngle );
                    this.AngleFloat = new TiltAngleCoordinateFloatType( newAngle );
                    this.AngleInt = new TiltAngleCoordinateIntType( (Int32)newAngle );
                }
            }
        } // initializeProperties

        #endregion Private Methods
    } // class SoftLimitType

}
