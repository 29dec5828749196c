using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using CommonLibrary.Components;
using CommonLibrary.Properties;
using System.Runtime.InteropServices;

namespace CommonLibrary.Components
{
    /// <summary>
    /// This class will wrap Picturebox button and give the function
    /// of state memory. If the state is set to true then display
    /// True state image, else false state image.
    /// It will contain a state indentifier, when the state
    /// changes the StateChanged event is raised.
    /// please NOTE this control inherits from PictureBoxButton and many 
    /// properties/parameteres have been taken over.
    /// Simply change a normal picture box to Picturebox state button could make 
    /// it posessing button functionalities.
    /// </summary>
    [DefaultEvent("StateChanged")]
    [ComVisible(false)]
    public class PictureBoxBinaryState : PictureBoxButton
    {
        #region Public Members

        /// <summary>
        /// Event which is triggered when the button changes state.
        /// </summary>
        public event EventHandler StateChanged;

        #endregion

        #region Public Properties
        /// <summary>
        /// Image to be displayed when the button is in its false state.
        /// </summary>
        /// <value>
        /// Nothing
        /// </value>
        /// <returns>
        /// Nothing
        /// </returns>
        [Category("Values"),
        DefaultValue(DEFAULT_IMAGE),
        Description("Button image displayed when state variable is false")]
        public Image FalseStateImage
        {
            // The getter returns the stored field, not the displayed Image, so during a mouse-down
            // preview the two can differ.
            get
            {
                return falseStateImage;
            }
            set
            {
                // Image does not overload equality, so this is a reference comparison: assigning
                // the same object again skips setFalseStateImage and does not redraw.
                if (falseStateImage != value)
                {
                    setFalseStateImage(value);
                }
            }
        }

        /// <summary>
        /// Indicates whether switch state by mouse down
        /// </summary>
        /// <value>
        /// Nothing
        /// </value>
        /// <returns>
        /// Nothing
        /// </returns>
        [Category("Values"),
        DefaultValue(DEFAULT_SWITCH_IMAGE_ON_MOUSE_DOWN),
        Description("Indicates whether the button image is changed when the mouse down event occurs")]
        public bool SwitchImageOnMouseDown
        {
            // InitializeComponent sets this to true, which differs from
            // DEFAULT_SWITCH_IMAGE_ON_MOUSE_DOWN (false), so a new control reports it as
            // non-default and ShouldSerializeSwitchImageOnMouseDown returns true until it is
            // reset.
            get;
            set;
        }

        /// <summary>
        /// Tool tip text to be displayed when the button is in its false state.
        /// </summary>
        /// <value>
        /// Nothing
        /// </value>
        /// <returns>
        /// Nothing
        /// </returns>
        [Category("Values"),
        DefaultValue(DEFAULT_TOOL_TIP_TEXT),
        Description("Tool tip text displayed when state variable is false")]
        public String FalseStateToolTipText
        {
            get
            {
                return falseStateToolTipText;
            }
            set
            {
                // String comparison is by value, so assigning equal text does not call
                // UpdateToolTip again.
                if (falseStateToolTipText != value)
                {
                    setFalseStateToolTipText(value);
                }
            }
        }

        /// <summary>
        /// Value of the Boolean state variable associated with the buttons false/true states
        /// </summary>
        /// <value>
        /// Nothing
        /// </value>
        /// <returns>
        /// Nothing
        /// </returns>
        /// <remarks>
        /// The reason that the property is marked Hidden and Advanced and that it has
        /// a Browsable(false) attribute are due to the fact that if the property is
        /// set to true it shows up in the property page but no value is displayed
        /// in the property page.  Conversely, if DefaultValue(false) is used, false
        /// is displayed in the property page but the property cannot be changed.
        /// </remarks>
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool State
        {
            get
            {
                return state;
            }
            set
            {
                // Only a real change reaches setState, so StateChanged is raised once per
                // transition and never for a repeated assignment of the same value.
                if (state != value)
                {
                    setState(value);
                }
            }
        }

