/*
 * Edits the mouse light. Load copies LightColorCmd's mode into one of four radio buttons and its
 * colour, brightness and speed into three sliders that run from 0 to 15, then sets the texts. OK
 * writes the controls back into that same command object and packs colour and brightness into one
 * byte. It sends a light report only while the HID thread runs, but stores the values in the
 * current profile either way.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;
using CSharpWin;

namespace MG400.小界面
{
    /// <summary>
    /// 灯光设置: the mouse's light as MainForm.LightColorCmd holds it (Byte4 mode, Byte5 colour,
    /// Byte6 brightness, Byte7 speed; see HIDCMDTYPE.HID_LIGHT). OK sends it to the mouse and saves
    /// it in the current profile; Cancel changes nothing.
    /// </summary>
    public class LightColor : Form
    {
        private MainForm _main;
        private Label labTitle = new Label();
        private Label[] labs = { new Label(), new Label(), new Label(), new Label() };
        /// <summary>Off, Steady, Breathing, Colour Cycle: the mode's value is the index.</summary>
        private QQRadioButton[] rbMode = { new QQRadioButton(), new QQRadioButton(), new QQRadioButton(), new QQRadioButton() };
        private TrackBarEx trColor = new TrackBarEx();
        private TrackBarEx trBright = new TrackBarEx();
        private TrackBarEx trSpeed = new TrackBarEx();
        private ImageButton btnOk = new ImageButton();
        private ImageButton btnCancel = new ImageButton();

        public LightColor(MainForm main)
        {
            InitializeComponent();
            _main = main;
        }

        /// <summary>
        /// The mode buttons sit in a two-by-two grid (x 24 or 164, y 60 or 84). Labels 1 to 3 sit 6
        /// pixels below their sliders, which are at y 116, 150 and 184. Every slider stops at 15,
        /// so each value fits in four bits.
        /// </summary>
        private void InitializeComponent()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            BackgroundImage = Properties.Resources.LightColor;
            ClientSize = BackgroundImage.Size;
            labTitle.SetBounds(12, 8, 296, 22);
            TrackBarEx[] bars = { trColor, trBright, trSpeed };
            for (int i = 0; i < 4; i++)
            {
                labs[i].SetBounds(12, i == 0 ? 36 : 88 + i * 34, 90, 22);
                rbMode[i].SetBounds(24 + i % 2 * 140, 60 + i / 2 * 24, 130, 22);
                rbMode[i].ForeColor = Color.White;
                rbMode[i].BackColor = Color.Transparent;
                if (i < 3)
                {
                    bars[i].SetBounds(104, 116 + i * 34, 204, 30);
                    bars[i].Maximum = 15;
                }
            }
            labTitle.BackColor = Color.Transparent;
            labTitle.ForeColor = Color.White;
            foreach (Label label in labs)
            {
                label.BackColor = Color.Transparent;
                label.ForeColor = Color.White;
            }
            btnOk.SetBounds(70, 214, 77, 28);
            btnCancel.SetBounds(173, 214, 77, 28);
            btnOk.DialogResult = DialogResult.OK;
            btnCancel.DialogResult = DialogResult.Cancel;
            DialogLook.TextButtons(btnOk, btnCancel);
            Controls.Add(labTitle);
            Controls.AddRange(labs);
            Controls.AddRange(rbMode);
            Controls.AddRange(bars);
            Controls.AddRange(new Control[] { btnOk, btnCancel });
            btnOk.Click += btnOk_Click;
            Load += LightColor_Load;
        }

        /// <summary>
        /// 设置控件字体、位置、Text内容
        /// </summary>
        public void SetLanage()
        {
            labTitle.Text = MainForm.CurrentLanList[120];
            for (int i = 0; i < 4; i++)
            {
                labs[i].Text = MainForm.CurrentLanList[121 + i];
                rbMode[i].Text = MainForm.CurrentLanList[125 + i];
            }
            btnOk.Text = MainForm.CurrentLanList[76];
            btnCancel.Text = MainForm.CurrentLanList[77];
            Font = new Font(DeviceInfo._fontname, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            labTitle.Font = btnOk.Font = btnCancel.Font = new Font(DeviceInfo._fontname, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        }

        private void LightColor_Load(object sender, EventArgs e)
        {
            NewMouseEntity light = _main.LightColorCmd;
            // Byte4 is used directly as an index into rbMode, so it is expected to be 0 to 3.
            rbMode[light.Byte4].Checked = true;
            trColor.Value = light.Byte5;
            trBright.Value = light.Byte6;
            trSpeed.Value = light.Byte7;
            SetLanage();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            NewMouseEntity light = _main.LightColorCmd;
            light.Byte4 = (byte)Array.FindIndex(rbMode, rb => rb.Checked);
            light.Byte5 = (byte)trColor.Value;
            light.Byte6 = (byte)trBright.Value;
            light.Byte7 = (byte)trSpeed.Value;
            // Colour takes the high four bits and brightness the low four, so colour 3 and
            // brightness 10 give 0x3A.
            byte light1 = (byte)(light.Byte5 << 4 | light.Byte6);
            if (!DeviceInfo._HID.endthread)
                DeviceInfo._HID.Write(new byte[8] { (byte)Report.HID, (byte)HIDCMDTYPE.HID_LIGHT, light.Byte4, light1, light.Byte7, 0, 0, 0 });
            MyXML.EditLight(MainForm.m_sCurConfigFile, light.Byte4, light1, light.Byte7);
        }
    }
}
