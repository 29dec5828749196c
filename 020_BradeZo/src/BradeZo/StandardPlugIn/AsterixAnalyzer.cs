/*
 * Decodes raw ASTERIX blocks through SWIG-wrapped native classes and turns category 10 and 34
 * records into StandardDataCollection events. Analyze pins the caller's byte buffer and lets the
 * native block decode it. It then walks each record and dispatches on the block category: category
 * 34 records with own-ship sub-items raise BoatDataReceived, and category 10 records raise
 * TargetReceived, either as a plot or as a tracked target. Every value is a raw field multiplied
 * by a fixed scale factor before it is wrapped in a position, speed or angle type.
 */
using System;
using System.Diagnostics;
using BradeZo.IO.Standards;
using StandardDataCollection = BradeZo.IO.Standards.StandardDataCollection;
using System.Runtime.InteropServices;

namespace BradeZo.StandardPlugIn
{
    /// <summary>
    /// One instance acts as standard, boat-data and target analyzer at once, and subscribers choose
    /// what they receive by the event they attach to.
    /// </summary>
    sealed class AsterixAnalyzer : IStandardAnalyzer, IBoatDataAnalyzer, ITargetAnalyzer
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static readonly Guid _Id = new Guid("C68A91EF-4EC2-495E-BCD1-C712FBA7AE6E");
        internal static Guid AnalyzerId { get { return _Id; } }

        public string Name { get { return "Asterix"; } }
        public Guid Id { get { return _Id; } }

        #region RecordAnalysis
            static Stopwatch lastWriteLine = Stopwatch.StartNew();
            /// <summary>
            /// Shared by all instances and incremented only for plots that passed the range check
            /// in AnalyseReccord10_PSR_Plot_Light.
            /// </summary>
            static int plotCount = 0;

            /// <summary>
            /// Converts a position-only category 10 record into a plot; AnalyseReccord10 calls it
            /// only when the record has an I010_041 item and no I010_140 item.
            /// </summary>
            internal void AnalyseReccord10_PSR_Plot_Light(ASTERIXItem_I010_041 item_I010_041)
            {
                // Raw values are scaled linearly, so a raw latitude of 1000000 gives about 0.0838
                // degrees and a raw 0 gives 0.
                double latitude = 8.381903171539307e-8 * item_I010_041.getLATITUDE();
                double longitude = 8.381903171539307e-8 * item_I010_041.getLONGITUDE();

                // Latitude must be strictly between -90 and 90 and longitude in [-180, 180);
                // anything else is dropped without an event or a count.
                if (latitude > -90 && latitude < 90 && longitude >= -180 && longitude < 180)
                {
                    // The collection is stamped with the current UTC time, not with a time taken
                    // from the record.
                    StandardDataCollection data = new StandardDataCollection(BradeZo.AtomicTypes.Data.Date.UtcNow);
                    data.Add(DataType.Position, BradeZo.AtomicTypes.Data.Position.FromWgs84LatLonDegree(latitude, longitude));

                    OnPlotDataReceived(data);

                    ++plotCount;
                }
            }

            /// <summary>
            /// Builds a target from the track number, position, speed over ground and course; the
            /// caller has already checked that all three items are non-null.
            /// </summary>
            internal void AnalyseReccord10_PSR_Track_Light(ASTERIXItem_I010_041 item_I010_041, ASTERIXItem_I010_161 item_I010_161, ASTERIXItem_I010_200 item_I010_200)
            {
                ushort TrackNumber = item_I010_161.getTRACKNB();
                double latitude = 8.381903171539307e-8 * item_I010_041.getLATITUDE();
                double longitude = 8.381903171539307e-8 * item_I010_041.getLONGITUDE();
                // For example, a raw ground speed of 100 gives 21.97 knots, and a raw track angle
                // of 100 gives about 0.549 degrees.
                double knot = 0.219726562500E+0 * item_I010_200.getGROUNDSPEED();
                double degree = 0.54931640625E-2 * item_I010_200.getTRACKANGLE();
                var data = new StandardDataCollection(BradeZo.AtomicTypes.Data.Date.UtcNow);
                data.Add(DataType.TargetId, TrackNumber);
                data.Add(DataType.Position, BradeZo.AtomicTypes.Data.Position.FromWgs84LatLonDegree(latitude, longitude));
                data.Add(DataType.Speed, BradeZo.AtomicTypes.Data.Speed.FromKnot(knot));
                data.Add(DataType.Cog, BradeZo.AtomicTypes.Data.Angle.FromDegree(degree));
                OnTargetDataReceived(data);
            }

