/*
 * A tool strip that holds an audio streamer device next to the network device its base class
 * manages, and passes both down to the controls and items it contains. Assigning AudioStreamer
 * moves the property-changed subscription from the old device to the new one. It then gives the
 * device to every nested control and top-level item that accepts one, and finally re-checks
 * whether to enable the strip. Device property-changed events are sent on to the UI thread with
 * BeginInvoke. There, the strip enables itself once the device reports it is connected.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AudioStreamerLibrary.Devices;
using AudioStreamerLibrary.UserControls;
using CommonLibrary.Devices;
using CommonLibrary.UserControls;
using ObneVex.UserControls;
using ObneVex.Devices;

namespace ObneVex.ToolStrips {
[ComVisible( false )]
public class TelvotecCompositeAudioDeviceToolStrip : TelvotecDeviceToolStrip , IAudioStreamerUserControl , INetworkDeviceUserControl {
	private const string className = "TelvotecCompositeAudioDeviceToolStrip";
	private System.ComponentModel.IContainer components = null;
	private IAudioStreamerDevice audioStreamer = null;
	/// <summary>
	/// Created once in initializeProperties and reused for every +=, -= and BeginInvoke, so -=
	/// removes the same delegate that += added.
	/// </summary>
	private DevicePropertyChangedHandler audioStreamerDevicePropertyChangedHandler = null;
	protected override void Dispose( bool disposing ) {
		if ( disposing && (components != null) ) {
			components.Dispose();
		}
		base.Dispose( disposing );
	}
	private void InitializeComponent() {
		this.components = new System.ComponentModel.Container();
	}

	/// <summary>
	/// Audio Device
	/// </summary>
	[BrowsableAttribute(false)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public IAudioStreamerDevice AudioStreamer {
		get {
			return audioStreamer;
		}
		set {
			// Assigning the same device again does nothing; assigning null still goes through
			// setAudioStreamer, which unsubscribes the old device and gives null to the children.
			if ( audioStreamer != value ) {
				setAudioStreamer( value );
			}
		}
	}

	/// <summary>
	/// Audio Device is connected
	/// </summary>
	[BrowsableAttribute(false)]
	[EditorBrowsableAttribute( EditorBrowsableState.Advanced )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	protected bool AudioStreamerConnected {
		get {
			if ( audioStreamer == null ) {
				return false;
			}
			// With no device the strip counts as not connected; otherwise the device's
			// NotConnected flag is inverted.
			return ! audioStreamer.NotConnected;
		}
	}
	public TelvotecCompositeAudioDeviceToolStrip() :
		base() {
		string strMethod = "::TelvotecCompositeAudioDeviceToolStrip";
		CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethod );
		InitializeComponent();
		initializeProperties();
	}
	/// <param name="container"></param>
	public TelvotecCompositeAudioDeviceToolStrip( IContainer container ) :
		base() {
		string strMethod = "::TelvotecCompositeAudioDeviceToolStrip(IContainer)";
		CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethod );
		// A null container throws here, before the handler delegate is created.
		container.Add( this );
		InitializeComponent();
		initializeProperties();
	}
	protected override void OnNetworkDeviceChanged() {
		string strMethod = "::OnNetworkDeviceChanged";
		CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethod );
		// Child controls are searched recursively, while Items below are checked only at the top
		// level.
		foreach ( Control c in Controls ) {
			initializeControlData( c );
		}
		foreach ( ToolStripItem c in Items ) {
			if ( c is ITelvotecUserControl ) {
				((ITelvotecUserControl)c).Telvotec = Telvotec;
			}
		}
		OnNetworkDevicePropertyChanged();
	}
	protected virtual void OnAudioStreamerDeviceChanged() {
		string strMethod = "::OnAudioStreamerDeviceChanged";
		CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethod );
		foreach ( Control c in Controls ) {
			initializeAudioStreamerControlData( c );
		}
		foreach ( ToolStripItem c in Items ) {
			if ( c is IAudioStreamerUserControl ) {
				((IAudioStreamerUserControl)c).AudioStreamer = audioStreamer;
			}
		}
		// Runs after the children have the new device, so they are set up before the strip checks
		// its state.
		OnAudioStreamerDevicePropertyChanged();
	}
	protected virtual void OnAudioStreamerDevicePropertyChanged() {
		string strMethod = "::OnAudioStreamerDevicePropertyChanged";
		CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethod );
		// Only enables; a disconnected or null device leaves the strip's current enabled state
		// unchanged here.
		if ( AudioStreamerConnected ) {
			Enable();
		}
	}
	private void initializeProperties() {
		string strMethod = "::initializeProperties";
		CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethod );
		audioStreamerDevicePropertyChangedHandler = new DevicePropertyChangedHandler( handleAudioStreamerDevicePropertyChangedEvent );
	}
	private void initializeControlData( Control control ) {
		string strMethod = "::initializeControlData";
		CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethod );
		// The search stops at the first control that accepts the network device, so that control's
		// own children are not visited.
		if ( control is ITelvotecUserControl ) {
			((ITelvotecUserControl)control).Telvotec = Telvotec;
		} else {
			foreach ( Control c in control.Controls ) {
				initializeControlData( c );
			}
		}
	}
	private void setAudioStreamer( IAudioStreamerDevice value ) {
		string strMethod = "::setAudioStreamer";
		CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethod );
		// The old device is unsubscribed before the field is overwritten; otherwise it would keep
		// calling this strip's handler after being replaced. The new device is subscribed after
		// assignment and before the children are updated.
		onUnsubscribeAudioStreamerDeviceEvents( audioStreamer );
		audioStreamer = value;
		onSubscribeAudioStreamerDeviceEvents( audioStreamer );
		OnAudioStreamerDeviceChanged();
	}
	private void handleAudioStreamerDevicePropertyChangedEvent( object sender , EventArgs e ) {
		string strMethod = "::handleAudioStreamerDevicePropertyChangedEvent";
		CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethod );
		// An event raised on another thread is re-posted with the same handler, which then runs on
		// the UI thread and takes the else branch. If BeginInvoke throws, for example because the
		// window handle does not exist yet, the exception is logged and the event is dropped.
		if ( InvokeRequired ) {
			try {
				BeginInvoke( audioStreamerDevicePropertyChangedHandler, new object[] { sender, e } );
			}
			catch ( Exception ex ) {
				string strExcept = ": BeginInvoke Exception: " + ex.ToString();
				CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Error, 2, className + strMethod + strExcept);
			}
		} else {
			OnAudioStreamerDevicePropertyChanged();
		}
	}
	private void initializeAudioStreamerControlData( Control control ) {
		string strMethod = "::initializeAudioStreamerControlData";
		CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethod );
		// Uses the AudioStreamer property, which has already been set to the new device by
		// setAudioStreamer.
		if ( control is IAudioStreamerUserControl ) {
			((IAudioStreamerUserControl)control).AudioStreamer = AudioStreamer;
		} else {
			foreach ( Control c in control.Controls ) {
				initializeAudioStreamerControlData( c );
			}
		}
	}
	private void onSubscribeAudioStreamerDeviceEvents( IAudioStreamerDevice value ) {
		string strMethod = "::onSubscribeAudioStreamerDeviceEvents";
		CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethod );
		// A null device means there is nothing to subscribe to, so null is allowed for both
		// subscribe and unsubscribe.
		if ( value != null ) {
			value.DevicePropertyChangedEvent += audioStreamerDevicePropertyChangedHandler;
		}
	}
	private void onUnsubscribeAudioStreamerDeviceEvents( IAudioStreamerDevice value ) {
		string strMethod = "::onUnsubscribeAudioStreamerDeviceEvents";
		CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + strMethod );
		if ( value != null ) {
			value.DevicePropertyChangedEvent -= audioStreamerDevicePropertyChangedHandler;
		}
	}
}
}
