/*
 * Extends the general drive detail status decoding with one more flag, DriveOverspeed, read from
 * the same raw 32-bit word. Both constructors rely on the base constructor, which stores the raw
 * word and then calls the overridden InitializeProperties. The override runs the base decoding
 * first, then adds its own bits and folds overspeed into HasError.
 */
using System.Diagnostics;
using System.Runtime.InteropServices;
using CommonLibrary;

namespace PanTiltLibrary.MoxaProtocol
{
    /// <summary>
    /// Drive detail status type.
    /// </summary>
    [ComVisibleAttribute( false )]
    public class AmcDriveDetailStatusType :
        DriveDetailStatusType
    {
        private const string className = "AmcDriveDetailStatusType";

        #region Properties

        /// <summary>
        /// Set only by InitializeProperties from the raw word. It is false for the parameterless
        /// constructor, which implicitly chains to the base constructor that stores a raw word of
        /// 0.
        /// </summary>
        public bool DriveOverspeed
        {
            get;
            private set;
        }

        #endregion Properties

        #region Constructors

        public AmcDriveDetailStatusType()
        {
            const string methodName = "::AmcDriveDetailStatusType()";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );
        }

        public AmcDriveDetailStatusType( uint statusBytes )
            : base( statusBytes )
        {
            const string methodName = "::AmcDriveDetailStatusType";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );
        } // AmcDriveDetailStatusType

        #endregion Constructors

        #region Protected Methods

        /// <summary>
        /// Runs from inside the base constructor, before either constructor body here executes. It
        /// may read only RawDriveDetailStatus and base state, not anything set in this class's
        /// constructors.
        /// </summary>
        protected override void InitializeProperties()
        {
            const string methodName = "::initializeProperties";
            Debugging.TRACE_EVENT( TraceEventType.Verbose,
                                   (ushort)TraceEventType.Verbose,
                                   className + methodName );

            base.InitializeProperties();

            this.DriveOverspeed = ( RawDriveDetailStatus & (uint)GetAmcDriveDetailStatusFlag.DriveOverspeed ) == (uint)GetAmcDriveDetailStatusFlag.DriveOverspeed;

            // Replaces the Unused value that the base decoding stored using shift 18 with the
            // masked bits shifted right by 28.
            this.Unused = ( RawDriveDetailStatus & (uint)GetAmcDriveDetailStatusFlag.Unused ) >> 28;

            // The OR-assignment keeps any error the base mask already found and adds overspeed; it
            // never clears HasError.
            this.HasError |= this.DriveOverspeed;
        } // initializeProperties

        #endregion Protected Methods

    } // class AmcDriveDetailStatusType
}
