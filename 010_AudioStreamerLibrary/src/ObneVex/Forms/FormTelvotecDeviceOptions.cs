/*
 * Options dialog that hosts one OptionsTelvotecUserControl, docked to fill the inherited
 * PanelMain; the dialog and the panel are both sized 992 by 503.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using CommonLibrary;
using CommonLibrary.Forms;
using CommonLibrary.UserControls;
using CommonLibrary.UserControls.Options;

namespace ObneVex.Forms {
	[System.Runtime.InteropServices.ComVisible(false)]
	public class FormTelvotecDeviceOptions : BaseDialog {
		private const string className = "FormTelvotecDeviceOptions";

		private System.ComponentModel.IContainer components;
		private ObneVex.UserControls.Options.OptionsTelvotecUserControl optionsTelvotecUserControl;

		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.optionsTelvotecUserControl = new ObneVex.UserControls.Options.OptionsTelvotecUserControl();
			this.PanelMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// PanelMain
			// 
			this.PanelMain.Controls.Add(this.optionsTelvotecUserControl);
			this.PanelMain.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.PanelMain.Size = new System.Drawing.Size(992, 503);
			// 
			// optionsTelvotecUserControl
			// 
			this.optionsTelvotecUserControl.BackColor = System.Drawing.Color.Transparent;
			this.optionsTelvotecUserControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.optionsTelvotecUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.optionsTelvotecUserControl.Location = new System.Drawing.Point(0, 0);
			this.optionsTelvotecUserControl.Margin = new System.Windows.Forms.Padding(1);
			this.optionsTelvotecUserControl.Name = "optionsTelvotecUserControl";
			this.optionsTelvotecUserControl.Size = new System.Drawing.Size(992, 503);
			this.optionsTelvotecUserControl.TabIndex = 0;
			// 
			// FormTelvotecDeviceOptions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(992, 503);
			this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.Name = className;
			this.Text = "Options";
			this.PanelMain.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Traces construction before building the layout; the child options control is created
		/// inside InitializeComponent, so it exists once the constructor returns.
		/// </summary>
		public FormTelvotecDeviceOptions() : base() {
			string message = "::FormTelvotecDeviceOptions";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + message);

			InitializeComponent();

		}

	}

}
