/*
 * A small borderless, topmost popup that is shaped from a supplied image, slides and fades in at
 * the screen's top-left corner, and hides itself once the mouse is no longer over it. The
 * constructor only stores the image. Load uses it to cut the window region, positions and animates
 * the window, and only then starts a 3-second timer. Each timer tick checks the cursor and hides
 * the form when the pointer is outside its bounds. Closing the form plays a fade-out animation.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace MG400
{
    /// <summary>
    /// 自定义消息提示窗体
    /// </summary>
    public class MouseTitiy : Form
    {
        /// <summary>
        /// Called from Load and FormClosing with the AW_ flag fields below.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool AnimateWindow(IntPtr hwnd, int dateTime, int dwFlags);

        /// <summary>
        /// SendMessage
        /// 发送消息
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="Msg"></param>
        /// <param name="wParam"></param>
        /// <param name="lParam"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("User32.Dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        //c++标准常量
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x02;

        //声明鼠标设置的函数
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        private System.Windows.Forms.Timer timerClose;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// These are single-bit flags, so adding them as Load does equals OR-ing them: AW_SLIDE +
        /// AW_BLEND = 0x40000 + 0x80000 = 0xC0000.
        /// </summary>
        int AW_ACTIVE = 0x20000;
        int AW_HIDE = 0x10000;
        int AW_BLEND = 0x00080000;
        int AW_SLIDE = 0x00040000;
        int AW_CENTER = 0x00000010;
        int AW_HOR_POSITIVE = 0x00000001;
        int AW_HOR_NEGATIVE = 0x00000002;
        int AW_VER_POSITIVE = 0x00000004;
        int AW_VER_NEGATIVE = 0x00000008;

        //鼠标相关事件
        bool formMove = false;//是否开启移动，为真时才能移动,初始值要为假，不然窗口启动就可以移动
        int currentX;//存储当前鼠标的X值
        int currentY;//存储当前鼠标的Y值
        int screenHeight;//存储屏幕的高度
        int screenWidth;//存储屏幕的宽度
        Point formPoint;
        public string MessText = string.Empty;
        public string MessTitey = string.Empty;
        Image myimage = null;
        /// <summary>
        /// The image is not used until Load, where it becomes the window's shape.
        /// </summary>
        public MouseTitiy(Image ProImage)
        {
            InitializeComponent();
            myimage = ProImage;
        }
        /// <summary>
        /// components owns timerClose, so disposing it also disposes the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerClose = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timerClose
            // 
            this.timerClose.Interval = 3000;
            this.timerClose.Tick += new System.EventHandler(this.timerClose_Tick);
            // 
            // TaskForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::MG400.Properties.Resources.profile_1_1;
            this.ClientSize = new System.Drawing.Size(57, 30);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MouseTitiy";
            this.ShowInTaskbar = false;
            this.Text = "TaskForm";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMessage_FormClosing);
            this.Load += new System.EventHandler(this.TaskForm_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TaskForm_MouseDown);
            this.ResumeLayout(false);

        }

        private void TaskForm_Load(object sender, System.EventArgs e)
        {
            
            // An exception in any step skips the remaining ones, so the timer is never enabled and
            // the form is never auto-hidden.
            try
            {
                BitmapRegion.CreateControlRegion(this, new Bitmap(myimage));

                // A top-level form's Location is in screen coordinates, so this is the top-left
                // corner of the primary screen.
                this.Location = new Point(0, 0);

                AnimateWindow(this.Handle, 300, AW_SLIDE + AW_BLEND);
                System.Windows.Forms.Application.DoEvents();

                timerClose.Enabled = true;
            }
            catch (System.Exception)
            {
                System.Diagnostics.Debug.WriteLine("Error titey");
            }
        }

        private void picClose_Click(object sender, System.EventArgs e)
        {
            this.Hide();
        }

        private void FrmMessage_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            AnimateWindow(this.Handle, 600, AW_HIDE | AW_BLEND);
        }
        private void timerClose_Tick(object sender, System.EventArgs e)
        {
            // Bounds and Cursor.Position are both in screen coordinates. While the pointer rests
            // on the popup, each tick leaves it shown and checks again 3 s later. Hide does not
            // disable the timer, so the ticks keep running after the popup is hidden.
            if (!this.Bounds.Contains(Cursor.Position))
            {
                this.Hide();
            }
        }

        private void picLink_Click(object sender, System.EventArgs e)
        {

        }

        private void plContent_MouseEnter(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void plContent_MouseLeave(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void TaskForm_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }
    }
}
