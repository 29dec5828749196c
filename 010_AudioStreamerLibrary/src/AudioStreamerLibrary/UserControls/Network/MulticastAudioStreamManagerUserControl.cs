/*
 * Provides a streamer manager control with a Unicast/Multicast/Broadcast radio group, a content
 * panel and Add/Remove buttons. It also owns a MulticastAudioStreamDevice, which it creates and
 * connects when constructed. The mode flows both ways: radio clicks set MulticastStreamerMode, and
 * setting that property checks the matching radio button. Endpoint settings persist in
 * Settings.Default.SettingMulticastList as a flat string list, which LoadMulticastList and
 * SaveMulticastList read and write in the same order. The add, insert and remove overrides keep
 * the Remove button enabled only while more than one endpoint exists. OnLayout fits the panel
 * between the group box and the buttons.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using AudioStreamerLibrary.Devices;
using AudioStreamerLibrary.Properties;
using CommonLibrary;
using CommonLibrary.BaseTypes;
using CommonLibrary.Devices;
using CommonLibrary.UserControls;


namespace AudioStreamerLibrary.UserControls.Network
{
	[ComVisible(false)]
	public class MulticastAudioStreamManagerUserControl : MulticastStreamManagerUserControl
	{
		#region Variable/Field/Member Declarations
		private const string className = @"MulticastAudioStreamManagerUserControl";
		private const bool DEFAULT_HIDE_GROUP_BOX_MODE = false;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.RadioButton radioButtonBroadcast;
		private System.Windows.Forms.RadioButton radioButtonMulticast;
		private System.Windows.Forms.RadioButton radioButtonUnicast;
		private System.Windows.Forms.GroupBox groupBoxMode;
		private System.Windows.Forms.Button buttonAdd;
		private System.Windows.Forms.Button buttonRemove;
		private bool hideGroupBoxMode;
		#endregion

		#region Dispose Member
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Component
		private void InitializeComponent()
		{
			this.groupBoxMode = new System.Windows.Forms.GroupBox();
			this.radioButtonBroadcast = new System.Windows.Forms.RadioButton();
			this.radioButtonMulticast = new System.Windows.Forms.RadioButton();
			this.radioButtonUnicast = new System.Windows.Forms.RadioButton();
			this.buttonAdd = new System.Windows.Forms.Button();
			this.buttonRemove = new System.Windows.Forms.Button();
			this.groupBoxMode.SuspendLayout();
			this.SuspendLayout();
			// 
			// PanelMain
			// 
			this.PanelMain.Dock = System.Windows.Forms.DockStyle.None;
			this.PanelMain.Location = new System.Drawing.Point(2, 45);
			this.PanelMain.Size = new System.Drawing.Size(377, 268);
			// 
			// groupBoxMode
			// 
			this.groupBoxMode.Controls.Add(this.radioButtonBroadcast);
			this.groupBoxMode.Controls.Add(this.radioButtonMulticast);
			this.groupBoxMode.Controls.Add(this.radioButtonUnicast);
			this.groupBoxMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBoxMode.Location = new System.Drawing.Point(2, 2);
			this.groupBoxMode.Name = "groupBoxMode";
			this.groupBoxMode.Size = new System.Drawing.Size(377, 42);
			this.groupBoxMode.TabIndex = 9;
			this.groupBoxMode.TabStop = false;
			this.groupBoxMode.Text = global::CommonLibrary.Properties.Resources.StringMode;
			// 
			// radioButtonBroadcast
			// 
			this.radioButtonBroadcast.AutoSize = true;
			this.radioButtonBroadcast.Location = new System.Drawing.Point(147, 19);
			this.radioButtonBroadcast.Name = "radioButtonBroadcast";
			this.radioButtonBroadcast.Size = new System.Drawing.Size(73, 17);
			this.radioButtonBroadcast.TabIndex = 2;
			this.radioButtonBroadcast.Text = global::CommonLibrary.Properties.Resources.StringBroadcast;
			this.radioButtonBroadcast.UseVisualStyleBackColor = true;
			this.radioButtonBroadcast.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButtonMulticast
			// 
			this.radioButtonMulticast.AutoSize = true;
			this.radioButtonMulticast.Location = new System.Drawing.Point(74, 20);
			this.radioButtonMulticast.Name = "radioButtonMulticast";
			this.radioButtonMulticast.Size = new System.Drawing.Size(67, 17);
			this.radioButtonMulticast.TabIndex = 1;
			this.radioButtonMulticast.Text = global::CommonLibrary.Properties.Resources.StringMulticast;
			this.radioButtonMulticast.UseVisualStyleBackColor = true;
			this.radioButtonMulticast.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButtonUnicast
			// 
			this.radioButtonUnicast.AutoSize = true;
			this.radioButtonUnicast.Checked = true;
			this.radioButtonUnicast.Location = new System.Drawing.Point(6, 19);
			this.radioButtonUnicast.Name = "radioButtonUnicast";
			this.radioButtonUnicast.Size = new System.Drawing.Size(61, 17);
			this.radioButtonUnicast.TabIndex = 0;
			this.radioButtonUnicast.TabStop = true;
			this.radioButtonUnicast.Text = global::CommonLibrary.Properties.Resources.StringUnicast;
			this.radioButtonUnicast.UseVisualStyleBackColor = true;
			this.radioButtonUnicast.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// buttonAdd
			// 
			this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonAdd.AutoSize = true;
			this.buttonAdd.Location = new System.Drawing.Point(229, 318);
			this.buttonAdd.Margin = new System.Windows.Forms.Padding(2);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new System.Drawing.Size(72, 23);
			this.buttonAdd.TabIndex = 22;
			this.buttonAdd.Text = global::CommonLibrary.Properties.Resources.StringAdd;
			this.buttonAdd.UseVisualStyleBackColor = true;
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// buttonRemove
			// 
			this.buttonRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonRemove.AutoSize = true;
			this.buttonRemove.Enabled = false;
			this.buttonRemove.Location = new System.Drawing.Point(305, 318);
			this.buttonRemove.Margin = new System.Windows.Forms.Padding(2);
			this.buttonRemove.Name = "buttonRemove";
			this.buttonRemove.Size = new System.Drawing.Size(72, 23);
			this.buttonRemove.TabIndex = 21;
			this.buttonRemove.Text = global::CommonLibrary.Properties.Resources.StringRemove;
			this.buttonRemove.UseVisualStyleBackColor = true;
			this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
			// 
			// MulticastAudioStreamManagerUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.groupBoxMode);
			this.Controls.Add(this.buttonAdd);
			this.Controls.Add(this.buttonRemove);
			this.Name = className;
			this.Padding = new System.Windows.Forms.Padding(2);
			this.Controls.SetChildIndex(this.buttonRemove, 0);
			this.Controls.SetChildIndex(this.PanelMain, 0);
			this.Controls.SetChildIndex(this.buttonAdd, 0);
			this.Controls.SetChildIndex(this.groupBoxMode, 0);
			this.groupBoxMode.ResumeLayout(false);
			this.groupBoxMode.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Constructor(s)
		public MulticastAudioStreamManagerUserControl()
			: base()
		{
			string functionName = @"::" + @"MulticastAudioStreamManagerUserControl";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, EventLogCategories.UserControlMulticastAudioStreamListManagerCategory, className + functionName);

			this.InitializeComponent();

			// The field hideGroupBoxMode already starts false, so the property setter's change
			// test skips setHideGroupBoxMode here; derived constructors can still change it
			// afterwards.
			this.HideGroupBoxMode = DEFAULT_HIDE_GROUP_BOX_MODE;

			// Create the multicast streamer instance.
			MulticastStreamer = new MulticastAudioStreamDevice();

			((INetworkDevice)MulticastStreamer).Connect();
		}
		#endregion

		#region LoadMulticastList Member
		public override void LoadMulticastList()
		{
			string functionName = @"::" + @"LoadMulticastList";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, EventLogCategories.UserControlMulticastAudioStreamListManagerCategory, className + functionName);
			{
				StringCollection settingsMulticastList = Settings.Default.SettingMulticastList;
				// A stored list holds the device name, remote IP address and remote port, followed
				// by four entries per endpoint; with fewer than three entries there is no full
				// header, so one default endpoint is added instead.
				if (settingsMulticastList == null || settingsMulticastList.Count < 3)
				{
					AddMulticastEndPoint();
					return;
				}


				int counter = 0;
				// Set the device name.
				MulticastStreamer.DeviceName = settingsMulticastList[counter++];

				// Set the remote end point.
				string ipAddress = settingsMulticastList[counter++];
				int port = MulticastStreamer.RemotePort;
				// RemotePort is only a preset, because int.TryParse writes 0 into port when the
				// text does not parse.
				int.TryParse(settingsMulticastList[counter++], out port);
				NetworkDeviceEndPoint remoteEndPoint = new NetworkDeviceEndPoint(ipAddress, port);
				MulticastStreamer.RemoteEndPoint = remoteEndPoint;


				// Set the multicast end point list.
				while (counter < settingsMulticastList.Count)
				{
					// Each pass consumes four entries (active flag, local IP, remote IP, remote
					// port), so 11 stored entries yield the three header values and two endpoints;
					// bool.TryParse overwrites active with false on unparsable text.
					bool active = this.DefaultMulticastEnabledState;
					bool.TryParse(settingsMulticastList[counter++], out active);
					string localIpAddress = settingsMulticastList[counter++];
					string remoteIpAddress = settingsMulticastList[counter++];
					int remotePort = 0;
					int.TryParse(settingsMulticastList[counter++], out remotePort);

					MulticastEndPoint endPoint = new MulticastEndPoint(active, localIpAddress, remoteIpAddress, remotePort);
					// Add the end point to the collection.
					this.AddMulticastEndPoint(endPoint);
				}
			}
		}
		#endregion

		#region SaveMulticastList Member
		public override void SaveMulticastList()
		{
			string functionName = @"::" + @"SaveMulticastList";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, EventLogCategories.UserControlMulticastAudioStreamListManagerCategory, className + functionName);
			{
				// Save the list of message destination data.
				// Do not create a new list with Settings.Default.SettingMulticastList = new .., only reference the current list!
				StringCollection settingsMulticastList = Settings.Default.SettingMulticastList;
				settingsMulticastList.Clear();
				Settings.Default.Save();
				// Note: The SettingMulticastList.Clear() method clears the previously saved list.
				// Therefore a new list needs to be referenced from the Settings instance.
				settingsMulticastList = Settings.Default.SettingMulticastList;

				// The write order must match the read order in LoadMulticastList: name, IP and
				// port first, then four values per endpoint.
				settingsMulticastList.Add(MulticastStreamer.DeviceName);
				// Obtain the remote end point data and save it to the list.
				settingsMulticastList.Add(MulticastStreamer.RemoteIpAddress);
				settingsMulticastList.Add(MulticastStreamer.RemotePort.ToString());

				// Iterate through each multicast end point.
				for (int i = 0; i < MulticastStreamer.EndPointCount; i++)
				{
					// Get the values of the active flag, local IP address, remote IP address, and remote port.
					string[] values = GetMulticastEndPoint(i).ToStringArray();
					// Add the values to the list.
					settingsMulticastList.AddRange(values);
				}
				// The second save commits the rebuilt list; between the two saves the stored list
				// is empty.
				Settings.Default.Save();
			}
		}
		#endregion

		#region AddMulticastEndPoint Member
		protected override int AddMulticastEndPoint(MulticastEndPoint endPoint)
		{
			string functionName = @"::" + @"AddMulticastEndPoint";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, EventLogCategories.UserControlMulticastAudioStreamListManagerCategory, className + functionName);
				int index = base.AddMulticastEndPoint(endPoint);
				// Remove is enabled only once at least two endpoints exist, so the button cannot
				// take away the last endpoint; the designer starts it disabled.
				if (this.MulticastStreamerEndPointCount > 1)
				{
					SetControlEnableState(this.buttonRemove, true);
				}

				return index;
		}
		#endregion

		#region InsertMulticastEndPoint Member
		protected override void InsertMulticastEndPoint(int index, MulticastEndPoint endPoint)
		{
			string functionName = @"::" + @"InsertMulticastEndPoint";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, EventLogCategories.UserControlMulticastAudioStreamListManagerCategory, className + functionName);
				base.InsertMulticastEndPoint(index, endPoint);
				// Applies the same rule as AddMulticastEndPoint to endpoints inserted at a given
				// index.
				if (this.MulticastStreamerEndPointCount > 1)
				{
					SetControlEnableState(this.buttonRemove, true);
				}
		}
		#endregion

		#region RemoveMulticastEndPoint Member
		protected override void RemoveMulticastEndPoint(int index)
		{
			string functionName = @"::" + @"RemoveMulticastEndPoint";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, EventLogCategories.UserControlMulticastAudioStreamListManagerCategory, className + functionName);
			base.RemoveMulticastEndPoint(index);
			// Dropping to one or zero endpoints disables Remove again, mirroring the add and
			// insert overrides.
			if (this.MulticastStreamerEndPointCount <= 1)
			{
				SetControlEnableState(this.buttonRemove, false);
			}
		}
		#endregion

		#region GetSelectedMulticastEndPoint Member
		/// <summary>
		/// This method throws NotImplementedException here, so buttonRemove_Click only works in a
		/// derived class that overrides it to return the selected endpoint index.
		/// </summary>
		protected virtual int GetSelectedMulticastEndPoint()
		{
			string functionName = @"::" + @"GetSelectedMulticastEndPoint";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, EventLogCategories.UserControlMulticastAudioStreamListManagerCategory, className + functionName);
				throw new NotImplementedException(className + functionName);
		}
		#endregion


		#region OnLoad Member
		protected override void OnLoad(EventArgs e)
		{
			string functionName = @"::" + @"OnLoad";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, EventLogCategories.UserControlMulticastAudioStreamListManagerCategory, className + functionName);
			// After the base load, PerformLayout forces OnLayout so the panel is placed against
			// the final button and group box positions.
			base.OnLoad(e);

			// Update the layout/control positions.
			this.PerformLayout();
		}
		#endregion

		#region OnLayout Member
		protected override void OnLayout(LayoutEventArgs e)
		{
			string functionName = @"::" + @"OnLayout";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, EventLogCategories.UserControlMulticastAudioStreamListManagerCategory, className + functionName);
			base.OnLayout(e);

			// OnLayout is virtual and can be reached from the base class constructor, before this
			// class's InitializeComponent has assigned these controls, so layout is skipped until
			// all three exist.
			if (this.PanelMain != null && this.groupBoxMode != null && this.buttonAdd != null)
			{
				if (!this.HideGroupBoxMode)
				{
					// Update the docking of the panel.
					this.PanelMain.Dock = DockStyle.None;
					// Update the position of the panel.
					int xPosition = this.DisplayRectangle.Location.X;
					// The panel top sits below the group box plus both margins; for example, a box
					// at Y 2 with height 42 and margins of 3 each gives Y 50.
					int yPosition = this.groupBoxMode.Location.Y + this.groupBoxMode.Height + this.groupBoxMode.Margin.Bottom + this.PanelMain.Margin.Top;
					this.PanelMain.Location = new Point(xPosition, yPosition);
					// Update the size of the panel.
					int height = buttonAdd.Location.Y - (PanelMain.Location.Y + buttonAdd.Margin.Top + PanelMain.Margin.Bottom);
					int width = this.DisplayRectangle.Width;
					this.PanelMain.Size = new Size(width, height);

					this.groupBoxMode.Location = PanelMain.DisplayRectangle.Location;
				}
				else
				{
					// Hidden mode docks the panel at the top and sizes it to end just above the
					// Add button, ignoring the group box.
					this.groupBoxMode.Visible = false;
					this.PanelMain.Dock = DockStyle.Top;
					this.PanelMain.Location = this.DisplayRectangle.Location;
					this.PanelMain.Height = buttonAdd.Location.Y - (buttonAdd.Margin.Top + PanelMain.Margin.Bottom);
				}

			}
		}
		#endregion


		#region setMulticastStreamerMode Member
		private void setMulticastStreamerMode(MulticastStreamerModeType value)
		{
			string functionName = @"::" + @"setMulticastStreamerMode";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, EventLogCategories.UserControlMulticastAudioStreamListManagerCategory, className + functionName);
			{
				base.MulticastStreamerMode = value;

				// Until InitializeComponent has created the radio buttons, only the stored mode is
				// set.
				if (this.radioButtonMulticast == null)
				{
					return;
				}

				// Setting Checked raises radioButton_CheckedChanged, which writes
				// MulticastStreamerMode again with the value already stored; any value other than
				// Unicast or Multicast selects Broadcast.
				if (value == MulticastStreamerModeType.Unicast)
				{
					this.radioButtonUnicast.Checked = true;
					this.radioButtonMulticast.Checked = false;
					this.radioButtonBroadcast.Checked = false;
				}
				else if (value == MulticastStreamerModeType.Multicast)
				{
					this.radioButtonMulticast.Checked = true;
					this.radioButtonUnicast.Checked = false;
					this.radioButtonBroadcast.Checked = false;
				}
				else
				{
					this.radioButtonBroadcast.Checked = true;
					this.radioButtonUnicast.Checked = false;
					this.radioButtonMulticast.Checked = false;
				}
			}
		}
		#endregion

		#region setHideGroupBoxMode Member
		private void setHideGroupBoxMode(bool value)
		{
			string functionName = @"::" + @"setHideGroupBoxMode";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, EventLogCategories.UserControlMulticastAudioStreamListManagerCategory, className + functionName);
			{
				this.hideGroupBoxMode = value;

				// The visibility change applies at once, while the panel is only repositioned on
				// the next layout pass.
				if (this.groupBoxMode != null)
				{
					// Note: See the "OnLayout" method for how this property is used.
					this.groupBoxMode.Visible = !value;
				}
			}
		}
		#endregion


		#region buttonAdd_Click Member
		private void buttonAdd_Click(object sender, EventArgs e)
		{
			string functionName = @"::" + @"buttonAdd_Click";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, EventLogCategories.UserControlMulticastAudioStreamListManagerCategory, className + functionName);

				this.AddMulticastEndPoint();
		}
		#endregion

		#region buttonRemove_Click Member
		private void buttonRemove_Click(object sender, EventArgs e)
		{
			string functionName = @"::" + @"buttonRemove_Click";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, EventLogCategories.UserControlMulticastAudioStreamListManagerCategory, className + functionName);

			{
				int index = this.GetSelectedMulticastEndPoint();
				this.RemoveMulticastEndPoint(index);
			}
		}
		#endregion

		#region checkedChanged Member
		private void radioButton_CheckedChanged(object sender, EventArgs e)
		{
			string functionName = @"::" + @"radioButton_CheckedChanged";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, EventLogCategories.UserControlMulticastAudioStreamListManagerCategory, className + functionName);

			// This handler runs for the button being checked and for the one being unchecked. The
			// first checked button, taken in the order Broadcast, Multicast, Unicast, sets the
			// mode, and the exception is thrown when none is checked.
			if (this.radioButtonBroadcast.Checked == true)
			{
				this.MulticastStreamerMode = MulticastStreamerModeType.Broadcast;
			}
			else if (this.radioButtonMulticast.Checked == true)
			{
				this.MulticastStreamerMode = MulticastStreamerModeType.Multicast;
			}
			else if (this.radioButtonUnicast.Checked == true)
			{
				this.MulticastStreamerMode = MulticastStreamerModeType.Unicast;
			}
			else
			{
				throw new InvalidOperationException(className + functionName);
			}
		}
		#endregion


		#region Properties
		[Description("Indicates whether groupBoxMode is hidden or not.")]
		[DefaultValue(DEFAULT_HIDE_GROUP_BOX_MODE)]
		[Category("Values")]
		protected bool HideGroupBoxMode
		{
			get
			{
				return this.hideGroupBoxMode;
			}
			set
			{
				// The change test keeps repeated assignments of the same value from re-running
				// setHideGroupBoxMode.
				if (this.hideGroupBoxMode != value)
				{
					setHideGroupBoxMode(value);
				}
			}
		}

		/// <summary>
		/// Gets or sets the multicast streamer mode.
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override MulticastStreamerModeType MulticastStreamerMode
		{
			get
			{
				return base.MulticastStreamerMode;
			}
			set
			{
				// Because the stored mode already equals the value, this test ends the round trip
				// through the radio-button CheckedChanged handler.
				if (base.MulticastStreamerMode != value)
				{
					setMulticastStreamerMode(value);
				}
			}
		}
		#endregion

		#region resetValue Member
		/// <summary>
		/// Reset and ShouldSerialize follow the WinForms designer naming pattern for
		/// HideGroupBoxMode, and this one restores the default of false.
		/// </summary>
		public void ResetHideGroupBoxMode()
		{
			this.HideGroupBoxMode = DEFAULT_HIDE_GROUP_BOX_MODE;
		}
		#endregion

		#region shouldSerializeValue Member
		/// <summary>
		/// Returning the value itself makes the designer serialize the property only when it is
		/// true, which is exactly when it differs from the default of false.
		/// </summary>
		public bool ShouldSerializeHideGroupBoxMode()
		{
			return (this.HideGroupBoxMode);
		}
		#endregion

	}
}
