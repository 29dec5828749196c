/*
 * Lays out a thumbnail that carries a video panel. HandleOtherControl keeps a reference to any
 * VideoPanelUserControl it receives and logs a warning for any other control type. PerformLayout
 * then sizes, in order, the thumbnail, PanelMain, the video panel, the picture box and the label.
 * The video panel copies PanelMain's size, so its step must come after LayoutPanelMain. If no
 * video panel was received, the layout throws at that step, and the picture box and label are not
 * laid out.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using CommonLibrary;
using CommonLibrary.UserControls;

namespace ObneVex.UserControls {
	[System.Runtime.InteropServices.ComVisible(false)]
	public class LayoutEngineTelvotecThumbnail : ThumbnailLayoutEngine {
		private const string className = "LayoutEngineTelvotecThumbnail";

		public bool VideoStreamerConnected { get; set; }

		private VideoStreamerLibrary.UserControls.VideoPanelUserControl videoPanelUserControl;

		//****************************** HandleOtherControl ******************************
		protected override void HandleOtherControl(Control control) {
			string message = "::UpdateOtherFields";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + message);

			// A later video panel replaces an earlier one, so only the last one received is laid
			// out.
			if(control is VideoStreamerLibrary.UserControls.VideoPanelUserControl) {
				videoPanelUserControl = control as VideoStreamerLibrary.UserControls.VideoPanelUserControl;
			} else {
				Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + message + ": Unknown control type: " + control.ToString());
			}
		}//*** HandleOtherControl ***

		//****************************** PerformLayout ******************************
		protected override void PerformLayout() {
			string message = "::PerformLayout";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + message);

			//*** Calculate and set Thumbnail.Size ***
			LayoutThumbnail();

			//*** Calculate and set PanelMain.Size ***
			LayoutPanelMain();

			//*** Calcuate and set videoPanelUserControl.Size ***
			LayoutVideoPanelUserControl();

			//*** Calcuate and set pictureBox layout ***
			LayoutPictureBox();

			//*** Calcuate and set label.Size, label.Top, label.Left ***
			LayoutLabel();
		}//*** PerformLayout ***

		/// <summary>
		/// Gives the video panel exactly PanelMain's current size; for example, a 200 by 150
		/// PanelMain yields a 200 by 150 video panel, while its Location is left unchanged here.
		/// </summary>
		protected void LayoutVideoPanelUserControl() {
			string message = "::LayoutVideoPanelUserControl";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + message);

			// Throws rather than skipping, so PerformLayout stops here when no video panel has
			// been handed in.
			if(videoPanelUserControl == null) {
				throw new NullReferenceException(className + message + ": could not find videoPanelUserControl. Cannot perform layout.");
			}

			videoPanelUserControl.Size = PanelMain.Size;

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 8, className + message + ": videoPanelUserControl.Size=" + videoPanelUserControl.Size.ToString()
																																					+ ", videoPanelUserControl.Location=" + videoPanelUserControl.Location.ToString()
																																					+ ", videoPanelUserControl.Margin=" + videoPanelUserControl.Margin.ToString()
																																					+ ", videoPanelUserControl.Padding=" + videoPanelUserControl.Padding.ToString());
		}//*** LayoutVideoPanelUserControl ***

		//****************************** LayoutThumbnail ******************************
		protected override void LayoutThumbnail() {
			string message = "::LayoutThumbnail";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + message);

			if(Thumbnail == null) {
				throw new NullReferenceException(className + message + ": could not find Thumbnail. Cannot perform layout.");
			}

			// Offers the parent panel's client size as the proposed size and takes whatever size
			// the thumbnail prefers, which may differ from that proposal.
			Thumbnail.Size = Thumbnail.GetPreferredSize(ParentPanelThumbnailLayoutMain.ClientSize);
			Debugging.TRACE_EVENT(TraceEventType.Information, 8, className + message + ": Thumbnail.Size=" + Thumbnail.Size.ToString()
																																					+ ", Thumbnail.Location=" + Thumbnail.Location.ToString()
																																					+ ", Thumbnail.Margin=" + Thumbnail.Margin.ToString()
																																					+ ", Thumbnail.Padding=" + Thumbnail.Padding.ToString());
		}//*** LayoutThumbnail ***
	}
}
