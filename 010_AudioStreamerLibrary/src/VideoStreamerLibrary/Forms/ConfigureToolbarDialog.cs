/*
 * Lets the user edit a comma-separated toolbar configuration string, either by toggling option
 * buttons or by typing into a text box. The string lives in one field. Setting
 * ToolbarConfiguration parses it into button states and echoes it in the text box. Each button
 * click rewrites the string by dropping that button's "+name" or "-name" entry and appending a new
 * one, then refreshes the text box. OK checks every entry against the known tokens and closes with
 * OK, or with Ignore when an entry is unknown. ToolbarConfiguration must be set before any button
 * is clicked, because the click handlers read the field directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CommonLibrary;
using CommonLibrary.Forms;
using VideoStreamerLibrary.AxisProtocol;

namespace VideoStreamerLibrary.Forms
{
	/// <summary>
	/// Dialog for editing the toolbar configuration string.
	/// </summary>
	[ComVisible(false)]
	public class ConfigureToolbarDialog : BaseDialog
	{
		#region Member declarations

		// ***
		// Constants
		// ***

		private const string className = "ConfigureToolbarDialog";


		// ***
		// Variables
		// ***

		// The WinForms IDE required object
		private System.ComponentModel.IContainer components;

		// WinForms
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOK;
		/// <summary>
		/// All option buttons are created with AutoCheck off, so clicking one never unchecks the
		/// others; each click handler flips its own button, which makes them behave like
		/// independent toggles.
		/// </summary>
		private System.Windows.Forms.RadioButton radioButtonAudioControl;
		private System.Windows.Forms.RadioButton radioButtonDefault;
		private System.Windows.Forms.RadioButton radioButtonFullScreen;
		private System.Windows.Forms.RadioButton radioButtonMic;
		private System.Windows.Forms.RadioButton radioButtonPtz;
		private System.Windows.Forms.RadioButton radioButtonPlay;
		private System.Windows.Forms.RadioButton radioButtonMute;
		private System.Windows.Forms.RadioButton radioButtonMicVolume;
		private System.Windows.Forms.RadioButton radioButtonTalkListen;
		private System.Windows.Forms.RadioButton radioButtonTalk;
		private System.Windows.Forms.RadioButton radioButtonSnapShot;
		private System.Windows.Forms.RadioButton radioButtonRec;
		private System.Windows.Forms.RadioButton radioButtonVolume;
		private System.Windows.Forms.RadioButton radioButtonTalkPush;
		private System.Windows.Forms.RadioButton radioButtonTalkListenPush;
		private System.Windows.Forms.TextBox textBoxToolbarConfiguration;

		// Properties
		private string toolbarConfiguration;

		// Internal
		private string audioControlString;
		/// <summary>
		/// Tokens matched against configuration entries, filled once in the constructor; the parser
		/// and the OK check depend on their exact spelling.
		/// </summary>
		private string defaultString;
		private string fullScreenString;
		private string micString;
		private string micVolumeString;
		private string muteString;
		private string playString;
		private string ptzString;
		private string recString;
		private string snapshotString;
		private string talkString;
		private string talkListenString;
		private string talkListenPushString;
		private string talkPushString;
		private string volumeString;

		#endregion


		#region Constructors and destructor

		/// <summary>
		/// Creates a new instance of this class.
		/// </summary>
		public ConfigureToolbarDialog()
		{
			string methodName = "::ConfigureToolbarDialog";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEventID.Initialization, className + methodName);

			InitializeComponent();

			// Each token is the enum member name returned by ToString, so "audiocontrol", "mic",
			// "micvolume" and the rest appear exactly as the members are written.
			audioControlString = VideoStreamerLibrary.AxisProtocol.ToolbarConfigurationStringType.audiocontrol.ToString();
			// Only this member name is capitalised, so it is lowercased to give "default",
			// matching how the other tokens are written.
			defaultString = VideoStreamerLibrary.AxisProtocol.ToolbarConfigurationStringType.Default.ToString().ToLower();
			fullScreenString = VideoStreamerLibrary.AxisProtocol.ToolbarConfigurationStringType.fullscreen.ToString();
			micString = VideoStreamerLibrary.AxisProtocol.ToolbarConfigurationStringType.mic.ToString();
			micVolumeString = VideoStreamerLibrary.AxisProtocol.ToolbarConfigurationStringType.micvolume.ToString();
			muteString = VideoStreamerLibrary.AxisProtocol.ToolbarConfigurationStringType.mute.ToString();
			playString = VideoStreamerLibrary.AxisProtocol.ToolbarConfigurationStringType.play.ToString();
			ptzString = VideoStreamerLibrary.AxisProtocol.ToolbarConfigurationStringType.ptz.ToString();
			recString = VideoStreamerLibrary.AxisProtocol.ToolbarConfigurationStringType.rec.ToString();
			snapshotString = VideoStreamerLibrary.AxisProtocol.ToolbarConfigurationStringType.snapshot.ToString();
			talkString = VideoStreamerLibrary.AxisProtocol.ToolbarConfigurationStringType.talk.ToString();
			talkListenString = VideoStreamerLibrary.AxisProtocol.ToolbarConfigurationStringType.talklisten.ToString();
			talkListenPushString = VideoStreamerLibrary.AxisProtocol.ToolbarConfigurationStringType.talklistenpush.ToString();
			talkPushString = VideoStreamerLibrary.AxisProtocol.ToolbarConfigurationStringType.talkpush.ToString();
			volumeString = VideoStreamerLibrary.AxisProtocol.ToolbarConfigurationStringType.volume.ToString();
		}

		/// <summary>
		/// Releases the resources used by this dialog.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			// The base dialog releases its own resources after the components container has been
			// handled.
			base.Dispose(disposing);
		}

		#endregion


		#region Custom methods

		/// <summary>
		/// Creates the controls and arranges them on the form.
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.radioButtonAudioControl = new System.Windows.Forms.RadioButton();
			this.radioButtonDefault = new System.Windows.Forms.RadioButton();
			this.radioButtonFullScreen = new System.Windows.Forms.RadioButton();
			this.radioButtonMic = new System.Windows.Forms.RadioButton();
			this.radioButtonPtz = new System.Windows.Forms.RadioButton();
			this.radioButtonPlay = new System.Windows.Forms.RadioButton();
			this.radioButtonMute = new System.Windows.Forms.RadioButton();
			this.radioButtonMicVolume = new System.Windows.Forms.RadioButton();
			this.radioButtonTalkListen = new System.Windows.Forms.RadioButton();
			this.radioButtonTalk = new System.Windows.Forms.RadioButton();
			this.radioButtonSnapShot = new System.Windows.Forms.RadioButton();
			this.radioButtonRec = new System.Windows.Forms.RadioButton();
			this.radioButtonVolume = new System.Windows.Forms.RadioButton();
			this.radioButtonTalkPush = new System.Windows.Forms.RadioButton();
			this.radioButtonTalkListenPush = new System.Windows.Forms.RadioButton();
			this.textBoxToolbarConfiguration = new System.Windows.Forms.TextBox();
			this.PanelMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// PanelMain
			// 
			this.PanelMain.Controls.Add(this.textBoxToolbarConfiguration);
			this.PanelMain.Controls.Add(this.radioButtonDefault);
			this.PanelMain.Controls.Add(this.buttonCancel);
			this.PanelMain.Controls.Add(this.radioButtonVolume);
			this.PanelMain.Controls.Add(this.buttonOK);
			this.PanelMain.Controls.Add(this.radioButtonTalkPush);
			this.PanelMain.Controls.Add(this.radioButtonAudioControl);
			this.PanelMain.Controls.Add(this.radioButtonTalkListenPush);
			this.PanelMain.Controls.Add(this.radioButtonFullScreen);
			this.PanelMain.Controls.Add(this.radioButtonTalkListen);
			this.PanelMain.Controls.Add(this.radioButtonMic);
			this.PanelMain.Controls.Add(this.radioButtonTalk);
			this.PanelMain.Controls.Add(this.radioButtonMicVolume);
			this.PanelMain.Controls.Add(this.radioButtonSnapShot);
			this.PanelMain.Controls.Add(this.radioButtonMute);
			this.PanelMain.Controls.Add(this.radioButtonRec);
			this.PanelMain.Controls.Add(this.radioButtonPlay);
			this.PanelMain.Controls.Add(this.radioButtonPtz);
			this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PanelMain.Size = new System.Drawing.Size(386, 189);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(302, 156);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 0;
			this.buttonCancel.Text = CommonLibrary.Properties.Resources.StringCancel;
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOK.Location = new System.Drawing.Point(221, 156);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = CommonLibrary.Properties.Resources.StringOK;
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// radioButtonAudioControl
			// 
			this.radioButtonAudioControl.AutoCheck = false;
			this.radioButtonAudioControl.AutoSize = true;
			this.radioButtonAudioControl.Location = new System.Drawing.Point(80, 14);
			this.radioButtonAudioControl.Name = "radioButtonAudioControl";
			this.radioButtonAudioControl.Size = new System.Drawing.Size(88, 17);
			this.radioButtonAudioControl.TabIndex = 2;
			this.radioButtonAudioControl.TabStop = true;
			this.radioButtonAudioControl.Text = CommonLibrary.Properties.Resources.StringAudioControl;
			this.radioButtonAudioControl.UseVisualStyleBackColor = true;
			this.radioButtonAudioControl.Click += new System.EventHandler(this.radioButtonAudioControl_Click);
			// 
			// radioButtonDefault
			// 
			this.radioButtonDefault.AutoCheck = false;
			this.radioButtonDefault.AutoSize = true;
			this.radioButtonDefault.Location = new System.Drawing.Point(15, 14);
			this.radioButtonDefault.Name = "radioButtonDefault";
			this.radioButtonDefault.Size = new System.Drawing.Size(59, 17);
			this.radioButtonDefault.TabIndex = 3;
			this.radioButtonDefault.TabStop = true;
			this.radioButtonDefault.Text = CommonLibrary.Properties.Resources.StringDefault;
			this.radioButtonDefault.UseVisualStyleBackColor = true;
			this.radioButtonDefault.Click += new System.EventHandler(this.radioButtonDefault_Click);
			// 
			// radioButtonFullScreen
			// 
			this.radioButtonFullScreen.AutoCheck = false;
			this.radioButtonFullScreen.AutoSize = true;
			this.radioButtonFullScreen.Location = new System.Drawing.Point(166, 106);
			this.radioButtonFullScreen.Name = "radioButtonFullScreen";
			this.radioButtonFullScreen.Size = new System.Drawing.Size(78, 17);
			this.radioButtonFullScreen.TabIndex = 4;
			this.radioButtonFullScreen.TabStop = true;
			this.radioButtonFullScreen.Text = CommonLibrary.Properties.Resources.StringFullScreen;
			this.radioButtonFullScreen.UseVisualStyleBackColor = true;
			this.radioButtonFullScreen.Click += new System.EventHandler(this.radioButtonFullScreen_Click);
			// 
			// radioButtonMic
			// 
			this.radioButtonMic.AutoCheck = false;
			this.radioButtonMic.AutoSize = true;
			this.radioButtonMic.Location = new System.Drawing.Point(252, 60);
			this.radioButtonMic.Name = "radioButtonMic";
			this.radioButtonMic.Size = new System.Drawing.Size(42, 17);
			this.radioButtonMic.TabIndex = 5;
			this.radioButtonMic.TabStop = true;
			this.radioButtonMic.Text = CommonLibrary.Properties.Resources.StringMic;
			this.radioButtonMic.UseVisualStyleBackColor = true;
			this.radioButtonMic.Click += new System.EventHandler(this.radioButtonMic_Click);
			// 
			// radioButtonPtz
			// 
			this.radioButtonPtz.AutoCheck = false;
			this.radioButtonPtz.AutoSize = true;
			this.radioButtonPtz.Location = new System.Drawing.Point(15, 106);
			this.radioButtonPtz.Name = "radioButtonPtz";
			this.radioButtonPtz.Size = new System.Drawing.Size(39, 17);
			this.radioButtonPtz.TabIndex = 9;
			this.radioButtonPtz.TabStop = true;
			this.radioButtonPtz.Text = CommonLibrary.Properties.Resources.StringPtz;
			this.radioButtonPtz.UseVisualStyleBackColor = true;
			this.radioButtonPtz.Click += new System.EventHandler(this.radioButtonPtz_Click);
			// 
			// radioButtonPlay
			// 
			this.radioButtonPlay.AutoCheck = false;
			this.radioButtonPlay.AutoSize = true;
			this.radioButtonPlay.Location = new System.Drawing.Point(15, 37);
			this.radioButtonPlay.Name = "radioButtonPlay";
			this.radioButtonPlay.Size = new System.Drawing.Size(45, 17);
			this.radioButtonPlay.TabIndex = 8;
			this.radioButtonPlay.TabStop = true;
			this.radioButtonPlay.Text = CommonLibrary.Properties.Resources.StringPlay;
			this.radioButtonPlay.UseVisualStyleBackColor = true;
			this.radioButtonPlay.Click += new System.EventHandler(this.radioButtonPlay_Click);
			// 
			// radioButtonMute
			// 
			this.radioButtonMute.AutoCheck = false;
			this.radioButtonMute.AutoSize = true;
			this.radioButtonMute.Location = new System.Drawing.Point(80, 60);
			this.radioButtonMute.Name = "radioButtonMute";
			this.radioButtonMute.Size = new System.Drawing.Size(49, 17);
			this.radioButtonMute.TabIndex = 7;
			this.radioButtonMute.TabStop = true;
			this.radioButtonMute.Text = CommonLibrary.Properties.Resources.StringMute;
			this.radioButtonMute.UseVisualStyleBackColor = true;
			this.radioButtonMute.Click += new System.EventHandler(this.radioButtonMute_Click);
			// 
			// radioButtonMicVolume
			// 
			this.radioButtonMicVolume.AutoCheck = false;
			this.radioButtonMicVolume.AutoSize = true;
			this.radioButtonMicVolume.Location = new System.Drawing.Point(166, 60);
			this.radioButtonMicVolume.Name = "radioButtonMicVolume";
			this.radioButtonMicVolume.Size = new System.Drawing.Size(80, 17);
			this.radioButtonMicVolume.TabIndex = 6;
			this.radioButtonMicVolume.TabStop = true;
			this.radioButtonMicVolume.Text = CommonLibrary.Properties.Resources.StringMicVolume;
			this.radioButtonMicVolume.UseVisualStyleBackColor = true;
			this.radioButtonMicVolume.Click += new System.EventHandler(this.radioButtonMicVolume_Click);
			// 
			// radioButtonTalkListen
			// 
			this.radioButtonTalkListen.AutoCheck = false;
			this.radioButtonTalkListen.AutoSize = true;
			this.radioButtonTalkListen.Location = new System.Drawing.Point(80, 83);
			this.radioButtonTalkListen.Name = "radioButtonTalkListen";
			this.radioButtonTalkListen.Size = new System.Drawing.Size(77, 17);
			this.radioButtonTalkListen.TabIndex = 13;
			this.radioButtonTalkListen.TabStop = true;
			this.radioButtonTalkListen.Text = CommonLibrary.Properties.Resources.StringTalkListen;
			this.radioButtonTalkListen.UseVisualStyleBackColor = true;
			this.radioButtonTalkListen.Click += new System.EventHandler(this.radioButtonTalkListen_Click);
			// 
			// radioButtonTalk
			// 
			this.radioButtonTalk.AutoCheck = false;
			this.radioButtonTalk.AutoSize = true;
			this.radioButtonTalk.Location = new System.Drawing.Point(15, 83);
			this.radioButtonTalk.Name = "radioButtonTalk";
			this.radioButtonTalk.Size = new System.Drawing.Size(46, 17);
			this.radioButtonTalk.TabIndex = 12;
			this.radioButtonTalk.TabStop = true;
			this.radioButtonTalk.Text = CommonLibrary.Properties.Resources.StringTalk;
			this.radioButtonTalk.UseVisualStyleBackColor = true;
			this.radioButtonTalk.Click += new System.EventHandler(this.radioButtonTalk_Click);
			// 
			// radioButtonSnapShot
			// 
			this.radioButtonSnapShot.AutoCheck = false;
			this.radioButtonSnapShot.AutoSize = true;
			this.radioButtonSnapShot.Location = new System.Drawing.Point(80, 106);
			this.radioButtonSnapShot.Name = "radioButtonSnapShot";
			this.radioButtonSnapShot.Size = new System.Drawing.Size(75, 17);
			this.radioButtonSnapShot.TabIndex = 11;
			this.radioButtonSnapShot.TabStop = true;
			this.radioButtonSnapShot.Text = CommonLibrary.Properties.Resources.StringSnapShot;
			this.radioButtonSnapShot.UseVisualStyleBackColor = true;
			this.radioButtonSnapShot.Click += new System.EventHandler(this.radioButtonSnapShot_Click);
			// 
			// radioButtonRec
			// 
			this.radioButtonRec.AutoCheck = false;
			this.radioButtonRec.AutoSize = true;
			this.radioButtonRec.Location = new System.Drawing.Point(79, 37);
			this.radioButtonRec.Name = "radioButtonRec";
			this.radioButtonRec.Size = new System.Drawing.Size(45, 17);
			this.radioButtonRec.TabIndex = 10;
			this.radioButtonRec.TabStop = true;
			this.radioButtonRec.Text = CommonLibrary.Properties.Resources.StringRec;
			this.radioButtonRec.UseVisualStyleBackColor = true;
			this.radioButtonRec.Click += new System.EventHandler(this.radioButtonRec_Click);
			// 
			// radioButtonVolume
			// 
			this.radioButtonVolume.AutoCheck = false;
			this.radioButtonVolume.AutoSize = true;
			this.radioButtonVolume.Location = new System.Drawing.Point(15, 60);
			this.radioButtonVolume.Name = "radioButtonVolume";
			this.radioButtonVolume.Size = new System.Drawing.Size(60, 17);
			this.radioButtonVolume.TabIndex = 16;
			this.radioButtonVolume.TabStop = true;
			this.radioButtonVolume.Text = CommonLibrary.Properties.Resources.StringVolume;
			this.radioButtonVolume.UseVisualStyleBackColor = true;
			this.radioButtonVolume.Click += new System.EventHandler(this.radioButtonVolume_Click);
			// 
			// radioButtonTalkPush
			// 
			this.radioButtonTalkPush.AutoCheck = false;
			this.radioButtonTalkPush.AutoSize = true;
			this.radioButtonTalkPush.Location = new System.Drawing.Point(166, 83);
			this.radioButtonTalkPush.Name = "radioButtonTalkPush";
			this.radioButtonTalkPush.Size = new System.Drawing.Size(73, 17);
			this.radioButtonTalkPush.TabIndex = 15;
			this.radioButtonTalkPush.TabStop = true;
			this.radioButtonTalkPush.Text = CommonLibrary.Properties.Resources.StringTalkPush;
			this.radioButtonTalkPush.UseVisualStyleBackColor = true;
			this.radioButtonTalkPush.Click += new System.EventHandler(this.radioButtonTalkPush_Click);
			// 
			// radioButtonTalkListenPush
			// 
			this.radioButtonTalkListenPush.AutoCheck = false;
			this.radioButtonTalkListenPush.AutoSize = true;
			this.radioButtonTalkListenPush.Location = new System.Drawing.Point(252, 83);
			this.radioButtonTalkListenPush.Name = "radioButtonTalkListenPush";
			this.radioButtonTalkListenPush.Size = new System.Drawing.Size(104, 17);
			this.radioButtonTalkListenPush.TabIndex = 14;
			this.radioButtonTalkListenPush.TabStop = true;
			this.radioButtonTalkListenPush.Text = CommonLibrary.Properties.Resources.StringTalkListenPush;
			this.radioButtonTalkListenPush.UseVisualStyleBackColor = true;
			this.radioButtonTalkListenPush.Click += new System.EventHandler(this.radioButtonTalkListenPush_Click);
			// 
			// textBoxToolbarConfiguration
			// 
			this.textBoxToolbarConfiguration.Location = new System.Drawing.Point(15, 129);
			this.textBoxToolbarConfiguration.Name = "textBoxToolbarConfiguration";
			this.textBoxToolbarConfiguration.Size = new System.Drawing.Size(314, 20);
			this.textBoxToolbarConfiguration.TabIndex = 17;
			this.textBoxToolbarConfiguration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxToolbarConfiguration_KeyPress);
			// 
			// ConfigureToolbarDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(386, 189);
			this.Name = className;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = CommonLibrary.Properties.Resources.StringConfigureToolbar;
			this.PanelMain.ResumeLayout(false);
			this.PanelMain.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion


		#region Public properties

		/// <summary>
		/// Gets or sets the toolbar configuration string.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string ToolbarConfiguration
		{
			get
			{
				return toolbarConfiguration;
			}
			set
			{
				// Pass an empty string rather than null, because initializeProperties splits this
				// value immediately and the click handlers later call Contains on it.
				toolbarConfiguration = value;
				// Parsing runs on every assignment, including the one made when Enter is pressed
				// in the text box, so the button states and the text box follow the new string.
				initializeProperties();
			}
		}

		#endregion


		#region Private methods

		/// <summary>
		/// Updates the radio buttons and the text box from the toolbar configuration.
		/// </summary>
		private void initializeProperties()
		{
			string methodName = "::initializeProperties";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEventID.Initialization, className + methodName);

			// Get a list of all fields
			string[] tempArray;
			// Splitting on ',' keeps empty pieces; for example, "default,,+mute" gives "default",
			// "" and "+mute", and "" gives a single empty element.
			tempArray = ToolbarConfiguration.Split(new char[]{','});

			// No configuration
			if ((null == tempArray) || ((tempArray.Length == 1) && (tempArray[0] == String.Empty)))
			{
				foreach (Control control in this.Controls)
				{
					if (control is RadioButton)
					{
						(control as RadioButton).Checked = false;
					}
				}
				// This early return also skips the text box update at the end, so for an empty
				// configuration the text box keeps whatever text it already had.
				return;
			}

			// For each entry, the first branch whose test matches wins. Buttons that no entry
			// names keep their current state, so the result depends on what was checked before
			// this call.
			foreach (string temp in tempArray)
			{
				if (temp.Contains("+" + audioControlString))
				{
					radioButtonAudioControl.Checked = true;
				}
				else if (temp.Contains("-" + audioControlString))
				{
					radioButtonAudioControl.Checked = false;
				}
				else if (temp.Contains(defaultString))
				{
					// "default" carries no sign and is matched anywhere in the entry; this branch
					// only ever checks the button and never unchecks it.
					radioButtonDefault.Checked = true;
				}
				else if (temp.Contains("+" + fullScreenString))
				{
					radioButtonFullScreen.Checked = true;
				}
				else if (temp.Contains("-" + fullScreenString))
				{
					radioButtonFullScreen.Checked = false;
				}
				else if (temp.Contains("+" + micString) && !temp.Contains(micVolumeString))
				{
					// "+mic" is also a substring of "+micvolume", so the micvolume exclusion stops
					// "+micvolume" from setting this button; that entry falls through to the
					// micvolume branches further down.
					radioButtonMic.Checked = true;
				}
				else if (temp.Contains("-" + micString) && !temp.Contains(micVolumeString))
				{
					radioButtonMic.Checked = false;
				}
				else if (temp.Contains("+" + micVolumeString))
				{
					radioButtonMicVolume.Checked = true;
				}
				else if (temp.Contains("-" + micVolumeString))
				{
					radioButtonMicVolume.Checked = false;
				}
				else if (temp.Contains("+" + muteString))
				{
					radioButtonMute.Checked = true;
				}
				else if (temp.Contains("-" + muteString))
				{
					radioButtonMute.Checked = false;
				}
				else if (temp.Contains("+" + playString))
				{
					radioButtonPlay.Checked = true;
				}
				else if (temp.Contains("-" + playString))
				{
					radioButtonPlay.Checked = false;
				}
				else if (temp.Contains("+" + ptzString))
				{
					radioButtonPtz.Checked = true;
				}
				else if (temp.Contains("-" + ptzString))
				{
					radioButtonPtz.Checked = false;
				}
				else if (temp.Contains("+" + recString))
				{
					radioButtonRec.Checked = true;
				}
				else if (temp.Contains("-" + recString))
				{
					radioButtonRec.Checked = false;
				}
				else if (temp.Contains("+" + snapshotString))
				{
					radioButtonSnapShot.Checked = true;
				}
				else if (temp.Contains("-" + snapshotString))
				{
					radioButtonSnapShot.Checked = false;
				}
				else if (temp.Contains("+" + talkString) && !temp.Contains(talkListenString) && !temp.Contains(talkPushString))
				{
					// "talk" is a prefix of three longer tokens. Trace "+talklistenpush": it
					// contains "+talk" but also "talklisten", so this branch is skipped. It
					// contains "+talklisten" but also "talklistenpush", so that branch is skipped
					// too. The talklistenpush branch then matches. "+talkpush" is kept out of this
					// branch by the talkpush exclusion.
					radioButtonTalk.Checked = true;
				}
				else if (temp.Contains("-" + talkString) && !temp.Contains(talkListenString) && !temp.Contains(talkPushString))
				{
					radioButtonTalk.Checked = false;
				}
				else if (temp.Contains("+" + talkListenString) && !temp.Contains(talkListenPushString))
				{
					// Here the only longer overlapping token is "talklistenpush", so excluding it
					// is enough for this branch to match only genuine talklisten entries.
					radioButtonTalkListen.Checked = true;
				}
				else if (temp.Contains("-" + talkListenString) && !temp.Contains(talkListenPushString))
				{
					radioButtonTalkListen.Checked = false;
				}
				else if (temp.Contains("+" + talkListenPushString))
				{
					radioButtonTalkListenPush.Checked = true;
				}
				else if (temp.Contains("-" + talkListenPushString))
				{
					radioButtonTalkListenPush.Checked = false;
				}
				else if (temp.Contains("+" + talkPushString))
				{
					radioButtonTalkPush.Checked = true;
				}
				else if (temp.Contains("-" + talkPushString))
				{
					radioButtonTalkPush.Checked = false;
				}
				else if (temp.Contains("+" + volumeString))
				{
					radioButtonVolume.Checked = true;
				}
				else if (temp.Contains("-" + volumeString))
				{
					radioButtonVolume.Checked = false;
				}
				else // log error
				{
					// An unrecognised entry is logged as a warning and skipped; parsing continues
					// with the next entry, and no button changes for it.
					Debugging.TRACE_EVENT(TraceEventType.Warning, TraceEventID.InvalidData, className + methodName + ": Unknown Toolbar Configuration field: " + temp);
					continue; 
				}
			}

			// Update the text box
			textBoxToolbarConfiguration.Text = toolbarConfiguration;
		}

		/// <summary>
		/// Adds or removes the field of the given radio button in the toolbar configuration.
		/// </summary>
		private void updateToolbarConfigurationText(RadioButton radioButton, string text)
		{
			string methodName = "::updateToolbarConfigurationText";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEventID.Initialization, className + methodName);

			// The same name is written with '-' when it is switched off against "default" and with
			// '+' when it is switched on.
			string remove = "-" + text;
			string add = "+" + text;

			// Remove all of these
			if (toolbarConfiguration.Contains(add))
			{
				// Only the first matching entry is removed.
				// Any other "+name" or "-name" left in the string stays where it is.
				toolbarConfiguration = removeEntry(toolbarConfiguration, add);
			}
			// Both signed forms are cleared so that the entry can be rewritten with its new sign.
			// A Contains hit that is really a longer name, such as "+mic" inside "+micvolume",
			// leaves the string unchanged, because removeEntry only removes whole entries.
			if (toolbarConfiguration.Contains(remove))
			{
				toolbarConfiguration = removeEntry(toolbarConfiguration, remove);
			}

			// Format if necessary
			if ((toolbarConfiguration != String.Empty) && (toolbarConfiguration[toolbarConfiguration.Length - 1] != ',') && (radioButton.Checked || toolbarConfiguration.Contains(defaultString)))
			{
				// A separating comma is added only when something will be appended. Example:
				// "default,-mute" with mute now checked becomes "default", then "default,", then
				// "default,+mute". Unchecking again gives "default,-mute". Without "default",
				// unchecking only removes the entry: "+play,+mute" becomes "+play".
				toolbarConfiguration += ",";
			}

			// Checked is TRUE
			if (radioButton.Checked == true)
			{
				// Add to configuration
				toolbarConfiguration += add;
			}

			// Checked is FALSE
			else
			{
				// Default is checked
				if (toolbarConfiguration.Contains(defaultString))
				{
					// Add to configuration
					toolbarConfiguration += remove;
				}
			}

			// Update the text box
			textBoxToolbarConfiguration.Text = toolbarConfiguration;
		}

		/// <summary>
		/// Removes the first entry equal to the given one from the configuration.
		/// </summary>
		private static string removeEntry(string configuration, string entry)
		{
			// Entries are compared whole, after trimming spaces. For example, removing "+mute"
			// from "default, +mute,+play" matches " +mute" and returns "default,+play".
			List<string> entries = new List<string>(configuration.Split(','));
			for (int i = 0; i < entries.Count; i++)
			{
				if (entries[i].Trim() == entry)
				{
					entries.RemoveAt(i);
					// Stopping after the first hit leaves any later duplicates of the same entry
					// in place.
					break;
				}
			}
			// Rejoining keeps the untouched entries exactly as they were, including any spaces and
			// empty pieces, so "default," stays "default," when nothing matches.
			return String.Join(",", entries.ToArray());
		}

		#endregion


		#region Private event handlers

		/// <summary>
		/// Validates the toolbar configuration and closes the dialog.
		/// </summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			string methodName = "::buttonOK_Click";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEventID.Initialization, className + methodName);

			// Get a list of all fields
			string[] tempArray;
			// This validates the stored field, not the text box; text typed without pressing Enter
			// was never assigned, so it is not what gets checked here.
			tempArray = ToolbarConfiguration.Split(new char[] { ',' });

			if ((null == tempArray) || ((tempArray.Length == 1) && (tempArray[0] == String.Empty)))
			{
				// An empty configuration is accepted as it is. The OK button has no DialogResult
				// of its own, unlike Cancel, so this handler sets the result itself.
				DialogResult = DialogResult.OK;
				Close();
				return;
			}

			foreach (string temp in tempArray)
			{
				// Each test is a substring check, so an entry passes if any signed token or
				// "default" appears anywhere in it. For example, "+micvolume" passes through the
				// "+mic" test.
				if (!(   (temp.Contains("+" + audioControlString))
				      || (temp.Contains("-" + audioControlString))
				      || (temp.Contains(defaultString))
				      || (temp.Contains(defaultString))
				      || (temp.Contains("+" + fullScreenString))
				      || (temp.Contains("-" + fullScreenString))
				      || (temp.Contains("+" + micString))
				      || (temp.Contains("-" + micString))
				      || (temp.Contains("+" + micVolumeString))
				      || (temp.Contains("-" + micVolumeString))
				      || (temp.Contains("+" + muteString))
				      || (temp.Contains("-" + muteString))
				      || (temp.Contains("+" + playString))
				      || (temp.Contains("-" + playString))
				      || (temp.Contains("+" + ptzString))
				      || (temp.Contains("-" + ptzString))
				      || (temp.Contains("+" + recString))
				      || (temp.Contains("-" + recString))
				      || (temp.Contains("+" + snapshotString))
				      || (temp.Contains("-" + snapshotString))
				      || (temp.Contains("+" + talkString))
				      || (temp.Contains("-" + talkString))
				      || (temp.Contains("+" + talkListenString))
				      || (temp.Contains("-" + talkListenString))
				      || (temp.Contains("+" + talkListenPushString))
				      || (temp.Contains("-" + talkListenPushString))
				      || (temp.Contains("+" + talkPushString))
				      || (temp.Contains("-" + talkPushString))
				      || (temp.Contains("+" + volumeString))
				      || (temp.Contains("-" + volumeString))))
				{
					Debugging.TRACE_EVENT(TraceEventType.Warning, TraceEventID.InvalidData, className + methodName + ": Unknown Toolbar Configuration field: " + temp);
					// Ignore tells the caller that the dialog closed with an unknown entry in the
					// string, which differs from both OK and Cancel.
					DialogResult = DialogResult.Ignore;
					Close();
					return;
				}
			}

			// Everything OK
			DialogResult = DialogResult.OK;
			// Reached only when every entry contained at least one known token.
			Close();
		}

		private void radioButtonAudioControl_Click(object sender, EventArgs e)
		{
			string methodName = "::radioButtonAudioControl_Click";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEventID.Initialization, className + methodName);

			// With AutoCheck off, the click does not change the state, so it is flipped here. This
			// must happen before the update call, which reads Checked to decide between adding
			// "+name" and adding "-name" or nothing.
			radioButtonAudioControl.Checked = !radioButtonAudioControl.Checked;
			// Rewrites this button's entry in the configuration string and refreshes the text box.
			updateToolbarConfigurationText(radioButtonAudioControl, audioControlString);
		}

		private void radioButtonDefault_Click(object sender, EventArgs e)
		{
			string methodName = "::radioButtonDefault_Click";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEventID.Initialization, className + methodName);

			// Flipped by hand for the same AutoCheck reason; "default" is kept at the front of the
			// string rather than appended like the signed entries.
			radioButtonDefault.Checked = !radioButtonDefault.Checked;

			// Remove all of these
			if (toolbarConfiguration.Contains(defaultString))
			{
				// Only the first occurrence of "default" is cut out, as a plain substring, which
				// leaves its trailing comma behind. For example, "default,+mute" becomes ",+mute".
				toolbarConfiguration = toolbarConfiguration.Remove(toolbarConfiguration.IndexOf(defaultString), defaultString.Length);
			}
			if (toolbarConfiguration.IndexOf(',') == 0)
			{
				// Drops the comma left behind by that removal, so ",+mute" becomes "+mute". Any
				// "-name" entries stay in the string even though "default" is now gone.
				toolbarConfiguration = toolbarConfiguration.Remove(0, 1);
			}

			// Checked is TRUE
			if (radioButtonDefault.Checked)
			{
				string add = String.Empty;

				if (toolbarConfiguration != String.Empty)
				{
					add = "," + toolbarConfiguration;
				}

				// Turning "default" back on puts it first: "+mute" becomes "default,+mute", and an
				// empty string becomes just "default".
				toolbarConfiguration = defaultString + add;
			}

			textBoxToolbarConfiguration.Text = toolbarConfiguration;
		}

		private void radioButtonFullScreen_Click(object sender, EventArgs e)
		{
			string methodName = "::radioButtonFullScreen_Click";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEventID.Initialization, className + methodName);

			radioButtonFullScreen.Checked = !radioButtonFullScreen.Checked;
			// Same toggle-then-rewrite step as the other option buttons, using the fullscreen
			// token.
			updateToolbarConfigurationText(radioButtonFullScreen, fullScreenString);
		}

		private void radioButtonMic_Click(object sender, EventArgs e)
		{
			string methodName = "::radioButtonMic_Click";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEventID.Initialization, className + methodName);

			radioButtonMic.Checked = !radioButtonMic.Checked;
			// Passes the short "mic" token; removeEntry's whole-entry matching keeps "+micvolume"
			// entries from being removed here.
			updateToolbarConfigurationText(radioButtonMic, micString);
		}

		private void radioButtonMicVolume_Click(object sender, EventArgs e)
		{
			string methodName = "::radioButtonMicVolume_Click";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEventID.Initialization, className + methodName);

			radioButtonMicVolume.Checked = !radioButtonMicVolume.Checked;
			// Same toggle-then-rewrite step, using the micvolume token.
			updateToolbarConfigurationText(radioButtonMicVolume, micVolumeString);
		}

		private void radioButtonMute_Click(object sender, EventArgs e)
		{
			string methodName = "::radioButtonMute_Click";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEventID.Initialization, className + methodName);

			radioButtonMute.Checked = !radioButtonMute.Checked;
			// Same toggle-then-rewrite step, using the mute token.
			updateToolbarConfigurationText(radioButtonMute, muteString);
		}

		private void radioButtonPlay_Click(object sender, EventArgs e)
		{
			string methodName = "::radioButtonPlay_Click";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEventID.Initialization, className + methodName);

			radioButtonPlay.Checked = !radioButtonPlay.Checked;
			// Same toggle-then-rewrite step, using the play token.
			updateToolbarConfigurationText(radioButtonPlay, playString);
		}

		private void radioButtonPtz_Click(object sender, EventArgs e)
		{
			string methodName = "::radioButtonPtz_Click";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEventID.Initialization, className + methodName);

			radioButtonPtz.Checked = !radioButtonPtz.Checked;
			// Same toggle-then-rewrite step, using the ptz token.
			updateToolbarConfigurationText(radioButtonPtz, ptzString);
		}

		private void radioButtonRec_Click(object sender, EventArgs e)
		{
			string methodName = "::radioButtonRec_Click";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEventID.Initialization, className + methodName);

			radioButtonRec.Checked = !radioButtonRec.Checked;
			// Same toggle-then-rewrite step, using the rec token.
			updateToolbarConfigurationText(radioButtonRec, recString);
		}

		private void radioButtonSnapShot_Click(object sender, EventArgs e)
		{
			string methodName = "::radioButtonSnapShot_Click";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEventID.Initialization, className + methodName);

			radioButtonSnapShot.Checked = !radioButtonSnapShot.Checked;
			// Same toggle-then-rewrite step, using the snapshot token.
			updateToolbarConfigurationText(radioButtonSnapShot, snapshotString);
		}

		private void radioButtonTalk_Click(object sender, EventArgs e)
		{
			string methodName = "::radioButtonTalk_Click";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEventID.Initialization, className + methodName);

			radioButtonTalk.Checked = !radioButtonTalk.Checked;
			// Passes the short "talk" token; only an entry equal to "+talk" or "-talk" is removed,
			// so the longer talk tokens stay.
			updateToolbarConfigurationText(radioButtonTalk, talkString);
		}

		private void radioButtonTalkListen_Click(object sender, EventArgs e)
		{
			string methodName = "::radioButtonTalkListen_Click";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEventID.Initialization, className + methodName);

			radioButtonTalkListen.Checked = !radioButtonTalkListen.Checked;
			// Same toggle-then-rewrite step, using the talklisten token.
			updateToolbarConfigurationText(radioButtonTalkListen, talkListenString);
		}

		private void radioButtonTalkListenPush_Click(object sender, EventArgs e)
		{
			string methodName = "::radioButtonTalkListenPush_Click";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEventID.Initialization, className + methodName);

			radioButtonTalkListenPush.Checked = !radioButtonTalkListenPush.Checked;
			// Same toggle-then-rewrite step, using the talklistenpush token.
			updateToolbarConfigurationText(radioButtonTalkListenPush, talkListenPushString);
		}

		private void radioButtonTalkPush_Click(object sender, EventArgs e)
		{
			string methodName = "::radioButtonTalkPush_Click";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEventID.Initialization, className + methodName);

			radioButtonTalkPush.Checked = !radioButtonTalkPush.Checked;
			// Same toggle-then-rewrite step, using the talkpush token.
			updateToolbarConfigurationText(radioButtonTalkPush, talkPushString);
		}

		private void radioButtonVolume_Click(object sender, EventArgs e)
		{
			string methodName = "::radioButtonVolume_Click";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEventID.Initialization, className + methodName);

			radioButtonVolume.Checked = !radioButtonVolume.Checked;
			// Same toggle-then-rewrite step, using the volume token.
			updateToolbarConfigurationText(radioButtonVolume, volumeString);
		}

		/// <summary>
		/// Applies the typed toolbar configuration when Enter is pressed.
		/// </summary>
		private void textBoxToolbarConfiguration_KeyPress(object sender, KeyPressEventArgs e)
		{
			string methodName = "::textBoxToolbarConfiguration_KeyPress";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEventID.Initialization, className + methodName);

			// Enter arrives in KeyPress as a carriage return character; every other key just edits
			// the text without touching the stored configuration.
			if (e.KeyChar == '\r')
			{
				// Going through the property rather than the field reparses the typed text, so the
				// option buttons and the text box are brought back in line with it.
				ToolbarConfiguration = textBoxToolbarConfiguration.Text;
			}
		}

		#endregion
	}
}
