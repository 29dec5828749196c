/*
 * Provides a WinForms tour editor and runner for a pan-tilt device. The tour grid is bound to the
 * device tour controller's table. Edits made through the grid, the row buttons, the context menu
 * and the cycle-count controls are written straight into that controller and set the Modified
 * flag. Save commits those edits through the controller, and Undo restores the saved data through
 * it. The Run button starts or stops the tour. While a tour runs, property-change notifications
 * lock the editor, highlight the active row, show the current cycle, and stop the tour with a
 * reset prompt when the controller reports an error. Most actions first check that a device is
 * bound and its pan-tilt controller is connected, and return quietly otherwise.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using CommonLibrary;
using CommonLibrary.Devices;
using CommonLibrary.Forms;

using ObneVex.Components;
using ObneVex.Devices;
using ObneVex.Properties;

namespace ObneVex.UserControls
{
   /// <summary>
   /// Editor control layered on the base device control: the base supplies Telvotec, PanelMain,
   /// Enable/Disable and the thread-aware Set* helpers, and calls back into the overrides below
   /// when the bound device or its properties change.
   /// </summary>
   [ComVisible(false)]
   public class TelvotecUserControlTour : TelvotecUserControl
   {
      //=========================================================================
      #region === Constants ===

      const string className = "TelvotecUserControlTour" ;

      // Tooltip offset from the bottom of the datagridview to the 
      // bottom of the tool tip
      const int toolTipOffsetX = 0 ;
      /// <summary>
      /// Added to the cursor's Y position when the column tooltip is shown in
      /// dataGridViewTour_MouseMove, so the tip sits 32 pixels below the pointer instead of under
      /// it.
      /// </summary>
      const int toolTipOffsetY = 32 ;

      // Minimum number of rows fo an telvotec tour
      const int MINIMUM_ROW_COUNT = 1 ; 

      #endregion

      //=========================================================================
      #region === Fields ===

      // Tour record data changed event handler
      TourDataRowChangedHandler tourRowChangedEventHandler ;

      // Tooltip column / row index
      int toolTipColumnIndex ;
      /// <summary>
      /// Together with toolTipColumnIndex, this is the grid cell the tooltip was last shown for; -1
      /// means no cell, so the next mouse move over any real cell differs from it and shows a tip.
      /// </summary>
      int toolTipRowIndex ;

      // Tour modified flag
      bool modified;
      
      // Menu items that need to be accessed in some cases
      TelvotecTourController tourController ;
      /// <summary>
      /// Kept in a field so updateTourTotalCycleCountControls can detach and reattach this same
      /// delegate around programmatic changes to the checkbox.
      /// </summary>
      EventHandler checkBoxInfiniteCheckedChangedHandler ;
      /// <summary>
      /// Detached and reattached like the checkbox handler, so loading a count from the controller
      /// does not echo back into it or mark the tour modified.
      /// </summary>
      EventHandler numericUpDownNumberOfCyclesValueChangedHandler ;

      # region === Dialogs ===

      /// <summary>
      /// Non-null only while the pan-tilt error dialog is open; showPanTiltErrorDialog uses it to
      /// avoid opening a second copy.
      /// </summary>
      MessageDialog panTiltErrorDialog ;

      # endregion // === Dialogs ===
      #endregion // === Fields ===

      //=========================================================================
      #region === Properties ===

      //==================================================
      #region --- Properties: Modified ---

      [Browsable( false ),
       DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ),
       EditorBrowsable( EditorBrowsableState.Advanced )]
      public bool Modified
      {
         get { return modified ; }
         // Every change of the flag also enables or disables Undo and Save, so those two buttons
         // are available exactly when there are unsaved edits.
         private set
         {
            modified = value ;
            SetControlEnableState( buttonUndo, value ) ;
            SetControlEnableState( buttonSave, value ) ;
         }
      }

      #endregion // --- Properties: Modified ---

      #endregion // === Properties ==

      //=========================================================================
      #region === Constructors ===

      //==================================================
      #region --- Constructor: TelvotecUserControlTour ---

      public TelvotecUserControlTour()
      {
         String message = @"::TelvotecUserControlTour" ;
         // All trace calls in this class log the class name plus the method name at verbose level.
         Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + message ) ;

         // Initialize the form designer widgets
         InitializeComponent() ;

         // Initialize properties
         initializeProperties() ;
      }

      #endregion // --- Constructor: TelvotecUserControlTour ---

      #endregion // === Constructors ===

      //=========================================================================
      #region === Methods ===

      //=============================================================
      #region --- Public Methods ---

      //==================================================
      #region --- Public: RestoreTourData ---

      public void RestoreTourData()
      {
         String message = @"::RestoreTourData" ;
         // Discards unsaved edits: the controller reloads its saved tour, and the flag and enable
         // states are recomputed from the restored row count and cycle count.
         Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + message ) ;

         // Test for null Telvotec
         if ( Telvotec == null || tourController == null ) return ;

         // Restore the saved tour data
         tourController.RestoreTourData() ;

         // Reset the modified flag
         Modified = false ;

         // Reset the controls
         updateRunControlEnableState() ;
         updateRemoveControlEnableState() ;
         // The restored cycle count may differ from what the spinner and checkbox show, so they
         // are reloaded without firing their change handlers.
         updateTourTotalCycleCountControls() ;
      }

      #endregion // --- Public: RestoreTourData ---

      //==================================================
      #region --- Public: SaveTourData ---

      public void SaveTourData()
      {
         String message = @"::SaveTourData" ;
         // Commits the edits already written into the controller and clears the flag, which
         // disables Undo and Save; it does nothing when no device or controller is bound.
         Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + message ) ;

         // Test for null Telvotec
         if ( Telvotec == null || tourController == null ) return ;

         // Add the tour row to the tour or update the tour row
         tourController.SaveTourData() ;

         // Reset the modified flag
         Modified = false ;
      }

      #endregion // --- Public: SaveTourData ---

      //==================================================
      #region --- Public: Close ---

      public override void Close()
      {
         String message = @"::Close" ;
         // Called when the hosting dialog closes; if a tour is still running it can prompt the
         // user to stop it, and otherwise it leaves the tour untouched.
         Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + message ) ;

         bool showWarning = Settings.Default.SettingShowTourIsRunningWarningOnTourDialogClose ;

         // If a tour is running
         if ( ( Telvotec != null ) && ( tourController.TourIsRunning ) )
         {
            // If showWarning
            if ( showWarning )
            {
               //-----------------------
               // Get caption and message
               String caption = "Tour Is Running" ;
               String messageText = 
                  "A tour is currently running. Would you like to stop the tour?" ;
               MessageBoxIcon icon = MessageBoxIcon.Question ;
               MessageBoxButtons buttons = MessageBoxButtons.YesNo ;

               // Create message dialog
               MessageDialog dialog = 
                  new MessageDialog( 
                     messageText, 
                     caption, 
                     buttons,
                     icon,
                     showWarning ) ;

               // Show message dialog
               dialog.Owner = this.FindForm() ;
               dialog.StartPosition = FormStartPosition.Manual ;
               // Manual start position plus the base helper centres the dialog over the owning
               // form rather than the screen.
               dialog.Location = GetChildFormCenterLocation( dialog.Owner, dialog.Size ) ;
               // Answering No leaves the tour running after the dialog closes.
               DialogResult result = dialog.ShowDialog() ;

               // Get result
               if ( result == DialogResult.Yes )
               {
                  // Stop the tour
                  stopTour() ;
               }

               // Persisting only on a change avoids saving settings every time the dialog is
               // shown.
               if ( dialog.ShowThisDialog != showWarning )
               {
                  // Update values and save properties
                  Settings.Default.SettingShowTourIsRunningWarningOnTourDialogClose = dialog.ShowThisDialog ;
                  Settings.Default.Save() ;
               }
            }
         }
      }

      #endregion // --- Public: Close ---

      #endregion // --- Public Methods ---

      //=============================================================
      #region --- Protected Methods ---

      //==================================================
      #region --- Protected: OnNetworkDeviceChanged ---

      protected override void OnNetworkDeviceChanged()
      {
         String message = @"::OnNetworkDeviceChanged" ;
         // Rebinds the grid whenever a different device, or no device, is attached; clearing
         // tourController in the null case is what makes the other methods' guards return early.
         Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + message ) ;

         // Test for null Telvotec
         if ( Telvotec == null || Telvotec.TourController == null )
         {
            // Clear widgets
            dataGridViewTour.DataSource = null ;

            // Set TelvotecTourController to null
            tourController = null ;
         }
         //
         else
         {
            // Save the tour controller
            tourController = Telvotec.TourController ;

            // Set the tior data source
            dataGridViewTour.DataSource = tourController.TourTable ;

            // If there isn't at least one table row in dataGridViewTour
            if ( dataGridViewTour.Rows.Count < MINIMUM_ROW_COUNT )
            {
               // Add and save a new tour row to the tour table
               tourController.AddNewTourTableRow() ;
               // A freshly bound empty tour gets one row at once and is saved, so the grid always
               // starts with the minimum one row and the Run button can be enabled.
               SaveTourData() ;
            }

            // Show tour total cycle count controls
            updateTourTotalCycleCountControls() ;
         }

         // Call the base class implementation
         base.OnNetworkDeviceChanged() ;
      }

      #endregion // --- Protected: OnNetworkDeviceChanged ---

      //==================================================
      #region --- Protected: OnNetworkDevicePropertyChanged ---

      protected override void OnNetworkDevicePropertyChanged()
      {
         String message = @"::OnNetworkDevicePropertyChanged" ;
         // Runs on every device property change; it keeps the editor's enable state, the run/stop
         // caption and the active-row highlight in step with the device.
         Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + message ) ;

         // Test for null
         if ( Telvotec == null || !Telvotec.PanTiltControllerConnected ) 
         {
            // With no device or no pan-tilt connection the control shows its idle caption, hides
            // the cycle label and disables itself before returning.
            SetControlText( buttonRun, "Run Tour" ) ;
            SetControlVisibleState( labelCurrentCycle, false ) ;
            Disable() ;
            return ;
         }

         Enable() ;
         // Recomputes all enables from the running state; see setControlEnableStates.
         setControlEnableStates() ;

         // If the tourController is not running a tour
         if ( ! tourController.TourIsRunning )
         {
            SetControlText( buttonRun, "Run Tour" ) ;
            SetControlVisibleState( labelCurrentCycle, false ) ;
            // When no tour is running the method returns here, so the error check below is reached
            // only during a running tour.
            return ;
         }
         //
         else
         {
            // Show the current cycle number
            setCurrentCycleNumber( tourController.TourCurrentCycleNumber ) ;

            // Update the selected row
            for ( int i = 0 ; i < dataGridViewTour.Rows.Count ; i++ )
            {
               // Initialze
               bool selected = false ;
               
               // If the tour's current row is the the row being compared
               if ( i == tourController.TourTableRowIndex )
               {
                  // Update selected flag
                  selected = true ;
               }
               
               // Update row's selection
               dataGridViewTour.Rows[ i ].Selected = selected ;
            }
         }

         // The controller's error status is compared numerically, so every code whose value is at
         // or above PanTiltErrorCode.ERROR counts as an error.
         int errorCode = Convert.ToInt32( tourController.ErrorStatus ) ;

         // Test for an error
         if ( errorCode >= (int)PanTiltErrorCode.ERROR )
         {
            // Stop running to allow the dialog to be shown
            stopTour() ;

            // Popup dialog
            showPanTiltErrorDialog() ;
         }
      }

      #endregion // --- Protected: OnNetworkDevicePropertyChanged ---

      //==================================================
      #region --- Protected: OnSubscribeNetworkDeviceEvents ---

      protected override void OnSubscribeNetworkDeviceEvents( INetworkDevice value )
      {
         String message = @"::OnSubscribeNetworkDeviceEvents" ;
         // The base subscribes its own listeners first; then, for a TelvotecDevice, this control
         // listens to its tour controller's row-change event.
         Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + message ) ;

         // Call the base class implementation
         base.OnSubscribeNetworkDeviceEvents( value ) ;

         // If the device is not null
         if ( value != null && value is TelvotecDevice )
         {
            // Marshal the value
            TelvotecDevice Telvotec = value as TelvotecDevice ;

            // Add tour table row changed listener
            Telvotec.TourController.TourTableRowChanged += tourRowChangedEventHandler ;
         }
      }

      #endregion // --- Protected: OnSubscribeNetworkDeviceEvents ---

      //==================================================
      #region --- Protected: OnUnsubscribeNetworkDeviceEvents ---

      protected override void OnUnsubscribeNetworkDeviceEvents( INetworkDevice value )
      {
         String message = @"::OnUnsubscribeNetworkDeviceEvents" ;
         // Mirrors OnSubscribeNetworkDeviceEvents, removing the same stored delegate from the
         // passed device's tour controller.
         Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + message ) ;

         // Call the base class implementation
         base.OnUnsubscribeNetworkDeviceEvents( value ) ;

         // If the device is not null
         if ( value != null && value is TelvotecDevice )
         {
            // Marshal the value
            TelvotecDevice Telvotec = value as TelvotecDevice ;

            // Remove tour table row changed listener
            Telvotec.TourController.TourTableRowChanged -= tourRowChangedEventHandler ;
         }
      }

      #endregion // --- Protected: OnUnsubscribeNetworkDeviceEvents ---

      //==================================================
      #region --- Protected: Dispose ---

      protected override void Dispose( bool disposing )
      {
         // Standard dispose pattern: the designer container owns the context menu and tooltip, and
         // it is released only on an explicit dispose, not from a finalizer.
         if ( disposing && components != null )
         {
            components.Dispose() ;
         }
         base.Dispose( disposing ) ;
      }

      #endregion // --- Protected: Dispose ---

      #endregion // --- Protected Methods ---

      //=============================================================
      #region --- Private Methods ---

      #region --- Private: initializeProperties ---
      
      //--------------------------------------------------
      // Private: initializeProperties
      //--------------------------------------------------
      void initializeProperties()
      {
         String message = @"::initializeProperties" ;
         // Sets the starting state after the designer has built the controls: no error dialog
         // open, not modified, no tooltip cell, and the cycle-control handlers attached.
         Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + message ) ;

         // Set dialog reference to null
         panTiltErrorDialog = null ;

         // Reset modified flag
         Modified = false ;

         // Tour table data changed
         tourRowChangedEventHandler = 
            new TourDataRowChangedHandler( tourTable_TourRowChanged ) ;

         // Cell tooltip
         toolTipColumnIndex = -1 ;
         // Both indices start at -1 ("no cell") so the first hover over a real cell always shows a
         // tooltip.
         toolTipRowIndex = -1 ;

         // Number of cycles
         checkBoxInfiniteCheckedChangedHandler = new EventHandler( checkBoxInfinite_CheckedChanged ) ;
         // These handlers are attached here rather than in the designer code so that they can be
         // detached by reference in updateTourTotalCycleCountControls.
         checkBoxInfinite.CheckedChanged += checkBoxInfiniteCheckedChangedHandler ;

         // Number of cycles events
         numericUpDownNumberOfCyclesValueChangedHandler = 
            new EventHandler( numericUpDownNumberOfCycles_ValueChanged ) ;
         numericUpDownNumberOfCycles.ValueChanged += 
            numericUpDownNumberOfCyclesValueChangedHandler ;
      }

      #endregion // --- Private: initializeProperties ---

      //==================================================
      #region --- Private: Controls ---

      //----------------------------------------
      // setCurrentCycleNumber
      //----------------------------------------
      void setCurrentCycleNumber( Int32 currentCycle )
      {
         String message = @"::setCurrentCycleNumber" ;
         // Centres the label over the whole control using integer division; for a 590x364 control
         // and a 73x13 label, the centre (295,182) minus (36,6) puts the label at (259,176).
         Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + message ) ;

         // Update text of label
         labelCurrentCycle.Text = @"Current Cycle: " + currentCycle.ToString() ;
         
         // Calculate / location of label
         Point location ;
         Size controlSize = this.Size ;
         location = new Point( controlSize.Width / 2, this.Size.Height / 2 ) ;
         location.X = location.X - labelCurrentCycle.Size.Width / 2 ;
         location.Y = location.Y - labelCurrentCycle.Size.Height / 2 ;

         // Set location of label
         labelCurrentCycle.Location = location ;

         // Show label and bring to front
         labelCurrentCycle.Visible = true ;
         // The label belongs to this control rather than PanelMain, so BringToFront raises it
         // above the panel and the grid.
         labelCurrentCycle.BringToFront() ;
      }

      //----------------------------------------
      // setControlEnableStates
      //----------------------------------------
      void setControlEnableStates()
      {
         String message = @"::setControlEnableStates" ;
         // Single place that derives every enable state from the connection, running state, row
         // count and Modified flag; startTour, stopTour and property-change handling all end here.
         Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + message ) ;

         // If Telvotec is null
         if ( Telvotec == null || !Telvotec.PanTiltControllerConnected ) 
         {
            // Same disconnected state as in OnNetworkDevicePropertyChanged: idle caption, label
            // hidden, whole control disabled.
            SetControlText( buttonRun, "Run Tour" ) ;
            SetControlVisibleState( labelCurrentCycle, false ) ;
            Disable() ;
            return ;
         }

         // If the tour is running
         if ( tourController.TourIsRunning )
         {
            // For each control in panelMain, 
            foreach ( var control in PanelMain.Controls )
            {
               // Skip buttonRun
               if ( control == buttonRun ) continue ;

               // If not the buttonRun, disable it.
               SetControlEnableState( (Control)control, false ) ;
            }

            // Update the remaining enables
            updateRunControlEnableState() ;

            // If necessary, 
            // Restrict datagridview selection to FullRowSelect mode
            if ( dataGridViewTour.SelectionMode != DataGridViewSelectionMode.FullRowSelect )
            {
               // Full-row selection lets the running tour's active row be shown as a whole
               // highlighted row.
               dataGridViewTour.SelectionMode = 
                  DataGridViewSelectionMode.FullRowSelect ;
            }

            // Set text to stop button.
            SetControlText( buttonRun, "Stop Tour" ) ;

            // Show current cycle label
            SetControlVisibleState( labelCurrentCycle, true ) ;
         }
         // Otherwise if the tour is not running
         else
         {
            // Enable tour editor controls
            SetControlEnableState( contextMenuStripTour, true ) ;
            // The spinner is enabled only when Infinite is unchecked, since an infinite tour
            // ignores the finite count.
            SetControlEnableState( addToolStripMenuItem, true ) ;
            SetControlEnableState( buttonAddRow, true ) ;
            SetControlEnableState( dataGridViewTour, true ) ;
            SetControlEnableState( checkBoxInfinite, true ) ;
            SetControlEnableState( numericUpDownNumberOfCycles, 
               ! checkBoxInfinite.Checked ) ;

            // Update the remaining enables
            SetControlEnableState( buttonUndo, Modified ) ;
            // Undo and Save follow the Modified flag, so edits made before a run are still
            // undoable after it stops.
            SetControlEnableState( buttonSave, Modified ) ;
            updateRunControlEnableState() ;
            updateRemoveControlEnableState() ;

            // If necessary, 
            // Reset the datagridviews selection mode
            if ( dataGridViewTour.SelectionMode != DataGridViewSelectionMode.CellSelect )
            {
               // Cell selection is restored so that individual cells can be edited again.
               dataGridViewTour.SelectionMode = 
                  DataGridViewSelectionMode.CellSelect ;
            }

            // Set text to run button.
            SetControlText( buttonRun, "Run Tour" ) ;

            // Hide current cycle label
            SetControlVisibleState( labelCurrentCycle, false ) ;
         }
      }

      //----------------------------------------
      // updateRemoveControlEnableState
      //----------------------------------------
      void updateRemoveControlEnableState()
      {
         String message = @"::updateRemoveControlEnableState" ;
         // A row can be removed only when more than the minimum one row exists; for example with 2
         // rows Remove is enabled, and with 1 row it is disabled, so the user cannot empty the
         // tour.
         Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + message ) ;


         // If the number of rows is greater than the minimum
         if ( dataGridViewTour.Rows.Count > MINIMUM_ROW_COUNT )
         {
            SetControlEnableState( removeToolStripMenuItem, true ) ;
            SetControlEnableState( buttonRemoveRow, true ) ;
         }
         //
         else
         {
            SetControlEnableState( removeToolStripMenuItem, false ) ;
            SetControlEnableState( buttonRemoveRow, false ) ;
         }
      }

      //----------------------------------------
      // updateRunControlEnableState
      //----------------------------------------
      void updateRunControlEnableState()
      {
         String message = @"::updateRunControlEnableState" ;
         // Run needs at least one row; with 0 rows the button is disabled, and with 1 or more it
         // is enabled.
         Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + message ) ;

         // If the number of rows is at least the minimum
         if ( dataGridViewTour.Rows.Count >= MINIMUM_ROW_COUNT )
         {
            SetControlEnableState( buttonRun, true ) ;
         }
         
         else
         {
            // Without enough rows a tour can't run
            SetControlEnableState( buttonRun, false ) ;
         }
      }

      //----------------------------------------
      // updateTourTotalCycleCount
      //----------------------------------------
      void updateTourTotalCycleCountControls()
      {
         String message = @"::updateTourTotalCycleCountControls" ;
         // Pushes the controller's cycle count into the checkbox and spinner; any count of zero or
         // below means an infinite tour.
         Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + message ) ;

         // Remove enable state controlling event listeners
         checkBoxInfinite.CheckedChanged -= checkBoxInfiniteCheckedChangedHandler ;
         // Both handlers are detached so that these programmatic changes do not write the value
         // back to the controller or set Modified.
         numericUpDownNumberOfCycles.ValueChanged -= numericUpDownNumberOfCyclesValueChangedHandler ;

         //------------------------
         // Assign tour total cycle count
         // If the tour total cycle count is less than or equal to zero
         if ( tourController.TourTotalCycleCount <= 0 )
         {
            // Check infinite
            checkBoxInfinite.Checked = true ;
         }
         // Otherwise the tour total cycle count is greater than zero
         else
         {
            // Don't check infinite
            checkBoxInfinite.Checked = false ;

            // Show number of cycles
            numericUpDownNumberOfCycles.Value = 
               tourController.TourTotalCycleCount ;
         }

         // Update enable state of number of cycles
         SetControlEnableState( numericUpDownNumberOfCycles, 
               ! checkBoxInfinite.Checked ) ;

         // Restore enable state controlling event listeners
         checkBoxInfinite.CheckedChanged += checkBoxInfiniteCheckedChangedHandler ;
         // Reattached only after both controls hold the controller's values, so later user changes
         // are handled normally.
         numericUpDownNumberOfCycles.ValueChanged += numericUpDownNumberOfCyclesValueChangedHandler ;
      }

      #endregion // --- Private: Controls ---
 
      #region --- Private: User Action ---

      //----------------------------------------
      // startTour
      //----------------------------------------
      void startTour()
      {
         // Method name
         String message = @"::startTour" ;
         // Does nothing without a connected device or when a tour is already running; otherwise it
         // copies the on-screen cycle setting into the controller before starting.
         Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + message ) ;

         // Test prerequisites
         if ( Telvotec == null || 
              ! Telvotec.PanTiltControllerConnected ||
              tourController.TourIsRunning ) return ;

         // Update total number of cycles
         if ( checkBoxInfinite.Checked )
         {
            // Infinite cycles are represented internally as zero
            tourController.TourTotalCycleCount = 0 ;
         }
         //
         else
         {
            // Even without any change events, the count the user sees is the one the tour uses.
            tourController.TourTotalCycleCount = (int)numericUpDownNumberOfCycles.Value ;
         }

         // Start the tour
         tourController.StartTour() ;

         // Set and clear enable states
         setControlEnableStates() ;
      }

      //----------------------------------------
      // stopTour
      //----------------------------------------
      void stopTour()
      {
         // Method name
         String message = @"::stopTour" ;
         // Stops through the controller when a device is bound; the enable states are refreshed in
         // either case, which for a missing device means the whole control is disabled.
         Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + message ) ;

         // Test prerequisites
         if ( Telvotec != null )
         {
            // Stop the tour
            tourController.StopTour() ;
         }

         // Set and clear enable states
         setControlEnableStates();
      }

      //----------------------------------------
      // addNewRow
      //----------------------------------------
      void addNewRow()
      {
         // Method name
         String message = @"::addNewRow" ;
         // Appends a row through the controller and marks the tour modified; the row is kept only
         // once the user saves.
         Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + message ) ;

         // Test prerequisites
         if ( Telvotec == null || 
              ! Telvotec.PanTiltControllerConnected ) return ;

         // Add and save a new tour row to the tour table
         tourController.AddNewTourTableRow() ;
         Modified = true ;

         // Update the enables
         updateRunControlEnableState() ;
         // Adding can take the count from 1 to 2, which enables Remove.
         updateRemoveControlEnableState() ;
      }

      //----------------------------------------
      // getSelecteRowIndex
      //----------------------------------------
      int getSelecteRowIndex()
      {
         // Method name
         String message = @"::getSelecteRowIndex" ;
         // Returns the first row, scanning top to bottom, that contains any selected cell; for
         // example with cells selected in rows 2 and 4 it returns 2.
         Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + message ) ;

         // For each row of the tour datagridview
         for ( int rowIndex = 0 ; rowIndex < dataGridViewTour.Rows.Count ; rowIndex++ )
         {
            // For each cell in the row
            foreach ( var cell in dataGridViewTour.Rows[ rowIndex ].Cells )
            {
               // Test if the cell is selected
               DataGridViewCell dataGridViewCell = (DataGridViewCell)cell ;

               // Compare the selected flag
               if ( dataGridViewCell.Selected )
               {
                  return rowIndex ;
               }
            }
         }

         // If nothing is selected return the first item
         return 0 ;
      }

      //----------------------------------------
      // removeSelectedRow
      //----------------------------------------
      void removeSelectedRow()
      {
         // Method name
         String message = @"::removeSelectedRow" ;
         // Removes the row found by getSelecteRowIndex and marks the tour modified; because Remove
         // is disabled at one row, this path is not reached from the buttons or menu when only one
         // row exists.
         Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + message ) ;

         // Test prerequisites
         if ( Telvotec == null || 
              ! Telvotec.PanTiltControllerConnected ) return ;

         // Remove the selected row
         int index = getSelecteRowIndex() ;
         tourController.RemoveTourTableRow( index ) ;

         // Update the enables
         updateRunControlEnableState() ;
         updateRemoveControlEnableState() ;
         // Set after the enables are refreshed; its setter then enables Undo and Save.
         Modified = true ;
      }
      
      //----------------------------------------
      // showErrorDialog
      //----------------------------------------
      void showPanTiltErrorDialog()
      {
         // Method name
         string message = @"::showPanTiltErrorDialog" ;
         // Asks whether to reset the pan-tilt controller after it reports an error; the Yes answer
         // triggers its reset and self-test.
         Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + message ) ;

         // Test if the dialog is already shown
         if ( panTiltErrorDialog != null ) return ;

         // Create dialog
         var caption = "Pan-Tilt Error" ;
         var icon = MessageBoxIcon.Exclamation ;
         var buttons = MessageBoxButtons.YesNo ;
         var messageText = @"The TELVOTEC Pan-Tilt controller is reporting an error and must be reset before a tour can run." +
            Environment.NewLine + "Would you like to reset the TELVOTEC Pan-Tilt controller?" ;

         panTiltErrorDialog = new MessageDialog( messageText, caption, buttons, icon ) ;
         panTiltErrorDialog.Owner = this.FindForm() ;
         panTiltErrorDialog.StartPosition = FormStartPosition.Manual ;
         panTiltErrorDialog.Location = GetChildFormCenterLocation( panTiltErrorDialog.Owner, panTiltErrorDialog.Size ) ;

         // Show dialog
         DialogResult result = panTiltErrorDialog.ShowDialog() ;
         // Only Yes triggers the reset; No just closes the dialog and leaves the controller in its
         // error state.
         if ( result == DialogResult.Yes ) Telvotec.PanTiltController.PerformResetAndSelfTest() ;
         panTiltErrorDialog.Dispose() ;
         // Cleared after disposal so the next reported error can show the dialog again.
         panTiltErrorDialog = null ;
      }

      #endregion // --- Private: User Action ---

      #region --- Private: Event Handlers ---

      //----------------------------------------
      // buttonRun_Click
      //----------------------------------------
      void buttonRun_Click( object sender, EventArgs e )
      {
         // Method name
         string message = @"::buttonRun_Click" ;
         // Toggles the tour: with a connected device and no error it starts when idle and stops
         // when running.
         Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + message ) ;

         // Test prerequisites
         if ( Telvotec == null || ! Telvotec.PanTiltControllerConnected ) return ;

         // The error check happens before start or stop, so while the controller reports an error
         // this button only offers the reset dialog.
         int errorCode = Convert.ToInt32( Telvotec.PanTiltController.ErrorStatus ) ;

         // Test for an error
         if ( errorCode >= (int)PanTiltErrorCode.ERROR )
         {
            // Popup dialog
            showPanTiltErrorDialog() ;
            return ;
         }

         // If the tour is not running,
         if ( ! tourController.TourIsRunning )
         {
            // Start the tour
            startTour() ;
         }
         // otherwise the tour is runnning
         else
         {
            // Stop the tour
            stopTour() ;
         }
      }

      //----------------------------------------
      // buttonAddRow_Click
      //----------------------------------------
      void buttonAddRow_Click( object sender, EventArgs e )
      {
         // Method name
         string message = @"::buttonAdd_Click" ;
         // Delegates to addNewRow, which applies the connection check.
         Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + message ) ;

         // Add a new row
         addNewRow() ;
      }

      //----------------------------------------
      // buttonRemoveRow_Click
      //----------------------------------------
      void buttonRemoveRow_Click( object sender, EventArgs e )
      {
         // Method name
         string message = @"::buttonRemoveRow_Click" ;
         // Delegates to removeSelectedRow, which picks the row holding the first selected cell.
         Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + message ) ;

         // Remove the selected row
         removeSelectedRow() ;
      }

      //----------------------------------------
      // buttonSave_Click
      //----------------------------------------
      void buttonSave_Click( object sender, EventArgs e )
      {
         // Method name
         string message = @"::buttonSave_Click" ;
         // Same path as the public SaveTourData, so Save and Undo are disabled afterwards.
         Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + message ) ;

         // Save the tour data
         SaveTourData() ;
      }

      //----------------------------------------
      // buttonUndo_Click
      //----------------------------------------
      void buttonUndo_Click( object sender, EventArgs e )
      {
         // Method name
         string message = @"::buttonUndo_Click" ;
         // Same path as the public RestoreTourData, discarding unsaved edits.
         Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + message ) ;

         // Restore the tour data
         RestoreTourData() ;
      }


      //----------------------------------------
      // addToolStripMenuItem_Click
      //----------------------------------------
      void addToolStripMenuItem_Click( object sender, EventArgs e )
      {
         // Method name
         string message = @"::addToolStripMenuItem_Click" ;
         // The grid's Click event is also wired to this handler; the sender test makes a plain
         // grid click do nothing and adds a row only from the menu item.
         Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + message ) ;

         // Test if from contextMenuStrip
         if ( sender == addToolStripMenuItem )
         {
            // Add a new row
            addNewRow() ;
         }
      }

      //----------------------------------------
      // removeToolStripMenuItem_Click
      //----------------------------------------
      void removeToolStripMenuItem_Click( object sender, EventArgs e )
      {
         // Method name
         string message = @"::removeToolStripMenuItem_Click" ;
         // Acts only when the sender is the menu item itself.
         Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + message ) ;

         // Test if from contexter 
         if ( sender == removeToolStripMenuItem )
         {
            // Remove the selected row
            removeSelectedRow() ;
         }
      }

      //----------------------------------------
      // checkBoxInfinite_CheckChanged
      //----------------------------------------
      void checkBoxInfinite_CheckedChanged( object sender, EventArgs e )
      {
         // Method name
         string message = @"::checkBoxInfinite_CheckedChanged" ;
         // Handles user toggling of Infinite; programmatic toggles in
         // updateTourTotalCycleCountControls happen while this handler is detached.
         Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + message ) ;

         // Test prerequisites
         if ( Telvotec == null || 
              ! Telvotec.PanTiltControllerConnected ) return ;

         // Update number of cycles
         SetControlEnableState( numericUpDownNumberOfCycles, 
            ! checkBoxInfinite.Checked ) ;

         // Update the tour total cycle count when checking or unchecking infinite.
         // If unchecking you must assign a value to value otherwise
         // the value gets reset to zero in the event handler
         if ( checkBoxInfinite.Checked )
         {
            // Infinite cycles are represented internally as zero
            tourController.TourTotalCycleCount = 0 ;
         }
         else
         {
            // Use the finite count currently shown in the spinner
            tourController.TourTotalCycleCount = (int)numericUpDownNumberOfCycles.Value ;
         }

         // Set the modified flag
         Modified = true ;
      }

      //----------------------------------------
      // numericUpDownNumberOfCycles_ValueChanged
      //----------------------------------------
      void numericUpDownNumberOfCycles_ValueChanged( object sender, EventArgs e )
      {
         // Method name
         string message = @"::numericUpDownNumberOfCycles_ValueChanged" ;
         // Writes each user change of the spinner straight into the controller; for example
         // changing it to 3 sets TourTotalCycleCount to 3 and marks the tour modified.
         Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + message ) ;

         // Test prerequisites
         if ( Telvotec == null || 
              ! Telvotec.PanTiltControllerConnected ) return ;

         // Update the tour total cycle count
         tourController.TourTotalCycleCount = (int)numericUpDownNumberOfCycles.Value ;

         // Set the modified flag
         Modified = true ;
      }

      //---------------------------------------
      // dataGridViewTour_DataError
      //---------------------------------------
      void dataGridViewTour_DataError( object sender, DataGridViewDataErrorEventArgs e )
      {
         // Method name
         string message = @"::dataGridViewTour_DataError" ;

         // Output error message
         Debugging.TRACE_EVENT( TraceEventType.Warning, 4, className + message ) ;

         // Reached when the grid cannot store an edited value; the exception's own message is
         // shown to the user in a modal error dialog.
         string caption = "Input Out of Range" ;

         var dialog = new MessageDialog( e.Exception.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand ) ;
         dialog.Owner = this.FindForm() ;
         dialog.StartPosition = FormStartPosition.Manual ;
         // Centred over the owning form like the other dialogs in this class.
         dialog.Location = GetChildFormCenterLocation( dialog.Owner, dialog.Size ) ;
         dialog.ShowDialog() ;
      }

      //---------------------------------------
      // tourTable_TourRowChanged
      //---------------------------------------
      void tourTable_TourRowChanged( TourDataTable sender, TourDataRowChangeEventArgs args )
      {
         // Method name
         string message = @"::tourTable_TourRowChanged" ;
         // Listens to the tour controller's table; this lets edits typed into grid cells mark the
         // tour modified.
         Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + message ) ;

         // Test action
         if ( args.Action != DataRowAction.Change ) return ;

         // Set modified flag
         Modified = true ;
         updateRunControlEnableState() ;
      }

      //---------------------------------------
      // dataGridViewTour_MouseMove
      //---------------------------------------
      void dataGridViewTour_MouseMove( object sender, MouseEventArgs e )
      {
         // Method name
         string message = @"::dataGridViewTour_MouseMove" ;
         // Shows a per-column hint tooltip for the cell under the pointer, recomputing it only
         // when the pointer moves into a different cell.
         Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + message ) ;

         // Early termination if the device is not connected
         if ( Telvotec == null || ! Telvotec.PanTiltControllerConnected ) return ;

         // Obtain / convert the mouse coordinates
         Point point = dataGridViewTour.PointToClient( Cursor.Position ) ;
         // The cursor position is converted into grid coordinates for the hit test.
         DataGridView.HitTestInfo hitTestInfo = dataGridViewTour.HitTest( point.X, point.Y ) ;

         // Test if the current values equal the test values
         if ( toolTipColumnIndex == hitTestInfo.ColumnIndex && 
              toolTipRowIndex == hitTestInfo.RowIndex ) 
         {
            // Bail out, equal still in the same cell
            return ;
         }

         // Update the row index
         toolTipRowIndex = hitTestInfo.RowIndex ;

         // Initialize tooltip string
         string caption = "" ;

         // Update the column index
         toolTipColumnIndex = hitTestInfo.ColumnIndex ;

         // If empty cell
         if ( toolTipColumnIndex == -1 || toolTipRowIndex == -1 )
         {
            // Hide the tool tip
            toolTipTourTableColumn.Hide( this.Parent ) ;

            // Bail out
            return ;
         }
         // Time column?
         else if ( toolTipColumnIndex == 4 )
         {
            // The captions are chosen by column position: 0 enable, 1 pan, 2 tilt, 3 name, 4 time,
            // 5 speed, 6 zoom.
            caption = @"Number of seconds to dwell at the given location" ;
         }
         // Enable column?
         else if ( toolTipColumnIndex == 0 )
         {
            caption = @"Enable/disable this tour row" ;
         }
         // Name column?
         else if ( toolTipColumnIndex == 3 )
         {
            caption = @"Name of this tour row" ;           
         }
         // Pan column ?
         else if ( toolTipColumnIndex == 1 )
         {
            // The pan range shown comes from the controller's soft limits 0 and 1.
            caption = "Pan angle [" + Telvotec.PanTiltController.SoftLimits[0].AngleFloat.ToString() + "°, " +
               Telvotec.PanTiltController.SoftLimits[1].AngleFloat.ToString() + "°]" ;
         }
         // Speed column ?
         else if ( toolTipColumnIndex == 5 )
         {
            // Both arguments are 60, so the speed caption reads [1, 60].
            var max = Math.Max( 60, 60 ) ;
            caption = @"Pan-Tilt speed [1, " + max.ToString() + "] °/sec" ;           
         }
         // Tilt column ?
         else if ( toolTipColumnIndex == 2 )
         {
            // The tilt range shown comes from the controller's soft limits 2 and 3.
            caption = @"Tilt angle [" + Telvotec.PanTiltController.SoftLimits[2].AngleFloat.ToString() + "°, " +
               Telvotec.PanTiltController.SoftLimits[3].AngleFloat.ToString() + "°]" ;
         }
         // Zoom column ?
         else if ( toolTipColumnIndex == 6 )
         {
            // The zoom range is fixed text, not read from the device.
            caption = @"Camera zoom factor [" + 
               @"1" +
               @", " + @"26" + @"]" ;
         }
         // Shouldn't happen
         else 
         {
            // Any other column index gets an empty caption and a logged warning.
            caption = "" ;

            // Log warning
            Debugging.TRACE_EVENT( TraceEventType.Warning, 4, 
               className + message + @": Invalid toolTipColumnIndex: " + toolTipColumnIndex.ToString() ) ;
         }

         // Output message to log
         Debugging.TRACE_EVENT( TraceEventType.Information, 8, 
            className + message + @": toolTipColumnIndex: " + toolTipColumnIndex.ToString() + 
            @", toolTipRowIndex: " + toolTipRowIndex.ToString() + @", caption: " + caption ) ;

         // Show the tool tip
         Control control = this.Parent ;
         // The tooltip is positioned in the parent control's coordinates, so it can extend past
         // the grid's own bounds.
         Point xyPoint = Cursor.Position ;
         Point mouseLocation = control.PointToClient( xyPoint ) ;
         toolTipTourTableColumn.Show( caption, control, mouseLocation.X, mouseLocation.Y + toolTipOffsetY ) ;
      }

      //---------------------------------------
      // dataGridViewTour_MouseLeave
      //---------------------------------------
      void dataGridViewTour_MouseLeave( object sender, EventArgs e )
      {
         // Method name
         string message = @"::dataGridViewTour_MouseLeave" ;
         // Hides the tooltip when the pointer leaves the grid.
         Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + message ) ;

         // Early termination if the device is not connected
         if ( Telvotec == null || ! Telvotec.PanTiltControllerConnected ) return ;

         // Test if a tooltip is showing
         if ( toolTipTourTableColumn != null ) 
         {
            // Hide the tooltip
            toolTipColumnIndex = -1 ;
            // Resetting the column index makes the cached pair differ, so re-entering the same
            // cell shows its tooltip again.
            toolTipTourTableColumn.Hide( this.Parent ) ;
         }
      }

      #endregion // --- Private: Event Handlers ---

      #region --- Private: Form Designer ---

      //----------------------------------------
      // InitializeComponent
      //----------------------------------------
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 =
            new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 =
            new System.Windows.Forms.DataGridViewCellStyle();
         this.contextMenuStripTour = new System.Windows.Forms.ContextMenuStrip(this.components);
         this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.buttonAddRow = new System.Windows.Forms.Button();
         this.labelCurrentCycle = new System.Windows.Forms.Label();
         this.numericUpDownNumberOfCycles = new System.Windows.Forms.NumericUpDown();
         this.buttonUndo = new System.Windows.Forms.Button();
         this.buttonSave = new System.Windows.Forms.Button();
         this.labelNumberOfCycles = new System.Windows.Forms.Label();
         this.buttonRun = new System.Windows.Forms.Button();
         this.dataGridViewTour = new System.Windows.Forms.DataGridView();
         this.checkBoxInfinite = new System.Windows.Forms.CheckBox();
         this.buttonRemoveRow = new System.Windows.Forms.Button();
         this.toolTipTourTableColumn = new System.Windows.Forms.ToolTip(this.components);
         this.PanelMain.SuspendLayout();
         this.contextMenuStripTour.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumberOfCycles)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTour)).BeginInit();
         this.SuspendLayout();
         // 
         // PanelMain
         // 
         this.PanelMain.Controls.Add(this.numericUpDownNumberOfCycles);
         this.PanelMain.Controls.Add(this.dataGridViewTour);
         this.PanelMain.Controls.Add(this.buttonRun);
         this.PanelMain.Controls.Add(this.checkBoxInfinite);
         this.PanelMain.Controls.Add(this.buttonAddRow);
         this.PanelMain.Controls.Add(this.buttonUndo);
         this.PanelMain.Controls.Add(this.buttonRemoveRow);
         this.PanelMain.Controls.Add(this.labelNumberOfCycles);
         this.PanelMain.Controls.Add(this.buttonSave);
         this.PanelMain.Size = new System.Drawing.Size(590, 364);
         // 
         // contextMenuStripTour
         // 
         this.contextMenuStripTour.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.removeToolStripMenuItem});
         this.contextMenuStripTour.Name = "contextMenuStrip1";
         this.contextMenuStripTour.Size = new System.Drawing.Size(144, 48);
         // 
         // addToolStripMenuItem
         // 
         this.addToolStripMenuItem.Name = "addToolStripMenuItem";
         this.addToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
         this.addToolStripMenuItem.Text = "Add Row";
         this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
         // 
         // removeToolStripMenuItem
         // 
         this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
         this.removeToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
         this.removeToolStripMenuItem.Text = "Remove Row";
         this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
         // 
         // buttonAddRow
         // 
         this.buttonAddRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.buttonAddRow.Location = new System.Drawing.Point(180, 338);
         this.buttonAddRow.Name = "buttonAddRow";
         this.buttonAddRow.Size = new System.Drawing.Size(75, 23);
         this.buttonAddRow.TabIndex = 16;
         this.buttonAddRow.Text = "Add Row";
         this.buttonAddRow.UseVisualStyleBackColor = true;
         this.buttonAddRow.Click += new System.EventHandler(this.buttonAddRow_Click);
         // 
         // labelCurrentCycle
         // 
         this.labelCurrentCycle.Anchor = System.Windows.Forms.AnchorStyles.None;
         this.labelCurrentCycle.AutoSize = true;
         this.labelCurrentCycle.BackColor = System.Drawing.Color.Transparent;
         this.labelCurrentCycle.Location = new System.Drawing.Point(271, 173);
         this.labelCurrentCycle.Name = "labelCurrentCycle";
         this.labelCurrentCycle.Size = new System.Drawing.Size(73, 13);
         this.labelCurrentCycle.TabIndex = 15;
         this.labelCurrentCycle.Text = "Current Cycle:";
         this.labelCurrentCycle.Visible = false;
         // 
         // numericUpDownNumberOfCycles
         // 
         this.numericUpDownNumberOfCycles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.numericUpDownNumberOfCycles.Enabled = false;
         this.numericUpDownNumberOfCycles.Location = new System.Drawing.Point(60, 341);
         this.numericUpDownNumberOfCycles.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
         this.numericUpDownNumberOfCycles.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
         this.numericUpDownNumberOfCycles.Name = "numericUpDownNumberOfCycles";
         this.numericUpDownNumberOfCycles.Size = new System.Drawing.Size(47, 20);
         this.numericUpDownNumberOfCycles.TabIndex = 14;
         this.numericUpDownNumberOfCycles.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
         // 
         // buttonUndo
         // 
         this.buttonUndo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.buttonUndo.Enabled = false;
         this.buttonUndo.Location = new System.Drawing.Point(431, 338);
         this.buttonUndo.Name = "buttonUndo";
         this.buttonUndo.Size = new System.Drawing.Size(75, 23);
         this.buttonUndo.TabIndex = 13;
         this.buttonUndo.Text = "Undo";
         this.buttonUndo.UseVisualStyleBackColor = true;
         this.buttonUndo.Click += new System.EventHandler(this.buttonUndo_Click);
         // 
         // buttonSave
         // 
         this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.buttonSave.Enabled = false;
         this.buttonSave.Location = new System.Drawing.Point(350, 338);
         this.buttonSave.Name = "buttonSave";
         this.buttonSave.Size = new System.Drawing.Size(75, 23);
         this.buttonSave.TabIndex = 12;
         this.buttonSave.Text = "Save";
         this.buttonSave.UseVisualStyleBackColor = true;
         this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
         // 
         // labelNumberOfCycles
         // 
         this.labelNumberOfCycles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.labelNumberOfCycles.Enabled = false;
         this.labelNumberOfCycles.Location = new System.Drawing.Point(3, 335);
         this.labelNumberOfCycles.Name = "labelNumberOfCycles";
         this.labelNumberOfCycles.Size = new System.Drawing.Size(51, 26);
         this.labelNumberOfCycles.TabIndex = 11;
         this.labelNumberOfCycles.Text = "Number of Cycles";
         // 
         // buttonRun
         // 
         this.buttonRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.buttonRun.Enabled = false;
         this.buttonRun.Location = new System.Drawing.Point(512, 338);
         this.buttonRun.Name = "buttonRun";
         this.buttonRun.Size = new System.Drawing.Size(75, 23);
         this.buttonRun.TabIndex = 10;
         this.buttonRun.Text = "Run Tour";
         this.buttonRun.UseVisualStyleBackColor = true;
         this.buttonRun.Click += new System.EventHandler(this.buttonRun_Click);
         // 
         // dataGridViewTour
         // 
         this.dataGridViewTour.AllowUserToAddRows = false;
         this.dataGridViewTour.AllowUserToOrderColumns = true;
         this.dataGridViewTour.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
         this.dataGridViewTour.BackgroundColor = System.Drawing.SystemColors.Control;
         this.dataGridViewTour.BorderStyle = System.Windows.Forms.BorderStyle.None;
         dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
         dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
         dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
         dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.dataGridViewTour.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
         this.dataGridViewTour.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dataGridViewTour.ContextMenuStrip = this.contextMenuStripTour;
         this.dataGridViewTour.Dock = System.Windows.Forms.DockStyle.Top;
         this.dataGridViewTour.Location = new System.Drawing.Point(0, 0);
         this.dataGridViewTour.Name = "dataGridViewTour";
         this.dataGridViewTour.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
         this.dataGridViewTour.RowHeadersVisible = false;
         this.dataGridViewTour.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
         dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
         this.dataGridViewTour.RowsDefaultCellStyle = dataGridViewCellStyle2;
         this.dataGridViewTour.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
         this.dataGridViewTour.Size = new System.Drawing.Size(590, 335);
         this.dataGridViewTour.TabIndex = 9;
         this.dataGridViewTour.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewTour_DataError);
         this.dataGridViewTour.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
         this.dataGridViewTour.MouseLeave += new System.EventHandler(this.dataGridViewTour_MouseLeave);
         this.dataGridViewTour.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dataGridViewTour_MouseMove);
         // 
         // checkBoxInfinite
         // 
         this.checkBoxInfinite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.checkBoxInfinite.AutoSize = true;
         this.checkBoxInfinite.Checked = true;
         this.checkBoxInfinite.CheckState = System.Windows.Forms.CheckState.Checked;
         this.checkBoxInfinite.Location = new System.Drawing.Point(113, 342);
         this.checkBoxInfinite.Name = "checkBoxInfinite";
         this.checkBoxInfinite.Size = new System.Drawing.Size(57, 17);
         this.checkBoxInfinite.TabIndex = 17;
         this.checkBoxInfinite.Text = "Infinite";
         this.checkBoxInfinite.UseVisualStyleBackColor = true;
         // 
         // buttonRemoveRow
         // 
         this.buttonRemoveRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.buttonRemoveRow.Location = new System.Drawing.Point(261, 338);
         this.buttonRemoveRow.Name = "buttonRemoveRow";
         this.buttonRemoveRow.Size = new System.Drawing.Size(83, 23);
         this.buttonRemoveRow.TabIndex = 18;
         this.buttonRemoveRow.Text = "Remove Row";
         this.buttonRemoveRow.UseVisualStyleBackColor = true;
         this.buttonRemoveRow.Click += new System.EventHandler(this.buttonRemoveRow_Click);
         // 
         // toolTipTourTableColumn
         // 
         this.toolTipTourTableColumn.ShowAlways = true;
         // 
         // TelvotecUserControlTour
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.labelCurrentCycle);
         this.Name = "TelvotecUserControlTour";
         this.Size = new System.Drawing.Size(590, 364);
         this.Controls.SetChildIndex(this.labelCurrentCycle, 0);
         this.Controls.SetChildIndex(this.PanelMain, 0);
         this.PanelMain.ResumeLayout(false);
         this.PanelMain.PerformLayout();
         this.contextMenuStripTour.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumberOfCycles)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTour)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion // --- Private: Form Designer ---

      #endregion // --- Private Methods ---

      #endregion // === Methods ===

      #region === Widgets ===

      /// <summary>
      /// Designer container that owns the context menu and tooltip; it is disposed in Dispose.
      /// </summary>
      System.ComponentModel.IContainer components;
      ContextMenuStrip contextMenuStripTour;
      ToolStripMenuItem addToolStripMenuItem;
      Button buttonAddRow;
      /// <summary>
      /// Added to this control rather than PanelMain, so the running-state disable loop never
      /// touches it and it can overlay the grid.
      /// </summary>
      Label labelCurrentCycle;
      /// <summary>
      /// Holds a finite cycle count from 1 to 1,000,000; it is enabled only while Infinite is
      /// unchecked.
      /// </summary>
      NumericUpDown numericUpDownNumberOfCycles;
      Button buttonUndo ;
      Button buttonSave;
      Label labelNumberOfCycles;
      Button buttonRun;
      /// <summary>
      /// Bound to the tour controller's table in OnNetworkDeviceChanged; its row count drives the
      /// Run and Remove enables.
      /// </summary>
      protected DataGridView dataGridViewTour;
      /// <summary>
      /// Checked means an infinite tour, stored in the controller as a cycle count of 0.
      /// </summary>
      CheckBox checkBoxInfinite;
      private ToolStripMenuItem removeToolStripMenuItem;
      private Button buttonRemoveRow;
      /// <summary>
      /// Shared by all grid cells; its text is rebuilt per column in dataGridViewTour_MouseMove.
      /// </summary>
      private ToolTip toolTipTourTableColumn;
      #endregion // === Widgets ===
   }
}
