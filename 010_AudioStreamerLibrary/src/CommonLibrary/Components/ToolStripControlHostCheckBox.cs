/*
 * Hosts a WinForms CheckBox as an item on a ToolStrip or StatusStrip and passes its Checked,
 * CheckState and AutoCheck straight through to the inner control. The constructor hands a new
 * CheckBox to the base host. The overrides of OnSubscribeControlEvents and
 * OnUnsubscribeControlEvents attach and detach handlers on that CheckBox, and those handlers
 * re-raise CheckedChanged and CheckStateChanged from this item.
 */
namespace CommonLibrary.Components
{
  using System;
  using System.Windows.Forms;
  using System.ComponentModel;
  using System.Diagnostics;
  using System.Runtime.InteropServices;
  using System.Windows.Forms.Design;

  [ComVisible(false)]
  [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip |
                                     ToolStripItemDesignerAvailability.StatusStrip)]
  [DefaultEvent("CheckedChanged")]
  public class ToolStripControlHostCheckBox : ToolStripControlHostBase
  {
    /// <summary>
    /// Used only as the trace prefix; with the constructor's methodName the trace text reads
    /// "ToolStripControlHostButton::ToolStripControlHostButton".
    /// </summary>
    private const string className = "ToolStripControlHostButton";

    #region Events Added

    public event EventHandler CheckedChanged;
    public event EventHandler CheckStateChanged;

    #endregion Events Added

    #region Properties Added
    
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CheckBox             CheckBoxControl                 {
      // Each property below reads and writes through this cast, so they work only while the hosted
      // control is a CheckBox, as the constructor supplies.
      get { return this.Control as CheckBox; }
    }

    public bool                 Checked                         {
      get { return this.CheckBoxControl.Checked; }
      set { this.CheckBoxControl.Checked = value; }
    }
    
    public CheckState           CheckState                      {
      get { return this.CheckBoxControl.CheckState; }
      set { this.CheckBoxControl.CheckState = value; }
    }
    
    public bool                 AutoCheck                       {
      get { return this.CheckBoxControl.AutoCheck; }
      set { this.CheckBoxControl.AutoCheck = value; }
    }

    #endregion Properties Added

    #region Constructors and Destructor

    public ToolStripControlHostCheckBox()
      : base(new CheckBox())
    {
      string methodName = "::ToolStripControlHostButton";

      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className +
                            methodName);
    }

    #endregion Constructors and Destructor

    #region Methods

    #region Event Handlers

    protected virtual void
    OnCheckedChanged(Object sender, EventArgs e)
    {
      // The null check skips raising when nothing is subscribed, and the sender becomes this item
      // rather than the inner CheckBox.
      if (this.CheckedChanged != null)
        this.CheckedChanged(this, e);
    }

    protected virtual void
    OnCheckStateChanged(Object sender, EventArgs e)
    {
      if (this.CheckStateChanged != null)
        this.CheckStateChanged(this, e);
    }

    #endregion Event Handlers

    protected override void
    OnSubscribeControlEvents(Control c)
    {
      // The base call runs first so the base host keeps its own subscriptions before the
      // CheckBox-specific ones are added.
      base.OnSubscribeControlEvents(c);

      var control                                               = c as CheckBox;

      // These handlers must be the same method groups removed in OnUnsubscribeControlEvents;
      // otherwise a later subscribe would raise each event twice.
      control.CheckedChanged                                    += this.OnCheckedChanged;
      control.CheckStateChanged                                 += this.OnCheckStateChanged;
    }

    protected override void
    OnUnsubscribeControlEvents(Control c)
    {
      base.OnUnsubscribeControlEvents(c);

      var control                                               = c as CheckBox;

      control.CheckedChanged                                    -= this.OnCheckedChanged;
      control.CheckStateChanged                                 -= this.OnCheckStateChanged;
    }

    #endregion Methods
  }
}
