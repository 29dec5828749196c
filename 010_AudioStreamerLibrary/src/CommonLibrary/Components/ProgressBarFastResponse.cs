using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using CommonLibrary.Forms;

namespace CommonLibrary.Components
{
    /// <summary>
    /// Segmented progress bar drawn by hand. A Value change draws only the newly filled chunks
    /// straight onto the control instead of invalidating and repainting it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ProgressBarFastResponse : Control
    {
        private const string className = "ProgressBarFastResponse";

        /// <summary>
        /// The update interval in milliseconds.
        /// </summary>
        private const int PROGRESSBAR_UPDATE_INTERVAL = 1000;

        private Rectangle[] progressBarRectangles;
        private Rectangle currentClientRectangle;

        #region Public Enums
        /// <summary>
        /// Derived from the control's shape in setupProgressBar.
        /// </summary>
        private ProgressBarOrientationType Orientation { get; set; }
        #endregion

        #region Public properties

        private int chunkValue;
        /// <summary>
        /// Number of filled chunks, 0 to NumberChunks. Out-of-range values become 0, and sets are
        /// ignored until the control is created.
        /// </summary>
        public int Value
        {
            get
            {
                return this.chunkValue;
            }
            set
            {
                this.setValue(value);
            }
        }

        private int percentage;
        /// <summary>
        /// Percent complete, 0 to 100, converted to a chunk count.
        /// </summary>
        public int Percentage
        {
            get
            {
                return this.percentage;
            }
            set
            {
                this.setPercentage(value);
            }
        }

        private int numberChunksValue;
        public int NumberChunks
        {
            get
            {
                return this.numberChunksValue;
            }
            private set
            {
                this.setNumberChunks(value);
            }
        }
        #endregion

        #region Construction
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ProgressBarFastResponse()
        {
            String location = className + "::ProgressBarFastResponse";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_SECTION.APP, location); 

            // Placeholder count. setupProgressBar replaces it with 1 to 49 whenever the size is
            // non-zero.
            this.numberChunksValue = 50;

            if (ProgressBarRenderer.IsSupported)
            {
                // If the size is still zero here, setup returns early and no chunk rectangles
                // exist. setValue rebuilds them once the client rectangle differs from the stored
                // one.
                this.setupProgressBar();
            }
            else
            {
                // Windows XP - Progress Bar Renderer is Not Supported Workaround
                // Set Height so PB Renders as Vertical
                this.Height = 100;
            }
        }

        #endregion

        #region Local Public Methods
        /// <summary>
        /// * Position the child relative to its owner so that both forms are
        /// * centred on each other. If they are of equal size, then managers who
        /// * are creating the dialog can pretend that they are doing it modal-ly...
        ///  
        /// * @param owner The frame from which the dialog is displayed
        /// * @param childFormSize The child dialog to be modal-ish
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="childFormSize"></param>
        protected Point GetChildFormCenterLocation(Form owner, Size childFormSize)
        {
            // Centres a child of the given size over the owner. Owner 800x600 at (100,50) with a
            // 400x200 child gives (300,250). A child larger than the owner gets an offset above or
            // left of the owner's origin.
            String location = className + "::GetChildFormCenterLocation";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_SECTION.APP, location); 

