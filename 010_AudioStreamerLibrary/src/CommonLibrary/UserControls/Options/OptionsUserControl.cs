using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using CommonLibrary.Forms;
using System.Runtime.InteropServices;

namespace CommonLibrary.UserControls.Options
{
    /// <summary>
    /// This class defines an options user control, i.e. a user control that allows the user to view and change
    /// options and settings.
    /// </summary>
    [ComVisible(false)]
    public partial class OptionsUserControl : BaseUserControl
    {
        #region FIELDS
        /// <summary>
        /// the class name
        /// </summary>
        private const string className = "OptionsAndSettingsUserControl";
        /// <summary>
        /// the tree node general text string
        /// </summary>
        protected const string TREE_NODE_GENERAL_TEXT = "General";
        /// <summary>
        /// the user control for editing and viewing general debug settings
        /// </summary>
        private OptionDetailsGeneralDebugUserControl optionDetailsGeneralDebugUserControl;
        /// <summary>
        /// the user control for editing and viewing general environment settings
        /// </summary>
        private OptionDetailsGeneralEnvironmentUserControl optionDetailsGeneralEnvironmentUserControl;
        /// <summary>
        /// the user control for editing and viewing general units settings
        /// </summary>
        private OptionDetailsGeneralUnitsUserControl optionDetailsGeneralUnitsUserControl;
        /// <summary>
        /// the user control for editing and viewing general direct input settings
        /// </summary>
        private OptionDetailsGeneralDirectInputUserControl optionDetailsGeneralDirectInputUserControl;
        /// <summary>
        /// the option details undefined user control
        /// </summary>
        private OptionDetailsUserControl optionDetailsUserControl;
        /// <summary>
        /// the tree node for the options and settings
        /// </summary>
        private TreeNode treeNodeEnvironment;
        /// <summary>
        /// the list of option details user controls
        /// </summary>
        protected List<OptionDetailsUserControl> OptionDetailsUserControlList;
        #endregion FIELDS

        /// <summary>
        /// Initializes a new instance of the <see cref="OptionsUserControl"/> class.
        /// </summary>
        public OptionsUserControl()
        {
            const string MethodName = className + "::OptionsAndSettingsUserControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, MethodName);

            InitializeComponent();

            // The list must exist before OnLoad, because OnLoad and derived classes register panes
            // into it.
            OptionDetailsUserControlList = new List<OptionDetailsUserControl>();
        }

        /// <summary>
        /// Gets the option details general environment user control.
        /// </summary>
        /// <returns></returns>
        protected virtual OptionDetailsGeneralEnvironmentUserControl GetOptionDetailsGeneralEnvironmentUserControl()
        {
            const string MethodName = className + "::GetOptionDetailsGeneralEnvironmentUserControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, MethodName);

            return new OptionDetailsGeneralEnvironmentUserControl();
        }
 /// <summary>
        /// Gets the option details general debug user control.
        /// </summary>
        /// <returns></returns>
        protected virtual OptionDetailsGeneralDebugUserControl GetOptionDetailsGeneralDebugUserControl()
        {
            const string MethodName = className + "::GetOptionDetailsGeneralDebugUserControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, MethodName);

            return new OptionDetailsGeneralDebugUserControl();
        }
        /// <summary>
        /// Gets the option details general units user control.
        /// </summary>
        /// <returns></returns>
        protected virtual OptionDetailsGeneralUnitsUserControl GetOptionDetailsGeneralUnitsUserControl()
        {
            const string MethodName = className + "::GetOptionDetailsGeneralUnitsUserControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, MethodName);

            return new OptionDetailsGeneralUnitsUserControl();
        }

        /// <summary>
        /// Gets the option details general direct input user control.
        /// </summary>
        /// <returns></returns>
        protected virtual OptionDetailsGeneralDirectInputUserControl GetOptionDetailsGeneralDirectInputUserControl()
        {
            const string MethodName = className + "::GetOptionDetailsGeneralDirectInputUserControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, MethodName);

            return new OptionDetailsGeneralDirectInputUserControl();
        }
        /// <summary>
        /// Gets the option details user control.
        /// </summary>
        /// <returns></returns>
        protected virtual OptionDetailsUserControl GetOptionDetailsUserControl()
        {
            const string MethodName = className + "::GetOptionDetailsUserControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, MethodName);

            return new OptionDetailsUserControl();
        }

