/*
 * Declares the state of MainForm, a WinForms UserControl: its child controls (image buttons,
 * labels, sliders, panels, two context menus and their items), working objects (two progress
 * forms, a command entity, a KeyHot instance), plain flags and slots, static folder paths, and the
 * Dispose override. Control fields have no initializer, so each is null until assigned. Field
 * initializers run before any constructor body, so the objects created inline exist from the
 * start. Dispose frees the components container only on the disposing path and then always hands
 * over to UserControl.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common.Entity;
using Common;
using MG400.小界面;
using CSharpWin;

namespace MG400
{
    public partial class MainForm : UserControl
    {
        /// <summary>
        /// labPC1, labPC2 and every other control field in this list start as null, so reading a
        /// property on one before it has been assigned throws a NullReferenceException.
        /// </summary>
        private System.Windows.Forms.Label labPC1;
        private System.Windows.Forms.Label labPC2;
        /// <summary>
        /// The nine btnNum ImageButton fields, btnNum1 to btnNum9, are declared out of numeric
        /// order, partly here and partly further down, so their position in this list says nothing
        /// about their number.
        /// </summary>
        private Common.ImageButton btnNum9;
        private Common.ImageButton btnDPIJ;
        private Common.ImageButton btnNum8;
        private Common.ImageButton btnNum4;
        private Common.ImageButton btnNum3;
        private Common.ImageButton btnForward;
        private Common.ImageButton btnNum5;
        /// <summary>
        /// DPIX1 to DPIX5 are five CSharpWin.TrackBarEx sliders; DPIX4 is declared apart from the
        /// others, further down next to labX4 and lv4.
        /// </summary>
        private CSharpWin.TrackBarEx DPIX1;
        private CSharpWin.TrackBarEx DPIX3;
        private CSharpWin.TrackBarEx DPIX2;
        private Common.ImageButton btnMid;
        private Common.ImageButton btnBack;
        /// <summary>
        /// contextMenuStrip1 and csIE are two separate Common.ContextMenuStripEx instances; the
        /// ToolStripMenuItem fields that follow are only references, and a menu item appears in a
        /// strip only once it is added to that strip's Items.
        /// </summary>
        private Common.ContextMenuStripEx contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 最大化ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 最小化ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关闭ToolStripMenuItem;
        private Common.ImageButton btnOk;
        private Common.ImageButton btnApply;
        private Common.ImageButton btnSetting;
        private Common.ImageButton btnLed;
        private Common.ImageButton btnMacro;
        private CSharpWin.TrackBarEx DPIX5;
        private Common.ContextMenuStripEx csIE;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem pageForwardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pageBackwardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fasFindToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem nextToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem previousToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem muteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem maximizeWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem minimizeWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem myComputerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calculatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem controlPanelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startButtonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem launchProgramToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem applicationSwichToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowsFlip3DToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem leftButtonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rightButtonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem universalScrollToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scrollUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scrollDownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tiltLeftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tiltRightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dragLockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dPISwitchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dPIUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dPIDownToolStripMenuItem;
        private CSharpWin.TrackBarEx trackBarWheel;
        private CSharpWin.TrackBarEx trDoubleclick;
        private System.Windows.Forms.ToolStripMenuItem 快速点击ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private Common.ImageButton btnNum1;
        private Common.ImageButton btnLeft;
        private Common.ImageButton btnNum2;
        private Common.ImageButton btnReght;
        private Common.ImageButton btnNum7;
        private Common.ImageButton btnDown;
        private Common.ImageButton btnNum6;
        private Common.ImageButton btnUp;
        private System.Windows.Forms.ToolStripMenuItem 键盘ToolStripMenuItem;
        /// <summary>
        /// PanList and panelEx1 to panelEx7 are Common.PanelEx, a different type from the plain
        /// Panel fields panel1 to panel7.
        /// </summary>
        private Common.PanelEx PanList;
        private Common.ImageButton imageButton1;
        private Common.ImageButton imageButton2;
        private Common.ImageButton btnConfig;
        /// <summary>
        /// The nine labNum labels, labNum1 to labNum9, are also declared out of numeric order.
        /// </summary>
        private System.Windows.Forms.Label labNum2;
        private System.Windows.Forms.Label labNum6;
        private System.Windows.Forms.Label labNum5;
        private System.Windows.Forms.Label labNum7;
        private System.Windows.Forms.Label labNum8;
        private System.Windows.Forms.Label labNum9;
        private System.Windows.Forms.Label labNum3;
        private System.Windows.Forms.Label labNum4;
        private System.Windows.Forms.Label labNum1;
        /// <summary>
        /// lv1 to lv4 are Labels, while lv1up, lv2down and lv2up below are ImageButtons with
        /// similar names.
        /// </summary>
        private System.Windows.Forms.Label lv1;
        private System.Windows.Forms.Label lv2;
        private System.Windows.Forms.Label lv3;
        private System.Windows.Forms.Label labRPtxt;
        private System.Windows.Forms.Label labDpi;
        private System.Windows.Forms.Label labScroll;
        private System.Windows.Forms.Label labDouble;
        private Common.PanelEx panelEx1;
        private Common.PanelEx panelEx2;
        private System.Windows.Forms.Label labRp;
        private Common.PanelEx panelEx3;
        private System.Windows.Forms.Label labX5;
        private Common.PanelEx panelEx4;
        private System.Windows.Forms.Label labX3;
        private Common.PanelEx panelEx6;
        private System.Windows.Forms.Label labX1;
        private System.Windows.Forms.Label labX2;
        private Common.PanelEx panelEx5;
        private Common.PictureBoxEx picDoubleclick;
        private Common.ImageButton btnScrollDown;
        private Common.ImageButton btnScrollUp;
        private Common.ImageButton imageButton13;
        private Common.ImageButton imageButton14;
        private Common.ImageButton imageButton9;
        private Common.ImageButton imageButton11;
        private Common.ImageButton imageButton7;
        private Common.ImageButton imageButton8;
        private Common.ImageButton imageButton4;
        private Common.ImageButton lv1up;
        private Common.ImageButton lv2down;
        private Common.ImageButton lv2up;
        private System.Windows.Forms.ToolStripMenuItem mediaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lockScreenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addAVirtualDesktopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeAVirtualDesktopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem actionCenterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shereCharmToolStripMenuItem;
        private Common.ImageButton btnDPIA;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private CSharpWin.TrackBarEx DPIX4;
        private Common.PanelEx panelEx7;
        private Common.ImageButton imageButton3;
        private Common.ImageButton imageButton5;
        private System.Windows.Forms.Label labX4;
        private System.Windows.Forms.Label lv4;
        private System.Windows.Forms.Label labVer;
        private System.Windows.Forms.Label labFWVer;
        private System.Windows.Forms.Label textBox;
        private Common.ImageButton myVer;
        private System.Windows.Forms.ToolStripMenuItem 按键关闭ToolStripMenuItem;
        /// <summary>
        /// trackBarEx_New1 is typed as CSharpWin.TrackBarEx_New, not TrackBarEx like the other
        /// sliders, so code written against TrackBarEx fields does not apply to it as declared.
        /// </summary>
        private CSharpWin.TrackBarEx_New trackBarEx_New1;
        private System.Windows.Forms.Label labSetting;
        private System.Windows.Forms.Label labSettingDPI;
        /// <summary>
        /// title and _MSG use types from the MG400.小界面 namespace imported at the top.
        /// </summary>
        private MG400.小界面.Title title;
        private MG400.小界面.MessageBoxEx _MSG;

        #region 创建专属SDK类的变量
        /// <summary>
        /// bar and progressForm are two distinct ProgreessBarFormEx objects, each built when
        /// MainForm is constructed; bar is public and reachable from other classes, progressForm
        /// only from inside MainForm.
        /// </summary>
        public ProgreessBarFormEx bar = new ProgreessBarFormEx();
        ProgreessBarFormEx progressForm = new ProgreessBarFormEx();
        /// <summary>
        /// Starts true for every new MainForm.
        /// </summary>
        public bool isDefaultState = true;
        /// <summary>
        /// In the Win32 SystemParametersInfo API, 3 is SPIF_UPDATEINIFILE (1) combined with
        /// SPIF_SENDCHANGE (2): the setting is written to the user profile and the change is
        /// broadcast.
        /// </summary>
        private const int SPIF_TELLALL = 3;
        /// <summary>
        /// 104 and 105 are the SystemParametersInfo actions that read and write the number of lines
        /// scrolled per mouse wheel notch; both are public so other classes can reuse them.
        /// </summary>
        public const int SPI_GETWHEELSCROLLLINES = 104;
        public const int SPI_SETWHEELSCROLLLINES = 105;
        /// <summary>
        /// Starts as IntPtr.Zero, the Win32 value for no handle, so a comparison with IntPtr.Zero
        /// tells whether a handle has been stored yet.
        /// </summary>
        public IntPtr _handle = IntPtr.Zero;
        /// <summary>
        /// One CmdHookWholeEntity is created per MainForm and is reachable only from inside this
        /// class.
        /// </summary>
        Common.Entity.CmdHookWholeEntity entity = new Common.Entity.CmdHookWholeEntity();
        #endregion


        /// <summary>
        /// _FunctionFrom and LastImageButton start null, so callers have to test them before use.
        /// </summary>
        public MouseFunctionForm _FunctionFrom = null;
        public ImageButton LastImageButton = null;
        /// <summary>
        /// Starts false for every new MainForm.
        /// </summary>
        public bool isHaveDevice = false;
        #region 开关的变量
        /// <summary>
        /// f starts null.
        /// </summary>
        public Form f = null;
        /// <summary>
        /// The initializer fixes the length at 12, with every slot holding the same text, so only
        /// indexes 0 to 11 are valid; index 12 throws IndexOutOfRangeException.
        /// </summary>
        public string[] ReadMacroType = new string[12] { "暂无任务", "暂无任务", "暂无任务", "暂无任务", "暂无任务", "暂无任务", "暂无任务", "暂无任务", "暂无任务", "暂无任务", "暂无任务", "暂无任务" };
        /// <summary>
        /// One KeyHot is created per MainForm and is reachable only from inside this class.
        /// </summary>
        private KeyHot hot = new KeyHot();
        #endregion

        #region 启动路径定义
        /// <summary>
        /// These path fields are static, so a single set of values is shared by every MainForm
        /// instance and can be read without one; each starts as an empty string until some code
        /// assigns it.
        /// </summary>
        public static string m_sCurConfigFile = "";	            // 程序进程所在文件夹	
        public static string m_sXmlFolderDir = "";	            // XML文件目录	
        public static string m_sHelpFolderDir = "";             // 程序帮助目录
        public static string m_sDoubleClkFolderDir = "";        // 双击速度目录
        public static string m_sLanFolderDir = "";              // 语言文件目录
        public static string m_sHtmlFolderDir = "";             // Htmll文档目录
        public static string m_sDataBaseFileDir = "";           // 数据库文件目录
        public static string m_sUpdataFolderDir = "";           // 升级文件目录
        public static string m_sDefaultConfigFileDir = "";      // 默认配置文件目录
        #endregion

        #region 变量中声明lightbutton的变量
        /// <summary>
        /// _Noraml and _Hover start null and are public, so any class can assign the images.
        /// </summary>
        public System.Drawing.Image _Noraml;
        public System.Drawing.Image _Hover;

        #endregion 变量中声明lightbutton的变量

        /// <summary>
        /// seletDPILV starts at 0 for every new MainForm.
        /// </summary>
        public int seletDPILV = 0;

        /// <summary>
        /// _Cmd starts null and is reachable only from inside MainForm.
        /// </summary>
        private NewMouseEntity _Cmd = null;

        /// <summary>
        /// Follows the standard dispose pattern: disposing is true when called through Dispose()
        /// and false when called from a finalizer, and managed objects are released only on the
        /// true path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null when no component needing disposal was created, and the null test
            // keeps that case from throwing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs whether disposing is true or false, so UserControl always gets to release its
            // own window handle and child controls.
            base.Dispose(disposing);
        }
    }
}
