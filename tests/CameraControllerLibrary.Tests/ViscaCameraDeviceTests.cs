using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using CameraControllerLibrary.Devices;
using CommonLibrary.Devices;
using ViscaCamera;
using Xunit;

namespace CameraControllerLibrary.Tests
{
    // The VISCA camera job, through ViscaCameraDevice as the camera dialogs drive it, against the
    // camera stand-in on 127.0.0.1.
    public class ViscaCameraDeviceTests : IDisposable
    {
        private readonly ViscaCameraServer camera = new ViscaCameraServer();
        private readonly ViscaCameraDevice device = new ViscaCameraDevice();

        public ViscaCameraDeviceTests()
        {
            camera.Start(0);
            device.Connect("127.0.0.1", camera.Port, NetworkProtocolType.TCP);
            // The startup inquiries end with the zoom position; its reply completes the startup.
            Assert.True(until(() => device.StartupComplete && device.ConnectionState == ConnectionStateType.Connected));
            Assert.True(until(() => received("81090446FF") && transmitQueueIdle()));
        }

        public void Dispose()
        {
            device.Close("test done");
            camera.Stop();
        }

        private static bool until(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > 10000)
                {
                    return false;
                }
                Thread.Sleep(20);
            }
            return true;
        }

        private bool received(string packet)
        {
            lock (camera.StateLock)
            {
                return camera.Received.Contains(packet);
            }
        }

        private int receivedCount()
        {
            lock (camera.StateLock)
            {
                return camera.Received.Count;
            }
        }

        private int commandsReceived()
        {
            lock (camera.StateLock)
            {
                return camera.Received.Count(packet => packet.StartsWith("810104"));
            }
        }

        private bool transmitQueueIdle()
        {
            int count = receivedCount();
            Thread.Sleep(300);
            return receivedCount() == count;
        }

        // Job 2: connect, read the camera's version and power, zoom in and out, focus, and read
        // the zoom position back.
        [Fact]
        public void ConnectsZoomsFocusesAndQueries()
        {
            Assert.Equal("Sony", device.CameraVersion.VenderId);
            Assert.Equal("FCB-EX980S", device.CameraVersion.ModelId);
            Assert.True(device.PowerState);

            // Zoom in to 5x: the direct zoom command carries the 5x position 0x2B22.
            device.CombinedZoomFactor = 5;
            Assert.True(until(() => device.CombinedZoomFactor == 5));
            Assert.Equal(0x2B22, camera.ZoomRaw);
            Assert.True(received("81010447020B0202FF"));

            // Zoom out to 2x.
            device.CombinedZoomFactor = 2;
            Assert.True(until(() => device.CombinedZoomFactor == 2));
            Assert.Equal(0x1760, camera.ZoomRaw);

            // Focus step 3 is 10 m, raw 0x3000.
            device.FocusFactor = 3;
            Assert.True(until(() => device.FocusFactor == 3));
            Assert.Equal(0x3000, camera.FocusRaw);
            Assert.Equal(10000, device.FocusInMillimeters);

            // The camera is zoomed and switched off by another controller; the inquiries read it.
            camera.Handle(new byte[] { 0x81, 0x01, 0x04, 0x47, 0x03, 0x08, 0x01, 0x0C, 0xFF });
            camera.Handle(new byte[] { 0x81, 0x01, 0x04, 0x00, 0x03, 0xFF });
            device.QueryZoom();
            device.QueryPower();
            Assert.True(until(() => device.CombinedZoomFactor == 12 && !device.PowerState));
        }

        // Job 2: zoom and focus values out of the camera's range are refused before anything is
        // sent, as the device checks them.
        [Fact]
        public void RefusesZoomAndFocusOutOfRange()
        {
            int sent = commandsReceived();
            device.OpticalZoomFactor = ViscaCameraDevice.ZOOM_FACTOR_OPTICAL_MAXIMUM + 1;
            device.OpticalZoomFactor = 0;
            device.FocusFactor = ViscaCameraDevice.FOCUS_FACTOR_MAXIMUM + 1;
            device.FocusFactor = 0;
            device.DigitalZoomFactor = 4;   // digital zoom is off
            Thread.Sleep(500);
            Assert.Equal(sent, commandsReceived());
            Assert.Equal(1, device.CombinedZoomFactor);
        }
    
        // The VISCA framing rules of a custom packet: hexadecimal text of whole bytes, at most 16
        // bytes, a header with the top bit set and the terminator FF; a valid one is sent as it
        // stands.
        [Fact]
        public void CustomPacketsFollowViscaFraming()
        {
            Assert.Throws<ArgumentException>(() => device.SendCustomCommand("8101040003F"));
            Assert.Throws<ArgumentOutOfRangeException>(() => device.SendCustomCommand("81010400030000000000000000000000FF"));
            Assert.Throws<FormatException>(() => device.SendCustomCommand("8101040003"));
            Assert.Throws<FormatException>(() => device.SendCustomCommand("0101040003FF"));

            device.SendCustomCommand("8101040003FF");
            Assert.True(until(() => received("8101040003FF") && !camera.Power));
        }

        // A command that the camera acknowledges but does not complete leaves the device's state
        // as it was.
        [Fact]
        public void KeepsStateWhenCameraRefusesCommand()
        {
            camera.NotExecutable = true;
            device.CombinedZoomFactor = 7;
            Assert.True(until(() => received("8101044703000800FF")));
            Thread.Sleep(500);
            Assert.Equal(1, device.CombinedZoomFactor);
            Assert.Equal(0, camera.ZoomRaw);
        }
    }
}
