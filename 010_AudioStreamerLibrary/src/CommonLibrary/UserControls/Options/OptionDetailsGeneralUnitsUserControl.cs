/*
 * An options page that extends OptionDetailsUserControl and hosts one child control for distance
 * units and one for coordinate format. DistanceUnits and CoordinateFormat pass straight through to
 * those children. Loading and saving are handed to each child in turn, and any exception is traced
 * rather than passed to the caller. Restoring defaults resets the two matching application
 * settings to their declared defaults, saves them, and then runs the load path again.
 */
namespace CommonLibrary.UserControls.Options
{
    #region Imported Namespaces

    using CommonLibrary.BaseTypes;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    #endregion

    /// <summary>
    /// Option details unite system.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class OptionDetailsGeneralUnitsUserControl : OptionDetailsUserControl
    {
        #region Class Data Members

        /// <summary>
        /// Prefix for this control's trace messages; trace lines show this text rather than the
        /// type name.
        /// </summary>
        const string className = "OptionDetailsEvnironmentUnitsUserControl";

        /// <summary>
        /// The default value to use for the title.
        /// </summary>
        public const string DEFAULT_TITLE = "Units";

        /// <summary>
        /// System components.
        /// </summary>
        private IContainer components = null;
        #region UserControls
        /// <summary>
        /// Distance units user control.
        /// </summary>
        private UserControlDistanceUnits userControlDistanceUnits;

        /// <summary>
        /// Coordinate format user control.
        /// </summary>
        private UserControlCoordinateFormat userControlCoordinateFormat;
        #endregion
        #endregion

        /// <summary>
        /// Hidden from the designer and not serialized; the value is held only by
        /// userControlDistanceUnits.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CommonLibrary.BaseTypes.DistanceUnitsDataType DistanceUnits
        {
            set
            {
                userControlDistanceUnits.DistanceUnits = value;
            }
            get
            {
                return userControlDistanceUnits.DistanceUnits;
            }
        }

        /// <summary>
        /// Hidden from the designer and not serialized; the value is held only by
        /// userControlCoordinateFormat.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CommonLibrary.BaseTypes.CoordinateFormatDataType CoordinateFormat
        {
            set
            {
                userControlCoordinateFormat.CoordinateFormat = value;
            }
            get
            {
                return userControlCoordinateFormat.CoordinateFormat;
            }
        }

        #region Constructor(s)
        /// <summary>
        /// Default constructor.
        /// </summary>
        public OptionDetailsGeneralUnitsUserControl()
        {
            string methodName = "::OptionDetailsEvnironmentUnitsUserControl";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                        (int)Debugging.TraceLevels.Event,
                        className + methodName);
            // Creates both child controls, which every other member dereferences, so it must run
            // first.
            InitializeComponent();
        }
        #endregion Constructor(s)

        #region Public Methods
        /// <summary>
        /// Initialize the controls with available option details.
        /// </summary>
        public override void LoadOptionSettings()
        {
            string methodName = "::LoadOptionSettings";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                        (int)Debugging.TraceLevels.Event,
                        className + methodName);

