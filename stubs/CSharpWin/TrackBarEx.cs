// Stand-in for the third-party CSharpWin control library's TrackBarEx and TrackBarEx_New: plain
// WinForms track bars in the program's dark look, with the members MG400 uses (Minimum, Maximum,
// Value, Scroll, MouseDown).
using System.Drawing;
using System.Windows.Forms;

namespace CSharpWin
{
    /// <summary>
    /// The DPI, wheel and double-click slider.
    /// </summary>
    public class TrackBarEx : TrackBar
    {
        public TrackBarEx()
        {
            TickStyle = TickStyle.None;
            AutoSize = false;
            BackColor = Color.FromArgb(48, 48, 48);
        }
    }

    /// <summary>
    /// The report-rate slider.
    /// </summary>
    public class TrackBarEx_New : TrackBarEx
    {
    }
}