            //Find out our current gets from the owner.
            int width = (owner.Width - childFormSize.Width) / 2;
            int height = (owner.Height - childFormSize.Height) / 2;
            //Make a new Point so we don't leak our Point
            Point relativeLocation = new Point(owner.Location.X + width, owner.Location.Y + height);
            return relativeLocation;
        }
        #endregion

        #region Windows.Forms.Control Event/Protected Method Overrides
        /// <summary>Paints the ProgressBar control.</summary>
        /// <param name="e">A System.Windows.Forms.PaintEventArgs that contains the event data.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            String location = className + "::OnPaint";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_SECTION.APP, location); 

            // Call the Base Class
            base.OnPaint(e);

            // Do the Paint
            if (ProgressBarRenderer.IsSupported)
            {
                // The empty track is painted here, then the chunks filled so far.
                if (this.Orientation == ProgressBarOrientationType.Vertical)
                {
                    ProgressBarRenderer.DrawVerticalBar(e.Graphics, this.ClientRectangle);
                    for (int c = 0; this.progressBarRectangles != null && c < this.chunkValue && c < this.progressBarRectangles.Length; c++)
                        ProgressBarRenderer.DrawVerticalChunks(e.Graphics, this.progressBarRectangles[c]);
                }
                else
                {
                    ProgressBarRenderer.DrawHorizontalBar(e.Graphics, this.ClientRectangle);
                    for (int c = 0; this.progressBarRectangles != null && c < this.chunkValue && c < this.progressBarRectangles.Length; c++)
                        ProgressBarRenderer.DrawHorizontalChunks(e.Graphics, this.progressBarRectangles[c]);
                }
            }
        }
        #endregion

        #region Local Private Methods
        private void setupProgressBar()
        {
            String location = className + "::setupProgressBar";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_SECTION.APP, location); 

            if (ProgressBarRenderer.IsSupported == false)
            {
                // Not Supported - Do Nothing
                return;
            }

            // Make Sure Values are Valid
            if (this.Height == 0 || this.Width == 0)
            {
                return;
            }

            #region Determine Orientation - Vertical or Horizontal
            // A square control counts as vertical.
            if (this.Height >= this.Width)
            {
                this.Orientation = ProgressBarOrientationType.Vertical;
            }
            else
            {
                this.Orientation = ProgressBarOrientationType.Horzontal;
            }
            #endregion

            // Hold Client Rectangle
            this.currentClientRectangle = this.ClientRectangle;

            #region Determine Number of Chunks
            float height = this.currentClientRectangle.Height;
            if (this.Orientation == ProgressBarOrientationType.Horzontal)
            {
                height = currentClientRectangle.Width;
            }

            // Calculate how many we will need
            float numberChunks = (float)height / (float)(ProgressBarRenderer.ChunkThickness + (ProgressBarRenderer.ChunkSpaceThickness * 2));

            // 1-49
            if (numberChunks > 49)
            {
                numberChunks = 49;
            }
            else if (numberChunks < 1)
            {
                numberChunks = 1;
            }

            // Set the Class Level Number of Chunks
            this.numberChunksValue = (int)numberChunks;
            #endregion

            #region Setup Chunks
            // Create the Array to Hold the Rectangle Chunks and a Rect for the Client
            this.progressBarRectangles = new Rectangle[this.numberChunksValue];

            // Build the Chunk Rectangles
            for (int i = 0; i < this.numberChunksValue; i++)
            { 
                // Calculate the height for the rect
                int chunkCalculatedHeight = (int)((i + 1) * (ProgressBarRenderer.ChunkThickness + (2 * ProgressBarRenderer.ChunkSpaceThickness)));

                switch (this.Orientation)
                {
                    case ProgressBarOrientationType.Vertical:
                        // Vertical bars fill upward from the bottom, inset 3 px on each side.
                        this.progressBarRectangles[i] = new Rectangle((this.ClientRectangle.X + 3), (this.ClientRectangle.Y + this.ClientRectangle.Height - chunkCalculatedHeight - 3), (this.ClientRectangle.Width - (2 * 3)), chunkCalculatedHeight);
                        break;

                    case ProgressBarOrientationType.Horzontal:
                        // Horizontal bars fill rightward from a 2 px inset.
                        this.progressBarRectangles[i] = new Rectangle((this.ClientRectangle.X + 2), (this.ClientRectangle.Y + 2), chunkCalculatedHeight, (this.ClientRectangle.Height - 3));
                        break;
                }
            }
            #endregion
        }


        /// <summary>
        /// Set the number of chunks to display.
        /// </summary>
        /// <param name="value"></param>
        private void setNumberChunks(int value)
        {
            String location = className + "::setNumberChunks";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_SECTION.APP, location); 

            // Perform Standard Checks
            if (value <= 50 && value > 0)
            {
                this.numberChunksValue = value;
            }
            else
            {
                string message = string.Format("Number of chunks must be between 0 and 50; defaulting to 10");
                string caption = "Error";
                MessageBoxIcon messageIcon = MessageBoxIcon.Error;
                MessageBoxButtons messageButtons = MessageBoxButtons.OK;
                MessageDialog messageDialog = new MessageDialog(message, caption, messageButtons, messageIcon);
                messageDialog.Owner = this.FindForm();
                messageDialog.StartPosition = FormStartPosition.Manual;
                messageDialog.Location = this.GetChildFormCenterLocation(messageDialog.Owner, messageDialog.Size);
                messageDialog.ShowDialog();
                this.numberChunksValue = 10;
            }

            // Setup the Progress Bar Again Only If Supported
            if (ProgressBarRenderer.IsSupported)
            {
                // When the size is non-zero, setup recomputes the chunk count from the size and
                // overrides the value just stored.
                this.setupProgressBar();
            }
        }
 
        /// <summary>
        /// Set the current percentage complete (0-100).
        /// </summary>
        /// <param name="value"></param>
        private void setPercentage(int value)
        {
            String location = className + "::setPercentage";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_SECTION.APP, location); 

            // Rebuild the chunks first if the client rectangle has changed
            if (ProgressBarRenderer.IsSupported && this.currentClientRectangle != this.ClientRectangle)
            {
                this.setupProgressBar();
            }

            // Get the Percentage to a Decimal Value
            float realChunkValue = this.numberChunksValue * value;
            realChunkValue++;
            realChunkValue /= 100.0f;
            int newValue = (int)realChunkValue;

            // Set the Class Level Percent - Must Do Before the Chunk Value
            this.percentage = value;

            // Do bounds check
            if (newValue < 0 || newValue > this.numberChunksValue)
            {
                this.percentage = 0;
            }

            // Set the Chunk Value
            this.Value = newValue;
        }

        /// <summary>
        /// Set the number of chunks to draw/display as filled.
        /// </summary>
        /// <param name="value"></param>
        private void setValue(int value)
        {
            String location = className + "::setValue";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TRACE_SECTION.APP, location); 

            // Perform standard checks
            if (!this.Created)
            {
                return;
            }

            if (this.Disposing)
            {
                return;
            }

            if (ProgressBarRenderer.IsSupported == false)
            {
                return;
            }

            // Check if the rect has changed
            if ((this.Orientation == ProgressBarOrientationType.Vertical && this.currentClientRectangle.Height != this.ClientRectangle.Height) ||
                (this.Orientation == ProgressBarOrientationType.Horzontal && this.currentClientRectangle.Width != this.ClientRectangle.Width))
            {
                this.setupProgressBar();
            }

            // Perform bounds checking
            if (value > this.numberChunksValue || value < 0)
            {
                value = 0;
            }

            // Indicate if we need to start at the 0th and redraw
            int i = 0;

            // Perform a Clip Rect
            if (this.chunkValue < value)
            {
                // We need to simply draw the next few chunks
                i = this.chunkValue;
            }
            else if (this.chunkValue > value)
            {
                // We need to clear the chunks that are extra, and start at 0 and draw again
                using (Graphics g = this.CreateGraphics())
                {
                    if (this.Orientation == ProgressBarOrientationType.Vertical)
                    {
                        ProgressBarRenderer.DrawVerticalBar(g, this.ClientRectangle);
                    }
                    else
                    {
                        ProgressBarRenderer.DrawHorizontalBar(g, this.ClientRectangle);
                    }
                }
            }

            // Perform drawing chunks
            if (this.Orientation == ProgressBarOrientationType.Vertical)
            {
                // Draw chunks for vertical
                while (i < value)
                {
                    // Create Graphics Object
                    using (Graphics g = this.CreateGraphics())
                    {
                        ProgressBarRenderer.DrawVerticalChunks(g, this.progressBarRectangles[i++]);
                    }
                }
            }
            else
            { 
                // Draw Chunks for Horizontal
                while (i < value)
                {
                    // Create Graphics Object
                    using (Graphics g = this.CreateGraphics())
                    {
                        ProgressBarRenderer.DrawHorizontalChunks(g, this.progressBarRectangles[i++]);
                    }
                }
            }

            // Stored last, so the next call draws relative to what is now on screen.
            this.chunkValue = value;
        }
        #endregion
    }
}
