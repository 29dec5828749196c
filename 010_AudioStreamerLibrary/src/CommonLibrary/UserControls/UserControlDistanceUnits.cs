/*
 * Keeps one DistanceUnitsDataType value in step with a group of six radio buttons and stores it in
 * application settings. Setting DistanceUnits checks the matching button and raises
 * DistanceUnitsChanged. A user click comes back through radioButton_CheckedChanged and
 * updateDistanceUnits into the same setter. Because the setter acts only when the value differs,
 * that round trip stops after one pass. LoadSettings and SaveSettings read and write the value's
 * name, and the caller decides when to call them.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using CommonLibrary.BaseTypes;

namespace CommonLibrary.UserControls
{
	[ComVisible(false), DefaultEvent("DistanceUnitsChanged")]
	public partial class UserControlDistanceUnits : BaseUserControl
	{
		private const string className = "UserControlDistanceUnits";

		private DistanceUnitsDataType distanceUnits;

		#region Events

		public event EventHandler DistanceUnitsChanged;

		#endregion

		#region Properties

		[Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DistanceUnitsDataType DistanceUnits
		{ 
			get { return distanceUnits; } 
			// The equality test is what stops the setter, button and CheckedChanged handler from
			// calling one another without end.
			set { if (distanceUnits != value) setDistanceUnits(value); }
		}

        #endregion

 		public UserControlDistanceUnits()
		{
			const string modName = "::UserControlDistanceUnits";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, LogLevel.USER_CONTROLS, className + modName);
			InitializeComponent();
			// Copies the button the designer left checked into the field; the setter, and so the
			// event, runs only if that differs from the field's default value.
			updateDistanceUnits();
		}

        public void LoadSettings()
        {
            const string modName = "::LoadSettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, LogLevel.USER_CONTROLS, className + modName);
            try
            {
                string stringValue = Properties.Settings.Default.SettingDefaultDistanceUnits;
                DistanceUnitsDataType result = DistanceUnitsDataType.feet;
                // Enum.TryParse also accepts numeric text, so a stored number with no matching
                // name still succeeds and reaches the default branch of setDistanceUnits.
                bool success = Enum.TryParse(stringValue, out result);
                if (!success)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, LogLevel.SEVERE_WARN, className + modName + ": invalid DistanceScaleUnits loaded: " + stringValue);
                    // An unreadable stored name falls back to feet, so the control always holds a
                    // value after loading.
                    DistanceUnits = DistanceUnitsDataType.feet;
                }
                else
                {
                    DistanceUnits = result;
                }
            }
            catch (Exception ex)
            {
                // On an exception the error is logged and the current value is kept.
                Debugging.TRACE_EVENT(TraceEventType.Error, LogLevel.RuntimeError, className + modName + ": Error loading DistanceScaleUnits: " + ex.ToString());
            }
        }

        public void SaveSettings()
        {
            const string modName = "::SaveSettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, LogLevel.USER_CONTROLS, className + modName);
            try
            {
                // Stored as the enum name, which is the form LoadSettings parses back.
                Properties.Settings.Default.SettingDefaultDistanceUnits = DistanceUnits.ToString();
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, LogLevel.RuntimeError, className + modName + ": Error saving DistanceUnits: " + ex.ToString());
            }
        }

		private void setDistanceUnits(DistanceUnitsDataType value)
		{
			const string modName = "::setDistanceUnits";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, LogLevel.USER_CONTROLS, className + modName);
			// The field is assigned before a button is checked. The CheckedChanged handler that
			// fires then sees an equal value and does nothing more.
			distanceUnits = value;
			switch (distanceUnits)
			{
                case DistanceUnitsDataType.feet:
                    radioButtonFeet.Checked = true;
                    break;
                case DistanceUnitsDataType.kilometers:
                    radioButtonKilometers.Checked = true;
                    break;
                case DistanceUnitsDataType.meters:
                    radioButtonMeters.Checked = true;
                    break;
                case DistanceUnitsDataType.miles:
                    radioButtonMiles.Checked = true;
                    break;
                // The knots value is shown by the nautical miles button.
                case DistanceUnitsDataType.knots:
                    radioButtonNauticalMiles.Checked = true;
                    break;
                case DistanceUnitsDataType.yards:
                    radioButtonYards.Checked = true;
                    break;
				// A value with no button leaves the previous button checked while the field holds
				// the new value.
				default:
					Debugging.TRACE_EVENT(TraceEventType.Warning, LogLevel.SEVERE_WARN, className + modName + ": unknown DistanceUnits: " + distanceUnits.ToString());
					break;
			}
 
			// Raised after every change, including the unknown case above, with null event
			// arguments.
			if (DistanceUnitsChanged != null) DistanceUnitsChanged(this, null);
		}

		private void updateDistanceUnits()
		{
			const string modName = "::updateDistanceUnits";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, LogLevel.USER_CONTROLS, className + modName);
            if (radioButtonFeet.Checked)
                DistanceUnits = DistanceUnitsDataType.feet;
            else if (radioButtonKilometers.Checked)
                DistanceUnits = DistanceUnitsDataType.kilometers;
            else if (radioButtonMeters.Checked)
                DistanceUnits = DistanceUnitsDataType.meters;
            else if (radioButtonMiles.Checked)
                DistanceUnits = DistanceUnitsDataType.miles;
            else if (radioButtonNauticalMiles.Checked)
                DistanceUnits = DistanceUnitsDataType.knots;
            else if (radioButtonYards.Checked)
                DistanceUnits = DistanceUnitsDataType.yards;
			else
				Debugging.TRACE_EVENT(TraceEventType.Warning, LogLevel.SEVERE_WARN, className + modName + ": unknown DistanceUnits.");
		}

		private void radioButton_CheckedChanged(object sender, EventArgs e)
		{
			const string modName = "::radioButtonDegrees_CheckedChanged";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, LogLevel.USER_CONTROLS, className + modName);
			RadioButton rb = sender as RadioButton;
			// Checking one button unchecks the previous one, which also raises CheckedChanged. The
			// Checked test lets only the newly checked button update the value.
			if (rb.Checked) updateDistanceUnits();
		}

	}
}
