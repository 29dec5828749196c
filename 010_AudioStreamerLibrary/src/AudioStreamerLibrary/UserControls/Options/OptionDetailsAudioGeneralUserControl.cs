/*
 * Provides the General page of the audio options as a details panel with no controls of its own.
 * Its only behaviour is InitializeTreeNode, which creates the tree node labelled with
 * DEFAULT_TITLE and sets the page Title to the same text, so the node and the page heading match.
 */
namespace AudioStreamerLibrary.UserControls.Options
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    using AudioStreamerLibrary;
    using CommonLibrary;
    using CommonLibrary.UserControls.Options;

    [System.Runtime.InteropServices.ComVisible(false)]
    public class OptionDetailsAudioGeneralUserControl : OptionDetailsUserControl
    {
        const string className = "OptionDetailsAudioGeneralUserControl";
        /// <summary>
        /// Shared text for the tree node label and the page title; changing it renames both.
        /// </summary>
        public const string DEFAULT_TITLE = "General";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        } // method

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // This
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = className;
            this.Size = new System.Drawing.Size(447, 350);
            this.ResumeLayout(false);
        } // method

        #endregion

        #region Component Properties

        #endregion

        #region Constructors

        public OptionDetailsAudioGeneralUserControl() :
            base()
        {
            const string methodName = "::" + "OptionDetailsAudioGeneralUserControl";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                16,
                className + methodName);

            // Only sets the size and name; the tree node is built in InitializeTreeNode.
            InitializeComponent();
        } // constructor

        #endregion // constructors

        #region Protected Methods

        protected override void InitializeTreeNode()
        {
            const string methodName = "::" + "InitializeTreeNode";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                16,
                className + methodName);

            // Builds a new node on each call, replacing any previous TreeNodeDetails; the node
            // Name stays fixed while its Text follows DEFAULT_TITLE.
            TreeNodeDetails = new TreeNode(DEFAULT_TITLE);
            TreeNodeDetails.Name = "treeNodeAudioGeneral";
            TreeNodeDetails.Text = DEFAULT_TITLE;
            Title = DEFAULT_TITLE;
        } // method

        #endregion

    } // class
} // namespace
