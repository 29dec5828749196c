/*
 ******************************************************************************
 * FILE:           MoxaUserControlPropertyLimits.cs
 *
 * DESCRIPTION:    Control to set the property limits of the Device.PanTilt.
 *
 *
 *
 * CLASSES:        MoxaUserControlPropertyLimits
 *
 *
 * $Revision: 1.21 $
 *
 ******************************************************************************
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CommonLibrary;
using CommonLibrary.BaseTypes;
using CommonLibrary.Components;
using CommonLibrary.Devices;
using PanTiltLibrary.MoxaProtocol;
namespace PanTiltLibrary.UserControls
{
   /// <summary>
   ///    Control presenting pan and tilt property limits of the pan tilt controller.
   /// </summary>
   [DesignerCategory("UserControl")]
   [ComVisible(false)]
   [DefaultEvent("PanTiltPropertyModified")]
   public class MoxaUserControlPropertyLimits : PanTiltUserControl
   {
      /// <summary>
      ///    Class name printed out in debug routines.
      /// </summary>
      private const string className = "MoxaUserControlPropertyLimits";

      /// <summary>
      ///    Gets if the pan textbox has been edited.
      /// </summary>
      private bool panHasBeenModified;

      /// <summary>
      ///    Gets if the tilt textbox has been edited.
      /// </summary>
      private bool tiltHasBeenModified;

      /// <summary>
      ///    Event occurs when the UI detects a propety has been edited.
      /// </summary>
      public event EventHandler PanTiltPropertyModified;

      /// <summary>
      ///    Gets if an edit has occured on the pan textbox.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Advanced)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      [Browsable(false)]
      public bool PanHasBeenModified
      {
         get
         {
            return panHasBeenModified;
         }

         protected set
         {
            // Raise the event only on a real change, so setting the same flag twice does not
            // notify listeners twice.
            if (panHasBeenModified != value)
            {
               panHasBeenModified = value;
               // Listeners learn of both directions: an edit starting and an edit being cleared by
               // undo, apply or leave.
               SignalPanTiltPropertyModified();
            }
         }
      }

      /// <summary>
      ///    Gets or sets the maximum integer value allowed in textBoxNumericInputPan.Value.
      /// </summary>
      [Description("Gets or sets the maximum integer value allowed in textBoxNumericInputPan.Value.")]
      [Category("Values")]
      [DefaultValue("")]
      public decimal PanMaximum
      {
         get
         {
            return textBoxNumericInputPan.Maximum;
         }
         set
         {
            if (textBoxNumericInputPan.Maximum != value)
            {
               textBoxNumericInputPan.Maximum = value;
            }
         }
      }

      /// <summary>
      ///    Gets or sets textBoxNumericInputPan.Minimum.
      /// </summary>
      [Description("Gets or sets the minimum integer value allowed in textBoxNumericInputPan.Value.")]
      [Category("Values")]
      [DefaultValue("")]
      public decimal PanMinimum
      {
         get
         {
            return textBoxNumericInputPan.Minimum;
         }
         set
         {
            if (textBoxNumericInputPan.Minimum != value)
            {
               textBoxNumericInputPan.Minimum = value;
            }
         }
      }

      /// <summary>
      ///    Gets or sets textBoxNumericInputPan.Value.
      /// </summary>
      [Description("Gets or sets textBoxNumericInputPan.Value.")]
      [Category("Values")]
      [DefaultValue("")]
      public decimal PanValue
      {
         get
         {
            return textBoxNumericInputPan.Value;
         }
         set
         {
            // While the operator holds a pan edit, device refreshes must not overwrite the typed
            // value, so the incoming value is dropped until the flag is cleared.
            if (!PanHasBeenModified && (textBoxNumericInputPan.Value != value))
            {
               // A value outside Minimum and Maximum is handled by TextBoxNumericInput, not here.
               textBoxNumericInputPan.Value = value;
            }
         }
      }
      /// <summary>
      ///    Gets if an edit has occured on the tilt textbox.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Advanced)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      [Browsable(false)]
      public bool TiltHasBeenModified
      {
         get
         {
            return tiltHasBeenModified;
         }

         protected set
         {
            // Same rule as the pan flag: notify only when the flag actually flips.
            if (tiltHasBeenModified != value)
            {
               tiltHasBeenModified = value;
               SignalPanTiltPropertyModified();
            }
         }
      }

      /// <summary>
      ///    Gets or sets the maximum integer value allowed in textBoxNumericInputTilt.Value.
      /// </summary>
      [Description("Gets or sets the maximum integer value allowed in textBoxNumericInputTilt.Value.")]
      [Category("Values")]
      [DefaultValue("")]
      public decimal TiltMaximum
      {
         get
         {
            return textBoxNumericInputTilt.Maximum;
         }
         set
         {
            if (textBoxNumericInputTilt.Maximum != value)
            {
               textBoxNumericInputTilt.Maximum = value;
            }
         }
      }

      /// <summary>
      ///    Gets or sets textBoxNumericInputTilt.Minimum.
      /// </summary>
      [Description("Gets or sets the minimum integer value allowed in textBoxNumericInputTilt.Value.")]
      [Category("Values")]
      [DefaultValue("")]
      public decimal TiltMinimum
      {
         get
         {
            return textBoxNumericInputTilt.Minimum;
         }
         set
         {
            if (textBoxNumericInputTilt.Minimum != value)
            {
               textBoxNumericInputTilt.Minimum = value;
            }
         }
      }

      /// <summary>
      ///    Gets or sets textBoxNumericInputTilt.Value.
      /// </summary>
      [Description("Gets or sets textBoxNumericInputTilt.Value.")]
      [Category("Values")]
      [DefaultValue("")]
      public decimal TiltValue
      {
         get
         {
            return textBoxNumericInputTilt.Value;
         }
         set
         {
            // While the operator holds a tilt edit, device refreshes are ignored so the typed
            // value survives until undo, apply or leave clears the flag.
            if (!TiltHasBeenModified && (textBoxNumericInputTilt.Value != value))
            {
               textBoxNumericInputTilt.Value = value;
            }
         }
      }

      /// <summary>
      ///    Gets or sets the groupBoxMain.Text value.
      /// </summary>
      [Description("Gets or sets the groupBoxMain.Text value.")]
      [Category("Values")]
      [DefaultValue("")]
      public string Title
      {
         get
         {
            return groupBoxMain.Text;
         }
         set
         {
            // SetControlText comes from the base class and is used here instead of writing
            // groupBoxMain.Text directly.
            SetControlText(groupBoxMain, value);
         }
      }

      /// <summary>
      ///    MoxaUserControlPropertyLimits constructor, calls InitializeComponent() and
      ///    initializes private fields with default values.
      /// </summary>
      public MoxaUserControlPropertyLimits()
      {
         const string classMethod = className + "::" + "MoxaUserControlPropertyLimits";
         Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceId.PanTiltI,
                               classMethod);

         // Required for windows forms designer support
         InitializeComponent();

         // Instance initializations
         PanHasBeenModified = false;
         // Both flags start false; the setters raise no event here because the fields already hold
         // false.
         TiltHasBeenModified = false;
      }


      /// <summary>
      ///    Restores the presentation of this control to the latest values
      ///    received from the network controller device.
      /// </summary>
      public virtual void UndoChanges()
      {
         const string classMethod = className + "::" + "UndoChanges";
         Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceId.PanTiltI,
                               classMethod);

         // The flags must be cleared before the refresh, because PanValue and TiltValue drop
         // incoming values while a flag is set.
         PanHasBeenModified = false;
         TiltHasBeenModified = false;

         // Re-reads the controller state; in a derived class this also writes the device values
         // back into the textboxes.
         OnNetworkDevicePropertyChanged();
      }

      /// <summary>
      ///    Applies the presentation to the network controller device.
      /// </summary>
      public virtual void ApplyChanges()
      {
         const string classMethod = className + "::" + "ApplyChanges";
         Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceId.PanTiltI,
                               classMethod);
      }

      /// <summary>
      ///    Updates the field values of this component to reflect the new
      ///    property values.
      /// </summary>
      protected override void OnNetworkDevicePropertyChanged()
      {
         const string classMethod = className + "::" +
                               "OnNetworkDevicePropertyChanged";
         Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceId.PanTiltI,
                               classMethod);

         // The control stays usable only when a controller is attached, connected, and has
         // acceleration limits; any one failing disables it.
         if ((PanTiltController == null) ||
            (PanTiltController.ConnectionState != ConnectionStateType.Connected) ||
            (PanTiltController.AccelerationLimits == null))
         {
            Disable();
         }
         else
         {
             Enable();
         }
      }

      /// <summary>
      ///    Raises the PanTiltPropertyModified event.
      /// </summary>
      protected void SignalPanTiltPropertyModified()
      {
         const string classMethod = className + "::" +
                               "SignalPanTiltPropertyModified";
         Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceId.PanTiltI,
                               classMethod);

         // With no subscribers the event is null; the event arguments are always null.
         if (PanTiltPropertyModified != null)
         {
            PanTiltPropertyModified(this, null);
         }
      }

      private void setPanHasBeenModified(bool value)
      {
         const string classMethod = className + "::" + "setPanHasBeenModified";
         Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceId.PanTiltI,
                               classMethod);
      }

      private void setTiltHasBeenModified(bool value)
      {
         const string classMethod = className + "::" + "setTiltHasBeenModified";
         Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceId.PanTiltI,
                               classMethod);
      }

      private void textBoxNumericInputPan_Click(object sender, EventArgs e)
      {
         const string classMethod = className + "::" + "textBoxNumericInputPan_Click";
         Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceId.PanTiltI,
                               classMethod);

         // A click counts as an edit even if the value never changes, so refreshes stop
         // overwriting the box from this point.
         PanHasBeenModified = true;
      }

      private void textBoxNumericInputPan_Enter(object sender, EventArgs e)
      {
         const string classMethod = className + "::" + "textBoxNumericInputPan_Enter";
         Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceId.PanTiltI,
                               classMethod);

         // Entering by keyboard focus also starts an edit, so tabbing into the box freezes it
         // against refreshes.
         PanHasBeenModified = true;
      }

      private void textBoxNumericInputTilt_Click(object sender, EventArgs e)
      {
         const string classMethod = className + "::" + "textBoxNumericInputTilt_Click";
         Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceId.PanTiltI,
                               classMethod);

         // A click on the tilt box starts a tilt edit and freezes the box against device
         // refreshes.
         TiltHasBeenModified = true;
      }

      private void textBoxNumericInputTilt_Enter(object sender, EventArgs e)
      {
         const string classMethod = className + "::" + "textBoxNumericInputTilt_Enter";
         Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)TraceId.PanTiltI,
                               classMethod);

         // Focus arriving by tab also starts a tilt edit.
         TiltHasBeenModified = true;
      }



      /// <summary>
      ///    Resets the PanMaximum property to its default value.
      /// </summary>
      public virtual void ResetPanMaximum()
      {
         textBoxNumericInputPan.ResetMaximum();
      }

      /// <summary>
      ///    Returns a value indicating whether the PanMaximum property should be persisted.
      /// </summary> 
      public virtual bool ShouldSerializePanMaximum()
      {
         return textBoxNumericInputPan.ShouldSerializeMaximum();
      }

      /// <summary>
      ///    Resets the PanMinimum property to its default value.
      /// </summary>
      public virtual void ResetPanMinimum()
      {
         textBoxNumericInputPan.ResetMinimum();
      }

      /// <summary>
      ///    Returns a value indicating whether the PanMinimum property should be persisted.
      /// </summary> 
      public virtual bool ShouldSerializePanMinimum()
      {
         return textBoxNumericInputPan.ShouldSerializeMinimum();
      }

      /// <summary>
      ///    Resets the PanValue property to its default value.
      /// </summary>
      public virtual void ResetPanValue()
      {
         textBoxNumericInputPan.ResetValue();
      }

      /// <summary>
      ///    Returns a value indicating whether the PanValue property should be persisted.
      /// </summary> 
      public virtual bool ShouldSerializePanValue()
      {
         return textBoxNumericInputPan.ShouldSerializeValue();
      }

      /// <summary>
      ///    Resets the TiltMaximum property to its default value.
      /// </summary>
      public virtual void ResetTiltMaximum()
      {
         textBoxNumericInputTilt.ResetMaximum();
      }

      /// <summary>
      ///    Returns a value indicating whether the TiltMaximum property should be persisted.
      /// </summary> 
      public virtual bool ShouldSerializeTiltMaximum()
      {
         return textBoxNumericInputTilt.ShouldSerializeMaximum();
      }

      /// <summary>
      ///    Resets the TiltMinimum property to its default value.
      /// </summary>
      public virtual void ResetTiltMinimum()
      {
         textBoxNumericInputTilt.ResetMinimum();
      }

      /// <summary>
      ///    Returns a value indicating whether the TiltMinimum property should be persisted.
      /// </summary> 
      public virtual bool ShouldSerializeTiltMinimum()
      {
         return textBoxNumericInputTilt.ShouldSerializeMinimum();
      }

      /// <summary>
      ///    Resets the TiltValue property to its default value.
      /// </summary>
      public virtual void ResetTiltValue()
      {
         textBoxNumericInputTilt.ResetValue();
      }

      /// <summary>
      ///    Returns a value indicating whether the TiltValue property should be persisted.
      /// </summary> 
      public virtual bool ShouldSerializeTiltValue()
      {
         return textBoxNumericInputTilt.ShouldSerializeValue();
      }

      /// <summary>
      ///    Resets the Title property to its default value.
      /// </summary>
      public virtual void ResetTitle()
      {
         // Reset gives an empty title, not the designer text "Property Limits", and
         // ShouldSerializeTitle agrees with that.
         groupBoxMain.Text = String.Empty;
      }

      /// <summary>
      ///    Returns a value indicating whether the Title property should be persisted.
      /// </summary> 
      public virtual bool ShouldSerializeTitle()
      {
         // Any non-empty title is persisted by the designer.
         return groupBoxMain.Text != String.Empty;
      }



      #region Component Designer generated code

      /// <summary>
      ///    Required designer variable.
      /// </summary>
      private IContainer components;

      protected GroupBox groupBoxMain;
      protected Label labelTilt;
      protected Label labelPan;
      protected Label labelMax;
      protected TextBoxNumericInput textBoxNumericInputTilt;
      protected TextBoxNumericInput textBoxNumericInputPan;

      /// <summary>
      ///    Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      ///    Required method for Designer support - do not modify the contents of
      ///    this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         groupBoxMain = new GroupBox();
         textBoxNumericInputTilt = new TextBoxNumericInput();
         textBoxNumericInputPan = new TextBoxNumericInput();
         labelMax = new Label();
         labelTilt = new Label();
         labelPan = new Label();
         PanelMain.SuspendLayout();
         groupBoxMain.SuspendLayout();
         SuspendLayout();

         PanelMain.Controls.Add(groupBoxMain);
         PanelMain.Size = new System.Drawing.Size(234, 114);
         groupBoxMain.Controls.Add(textBoxNumericInputTilt);
         groupBoxMain.Controls.Add(textBoxNumericInputPan);
         groupBoxMain.Controls.Add(labelMax);
         groupBoxMain.Controls.Add(labelTilt);
         groupBoxMain.Controls.Add(labelPan);
         groupBoxMain.Dock = DockStyle.Fill;
         groupBoxMain.Location = new System.Drawing.Point(0, 0);
         groupBoxMain.Name = "groupBoxMain";
         groupBoxMain.Size = new System.Drawing.Size(234, 114);
         groupBoxMain.TabIndex = 8;
         groupBoxMain.TabStop = false;
         groupBoxMain.Text = "Property Limits";



         textBoxNumericInputTilt.Anchor = AnchorStyles.Right;
         textBoxNumericInputTilt.DecimalPlaces = 0;
         textBoxNumericInputTilt.Location = new System.Drawing.Point(133, 61);
         textBoxNumericInputTilt.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
         textBoxNumericInputTilt.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
         textBoxNumericInputTilt.Name = "textBoxNumericInputTilt";
         textBoxNumericInputTilt.Size = new System.Drawing.Size(48, 20);
         textBoxNumericInputTilt.TabIndex = 28;
         textBoxNumericInputTilt.TextAlign = HorizontalAlignment.Center;
         textBoxNumericInputTilt.Title = "Tilt: ";
         textBoxNumericInputTilt.Units = "";
         textBoxNumericInputTilt.Value = new decimal(new int[] { 0, 0, 0, 0 });
         textBoxNumericInputTilt.Click += textBoxNumericInputTilt_Click;
         textBoxNumericInputTilt.Enter += textBoxNumericInputTilt_Enter;

         textBoxNumericInputPan.Anchor = AnchorStyles.Right;
         textBoxNumericInputPan.DecimalPlaces = 0;
         textBoxNumericInputPan.Location = new System.Drawing.Point(133, 38);
         textBoxNumericInputPan.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
         textBoxNumericInputPan.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
         textBoxNumericInputPan.Name = "textBoxNumericInputPan";
         textBoxNumericInputPan.Size = new System.Drawing.Size(48, 20);
         textBoxNumericInputPan.TabIndex = 27;
         textBoxNumericInputPan.TextAlign = HorizontalAlignment.Center;
         textBoxNumericInputPan.Title = "Pan: ";
         textBoxNumericInputPan.Units = "";
         textBoxNumericInputPan.Value = new decimal(new int[] { 0, 0, 0, 0 });
         textBoxNumericInputPan.Click += textBoxNumericInputPan_Click;
         textBoxNumericInputPan.Enter += textBoxNumericInputPan_Enter;

         labelMax.Anchor = AnchorStyles.Right;
         labelMax.AutoSize = true;
         labelMax.Location = new System.Drawing.Point(144, 22);
         labelMax.Name = "labelMax";
         labelMax.Size = new System.Drawing.Size(27, 13);
         labelMax.TabIndex = 24;
         labelMax.Text = "Max";

         labelTilt.Anchor = AnchorStyles.Right;
         labelTilt.AutoSize = true;
         labelTilt.Location = new System.Drawing.Point(44, 64);
         labelTilt.Name = "labelTilt";
         labelTilt.Size = new System.Drawing.Size(74, 13);
         labelTilt.TabIndex = 14;
         labelTilt.Text = "Elevation (Tilt)";

         labelPan.Anchor = AnchorStyles.Right;
         labelPan.AutoSize = true;
         labelPan.Location = new System.Drawing.Point(46, 41);
         labelPan.Name = "labelPan";
         labelPan.Size = new System.Drawing.Size(72, 13);
         labelPan.TabIndex = 13;
         labelPan.Text = "Azimuth (Pan)";

         AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         AutoScaleMode = AutoScaleMode.Font;
         Name = className;
         Size = new System.Drawing.Size(234, 114);

         PanelMain.ResumeLayout(false);
         groupBoxMain.ResumeLayout(false);
         groupBoxMain.PerformLayout();
         ResumeLayout(false);
      }
      #endregion
   }
}
