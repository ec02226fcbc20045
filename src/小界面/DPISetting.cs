/*
 * A borderless dialog that writes choices into the NewMouseEntity given to its constructor. Each
 * radio button's CheckedChanged handler sets Byte4 to 246 and Byte5 to its own code (2, 1 or 3).
 * The first two also set Byte6 to 0. These writes happen as soon as the option changes, before OK
 * or Cancel is pressed. Confirming reads the text box only when the third option is checked,
 * stores the result in Time, sets DPISetting to true and closes with OK; cancelling closes with
 * Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;
using CSharpWin;

namespace MG400.小界面
{
    /// <summary>
    /// DPI切换设置
    /// </summary>
    public partial class DPISetting : Form
    {
        public NewMouseEntity _entity;
        private QQRadioButton qqRadioButton1;
        private QQRadioButton qqRadioButton2;
        private QQRadioButton qqRadioButton3;
        private QQTextBox qqTextBox1;
        private Label label1;
        private ImageButton imageButton3;
        private ImageButton btnSt;
        private Label labTitle;
        /// <summary>
        /// 设置控件字体、位置、Text内容
        /// </summary>
        public void SetLanage()
        {
            // Indexes 76, 77 and 84 to 87 must exist in MainForm.CurrentLanList before Load runs,
            // or this throws.
            labTitle.Text = MainForm.CurrentLanList[84];
            qqRadioButton1.Text = MainForm.CurrentLanList[85];
            qqRadioButton2.Text = MainForm.CurrentLanList[86];
            qqRadioButton3.Text = MainForm.CurrentLanList[87];
            btnSt.Text = MainForm.CurrentLanList[76];
            imageButton3.Text = MainForm.CurrentLanList[77];
            labTitle.Font = new Font(DeviceInfo._fontname, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            qqRadioButton1.Font = new Font(DeviceInfo._fontname, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            qqRadioButton2.Font = new Font(DeviceInfo._fontname, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            qqRadioButton3.Font = new Font(DeviceInfo._fontname, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            btnSt.Font = new Font(DeviceInfo._fontname, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            imageButton3.Font = new Font(DeviceInfo._fontname, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        }
        /// <summary>
        /// The entity is stored as given, and every handler below writes to _entity.
        /// </summary>
        public DPISetting(NewMouseEntity entity)
        {
            InitializeComponent();
            _entity = entity;
        }

        private void imageButton3_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void qqRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on any change of Checked, including when this button goes from
            // checked to unchecked, so this handler runs in both cases.
            _entity.Byte4 = 246;
            _entity.Byte5 = 2;
            _entity.Byte6 = 0;
        }

        private void qqRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            _entity.Byte4 = 246;
            _entity.Byte5 = 1;
            _entity.Byte6 = 0;
        }

        private void qqRadioButton3_CheckedChanged(object sender, EventArgs e)
        {
            _entity.Byte4 = 246;
            // Byte6 is left as it was here, unlike the other two options, which reset it to 0.
            _entity.Byte5 = 3;
        }

        private void btnSt_Click(object sender, EventArgs e)
        {
            // With the first or second option checked, Time is not changed and the text box is
            // ignored.
            if (qqRadioButton3.Checked)
            {
                // Empty text gives 1. "128" is stored as 129 and "64" as 65. Other text is stored
                // as typed, so "10" gives 10 and "0128" gives 128. Text that is not a number, or
                // is out of int range, is refused and the dialog stays open.
                if (qqTextBox1.Text == "")
                {
                    _entity.Time = 1;
                }
                else if (qqTextBox1.Text == "128")
                {
                    _entity.Time = 128 + 1;
                }
                else if (qqTextBox1.Text == "64")
                {
                    _entity.Time = 64 + 1;
                }
                else
                {
                    int time;
                    if (!int.TryParse(qqTextBox1.Text, out time))
                        return;
                    _entity.Time = time;
                }
            }
            // Reached on every confirmation that is not refused, including when no radio button is
            // checked.
            _entity.DPISetting = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void DPISetting_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                CommonClass.ReleaseCapture();
                // Only a left press on the form background releases mouse capture and sends this
                // message to the form's own handle.
                CommonClass.SendMessage(this.Handle, 0x0112, 0xF011, 0);
            }
        }

        private void DPISetting_Load(object sender, EventArgs e)
        {
            SetLanage();
        }
    }
}
