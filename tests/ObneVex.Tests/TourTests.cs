/*
 * Tests the tour controller of a TELVOTEC unit: running a tour from its editor, saving and
 * restoring the table, keeping row values within limits, and refusing to start. Every test fills
 * the same three-row table, in which the middle row is disabled and sits at a pan of 30, so
 * reaching it would show in the positions seen. The running tests connect the unit to local
 * servers from Unit and wait on the server's pan and tilt while the message loop is pumped. The
 * other tests work on an unconnected device and dispose it at the end.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using CommonLibrary.Devices;
using ObneVex.Devices;
using Xunit;

namespace ObneVex.Tests
{
    // The unit's tour controller: a tour is a table of stops the pan/tilt unit moves through.
    public class TourTests
    {
        private static void addRows(TelvotecTourController tour)
        {
            // Cleared first, so the table holds just these three rows.
            tour.TourTable.Rows.Clear();
            // Pan and tilt are given in degrees; the pan/tilt server reports them times 100, so 10
            // and 5 become the 1000 and 500 that are waited for below. The last argument is the
            // dwell, read back as Dwell 1.
            tour.AddTourTableRow(1, true, "first", 10f, 60, 5f, 1);
            tour.AddTourTableRow(1, false, "skipped", 30f, 60, 0f, 1);
            tour.AddTourTableRow(1, true, "second", -10f, 60, 0f, 1);
        }

        // Job 4: a started tour moves the pan/tilt unit through the enabled rows, waits out each
        // row's dwell there, and stops when told.
        [Fact]
        public void TourMovesThroughEnabledRowsWithDwellAndStops()
        {
            using (Unit stands = new Unit())
            {
                TelvotecDevice unit = stands.NewTelvotec();
                unit.Connect();
                Unit.WaitUntil(() => unit.ConnectionState == ConnectionStateType.Connected, 40000, "unit connected");
                TelvotecTourController tour = unit.TourController;
                addRows(tour);

                int maxPan = int.MinValue;
                // Every poll also records the highest pan seen.
                Func<int, int, bool> at = (pan, tilt) =>
                {
                    maxPan = Math.Max(maxPan, stands.PanTilt.Pan);
                    return stands.PanTilt.Pan == pan && stands.PanTilt.Tilt == tilt;
                };

                // The tour editor shows the unit's tour and runs it.
                ObneVex.Forms.TelvotecDeviceDialogTour editor = new ObneVex.Forms.TelvotecDeviceDialogTour();
                editor.Telvotec = unit;
                editor.Show();
                System.Windows.Forms.Application.DoEvents();
                ObneVex.UserControls.TelvotecUserControlTour tourControl = find<ObneVex.UserControls.TelvotecUserControlTour>(editor);
                // The grid shows all three rows, the disabled one included.
                Assert.Equal(3, Reflect.Field<System.Windows.Forms.DataGridView>(tourControl, "dataGridViewTour").Rows.Count);
                System.Windows.Forms.Button run = Reflect.Field<System.Windows.Forms.Button>(tourControl, "buttonRun");
                run.PerformClick();
                Assert.True(tour.TourIsRunning);
                Unit.WaitUntil(() => at(1000, 500), 20000, "first stop");
                Stopwatch dwell = Stopwatch.StartNew();
                Unit.WaitUntil(() => !at(1000, 500), 20000, "leaving the first stop");
                // A dwell of 1 must keep the unit at the first stop for about a second; 900 ms
                // leaves some margin for polling every 50 ms.
                Assert.True(dwell.ElapsedMilliseconds >= 900, "dwelt " + dwell.ElapsedMilliseconds + " ms");
                Unit.WaitUntil(() => at(-1000, 0), 20000, "second stop");
                Unit.WaitUntil(() => at(1000, 500), 20000, "next cycle's first stop");
                // The disabled row at pan 30 would have produced 3000; a maximum of 1000 shows it
                // was skipped.
                Assert.Equal(1000, maxPan);

                // The same button stops a running tour.
                run.PerformClick();
                Assert.False(tour.TourIsRunning);
                int stoppedPan = stands.PanTilt.Pan;
                // Three seconds without movement shows that no further stop is sent after the tour
                // is stopped.
                System.Threading.Thread.Sleep(3000);
                Assert.Equal(stoppedPan, stands.PanTilt.Pan);
                editor.Close();
                unit.Close("test");
                unit.Dispose();
            }
        }

        /// <summary>
        /// Depth-first search of the control tree that returns the first control of type T, or null
        /// when there is none.
        /// </summary>
        private static T find<T>(System.Windows.Forms.Control control) where T : System.Windows.Forms.Control
        {
            if (control is T) return (T)control;
            foreach (System.Windows.Forms.Control child in control.Controls)
            {
                T found = find<T>(child);
                if (found != null) return found;
            }
            return null;
        }

        // Job 4: a saved tour is restored after edits, and travels with the unit's saved properties.
        [Fact]
        public void TourIsSavedRestoredAndCarriedInTheDeviceList()
        {
            TelvotecDevice unit = new TelvotecDevice(TelvotecDeviceTypes.TELVOTEC);
            TelvotecTourController tour = unit.TourController;
            addRows(tour);
            tour.SaveTourData();

            tour.TourTable[0].Name = "edited";
            tour.RemoveTourTableRow(2);
            // Restoring brings back the table as it was at SaveTourData, undoing both the rename
            // and the removal.
            tour.RestoreTourData();
            Assert.Equal(3, tour.TourTable.Rows.Count);
            Assert.Equal("first", tour.TourTable[0].Name);

            StringCollection saved = new StringCollection();
            // The device's saved strings include the tour table, so loading them into a new device
            // rebuilds its rows.
            saved.AddRange(unit.ToStringArray());
            TelvotecDevice reloaded = new TelvotecDevice(TelvotecDeviceTypes.TELVOTEC);
            // Cleared so the three rows counted below can only come from the saved strings.
            reloaded.TourController.TourTable.Rows.Clear();
            reloaded.InitializeProperties(saved, 1);
            Assert.Equal(3, reloaded.TourController.TourTable.Rows.Count);
            Assert.False(reloaded.TourController.TourTable[1].Enabled);
            Assert.Equal(-10f, reloaded.TourController.TourTable[2].PanAngle);
            unit.Dispose();
            reloaded.Dispose();
        }

        // Rules: an edit outside the limits is refused and the row keeps its value.
        [Fact]
        public void TourRowEditsOutsideTheLimitsAreRefused()
        {
            TelvotecDevice unit = new TelvotecDevice(TelvotecDeviceTypes.TELVOTEC);
            TelvotecTourController tour = unit.TourController;
            addRows(tour);

            Assert.Throws<ArgumentOutOfRangeException>(() => tour.TourTable[0].Dwell = -1);
            // Speed 60 is accepted in addRows, so 61 is just past the limit.
            Assert.Throws<ArgumentOutOfRangeException>(() => tour.TourTable[0].Speed = 61);
            Assert.Throws<ArgumentOutOfRangeException>(() => tour.TourTable[0].Zoom = 27);
            // The refused edits leave the row's dwell at 1.
            Assert.Equal(1, tour.TourTable[0].Dwell);
            tour.TourTable[0].Dwell = 5;
            Assert.Equal(5, tour.TourTable[0].Dwell);
            unit.Dispose();
        }

        // Rules: a tour without an enabled row, or without a connected pan/tilt unit, does not run.
        [Fact]
        public void TourWithoutEnabledRowOrPanTiltDoesNotRun()
        {
            using (Unit stands = new Unit())
            {
                TelvotecDevice unit = stands.NewTelvotec();
                TelvotecTourController tour = unit.TourController;
                addRows(tour);
                // Not yet connected, so the tour does not start even though it has enabled rows.
                tour.StartTour();
                Assert.False(tour.TourIsRunning);

                unit.Connect();
                Unit.WaitUntil(() => unit.ConnectionState == ConnectionStateType.Connected, 40000, "unit connected");
                tour.TourTable[0].Enabled = false;
                // With rows 0 and 2 disabled and row 1 disabled from the start, no enabled row is
                // left.
                tour.TourTable[2].Enabled = false;
                tour.StartTour();
                Assert.False(tour.TourIsRunning);
                unit.Close("test");
                unit.Dispose();
            }
        }
    }
}
