/*
 * Runs a touch-panel coverage test on a grid of named buttons: buttons named "xy1", "x2"…"x97" and
 * "y2"…"y77" start red, and touching one turns it blue and records it as hit. The touch handler
 * works out an array slot from each button's name and sets it in OKx or OKy. The finish button
 * then scans both arrays up to limits that depend on the screen height, and lists every slot that
 * was never touched, or reports "ALL Pass". Init must run before any touch, because it allocates
 * the arrays and paints the buttons; the reset button calls it again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace WpfTouchBB
{
    /// <summary>
    /// MainWindow.xaml 的互動邏輯
    /// </summary>
    /// 
  
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Hit flags shared by the touch, finish and reset handlers. Slot n-1 stands for the button
        /// numbered n, so OKx[0] is xy1 and OKy[76] is y77. Init replaces both arrays.
        /// </summary>
        public bool[] OKx, OKy;

        /// <summary>
        /// The row hidden here for the current screen height also shortens the y range that
        /// button1_Click checks, since that method tests the same three Visibility values.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();

            // WorkingArea is the primary screen minus taskbars. So only an exact height of 960,
            // 800 or 720 hides a row; any other height keeps all y buttons visible.
            System.Drawing.Rectangle outline = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
            if (outline.Height == 960)
            {
                y73.Visibility = System.Windows.Visibility.Hidden;
            }
            else if (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height == 800)//1024x800
            {
                y61.Visibility = System.Windows.Visibility.Hidden;
            }

            else if (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height == 720)//1280x720
            {
                y55.Visibility = System.Windows.Visibility.Hidden;
            }

           
            // Init allocates OKx and OKy, so it must run before any touch event can index them.
            Init();
        }

        /// <summary>
        /// The index comes from the button's name, so names must follow the x&lt;n&gt;, y&lt;n&gt;
        /// or xy&lt;digit&gt; pattern. For example, "x15" sets OKx[14], "y40" sets OKy[39] and
        /// "xy1" sets OKx[0]. A button with any other first letter is only recoloured and shown in
        /// the label, with no flag set.
        /// </summary>
        private void button1_TouchEnter(object sender, TouchEventArgs e)
        {


            string ss = "";


            Button button = (Button)sender;
            button.Background = Brushes.Blue;


            ss = button.Name.ToString();

            label1.Content = button.Name.ToString() + " OK";



            if (ss.Substring(0, 1) == "x")
            {
                // For "xy" names only the single character after the prefix is parsed, so "xy1"
                // gives 1 and slot 0.
                if (ss.Substring(1, 1) == "y")
                {
                    OKx[int.Parse(ss.Substring(2, 1)) - 1] = true;
                    // Drops the button from the z-order of 4 that InitBackground gives xy1, y2 and
                    // y3, so a touched button sits under the overlapping ones that are still red.
                    Canvas.SetZIndex(button, 0);

                }
                else
                {
                    OKx[int.Parse(ss.Substring(1, ss.Length - 1)) - 1] = true;
                }
            }
            else if (ss.Substring(0, 1) == "y")
            {
                OKy[int.Parse(ss.Substring(1, ss.Length - 1)) - 1] = true;

                // Every touched y button goes to z-order 0, but InitBackground sets z-order 4
                // again only for y2 and y3. Other y buttons keep 0 after a reset.
                Canvas.SetZIndex(button, 0);

            }

        }

        /// <summary>
        /// Builds the failure list by scanning the flags. maxx 96 covers xy1 to x97, and the
        /// default maxy 76 ends at y77. The first hidden row found lowers maxy. With y73 hidden
        /// (960-high screen), maxy = 71, so the scan stops at y72 and y73 to y77 are not checked.
        /// With y61 hidden, the last row checked is y60; with y55 hidden, it is y54.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            int maxy = 76;
            int maxx = 96;

            label1.Content = "Test is finished";

            if (y73.Visibility == System.Windows.Visibility.Hidden)
            {
                maxy = 72 - 1;
            }
            else if (y61.Visibility == System.Windows.Visibility.Hidden)
            {
                maxy = 60 - 1;
            }
            else if (y55.Visibility == System.Windows.Visibility.Hidden)
            {
                maxy = 54 - 1;
            }

            textBlock1.Text = "NG = ";
            // Slot 0 is reported as "xy1" because that button stands for x1.
            for (int i = 0; i <= maxx; i++)
            {
                if (OKx[i] == false)
                {
                    if (i == 0)
                        textBlock1.Text += "xy" + Convert.ToString(i + 1) + ",";
                    else
                        textBlock1.Text += "x" + Convert.ToString(i + 1) + ",";
                }

            }

            // Starts at 1 because y numbering begins at y2. OKy[0] is never checked here; that
            // point is covered by xy1 through OKx[0].
            for (int i = 1; i <= maxy; i++)
            {
                if (OKy[i] == false)
                {
                    // Each missed slot i is listed as y(i+1), so a missed OKy[9] appears as
                    // "y10,".
                    textBlock1.Text += "y" + Convert.ToString(i + 1) + ",";
                }


            }


            // An unchanged prefix means nothing was appended, so every checked button was touched.
            // The large green "ALL Pass" styling stays until Init sets red and size 16 again.
            if (textBlock1.Text == "NG = ")
            {
                textBlock1.FontSize = 72;
                textBlock1.Foreground = Brushes.Green;
                textBlock1.Text = "ALL Pass";
            }
        }

        /// <summary>
        /// Restarts a test: new arrays of 97 and 77 slots (one per button number), all buttons red,
        /// and the label and result text cleared. It does not change button Visibility, so the row
        /// hidden for the screen size stays hidden and the finish-button limits stay the same.
        /// </summary>
        public void Init()
        {
            OKx = new bool[97]; //bool陣列 x：0-96
            OKy = new bool[77]; // bool陣列 y：0-76


            for (int i = 0; i <= 96; i++)

                OKx[i] = false;

            for (int i = 0; i <= 76; i++)

                OKy[i] = false;

            InitBackground();
            label1.Content = "Test is ready";
            textBlock1.Text = "";


            // Undoes the green, size-72 style that a passing result leaves behind.
            textBlock1.Foreground = Brushes.Red;
            textBlock1.FontSize = 16;

        }

        /// <summary>
        /// Reset button: discards all recorded touches and repaints the grid.
        /// </summary>
        private void button2_Click(object sender, RoutedEventArgs e)
        {
            Init();
        }

        /// <summary>
        /// Paints every test button red, the colour the touch handler changes to blue. Hidden rows
        /// are repainted as well.
        /// </summary>
        public void InitBackground()
        {
            

            // Raises the three buttons that the touch handler lowers to 0, so untouched ones draw
            // above their neighbours again.
            Canvas.SetZIndex(xy1, 4);
            Canvas.SetZIndex(y2, 4);
            Canvas.SetZIndex(y3, 4);

            xy1.Background = Brushes.Red;
            x2.Background = Brushes.Red;
            x3.Background = Brushes.Red;
            x4.Background = Brushes.Red;
            x5.Background = Brushes.Red;
            x6.Background = Brushes.Red;
            x7.Background = Brushes.Red;
            x8.Background = Brushes.Red;
            x9.Background = Brushes.Red;
            x10.Background = Brushes.Red;
            x11.Background = Brushes.Red;
            x12.Background = Brushes.Red;
            x13.Background = Brushes.Red;
            x14.Background = Brushes.Red;
            x15.Background = Brushes.Red;
            x16.Background = Brushes.Red;
            x17.Background = Brushes.Red;
            x18.Background = Brushes.Red;
            x19.Background = Brushes.Red;
            x20.Background = Brushes.Red;
            x21.Background = Brushes.Red;
            x22.Background = Brushes.Red;
            x23.Background = Brushes.Red;
            x24.Background = Brushes.Red;
            x25.Background = Brushes.Red;
            x26.Background = Brushes.Red;
            x27.Background = Brushes.Red;
            x28.Background = Brushes.Red;
            x29.Background = Brushes.Red;
            x30.Background = Brushes.Red;
            x31.Background = Brushes.Red;
            x32.Background = Brushes.Red;
            x33.Background = Brushes.Red;
            x34.Background = Brushes.Red;
            x35.Background = Brushes.Red;
            x36.Background = Brushes.Red;
            x37.Background = Brushes.Red;
            x38.Background = Brushes.Red;
            x39.Background = Brushes.Red;
            x40.Background = Brushes.Red;
            x41.Background = Brushes.Red;
            x42.Background = Brushes.Red;
            x43.Background = Brushes.Red;
            x44.Background = Brushes.Red;
            x45.Background = Brushes.Red;
            x46.Background = Brushes.Red;
            x47.Background = Brushes.Red;
            x48.Background = Brushes.Red;
            x49.Background = Brushes.Red;
            x50.Background = Brushes.Red;
            x51.Background = Brushes.Red;
            x52.Background = Brushes.Red;
            x53.Background = Brushes.Red;
            x54.Background = Brushes.Red;
            x55.Background = Brushes.Red;
            x56.Background = Brushes.Red;
            x57.Background = Brushes.Red;
            x58.Background = Brushes.Red;
            x59.Background = Brushes.Red;
            x60.Background = Brushes.Red;
            x61.Background = Brushes.Red;
            x62.Background = Brushes.Red;
            x63.Background = Brushes.Red;
            x64.Background = Brushes.Red;
            x65.Background = Brushes.Red;
            x66.Background = Brushes.Red;
            x67.Background = Brushes.Red;
            x68.Background = Brushes.Red;
            x69.Background = Brushes.Red;
            x70.Background = Brushes.Red;
            x71.Background = Brushes.Red;
            x72.Background = Brushes.Red;
            x73.Background = Brushes.Red;
            x74.Background = Brushes.Red;
            x75.Background = Brushes.Red;
            x76.Background = Brushes.Red;
            x77.Background = Brushes.Red;
            x78.Background = Brushes.Red;
            x79.Background = Brushes.Red;
            x80.Background = Brushes.Red;
            x81.Background = Brushes.Red;
            x82.Background = Brushes.Red;
            x83.Background = Brushes.Red;
            x84.Background = Brushes.Red;
            x85.Background = Brushes.Red;
            x86.Background = Brushes.Red;
            x87.Background = Brushes.Red;
            x88.Background = Brushes.Red;
            x89.Background = Brushes.Red;
            x90.Background = Brushes.Red;
            x91.Background = Brushes.Red;
            x92.Background = Brushes.Red;
            x93.Background = Brushes.Red;
            x94.Background = Brushes.Red;
            x95.Background = Brushes.Red;
            x96.Background = Brushes.Red;
            x97.Background = Brushes.Red;



            y2.Background = Brushes.Red;
            y3.Background = Brushes.Red;
            y4.Background = Brushes.Red;
            y5.Background = Brushes.Red;
            y6.Background = Brushes.Red;
            y7.Background = Brushes.Red;
            y8.Background = Brushes.Red;
            y9.Background = Brushes.Red;
            y10.Background = Brushes.Red;
            y11.Background = Brushes.Red;
            y12.Background = Brushes.Red;
            y13.Background = Brushes.Red;
            y14.Background = Brushes.Red;
            y15.Background = Brushes.Red;
            y16.Background = Brushes.Red;
            y17.Background = Brushes.Red;
            y18.Background = Brushes.Red;
            y19.Background = Brushes.Red;
            y20.Background = Brushes.Red;
            y21.Background = Brushes.Red;
            y22.Background = Brushes.Red;
            y23.Background = Brushes.Red;
            y24.Background = Brushes.Red;
            y25.Background = Brushes.Red;
            y26.Background = Brushes.Red;
            y27.Background = Brushes.Red;
            y28.Background = Brushes.Red;
            y29.Background = Brushes.Red;
            y30.Background = Brushes.Red;
            y31.Background = Brushes.Red;
            y32.Background = Brushes.Red;
            y33.Background = Brushes.Red;
            y34.Background = Brushes.Red;
            y35.Background = Brushes.Red;
            y36.Background = Brushes.Red;
            y37.Background = Brushes.Red;
            y38.Background = Brushes.Red;
            y39.Background = Brushes.Red;
            y40.Background = Brushes.Red;
            y41.Background = Brushes.Red;
            y42.Background = Brushes.Red;
            y43.Background = Brushes.Red;
            y44.Background = Brushes.Red;
            y45.Background = Brushes.Red;
            y46.Background = Brushes.Red;
            y47.Background = Brushes.Red;
            y48.Background = Brushes.Red;
            y49.Background = Brushes.Red;
            y50.Background = Brushes.Red;
            y51.Background = Brushes.Red;
            y52.Background = Brushes.Red;
            y53.Background = Brushes.Red;
            y54.Background = Brushes.Red;
            y55.Background = Brushes.Red;
            y56.Background = Brushes.Red;
            y57.Background = Brushes.Red;
            y58.Background = Brushes.Red;
            y59.Background = Brushes.Red;
            y60.Background = Brushes.Red;
            y61.Background = Brushes.Red;
            y62.Background = Brushes.Red;
            y63.Background = Brushes.Red;
            y64.Background = Brushes.Red;
            y65.Background = Brushes.Red;
            y66.Background = Brushes.Red;
            y67.Background = Brushes.Red;
            y68.Background = Brushes.Red;
            y69.Background = Brushes.Red;
            y70.Background = Brushes.Red;
            y71.Background = Brushes.Red;
            y72.Background = Brushes.Red;
            y73.Background = Brushes.Red;
            y74.Background = Brushes.Red;
            y75.Background = Brushes.Red;
            y76.Background = Brushes.Red;
            y77.Background = Brushes.Red;

        }

        /// <summary>
        /// Reads the touch position with no reference element and formats it as a string. Nothing
        /// else in this handler uses the result.
        /// </summary>
        private void Window_TouchUp(object sender, TouchEventArgs e)
        {
            // Get the current touch point.
            TouchPoint currentTouchPoint = e.GetTouchPoint(null);

            // Display the location of the touch point.
            String strLocation =
                currentTouchPoint.Position.ToString();

        }

        /// <summary>
        /// Closing the main window ends the test with no further check of OKx or OKy.
        /// </summary>
        private void bt_ExitTT_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
