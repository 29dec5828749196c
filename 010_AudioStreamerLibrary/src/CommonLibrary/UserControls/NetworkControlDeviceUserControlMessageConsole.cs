/*
 * Shows a scrolling text log of the messages a network control device sends and receives, plus a
 * box for sending custom commands. The device is assigned through NetworkControlDevice, which
 * stores it in the base NetworkDevice. The overridden subscribe and unsubscribe hooks attach and
 * detach the two cached message delegates. OnNetworkDevicePropertyChanged enables or disables the
 * controls according to connection state. Message events may arrive off the UI thread; each
 * handler re-posts itself with BeginInvoke and then calls appendText. The paused flag decides
 * whether appending follows the newest line or keeps the user's selection, and clicking the log,
 * the Pause button and Clear each change it.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

using CommonLibrary.Devices;

namespace CommonLibrary.UserControls
{
	/// <summary>
	/// Summary description for NetworkControlDeviceUserControlMessageConsole.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class NetworkControlDeviceUserControlMessageConsole: NetworkDeviceUserControl
	{
		#region Constants
		private const string className = "NetworkControlDeviceUserControlMessageConsole";
		/// <summary>
		/// Used both as the constructor's initial value and in the DefaultValue attribute, so the
		/// designer does not serialize true.
		/// </summary>
		private const bool DEFAULT_SHOW_TIMESTAMP = true;
		#endregion // Constants

		#region Attributes
		/// <summary>
		/// When true, appendText restores the user's selection instead of jumping to the end;
		/// setPaused keeps the Pause button text in step.
		/// </summary>
		private bool paused;
		#endregion // Attributes

		#region Delegates
		/// <summary>
		/// Created once in the constructor so the same instances serve for subscribing,
		/// unsubscribing and BeginInvoke re-posting.
		/// </summary>
		private NetworkDeviceMessageDelegate networkDeviceMessageReceived;
		private NetworkDeviceMessageDelegate networkDeviceMessageSent;
		#endregion // Delegates

		#region Event Handling
		#endregion // Event Handling

		#region Public Properties
		[
		System.ComponentModel.Browsable(false),
		System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced),
		System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)
		]
		public INetworkControlDevice NetworkControlDevice
		{
			// The as-cast yields null when the assigned device is not an INetworkControlDevice,
			// and OnNetworkDevicePropertyChanged treats that as disconnected.
			get { return NetworkDevice as INetworkControlDevice; }
			set { NetworkDevice = value; }
		}

		[
		System.ComponentModel.Browsable(false),
		System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced),
		System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)
		]
		public bool Paused
		{
			get { return paused; }
			set
			{
				// Calls setPaused only on an actual change, so the button text is rewritten once
				// per transition.
				if( paused != value )
				{
					setPaused( value );
				}
			}
		}

		[
		System.ComponentModel.Description("Gets or sets a value indicating whether textBoxMessageConsole shows the timestamp when the message was received."),
		System.ComponentModel.Category("Values"),
		System.ComponentModel.DefaultValue(DEFAULT_SHOW_TIMESTAMP)
		]
		public bool ShowTimeStamp
		{
			// No separate field backs this property; toggling the checkbox changes the value
			// directly.
			get { return CheckBoxTimeStamp.Checked; }
			set { CheckBoxTimeStamp.Checked = value; }
		}
		#endregion // Public Properties

		#region Constructors and Destructor
		public NetworkControlDeviceUserControlMessageConsole()
		{
			string TRACE_THIS = "::NetworkControlDeviceUserControlMessageConsole";

			Debugging.TRACE_EVENT(TraceEventType.Verbose,
				16,
				className + TRACE_THIS );

			InitializeComponent();

			paused = false;
			// Must follow InitializeComponent because the checkbox is created there.
			ShowTimeStamp = DEFAULT_SHOW_TIMESTAMP;

			networkDeviceMessageReceived = new NetworkDeviceMessageDelegate( networkControlDevice_NetworkDeviceMessageReceived );
			networkDeviceMessageSent = new NetworkDeviceMessageDelegate( networkControlDevice_NetworkDeviceMessageSent );
		}
		//public

		public override void Disable()
		{
			string TRACE_THIS = "::Disable";

			Debugging.TRACE_EVENT(TraceEventType.Verbose,
				16,
				className + TRACE_THIS );

			// Sending and pausing are switched off, but the log, timestamp option and Clear stay
			// usable for reviewing past messages. Paused is reset so the button reads "Pause".
			SetControlEnableState( TextBoxSendCommand, false );
			SetControlEnableState( ButtonSend, false );
			SetControlEnableState( CheckBoxTimeStamp, true );
			SetControlEnableState( TextBoxMessageConsole, true );
			SetControlEnableState( ButtonClear, true );
			SetControlEnableState( ButtonPause, false );
			Paused = false;
		}
		//public

		public override void Enable()
		{
			string TRACE_THIS = "::Enable";

			Debugging.TRACE_EVENT(TraceEventType.Verbose,
				16,
				className + TRACE_THIS );

			// ButtonSend is left alone here; textBoxSendCommand_TextChanged enables it only when
			// command text exists.
			SetControlEnableState( TextBoxSendCommand, true );
			SetControlEnableState( CheckBoxTimeStamp, true );
			SetControlEnableState( TextBoxMessageConsole, true );
			SetControlEnableState( ButtonClear, true );
			SetControlEnableState( ButtonPause, true );
		}
		//public
		#endregion // Constructors and Destructor

		#region Event Handlers
		protected override void OnNetworkDevicePropertyChanged()
		{
			string TRACE_THIS = "::OnNetworkDevicePropertyChanged";

			Debugging.TRACE_EVENT(TraceEventType.Verbose,
				16,
				className + TRACE_THIS );

			// A null value covers both no device and a device that is not a control device.
			if( ( NetworkControlDevice == null ) || NetworkControlDevice.NotConnected )
			{
				Disable();
			}
			else
			{
				Enable();
			}
		}
		//protected

		protected override void OnSubscribeNetworkDeviceEvents( INetworkDevice value )
		{
			string TRACE_THIS = "::OnSubscribeNetworkDeviceEvents";

			Debugging.TRACE_EVENT(TraceEventType.Verbose,
				16,
				className + TRACE_THIS );

			// Base subscriptions come first; message events are added only for control devices,
			// and the unsubscribe hook mirrors this test.
			base.OnSubscribeNetworkDeviceEvents( value );

			if( value is INetworkControlDevice )
			{
				INetworkControlDevice networkControlDevice = value as INetworkControlDevice;

				networkControlDevice.NetworkDeviceMessageReceived += networkDeviceMessageReceived;
				networkControlDevice.NetworkDeviceMessageSent += networkDeviceMessageSent;
			}
		}
		//protected

		protected override void OnUnsubscribeNetworkDeviceEvents( INetworkDevice value )
		{
			string TRACE_THIS = "::OnUnsubscribeNetworkDeviceEvents";

			Debugging.TRACE_EVENT(TraceEventType.Verbose,
				16,
				className + TRACE_THIS );

			base.OnUnsubscribeNetworkDeviceEvents( value );

			if( value is INetworkControlDevice )
			{
				INetworkControlDevice networkControlDevice = value as INetworkControlDevice;

				networkControlDevice.NetworkDeviceMessageReceived -= networkDeviceMessageReceived;
				networkControlDevice.NetworkDeviceMessageSent -= networkDeviceMessageSent;
			}
		}
		//protected

		protected override void OnLayout(LayoutEventArgs e)
		{
			string TRACE_THIS = "::OnLayout";

			Debugging.TRACE_EVENT(TraceEventType.Verbose,
				16,
				className + TRACE_THIS );

			base.OnLayout( e );

			// Guards calls made before InitializeComponent has created these controls.
			if( ( ButtonSend == null ) || ( TextBoxMessageConsole == null ) ) return;

			// Space reserved under the console for the button row. With the designer values this
			// is 28 + 8 + 4 = 40, so a 433-high control gives the console 433 - 40 = 393, matching
			// its designed height.
			int ysendUserControl = ButtonSend.Height + ButtonSend.Margin.Top + ButtonSend.Margin.Bottom;

			// When the control is no taller than the button row, the console height stays
			// unchanged rather than becoming zero or negative.
			if( this.Height > ysendUserControl )
			{
				TextBoxMessageConsole.Height = this.Height - ysendUserControl;
			}
		}
		/// <summary>
		/// Virtual so subclasses can change how typed text is sent; by default the text goes
		/// unchanged to the device.
		/// </summary>
		protected virtual void SendCustomCommand(string text)
		{
			string TRACE_THIS = "::SendCustomCommand";

			Debugging.TRACE_EVENT(TraceEventType.Verbose,
				16,
				className + TRACE_THIS );

			NetworkControlDevice.SendCustomCommand(text);
		}
		#endregion // Event Handlers

		#region Class Methods
		private void setPaused( bool value )
		{
			string TRACE_THIS = "::setPaused";

			Debugging.TRACE_EVENT(TraceEventType.Verbose,
				16,
				className + TRACE_THIS );

			paused = value;

			if( paused )
			{
				SetControlText( ButtonPause, "Resume" );
			}
			else
			{
				SetControlText( ButtonPause, "Pause" );
			}
		}
		//private

		private void appendText( string text )
		{
			string TRACE_THIS = "::appendText";

			Debugging.TRACE_EVENT(TraceEventType.Verbose,
				16,
				className + TRACE_THIS );

			// The selection is saved first because reassigning Text resets it.
			int selectionStart = TextBoxMessageConsole.SelectionStart;
			int selectionLength = TextBoxMessageConsole.SelectionLength;

			if( ShowTimeStamp )
			{
				// Prefix of year, month, day, a dash, then 24-hour time with milliseconds,
				// followed by ": ".
				TextBoxMessageConsole.Text += DateTime.Now.ToString("yyyyMMdd-HHmmss.fff") + ": ";
			}
			TextBoxMessageConsole.Text += text + Environment.NewLine;

			// While paused, restoring and scrolling to the old selection keeps the view where the
			// user is reading.
			if( paused )
			{
				TextBoxMessageConsole.SelectionStart = selectionStart;
				TextBoxMessageConsole.SelectionLength = selectionLength;
				TextBoxMessageConsole.ScrollToCaret();
			}
			else
			{
				// When not paused, the caret moves to the end so the newest line stays in view;
				// Refresh repaints at once.
				TextBoxMessageConsole.SelectionStart = TextBoxMessageConsole.Text.Length;
				TextBoxMessageConsole.SelectionLength = 0;
				TextBoxMessageConsole.ScrollToCaret();
				TextBoxMessageConsole.Refresh();
			}
		}
		//private
		#endregion // Class Methods

		#region Callback Methods
		private void networkControlDevice_NetworkDeviceMessageReceived(object sender, NetworkDeviceMessageEventArgs args)
		{
			string TRACE_THIS = "::networkControlDevice_NetworkDeviceMessageReceived";

			Debugging.TRACE_EVENT(TraceEventType.Verbose,
				16,
				className + TRACE_THIS );

			// Device events may be raised on another thread. BeginInvoke re-posts this same
			// handler to the UI thread, where InvokeRequired is false and appendText runs.
			if( InvokeRequired )
			{
				try
				{
					BeginInvoke( networkDeviceMessageReceived, new object[] {sender, args} );
				}
				catch( Exception exc )
				{
					// A failed BeginInvoke, for example when the control has no window handle, is
					// logged at Error level and the message is dropped.
					string data = ": BeginInvoke Exception: " + exc.ToString();
					Debugging.TRACE_EVENT(TraceEventType.Error,
						2,
						className + TRACE_THIS + data );
				}
			}
			else
			{
				appendText( args.Message.Message );
			}
		}
		//private

		private void networkControlDevice_NetworkDeviceMessageSent(object sender, NetworkDeviceMessageEventArgs args)
		{
			string TRACE_THIS = "::networkControlDevice_NetworkDeviceMessageSent";

			Debugging.TRACE_EVENT(TraceEventType.Verbose,
				16,
				className + TRACE_THIS );

			// Same UI-thread hand-off as the received-message handler.
			if( InvokeRequired )
			{
				try
				{
					BeginInvoke( networkDeviceMessageSent, new object[] {sender, args} );
				}
				catch( Exception exc )
				{
					string data = ": BeginInvoke Exception: " + exc.ToString();
					Debugging.TRACE_EVENT(TraceEventType.Error,
						2,
						className + TRACE_THIS + data );
				}
			}
			else
			{
				appendText( args.Message.Message );
			}
		}
		//private

		private void textBoxMessageConsole_Click(object sender, EventArgs e)
		{
			string TRACE_THIS = "::textBoxMessageConsole_Click";

			Debugging.TRACE_EVENT(TraceEventType.Verbose,
				16,
				className + TRACE_THIS );

			// Clicking at the very end of the text resumes following new lines; clicking anywhere
			// else pauses so the reading position holds.
			if( TextBoxMessageConsole.SelectionStart == TextBoxMessageConsole.Text.Length )
			{
				Paused = false;
			}
			else
			{
				Paused = true;
			}
		}
		//private

		private void buttonPause_Click(object sender, EventArgs e)
		{
			string TRACE_THIS = "::buttonPause_Click";

			Debugging.TRACE_EVENT(TraceEventType.Verbose,
				16,
				className + TRACE_THIS );

			Paused = ! Paused;
		}
		//private

		private void buttonClear_Click(object sender, EventArgs e)
		{
			string TRACE_THIS = "::buttonClear_Click";

			Debugging.TRACE_EVENT(TraceEventType.Verbose,
				16,
				className + TRACE_THIS );

			// Clearing also resumes auto-scrolling, since no earlier position remains to hold.
			TextBoxMessageConsole.Clear();

			Paused = false;
		}
		//private

		private void buttonSend_Click(object sender, EventArgs e)
		{
			string TRACE_THIS = "::buttonSend_Click";

			Debugging.TRACE_EVENT(TraceEventType.Verbose,
				16,
				className + TRACE_THIS );

			SendCustomCommand(TextBoxSendCommand.Text);
		}
		//private

		private void textBoxSendCommand_TextChanged(object sender, EventArgs e)
		{
			string TRACE_THIS = "::textBoxSendCommand_TextChanged";

			Debugging.TRACE_EVENT(TraceEventType.Verbose,
				16,
				className + TRACE_THIS );

			// Send is enabled only for non-empty text; whitespace alone still counts as text.
			if( ( TextBoxSendCommand.Text == null ) || ( TextBoxSendCommand.Text == string.Empty ) )
			{
				SetControlEnableState( ButtonSend, false );
			}
			else
			{
				SetControlEnableState( ButtonSend, true );
			}
		}
		//private

		private void checkBoxTimeStamp_CheckedChanged(object sender, EventArgs e)
		{
			string TRACE_THIS = "::checkBoxTimeStamp_CheckedChanged";

			Debugging.TRACE_EVENT(TraceEventType.Verbose,
				16,
				className + TRACE_THIS );

		}
		#endregion // Callback Methods

		#region Event Delegate Methods
		#endregion // Event Delegate Methods

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}
		//protected

		#region Component Designer generated code
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Protected so subclasses can reach the console controls.
		/// </summary>
		protected TextBox TextBoxMessageConsole;
		protected TextBox TextBoxSendCommand;
		protected Button ButtonSend;
		protected Button ButtonClear;
		protected Button ButtonPause;
		protected System.Windows.Forms.CheckBox CheckBoxTimeStamp;

		private void InitializeComponent()
		{
			this.TextBoxMessageConsole = new System.Windows.Forms.TextBox();
			this.ButtonPause = new System.Windows.Forms.Button();
			this.ButtonClear = new System.Windows.Forms.Button();
			this.ButtonSend = new System.Windows.Forms.Button();
			this.TextBoxSendCommand = new System.Windows.Forms.TextBox();
			this.CheckBoxTimeStamp = new System.Windows.Forms.CheckBox();
			this.PanelMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// PanelMain
			// 
			this.PanelMain.Controls.Add(this.CheckBoxTimeStamp);
			this.PanelMain.Controls.Add(this.TextBoxSendCommand);
			this.PanelMain.Controls.Add(this.ButtonSend);
			this.PanelMain.Controls.Add(this.ButtonClear);
			this.PanelMain.Controls.Add(this.ButtonPause);
			this.PanelMain.Controls.Add(this.TextBoxMessageConsole);
			this.PanelMain.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.PanelMain.Size = new System.Drawing.Size(787, 433);
			// 
			// TextBoxMessageConsole
			// 
			this.TextBoxMessageConsole.Dock = System.Windows.Forms.DockStyle.Top;
			this.TextBoxMessageConsole.Location = new System.Drawing.Point(0, 0);
			this.TextBoxMessageConsole.Margin = new System.Windows.Forms.Padding(4);
			this.TextBoxMessageConsole.Multiline = true;
			this.TextBoxMessageConsole.Name = "TextBoxMessageConsole";
			this.TextBoxMessageConsole.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBoxMessageConsole.Size = new System.Drawing.Size(787, 393);
			this.TextBoxMessageConsole.TabIndex = 1;
			this.TextBoxMessageConsole.Click += new System.EventHandler(this.textBoxMessageConsole_Click);
			// 
			// ButtonPause
			// 
			this.ButtonPause.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ButtonPause.Location = new System.Drawing.Point(4, 401);
			this.ButtonPause.Margin = new System.Windows.Forms.Padding(4);
			this.ButtonPause.Name = "ButtonPause";
			this.ButtonPause.Size = new System.Drawing.Size(77, 28);
			this.ButtonPause.TabIndex = 2;
			this.ButtonPause.Text = "Pause";
			this.ButtonPause.UseVisualStyleBackColor = true;
			this.ButtonPause.Click += new System.EventHandler(this.buttonPause_Click);
			// 
			// ButtonClear
			// 
			this.ButtonClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ButtonClear.Location = new System.Drawing.Point(89, 401);
			this.ButtonClear.Margin = new System.Windows.Forms.Padding(4);
			this.ButtonClear.Name = "ButtonClear";
			this.ButtonClear.Size = new System.Drawing.Size(77, 28);
			this.ButtonClear.TabIndex = 3;
			this.ButtonClear.Text = "Clear";
			this.ButtonClear.UseVisualStyleBackColor = true;
			this.ButtonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// ButtonSend
			// 
			this.ButtonSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ButtonSend.Enabled = false;
			this.ButtonSend.Location = new System.Drawing.Point(705, 401);
			this.ButtonSend.Margin = new System.Windows.Forms.Padding(4, 8, 4, 4);
			this.ButtonSend.Name = "ButtonSend";
			this.ButtonSend.Size = new System.Drawing.Size(77, 28);
			this.ButtonSend.TabIndex = 4;
			this.ButtonSend.Text = "Send";
			this.ButtonSend.UseVisualStyleBackColor = true;
			this.ButtonSend.Click += new System.EventHandler(this.buttonSend_Click);
			// 
			// TextBoxSendCommand
			// 
			this.TextBoxSendCommand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.TextBoxSendCommand.Location = new System.Drawing.Point(453, 404);
			this.TextBoxSendCommand.Margin = new System.Windows.Forms.Padding(4);
			this.TextBoxSendCommand.Name = "TextBoxSendCommand";
			this.TextBoxSendCommand.Size = new System.Drawing.Size(243, 22);
			this.TextBoxSendCommand.TabIndex = 5;
			this.TextBoxSendCommand.TextChanged += new System.EventHandler(this.textBoxSendCommand_TextChanged);
			// 
			// CheckBoxTimeStamp
			// 
			this.CheckBoxTimeStamp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.CheckBoxTimeStamp.AutoSize = true;
			this.CheckBoxTimeStamp.Location = new System.Drawing.Point(175, 406);
			this.CheckBoxTimeStamp.Margin = new System.Windows.Forms.Padding(4);
			this.CheckBoxTimeStamp.Name = "CheckBoxTimeStamp";
			this.CheckBoxTimeStamp.Size = new System.Drawing.Size(98, 21);
			this.CheckBoxTimeStamp.TabIndex = 8;
			this.CheckBoxTimeStamp.Text = "time stamp";
			this.CheckBoxTimeStamp.UseVisualStyleBackColor = true;
			this.CheckBoxTimeStamp.CheckedChanged += new System.EventHandler(this.checkBoxTimeStamp_CheckedChanged);
			// 
			// NetworkControlDeviceUserControlMessageConsole
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.Name = "NetworkControlDeviceUserControlMessageConsole";
			this.Size = new System.Drawing.Size(787, 433);
			this.PanelMain.ResumeLayout(false);
			this.PanelMain.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion // Component Designer generated code
		#endregion // Component Designer generated code
	}
}
