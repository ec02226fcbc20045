/*
 * A borderless dialog, sized to its background picture, that shows a given text with OK and Cancel
 * buttons. Each button's DialogResult ends a modal ShowDialog with that result. The parameterless
 * constructor passes an empty text. The title and button captions come from the current language
 * list at Load, so they follow the language in force when the box is shown, not when it is built.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;

namespace MG400.小界面
{
    /// <summary>
    /// The program's message box: a text with OK and Cancel, on the GK1050_提示框 picture.
    /// ShowDialog gives OK or Cancel.
    /// </summary>
    public class MessageBoxEx : Form
    {
        private Label labTitle = new Label();
        private Label labText = new Label();
        private ImageButton btnOk = new ImageButton();
        private ImageButton btnCancel = new ImageButton();

        public MessageBoxEx() : this(string.Empty)
        {
        }

        public MessageBoxEx(string text)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            BackgroundImage = Properties.Resources.GK1050_提示框;
            // The bounds set below reach 288 pixels across and 138 down, so a smaller picture
            // would clip the labels or buttons.
            ClientSize = BackgroundImage.Size;
            labTitle.SetBounds(12, 8, 276, 22);
            labText.SetBounds(12, 40, 276, 60);
            labText.Text = text;
            btnOk.SetBounds(60, 110, 77, 28);
            btnCancel.SetBounds(163, 110, 77, 28);
            btnOk.DialogResult = DialogResult.OK;
            btnCancel.DialogResult = DialogResult.Cancel;
            foreach (Label label in new[] { labTitle, labText })
            {
                label.BackColor = Color.Transparent;
                label.ForeColor = Color.White;
            }
            DialogLook.TextButtons(btnOk, btnCancel);
            Controls.AddRange(new Control[] { labTitle, labText, btnOk, btnCancel });
            Load += MessageBoxEx_Load;
        }

        private void MessageBoxEx_Load(object sender, EventArgs e)
        {
            labTitle.Text = MainForm.CurrentLanList[135];
            btnOk.Text = MainForm.CurrentLanList[136];
            btnCancel.Text = MainForm.CurrentLanList[137];
            labTitle.Font = new Font(DeviceInfo._fontname, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        }
    }
}
