/*
 * Hosts a WinForms WebBrowser under an address box inside the dialog's main panel. Navigation
 * always goes through the text box: Navigate(uri) writes to it, Navigate() reads from it, and
 * pressing Enter in the box calls Navigate(). After each completed navigation the box and the
 * window title are rewritten from the browser. OnLayout keeps both controls sized to the panel.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace CommonLibrary.Forms
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class FormWebBrowser : BaseDialog
    {
        #region Constants

        private const String className = "FormWebBrowser";

        #endregion

        #region Accessor Properties

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public string HomeUri { get; set; }

        #endregion

        #region Constructors

        public FormWebBrowser()
        {
            string mn = "::FormWebBrowser";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

            this.InitializeComponent();
        }

        #endregion

        #region Methods

        public void Navigate()
        {
            string mn = "::Navigate";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

            this.webBrowser.Navigate(this.textBoxUri.Text);
        }

        /// <summary>
        /// Storing the uri in the box first means the box shows what was requested even before the
        /// browser reports the navigation.
        /// </summary>
        public void Navigate(string uri)
        {
            string mn = "::Navigate";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

            this.textBoxUri.Text = uri;
            this.Navigate();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            string mn = "::OnLayout";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

            base.OnLayout(levent);

            // OnLayout can run before InitializeComponent has created the controls, so sizing
            // waits until both exist.
            if (this.webBrowser != null && this.textBoxUri != null)
            {
                // Fills the panel below the address box. With the designer sizes and the default
                // 3-pixel margins, 593 - (12 + 20 + 3 + 3) = 555, which is the browser's designed
                // height; bottom docking keeps it flush with the panel's lower edge.
                this.webBrowser.Height = this.PanelMain.Height - (this.textBoxUri.Location.Y + this.textBoxUri.Height + this.textBoxUri.Margin.Bottom + this.webBrowser.Margin.Top);
                this.textBoxUri.Width = this.PanelMain.Width - (this.textBoxUri.Location.X + this.textBoxUri.Margin.Right + this.PanelMain.Margin.Right);
            }
        }

        private void textBoxUri_KeyPress(object sender, KeyPressEventArgs e)
        {
            string mn = "::textBoxUri_KeyPress";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

            // '\r' is the character KeyPress reports for the Enter key.
            if (e.KeyChar == '\r')
            {
                this.Navigate();
            }
        }

        private void webBrowser_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            string mn = "::webBrowser_Navigated";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

            // This handler also runs for link clicks, so the address box tracks where the browser
            // actually went, not only what was typed.
            this.textBoxUri.Text = this.webBrowser.Url.ToString();
            this.Text = this.webBrowser.DocumentTitle.ToString();
        }

        #endregion

        #region Designer Code
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TextBox textBoxUri;
        private System.Windows.Forms.WebBrowser webBrowser;

        // NOTE: Do not modify the contents of this method with the code editor.
        private void InitializeComponent()
        {
            this.textBoxUri = new System.Windows.Forms.TextBox();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.webBrowser);
            this.PanelMain.Controls.Add(this.textBoxUri);
            this.PanelMain.Size = new System.Drawing.Size(1129, 593);
            // 
            // textBoxUri
            // 
            this.textBoxUri.Location = new System.Drawing.Point(12, 12);
            this.textBoxUri.Name = "textBoxUri";
            this.textBoxUri.Size = new System.Drawing.Size(1105, 20);
            this.textBoxUri.TabIndex = 0;
            this.textBoxUri.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxUri_KeyPress);
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.webBrowser.Location = new System.Drawing.Point(0, 38);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.ScriptErrorsSuppressed = true;
            this.webBrowser.Size = new System.Drawing.Size(1129, 555);
            this.webBrowser.TabIndex = 1;
            this.webBrowser.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBrowser_Navigated);
            // 
            // FormWebBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1129, 593);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = className;
            this.Text = "Web Browser";
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);

        }

        protected override void Dispose(bool disposing)
        {
            // Dispose the components.
            if (disposing == true && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
    }
}
