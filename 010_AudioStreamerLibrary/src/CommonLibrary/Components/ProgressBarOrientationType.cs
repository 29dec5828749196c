/*
 * Orientation choice for a progress bar component: Vertical or Horzontal.
 */
using System.Windows.Forms;


namespace CommonLibrary.Components
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum ProgressBarOrientationType
    {
        Vertical,
        Horzontal
    }
}
