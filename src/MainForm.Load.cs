/*
 * Loads this control's working state at startup and fills its controls. MainForm_Load runs a fixed
 * sequence: it builds nine per-button command entries, loads the language list, maps the
 * key-function codes stored in the current config file onto the buttons, rebuilds the macro menu,
 * reads the startup setup, sets the localized texts and fonts, and finally subscribes to the HID
 * macro event. KeyFunctionList is the centre of the key mapping. It turns a numeric function code
 * into a localized name and sets the command fields on the MouseCmdList entry chosen by the
 * button's Tag. The entries are created by InitEntity, the names come from DeviceInfo.liCurrentLan
 * filled by InitLanage, and both must be in place before InitKey runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Diagnostics;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Common;
using System.Media;


namespace MG400
{
    public partial class MainForm : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Sets up the designer controls first, then turns off automatic scaling, auto-sizing and
        /// automatic validation, so the layout and validation stay under the code's own control.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoSize = false;
            this.AutoSizeMode = AutoSizeMode.GrowOnly;
            this.AutoValidate = AutoValidate.Disable;
            // This is a static property, so it applies to every control in the process and not
            // only to this one. With it false, WinForms no longer raises the debug-time
            // InvalidOperationException when a control is used from a thread other than the one
            // that created it.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        ~MainForm()
        {
        }

        private IContainer components = null;
        /// <summary>
        /// The following fields keep per-instance UI and device state. They start at the values
        /// shown and are changed by handlers outside this load sequence.
        /// </summary>
        private int MenuOffsetX = 165;
        private int ScrollSetting = 3; //1浏览网页时，每次滚动3行, 2代表单屏输出
        private bool isOk = false;
        private int SendTag = 0;
        private int TempValue = 1;
        private int SendIndex = 0;
        private int WheelUp = 0;
        private int rp = 1;
        private int lv1Value = 1;
        private int lv2Value = 1;
        private int lv3value = 1;
        private int lv4value = 1;
        private int lv5Value = 1;
        /// <summary>
        /// Public fields that other code reads or sets. MacroIndex is written by KeyFunctionList
        /// when a button is assigned a macro (function code 42).
        /// </summary>
        public int DPILV = 0;
        public int PackNum = 0;
        public int MacroIndex = 0;
        public PictureBox _notFunction = new PictureBox();
        public int LastMode = 0;
        /// <summary>
        /// InitEntity adds the entries in order 0..8, so index i holds the entry whose MouseIndex
        /// is i. KeyFunctionList looks entries up by a button's Tag, so every Tag must fall within
        /// 0..8.
        /// </summary>
        public List<NewMouseEntity> MouseCmdList = new List<NewMouseEntity>();    //储存9个按键
        public NewMouseEntity LightColorCmd = new NewMouseEntity();             //灯光颜色

        #region Handle Language
        /// <summary>
        /// This instance is used for GetLanguageList and ReadMacroType. The other XML reads in this
        /// code go through static MyXML members.
        /// </summary>
        public MyXML myxml = new MyXML();
        #endregion Handle Language

        #region Mouse Driver Function 20110902

        public int WheelValue = 3;      //一次滚动的行数
        private bool isShow = false;      //提示框是否显示
        private int count = 0;
        private int DoubleClick = 0;
        private int doubleValue = 1;

        private bool IsOk = false;      //是否设置开机设置标杆
        
        #endregion Mouse Driver Function 20110902

        #region Recieve Data From HID

        private int Count = 0;
        private int txtCount = 0;

        #endregion Recieve Data From HID

        #region Form Load Function

        /// <summary>
        /// Controls Init
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)      //Ok
        {
            // The order matters. InitEntity must run before InitKey because KeyFunctionList
            // indexes MouseCmdList and reads each entry's btn. InitLanage must also run before
            // InitKey, because KeyFunctionList takes its names from DeviceInfo.liCurrentLan. The
            // config-driven calls all read m_sCurConfigFile.
            InitFile();
            InitLanage();            //Langage Data Init
            InitEntity();
            InitControl();           //Controls Init
            InitKey(m_sCurConfigFile);
            InitMainMacro(m_sCurConfigFile);
            LoadGjigongneng(m_sCurConfigFile);
            InitSetup(m_sCurConfigFile);
            // Runs after the config loaders. It only sets texts and fonts, and it needs
            // CurrentLanList to hold at least 76 entries.
            LoadLange();

            // The subscription is made last, after all configuration is loaded, so macro data
            // reported by the HID layer reaches MacroSendPack. Each time this handler runs it adds
            // another subscription with +=.
            DeviceInfo._HID.Macro += new MyHID.SendMacro_data(MacroSendPack);   //接受宏数据
        }

        public void ShowFirmwareVersion()
        {
            // Ver is shown in hex, and its first two hex digits become major.minor. For example,
            // Ver 0x12 gives "12" and "F/W 1.2", and a single digit is the minor one, so 0x5 shows
            // 0.5; digits past the second are dropped, so 0x123 also shows 1.2.
            string strFW = Convert.ToString(DeviceInfo._HID.Ver, 16);

            string strver = string.Empty;
            if (strFW == "0")
                strver = "0.0";
            else
                strver = strFW.Length == 1 ? "0." + strFW : strFW[0] + "." + strFW[1];

            labFWVer.Text = "F/W " + strver;
        }

        /// <summary>
        /// 初始化语言数据(liCurrentLan)
        /// </summary>
        public void InitLanage()    //Ok
        {
            // Both Clear calls empty the lists that were current before the reload. After the
            // assignments below, CurrentLanList and DeviceInfo.liCurrentLan refer to the same list
            // returned by GetLanguageList. LoadLange, RetLanage and KeyFunctionList therefore all
            // index the same data.
            CurrentLanList.Clear();
            DeviceInfo.liCurrentLan.Clear();
            CurrentLanList = myxml.GetLanguageList(m_sLanFolderDir);
            DeviceInfo.liCurrentLan = CurrentLanList;
        }

        /// <summary>
        /// Langage
        /// </summary>
        public void LoadLange()     //多语言控件加载
        {
            // Each control takes a fixed position in the language list. Positions 2..62 feed the
            // menu items and main buttons in the order written here. A list shorter than any index
            // used throws ArgumentOutOfRangeException from the List indexer.
            toolStripMenuItem2.Text = CurrentLanList[2];
            toolStripMenuItem6.Text = CurrentLanList[3];
            pageForwardToolStripMenuItem.Text = CurrentLanList[4];
            pageBackwardToolStripMenuItem.Text = CurrentLanList[5];
            fasFindToolStripMenuItem.Text = CurrentLanList[6];
            toolStripMenuItem3.Text = CurrentLanList[7];
            toolStripMenuItem7.Text = CurrentLanList[8];
            vToolStripMenuItem.Text = CurrentLanList[9];
            vToolStripMenuItem1.Text = CurrentLanList[10];
            nextToolStripMenuItem.Text = CurrentLanList[11];
            previousToolStripMenuItem.Text = CurrentLanList[12];
            stopToolStripMenuItem.Text = CurrentLanList[13];
            muteToolStripMenuItem.Text = CurrentLanList[14];
            mediaToolStripMenuItem.Text = CurrentLanList[15];
            toolStripMenuItem4.Text = CurrentLanList[16];
            maximizeWindowToolStripMenuItem.Text = CurrentLanList[17];
            minimizeWindowToolStripMenuItem.Text = CurrentLanList[18];
            myComputerToolStripMenuItem.Text = CurrentLanList[19];
            calculatorToolStripMenuItem.Text = CurrentLanList[20];
            controlPanelToolStripMenuItem.Text = CurrentLanList[21];
            startButtonToolStripMenuItem.Text = CurrentLanList[22];
            launchProgramToolStripMenuItem.Text = CurrentLanList[23];
            applicationSwichToolStripMenuItem.Text = CurrentLanList[24];
            windowsFlip3DToolStripMenuItem.Text = CurrentLanList[25];
            copyToolStripMenuItem.Text = CurrentLanList[26];
            pasteToolStripMenuItem.Text = CurrentLanList[27];
            cutToolStripMenuItem.Text = CurrentLanList[28];
            undoToolStripMenuItem.Text = CurrentLanList[29];
            lockScreenToolStripMenuItem.Text = CurrentLanList[30];
            addAVirtualDesktopToolStripMenuItem.Text = CurrentLanList[31];
            closeAVirtualDesktopToolStripMenuItem.Text = CurrentLanList[32];
            actionCenterToolStripMenuItem.Text = CurrentLanList[33];
            connectToolStripMenuItem.Text = CurrentLanList[34];
            shereCharmToolStripMenuItem.Text = CurrentLanList[35];
            toolStripMenuItem5.Text = CurrentLanList[36];
            leftButtonToolStripMenuItem.Text = CurrentLanList[37];
            rightButtonToolStripMenuItem.Text = CurrentLanList[38];
            universalScrollToolStripMenuItem.Text = CurrentLanList[39];
            scrollUpToolStripMenuItem.Text = CurrentLanList[40];
            scrollDownToolStripMenuItem.Text = CurrentLanList[41];
            tiltLeftToolStripMenuItem.Text = CurrentLanList[42];
            tiltRightToolStripMenuItem.Text = CurrentLanList[43];
            dragLockToolStripMenuItem.Text = CurrentLanList[44];
            dPISwitchToolStripMenuItem.Text = CurrentLanList[45];
            dPIUpToolStripMenuItem.Text = CurrentLanList[46];
            dPIDownToolStripMenuItem.Text = CurrentLanList[47];
            toolStripMenuItem1.Text = CurrentLanList[48];
            toolStripMenuItem9.Text = CurrentLanList[49];
            toolStripMenuItem10.Text = CurrentLanList[50];
            快速点击ToolStripMenuItem.Text = CurrentLanList[51];
            toolStripMenuItem11.Text = CurrentLanList[52];
            toolStripMenuItem12.Text = CurrentLanList[53];
            toolStripMenuItem13.Text = CurrentLanList[54];
            键盘ToolStripMenuItem.Text = CurrentLanList[55];
            按键关闭ToolStripMenuItem.Text = CurrentLanList[56];
            btnConfig.Text = CurrentLanList[57];
            btnLed.Text = CurrentLanList[58];
            btnMacro.Text = CurrentLanList[59];
            btnSetting.Text = CurrentLanList[60];
            btnApply.Text = CurrentLanList[61];
            btnOk.Text = CurrentLanList[62];

            // Positions 65..72 label the level selectors and the DPI, report rate, scroll and
            // double-click captions.
            lv1.Text = CurrentLanList[65];
            lv2.Text = CurrentLanList[66];
            lv3.Text = CurrentLanList[67];
            lv4.Text = CurrentLanList[68];
            labDpi.Text = CurrentLanList[69];
            labRPtxt.Text = CurrentLanList[70];
            labScroll.Text = CurrentLanList[71];
            labDouble.Text = CurrentLanList[72];

            // The tooltips use positions 75, 74 and 73, in descending order.
            myVer.ToolTipText = CurrentLanList[75];
            imageButton2.ToolTipText = CurrentLanList[74];
            imageButton1.ToolTipText = CurrentLanList[73];

            // Positions 63 and 64 are assigned after the others but are still read from the same
            // list.
            labSettingDPI.Text = CurrentLanList[63];
            labSetting.Text = CurrentLanList[64];

            // Every styled control gets a new Font with the same settings: family from
            // DeviceInfo._fontname, 9 points, bold, point units and GDI charset 134. Each line
            // creates its own Font object.
            btnConfig.Font = new Font(DeviceInfo._fontname, 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            btnLed.Font = new Font(DeviceInfo._fontname, 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            btnMacro.Font = new Font(DeviceInfo._fontname, 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            btnSetting.Font = new Font(DeviceInfo._fontname, 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            btnApply.Font = new Font(DeviceInfo._fontname, 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            btnOk.Font = new Font(DeviceInfo._fontname, 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            myVer.Font = new Font(DeviceInfo._fontname, 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            labSetting.Font = new Font(DeviceInfo._fontname, 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            labSettingDPI.Font = new Font(DeviceInfo._fontname, 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            labVer.Font = new Font(DeviceInfo._fontname, 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            labFWVer.Font = new Font(DeviceInfo._fontname, 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
        }

        /// <summary>
        /// 获取当前语言
        /// </summary>
        public string[] RetLanage()
        {
            // Returns entries 150 and 151 as a two-element array, so the language list must hold
            // at least 152 entries.
            string[] Langage = new string[2];
            Langage[0] = CurrentLanList[150];
            Langage[1] = CurrentLanList[151];
            return Langage;
        }

        /// <summary>
        /// 初始化键功能
        /// </summary>
        public void InitKey(string path)
        {
            // The stored value is a space-separated list of function codes, one per KeyFunction
            // slot. A null or empty result leaves both KeyFunction and the buttons unchanged.
            string result = MyXML.ReadKeys(path);
            if (!string.IsNullOrEmpty(result))
            {
                string[] strKeyFunc = result.Split(' ');
                // Each token goes through Convert.ToInt16. An empty token, as produced by two
                // spaces in a row, throws FormatException, and more tokens than KeyFunction has
                // slots throws IndexOutOfRangeException.
                for (int i = 0; i < strKeyFunc.Length; i++)
                {
                    DeviceInfo.KeyFunction[i] = Convert.ToInt16(strKeyFunc[i]);

                }
                // Slot i goes to the button named on its line. KeyFunctionList also fills the
                // MouseCmdList entry picked by that button's Tag. For example, if slot 0 holds 27,
                // btnMid shows liCurrentLan[39] and its entry gets Byte4 = 0x00, Byte5 = 0x01 and
                // Byte6 = 0x00.
                btnMid.Text = KeyFunctionList(DeviceInfo.KeyFunction[0], btnMid);         //中键
                btnForward.Text = KeyFunctionList(DeviceInfo.KeyFunction[1], btnForward); //正
                btnBack.Text = KeyFunctionList(DeviceInfo.KeyFunction[2], btnBack);       //反
                btnDPIA.Text = KeyFunctionList(DeviceInfo.KeyFunction[3], btnDPIA);       //DPIA
                btnDPIJ.Text = KeyFunctionList(DeviceInfo.KeyFunction[4], btnDPIJ);       //DPIJ
                btnLeft.Text = KeyFunctionList(DeviceInfo.KeyFunction[5], btnLeft);       //倾左
                btnReght.Text = KeyFunctionList(DeviceInfo.KeyFunction[6], btnReght);     //倾右
                btnUp.Text = KeyFunctionList(DeviceInfo.KeyFunction[7], btnUp);           //上
                btnDown.Text = KeyFunctionList(DeviceInfo.KeyFunction[8], btnDown);       //下
            }
        }

        /// <summary>
        /// 开机设置
        /// </summary>
        public void InitSetup(string Path)
        {
            // The returned list needs two items when it is not empty. Item 0 is a space-separated
            // string copied token by token into DeviceInfo._HID.arr, and item 1 is parsed as Int16
            // and passed to ResultPanel. With only one item, the list[1] access throws.
            ArrayList list = MyXML.FindSetup(Path);
            if (list.Count > 0)
            {
                string[] ReslutList = list[0].ToString().Split(' ');
                string UpDown = list[1].ToString();
                // arr is emptied first, so it holds only the values from this call.
                DeviceInfo._HID.arr.Clear();
                // String.Split always returns at least one element (an empty input gives one empty
                // string), so arr receives at least one item here.
                if (ReslutList.Length > 0)
                {
                    foreach (String str in ReslutList)
                    {
                        DeviceInfo._HID.arr.Add(str);
                    }
                }
                ResultPanel(Convert.ToInt16(UpDown));
            }
        }

        #region MouseCommand

        /// <summary>
        /// 键值初始化(大键值)
        /// </summary>
        public string KeyFunctionList(int tag, ImageButton btn)
        {
            // The button's Tag selects the entry, so the entry updated is decided by the button
            // and not by the function code. _Cmd is set to that entry and filled in below. The
            // name, index, ID, command type and DPISetting flag are reset on every call, whatever
            // the code.
            string Fname = string.Empty;
            int Index = Convert.ToInt16(btn.Tag);
            _Cmd = this.MouseCmdList[Index];
            _Cmd.DPISetting = false;
            _Cmd.KeyName = btn.Name;
            _Cmd.MouseIndex = (byte)(Index);
            _Cmd.ID = (byte)Report.HID;
            _Cmd.CmdType = (byte)HIDCMDTYPE.HID_KEYFUNCTION_CUSTOM;
            switch (tag)
            {
                // Byte3 takes one of two bases. Codes 2, 3 and 25..35 use MouseIndex + 0x11, and
                // the other assigned codes use MouseIndex + 0x21. For a button at index 2 that
                // gives 0x13 or 0x23. Byte4..Byte6 are fixed per code.
                case 1:
                    Fname = DeviceInfo.liCurrentLan[3];     //"删除功能";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0xff;
                    _Cmd.Byte5 = 0x02;
                    _Cmd.Byte6 = 0x23;
                    break;
                // Codes 2 and 3 differ only in Byte5 (0x04 and 0x02).
                case 2:
                    Fname = DeviceInfo.liCurrentLan[4];     //外部持有;
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x11);
                    _Cmd.Byte4 = 0;
                    _Cmd.Byte5 = 0x04;
                    _Cmd.Byte6 = 00;
                    break;
                case 3:
                    Fname = DeviceInfo.liCurrentLan[5];     //内部持有;
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x11);
                    _Cmd.Byte4 = 0;
                    _Cmd.Byte5 = 0x02;
                    _Cmd.Byte6 = 0x00;
                    break;
                case 4:
                    Fname = DeviceInfo.liCurrentLan[6];     //快速查找;
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0xf7;
                    _Cmd.Byte5 = 0x33;
                    _Cmd.Byte6 = 0x00;
                    break;
                case 5:
                    // The language indexes do not step evenly with the code. Code 5 uses entry 8,
                    // so entry 7 is skipped, and later codes jump to 17, 37, 49 and so on.
                    Fname = DeviceInfo.liCurrentLan[8];     //媒体控制-音量减;
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0xff;
                    _Cmd.Byte5 = 0x00;
                    _Cmd.Byte6 = 0xcd;
                    break;
                case 6:
                    Fname = DeviceInfo.liCurrentLan[9];     //媒体控制-音量加;
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0xff;
                    _Cmd.Byte5 = 0x00;
                    _Cmd.Byte6 = 0xe9;
                    break;
                case 7:
                    Fname = DeviceInfo.liCurrentLan[10];     //媒体控制-静音;
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0xff;
                    _Cmd.Byte5 = 0x00;
                    _Cmd.Byte6 = 0xea;
                    break;
                case 8:
                    Fname = DeviceInfo.liCurrentLan[11];     //媒体控制-上一曲;
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0xff;
                    _Cmd.Byte5 = 0x00;
                    _Cmd.Byte6 = 0xb5;
                    break;
                case 9:
                    Fname = DeviceInfo.liCurrentLan[12];     //媒体控制-下一曲;
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0xff;
                    _Cmd.Byte5 = 0x00;
                    _Cmd.Byte6 = 0xb6;
                    break;
                case 10:
                    Fname = DeviceInfo.liCurrentLan[13];      //媒体控制-停止;
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0xff;
                    _Cmd.Byte5 = 0x00;
                    _Cmd.Byte6 = 0xb7;
                    break;
                case 11:
                    Fname = DeviceInfo.liCurrentLan[14];      // "媒体控制-播放/暂停;
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0xff;
                    _Cmd.Byte5 = 0x00;
                    _Cmd.Byte6 = 0xe2;
                    break;
                case 12:
                    Fname = DeviceInfo.liCurrentLan[17];      // "打开MyComputer;
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0x2c;
                    _Cmd.Byte5 = 0x04;
                    _Cmd.Byte6 = 0x1b;
                    break;
                case 13:
                    Fname = DeviceInfo.liCurrentLan[18];      // "打开计算器";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0x2c;
                    _Cmd.Byte5 = 0x04;
                    _Cmd.Byte6 = 0x11;
                    break;
                case 14:
                    Fname = DeviceInfo.liCurrentLan[19];      // "打开控制面板";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0xff;
                    _Cmd.Byte5 = 0x01;
                    _Cmd.Byte6 = 0x94;
                    break;
                case 15:
                    Fname = DeviceInfo.liCurrentLan[20];      // "最小化窗口";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0xff;
                    _Cmd.Byte5 = 0x01;
                    _Cmd.Byte6 = 0x92;
                    break;
                case 16:
                    Fname = DeviceInfo.liCurrentLan[21];      // "Ctrl+A";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0xf7;
                    _Cmd.Byte5 = 0x11;
                    _Cmd.Byte6 = 0x00;
                    break;
                case 17:
                    Fname = DeviceInfo.liCurrentLan[22];      // "Window键";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0x00;
                    _Cmd.Byte5 = 0x08;
                    _Cmd.Byte6 = 0x00;
                    break;
                case 18:
                    Fname = DeviceInfo.liCurrentLan[23];      // "Alt+Tab";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0xf7;
                    _Cmd.Byte5 = 0x22;
                    _Cmd.Byte6 = 0x00;
                    break;
                case 19:
                    Fname = DeviceInfo.liCurrentLan[24];      // "Windows+TAB";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = (0x2b);
                    _Cmd.Byte5 = (0x04);
                    _Cmd.Byte6 = (0x00);
                    break;
                // Code 20 shares Byte4 0x2b with code 19 and differs only in Byte5 (0x08 against
                // 0x04).
                case 20:
                    Fname = DeviceInfo.liCurrentLan[25];
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0x2b;
                    _Cmd.Byte5 = 0x08;
                    _Cmd.Byte6 = 0x00;
                    break;
                case 21:
                    Fname = DeviceInfo.liCurrentLan[26];      // "SHIFT";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0x06;
                    _Cmd.Byte5 = 0x01;
                    _Cmd.Byte6 = 0x00;
                    break;
                case 22:
                    Fname = DeviceInfo.liCurrentLan[27];      // "VIN+";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0x19;
                    _Cmd.Byte5 = 0x01;
                    _Cmd.Byte6 = 0x00;
                    break;
                case 23:
                    Fname = DeviceInfo.liCurrentLan[28];      // "VIN-";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0x1b;
                    _Cmd.Byte5 = 0x01;
                    _Cmd.Byte6 = 0x00;
                    break;
                case 24:
                    Fname = DeviceInfo.liCurrentLan[29];      //  "AUG";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0x1d;
                    _Cmd.Byte5 = 0x01;
                    _Cmd.Byte6 = 0x00;
                    break;
                // Codes 25..35 take their names from entries 37..47, but not in straight order.
                // Code 30 uses entry 43, code 31 uses 42, and code 35 uses 44.
                case 25:
                    Fname = DeviceInfo.liCurrentLan[37];      // "左键";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x11);
                    _Cmd.Byte4 = (0x20);
                    _Cmd.Byte5 = (0x00);
                    _Cmd.Byte6 = (0x00);
                    break;
                case 26:
                    Fname = DeviceInfo.liCurrentLan[38];      // "右键";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x11);
                    _Cmd.Byte4 = (0x40);
                    _Cmd.Byte5 = (0x00);
                    _Cmd.Byte6 = (0x00);
                    break;
                case 27:
                    Fname = DeviceInfo.liCurrentLan[39];      // "中键";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x11);
                    _Cmd.Byte4 = 0x00;
                    _Cmd.Byte5 = 0x01;
                    _Cmd.Byte6 = 0x00;
                    break;
                case 28:
                    Fname = DeviceInfo.liCurrentLan[40];      // "IE前翻";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x11);
                    _Cmd.Byte4 = 0x00;
                    _Cmd.Byte5 = 0x08;
                    _Cmd.Byte6 = 0x00;
                    break;
                case 29:
                    Fname = DeviceInfo.liCurrentLan[41];      // "IE后翻";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x11);
                    _Cmd.Byte4 = 0x00;
                    _Cmd.Byte5 = 0x10;
                    _Cmd.Byte6 = 0x00;
                    break;
                case 30:
                    Fname = DeviceInfo.liCurrentLan[43];      // "下翻页";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x11);
                    _Cmd.Byte4 = 0x00;
                    _Cmd.Byte5 = 0x00;
                    _Cmd.Byte6 = 0x01;
                    break;
                case 31:
                    Fname = DeviceInfo.liCurrentLan[42];      // "上翻页";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x11);
                    _Cmd.Byte4 = 0x00;
                    _Cmd.Byte5 = 0x00;
                    _Cmd.Byte6 = 0x02;
                    break;
                case 32:
                    Fname = DeviceInfo.liCurrentLan[45];      // "向右滚动";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x11);
                    _Cmd.Byte4 = 0x00;
                    _Cmd.Byte5 = 0x00;
                    _Cmd.Byte6 = 0x20;
                    break;
                case 33:
                    Fname = DeviceInfo.liCurrentLan[46];      // "向左滚动";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x11);
                    _Cmd.Byte4 = (0x00);
                    _Cmd.Byte5 = (0x00);
                    _Cmd.Byte6 = (0x80);
                    break;
                case 34:
                    Fname = DeviceInfo.liCurrentLan[47];      // "向右倾斜";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x11);
                    _Cmd.Byte4 = (0x00);
                    _Cmd.Byte5 = (0x00);
                    _Cmd.Byte6 = (0x40);
                    break;
                case 35:
                    Fname = DeviceInfo.liCurrentLan[44];      // "向左倾斜";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x11);
                    _Cmd.Byte4 = 0;
                    _Cmd.Byte5 = 0x00;
                    _Cmd.Byte6 = 0x04;
                    break;
                // Code 36 sets nothing. Fname stays empty and Byte3..Byte6 keep whatever the entry
                // already held, so the button text becomes empty and FunctionKey becomes "36".
                case 36:
                    break;
                // DPI switch marks the entry with DPISetting and reads the stored DPI setting for
                // this button's name. Byte4..Byte6 are set only when that read returns at least
                // one value. Otherwise they keep their earlier contents.
                case 37:
                    Fname = DeviceInfo.liCurrentLan[50];      // "DPI Switch";
                    _Cmd.DPISetting = true;
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    ArrayList list = MyXML.ReadDPISetting(m_sCurConfigFile, _Cmd.btn.Name);
                    if (list.Count > 0)
                    {
                        _Cmd.Byte4 = 0xf6;
                        // Convert.ToByte throws OverflowException for values above 255 and
                        // FormatException for non-numeric text. A Byte5 of 0x03 also needs a
                        // second stored value for Time.
                        _Cmd.Byte5 = Convert.ToByte(list[0]);
                        _Cmd.Byte6 = 0x00;
                        if (_Cmd.Byte5 == 0x03)
                            _Cmd.Time = Convert.ToByte(list[1]);
                    }
                    break;
                case 38:
                    Fname = DeviceInfo.liCurrentLan[52];      // "DPI Up";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0xf8;
                    _Cmd.Byte5 = 0x00;
                    _Cmd.Byte6 = 0x03;
                    break;
                case 39:
                    Fname = DeviceInfo.liCurrentLan[53];      // "DPI Down";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0xf8;
                    _Cmd.Byte5 = 0x00;
                    _Cmd.Byte6 = 0x05;
                    break;
                case 40:
                    Fname = DeviceInfo.liCurrentLan[54];      // "DPI Lock";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0xf8;
                    _Cmd.Byte5 = 0x00;
                    _Cmd.Byte6 = 0xfe;
                    break;
                // The stored hotkey is a space-separated byte list. Only with two or more tokens
                // is isKeySend set and buff filled from index 0. A single token leaves isKeySend
                // and buff as they were, and Byte3..Byte6 are never touched for this code.
                case 41:
                    Fname = DeviceInfo.liCurrentLan[55];      // "键盘功能";
                    string keyname = MyXML.ReadKeyHot(m_sCurConfigFile, _Cmd.btn.Name);
                    string[] strKeyArray = keyname.Split(' ');
                    if (strKeyArray.Length > 1)
                    {
                        _Cmd.isKeySend = true;
                        for (int i = 0; i < strKeyArray.Length; i++)
                        {
                            _Cmd.buff[i] = Convert.ToByte(strKeyArray[i]);
                        }
                    }
                    break;
                // For a macro, the name is the saved macro entry at the button's own index, not at
                // a macro number. The saved list therefore needs more than Index entries. The Byte
                // fields are not set here.
                case 42:
                    this.MacroIndex = Index;
                    string[] strKeyName = MyXML.FindSaveMacroListData(m_sCurConfigFile);
                    Fname = strKeyName[Index];
                    _Cmd.FunctionKey = "42";
                    break;
                case 43:
                    // Codes 43..51 were appended after the DPI and macro codes, so their language
                    // entries (49, 15, 30..35, 56) fall between earlier ones.
                    Fname = DeviceInfo.liCurrentLan[49];      // "BTN 6"; 
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0xf7;
                    _Cmd.Byte5 = 0x55;
                    _Cmd.Byte6 = 0x00;
                    break;
                case 44:
                    Fname = DeviceInfo.liCurrentLan[15];      // "Media Pay";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0xff;
                    _Cmd.Byte5 = 0x01;
                    _Cmd.Byte6 = 0x83;
                    break;
                case 45:
                    Fname = DeviceInfo.liCurrentLan[30];      // "First LED";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0x0f;
                    _Cmd.Byte5 = 0x08;
                    _Cmd.Byte6 = 0x00;
                    break;
                case 46:
                    Fname = DeviceInfo.liCurrentLan[31];      // "First LED-";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0x07;
                    _Cmd.Byte5 = 0x09;
                    _Cmd.Byte6 = 0x00;
                    break;
                case 47:
                    Fname = DeviceInfo.liCurrentLan[32];      // "First LED+";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0x3d;
                    _Cmd.Byte5 = 0x09;
                    _Cmd.Byte6 = 0x00;
                    break;
                case 48:
                    Fname = DeviceInfo.liCurrentLan[33];      // "CPI LED";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0x0e;
                    _Cmd.Byte5 = 0x08;
                    _Cmd.Byte6 = 0x00;
                    break;
                case 49:
                    Fname = DeviceInfo.liCurrentLan[34];      // "Wheel LED";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0x0b;
                    _Cmd.Byte5 = 0x08;
                    _Cmd.Byte6 = 0x00;
                    break;
                case 50:
                    Fname = DeviceInfo.liCurrentLan[35];      // "Key LED";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0x04;
                    _Cmd.Byte5 = 0x08;
                    _Cmd.Byte6 = 0x00;
                    break;
                case 51:
                    Fname = DeviceInfo.liCurrentLan[56];      // "一键清除";
                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 0x21);
                    _Cmd.Byte4 = 0xf7;
                    _Cmd.Byte5 = 0x44;
                    _Cmd.Byte6 = 0x00;
                    break;
            }
            // The stored FunctionName is trimmed, but the return value is the untrimmed Fname, so
            // the button text keeps any surrounding spaces. A code outside 1..51 falls through the
            // switch and leaves the name empty, while FunctionKey still records the code.
            _Cmd.FunctionName = Fname.Trim();
            _Cmd.FunctionKey = tag.ToString();
            return Fname;
        }
        /// <summary>
        /// Rebuilds the macro drop-down from scratch. DeviceInfo.MacroName and the menu items are
        /// cleared and then refilled in the same order, so menu item i and MacroName[i] name the
        /// same macro. The loop reads MyXML.liHookName after ReadHooks and needs it to hold at
        /// least count names.
        /// </summary>
        public void InitMacro(string Path)
        {
            DeviceInfo.MacroName.Clear();
            this.toolStripMenuItem1.DropDownItems.Clear();
            int count = MyXML.ReadHooks(Path, null);
            for (int i = 0; i < count; i++)
            {
                ToolStripMenuItem menu = new ToolStripMenuItem();
                menu.ForeColor = Color.White;
                menu.Text = MyXML.liHookName[i];
                DeviceInfo.MacroName.Add(MyXML.liHookName[i]);
                // Tag "42" is the macro function code that KeyFunctionList handles, and Name keeps
                // the macro's position as text.
                menu.Tag = "42";
                menu.Name = i.ToString();
                this.toolStripMenuItem1.DropDownItems.Add(menu);
            }
        }
        /// <summary>
        /// Does the same rebuild as InitMacro, but first stores the macro type in ReadMacroType. A
        /// ReadHooks count of zero leaves the menu and MacroName empty.
        /// </summary>
        public void InitMainMacro(string Path)
        {
            // The macro type is read from m_sCurConfigFile, not from Path.
            this.ReadMacroType = myxml.ReadMacroType(m_sCurConfigFile);
            DeviceInfo.MacroName.Clear();
            this.toolStripMenuItem1.DropDownItems.Clear();            
            int count = MyXML.ReadHooks(Path, null);
            for (int i = 0; i < count; i++)
            {
                ToolStripMenuItem menu = new ToolStripMenuItem();
                menu.ForeColor = Color.White;
                menu.Text = MyXML.liHookName[i];
                DeviceInfo.MacroName.Add(MyXML.liHookName[i]);
                menu.Tag = "42";
                menu.Name = i.ToString();
                this.toolStripMenuItem1.DropDownItems.Add(menu);
            }
        }
        /// <summary>
        /// Builds the nine entries in button order and pairs each with its button. KeyFunctionList
        /// finds an entry by the button's Tag and reads entry.btn.Name for its DPI and hotkey
        /// lookups. For those lookups to match, each button's Tag must equal its position in this
        /// switch (btnMid 0 through btnDown 8).
        /// </summary>
        public void InitEntity()
        {
            for (int i = 0; i < 9; i++)
            {
                NewMouseEntity Cmd = new NewMouseEntity();
                // Each entry starts with isKeySend false. Only code 41 in KeyFunctionList turns it
                // on.
                Cmd.isKeySend = false;
                Cmd.MouseIndex = (byte)i;
                switch (i)
                {
                    case 0:
                        Cmd.btn = btnMid;
                        break;
                    case 1:
                        Cmd.btn = btnForward;
                        break;
                    case 2:
                        Cmd.btn = btnBack;
                        break;
                    case 3:
                        Cmd.btn = btnDPIA;
                        break;
                    case 4:
                        Cmd.btn = btnDPIJ;
                        break;
                    case 5:
                        Cmd.btn = btnLeft;
                        break;
                    case 6:
                        Cmd.btn = btnReght;
                        break;
                    case 7:
                        Cmd.btn = btnUp;
                        break;
                    case 8:
                        Cmd.btn = btnDown;
                        break;
                }
                MouseCmdList.Add(Cmd);
            }
        }
        #endregion MouseCommand
        #endregion Form Load Function


     

    }
}
