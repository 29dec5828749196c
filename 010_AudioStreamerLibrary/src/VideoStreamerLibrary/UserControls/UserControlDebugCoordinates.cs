/*
 * Shows six debug readouts in one row of small labels: control size, video size, mouse, offset,
 * TELVOTEC and machine coordinates. Callers can only write the values through the public
 * properties, because every getter is private. Each setter stores the new value, skips all work
 * when it is unchanged, and updates its label only while the control is visible. OnVisibleChanged
 * rewrites all six labels when the control is shown. After any text change, updateLabelLocations
 * lines the auto-sized labels up again from left to right.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.ComponentModel;

using CommonLibrary;
using System.Diagnostics;

namespace VideoStreamerLibrary.UserControls
{
    /// <summary>
    /// PanelMain, which holds all the labels, is inherited from BaseUserControl.
    /// InitializeComponent suspends and resumes its layout together with this control's layout.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class UserControlDebugCoordinates : CommonLibrary.UserControls.BaseUserControl
    {
        /// <summary>
        /// Used as the prefix of every trace message and as the control's Name.
        /// </summary>
        private const string className = "UserControlDebugCoordinates";

        /// <summary>
        /// These attributes hide the property from the designer's property grid and from designer
        /// serialization, so each value is only ever set in code at run time.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Size VideoSize
        {
            // The getter is private, so outside code cannot read the value back.
            private get { return (videoSize); }
            // Goes through setVideoSize so that the equality and visibility checks apply.
            set { setVideoSize( value ); }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Size ControlSize
        {
            private get { return (controlSize); }
            set { setControlSize( value ); }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Point MouseCoordinates
        {
            private get { return (mouseCoordinates); }
            set { setMouseCoordinates( value ); }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Point OffsetCoordinates
        {
            private get { return (offsetCoordinates); }
            set { setOffsetCoordinates( value ); }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Point TelvotecCoordinates
        {
            private get { return (telvotecCoordinates); }
            set { setTelvotecCoordinates( value ); }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Point MachineCoordinates
        {
            private get { return (machineCoordinates); }
            set { setMachineCoordinates( value ); }
        }

        /// <summary>
        /// The components container owns the six tooltips, so disposing it releases them. The
        /// labels are children of PanelMain and are released through the base dispose.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// The Locations set here are only starting values, because updateLabelLocations recomputes
        /// every X. The "(xxxx, xxxx)" texts stay on screen until a value is written while the
        /// control is visible, or until it is shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTipTelvotecCoordinates = new System.Windows.Forms.ToolTip( this.components );
            this.toolTipMachineCoordinates = new System.Windows.Forms.ToolTip( this.components );
            this.toolTipOffsetCoordinates = new System.Windows.Forms.ToolTip( this.components );
            this.toolTipControlSize = new System.Windows.Forms.ToolTip( this.components );
            this.toolTipVideoSize = new System.Windows.Forms.ToolTip( this.components );
            this.labelMachineCoordinates = new System.Windows.Forms.Label();
            this.labelTelvotecCoordinates = new System.Windows.Forms.Label();
            this.labelOffsetCoordinates = new System.Windows.Forms.Label();
            this.labelVideoSize = new System.Windows.Forms.Label();
            this.labelControlSize = new System.Windows.Forms.Label();
            this.labelMouseCoordinates = new System.Windows.Forms.Label();
            this.toolTipMouseCoordinates = new System.Windows.Forms.ToolTip(this.components);
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.labelMachineCoordinates);
            this.PanelMain.Controls.Add(this.labelMouseCoordinates);
            this.PanelMain.Controls.Add(this.labelTelvotecCoordinates);
            this.PanelMain.Controls.Add(this.labelControlSize);
            this.PanelMain.Controls.Add(this.labelOffsetCoordinates);
            this.PanelMain.Controls.Add(this.labelVideoSize);
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Size = new System.Drawing.Size(535, 16);
            // 
            // labelMachineCoordinates
            // 
            this.labelMachineCoordinates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMachineCoordinates.AutoSize = true;
            this.labelMachineCoordinates.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMachineCoordinates.Location = new System.Drawing.Point(438, 0);
            this.labelMachineCoordinates.Margin = new System.Windows.Forms.Padding(0);
            this.labelMachineCoordinates.MinimumSize = new System.Drawing.Size(75, 20);
            this.labelMachineCoordinates.Name = "labelMachineCoordinates";
            this.labelMachineCoordinates.Size = new System.Drawing.Size(97, 20);
            this.labelMachineCoordinates.TabIndex = 9;
            this.labelMachineCoordinates.Text = "Machine: (xxxx, xxxx)";
            this.labelMachineCoordinates.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelTelvotecCoordinates
            // 
            this.labelTelvotecCoordinates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTelvotecCoordinates.AutoSize = true;
            this.labelTelvotecCoordinates.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTelvotecCoordinates.Location = new System.Drawing.Point(349, 0);
            this.labelTelvotecCoordinates.Margin = new System.Windows.Forms.Padding(0);
            this.labelTelvotecCoordinates.MinimumSize = new System.Drawing.Size(75, 20);
            this.labelTelvotecCoordinates.Name = "labelTelvotecCoordinates";
            this.labelTelvotecCoordinates.Size = new System.Drawing.Size(87, 20);
            this.labelTelvotecCoordinates.TabIndex = 10;
            this.labelTelvotecCoordinates.Text = "TELVOTEC: (xxxx, xxxx)";
            this.labelTelvotecCoordinates.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelOffsetCoordinates
            // 
            this.labelOffsetCoordinates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelOffsetCoordinates.AutoSize = true;
            this.labelOffsetCoordinates.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOffsetCoordinates.Location = new System.Drawing.Point(270, 0);
            this.labelOffsetCoordinates.Margin = new System.Windows.Forms.Padding(0);
            this.labelOffsetCoordinates.MinimumSize = new System.Drawing.Size(75, 20);
            this.labelOffsetCoordinates.Name = "labelOffsetCoordinates";
            this.labelOffsetCoordinates.Size = new System.Drawing.Size(77, 20);
            this.labelOffsetCoordinates.TabIndex = 11;
            this.labelOffsetCoordinates.Text = "Offset: (xxx, xxx)";
            this.labelOffsetCoordinates.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelVideoSize
            // 
            this.labelVideoSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelVideoSize.AutoSize = true;
            this.labelVideoSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVideoSize.Location = new System.Drawing.Point(96, 0);
            this.labelVideoSize.Margin = new System.Windows.Forms.Padding(0);
            this.labelVideoSize.MinimumSize = new System.Drawing.Size(75, 20);
            this.labelVideoSize.Name = "labelVideoSize";
            this.labelVideoSize.Size = new System.Drawing.Size(80, 20);
            this.labelVideoSize.TabIndex = 12;
            this.labelVideoSize.Text = "Video: (xxxx, xxx)";
            this.labelVideoSize.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelControlSize
            // 
            this.labelControlSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlSize.AutoSize = true;
            this.labelControlSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlSize.Location = new System.Drawing.Point(3, 0);
            this.labelControlSize.Margin = new System.Windows.Forms.Padding(0);
            this.labelControlSize.MinimumSize = new System.Drawing.Size(75, 20);
            this.labelControlSize.Name = "labelControlSize";
            this.labelControlSize.Size = new System.Drawing.Size(91, 20);
            this.labelControlSize.TabIndex = 13;
            this.labelControlSize.Text = "Control: (xxxx, xxxx)";
            this.labelControlSize.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelMouseCoordinates
            // 
            this.labelMouseCoordinates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMouseCoordinates.AutoSize = true;
            this.labelMouseCoordinates.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMouseCoordinates.Location = new System.Drawing.Point(178, 0);
            this.labelMouseCoordinates.Margin = new System.Windows.Forms.Padding(0);
            this.labelMouseCoordinates.MinimumSize = new System.Drawing.Size(75, 20);
            this.labelMouseCoordinates.Name = "labelMouseCoordinates";
            this.labelMouseCoordinates.Size = new System.Drawing.Size(90, 20);
            this.labelMouseCoordinates.TabIndex = 14;
            this.labelMouseCoordinates.Text = "Mouse: (xxxx, xxxx)";
            this.labelMouseCoordinates.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // UserControlDebugCoordinates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = className;
            this.Size = new System.Drawing.Size(535, 16);
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Created in InitializeComponent and passed to each ToolTip, so the tooltips are disposed
        /// along with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTipTelvotecCoordinates;
        private System.Windows.Forms.ToolTip toolTipMachineCoordinates;
        private System.Windows.Forms.ToolTip toolTipOffsetCoordinates;
        private System.Windows.Forms.ToolTip toolTipControlSize;
        private System.Windows.Forms.ToolTip toolTipVideoSize;
        private System.Windows.Forms.Label labelMachineCoordinates;
        private System.Windows.Forms.Label labelTelvotecCoordinates;
        private System.Windows.Forms.Label labelOffsetCoordinates;
        private System.Windows.Forms.Label labelVideoSize;
        private System.Windows.Forms.Label labelControlSize;
        private System.Windows.Forms.Label labelMouseCoordinates;
        private System.Windows.Forms.ToolTip toolTipMouseCoordinates;        

        /// <summary>
        /// Backing values for the properties. Each one is kept even while the control is hidden, so
        /// OnVisibleChanged can show it later.
        /// </summary>
        private Size controlSize;
        private Size videoSize;
        private Point mouseCoordinates;
        private Point offsetCoordinates;
        private Point telvotecCoordinates;
        private Point machineCoordinates;        

        /// <summary>
        /// InitializeComponent must run first, because the tooltip and label calls below use the
        /// objects it creates.
        /// </summary>
        public UserControlDebugCoordinates()
        {
            string traceMethodName = "::UserControlDebugCoordinates";
            Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose, (int)VideoStreamerLibrary.TraceCodes.EnteredMethod, className + traceMethodName );

            InitializeComponent();

            controlSize = new Size();
            videoSize = new Size();
            offsetCoordinates = new Point();
            telvotecCoordinates = new Point();
            offsetCoordinates = new Point();
            machineCoordinates = new Point();

            // Each label gets its own ToolTip instance, and each of these is owned by components.
            toolTipControlSize.SetToolTip( labelControlSize, "Control Size" );
            toolTipVideoSize.SetToolTip( labelVideoSize, "Video Size" );
            toolTipMouseCoordinates.SetToolTip( labelMouseCoordinates, "Mouse Coordinates" );
            toolTipOffsetCoordinates.SetToolTip( labelOffsetCoordinates, "Offset Coordinates" );
            toolTipTelvotecCoordinates.SetToolTip( labelTelvotecCoordinates, "TELVOTEC Coordinates" );
            toolTipMachineCoordinates.SetToolTip( labelMachineCoordinates, "Machine Coordinates" );            

            // Places the labels one after another using their placeholder widths, so the row is
            // laid out correctly before any value arrives.
            updateLabelLocations();
        }

        /// <summary>
        /// The setters leave labels unchanged while the control is hidden, so this override writes
        /// all six stored values at once when it becomes visible.
        /// </summary>
        protected override void OnVisibleChanged( EventArgs e )
        {
            string traceMethodName = "::OnVisibleChanged";
            Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose, (int)VideoStreamerLibrary.TraceCodes.EnteredMethod, className + traceMethodName );

            base.OnVisibleChanged( e );

            // Nothing is done when the control is hidden. The labels keep their old text until the
            // control is shown again.
            if ( this.Visible )
            {
                labelControlSize.Text = "Control: (" + controlSize.Width.ToString() + ", " + controlSize.Height.ToString() + ")";
                labelVideoSize.Text = "Video: (" + videoSize.Width.ToString() + ", " + videoSize.Height.ToString() + ")";
                labelMouseCoordinates.Text = "Mouse: (" + mouseCoordinates.X.ToString() + ", " + mouseCoordinates.Y.ToString() + ")";
                labelOffsetCoordinates.Text = "Offset: (" + offsetCoordinates.X.ToString() + ", " + offsetCoordinates.Y.ToString() + ")";
                labelTelvotecCoordinates.Text = "TELVOTEC: (" + telvotecCoordinates.X.ToString() + ", " + telvotecCoordinates.Y.ToString() + ")";
                labelMachineCoordinates.Text = "Machine: (" + machineCoordinates.X.ToString() + ", " + machineCoordinates.Y.ToString() + ")";

                updateLabelLocations();
            }
        }

        /// <summary>
        /// Each label starts where the one before it ends, in this order: control, video, mouse,
        /// offset, TELVOTEC, machine. For example, with the designer widths, control is at X=3 with
        /// width 91, so video goes to 94. Video's width is 80, so mouse goes to 174.
        /// </summary>
        private void updateLabelLocations()
        {
            string traceMethodName = "::updateLabelLocations";
            Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose, (int)VideoStreamerLibrary.TraceCodes.EnteredMethod, className + traceMethodName );

            // With a spacing of zero the labels touch each other, and only their minimum width of
            // 75 keeps short texts apart.
            int horizontalSpace = 0;
            // Each line reads the position of the label placed just before it, so the order of
            // these statements must stay as it is.
            labelVideoSize.Location = new Point( labelControlSize.Location.X + labelControlSize.Width + horizontalSpace, 0 );
            labelMouseCoordinates.Location = new Point( labelVideoSize.Location.X + labelVideoSize.Width + horizontalSpace, 0 );
            labelOffsetCoordinates.Location = new Point( labelMouseCoordinates.Location.X + labelMouseCoordinates.Width + horizontalSpace, 0 );
            labelTelvotecCoordinates.Location = new Point( labelOffsetCoordinates.Location.X + labelOffsetCoordinates.Width + horizontalSpace, 0 );
            labelMachineCoordinates.Location = new Point( labelTelvotecCoordinates.Location.X + labelTelvotecCoordinates.Width + horizontalSpace, 0 );
        }

        /// <summary>
        /// All six setters follow the same steps: return if the value is unchanged, store it,
        /// return if hidden, otherwise rewrite the label and lay out the row again.
        /// </summary>
        private void setControlSize( Size size )
        {
            string traceMethodName = "::setControlSize";
            Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose, (int)VideoStreamerLibrary.TraceCodes.EnteredMethod, className + traceMethodName );

            // Size equality compares both Width and Height, so writing the same size again costs
            // no text change and no layout.
            if ( controlSize == size )
            {
                return;
            }

            controlSize = size;

            // The value is stored but the label is left as it was. OnVisibleChanged shows the
            // value later.
            if ( !this.Visible )
            {
                return;
            }

            labelControlSize.Text = "Control: (" + controlSize.Width.ToString() + ", " + controlSize.Height.ToString() + ")";

            // The label is AutoSize, so new text can change its width. Every label to its right
            // must therefore move.
            updateLabelLocations();
        }

        /// <summary>
        /// Same steps as setControlSize, applied to the video size label.
        /// </summary>
        private void setVideoSize( Size size )
        {
            string traceMethodName = "::setVideoSize";
            Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose, (int)VideoStreamerLibrary.TraceCodes.EnteredMethod, className + traceMethodName );

            // Repeated writes of the same size stop here, before any label work.
            if ( videoSize == size )
            {
                return;
            }

            videoSize = size;

            if ( !this.Visible )
            {
                return;
            }

            labelVideoSize.Text = "Video: (" + videoSize.Width.ToString() + ", " + videoSize.Height.ToString() + ")";

            updateLabelLocations();
        }

        /// <summary>
        /// Same steps as setControlSize, applied to the mouse label.
        /// </summary>
        private void setMouseCoordinates( Point point )
        {
            string traceMethodName = "::setMouseCoordinates";
            Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose, (int)VideoStreamerLibrary.TraceCodes.EnteredMethod, className + traceMethodName );

            // Point equality checks both X and Y, so a write at the same position does nothing.
            if ( mouseCoordinates == point )
            {
                return;
            }

            mouseCoordinates = point;

            if ( !this.Visible )
            {
                return;
            }

            labelMouseCoordinates.Text = "Mouse: (" + mouseCoordinates.X.ToString() + ", " + mouseCoordinates.Y.ToString() + ")";

            updateLabelLocations();
        }

        /// <summary>
        /// Same steps as setControlSize, applied to the offset label.
        /// </summary>
        private void setOffsetCoordinates( Point point )
        {
            string traceMethodName = "::setOffsetCoordinates";
            Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose, (int)VideoStreamerLibrary.TraceCodes.EnteredMethod, className + traceMethodName );

            if ( offsetCoordinates == point )
            {
                return;
            }

            offsetCoordinates = point;

            if ( !this.Visible )
            {
                return;
            }

            labelOffsetCoordinates.Text = "Offset: (" + offsetCoordinates.X.ToString() + ", " + offsetCoordinates.Y.ToString() + ")";

            updateLabelLocations();
        }
        
        /// <summary>
        /// Same steps as setControlSize, applied to the TELVOTEC label.
        /// </summary>
        private void setTelvotecCoordinates( Point point )
        {
            string traceMethodName = "::setTelvotecCoordinates";
            Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose, (int)VideoStreamerLibrary.TraceCodes.EnteredMethod, className + traceMethodName );

            if ( telvotecCoordinates == point )
            {
                return;
            }

            telvotecCoordinates = point;

            if ( !this.Visible )
            {
                return;
            }

            labelTelvotecCoordinates.Text = "TELVOTEC: (" + telvotecCoordinates.X.ToString() + ", " + telvotecCoordinates.Y.ToString() + ")";

            updateLabelLocations();
        }
        
        /// <summary>
        /// Same steps as setControlSize, applied to the machine label. Its layout call moves
        /// nothing, because it is the rightmost label.
        /// </summary>
        private void setMachineCoordinates( Point point )
        {
            string traceMethodName = "::setMachineCoordinates";
            Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose, (int)VideoStreamerLibrary.TraceCodes.EnteredMethod, className + traceMethodName );

            if ( machineCoordinates == point )
            {
                return;
            }

            machineCoordinates = point;

            if ( !this.Visible )
            {
                return;
            }

            labelMachineCoordinates.Text = "Machine: (" + machineCoordinates.X.ToString() + ", " + machineCoordinates.Y.ToString() + ")";

            updateLabelLocations();
        }        
    }
}
