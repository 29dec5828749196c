/*
 * Options page tree for the device application: a fixed set of detail pages is created once on
 * load, and the matching page is shown when a tree node is selected. OnLoad builds the microphone
 * and discovery pages as top-level nodes, groups the seven device pages under a Devices parent
 * node, calls LoadOptionSettings, and then writes every setting of ten settings classes back to
 * itself. Selection events may arrive off the UI thread, so TreeViewOptions_AfterSelect marshals
 * them back through a stored delegate. selectOptionDetailsUserControl then clears the details
 * panel and docks the page whose node text matches, passing unmatched nodes to the base class
 * handler.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Windows.Forms;
using CommonLibrary;
using CommonLibrary.UserControls.Options;

namespace ObneVex.UserControls.Options {
	[System.Runtime.InteropServices.ComVisible(false)]
	public class OptionsTelvotecUserControl : OptionsUserControl {
		/// <summary>
		/// Prefix for every trace message written by this control.
		/// </summary>
		private const string className = "OptionsAndSettingsUserControl";

		// TreeNode constants
		private const string TREE_NODE_DEVICES_TEXT = "Devices";
		/// <summary>
		/// Selection is routed by comparing the selected node's Text with these strings, so each
		/// detail page's TreeNodeDetails text must equal its constant for its case to be reached.
		/// </summary>
		private const string TREE_NODE_MICROPHONE_TEXT = "Microphone";
		private const string TREE_NODE_DISCOVERY_TEXT = "Discovery";
		private const string TREE_NODE_AUDIO_AMPLIFIER_TEXT = "Audio Amplifier";
		private const string TREE_NODE_AUDIO_STREAMER_TEXT = "Audio Streamer";
		private const string TREE_NODE_PANTILT_TEXT = "Pan-Tilt";
		private const string TREE_NODE_ROUTER_TEXT = "Router";
		/// <summary>
		/// Text of the node that is routed to the spotlight page.
		/// </summary>
		private const string TREE_NODE_Spotlight_TEXT = "Maxa Beam";
		private const string TREE_NODE_VIDEO_STREAMER_TEXT = "Video Streamer";
		private const string TREE_NODE_CAMERA_CONTROLLER_TEXT = "Camera Controller";

		/// <summary>
		/// Created empty in InitializeComponent and disposed together with the control.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Built once in the constructor and reused by BeginInvoke to replay a selection on the UI
		/// thread.
		/// </summary>
		private TreeViewEventHandler treeViewOptionsAfterSelectEventHandler;
		/// <summary>
		/// Parent node for the device pages; it stays null until OnLoad first builds it, which is
		/// how repeated loads skip rebuilding it.
		/// </summary>
		private System.Windows.Forms.TreeNode treeNodeDevices;

		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container( );
		}

		/// <summary>
		/// The marshaling delegate is created here so that it exists before any AfterSelect event
		/// can fire.
		/// </summary>
		public OptionsTelvotecUserControl() : base() {
			string message = "::OptionsAndSettingsUserControl";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + message);

			InitializeComponent();

			//*** Instantiate eventhandler variables ***
			treeViewOptionsAfterSelectEventHandler = new TreeViewEventHandler(TreeViewOptions_AfterSelect);

		}
		
		/// <summary>
		/// Supplies the Telvotec general environment page in place of the base default.
		/// </summary>
		protected override CommonLibrary.UserControls.Options.OptionDetailsGeneralEnvironmentUserControl GetOptionDetailsGeneralEnvironmentUserControl() {
			string message = "::GetOptionDetailsGeneralEnvironmentUserControl";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + message);

			// Returns a new control on each call; this override only chooses which page type is
			// used.
			return new OptionDetailsTelvotecGeneralEnvironmentUserControl();
		}

		/// <summary>
		/// Each page field is filled at most once in OnLoad and then kept, so revisiting a node
		/// shows the same instance again rather than a new one.
		/// </summary>
		private AudioStreamerLibrary.UserControls.Options.OptionDetailsMicrophoneUserControl optionDetailsMicrophoneUserControl;
		private OptionDetailsTelvotecDeviceDiscoveryUserControl optionDetailsTelvotecDeviceDiscoveryUserControl;
		private AudioAmplifierLibrary.UserControls.OptionDetailsAudioAmplifierUserControl optionDetailsAudioAmplifierUserControl;
		private AudioStreamerLibrary.UserControls.Options.OptionDetailsAudioStreamerUserControl optionDetailsAudioStreamerUserControl;
		private PanTiltLibrary.UserControls.OptionDetailsPanTiltUserControl optionDetailsPanTiltUserControl;
		private RouterLibrary.UserControls.OptionDetailsRouterUserControl optionDetailsRouterUserControl;
		private SpotlightLibrary.UserControls.OptionDetailsSpotlightUserControl optionDetailsSpotlightUserControl;
		private VideoStreamerLibrary.UserControls.OptionDetailsVideoStreamerUserControl optionDetailsVideoStreamerUserControl;
		private CameraControllerLibrary.UserControls.OptionDetailsCameraControllerUserControl optionDetailsCameraControllerUserControl;
		
		protected override void OnLoad(EventArgs e) {
			string message = "::InitializeTreeView";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + message);

			// Base loading runs before any page is added here.
			base.OnLoad(e);
			//*** Instantiate OptionDetailsMicrophoneUserControl ***
			if(optionDetailsMicrophoneUserControl == null) {
				optionDetailsMicrophoneUserControl = new AudioStreamerLibrary.UserControls.Options.OptionDetailsMicrophoneUserControl();
				optionDetailsMicrophoneUserControl.Name = "optionDetailsMicrophoneUserControl";
				// Registers the page with the base class list, then adds its node at top level
				// only if that exact node is not already present, so this path never adds it
				// twice.
				AddOptionDetailsUserControlToList(optionDetailsMicrophoneUserControl);
				if(!TreeViewOptions.Nodes.Contains(optionDetailsMicrophoneUserControl.TreeNodeDetails)) {
					TreeViewOptions.Nodes.Add(optionDetailsMicrophoneUserControl.TreeNodeDetails);
				}
				//*** Add optionDetailsMicrophoneUserControl to PanelOptionDetails ***
				optionDetailsMicrophoneUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
				// The microphone page is the only page this method puts into the details panel;
				// the others are added only when their node is selected.
				PanelOptionDetails.Controls.Add(optionDetailsMicrophoneUserControl);
			}//*** Instantiate OptionDetailsMicrophoneUserControl ***

			//*** Instantiate OptionDetailsTelvotecDeviceDiscoveryUserControl ***
			if(optionDetailsTelvotecDeviceDiscoveryUserControl == null) {
				optionDetailsTelvotecDeviceDiscoveryUserControl = new OptionDetailsTelvotecDeviceDiscoveryUserControl();
				optionDetailsTelvotecDeviceDiscoveryUserControl.Name = "optionDetailsTelvotecDeviceDiscoveryUserControl";
				AddOptionDetailsUserControlToList(optionDetailsTelvotecDeviceDiscoveryUserControl);
				if(!TreeViewOptions.Nodes.Contains(optionDetailsTelvotecDeviceDiscoveryUserControl.TreeNodeDetails)) {
					TreeViewOptions.Nodes.Add(optionDetailsTelvotecDeviceDiscoveryUserControl.TreeNodeDetails);
				}
			}//*** Instantiate OptionDetailsTelvotecDeviceDiscoveryUserControl ***

			//*** Instantiate OptionDetailsAudioAmplifierUserControl ***
			if(optionDetailsAudioAmplifierUserControl == null) {
				// Device pages are registered but get no top-level node; their nodes become
				// children of Devices further down.
				optionDetailsAudioAmplifierUserControl = new AudioAmplifierLibrary.UserControls.OptionDetailsAudioAmplifierUserControl();
				optionDetailsAudioAmplifierUserControl.Name = "optionDetailsAudioAmplifierUserControl";
				AddOptionDetailsUserControlToList(optionDetailsAudioAmplifierUserControl);
			}//*** Instantiate OptionDetailsAudioAmplifierUserControl ***

			//*** Instantiate OptionDetailsAudioStreamerUserControl ***
			if(optionDetailsAudioStreamerUserControl == null) {
				optionDetailsAudioStreamerUserControl = new AudioStreamerLibrary.UserControls.Options.OptionDetailsAudioStreamerUserControl();
				optionDetailsAudioStreamerUserControl.Name = "optionDetailsAudioStreamerUserControl";
				AddOptionDetailsUserControlToList(optionDetailsAudioStreamerUserControl);
			}//*** Instantiate OptionDetailsAudioStreamerUserControl ***

			//*** Instantiate OptionDetailsPanTiltUserControl ***
			if(optionDetailsPanTiltUserControl == null) {
				optionDetailsPanTiltUserControl = new PanTiltLibrary.UserControls.OptionDetailsPanTiltUserControl();
				optionDetailsPanTiltUserControl.Name = "optionDetailsPanTiltUserControl";
				AddOptionDetailsUserControlToList(optionDetailsPanTiltUserControl);
			}//*** Instantiate OptionDetailsPanTiltUserControl ***

			//*** Instantiate OptionDetailsRouterUserControl ***
			if(optionDetailsRouterUserControl == null) {
				optionDetailsRouterUserControl = new RouterLibrary.UserControls.OptionDetailsRouterUserControl();
				optionDetailsRouterUserControl.Name = "optionDetailsRouterUserControl";
				AddOptionDetailsUserControlToList(optionDetailsRouterUserControl);
			}//*** Instantiate OptionDetailsRouterUserControl ***

			//*** Instantiate OptionDetailsSpotlightUserControl ***
			if(optionDetailsSpotlightUserControl == null) {
				optionDetailsSpotlightUserControl = new SpotlightLibrary.UserControls.OptionDetailsSpotlightUserControl();
				optionDetailsSpotlightUserControl.Name = "optionDetailsSpotlightUserControl";
				AddOptionDetailsUserControlToList(optionDetailsSpotlightUserControl);
			}//*** Instantiate OptionDetailsSpotlightUserControl ***

			//*** Instantiate OptionDetailsVideoStreamerUserControl ***
			if(optionDetailsVideoStreamerUserControl == null) {
				optionDetailsVideoStreamerUserControl = new VideoStreamerLibrary.UserControls.OptionDetailsVideoStreamerUserControl();
				optionDetailsVideoStreamerUserControl.Name = "optionDetailsVideoStreamerUserControl";
				AddOptionDetailsUserControlToList(optionDetailsVideoStreamerUserControl);
			}//*** Instantiate OptionDetailsVideoStreamerUserControl ***

			//*** Instantiate OptionDetailsCameraControllerUserControl ***
			if(optionDetailsCameraControllerUserControl == null) {
				optionDetailsCameraControllerUserControl = new CameraControllerLibrary.UserControls.OptionDetailsCameraControllerUserControl();
				optionDetailsCameraControllerUserControl.Name = "optionDetailsCameraControllerUserControl";
				AddOptionDetailsUserControlToList(optionDetailsCameraControllerUserControl);
			}//*** Instantiate OptionDetailsCameraControllerUserControl ***

			// Must follow the seven device blocks above, because the child array reads each page's
			// TreeNodeDetails; the null test keeps a repeated load from adding a second Devices
			// node.
			if(treeNodeDevices == null) {

				// Children appear in this order: amplifier, audio streamer, camera controller,
				// pan-tilt, router, spotlight, video streamer.
				treeNodeDevices = new TreeNode(TREE_NODE_DEVICES_TEXT,
							new TreeNode[] { optionDetailsAudioAmplifierUserControl.TreeNodeDetails, 
								optionDetailsAudioStreamerUserControl.TreeNodeDetails, 
								optionDetailsCameraControllerUserControl.TreeNodeDetails,
								optionDetailsPanTiltUserControl.TreeNodeDetails,
								optionDetailsRouterUserControl.TreeNodeDetails,
								optionDetailsSpotlightUserControl.TreeNodeDetails,
								optionDetailsVideoStreamerUserControl.TreeNodeDetails
				});

				treeNodeDevices.Text = TREE_NODE_DEVICES_TEXT;

				TreeViewOptions.Nodes.Add(treeNodeDevices);
			}

			// Called only after every page has been created and registered through
			// AddOptionDetailsUserControlToList.
			LoadOptionSettings();

			// Under Mono a setting still at its default is saved as empty text. Each setting of the
			// libraries whose pages save is set to its own value, so OK keeps those it does not change.
			foreach(ApplicationSettingsBase settings in new ApplicationSettingsBase[] { CommonLibrary.Properties.Settings.Default,
				ObneVex.Properties.Settings.Default, AudioStreamerLibrary.Properties.Settings.Default, AudioAmplifierLibrary.Properties.Settings.Default,
				CameraControllerLibrary.Properties.Settings.Default, PanTiltLibrary.Properties.Settings.Default, RouterLibrary.Properties.Settings.Default,
				SpotlightLibrary.Properties.Settings.Default, VideoStreamerLibrary.Properties.Settings.Default, SerialPortServerLibrary.Properties.Settings.Default }) {
				foreach(SettingsProperty property in settings.Properties) {
					// Each property is assigned the value just read through the same indexer, so
					// its stored value is unchanged while every property of all ten classes now
					// counts as explicitly set.
					settings[property.Name] = settings[property.Name];
				}
			}
		}

		//************************************ TreeView AfterSelect Method ************************************ 
		protected override void TreeViewOptions_AfterSelect(object sender, TreeViewEventArgs e) {
			string message = "::TreeViewOptions_AfterSelect";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + message);

			// True when the event was raised on a thread other than the one that owns this
			// control's handle.
			if(this.InvokeRequired) {
				//*** Within a control, when testing for control.InvokeRequired and accessing the control 
				//	see http://msdn.microsoft.com/en-us/library/ms171728.aspx

				try {
					// Queues the stored delegate, which points back to this same method; on the UI
					// thread InvokeRequired is false, so the replay goes to
					// selectOptionDetailsUserControl. The call returns at once without waiting.
					BeginInvoke(treeViewOptionsAfterSelectEventHandler, new object[] { sender, e });
				} catch(Exception exc) {
					// A failed BeginInvoke is only logged, so that selection is not shown.
					string exceptionMessage = ": BeginInvoke Exception: " + exc.ToString();
					Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + message + exceptionMessage);
				}

			} else {
				selectOptionDetailsUserControl(sender, e);
			}
		}

		/// <summary>
		/// Replaces the contents of the details panel with the page for the selected node. Layout
		/// is suspended, the panel is emptied, the page is docked to fill, and, if nothing throws,
		/// layout is resumed at the end. Any exception is logged and not rethrown.
		/// </summary>
		private void selectOptionDetailsUserControl(object sender, TreeViewEventArgs e) {
			string message = "::selectOptionDetailsUserControl";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + message);

			try {
				// Layout is suspended and the panel is cleared before anything is added, so the
				// previous page is removed before the new one is docked.
				PanelOptionDetails.SuspendLayout();
				//*** Clear out OptionDetailsUserControl ***
				PanelOptionDetails.Controls.Clear();
				// Routes the Devices node and its direct children here. For example, selecting
				// Router under Devices has Parent.Text equal to Devices, so the Router case docks
				// the router page. A deeper descendant's parent is not Devices, so it goes to the
				// other switch.
				if(e.Node.Text == TREE_NODE_DEVICES_TEXT || (e.Node.Parent != null && (e.Node.Parent.Text == TREE_NODE_DEVICES_TEXT))) {

					switch(e.Node.Text) {
						// Selecting the Devices node itself shows the audio amplifier page, the
						// first of its children.
						case TREE_NODE_DEVICES_TEXT:
							if(!PanelOptionDetails.Controls.Contains(optionDetailsAudioAmplifierUserControl)) {
								optionDetailsAudioAmplifierUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
								PanelOptionDetails.Controls.Add(optionDetailsAudioAmplifierUserControl);
							}
							break;
						case TREE_NODE_AUDIO_AMPLIFIER_TEXT:
							if(!PanelOptionDetails.Controls.Contains(optionDetailsAudioAmplifierUserControl)) {
								optionDetailsAudioAmplifierUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
								PanelOptionDetails.Controls.Add(optionDetailsAudioAmplifierUserControl);
							}
							break;
						case TREE_NODE_AUDIO_STREAMER_TEXT:
							if(!PanelOptionDetails.Controls.Contains(optionDetailsAudioStreamerUserControl)) {
								optionDetailsAudioStreamerUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
								PanelOptionDetails.Controls.Add(optionDetailsAudioStreamerUserControl);
							}
							break;
						case TREE_NODE_PANTILT_TEXT:
							if(!PanelOptionDetails.Controls.Contains(optionDetailsPanTiltUserControl)) {
								optionDetailsPanTiltUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
								PanelOptionDetails.Controls.Add(optionDetailsPanTiltUserControl);
							}
							break;
						case TREE_NODE_ROUTER_TEXT:
							if(!PanelOptionDetails.Controls.Contains(optionDetailsRouterUserControl)) {
								optionDetailsRouterUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
								PanelOptionDetails.Controls.Add(optionDetailsRouterUserControl);
							}
							break;
						case TREE_NODE_Spotlight_TEXT:
							if(!PanelOptionDetails.Controls.Contains(optionDetailsSpotlightUserControl)) {
								optionDetailsSpotlightUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
								PanelOptionDetails.Controls.Add(optionDetailsSpotlightUserControl);
							}
							break;
						case TREE_NODE_VIDEO_STREAMER_TEXT:
							if(!PanelOptionDetails.Controls.Contains(optionDetailsVideoStreamerUserControl)) {
								optionDetailsVideoStreamerUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
								PanelOptionDetails.Controls.Add(optionDetailsVideoStreamerUserControl);
							}
							break;
						case TREE_NODE_CAMERA_CONTROLLER_TEXT:
							if(!PanelOptionDetails.Controls.Contains(optionDetailsCameraControllerUserControl)) {
								optionDetailsCameraControllerUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
								PanelOptionDetails.Controls.Add(optionDetailsCameraControllerUserControl);
							}
							break;
						// A child of Devices whose text matches none of the cases is passed to the
						// base handler, with the panel already cleared.
						default:
							base.TreeViewOptions_AfterSelect(sender, e);
							break;
					}

				} else {

					// Covers top-level nodes and deeper nodes; only Microphone and Discovery are
					// handled here.
					switch(e.Node.Text) {
						case TREE_NODE_MICROPHONE_TEXT:
							if(!PanelOptionDetails.Controls.Contains(optionDetailsMicrophoneUserControl)) {
								optionDetailsMicrophoneUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
								PanelOptionDetails.Controls.Add(optionDetailsMicrophoneUserControl);
							}
							break;
						case TREE_NODE_DISCOVERY_TEXT:
							if(!PanelOptionDetails.Controls.Contains(optionDetailsTelvotecDeviceDiscoveryUserControl)) {
								optionDetailsTelvotecDeviceDiscoveryUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
								PanelOptionDetails.Controls.Add(optionDetailsTelvotecDeviceDiscoveryUserControl);
							}
							break;
						// Every other node goes to the base class handler, which receives the
						// panel already emptied.
						default:
							base.TreeViewOptions_AfterSelect(sender, e);
							break;
					}
				}

				// Resumes without an immediate layout pass and then forces exactly one, so the
				// newly docked page is sized to the panel once.
				PanelOptionDetails.ResumeLayout(false);
				PanelOptionDetails.PerformLayout();

			} catch(Exception exc) {
				// Errors from the switch or from the base handler are logged here and not rethrown
				// to the tree view.
				string exceptionMessage = ": Exception: " + exc.ToString();
				Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + message + exceptionMessage);
			}
		}

	}

}