        #region EVENTS
        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.UserControl.Load"/> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            const string MethodName = className + "::OnLoad";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, MethodName);

            base.OnLoad(e);

            // Each pane is created only while its field is still null, so a repeated Load does not
            // create second instances or register a pane twice in OptionDetailsUserControlList.
            if (optionDetailsGeneralEnvironmentUserControl == null)
            {
                // The pane comes from a virtual factory, so a derived options control can supply
                // its own subclass here; the name and list registration below still apply to it.
                optionDetailsGeneralEnvironmentUserControl = GetOptionDetailsGeneralEnvironmentUserControl();
                optionDetailsGeneralEnvironmentUserControl.Name = "optionDetailsEnvironmentGeneralUserControl";
                AddOptionDetailsUserControlToList(optionDetailsGeneralEnvironmentUserControl);
            }
            if (optionDetailsGeneralDebugUserControl == null)
            {
                optionDetailsGeneralDebugUserControl = GetOptionDetailsGeneralDebugUserControl();
                optionDetailsGeneralDebugUserControl.Name = "optionDetailsGeneralDebugUserControl";
            }
            if (optionDetailsGeneralUnitsUserControl == null)
            {
                optionDetailsGeneralUnitsUserControl = GetOptionDetailsGeneralUnitsUserControl();
                optionDetailsGeneralUnitsUserControl.Name = "optionDetailsGeneralUnitsUserControl";
                AddOptionDetailsUserControlToList(optionDetailsGeneralUnitsUserControl);
            }

            if (optionDetailsGeneralDirectInputUserControl == null)
            {
                optionDetailsGeneralDirectInputUserControl = GetOptionDetailsGeneralDirectInputUserControl();
                optionDetailsGeneralDirectInputUserControl.Name = "optionDetailsGeneralDirectInputUserControl";
                AddOptionDetailsUserControlToList(optionDetailsGeneralDirectInputUserControl);
            }

            if (optionDetailsUserControl == null)
            {
                optionDetailsUserControl = GetOptionDetailsUserControl();
                optionDetailsUserControl.Name = "optionDetailsUserControl";
                // The fallback pane gets the system control colour so it stays visible. The
                // options control itself has a transparent background.
                optionDetailsUserControl.BackColor = System.Drawing.SystemColors.Control;
            }

            // The tree is built once, because nodes added to TreeViewOptions stay there. This must
            // run after the panes above exist, since it reads their TreeNodeDetails.
            if (treeNodeEnvironment == null)
            {
                // The child order in this array is the order shown under the General node.
                treeNodeEnvironment = new TreeNode(TREE_NODE_GENERAL_TEXT, new TreeNode[]
                {
                optionDetailsGeneralEnvironmentUserControl.TreeNodeDetails,
                optionDetailsGeneralDebugUserControl.TreeNodeDetails,
                optionDetailsGeneralUnitsUserControl.TreeNodeDetails
                });
                treeNodeEnvironment.Text = TREE_NODE_GENERAL_TEXT;

                TreeViewOptions.Nodes.Add(treeNodeEnvironment);
                // The joystick node is added at the top level, not under General. SelectNode must
                // then be called with an empty parent to reach it.
                TreeViewOptions.Nodes.Add(optionDetailsGeneralDirectInputUserControl.TreeNodeDetails);
            }
        }
        #endregion EVENTS

        #region EVENT HANDLERS
        /// <summary>
        /// Handles the AfterSelect event of the TreeViewOptions control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.TreeViewEventArgs"/> instance containing the event data.</param>
        protected virtual void TreeViewOptions_AfterSelect(object sender, TreeViewEventArgs e)
        {
            const string MethodName = className + "::TreeViewOptions_AfterSelect";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, MethodName);

