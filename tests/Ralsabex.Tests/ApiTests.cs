using System;
using System.Collections.Generic;
using System.IO;
using Ralsabex.FarApi;
using Ralsabex.Wrapper;
using Xunit;

namespace Ralsabex.Tests
{
    /// <summary>One API session as the NN4 self-test opens it; Api.End runs once per process.</summary>
    public sealed class ApiSession : IDisposable
    {
        public readonly List<string> SensorIds = new List<string>();
        public readonly List<string> SettingIds = new List<string>();
        public readonly Api.RalsabexError Error;

        public ApiSession()
        {
            Error = Api.Initialize(Path.Combine(Path.GetTempPath(), "ralsabex_tests") + "/",
                id => { lock (SettingIds) SettingIds.Add(id); },
                id => { lock (SensorIds) SensorIds.Add(id); },
                null, RalsabexApiMode.NAVnet4SelfTest, null);
        }

        public void Dispose()
        {
            Api.End();
        }
    }

    [CollectionDefinition("Api")]
    public class ApiCollection : ICollectionFixture<ApiSession> { }

    [Collection("Api")]
    public class ApiTests
    {
        private readonly ApiSession session;

        public ApiTests(ApiSession session)
        {
            this.session = session;
        }

        [Fact]
        public void InitializeGoesOnAfterLicenceRefusal()
        {
            // No licence file exists here: Initialize records the refusal and still opens the session.
            Assert.Equal(Api.RalsabexError.LicenseError, session.Error);
            Assert.Equal(RalsabexApiMode.NAVnet4SelfTest, Api.ApiMode);
        }

        [Fact]
        public void SensorValueRoundTripsAndReachesSubscriber()
        {
            Api.SetSensor("GainAManualValue", "42");

            Assert.Equal("42", Api.GetSensor("GainAManualValue"));
            lock (session.SensorIds) Assert.Contains("GainAManualValue", session.SensorIds);
        }

        [Fact]
        public void UnknownSensorIsRefused()
        {
            Assert.Throws<RalsabexException>(() => Api.GetSensor("NoSuchSensor"));
        }

        [Fact]
        public void SettingRoundTripsAndReachesSubscriber()
        {
            Api.SetSetting("ShipKeelDraft", "2.5");

            Assert.Equal("2.5", Api.GetSetting("ShipKeelDraft"));
            lock (session.SettingIds) Assert.Contains("ShipKeelDraft", session.SettingIds);
        }

        [Fact]
        public void UnknownSettingIsNotStored()
        {
            Api.SetSetting("NoSuchSetting", "1");

            Assert.Equal(string.Empty, Api.GetSetting("NoSuchSetting"));
            lock (session.SettingIds) Assert.DoesNotContain("NoSuchSetting", session.SettingIds);
        }

        [Fact]
        public void ExecuteActionRunsKnownActionAndRefusesUnknown()
        {
            Api.ExecuteAction("AlarmBeep", "500");
            // The watchdog thread's kick: an id of the table that once had no property.
            Api.ExecuteAction("WatchDogRALSABEX", "");

            Assert.Throws<RalsabexException>(() => Api.ExecuteAction("NoSuchAction", ""));
        }

        [Fact]
        public void RadarActionIsReportedBackToSubscriber()
        {
            // The radar reports the command it carried out (ArpaTargetAllClear); the report names the
            // action to the subscriber once its check (ArpaCanceledTargetListA) has run.
            Api.ExecuteAction("ClearAllTarget", "");

            lock (session.SensorIds) Assert.Contains("ClearAllTarget", session.SensorIds);
        }

        [Fact]
        public void RadarSettersWithoutTheirSecondPartThrowNothing()
        {
            // "host" without ";sector", "port" without ";main": nothing is sent to the radar, and
            // the setters do not throw.
            Assert.Null(Record.Exception(() => Api.SetSensor("RadarSourceA", "RADAR1")));
            Assert.Null(Record.Exception(() => Api.SetSensor("RadarAPositionMainBowPort", "5")));
        }

        [Fact]
        public void SelfTestRowsShowTheirOwnEntry()
        {
            // "title;row;name;value;comment;": row 27 is the second monitor name, not row 26's first.
            Assert.Contains(";27;Monitor Name2;", Api.GetSensor("NN4_TZTSelfTestItem27"));

            // Row 31 takes the cached USB NMEA RAM result when its period is reached; its setter
            // brings the period forward.
            Api.SetSensor("UsbNmeaRAMTest", "OK");
            Api.SetSensor("NN4_TZTSelfTestItem31", "");
            Assert.Contains(";31;RAM;OK;", Api.GetSensor("NN4_TZTSelfTestItem31"));
        }

        [Fact]
        public void ImportSettingCopiesFolderIntoBackup()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ralsabex_import_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                File.WriteAllText(Path.Combine(dir, "_Sensor.txt"), "sensor");
                File.WriteAllText(Path.Combine(dir, "_Settings.txt"), "settings");

                Api.ExecuteAction("ImportSettingRadar", dir + "/;" + dir + "/bk");

                Assert.Equal("sensor", File.ReadAllText(Path.Combine(dir, "bk_Sensor.txt")));
                Assert.Equal("settings", File.ReadAllText(Path.Combine(dir, "bk_Settings.txt")));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void TablesResolveIdsToTheirSensorKind()
        {
            Assert.Equal(Sensor.SensorType.Radar, Sensor.GetSensorType("GainAManualValue"));
            Assert.Equal(Sensor.SensorType.None, Sensor.GetSensorType("NoSuchSensor"));
            Assert.Equal(Wrapper.Action.SensorType.ControlHead, Wrapper.Action.GetActionType("AlarmBeep"));
            Assert.Equal(Wrapper.Action.SensorType.None, Wrapper.Action.GetActionType("NoSuchAction"));
        }
    }

    public class ChangeUnitTests
    {
        [Fact]
        public void ConvertsBetweenUnits()
        {
            Assert.Equal(1852.0, ChangeUnit.changeNauticalMileToMeter(1.0), 6);
            Assert.Equal(1.0, ChangeUnit.changeMeterToNauticalMile(1852.0), 6);
            Assert.Equal(Math.PI, ChangeUnit.changeToRadian(180.0), 9);
            Assert.Equal(180.0, ChangeUnit.changeRadianToDegree(Math.PI), 9);
            Assert.Equal(3.280839895013123, ChangeUnit.changeMeterToFeet(1.0), 12);
            Assert.Equal(11.50810912, ChangeUnit.changeNauticalMileToStatuteMile(10.0), 9);
        }
    }
}