        /// <summary>
        /// Image to be displayed when the button is in its true state.
        /// </summary>
        /// <value>
        /// Nothing
        /// </value>
        /// <returns>
        /// Nothing
        /// </returns>
        [Category("Values"),
        DefaultValue(DEFAULT_IMAGE),
        Description("Button image displayed when state variable is true")]
        public Image TrueStateImage
        {
            get
            {
                return trueStateImage;
            }
            set
            {
                // Same reference check as FalseStateImage: reassigning the current object does not
                // redraw.
                if (trueStateImage != value)
                {
                    setTrueStateImage(value);
                }
            }
        }

        /// <summary>
        /// Tool tip text to be displayed when the button is in its true state.
        /// </summary>
        /// <value>
        /// Nothing
        /// </value>
        /// <returns>
        /// Nothing
        /// </returns>
        [Category("Values"),
        DefaultValue(DEFAULT_TOOL_TIP_TEXT),
        Description("Tool tip text displayed when state variable is false")]
        public String TrueStateToolTipText
        {
            get
            {
                return trueStateToolTipText;
            }
            set
            {
                if (trueStateToolTipText != value)
                {
                    setTrueStateToolTipText(value);
                }
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        public PictureBoxBinaryState()
        {
            String methodName = "::PictureBoxBinaryState";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            // The base constructor has already run, so the tool tip and its flags exist before
            // InitializeComponent assigns through the public setters. Those setters run
            // updateImage and UpdateToolTip. The state field is assigned directly, so StateChanged
            // is never raised during construction.
            InitializeComponent();
        }
        #endregion

        #region Methods

        #region User Defined Functions
        /// <summary>
        /// Gets the location that centers a child form on the parent form
        /// </summary>
        /// <param>
        /// owner - the parent form
        /// </param>
        /// <param>
        /// childFormSize - the width/height of the child form
        /// </param>
        /// <returns>
        /// The location of the child form
        /// </returns>
        protected Point GetChildFormCenterLocation(Form owner, Size childFormSize)
        {
            String methodName = "::GetChildFormCenterLocation";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            // Integer division truncates. Example: owner 800x600 at (100, 50) and child 400x300
            // give offsets (200, 150) and location (300, 200). A child larger than the owner gives
            // negative offsets, placing it above and left of the owner's corner.
            int offsetX = (owner.Width - childFormSize.Width) / 2;
            int offsetY = (owner.Height - childFormSize.Height) / 2;

            return new Point(owner.Location.X + offsetX, owner.Location.Y + offsetY);
        }

        /// <summary>
        /// Called when whenever state value changes
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        protected override void UpdateToolTip()
        {
            String methodName = "::UpdateToolTip";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            // ToolTipText must be chosen before base.UpdateToolTip, because the base hides and
            // re-shows the tip using whatever ToolTipText holds at that moment. It only does so
            // while the tip is visible.
            if (state == true)
            {
                ToolTipText = TrueStateToolTipText;
            }
            else
            {
                ToolTipText = FalseStateToolTipText;
            }

            // #### Tracing ####        
            base.UpdateToolTip();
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
            // A press with Clicks other than 1 (a double click reports 2) returns before
            // base.OnMouseDown. The base class never sees it, so leftClick and the pressed back
            // colour are left as they were.
            String methodName = "::OnMouseDown";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            // remove double click
            if (e.Clicks != 1)
            {
                Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.UNEXPECTED_INPUT, className + methodName + ": filter out double click");
                return;
            }

            // The opposite state's image is shown only as a preview while the button is held.
            // State itself is not changed here. A release outside the control restores the current
            // state's image in OnMouseUp; after a release inside, the preview stays until State or
            // an image is set.
            if ((e.Button == MouseButtons.Left) && (SwitchImageOnMouseDown))
            {
                if (state == true)
                {
                    Image = FalseStateImage;
                }
                else
                {
                    Image = TrueStateImage;
                }
            }

            // #### Tracing ####
            base.OnMouseDown(e);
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
            // As in OnMouseDown, a double click returns before base.OnMouseUp, so the back colour
            // is not switched back to the hover colour.
            String methodName = "::OnMouseUp";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName + 
                                   ": (" + e.X.ToString() + ", " + e.Y.ToString() + ")");
                                   

            // remove double click
            if (e.Clicks != 1)
            {
                Debugging.TRACE_EVENT(TraceEventType.Critical, Debugging.UNEXPECTED_INPUT, className + methodName + ": filter out double click");
                return;
            }

            // #### Tracing ####
            base.OnMouseUp(e);

            // MouseInsideControl was last set by the base OnMouseMove. A left release outside the
            // control abandons the press, so the image of the unchanged state replaces the
            // mouse-down preview.
            if ((e.Button == MouseButtons.Left) && (MouseInsideControl == false))
            {
                updateImage();
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Update the displayed image
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        private void updateImage()
        {
            String methodName = "::updateImage";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            // A null image for the current state leaves the picture box empty.
            if (state == true)
            {
                Image = TrueStateImage;
            }
            else
            {
                Image = FalseStateImage;
            }
        }

        /// <summary>
        /// Update the display image when a new false state image is declared
        /// </summary>
        /// <param>
        /// value - the new state image
        /// </param>
        /// <returns>
        /// Nothing
        /// </returns>
        private void setFalseStateImage(Image value)
        {
            String methodName = "::setFalseStateImage";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            // updateImage shows whichever image matches the current state, so replacing the image
            // of the inactive state does not change what is displayed.
            falseStateImage = value;

            updateImage();
        }

        /// <summary>
        /// Update the false state tool tip text
        /// </summary>
        /// <param>
        /// value - the new false state tool tip text string
        /// </param>
        /// <returns>
        /// Nothing
        /// </returns>
        private void setFalseStateToolTipText(String value)
        {
            String methodName = "::setFalseStateToolTipText";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            falseStateToolTipText = value;

            UpdateToolTip();
        }

        /// <summary>
        /// Update the button state
        /// </summary>
        /// <param>
        /// value - the new state to take effect
        /// </param>
        /// <returns>
        /// Nothing
        /// </returns>
        private void setState(Boolean value)
        {
            String methodName = "::setState";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            // The field is stored first because UpdateToolTip and updateImage read it. The event
            // is raised last, so handlers see the new text and image. Handlers receive null rather
            // than an EventArgs instance.
            state = value;

            UpdateToolTip();

            updateImage();

            if (StateChanged != null)
                StateChanged(this, null);
        }

        /// <summary>
        /// Update the display image when a new true state image is declared
        /// </summary>
        /// <param>
        /// value - the new state image
        /// </param>
        /// <returns>
        /// Nothing
        /// </returns>
        private void setTrueStateImage(Image value)
        {
            String methodName = "::setTrueStateImage";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            trueStateImage = value;

            updateImage();
        }

        /// <summary>
        /// Update the true state tool tip text
        /// </summary>
        /// <param>
        /// value - the new true state tool tip text string
        /// </param>
        /// <returns>
        /// Nothing
        /// </returns>
        private void setTrueStateToolTipText(String value)
        {
            String methodName = "::setTrueStateToolTipText";

            // #### Tracing ####
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.INFORMATION, className + methodName);

            trueStateToolTipText = value;

            UpdateToolTip();
        }
        #endregion

        #region Public Reset a Serialize Methods
        /// <summary>
        /// Set the property back to the set value
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        public void ResetFalseStateImage()
        {
            // DEFAULT_IMAGE is null, so a reset clears the image entirely rather than restoring
            // the resource image that InitializeComponent assigned.
            FalseStateImage = DEFAULT_IMAGE;
        }

        /// <summary>
        /// This function is responsible for serializing the non default value
        /// and to reset to default value
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        public Boolean ShouldSerializeFalseStateImage()
        {
            // This is a reference comparison with null, so any assigned image, including the
            // constructor's resource image, is serialized.
            return (FalseStateImage != DEFAULT_IMAGE);
        }

        /// <summary>
        /// Set the property back to the set value
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        public void ResetFalseStateToolTipText()
        {
            FalseStateToolTipText = DEFAULT_TOOL_TIP_TEXT;
        }

        /// <summary>
        /// This function is responsible for serializing the non default value
        /// and to reset to default value
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        public Boolean ShouldSerializeFalseStateToolTipText()
        {
            // The default is the empty string, so the constructor's text counts as non-default and
            // is serialized.
            return (FalseStateToolTipText != DEFAULT_TOOL_TIP_TEXT);
        }

        /// <summary>
        /// Set the property back to the set value
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        public void ResetSwitchImageOnMouseDown()
        {
            SwitchImageOnMouseDown = DEFAULT_SWITCH_IMAGE_ON_MOUSE_DOWN;
        }

        /// <summary>
        /// This function is responsible for serializing the non default value
        /// and to reset to default value
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        public Boolean ShouldSerializeSwitchImageOnMouseDown()
        {
            return (SwitchImageOnMouseDown != DEFAULT_SWITCH_IMAGE_ON_MOUSE_DOWN);
        }

        /// <summary>
        /// Set the property back to the set value
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        public void ResetTrueStateImage()
        {
            TrueStateImage = DEFAULT_IMAGE;
        }

        /// <summary>
        /// This function is responsible for serializing the non default value
        /// and to reset to default value
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        public Boolean ShouldSerializeTrueStateImage()
        {
            return (TrueStateImage != DEFAULT_IMAGE);
        }

        /// <summary>
        /// Set the property back to the set value
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        public void ResetTrueStateToolTipText()
        {
            TrueStateToolTipText = DEFAULT_TOOL_TIP_TEXT;
        }

        /// <summary>
        /// This function is responsible for serializing the non default value
        /// and to reset to default value
        /// </summary>
        /// <param></param>
        /// <returns>
        /// Nothing
        /// </returns>
        public Boolean ShouldSerializeTrueStateToolTipText()
        {
            return (TrueStateToolTipText != DEFAULT_TOOL_TIP_TEXT);
        }
        #endregion
        #endregion

        #region Constants
        private const string className = "PictureBoxBinaryState";
        private const int toolTipOffsetX = 0;
        private const int toolTipOffsetY = 32;
        private const bool DEFAULT_AUTO_CHECK = false;
        /// <summary>
        /// A const of a reference type other than string can only be null. Declaring it this way
        /// lets it appear in the DefaultValue attributes above.
        /// </summary>
        private const Image DEFAULT_IMAGE = null;
        private const String DEFAULT_TOOL_TIP_TEXT = "";
        private const bool DEFAULT_SWITCH_IMAGE_ON_MOUSE_DOWN = false;
        #endregion

        #region Protected and Private Members
        /// <summary>
        /// Indicate state of the state button
        /// </summary>
        private Boolean state;

        /// <summary>
        /// Overwritten false state image
        /// </summary>
        private Image falseStateImage;

        /// <summary>
        /// Overwritten true state image
        /// </summary>
        private Image trueStateImage;

        /// <summary>
        /// Overwritten False state tool tip text
        /// </summary>
        private String falseStateToolTipText;

        /// <summary>
        /// Overwritten True state tool tip text
        /// </summary>
        private String trueStateToolTipText;

        /// <summary>
        /// Container for various components
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        #region Windows Form Designer generated code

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
            // This components field is private to this class; the base class disposes its own
            // container in base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Private Methods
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
            this.state = false;
            this.SwitchImageOnMouseDown = true;
            this.FalseStateImage = Resources.power_is_off;
            this.TrueStateImage = Resources.power_is_on;
            this.FalseStateToolTipText = "PictureBoxBinaryState: Turn On";
            this.TrueStateToolTipText = "PictureBoxBinaryState: Turn Off";

            this.SizeMode = PictureBoxSizeMode.CenterImage;
            this.BorderStyle = BorderStyle.None;
            this.BackColor = Color.Transparent; 
        }
        #endregion
        #endregion Windows Form Designer generated code
    }
}