            /// <summary>
            /// Splits category 10 records into two cases. A record with a position item and no
            /// I010_140 item becomes a plot. Any other record becomes a target only if it has a
            /// track number, a special-purpose item without its 010Kine and 010Ident sub-items, a
            /// position and an I010_200 item. Records that match neither case produce nothing.
            /// </summary>
            internal void AnalyseReccord10(ASTERIXRecord record)
            {
                // The cast wrapper is created without memory ownership, so disposing record10 does
                // not free the native record that the caller's record still wraps; a null result
                // means the runtime type had no getCPtr method.
                using (ASTERIXRecord010 record10 = SwigHelper.CastTo<ASTERIXRecord010>(record, false))
                {
                    if (record10 != null)
                    {
                        using (ASTERIXItem_I010_140 item_I010_140 = record10.getASTERIXItem_I010_140())
                        using (ASTERIXItem_I010_041 item_I010_041 = record10.getASTERIXItem_I010_041())
                        {
                            if (item_I010_140 == null /*Block Time*/ && item_I010_041 != null /*PSR Position*/)
                            {
                                AnalyseReccord10_PSR_Plot_Light(item_I010_041);
                            }
                            else
                            {
                                using (ASTERIXItem_I010_161 item_I010_161 = record10.getASTERIXItem_I010_161() /*Track Number*/)
                                {
                                    if (item_I010_161 != null)
                                    {
                                        using (ASTERIXItem_I010_999 item_I010_999 = record10.getASTERIXItem_I010_999() /*Special Purpose*/)
                                        {
                                            if (item_I010_999 != null && item_I010_999.getASTERIXCompoundSubItem010Kine() == null /*Track Velocity*/)
                                            {
                                                using (ASTERIXItem_I010_200 item_I010_200 = record10.getASTERIXItem_I010_200())
                                                {
                                                    if (item_I010_999.getASTERIXCompoundSubItem010Ident() == null && item_I010_161 != null && item_I010_041 != null && item_I010_200 != null)
                                                        AnalyseReccord10_PSR_Track_Light(item_I010_041, item_I010_161, item_I010_200);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Raises boat data only when the special-purpose item carries position, attitude,
            /// speed, course and true heading sub-items; rate of turn is added only when present.
            /// </summary>
            internal void AnalyseReccord34(ASTERIXRecord record)
            {
                using (ASTERIXRecord034 record34 = SwigHelper.CastTo<ASTERIXRecord034>(record, false/*own,  default, do not use it*/))
                {
                    if (record34 != null)
                    {
                        using (ASTERIXItem_I034_999 item_I034_999 = record34.getASTERIXItem_I034_999())
                        {
                            if (item_I034_999!=null)
                            {
                                using(ASTERIXCompoundSubItem034OSPOS subItem34OSPOS = item_I034_999.getASTERIXCompoundSubItem034OSPOS())
                                using(ASTERIXCompoundSubItem034OSATT subItem34OSATT = item_I034_999.getASTERIXCompoundSubItem034OSATT())
                                using(ASTERIXCompoundSubItem034OSROT subItem34OSROT = item_I034_999.getASTERIXCompoundSubItem034OSROT())
                                {
                                    var subItem34OSSOG = item_I034_999.getASTERIXCompoundSubItem034OSSOG();
                                    var subItem34OSCOG = item_I034_999.getASTERIXCompoundSubItem034OSCOG();
                                    var subItem34OSTH = item_I034_999.getASTERIXCompoundSubItem034OSTH();
                                    // Returning here still disposes every resource opened by the
                                    // using statements above.
                                    if (subItem34OSPOS == null || subItem34OSATT == null || subItem34OSSOG == null || subItem34OSCOG == null || subItem34OSTH == null)
                                        return;

                                    double latitude = 8.381903171539307e-8 * subItem34OSPOS.getOSLAT();
                                    double longitude = 8.381903171539307e-8 * subItem34OSPOS.getOSLONG();
                                    double speed = 0.219726562500E+0 * subItem34OSSOG.getOSSOG();
                                    double courseOverGround = 0.54931640625E-2 * subItem34OSCOG.getOSCOG();
                                    double trueHeading = 0.54931640625E-2 * subItem34OSTH.getOSTH();
                                    // Roll and pitch use the same scale as course and heading, so
                                    // a raw value of 100 gives about 0.549 degrees.
                                    double roll = 0.54931640625E-2 * subItem34OSATT.getOSROLL();
                                    double pitch = 0.54931640625E-2 * subItem34OSATT.getOSPITCH();
                                    var data = new BradeZo.IO.Standards.StandardDataCollection(BradeZo.AtomicTypes.Data.Date.UtcNow);
                                    data.Add(DataType.Position, BradeZo.AtomicTypes.Data.Position.FromWgs84LatLonDegree(latitude, longitude));
                                    data.Add(DataType.Speed, BradeZo.AtomicTypes.Data.Speed.FromKnot(speed));
                                    data.Add(DataType.Cog, BradeZo.AtomicTypes.Data.Angle.FromDegree(courseOverGround));
                                    data.Add(DataType.TrueHeading, BradeZo.AtomicTypes.Data.Angle.FromDegree(trueHeading));
                                    data.Add(DataType.Roll, BradeZo.AtomicTypes.Data.Angle.FromDegree(roll));
                                    data.Add(DataType.Pitch, BradeZo.AtomicTypes.Data.Angle.FromDegree(pitch));
                                    // Rate of turn is optional; a raw value of 256 gives 1.0
                                    // degree per second.
                                    if (subItem34OSROT != null)
                                    {
                                        double rot = 0.390625E-2 * item_I034_999.getASTERIXCompoundSubItem034OSROT().getOSROT();
                                        data.Add(DataType.RateOfTurn, BradeZo.AtomicTypes.Data.AngularSpeed.FromDegreePerSecond(rot));
                                    }
                                    OnBoatDataReceived(data);
                                }
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Categories other than 10 and 34 are ignored, and the record wrapper is disposed once
            /// its analysis finishes.
            /// </summary>
            internal void AnalyseReccord(ASTERIXBlock block, int recordNb, int category)
            {
                using (ASTERIXRecord record = block.getRecord(recordNb))
                {
                    if (category == 10)
                        AnalyseReccord10(record);
                    else if (category == 34)
                        AnalyseReccord34(record);
                }
            }

            /// <summary>
            /// Decodes one ASTERIX block from the first length bytes of buffer and raises events
            /// synchronously for each usable record before returning.
            /// </summary>
            public void Analyze(byte[] buffer, int length)
            {
                if (buffer == null)
                    throw new ArgumentNullException("buffer");
                // A length of 0 is accepted and handed to the native decoder unchanged.
                if (length < 0 || length > buffer.Length)
                    throw new ArgumentOutOfRangeException("length");

                // Pinning keeps the array at a fixed address while native code reads from it, and
                // the finally block frees the handle even if decoding throws.
                GCHandle handle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
                try
                {
                    // The pointer wrapper does not take ownership, since the bytes belong to the
                    // managed array.
                    var pointer = new SWIGTYPE_p_unsigned_char(handle.AddrOfPinnedObject(), false);
                    using (ASTERIXBlock block = new ASTERIXBlock(pointer, length))
                    {
                        int blockLength = block.getASTERIXBlockLength();
                        // The category is decoded and read before the full decode, and it selects
                        // the handler for every record in the block.
                        block.decodeASTERIXBlockCategory();
                        int blockCat = block.getASTERIXBlockCategory();
                        bool decoded = block.decodeASTERIXBlock();
                        // A buffer longer than the length the block declares, such as one holding
                        // a second block, is rejected, but only after decoding has already run.
                        if (blockLength < length)
                            throw new NotSupportedException();

                        // A failed decode raises no events and reports no error.
                        if (decoded)
                        {
                            int nbRecords = block.getASTERIXBlockNbRecords();
                            for (int iRecord = 0; iRecord < nbRecords; ++iRecord)
                            {
                                AnalyseReccord(block, iRecord, blockCat);
                            }
                        }
                    }
                }
                finally
                {
                    handle.Free();
                }
            }

            static BradeZo.IO.Standards.StandardCatalog InitializeBoatCatalog()
            {
                StandardCatalog catalog = new StandardCatalog();
                // Lists every data type a boat event can carry; RateOfTurn is listed even though
                // AnalyseReccord34 adds it only when present.
                catalog.AddItem("AsterixNAV", new DataType[] { DataType.Position, DataType.Speed, DataType.Cog, DataType.TrueHeading, DataType.Roll, DataType.Pitch, DataType.RateOfTurn });
                return catalog;
            }
            /// <summary>
            /// Built once by the static initializer and shared by all instances.
            /// </summary>
            static BradeZo.IO.Standards.StandardCatalog _BoatCatalog = InitializeBoatCatalog();
            public BradeZo.IO.Standards.IStandardCatalog BoatCatalog { get { return _BoatCatalog; } }

            static BradeZo.IO.Standards.StandardCatalog InitializeTargetCatalog()
            {
                StandardCatalog catalog = new StandardCatalog();
                // Plots carry only Position, while targets carry all four types listed here.
                catalog.AddItem("AsterixTarget", new DataType[] { DataType.TargetId, DataType.Position, DataType.Speed, DataType.Cog });
                return catalog;
            }
            static BradeZo.IO.Standards.StandardCatalog _TargetCatalog = InitializeTargetCatalog();
            public BradeZo.IO.Standards.IStandardCatalog TargetCatalog { get { return _TargetCatalog; } }

            private event EventHandler<BoatDataReceivedEventArgs> _OnBoatData;
            public event EventHandler<BoatDataReceivedEventArgs> BoatDataReceived { add { _OnBoatData += value; } remove { _OnBoatData -= value; } }
            /// <summary>
            /// Nothing is raised when there are no subscribers or when data is null.
            /// </summary>
            private void OnBoatDataReceived(IO.Standards.StandardDataCollection data)
            {
                if (_OnBoatData != null && data != null)
                    _OnBoatData(this, new BoatDataReceivedEventArgs(data));
            }

            /// <summary>
            /// Plots go through the same TargetReceived event as tracks and are told apart by
            /// TargetKind.Plot.
            /// </summary>
            private void OnPlotDataReceived(IO.Standards.StandardDataCollection data)
            {
                if (_OnTarget != null && data != null)
                    _OnTarget(this, new TargetReceivedEventArgs(TargetKind.Plot, data));
            }

            private event EventHandler<TargetReceivedEventArgs> _OnTarget;
            public event EventHandler<TargetReceivedEventArgs> TargetReceived { add { _OnTarget += value; } remove { _OnTarget -= value; } }
            private void OnTargetDataReceived(IO.Standards.StandardDataCollection data)
            {
                if (_OnTarget != null && data != null)
                    _OnTarget(this, new TargetReceivedEventArgs(TargetKind.Target, data));
            }
        #endregion
    }
}
