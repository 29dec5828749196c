/*
 * Shows a login dialog and checks the typed user name and password against the local machine's
 * accounts on a BackgroundWorker, so the dialog stays responsive during the check. The constructor
 * fills the user name from the current Windows identity. Clicking OK locks the inputs and hands
 * both strings to the worker, and DoWork stores the result in ValidLogin. RunWorkerCompleted then
 * unlocks the inputs and either shows a failure message or closes with DialogResult.OK. Callers
 * read ValidLogin or DialogResult after ShowDialog returns.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

using System.ComponentModel;
using System.Security.Principal;
using System.DirectoryServices.AccountManagement;

namespace CommonLibrary.Forms
{
	/// <summary>
	/// Summary description for FormLoginDialog.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class FormLoginDialog : BaseDialog
	{
		#region Constants
		/// <summary>
		/// Prefix for trace messages; each method appends its own "::Name" tag to it.
		/// </summary>
		private const string className = "FormLoginDialog";
		#endregion // Constants

		#region Attributes
		private System.ComponentModel.IContainer components;
		#endregion // Attributes

		#region Event Handling
		#endregion // Event Handling

		#region Public Properties
		/// <summary>
		/// False until a check succeeds. DoWork writes it and RunWorkerCompleted reads it. It is
		/// hidden from the designer and property grid.
		/// </summary>
		[
		System.ComponentModel.Browsable(false),
		System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced),
		System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)
		]
		public bool ValidLogin { get; set; }
		#endregion // Public Properties

		#region Constructors and Destructor
		public FormLoginDialog()
		{
			string TRACE_THIS = "::FormLoginDialog";

			Debugging.TRACE_EVENT(TraceEventType.Verbose,
				16,
				className + TRACE_THIS );
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Reset before any check, so a dialog closed through Cancel reports false.
			ValidLogin = false;

			try
			{
				// If the identity lookup throws, the catch leaves the user name empty and puts
				// focus there instead of on the password.
				WindowsIdentity user = WindowsIdentity.GetCurrent();
				textBoxUserName.Text = user.Name;
				textBoxPassword.Select();
			}
			catch( Exception )
			{
				// For Windows 7, WindowsIdentity may be null if not network, + name can't be found.
				textBoxUserName.Text = "";
				textBoxUserName.Select();
			}
		}
		//public
		#endregion // Constructors and Destructor

		#region Event Handlers
		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			string TRACE_THIS = "::backgroundWorker1_DoWork";

			Debugging.TRACE_EVENT(TraceEventType.Verbose,
				16,
				className + TRACE_THIS );

			// A Machine context validates against this computer's local accounts; the using block
			// disposes it when done.
			using (PrincipalContext context = new PrincipalContext(ContextType.Machine))
			{
				try
				{
					// Two-element array built in buttonOk_Click: [0] is the user name, [1] is the
					// password.
					string[] credentials = (string[])e.Argument;
					ValidLogin = context.ValidateCredentials( credentials[0], credentials[1] );
				}
				catch( Exception )
				{
					// Any exception, from the context or the cast, counts as a failed login.
					ValidLogin = false;
				}
			}
		}
		//private

		private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			string TRACE_THIS = "::backgroundWorker1_RunWorkerCompleted";

			Debugging.TRACE_EVENT(TraceEventType.Verbose,
				16,
				className + TRACE_THIS );

			// Runs on the UI thread after DoWork; re-enabling the inputs lets the user retry after
			// a failure.
			this.Cursor = Cursors.Default;
			textBoxPassword.Enabled = true;
			textBoxUserName.Enabled = true;
			buttonOk.Enabled = true;
			if( ! ValidLogin )
			{
				MessageDialog loginFailedDialog = new MessageDialog(
					"Login failed.",
					"Login Failed",
					MessageBoxButtons.OK,
					MessageBoxIcon.Hand
				);
				// The failure message is owned by this dialog and centred on it using the base
				// class helper.
				loginFailedDialog.Owner = this.FindForm();
				loginFailedDialog.StartPosition = FormStartPosition.Manual;
				loginFailedDialog.Location = GetChildFormCenterLocation( loginFailedDialog.Size );
				loginFailedDialog.ShowDialog();
			}
			else
			{
				// Setting DialogResult to OK makes ShowDialog return OK to the caller.
				DialogResult = DialogResult.OK;
				Close();
			}
		}
		//private

		private void buttonOk_Click(object sender, EventArgs e)
		{
			string TRACE_THIS = "::buttonOk_Click";

			Debugging.TRACE_EVENT(TraceEventType.Verbose,
				16,
				className + TRACE_THIS );

			// Locking the inputs and the OK button keeps a second RunWorkerAsync from starting
			// while the worker is busy, which would throw.
			this.Cursor = Cursors.WaitCursor;
			textBoxPassword.Enabled = false;
			textBoxUserName.Enabled = false;
			buttonOk.Enabled = false;
			backgroundWorker1.RunWorkerAsync( new string[] { textBoxUserName.Text, textBoxPassword.Text } );
		}
		//private

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			string TRACE_THIS = "::buttonCancel_Click";

			Debugging.TRACE_EVENT(TraceEventType.Verbose,
				16,
				className + TRACE_THIS );

			// The Cancel button also carries DialogResult.Cancel, which closes the dialog; this
			// handler only asks a running worker to cancel.
			if( backgroundWorker1.IsBusy )
			{
				backgroundWorker1.CancelAsync();
			}
		}
		//private
		#endregion // Event Handlers

		#region Class Methods
		#endregion // Class Methods

		#region Callback Methods
		#endregion // Callback Methods

		#region Event Delegate Methods
		#endregion // Event Delegate Methods

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}
		//protected

		#region Component Designer generated code
		private System.Windows.Forms.Label labelUserName;
		private System.Windows.Forms.TextBox textBoxUserName;
		private System.Windows.Forms.TextBox textBoxPassword;
		private System.Windows.Forms.Label labelPassword;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;
		private System.ComponentModel.BackgroundWorker backgroundWorker1;


		private void InitializeComponent()
		{
			this.labelUserName = new System.Windows.Forms.Label();
			this.textBoxUserName = new System.Windows.Forms.TextBox();
			this.textBoxPassword = new System.Windows.Forms.TextBox();
			this.labelPassword = new System.Windows.Forms.Label();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.PanelMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// PanelMain
			// 
			this.PanelMain.Controls.Add(this.buttonCancel);
			this.PanelMain.Controls.Add(this.labelUserName);
			this.PanelMain.Controls.Add(this.textBoxUserName);
			this.PanelMain.Controls.Add(this.buttonOk);
			this.PanelMain.Controls.Add(this.labelPassword);
			this.PanelMain.Controls.Add(this.textBoxPassword);
			this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PanelMain.Size = new System.Drawing.Size(238, 95);
			// 
			// labelUserName
			// 
			this.labelUserName.AutoSize = true;
			this.labelUserName.Location = new System.Drawing.Point(14, 11);
			this.labelUserName.Name = "labelUserName";
			this.labelUserName.Size = new System.Drawing.Size(63, 13);
			this.labelUserName.TabIndex = 4;
			this.labelUserName.Text = CommonLibrary.Properties.Resources.StringUserName;
			// 
			// textBoxUserName
			// 
			this.textBoxUserName.Location = new System.Drawing.Point(83, 8);
			this.textBoxUserName.Name = "textBoxUserName";
			this.textBoxUserName.Size = new System.Drawing.Size(137, 20);
			this.textBoxUserName.TabIndex = 0;
			// 
			// textBoxPassword
			// 
			this.textBoxPassword.Location = new System.Drawing.Point(83, 34);
			this.textBoxPassword.Name = "textBoxPassword";
			this.textBoxPassword.PasswordChar = '*';
			this.textBoxPassword.Size = new System.Drawing.Size(137, 20);
			this.textBoxPassword.TabIndex = 1;
			// 
			// labelPassword
			// 
			this.labelPassword.AutoSize = true;
			this.labelPassword.Location = new System.Drawing.Point(14, 37);
			this.labelPassword.Name = "labelPassword";
			this.labelPassword.Size = new System.Drawing.Size(56, 13);
			this.labelPassword.TabIndex = 5;
			this.labelPassword.Text = CommonLibrary.Properties.Resources.StringPassword;
			// 
			// buttonOk
			// 
			this.buttonOk.Location = new System.Drawing.Point(64, 62);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(75, 23);
			this.buttonOk.TabIndex = 2;
			this.buttonOk.Text = CommonLibrary.Properties.Resources.StringOK;
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(145, 62);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = CommonLibrary.Properties.Resources.StringCancel;
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.WorkerSupportsCancellation = true;
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
			// 
			// FormLoginDialog
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(238, 95);
			this.ControlBox = false;
			this.Name = "FormLoginDialog";
			this.Text = CommonLibrary.Properties.Resources.StringLogin;
			this.PanelMain.ResumeLayout(false);
			this.PanelMain.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion // Component Designer generated code
		#endregion // Component Designer generated code
	}
}
