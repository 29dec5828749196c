using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using CommonLibrary.Components;
using System.Runtime.InteropServices;

namespace CommonLibrary.Components
{
    /// <summary>
    /// This class will warp basic picture box with button functions
    /// mouse click event handling, button animation, button tooltip...etc.
    /// please NOTE this control inherits from picture box so many 
    /// properties/parameteres have been taken over.
    /// Simply change a normal picture box to Picturebox button could make 
    /// it posessing button functionalities.
    /// </summary>
    [ComVisible(false)]
    public class PictureBoxButton : PictureBox
    {
        #region Public Properties
        /// <summary>
        /// Tooltip text accessors/mutators.
        /// </summary>
        /// <value>
        /// Nothing
        /// </value>
        /// <returns>
        /// Nothing
        /// </returns>
        public String ToolTipText
        {
            // This is a plain auto-property, so assigning it does not refresh a tip already on
            // screen; UpdateToolTip must be called for that.
            get;
            set;
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        public PictureBoxButton()
        {
            String methodName = "::PictureBoxButton";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            // InitializeComponent must run first because it creates toolTip, which showToolTip and
            // hideToolTip use. Derived constructors run only after both calls, so they may already
            // call UpdateToolTip.
            InitializeComponent();

            initializeProperties();
        }
        #endregion

        #region Methods

        #region User Defined Functions
        /// <summary>
        /// Handle MouseClick event
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        protected override void OnClick(EventArgs e)
        {
            String methodName = "::OnClick";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            // leftClick was set by the last OnMouseDown or OnMouseUp, so clicks with other buttons
            // never raise Click. toolTipVisible is set back to true after hiding, so an
            // UpdateToolTip triggered from a Click handler, such as a state change, shows the tip
            // again with the new text.
            if (leftClick)
            {
                // #### Tracing ####
                hideToolTip();

                // #### Tracing ####
                toolTipVisible = true;

                // #### Tracing ####
                base.OnClick(e);
            }
        }

        /// <summary>
        /// Handle MouseHover event
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        protected override void OnMouseHover(EventArgs e)
        {
            // showToolTip returns without showing anything when ToolTipText is null or empty.
            String methodName = "::OnMouseHover";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            // #### Tracing ####
            showToolTip();

            // #### Tracing ####
            base.OnMouseHover(e);
        }

        /// <summary>
        /// Handle MouseEnter event
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        protected override void OnMouseEnter(EventArgs e)
        {
            String methodName = "::OnMouseEnter";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            // Setting the flag alone does not repaint. The BackColor change at the end of this
            // method invalidates the control, and OnPaint then draws the border.
            drawBorder = true;

            // #### Tracing ####
            base.OnMouseEnter(e);

            this.BackColor = backColorMouseUp;
        }

        /// <summary>
        /// Handle MouseLeave event
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        protected override void OnMouseLeave(EventArgs e)
        {
            String methodName = "::OnMouseLeave";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            // The tip is hidden before base.OnMouseLeave, so MouseLeave handlers never run while
            // it is still shown.
            drawBorder = false;

            hideToolTip();

            base.OnMouseLeave(e);

            this.BackColor = Color.Transparent;
        }
        #endregion

        #region Mouse Event Handlers

        /// <summary>
        /// Handle MouseDown event
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            String methodName = "::OnMouseDown";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            // Only left presses reach base.OnMouseDown, so MouseDown subscribers never see right
            // or middle presses. leftClick records the button for OnClick.
            if(e.Button == MouseButtons.Left)
            {
                leftClick = true;

                base.OnMouseDown(e);

                this.BackColor = backColorMouseDown;
            }
            else
            {
                leftClick = false;
            }
        }

        /// <summary>
        /// Handle MouseUp event
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            String methodName = "::OnMouseUp";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            // The same filtering applies here: non-left releases are hidden from MouseUp
            // subscribers and clear leftClick, which suppresses the following Click.
            if (e.Button == MouseButtons.Left)
            {
                leftClick = true;

                base.OnMouseUp(e);

                this.BackColor = backColorMouseUp;
            }
            else
            {
                leftClick = false;
            }
        }

