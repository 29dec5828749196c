/*
 * Builds an IPv4 address editor from four octet text boxes separated by dot labels, and keeps a
 * cached dotted string in step with them. Edits reach updateIpAddress through octet TextChanged,
 * octet Leave, the octets' Enter key and this control's own Leave; it rebuilds the string only
 * when all four octets hold text and raises IpAddressChanged when it differs from the cache.
 * Assigning IpAddress goes the other way: setIpAddress splits the value into the octets with
 * TextChanged detached, then reattaches it and calls updateIpAddress. The octets' FocusRight and
 * FocusLeft events are routed to their neighbours, so arrows, period and Backspace move between
 * fields.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using CommonLibrary.Components;

namespace CommonLibrary.UserControls
{
	/// <summary>
	/// TextBoxIPv4Address.
	/// </summary>
	[ComVisible( false )]
	public class TextBoxIPv4Address : BaseUserControl
	{
#region Members

		/// <summary>
		/// Dot separators; by location, label3 sits between the first and second octet, label1
		/// between the second and third, and label2 between the third and fourth.
		/// </summary>
		private Label label1;
		private Label label2;
		private Label label3;
		private IContainer components;

		private const string className = "TextBoxIpAddressUserControl" ;

		private bool readOnly;
		private string toolTipText;
        /// <summary>
        /// Cached dotted address; "..." stands for the blank state, the string four empty octets
        /// would join to.
        /// </summary>
        private string ipAddress;
		/// <summary>
		/// One delegate instance for ipAddressOctet_TextChanged, kept so setIpAddress can detach
		/// and reattach the same handler on every call.
		/// </summary>
		private EventHandler eventHandlerIpAddressChanged;

		private ToolTip toolTip1;
#endregion

#region Events

		// Events.
		public event EventHandler IpAddressChanged;

#endregion

#region TextBox Components

		/// <summary>
		/// Only the first octet is a tab stop, so Tab enters the group at the first field and
		/// movement among the four goes through FocusRight and FocusLeft.
		/// </summary>
		private TextBoxIpAddressOctet IpAddressOctet1;
		private TextBoxIpAddressOctet IpAddressOctet2;
		private TextBoxIpAddressOctet IpAddressOctet3;
		private TextBoxIpAddressOctet IpAddressOctet4;

#endregion

#region Properties

		[ Browsable( false ),
		  EditorBrowsable( EditorBrowsableState.Advanced ),
		  DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
		]
		public bool Modified
		{
			get
			{
				// Non-short-circuit OR reads every octet's flag; the flags are set on key presses
				// and cleared only in the octet constructors.
				return IpAddressOctet1.TextHasBeenModified |
					   IpAddressOctet2.TextHasBeenModified	|
					   IpAddressOctet3.TextHasBeenModified |
					   IpAddressOctet4.TextHasBeenModified;
			}
		}

		[
		Category( "Values" ),
		DefaultValue( false ),
		RefreshProperties( RefreshProperties.Repaint ),
		Description( " Gets or sets a value indicating whether text in the text box is read-only.")
		]
		public bool ReadOnly
		{
			get
			{
				return readOnly;
			}
			set
			{
				// Routed through setReadOnly so the octets and background colours follow the flag.
				setReadOnly( value );
			}
		}

		[ Browsable( false ),
		  EditorBrowsable( EditorBrowsableState.Advanced ),
		  DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
		]
		public string IpAddress
		{
			get
			{
				return ipAddress;
			}
			set
			{

				// Change.
				setIpAddress( value );
			}
		}

		[ Browsable( false ),
		  EditorBrowsable( EditorBrowsableState.Advanced ),
		  DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
		]
		public string ToolTipText
		{
			get
			{
				return toolTipText;
			}
			set
			{

				// Change.
				setToolTipText( value );
			}
		}

#endregion

#region Constructor
		/// <summary>
		/// Constructor.
		/// </summary>
		public TextBoxIPv4Address()
		{
			const string methodName = className + "::TextBoxIpAddressUserControl";

			Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.TRACE_ALL, methodName );

			// UI setup!
			InitializeComponent();

			// Sets the blank cache and creates the TextChanged delegate, which is not attached to
			// the octets until a setIpAddress call gets past its early returns.
			initializeProperties();
		}
#endregion

#region LabelEventOverrides

		protected override void OnEnabledChanged( EventArgs e )
		{
			const string methodName = className + "::OnEnabledChanged";

			Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.TRACE_ALL, methodName );

			base.OnEnabledChanged( e );

			// When enabled but read-only, the background is left as setReadOnly painted it.
			if( Enabled )
			{
				// Selectable.
				if ( !readOnly )
				{
					BackColor = SystemColors.Window;
				}
			}
			else
			{
				// Not Selectable.
				BackColor = SystemColors.Control;
			}
		}

		protected override void OnLeave( EventArgs e )
		{
			const string methodName = className + "::OnLeave";

			Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.TRACE_ALL, methodName );

			base.OnLeave( e );

			// Commits the octet text once focus leaves the whole user control.
			updateIpAddress();
		}

#endregion

#region Methods

		private void initializeProperties()
		{
			const string methodName = className + "::initializeProperties";

			Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.TRACE_ALL, methodName );

			// Initialize Control Values.
			this.readOnly         = false;
			this.ipAddress        = "...";
			this.toolTipText      = String.Empty;
			this.eventHandlerIpAddressChanged = new EventHandler( ipAddressOctet_TextChanged );
		}

		private void updateIpAddress()
		{
			const string methodName = className + "::updateIpAddress";

			Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.TRACE_ALL, methodName );

			// A partly filled address is not committed: octets 192, 168, empty, 1 leave ipAddress
			// unchanged and raise no event.
			if ( String.IsNullOrEmpty( IpAddressOctet1.Text ) ||
				 String.IsNullOrEmpty( IpAddressOctet2.Text ) ||
				 String.IsNullOrEmpty( IpAddressOctet3.Text ) ||
				 String.IsNullOrEmpty( IpAddressOctet4.Text ) )
			{
				return;
			}

			string internalString = this.IpAddressOctet1.Text + "." +
									  this.IpAddressOctet2.Text + "." +
									  this.IpAddressOctet3.Text + "." +
									  this.IpAddressOctet4.Text;

			// Unchanged text raises nothing, so repeated Leave or Enter-key calls are silent.
			if ( this.ipAddress == internalString ) 
			{
				return;
			}

			this.ipAddress = internalString;

			this.OnIpAddressChanged( null );
		}

		private void setReadOnly( bool value )
		{
			const string methodName = className + "::setReadOnly";

			Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.TRACE_ALL, methodName );

			// Same value: the octets and colours are left untouched.
			if ( readOnly == value )
			{
				return;
			}

			// Change.
			readOnly = value;

			// Call down!
			this.IpAddressOctet1.ReadOnly = value;
			this.IpAddressOctet2.ReadOnly = value;
			this.IpAddressOctet3.ReadOnly = value;
			this.IpAddressOctet4.ReadOnly = value;

			// Update UI.
			if ( readOnly )
			{
				this.BackColor = SystemColors.Control;
				this.label1.BackColor = SystemColors.Control;
				this.label2.BackColor = SystemColors.Control;
				this.label3.BackColor = SystemColors.Control;
			}
			else
			{
				this.BackColor = SystemColors.Window;
				this.label1.BackColor = SystemColors.Window;
				this.label2.BackColor = SystemColors.Window;
				this.label3.BackColor = SystemColors.Window;
			}
		}

		private void setIpAddress( string value )
		{
			const string methodName = className + "::setIpAddress";

			Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.TRACE_ALL, methodName );


			// First time.
			if (( this.ipAddress == "..." ) &&
				( value == String.Empty ))
			{
				return;
			}

			// Ignore internal updates from IpAddressChanged Events.
			if ( this.ipAddress == value )
			{
				string internalString = IpAddressOctet1.Text + "." +
										IpAddressOctet2.Text + "." +
										IpAddressOctet3.Text + "." +
										IpAddressOctet4.Text;
				
				if ( this.ipAddress == internalString ) 
				{
					return;
				}
			}

			// Disable Events.
			IpAddressOctet1.TextChanged -= this.eventHandlerIpAddressChanged;
			IpAddressOctet2.TextChanged -= this.eventHandlerIpAddressChanged;
			IpAddressOctet3.TextChanged -= this.eventHandlerIpAddressChanged;
			IpAddressOctet4.TextChanged -= this.eventHandlerIpAddressChanged;

			if ( String.IsNullOrEmpty( value ) )
			{
				// Blank out.
				IpAddressOctet1.Text = String.Empty;
				IpAddressOctet2.Text = String.Empty;
				IpAddressOctet3.Text = String.Empty;
				IpAddressOctet4.Text = String.Empty;

				// Return to the blank value and report the change.
				if ( this.ipAddress != "..." )
				{
					this.ipAddress = "...";
					this.OnIpAddressChanged( null );
				}
			}
			else
			{
				string[] OctetValues = value.ToString().Split(".".ToCharArray(), 4);

				IpAddressOctet1.Text = OctetValues[0];
				IpAddressOctet2.Text = OctetValues[1];
				IpAddressOctet3.Text = OctetValues[2];
				IpAddressOctet4.Text = OctetValues[3];
			}

			// Re-enabled Events.
			IpAddressOctet1.TextChanged += this.eventHandlerIpAddressChanged;
			IpAddressOctet2.TextChanged += this.eventHandlerIpAddressChanged;
			IpAddressOctet3.TextChanged += this.eventHandlerIpAddressChanged;
			IpAddressOctet4.TextChanged += this.eventHandlerIpAddressChanged;

			updateIpAddress();
		}

		private void setToolTipText( string value )
		{
			const string methodName = className + "::setText";

			Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.TRACE_ALL, methodName );

			// Unchanged text skips the SetToolTip calls below, which give all four octets and the
			// three labels the same tip.
			if ( toolTipText == value )
			{
				return;
			}

			// Change.
			this.toolTipText = value;

			// Call Down!
			this.toolTip1.SetToolTip( this.IpAddressOctet1, value );
			this.toolTip1.SetToolTip( this.IpAddressOctet2, value );
			this.toolTip1.SetToolTip( this.IpAddressOctet3, value );
			this.toolTip1.SetToolTip( this.IpAddressOctet4, value );
			this.toolTip1.SetToolTip( this.label1, value );
			this.toolTip1.SetToolTip( this.label2, value );
			this.toolTip1.SetToolTip( this.label3, value );
		}

#endregion

#region UIEventHandlers


		private void label_EnabledChanged( object sender, EventArgs e )
		{
			const string methodName = className + "::label_EnabledChanged";

			Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.TRACE_ALL, methodName );

			// Shared by all three labels; applies the OnEnabledChanged colour rule to the label
			// alone.
			if ( sender is Label )
			{
				Label altSender = sender as Label;

				if ( altSender.Enabled )
				{
					// Selectable.
					if ( !readOnly )
					{
						altSender.BackColor = SystemColors.Window;
					}
				}
				else
				{
					// Not Selectable.
					altSender.BackColor = SystemColors.Control;
				}
			}
		}

		// Events.
		private void ipAddressOctet_FocusRight( object sender, EventArgs e )
		{
			// Moves focus one octet to the right; the fourth octet has no right neighbour, so
			// focus stays there.
			const string methodName = className + "::ipAddressOctet_FocusRight";

			Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.TRACE_ALL, methodName );
		
			// Start with Focus #1.
			if ( sender == this.IpAddressOctet1 )
			{
				this.IpAddressOctet2.Focus();
			}
			else if ( sender == this.IpAddressOctet2 )
			{
				this.IpAddressOctet3.Focus();
			}
			else if ( sender == this.IpAddressOctet3 )
			{
				this.IpAddressOctet4.Focus();
			}
			else
			{
				// Stay Put! (This Is Focus #4).
			}
		}


		private void ipAddressOctet_FocusLeft( object sender, EventArgs e )
		{
			// Mirror of the right move; the first octet does not subscribe to FocusLeft, so events
			// arrive here only from octets two to four.
			const string methodName = className + "::ipAddressOctet_FocusLeft";

			Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.TRACE_ALL, methodName );

			// End with Focus #1.
			if ( sender == this.IpAddressOctet1 )
			{
				// Stay Put! (This Is Focus #1).
			}
			else if ( sender == this.IpAddressOctet2 )
			{
				this.IpAddressOctet1.Focus();
			}
			else if ( sender == this.IpAddressOctet3 )
			{
				this.IpAddressOctet2.Focus();
			}
			else if ( sender == this.IpAddressOctet4 )
			{
				this.IpAddressOctet3.Focus();
			}
		}

		private void ipAddressOctet_Enter( object sender, EventArgs e )
		{
			const string methodName = className + "::ipAddressOctet_Enter";

			Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.TRACE_ALL, methodName );

			if ( sender is TextBoxIpAddressOctet )
			{
				TextBoxIpAddressOctet octet = sender as TextBoxIpAddressOctet;
				octet.SelectAll();
			}
		}

		private void ipAddressOctet_Leave( object sender, EventArgs e )
		{
			const string methodName = className + "::ipAddressOctet_Leave";

			Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.TRACE_ALL, methodName );

			// Leave fires on the octet being left; if focus has already moved to another child,
			// directly or inside a Panel, the address is not committed by this path.
			foreach( Control control in this.Controls)
			{
				if ( control is Panel )
				{
					foreach( Control child in control.Controls )
					{
						if ( child.Focused )
						{
							// Another item has Focus, ie: one of our Octets.
							return;
						}
					}
				}
				else if ( control.Focused )
				{
					// Another item has Focus.
					return;
				}
			}

			updateIpAddress();
		}

		private void ipAddressOctet_EnterKeyPressed( object sender, EventArgs e )
		{
			const string methodName = className + "::ipAddressOctet_EnterKeyPressed";

			Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.TRACE_ALL, methodName );

			// Enter in any octet commits the address without leaving the control.
			updateIpAddress();
		}

		private void ipAddressOctet_TextChanged( object sender, EventArgs e )
		{
			const string methodName = className + "::ipAddressOctet_TextChanged";

			Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.TRACE_ALL, methodName );
		
			// Once attached by setIpAddress, every octet edit tries to commit; partial addresses
			// are filtered out in updateIpAddress.
			updateIpAddress();
		}

#endregion

#region PropUtilities

		public void ResetReadOnly()
		{
			// Designer reset hook: sets only the field, without calling setReadOnly, so the octets
			// and colours keep their state.
			readOnly = false;
		}

		public bool ShouldSerializeReadOnly()
		{
			// Designer serialization hook: ReadOnly is written only when true, matching
			// DefaultValue(false).
			return readOnly;
		}

#endregion

#region TextBoxEventDelegation

		private void OnIpAddressChanged( EventArgs e )
		{
			if ( IpAddressChanged != null )
			{
				IpAddressChanged( this, e );
			}
		}

#endregion

#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components holds the tool tip and, through their container constructor, the four
			// octets, so they are disposed here.
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
#endregion

#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip( this.components );
			this.IpAddressOctet1 = new TextBoxIpAddressOctet( this.components );
			this.IpAddressOctet2 = new TextBoxIpAddressOctet( this.components );
			this.IpAddressOctet3 = new TextBoxIpAddressOctet( this.components );
			this.IpAddressOctet4 = new TextBoxIpAddressOctet( this.components );
			this.PanelMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// PanelMain
			// 
			this.PanelMain.Controls.Add( this.label1 );
			this.PanelMain.Controls.Add( this.IpAddressOctet1 );
			this.PanelMain.Controls.Add( this.IpAddressOctet4 );
			this.PanelMain.Controls.Add( this.label2 );
			this.PanelMain.Controls.Add( this.IpAddressOctet3 );
			this.PanelMain.Controls.Add( this.label3 );
			this.PanelMain.Controls.Add( this.IpAddressOctet2 );
			this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PanelMain.Margin = new System.Windows.Forms.Padding( 0 );
			this.PanelMain.Padding = new System.Windows.Forms.Padding( 1 );
			this.PanelMain.Size = new System.Drawing.Size( 124, 16 );
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point( 55, 2 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 8, 13 );
			this.label1.TabIndex = 7;
			this.label1.Text = ".";
			this.label1.EnabledChanged += new System.EventHandler( this.label_EnabledChanged );
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point( 87, 2 );
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 8, 13 );
			this.label2.TabIndex = 12;
			this.label2.Text = ".";
			this.label2.EnabledChanged += new System.EventHandler( this.label_EnabledChanged );
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point( 23, 2 );
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size( 8, 13 );
			this.label3.TabIndex = 13;
			this.label3.Text = ".";
			this.label3.EnabledChanged += new System.EventHandler( this.label_EnabledChanged );
			// 
			// IpAddressOctet1
			// 
			this.IpAddressOctet1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.IpAddressOctet1.Location = new System.Drawing.Point( 3, 2 );
			this.IpAddressOctet1.MaxLength = 3;
			this.IpAddressOctet1.Name = "IpAddressOctet1";
			this.IpAddressOctet1.Size = new System.Drawing.Size( 20, 13 );
			this.IpAddressOctet1.TabIndex = 8;
			this.IpAddressOctet1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.IpAddressOctet1.FocusRight += new System.EventHandler( this.ipAddressOctet_FocusRight );
			this.IpAddressOctet1.EnterKeyPressed += new System.EventHandler( this.ipAddressOctet_EnterKeyPressed );
			this.IpAddressOctet1.Enter += new System.EventHandler( this.ipAddressOctet_Enter );
			this.IpAddressOctet1.Leave += new System.EventHandler( this.ipAddressOctet_Leave );
			// 
			// IpAddressOctet2
			// 
			this.IpAddressOctet2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.IpAddressOctet2.Location = new System.Drawing.Point( 31, 2 );
			this.IpAddressOctet2.MaxLength = 3;
			this.IpAddressOctet2.Name = "IpAddressOctet2";
			this.IpAddressOctet2.Size = new System.Drawing.Size( 20, 13 );
			this.IpAddressOctet2.TabIndex = 9;
			this.IpAddressOctet2.TabStop = false;
			this.IpAddressOctet2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.IpAddressOctet2.FocusRight += new System.EventHandler( this.ipAddressOctet_FocusRight );
			this.IpAddressOctet2.FocusLeft += new System.EventHandler( this.ipAddressOctet_FocusLeft );
			this.IpAddressOctet2.EnterKeyPressed += new System.EventHandler( this.ipAddressOctet_EnterKeyPressed );
			this.IpAddressOctet2.Enter += new System.EventHandler( this.ipAddressOctet_Enter );
			this.IpAddressOctet2.Leave += new System.EventHandler( this.ipAddressOctet_Leave );
			// 
			// IpAddressOctet3
			// 
			this.IpAddressOctet3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.IpAddressOctet3.Location = new System.Drawing.Point( 63, 2 );
			this.IpAddressOctet3.MaxLength = 3;
			this.IpAddressOctet3.Name = "IpAddressOctet3";
			this.IpAddressOctet3.Size = new System.Drawing.Size( 20, 13 );
			this.IpAddressOctet3.TabIndex = 10;
			this.IpAddressOctet3.TabStop = false;
			this.IpAddressOctet3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.IpAddressOctet3.FocusRight += new System.EventHandler( this.ipAddressOctet_FocusRight );
			this.IpAddressOctet3.FocusLeft += new System.EventHandler( this.ipAddressOctet_FocusLeft );
			this.IpAddressOctet3.EnterKeyPressed += new System.EventHandler( this.ipAddressOctet_EnterKeyPressed );
			this.IpAddressOctet3.Enter += new System.EventHandler( this.ipAddressOctet_Enter );
			this.IpAddressOctet3.Leave += new System.EventHandler( this.ipAddressOctet_Leave );
			// 
			// IpAddressOctet4
			// 
			this.IpAddressOctet4.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.IpAddressOctet4.Location = new System.Drawing.Point( 99, 2 );
			this.IpAddressOctet4.MaxLength = 3;
			this.IpAddressOctet4.Name = "IpAddressOctet4";
			this.IpAddressOctet4.Size = new System.Drawing.Size( 20, 13 );
			this.IpAddressOctet4.TabIndex = 11;
			this.IpAddressOctet4.TabStop = false;
			this.IpAddressOctet4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.IpAddressOctet4.FocusRight += new System.EventHandler( this.ipAddressOctet_FocusRight );
			this.IpAddressOctet4.FocusLeft += new System.EventHandler( this.ipAddressOctet_FocusLeft );
			this.IpAddressOctet4.EnterKeyPressed += new System.EventHandler( this.ipAddressOctet_EnterKeyPressed );
			this.IpAddressOctet4.Enter += new System.EventHandler( this.ipAddressOctet_Enter );
			this.IpAddressOctet4.Leave += new System.EventHandler( this.ipAddressOctet_Leave );
			// 
			// TextBoxIPv4Address
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Name = "TextBoxIPv4Address";
			this.Size = new System.Drawing.Size( 124, 16 );
			this.PanelMain.ResumeLayout( false );
			this.PanelMain.PerformLayout();
			this.ResumeLayout( false );

		}
#endregion
	}
}
