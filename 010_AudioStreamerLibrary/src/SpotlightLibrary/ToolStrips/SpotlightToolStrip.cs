/*
 * Builds a tool strip that drives a MaxaBeamDevice through a power toggle, a beam host, a discrete
 * strobe host and a zoom host, laid out between separators. The device is stored in the base
 * NetworkDevice and read back through Spotlight. OnNetworkDeviceChanged reacts to a new device by
 * disabling items and passing the device on to child hosts. OnNetworkDevicePropertyChanged then
 * enables the strip only for a connected, non-laser device and keeps the power image in step with
 * the device. The strip's screen location is kept in application settings through LoadSettings and
 * SaveSettings.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using CommonLibrary;
using CommonLibrary.Components;
using CommonLibrary.Devices;
using CommonLibrary.ToolStrips;
using CommonLibrary.UserControls;
using SpotlightLibrary;
using SpotlightLibrary.Devices;
using SpotlightLibrary.UserControls;

namespace SpotlightLibrary.ToolStrips
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class SpotlightToolStrip : NetworkDeviceToolStrip, ISpotlightUserControl
	{
		#region Private Constants
		/// <summary>
		/// Class name constant.
		/// </summary>
		private const string className = "SpotlightToolStrip";
		#endregion //Private Constants

		#region Private Members
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Shows beam_on or beam_off according to State, which OnNetworkDevicePropertyChanged
		/// copies from Spotlight.PowerState; a click flips the device's power.
		/// </summary>
		private CommonLibrary.Components.ToolStripControlHostPictureBoxBinaryState toolStripButtonPowerToggle;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private SpotlightLibrary.Components.SpotlightBeamToolStripControlHost SpotlightBeamToolStripControlHost;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private SpotlightLibrary.Components.SpotlightStrobeToolStripControlHost SpotlightStrobeToolStripControlHost;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private SpotlightLibrary.Components.SpotlightStrobeDiscreteToolStripControlHost SpotlightStrobeDiscreteToolStripControlHost;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private SpotlightLibrary.Components.SpotlightZoomToolStripControlHost SpotlightZoomToolStripControlHost;
		#endregion //Private Members

		#region Public Properties
		/// <summary>
		/// Gets or sets the spotlight device.
		/// </summary>
		/// <value>The spotlight device.</value>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public MaxaBeamDevice Spotlight
		{
			// The "as" cast yields null when no device is set or when the device is not a
			// MaxaBeamDevice, and every null check in this class depends on that.
			get { return NetworkDevice as MaxaBeamDevice; }
			set { NetworkDevice = value; }
		}
		/// <summary>
		/// Gets the focused.
		/// </summary>
		/// <value>The focused.</value>
		public override bool Focused
		{
			get
			{
				try
				{

					// The non-short-circuit "|" evaluates all three operands, so the strip counts
					// as focused when it, the beam host or the discrete strobe host has focus; the
					// zoom host is not consulted.
					return base.Focused |
						SpotlightBeamToolStripControlHost.Focused |
						SpotlightStrobeDiscreteToolStripControlHost.Focused;
				}
				catch (Exception)
				{
					// Any exception while reading the hosts' focus, for example before they exist,
					// is reported as not focused.
					return false;
				}
			}
		}
		#endregion //Public Properties

		#region Constructor
		/// <summary>
		/// Constructor.
		/// </summary>
		public SpotlightToolStrip()
		{
			string mn = "::SpotlightToolStrip";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

			InitializeComponent();
			// The strip starts disabled and stays that way until a connected device arrives
			// through OnNetworkDevicePropertyChanged.
			Disable();
		}
		#endregion //Constructor

		#region Public Methods
		/// <summary>
		/// Loads the settings.
		/// </summary>
		public override void LoadSettings()
		{
			string mn = "::LoadSettings: ";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

			try
			{
				Point location = SpotlightLibrary.Properties.Settings.Default.SettingSpotlightToolStripLocation;
				// PointZero is treated as "no saved position", so the strip keeps its default
				// location until a location has been saved.
				if (location != NetworkDeviceToolStrip.PointZero)
				{
					this.Location = location;
				}
			}
			catch (Exception ex)
			{
				Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + mn + ": Error loading settings: " + ex.ToString());
			}
		}
		/// <summary>
		/// Saves the settings.
		/// </summary>
		public override void SaveSettings()
		{
			string mn = "::SaveSettings: ";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

			try
			{
				SpotlightLibrary.Properties.Settings.Default.SettingSpotlightToolStripLocation = Location;
				// Save writes the setting to storage; without it the location set on the line
				// above would last only for this run.
				SpotlightLibrary.Properties.Settings.Default.Save();
			}
			catch (Exception ex)
			{
				Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + mn + ": Error saving settings: " + ex.ToString());
			}
		}
		#endregion //Public Methods

		#region Protected Methods
		/// <summary>
		/// To be overridden, called after the Maxa Beam property changes.
		/// </summary>
		protected override void OnNetworkDeviceChanged()
		{
			string mn = "::OnNetworkDeviceChanged";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

			if (Spotlight == null)
			{
				Disable();
			}
			else
			{
				// For a laser device, every item except the power toggle is disabled, and no child
				// host receives the device.
				if (Spotlight.IsLaser)
				{
					foreach (ToolStripItem toolStripItem in Items)
					{
						if (toolStripItem != toolStripButtonPowerToggle)
						{
							SetControlEnableState(toolStripItem, false);
						}
					}
				}
				else
				{
					foreach (ToolStripItem toolStripItem in Items)
					{
						// Every item, including the power toggle, is disabled here; they are
						// turned on again only by Enable in OnNetworkDevicePropertyChanged once
						// the device reports Connected.
						SetControlEnableState(toolStripItem, false);
						// Child hosts that implement ISpotlightUserControl get the same device, so
						// they read and write the same spotlight as this strip.
						if (toolStripItem is ISpotlightUserControl)
						{
							(toolStripItem as ISpotlightUserControl).Spotlight = Spotlight;
						}
					}
				}
			}
		}
		/// <summary>
		/// To be overridden, called after a property in the hardware device changes.
		/// </summary>
		protected override void OnNetworkDevicePropertyChanged()
		{
			string mn = "::OnNetworkDevicePropertyChanged";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

			// The strip is disabled when there is no device, when the device is not connected, or
			// when it is a laser device.
			if ((Spotlight == null) || (Spotlight.ConnectionState != ConnectionStateType.Connected) || (Spotlight.IsLaser))
			{
				Disable();
			}
			else
			{
				Enable();
				// State is written only when it differs from the device's PowerState.
				if (toolStripButtonPowerToggle.State != Spotlight.PowerState)
				{
					toolStripButtonPowerToggle.State = Spotlight.PowerState;
				}
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion //Protected Methods

		#region Private Event Methods
		/// <summary>
		/// Handles the Click event of the toolStripButtonPowerToggle control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void toolStripButtonPowerToggle_Click(object sender, EventArgs e)
		{
			string mn = "::toolStripButtonPowerToggle_Click";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

			// Flips the device's power state; the button image follows when
			// OnNetworkDevicePropertyChanged next copies PowerState into State.
			Spotlight.PowerState = !Spotlight.PowerState;
		}
		/// <summary>
		/// Handles the Click event of the toolStripButtonConfigure control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void toolStripButtonConfigure_Click(object sender, EventArgs e)
		{
			string mn = "::toolStripButtonConfigure_Click";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

			Forms.SpotlightDeviceDialogConfigure dialog = new SpotlightLibrary.Forms.SpotlightDeviceDialogConfigure();
			dialog.Spotlight = Spotlight;
			// ShowDialog blocks until the configuration dialog closes, and the dialog is then
			// disposed.
			dialog.ShowDialog();

			dialog.Dispose();
			dialog = null;
		}
		#endregion //Private Event Methods

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolStripButtonPowerToggle = new CommonLibrary.Components.ToolStripControlHostPictureBoxBinaryState();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.SpotlightStrobeToolStripControlHost = new SpotlightLibrary.Components.SpotlightStrobeToolStripControlHost();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.SpotlightStrobeDiscreteToolStripControlHost = new SpotlightLibrary.Components.SpotlightStrobeDiscreteToolStripControlHost();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.SpotlightBeamToolStripControlHost = new SpotlightLibrary.Components.SpotlightBeamToolStripControlHost();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.SpotlightZoomToolStripControlHost = new SpotlightLibrary.Components.SpotlightZoomToolStripControlHost();
			// 
			// toolStripButtonPowerToggle
			// 
			this.toolStripButtonPowerToggle.AutoSize = false;
			this.toolStripButtonPowerToggle.Enabled = false;
			this.toolStripButtonPowerToggle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonPowerToggle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButtonPowerToggle.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonPowerToggle.Name = "ToolStripControlHostButtonBinaryState";
			this.toolStripButtonPowerToggle.Size = DefaulButtontSize;
			this.toolStripButtonPowerToggle.Click += new System.EventHandler(this.toolStripButtonPowerToggle_Click);
			this.toolStripButtonPowerToggle.FalseStateToolTipText = "Turn Spotlight Power On";
			this.toolStripButtonPowerToggle.TrueStateToolTipText = "Turn Spotlight Power Off";
			this.toolStripButtonPowerToggle.FalseStateImage = SpotlightLibrary.Properties.Resources.beam_off;
			this.toolStripButtonPowerToggle.TrueStateImage = SpotlightLibrary.Properties.Resources.beam_on;
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 32);
			// 
			// SpotlightStrobeToolStripControlHost
			// 
			this.SpotlightStrobeToolStripControlHost.Enabled = true;
			this.SpotlightStrobeToolStripControlHost.AutoSize = true;
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 32);
			// 
			// SpotlightStrobeDiscreteToolStripControlHost
			// 
			this.SpotlightStrobeDiscreteToolStripControlHost.Enabled = true;
			this.SpotlightStrobeDiscreteToolStripControlHost.AutoSize = true;
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 32);
			// 
			// SpotlightBeamToolStripControlHost
			// 
			this.SpotlightBeamToolStripControlHost.Enabled = true;
			this.SpotlightBeamToolStripControlHost.AutoSize = true;
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 32);
			// 
			// SpotlightZoomToolStripControlHost
			// 
			this.SpotlightZoomToolStripControlHost.Enabled = true;
			this.SpotlightZoomToolStripControlHost.AutoSize = true;
			// 
			// SpotlightToolStrip
			// 
			this.Items.Add(this.toolStripButtonPowerToggle);
			this.Items.Add(this.toolStripSeparator1);
			this.Items.Add(this.SpotlightBeamToolStripControlHost);
			this.Items.Add(this.toolStripSeparator2);
			this.Items.Add(this.SpotlightStrobeDiscreteToolStripControlHost);
			this.Items.Add(this.toolStripSeparator3);
			this.Items.Add(this.SpotlightZoomToolStripControlHost);
			this.Text = "Maxa Beam";
			this.ResumeLayout(false);
		}
		#endregion //Component Designer generated code
	}
}
