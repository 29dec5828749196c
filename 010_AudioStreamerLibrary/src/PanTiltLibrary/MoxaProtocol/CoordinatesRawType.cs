/*
 * Holds one pan and one tilt position in raw units, each as a constrained integer axis type, and
 * gives the pair value equality. The constructors differ only in where each axis gets its bounds:
 * the types' fixed defaults, caller-built axis objects, or four soft limits whose angles are
 * scaled by 100 into raw bounds, with a fallback to the defaults if that fails. The ==, != and
 * Equals members all reduce to comparing Pan with Pan and Tilt with Tilt using the axis types' own
 * == operator, and GetHashCode combines the same two values.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using CommonLibrary;
using CommonLibrary.BaseTypes;
using PanTiltLibrary.MoxaProtocol;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// Pan and tilt coordinates.
    /// </summary>
    [ComVisibleAttribute( false )]
    public class CoordinatesRawType
    {
        private const string className = "CoordinatesRawType";

        #region Properties

        public PanAngleCoordinateRawType Pan
        { 
            get; 
            set; 
        }
        public TiltAngleCoordinateRawType Tilt
        { 
            get; 
            set; 
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Both axes start at raw 0 with their types' fixed ranges: pan ±32700 and tilt ±19000.
        /// </summary>
        public CoordinatesRawType()
        {
            const string methodName = "::CoordinatesRawType()";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );

            Pan = new PanAngleCoordinateRawType();
            Tilt = new TiltAngleCoordinateRawType();
        }

        /// <summary>
        /// Bounds come from the axis types' fixed ranges. What happens for an angle outside them is
        /// decided by the base constrained type.
        /// </summary>
        public CoordinatesRawType( int panAngle,
                                   int tiltAngle )
        {
            const string methodName = "::CoordinatesRawType(int, int)";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );

            Pan = new PanAngleCoordinateRawType( panAngle );
            Tilt = new TiltAngleCoordinateRawType( tiltAngle );
        }

        /// <summary>
        /// Stores the given axis objects as they are, so later changes made through either
        /// reference show in both. Null axes are accepted here and make ToString return an empty
        /// string.
        /// </summary>
        public CoordinatesRawType( PanAngleCoordinateRawType panAngle,
                                   TiltAngleCoordinateRawType tiltAngle )
        {
            const string methodName = "::CoordinatesRawType(PanAngleCoordinateType, TiltAngleCoordinateType)";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );

            Pan = panAngle;
            Tilt = tiltAngle;
        }

        /// <summary>
        /// A null list, or a list of the wrong size, is rejected with an exception before anything
        /// is set. Any other failure while building the bounded axes is caught and logged, and then
        /// both axes are rebuilt with their fixed default ranges, so the object never ends up with
        /// one custom axis and one default axis.
        /// </summary>
        public CoordinatesRawType( int panAngle,
                                   int tiltAngle,
                                   List<SoftLimitType> softLimits )
        {
            const string methodName = "::CoordinatesRawType(PanAngleCoordinateType, TiltAngleCoordinateType, List<SoftLimitType>)";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );

            if ( softLimits == null )
            {
                throw new ArgumentNullException( className + methodName + "softLimits == null" );
            }
            // Exactly as many entries as EnumSoftLimit.Four converts to are required, because the
            // four limits are read by fixed index below.
            if ( softLimits.Count != (uint)EnumSoftLimit.Four )
            {
                throw new ArgumentOutOfRangeException( className + methodName + "softLimits.Count != " + ( (uint)EnumSoftLimit.Four ).ToString() );
            }

            //
            // Set Pan constraints using soft limits
            //
            try
            {
                // Soft limit ck= 1 is positive angle
                Int32 maximum = (Int32)softLimits[(int)EnumSoftLimit.Ck1_0].AngleFloat * 100;

                // Soft limit ck= 0 is negative angle
                Int32 minimum = (Int32)softLimits[(int)EnumSoftLimit.Ck0_0].AngleFloat * 100;

                // Each limit angle is multiplied by 100 to match the raw two-decimal units, so a
                // limit of 210 degrees becomes a bound of 21000. The three-argument axis
                // constructors only log a warning when a bound lies outside the type's fixed
                // range, so such bounds are still used.
                Pan = new PanAngleCoordinateRawType( panAngle, minimum, maximum );


                //
                // Set Tilt constraints using soft limits
                //
                
                // Soft limit ck= 3 is positive angle
                maximum = (Int32)softLimits[(int)EnumSoftLimit.Ck3_0].AngleFloat * 100;

                // Soft limit ck= 2 is negative angle
                minimum = (Int32)softLimits[(int)EnumSoftLimit.Ck2_0].AngleFloat * 100;

                Tilt = new TiltAngleCoordinateRawType( tiltAngle, minimum, maximum );
            }
            catch ( Exception ex )
            {
                // Reached for any exception from the index reads or from the axis constructors.
                // The error is traced and both axes fall back together.
                Debugging.TRACE_EVENT( TraceEventType.Error,
                                       (ushort)TraceEventType.Error,
                                       className + methodName + ": " + ex.ToString() );

                // Set constraints to default values
                Pan = new PanAngleCoordinateRawType( panAngle );
                Tilt = new TiltAngleCoordinateRawType( tiltAngle );
            }
        }

        #endregion Constructors

        #region Public Methods

        // Define the is equal to operator.
        public static bool operator ==( CoordinatesRawType a,
                                        CoordinatesRawType b )
        {
            // The casts to object below keep the null checks from calling this operator again,
            // which would recurse without end.
            const string methodName = "::operator ==";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );

            // If both are null, or both are same instance, return true.
            if ( ReferenceEquals( a, b ) )
            {
                return true;
            }

            // If one is null, but not both, return false.
            if ( (object)a == null || (object)b == null )
            {
                return false;
            }

            // Return true if the fields match:
            bool result = ( a.Pan == b.Pan ) &&
                          ( a.Tilt == b.Tilt );

            return result;
        }
        
        public static bool operator !=( CoordinatesRawType a,
                                        CoordinatesRawType b )
        {
            const string methodName = "::operator !=";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );

            // Defined as the exact negation of ==, so the two operators can never disagree.
            return !( a == b );
        }
        
        /// <summary>
        /// The as cast also accepts derived instances. Any object of an unrelated type gives false
        /// rather than an exception.
        /// </summary>
        public override bool Equals( object obj )
        {
            const string methodName = "::Equals";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );

            // If parameter is null return false.
            if ( obj == null )
            {
                return false;
            }

            // If parameter cannot be cast to CoordinatesRawType return false.
            CoordinatesRawType p = obj as CoordinatesRawType;
            if ( (object)p == null )
            {
                return false;
            }

            // Return true if the fields match:
            return ( Pan == p.Pan ) &&
                   ( Tilt == p.Tilt );
        }

        /// <summary>
        /// Chosen over Equals(object) when the argument's static type is CoordinatesRawType, and
        /// gives the same result for the same pair.
        /// </summary>
        public bool Equals( CoordinatesRawType coordinates )
        {
            const string methodName = "::Equals";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );

            // If parameter is null return false:
            if ( (object)coordinates == null )
            {
                return false;
            }

            // Return true if the fields match:
            return ( Pan == coordinates.Pan ) &&
                   ( Tilt == coordinates.Tilt );
        }

        public override int GetHashCode()
        {
            const string methodName = "::GetHashCode";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );

            // Combines the two axis values with XOR, so swapped values such as (100,200) and
            // (200,100) hash the same. Because Pan and Tilt have public setters, the hash changes
            // if either is replaced while the object sits in a hash-based collection.
            return Pan ^ Tilt;
        }

        public override string ToString()
        {
            const string methodName = "::ToString";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );

            // An empty string is returned when either axis is null, rather than throwing.
            string result = string.Empty;

            if ( Pan != null &&
                 Tilt != null )
            {
                // Puts the pan and tilt texts in parentheses, separated by a comma with no space.
                result = "("+ Pan.ToString() + ","+ Tilt.ToString() +")";
            }

            return result;
        }

        #endregion Public Methods
    }
} // namespace PanTiltLibrary.MoxaProtocol
