/*
 * Lets the user pick a function for one mouse button in a borderless dialog, and turns that pick
 * into a custom key-function HID command. Choosing a category in the combo box refills the list
 * with "title%number" rows through SettingItem. The Default category shows only the button's
 * current name and default value. Selecting the quick-switch row opens the DPI settings dialog on
 * the same command object. On confirm, button2_Click records the function number in
 * DeviceInfo.KeyFunction, fills _Cmd's ID, CmdType and Byte3 to Byte6 from that number, raises
 * MouseEntity_event with _Cmd and closes; every close also posts WM_FUNCTION_CLOSE to the owner
 * window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;
using System.Threading;
using MG400.小界面;

namespace MG400
{
    public class MouseFunctionForm : Form
    {
        public Thread _myLoadList;
        private IContainer components = null;
        /// <summary>
        /// The command being edited. The constructor replaces this initial instance with the
        /// caller's, the list handlers write KeyName into it, and button2_Click fills its bytes and
        /// passes it to MouseEntity_event.
        /// </summary>
        public Common.NewMouseEntity _Cmd = new Common.NewMouseEntity();
        public Common.NewMouseEntity _OldCmd = new Common.NewMouseEntity();
        public List<Common.ImageButton> imageButton = new List<Common.ImageButton>();
        public ImageButton _myLastButton;
        public List<string> FunLanList = new List<string>();
        private Label labMouse;
        private Label LabSound;
        private Label labMusic;
        private Label labOther;
        private Label labDecive;
        /// <summary>
        /// Window that receives WM_FUNCTION_CLOSE from WndProc whenever this form closes.
        /// </summary>
        public IntPtr _ownerHandle;
        /// <summary>
        /// Category picker. Its index 0 to 4 selects which list myfunction_SelectedIndexChanged
        /// loads.
        /// </summary>
        private ComboBox myfunction;
        /// <summary>
        /// Shows the rows of the current category. Each item's Description holds the function
        /// number that button2_Click and listBox_SelectedIndexChanged switch on.
        /// </summary>
        private ListBoxExx listBox;
        private ImageButton imageButton8;
        private Button button2;
        private Button button1;
        public bool IsCheck = false;
        public MainForm _Mainfrom;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labMouse = new System.Windows.Forms.Label();
            this.LabSound = new System.Windows.Forms.Label();
            this.labMusic = new System.Windows.Forms.Label();
            this.labOther = new System.Windows.Forms.Label();
            this.labDecive = new System.Windows.Forms.Label();
            this.myfunction = new System.Windows.Forms.ComboBox();
            this.listBox = new Common.ListBoxExx();
            this.imageButton8 = new Common.ImageButton();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton8)).BeginInit();
            this.SuspendLayout();
            // 
            // labMouse
            // 
            this.labMouse.AutoSize = true;
            this.labMouse.BackColor = System.Drawing.Color.Transparent;
            this.labMouse.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labMouse.ForeColor = System.Drawing.Color.White;
            this.labMouse.Location = new System.Drawing.Point(68, 80);
            this.labMouse.Name = "labMouse";
            this.labMouse.Size = new System.Drawing.Size(58, 22);
            this.labMouse.TabIndex = 75;
            this.labMouse.Text = "マウス";
            // 
            // LabSound
            // 
            this.LabSound.AutoSize = true;
            this.LabSound.BackColor = System.Drawing.Color.Transparent;
            this.LabSound.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LabSound.ForeColor = System.Drawing.Color.White;
            this.LabSound.Location = new System.Drawing.Point(550, 80);
            this.LabSound.Name = "LabSound";
            this.LabSound.Size = new System.Drawing.Size(42, 22);
            this.LabSound.TabIndex = 76;
            this.LabSound.Text = "音量";
            // 
            // labMusic
            // 
            this.labMusic.AutoSize = true;
            this.labMusic.BackColor = System.Drawing.Color.Transparent;
            this.labMusic.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labMusic.ForeColor = System.Drawing.Color.White;
            this.labMusic.Location = new System.Drawing.Point(549, 204);
            this.labMusic.Name = "labMusic";
            this.labMusic.Size = new System.Drawing.Size(42, 22);
            this.labMusic.TabIndex = 78;
            this.labMusic.Text = "音楽";
            // 
            // labOther
            // 
            this.labOther.AutoSize = true;
            this.labOther.BackColor = System.Drawing.Color.Transparent;
            this.labOther.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labOther.ForeColor = System.Drawing.Color.White;
            this.labOther.Location = new System.Drawing.Point(547, 333);
            this.labOther.Name = "labOther";
            this.labOther.Size = new System.Drawing.Size(90, 22);
            this.labOther.TabIndex = 79;
            this.labOther.Text = "そ他の機能";
            // 
            // labDecive
            // 
            this.labDecive.AutoSize = true;
            this.labDecive.BackColor = System.Drawing.Color.Transparent;
            this.labDecive.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labDecive.ForeColor = System.Drawing.Color.White;
            this.labDecive.Location = new System.Drawing.Point(550, 460);
            this.labDecive.Name = "labDecive";
            this.labDecive.Size = new System.Drawing.Size(100, 22);
            this.labDecive.TabIndex = 82;
            this.labDecive.Text = "2台切り替え";
            // 
            // myfunction
            // 
            this.myfunction.FormattingEnabled = true;
            this.myfunction.Items.AddRange(new object[] {
            "Default",
            "Internet",
            "Multimeda",
            "Computer",
            "Mouse"});
            this.myfunction.Location = new System.Drawing.Point(39, 27);
            this.myfunction.Name = "myfunction";
            this.myfunction.Size = new System.Drawing.Size(211, 20);
            this.myfunction.TabIndex = 0;
            this.myfunction.SelectedIndexChanged += new System.EventHandler(this.myfunction_SelectedIndexChanged);
            // 
            // listBox
            // 
            this.listBox.BackColor = System.Drawing.Color.Black;
            this.listBox.BodyColor = System.Drawing.Color.Black;
            this.listBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBox.canDoubleClick = false;
            this.listBox.DescriptionColor = System.Drawing.Color.White;
            this.listBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.listBox.ForeColor = System.Drawing.Color.White;
            this.listBox.FormattingEnabled = true;
            this.listBox.ItemHeight = 50;
            this.listBox.Location = new System.Drawing.Point(39, 53);
            this.listBox.Name = "listBox";
            this.listBox.SelectedColor = System.Drawing.Color.White;
            this.listBox.Size = new System.Drawing.Size(211, 346);
            this.listBox.TabIndex = 1;
            this.listBox.TitleColor = System.Drawing.Color.White;
            this.listBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBox_MouseClick);
            this.listBox.SelectedIndexChanged += new System.EventHandler(this.listBox_SelectedIndexChanged);
            // 
            // imageButton8
            // 
            this.imageButton8.action = 0;
            this.imageButton8.DefaultName = null;
            this.imageButton8.DefaultValue = 0;
            this.imageButton8.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageButton8.DownImage = null;
            this.imageButton8.flag = ((byte)(0));
            this.imageButton8.ForeColor = System.Drawing.Color.White;
            this.imageButton8.HoverImage = global::MG400.Properties.Resources.CloseNormal;
            this.imageButton8.id = 0;
            this.imageButton8.IsSmall = false;
            this.imageButton8.Location = new System.Drawing.Point(259, 5);
            this.imageButton8.Name = "imageButton8";
            this.imageButton8.NormalImage = global::MG400.Properties.Resources.CloseNormal;
            this.imageButton8.Size = new System.Drawing.Size(28, 28);
            this.imageButton8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imageButton8.TabIndex = 6;
            this.imageButton8.TabStop = false;
            this.imageButton8.temptag = ((byte)(0));
            this.imageButton8.ToolTipText = null;
            this.imageButton8.value = 0;
            this.imageButton8.Click += new System.EventHandler(this.imageButton8_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(175, 417);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 25);
            this.button2.TabIndex = 3;
            this.button2.Text = "完成";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(87, 417);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 25);
            this.button1.TabIndex = 2;
            this.button1.Text = "取消";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // MouseFunctionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.ClientSize = new System.Drawing.Size(293, 454);
            this.Controls.Add(this.imageButton8);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.listBox);
            this.Controls.Add(this.myfunction);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MouseFunctionForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FunctionForm";
            this.Load += new System.EventHandler(this.FunctionForm_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseFunctionForm_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.imageButton8)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// InitializeComponent runs first so the controls exist. No list is filled until Load
        /// selects category 0, so _Cmd already holds the caller's command when the Default row
        /// reads KeyName and btn.DefaultValue.
        /// </summary>
        public MouseFunctionForm(IntPtr handle, Common.NewMouseEntity Com)
        {
            InitializeComponent();
            this.ControlInit();
            _ownerHandle = handle;
            _Cmd = Com;
        }

        public void ControlInit()
        {
        }

        ~MouseFunctionForm()
        {

        }

        private void picCom_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                CommonClass.ReleaseCapture();
                // 0x112 is WM_SYSCOMMAND. Windows ignores the low four bits of its wParam, so
                // 0xF011 acts as SC_MOVE: after capture is released, holding the left button drags
                // the borderless form.
                CommonClass.SendMessage(this.Handle, 0x112, 0xF011, 0);
            }
        }

        /// <summary>
        /// Setting SelectedIndex to 0 fires myfunction_SelectedIndexChanged, which loads the
        /// Default row. ItemHeight 30 matches the 30 pixels per row that SettingItem uses when
        /// sizing the list.
        /// </summary>
        private void FunctionForm_Load(object sender, EventArgs e)
        {
            this.myfunction.SelectedIndex = 0;
            this.listBox.ItemHeight = 30;
        }

        protected override void WndProc(ref Message m)
        {
            // 0x10 is WM_CLOSE. Every way of closing (cancel, confirm, the close image) passes
            // here, so the owner window gets WM_FUNCTION_CLOSE each time. PostMessage queues it
            // without waiting, and it is posted before the base class carries out the close.
            if (m.Msg == 0x10)
            {
                FileIO.PostMessage(_ownerHandle, (uint)WindowsMessage.WM_FUNCTION_CLOSE, 1000, 0);
            }
            base.WndProc(ref m);
        }

        private void pictureBoxEx1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnMin_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        public void ResBtn_click(object sender, EventArgs e)
        {
            ResSelectKey();
            Close();
        }

        public void ResSelectKey()
        {
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
        }

        private void btn_MouseEnter(object sender, EventArgs e)
        {
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
        }

        private void btn_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void KeyBoardLogin_MouseDown(object sender, MouseEventArgs e)
        {
        }

        public void MSG(Common.NewMouseEntity _mouseEntity)
        {
        }

        private void picCom_MouseDown_1(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                CommonClass.ReleaseCapture();
                CommonClass.SendMessage(this.Handle, 0x112, 0xF011, 0);
            }
        }

        public void setlan(List<string> liCurrentLan)
        {
        }

        private void BtnNofunction_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Cancel closes without raising MouseEntity_event, though WndProc still notifies the
        /// owner. Changes already made to _Cmd, such as KeyName from a list click, are not undone.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clears the list and refills it for the chosen category. In each "title%number" string,
        /// the number after '%' becomes the item's Description and selects the byte pattern in
        /// button2_Click.
        /// </summary>
        private void myfunction_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.listBox.Items.Clear();
            switch (this.myfunction.SelectedIndex)
            {

                case 0:
                    // The Default category holds a single row: the button's current KeyName, with
                    // its DefaultValue as the number. For example, a KeyName of "Back" with
                    // DefaultValue 3 gives "Back%3".
                    string[] HTSCDefault = { _Cmd.KeyName + "%" + _Cmd.btn.DefaultValue };
                    SettingItem(HTSCDefault);
                    break;
                case 1:
                    string[] HTSCInternet = 
                {
                    "Internet Explorer%1",
                    "Page Forward(Alt+Reght)%2",
                    "Page BackWard(Alt+Left)%3",
                    "FastFind%4",
                };
                    SettingItem(HTSCInternet);
                    break;
                case 2:
                    string[] HTSCData = 
                {
                    "Play/Pause%5",
                    "V+%6",
                    "V-%7",
                    "Next%8",
                    "Previous%9",
                    "Stop%10",
                    "Mute%11"
                };
                    SettingItem(HTSCData);
                    break;
                case 3:
                    string[] HTSCStandard =
                {
                    "Maximize Window%12",
                    "Minimize Window%13",
                    "My Computer%14",
                    "Calculator%15",
                    "Control panel%16",
                    "Start Button%17",
                    "Launch Program%18",
                    "Application Switch(Atl+Tab)%19",
                    "Windows(Win+Tab)%20",
                    "Copy%21",
                    "Paste%22",
                    "Cut%23",
                    "Undo%24",
                };
                    SettingItem(HTSCStandard);
                    break;
                case 4:
                    string[] HTSCMouse = 
                {
                "Left Button%25",
                "Right Button%26",
                "UNiversal Scroll%27",
                "Scroll Up%28",
                "Scroll Down%29",
                "Tilt Left%30",
                "Tilt Right%31",
                "DPI Switch%32",
                "DPI Up%33",
                "DPI Down%34",
                "Drag Lock%35",
                "快速切换%36"
                };
                    SettingItem(HTSCMouse);
                    break;
                case 5:
                    break;
            }
        }

        /// <summary>
        /// Builds one ListBoxItem per string, splitting at '%' into Title and Description. A string
        /// without '%' still adds an item, but with neither field set.
        /// </summary>
        private void SettingItem(string[] item)
        {
            foreach (string st in item)
            {
                ListBoxItem listItem = new ListBoxItem();
                if (st.Contains("%"))
                {
                    listItem.Title = st.Split('%')[0];
                    listItem.Description = st.Split('%')[1];
                }
                this.listBox.Items.Add(listItem);
            }
            // Lists of more than 12 rows are capped at 340 pixels; shorter ones get 30 pixels per
            // row. The seven media rows give 210 and the single Default row gives 30, while the
            // thirteen standard rows hit the cap.
            if (item.Length > 12)
            {
                this.listBox.Height = 340;
            }
            else
            {
                this.listBox.Height = item.Length * 30;
            }
        }

        /// <summary>
        /// Confirm. With no row selected, nothing is recorded and the form stays open.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Common.ListBoxItem b = this.listBox.SelectedItem as Common.ListBoxItem;
            if (b == null)
                return;
            _Cmd.Send = true;
            // Recorded as the function menu records a pick: the function number (a Default entry's
            // is the button's default function, the quick switch's the menu's 37), no key
            // combination, and a DPI switch only for the quick switch.
            int number = Convert.ToInt32(b.Description);
            // Worked values: number 5 stays 5, and 36 becomes 37. For 100 and above the small
            // table is indexed from zero, so 100 gives 27 and 103 gives 33; only 100 to 104 have
            // entries.
            DeviceInfo.KeyFunction[_Cmd.MouseIndex] = number == 36 ? 37 : number < 100 ? number : new[] { 27, 3, 2, 33, 34 }[number - 100];
            _Cmd.FunctionKey = DeviceInfo.KeyFunction[_Cmd.MouseIndex].ToString();
            _Cmd.isKeySend = false;
            // Clears DPISetting for every choice except the quick switch, which keeps whatever
            // value _Cmd already held.
            _Cmd.DPISetting &= number == 36;
            // ID and CmdType are the same for every case. Cases 101 to 104 assign them again with
            // the same values.
            _Cmd.ID = (byte)Report.HID;
            _Cmd.CmdType = (byte)HIDCMDTYPE.HID_KEYFUNCTION_CUSTOM;
            // Byte3 is MouseIndex offset from either 0x21 or 0x11, depending on the entry;
            // MouseIndex 2 gives 0x23 or 0x13. Byte4 to Byte6 are fixed per entry. A Description
            // that matches no case leaves Byte3 to Byte6 as _Cmd already held them.
            switch (b.Description)
            {
                case "1":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0xFF;
                    _Cmd.Byte5 = 2;
                    _Cmd.Byte6 = 0x23;
                    break;
                case "2":
                    // Page forward and page back use the 0x11 base, as the mouse entries do,
                    // unlike the other internet and standard entries.
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x11);
                    _Cmd.Byte4 = 0;
                    _Cmd.Byte5 = 4;
                    _Cmd.Byte6 = 0;
                    break;
                case "3":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x11);
                    _Cmd.Byte4 = 0;
                    _Cmd.Byte5 = 2;
                    _Cmd.Byte6 = 0;
                    break;
                case "4":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0xF7;
                    _Cmd.Byte5 = 0x33;
                    _Cmd.Byte6 = 0;
                    break;
                case "5":
                    _Cmd.Byte3 = (byte)(0x21 + _Cmd.MouseIndex);
                    _Cmd.Byte4 = 0xFF;
                    _Cmd.Byte5 = 0;
                    _Cmd.Byte6 = 0xCD;
                    break;
                case "6":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0xFF;
                    _Cmd.Byte5 = 0;
                    _Cmd.Byte6 = 0xE9;
                    break;
                case "7":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0xFF;
                    _Cmd.Byte5 = 0;
                    _Cmd.Byte6 = 0xEA;
                    break;
                case "8":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0xFF;
                    _Cmd.Byte5 = 0;
                    _Cmd.Byte6 = 0xB5;
                    break;
                case "9":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0xFF;
                    _Cmd.Byte5 = 0;
                    _Cmd.Byte6 = 0xB6;
                    break;
                case "10":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0xFF;
                    _Cmd.Byte5 = 0;
                    _Cmd.Byte6 = 0xB7;
                    break;
                case "11":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0xFF;
                    _Cmd.Byte5 = 0;
                    _Cmd.Byte6 = 0xE2;
                    break;
                case "12":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0x2C;
                    _Cmd.Byte5 = 4;
                    _Cmd.Byte6 = 0x1B;
                    break;
                case "13":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0x2C;
                    _Cmd.Byte5 = 4;
                    _Cmd.Byte6 = 0x11;
                    break;
                case "14":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0xFF;
                    _Cmd.Byte5 = 1;
                    _Cmd.Byte6 = 0x94;
                    break;
                case "15":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0xFF;
                    _Cmd.Byte5 = 1;
                    _Cmd.Byte6 = 0x92;
                    break;
                case "16":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0xF7;
                    _Cmd.Byte5 = 0x11;
                    _Cmd.Byte6 = 0;
                    break;
                case "17":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0;
                    _Cmd.Byte5 = 8;
                    _Cmd.Byte6 = 0;
                    break;
                case "18":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0xF7;
                    _Cmd.Byte5 = 0x22;
                    _Cmd.Byte6 = 0;
                    break;
                case "19":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0x2B;
                    _Cmd.Byte5 = 4;
                    _Cmd.Byte6 = 0;
                    break;
                case "20":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0x2B;
                    _Cmd.Byte5 = 8;
                    _Cmd.Byte6 = 0;
                    break;
                case "21":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 6;
                    _Cmd.Byte5 = 1;
                    _Cmd.Byte6 = 0;
                    break;
                case "22":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0x19;
                    _Cmd.Byte5 = 1;
                    _Cmd.Byte6 = 0;
                    break;
                case "23":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0x1B;
                    _Cmd.Byte5 = 1;
                    _Cmd.Byte6 = 0;
                    break;
                case "24":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0x1D;
                    _Cmd.Byte5 = 1;
                    _Cmd.Byte6 = 0;
                    break;


                // Entries 25 to 35 all use the 0x11 base, each with exactly one nonzero byte among
                // Byte4 to Byte6.
                case "25":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x11);
                    _Cmd.Byte4 = 0x20;
                    _Cmd.Byte5 = 0;
                    _Cmd.Byte6 = 0;
                    break;
                case "26":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x11);
                    _Cmd.Byte4 = 0x40;
                    _Cmd.Byte5 = 0;
                    _Cmd.Byte6 = 0;
                    break;
                case "27":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x11);
                    _Cmd.Byte4 = 0;
                    _Cmd.Byte5 = 1;
                    _Cmd.Byte6 = 0;
                    break;
                case "28":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x11);
                    _Cmd.Byte4 = 0;
                    _Cmd.Byte5 = 8;
                    _Cmd.Byte6 = 0;
                    break;
                case "29":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x11);
                    _Cmd.Byte4 = 0;
                    _Cmd.Byte5 = 0x10;
                    _Cmd.Byte6 = 0;
                    break;
                case "30":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x11);
                    _Cmd.Byte4 = 0;
                    _Cmd.Byte5 = 0;
                    _Cmd.Byte6 = 1;
                    break;
                case "31":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x11);
                    _Cmd.Byte4 = 0;
                    _Cmd.Byte5 = 0;
                    _Cmd.Byte6 = 2;
                    break;
                case "32":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x11);
                    _Cmd.Byte4 = 0;
                    _Cmd.Byte5 = 0;
                    _Cmd.Byte6 = 0x20;
                    break;
                case "33":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x11);
                    _Cmd.Byte4 = 0;
                    _Cmd.Byte5 = 0;
                    _Cmd.Byte6 = 0x80;
                    break;
                case "34":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x11);
                    _Cmd.Byte4 = 0;
                    _Cmd.Byte5 = 0;
                    _Cmd.Byte6 = 0x40;
                    break;
                case "35":
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x11);
                    _Cmd.Byte4 = 0;
                    _Cmd.Byte5 = 0;
                    _Cmd.Byte6 = 4;
                    break;


                // Only Byte3 is set here; Byte4 to Byte6 keep what _Cmd held. _Cmd was handed to
                // the DPISetting dialog when this row was selected.
                case "36":
                    _Cmd.Byte3 = (byte)(0x21 + _Cmd.MouseIndex);
                    break;

                // Numbers 100 to 104 appear in no category list. Only the Default row, whose
                // number is the button's DefaultValue, can reach these cases.
                case "100":
                    _Cmd.Byte3 = (byte)(0x11 + _Cmd.MouseIndex);
                    _Cmd.Byte4 = 0;
                    _Cmd.Byte5 = 0x01;
                    _Cmd.Byte6 = 0;
                    break;

                case "101":
                    _Cmd.ID = (byte)Report.HID;
                    _Cmd.CmdType = (byte)HIDCMDTYPE.HID_KEYFUNCTION_CUSTOM;
                    _Cmd.Byte3 = (byte)(0x11 + _Cmd.MouseIndex);
                    _Cmd.Byte4 = 0;
                    _Cmd.Byte5 = 0x02;
                    _Cmd.Byte6 = 0;
                    break;

                case "102":
                    _Cmd.ID = (byte)Report.HID;
                    _Cmd.CmdType = (byte)HIDCMDTYPE.HID_KEYFUNCTION_CUSTOM;
                    _Cmd.Byte3 = (byte)(0x11 + _Cmd.MouseIndex);
                    _Cmd.Byte4 = 0;
                    _Cmd.Byte5 = 0x04;
                    _Cmd.Byte6 = 0;
                    break;

                case "103":
                    _Cmd.ID = (byte)Report.HID;
                    _Cmd.CmdType = (byte)HIDCMDTYPE.HID_KEYFUNCTION_CUSTOM;
                    _Cmd.Byte3 = (byte)(0x11 + _Cmd.MouseIndex);
                    _Cmd.Byte4 = 0;
                    _Cmd.Byte5 = 0;
                    _Cmd.Byte6 = 0x80;
                    break;

                case "104":
                    _Cmd.ID = (byte)Report.HID;
                    _Cmd.CmdType = (byte)HIDCMDTYPE.HID_KEYFUNCTION_CUSTOM;
                    _Cmd.Byte3 = (byte)(0x11 + _Cmd.MouseIndex);
                    _Cmd.Byte4 = 0;
                    _Cmd.Byte5 = 0;
                    _Cmd.Byte6 = 0x40;
                    break;
            }
            // Subscribers receive the filled _Cmd before the form closes. With no subscriber, the
            // form simply closes.
            if (MouseEntity_event != null)
                MouseEntity_event(_Cmd);
            Close();
        }

        /// <summary>
        /// Copies the clicked row's title into _Cmd.KeyName. That name becomes the Default row's
        /// title the next time the Default category is loaded.
        /// </summary>
        private void listBox_MouseClick(object sender, MouseEventArgs e)
        {
            Common.ListBoxItem item = (Common.ListBoxItem)this.listBox.SelectedItem;
            _Cmd.KeyName = item.Title;
        }

        private void imageButton8_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public delegate void FunctionFlag(Common.NewMouseEntity entity);

        /// <summary>
        /// Raised only by button2_Click, after the command bytes have been filled.
        /// </summary>
        public event FunctionFlag MouseEntity_event;

        /// <summary>
        /// Performs the same drag as picCom_MouseDown. This handler is wired to the form's own
        /// MouseDown, so pressing on any bare area of the form moves it.
        /// </summary>
        private void MouseFunctionForm_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                CommonClass.ReleaseCapture();
                CommonClass.SendMessage(this.Handle, 0x112, 0xF011, 0);
            }
        }

        private void listBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Common.ListBoxItem b = this.listBox.SelectedItem as Common.ListBoxItem;
            // Emptying the list on a category switch leaves no row selected.
            switch (b?.Description)
            {
                // Selecting the quick-switch row opens the DPI dialog modally on _Cmd, before the
                // user confirms. A form shown with ShowDialog is not disposed when it closes,
                // hence the explicit Dispose.
                case "36":
                    小界面.DPISetting dpis = new DPISetting(_Cmd);
                    dpis.ShowDialog();
                    dpis.Dispose();
                    break;
                default:
                    break;
            
            }
        }
    }

}
