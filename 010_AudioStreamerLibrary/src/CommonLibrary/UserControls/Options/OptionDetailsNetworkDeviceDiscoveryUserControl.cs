/*
 * Options page for network device discovery that edits one value, the discovery response wait
 * time, through a whole-number input limited to 0 to 65535. The page also hosts a
 * UserControlStartupDiscoveryOptions panel. LoadOptionSettings copies the stored setting into the
 * input, SaveOptionSettings writes it back and saves, and RestoreDefaultOptionSettings resets the
 * stored value from its declared default and then reloads the input. InitializeTreeNode gives the
 * page its tree node and title.
 */
namespace CommonLibrary.UserControls.Options
{
    #region -- Imported Namespaces --
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using CommonLibrary.Components;
    using CommonLibrary.Forms;
    using CommonLibrary.Properties;
    #endregion -- Imported Namespaces --

    [System.Runtime.InteropServices.ComVisible(false)]
    public class OptionDetailsNetworkDeviceDiscoveryUserControl : OptionDetailsUserControl
    {
        #region -- Constants --
        private const String className = "OptionDetailsNetworkDeviceDiscoveryUserControl"; //used for Debugging

        /// <summary>
        /// Used both as the tree node text and as the page title.
        /// </summary>
        private const String DEFAULT_TITLE = "Discovery";
        #endregion -- Constants --

        #region -- Fields ---
        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.Label LabelDiscoveryResponseWaitTime;
        protected CommonLibrary.Components.TextBoxNumericInput TextBoxNumericInputDiscoveryResponseWaitTime;
        protected UserControlStartupDiscoveryOptions UserControlStartupDiscoveryOptions1;
        #endregion -- Fields ---

        #region -- Constructors --
        public OptionDetailsNetworkDeviceDiscoveryUserControl()
        {
            String methodName = "::OptionDetailsNetworkDeviceDiscoveryUserControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            InitializeComponent();
        }
        #endregion -- Constructors --

        #region -- Properties --

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DiscoveryResponseWaitTime
        {
            get
            {
                // The input allows no decimal places and a range of 0 to 65535, so the cast to int
                // neither drops a fraction nor overflows for values the input accepts.
                return (int)TextBoxNumericInputDiscoveryResponseWaitTime.Value;
            }
            set
            {
                TextBoxNumericInputDiscoveryResponseWaitTime.Value = (decimal)value;
            }
        }
        #endregion -- Properties --

        #region "Event Handlers"
        protected override void OnLoad(System.EventArgs e)
        {
            String methodName = "::OnLoad";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            base.OnLoad(e);

            // Re-runs layout and automatic scaling of the nested auto-sized control after the base
            // load, so its bounds are recomputed once the page has loaded.
            UserControlStartupDiscoveryOptions1.PerformLayout();
            UserControlStartupDiscoveryOptions1.PerformAutoScale();
        }
        #endregion "Event Handlers"

