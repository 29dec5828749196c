using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Data;
using System.Runtime.InteropServices;
using System.Timers;
using CameraControllerLibrary.Devices;
using CommonLibrary;
using CommonLibrary.BaseTypes;
using ObneVex.Components;
using PanTiltLibrary;
using PanTiltLibrary.Devices;
using PanTiltLibrary.MoxaProtocol;

namespace ObneVex.Devices
{
	[ComVisible(false)]
	public class TelvotecTourController : IDisposable
	{
		//
		// Public region
		//
		public TourDataRowChangedHandler TourTableRowChanged;
		public TourDataTable TourTable;

		//
		// Private region
		//

		private const string className = "TelvotecTourController";
		private DateTime tourStartDateTime;
		private PanTiltLibrary.MoxaProtocol.SpeedLimitsType tourInitialSpeedLimits;
		// Related to "save & restore" functionality.
		private TourDataTable tourTableSaved;
		private string tourErrorText;
		private bool tourIsRunning;
		private int tourTotalCycleCountSaved;
		// This timer waits out the Dwell period at each tour row.
		private Timer tourTimerDwell;
		private TelvotecDevice theTelvotec;
		private ElapsedEventHandler tourTimerDwellElapsed = null;

		/// <summary>
		/// 
		/// </summary>
		private ViscaCameraDevice CameraController
		{
			get
			{
				if (theTelvotec == null)
				{
					return null;
				}
				return theTelvotec.CameraController;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		private bool CameraControllerConnected
		{
			get
			{
				if (theTelvotec == null)
				{
					return false;
				}
				return theTelvotec.CameraControllerConnected;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		private MoxaDevice PanTiltController
		{
			get
			{
				if (theTelvotec == null)
				{
					return null;
				}
				return theTelvotec.PanTiltController;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		private bool PanTiltControllerConnected
		{
			get
			{
				if (theTelvotec == null)
				{
					return false;
				}
				return theTelvotec.PanTiltControllerConnected;
			}
		}

		/// <summary>
		///
		/// </summary>
		public MoxaDevice.PanTiltErrorStatusType ErrorStatus
		{
			// Without a pan-tilt device, this reports no error.
			get { return PanTiltController == null ? MoxaDevice.PanTiltErrorStatusType.None : PanTiltController.ErrorStatus; }
		}

		/// <summary>
		/// 
		/// </summary>
		public int TourTotalCycleCount
		{
			get;
			set;
		}

		/// <summary>
		/// 
		/// </summary>
		public int TourCurrentCycleNumber { get; private set; }

		/// <summary>
		/// 
		/// </summary>
		public int TourTableRowIndex
		{
			get;
			set;
		}

		/// <summary>
		///
		/// </summary>
		public bool TourIsRunning
		{
			// The flag is mirrored to the pan-tilt device whenever that device exists.
			get { return tourIsRunning; }
			set
			{
				tourIsRunning = value;
				if (PanTiltController != null)
				{
					PanTiltController.TourIsRunning = value;
				}
			}
		}

		/// <summary>
		/// Parameterized constructor.
		/// </summary>
		/// <param name="telvotec"></param>
		public TelvotecTourController(TelvotecDevice telvotec)
		{
			string methodName = "::TelvotecTourController";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

			theTelvotec = telvotec;
			initializeProperties();
		}

		/// <summary>
		/// Free up any resources used by this object.
		/// </summary>
		public void Dispose()
		{
			string methodName = "::Dispose";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

			if (tourTimerDwell != null)
			{
				tourTimerDwell.Stop();
				if (tourTimerDwellElapsed != null)
				{
					tourTimerDwell.Elapsed -= tourTimerDwellElapsed;
				}
				tourTimerDwell.Dispose();
				tourTimerDwell = null;
			}
		}

		#region Public tour data methods

		/// <summary>
		/// See the TELVOTEC Tour section of the TelvotecProtocol.txt document for details
		/// in regards to the format of this array.
		/// </summary>
		/// <returns></returns>
		public string[] ToStringArray()
		{
			string methodName = "::ToStringArray";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

			List<string> propertiesList = new List<string>();

			// First row reserved for "Total Count" which is a concept different
			// than the count of rows within this class ("tourTableSaved").
			propertiesList.Add((tourTableSaved.Rows.Count + 1).ToString());
			int rowIndex = 0;
			// First row reserved for "Total Count" which is a concept different
			// than the count of rows within this class ("tourTable"). Our
			// tourTable is expecting to see a count of rows 1 less than the
			// value of the first item of propertiesList.
			propertiesList.Add(tourTotalCycleCountSaved.ToString());
			while (rowIndex < tourTableSaved.Rows.Count)
			{
				propertiesList.Add(tourTableSaved[rowIndex].Dwell.ToString());
				propertiesList.Add(tourTableSaved[rowIndex].Enabled.ToString());
				propertiesList.Add(tourTableSaved[rowIndex].Name);
				propertiesList.Add(tourTableSaved[rowIndex].PanAngle.ToString());
				propertiesList.Add(tourTableSaved[rowIndex].Speed.ToString());
				propertiesList.Add(tourTableSaved[rowIndex].TiltAngle.ToString());
				propertiesList.Add(tourTableSaved[rowIndex].Zoom.ToString());
				rowIndex += 1;
			}

			return propertiesList.ToArray();
		}

		/// <summary>
		/// A function that is useful for synchronizing the properties of this object
		/// with a collection of properties regarding this object. We're using this function
		/// to communicate between the HMI and the TELVOTEC.
		///
		/// This function returns the number of items in the propertiesList which were used
		/// during the initialization process.
		/// </summary>
		/// <param name="propertiesList">The list of all properties regarding this object that we wish to set.</param>
		/// <param name="startIndex">The starting index within the propertiesList that corresponds to the beginning of this object's properties.</param>
		/// <returns></returns>
		public int InitializeProperties(StringCollection propertiesList, int startIndex)
		{
			string methodName = "::InitializeProperties";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

			int propertiesIndex = startIndex;
			int tourTableRowCount = 0;
			// Reads the layout that ToStringArray writes. The first item counts one more than the
			// number of rows, so the loop below starts at 1. For example, "3" reads two rows and
			// returns 2 + 2 * 7 = 16 consumed items. A count of 0 or 1, or one that fails to
			// parse, reads no rows and returns 2.
			bool parseSucceeded = Int32.TryParse(propertiesList[propertiesIndex++], out tourTableRowCount);
			if (!parseSucceeded)
			{
				tourTableRowCount = 0;

				Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + methodName + ": failed to parse int");
			}
			int totalCount;
			// If the cycle count fails to parse, TourTotalCycleCount keeps its previous value.
			parseSucceeded = Int32.TryParse(propertiesList[propertiesIndex++], out totalCount);
			if (parseSucceeded)
			{
				TourTotalCycleCount = totalCount;
			}
			else
			{
				Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + methodName + ": failed to parse int");
			}

			// tourTableRowCount considers the description row, thus (tourTableRowCount-1) refers
			// to the number of tour table rows.
			for (int rowIndex = 1; rowIndex < tourTableRowCount; rowIndex++)
			{
				int dwell;
				parseSucceeded = Int32.TryParse(propertiesList[propertiesIndex++], out dwell);
				if (!parseSucceeded)
				{
					dwell = 1;

					Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + methodName + ": failed to parse dwell");
				}
				bool enabled;
				parseSucceeded = Boolean.TryParse(propertiesList[propertiesIndex++], out enabled);
				if (!parseSucceeded)
				{
					enabled = false;

					Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + methodName + ": failed to parse enabled");
				}
				string name = propertiesList[propertiesIndex++];
				float panAngle;
				parseSucceeded = Single.TryParse(propertiesList[propertiesIndex++], out panAngle);
				if (!parseSucceeded)
				{
					panAngle = 0.0f;

					Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + methodName + ": failed to parse panAngle");
				}
				int speed;
				parseSucceeded = Int32.TryParse(propertiesList[propertiesIndex++], out speed);
				if (!parseSucceeded)
				{
					speed = 1;

					Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + methodName + ": failed to parse speed");
				}
				float tiltAngle;
				parseSucceeded = Single.TryParse(propertiesList[propertiesIndex++], out tiltAngle);
				if (!parseSucceeded)
				{
					tiltAngle = 0.0f;

					Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + methodName + ": failed to parse tiltAngle");
				}
				int zoom;
				parseSucceeded = Int32.TryParse(propertiesList[propertiesIndex++], out zoom);
				if (!parseSucceeded)
				{
					zoom = 1;

					Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + methodName + ": failed to parse zoom");
				}

