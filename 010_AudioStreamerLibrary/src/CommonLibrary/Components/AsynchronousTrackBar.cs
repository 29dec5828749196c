using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;

namespace CommonLibrary.Components
{
	/// <summary>
	/// This control sends command every time the trackbar value is updated than the
	/// normal trackbar control which does it only when the trackbar is no longer
	/// clicked. This would be more useful for sliders that not only change a variable
	/// but also need to set the new value to a certain estabilished range or tick.
	/// </summary>
	[ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip | ToolStripItemDesignerAvailability.StatusStrip), System.Runtime.InteropServices.ComVisible(false)]
	public class AsynchronousTrackBar : TrackBar
	{
		/// <summary>
		/// Extends TrackBar: snaps the value to multiples of Increment and shows a tooltip near the
		/// cursor. While a scroll or click is in progress, ValueChanged is held back until the
		/// delay timer fires or the mouse is released.
		/// </summary>
		private const string className = "AsynchronousTrackBar";
		
		#region Constants
		
		// The size of the control whenever first created.
		private static Size DEFAULT_SIZE = new Size(200,16);
		
		/** Default increment */
		public const int DEFAULT_INCREMENT   = 1;

		/** Default tool tip text */
		public const string DEFAULT_TOOLTIPTEXT = "ToolTipText";
		
		// Delay between consecutive commands when the trackbar is clicked or scrolled
		private const int DEFAULT_TRACKBAR_SCROLL_WRITE_COMMAND_DELAY = 20; // milliseconds
		
		/** Default units that represents of the value of the trackbar control. */
		public const string DEFAULT_UNITS = "units";

		/** Default value of the trackbar control. */
		public const int DEFAULT_VALUE = 0;
		
		// Tool tip offset
		private const int toolTipOffsetX = 0;
		/// <summary>
		/// Vertical offset in parent client pixels, so the tooltip sits below the cursor rather
		/// than under it.
		/// </summary>
		private const int toolTipOffsetY = 32;
		
		#endregion
		
		#region Constructors & Destructor
		
		public AsynchronousTrackBar() : base()
		{
			string methodName = "::"+className;
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.constructorMethod, className + methodName);
			
			InitializeComponent();
            
			initializeProperties();
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			
			base.Dispose(disposing);
		}
        
		#endregion

		#region Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Timer timerTrackBarWriteCommandDelay;
		#endregion
		
		#region Public Properties
		
		[Category("Values")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("The TrackBar DefaultSize")]
		protected override Size DefaultSize
		{
			// This size is used when the control is first created.
			get { return DEFAULT_SIZE; }
		}
		
		/** Defines the Increment value. */
		[Category("Values")]
		[DefaultValue(DEFAULT_INCREMENT)]
		[Description("The Increment value of the TrackBar")]
		public int Increment { get; set; }
		
		[Category("Values")]
		[DefaultValue(DEFAULT_TOOLTIPTEXT)]
		[Description("ToolTip text")]
		public string ToolTipText
		{
			get { return toolTipText; }
			set { setToolTipText(value); }
		}
		
		[Category("Values")]
		[DefaultValue(DEFAULT_TRACKBAR_SCROLL_WRITE_COMMAND_DELAY)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Sets delay for sending commands when the trackbar is clicked and scrolled")]
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
		public int TrackBarScrollWriteCommandDelay { get; set; }
		
		/** Defines the Units value. */
		[Category("Values")]
		[DefaultValue(DEFAULT_UNITS)]
		[Description("The units of the TrackBar")]
		public string Units { get; set; }
		
		/** Allows getting and setting the value. It's just a wrapping of the .Value property. */
		[Category("Values")]
		[DefaultValue(DEFAULT_VALUE)]
		[Description("The TrackBar value")]
		public int Value
		{
			get { return base.Value; }
			// Writes are ignored while the delay timer runs, so code cannot move the thumb under
			// the user mid-drag.
			set { setValue(value); }
		}
		#endregion

		#region Protected Events Handlers
		
		/*
		///-----------------------------------------------------------------------
		///   Function: OnValueChanged
		///
		///<remarks>
		///   "The ValueChanged event also occurs if the Value property is set in code."
		///   (http://msdn.microsoft.com/library/en-us/cpref/html/frlrfsystemwindowsformstrackbarclassvaluechangedtopic.asp)
		///
		///   This event is triggered when the Value property is changed either by the
		///   user dragging the slider or programmatically.
		///   The Increment property allows the trackbar to be restricted to specific
		///   values.
		///
		///   Examples:
		///
		///      Using a Tick value of 2: 0,2,4,...
		///      Using a Tick value of 4: 0,4,8,..
		///      Using a Tick value of 6: 0,6,12,...
		///
		///</remarks>
		///
		///   Parameters:
		///       e - (type System.EventsArgs)
		///-----------------------------------------------------------------------
		*/
		protected override void OnValueChanged(EventArgs e)
		{
			string methodName = "::OnValueChanged";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.eventCall, className + methodName);
			
			// Increment must not be zero, or this modulo throws. For a negative Value the
			// remainder is negative.
			int value = this.Value % this.Increment;
			
			// Calculate offset
			if (value != 0)
			{
				int valueHalf = this.Increment / 2;
				// Snaps to the nearer multiple of Increment, or lowers when rising would pass
				// Maximum. With Increment 4 and Value 5, the remainder is 1 and half is 2; 2 >= 1,
				// so the value lowers to 4. With Value 7, the remainder is 3; 2 >= 3 is false, so
				// the value rises to 8. Setting
				// base.Value re-enters this method, and that call finds a remainder of 0.
				if (valueHalf >= value || base.Value + (this.Increment - value) > this.Maximum)
				{
					// lower
					base.Value -= value;
				}
				else
				{
					// higher
					base.Value += this.Increment - value;
				}
			}
			
			// Update tool tip
			if (toolTipVisible)
			{
				showToolTip();
			}
			
			// Check command delay
			if (!timerTrackBarWriteCommandDelay.Enabled)
			{
				Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.eventCall, className + methodName + ": value = " + this.Value.ToString());
				
				base.OnValueChanged(e);
			}
		}
		
		/*
		///-----------------------------------------------------------------------
		///   Function: OnScroll
		///
		///<remarks>
		///   This event is triggered when the Value property is changed by a user's
		///   mouse click or keyboard change.
		///   The Increment property allows the trackbar to be restricted to specific
		///   values.
		///
		///   Examples:
		///
		///      Using a Tick value of 2: 0,2,4,...
		///      Using a Tick value of 4: 0,4,8,..
		///      Using a Tick value of 6: 0,6,12,...
		///
		///</remarks>
		///
		///   Parameters:
		///       e - (type System.EventsArgs)
		///-----------------------------------------------------------------------
		*/
		protected override void OnScroll(EventArgs e)
		{
			string methodName = "::OnScroll";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.eventCall, className + methodName);

			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.eventCall, className + methodName + ": value = " + this.Value.ToString());

			// Each scroll step restarts the delay, so steady scrolling holds back ValueChanged
			// until the scrolling pauses for one interval.
			resetTimer();
			
			base.OnScroll(e);
		}
		
		protected override void OnMouseDown(MouseEventArgs e)
		{
			string methodName = "::OnMouseDown";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.eventCall, className + methodName);

			showToolTip();
			
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.eventCall, className + methodName + ": value = " + this.Value.ToString());
			
			resetTimer();

			base.OnMouseDown(e);
		}
		
		protected override void OnMouseUp(MouseEventArgs e)
		{
			string methodName = "::OnMouseUp";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.eventCall, className + methodName);

			hideToolTip();
			
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.eventCall, className + methodName + ": value = " + this.Value.ToString());
			
			// The timer is stopped before the forced OnValueChanged so that the call reaches the
			// base event.
			stopTimer();
			
			delayedValue = this.Value;
			
			// Raises ValueChanged on release even if the value did not change, so listeners always
			// see the final position.
			OnValueChanged(e);
			
			base.OnMouseUp(e);
		}
		
		protected override void OnMouseLeave(EventArgs e)
		{
			string methodName = "::OnMouseLeave";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.eventCall, className + methodName);
			
			hideToolTip();
			
			base.OnMouseLeave(e);
		}
		
		protected override void OnMouseHover(EventArgs e)
		{
			string methodName = "::OnMouseHover";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.eventCall, className + methodName);
			
			showToolTip();
			
			base.OnMouseHover(e);
		}
		
		protected override void OnMouseEnter(EventArgs e)
		{
			string methodName = "::OnMouseEnter";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.eventCall, className + methodName);
			
			showToolTip();
			
			base.OnMouseEnter(e);
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			string methodName = "::OnEnabledChanged";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.eventCall, className + methodName);

			base.OnEnabledChanged(e);
		}
		
		#endregion

		#region Private Interface Functions

		/// <summary>
		/// Runs once in the constructor. The ranges use whatever Minimum and Maximum are at this
		/// point; later changes to those do not update LargeChange, SmallChange or TickFrequency.
		/// </summary>
		private void initializeProperties()
		{
			string methodName = "::initializeProperties";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.methodCall, className + methodName);

			// Create timer and set time delay
			timerTrackBarWriteCommandDelay = new Timer();
			timerTrackBarWriteCommandDelay.Tick += new EventHandler(timerTrackBarWriteCommandDelay_Tick);
			this.TrackBarScrollWriteCommandDelay = DEFAULT_TRACKBAR_SCROLL_WRITE_COMMAND_DELAY;
			this.timerTrackBarWriteCommandDelay.Interval = this.TrackBarScrollWriteCommandDelay;

			// Set default values
			delayedValue = 0;
			
			// Set the increment to default value
			this.Increment = DEFAULT_INCREMENT;
			
			// Calculate the possible values
			uint range = (uint) (this.Maximum - this.Minimum);

			this.LargeChange = (int) (range / 4);   // 1/4th
			this.SmallChange = (int) (range / 10);  // 1/10th

			this.TickFrequency = this.SmallChange;
			
			// Tool tip
			toolTip = new System.Windows.Forms.ToolTip();
			toolTip.UseFading = true;
			toolTip.UseAnimation = false;
			// Tracks the tooltip state so that value and text changes refresh it only while it is
			// shown.
			toolTipVisible = false;
		}
		
		///
		/// --- Background Write Implementation ----------------------------------
		///
		
		/*
		///-----------------------------------------------------------------------
		///   Function: timerTrackBarWriteCommandDelay_Tick
		///
		///<remarks>
		///   Sends trackbar position as a command after
		///   elapse has finished counting. Also stops the time to prevent
		///   reentrancy.
		///</remarks>
		///
		///   Parameters:
		///       sender -  an object that is the source of the event
		///
		///       e - (type System.EventArgs)
		///-----------------------------------------------------------------------
		*/
		private void timerTrackBarWriteCommandDelay_Tick(object sender, System.EventArgs e)
		{
			string methodName = "::timerTrackBarWriteCommandDelay_Tick";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.eventCall, className + methodName);
			
			// Stopping first makes the OnValueChanged below pass its timer check and raise the
			// event. It also leaves one event per burst of scrolling.
			stopTimer();
			
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.eventCall, className + methodName + ": this.Value = " + this.Value.ToString() + ", delayedValue = " + delayedValue.ToString());
			
			OnValueChanged(e);
		}
		#endregion
        
		#region Private
		
		private int delayedValue;
		
		/// <summary>
		/// Restarts the delay from zero. Stop followed by Start resets the countdown of a Windows
		/// Forms timer.
		/// </summary>
		private void resetTimer()
		{
			string methodName = "::resetTimer";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.methodCall, className + methodName);

			this.timerTrackBarWriteCommandDelay.Stop();
			delayedValue = this.Value;
			this.timerTrackBarWriteCommandDelay.Enabled = true;
			this.timerTrackBarWriteCommandDelay.Start();
		}
		
		private void stopTimer()
		{
			string methodName = "::stopTimer";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.methodCall, className + methodName);

			this.timerTrackBarWriteCommandDelay.Stop();
			this.timerTrackBarWriteCommandDelay.Enabled = false;
		}
		
		private void showToolTip()
		{
			string methodName = "::showToolTip";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.methodCall, className + methodName);
			
			// The position is converted to parent client coordinates because the tooltip is shown
			// on the parent. This needs a non-null Parent.
			Control parent = this.Parent;
			Point position = Cursor.Position;
			Point position1 = parent.PointToClient(position);
			toolTip.Show(ToolTipText, parent, position1.X, position1.Y + toolTipOffsetY);
			
			toolTipVisible = true;
		}
		
		private void hideToolTip()
		{
			string methodName = "::hideToolTip";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.methodCall, className + methodName);
			
			Control parent = this.Parent;
			toolTip.Hide(parent);
			
			toolTipVisible = false;
		}
		
		private void setToolTipText(String value)
		{
			string methodName = "::setToolTipText";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.methodCall, className + methodName);
			
			// Unchanged text returns early, so the tooltip is not redrawn needlessly.
			if (toolTipText == value)
			{
				return;
			}
			
			toolTipText = value;
			
			if (toolTipVisible)
			{
				showToolTip();
			}
		}
		
		private void setValue(int value)
		{
			string methodName = "::setValue";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.methodCall, className + methodName);
			
			// Programmatic sets during a drag are dropped, not queued.
			if (timerTrackBarWriteCommandDelay.Enabled)
			{
				return;
			}
			
			// Out-of-range input is clamped and logged, not passed to the base property.
			if (value > this.Maximum)
			{
				Debugging.TRACE_EVENT(TraceEventType.Warning, (int)TraceEventId.inputValueWarning, className + methodName + ": value > Maximum: " + value);
				value = this.Maximum;
			}
			else if (value < this.Minimum)
			{
				Debugging.TRACE_EVENT(TraceEventType.Warning, (int)TraceEventId.inputValueWarning, className + methodName + ": value < Minimum: " + value);
				value = this.Minimum;
			}
                
			// Skips the base set when the value is equal, so no ValueChanged is raised for it.
			if (base.Value != value)
			{
				Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceEventId.setValue, className + methodName+".set: old value = " + base.Value.ToString() + ", new value = " + value.ToString());
				base.Value = value;
			}
		}
		#endregion
        
		#region Reset & Values Serialization
		
		public void ResetIncrement()
		{
			this.Increment = DEFAULT_INCREMENT;
		}
		
		public bool ShouldSerializeIncrement()
		{
			return !(this.Increment == DEFAULT_INCREMENT);
		}
		
		public void ResetToolTipText()
		{
			this.ToolTipText = DEFAULT_TOOLTIPTEXT;
		}
		
		public bool ShouldSerializeToolTipText()
		{
			return (this.ToolTipText != DEFAULT_TOOLTIPTEXT);
		}
		
		public void ResetUnits()
		{
			this.Units = DEFAULT_UNITS;
		}
		
		public bool ShouldSerializeUnits()
		{
			return (this.Units != DEFAULT_UNITS);
		}
		
		public void ResetTickValue()
		{
			this.Value = DEFAULT_VALUE;
		}
		
		/// <summary>
		/// Compares Value, so this pair covers the Value property under the name TickValue.
		/// </summary>
		public bool ShouldSerializeTickValue()
		{
			return (this.Value != DEFAULT_VALUE);
		}
		
		#endregion
		
		#region Tool Tips
		
		private System.Windows.Forms.ToolTip toolTip;
		private bool toolTipVisible;
		private string toolTipText;
		
		#endregion
	}
}
