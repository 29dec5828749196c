using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using CommonLibrary;
using CommonLibrary.Devices;
using CommonLibrary.UserControls;
using AudioStreamerLibrary.Devices;

namespace AudioStreamerLibrary.UserControls
{
	/// <summary>
	/// Summary description for IxleniaUserControlConfig.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible( false )]
	public partial class IxleniaUserControlConfig : CommonLibrary.UserControls.NetworkDeviceUserControlStatus, IIxleniaStreamingClientControllerUserControl
	{
		const string className = "IxleniaUserControlConfig";

		[
		Browsable( false ),
		EditorBrowsable( EditorBrowsableState.Advanced ),
		DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Hidden ),
		]
		public IIxleniaStreamingClientController AudioController
		{
			// The value is stored as the base NetworkDevice. The getter casts back with "as", so a
			// device that does not implement IIxleniaStreamingClientController reads as null.
			set
			{
				this.NetworkDevice = value;
			}
			get
			{
				{
					return this.NetworkDevice as IIxleniaStreamingClientController;
				}
			}
		}
		public IxleniaUserControlConfig()
		{
			string methodName = className +
			   "::IxleniaUserControlConfig";
			CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Verbose, TraceId.UserControl, methodName );

			//Initialize the UserControl's standard member variables.
			InitializeComponent();

			//WebPage
			WebPageEnabled = false;
			SetControlVisibleState( this.LinkLabelWebPage, false );
			SetControlVisibleState( this.ButtonConnect, false );
		}

		protected override void OnNetworkDevicePropertyChanged()
		{
			string methodName = className +
			   "::OnNetworkDevicePropertyChanged";
			CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Verbose, TraceId.UserControl, methodName );

			// Every path starts by resetting the shared controls to a baseline, so each state only
			// sets what differs. The grid and web link stay hidden and disabled in every state.
			UpdateDataGridViewState();

			SetControlEnableState( LabelNotConnected, true );
			SetControlEnableState( ButtonConnect, true );
			SetControlEnableState( LinkLabelWebPage, false );
			SetControlEnableState( DataGridViewMain, false );

			SetControlVisibleState( this.LinkLabelWebPage, false );
			SetControlVisibleState( this.DataGridViewMain, false );

			// A null controller is treated as Not_Connected, so the tabs stay hidden until a
			// device is assigned.
			ConnectionStateType connectionState = ConnectionStateType.Not_Connected;
			if ( null != AudioController )
				connectionState = AudioController.ConnectionState;

			// Only Connected shows the tab pages and refresh button. Not_Connected hides them and
			// shows the not-connected label, with the connect button kept hidden.
			// Connecting changes no visibility and only disables the connect button. Any other
			// state leaves the defaults set above.
			switch ( connectionState )
			{
				case ConnectionStateType.Not_Connected:
					SetControlVisibleState( this.tabControl1, false );
					SetControlVisibleState( this.buttonRefresh, false );
					SetControlVisibleState( this.LabelNotConnected, true );
					SetControlVisibleState( this.ButtonConnect, false );
					break;
				case ConnectionStateType.Connecting:
					SetControlEnableState( ButtonConnect, false );
					break;
				case ConnectionStateType.Connected:
					SetControlVisibleState( this.tabControl1, true );
					SetControlVisibleState( this.buttonRefresh, true );
					SetControlVisibleState( this.LabelNotConnected, false );
					SetControlVisibleState( this.ButtonConnect, false );
					break;
				default:
					break;
			}
		}

		protected override void InitializeDataGridView()
		{
			string methodName = className +
			   "::InitializeDataGridView";
			CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Verbose, TraceId.UserControl, methodName );

			DataGridViewMain.Rows.Clear();

			// Clearing the rows is followed by a full state pass, so the panel's visibility
			// matches the current connection.
			OnNetworkDevicePropertyChanged();
		}

		private void buttonRefresh_Click( object sender
		   , EventArgs e
		   )
		{
			string methodName = className +
			   "::buttonRefresh_Click";
			CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Verbose, TraceId.UserControl, methodName );

			// Without a controller the click does nothing. Results arrive from the device, not
			// from this call.
			if ( null != AudioController )
				AudioController.QueryConfig();
		}
	}
}