            // Layout is suspended so the clear and the add below lay out once, and an empty panel
            // is never drawn in between.
            PanelOptionDetails.SuspendLayout();

            // Clear only detaches the previous pane from the panel. The field still holds it, so
            // unsaved edits in that pane survive switching nodes.
            PanelOptionDetails.Controls.Clear();

            // Panes are chosen by the node's display text. If a pane's TreeNodeDetails text
            // changes, that node falls through to the default pane unless its case label changes
            // too.
            switch (e.Node.Text)
            {
                // Selecting the General parent node shows the same pane as its Environment child.
                case TREE_NODE_GENERAL_TEXT:
                    if (!PanelOptionDetails.Controls.Contains(optionDetailsGeneralEnvironmentUserControl))
                    {
                        optionDetailsGeneralEnvironmentUserControl.Dock = DockStyle.Fill;
                        PanelOptionDetails.Controls.Add(optionDetailsGeneralEnvironmentUserControl);
                    }
                    break;
                case "Environment":
                    if (!PanelOptionDetails.Controls.Contains(optionDetailsGeneralEnvironmentUserControl))
                    {
                        optionDetailsGeneralEnvironmentUserControl.Dock = DockStyle.Fill;
                        PanelOptionDetails.Controls.Add(optionDetailsGeneralEnvironmentUserControl);
                    }
                    break;
                case "Debug":
                    if (!PanelOptionDetails.Controls.Contains(optionDetailsGeneralDebugUserControl))
                    {
                        optionDetailsGeneralDebugUserControl.Dock = DockStyle.Fill;
                        PanelOptionDetails.Controls.Add(optionDetailsGeneralDebugUserControl);
                    }
                    break;
                case "Units":
                    if (!PanelOptionDetails.Controls.Contains(optionDetailsGeneralUnitsUserControl))
                    {
                        optionDetailsGeneralUnitsUserControl.Dock = DockStyle.Fill;
                        PanelOptionDetails.Controls.Add(optionDetailsGeneralUnitsUserControl);
                    }
                    break;
                case "Joystick":
                    if (!PanelOptionDetails.Controls.Contains(optionDetailsGeneralDirectInputUserControl))
                    {
                        optionDetailsGeneralDirectInputUserControl.Dock = DockStyle.Fill;
                        PanelOptionDetails.Controls.Add(optionDetailsGeneralDirectInputUserControl);
                    }
                    break;
                default:
                    if (!PanelOptionDetails.Controls.Contains(optionDetailsUserControl))
                    {
                        optionDetailsUserControl.Dock = DockStyle.Fill;
                        PanelOptionDetails.Controls.Add(optionDetailsUserControl);
                    }
                    break;
            }
            // ResumeLayout(false) skips the pending layout, and PerformLayout then runs it once so
            // the Fill-docked pane takes the panel's size.
            PanelOptionDetails.ResumeLayout(false);
            PanelOptionDetails.PerformLayout();
        }
        #endregion EVENT HANDLERS

        #region METHODS
        /// <summary>
        /// Selects the node.
        /// </summary>
        /// <param name="parentNodeText">The parent node text.</param>
        /// <param name="selectedNodeText">The selected node text.</param>
        protected void SelectNode(string parentNodeText, string selectedNodeText)
        {
            const string MethodName = className + "::SelectNode";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, MethodName);

            // A null or empty parent text searches only the top-level nodes. The first node whose
            // text matches is selected, and if none matches the selection stays unchanged.
            if ((parentNodeText == null) || (parentNodeText == string.Empty))
            {
                foreach (TreeNode node in TreeViewOptions.Nodes)
                {
                    if (node.Text == selectedNodeText)
                    {
                        TreeViewOptions.SelectedNode = node;
                        return;
                    }
                }
            }
            else
            {
                foreach (TreeNode node in TreeViewOptions.Nodes)
                {
                    // Only one level below the matching parent is searched. Setting SelectedNode
                    // raises AfterSelect, which swaps in the matching pane.
                    if (node.Text == parentNodeText)
                        foreach (TreeNode childNode in node.Nodes)
                        {
                            if (childNode.Text == selectedNodeText)
                            {
                                TreeViewOptions.SelectedNode = childNode;
                                return;
                            }
                        }
                }
            }
        }

        /// <summary>
        /// Loads the option settings.
        /// </summary>
        protected void LoadOptionSettings()
        {
            const string MethodName = className + "::LoadOptionSettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, MethodName);

            // Only panes registered through AddOptionDetailsUserControlToList are loaded. Panes
            // that are only shown in the tree take no part.
            foreach (OptionDetailsUserControl optionDetailsUserControl in OptionDetailsUserControlList)
            {
                optionDetailsUserControl.LoadOptionSettings();
            }
        }

        /// <summary>
        /// Saves the option settings.
        /// </summary>
        protected void SaveOptionSettings()
        {
            const string MethodName = className + "::SaveOptionSettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, MethodName);

            // Panes are saved in registration order. An exception from one pane stops the loop, so
            // later panes are not saved.
            foreach (OptionDetailsUserControl optionDetailsUserControl in OptionDetailsUserControlList)
            {
                optionDetailsUserControl.SaveOptionSettings();
            }
        }

        /// <summary>
        /// Restores the default option settings.
        /// </summary>
        protected void RestoreDefaultOptionSettings()
        {
            const string MethodName = className + "::RestoreDefaultOptionSettings";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, MethodName);

            // Defaults are restored only in registered panes. Visiting the same pane twice would
            // reset it twice.
            foreach (OptionDetailsUserControl optionDetailsUserControl in OptionDetailsUserControlList)
            {
                optionDetailsUserControl.RestoreDefaultOptionSettings();
            }
        }

        /// <summary>
        /// Adds the option details user control to list.
        /// </summary>
        /// <param name="optionDetailsUserControl">The options details user control.</param>
        protected void AddOptionDetailsUserControlToList(OptionDetailsUserControl optionDetailsUserControl)
        {
            const string MethodName = className + "::AddOptionDetailsUserControlToList";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, MethodName);

            // Duplicates are not rejected, so a pane added twice is loaded, saved and reset twice.
            OptionDetailsUserControlList.Add(optionDetailsUserControl);
        }
        #endregion METHODS

        #region EVENT HANDLERS
        /// <summary>
        /// Handles the Click event of the buttonOK control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            const string MethodName = className + "::buttonOK_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, MethodName);

            // buttonOK has DialogResult OK, so the hosting form closes once this handler returns.
            // Settings are saved before the form closes.
            SaveOptionSettings();
        }

        /// <summary>
        /// Handles the Click event of the buttonRestoreDefaults control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonRestoreDefaults_Click(object sender, EventArgs e)
        {
            const string MethodName = className + "::buttonRestoreDefaults_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, MethodName);

            string message = "All application options will be restored to their factory default setting. " +
                "Do you wish to continue?";
            string messageBoxTItle = "Warning";
            MessageBoxIcon messageBoxIcon = System.Windows.Forms.MessageBoxIcon.Warning;
            MessageBoxButtons messageBoxButtons = System.Windows.Forms.MessageBoxButtons.YesNo;
            MessageDialog messageDialog = new MessageDialog(message, messageBoxTItle, messageBoxButtons, messageBoxIcon);
            // The dialog is owned by the form that hosts this control, so it stays above that form
            // while it is modal.
            messageDialog.Owner = this.FindForm();
            // Manual start position is needed, or the Location set below would be ignored.
            messageDialog.StartPosition = FormStartPosition.Manual;
            // The dialog is centred on the owner form using the dialog's own size.
            messageDialog.Location = GetChildFormCenterLocation(messageDialog.Owner, messageDialog.Size);

            DialogResult dialogResult = messageDialog.ShowDialog();

            // Any answer other than Yes, including closing the dialog, leaves every setting
            // unchanged.
            if (dialogResult == System.Windows.Forms.DialogResult.Yes)
            {
                RestoreDefaultOptionSettings();
            }
        }
        #endregion EVENT HANDLERS
    }
}
