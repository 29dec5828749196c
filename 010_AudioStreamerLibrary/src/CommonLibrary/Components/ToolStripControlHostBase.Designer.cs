using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace CommonLibrary.Components {
    [
       DefaultEvent("SizeChanged"),
       ComVisible(false)
    ]
    public partial class ToolStripControlHostBase : ToolStripControlHost {

        private const string className = "ToolStripControlHostBase";
        public static Size DefaultButtonSize = new Size(28, 29);

        protected const int DEFAULT_TOOL_STRIP_CONTROL_HEIGHT = 29;
        protected const int DEFAULT_TOOL_STRIP_CONTROL_WIDTH = 28;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            // Only dispose of the components we created ...
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
