/*
 * A borderless dialog that shows the program's version and the mouse firmware version, and closes
 * with OK from its one button. Every text is set at Load. The program version is the first two
 * parts of the assembly version. The firmware line reads the HID device's Ver, unless the device's
 * endthread flag is set, in which case a language-list message takes its place.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;

namespace MG400.小界面
{
    /// <summary>
    /// 版本: the program's version and the mouse's firmware version (or that no mouse is there).
    /// </summary>
    public class UpDateFrom : Form
    {
        private Label labTitle = new Label();
        private Label labSW = new Label();
        private Label labFW = new Label();
        private ImageButton btnClose = new ImageButton();

        public UpDateFrom()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            BackgroundImage = Properties.Resources.GK1050_升级底框;
            ClientSize = BackgroundImage.Size;
            labTitle.SetBounds(12, 8, 276, 22);
            labSW.SetBounds(24, 44, 264, 22);
            labFW.SetBounds(24, 72, 264, 22);
            foreach (Label label in new[] { labTitle, labSW, labFW })
            {
                label.BackColor = Color.Transparent;
                label.ForeColor = Color.White;
            }
            btnClose.SetBounds(111, 110, 77, 28);
            DialogLook.TextButtons(btnClose);
            btnClose.DialogResult = DialogResult.OK;
            Controls.AddRange(new Control[] { labTitle, labSW, labFW, btnClose });
            Load += UpDateFrom_Load;
        }

        private void UpDateFrom_Load(object sender, EventArgs e)
        {
            labTitle.Text = MainForm.CurrentLanList[130];
            labSW.Text = MainForm.CurrentLanList[131] + ": " + typeof(MainForm).Assembly.GetName().Version.ToString(2);
            if (DeviceInfo._HID.endthread)
                labFW.Text = MainForm.CurrentLanList[133];
            else
            {
                // The firmware as MainForm.ShowFirmwareVersion shows it: Ver 0x12 gives 1.2, Ver 0x5 gives 0.5.
                string strFW = Convert.ToString(DeviceInfo._HID.Ver, 16);
                labFW.Text = MainForm.CurrentLanList[132] + ": " + (strFW == "0" ? "0.0" : strFW.Length == 1 ? "0." + strFW : strFW[0] + "." + strFW[1]);
            }
            btnClose.Text = MainForm.CurrentLanList[134];
            labTitle.Font = new Font(DeviceInfo._fontname, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            labSW.Font = labFW.Font = new Font(DeviceInfo._fontname, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            btnClose.Font = labTitle.Font;
        }
    }
}
