#region Using Directives

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

using System.IO;
using System.Net.Sockets;
using System.Runtime.InteropServices;

using CommonLibrary.Devices;

#endregion

namespace CommonLibrary.UserControls
{
  /// <summary>
  /// Multicast Stream Device User Control
  /// </summary>
  [ComVisible(false)]
  public class MulticastStreamDeviceUserControl : NetworkDeviceUserControl, IMulticastStreamDeviceUserControl
  {
    #region Class Data

    /// <summary>
    /// Class Name
    /// </summary>
    private const string className = "MulticastStreamDeviceUserControl";

    #endregion
    #region IDisposable

    private System.ComponentModel.IContainer components = null;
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
    }

    #endregion

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Multicast Stream Device Property
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public IMulticastStreamDevice MulticastStreamDevice
    {
      get
      {
        // Returns null when no device is set or when the device does not implement the multicast
        // interface.
        return NetworkDevice as IMulticastStreamDevice;
      }
      set
      {
        // Storing through the base property routes the change through its device change handling,
        // which ends up calling OnNetworkDeviceChanged.
        NetworkDevice = value;
      }
    }

    #endregion

    #region Constructors, Destructor, and Cloning

    /// <summary>
    /// Constructor
    /// </summary>
    public MulticastStreamDeviceUserControl()
    {
      String methodName = "::MulticastStreamDeviceUserControl";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebuggingCategories.Events, className + methodName);

      InitializeComponent();
    }

    #endregion

    #region Virtual Methods

    /// <summary>
    /// Network Device Changed Method
    /// </summary>
    protected override void OnNetworkDeviceChanged()
    {
      String methodName = "::OnNetworkDeviceChanged";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebuggingCategories.Events, className + methodName);

      foreach (Control control in Controls)
      {
        initializeControlData(control);
      }

      // Called after the children are updated so the enabled state reflects the new device,
      // including when it is null.
      OnNetworkDevicePropertyChanged();
    }
    /// <summary>
    /// Network Device Property Changed Method
    /// </summary>
    protected override void OnNetworkDevicePropertyChanged()
    {
      String methodName = "::OnNetworkDevicePropertyChanged";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebuggingCategories.Events, className + methodName);

      // A missing device and a disconnected device are treated alike: the whole panel, and with it
      // every nested panel, is disabled.
      if (MulticastStreamDevice == null || MulticastStreamDevice.NotConnected == true)
        Disable();
      else
        Enable();
    }

    /// <summary>
    /// Subscribe Network Device Events Method
    /// </summary>
    /// <param name="value">New network device</param>
    protected override void OnSubscribeNetworkDeviceEvents(INetworkDevice value)
    {
      String methodName = "::OnSubscribeNetworkDeviceEvents";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebuggingCategories.Events, className + methodName);

      base.OnSubscribeNetworkDeviceEvents(value);
    }

    /// <summary>
    /// Unsubscribe Network Device Events Method
    /// </summary>
    /// <param name="value">Old network device</param>
    protected override void OnUnsubscribeNetworkDeviceEvents(INetworkDevice value)
    {
      String methodName = "::OnUnsubscribeNetworkDeviceEvents";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebuggingCategories.Events, className + methodName);

      base.OnUnsubscribeNetworkDeviceEvents(value);
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Initializes control data
    /// </summary>
    /// <param name="control">Control</param>
    private void initializeControlData(Control control)
    {
      String methodName = "::initializeControlData";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)DebuggingCategories.Events, className + methodName);

      // Order matters: a control implementing the multicast interface is assumed to also count as
      // a network device panel, so this check must stay first or such panels would get only the
      // base device assignment. A panel that matches either interface is not searched further; it
      // passes the device on to its own children itself.
      if (control is IMulticastStreamDeviceUserControl)
      {
        IMulticastStreamDeviceUserControl item = control as IMulticastStreamDeviceUserControl;
        item.MulticastStreamDevice = MulticastStreamDevice;
      }

      else if (control is INetworkDeviceUserControl)
      {
        INetworkDeviceUserControl item = control as INetworkDeviceUserControl;
        // The cast result may be null when the assigned device is not a multicast stream device,
        // so nested network panels are then cleared rather than given the raw device.
        item.NetworkDevice = MulticastStreamDevice;
      }

      else
      {
        // Plain containers such as group boxes or tab pages are searched recursively so panels
        // nested at any depth still receive the device. A control with no children ends the
        // recursion.
        foreach (Control item in control.Controls)
        {
          initializeControlData(item);
        }
      }
    }
    #endregion
  }
}