        /// <summary>
        /// Handle MouseMove event
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            String methodName = "::OnMouseMove";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName + 
                                ": (" + e.X.ToString() + ", " + e.Y.ToString() + ")");

            // The screen cursor position is converted instead of using e.X and e.Y. Windows Forms
            // captures the mouse while a button is held, so moves outside the bounds still arrive
            // and can set MouseInsideControl to false. The comparisons are inclusive, so a point
            // exactly at Width or Height counts as inside.
            Point cursorPosition = Cursor.Position;
            Point cursorPositionInControl = this.PointToClient(cursorPosition);

            if ((cursorPositionInControl.X < 0) ||
                (cursorPositionInControl.X > this.Width) ||
                (cursorPositionInControl.Y < 0) ||
                (cursorPositionInControl.Y > this.Height))
            {
                // #### Tracing ####
                MouseInsideControl = false;
            }
            else
            {
                // #### Tracing ####
                MouseInsideControl = true;
            }
            
            // #### Tracing ####
            base.OnMouseMove(e);
        }
        #endregion

        #region GUI Related Functions
        /// <summary>
        /// Handle paint event.
        /// Handling mouse enter animation effect
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        protected override void OnPaint(PaintEventArgs pe)
        {
            String methodName = "::OnPaint";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            // base.OnPaint has already drawn the image normally; the disabled branch paints over
            // it.
            base.OnPaint(pe);

            // if the boolean drawBorder is true then paint border upon mouse enter.
            // draw a border.
            if (drawBorder == true)
            {
                ControlPaint.DrawBorder(pe.Graphics, ClientRectangle, borderColor, ButtonBorderStyle.Solid);
            }

            // If there is an image we want to remap the values in the 
            // the ImageAttributes to appear "disabled"
            if ((this.Image != null) && (this.Enabled == false))
            {
                // Matrix33 scales alpha, so 0.4 draws the image at 40% opacity; a pixel with alpha
                // 255 becomes 102. The area is first filled with the Control colour, so the faded
                // copy blends onto that colour rather than onto the full image drawn by
                // base.OnPaint.
                Bitmap bmpTemp = new Bitmap(this.Image);
                ImageAttributes imgAttribsDisabled = new ImageAttributes();
                ColorMatrix colorMatrix = new ColorMatrix();
                float matrixValue = 0.4f;
                colorMatrix.Matrix33 = matrixValue;

                imgAttribsDisabled.SetColorMatrix(
                    colorMatrix,
                    ColorMatrixFlag.Default,
                    ColorAdjustType.Bitmap);

                // The offsets centre the copy like PictureBoxSizeMode.CenterImage. Example: a
                // 48x48 control and a 32x32 image give (8, 8). A larger image gives negative
                // offsets and is clipped.
                int imageOffsetX = (this.Width - bmpTemp.Width) / 2;
                int imageOffsetY = (this.Height - bmpTemp.Height) / 2;

                using (SolidBrush brushControl = new SolidBrush(Color.FromKnownColor(KnownColor.Control)))
                {
                    pe.Graphics.FillRectangle(brushControl, 
                                              imageOffsetX, imageOffsetY, bmpTemp.Width, bmpTemp.Height);
                }

                pe.Graphics.DrawImage(bmpTemp,
                                       new Rectangle(imageOffsetX, imageOffsetY, bmpTemp.Width, bmpTemp.Height),
                                      0, 0,
                                      bmpTemp.Width,
                                      bmpTemp.Height,
                                      GraphicsUnit.Pixel,
                                      imgAttribsDisabled);

                imgAttribsDisabled.Dispose();
                bmpTemp.Dispose();
            }
        }

        /// <summary>
        /// whenever tool tip text changes,
        /// call this class to update tool tip using the hide and show tool tip functions
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        protected virtual void UpdateToolTip()
        {
            String methodName = "::UpdateToolTip";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            // Hiding and re-showing makes the tip pick up the current ToolTipText at the current
            // cursor position. A tip that is not shown is left alone.
            if (toolTipVisible == true)
            {
                hideToolTip();

                showToolTip();
            }
        }
        #endregion

        #endregion

        #region Private Methods

        /// <summary>
        /// Initialize public properites
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        private void initializeProperties()
        {
            String methodName = "::initializeProperties";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            // The tip starts hidden, so UpdateToolTip does nothing until the first hover.
            toolTipVisible = false;
            drawBorder = false;
            borderColor = SystemColors.Highlight;
            backColorMouseDown = SystemColors.GradientActiveCaption;
            backColorMouseUp = SystemColors.GradientInactiveCaption;
            MouseInsideControl = false;
            leftClick = false;
        }

        /// <summary>
        /// Show Tooltip
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        private void showToolTip()
        {
            String methodName = "::showToolTip";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            // With no text, nothing is shown and toolTipVisible keeps its previous value.
            if ((ToolTipText == null) || (ToolTipText == String.Empty))
            {
                return;
            }

            // The parent control of the PictureBoxButton control
            Control parent = this.Parent;

            // Get the current cursor position
            Point cursorPosition = Cursor.Position;

            // Convert the cursor position to cordinates local to the
            // parent control
            Point controlCursorPosition = parent.PointToClient(cursorPosition);

            // Show the tool tip below the cursor
            toolTip.Show(ToolTipText, parent, controlCursorPosition.X, controlCursorPosition.Y + toolTipOffsetY);

            // OnClick and UpdateToolTip rely on this flag to know a hide and re-show is needed.
            toolTipVisible = true;
        }

        /// <summary>
        /// Hide Tooltip
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        private void hideToolTip()
        {
            String methodName = "::hideToolTip";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            // The parent control of the PictureBoxButton control
            Control parent = this.Parent;

            // Hide the tool tip
            toolTip.Hide(parent);

            // The flag is cleared unconditionally, even if no tip was shown.
            toolTipVisible = false;
        }
        #endregion

        #region Constants
        private const string className = "PictureBoxButton";
        private const int toolTipOffsetX = 0;
        /// <summary>
        /// The tip is placed this many pixels below the cursor, in parent coordinates, so it is not
        /// under the pointer. Example: a cursor at (100, 40) puts the tip at (100, 72).
        /// </summary>
        private const int toolTipOffsetY = 32;
        #endregion

        #region Protected and Private Members
        /// <summary>
        /// Container for various components
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Use tool tip control
        /// </summary>
        private ToolTip toolTip;

        /// <summary>
        /// This is the border around the control showing highlights when the mouse
        /// is over the control
        /// </summary>
        private Color borderColor;

        /// <summary>
        /// This is the back color of the control when the mouse
        /// button is clicked down
        /// </summary>
        private Color backColorMouseDown;

        /// <summary>
        /// This is the back color of the control when the mouse
        /// is over the control
        /// </summary>
        private Color backColorMouseUp;

        /// <summary>
        /// This is the flag indicating if the tool tip is currently visible
        /// </summary>
        private bool toolTipVisible;

        /// <summary>
        /// This is the flag indicating if the border of the control is
        /// displayed indicating the cursor is over the control
        /// </summary>
        private bool drawBorder;

        /// <summary>
        /// This is the flag indicating if the cursor is over the control
        /// </summary>
        protected bool MouseInsideControl;

        /// <summary>
        /// This is the flag indicating if the left mouse button was clicked on
        /// the control
        /// </summary>
        private bool leftClick;
        #endregion

        #region Protected Methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param>
        /// disposing - true if managed resources should be disposed,
        /// otherwise false
        /// </param>
        /// <returns>
        /// Nothing
        /// </returns>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// Do not modify the contents
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new ToolTip();
            this.toolTip.UseFading = true;
            this.toolTip.UseAnimation = false;
            this.ToolTipText = String.Empty;

            this.SizeMode = PictureBoxSizeMode.CenterImage;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Padding = new System.Windows.Forms.Padding(0);
            this.BorderStyle = BorderStyle.None;
            this.BackColor = Color.Transparent;        
        }
        #endregion Windows Form Designer generated code
    }
}