				// Rows are appended to whatever TourTable already holds.
				AddTourTableRow(dwell, enabled, name, panAngle, speed, tiltAngle, zoom);
			}

			// Saving here makes the saved copy, which ToStringArray reports, match what was just
			// received.
			SaveTourData();

			return (propertiesIndex - startIndex);
		}


		/// <summary>
		/// 
		/// </summary>
		public void SaveTourData()
		{
			string methodName = "::SaveTourData";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

			// Each field is copied into a new row, so later edits to TourTable do not touch the
			// saved copy.
			tourTableSaved.Rows.Clear();

			for (int rowIndex = 0; rowIndex < TourTable.Rows.Count; rowIndex++)
			{
				TourDataRow newRow = tourTableSaved.GetNewRow();
				newRow.Dwell = TourTable[rowIndex].Dwell;
				newRow.Enabled = TourTable[rowIndex].Enabled;
				newRow.Name = TourTable[rowIndex].Name;
				newRow.PanAngle = TourTable[rowIndex].PanAngle;
				newRow.Speed = TourTable[rowIndex].Speed;
				newRow.TiltAngle = TourTable[rowIndex].TiltAngle;
				newRow.Zoom = TourTable[rowIndex].Zoom;
				tourTableSaved.Add(newRow);
			}
			// NOTE: This is a special case - we also need to save the TourTotalCycleCount property.
			tourTotalCycleCountSaved = TourTotalCycleCount;
		}

		/// <summary>
		/// 
		/// </summary>
		public void RestoreTourData()
		{
			string methodName = "::RestoreTourData";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

			// The live table is rebuilt from the saved rows, and any unsaved edits are dropped.
			TourTable.Rows.Clear();

			for (int rowIndex = 0; rowIndex < tourTableSaved.Rows.Count; rowIndex++)
			{
				TourDataRow newRow = TourTable.GetNewRow();
				newRow.Dwell = tourTableSaved[rowIndex].Dwell;
				newRow.Enabled = tourTableSaved[rowIndex].Enabled;
				newRow.Name = tourTableSaved[rowIndex].Name;
				newRow.PanAngle = tourTableSaved[rowIndex].PanAngle;
				newRow.Speed = tourTableSaved[rowIndex].Speed;
				newRow.TiltAngle = tourTableSaved[rowIndex].TiltAngle;
				newRow.Zoom = tourTableSaved[rowIndex].Zoom;
				TourTable.Add(newRow);
			}
			// NOTE: This is a special case - we also need to restore the TourTotalCycleCount property.
			TourTotalCycleCount = tourTotalCycleCountSaved;
		}

		/// <summary>
		/// 
		/// </summary>
		public void AddNewTourTableRow()
		{
			string methodName = "::AddNewRow";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

			// Use the current coordinates, speed and zoom where the devices are available.
			float newRowPanAngle = 0.0f;
			float newRowTiltAngle = 0.0f;
			int newRowSpeed = 1;
			int newRowZoom = 1;
			if (PanTiltControllerConnected)
			{
				newRowPanAngle = (float)(ConstrainedFloatType)PanTiltController.OffsetCoordinates.Pan;
				newRowTiltAngle = (float)(ConstrainedFloatType)PanTiltController.OffsetCoordinates.Tilt;
				// One row speed covers both axes, so the faster of the two current limits is
				// taken.
				newRowSpeed = Math.Max((int)PanTiltController.SpeedLimits.PanSpeed, (int)PanTiltController.SpeedLimits.TiltSpeed);
			}
			if (CameraControllerConnected)
			{
				// Without a camera the zoom stays at 1, which is the lowest value row validation
				// accepts.
				newRowZoom = CameraController.OpticalZoomFactor;
			}

			// NOTE: Do not set Enabled, or Name, or Dwell, in this method. Those get
			// taken care of in the calling entity.
			addNewTourTableRow(newRowPanAngle, newRowTiltAngle, newRowSpeed, newRowZoom);
		}

		/// <summary>
		/// Append A New Row
		/// </summary>
		public void AddTourTableRow(int dwell, bool enabled, string name, float panAngle, int speed, float tiltAngle, int zoom)
		{
			string methodName = "::AddTourTableRow";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

			TourDataRow newRow = TourTable.GetNewRow();
			newRow.Dwell = dwell;
			newRow.Enabled = enabled;
			newRow.Name = name;
			newRow.PanAngle = panAngle;
			newRow.Speed = speed;
			newRow.TiltAngle = tiltAngle;
			newRow.Zoom = zoom;

			TourTable.Add(newRow);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="index"></param>
		public void RemoveTourTableRow(int index)
		{
			string methodName = "::RemoveTourTableRow";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

			// The index must refer to an existing row.
			TourTable.Remove(TourTable[index]);
		}

		#endregion

		#region Public tour methods

		/// <summary>
		/// 
		/// </summary>
		public void StartTour()
		{
			string methodName = "::StartTour";
			
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

			if (TourIsRunning)
			{
				return;
			}
			tourStartDateTime = DateTime.Now;
			string routerName = "unkown";
			if (theTelvotec.HasRouter)
			{
				routerName = theTelvotec.Router.DeviceName;
			}

			Debugging.TRACE_EVENT(TraceEventType.Start, 256, ": TELVOTEC: " + routerName + ", serial number: " + theTelvotec.PanTiltController.SerialNumber + ", tour start time: " + tourStartDateTime.ToLongDateString() + " " + tourStartDateTime.ToLongTimeString());

			if (!PanTiltControllerConnected)
			{
				// No sense doing a tour...
				StopTour();
				return;
			}
			// ...so that we can restore the user's desired speed limits at the end of the tour.
			tourInitialSpeedLimits = PanTiltController.SpeedLimits;

			// So that we know how many cycles this object actually does, while it's doing it...
			if (TourTotalCycleCount <= 0)
			{
				TourCurrentCycleNumber = 1;
			}
			else
			{
				TourCurrentCycleNumber = TourTotalCycleCount;
			}

			// Now let's find the first enabled table row.
			TourTableRowIndex = 0;
			// On this path and the no-enabled-row path below, the method returns without calling
			// doTour, so TourIsRunning stays false.
			if (TourTable.Rows.Count == 0)
			{
				Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + methodName + ": No tour rows are enabled.");

				return;
			}
			// This stops at the first enabled row, which becomes the tour's first stop.
			while (!TourTable[TourTableRowIndex].Enabled)
			{
				TourTableRowIndex++;
				if (TourTableRowIndex >= TourTable.Rows.Count)
				{
					Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + methodName + ": No tour rows are enabled.");

					return;
				}
			}

			// The tour will work without a camera, especially for an HRDG which has no camera.
			if (!CameraControllerConnected)
			{
				Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + methodName + ": CameraControllerConnected == false");
			}

			// Let's get the  party started...
			doTour();
		}

		/// <summary>
		/// 
		/// </summary>
		public void StopTour()
		{
			string methodName = "::StopTour";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

			// To prevent re-entrancy in the case of shutdown, we only respond if a tour is running.
			if (!TourIsRunning)
			{
				return;
			}
			DateTime tourStopDateTime = DateTime.Now;
			TimeSpan tourDuration = tourStopDateTime - tourStartDateTime;
			string routerName = "unkown";
			if (theTelvotec.HasRouter)
			{
				routerName = theTelvotec.Router.DeviceName;
			}

			Debugging.TRACE_EVENT(TraceEventType.Stop, 512, ": TELVOTEC: " + routerName + ", serial number: " + theTelvotec.PanTiltController.SerialNumber + ": tour stop time: " + tourStopDateTime.ToLongDateString() + " " + tourStopDateTime.ToLongTimeString() + ", duration: " + tourDuration.ToString() + ", total cycles: " + TourCurrentCycleNumber.ToString());

			// Clear everything before restoring the speed limits below.
			tourTimerDwell.Stop();
			tourTimerDwell.Enabled = false;
			TourIsRunning = false;
			TourTableRowIndex = 0;

			// Restore the limits only if the device is available (a disconnect could happen at the same time).
			// Otherwise, let the Dispose method take care of cleanup.
			if (PanTiltControllerConnected)
			{
				PanTiltController.ImmediateStop();
				Debugging.TRACE_EVENT(TraceEventType.Information, 8, className + methodName + ": Tour stopping. Desired speed limits: " + tourInitialSpeedLimits.ToString() + ", pan-tilt move status: " + PanTiltController.MoveStatus.ToString());

				// Set the speed limits to what the user wanted before the tour began
				PanTiltController.SetSpeedLimits((PhysicsLimitType)tourInitialSpeedLimits);
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public void UpdateTourProperties()
		{
			string methodName = "::UpdateTourProperties";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

			// This is meant to be called repeatedly. It does nothing while no tour runs or while a
			// dwell is already counting, so the dwell timer starts only once per stop.
			if (!TourIsRunning || tourTimerDwell.Enabled)
			{
				return;
			}

			if (TourTableRowIndex >= TourTable.Rows.Count)
			{
				Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + methodName + ": TourTableRowIndex (" + TourTableRowIndex.ToString() + ") >= TourTable.Rows.Count (" + TourTable.Rows.Count.ToString() + ")");

				TourTableRowIndex = 0;
			}

			// Have we reached our first destination?

			// Is the camera done zooming?
			bool logicalClockDone = false;
			// While this flag is true, the dwell timer is not started. The flag is set when the
			// camera's current zoom differs from the row's zoom.
			if (CameraControllerConnected)
			{
				if (CameraController.OpticalZoomFactor != TourTable[TourTableRowIndex].Zoom)
				{
					logicalClockDone = true;
				}
			}

			// Are we done moving?
			if (!PanTiltController.MoveStatus && !logicalClockDone)
			{
				// Log where the pan-tilt stopped if it differs from the requested coordinates.
				if ((float)(ConstrainedFloatType)PanTiltController.OffsetCoordinates.Pan != TourTable[TourTableRowIndex].PanAngle)
				{
					Debugging.TRACE_EVENT(TraceEventType.Information, 4, className + methodName + ": PanTiltController.OffsetCoordinates.Pan (" + PanTiltController.OffsetCoordinates.Pan.ToString() + ") != TourTable[TourTableRowIndex].PanAngle (" + TourTable[TourTableRowIndex].PanAngle.ToString() + ")");
				}
				if ((float)(ConstrainedFloatType)PanTiltController.OffsetCoordinates.Tilt != TourTable[TourTableRowIndex].TiltAngle)
				{
					Debugging.TRACE_EVENT(TraceEventType.Information, 4, className + methodName + ": PanTiltController.OffsetCoordinates.Tilt (" + PanTiltController.OffsetCoordinates.Tilt.ToString() + ") != TourTable[TourTableRowIndex].TiltAngle (" + TourTable[TourTableRowIndex].TiltAngle.ToString() + ")");
				}
				
				// Setup the dwell timer
				int timerDwellInterval = TourTable[TourTableRowIndex].Dwell * 1000;
				if (timerDwellInterval <= 0)
				{
					timerDwellInterval = 1;
				}
				tourTimerDwell.Interval = timerDwellInterval;

				// Let's start our hour-glass
				tourTimerDwell.Enabled = true;
				tourTimerDwell.Start();
			}
		}

		#endregion

		#region Private methods

		/// <summary>
		/// 
		/// </summary>
		private void initializeProperties()
		{
			string methodName = "::initializeProperties";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

			// The handler is kept in a field so that Dispose can detach the same instance.
			tourTimerDwellElapsed = new ElapsedEventHandler(timerDwell_Elapsed);

			tourTimerDwell = new Timer();
			tourTimerDwell.Interval = 1000; // Set the initial Interval here
			tourTimerDwell.Elapsed += tourTimerDwellElapsed ;
			TourTotalCycleCount = 0;
			tourTotalCycleCountSaved = 0;
			TourCurrentCycleNumber = 0;
			TourTableRowIndex = 0;
			tourErrorText = string.Empty;
			tourIsRunning = false;
			tourTableSaved = new TourDataTable();
			TourTable = new TourDataTable();
			// Row values are checked on the Changing event, before the change is accepted.
			TourTable.TourDataRowChanging += new TourDataRowChangedHandler(tourTable_TourRowChanging);
			TourTable.TourDataRowChanged += new TourDataRowChangedHandler(tourTable_TourRowChanged);		
		}

		/// <summary>
		/// 
		/// </summary>
		private void doTour()
		{
			string methodName = "::doTour";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

			// Prepare the tour timer (we'll start it at the last possible minute).
			tourTimerDwell.Stop();
			tourTimerDwell.Enabled = false;

			if (!PanTiltControllerConnected)
			{
				Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + methodName + ": PanTiltControllerConnected == false");

				// Let's stop.
				StopTour();
				return;
			}

			// ASSERT: asserted things seem to be valid.
			if (TourTableRowIndex > TourTable.Rows.Count || TourTotalCycleCount < 0)
			{
				Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + methodName + ": tourIndex > tourTable.Rows.Count || numberOfCycles < 0");

				StopTour();
				return;
			}

			// The running flag is set only after the device and index checks pass. StopTour
			// ignores calls while the flag is false.
			TourIsRunning = true;
			Debugging.TRACE_EVENT(TraceEventType.Information, 8, className + methodName + ": TourTableRowIndex: " + TourTableRowIndex.ToString() + ", TourCurrentCycleNumber: " + TourCurrentCycleNumber.ToString());

			// We must set the speed for each axis separately.
			Debugging.TRACE_EVENT(TraceEventType.Information, 8, className + methodName + ": Setting pan-tilt speed limits: " + TourTable[TourTableRowIndex].Speed + " %");
			// The row's single Speed value is applied to both the pan and tilt axes.
			PanTiltController.SetSpeedLimits((float)TourTable[TourTableRowIndex].Speed, (float)TourTable[TourTableRowIndex].Speed);

			// Move to the row's pan and tilt angles, after having reset our speed constraints.
			Debugging.TRACE_EVENT(TraceEventType.Information, 8, className + methodName + ": Moving pan-tilt to coordinates: " + "(" + TourTable[TourTableRowIndex].PanAngle.ToString() + ", " + TourTable[TourTableRowIndex].TiltAngle.ToString() + ")");
			PanTiltController.MoveToCoordinates(TourTable[TourTableRowIndex].PanAngle, TourTable[TourTableRowIndex].TiltAngle);

			if (CameraControllerConnected)
			{
				Debugging.TRACE_EVENT(TraceEventType.Information, 8, className + methodName + ": Setting CameraController OpticalZoomFactor: " + TourTable[TourTableRowIndex].Zoom.ToString());

				// Make the camera zoom faster(it needn't wait for other devices).
				CameraController.OpticalZoomFactor = TourTable[TourTableRowIndex].Zoom;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void timerDwell_Elapsed(object sender, ElapsedEventArgs e)
		{
			string methodName = "::timerDwell_Elapsed";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

			// The timer is stopped first, so it fires only once for each stop.
			tourTimerDwell.Stop();
			tourTimerDwell.Enabled = false;

			// Determine what row we should execute in --doTour.
			// If rows are enabled, they'll be executed, otherwise, they get skipped over.
			do
			{
				TourTableRowIndex++;
				if (TourTableRowIndex >= TourTable.Rows.Count)
				{
					if (TourTotalCycleCount <= 0)
					{
						TourCurrentCycleNumber++;
					}
					else
					{
						TourCurrentCycleNumber--;
						// Time's up...
						if (TourCurrentCycleNumber <= 0)
						{
							StopTour();
							return;
						}
					}
					TourTableRowIndex = 0;
				}
			}
			while (!TourTable[TourTableRowIndex].Enabled);

			// doTour moves to the new row. The next dwell starts from UpdateTourProperties once
			// the move is done.
			doTour();
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="panAngle"></param>
		/// <param name="tiltAngle"></param>
		/// <param name="speed"></param>
		/// <param name="zoom"></param>
		private void addNewTourTableRow(float panAngle, float tiltAngle, int speed, int zoom)
		{
			string methodName = "::addNewTourTableRow";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

			// NOTE: dwell and name shouldn't be set here, unless we want the user's data
			// to get ignored.
			TourDataRow newRow = TourTable.GetNewRow();

			// Set pan/tilt row by row
			newRow.PanAngle = panAngle;
			newRow.Speed = speed;
			newRow.TiltAngle = tiltAngle;
			newRow.Zoom = zoom;
			TourTable.Add(newRow);
		}

		/// <summary>
		/// Forwards changes of existing table rows to the TourTableRowChanged handler.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		private void tourTable_TourRowChanged(TourDataTable sender, TourDataRowChangeEventArgs args)
		{
			string methodName = "::tourTable_TourRowChanged";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

			// Only edits to existing rows are forwarded. Adds and deletes raise nothing through
			// TourTableRowChanged.
			if (args.Action != DataRowAction.Change)
			{
				return;
			}

			if (TourTableRowChanged != null)
			{
				TourTableRowChanged(sender, args);
			}
		}

		/// <summary>
		/// Disallow what we know to be invalid table values (when the row in question has changed).
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		private void tourTable_TourRowChanging(TourDataTable sender, TourDataRowChangeEventArgs args)
		{
			string methodName = "::tourTable_TourRowChanging";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

			// Best to ignore it if it's not a table-row we're trying to change.
			if (args.Action != DataRowAction.Change)
			{
				return;
			}
			TourDataRow tourRow = args.Row;
			if (tourRow.Dwell < 0)
			{
				tourErrorText = "Dwell can't be less than zero.";
				// Throwing here rejects the edit. The message also stays in tourErrorText.
				throw new ArgumentOutOfRangeException(tourErrorText);
			}
			// The pan and tilt limits come from the pan-tilt device, so it must be present
			// whenever a row is edited.
			if (tourRow.PanAngle < PanTiltController.OffsetCoordinates.Pan.Minimum)
			{
				tourErrorText = "Pan angle must be greater than " + PanTiltController.OffsetCoordinates.Pan.Minimum.ToString();
				throw new ArgumentOutOfRangeException(tourErrorText);
			}
			if (tourRow.PanAngle > PanTiltController.OffsetCoordinates.Pan.Maximum)
			{
				tourErrorText = "Pan angle must be less than " + PanTiltController.OffsetCoordinates.Pan.Maximum.ToString();
				throw new ArgumentOutOfRangeException(tourErrorText);
			}
			if (tourRow.TiltAngle < PanTiltController.OffsetCoordinates.Tilt.Minimum)
			{
				tourErrorText = "Tilt angle must be greater than " + PanTiltController.OffsetCoordinates.Tilt.Minimum.ToString();
				throw new ArgumentOutOfRangeException(tourErrorText);
			}
			if (tourRow.TiltAngle > PanTiltController.OffsetCoordinates.Tilt.Maximum)
			{
				tourErrorText = "Tilt angle must be less than " + PanTiltController.OffsetCoordinates.Tilt.Maximum.ToString();
				throw new ArgumentOutOfRangeException(tourErrorText);
			}

			// The allowed speed range is 1 to 60, both ends included.
			if (tourRow.Speed < 1)
			{
				tourErrorText = "Speed must be greater than 0";
				throw new ArgumentOutOfRangeException(tourErrorText);
			}
			int maxSpeedValue = Math.Max(60, 60);
			if (tourRow.Speed > maxSpeedValue)
			{
				tourErrorText = "Speed must be less than " + maxSpeedValue.ToString();
				throw new ArgumentOutOfRangeException(tourErrorText);
			}

			// The allowed zoom range is 1 to 26, both ends included.
			if (tourRow.Zoom < 1)
			{
				tourErrorText = "Zoom must be greater than " + 1.ToString();
				throw new ArgumentOutOfRangeException(tourErrorText);
			}
			if (tourRow.Zoom > 26)
			{
				tourErrorText = "Zoom must be less than " + 26.ToString();
				throw new ArgumentOutOfRangeException(tourErrorText);
			}
		}
		#endregion

	}
}
