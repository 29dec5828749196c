/*
 * Represents a tilt angle in whole degrees as a ConstrainedIntegerType, with a fixed default range
 * of ±190. Caller-supplied bounds are checked by two static helpers that throw
 * ArgumentOutOfRangeException when a bound lies beyond that range. So, unlike the raw pan and tilt
 * types, this type refuses wider bounds instead of only logging them.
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
    /// Angle range (degrees):
    ///     Constrained: -190 to 190
    ///     Unconstrained: Unlimited
    /// </remarks>
    [ComVisibleAttribute( false )]
    public class TiltAngleCoordinateIntType :
        ConstrainedIntegerType
    {
        private const string className = "TiltAngleCoordinateIntType";

        /// <summary>
        /// Default bounds used by the parameterless and one-argument constructors.
        /// </summary>
        public const int MINIMUM = -190;
        public const int MAXIMUM = 190;

        #region Constructors

        public TiltAngleCoordinateIntType()
            : base( 0, MINIMUM, MAXIMUM )
        {
            const string methodName = "::TiltAngleCoordinateIntType()";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );
        }

        public TiltAngleCoordinateIntType( int angle )
            : base( angle, MINIMUM, MAXIMUM )
        {
            const string methodName = "::TiltAngleCoordinateIntType(int)";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );
        }

        /// <summary>
        /// The checks run left to right inside the base initializer. With (0, -200, 500) the
        /// minimum check throws first, the maximum is never checked and no object is created.
        /// </summary>
        public TiltAngleCoordinateIntType( int angle, int minimum, int maximum )
            : base( angle, assertMinimum( minimum ), assertMaximum( maximum ) )
        {
            const string methodName = "::TiltAngleCoordinateIntType(int, int, int)";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );
        }


        #endregion Constructors

        #region Private Methods

        /// <summary>
        /// Returns the value unchanged when it is within range, so -190 itself is allowed.
        /// </summary>
        private static int assertMinimum( int value )
        {
            const string methodName = "assertMinimum";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );

            if ( value < MINIMUM )
            {
                throw new ArgumentOutOfRangeException( className + methodName +
                                                       ": Value (" + value.ToString() +
                                                       ") is less than minimum constraint (" +
                                                       MINIMUM.ToString() + ")." );
            }

            return value;
        }

        /// <summary>
        /// Same rule as assertMinimum for the upper bound: 191 throws and 190 passes.
        /// </summary>
        private static int assertMaximum( int value )
        {
            const string methodName = "assertMaximum";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );

            if ( value > MAXIMUM )
            {
                throw new ArgumentOutOfRangeException( className + methodName +
                                                       ": Value (" + value.ToString() +
                                                       ") is greater than maximum constraint (" +
                                                       MAXIMUM.ToString() + ")." );
            }

            return value;
        }

        #endregion Private Methods
    } // class TiltAngleCoordinateIntType
}
