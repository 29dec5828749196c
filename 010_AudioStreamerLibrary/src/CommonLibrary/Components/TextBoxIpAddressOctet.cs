using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CommonLibrary.Components
{
	/// <summary>
	/// TextBoxIpAddressOctet.
	/// </summary>
	[ ComVisible ( false ),
	  DefaultEvent( "EnterKeyPressed" )
	]
	public class TextBoxIpAddressOctet : TextBox
	{

#region Members

		private const string className = "TextBoxIpAddressOctet";

		// Components.
		private IContainer components;

		// Events.
		//
		// Indicates while the control is in Right navigation mode.
		public event EventHandler FocusRight;

		// Indicates while the control is in Left navigation mode.
		public event EventHandler FocusLeft;

		// Indicates the Enter key has been pressed while in focus.
		public event EventHandler EnterKeyPressed;

#endregion

#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
#endregion

#region Properties

		[ Browsable( false ),
		  EditorBrowsable( EditorBrowsableState.Advanced ),
		  DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
		]
		public bool TextHasBeenModified
		{
			get; 
			private set;
		}

#endregion

#region Constructor
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public TextBoxIpAddressOctet()
		{
			// This constructor right-aligns text. The container overload leaves the default
			// alignment, and the address control sets Center anyway.
			const string methodName = className + "::TextBoxIpAddressOctet";

			Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.TRACE_ALL, methodName );

			// UI setup!
			InitializeComponent();

			TextHasBeenModified = false;
			TextAlign = HorizontalAlignment.Right;
		}

		public TextBoxIpAddressOctet( IContainer container )
		{
			const string methodName = className + "::TextBoxIpAddressOctet(IContainer container)";

			Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.TRACE_ALL, methodName );

			// Adding the field to the container ties its disposal to the owning control's
			// components.
			container.Add( this );
			
			// UI setup!
			InitializeComponent();

			TextHasBeenModified = false;
		}

#endregion

#region Methods

		/// <summary>
		/// Centres a child form over its owner in screen coordinates. For example, an owner of
		/// 400x300 at (100,50) and a child of 200x100 give (200,150). A child larger than the owner
		/// yields negative offsets.
		/// </summary>
		protected Point GetChildFormCenterLocation( Form owner, System.Drawing.Size childFormSize )
		{
			const string methodName = className + "::GetChildFormCenterLocation";

			Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.TRACE_ALL, methodName );

			// Calculate the difference between Parent and Children form sizes.
			int widthDif  = ( owner.Width - childFormSize.Width  ) / 2;
			int heightDif = ( owner.Height - childFormSize.Height  ) / 2;

			Point childLocation;

			// Use Parent's location as common point of reference.
			childLocation = new Point( owner.Location.X + widthDif,
									   owner.Location.Y + heightDif );
			
			return childLocation;
		}


		protected override bool IsInputKey( Keys keyData)
		{
			const string methodName = className + "::IsInputKey";

			Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.TRACE_ALL, methodName );

			// Switch will allow us to easily add more InputKeys.
			bool returnValue = false;

			// Tab is claimed as an input key so that it reaches OnKeyPress, where '\t' moves to
			// the next field instead of leaving the control.
			switch (keyData)
			{
				case Keys.Tab:
					returnValue = true;
					break;
		
				case Keys.Enter:
					// Even though this is an "InputKey", we do not report it as such
					// to the Base class. This will allow us to manipulate as desired.
					if ( EnterKeyPressed != null )
					{
						// Subscibers available report Event!
						EnterKeyPressed( this, null );
					}
					// Returning false leaves Enter to the normal dialog-key handling of the form.
					// EnterKeyPressed is raised from here as a side effect of the check.
					returnValue = false;
					break;

				default:
					returnValue = base.IsInputKey( keyData );
					break;
			}

			return returnValue;
		}

#endregion

