// Stand-in for the camera and weapon-station server of BradeZo.RenroVik (001): hosts the six
// services on net.tcp://localhost:<port>/<Name> (port 8700 unless given) until Ctrl+C.
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;

namespace RenroVikServer
{
    public sealed class RenroVikServerHost : IDisposable
    {
        public readonly RenroVikServices Services = new RenroVikServices();

        private readonly int port;
        private ServiceHost host;
        private readonly NetTcpBinding binding = new NetTcpBinding(SecurityMode.None) { HostNameComparisonMode = HostNameComparisonMode.Exact };

        public RenroVikServerHost(int port)
        {
            this.port = port;
        }

        public void Open()
        {
            host = new ServiceHost(Services);
            // Mono's listener accepts no more sessions than its throttle allows; each client holds six.
            host.Description.Behaviors.Add(new ServiceThrottlingBehavior { MaxConcurrentSessions = 200, MaxConcurrentCalls = 200, MaxConcurrentInstances = 200 });
            // Listens on the loopback address only; the endpoints keep the client's localhost addresses.
            Uri listenUri = new Uri(string.Format("net.tcp://127.0.0.1:{0}/", port));
            Add(typeof(IObservationServer), "Observation", listenUri);
            Add(typeof(IPanAndTiltServer), "PanAndTilt", listenUri);
            Add(typeof(IErrorAndAlertingServer), "ErrorAndAlerting", listenUri);
            Add(typeof(ICameraControlServer), "CameraControl", listenUri);
            Add(typeof(ITrackingServer), "Tracking", listenUri);
            Add(typeof(IFiringStatusServer), "FiringStatus", listenUri);
            host.Open();
        }

        private void Add(Type contract, string name, Uri listenUri)
        {
            host.AddServiceEndpoint(contract, binding, new Uri(string.Format("net.tcp://localhost:{0}/{1}", port, name)), listenUri);
        }

        public void Dispose()
        {
            if (host == null)
                return;
            try { host.Close(TimeSpan.FromSeconds(2)); }
            catch (Exception) { host.Abort(); }
            host = null;
        }
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8700;
            using (ManualResetEvent stop = new ManualResetEvent(false))
            using (RenroVikServerHost server = new RenroVikServerHost(port))
            {
                server.Open();
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                Console.WriteLine("RenroVik stand-in server on net.tcp://localhost:{0}/ (Observation, PanAndTilt, ErrorAndAlerting, CameraControl, Tracking, FiringStatus); Ctrl+C stops it.", port);
                stop.WaitOne();
            }
            return 0;
        }
    }
}
