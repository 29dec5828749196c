/*
 * Lays out a flow layout panel that sits inside a plain panel as a single vertical column of
 * thumbnail controls. A first pass over the visible thumbnails resizes the auto-sized ones to fit
 * the outer panel's width and adds up their heights and vertical margins to set the inner panel's
 * height. A second pass then places each thumbnail below the previous one. Visible children of any
 * other type are logged and skipped in both passes, so they are neither counted nor moved.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using System.Runtime.InteropServices;

using CommonLibrary.BaseTypes;
using CommonLibrary.UserControls;

namespace CommonLibrary.Components
{
	[ComVisible(false)]
	public class LayoutEngineFlowLayoutThumbnailPanel: LayoutEngine
	{
		private const String className = "LayoutEngineFlowLayoutThumbnailPanel";

		// Returning true performs the parent layout, so return whether or not layout has changed after laying out the child controls
		public override bool Layout(Object container, LayoutEventArgs layoutEventArgs)
		{
			String OOPS = "::Layout";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.Cookie.CLASSCTOR, className + OOPS);

			// Any other container, or a flow panel without a Panel parent, is left unchanged and
			// true is returned.
			if (!(container is FlowLayoutPanel))
				return true;

			FlowLayoutPanel flowLayoutPanel = container as FlowLayoutPanel;

			if ((flowLayoutPanel.Parent == null) || !(flowLayoutPanel.Parent is Panel))
				return true;

			Panel panelMain = flowLayoutPanel.Parent as Panel;

			flowLayoutPanel.Width = (panelMain.DisplayRectangle.Width);

			// Initialize the drawing location of the control relative to the flow layout panel's top left corner
			Point drawingLocation = new Point(flowLayoutPanel.Padding.Left, flowLayoutPanel.Padding.Top);

			// Iterate through the visible controls of the flow layout panel to accurately estimate the panel's required height
			Int32 layoutHeight = flowLayoutPanel.Padding.Top + flowLayoutPanel.Padding.Bottom;

			foreach (Control subControl in flowLayoutPanel.Controls)
			{
				if (!subControl.Visible)
					continue;

				if (!(subControl is NetworkDeviceThumbnail))
				{
					Debugging.TRACE_EVENT(TraceEventType.Warning, (int)Debugging.Cookie.DEBUG2, className + OOPS + ": unknown control: " + subControl.ToString());
					continue;
				}

				NetworkDeviceThumbnail networkDevice = subControl as NetworkDeviceThumbnail;

				if (networkDevice.AutoSize)
				{
					// Width offered to one thumbnail is the outer panel width less a vertical
					// scrollbar's width, the inner padding and the thumbnail's own side margins.
					// The height offered is fixed at the thumbnail default.
					Int32 arrangingWidth = panelMain.Width - (SystemInformation.VerticalScrollBarWidth + flowLayoutPanel.Padding.Left + flowLayoutPanel.Padding.Right + networkDevice.Margin.Left + networkDevice.Margin.Right);
					networkDevice.Size = networkDevice.GetPreferredSize(new Size(arrangingWidth, NetworkDeviceThumbnail.DEFAULT_SIZE.Height));
				}

				layoutHeight += (networkDevice.Height + networkDevice.Margin.Vertical);
			}

			// Padding was added at the start and is taken off here, so the height is just the sum
			// of thumbnail heights plus margins: two 100-pixel thumbnails with 3-pixel margins
			// give 2 × (100 + 6) = 212.
			flowLayoutPanel.Height = layoutHeight - flowLayoutPanel.Padding.Vertical;

			Int32 horizontalOffset = 0;

			if (flowLayoutPanel.DisplayRectangle.Height <= panelMain.ClientRectangle.Height)
			{
				// Without a vertical scrollbar, shift the thumbnails right by half the scrollbar width and fill the panel's height
				horizontalOffset = SystemInformation.VerticalScrollBarWidth / 2;
				flowLayoutPanel.Height = panelMain.ClientRectangle.Height - flowLayoutPanel.Padding.Vertical;
			}

			Debugging.TRACE_EVENT(TraceEventType.Information, (int)Debugging.Cookie.DEBUG1,
				className + OOPS + ": flowLayoutPanel=" + flowLayoutPanel.Size.ToString() + ", flowLayoutPanel.ClientRectangle=" + flowLayoutPanel.ClientRectangle.Size.ToString() + ", flowLayoutPanel.DisplayRectangle=" + flowLayoutPanel.DisplayRectangle.Size.ToString() +
				", panelMain=" + panelMain.Size.ToString() + ", panelMain.ClientRectangle=" + panelMain.ClientRectangle.Size.ToString() + ", panelMain.DisplayRectangle=" + panelMain.DisplayRectangle.Size.ToString()
			);

			foreach (Control subControl in flowLayoutPanel.Controls)
			{
				if (!subControl.Visible)
					continue;

				if (!(subControl is NetworkDeviceThumbnail))
				{
					Debugging.TRACE_EVENT(TraceEventType.Warning, (int)Debugging.Cookie.DEBUG2, className + OOPS + ": unknown control: " + subControl.ToString());
					continue;
				}

				NetworkDeviceThumbnail networkDevice = subControl as NetworkDeviceThumbnail;

				// Each thumbnail sits its left margin (plus any offset) and top margin in from the
				// cursor. With zero padding and 3-pixel margins, the first lands at Y = 3 and the
				// second at Y = 109.
				drawingLocation.Offset(networkDevice.Margin.Left + horizontalOffset, networkDevice.Margin.Top);

				networkDevice.Location = drawingLocation;

				Debugging.TRACE_EVENT(TraceEventType.Information, (int)Debugging.Cookie.DEBUG1,
					className + OOPS + ": thumbnail.Location=" + networkDevice.Location.ToString() + ", thumbnail.Margin=" + networkDevice.Margin.ToString()
				);

				// After each thumbnail the cursor returns to the display rectangle's left edge and
				// moves down by that thumbnail's height plus its bottom margin: 3 + 100 + 3 = 106
				// before the next top margin is added.
				drawingLocation.X = flowLayoutPanel.DisplayRectangle.X;
				drawingLocation.Y = (drawingLocation.Y + (networkDevice.Height + networkDevice.Margin.Bottom));
			}

			return false;
		}
	}
}
