/*
 * Tests drive MaxaBeamDevice over TCP against an in-process MaxaBeamSpotlightServer that the test
 * fixture starts on a port the system picks. xUnit builds a new instance of the class for each
 * test, so every test gets its own server and device. The constructor connects them and waits for
 * StartupComplete, and Dispose closes the device and stops the server. Commands and answers travel
 * asynchronously, so tests set a device property and then poll with WaitFor. They wait until
 * either the server's recorded state (Received, BeamLevel, ZoomPosition, the strobe and spot
 * fields) or the device's own properties show the result. One test replaces the server with a bare
 * TcpListener to capture the raw bytes sent on connect.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using CommonLibrary.Devices;
using MaxaBeamSpotlight;
using SpotlightLibrary.Devices;
using SpotlightLibrary.MaxaBeamProtocol;
using SpotlightLibrary.UserControls;
using Xunit;

namespace SpotlightLibrary.Tests
{
    /// <summary>
    /// The spotlight jobs, through MaxaBeamDevice as its dialog's controls drive it, against the
    /// Maxa Beam stand-in on an ephemeral loopback port.
    /// </summary>
    public class MaxaBeamDeviceTests : IDisposable
    {
        private readonly MaxaBeamSpotlightServer maxaBeam = new MaxaBeamSpotlightServer();
        private readonly MaxaBeamDevice spotlight = new MaxaBeamDevice();

        public MaxaBeamDeviceTests()
        {
            // Port 0 lets the system choose a free port; the device then connects to whatever the
            // server reports through Port.
            maxaBeam.Start(0);
            spotlight.Connect("127.0.0.1", maxaBeam.Port, NetworkProtocolType.TCP);
            // The Connect test asserts version, state and zoom at once, so it depends on this wait
            // having let startup finish; a startup over 10 s fails here.
            Assert.True(WaitFor(() => spotlight.StartupComplete), "startup");
        }

        public void Dispose()
        {
            // PowerOffOnClose is cleared before Close, and the server is stopped only after the
            // device has been closed and disposed.
            spotlight.PowerOffOnClose = false;
            spotlight.Close("test done");
            spotlight.Dispose();
            maxaBeam.Stop();
        }

        /// <summary>
        /// Checks the condition at once, then every 20 ms, for up to about 10 s. It returns false
        /// rather than throwing, so each caller wraps it in Assert.True with its own message.
        /// </summary>
        private static bool WaitFor(Func<bool> condition)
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

        private void powerOn()
        {
            // The setter only sends the request; the wait on PowerState shows that the device has
            // seen the lamp's answer.
            spotlight.PowerState = true;
            Assert.True(WaitFor(() => spotlight.PowerState), "power on");
            // the power-on ends by sending the strobe state and the zoom position back to the lamp
            Assert.True(WaitFor(() => maxaBeam.Received.LastOrDefault() == "G50"), "zoom position restored");
        }

        [Fact]
        public void Connect_QueriesVersionStateTemperatureAndZoom()
        {
            // These are the server's values as read during startup; the zoom of 50 here is the
            // same position that powerOn later waits to see sent back as "G50".
            Assert.Equal("3.1", spotlight.DeviceVersion);
            Assert.False(spotlight.IsLaser);
            Assert.Equal(SpotlightStateType.Off, spotlight.SpotlightState);
            Assert.False(spotlight.PowerState);
            Assert.Equal(50, spotlight.ZoomPosition);
            // Temperature is polled, and only its leading characters are compared.
            Assert.True(WaitFor(() => spotlight.Temperature != null && spotlight.Temperature.StartsWith("31")));
        }

        [Fact]
        public void PowerOn_IsAnsweredAtOnce()
        {
            // well before the 9 s status poll
            Stopwatch watch = Stopwatch.StartNew();
            powerOn();
            // Each step in powerOn may wait up to 10 s, so this 3000 ms bound is what checks that
            // the answer is prompt.
            Assert.True(watch.ElapsedMilliseconds < 3000, "power on took " + watch.ElapsedMilliseconds + " ms");
        }

        [Fact]
        public void BeamLevel_ChosenWhileOff_IsTheLevelThePowerComesOnAt()
        {
            spotlight.BeamLevel = BeamLevelType.High;
            // While the power is off, choosing a level sends nothing that changes the server,
            // which still reports "Off".
            Assert.Equal("Off", maxaBeam.BeamLevel);

            powerOn();
            // The level picked while off (High) is the one the server reports once powered on, so
            // the device kept it and applied it at power-on.
            Assert.Equal("High", maxaBeam.BeamLevel);
            Assert.Equal(SpotlightStateType.High, spotlight.SpotlightState);

            spotlight.BeamLevel = BeamLevelType.Low;
            Assert.True(WaitFor(() => spotlight.SpotlightState == SpotlightStateType.Low));

            spotlight.PowerState = false;
            // Powering off takes the server's beam level back to "Off".
            Assert.True(WaitFor(() => !spotlight.PowerState && maxaBeam.BeamLevel == "Off"));
        }

        [Fact]
        public void Zoom_GoesToThePositionAndTheProgrammedSpot()
        {
            powerOn();
            spotlight.ZoomPosition = 30;
            Assert.True(WaitFor(() => maxaBeam.ZoomPosition == 30));

            spotlight.GoToFullProgrammedSpotPosition();
            // The zoom is queried explicitly so that the device's ZoomPosition is refreshed from
            // the server; 99 is the server's programmed spot position, the same value the factory
            // restore test returns to.
            spotlight.QueryZoomPosition();
            Assert.True(WaitFor(() => spotlight.ZoomPosition == 99));
        }

        [Fact]
        public void Zoom_AtTheProgrammedSpot_IsRestoredAfterPowerCycle()
        {
            powerOn();
            spotlight.GoToFullProgrammedSpotPosition();
            spotlight.PowerState = false;
            Assert.True(WaitFor(() => !spotlight.PowerState), "power off");

            spotlight.PowerState = true;
            // Here the last command after power-on is "G99" where powerOn alone expects "G50": the
            // device resends the zoom it last held, the programmed spot.
            Assert.True(WaitFor(() => maxaBeam.Received.LastOrDefault() == "G99"), "zoom position restored");
        }

        [Fact]
        public void Zoom_OutOfRange_IsRefusedBeforeAnythingIsSent()
        {
            powerOn();
            // The count of received commands is taken before the bad value is set, so any command
            // sent by the rejected setter would show up as a difference.
            int received = maxaBeam.Received.Count;
            // ZOOM_POSITION_MAXIMUM + 1 is the first value past the range; the setter throws
            // synchronously.
            Assert.Throws<ArgumentOutOfRangeException>(() => spotlight.ZoomPosition = MaxaBeamDevice.ZOOM_POSITION_MAXIMUM + 1);
            // The 200 ms pause gives a stray command time to reach the server before the counts
            // are compared.
            Thread.Sleep(200);
            Assert.Equal(received, maxaBeam.Received.Count);
        }

        [Fact]
        public void Strobe_RateAndPercentageAreSentAndStrobeOffStopsIt()
        {
            powerOn();
            spotlight.StrobeRate = 12;
            Assert.True(WaitFor(() => maxaBeam.StrobeOn && maxaBeam.StrobeRate == 12));
            // Setting a rate alone turns the strobe on, both at the server and in the device's
            // StrobeState.
            Assert.Equal(StrobeStateType.OnAtRateXX, spotlight.StrobeState);

            spotlight.StrobePercentage = 40;
            Assert.True(WaitFor(() => maxaBeam.StrobePercentage == 40));

            spotlight.StrobeOff();
            Assert.True(WaitFor(() => !maxaBeam.StrobeOn));
            Assert.Equal(StrobeStateType.Off, spotlight.StrobeState);
        }

        [Fact]
        public void StrobeRatePlus_StopsAtTheHighestRate()
        {
            powerOn();
            spotlight.StrobeRate = MaxaBeamDevice.STROBE_RATE_MAXIMUM;
            // A strobe rate control bound to a device already at STROBE_RATE_MAXIMUM disables its
            // increment button. Find searches all nested controls, and Single requires exactly one
            // control with that name.
            using (FactorUserControlStrobeRate rate = new FactorUserControlStrobeRate { Spotlight = spotlight })
            {
                Assert.False(rate.Controls.Find("ButtonIncrement", true).Single().Enabled);
            }
        }

        [Fact]
        public void RestoreFactorySettings_BringsBackTheFactorySpotPosition()
        {
            powerOn();
            spotlight.ZoomPosition = 70;
            // StoreZoomInMaximum saves the current zoom of 70 as the server's spot position;
            // RestoreFactorySettings then brings that position back to 99.
            spotlight.StoreZoomInMaximum();
            Assert.True(WaitFor(() => maxaBeam.SpotPosition == 70));

            spotlight.RestoreFactorySettings();
            Assert.True(WaitFor(() => maxaBeam.SpotPosition == 99));
        }

        [Fact]
        public void Commands_AreTextLinesEndingInCarriageReturnLineFeed()
        {
            // A peer of the test's own records the bytes the device sends first on connect.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            MaxaBeamDevice device = new MaxaBeamDevice();
            try
            {
                // The listener is already started, so the connection waits in its backlog until
                // AcceptTcpClient takes it.
                device.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, NetworkProtocolType.TCP);
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    // With a receive timeout, Read fails after 5 s instead of blocking forever if
                    // no line arrives.
                    client.ReceiveTimeout = 5000;
                    byte[] buffer = new byte[64];
                    int count = 0;
                    // Each Read appends at count, and the loop ends once the last byte held is a
                    // line feed, so the whole first line is compared, carriage return included.
                    while (count == 0 || buffer[count - 1] != (byte)'\n')
                    {
                        count += client.GetStream().Read(buffer, count, buffer.Length - count);
                    }
                    Assert.Equal("WV#\r\n", Encoding.ASCII.GetString(buffer, 0, count));
                }
            }
            finally
            {
                // The same teardown as Dispose is done in finally, so the device and listener are
                // released even when the assertion fails.
                device.PowerOffOnClose = false;
                device.Close("test done");
                device.Dispose();
                listener.Stop();
            }
        }
    }
}
