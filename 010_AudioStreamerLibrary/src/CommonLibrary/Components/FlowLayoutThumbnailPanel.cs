/*
 * Replaces the flow panel's layout engine with a custom one, created on first request and then
 * kept for the panel's lifetime. It also runs a layout pass as soon as the control is created, so
 * the engine sizes and places the children from the start instead of the default flow rules.
 */
using System;
using System.Diagnostics;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Layout;
using System.Runtime.InteropServices;
using System.ComponentModel;

using CommonLibrary.BaseTypes;
using CommonLibrary.UserControls;

namespace CommonLibrary.Components
{
	[ComVisible(false)]
	public class FlowLayoutThumbnailPanel: FlowLayoutPanel
	{
		private const String className = "FlowLayoutThumbnailPanel";

		public override LayoutEngine LayoutEngine
		{
			get
			{
				// Built on first use and cached in the field below, so every layout pass of this
				// panel reuses the same engine instance.
				if (layoutEngine == null)
				{
					layoutEngine = new LayoutEngineFlowLayoutThumbnailPanel();
				}

				return layoutEngine;
			}
		}

		private LayoutEngineFlowLayoutThumbnailPanel	layoutEngine = null;

		private IContainer components = null;

		public FlowLayoutThumbnailPanel()
		{
			String OOPS = "::FlowLayoutThumbnailPanel";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.Cookie.CLASSCTOR, className + OOPS);

			InitializeComponent();
		}

		public FlowLayoutThumbnailPanel(IContainer container)
		{
			String OOPS = "::FlowLayoutThumbnailPanel";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.Cookie.CLASSCTOR, className + OOPS);

			container.Add(this);

			InitializeComponent();
		}

		protected override void OnCreateControl()
		{
			String OOPS = "::OnCreateControl";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.Cookie.CLASSCTOR, className + OOPS);

			base.OnCreateControl();

			// Runs the custom engine once the control exists, so thumbnails added before creation
			// are sized and placed without waiting for another layout trigger.
			this.PerformLayout();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
	}
}
