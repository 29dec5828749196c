/*
 * Carries the local IP endpoint whose discovery port could not be bound; NetworkDeviceDiscovery
 * hands it to DiscoveryPortAccessErrorEvent handlers after three failed binds. The constructor
 * only logs a verbose trace and stores the endpoint.
 */
using System.Net;
using System.Runtime.InteropServices;

namespace CommonLibrary.Devices
{
    [ComVisible( false )]
    public class DiscoveryPortAccessErrorEventArgs
    {
        #region Constants
        private const string className = "DiscoveryPortAccessErrorEventArgs";
        #endregion

        #region Properties
        public IPEndPoint LocalEndpoint { get; protected set; }
        #endregion

        #region Constructors
        public DiscoveryPortAccessErrorEventArgs( IPEndPoint localEndpoint )
        {
            string methodName = "::DiscoveryPortAccessErrorEventArgs";
            Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose, Debugging.VERBOSE,
                className + methodName );

            LocalEndpoint = localEndpoint;
        }
        #endregion
    }
}
