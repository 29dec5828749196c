using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Layout;

using System.Runtime.InteropServices;

namespace AudioStreamerLibrary.UserControls.Presets
{
	/// <summary>
	/// Implements layout logic for this control.
	/// </summary>
	[ComVisible(false)]
	public class PresetAudioFilePlaybackLayoutEngine : LayoutEngine
	{
		#region Fields
		#region Fields (Protected)

		/// <summary>
		/// Class name used in tracing, warning and error messages.
		/// </summary>
		private const string className = "PresetAudioFilePlaybackLayoutEngine";

		#endregion Fields (Protected)
		#endregion Fields

		#region Properties
		public Label LabelPresetAudioFilePlayback { get; set; }
		public Panel PanelMain { get; set; }
		#endregion Properties

		#region Methods
		#region Methods (Public)

		/// <summary>
		/// Calcualtes the new layout of this control.
		/// </summary>
		/// <param name="container">The container whose contents are to be layed out.</param>
		/// <param name="layoutEventArgs">Describes the property that affects the layout.</param>
		/// <returns>true if the layout was completed and no further layout operations need to be performed; otherwise, false to indicate that the parent shouldalso be laid out.</returns>
		public override bool Layout(object container, LayoutEventArgs layoutEventArgs)
		{
			// Until both controls are assigned, nothing is laid out and the layout is reported as
			// complete.
			if (this.LabelPresetAudioFilePlayback == null ||
				this.PanelMain == null)
			{
				return true;
			}

			// Position controls within this control
			Rectangle panelMainDisplayRectangle = this.PanelMain.DisplayRectangle;
			Point panelMainLocation = panelMainDisplayRectangle.Location;
			// The label sits at the top of the panel's display area, inset by its own margin.
			panelMainLocation.Offset(this.LabelPresetAudioFilePlayback.Margin.Left, this.LabelPresetAudioFilePlayback.Margin.Top);
			this.LabelPresetAudioFilePlayback.Location = panelMainLocation;
			// Buttons start below the label and its bottom margin.
			panelMainLocation.Y += (this.LabelPresetAudioFilePlayback.Margin.Bottom + this.LabelPresetAudioFilePlayback.Height);

			foreach (Control control in this.PanelMain.Controls)
			{
				// Hidden controls and buttons with ShowButton false take no space, so the rows
				// close up.
				if (control.Visible && control is IxleniaUserControlPresetButton &&
				    ((IxleniaUserControlPresetButton)control).ShowButton)
				{
					// Every button starts at the left padding, stacked in one column in Controls
					// order.
					panelMainLocation.X = this.PanelMain.Padding.Left + control.Margin.Left;
					panelMainLocation.Y += control.Margin.Top;
					control.Location = panelMainLocation;
					// Each button is offered the width left to the right of its X position.
					Size suggestedSize = control.GetPreferredSize(new Size(panelMainDisplayRectangle.Width - panelMainLocation.X, panelMainDisplayRectangle.Height));
					control.Size = suggestedSize;
					panelMainLocation.Y += (control.Height + control.Margin.Bottom);
				}
			}
			// False means the parent is laid out as well.
			return false;
		}

		#endregion Methods (Public)
		#endregion Methods
	}
}
