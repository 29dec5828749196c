/**
 * @file PanTiltUserControl.cs
 */

using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using PanTiltLibrary.Devices;
using CommonLibrary;
using CommonLibrary.Devices;
using CommonLibrary.UserControls;


namespace PanTiltLibrary.UserControls
{
/**
 * This class implements a user control for displaying the status of, and
 * interactively controlling the pan, tilt, and zoom of the pan/tilt unit.
 */
[ComVisible(false)]
public class PanTiltUserControl : NetworkDeviceUserControl, IPanTiltUserControl
{
    /**
     * The name of this class. Used for error messages.
     */
    private const string className = "PanTiltUserControl";

#region Windows Form Designer generated code

    /**
     * Required by WinForms designer support.
     */
    private System.ComponentModel.IContainer components;

    /**
     * Clean up any resources being used.
     * @param disposing true if managed resources should be disposed; otherwise, false.
     */
    protected override void Dispose( bool disposing )
    {
        if( disposing && ( components != null ) ) {
            components.Dispose();
        }
        base.Dispose( disposing );
    }

    /**
     * Required method for WinForms designer support - do not edit the contents of this method
     * with the code editor.
     */
    private void InitializeComponent()
    {
        this.SuspendLayout();
        //
        // PanelMain
        // 
        this.PanelMain.Enabled = true;
        this.PanelMain.Size = new System.Drawing.Size( 379, 343 );
        // 
        // PanTiltUserControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Name = className;
        this.Size = new System.Drawing.Size( 379, 343 );
        this.ResumeLayout( false );
    }


#endregion

    /**
     * Gets and sets the network device used to control the pan/tilt unit.
     * @returns The network device used to control the pan/tilt unit.
     */
    [
        Browsable( false ),
        EditorBrowsable( EditorBrowsableState.Advanced ),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
    ]
    public Devices.MoxaDevice PanTiltController
    {
        get
        {
            return base.NetworkDevice as MoxaDevice;
        }
        set
        {
            base.NetworkDevice = value;
        }
    }

    /**
     * Class constructor
     */
    public PanTiltUserControl()
    {
        string methodName = "::PanTiltUserControl";
        CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

        InitializeComponent();
    }
}
}
