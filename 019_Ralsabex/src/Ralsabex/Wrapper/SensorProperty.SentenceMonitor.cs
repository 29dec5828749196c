/*
 * Exposes fixed slots of several sentence-monitor tables (numbered 2 through 6) and of the
 * factory-test table as string properties, each bound to one array index. Sentence-monitor setters
 * store text in the entry's display field, and getters pass the entry's title, index, name, def,
 * display and comment to createSentenceMonitorString, so a written value appears on the next read.
 * Each Count property reports a table's Length as text, which tells a caller which ItemN slots can
 * be touched without an index exception. Factory-test getters also limit how often display is
 * refreshed from a live source, using each entry's requestCounter and requestPeriod, and they
 * format through createSelfTestString instead. The tables and counters are fields of the class, so
 * every property here reads and writes shared state.
 */
using System;
using System.Text;

namespace Ralsabex.Wrapper
{
    partial class SensorProperty
    {
        /// <summary>
        /// Slot 18 of SentenceMonitor2Table. The index is fixed, so both accessors throw
        /// IndexOutOfRangeException if that table holds fewer than 19 entries;
        /// SentenceMonitor2Count tells a caller whether this slot exists.
        /// </summary>
        public string SentenceMonitor2Item18
        {
            set
            {
                // The setter declares its own copy of the index rather than sharing one with the
                // getter, so each accessor must name the same number for a written value to be the
                // one read back.
                int IndexNumber = 18;
                // The value is stored exactly as given, with no trimming, conversion or null
                // check; an empty string or null is kept and handed to the formatter on the next
                // get.
                SentenceMonitor2Table[IndexNumber].display = value;
            }

            get
            {
                // The getter reads all six values from the same entry at call time, so nothing is
                // cached and each read reflects the latest display text.
                int IndexNumber = 18;
                // The literal index is passed as the second argument, so the formatter receives
                // the slot number (18 here) together with the entry's own text fields.
                return createSentenceMonitorString(SentenceMonitor2Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor2Table[IndexNumber].name, SentenceMonitor2Table[IndexNumber].def,
                                        SentenceMonitor2Table[IndexNumber].display, SentenceMonitor2Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Slot 19 follows the same pattern; it needs at least 20 entries in SentenceMonitor2Table.
        /// </summary>
        public string SentenceMonitor2Item19
        {
            set
            {
                int IndexNumber = 19;
                // Only display changes on a write; title, name, def and comment stay as the table
                // already holds them, so a read combines the new text with those fixed fields.
                SentenceMonitor2Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 19;
                return createSentenceMonitorString(SentenceMonitor2Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor2Table[IndexNumber].name, SentenceMonitor2Table[IndexNumber].def,
                                        SentenceMonitor2Table[IndexNumber].display, SentenceMonitor2Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Unlike its neighbours, slot 20 takes its index from the POWER_2KW constant instead of a
        /// literal, so the entry this property reaches is decided by that constant and not by the
        /// number in the property name.
        /// </summary>
        public string SentenceMonitor2Item20
        {
            set
            {
                // Both accessors name POWER_2KW, so they always address the same entry; replacing
                // it in only one accessor would send writes and reads to different entries.
                int IndexNumber = POWER_2KW;
                SentenceMonitor2Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = POWER_2KW;
                // The index handed to the formatter is the constant's value, so the slot number
                // inside the returned string follows POWER_2KW as well.
                return createSentenceMonitorString(SentenceMonitor2Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor2Table[IndexNumber].name, SentenceMonitor2Table[IndexNumber].def,
                                        SentenceMonitor2Table[IndexNumber].display, SentenceMonitor2Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Slots 21 to 23 go back to literal indexes; reading slot 23 needs SentenceMonitor2Table
        /// to hold at least 24 entries.
        /// </summary>
        public string SentenceMonitor2Item21
        {
            set
            {
                int IndexNumber = 21;
                SentenceMonitor2Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 21;
                // Same call shape as the other slots: title, index, name, def, display and
                // comment, in that order, from entry 21.
                return createSentenceMonitorString(SentenceMonitor2Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor2Table[IndexNumber].name, SentenceMonitor2Table[IndexNumber].def,
                                        SentenceMonitor2Table[IndexNumber].display, SentenceMonitor2Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Slot 22 of SentenceMonitor2Table, read and written the same way as slot 21.
        /// </summary>
        public string SentenceMonitor2Item22
        {
            set
            {
                int IndexNumber = 22;
                SentenceMonitor2Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 22;
                return createSentenceMonitorString(SentenceMonitor2Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor2Table[IndexNumber].name, SentenceMonitor2Table[IndexNumber].def,
                                        SentenceMonitor2Table[IndexNumber].display, SentenceMonitor2Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// The last slot exposed for SentenceMonitor2Table; an entry past index 23, if the table
        /// has one, is not reachable through these properties.
        /// </summary>
        public string SentenceMonitor2Item23
        {
            set
            {
                int IndexNumber = 23;
                SentenceMonitor2Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 23;
                return createSentenceMonitorString(SentenceMonitor2Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor2Table[IndexNumber].name, SentenceMonitor2Table[IndexNumber].def,
                                        SentenceMonitor2Table[IndexNumber].display, SentenceMonitor2Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Length of SentenceMonitor3Table as a decimal string, for example "24" for 24 entries.
        /// There is no setter, and if the table field is null the Length access throws
        /// NullReferenceException rather than yielding "0".
        /// </summary>
        public string SentenceMonitor3Count
        {
            get
            {
                return (SentenceMonitor3Table.Length).ToString();
            }
        }

        /// <summary>
        /// SentenceMonitor3Table gets its own run of slot properties from 0 to 23; each indexes
        /// only that table, so writing a slot here does not change the same-numbered slot of
        /// another table.
        /// </summary>
        public string SentenceMonitor3Item0
        {
            set
            {
                // Writing changes the display text of entry 0 only; the entry keeps its other
                // fields, and the next get formats them together with the new text.
                int IndexNumber = 0;
                SentenceMonitor3Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 0;
                // Each read formats the entry again, so repeated reads cost one
                // createSentenceMonitorString call each and always show the current display.
                return createSentenceMonitorString(SentenceMonitor3Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor3Table[IndexNumber].name, SentenceMonitor3Table[IndexNumber].def,
                                        SentenceMonitor3Table[IndexNumber].display, SentenceMonitor3Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Slot 1 of SentenceMonitor3Table; any text written to it stays until another write,
        /// because no getter here replaces display for this table.
        /// </summary>
        public string SentenceMonitor3Item1
        {
            set
            {
                int IndexNumber = 1;
                SentenceMonitor3Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 1;
                return createSentenceMonitorString(SentenceMonitor3Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor3Table[IndexNumber].name, SentenceMonitor3Table[IndexNumber].def,
                                        SentenceMonitor3Table[IndexNumber].display, SentenceMonitor3Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Slot 2; like every slot of this table it throws if the table is shorter than its index
        /// plus one.
        /// </summary>
        public string SentenceMonitor3Item2
        {
            set
            {
                int IndexNumber = 2;
                SentenceMonitor3Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 2;
                return createSentenceMonitorString(SentenceMonitor3Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor3Table[IndexNumber].name, SentenceMonitor3Table[IndexNumber].def,
                                        SentenceMonitor3Table[IndexNumber].display, SentenceMonitor3Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Slot 3, same set-and-format pattern as the other slots of SentenceMonitor3Table.
        /// </summary>
        public string SentenceMonitor3Item3
        {
            set
            {
                int IndexNumber = 3;
                SentenceMonitor3Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 3;
                return createSentenceMonitorString(SentenceMonitor3Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor3Table[IndexNumber].name, SentenceMonitor3Table[IndexNumber].def,
                                        SentenceMonitor3Table[IndexNumber].display, SentenceMonitor3Table[IndexNumber].comment);
            }
        }

        public string SentenceMonitor3Item4
        {
            set
            {
                int IndexNumber = 4;
                SentenceMonitor3Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 4;
                return createSentenceMonitorString(SentenceMonitor3Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor3Table[IndexNumber].name, SentenceMonitor3Table[IndexNumber].def,
                                        SentenceMonitor3Table[IndexNumber].display, SentenceMonitor3Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Slot 5; the entry index and the number passed to the formatter are the same literal, so
        /// the returned string names slot 5.
        /// </summary>
        public string SentenceMonitor3Item5
        {
            set
            {
                int IndexNumber = 5;
                SentenceMonitor3Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 5;
                return createSentenceMonitorString(SentenceMonitor3Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor3Table[IndexNumber].name, SentenceMonitor3Table[IndexNumber].def,
                                        SentenceMonitor3Table[IndexNumber].display, SentenceMonitor3Table[IndexNumber].comment);
            }
        }

        public string SentenceMonitor3Item6
        {
            set
            {
                int IndexNumber = 6;
                SentenceMonitor3Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 6;
                return createSentenceMonitorString(SentenceMonitor3Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor3Table[IndexNumber].name, SentenceMonitor3Table[IndexNumber].def,
                                        SentenceMonitor3Table[IndexNumber].display, SentenceMonitor3Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Slot 7 of SentenceMonitor3Table.
        /// </summary>
        public string SentenceMonitor3Item7
        {
            set
            {
                int IndexNumber = 7;
                SentenceMonitor3Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 7;
                return createSentenceMonitorString(SentenceMonitor3Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor3Table[IndexNumber].name, SentenceMonitor3Table[IndexNumber].def,
                                        SentenceMonitor3Table[IndexNumber].display, SentenceMonitor3Table[IndexNumber].comment);
            }
        }

        public string SentenceMonitor3Item8
        {
            set
            {
                int IndexNumber = 8;
                SentenceMonitor3Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 8;
                return createSentenceMonitorString(SentenceMonitor3Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor3Table[IndexNumber].name, SentenceMonitor3Table[IndexNumber].def,
                                        SentenceMonitor3Table[IndexNumber].display, SentenceMonitor3Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Slot 9; getter and setter both use index 9, which keeps write and read on one entry.
        /// </summary>
        public string SentenceMonitor3Item9
        {
            set
            {
                int IndexNumber = 9;
                SentenceMonitor3Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 9;
                return createSentenceMonitorString(SentenceMonitor3Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor3Table[IndexNumber].name, SentenceMonitor3Table[IndexNumber].def,
                                        SentenceMonitor3Table[IndexNumber].display, SentenceMonitor3Table[IndexNumber].comment);
            }
        }

        public string SentenceMonitor3Item10
        {
            set
            {
                int IndexNumber = 10;
                SentenceMonitor3Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 10;
                return createSentenceMonitorString(SentenceMonitor3Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor3Table[IndexNumber].name, SentenceMonitor3Table[IndexNumber].def,
                                        SentenceMonitor3Table[IndexNumber].display, SentenceMonitor3Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Slot 11 of SentenceMonitor3Table, handled like its neighbours.
        /// </summary>
        public string SentenceMonitor3Item11
        {
            set
            {
                int IndexNumber = 11;
                SentenceMonitor3Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 11;
                return createSentenceMonitorString(SentenceMonitor3Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor3Table[IndexNumber].name, SentenceMonitor3Table[IndexNumber].def,
                                        SentenceMonitor3Table[IndexNumber].display, SentenceMonitor3Table[IndexNumber].comment);
            }
        }

        public string SentenceMonitor3Item12
        {
            set
            {
                int IndexNumber = 12;
                SentenceMonitor3Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 12;
                return createSentenceMonitorString(SentenceMonitor3Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor3Table[IndexNumber].name, SentenceMonitor3Table[IndexNumber].def,
                                        SentenceMonitor3Table[IndexNumber].display, SentenceMonitor3Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Slot 13; a write of null is stored as is and passed on to the formatter by the next
        /// read.
        /// </summary>
        public string SentenceMonitor3Item13
        {
            set
            {
                int IndexNumber = 13;
                SentenceMonitor3Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 13;
                return createSentenceMonitorString(SentenceMonitor3Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor3Table[IndexNumber].name, SentenceMonitor3Table[IndexNumber].def,
                                        SentenceMonitor3Table[IndexNumber].display, SentenceMonitor3Table[IndexNumber].comment);
            }
        }

        public string SentenceMonitor3Item14
        {
            set
            {
                int IndexNumber = 14;
                SentenceMonitor3Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 14;
                return createSentenceMonitorString(SentenceMonitor3Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor3Table[IndexNumber].name, SentenceMonitor3Table[IndexNumber].def,
                                        SentenceMonitor3Table[IndexNumber].display, SentenceMonitor3Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Slot 15 of SentenceMonitor3Table.
        /// </summary>
        public string SentenceMonitor3Item15
        {
            set
            {
                int IndexNumber = 15;
                SentenceMonitor3Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 15;
                return createSentenceMonitorString(SentenceMonitor3Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor3Table[IndexNumber].name, SentenceMonitor3Table[IndexNumber].def,
                                        SentenceMonitor3Table[IndexNumber].display, SentenceMonitor3Table[IndexNumber].comment);
            }
        }

        public string SentenceMonitor3Item16
        {
            set
            {
                int IndexNumber = 16;
                SentenceMonitor3Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 16;
                return createSentenceMonitorString(SentenceMonitor3Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor3Table[IndexNumber].name, SentenceMonitor3Table[IndexNumber].def,
                                        SentenceMonitor3Table[IndexNumber].display, SentenceMonitor3Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Slot 17; the table must hold at least 18 entries for this property to work.
        /// </summary>
        public string SentenceMonitor3Item17
        {
            set
            {
                int IndexNumber = 17;
                SentenceMonitor3Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 17;
                return createSentenceMonitorString(SentenceMonitor3Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor3Table[IndexNumber].name, SentenceMonitor3Table[IndexNumber].def,
                                        SentenceMonitor3Table[IndexNumber].display, SentenceMonitor3Table[IndexNumber].comment);
            }
        }

        public string SentenceMonitor3Item18
        {
            set
            {
                int IndexNumber = 18;
                SentenceMonitor3Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 18;
                return createSentenceMonitorString(SentenceMonitor3Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor3Table[IndexNumber].name, SentenceMonitor3Table[IndexNumber].def,
                                        SentenceMonitor3Table[IndexNumber].display, SentenceMonitor3Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Slot 19, the last literal index before the constant-based slot 20 of this table.
        /// </summary>
        public string SentenceMonitor3Item19
        {
            set
            {
                int IndexNumber = 19;
                SentenceMonitor3Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 19;
                return createSentenceMonitorString(SentenceMonitor3Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor3Table[IndexNumber].name, SentenceMonitor3Table[IndexNumber].def,
                                        SentenceMonitor3Table[IndexNumber].display, SentenceMonitor3Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// As in the second table, slot 20 of SentenceMonitor3Table is addressed through POWER_2KW;
        /// a constant outside 0 to Length-1 makes both accessors throw.
        /// </summary>
        public string SentenceMonitor3Item20
        {
            set
            {
                int IndexNumber = POWER_2KW;
                SentenceMonitor3Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = POWER_2KW;
                // The formatter again receives POWER_2KW as the slot number, matching the entry
                // actually read.
                return createSentenceMonitorString(SentenceMonitor3Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor3Table[IndexNumber].name, SentenceMonitor3Table[IndexNumber].def,
                                        SentenceMonitor3Table[IndexNumber].display, SentenceMonitor3Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Slots 21 to 23 of SentenceMonitor3Table use literal indexes again.
        /// </summary>
        public string SentenceMonitor3Item21
        {
            set
            {
                int IndexNumber = 21;
                SentenceMonitor3Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 21;
                return createSentenceMonitorString(SentenceMonitor3Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor3Table[IndexNumber].name, SentenceMonitor3Table[IndexNumber].def,
                                        SentenceMonitor3Table[IndexNumber].display, SentenceMonitor3Table[IndexNumber].comment);
            }
        }

        public string SentenceMonitor3Item22
        {
            set
            {
                int IndexNumber = 22;
                SentenceMonitor3Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 22;
                return createSentenceMonitorString(SentenceMonitor3Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor3Table[IndexNumber].name, SentenceMonitor3Table[IndexNumber].def,
                                        SentenceMonitor3Table[IndexNumber].display, SentenceMonitor3Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// The highest slot exposed for SentenceMonitor3Table; it requires at least 24 entries.
        /// </summary>
        public string SentenceMonitor3Item23
        {
            set
            {
                int IndexNumber = 23;
                SentenceMonitor3Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 23;
                return createSentenceMonitorString(SentenceMonitor3Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor3Table[IndexNumber].name, SentenceMonitor3Table[IndexNumber].def,
                                        SentenceMonitor3Table[IndexNumber].display, SentenceMonitor3Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Size of SentenceMonitor4Table as text. A caller walking the ItemN properties should stop
        /// at this count minus one, because slots past the end throw instead of returning an empty
        /// string.
        /// </summary>
        public string SentenceMonitor4Count
        {
            get
            {
                return (SentenceMonitor4Table.Length).ToString();
            }
        }

        /// <summary>
        /// Slot 0 of SentenceMonitor4Table, the first of 24 fixed slots for this table.
        /// </summary>
        public string SentenceMonitor4Item0
        {
            set
            {
                int IndexNumber = 0;
                // The stored text replaces whatever display held before; there is no merging or
                // history.
                SentenceMonitor4Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 0;
                // The getter does no work beyond gathering the entry's fields, so its result
                // depends entirely on the table contents and on createSentenceMonitorString.
                return createSentenceMonitorString(SentenceMonitor4Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor4Table[IndexNumber].name, SentenceMonitor4Table[IndexNumber].def,
                                        SentenceMonitor4Table[IndexNumber].display, SentenceMonitor4Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Slot 1 of SentenceMonitor4Table.
        /// </summary>
        public string SentenceMonitor4Item1
        {
            set
            {
                int IndexNumber = 1;
                SentenceMonitor4Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 1;
                return createSentenceMonitorString(SentenceMonitor4Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor4Table[IndexNumber].name, SentenceMonitor4Table[IndexNumber].def,
                                        SentenceMonitor4Table[IndexNumber].display, SentenceMonitor4Table[IndexNumber].comment);
            }
        }

        public string SentenceMonitor4Item2
        {
            set
            {
                int IndexNumber = 2;
                SentenceMonitor4Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 2;
                return createSentenceMonitorString(SentenceMonitor4Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor4Table[IndexNumber].name, SentenceMonitor4Table[IndexNumber].def,
                                        SentenceMonitor4Table[IndexNumber].display, SentenceMonitor4Table[IndexNumber].comment);
            }
        }

        public string SentenceMonitor4Item3
        {
            set
            {
                int IndexNumber = 3;
                SentenceMonitor4Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 3;
                return createSentenceMonitorString(SentenceMonitor4Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor4Table[IndexNumber].name, SentenceMonitor4Table[IndexNumber].def,
                                        SentenceMonitor4Table[IndexNumber].display, SentenceMonitor4Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Slot 4; writing here does not touch slot 4 of any other table, since each property
        /// indexes one table only.
        /// </summary>
        public string SentenceMonitor4Item4
        {
            set
            {
                int IndexNumber = 4;
                SentenceMonitor4Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 4;
                return createSentenceMonitorString(SentenceMonitor4Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor4Table[IndexNumber].name, SentenceMonitor4Table[IndexNumber].def,
                                        SentenceMonitor4Table[IndexNumber].display, SentenceMonitor4Table[IndexNumber].comment);
            }
        }

        public string SentenceMonitor4Item5
        {
            set
            {
                int IndexNumber = 5;
                SentenceMonitor4Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 5;
                return createSentenceMonitorString(SentenceMonitor4Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor4Table[IndexNumber].name, SentenceMonitor4Table[IndexNumber].def,
                                        SentenceMonitor4Table[IndexNumber].display, SentenceMonitor4Table[IndexNumber].comment);
            }
        }

        public string SentenceMonitor4Item6
        {
            set
            {
                int IndexNumber = 6;
                SentenceMonitor4Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 6;
                return createSentenceMonitorString(SentenceMonitor4Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor4Table[IndexNumber].name, SentenceMonitor4Table[IndexNumber].def,
                                        SentenceMonitor4Table[IndexNumber].display, SentenceMonitor4Table[IndexNumber].comment);
            }
        }

        public string SentenceMonitor4Item7
        {
            set
            {
                int IndexNumber = 7;
                SentenceMonitor4Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 7;
                return createSentenceMonitorString(SentenceMonitor4Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor4Table[IndexNumber].name, SentenceMonitor4Table[IndexNumber].def,
                                        SentenceMonitor4Table[IndexNumber].display, SentenceMonitor4Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Slot 8 of SentenceMonitor4Table, same pattern.
        /// </summary>
        public string SentenceMonitor4Item8
        {
            set
            {
                int IndexNumber = 8;
                SentenceMonitor4Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 8;
                return createSentenceMonitorString(SentenceMonitor4Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor4Table[IndexNumber].name, SentenceMonitor4Table[IndexNumber].def,
                                        SentenceMonitor4Table[IndexNumber].display, SentenceMonitor4Table[IndexNumber].comment);
            }
        }

        public string SentenceMonitor4Item9
        {
            set
            {
                int IndexNumber = 9;
                SentenceMonitor4Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 9;
                return createSentenceMonitorString(SentenceMonitor4Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor4Table[IndexNumber].name, SentenceMonitor4Table[IndexNumber].def,
                                        SentenceMonitor4Table[IndexNumber].display, SentenceMonitor4Table[IndexNumber].comment);
            }
        }

        public string SentenceMonitor4Item10
        {
            set
            {
                int IndexNumber = 10;
                SentenceMonitor4Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 10;
                return createSentenceMonitorString(SentenceMonitor4Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor4Table[IndexNumber].name, SentenceMonitor4Table[IndexNumber].def,
                                        SentenceMonitor4Table[IndexNumber].display, SentenceMonitor4Table[IndexNumber].comment);
            }
        }

        public string SentenceMonitor4Item11
        {
            set
            {
                int IndexNumber = 11;
                SentenceMonitor4Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 11;
                return createSentenceMonitorString(SentenceMonitor4Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor4Table[IndexNumber].name, SentenceMonitor4Table[IndexNumber].def,
                                        SentenceMonitor4Table[IndexNumber].display, SentenceMonitor4Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Slot 12; needs at least 13 entries in SentenceMonitor4Table.
        /// </summary>
        public string SentenceMonitor4Item12
        {
            set
            {
                int IndexNumber = 12;
                SentenceMonitor4Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 12;
                return createSentenceMonitorString(SentenceMonitor4Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor4Table[IndexNumber].name, SentenceMonitor4Table[IndexNumber].def,
                                        SentenceMonitor4Table[IndexNumber].display, SentenceMonitor4Table[IndexNumber].comment);
            }
        }

        public string SentenceMonitor4Item13
        {
            set
            {
                int IndexNumber = 13;
                SentenceMonitor4Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 13;
                return createSentenceMonitorString(SentenceMonitor4Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor4Table[IndexNumber].name, SentenceMonitor4Table[IndexNumber].def,
                                        SentenceMonitor4Table[IndexNumber].display, SentenceMonitor4Table[IndexNumber].comment);
            }
        }

        public string SentenceMonitor4Item14
        {
            set
            {
                int IndexNumber = 14;
                SentenceMonitor4Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 14;
                return createSentenceMonitorString(SentenceMonitor4Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor4Table[IndexNumber].name, SentenceMonitor4Table[IndexNumber].def,
                                        SentenceMonitor4Table[IndexNumber].display, SentenceMonitor4Table[IndexNumber].comment);
            }
        }

        public string SentenceMonitor4Item15
        {
            set
            {
                int IndexNumber = 15;
                SentenceMonitor4Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 15;
                return createSentenceMonitorString(SentenceMonitor4Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor4Table[IndexNumber].name, SentenceMonitor4Table[IndexNumber].def,
                                        SentenceMonitor4Table[IndexNumber].display, SentenceMonitor4Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Slot 16 of SentenceMonitor4Table.
        /// </summary>
        public string SentenceMonitor4Item16
        {
            set
            {
                int IndexNumber = 16;
                SentenceMonitor4Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 16;
                return createSentenceMonitorString(SentenceMonitor4Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor4Table[IndexNumber].name, SentenceMonitor4Table[IndexNumber].def,
                                        SentenceMonitor4Table[IndexNumber].display, SentenceMonitor4Table[IndexNumber].comment);
            }
        }

        public string SentenceMonitor4Item17
        {
            set
            {
                int IndexNumber = 17;
                SentenceMonitor4Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 17;
                return createSentenceMonitorString(SentenceMonitor4Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor4Table[IndexNumber].name, SentenceMonitor4Table[IndexNumber].def,
                                        SentenceMonitor4Table[IndexNumber].display, SentenceMonitor4Table[IndexNumber].comment);
            }
        }

        public string SentenceMonitor4Item18
        {
            set
            {
                int IndexNumber = 18;
                SentenceMonitor4Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 18;
                return createSentenceMonitorString(SentenceMonitor4Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor4Table[IndexNumber].name, SentenceMonitor4Table[IndexNumber].def,
                                        SentenceMonitor4Table[IndexNumber].display, SentenceMonitor4Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Slot 19 of SentenceMonitor4Table, read and written with literal index 19.
        /// </summary>
        public string SentenceMonitor4Item19
        {
            set
            {
                int IndexNumber = 19;
                SentenceMonitor4Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 19;
                return createSentenceMonitorString(SentenceMonitor4Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor4Table[IndexNumber].name, SentenceMonitor4Table[IndexNumber].def,
                                        SentenceMonitor4Table[IndexNumber].display, SentenceMonitor4Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Slot 20 of SentenceMonitor4Table is again reached through POWER_2KW, so all three tables
        /// shown with this slot share the same constant for it.
        /// </summary>
        public string SentenceMonitor4Item20
        {
            set
            {
                int IndexNumber = POWER_2KW;
                SentenceMonitor4Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = POWER_2KW;
                // Index and reported slot number both come from POWER_2KW, keeping the formatted
                // string consistent with the entry read.
                return createSentenceMonitorString(SentenceMonitor4Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor4Table[IndexNumber].name, SentenceMonitor4Table[IndexNumber].def,
                                        SentenceMonitor4Table[IndexNumber].display, SentenceMonitor4Table[IndexNumber].comment);
            }
        }

        public string SentenceMonitor4Item21
        {
            set
            {
                int IndexNumber = 21;
                SentenceMonitor4Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 21;
                return createSentenceMonitorString(SentenceMonitor4Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor4Table[IndexNumber].name, SentenceMonitor4Table[IndexNumber].def,
                                        SentenceMonitor4Table[IndexNumber].display, SentenceMonitor4Table[IndexNumber].comment);
            }
        }

        public string SentenceMonitor4Item22
        {
            set
            {
                int IndexNumber = 22;
                SentenceMonitor4Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 22;
                return createSentenceMonitorString(SentenceMonitor4Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor4Table[IndexNumber].name, SentenceMonitor4Table[IndexNumber].def,
                                        SentenceMonitor4Table[IndexNumber].display, SentenceMonitor4Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// The last slot exposed for SentenceMonitor4Table; it requires at least 24 entries.
        /// </summary>
        public string SentenceMonitor4Item23
        {
            set
            {
                int IndexNumber = 23;
                SentenceMonitor4Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 23;
                return createSentenceMonitorString(SentenceMonitor4Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor4Table[IndexNumber].name, SentenceMonitor4Table[IndexNumber].def,
                                        SentenceMonitor4Table[IndexNumber].display, SentenceMonitor4Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Size of SentenceMonitor5Table as text. Only slots 0 to 2 of this table have properties,
        /// and each of them throws if this count is not above its index.
        /// </summary>
        public string SentenceMonitor5Count
        {
            get
            {
                return (SentenceMonitor5Table.Length).ToString();
            }
        }

        /// <summary>
        /// Slot 0 of SentenceMonitor5Table, with the same store-and-format accessors as the larger
        /// tables.
        /// </summary>
        public string SentenceMonitor5Item0
        {
            set
            {
                int IndexNumber = 0;
                SentenceMonitor5Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 0;
                return createSentenceMonitorString(SentenceMonitor5Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor5Table[IndexNumber].name, SentenceMonitor5Table[IndexNumber].def,
                                        SentenceMonitor5Table[IndexNumber].display, SentenceMonitor5Table[IndexNumber].comment);
            }
        }

        public string SentenceMonitor5Item1
        {
            set
            {
                int IndexNumber = 1;
                SentenceMonitor5Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 1;
                return createSentenceMonitorString(SentenceMonitor5Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor5Table[IndexNumber].name, SentenceMonitor5Table[IndexNumber].def,
                                        SentenceMonitor5Table[IndexNumber].display, SentenceMonitor5Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Slot 2, the highest index given a property for SentenceMonitor5Table; it needs at least
        /// three entries.
        /// </summary>
        public string SentenceMonitor5Item2
        {
            set
            {
                int IndexNumber = 2;
                SentenceMonitor5Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 2;
                return createSentenceMonitorString(SentenceMonitor5Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor5Table[IndexNumber].name, SentenceMonitor5Table[IndexNumber].def,
                                        SentenceMonitor5Table[IndexNumber].display, SentenceMonitor5Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Size of SentenceMonitor6Table as text. Slots 0 to 4 of this table have properties, so it
        /// must report at least 5 for all of them to be usable.
        /// </summary>
        public string SentenceMonitor6Count
        {
            get
            {
                return (SentenceMonitor6Table.Length).ToString();
            }
        }

        /// <summary>
        /// Slot 0 of SentenceMonitor6Table.
        /// </summary>
        public string SentenceMonitor6Item0
        {
            set
            {
                int IndexNumber = 0;
                SentenceMonitor6Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 0;
                return createSentenceMonitorString(SentenceMonitor6Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor6Table[IndexNumber].name, SentenceMonitor6Table[IndexNumber].def,
                                        SentenceMonitor6Table[IndexNumber].display, SentenceMonitor6Table[IndexNumber].comment);
            }
        }

        public string SentenceMonitor6Item1
        {
            set
            {
                int IndexNumber = 1;
                SentenceMonitor6Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 1;
                return createSentenceMonitorString(SentenceMonitor6Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor6Table[IndexNumber].name, SentenceMonitor6Table[IndexNumber].def,
                                        SentenceMonitor6Table[IndexNumber].display, SentenceMonitor6Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Slot 2 of SentenceMonitor6Table; the setter stores, the getter formats, nothing else.
        /// </summary>
        public string SentenceMonitor6Item2
        {
            set
            {
                int IndexNumber = 2;
                SentenceMonitor6Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 2;
                return createSentenceMonitorString(SentenceMonitor6Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor6Table[IndexNumber].name, SentenceMonitor6Table[IndexNumber].def,
                                        SentenceMonitor6Table[IndexNumber].display, SentenceMonitor6Table[IndexNumber].comment);
            }
        }

        public string SentenceMonitor6Item3
        {
            set
            {
                int IndexNumber = 3;
                SentenceMonitor6Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 3;
                return createSentenceMonitorString(SentenceMonitor6Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor6Table[IndexNumber].name, SentenceMonitor6Table[IndexNumber].def,
                                        SentenceMonitor6Table[IndexNumber].display, SentenceMonitor6Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Slot 4, the highest index with a property for SentenceMonitor6Table; it needs at least
        /// five entries.
        /// </summary>
        public string SentenceMonitor6Item4
        {
            set
            {
                int IndexNumber = 4;
                SentenceMonitor6Table[IndexNumber].display = value;
            }

            get
            {
                int IndexNumber = 4;
                return createSentenceMonitorString(SentenceMonitor6Table[IndexNumber].title, IndexNumber,
                                        SentenceMonitor6Table[IndexNumber].name, SentenceMonitor6Table[IndexNumber].def,
                                        SentenceMonitor6Table[IndexNumber].display, SentenceMonitor6Table[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Size of FactoryTestTable as text. Slots 0 to 5 have properties below, so the table must
        /// hold at least six entries for all of them to work.
        /// </summary>
        public string FactoryTestCount
        {
            get
            {
                return (FactoryTestTable.Length).ToString();
            }
        }

        /// <summary>
        /// Slot 0 of FactoryTestTable shows text read from an application.ver file. Unlike the
        /// sentence-monitor slots, the getter itself rewrites display on a refresh read, and reads
        /// in between only count up.
        /// </summary>
        public string FactoryTestItem0
        {
            set
            {
                int IndexNumber = 0;
                // The written text goes into display, but the counter is then set to
                // requestPeriod, which satisfies the refresh test on the very next get; that get
                // overwrites display from the file before formatting, so a written value is not
                // what the next read returns.
                FactoryTestTable[IndexNumber].display    = value;
                FactoryTestTable[IndexNumber].requestCounter = FactoryTestTable[IndexNumber].requestPeriod;
            }

            get
            {
                int IndexNumber = 0;

                // Refresh test. With requestPeriod 3 and requestCounter at 0, three reads see 0, 1
                // and 2 and only increment it; the fourth sees 3, refreshes and resets to 0, so
                // one read in four does the work. A requestPeriod of 0 or below refreshes on every
                // read while the counter is not negative.
                if (FactoryTestTable[IndexNumber].requestPeriod <= FactoryTestTable[IndexNumber].requestCounter)
                {
                    // os is assigned on every path below, from the first file, the second file, or
                    // the fixed fallback text, so it is always set before display takes it.
                    string os;
                    try
                    {
                        // The first attempt opens the file one directory above the process working
                        // directory; File.Open with FileMode.Open throws if it is absent, which
                        // moves control to the fallback below.
                        using (System.IO.FileStream  fs = System.IO.File.Open("../application.ver", System.IO.FileMode.Open))
                        {
                            // The buffer is sized to the whole file and the bytes are decoded as
                            // ASCII, so display receives the file's text as stored, including any
                            // trailing line break; bytes above 127 decode to '?'.
                            byte[] curDir = new byte[fs.Length];
                            fs.Read(curDir, 0, (int)fs.Length);

                            os = System.Text.Encoding.ASCII.GetString(curDir);
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception from the first attempt, whether opening or reading, leads
                        // to a second try with the same file name in the working directory itself.
                        try
                        {
                            // Same read-and-decode steps as the first attempt; the using block
                            // closes the stream whether or not the read succeeds.
                            using (System.IO.FileStream  fs = System.IO.File.Open("application.ver", System.IO.FileMode.Open))
                            {
                                byte[] curDir = new byte[fs.Length];
                                fs.Read(curDir, 0, (int)fs.Length);

                                os = System.Text.Encoding.ASCII.GetString(curDir);
                            }
                        }
                        catch (Exception)
                        {
                            // If both attempts fail, the fixed text "No file!" becomes the
                            // display, so the getter returns a string instead of letting the
                            // exception escape.
                            os = "No file!";
                        }
                    }

                    // display is replaced only on a refresh read, so between refreshes the getter
                    // keeps returning the last text loaded even if the file changes meanwhile.
                    FactoryTestTable[IndexNumber].display = os;

                    // Resetting to 0 starts a new cycle; the next refresh comes after
                    // requestPeriod further reads.
                    FactoryTestTable[IndexNumber].requestCounter = 0;
                }
                else
                {
                    // Reads between refreshes only advance the counter, so the file is opened once
                    // per cycle rather than on every read.
                    FactoryTestTable[IndexNumber].requestCounter++;
                }

                // Factory-test entries are formatted by createSelfTestString instead of
                // createSentenceMonitorString, with the same six arguments in the same order.
                return createSelfTestString(FactoryTestTable[IndexNumber].title, IndexNumber,
                                        FactoryTestTable[IndexNumber].name, FactoryTestTable[IndexNumber].def,
                                        FactoryTestTable[IndexNumber].display, FactoryTestTable[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Slot 1 of FactoryTestTable takes its display from the class's OSVersion value on refresh
        /// reads, under the same counter rule as slot 0.
        /// </summary>
        public string FactoryTestItem1
        {
            set
            {
                int IndexNumber = 1;
                FactoryTestTable[IndexNumber].display    = value;
                // Setting the counter to the period forces the next get to reload OSVersion,
                // replacing the text written here.
                FactoryTestTable[IndexNumber].requestCounter = FactoryTestTable[IndexNumber].requestPeriod;
            }

            get
            {
                int IndexNumber = 1;

                if (FactoryTestTable[IndexNumber].requestPeriod <= FactoryTestTable[IndexNumber].requestCounter)
                {
                    // OSVersion is read only on the refresh read; a change in it between refreshes
                    // does not reach the returned string until the next cycle.
                    FactoryTestTable[IndexNumber].display    = OSVersion;

                    FactoryTestTable[IndexNumber].requestCounter = 0;
                }
                else
                {
                    // Non-refresh reads return the cached display and count toward the next
                    // refresh.
                    FactoryTestTable[IndexNumber].requestCounter++;
                }

                return createSelfTestString(FactoryTestTable[IndexNumber].title, IndexNumber,
                                        FactoryTestTable[IndexNumber].name, FactoryTestTable[IndexNumber].def,
                                        FactoryTestTable[IndexNumber].display, FactoryTestTable[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Slot 2 of FactoryTestTable shows the class's MyMacAddress value, refreshed on the same
        /// schedule as the other factory-test slots.
        /// </summary>
        public string FactoryTestItem2
        {
            set
            {
                int IndexNumber = 2;
                FactoryTestTable[IndexNumber].display    = value;
                FactoryTestTable[IndexNumber].requestCounter = FactoryTestTable[IndexNumber].requestPeriod;
            }

            get
            {
                int IndexNumber = 2;

                if (FactoryTestTable[IndexNumber].requestPeriod <= FactoryTestTable[IndexNumber].requestCounter)
                {
                    // MyMacAddress is copied as returned, with no reformatting, on refresh reads
                    // only.
                    FactoryTestTable[IndexNumber].display    = MyMacAddress;

                    FactoryTestTable[IndexNumber].requestCounter = 0;
                }
                else
                {
                    FactoryTestTable[IndexNumber].requestCounter++;
                }

                return createSelfTestString(FactoryTestTable[IndexNumber].title, IndexNumber,
                                        FactoryTestTable[IndexNumber].name, FactoryTestTable[IndexNumber].def,
                                        FactoryTestTable[IndexNumber].display, FactoryTestTable[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Slot 3 of FactoryTestTable builds its display from four bytes fetched through
        /// ValtevikDllAccess on refresh reads.
        /// </summary>
        public string FactoryTestItem3
        {
            set
            {
                int IndexNumber = 3;
                FactoryTestTable[IndexNumber].display    = value;
                // Forcing the counter to the period means the next get asks for the bytes again
                // and overwrites the written text.
                FactoryTestTable[IndexNumber].requestCounter = FactoryTestTable[IndexNumber].requestPeriod;
            }

            get
            {
                int IndexNumber = 3;

                if (FactoryTestTable[IndexNumber].requestPeriod <= FactoryTestTable[IndexNumber].requestCounter)
                {
                    // A fresh four-byte buffer is allocated per refresh and passed for
                    // NcGetIpAddress to fill; the formatting reads exactly indexes 0 to 3.
                    byte[] ip = new byte[4];
                    DllAccess.ValtevikDllAccess.NcGetIpAddress(ip);

                    // Each byte is printed in decimal without padding and the four are joined with
                    // '.', so a byte of 7 appears as 7 rather than 007 and the result always has
                    // four fields and three dots.
                    FactoryTestTable[IndexNumber].display
                          = ip[0].ToString() + '.'
                          + ip[1].ToString() + '.'
                          + ip[2].ToString() + '.'
                          + ip[3].ToString();

                    // The counter is reset only after display has been rebuilt, so an exception
                    // from the call above leaves both display and the counter unchanged.
                    FactoryTestTable[IndexNumber].requestCounter = 0;
                }
                else
                {
                    FactoryTestTable[IndexNumber].requestCounter++;
                }

                return createSelfTestString(FactoryTestTable[IndexNumber].title, IndexNumber,
                                        FactoryTestTable[IndexNumber].name, FactoryTestTable[IndexNumber].def,
                                        FactoryTestTable[IndexNumber].display, FactoryTestTable[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Slot 4 of FactoryTestTable shows program information for the Application program type,
        /// fetched through ControlHead on refresh reads.
        /// </summary>
        public string FactoryTestItem4
        {
            set
            {
                int IndexNumber = 4;
                FactoryTestTable[IndexNumber].display    = value;
                FactoryTestTable[IndexNumber].requestCounter = FactoryTestTable[IndexNumber].requestPeriod;
            }

            get
            {
                int IndexNumber = 4;

                if (FactoryTestTable[IndexNumber].requestPeriod <= FactoryTestTable[IndexNumber].requestCounter)
                {
                    // Radarのバージョン確認追加
                    if (ControlHead.RadarNumber > 0)
                    {
                        // The query runs only when ControlHead.RadarNumber is above zero; with
                        // zero or a negative count display keeps its previous text, including text
                        // written through the setter.
                        FactoryTestTable[IndexNumber].display = ControlHead.getRadarProgramInfo(DllAccess.RcuDllAccess.ProgramType.Application);
                    }

                    // The counter is reset even when no query ran, so after a skipped refresh the
                    // next attempt waits a full cycle.
                    FactoryTestTable[IndexNumber].requestCounter = 0;
                }
                else
                {
                    FactoryTestTable[IndexNumber].requestCounter++;
                }

                return createSelfTestString(FactoryTestTable[IndexNumber].title, IndexNumber,
                                        FactoryTestTable[IndexNumber].name, FactoryTestTable[IndexNumber].def,
                                        FactoryTestTable[IndexNumber].display, FactoryTestTable[IndexNumber].comment);
            }
        }

        /// <summary>
        /// Slot 5 of FactoryTestTable mirrors slot 4 but asks ControlHead for the Boot program
        /// type.
        /// </summary>
        public string FactoryTestItem5
        {
            set
            {
                int IndexNumber = 5;
                FactoryTestTable[IndexNumber].display    = value;
                FactoryTestTable[IndexNumber].requestCounter = FactoryTestTable[IndexNumber].requestPeriod;
            }

            get
            {
                int IndexNumber = 5;

                if (FactoryTestTable[IndexNumber].requestPeriod <= FactoryTestTable[IndexNumber].requestCounter)
                {
                    // Radarのバージョン確認追加
                    if (ControlHead.RadarNumber > 0)
                    {
                        // Same guard on RadarNumber as slot 4; only the requested program type
                        // differs, so the two slots can show different information from the same
                        // source.
                        FactoryTestTable[IndexNumber].display = ControlHead.getRadarProgramInfo(DllAccess.RcuDllAccess.ProgramType.Boot);
                    }

                    // As in slot 4, the reset happens whether or not the query ran, keeping the
                    // refresh schedule steady.
                    FactoryTestTable[IndexNumber].requestCounter = 0;
                }
                else
                {
                    FactoryTestTable[IndexNumber].requestCounter++;
                }

                // The last factory-test slot exposed; like the others it formats whatever display
                // holds after the refresh decision above.
                return createSelfTestString(FactoryTestTable[IndexNumber].title, IndexNumber,
                                        FactoryTestTable[IndexNumber].name, FactoryTestTable[IndexNumber].def,
                                        FactoryTestTable[IndexNumber].display, FactoryTestTable[IndexNumber].comment);
            }
        }

    }
}
