using System.Drawing;
using System.Windows.Forms;

namespace GalmeLix
{
    /// <summary>
    /// Progress window of the settings tool: one line of text, drawn by the window itself, on top in
    /// the screen's centre. The tool runs no message loop, so each notice lets the window's pending
    /// messages (showing and painting it) through at once.
    /// </summary>
    class MsgForm : Form, IMsgForm
    {
        private static readonly Size margin = new Size(40, 40);
        private string message = "";
        private bool resizeAuto;

        public MsgForm()
        {
            Font = new Font(FontFamily.GenericSansSerif, 14F);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            Text = "GalmeLix";
        }

        public void ShowNotification(string msg)
        {
            message = msg;
            if (resizeAuto)
            {
                ClientSize = TextRenderer.MeasureText(msg, Font) + margin;
            }
            Show();
            Refresh();
            Application.DoEvents();
        }

        /// <summary>
        /// From now on the window takes the size of each message.
        /// </summary>
        public void ResizeAuto()
        {
            resizeAuto = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, message, Font, new Point(margin.Width / 2, margin.Height / 2), ForeColor);
        }
    }
}