            // The distance units load first; if they throw, the coordinate format is never loaded,
            // because control jumps straight to the catch.
            try
            {
                userControlDistanceUnits.LoadSettings();
                userControlCoordinateFormat.LoadSettings();
            }
            catch (Exception ex)
            {
                // The exception is traced and swallowed, so callers cannot tell that the load
                // failed.
                Debugging.TRACE_EVENT(TraceEventType.Error,
                    (int)Debugging.TraceLevels.Critical,
                    className + methodName +
                    ": Error loading option settings: " + ex.ToString());
            }
        }

        /// <summary>
        /// Saves the current settings.
        /// </summary>
        public override void SaveOptionSettings()
        {
            string methodName = "::SaveOptionSettings";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                        (int)Debugging.TraceLevels.Event,
                        className + methodName);

            // Same order as loading: a failure saving distance units skips saving the coordinate
            // format.
            try
            {
                userControlDistanceUnits.SaveSettings();
                userControlCoordinateFormat.SaveSettings();
            }
            catch (Exception ex)
            {
                // The exception is traced and swallowed, so callers cannot tell that the save
                // failed.
                Debugging.TRACE_EVENT(TraceEventType.Error,
                    (int)Debugging.TraceLevels.Critical,
                    className + methodName +
                    ": Error saving option settings: " + ex.ToString());
            }
        }

        /// <summary>
        /// Restore the controls to the default values.
        /// </summary>
        public override void RestoreDefaultOptionSettings()
        {
            string methodName = "::RestoreDefaultOptionSettings";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                        (int)Debugging.TraceLevels.Event,
                        className + methodName);

            try
            {
                // Restores only the distance units and coordinate format and saves them.
                Properties.Settings.Default.SettingDefaultDistanceUnits = (string)Properties.Settings.Default.Properties["SettingDefaultDistanceUnits"].DefaultValue;
                // DefaultValue comes from the setting's declared metadata and is cast to string,
                // so both settings must be string-typed or the cast throws into the catch below.
                Properties.Settings.Default.SettingDefaultCoordinateFormat = (string)Properties.Settings.Default.Properties["SettingDefaultCoordinateFormat"].DefaultValue;
                // Persists the two reset values before the reload, so they are stored even if a
                // later step fails.
                Properties.Settings.Default.Save();

                // Has both child controls run their LoadSettings; errors there are caught inside
                // LoadOptionSettings, so only failures in resetting or saving reach the catch
                // below.
                LoadOptionSettings();
            }
            catch (Exception ex)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error,
                    (int)Debugging.TraceLevels.Critical,
                    className + methodName +
                    ": Error restoring default option settings: " + ex.ToString());
            }
        }
        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Initialize the tree view node.
        /// </summary>
        protected override void InitializeTreeNode()
        {
            string methodName = "::InitializeTreeNode";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                        (int)Debugging.TraceLevels.Event,
                        className + methodName);
                        
            // The constructor already sets the node text, so the assignment of Text below sets the
            // same value again; Name is the key that TreeNodeCollection lookups by key match
            // against.
            TreeNodeDetails = new TreeNode(DEFAULT_TITLE);
            TreeNodeDetails.Name = "treeNodeGeneralUnits";
            TreeNodeDetails.Text = DEFAULT_TITLE;
            // Gives the base class's Title the same text as the tree node.
            Title = DEFAULT_TITLE;
        }

        /// <summary>
        /// Form load event handler.
        /// </summary>
        /// <param name="e">Any parameters associated with the form load event.</param>
        protected override void OnLoad(EventArgs e)
        {
            string methodName = "::OnLoad";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                        (int)Debugging.TraceLevels.Event,
                        className + methodName);

            // The base Load handling runs before the children are laid out and scaled.
            base.OnLoad(e);

            // Lays out and auto-scales each child explicitly, first the coordinate format and then
            // the distance units.
            userControlCoordinateFormat.PerformLayout();
            userControlCoordinateFormat.PerformAutoScale();

            userControlDistanceUnits.PerformLayout();
            userControlDistanceUnits.PerformAutoScale();
        }

        /// <summary>
        /// Dispose of resources used.
        /// </summary>
        /// <param name="disposing"> True to dispose of managed and unmanaged resources, false to dispose of 
        /// unmanaged resources only.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and the guard skips
            // disposal; the base call still runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion Protected Methods

        #region Non-Visual Control Initialization
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.userControlDistanceUnits = new CommonLibrary.UserControls.UserControlDistanceUnits();
            this.userControlCoordinateFormat = new CommonLibrary.UserControls.UserControlCoordinateFormat();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.PanelMain.Controls.Add(this.userControlCoordinateFormat);
            this.PanelMain.Controls.Add(this.userControlDistanceUnits);
            this.PanelMain.Controls.SetChildIndex(this.userControlDistanceUnits, 0);
            this.PanelMain.Controls.SetChildIndex(this.userControlCoordinateFormat, 0);
            // 
            // userControlDistanceUnits
            // 
            this.userControlDistanceUnits.AutoSize = true;
            this.userControlDistanceUnits.BackColor = System.Drawing.Color.Transparent;
            this.userControlDistanceUnits.Location = new System.Drawing.Point(23, 46);
            this.userControlDistanceUnits.Margin = new System.Windows.Forms.Padding(1);
            this.userControlDistanceUnits.Name = "userControlDistanceUnits";
            this.userControlDistanceUnits.Size = new System.Drawing.Size(459, 49);
            this.userControlDistanceUnits.TabIndex = 2;
            // 
            // userControlCoordinateFormat
            // 
            this.userControlCoordinateFormat.AutoSize = true;
            this.userControlCoordinateFormat.BackColor = System.Drawing.Color.Transparent;
            this.userControlCoordinateFormat.Location = new System.Drawing.Point(23, 97);
            this.userControlCoordinateFormat.Margin = new System.Windows.Forms.Padding(1);
            this.userControlCoordinateFormat.Name = "userControlCoordinateFormat";
            this.userControlCoordinateFormat.Size = new System.Drawing.Size(459, 55);
            this.userControlCoordinateFormat.TabIndex = 3;
            // 
            // OptionDetailsGeneralUnitsUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Name = "OptionDetailsGeneralUnitsUserControl";
            this.Size = new System.Drawing.Size(596, 431);
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion Non-Visual Control Initialization
    }
}
