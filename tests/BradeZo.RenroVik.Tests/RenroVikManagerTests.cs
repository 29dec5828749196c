/*
 * Drives RenroVikManager against RenroVikServerHost over net.tcp. Most tests host the server
 * in-process through StartServer and StopServer, so a test can stop and restart it to exercise the
 * manager's heartbeat and recovery; one test starts the server as a separate mono process instead.
 * WaitFor polls conditions because connection, status changes and rebuilds happen on the manager's
 * own threads. The tests cover the connection and subscription of six services, typed faults,
 * callbacks raised as events, recovery after the server goes away, and argument checks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using BradeZo.RenroVik;
using BradeZo.RenroVik.CameraControl;
using BradeZo.RenroVik.EventsService;
using BradeZo.RenroVik.Observation;
using BradeZo.RenroVik.Tracking;
using RenroVikServer;
using Xunit;

namespace BradeZo.RenroVik.Tests
{
    /// <summary>
    /// The manager against the stand-in server on a free loopback port, handed to the library
    /// through RENROVIK_TCP_PORT; the server runs in this process, once as its own. Calls hold the proxy's lock, as the
    /// manager's heartbeat does: under Mono a duplex proxy must not carry two calls at once.
    /// </summary>
    public class RenroVikManagerTests : IDisposable
    {
        private static readonly string[] ServiceNames = { "Observation", "PanAndTilt", "ErrorAndAlerting", "CameraControl", "Tracking", "FiringStatus" };
        /// <summary>
        /// Timeout is passed as the first number and Period as the next two; the tests show zero
        /// refused for the first two and -1 for the third.
        /// </summary>
        private const int Timeout = 2000, Period = 200;

        private readonly int port;
        /// <summary>
        /// The field is null whenever no server is running, and StopServer accepts that, so Dispose
        /// works whether or not a test started one.
        /// </summary>
        private RenroVikServerHost server;

        public RenroVikManagerTests()
        {
            // Under Mono every open duplex proxy keeps a pool thread for its receive loop, beside the
            // manager's two loops; a pool that grows slowly leaves replies unread until they time out.
            ThreadPool.SetMinThreads(64, 64);

            // Binding to port 0 lets the operating system pick a free port; the listener is
            // stopped at once so the server can bind that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Environment.SetEnvironmentVariable("RENROVIK_TCP_PORT", port.ToString());
        }

        public void Dispose()
        {
            StopServer();
        }

        private void StartServer()
        {
            // Each start creates a new host, so StopServer and StartServer can alternate within
            // one test.
            server = new RenroVikServerHost(port);
            server.Open();
        }

        private void StopServer()
        {
            if (server != null)
                server.Dispose();
            server = null;
        }

        /// <summary>
        /// The stand-in as its own process, as it runs beside a client: Mono's listener, opened in
        /// this process while the manager keeps reconnecting, can stop accepting.
        /// </summary>
        private Process StartServerProcess()
        {
            // The server assembly is itself the program run under mono, with the port as its only
            // argument.
            ProcessStartInfo start = new ProcessStartInfo("mono", string.Format("\"{0}\" {1}", typeof(RenroVikServerHost).Assembly.Location, port))
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            Process process = Process.Start(start);
            // The stand-in writes its first line once its services are open.
            System.Threading.Tasks.Task<string> ready = process.StandardOutput.ReadLineAsync();
            // Waits up to 20 seconds for that first line; a null line means the output closed
            // without one, and on failure the server's error output goes into the message.
            if (!ready.Wait(20000) || ready.Result == null)
            {
                if (!process.HasExited)
                    process.Kill();
                Assert.Fail("stand-in server did not start: " + process.StandardError.ReadToEnd());
            }
            return process;
        }

        /// <summary>
        /// Polls every 50 ms until the condition holds or the deadline passes; it returns false
        /// rather than throwing, so the caller's Assert.True supplies the message, and the default
        /// limit is 15 seconds.
        /// </summary>
        private static bool WaitFor(Func<bool> condition, int milliseconds = 15000)
        {
            DateTime end = DateTime.UtcNow.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.UtcNow > end)
                    return false;
                Thread.Sleep(50);
            }
            return true;
        }

        /// <summary>All six services up and subscribed, on the manager's side and on the server's.</summary>
        private bool AllUpAndSubscribed(RenroVikManager manager)
        {
            IList<ServiceInformation> info = manager.GetServicesInformation();
            RenroVikServices services = server.Services;
            // Each server-side count must be exactly 1, so a duplicate subscription also fails the
            // check.
            return info.Count == 6 && info.All(i => i.Status == ServiceStatus.Available && i.IsSubscribed)
                && new[] { services.Observation.Count, services.PanAndTilt.Count, services.ErrorAndAlerting.Count,
                           services.CameraControl.Count, services.Tracking.Count, services.FiringStatus.Count }.All(c => c == 1);
        }

        [Fact]
        public void ConnectsAndSubscribesTheSixServices()
        {
            StartServer();
            using (RenroVikManager manager = new RenroVikManager(BindingType.NetTcp, Timeout, Period, Period))
            {
                // The services are checked right after construction without waiting, so the
                // constructor must return with them already connected and subscribed.
                IList<ServiceInformation> info = manager.GetServicesInformation();
                Assert.Equal(ServiceNames.OrderBy(n => n), info.Select(i => i.Name).OrderBy(n => n));
                Assert.All(info, i => Assert.True(i.Status == ServiceStatus.Available && i.IsSubscribed, i.Name));
                Assert.Equal(1, server.Services.CameraControl.Count);
                Assert.Equal(1, server.Services.FiringStatus.Count);
                // The overall status is polled rather than read once.
                Assert.True(WaitFor(() => manager.ServiceStatus == ServiceStatus.Available));
            }
            // Dispose unsubscribes every service from the server.
            Assert.Equal(0, server.Services.Observation.Count);
            Assert.Equal(0, server.Services.Tracking.Count);
        }

        [Fact]
        public void WithoutServerServicesAreUnavailableUntilItComesUp()
        {
            // Construction must succeed with no server running, and every service is then reported
            // unavailable.
            using (RenroVikManager manager = new RenroVikManager(BindingType.NetTcp, Timeout, Period, Period))
            {
                List<ServiceStatus> changes = new List<ServiceStatus>();
                // The handler runs on the manager's threads, so the list is locked both here and
                // wherever it is polled.
                manager.ServiceStatusChanged += (s, e) => { lock (changes) changes.Add(e.Status); };

                IList<ServiceInformation> info = manager.GetServicesInformation();
                Assert.Equal(6, info.Count);
                Assert.All(info, i => Assert.True(i.Status == ServiceStatus.Unavailable && !i.IsSubscribed, i.Name));
                Assert.Equal(ServiceStatus.Unavailable, manager.ServiceStatus);

                Process serverProcess = StartServerProcess();
                try
                {
                    Assert.True(WaitFor(() => { lock (changes) return changes.Contains(ServiceStatus.Available); }), "ServiceStatusChanged(Available) not raised");
                    Assert.True(WaitFor(() => manager.GetServicesInformation().All(i => i.Status == ServiceStatus.Available && i.IsSubscribed)), "services not subscribed once the server is up");
                }
                finally
                {
                    // Killed in finally, so a failed assertion does not leave the server process
                    // holding the port.
                    serverProcess.Kill();
                    serverProcess.WaitForExit();
                }
            }
        }

        [Fact]
        public void CallsReachTheServerAndFaultsComeBackTyped()
        {
            StartServer();
            using (RenroVikManager manager = new RenroVikManager(BindingType.NetTcp, Timeout, Period, Period))
            {
                IObservationService observation = manager.GetClient<IObservationService>();
                lock (observation)
                {
                    CameraSelectionDetails selection = observation.SelectCamera("IR-1");
                    Assert.Equal("IR-1", selection.CameraId);
                    Assert.Equal("IR-1", observation.GetSelectedCamera());
                    // While the service stays healthy, GetClient returns the same proxy.
                    Assert.Same(observation, manager.GetClient<IObservationService>());

                    // The fault arrives as a FaultException of the service's own fault type and
                    // carries the server's message.
                    FaultException<BradeZo.RenroVik.Observation.CameraNotFoundFault> notFound =
                        Assert.Throws<FaultException<BradeZo.RenroVik.Observation.CameraNotFoundFault>>(() => observation.SelectCamera("NONE"));
                    Assert.Equal("Unknown camera NONE", notFound.Detail.Message);
                }

                ICameraControlService cameraControl = manager.GetClient<ICameraControlService>();
                lock (cameraControl)
                {
                    // The out-of-range zoom is refused, and the zoom stays at 30.
                    Assert.Throws<FaultException<BradeZo.RenroVik.CameraControl.ArgumentOutOfRangeFault>>(() => cameraControl.SetZoomAngle("IR-1", 500));
                    Assert.Equal(30, cameraControl.GetCameraSettings("IR-1").ZoomAngle);
                }
            }
        }

        [Fact]
        public void ServerCallbacksRaiseTheEventsOfGetEvents()
        {
            StartServer();
            using (RenroVikManager manager = new RenroVikManager(BindingType.NetTcp, Timeout, Period, Period))
            using (ManualResetEvent settingsUpdated = new ManualResetEvent(false))
            using (ManualResetEvent trackerChanged = new ManualResetEvent(false))
            {
                CameraSettingsChangedEventArgs settings = null;
                TrackerStatusChangedEventArgs tracker = null;
                // Handlers are attached before the calls that trigger the callbacks, so neither
                // event can be missed.
                manager.GetEvents<ICameraControlEvents>().CameraSettingsUpdated += (s, e) => { settings = e; settingsUpdated.Set(); };
                manager.GetEvents<ITrackingEvents>().TrackerStatusChanged += (s, e) => { tracker = e; trackerChanged.Set(); };

                ICameraControlService cameraControl = manager.GetClient<ICameraControlService>();
                lock (cameraControl)
                    cameraControl.SetZoomAngle("TVCZ-1", 12);
                ITrackingService tracking = manager.GetClient<ITrackingService>();
                lock (tracking)
                    tracking.EnterTrackerState(TrackerState.TRACKING);

                // The callbacks arrive on other threads, so each is awaited with a ten-second
                // limit.
                Assert.True(settingsUpdated.WaitOne(10000), "CameraSettingsUpdated not raised");
                Assert.Equal("TVCZ-1", settings.CameraId);
                Assert.Equal(12, settings.Settings.ZoomAngle);
                Assert.True(trackerChanged.WaitOne(10000), "TrackerStatusChanged not raised");
                Assert.Equal(TrackerState.TRACKING, tracker.State);
            }
        }

        [Fact]
        public void HeartbeatMarksServicesDownAndRecoveryRebuildsThem()
        {
            StartServer();
            using (RenroVikManager manager = new RenroVikManager(BindingType.NetTcp, Timeout, Period, Period))
            {
                Assert.True(WaitFor(() => manager.ServiceStatus == ServiceStatus.Available));
                List<ServiceStatus> changes = new List<ServiceStatus>();
                // The handler is added only after the status is Available, so the recorded list
                // starts with the outage.
                manager.ServiceStatusChanged += (s, e) => { lock (changes) changes.Add(e.Status); };
                IObservationService before = manager.GetClient<IObservationService>();

                // Stopping the in-process host drops its connections; the heartbeat must notice
                // and report Unavailable.
                StopServer();
                Assert.True(WaitFor(() => { lock (changes) return changes.Contains(ServiceStatus.Unavailable); }), "ServiceStatusChanged(Unavailable) not raised");

                StartServer();
                // Allows 40 seconds for all six services to be rebuilt and subscribed again.
                Assert.True(WaitFor(() => AllUpAndSubscribed(manager), 40000), "services not rebuilt and subscribed again");
                // The last recorded change must be Available, not just any change.
                Assert.True(WaitFor(() => { lock (changes) return changes.LastOrDefault() == ServiceStatus.Available; }), "ServiceStatusChanged(Available) not raised");

                // The rebuilt proxies are live and subscribed again: calls and callbacks go through.
                IObservationService after = manager.GetClient<IObservationService>();
                // Recovery replaces the proxy object rather than reusing it.
                Assert.NotSame(before, after);
                lock (after)
                    Assert.Equal("TVCZ-1", after.SelectCamera("TVCZ-1").CameraId);
                using (ManualResetEvent settingsUpdated = new ManualResetEvent(false))
                {
                    manager.GetEvents<ICameraControlEvents>().CameraSettingsUpdated += (s, e) => settingsUpdated.Set();
                    ICameraControlService cameraControl = manager.GetClient<ICameraControlService>();
                    lock (cameraControl)
                        cameraControl.SetZoomAngle("TVCZ-1", 20);
                    Assert.True(settingsUpdated.WaitOne(10000), "no event after recovery");
                }
            }
        }

        [Fact]
        public void GetClientSubscribesTheProxyItRebuilds()
        {
            StartServer();
            // The recovery loop waits a minute after its first pass, so only GetClient rebuilds the proxy.
            using (RenroVikManager manager = new RenroVikManager(BindingType.NetTcp, Timeout, Period, 60000))
            using (ManualResetEvent settingsUpdated = new ManualResetEvent(false))
            {
                ICameraControlService before = manager.GetClient<ICameraControlService>();
                StopServer();
                // Waits until CameraControl is marked unavailable, so the following GetClient
                // meets a service that is down.
                Assert.True(WaitFor(() => manager.GetServicesInformation().Any(i => i.Name == "CameraControl" && i.Status == ServiceStatus.Unavailable)));

                StartServer();
                // The handler is attached before GetClient, so the event check covers the
                // subscription that GetClient makes when it rebuilds.
                manager.GetEvents<ICameraControlEvents>().CameraSettingsUpdated += (s, e) => settingsUpdated.Set();
                ICameraControlService after = manager.GetClient<ICameraControlService>();
                Assert.NotSame(before, after);
                lock (after)
                    after.SetZoomAngle("TVCZ-1", 20);
                Assert.True(settingsUpdated.WaitOne(10000), "no event through the proxy GetClient rebuilt");
            }
        }

        [Fact]
        public void RejectsBadArguments()
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => new RenroVikManager(BindingType.NetTcp, 0, Period, Period));
            Assert.Throws<ArgumentOutOfRangeException>(() => new RenroVikManager(BindingType.NetTcp, Timeout, 0, Period));
            Assert.Throws<ArgumentOutOfRangeException>(() => new RenroVikManager(BindingType.NetTcp, Timeout, Period, -1));
            using (RenroVikManager manager = new RenroVikManager(BindingType.NetTcp, Timeout, Period, Period))
            {
                // GetClient refuses a concrete client type, and GetEvents refuses a type that is
                // not an events interface.
                Assert.Throws<InvalidOperationException>(() => manager.GetClient<ObservationServiceClient>());
                Assert.Throws<InvalidOperationException>(() => manager.GetEvents<object>());
            }
        }
    }
}
