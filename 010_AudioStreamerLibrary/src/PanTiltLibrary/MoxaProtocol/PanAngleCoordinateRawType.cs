/*
 * Represents a pan angle in raw hundredths of a degree as a ConstrainedIntegerType, with a fixed
 * default range of ±32700. The constructors that take no angle or a single angle use that fixed
 * range; the third takes caller-supplied bounds, which first pass through two static checks. Those
 * checks only trace a warning when a bound lies beyond the fixed range and then pass it on
 * unchanged, so wider bounds still reach the base type.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using CommonLibrary;
using CommonLibrary.BaseTypes;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// Pan angle constrained int.
    /// </summary>
    /// <remarks>
    /// Decimal precision: 2 (xxx.xx)
    /// 
    /// Angle range (Raw):
    ///     Constrained: -32700 to 32700
    ///     Unconstrained: Unlimited
    /// </remarks>
    [ComVisibleAttribute( false )]
    public class PanAngleCoordinateRawType :
        ConstrainedIntegerType
    {
        private const string className = "PanAngleCoordinateRawType";

        /// <summary>
        /// At two decimal places this is -327.00 to 327.00 degrees.
        /// </summary>
        public const int MINIMUM = -32700;
        public const int MAXIMUM = 32700;

        #region Constructors

        public PanAngleCoordinateRawType()
            : base( 0, MINIMUM, MAXIMUM )
        {
            const string methodName = "::PanAngleCoordinateRawType()";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );
        }

        public PanAngleCoordinateRawType( int angle )
            : base( angle, MINIMUM, MAXIMUM )
        {
            const string methodName = "::PanAngleCoordinateRawType(int)";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );
        }

        /// <summary>
        /// Arguments are evaluated left to right, so the minimum is checked before the maximum. The
        /// checks must be static because no instance exists yet inside the base initializer.
        /// </summary>
        public PanAngleCoordinateRawType( int angle, int minimum, int maximum )
            : base( angle, assertMinimum( minimum ), assertMaximum( maximum ) )
        {
            const string methodName = "::PanAngleCoordinateRawType(int, int, int)";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );
        }


        #endregion Constructors

        #region Private Methods

        /// <summary>
        /// For example, a minimum of -40000 logs a warning naming -40000 and -32700, then returns
        /// -40000 to the base constructor. Nothing checks that the minimum is below the maximum.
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
        /// Mirror of assertMinimum for the upper bound; a value of exactly 32700 passes without a
        /// warning.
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
    } // class PanAngleCoordinateRawType
}
