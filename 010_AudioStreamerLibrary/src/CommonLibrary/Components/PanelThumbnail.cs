/*
 * Lays out device thumbnails as a single vertical column inside a panel that itself sits in a
 * scrolling parent panel. PanelThumbnailLayout hands its layout to LayoutEngineThumbnailPanel
 * through the LayoutEngine property and forces one layout pass once its handle exists. Each pass
 * first measures the visible NetworkDeviceThumbnail children and sizes the panel to the parent's
 * display width and the measured height. It then resizes auto-sized thumbnails and stacks them
 * from top to bottom. Hidden children and children of other types are skipped in every step, so
 * they keep whatever position they had.
 */
namespace CommonLibrary.Components
{
    #region -- Imported Namespaces --
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Diagnostics;
    using System.Windows.Forms.Layout;
    #endregion -- Imported Namespaces --

    /// <summary>
    /// Panel whose children are placed by LayoutEngineThumbnailPanel instead of the engine the base
    /// Panel would use.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class PanelThumbnailLayout : System.Windows.Forms.Panel
    {
        #region -- Constants --
        private const String className = "ThumbnailLayoutPanel"; //used for Debugging
        #endregion -- Constants --

        #region -- Fields --
        /// <summary>
        /// Created on the first read of LayoutEngine and reused for the life of the panel; the
        /// engine keeps no per-panel state.
        /// </summary>
        private LayoutEngineThumbnailPanel layoutEngine;
        #endregion -- Fields --

        #region -- Constructors --
        public PanelThumbnailLayout()
        {
            String methodName = "::ThumbnailLayoutPanel";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            InitializeComponent();
        }

        public PanelThumbnailLayout(System.ComponentModel.IContainer container)
        {
            String methodName = "::ThumbnailLayoutPanel";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Registering with the container ties this panel's disposal to the container's.
            container.Add(this);

            InitializeComponent();
        }
        #endregion -- Constructors --

        #region -- Properties --
        /// <summary>
        /// WinForms asks this property for the engine on every layout pass, so the instance is
        /// built on the first request and the same one is returned afterwards.
        /// </summary>
        public override LayoutEngine LayoutEngine
        {
            get
            {
                if (this.layoutEngine == null)
                {
                    this.layoutEngine = new LayoutEngineThumbnailPanel();
                }
                return this.layoutEngine;
            }
        }        
        #endregion -- Properties --

        #region -- Events --
        protected override void OnCreateControl()
        {
            String methodName = "::OnCreateControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            base.OnCreateControl();

            // Forces one pass of the custom engine after the handle is created, so the panel takes
            // its size from its parent even if no child change has triggered a layout.
            this.PerformLayout();
        }
        #endregion -- Events --

        #region -- Component Designer generated code --
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // ThumbnailLayoutPanel
            // 
            this.components = new System.ComponentModel.Container();
        }
        #endregion -- Component Designer generated code --
    }

    /// <summary>
    /// Stateless engine that expects its container to be a Panel whose own parent is also a Panel;
    /// that parent supplies the width and tells whether a vertical scroll bar is shown.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class LayoutEngineThumbnailPanel : LayoutEngine
    {
        #region -- Constants --
        private const String className = "LayoutEngineThumbnailPanel"; //used for Debugging
        #endregion -- Constants --

        #region -- Events --
        /// <summary>
        /// Returns true, which asks the parent to lay out again, only when the container or its
        /// parent is not a Panel; nothing is moved in that case, and a completed pass returns
        /// false.
        /// </summary>
        public override bool Layout(Object container, LayoutEventArgs layoutEventArgs)
        {
            String methodName = "::Layout";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            Panel thumbnailPanel = container as Panel;
            if (thumbnailPanel == null)
            {
                return true;
            }
        
            Panel panelMain = thumbnailPanel.Parent as Panel;
            if (panelMain == null)
            {
                return true;
            }

            // Example: padding of 2 top and 2 bottom, with two visible thumbnails of preferred
            // height 40 and margins of 1 and 1, gives 4 + 42 + 42 = 88. Removing the vertical
            // padding on the next line leaves 84, which becomes the panel's height.
            int startHeight = getHeightOfControls(thumbnailPanel);
            Padding tmpPadding = thumbnailPanel.Padding;
            int startWidth = startHeight - tmpPadding.Vertical;

            //see if the vertical scroll bar is visible on panelMain
            if (panelMain.VerticalScroll.Visible == true)
            {
                //it is visible, so we need to adjust the VerticalScrollBar size
                foreach (Control control in thumbnailPanel.Controls)
                {
                    if ((control.Visible == false) || !(control is UserControls.NetworkDeviceThumbnail))
                    {
                        continue;
                    }

                    UserControls.NetworkDeviceThumbnail thumbnail = control as UserControls.NetworkDeviceThumbnail;
                    if (thumbnail.NetworkDevice.NotConnected)
                    {
                        continue;
                    }

                    // Adds 15 pixels of height for each visible, connected thumbnail while the
                    // parent's vertical scroll bar is shown; in the example above, two connected
                    // thumbnails raise 84 to 114. The panel is then sized to the parent's display
                    // width and this height.
                    startWidth += 15;
                }
            }

            //set the size of the panel
            thumbnailPanel.Size = new Size((panelMain.DisplayRectangle.Width), startWidth);

            //start the loop
            foreach (Control control in thumbnailPanel.Controls)
            {
                if ((control.Visible == false) || !(control is UserControls.NetworkDeviceThumbnail))
                {
                    continue;
                }

                UserControls.NetworkDeviceThumbnail thumbnail = control as UserControls.NetworkDeviceThumbnail;
                // Only auto-sized thumbnails are resized here; the others keep their current size.
                // The stacking loop below spaces thumbnails by these actual heights, while the
                // height total above came from preferred sizes.
                if (thumbnail.AutoSize == true)
                {
                    thumbnail.Size = thumbnail.GetPreferredSize(thumbnailPanel.ClientSize);
                }

                Debugging.TRACE_EVENT(TraceEventType.Information, 8, 
                    className + methodName + ": " + "thumbnail=" + thumbnail.Size.ToString() + 
                    ", thumbnail.ClientRectangle=" + thumbnail.ClientRectangle.Size.ToString() +
                    ", thumbnail.DisplayRectangle=" + thumbnail.DisplayRectangle.Size.ToString() +
                    ", thumbnail.Padding=" + thumbnail.Padding.ToString() + 
                    ", thumbnail.Margin=" + thumbnail.Margin.ToString());
            }

            Debugging.TRACE_EVENT(TraceEventType.Information, 8, 
                className + methodName + ": " +
                "thumbnailPanel=" + thumbnailPanel.Size.ToString() +
                ", thumbnailPanel.ClientRectangle=" + thumbnailPanel.ClientRectangle.Size.ToString() +
                ", thumbnailPanel.DisplayRectangle=" + thumbnailPanel.DisplayRectangle.Size.ToString() +
                ", panelMain=" + panelMain.Size.ToString() +
                ", panelMain.ClientRectangle=" + panelMain.ClientRectangle.Size.ToString() +
                ", panelMain.DisplayRectangle=" + panelMain.DisplayRectangle.Size.ToString());

            //start the loop
            {
                // The first thumbnail starts at the panel's top-left padding corner and is then
                // offset by its own margin.
                Point point = new Point(thumbnailPanel.Padding.Left, thumbnailPanel.Padding.Top);

                //this section must be last as it must position the controls relative to thumbnailPanel.

                foreach (Control control in thumbnailPanel.Controls)
                {
                    if ((control.Visible == false) || !(control is UserControls.NetworkDeviceThumbnail))
                    {
                        continue;
                    }

                    UserControls.NetworkDeviceThumbnail thumbnail = control as UserControls.NetworkDeviceThumbnail;

                    point.Offset(thumbnail.Margin.Left, thumbnail.Margin.Top);
                    thumbnail.Location = point;

                    Debugging.TRACE_EVENT(TraceEventType.Information, 8, 
                        className + methodName + ": " + "thumbnail.Location=" + thumbnail.Location.ToString() + ", thumbnail.Margin=" + thumbnail.Margin.ToString());

                    // X returns to the panel's display rectangle before the next margin offset,
                    // while Y moves past this thumbnail and its bottom margin. For example, a
                    // thumbnail at Y 3 with height 40 and bottom margin 1 puts the next one, with
                    // top margin 1, at Y 45.
                    point.X = thumbnailPanel.DisplayRectangle.X;
                    point.Y += (thumbnail.Height + thumbnail.Margin.Bottom);
                }
            }

            // False tells the caller that the parent needs no further layout pass.
            return false;
        }

        /// <summary>
        /// Sums the panel's top and bottom padding with each visible thumbnail's preferred height
        /// and vertical margins, measured against the panel's current client size. A panel with no
        /// such thumbnails yields just its vertical padding.
        /// </summary>
        private int getHeightOfControls(Panel thumbnailPanel)
        {
            String methodName = "::getHeightOfControls";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            int totalHeight = thumbnailPanel.Padding.Top + thumbnailPanel.Padding.Bottom;

            foreach (Control control in thumbnailPanel.Controls)
            {
                if ((control.Visible == false) || !(control is UserControls.NetworkDeviceThumbnail))
                {
                    continue;
                }

                UserControls.NetworkDeviceThumbnail thumbnail = control as UserControls.NetworkDeviceThumbnail;
                Size measurement = thumbnail.GetPreferredSize(thumbnailPanel.ClientSize);
                totalHeight += (measurement.Height + thumbnail.Margin.Top + thumbnail.Margin.Bottom);                
            }

            return totalHeight;
        }
        #endregion -- Events --
    }    
}
