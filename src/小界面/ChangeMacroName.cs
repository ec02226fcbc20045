/*
 * A borderless dialog for editing a name. It starts from an empty string, or from the Title of a
 * given ListBoxItem, and shows that text in the text box on load. OK copies the edited text back
 * into nametext, so the caller reads the result after the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;
using CSharpWin;


namespace MG400.小界面
{
    public partial class ChangeMacroName : Form
    {
        /// <summary>
        /// Holds the starting name until OK; after OK it holds the text box contents.
        /// </summary>
        public string nametext = string.Empty;

        public ChangeMacroName()
        {
            InitializeComponent();
        }

        public ChangeMacroName(ListBoxItem Item)
        {
            InitializeComponent();
            nametext = Item.Title;
        }

        private void picImage_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                CommonClass.ReleaseCapture();
                // Only a left press on the background image releases mouse capture and sends this
                // message to the form's own handle. Other buttons do nothing.
                CommonClass.SendMessage(this.Handle, 0x0112, 0xF011, 0);
            }
        }

        private void btnClose_MouseDown(object sender, MouseEventArgs e)
        {
            this.Close();
        }

        private void ChangeMacroName_Load(object sender, EventArgs e)
        {
            textBox1.Text = nametext;
            SetLanage();
        }

        /// <summary>
        /// 设置控件字体、位置、Text内容
        /// </summary>
        public void SetLanage()
        {
            // Indexes 76, 77 and 156 must exist in MainForm.CurrentLanList, or Load throws.
            btnOk.Text = MainForm.CurrentLanList[76];
            btn.Text = MainForm.CurrentLanList[77];
            label1.Text = MainForm.CurrentLanList[156];
            label1.Font = new Font(DeviceInfo._fontname, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            btnOk.Font = new Font(DeviceInfo._fontname, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            btn.Font = new Font(DeviceInfo._fontname, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            nametext = textBox1.Text;
            // Setting DialogResult on a modal form closes it, so no Close call is needed here.
            this.DialogResult = DialogResult.OK;

        }

        private void btn_MouseDown(object sender, MouseEventArgs e)
        {
            // Closing this way skips btnOk_Click, so nametext keeps its starting value.
            this.Close();
        }
    }
}
