using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Common;

namespace MG400.小界面
{
    /// <summary>
    /// 组合键: shows the keys as they are pressed. OK writes their own codes (Windows virtual-key
    /// codes, Ctrl/Shift/Alt as their left or right variant) into the buffer it was given;
    /// Cancel leaves the buffer as it was.
    /// </summary>
    public class KeyHot : Form
    {
        private byte[] _buff;
        private List<byte> keys = new List<byte>();
        /// <summary>The keys held now; a press after all are released starts a new combination.</summary>
        private List<byte> held = new List<byte>();
        private bool right;
        private Label labTitle = new Label();
        private Label labTip = new Label();
        private Label labKeys = new Label();
        private ImageButton btnOk = new ImageButton();
        private ImageButton btnCancel = new ImageButton();

        public KeyHot() : this(new byte[8])
        {
        }

        public KeyHot(byte[] buff)
        {
            InitializeComponent();
            _buff = buff;
            foreach (byte code in buff)
                if (code != 0)
                    keys.Add(code);
            ShowKeys();
        }

        private void InitializeComponent()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            KeyPreview = true;
            BackgroundImage = Properties.Resources.GK1050_提示框;
            ClientSize = BackgroundImage.Size;
            labTitle.SetBounds(12, 8, 276, 22);
            labTip.SetBounds(12, 34, 276, 20);
            labKeys.SetBounds(12, 60, 276, 36);
            labKeys.BorderStyle = BorderStyle.FixedSingle;
            labKeys.TextAlign = ContentAlignment.MiddleCenter;
            btnOk.SetBounds(60, 110, 77, 28);
            btnCancel.SetBounds(163, 110, 77, 28);
            btnCancel.DialogResult = DialogResult.Cancel;
            btnOk.Click += btnOk_Click;
            foreach (Label label in new[] { labTitle, labTip, labKeys })
            {
                label.BackColor = Color.Transparent;
                label.ForeColor = Color.White;
            }
            DialogLook.TextButtons(btnOk, btnCancel);
            Controls.AddRange(new Control[] { labTitle, labTip, labKeys, btnOk, btnCancel });
            Load += KeyHot_Load;
            KeyDown += KeyHot_KeyDown;
            KeyUp += KeyHot_KeyUp;
        }

        private void KeyHot_Load(object sender, EventArgs e)
        {
            labTitle.Text = MainForm.CurrentLanList[88];
            labTip.Text = MainForm.CurrentLanList[89];
            btnOk.Text = MainForm.CurrentLanList[76];
            btnCancel.Text = MainForm.CurrentLanList[77];
            labTitle.Font = new Font(DeviceInfo._fontname, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            btnOk.Font = new Font(DeviceInfo._fontname, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            btnCancel.Font = new Font(DeviceInfo._fontname, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        }

        /// <summary>
        /// On Windows right Ctrl and Alt are extended keys (bit 24) and right Shift has the scan
        /// code 0x36. Mono's X11 messages carry the X key code there and mark every key pressed
        /// while Ctrl or Alt is held as extended, so elsewhere the left key is taken.
        /// </summary>
        protected override bool ProcessKeyEventArgs(ref Message m)
        {
            long param = m.LParam.ToInt64();
            right = Environment.OSVersion.Platform == PlatformID.Win32NT
                && ((param & 0x1000000) != 0 || ((param >> 16) & 0xFF) == 0x36);
            return base.ProcessKeyEventArgs(ref m);
        }

        private byte Code(Keys key)
        {
            return (byte)SideKey(key, right);
        }

        /// <summary>
        /// The left or right key's own code of Ctrl, Shift and Alt (as ConvertToSpecialIndex
        /// expects them); any other key as it is.
        /// </summary>
        public static Keys SideKey(Keys key, bool right)
        {
            if (key == Keys.ControlKey)
                key = right ? Keys.RControlKey : Keys.LControlKey;
            else if (key == Keys.ShiftKey)
                key = right ? Keys.RShiftKey : Keys.LShiftKey;
            else if (key == Keys.Menu)
                key = right ? Keys.RMenu : Keys.LMenu;
            return key;
        }

        private void KeyHot_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            byte code = Code(e.KeyCode);
            if (code == 0 || held.Contains(code))
                return;
            if (held.Count == 0)
                keys.Clear();
            held.Add(code);
            if (!keys.Contains(code) && keys.Count < _buff.Length)
                keys.Add(code);
            ShowKeys();
        }

        private void ShowKeys()
        {
            labKeys.Text = string.Join(" + ", keys.ConvertAll(k => ((Keys)k).ToString()));
        }

        private void KeyHot_KeyUp(object sender, KeyEventArgs e)
        {
            held.Remove(Code(e.KeyCode));
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Array.Clear(_buff, 0, _buff.Length);
            keys.CopyTo(_buff);
            DialogResult = DialogResult.OK;
        }

        public void CloseForm()
        {
            if (Visible)
                Close();
        }
    }
}
