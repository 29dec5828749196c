/*
 * Starts local servers for the devices of one TELVOTEC unit, each on a port the system assigns,
 * and builds TelvotecDevice objects whose port properties point at them. The constructor starts
 * every server, NewTelvotec copies their ports into a new device, and Dispose stops them again and
 * removes the router's temporary folder. WaitUntil pumps the message loop while it polls, so
 * device events marshalled to the UI thread can be handled during the wait.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using AxisDevice;
using IxleniaPlayer;
using MaxaBeamSpotlight;
using MikroTikRouter;
using MoxaPanTilt;
using ObneVex.Devices;
using SamAmplifier;
using ViscaCamera;

namespace ObneVex.Tests
{
    // The device stand-ins of one TELVOTEC unit, each on an ephemeral port of 127.0.0.1, and a
    // unit pointed at them through its port properties.
    public sealed class Unit : IDisposable
    {
        public readonly MikroTikRouterServer Router;
        public readonly MoxaPanTiltServer PanTilt = new MoxaPanTiltServer();
        public readonly MaxaBeamSpotlightServer Spotlight = new MaxaBeamSpotlightServer();
        public readonly SamAmplifierServer Amplifier = new SamAmplifierServer();
        public readonly ViscaCameraServer Camera = new ViscaCameraServer();
        public readonly AxisDeviceServer Video = new AxisDeviceServer();
        public readonly IxleniaPlayerStandIn Audio = new IxleniaPlayerStandIn();
        /// <summary>
        /// The GUID in the name keeps each Unit's router files apart.
        /// </summary>
        private readonly string files = Path.Combine(Path.GetTempPath(), "ObneVexUnit-" + Guid.NewGuid().ToString("N"));

        public Unit()
        {
            // The router is given a port from FreeTcpPort, while the other servers take port 0 and
            // are bound by the system.
            Router = new MikroTikRouterServer("127.0.0.1", FreeTcpPort(), 0, 0, "admin", "<password>", files);
            PanTilt.Start(0);
            Spotlight.Start(0);
            Amplifier.Start(0);
            Camera.Start(0);
            Video.Start(0, 0);
            Audio.Start(0, 0, 0, 0, 0, 0, 0);
        }

        public TelvotecDevice NewTelvotec()
        {
            TelvotecDevice telvotec = new TelvotecDevice(TelvotecDeviceTypes.TELVOTEC);
            telvotec.RemoteIpAddress = "127.0.0.1";
            telvotec.RouterControlPort = Router.ApiPort("127.0.0.1");
            telvotec.PanTiltControllerCommandPort = PanTilt.Port;
            telvotec.SpotlightControlPort = Spotlight.Port;
            telvotec.AudioAmplifierControlPort = Amplifier.Port;
            telvotec.CameraControlPort = Camera.Port;
            telvotec.VideoStreamerRemotePort = Video.HttpPort;
            telvotec.AudioStreamerControlPort = Audio.TcpControlPort;
            return telvotec;
        }

        public static int FreeTcpPort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // The port the system picked is read before the listener is stopped, so it can be
            // handed on.
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        // Waits for a condition while the message loop runs (device events are marshalled to it).
        public static void WaitUntil(Func<bool> condition, int milliseconds, string what)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                // The condition is checked before the deadline, so a condition that is true at the
                // last poll still passes.
                if (DateTime.Now > end) throw new TimeoutException("timed out waiting for: " + what);
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        public void Dispose()
        {
            PanTilt.Stop();
            Spotlight.Stop();
            Amplifier.Stop();
            Camera.Stop();
            Video.Stop();
            Audio.Dispose();
            Router.Dispose();
            // Deleting the folder is best effort; an IOException is ignored, so a file still held
            // open does not fail the test run.
            try { Directory.Delete(files, true); } catch (IOException) { }
        }
    }
}
