/*
 * A dialog that shows up to three read-only URLs above an address box and an embedded web browser.
 * Setting Uri, or pressing Enter in the address box, copies the address into the box and navigates
 * the browser. OnLayout stretches the browser to fill the panel below the address box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace CommonLibrary.Forms
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class FormMulticastUrls : BaseDialog
    {
        #region Constants

        const string className = "FormMulticastUrls";

        #endregion

        #region Fields

        #region uri field

        /// <summary>
        /// Backing value for Uri. The setter ignores an unchanged value, so re-entering the same
        /// address does not reload the page.
        /// </summary>
        private string uri;
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable( false )]
        public string Uri
        {
            get { return uri; }
            set
            {
                if (uri != value)
                {
                    uri = value;
                    textBoxUri.Text = value;
                    webBrowser.Navigate( uri );
                }
            }
        }

        #endregion

        #region url1 field

        /// <summary>
        /// Url1 to Url3 have no fields of their own; they read and write their read-only text boxes
        /// directly.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable( false )]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string Url1
        {
            get { return textBoxUrl1.Text; }
            set { textBoxUrl1.Text = value; }
        }

        #endregion

        #region url2 field

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable( false )]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string Url2
        {
            get { return textBoxUrl2.Text; }
            set { textBoxUrl2.Text = value; }
        }

        #endregion

        #region url3 field

        [Browsable( false )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string Url3
        {
            get { return textBoxUrl3.Text; }
            set { textBoxUrl3.Text = value; }
        }

        #endregion

        #endregion

        #region Methods

        #region Constructors

        public FormMulticastUrls()
        {
            string methodName = "::" + "FormMulticastUrls";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

            InitializeComponent();
        }
        #endregion

        #region Public methods

        public void UpdateStreamSourceList(List<String> streamSourceList)
        {
            string methodName = "::" + "UpdateStreamSourceList";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

            // The list must hold at least one entry, or indexing throws. Boxes past the list's
            // count keep their earlier text.
            Url1 = streamSourceList[0];
            if (streamSourceList.Count > 1)
            {
                Url2 = streamSourceList[1];
                if (streamSourceList.Count > 2)
                {
                    Url3 = streamSourceList[2];
                }
            }
        }
        #endregion

        #region On Form Events

        protected override void OnLayout(LayoutEventArgs levent)
        {
            string methodName = "::" + "OnLayout";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

            base.OnLayout(levent);
            
            // Skips layouts that run before InitializeComponent has created the controls.
            if (webBrowser != null && textBoxUri != null)
            {
                // With the panel 571 high, the box at Y 128 and 20 high, and both margins 3, the
                // browser gets 571 − 154 = 417.
                webBrowser.Height = PanelMain.Height -
                    (textBoxUri.Location.Y + textBoxUri.Height + textBoxUri.Margin.Bottom + webBrowser.Margin.Top);
            }
        }
        
        /// <summary>
        /// Enter event
        /// </summary>
        private void textBoxUri_KeyPress( object sender, KeyPressEventArgs e )
        {
            string methodName = "::" + "textBoxUri_KeyPress";
            Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

            // Only Enter commits the typed address; other keys just edit the box.
            if (e.KeyChar == '\r')
            {
                Uri = textBoxUri.Text;
            }
        }
        #endregion

        #endregion
    }
}
