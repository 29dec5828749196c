/*
 * Fills a drop-down list with the names of the StartupDiscoveryOptionsType values and maps the
 * chosen entry back to the enum, loading the choice from application settings and saving it back.
 * Names are shown with spaces for underscores and turned back before parsing. The constructor
 * fills the list, so LoadSettings can select an entry right after construction.
 */
namespace CommonLibrary.UserControls.Options
{
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;
    using CommonLibrary.Properties;

    /// <summary>
    /// Choice of when device discovery runs at startup, stored in the setting
    /// SettingDefaultStartupDiscoveryOption as a StartupDiscoveryOptionsType name.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class UserControlStartupDiscoveryOptions : BaseUserControl
    {
        private new const string className = "UserControlStartupDiscoveryOptions";

        private Label labelStartupDiscovery;
        private ComboBox comboBoxStartupDiscovery;

        public UserControlStartupDiscoveryOptions()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::UserControlStartupDiscoveryOptions");

            InitializeComponent();

            // One entry per StartupDiscoveryOptionsType value, shown with spaces for underscores.
            foreach (StartupDiscoveryOptionsType option in Enum.GetValues(typeof(StartupDiscoveryOptionsType)))
                comboBoxStartupDiscovery.Items.Add(option.ToString().Replace('_', ' '));
        }

        public StartupDiscoveryOptionsType StartupDiscoveryOption
        {
            get
            {
                StartupDiscoveryOptionsType option;
                // No selection or unparseable text falls back to When_device_list_is_empty; "When
                // device list is empty" becomes "When_device_list_is_empty" and parses.
                if (comboBoxStartupDiscovery.SelectedItem == null ||
                    !Enum.TryParse(comboBoxStartupDiscovery.SelectedItem.ToString().Replace(' ', '_'), out option))
                    return StartupDiscoveryOptionsType.When_device_list_is_empty;
                return option;
            }
            // Selects by display text, so it matches the entries the constructor added.
            set { comboBoxStartupDiscovery.SelectedItem = value.ToString().Replace('_', ' '); }
        }

        public void LoadSettings()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::LoadSettings");

            StartupDiscoveryOptionsType option;
            // An empty or unrecognised stored name gives the same default as the getter.
            if (!Enum.TryParse(Settings.Default.SettingDefaultStartupDiscoveryOption, out option))
                option = StartupDiscoveryOptionsType.When_device_list_is_empty;
            StartupDiscoveryOption = option;
        }

        public void SaveSettings()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::SaveSettings");

            Settings.Default.SettingDefaultStartupDiscoveryOption = StartupDiscoveryOption.ToString();
            // Writes the settings store at once rather than waiting for application exit.
            Settings.Default.Save();
        }

        private void InitializeComponent()
        {
            this.labelStartupDiscovery = new Label();
            this.comboBoxStartupDiscovery = new ComboBox();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            //
            // labelStartupDiscovery
            //
            this.labelStartupDiscovery.AutoSize = true;
            this.labelStartupDiscovery.Location = new System.Drawing.Point(3, 6);
            this.labelStartupDiscovery.Name = "labelStartupDiscovery";
            this.labelStartupDiscovery.Text = "Discover devices at startup";
            //
            // comboBoxStartupDiscovery
            //
            this.comboBoxStartupDiscovery.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxStartupDiscovery.Location = new System.Drawing.Point(3, 22);
            this.comboBoxStartupDiscovery.Name = "comboBoxStartupDiscovery";
            this.comboBoxStartupDiscovery.Size = new System.Drawing.Size(180, 21);
            this.comboBoxStartupDiscovery.TabIndex = 1;
            //
            // PanelMain
            //
            this.PanelMain.Controls.Add(this.labelStartupDiscovery);
            this.PanelMain.Controls.Add(this.comboBoxStartupDiscovery);
            //
            // UserControlStartupDiscoveryOptions
            //
            this.Name = className;
            this.Size = new System.Drawing.Size(289, 45);
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
