namespace AudioStreamerLibrary.UserControls.Presets
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.Layout;
    using CommonLibrary;

    /// <summary>
    /// Handles layout of the PresetListManagerUserControl.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class PresetListManagerLayoutEngine: LayoutEngine
    {
        #region Constants

        /// <summary>
        /// Class name for debugging print statements and logging.
        /// </summary>
        private const string className = "PresetListManagerLayoutEngine";

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the "remove preset" button.  This property is only used 
        /// if the value of <see cref="UseIxleniaUserControlPresets"/> is false.
        /// </summary>
        public Button ButtonRemovePreset { get; set; }

        /// <summary>
        /// Gets or sets the "add preset" button.  This property is only used 
        /// if the value of <see cref="UseIxleniaUserControlPresets"/> is false.
        /// </summary>
        public Button ButtonAddPreset { get; set; }

        /// <summary>
        /// Gets or sets the dialog works like "cancel" button.  This property is only used 
        /// if the value of <see cref="UseIxleniaUserControlPresets"/> is false.
        /// </summary>
        public Button ButtonCancel { get; set; }

        /// <summary>
        /// Gets or sets the dialog works like "OK" button.  This property is only used 
        /// if the value of <see cref="UseIxleniaUserControlPresets"/> is false.
        /// </summary>
        public Button ButtonOK { get; set; }

        /// <summary>
        /// Gets or sets a flag indicating whether the presets fill the whole container.
        /// If this value is false, the caller should also assign values to
        /// <see cref="ButtonRemovePreset"/>, <see cref="ButtonAddPreset"/>, <see cref="ButtonCancel"/>,
        /// and <see cref="ButtonOK"/>.
        /// </summary>
        public bool UseIxleniaUserControlPresets { get; set; }

        #endregion

        /// <summary>
        /// Lays out the <see cref="ContainerControl"/>
        /// </summary>
        public override bool Layout(
            Object container,
            LayoutEventArgs layoutEventArgs)
        {
            const string methodName = className + "::Layout";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)EventLoggerEventId.FUNCTION_ENTER, methodName);

            // The buttons are needed only when the presets do not fill the whole container. If any
            // of them is missing, layout is skipped.
            if(!this.UseIxleniaUserControlPresets)
            {
                if(null == this.ButtonCancel
                    || null == this.ButtonOK
                    || null == this.ButtonAddPreset
                    || null == this.ButtonRemovePreset)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventLoggerEventId.MISC_WARNINGS,
                        methodName + ": button properties are not set. Cannot perform layout.");
                    // The return value of LayoutEngine.Layout tells the parent whether it should
                    // perform layout again. Each failed check here returns true.
                    return true;
                }
            }
            // The container must be a PresetListManagerUserControl.
            if(!(container is PresetListManagerUserControl))
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventLoggerEventId.MISC_WARNINGS,
                    methodName + ": container is not a PresetListManagerUserControl. Cannot perform layout.");
                return true;
            }
            PresetListManagerUserControl container_c = container as PresetListManagerUserControl;

            // Find PanelMain.  Some performance hit determining this each layout event.
            Panel panelMain = null;
            // The loop does not stop at the first match, so if the container holds several panels,
            // the last one is used as PanelMain.
            foreach(Control child in container_c.Controls)
            {
                if(child is Panel)
                {
                    panelMain = child as Panel;
                }
            }
            if(null == panelMain)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventLoggerEventId.MISC_WARNINGS,
                    methodName + ": could not find PanelMain. Cannot perform layout.");
                return true;
            }


            // Set the size of the panel surrounding the children.
            if(this.UseIxleniaUserControlPresets)
            {
                panelMain.Size = new Size(container_c.Width, container_c.Height);
            }
            else
            {
                // Move the buttons to their appropriate location.
                // This is application-specific code ("ok" button is to the left of the 
                // "cancel" button).
                this.ButtonCancel.Location = new Point(container_c.Width - (container_c.Padding.Right + this.ButtonCancel.Margin.Right + this.ButtonCancel.Width),
                    container_c.Height - (container_c.Padding.Bottom + this.ButtonCancel.Margin.Bottom + this.ButtonCancel.Height));
                // OK, Remove and Add are each placed to the left of the button before them,
                // separated by both buttons' margins, and all share Cancel's Y.
                this.ButtonOK.Location = new Point(this.ButtonCancel.Location.X - (this.ButtonCancel.Margin.Left + this.ButtonOK.Margin.Right + this.ButtonOK.Width),
                    this.ButtonCancel.Location.Y);
                this.ButtonRemovePreset.Location = new Point(this.ButtonOK.Location.X - (this.ButtonOK.Margin.Left + this.ButtonRemovePreset.Margin.Right + this.ButtonRemovePreset.Width),
                    this.ButtonCancel.Location.Y);
                this.ButtonAddPreset.Location = new Point(this.ButtonRemovePreset.Location.X - (this.ButtonRemovePreset.Margin.Left + this.ButtonAddPreset.Margin.Right + this.ButtonAddPreset.Width),
                    this.ButtonCancel.Location.Y);
                // The panel fills the full width and ends above Cancel's top margin and its own
                // bottom margin, so the panel and the buttons do not overlap.
                panelMain.Size = new Size(container_c.Width,
                    this.ButtonCancel.Location.Y - (this.ButtonCancel.Margin.Top + panelMain.Margin.Bottom));
            }

            // Once the panel is sized, we can lay out its children.
            int panelMainChildrenCount = panelMain.Controls.Count;
            if(0 >= panelMainChildrenCount)
            {
                // There do not appear to be any children.
                return false;
            }

            // Find the first Control of type IxleniaUserControlPreset for calculations
            // pertaining to the total height of panel children.  Since all children are
            // _supposed_ to be of this type, this won't need a separate case for the
            // preset configure control.
            Control presetControl = null;
            foreach(Control c in panelMain.Controls)
            {
                if(c is IxleniaUserControlPreset || c is PresetConfigureToolStripButton)
                {
                    presetControl = c;
                    break;
                }
            }
            if(null == presetControl)
            {
                // There do not appear to be any children of the allowed type.
                Debugging.TRACE_EVENT(TraceEventType.Warning, (int)EventLoggerEventId.MISC_WARNINGS,
                    methodName + ": could not find preset control. Cannot perform layout.");
                return false;
            }

            // Calculate the height offset (the sum of the sizes of controls in panelMain).
            int leftOffsetAdjust = 0;
            // Every child is assumed to have the height of the first preset control found.
            // Children of any other height will throw off this estimate.
            int selectableChildrenHeight = (panelMainChildrenCount * presetControl.Height); // All these children are the same height.
            int bottomMargin = presetControl.Margin.Bottom;
            int topMargin = presetControl.Margin.Top;
            // n children need n heights plus n-1 margin gaps. For example, 5 controls of height 40
            // with margins 3 and 3 need 200 + 24 = 224. If that is taller than the panel, a
            // vertical scrollbar is assumed.
            if(selectableChildrenHeight
                + ((bottomMargin + topMargin) * (panelMainChildrenCount - 1))
                    > panelMain.Height)
            {
                // There is a scrollbar.
                leftOffsetAdjust = SystemInformation.VerticalScrollBarWidth;
            }

            // Calculate the left offset, which is constant for all child controls.
            // Cast to integer ok because SystemInformation.VerticalScrollBar is always supposed to be an even width.
            // Should also be smaller than margins.
            int leftOffset = ((panelMain.Width + leftOffsetAdjust - presetControl.Width) / 2)
                - leftOffsetAdjust;

            // Set the client rectangle (the bounds within which scrolling takes places) of the scrollable panel.
            Rectangle clientMinusOffset = container_c.DisplayRectangle;

            // As we iterate through the client rectangle, we offset the client rectangle by the control height
            // and the appropriate magins (except for the first control, for which the margin is not added).
            Point nextControlLocation = clientMinusOffset.Location;
            // The start point is the container's display rectangle, not the panel's, shifted right
            // by the centring offset.
            nextControlLocation.Offset(leftOffset, 0);

            // Children are added to the container in order corresponding to the order that we iterate through
            // the container's controls.  This is a somewhat indirect but effective way to order the children for display.
            foreach(Control c in panelMain.Controls)
            {
                // Hidden children are skipped and take up no vertical space.
                if(c.Visible)
                {
                    c.Location = nextControlLocation;
                    if(true == c.AutoSize)
                    {
                        c.Size = c.GetPreferredSize(clientMinusOffset.Size);
                    }
                    // X is reset before the offset, so every control gets the same left offset
                    // instead of it building up. Y advances by the control height plus its bottom
                    // and top margins.
                    nextControlLocation.X = clientMinusOffset.X;
                    nextControlLocation.Y += (c.Height + c.Margin.Bottom);
                    nextControlLocation.Offset(leftOffset, c.Margin.Top);
                }
            }

            return false;
        }
    }
}
