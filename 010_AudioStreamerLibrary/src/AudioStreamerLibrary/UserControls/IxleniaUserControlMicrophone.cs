/*
 * Shows one microphone button that starts or stops live microphone streaming through the inherited
 * AudioStreamer, and keeps its enabled state and icon in step with that streamer and the shared
 * MicrophoneDeviceManager. The constructor subscribes to the manager's PropertyChanged. Both that
 * event and OnNetworkDevicePropertyChanged lead into one state check that enables, disables and
 * swaps the on/off image. A click only calls PlayMicrophone or Stop; the microphoneIsPlaying flag
 * and the icon change later, when the streamer reports Mic_On or Stopped. OnLoad picks the icon
 * size, and Dispose detaches from the manager's event.
 */
using System;
using AudioStreamerLibrary.AudioIo;
using AudioStreamerLibrary.Properties;
using CommonLibrary;
using CommonLibrary.Devices;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace AudioStreamerLibrary.UserControls
{
	[ComVisible(false)]
	public class IxleniaUserControlMicrophone : AudioStreamerUserControl
	{
		private const string className = "IxleniaUserControlMicrophone";
		private IContainer components;
		private System.Windows.Forms.Button buttonMicrophone;
		private System.Windows.Forms.Label labelMicrophone;
		/// <summary>
		/// Mirrors what the streamer last reported, not what was clicked: set true only on Mic_On
		/// and cleared on Stopped or Disable.
		/// </summary>
		private bool microphoneIsPlaying;
		/// <summary>
		/// Both icons stay null until OnLoad assigns them, either as scaled copies or as the
		/// original resources.
		/// </summary>
		private Image microphoneOff;
		private Image microphoneOn;
		private EventHandler microphoneManagerPropertyChangedEventHandler;
		private MicrophoneDeviceManager microphoneManager;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
			// The manager is a shared Instance, so its event would keep reaching this control
			// after disposal unless the handler is removed here.
			if ((this.microphoneManager != null) && (this.microphoneManagerPropertyChangedEventHandler != null))
			{
				this.microphoneManager.PropertyChanged -= this.microphoneManagerPropertyChangedEventHandler;
				this.microphoneManager = null;
				this.microphoneManagerPropertyChangedEventHandler = null;
			}
		}

		private void InitializeComponent()
		{
			this.labelMicrophone = new System.Windows.Forms.Label();
			this.buttonMicrophone = new System.Windows.Forms.Button();
			base.PanelMain.SuspendLayout();
			this.SuspendLayout();
			this.PanelMain.Controls.Add(this.labelMicrophone);
			this.PanelMain.Controls.Add(this.buttonMicrophone);
			this.PanelMain.Size = new System.Drawing.Size(95, 0x58);
			this.labelMicrophone.AutoSize = true;
			this.labelMicrophone.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelMicrophone.Location = new System.Drawing.Point(7, 2);
			this.labelMicrophone.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelMicrophone.Name = "labelMicrophone";
			this.labelMicrophone.Size = new System.Drawing.Size(0x52, 0x11);
			this.labelMicrophone.TabIndex = 1;
			this.labelMicrophone.Text = "Microphone";
			this.buttonMicrophone.AutoSize = true;
			this.buttonMicrophone.Image = global::AudioStreamerLibrary.Properties.Resources.mic_off_large;
			this.buttonMicrophone.Location = new System.Drawing.Point(0x15, 0x17);
			this.buttonMicrophone.Margin = new System.Windows.Forms.Padding(2);
			this.buttonMicrophone.Name = "buttonMicrophone";
			this.buttonMicrophone.Size = new System.Drawing.Size(0x36, 0x36);
			this.buttonMicrophone.TabIndex = 0;
			this.buttonMicrophone.UseVisualStyleBackColor = true;
			this.buttonMicrophone.Click += new System.EventHandler(this.buttonMicrophone_Click);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			base.MinimumSize = new System.Drawing.Size(0x5f, 0x58);
			base.Name = "IxleniaUserControlMicrophone";
			this.Size = new System.Drawing.Size(0x5f, 0x58);
			base.PanelMain.ResumeLayout(false);
			base.PanelMain.PerformLayout();
			this.ResumeLayout(false);
		}

		public IxleniaUserControlMicrophone()
		{
			const string functionName = "::IxleniaUserControlMicrophone";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);
			this.InitializeComponent();
			this.microphoneManager = MicrophoneDeviceManager.Instance;
			// The delegate is kept in a field so Dispose can unsubscribe the very same instance.
			this.microphoneManagerPropertyChangedEventHandler = new System.EventHandler(this.microphoneManager_PropertyChanged);
			this.microphoneManager.PropertyChanged += microphoneManagerPropertyChangedEventHandler;
			// Without an acquired microphone the control starts disabled, and a later manager
			// PropertyChanged checks it again.
			if ((this.microphoneManager == null) || (this.microphoneManager.MicrophoneAcquired == null))
			{
				this.Disable();
			}
		}

		public override void Enable()
		{
			const string functionName = "::Enable";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);
			// Guards every Enable call, including those from the state switch, so the control
			// stays disabled while no microphone is acquired.
			if ((this.microphoneManager != null) && (this.microphoneManager.MicrophoneAcquired != null))
			{
				base.Enable();
			}
		}

		public override void Disable()
		{
			const string functionName = "::Disable";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);
			// Resets the icon so a disabled control does not show the microphone as live.
			if (this.microphoneIsPlaying == true)
			{
				this.microphoneIsPlaying = false;
				this.buttonMicrophone.Image = this.microphoneOff;
			}
			base.Disable();
		}

		protected override void OnNetworkDevicePropertyChanged()
		{
			const string functionName = "::OnNetworkDevicePropertyChanged";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);
			// A missing streamer, no microphone or no connection each force the disabled state
			// before the stream state is examined.
			if ((AudioStreamer == null)
				|| (MicrophoneDeviceManager.Instance.MicrophoneAcquired == null)
				|| (AudioStreamer.ConnectionState != ConnectionStateType.Connected))
			{
				this.Disable();
				return;
			}

			switch (AudioStreamer.AudioStreamState)
			{
				case AudioStateType.Playing_Alert:
					this.Disable();
					break;
				case AudioStateType.Playing_Preset:
					this.Disable();
					break;
				case AudioStateType.Paused:
					this.Disable();
					break;
				case AudioStateType.Playing_File:
					this.Disable();
					break;
				// Stopped also ends a microphone session: the icon returns to off and any wait
				// cursor set by a click is cleared.
				case AudioStateType.Stopped:
					this.Enable();
					if (this.microphoneIsPlaying == true)
					{
						this.microphoneIsPlaying = false;
						this.buttonMicrophone.Image = this.microphoneOff;
					}
					if (this.Cursor != Cursors.Default)
						this.Cursor = Cursors.Default;
					break;
				// Mic_On confirms a requested start; the flag, icon and cursor change only on the
				// first report.
				case AudioStateType.Mic_On:
					this.Enable();
					if (this.microphoneIsPlaying == false)
					{
						if (this.Cursor != Cursors.Default)
							this.Cursor = Cursors.Default;
						this.microphoneIsPlaying = true;
						this.buttonMicrophone.Image = this.microphoneOn;
					}
					break;
				default:
					break;
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			const string functionName = "::OnLoad";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);
			base.OnLoad(e);
			var resourceImagesize = Resources.mic_off_large.Size;
			float maxResourceHeightPercentage = (float)resourceImagesize.Height;
			var buttonImageSize = this.buttonMicrophone.Size;
			// Divides the icon height by the button height less 6 pixels, and 200 minus that ratio
			// times 100 goes to ResizeImage. Example: a 40-pixel icon in the 54-pixel button gives
			// 40/48 = 0.833 and x = 116.7, so scaled copies are made with 116. A 60-pixel icon
			// gives 1.25 and x = 75, so the originals are used.
			float x = maxResourceHeightPercentage / (buttonImageSize.Height - 6); /// Available size with control
			x = 200 - (x * 100);
			if (x > 100)
			{
				this.microphoneOff = ResizeImage(Resources.mic_off_large, (int)x);
				this.microphoneOn = ResizeImage(Resources.mic_on_large, (int)x);
			}
			else
			{
				this.microphoneOff = Resources.mic_off_large;
				this.microphoneOn = Resources.mic_on_large;
			}
			if (this.microphoneIsPlaying == false)
			{
				this.buttonMicrophone.Image = this.microphoneOff;
			}
			else
			{
				this.buttonMicrophone.Image = this.microphoneOn;
			}
		}

		private void microphoneManager_PropertyChanged(object sender, EventArgs e)
		{
			const string functionName = "::microphoneManager_PropertyChanged";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);
			// Losing the microphone disables the control at once; otherwise the full
			// streamer-state check decides.
			if ((this.microphoneManager == null) || (this.microphoneManager.MicrophoneAcquired == null))
			{
				this.Disable();
			}
			else
			{
				this.OnNetworkDevicePropertyChanged();
			}
		}

		private void buttonMicrophone_Click(object sender, EventArgs e)
		{
			const string functionName = "::buttonMicrophone_Click";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);
			// The flag is not changed here; a start shows the wait cursor until the streamer's
			// state change arrives.
			if (this.microphoneIsPlaying == false)
			{
				if (this.Cursor != Cursors.WaitCursor)
					this.Cursor = Cursors.WaitCursor;
				AudioStreamer.PlayMicrophone();
			}
			else
			{
				AudioStreamer.Stop();
			}
		}
	}
}