        #region "Non-Event Methods"
        public override void LoadOptionSettings()
        {
            String methodName = "::LoadOptionSettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            try
            {
                // If reading or applying the setting throws, the error is traced and the input
                // keeps its previous value.
                DiscoveryResponseWaitTime = Settings.Default.SettingDefaultDiscoveryResponseWaitTime;
            }
            catch (Exception exp)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, 2, 
                    className + methodName + ": Error loading option settings: " + exp.ToString());
            }
        }

        public override void SaveOptionSettings()
        {
            String methodName = "::SaveOptionSettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            try
            {
                Settings.Default.SettingDefaultDiscoveryResponseWaitTime = (int)DiscoveryResponseWaitTime;

                // Save persists the whole settings object, not just this value.
                Settings.Default.Save();
            }
            catch (Exception exp)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, 2, 
                    className + methodName + ": Error saving option settings: " + exp.ToString());
            }
        }

        /// <summary>
        /// Returns only the discovery wait time to its default and saves the settings.
        /// </summary>
        public override void RestoreDefaultOptionSettings()
        {
            String methodName = "::RestoreDefaultOptionSettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            try
            {
                // Reads the default from the setting's metadata by name and converts it with the
                // invariant culture, so a text default parses the same under any user locale. A
                // wrong name makes the lookup return null, and the resulting exception is caught
                // below.
                Settings.Default.SettingDefaultDiscoveryResponseWaitTime = Convert.ToInt32(
                    Settings.Default.Properties["SettingDefaultDiscoveryResponseWaitTime"].DefaultValue,
                    System.Globalization.CultureInfo.InvariantCulture);
                Settings.Default.Save();
                // Reloading pushes the restored value back into the input so that the page shows
                // it.
                LoadOptionSettings();
            }
            catch (Exception exp)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, 2, 
                    className + methodName + ": Error restoring default option settings: " + exp.ToString());
            }
        }

        protected override void InitializeTreeNode()
        {
            String methodName = "::InitializeTreeNode";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // The node text and Title both come from DEFAULT_TITLE, while the node name is set as
            // given.
            TreeNodeDetails = new TreeNode(DEFAULT_TITLE);
            TreeNodeDetails.Name = "treeNodeAudio";
            TreeNodeDetails.Text = DEFAULT_TITLE;
            Title = DEFAULT_TITLE;
        }
        #endregion "Non-Event Methods" 

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each SetChildIndex call moves its control to index 0, so the last one, the startup
        /// discovery options control, ends up in front of the label and the input.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelDiscoveryResponseWaitTime = new System.Windows.Forms.Label();
            this.TextBoxNumericInputDiscoveryResponseWaitTime = new CommonLibrary.Components.TextBoxNumericInput();
            this.UserControlStartupDiscoveryOptions1 = new UserControlStartupDiscoveryOptions();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.PanelMain.Controls.Add(this.UserControlStartupDiscoveryOptions1);
            this.PanelMain.Controls.Add(this.LabelDiscoveryResponseWaitTime);
            this.PanelMain.Controls.Add(this.TextBoxNumericInputDiscoveryResponseWaitTime);
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.None;
            this.PanelMain.Controls.SetChildIndex(this.TextBoxNumericInputDiscoveryResponseWaitTime, 0);
            this.PanelMain.Controls.SetChildIndex(this.LabelDiscoveryResponseWaitTime, 0);
            this.PanelMain.Controls.SetChildIndex(this.UserControlStartupDiscoveryOptions1, 0);
            // 
            // LabelDiscoveryResponseWaitTime
            // 
            this.LabelDiscoveryResponseWaitTime.AutoSize = true;
            this.LabelDiscoveryResponseWaitTime.Location = new System.Drawing.Point(26, 37);
            this.LabelDiscoveryResponseWaitTime.Name = "LabelDiscoveryResponseWaitTime";
            this.LabelDiscoveryResponseWaitTime.Size = new System.Drawing.Size(80, 13);
            this.LabelDiscoveryResponseWaitTime.TabIndex = 32;
            this.LabelDiscoveryResponseWaitTime.Text = "Discovery Time";
            // 
            // TextBoxNumericInputDiscoveryResponseWaitTime
            // 
            this.TextBoxNumericInputDiscoveryResponseWaitTime.DecimalPlaces = 0;
            this.TextBoxNumericInputDiscoveryResponseWaitTime.Location = new System.Drawing.Point(112, 34);
            this.TextBoxNumericInputDiscoveryResponseWaitTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.TextBoxNumericInputDiscoveryResponseWaitTime.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TextBoxNumericInputDiscoveryResponseWaitTime.Name = "TextBoxNumericInputDiscoveryResponseWaitTime";
            this.TextBoxNumericInputDiscoveryResponseWaitTime.Size = new System.Drawing.Size(45, 20);
            this.TextBoxNumericInputDiscoveryResponseWaitTime.TabIndex = 31;
            this.TextBoxNumericInputDiscoveryResponseWaitTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBoxNumericInputDiscoveryResponseWaitTime.Units = "";
            this.TextBoxNumericInputDiscoveryResponseWaitTime.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // UserControlStartupDiscoveryOptions1
            // 
            this.UserControlStartupDiscoveryOptions1.AutoSize = true;
            this.UserControlStartupDiscoveryOptions1.BackColor = System.Drawing.Color.Transparent;
            this.UserControlStartupDiscoveryOptions1.Location = new System.Drawing.Point(28, 300);
            this.UserControlStartupDiscoveryOptions1.Margin = new System.Windows.Forms.Padding(1);
            this.UserControlStartupDiscoveryOptions1.Name = "UserControlStartupDiscoveryOptions1";
            this.UserControlStartupDiscoveryOptions1.Size = new System.Drawing.Size(289, 45);
            this.UserControlStartupDiscoveryOptions1.TabIndex = 33;
            // 
            // OptionDetailsNetworkDeviceDiscoveryUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "OptionDetailsNetworkDeviceDiscoveryUserControl";
            this.Title = "Discovery";
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
