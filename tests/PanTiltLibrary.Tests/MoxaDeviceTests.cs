using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using CommonLibrary.Devices;
using MoxaPanTilt;
using PanTiltLibrary.Devices;
using PanTiltLibrary.MoxaProtocol;
using Xunit;

namespace PanTiltLibrary.Tests
{
    /// <summary>
    /// The pan/tilt jobs, through MoxaDevice as its user controls drive it, against the Moxa
    /// stand-in on an ephemeral loopback port.
    /// </summary>
    public class MoxaDeviceTests : IDisposable
    {
        private readonly MoxaPanTiltServer moxa = new MoxaPanTiltServer();
        private readonly MoxaDevice panTilt = new MoxaDevice();

        public MoxaDeviceTests()
        {
            moxa.Start(0);
            panTilt.Connect("127.0.0.1", moxa.Port, NetworkProtocolType.TCP);
            Assert.True(WaitFor(() => panTilt.StartupComplete && panTilt.OffsetCoordinates != null), "startup");
        }

        public void Dispose()
        {
            panTilt.StowOnClose = false;
            panTilt.Close("test done");
            panTilt.Dispose();
            moxa.Stop();
        }

        private static bool WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > 15000)
                {
                    return false;
                }
                Thread.Sleep(20);
            }
            return true;
        }

        [Fact]
        public void Connect_ReadsIdentityLimitsSetpointsAndStatus()
        {
            Assert.Equal("PT000001", panTilt.SerialNumber);
            Assert.Equal("RXD-1.00", panTilt.FirmwareRevision);
            Assert.Equal(PanTiltServoDriveType.Amc, panTilt.PanTiltServoDrive);
            Assert.Equal(4, panTilt.SoftLimits.Count);
            Assert.Equal(210.0, (double)panTilt.SoftLimits[(int)AxisDirectionType.Clockwise].AngleFloat, 2);
            Assert.Equal(-95.0, (double)panTilt.SoftLimits[(int)AxisDirectionType.Down].AngleFloat, 2);
            Assert.Equal(32, panTilt.Setpoints.Count);
            Assert.Equal(60.0, (double)panTilt.SpeedLimits.PanSpeed, 2);
            Assert.NotNull(panTilt.MachineStatus);
            Assert.Equal(MoxaDevice.PanTiltErrorStatusType.None, panTilt.ErrorStatus);
        }

        [Fact]
        public void Jog_MovesTheUnitUntilAZeroJogStopsIt()
        {
            panTilt.SetJog(125, 0);
            Assert.True(WaitFor(() => moxa.Pan > 500));
            Assert.Equal(125, (int)panTilt.Jog.Pan);

            panTilt.SetJog(0, 0);
            Assert.True(WaitFor(() => !moxa.Moving));
            int stoppedAt = moxa.Pan;
            Thread.Sleep(300);
            Assert.Equal(stoppedAt, moxa.Pan);
        }

        [Fact]
        public void MoveToCoordinates_ReachesTheTargetAndTheDeviceReportsIt()
        {
            panTilt.MoveToCoordinates(12.34f, -5.25f);
            Assert.True(WaitFor(() => moxa.Pan == 1234 && moxa.Tilt == -525));
            // the unit reports its position in tenths of a degree
            Assert.True(WaitFor(() => !panTilt.MoveStatus && Math.Round((double)panTilt.OffsetCoordinates.Pan, 1) == 12.3));
            Assert.Equal(-5.3, (double)panTilt.OffsetCoordinates.Tilt, 1);
        }

        [Fact]
        public void MoveToSetpoint_GoesToTheCoordinatesSavedInIt()
        {
            panTilt.SaveCoordinatesToSetpoint(3, -20.29f, 1.05f);
            Assert.True(WaitFor(() => moxa.Setpoints[3, 0] == -2029 && moxa.Setpoints[3, 1] == 105));
            Assert.True(WaitFor(() => Math.Round((double)panTilt.Setpoints[3].Pan, 1) == -20.3));

            panTilt.MoveToSetpoint(3);
            Assert.True(WaitFor(() => moxa.Pan == -2029 && moxa.Tilt == 105));
        }

        [Fact]
        public void ImmediateStop_StopsAMoveBeforeItsTarget()
        {
            panTilt.MoveToCoordinates(200f, 0f);
            Assert.True(WaitFor(() => panTilt.MoveStatus));
            panTilt.ImmediateStop();
            Assert.True(WaitFor(() => !moxa.Moving));
            Assert.True(moxa.Pan < 20000);
        }

        [Fact]
        public void SoftLimits_AreSavedAndAMovePastThemIsRefused()
        {
            panTilt.SaveEnteredValueToSoftLimit(AxisDirectionType.Clockwise, 100f);
            panTilt.SaveEnteredValueToSoftLimit(AxisDirectionType.Counterclockwise, -200f);
            Assert.True(WaitFor(() => moxa.SoftLimits[1] == 10000 && moxa.SoftLimits[0] == -20000));
            Assert.True(WaitFor(() => (double)panTilt.SoftLimits[(int)AxisDirectionType.Clockwise].AngleFloat == 100.0
                && (double)panTilt.SoftLimits[(int)AxisDirectionType.Counterclockwise].AngleFloat == -200.0));

            // The unit refuses a target past its soft limit and does not move.
            panTilt.MoveToCoordinates(150f, 0f);
            Assert.True(WaitFor(() => moxa.NakCount == 1));
            Thread.Sleep(300);
            Assert.Equal(0, moxa.Pan);
            Assert.False(panTilt.MoveStatus);
        }

        [Fact]
        public void SetSpeedLimits_IsSentInMachineUnitsAndReadBack()
        {
            panTilt.SetSpeedLimits(30f, 15f);
            Assert.True(WaitFor(() => moxa.SpeedPan == 125 && moxa.SpeedTilt == 62));
            Assert.True(WaitFor(() => (int)panTilt.SpeedLimits.Pan == 125));
        }

        [Fact]
        public void Commands_AreFramedAsStxLengthCommandDataEtx()
        {
            // A peer of the test's own records the first frame the device sends on connect.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            MoxaDevice device = new MoxaDevice();
            try
            {
                device.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, NetworkProtocolType.TCP);
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    client.ReceiveTimeout = 5000;
                    byte[] buffer = new byte[4];
                    int count = 0;
                    while (count < buffer.Length)
                    {
                        count += client.GetStream().Read(buffer, count, buffer.Length - count);
                    }
                    // Serial number and firmware revision request: no data, so the length is 2.
                    Assert.Equal(new byte[] { 0x02, 0x02, 0x42, 0x03 }, buffer);
                }
            }
            finally
            {
                device.StowOnClose = false;
                device.Close("test done");
                device.Dispose();
                listener.Stop();
            }
        }
    }
}
