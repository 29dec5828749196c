/*
 * Checks that BradeZo.AtomicTypes values survive conversion unchanged: a WGS84 position read back
 * in degrees, a distance in metres together with its empty state, and a date held in UTC to the
 * tick.
 */
namespace BradeZo.AtomicTypes.Tests
{
    using System;
    using BradeZo.AtomicTypes.Coordinates;
    using BradeZo.AtomicTypes.Data;
    using BradeZo.AtomicTypes.Services;
    using BradeZo.AtomicTypes.Unit;
    using Xunit;

    public class ConversionTests
    {
        [Fact]
        public void Position_GivesBackItsDegreesExactly_LatitudeFirst()
        {
            // The factory takes latitude first, and the round trip must keep every digit of both
            // doubles.
            var position = Position.FromWgs84LatLonDegree(43.295123456789012, -5.360987654321098);

            LatLonPosition latLon = PositionConverter.ConvertToLatLonWgs84(position, AngleUnit.Degree);

            Assert.Equal(43.295123456789012, latLon.Latitude);
            Assert.Equal(-5.360987654321098, latLon.Longitude);
        }

        [Fact]
        public void Distance_UnsetIsEmpty_ZeroMetreIsNot_MetresComeBackExactly()
        {
            // Emptiness is a separate state: the default value is empty, zero metres is not, and
            // an empty distance converts to NaN.
            Assert.True(default(Distance).IsEmpty);
            Assert.True(Distance.Empty.IsEmpty);
            Assert.False(Distance.FromMeter(0).IsEmpty);
            Assert.Equal(12.345678901234567, DataConverter.ConvertToSpecifiedUnit(Distance.FromMeter(12.345678901234567), DistanceUnit.Meter));
            Assert.True(double.IsNaN(DataConverter.ConvertToSpecifiedUnit(Distance.Empty, DistanceUnit.Meter)));
        }

        [Fact]
        public void Date_IsHeldInUtcToTheTick()
        {
            var utc = new DateTime(2024, 6, 1, 8, 0, 0, DateTimeKind.Utc).AddTicks(1234567);
            // DateTime equality compares ticks only and not Kind, so the Kind of each result is
            // asserted separately.
            Assert.Equal(utc, Date.FromDateTime(utc).ToDateTime());
            Assert.Equal(DateTimeKind.Utc, Date.FromDateTime(utc).ToDateTime().Kind);

            var local = utc.ToLocalTime();
            // A local time comes back as the same UTC instant, and an Unspecified one is taken as
            // already being UTC.
            Assert.Equal(utc, Date.FromDateTime(local).ToDateTime());
            Assert.Equal(DateTimeKind.Utc, Date.FromDateTime(local).ToDateTime().Kind);

            var unspecified = DateTime.SpecifyKind(utc, DateTimeKind.Unspecified);
            Assert.Equal(utc, Date.FromDateTime(unspecified).ToDateTime());
            Assert.Equal(DateTimeKind.Utc, Date.UtcNow.ToDateTime().Kind);
        }
    }
}
