/*
 * The spotlight's zoom page has a zoom factor control and three buttons that move to the
 * programmed spot, flood and initial positions. A device change is passed on to the factor
 * control. The page is enabled whenever the spotlight is connected. The button row is further
 * limited to times when the power is on.
 */
using System.Diagnostics;
using System.Windows.Forms;
using CommonLibrary;
using CommonLibrary.Devices;

namespace SpotlightLibrary.UserControls
{
    /// <summary>
    /// The spotlight's zoom page: the zoom position and the programmed spot, flood and initial
    /// positions.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class MaxaBeamUserControlZoom : SpotlightUserControl
    {
        private const string className = "MaxaBeamUserControlZoom";

        private FactorUserControlZoom factorUserControlZoom;
        private FlowLayoutPanel flowLayoutPanelButtons;
        private Button buttonSpot;
        private Button buttonFlood;
        private Button buttonInitial;

        public MaxaBeamUserControlZoom()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::MaxaBeamUserControlZoom");
            InitializeComponent();
        }

        /// <summary>
        /// The factor control is added last, so with Dock Top it sits above the auto-sized row of
        /// buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.factorUserControlZoom = new FactorUserControlZoom();
            this.flowLayoutPanelButtons = new FlowLayoutPanel();
            this.buttonSpot = new Button();
            this.buttonFlood = new Button();
            this.buttonInitial = new Button();
            this.SuspendLayout();

            this.factorUserControlZoom.Dock = DockStyle.Top;
            this.factorUserControlZoom.Name = "factorUserControlZoom";

            this.buttonSpot.Text = "Full Spot";
            this.buttonSpot.AutoSize = true;
            this.buttonSpot.Click += (sender, e) => Spotlight.GoToFullProgrammedSpotPosition();
            this.buttonFlood.Text = "Full Flood";
            this.buttonFlood.AutoSize = true;
            this.buttonFlood.Click += (sender, e) => Spotlight.GoToFullProgrammedFloodPosition();
            this.buttonInitial.Text = "Initial";
            this.buttonInitial.AutoSize = true;
            this.buttonInitial.Click += (sender, e) => Spotlight.GoToProgrammedInitailPosition();

            this.flowLayoutPanelButtons.Dock = DockStyle.Top;
            this.flowLayoutPanelButtons.AutoSize = true;
            this.flowLayoutPanelButtons.Controls.Add(this.buttonSpot);
            this.flowLayoutPanelButtons.Controls.Add(this.buttonFlood);
            this.flowLayoutPanelButtons.Controls.Add(this.buttonInitial);

            this.PanelMain.Controls.Add(this.flowLayoutPanelButtons);
            this.PanelMain.Controls.Add(this.factorUserControlZoom);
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
            // The factor control keeps its own spotlight reference, so it is updated before the
            // base class handles the change.
            factorUserControlZoom.Spotlight = Spotlight;
            base.OnNetworkDeviceChanged();
        }

        protected override void OnNetworkDevicePropertyChanged()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::OnNetworkDevicePropertyChanged");
            // Unlike the strobe page, power off alone does not disable this page; only a missing
            // or unconnected spotlight does.
            if (Spotlight == null || Spotlight.ConnectionState != ConnectionStateType.Connected)
            {
                Disable();
                return;
            }

            // Enable turns the whole page on, buttons included, and the next line then narrows the
            // buttons to the power state. Example: connected with the power off leaves zoom
            // enabled and the three buttons disabled.
            Enable();
            // The programmed positions are gone to only while the lamp is on, as on the strobe page.
            SetControlEnableState(flowLayoutPanelButtons, Spotlight.PowerState);
        }
    }
}
