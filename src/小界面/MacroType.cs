/*
 * A borderless dialog that edits how a macro runs. The constructor parses a "type,count" text into
 * Type and Time, falling back to 0 and 1 when the text is malformed or out of range, then checks
 * the matching radio and sets the count. Load fills the captions from the current language list.
 * OK copies the checked radio's index and the count back into Type and Time and closes with OK.
 * Cancel closes without touching them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;

namespace MG400.小界面
{
    /// <summary>
    /// 宏运行方式: run the macro Time times (Type 0), repeat it while the button is held (1) or
    /// until the button is pressed again (2). Given and returned as "type,count"'s parts; a text
    /// that is not such a pair ("暂无任务") counts as 0,1.
    /// </summary>
    public class MacroType : Form
    {
        public int Type;
        public int Time;
        private Label labTitle = new Label();
        private Label labCount = new Label();
        private Label labTimes = new Label();
        private QQRadioButton[] radios = { new QQRadioButton(), new QQRadioButton(), new QQRadioButton() };
        private NumericUpDown numCount = new NumericUpDown();
        private ImageButton btnOk = new ImageButton();
        private ImageButton btnCancel = new ImageButton();

        public MacroType(string type)
        {
            InitializeComponent();
            string[] parts = type.Split(',');
            // Short-circuiting means parts[1] is read only when there are exactly two parts. For
            // example, "1,300" parses, but Time 300 exceeds 255, so both fields reset to 0 and 1.
            if (parts.Length != 2 || !int.TryParse(parts[0], out Type) || !int.TryParse(parts[1], out Time)
                || Type < 0 || Type > 2 || Time < 1 || Time > 255)
            {
                Type = 0;
                Time = 1;
            }
            // Type is 0..2 by now, so the index is in range. InitializeComponent must run first:
            // it raises numCount's Maximum to 255 from the default 100, without which a count such
            // as 200 would throw.
            radios[Type].Checked = true;
            numCount.Value = Time;
        }

        private void InitializeComponent()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            BackColor = Color.FromArgb(48, 48, 48);
            ClientSize = new Size(320, 190);
            labTitle.SetBounds(12, 8, 296, 22);
            radios[0].SetBounds(30, 36, 278, 22);
            labCount.SetBounds(48, 64, 60, 22);
            numCount.SetBounds(110, 62, 60, 22);
            labTimes.SetBounds(176, 64, 80, 22);
            radios[1].SetBounds(30, 92, 278, 22);
            radios[2].SetBounds(30, 120, 278, 22);
            btnOk.SetBounds(70, 152, 77, 28);
            btnCancel.SetBounds(173, 152, 77, 28);
            numCount.Minimum = 1;
            numCount.Maximum = 255;
            numCount.BackColor = Color.FromArgb(48, 48, 48);
            numCount.ForeColor = Color.White;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnOk.Click += btnOk_Click;
            foreach (Control control in new Control[] { labTitle, labCount, labTimes, radios[0], radios[1], radios[2] })
            {
                control.BackColor = Color.Transparent;
                control.ForeColor = Color.White;
            }
            DialogLook.TextButtons(btnOk, btnCancel);
            // The count box comes first, so that no option is focused (and so checked) when shown.
            Controls.AddRange(new Control[] { numCount, labTitle, radios[0], labCount, labTimes, radios[1], radios[2], btnOk, btnCancel });
            Load += MacroType_Load;
        }

        private void MacroType_Load(object sender, EventArgs e)
        {
            labTitle.Text = MainForm.CurrentLanList[78];
            radios[0].Text = MainForm.CurrentLanList[79];
            radios[1].Text = MainForm.CurrentLanList[80];
            radios[2].Text = MainForm.CurrentLanList[81];
            labTimes.Text = MainForm.CurrentLanList[82];
            labCount.Text = MainForm.CurrentLanList[83];
            btnOk.Text = MainForm.CurrentLanList[76];
            btnCancel.Text = MainForm.CurrentLanList[77];
            labTitle.Font = new Font(DeviceInfo._fontname, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            btnOk.Font = new Font(DeviceInfo._fontname, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            btnCancel.Font = new Font(DeviceInfo._fontname, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Type = Array.FindIndex(radios, r => r.Checked);
            Time = (int)numCount.Value;
            DialogResult = DialogResult.OK;
        }
    }
}