#region Events

		protected override void OnClick( EventArgs e )
		{
			const string methodName = className + "::OnClick";

			Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.TRACE_ALL, methodName );

			base.OnClick( e );

			if ( SelectionLength == 0 )
			{
				SelectAll();
			}
		}

		protected override void OnEnter( EventArgs e )
		{
			const string methodName = className + "::OnEnter";

			Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.TRACE_ALL, methodName );

			base.OnEnter( e );

			SelectAll();
		}

		protected override void OnKeyDown( KeyEventArgs e )
		{
			const string methodName = className + "::OnKeyDown";

			Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.TRACE_ALL, methodName );

			base.OnKeyDown( e );

			// In an empty field, any key that is not a digit, arrow, Shift or Backspace fills in
			// "0". The D0 to D9 key codes equal the characters '0' to '9', and keypad digits are
			// checked separately. Arrows fall through to the navigation below.
			if (( Text == String.Empty ) &&
				( e.KeyCode != Keys.Left ) &&
				( e.KeyCode != Keys.Right ))
			{
				if ( !Char.IsDigit( (char)e.KeyCode ) && // 0 thru 9, do not need to trap.
					 !(( e.KeyCode >= Keys.NumPad0 ) && ( e.KeyCode <= Keys.NumPad9 )) &&
					 ( e.KeyCode != Keys.ShiftKey ) &&
					 ( e.KeyCode != Keys.Back ) )
				{
					this.Text = "0";
				}

				return;
			}

			if ( e.KeyCode == Keys.Right )
			{
				// The caret must be at the end with nothing selected before Right leaves the
				// field. An out-of-range value stays selected after the warning dialog.
				if (( SelectionStart >= Text.Length ) &&
					( SelectionLength == 0 ))
				{
					// Validate.
					if (isValid( Text ))
					{
						if ( FocusRight != null )
						{
							FocusRight( this, e );
						}
					}
					else
					{
						SelectAll();
					}
				}
				else
				{
					// Otherwise Right collapses any selection and moves the caret one place.
					// Handled stops the base box from moving it a second time.
					SelectionLength = 0;

					if ( SelectionStart < Text.Length )
					{
						SelectionStart += 1;
					}
				}

				e.Handled = true;
			}
			else if ( e.KeyCode == Keys.Left )
			{
				// This mirrors the Right case. Left leaves only from position 0 with no selection.
				if (( SelectionStart <= 0 ) &&
					( SelectionLength == 0 ))
				{
					// Validate.
					if (isValid( Text ))
					{
						if ( FocusLeft != null )
						{
							FocusLeft( this, e );
						}
					}
					else
					{
						SelectAll();
					}
				}
				else
				{
					SelectionLength = 0;

					if ( SelectionStart > 0 )
					{
						SelectionStart -= 1;
					}
				}

				e.Handled = true;
			}
		}

		protected override void OnKeyPress( KeyPressEventArgs e )
		{
			const string methodName = className + "::OnKeyPress";

			Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.TRACE_ALL, methodName );

        	base.OnKeyPress( e );

			// Dot, Tab and apostrophe never reach the text. They only validate and move right, and
			// the key is swallowed even when validation fails.
			if (( e.KeyChar == '.' ) ||
				( e.KeyChar == '\t' ) ||
				( e.KeyChar == '\'' ))
			{
				// Validate.
				if (isValid( Text ))
				{			
					// When Period is used to exit control, we will fire 
					// the right event so our Ip Address User Control can
					// focus on the next control accordingly.
					if ( FocusRight != null )
					{
						FocusRight( this, e );
					}
				}
				else
				{
					SelectAll();
				}

				e.Handled = true;
				return;
			}
			else if ( Char.IsDigit( e.KeyChar ) || // 0 thru 9.
					  ( e.KeyChar == '%'      ) ||
					  ( e.KeyChar == 8        )	  )	//Backspace.
			{
				// A fully selected field is about to be overwritten, so no length check applies.
				if ( SelectionLength != Text.Length )
				{
					// With two characters present, a third digit completes the octet. The combined
					// text is checked first, so "25" plus '6' gives 256, which is refused with a
					// dialog, while "25" plus '5' moves on to the next field.
					if ( Text.Length == 2 )
					{
						if ( e.KeyChar == 8 )
						{
							// Back Space & Delete.
							Text.Remove( Text.Length - 1, 1 );
						}
						else if ( SelectionLength != 1 )
						{
							// Valid Number Check!
							if ( !isValid( Text.Insert( SelectionStart, e.KeyChar.ToString() ) ) )
							{
								// Error, Remain!
								SelectAll();
								e.Handled = true;
							}
							else
							{
								if ( FocusRight != null )
								{
									FocusRight( this, e );
								}
							}
						}
					}
				}
				else
				{
					// Backspace in an empty field (whose length then equals the empty selection)
					// steps back to the previous field.
					if (( Text.Length == 0 ) &&
						( e.KeyChar == 8 ) &&
						( FocusLeft != null ))
					{
						// Back Space & Delete.
						FocusLeft( this, e );
					}
				}
			}
			else
			{
				// Take control, ignore everything besides Numbers.
				e.Handled = true;
			}

			// This is set for every key press, including ones that were swallowed or rejected.
			TextHasBeenModified = true;
		}

#endregion

#region PrivateMethods

		private bool isValid( string inString )
		{
			const string methodName = className + "::isValid";

			Debugging.TRACE_EVENT( TraceEventType.Verbose, Debugging.TRACE_ALL, methodName );

			// An empty field counts as valid, so navigation out of a blank field is allowed.
			if ( inString == String.Empty )
			{
				return true;
			}

			int intTempValue;
			try
			{
				intTempValue = int.Parse( inString );

				// MaxLength of 3 caps input at 999. Values from 0 to 255 pass, and anything above
				// shows a modal error before returning false.
				if ( ( intTempValue >= 0 ) && ( intTempValue <= 255 ) )
				{
					return true;
				}
				else
				{
					CommonLibrary.Forms.MessageDialog messageDialog;

					// Setup Message Box!
					string message = "Must Be Between 0 and 255.";
					string caption = "Out Of Range Error";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					MessageBoxIcon icon = MessageBoxIcon.Error;

					// Message Box!
					messageDialog  = new CommonLibrary.Forms.MessageDialog( message, caption, buttons, icon );
					messageDialog.Owner = this.FindForm();
					messageDialog.StartPosition = FormStartPosition.Manual;
					// The dialog is positioned manually, centred on the form that holds this
					// field, using the form's outer size.
					messageDialog.Location = GetChildFormCenterLocation( messageDialog.Owner, messageDialog.Size );

					messageDialog.ShowDialog();

					return false;
				}
			}
			catch
			{
				// It had should not have, get out!
				return false;
			}
		}
#endregion
	}
}
