using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CommonLibrary.UserControls.Options
{
    [ComVisible(false)]
	public partial class OptionDetailsUserControl : BaseUserControl
	{
		/// <summary>
		/// Hides the base class constant so trace messages name this class.
		/// </summary>
		private new const string className = "OptionDetailsUserControl";
		private const string DEFAULT_TITLE = "Option Details User Control";

		protected static Point DEFAULT_OPTIONDETAILS_LOCATION = new Point(0, 0);
		protected static Size DEFAULT_OPTIONDETAILS_SIZE = new Size(447, 350);

		// using TreeNode instead of TreePath allows us to avoid creating our own tree node class.
		// TreeNode requires a System.Windows.Forms namespace dependency, but that's okay,
		// since this is a Windows-only class anyway.
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced)]
		public TreeNode TreeNodeDetails { get; protected set; }

		// the following impacts the visual interface's look and feel.
		public override Color BackColor
		{
			get { return base.BackColor; }
			// Goes through setBackColor so PanelMain, which fills the control, takes the same
			// colour.
			set { if (base.BackColor != value) setBackColor(value); }
		}

		[Category("Values"), Description("Gets or sets the labelTitle.Text value."), DefaultValue("Option Details User Control")]
		public string Title
		{
			get { return labelTitle.Text; }
			// Routed through setTitle so the label and the tree entry stay in step.
			set { if (labelTitle.Text != value) setTitle(value); }
		}

		public OptionDetailsUserControl()
		{
			const string modName = "::OptionDetailsUserControl";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, LogLevel.USER_CONTROLS, className + modName);
			InitializeComponent();
			// Must run after InitializeComponent because setting Title writes to labelTitle.
			InitializeTreeNode();
		}

		// Technically speaking, in many cases, the following SHOULD be protected instead of public...
		public virtual void LoadOptionSettings()
		{
			const string modName = "::LoadOptionSettings";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, LogLevel.USER_CONTROLS, className + modName);
		}

		// Technically speaking, in many cases, the following SHOULD be protected instead of public...
		public virtual void SaveOptionSettings()
		{
			const string modName = "::SaveOptionSettings";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, LogLevel.USER_CONTROLS, className + modName);
			// Derived pages that save settings must override this without calling the base, or the
			// dialog appears.
			ShowNotImplementedDialog();

		}

		// Technically speaking, in many cases, the following SHOULD be protected instead of public...
		public virtual void RestoreDefaultOptionSettings()
		{
			const string modName = "::RestoreDefaultOptionSettings";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, LogLevel.USER_CONTROLS, className + modName);
			ShowNotImplementedDialog();
		}

		/// <summary>
		/// Overrides can replace the node; setTitle only updates it when it is not null.
		/// </summary>
		protected virtual void InitializeTreeNode()
		{
			const string modName = "::InitializeTreeNode";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, LogLevel.USER_CONTROLS, className + modName);
			TreeNodeDetails = new TreeNode(DEFAULT_TITLE);
			TreeNodeDetails.Name = "TheTreeNode";
			TreeNodeDetails.Text = DEFAULT_TITLE;
			// Setting Title here also renames the tree node through setTitle.
			this.Title = DEFAULT_TITLE;
		}

		protected override void OnLoad(EventArgs e)
		{
			const string modName = "::OnLoad";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, LogLevel.USER_CONTROLS, className + modName);
			base.OnLoad(e);
			// Settings are loaded after the base load runs, so derived pages fill their controls
			// on first display.
			LoadOptionSettings();
		}

 	
		protected override void HandleLayout()
		{
			const string modName = "::HandleSizeChanged";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, LogLevel.USER_CONTROLS, className + modName);
			base.HandleLayout();
		}

		private void setTitle(string value)
		{
			const string modName = "::setTitle";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, LogLevel.USER_CONTROLS, className + modName);
			labelTitle.Text = value;
			// The node may still be null when InitializeComponent or a derived constructor sets
			// Title first.
			if (TreeNodeDetails != null) TreeNodeDetails.Text = value;
		}

		private void setBackColor(Color value)
		{
			const string modName = "::setBackColor";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, LogLevel.USER_CONTROLS, className + modName);
			base.BackColor = value;
			if (PanelMain != null) PanelMain.BackColor = value;
		}

		public void ResetTitle() { this.Title = DEFAULT_TITLE; }
		/// <summary>
		/// Keeps the designer from writing Title into the form code while it still equals the
		/// default.
		/// </summary>
		public bool ShouldSerializeTitle() { return (this.Title != DEFAULT_TITLE); }
		
	}
}
