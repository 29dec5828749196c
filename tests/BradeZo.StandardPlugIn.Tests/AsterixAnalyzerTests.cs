/*
 * Builds CAT010 and CAT034 blocks octet by octet, hands each to the single analyzer the plug-in
 * offers, and checks what arrives through its TargetReceived and BoatDataReceived events. Bytes,
 * U16 and S32 assemble big-endian fields, Block wraps records in a category and length header, and
 * Plot, Track and OwnShip choose their items through FSPEC octets. xUnit builds a new instance per
 * test, so the lists filled by the constructor's handlers start empty each time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BradeZo.AtomicTypes.Coordinates;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;
using BradeZo.IO.Standards;
using BradeZo.StandardPlugIn;
using Xunit;

/// <summary>
/// Drives the ASTERIX analyzer as the host does (PlugIn, analyzer id, events, Analyze) on blocks
/// built octet by octet after the EUROCONTROL CAT010 and CAT034 specifications.
/// </summary>
public class AsterixAnalyzerTests
{
    // LSBs: position 180/2^31 deg, speed 2^-14 NM/s, angles 360/2^16 deg, rate of turn 1/256 deg/s.
    const double PositionLsb = 8.381903171539307e-8, SpeedLsb = 0.2197265625, AngleLsb = 0.54931640625E-2;

    readonly List<TargetReceivedEventArgs> targets = new List<TargetReceivedEventArgs>();
    readonly List<BoatDataReceivedEventArgs> boatData = new List<BoatDataReceivedEventArgs>();
    readonly IStandardAnalyzer analyzer;

    public AsterixAnalyzerTests()
    {
        IStandardPlugIn plugIn = new PlugIn();
        // Single throws unless the plug-in lists exactly one analyzer id.
        analyzer = plugIn.CreateNewAnalyzer(plugIn.GetAnalyzersIds().Single());
        ((ITargetAnalyzer)analyzer).TargetReceived += (sender, e) => targets.Add(e);
        ((IBoatDataAnalyzer)analyzer).BoatDataReceived += (sender, e) => boatData.Add(e);
    }

    /// <summary>
    /// Concatenates parts in order: a byte[] is copied whole, and an int adds one octet holding its
    /// low eight bits, so 0x1FF adds 0xFF.
    /// </summary>
    static byte[] Bytes(params object[] parts)
    {
        var stream = new MemoryStream();
        foreach (object part in parts)
        {
            if (part is byte[] bytes) stream.Write(bytes, 0, bytes.Length);
            else if (part is int i) stream.WriteByte((byte)i);
        }
        return stream.ToArray();
    }

    /// <summary>
    /// Most significant octet first; S32 keeps negative values in two's complement.
    /// </summary>
    static byte[] U16(int value) { return new[] { (byte)(value >> 8), (byte)value }; }
    static byte[] S32(int value) { return new[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value }; }

    /// <summary>CAT (1 octet), LEN (2 octets, whole block), records.</summary>
    static byte[] Block(int category, params byte[][] records)
    {
        // LEN counts the three header octets too: a 12-octet plot record gives LEN 15.
        byte[] body = Bytes(records.Cast<object>().ToArray());
        return Bytes(category, U16(3 + body.Length), body);
    }

    /// <summary>
    /// Three octets, the size of items 140 and 030; no test asserts its value.
    /// </summary>
    static readonly byte[] TimeOfDay = { 0x54, 0x60, 0x00 };

    // CAT010 records. FSPEC bits: 010, 000, 020, 140, 041, 040, 042 | 200, 202, 161, ... | ... | 500, 280, 131, 210, spare, SP, RE.
    static byte[] Plot(int lat, int lon)
    {
        // FSPEC 0xC8 sets bits 8, 7 and 4 with FX clear, selecting 010 (two octets), 000 (one) and
        // 041 (latitude, longitude) but not 140.
        return Bytes(0xC8, 0x01, 0x02, 0x01, S32(lat), S32(lon));
    }

    static byte[] Track(int trackNumber, int lat, int lon, int groundSpeed, int trackAngle, byte[] spContent)
    {
        // The FSPEC runs over four octets through FX: 0xD9 selects 010, 000, 140 and 041, 0xA1
        // selects 200 and 161, and 0x04 selects SP. SP's length octet counts itself and the 0x01,
        // so an empty sub-field FSPEC gives 3.
        return Bytes(0xD9, 0xA1, 0x01, 0x04, 0x01, 0x02, 0x01, TimeOfDay, S32(lat), S32(lon),
                     U16(groundSpeed), U16(trackAngle), U16(trackNumber), 2 + spContent.Length, 0x01, spContent);
    }

    // CAT034 record with 010, 000, 030 and SP; the SP holds version, sub-field FSPEC and sub-items.
    static byte[] OwnShip(bool withRateOfTurn)
    {
        // Four sub-items take 14 octets under 0xF0, so 0xF8 adds one item carrying roll and pitch,
        // and 0xFC adds rate of turn. Course 8192 × 360/65536 = 45°, rate of turn 128/256 =
        // 0.5°/s, and pitch -182 is written as 0xFF4A.
        byte[] subItems = Bytes(withRateOfTurn ? 0xFC : 0xF8, S32(Raw(43.5)), S32(Raw(7.25)), U16(39), U16(8192), U16(8556),
                                U16(364), U16(unchecked((ushort)-182)), withRateOfTurn ? U16(128) : new byte[0]);
        // 0xE1 selects 010, 000 and 030 and sets FX; 0x02 is the SP bit.
        return Bytes(0xE1, 0x02, 0x01, 0x02, 0x01, TimeOfDay, 2 + subItems.Length, 0x01, subItems);
    }

    /// <summary>
    /// Example: 45 / (180/2^31) = 2^29, so Raw(-45) equals -(1 &lt;&lt; 29).
    /// </summary>
    static int Raw(double degree) { return (int)Math.Round(degree / PositionLsb); }

    static LatLonPosition LatLon(object position)
    {
        return PositionConverter.ConvertToLatLonWgs84((Position)position, AngleUnit.Degree);
    }

    [Fact]
    public void Cat010RecordWithoutTimeOfDayIsReportedAsPlot()
    {
        byte[] block = Block(10, Plot(Raw(43.5), Raw(7.25)));
        analyzer.Analyze(block, block.Length);

        var plot = Assert.Single(targets);
        Assert.Equal(TargetKind.Plot, plot.Kind);
        Assert.Equal(new[] { DataType.Position }, plot.Data.Keys.ToArray());
        Assert.Equal(43.5, LatLon(plot.Data[DataType.Position]).Latitude, 6);
        Assert.Equal(7.25, LatLon(plot.Data[DataType.Position]).Longitude, 6);
    }

    [Fact]
    public void PlotOutsideLatitudeRangeIsDropped()
    {
        // 2^30 is exactly 90 degrees, a pole, which the analyzer excludes.
        byte[] block = Block(10, Plot(1 << 30, 0), Plot(-(1 << 29), int.MinValue));
        analyzer.Analyze(block, block.Length);

        // Only the second plot stays; its int.MinValue longitude is -2^31 × 180/2^31 = -180, so
        // that bound is accepted while latitude 90 is not.
        var plot = Assert.Single(targets);
        Assert.Equal(-45.0, LatLon(plot.Data[DataType.Position]).Latitude, 6);
        Assert.Equal(-180.0, LatLon(plot.Data[DataType.Position]).Longitude, 6);
    }

    [Fact]
    public void Cat010TrackRaisesTargetWithIdPositionSpeedAndCourse()
    {
        // Track number keeps bits 12-1 only.
        byte[] block = Block(10, Track(0xF02A, Raw(43.51), Raw(7.27), 55, 16384, new byte[] { 0x00 }));
        analyzer.Analyze(block, block.Length);

        var target = Assert.Single(targets);
        Assert.Equal(TargetKind.Target, target.Kind);
        // 0xF02A keeps its low twelve bits, 0x02A.
        Assert.Equal((ushort)0x02A, target.Data[DataType.TargetId]);
        Assert.Equal(43.51, LatLon(target.Data[DataType.Position]).Latitude, 6);
        // 2^-14 NM/s × 3600 s/h = 0.2197265625 kn, so raw 55 is 55 times that; track angle 16384 ×
        // 360/65536 gives 90°.
        Assert.Equal(Speed.FromKnot(SpeedLsb * 55), target.Data[DataType.Speed]);
        Assert.Equal(Angle.FromDegree(90.0), target.Data[DataType.Cog]);
    }

    [Fact]
    public void TrackWithKinematicSubItemOrWithoutSpecialPurposeFieldIsNotReported()
    {
        // SP sub-field FSPEC 0x40: the 52-octet kinematic sub-item is present.
        byte[] kine = Bytes(0x40, new byte[52]);
        // Index 3 is the fourth FSPEC octet, 0x04; clearing it drops SP, and the resize cuts SP's
        // three octets so the record ends where its FSPEC says.
        byte[] withoutSp = Track(1, 0, 0, 1, 1, new byte[] { 0x00 });
        withoutSp[3] = 0x00;
        Array.Resize(ref withoutSp, withoutSp.Length - 3);
        byte[] block = Block(10, Track(7, 0, 0, 10, 10, kine), withoutSp);
        analyzer.Analyze(block, block.Length);

        Assert.Empty(targets);
    }

    [Fact]
    public void Cat034SpecialPurposeFieldRaisesOwnShipDataWithRateOfTurn()
    {
        byte[] block = Block(34, OwnShip(true));
        analyzer.Analyze(block, block.Length);

        var data = Assert.Single(boatData).Data;
        Assert.Empty(targets);
        Assert.Equal(43.5, LatLon(data[DataType.Position]).Latitude, 6);
        Assert.Equal(7.25, LatLon(data[DataType.Position]).Longitude, 6);
        Assert.Equal(Speed.FromKnot(SpeedLsb * 39), data[DataType.Speed]);
        Assert.Equal(Angle.FromDegree(45.0), data[DataType.Cog]);
        Assert.Equal(Angle.FromDegree(AngleLsb * 8556), data[DataType.TrueHeading]);
        Assert.Equal(Angle.FromDegree(AngleLsb * 364), data[DataType.Roll]);
        Assert.Equal(Angle.FromDegree(AngleLsb * -182), data[DataType.Pitch]);
        Assert.Equal(AngularSpeed.FromDegreePerSecond(0.5), data[DataType.RateOfTurn]);
    }

    [Fact]
    public void OwnShipWithoutRateOfTurnLeavesItOut()
    {
        byte[] block = Block(34, OwnShip(false));
        analyzer.Analyze(block, block.Length);

        var data = Assert.Single(boatData).Data;
        Assert.Equal(new[] { DataType.Position, DataType.Speed, DataType.Cog, DataType.TrueHeading, DataType.Roll, DataType.Pitch },
                     data.Keys.ToArray());
    }

    [Fact]
    public void OwnShipWithoutAttitudeIsNotReported()
    {
        // Sub-field FSPEC 0xF0: position, speed, course, heading only.
        byte[] subItems = Bytes(0xF0, new byte[14]);
        // 0x81 selects only 010 plus FX, 0x02 is SP, and no 000 or 030 is present.
        byte[] block = Block(34, Bytes(0x81, 0x02, 0x01, 0x02, 2 + subItems.Length, 0x01, subItems));
        analyzer.Analyze(block, block.Length);

        Assert.Empty(boatData);
    }

    [Fact]
    public void PlugInOffersOnlyTheAsterixAnalyzerWithItsCatalogs()
    {
        IStandardPlugIn plugIn = new PlugIn();
        Assert.Equal("Asterix", analyzer.Name);
        Assert.Equal(plugIn.GetAnalyzersIds().Single(), analyzer.Id);
        Assert.Throws<ArgumentOutOfRangeException>(() => plugIn.CreateNewAnalyzer(Guid.NewGuid()));
        // The plug-in lists no creators as null, and unknown ids of either kind throw.
        Assert.Null(plugIn.GetCreatorsIds());
        Assert.Throws<ArgumentOutOfRangeException>(() => plugIn.CreateNewCreator(Guid.NewGuid()));

        Assert.Equal(new[] { DataType.Position, DataType.Speed, DataType.Cog, DataType.TrueHeading, DataType.Roll, DataType.Pitch, DataType.RateOfTurn },
                     ((IBoatDataAnalyzer)analyzer).BoatCatalog["AsterixNAV"]);
        Assert.Equal(new[] { DataType.TargetId, DataType.Position, DataType.Speed, DataType.Cog },
                     ((ITargetAnalyzer)analyzer).TargetCatalog["AsterixTarget"]);
    }

    [Fact]
    public void BufferHoldingTwoBlocksIsRefused()
    {
        // No event is raised at all, not even for the complete first block.
        byte[] buffer = Bytes(Block(10, Plot(0, 0)), Block(34, OwnShip(true)));
        Assert.Throws<NotSupportedException>(() => analyzer.Analyze(buffer, buffer.Length));
        Assert.Empty(targets);
        Assert.Empty(boatData);
    }

    [Fact]
    public void TruncatedOrMalformedBlockRaisesNothing()
    {
        // The block is 15 octets. Handing over 14 leaves LEN beyond the data.
        byte[] block = Block(10, Plot(0, 0));
        // LEN beyond the octets handed over.
        analyzer.Analyze(block, block.Length - 1);
        // An item running past LEN.
        block[2] -= 1;
        // LEN's low octet now says 14, which fits, but the longitude's last octet falls outside
        // it.
        analyzer.Analyze(block, block.Length - 1);
        // Length beyond the buffer.
        Assert.Throws<ArgumentOutOfRangeException>(() => analyzer.Analyze(block, block.Length + 1));

        Assert.Empty(targets);
    }
}
