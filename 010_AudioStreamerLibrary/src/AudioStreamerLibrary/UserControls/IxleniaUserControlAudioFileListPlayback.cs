/*
 * A Windows Forms control that lets the user pick an audio file from a saved list and then play,
 * pause, resume, stop or toggle repeat on the AudioStreamer. File names and paths are held in two
 * parallel lists loaded from settings, and the combo box shows the names followed by two sentinel
 * entries. OnNetworkDevicePropertyChanged is the one routine that sets which controls are enabled
 * and what the play and repeat buttons show, based on the streamer's connection and stream state;
 * the combo box handlers call it again after the selection changes. The click handlers only send
 * commands to the streamer, and the buttons catch up with the new state when that routine next
 * runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using CommonLibrary;
using CommonLibrary.Components;
using CommonLibrary.Forms;
using AudioStreamerLibrary.Forms;

namespace AudioStreamerLibrary.UserControls
{
	[ComVisible (false)]
	public partial class IxleniaUserControlAudioFileListPlayback : AudioStreamerUserControl
	{
		private const string className = "IxleniaUserControlAudioFileListPlayback";

		/// <summary>
		/// These two sentinel entries are always the last items in the combo box. Selections are
		/// compared to them by text, so a list entry with the same text counts as the sentinel.
		/// </summary>
		private const string ITEM_BROWSE = "Add/Remove File...";
		private const string ITEM_SELECT = "select file";

		/// <summary>
		/// Set by the stop button and cleared once the Stopped state is seen. While it is set, a
		/// play click during Playing_File does not pause.
		/// </summary>
		private bool stopClicked = false;
		private OpenFileDialog openFileDialog1;
		/// <summary>
		/// Parallel lists: index i in each describes the same file. Combo box index i maps to both
		/// lists because initializeComboBox adds the names first, in list order.
		/// </summary>
		private List<string> audioFileNameList;
		private List<string> audioFilePathList;
		private Image playImage;
		private Image stopImage;
		private Image pauseImage;
		private Image repeatInImage;
		private Image repeatOutImage;

		/// <summary>
		/// Holds the designer's drop-down width, captured before the first rebuild, and used as the
		/// minimum width whenever the items are measured.
		/// </summary>
		private int defaultDropDownWidth = 0;
		/// <summary>
		/// False when nothing real is selected (empty path), when the file does not exist, or when
		/// the lookup throws. It checks the disk on every read.
		/// </summary>
		private bool audioFileIsValid
		{
			get
			{
				try
				{
					string audioFilePath = this.AudioFilePath;
					if (string.IsNullOrEmpty (audioFilePath))
					{
						return false;
					}
					else
					{
						return File.Exists (audioFilePath);
					}
				}
				catch (Exception)
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Returns an empty string when a sentinel is selected or nothing is selected.
		/// </summary>
		[Browsable (false)]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public string AudioFilePath
		{
			get
			{
				return getSelectedAudioFilePath ();
			}
		}

		/// <summary>
		/// Reads and writes only the repeat button's displayed State, not the streamer's Repeat
		/// flag.
		/// </summary>
		[Browsable (false)]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public bool Repeat
		{
			get
			{
				if (this.pictureBoxBinaryStateRepeat != null)
				{
					return this.pictureBoxBinaryStateRepeat.State;
				}
				return false;
			}
			set
			{
				if (this.pictureBoxBinaryStateRepeat != null)
				{
					this.pictureBoxBinaryStateRepeat.State = value;
				}
			}
		}

		/// <summary>
		/// InitializeComponent must run first, because initializeProperties reads
		/// comboBoxFile.DropDownWidth and rebuilds its items.
		/// </summary>
		public IxleniaUserControlAudioFileListPlayback () : base()
		{
			string MethodNameString = MethodBase.GetCurrentMethod ().DeclaringType.Name;
			Debugging.TRACE_EVENT (TraceEventType.Verbose, 16, className + "::" + MethodNameString);
			InitializeComponent ();
			initializeProperties ();
		}

		/// <summary>
		/// The settings collection alternates name and path. For example, ["Intro", "a.wav",
		/// "Outro", "b.wav"] gives names [Intro, Outro] and paths [a.wav, b.wav]. Any exception
		/// while reading is logged, and the combo box is still rebuilt from whatever entries were
		/// added before it.
		/// </summary>
		public void LoadAudioFileList()
		{
			string MethodNameString = MethodBase.GetCurrentMethod ().Name;
			Debugging.TRACE_EVENT (TraceEventType.Verbose, 16, className + "::" + MethodNameString);

			audioFileNameList.Clear ();
			audioFilePathList.Clear ();
			try
			{
				System.Collections.Specialized.StringCollection sc = AudioStreamerLibrary.Properties.Settings.Default.SettingAudioFileList;
				// i moves forward twice on each pass, once for the name and once for the path.
				for (int i = 0; i < sc.Count; )
				{
					audioFileNameList.Add (sc [i++]);
					audioFilePathList.Add (sc [i++]);
				}
			}
			catch (Exception ex)
			{
				Debugging.TRACE_EVENT (TraceEventType.Error, 2, className + "::" + MethodNameString + ": " + ex.ToString());
			}
			initializeComboBox ();
		}

		/// <summary>
		/// If there is no streamer or it is not Connected, the whole control is disabled. Otherwise
		/// the controls are set per stream state, and the combo box can be changed only while the
		/// stream is Stopped.
		/// </summary>
		protected override void OnNetworkDevicePropertyChanged()
		{
			if (AudioStreamer == null || AudioStreamer.ConnectionState != CommonLibrary.Devices.ConnectionStateType.Connected)
			{
				Disable ();
			}
			else
			{
				Enable ();
				switch (AudioStreamer.AudioStreamState)
				{
					// Paused: the play button shows its false state (play image), so the next
					// click resumes.
					case AudioIo.AudioStateType.Paused:
						SetControlEnableState (this.pictureBoxBinaryStatePlay, true);
						this.pictureBoxBinaryStatePlay.State = false;
						SetControlEnableState (this.pictureBoxButtonStop, true);
						SetControlEnableState (this.comboBoxFile, false);
						SetControlEnableState (this.pictureBoxBinaryStateRepeat, true);
						this.pictureBoxBinaryStateRepeat.State = AudioStreamer.Repeat;
						break;
					// Playing_File: the play button shows its true state (pause image), and the
					// wait cursor set by the play click is put back to the default.
					case AudioIo.AudioStateType.Playing_File:
						SetControlEnableState (this.pictureBoxBinaryStatePlay, true);
						if (!this.pictureBoxBinaryStatePlay.State)
						{
							this.pictureBoxBinaryStatePlay.State = true;
							if (this.pictureBoxBinaryStatePlay.Cursor != Cursors.Default)
							{
								this.pictureBoxBinaryStatePlay.Cursor = Cursors.Default;
							}
						}
						SetControlEnableState (this.pictureBoxButtonStop, true);
						SetControlEnableState (this.comboBoxFile, false);
						SetControlEnableState (this.pictureBoxBinaryStateRepeat, true);
						this.pictureBoxBinaryStateRepeat.State = AudioStreamer.Repeat;
						break;
					// Stopped: file choice is unlocked and stop is disabled. Play and repeat are
					// enabled only when the selected file exists on disk.
					case AudioIo.AudioStateType.Stopped:
						if (this.pictureBoxBinaryStatePlay.State)
						{
							this.pictureBoxBinaryStatePlay.State = false;
							if (this.pictureBoxBinaryStatePlay.Cursor != Cursors.Default)
							{
								this.pictureBoxBinaryStatePlay.Cursor = Cursors.Default;
							}
						}
						SetControlEnableState (this.comboBoxFile, true);
						SetControlEnableState (this.pictureBoxButtonStop, false);
						if (audioFileIsValid)
						{
							SetControlEnableState (this.pictureBoxBinaryStatePlay, true);
							this.pictureBoxBinaryStateRepeat.State = AudioStreamer.Repeat;
							SetControlEnableState (this.pictureBoxBinaryStateRepeat, true);
						}
						else
						{
							SetControlEnableState (this.pictureBoxBinaryStatePlay, false);
							this.pictureBoxBinaryStateRepeat.State = false;
							SetControlEnableState (this.pictureBoxBinaryStateRepeat, false);
						}
						// The stop request has finished, so play clicks act normally again.
						this.stopClicked = false;
						break;
					// Any other stream state locks play, repeat and file choice, and leaves only
					// stop available.
					default:
						SetControlEnableState (this.pictureBoxBinaryStatePlay, false);
						SetControlEnableState (this.pictureBoxButtonStop, true);
						SetControlEnableState (this.comboBoxFile, false);
						this.pictureBoxBinaryStatePlay.State = false;
						SetControlEnableState (this.pictureBoxBinaryStateRepeat, false);
						break;
				}
			}
		}

		/// <summary>
		/// The base load runs first, then the button images are chosen and the saved file list is
		/// loaded.
		/// </summary>
		protected override void OnLoad (EventArgs e)
		{
			string MethodNameString = MethodBase.GetCurrentMethod ().Name;
			Debugging.TRACE_EVENT (TraceEventType.Verbose, 16, className + "::" + MethodNameString);

			base.OnLoad (e);

			// scale the medium images to fit our control image size
			float fImageScale = (float)AudioStreamerLibrary.Properties.Resources.play_medium.Size.Height
				/ ((float)this.pictureBoxBinaryStatePlay.Size.Height - 6.0f);
			float percentScale = 200.0f - fImageScale * 100.0f;
			if (percentScale > 100.0f)
			{
				this.playImage = ResizeImage (AudioStreamerLibrary.Properties.Resources.play_medium, (int)percentScale);
				this.pauseImage = ResizeImage (AudioStreamerLibrary.Properties.Resources.pause_medium, (int)percentScale);
				this.stopImage = ResizeImage (AudioStreamerLibrary.Properties.Resources.stop_medium, (int)percentScale);
				this.repeatInImage = ResizeImage (AudioStreamerLibrary.Properties.Resources.repeat_in_medium, (int)percentScale);
				this.repeatOutImage = ResizeImage (AudioStreamerLibrary.Properties.Resources.repeat_out_medium, (int)percentScale);
			}
			else
			{
				this.playImage = AudioStreamerLibrary.Properties.Resources.play_medium;
				this.pauseImage = AudioStreamerLibrary.Properties.Resources.pause_medium;
				this.stopImage = AudioStreamerLibrary.Properties.Resources.stop_medium;
				this.repeatInImage = AudioStreamerLibrary.Properties.Resources.repeat_in_medium;
				this.repeatOutImage = AudioStreamerLibrary.Properties.Resources.repeat_out_medium;
			}
			// Image is set directly from the current State so the visible picture switches to the
			// newly chosen images straight away.
			this.pictureBoxBinaryStatePlay.FalseStateImage = this.playImage;
			this.pictureBoxBinaryStatePlay.TrueStateImage = this.pauseImage;
			if (this.pictureBoxBinaryStatePlay.State)
			{
				this.pictureBoxBinaryStatePlay.Image = this.pictureBoxBinaryStatePlay.TrueStateImage;
			}
			else
			{
				this.pictureBoxBinaryStatePlay.Image = this.pictureBoxBinaryStatePlay.FalseStateImage;
			}

			this.pictureBoxButtonStop.Image = this.stopImage;

			this.pictureBoxBinaryStateRepeat.FalseStateImage = this.repeatOutImage;
			this.pictureBoxBinaryStateRepeat.TrueStateImage = this.repeatInImage;
			if (this.pictureBoxBinaryStateRepeat.State)
			{
				this.pictureBoxBinaryStateRepeat.Image = this.pictureBoxBinaryStateRepeat.TrueStateImage;
			}
			else
			{
				this.pictureBoxBinaryStateRepeat.Image = this.pictureBoxBinaryStateRepeat.FalseStateImage;
			}

			this.LoadAudioFileList ();
		}

		/// <summary>
		/// Creates the lists before initializeComboBox iterates them. The first rebuild shows only
		/// the two sentinels; OnLoad later fills in the saved files.
		/// </summary>
		private void initializeProperties ()
		{
			string MethodNameString = MethodBase.GetCurrentMethod ().Name;
			Debugging.TRACE_EVENT (TraceEventType.Verbose, 16, className + "::" + MethodNameString);

			this.openFileDialog1 = new OpenFileDialog ();
			this.audioFilePathList = new List<string> ();
			this.audioFileNameList = new List<string> ();

			this.defaultDropDownWidth = this.comboBoxFile.DropDownWidth;
			this.initializeComboBox ();

			this.comboBoxFile.SelectedIndexChanged += new EventHandler (comboBoxFile_SelectedIndexChanged);
			this.comboBoxFile.DropDown += new EventHandler (comboBoxFile_DropDown);
			this.comboBoxFile.DropDownClosed += new EventHandler (comboBoxFile_DropDownClosed);
		}

		/// <summary>
		/// Rebuilds the items as names, then ITEM_BROWSE, then ITEM_SELECT, and shows the
		/// placeholder text. Any earlier selection is lost.
		/// </summary>
		private void initializeComboBox ()
		{
			string MethodNameString = MethodBase.GetCurrentMethod ().Name;
			Debugging.TRACE_EVENT (TraceEventType.Verbose, 16, className + "::" + MethodNameString);

			this.comboBoxFile.Items.Clear ();
			foreach (string s in this.audioFileNameList)
			{
				this.comboBoxFile.Items.Add (s);
			}
			this.comboBoxFile.Items.Add (ITEM_BROWSE);
			this.comboBoxFile.Items.Add (ITEM_SELECT);
			this.comboBoxFile.Text = ITEM_SELECT;
			// The drop-down width becomes the widest measured item, but never less than the
			// default. For example, a default of 291 and a longest item of 340.2 gives 340.
			using (Graphics graphics = this.comboBoxFile.CreateGraphics ())
			{
				int maxWith = this.defaultDropDownWidth;
				foreach (string s in this.comboBoxFile.Items)
				{
					SizeF stringSize = graphics.MeasureString (s, this.comboBoxFile.Font);
					int testWidth = (int)stringSize.Width;
					if (maxWith < testWidth)
					{
						maxWith = testWidth;
					}
				}
				this.comboBoxFile.DropDownWidth = maxWith;
			}
		}

		/// <summary>
		/// Shows play as off and disables stop before asking the streamer to stop, so the buttons
		/// change even if there is no streamer.
		/// </summary>
		private void stop ()
		{
			string MethodNameString = MethodBase.GetCurrentMethod ().Name;
			Debugging.TRACE_EVENT (TraceEventType.Verbose, 16, className + "::" + MethodNameString);

			this.pictureBoxBinaryStatePlay.State = false;
			SetControlEnableState (this.pictureBoxButtonStop, false);
			if (this.AudioStreamer != null)
			{
				this.AudioStreamer.Stop ();
			}
		}

		/// <summary>
		/// Maps the combo box index straight to the path list. With names [A, B], the items are [A,
		/// B, browse, select], and index 1 returns the second path.
		/// </summary>
		private string getSelectedAudioFilePath ()
		{
			string MethodNameString = MethodBase.GetCurrentMethod ().Name;
			Debugging.TRACE_EVENT (TraceEventType.Verbose, 16, className + "::" + MethodNameString);

			string filePath = string.Empty;
			if (this.comboBoxFile.Items.Count > 1
				&& (string)this.comboBoxFile.SelectedItem != ITEM_BROWSE
				&& (string)this.comboBoxFile.SelectedItem != ITEM_SELECT
				&& this.comboBoxFile.SelectedIndex >= 0)
			{
				filePath = this.audioFilePathList [this.comboBoxFile.SelectedIndex];
			}
			return filePath;
		}

		#region event handlers
		
		/// <summary>
		/// Puts back the placeholder removed when the list opened, so it can be shown as text but
		/// never picked from the open list. Then the enable states are refreshed, because the
		/// selection may now point to a different file.
		/// </summary>
		private void comboBoxFile_DropDownClosed (object sender, EventArgs e)
		{
			string MethodNameString = MethodBase.GetCurrentMethod ().Name;
			Debugging.TRACE_EVENT (TraceEventType.Verbose, 16, className + "::" + MethodNameString);

			if (!this.comboBoxFile.Items.Contains (ITEM_SELECT))
			{
				this.comboBoxFile.Items.Add (ITEM_SELECT);
			}
			if (this.comboBoxFile.Text == null || this.comboBoxFile.Text == string.Empty)
			{
				this.comboBoxFile.Text = ITEM_SELECT;
			}

			this.OnNetworkDevicePropertyChanged ();
		}

		/// <summary>
		/// Removing the placeholder here keeps it out of the open list.
		/// </summary>
		private void comboBoxFile_DropDown (object sender, EventArgs e)
		{
			string MethodNameString = MethodBase.GetCurrentMethod ().Name;
			Debugging.TRACE_EVENT (TraceEventType.Verbose, 16, className + "::" + MethodNameString);

			if (this.comboBoxFile.Items.Contains (ITEM_SELECT))
			{
				this.comboBoxFile.Items.Remove (ITEM_SELECT);
			}
		}

		/// <summary>
		/// A negative index falls back to the placeholder text, and choosing the placeholder does
		/// nothing. Choosing ITEM_BROWSE opens the list manager as a modal dialog, starting from
		/// copies of the current entries.
		/// </summary>
		private void comboBoxFile_SelectedIndexChanged (object sender, EventArgs e)
		{
			string MethodNameString = MethodBase.GetCurrentMethod ().Name;
			Debugging.TRACE_EVENT (TraceEventType.Verbose, 16, className + "::" + MethodNameString);

			if (this.comboBoxFile.SelectedIndex < 0)
			{
				this.comboBoxFile.Text = ITEM_SELECT;
			}
			else if ((string)this.comboBoxFile.SelectedItem == ITEM_SELECT)
			{
				//do nothing
			}
			else if ((string)this.comboBoxFile.SelectedItem == ITEM_BROWSE)
			{
				this.comboBoxFile.Text = string.Empty;
				FormAudioFileListManager audioFileListManager = new FormAudioFileListManager ();
				for (int i = 0; i < this.audioFilePathList.Count; ++i)
				{
					audioFileListManager.AudioFileNameList.Add (this.audioFileNameList [i]);
					audioFileListManager.AudioFilePathList.Add (this.audioFilePathList [i]);
				}
				DialogResult result = audioFileListManager.ShowDialog ();
				// On OK, both lists are replaced from the dialog, pair by pair, and the dialog's
				// chosen index is selected, which is valid because names come first in the items.
				// On cancel, the rebuild puts back the unchanged list with the placeholder
				// showing.
				if (result == DialogResult.OK)
				{
					this.audioFileNameList.Clear ();
					this.audioFilePathList.Clear ();
					for (int i = 0; i < audioFileListManager.AudioFileNameList.Count; ++i)
					{
						this.audioFileNameList.Add (audioFileListManager.AudioFileNameList [i]);
						this.audioFilePathList.Add (audioFileListManager.AudioFilePathList [i]);
					}
					this.initializeComboBox ();
					if (audioFileListManager.SelectedIndex >= 0)
					{
						this.comboBoxFile.SelectedIndex = audioFileListManager.SelectedIndex;
					}
				}
				else // restore the initial file list
				{
					this.initializeComboBox ();
				}

				// this will set the display to stop or select for proper file selected
				OnNetworkDevicePropertyChanged ();
			}
		}

		/// <summary>
		/// Acts on the streamer's current state: Paused resumes, Playing_File pauses, and Stopped
		/// starts the selected file or shows an error if it is missing. Any other state does
		/// nothing.
		/// </summary>
		private void pictureBoxBinaryStatePlay_Click (object sender, EventArgs e)
		{
			string MethodNameString = MethodBase.GetCurrentMethod ().Name;
			Debugging.TRACE_EVENT (TraceEventType.Verbose, 16, className + "::" + MethodNameString);

			switch (this.AudioStreamer.AudioStreamState)
			{
				case AudioIo.AudioStateType.Paused:
					this.AudioStreamer.Resume ();
					break;
				case AudioIo.AudioStateType.Playing_File:
					// After stop is clicked, the stream may still report Playing_File. Skipping
					// the pause here keeps a pause request from following the stop.
					if (!this.stopClicked)
					{
						this.AudioStreamer.Pause ();
					}
					break;
				case AudioIo.AudioStateType.Stopped:
						if (!audioFileIsValid)
						{
							string text = "The audio file selected is not valid. Please select another file.";
							string caption = "File Open Error";
							MessageBoxButtons buttons = MessageBoxButtons.OK;
							MessageBoxIcon icon = MessageBoxIcon.Hand;
							MessageDialog messageDialog = new MessageDialog (text, caption, buttons, icon);
							messageDialog.StartPosition = FormStartPosition.CenterScreen;
							messageDialog.ShowDialog ();
						}
						else
						{
							// The wait cursor stays until OnNetworkDevicePropertyChanged sees
							// Playing_File or Stopped and puts the default back.
							if (this.pictureBoxBinaryStatePlay.Cursor != Cursors.WaitCursor)
							{
								this.pictureBoxBinaryStatePlay.Cursor = Cursors.WaitCursor;
							}
							((AudioIo.IAudioStreamProcess)this.AudioStreamer).Play (AudioFilePath);
						}
					break;
			}
		}

		/// <summary>
		/// Flips the streamer's repeat flag. The button's State is synced again from
		/// AudioStreamer.Repeat in OnNetworkDevicePropertyChanged and in the EnabledChanged
		/// handler.
		/// </summary>
		private void pictureBoxBinaryStateRepeat_Click (object sender, EventArgs e)
		{
			string MethodNameString = MethodBase.GetCurrentMethod ().Name;
			Debugging.TRACE_EVENT (TraceEventType.Verbose, 16, className + "::" + MethodNameString);

			if(this.AudioStreamer == null)
			{
				Debugging.TRACE_EVENT (TraceEventType.Warning, 4, className + "::" + MethodNameString + ": " + "AudioStreamer == null");
			}
			AudioStreamer.Repeat = !AudioStreamer.Repeat;
		}

		/// <summary>
		/// A disabled repeat button always shows off. When enabled, it shows the streamer's flag,
		/// or keeps its current State if there is no streamer.
		/// </summary>
		private void pictureBoxBinaryStateRepeat_EnabledChanged (object sender, EventArgs e)
		{
			string MethodNameString = MethodBase.GetCurrentMethod ().Name;
			Debugging.TRACE_EVENT (TraceEventType.Verbose, 16, className + "::" + MethodNameString);

			if (!this.pictureBoxBinaryStateRepeat.Enabled)
			{
				this.pictureBoxBinaryStateRepeat.State = false;
			}
			else
			{
				if (AudioStreamer != null)
				{
					this.pictureBoxBinaryStateRepeat.State = AudioStreamer.Repeat;
				}
			}
		}

		/// <summary>
		/// The flag is set before stopping, so play clicks are ignored until the Stopped state is
		/// seen.
		/// </summary>
		private void pictureBoxButtonStop_Click (object sender, EventArgs e)
		{
			string MethodNameString = MethodBase.GetCurrentMethod ().Name;
			Debugging.TRACE_EVENT (TraceEventType.Verbose, 16, className + "::" + MethodNameString);

			this.stopClicked = true;
			this.stop ();
		}

		#endregion
	}
}
