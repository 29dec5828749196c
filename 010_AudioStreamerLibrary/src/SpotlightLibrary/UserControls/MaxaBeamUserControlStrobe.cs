/*
 * The spotlight's strobe page has two factor controls for strobe rate and strobe percentage and a
 * Strobe Off button. A device change is passed on to both factor controls. The page's whole
 * enabled state follows the device: it is enabled only when the spotlight is connected and its
 * power is on.
 */
using System.Diagnostics;
using System.Windows.Forms;
using CommonLibrary;
using CommonLibrary.Devices;

namespace SpotlightLibrary.UserControls
{
    /// <summary>
    /// The spotlight's strobe page: strobe rate, strobe percentage and strobe off.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class MaxaBeamUserControlStrobe : SpotlightUserControl
    {
        private const string className = "MaxaBeamUserControlStrobe";

        private FactorUserControlStrobeRate factorUserControlStrobeRate;
        private FactorUserControlStrobePercentage factorUserControlStrobePercentage;
        private Button buttonStrobeOff;

        public MaxaBeamUserControlStrobe()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::MaxaBeamUserControlStrobe");
            InitializeComponent();
        }

        /// <summary>
        /// With Dock Top, the control added last takes the top edge first. The page therefore reads
        /// Strobe Off, rate, percentage from the top down.
        /// </summary>
        private void InitializeComponent()
        {
            this.factorUserControlStrobeRate = new FactorUserControlStrobeRate();
            this.factorUserControlStrobePercentage = new FactorUserControlStrobePercentage();
            this.buttonStrobeOff = new Button();
            this.SuspendLayout();

            this.factorUserControlStrobeRate.Dock = DockStyle.Top;
            this.factorUserControlStrobeRate.Name = "factorUserControlStrobeRate";
            this.factorUserControlStrobePercentage.Dock = DockStyle.Top;
            this.factorUserControlStrobePercentage.Name = "factorUserControlStrobePercentage";

            this.buttonStrobeOff.Dock = DockStyle.Top;
            this.buttonStrobeOff.Name = "buttonStrobeOff";
            this.buttonStrobeOff.Text = "Strobe Off";
            this.buttonStrobeOff.Click += (sender, e) => Spotlight.StrobeOff();

            this.PanelMain.Controls.Add(this.factorUserControlStrobePercentage);
            this.PanelMain.Controls.Add(this.factorUserControlStrobeRate);
            this.PanelMain.Controls.Add(this.buttonStrobeOff);
            this.Name = className;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The dialogs create this control disabled, so enabling takes the control itself too.
        /// </summary>
        public override void Enable()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::Enable");
            SetControlEnableState(this, true);
            base.Enable();
        }

        protected override void OnNetworkDeviceChanged()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::OnNetworkDeviceChanged");
            // The factor controls keep their own spotlight reference, so each device change is
            // copied to them before the base class handles it.
            factorUserControlStrobeRate.Spotlight = Spotlight;
            factorUserControlStrobePercentage.Spotlight = Spotlight;
            base.OnNetworkDeviceChanged();
        }

        protected override void OnNetworkDevicePropertyChanged()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::OnNetworkDevicePropertyChanged");
            // Any one failing condition disables the whole page, Strobe Off included, and the
            // button's lambda only runs while the page is enabled. Example: connected with the
            // power off gives Disable.
            if (Spotlight == null || Spotlight.ConnectionState != ConnectionStateType.Connected || !Spotlight.PowerState)
            {
                Disable();
                return;
            }

            Enable();
        }
    }
}
