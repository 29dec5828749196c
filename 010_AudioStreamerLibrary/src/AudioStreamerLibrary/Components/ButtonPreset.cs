using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AudioStreamerLibrary.Components
{
    /// <summary>
    /// The button that shows a preset's label on a preset editor.
    /// </summary>
    [ComVisible(false)]
    public class ButtonPreset : Button
    {
    }
}
