/*
 * Positions the parts of a device thumbnail each time WinForms asks the thumbnail for layout.
 * Layout finds the thumbnail, its first child panel, and the picture box and label on that panel,
 * keeps them in properties, and then PerformLayout sizes them in order. The panel goes first
 * because the picture and label are sized from its width and height. Derived engines can override
 * each step or HandleOtherControl. Layout always returns false, so the parent is not asked to lay
 * itself out again.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Layout;

namespace CommonLibrary.UserControls
{
    /// <summary>
    /// Lays out a NetworkDeviceThumbnail: its main panel fills the tile inside its padding, the
    /// name label sits along the bottom of the panel and the picture fills the rest. Controls of
    /// other kinds on the panel are handed to HandleOtherControl.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ThumbnailLayoutEngine : LayoutEngine
    {
        private const string className = "ThumbnailLayoutEngine";

        protected NetworkDeviceThumbnail Thumbnail { get; private set; }
        protected Control ParentPanelThumbnailLayoutMain { get; private set; }
        protected Panel PanelMain { get; private set; }
        protected PictureBox PictureBox { get; private set; }
        protected Label Label { get; private set; }

        public override bool Layout(object container, LayoutEventArgs layoutEventArgs)
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::Layout");

            this.Thumbnail = container as NetworkDeviceThumbnail;
            // Any other container, or a tile with no children, is left untouched.
            if (this.Thumbnail == null || this.Thumbnail.Controls.Count == 0)
                return false;

            // A tile without a parent is skipped, although the parent is not used for sizing here.
            this.ParentPanelThumbnailLayoutMain = this.Thumbnail.Parent;
            this.PanelMain = this.Thumbnail.Controls[0] as Panel;
            if (this.PanelMain == null || this.ParentPanelThumbnailLayoutMain == null)
                return false;

            // With several picture boxes or labels, the last one found is kept.
            foreach (Control control in this.PanelMain.Controls)
            {
                if (control is PictureBox)
                    this.PictureBox = control as PictureBox;
                else if (control is Label)
                    this.Label = control as Label;
                else
                    this.HandleOtherControl(control);
            }

            this.PerformLayout();

            return false;
        }

        protected virtual void HandleOtherControl(Control control)
        {
            Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + "::HandleOtherControl: Unknown control type: " + control.ToString());
        }

        protected virtual void PerformLayout()
        {
            this.LayoutThumbnail();
            this.LayoutPanelMain();
            this.LayoutPictureBox();
            this.LayoutLabel();
        }

        /// <summary>
        /// The tile keeps the size its parent's layout gave it.
        /// </summary>
        protected virtual void LayoutThumbnail()
        {
        }

        protected virtual void LayoutPanelMain()
        {
            // DisplayRectangle is the tile's client area inside its padding.
            this.PanelMain.Bounds = this.Thumbnail.DisplayRectangle;
        }

        protected virtual void LayoutPictureBox()
        {
            if (this.PictureBox == null)
                return;

            // Panel 100×120 with label preferred height 15 gives a 100×105 picture; Math.Max keeps
            // the height at zero when the panel is shorter than the label.
            int labelHeight = (this.Label == null) ? 0 : this.Label.PreferredHeight;
            this.PictureBox.Bounds = new Rectangle(0, 0, this.PanelMain.Width, Math.Max(0, this.PanelMain.Height - labelHeight));
        }

        protected virtual void LayoutLabel()
        {
            if (this.Label == null)
                return;

            int labelHeight = this.Label.PreferredHeight;
            // Same example: label at y 105, 100 wide and 15 high, directly under the picture.
            this.Label.Bounds = new Rectangle(0, this.PanelMain.Height - labelHeight, this.PanelMain.Width, labelHeight);
        }
    }
}
