using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel;
using CommonLibrary;
using CommonLibrary.UserControls;
using AudioStreamerLibrary.Devices;
using AudioStreamerLibrary.IxleniaProtocol;


namespace AudioStreamerLibrary.UserControls
{
   /// <summary>
   /// This class represents the Ixlenia Advanced Configuration tab 
   /// maintained by the Ixlenia Streaming client controller form.
   /// </summary>
   /// 
   [ComVisible(false)]
   public class IxleniaUserControlConfigAdvanced : NetworkDeviceUserControlStatus, IIxleniaStreamingClientControllerUserControl
   {
      #region Class Data

      private const string className = "IxleniaUserControlConfigAdvanced";
      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
      private System.Windows.Forms.DataGridViewTextBoxColumn Column4;

      #endregion

      #region Public Properties

      /// <summary>
      /// This method sets or gets the Ixlenia device controller. 
      /// </summary>
      /// 
      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      [EditorBrowsable(EditorBrowsableState.Advanced)]
      public AudioStreamerLibrary.Devices.IIxleniaStreamingClientController AudioController
      {
         get
         {
            // Returns null when NetworkDevice is not a Ixlenia controller, which makes
            // OnNetworkDevicePropertyChanged return early.
            return NetworkDevice as AudioStreamerLibrary.Devices.IIxleniaStreamingClientController;
         }

         set
         {
            NetworkDevice = value;
         }
      }

      #endregion

      #region Constructors

      /// <summary>
      /// This is the default constructor for the IxleniaUserControlConfigAdvanced class.
      /// </summary>
      /// 
      public IxleniaUserControlConfigAdvanced()
      {
         // Arrange
         string methodName = "::IxleniaUserControlConfigAdvanced";
         CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEventId.Constructors, className + methodName);

         // Act
         InitializeComponent();

         // Allow/disallow this user control's ability to show buttons and link labels.
         WebPageEnabled = false;
         // This panel shows only the table, so the inherited web link and connect button are
         // hidden.
         SetControlVisibleState(LinkLabelWebPage, false);
         SetControlVisibleState(ButtonConnect, false);
      }

      #endregion

      #region Protected Methods

      /// <summary>
      /// This method handles changes to the network device properties.
      /// </summary>
      /// 
      protected override void OnNetworkDevicePropertyChanged()
      {
         // Arrange
         string methodName = "::OnNetworkDevicePropertyChanged";
         CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEventId.Methods, className + methodName);
         UpdateDataGridViewState();
         // The grid state is updated before the early return, so a disconnected or hidden control
         // still refreshes its enabled state.
         if (AudioController == null ||
             Parent == null ||
             !Parent.Visible || AudioController.NotConnected)
         {
            return;
         }

         // Act
         AdvancedType configAdvanced;
         if (AudioController.Config == null ||
             AudioController.Config.Advanced == null)
         {
            // A missing config still produces rows, filled from a default AdvancedType.
            configAdvanced = new AdvancedType();
         }
         else
         {
            configAdvanced = AudioController.Config.Advanced;
         }

         // Clear the table and add the row collection 
         DataGridViewMain.Rows.Clear();

         // Each row holds two name/value pairs across four cells. Values are placed by position,
         // so the cell order must match the grid's column order.
         DataGridViewMain.Rows.Add(new Object[]
            {
               "DecodingSpeedCorrection",
               configAdvanced.DecodingSpeedCorrection,
               "IrSource",
               configAdvanced.IrSource
            }
         );

         // Empty strings fill the unused second pair so the row still has four cells.
         DataGridViewMain.Rows.Add(new Object[]
            {
               "ResetButtonFunction",
               configAdvanced.ResetButtonFunction,
               string.Empty,
               string.Empty
            }
         );

         // Determine the state of datagridview.
         AutoSizeDataGridViewHeight();
      }

      /// <summary>
      /// This method initializes the Network Audio Data Grid View.
      /// </summary>
      /// 
      protected override void InitializeDataGridView()
      {
         // Arrange
         string methodName = "::InitializeDataGridView";
         CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose, TraceEventId.Methods, className + methodName);

         // Act
         // Clear the table and add the row collection 
         DataGridViewMain.Rows.Clear();
      }

      #endregion
      #region Dispose

      /// <summary>
      /// This method cleans up the resources.
      /// </summary>
      /// <param name="disposing">False means running unmanaged code. True means called from user code.</param>
      /// 
      protected override void Dispose(bool disposing)
      {
         // Only managed designer components are disposed, and only when called from Dispose().
         if (disposing && (components != null))
         {
            components.Dispose();
         }

         base.Dispose(disposing);
      }

      #endregion
      #region Component Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      ///
      private void InitializeComponent()
      {
         this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).BeginInit();
         this.PanelMain.SuspendLayout();
         this.SuspendLayout();
         // 
         // LabelNotConnected
         // 
         this.LabelNotConnected.Location = new System.Drawing.Point(223, 130);
         // 
         // LinkLabelWebPage
         // 
         this.LinkLabelWebPage.Location = new System.Drawing.Point(3, 250);
         // 
         // ButtonConnect
         // 
         this.ButtonConnect.Location = new System.Drawing.Point(442, 245);
         // 
         // DataGridViewMain
         // 
         this.DataGridViewMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3,
            this.Column4});
         this.DataGridViewMain.Size = new System.Drawing.Size(520, 214);
         // 
         // PanelMain
         // 
         this.PanelMain.Enabled = true;
         this.PanelMain.Size = new System.Drawing.Size(520, 271);
         // 
         // Column3
         // 
         this.Column3.HeaderText = "";
         this.Column3.Name = "Column3";
         this.Column3.ReadOnly = true;
         this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
         // 
         // Column4
         // 
         this.Column4.HeaderText = "";
         this.Column4.Name = "Column4";
         this.Column4.ReadOnly = true;
         // 
         // IxleniaUserControlConfigAdvanced
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.Transparent;
         this.Name = "IxleniaUserControlConfigAdvanced";
         this.Size = new System.Drawing.Size(520, 271);
         ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).EndInit();
         this.PanelMain.ResumeLayout(false);
         this.PanelMain.PerformLayout();
         this.ResumeLayout(false);

      }

      #endregion
   }
}
