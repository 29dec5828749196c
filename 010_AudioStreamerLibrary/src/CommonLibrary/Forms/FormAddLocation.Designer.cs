using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CommonLibrary.Forms
{
    /// <summary>
    /// This <see cref="FormAddLocation">form</see> is used to receive all location properties defined in the
    /// <see cref="UserControlLocationProperties"/>.
    /// </summary>
    [ComVisible(false)]
    public class FormAddLocation 
        : BaseDialog
    {
        private const string className = "FormAddLocation";

        #region Form Dispose Method - leave unchanged
        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Form Dispose Method - leave unchanged


        #region InitializeComponent - leave unchanged
        /// <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
        private void InitializeComponent()
        {
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.userControlLocationProperties = new CommonLibrary.UserControls.UserControlLocationProperties();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.userControlLocationProperties);
            this.PanelMain.Controls.Add(this.buttonCancel);
            this.PanelMain.Controls.Add(this.buttonOk);
            this.PanelMain.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.PanelMain.Size = new System.Drawing.Size(268, 236);
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(29, 193);
            this.buttonOk.Margin = new System.Windows.Forms.Padding(4);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(100, 28);
            this.buttonOk.TabIndex = 12;
            this.buttonOk.Text = CommonLibrary.Properties.Resources.StringOK;
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(137, 193);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(100, 28);
            this.buttonCancel.TabIndex = 13;
            this.buttonCancel.Text = CommonLibrary.Properties.Resources.StringCancel;
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // userControlLocationProperties
            // 
            this.userControlLocationProperties.BackColor = System.Drawing.Color.Transparent;
            this.userControlLocationProperties.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlLocationProperties.Location = new System.Drawing.Point(0, 0);
            this.userControlLocationProperties.Margin = new System.Windows.Forms.Padding(1);
            this.userControlLocationProperties.Name = "userControlLocationProperties";
            this.userControlLocationProperties.Size = new System.Drawing.Size(268, 185);
            this.userControlLocationProperties.TabIndex = 14;
            // 
            // FormAddLocation
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoSize = true;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(268, 236);
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Name = "FormAddLocation";
            this.Text = CommonLibrary.Properties.Resources.StringAddLocation;
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion InitializeComponent - leave unchanged

        #region Form Variables - leave unchanged
        private IContainer components;
        private Button buttonCancel;
        private Button buttonOk;
        private CommonLibrary.UserControls.UserControlLocationProperties userControlLocationProperties;
        /// <summary>
        /// This property contains the last heading set using this class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]        
        public double Heading
        {
            get { return userControlLocationProperties.Heading; }
            set { userControlLocationProperties.Heading = value; }
        }
        /// <summary>
        /// This property contains the last latitude set using this class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]        
        public double Latitude
        {
            get { return userControlLocationProperties.Latitude; }
            set { userControlLocationProperties.Latitude = value; }
        }
        /// <summary>
        /// This property contains the last longitude set using this class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]        
        public double Longitude
        {
            get { return userControlLocationProperties.Longitude; }
            set { userControlLocationProperties.Longitude = value; }
        }
        #endregion Form Variables - leave unchanged

        #region Form Constructor - leave unchanged
        /// <summary>Constructor for the initialization of the form FormAddLocation</summary>
        public FormAddLocation()
        {
            string methodName = "::FormAddLocation";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TraceMsgID,
                    className + methodName);
            InitializeComponent();
        }
        #endregion Form Constructor - leave unchanged

        private void buttonOk_Click(object sender, EventArgs e)
        {
            string methodName = "::buttonOk_Click";
            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, CommonLibrary.Debugging.TraceMsgID,
                    className + methodName);
            userControlLocationProperties.SaveSettings();
            Close();
        }
    }
}
