/*
 * A borderless tip window, sized to its background picture, that shows one text centred and closes
 * itself when its close button is clicked. The same text is also set as the form's Text.
 */
using System.Drawing;
using System.Windows.Forms;
using Common;

namespace MG400.小界面
{
    /// <summary>
    /// 提示: a tip window with a text, open until its close button is clicked.
    /// </summary>
    public class Title : Form
    {
        private Label labText = new Label();
        private ImageButton btnClose = new ImageButton();

        public Title(string text)
        {
            Text = text;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            BackgroundImage = Properties.Resources.MessageBox;
            ClientSize = BackgroundImage.Size;
            labText.SetBounds(16, 36, 232, 90);
            labText.Text = text;
            labText.BackColor = Color.Transparent;
            labText.ForeColor = Color.White;
            labText.TextAlign = ContentAlignment.MiddleCenter;
            labText.Font = new Font(DeviceInfo._fontname, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            btnClose.Location = new Point(233, 12);
            btnClose.BackColor = Color.Transparent;
            btnClose.NormalImage = Properties.Resources.CloseNormal;
            btnClose.HoverImage = Properties.Resources.CloseHover;
            btnClose.DownImage = Properties.Resources.CloseDown;
            // AutoSize makes the close button take the size of its picture, so only its top-left
            // point is set above.
            btnClose.SizeMode = PictureBoxSizeMode.AutoSize;
            btnClose.Click += (sender, e) => Close();
            Controls.AddRange(new Control[] { labText, btnClose });
        }
    }
}
