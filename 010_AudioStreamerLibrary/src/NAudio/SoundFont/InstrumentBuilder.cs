/*
 * Parses fixed 22-byte instrument records, each a 20-byte ASCII name cut at its first NUL plus a
 * 16-bit zone start index. Each record closes the previous record's zone range at its own start
 * minus one. Once all records are read, including a final terminator, LoadZones copies each range
 * out of the shared zone array and drops the terminator.
 */
using System;
using System.Text;
using System.IO;

namespace NAudio.SoundFont
{
    internal class InstrumentBuilder : StructureBuilder
    {
        private Instrument lastInstrument;

        public override object Read(BinaryReader br)
        {
            Instrument instrument = new Instrument();
            string name = Encoding.ASCII.GetString(br.ReadBytes(20));
            if (name.IndexOf('\0') >= 0)
                name = name.Substring(0, name.IndexOf('\0'));
            instrument.Name = name;
            instrument.startInstrumentZoneIndex = br.ReadUInt16();
            if (lastInstrument != null)
                lastInstrument.endInstrumentZoneIndex = (UInt16)(instrument.startInstrumentZoneIndex-1);
            data.Add(instrument);
            lastInstrument = instrument;
            return instrument;
        }

        public override void Write(BinaryWriter bw, object o)
        {
            Instrument i = (Instrument) o;
        }

        public override int Length
        {
            get { return 22; }
        }

        /// <summary>
        /// Must run once, after every Read. The terminator only supplies the last real end index.
        /// </summary>
        public void LoadZones(Zone[] zones)
        {
            // last one is the terminator
            for (int n = 0; n < data.Count - 1; n++)
            {
                Instrument i = (Instrument)data[n];
                i.Zones = new Zone[i.endInstrumentZoneIndex - i.startInstrumentZoneIndex + 1];
                Array.Copy(zones, i.startInstrumentZoneIndex, i.Zones, 0, i.Zones.Length);
            }
            // now remove the terminator
            data.RemoveAt(data.Count - 1);
        }

        public Instrument[] Instruments
        {
            get { return (Instrument[])data.ToArray(typeof(Instrument)); }
        }
    }
}
