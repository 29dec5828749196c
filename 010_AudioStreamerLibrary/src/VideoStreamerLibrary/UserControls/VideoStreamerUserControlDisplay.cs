/*
 * Shows the display settings of the connected video streamer as a two-column grid, one label and
 * one value per setting, and sends grid edits back to the device. InitializeDataGridView builds
 * twelve rows in the order of the private enum and puts check box and combo box cells in the value
 * column where needed. OnNetworkDevicePropertyChanged copies the device's DisplayFields into the
 * rows. Any cell change reads every row back into the device's DisplayFields and calls
 * SetDisplayFields. The Popups and toolbar rows are read-only and are edited through dialogs
 * opened by double click, and the cell-changed handler is detached while code writes rows.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using System.Runtime.InteropServices;
using CommonLibrary;
using CommonLibrary.Devices;
using CommonLibrary.Forms;
using CommonLibrary.UserControls;
using VideoStreamerLibrary.AxisProtocol;
using VideoStreamerLibrary.Devices;
using VideoStreamerLibrary.Forms;

namespace VideoStreamerLibrary.UserControls
{
	/// <summary>User control using a data grid view to edit video streamer display configuration.</summary>
	[ComVisible(false)]
	public class VideoStreamerUserControlDisplay : CommonLibrary.UserControls.NetworkDeviceUserControlDataGridView, IVideoStreamerUserControl
	{
		// Private constants
		private const string className = "VideoStreamerUserControlDisplay";
		/// <summary>
		/// Each value is also the index of its grid row, so the order here must match the order of
		/// the Rows.Add calls in InitializeDataGridView; for example Popups is 6, so it is the
		/// seventh row added. The names, with underscores turned into spaces, become the row
		/// labels.
		/// </summary>
		private enum VideoStreamerDisplayFieldType
		{
			Button_Color,
			Client_Overlay,
			Enable_Context_Menu,
			Enable_Overlays,
			Full_Screen,
			Maintain_Aspect_Ratio,
			Popups,
			Show_Status_Bar,
			Show_Toolbar,
			Stretch_To_Fit,
			Toolbar_Configuration,
			UI_Mode
		}

		// Public properties
		/// <summary>Gets or sets the network device associated with the user control.</summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IVideoStreamerDevice VideoStreamer { get { return NetworkDevice as IVideoStreamerDevice; }  set { NetworkDevice = value; } }
		/// <summary>Gets the button color.</summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public UInt32 ButtonColor { get { return GetDataGridViewRowUInt((int)VideoStreamerDisplayFieldType.Button_Color); } private set { SetDataGridViewRowValue((int)VideoStreamerDisplayFieldType.Button_Color, value.ToString()); } }
		/// <summary>Gets the client overlay.</summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public String ClientOverlay { get { return GetDataGridViewRowValue((int)VideoStreamerDisplayFieldType.Client_Overlay); } private set { SetDataGridViewRowValue((int)VideoStreamerDisplayFieldType.Client_Overlay, value); } }
		/// <summary>Gets whether the context menu is enabled on each stream.</summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Boolean EnableContextMenu { get { return GetDataGridViewRowBoolean((int)VideoStreamerDisplayFieldType.Enable_Context_Menu); } private set { SetDataGridViewRowValue((int)VideoStreamerDisplayFieldType.Enable_Context_Menu, value.ToString()); } }
		/// <summary>Gets whether the overlays are enabled.</summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Boolean EnableOverlays { get { return GetDataGridViewRowBoolean((int)VideoStreamerDisplayFieldType.Enable_Overlays); } private set { SetDataGridViewRowValue((int)VideoStreamerDisplayFieldType.Enable_Overlays, value.ToString()); } }
		/// <summary>Gets whether the stream is full screen.</summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Boolean FullScreen { get { return GetDataGridViewRowBoolean((int)VideoStreamerDisplayFieldType.Full_Screen); } private set { SetDataGridViewRowValue((int)VideoStreamerDisplayFieldType.Full_Screen, value.ToString()); } }
		/// <summary>Gets whether the stream maintains aspect ratio.</summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Boolean MaintainAspectRatio { get { return GetDataGridViewRowBoolean((int)VideoStreamerDisplayFieldType.Maintain_Aspect_Ratio); } private set { SetDataGridViewRowValue((int)VideoStreamerDisplayFieldType.Maintain_Aspect_Ratio, value.ToString()); } }
		/// <summary>Gets the popups.</summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public String Popups { get { return GetDataGridViewRowValue((int)VideoStreamerDisplayFieldType.Popups); } private set { SetDataGridViewRowValue((int)VideoStreamerDisplayFieldType.Popups, value); } }
		/// <summary>Gets whether the status bar is shown.</summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Boolean ShowStatusBar { get { return GetDataGridViewRowBoolean((int)VideoStreamerDisplayFieldType.Show_Status_Bar); } private set { SetDataGridViewRowValue((int)VideoStreamerDisplayFieldType.Show_Status_Bar, value.ToString()); } }
		/// <summary>Gets whether the toolbar is shown.</summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Boolean ShowToolbar { get { return GetDataGridViewRowBoolean((int)VideoStreamerDisplayFieldType.Show_Toolbar); } private set { SetDataGridViewRowValue((int)VideoStreamerDisplayFieldType.Show_Toolbar, value.ToString()); } }
		/// <summary>Gets whether the stream stretches to fit.</summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Boolean StretchToFit { get { return GetDataGridViewRowBoolean((int)VideoStreamerDisplayFieldType.Stretch_To_Fit); } private set { SetDataGridViewRowValue((int)VideoStreamerDisplayFieldType.Stretch_To_Fit, value.ToString()); } }
		/// <summary>Gets the toolbar configuration.</summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public String ToolbarConfiguration { get { return GetDataGridViewRowValue((int)VideoStreamerDisplayFieldType.Toolbar_Configuration); } private set { SetDataGridViewRowValue((int)VideoStreamerDisplayFieldType.Toolbar_Configuration, value); } }
		/// <summary>Gets the UI mode.</summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public String UIMode { get { return GetDataGridViewRowValue((int)VideoStreamerDisplayFieldType.UI_Mode); } private set { SetDataGridViewRowValue((int)VideoStreamerDisplayFieldType.UI_Mode, value); } }

		// Private properties and fields
		private DisplayFieldsType displayFields;
		/// <summary>
		/// The one handler that is attached to and detached from CellValueChanged around code that
		/// writes rows, so the grid's own writes do not get pushed to the device.
		/// </summary>
		private DataGridViewCellEventHandler dataGridViewCellEventHandler;
		/// <summary>
		/// Numeric popups value kept apart from the grid, because the Popups row only holds display
		/// text from GetPopupsString, which is never parsed back; this field is what gets written
		/// to DisplayFields.
		/// </summary>
		private int popups;
		/// <summary>
		/// Nothing shown here assigns this container; Dispose only disposes it when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>Initializes a new instance of the VideoStreamerUserControlDisplay class.</summary>
		public VideoStreamerUserControlDisplay()
		{
			const String MethodName = className + "::VideoStreamerUserControlDisplay";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, MethodName);
			// InitializeComponent runs first because it sizes the grid and hooks the double-click
			// handler, and InitializeDataGridView then fills the rows that the properties index
			// into.
			InitializeComponent();
			InitializeDataGridView();
		}

		/// <summary>Indicates that the current network device has changed so controls may need to be updated.</summary>
		protected override void OnNetworkDevicePropertyChanged()
		{
			const String MethodName = className + "::OnNetworkDevicePropertyChanged";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, MethodName);
			// Detached before the early returns, so when there is no connected device or no
			// DisplayFields, grid edits are not sent until a later call gets to the end of this
			// method and attaches the handler again.
			DataGridViewMain.CellValueChanged -= dataGridViewCellEventHandler;
			// A missing device and any state other than Connected are treated the same: the grid
			// is hidden and keeps its old values.
			if(VideoStreamer == null || VideoStreamer.ConnectionState != ConnectionStateType.Connected)
			{
				DataGridViewMain.Visible = false;
				return;
			}
			if(!Enabled)
			{
				Enabled = true;
			}
			if(!DataGridViewMain.Visible)
			{
				DataGridViewMain.Visible = true;
			}
			// The device's current settings object is cached so the double-click dialogs can
			// update it directly.
			displayFields = VideoStreamer.DisplayFields;
			if(displayFields == null)
			{
				return;
			}
			DataGridViewMain.CellValueChanged -= dataGridViewCellEventHandler;
			ButtonColor = displayFields.ButtonColor;
			// The enum name has its underscores turned into spaces so the text matches one of the
			// combo items built in InitializeDataGridView; the handler reverses this before
			// Enum.Parse.
			ClientOverlay = displayFields.ClientOverlay.ToString().Replace('_', ' ');
			EnableContextMenu = displayFields.EnableContextMenu;
			EnableOverlays = displayFields.EnableOverlays;
			FullScreen = displayFields.FullScreen;
			MaintainAspectRatio = displayFields.MaintainAspectRatio;
			// The number is kept in the field, and the row only gets its text form.
			popups = displayFields.Popups;
			Popups = DisplayFieldsType.GetPopupsString(popups);
			ShowStatusBar = displayFields.ShowStatusBar;
			ShowToolbar = displayFields.ShowToolbar;
			StretchToFit = displayFields.StretchToFit;
			ToolbarConfiguration = displayFields.ToolbarConfiguration;
			// Uses hyphens rather than spaces, matching the UI mode combo items and the reverse
			// replace in the handler.
			UIMode = displayFields.UIMode.ToString().Replace('_', '-');
			// Attached again only after every row holds device values, so the writes above do not
			// echo back to the device.
			DataGridViewMain.CellValueChanged += dataGridViewCellEventHandler;
		}

		/// <summary>Initializes the data grid view.</summary>
		protected override void InitializeDataGridView()
		{
			const String MethodName = className + "::InitializeDataGridView";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, MethodName);
			// A default DisplayFieldsType supplies starting values before any device is connected.
			displayFields = new DisplayFieldsType();
			popups = displayFields.Popups;
			SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(DataGridViewMain)).BeginInit();
			// The grid is editable, but the label column is locked, so only column 1 can be
			// changed.
			DataGridViewMain.ReadOnly = false;
			DataGridViewMain.Rows.Clear();
			DataGridViewMain.Columns[0].ReadOnly = true;
			DataGridViewMain.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			// Rows are added strictly in enum order, because every property reads and writes its
			// row by the enum value cast to int.
			DataGridViewMain.Rows.Add(new object[] { VideoStreamerDisplayFieldType.Button_Color.ToString().Replace('_', ' '), displayFields.ButtonColor.ToString() });
			DataGridViewMain.Rows.Add(new object[] { VideoStreamerDisplayFieldType.Client_Overlay.ToString().Replace('_', ' '), displayFields.ClientOverlay.ToString() });
			DataGridViewMain.Rows.Add(new object[] { VideoStreamerDisplayFieldType.Enable_Context_Menu.ToString().Replace('_', ' '), displayFields.EnableContextMenu.ToString() });
			DataGridViewMain.Rows.Add(new object[] { VideoStreamerDisplayFieldType.Enable_Overlays.ToString().Replace('_', ' '), displayFields.EnableOverlays.ToString() });
			DataGridViewMain.Rows.Add(new object[] { VideoStreamerDisplayFieldType.Full_Screen.ToString().Replace('_', ' '), displayFields.FullScreen.ToString() });
			DataGridViewMain.Rows.Add(new object[] { VideoStreamerDisplayFieldType.Maintain_Aspect_Ratio.ToString().Replace('_', ' '), displayFields.MaintainAspectRatio.ToString() });
			DataGridViewMain.Rows.Add(new object[] { VideoStreamerDisplayFieldType.Popups.ToString().Replace('_', ' '), DisplayFieldsType.GetPopupsString(displayFields.Popups) });
			DataGridViewMain.Rows.Add(new object[] { VideoStreamerDisplayFieldType.Show_Status_Bar.ToString().Replace('_', ' '), displayFields.ShowStatusBar.ToString() });
			DataGridViewMain.Rows.Add(new object[] { VideoStreamerDisplayFieldType.Show_Toolbar.ToString().Replace('_', ' '), displayFields.ShowToolbar.ToString() });
			DataGridViewMain.Rows.Add(new object[] { VideoStreamerDisplayFieldType.Stretch_To_Fit.ToString().Replace('_', ' '), displayFields.StretchToFit.ToString() });
			DataGridViewMain.Rows.Add(new object[] { VideoStreamerDisplayFieldType.Toolbar_Configuration.ToString().Replace('_', ' '), displayFields.ToolbarConfiguration.ToString() });
			// The value has underscores turned into hyphens, unlike the label, which uses spaces.
			DataGridViewMain.Rows.Add(new object[] { VideoStreamerDisplayFieldType.UI_Mode.ToString().Replace('_', ' '), displayFields.UIMode.ToString().Replace('_', '-') });
			// Enable context menu
			DataGridViewMain.Rows[(int)VideoStreamerDisplayFieldType.Enable_Context_Menu].Cells[1] = new DataGridViewCheckBoxCell();
			// Sets the new check box cell to false; the device's real value comes later in
			// OnNetworkDevicePropertyChanged.
			EnableContextMenu = false;
			// Client overlay
			DataGridViewComboBoxCell cell = new DataGridViewComboBoxCell();
			// The combo items are the enum names with spaces for underscores, so a name A_B is
			// offered as "A B" and parsed back to A_B in the handler.
			String[] items = Enum.GetNames(typeof(ClientOverlayType));
			for(int i = 0; i < items.Length; i++)
				items[i] = items[i].Replace('_', ' ');
			cell.Items.AddRange(items);
			DataGridViewMain.Rows[(int)VideoStreamerDisplayFieldType.Client_Overlay].Cells[1] = cell;

			// Enable overlays
			DataGridViewMain.Rows[(int)VideoStreamerDisplayFieldType.Enable_Overlays].Cells[1] = new DataGridViewCheckBoxCell();
			// Like the other check boxes, starts false until device values are loaded.
			EnableOverlays = false;
			// Full screen
			DataGridViewMain.Rows[(int)VideoStreamerDisplayFieldType.Full_Screen].Cells[1] = new DataGridViewCheckBoxCell();
			FullScreen = false;
			// Maintain aspect ratio
			DataGridViewMain.Rows[(int)VideoStreamerDisplayFieldType.Maintain_Aspect_Ratio].Cells[1] = new DataGridViewCheckBoxCell();
			MaintainAspectRatio = false;
			// Popups
			DataGridViewMain.Rows[(int)VideoStreamerDisplayFieldType.Popups].Cells[1].ReadOnly = true;
			// Show status bar
			DataGridViewMain.Rows[(int)VideoStreamerDisplayFieldType.Show_Status_Bar].Cells[1] = new DataGridViewCheckBoxCell();
			ShowStatusBar = false;
			// Show toolbar
			DataGridViewMain.Rows[(int)VideoStreamerDisplayFieldType.Show_Toolbar].Cells[1] = new DataGridViewCheckBoxCell();
			ShowToolbar = false;
			// Stretch to fit
			DataGridViewMain.Rows[(int)VideoStreamerDisplayFieldType.Stretch_To_Fit].Cells[1] = new DataGridViewCheckBoxCell();
			StretchToFit = false;
			// Toolbar configuration
			DataGridViewMain.Rows[(int)VideoStreamerDisplayFieldType.Toolbar_Configuration].Cells[1].ReadOnly = true;
			// UI mode
			DataGridViewComboBoxCell cell2 = new DataGridViewComboBoxCell();
			// UI mode items use hyphens for underscores, the same form
			// OnNetworkDevicePropertyChanged writes into the row.
			items = Enum.GetNames(typeof(UiModeStringType));
			for(int i = 0; i < items.Length; i++)
				items[i] = items[i].Replace('_', '-');
			cell2.Items.AddRange(items);
			DataGridViewMain.Rows[(int)VideoStreamerDisplayFieldType.UI_Mode].Cells[1] = cell2;
			// Done after all twelve rows exist, so the grid height fits every row.
			AutoSizeDataGridViewHeight();
			// Hooked last, so none of the default writes above reach the handler.
			dataGridViewCellEventHandler = new DataGridViewCellEventHandler(dataGridViewMain_CellValueChanged);
			DataGridViewMain.CellValueChanged += dataGridViewCellEventHandler;
			((System.ComponentModel.ISupportInitialize)(DataGridViewMain)).EndInit();
			// Paired with SuspendLayout at the start, so the layout is not redone after every row
			// change.
			ResumeLayout(false);
		}

		/// <summary>Indicates that the grid view cell value has changed.</summary>
		/// <param name="sender">The object that sent the event.</param>
		/// <param name="e">The list of arguments of the event.</param>
		private void dataGridViewMain_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			const String MethodName = className + "::dataGridViewMain_CellValueChanged";
			Debugging.TRACE_EVENT(TraceEventType.Warning, 4, MethodName);
			// With no device there is nowhere to send the edit, so the change stays only in the
			// grid.
			if(VideoStreamer == null)
			{
				return;
			}
			// Starts from the device's own settings object and overwrites all twelve fields from
			// the grid, so one edited cell sends the whole set.
			displayFields = VideoStreamer.DisplayFields;
			if(displayFields == null)
			{
				return;
			}
			// Detached while the settings are written to the device, and attached again at the
			// end.
			DataGridViewMain.CellValueChanged -= dataGridViewCellEventHandler;
			displayFields.ButtonColor = ButtonColor;
			// Turns the displayed text back into an enum name by putting underscores back;
			// Enum.Parse throws if the text matches no ClientOverlayType name.
			displayFields.ClientOverlay = (ClientOverlayType)Enum.Parse(typeof(ClientOverlayType), ClientOverlay.Replace(' ', '_'));
			displayFields.EnableContextMenu = EnableContextMenu;
			displayFields.EnableOverlays = EnableOverlays;
			displayFields.FullScreen = FullScreen;
			displayFields.MaintainAspectRatio = MaintainAspectRatio;
			// Taken from the numeric field rather than the row, whose text is never parsed.
			displayFields.Popups = popups;
			displayFields.ShowStatusBar = ShowStatusBar;
			displayFields.ShowToolbar = ShowToolbar;
			displayFields.StretchToFit = StretchToFit;
			displayFields.ToolbarConfiguration = ToolbarConfiguration;
			// Hyphens go back to underscores so the text from the UI mode combo parses as a
			// UiModeStringType name.
			displayFields.UIMode = (UiModeStringType)Enum.Parse(typeof(UiModeStringType), UIMode.Replace('-', '_'));
			// Sends the whole settings object to the device in one call.
			VideoStreamer.SetDisplayFields(displayFields);
			DataGridViewMain.CellValueChanged += dataGridViewCellEventHandler;
		}

		/// <summary>Indicates that the grid view cell value has double clicked.</summary>
		/// <param name="sender">The object that sent the event.</param>
		/// <param name="e">The list of arguments of the event.</param>
		private void dataGridViewMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			const String MethodName = className + "::dataGridViewMain_CellDoubleClick";
			Debugging.TRACE_EVENT(TraceEventType.Warning, 4, MethodName);
			// Only the value cell of the Popups row opens this dialog; that cell is read-only, so
			// this is its only way to be edited.
			if(e.RowIndex == (int)VideoStreamerDisplayFieldType.Popups && e.ColumnIndex == 1)
			{
				PopupsSelectDialog dialog = new PopupsSelectDialog();
				// The dialog starts from the current numeric value, not from the row text.
				dialog.Popups = popups;
				DialogResult result = dialog.ShowDialog();
				if(result == DialogResult.OK)
				{
					// On OK the number, the row text and the cached settings object are all
					// updated; any other result leaves all three as they were.
					popups = dialog.Popups;
					Popups = DisplayFieldsType.GetPopupsString(popups);
					if(displayFields != null) displayFields.Popups = popups;
				}
				// The dialog is disposed whatever the result.
				dialog.Dispose();
				dialog = null;
			}
			else if(e.RowIndex == (int)VideoStreamerDisplayFieldType.Toolbar_Configuration && e.ColumnIndex == 1)
			{
				ConfigureToolbarDialog dialog = new ConfigureToolbarDialog();
				// The toolbar configuration text is passed to the dialog as it is and written back
				// to the row unchanged on OK.
				dialog.ToolbarConfiguration = ToolbarConfiguration;
				DialogResult result = dialog.ShowDialog();
				if(result == DialogResult.OK)
				{
					ToolbarConfiguration = dialog.ToolbarConfiguration;
					// Keeps the cached settings object in step with the row when one has been
					// loaded.
					if(displayFields != null) displayFields.ToolbarConfiguration = ToolbarConfiguration;
				}
				dialog.Dispose();
				dialog = null;
			}
		}

		/// <summary>Releases the unmanaged resources used by the VideoStreamerUserControlDisplay and optionally releases the managed resources.</summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources. </param>
		protected override void Dispose(bool disposing)
		{
			// Only managed components are released here, and only when disposing; the base class
			// then does its own cleanup.
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(DataGridViewMain)).BeginInit();
			PanelMain.SuspendLayout();
			SuspendLayout();
			//
			// DataGridViewMain
			//
			DataGridViewMain.Size = new System.Drawing.Size(424, 214);
			DataGridViewMain.CellDoubleClick += new DataGridViewCellEventHandler(dataGridViewMain_CellDoubleClick);
			//
			// PanelMain
			//
			PanelMain.Size = new System.Drawing.Size(424, 214);
			//
			// VideoStreamerUserControlDisplay
			//
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			Name = className;
			Size = new System.Drawing.Size(424, 214);
			((System.ComponentModel.ISupportInitialize)(DataGridViewMain)).EndInit();
			PanelMain.ResumeLayout(false);
			ResumeLayout(false);
		}
		#endregion
	}
}
