using System;
using System.Diagnostics;
using System.Threading;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CommonLibrary.Forms
{
	/// <summary>
	/// This is for built in unit tests
	/// NOTE:
	/// namespace = the last part of the root directory for this project
	/// className = text box control name
	/// </summary>
	[ComVisible(false)]	// no need for a COM interface
	public class FormConsole : BaseDialog
	{
		/// <summary>
		/// Used as the prefix of every trace message from this class, so the traces carry this text
		/// rather than the class name.
		/// </summary>
		private const String className = "TextBoxNumericInput";

		private System.ComponentModel.IContainer		components = null;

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
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.PanelMain.SuspendLayout();
			this.SuspendLayout();
			// PanelMain
			this.PanelMain.Controls.Add(this.textBox1);
			this.PanelMain.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.PanelMain.Size = new System.Drawing.Size(860, 346);
			// textBox1
			this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox1.Location = new System.Drawing.Point(0, 0);
			this.textBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox1.Size = new System.Drawing.Size(860, 346);
			this.textBox1.TabIndex = 0;
			this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
			// FormConsole
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(860, 346);
			this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.Name = "FormConsole";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Console";
			this.PanelMain.ResumeLayout(false);
			this.PanelMain.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// This is used for displaying output.
		/// </summary>
		private TextBox textBox1;
		/// <summary>
		/// Set by TextChanged once the box holds a line break after readStart; ReadLine clears it on entry.
		/// </summary>
		private bool newLine;
		/// <summary>
		/// Length of the text when the current ReadLine began.
		/// </summary>
		private int readStart;

		/// <summary>
		/// Create an instance of FormConsole
		/// </summary>
		public FormConsole()
		{
			// Trace messages read "<className>::<member>" so entries can be matched to the member
			// that wrote them.
			String OOPS = "::" + className;
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.Cookie.CLASSCTOR, className + OOPS);

			InitializeComponent();

			newLine = false;
		}

		/// <summary>
		/// This method adds text to the end of the current text in the text box without any carriage returns.
		/// </summary>
		/// <param name="text"></param>
		public void Write(String text)
		{
			String OOPS = "::Write";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.Cookie.CLASSCTOR, className + OOPS);

			// AppendText moves the caret to the end and scrolls, so new output stays visible.
			this.textBox1.AppendText(text);
		}

		/// <summary>
		/// This method adds text to the end of the current text in the text box with a carriage return.
		/// </summary>
		/// <param name="text"></param>
		public void WriteLine(String text)
		{
			String OOPS = "::WriteLine";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.Cookie.CLASSCTOR, className + OOPS);

			// Appending a line break also raises TextChanged, which sets newLine and releases any
			// ReadLine that is polling.
			this.textBox1.AppendText(text + Environment.NewLine);
		}

		/// <summary>
		/// This method waits for and returns text from the text box terminated with a carriage return.
		/// </summary>
		/// <returns></returns>
		public String ReadLine()
		{
			String OOPS = "::ReadLine";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.Cookie.CLASSCTOR, className + OOPS);

			this.readStart = this.textBox1.Text.Length;
			this.newLine = false;

			// Polls every 100 ms, pumping messages, until newLine is set.
			while (this.newLine == false)
			{
				Application.DoEvents();
				Thread.Sleep(100);
			}

			// Returns only the line typed since this ReadLine began.
			String text = this.textBox1.Text;
			int end = text.IndexOf(Environment.NewLine, this.readStart);
			text = text.Substring(this.readStart, end - this.readStart);

			return text;
		}

		/// <summary>
		/// This method is called every time new text is added to the text box.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void textBox1_TextChanged(object sender, EventArgs e)
		{
			String OOPS = "::textBox1_TextChanged";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)Debugging.Cookie.CLASSCTOR, className + OOPS);

			// Environment.NewLine is "\r\n" on Windows, so a lone '\n' does not count as a
			// finished line.
			if (this.readStart <= textBox1.Text.Length && textBox1.Text.IndexOf(Environment.NewLine, this.readStart) >= 0)
			{
				this.newLine = true;
				int index = textBox1.Text.LastIndexOf(Environment.NewLine);
			}
		}
	}
}
