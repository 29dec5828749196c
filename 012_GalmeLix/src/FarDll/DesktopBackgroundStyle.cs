using System.Windows.Forms;


namespace FarDll
{
    /// <summary>
    /// Defines style options for <see cref="WindowsAPI.SetDesktopBackground"/>
    /// </summary>
    public enum DesktopBackgroundStyle
    {
        /// <summary>
        /// Tiles the desktop background image.
        /// </summary>
        Tiled,

        /// <summary>
        /// Center the desktop background image.
        /// </summary>
        Centered,

        /// <summary>
        /// Stretches the desktop background image.
        /// </summary>
        Stretched
    }
}
