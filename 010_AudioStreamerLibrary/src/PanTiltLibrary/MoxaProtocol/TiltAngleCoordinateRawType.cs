/*
 * Represents a tilt angle in raw hundredths of a degree as a ConstrainedIntegerType, with a fixed
 * default range of ±19000. The parameterless and one-argument constructors use that range. The
 * three-argument constructor takes caller bounds after passing each through a static check, which
 * traces a warning when the bound lies beyond the fixed range but still returns it unchanged.
 * CoordinatesRawType uses all three constructors, while SoftLimitType uses the one-argument
 * constructor in its fallback.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using CommonLibrary;
using CommonLibrary.BaseTypes;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// Tilt angle constrained int.
    /// </summary>
    /// <remarks>
    /// Decimal precision: 2 (xxx.xx)
    /// 
    /// Angle range (Raw):
    ///     Constrained: -19,000 to 19,000
    ///     Unconstrained: Unlimited
    /// </remarks>
    [ComVisibleAttribute( false )]
    public class TiltAngleCoordinateRawType :
        ConstrainedIntegerType
    {
        private const string className = "TiltAngleCoordinateRawType";

        /// <summary>
        /// At two decimal places this is -190.00 to 190.00 degrees, matching the ±190 of the
        /// whole-degree tilt int type.
        /// </summary>
        public const int MINIMUM = -19000;
        public const int MAXIMUM = 19000;

        #region Constructors

        public TiltAngleCoordinateRawType()
            : base( 0, MINIMUM, MAXIMUM )
        {
            const string methodName = "::TiltAngleCoordinateRawType()";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );
        }

        public TiltAngleCoordinateRawType( int angle )
            : base( angle, MINIMUM, MAXIMUM )
        {
            const string methodName = "::TiltAngleCoordinateRawType(int)";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );
        }

        /// <summary>
        /// Both bounds are evaluated and checked before the base constructor runs. Out-of-range
        /// bounds only add warnings to the trace.
        /// </summary>
        public TiltAngleCoordinateRawType( int angle, int minimum, int maximum )
            : base( angle, assertMinimum( minimum ), assertMaximum( maximum ) )
        {
            const string methodName = "::TiltAngleCoordinateRawType(int, int, int)";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );
        }


        #endregion Constructors

        #region Private Methods

        /// <summary>
        /// For example, a minimum of -20000 logs a warning and is still returned, while -19000
        /// passes silently. Nothing checks that the minimum is below the maximum.
        /// </summary>
        private static int assertMinimum( int value )
        {
            const string methodName = "assertMinimum";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );

            if ( value < MINIMUM )
            {
                string message = className + methodName + ": Value (" + value.ToString() +
                                                     ") is less than minimum constraint (" +
                                                     MINIMUM.ToString() + ").";
                Debugging.TRACE_EVENT( TraceEventType.Warning,
                                       (ushort)TraceEventType.Warning,
                                       message );
            }

            return value;
        }

        /// <summary>
        /// Mirror of assertMinimum for the upper bound, warning for any value above 19000.
        /// </summary>
        private static int assertMaximum( int value )
        {
            const string methodName = "assertMaximum";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );

            if ( value > MAXIMUM )
            {
                string message = className + methodName + ": Value (" + value.ToString() +
                                                     ") is greater than maximum constraint (" +
                                                     MAXIMUM.ToString() + ").";
                Debugging.TRACE_EVENT( TraceEventType.Warning,
                                       (ushort)TraceEventType.Warning,
                                       message );
            }

            return value;
        }

        #endregion Private Methods
    } // class TiltAngleCoordinateRawType
}
