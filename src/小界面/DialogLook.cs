using System.Drawing;
using System.Windows.Forms;
using Common;

namespace MG400.小界面
{
    /// <summary>
    /// The dialogs' text buttons: white text on the btnNormal, btnHover and btnDown pictures.
    /// </summary>
    internal static class DialogLook
    {
        public static void TextButtons(params ImageButton[] buttons)
        {
            foreach (ImageButton button in buttons)
            {
                button.BackColor = Color.Transparent;
                button.ForeColor = Color.White;
                button.NormalImage = Properties.Resources.btnNormal;
                button.HoverImage = Properties.Resources.btnHover;
                button.DownImage = Properties.Resources.btnDown;
                button.SizeMode = PictureBoxSizeMode.AutoSize;
            }
        }
    }
}
