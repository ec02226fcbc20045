namespace MG400
{
    partial class MainForm
    {
        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new Common.ContextMenuStripEx(this.components);
            this.最大化ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.最小化ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.csIE = new Common.ContextMenuStripEx(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.pageForwardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pageBackwardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fasFindToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.vToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.nextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.previousToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.muteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mediaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.maximizeWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.minimizeWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.myComputerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calculatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.controlPanelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startButtonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.launchProgramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applicationSwichToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsFlip3DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lockScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addAVirtualDesktopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAVirtualDesktopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.actionCenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shereCharmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.leftButtonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightButtonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.universalScrollToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scrollUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scrollDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tiltLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tiltRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dragLockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dPISwitchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dPIUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dPIDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.快速点击ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.键盘ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.按键关闭ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labVer = new System.Windows.Forms.Label();
            this.labFWVer = new System.Windows.Forms.Label();
            this.myVer = new Common.ImageButton();
            this.imageButton2 = new Common.ImageButton();
            this.imageButton1 = new Common.ImageButton();
            this.panelEx6 = new Common.PanelEx();
            this.labSetting = new System.Windows.Forms.Label();
            this.panelEx5 = new Common.PanelEx();
            this.btnNum1 = new Common.ImageButton();
            this.labNum1 = new System.Windows.Forms.Label();
            this.btnLeft = new Common.ImageButton();
            this.btnNum2 = new Common.ImageButton();
            this.labNum2 = new System.Windows.Forms.Label();
            this.btnReght = new Common.ImageButton();
            this.btnNum3 = new Common.ImageButton();
            this.labNum3 = new System.Windows.Forms.Label();
            this.btnForward = new Common.ImageButton();
            this.btnNum4 = new Common.ImageButton();
            this.labNum4 = new System.Windows.Forms.Label();
            this.btnBack = new Common.ImageButton();
            this.btnNum5 = new Common.ImageButton();
            this.labNum5 = new System.Windows.Forms.Label();
            this.btnMid = new Common.ImageButton();
            this.btnNum6 = new Common.ImageButton();
            this.labNum6 = new System.Windows.Forms.Label();
            this.btnUp = new Common.ImageButton();
            this.btnNum7 = new Common.ImageButton();
            this.labNum7 = new System.Windows.Forms.Label();
            this.btnDown = new Common.ImageButton();
            this.btnNum8 = new Common.ImageButton();
            this.labNum8 = new System.Windows.Forms.Label();
            this.btnDPIA = new Common.ImageButton();
            this.btnNum9 = new Common.ImageButton();
            this.labNum9 = new System.Windows.Forms.Label();
            this.btnDPIJ = new Common.ImageButton();
            this.PanList = new Common.PanelEx();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labSettingDPI = new System.Windows.Forms.Label();
            this.panelEx1 = new Common.PanelEx();
            this.labDpi = new System.Windows.Forms.Label();
            this.lv1 = new System.Windows.Forms.Label();
            this.imageButton4 = new Common.ImageButton();
            this.DPIX1 = new CSharpWin.TrackBarEx();
            this.lv1up = new Common.ImageButton();
            this.labX1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lv2 = new System.Windows.Forms.Label();
            this.lv2down = new Common.ImageButton();
            this.DPIX2 = new CSharpWin.TrackBarEx();
            this.lv2up = new Common.ImageButton();
            this.labX2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lv3 = new System.Windows.Forms.Label();
            this.imageButton7 = new Common.ImageButton();
            this.DPIX3 = new CSharpWin.TrackBarEx();
            this.imageButton8 = new Common.ImageButton();
            this.labX3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lv4 = new System.Windows.Forms.Label();
            this.imageButton3 = new Common.ImageButton();
            this.DPIX4 = new CSharpWin.TrackBarEx();
            this.imageButton5 = new Common.ImageButton();
            this.labX4 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.imageButton11 = new Common.ImageButton();
            this.DPIX5 = new CSharpWin.TrackBarEx();
            this.imageButton9 = new Common.ImageButton();
            this.labX5 = new System.Windows.Forms.Label();
            this.labRPtxt = new System.Windows.Forms.Label();
            this.panelEx2 = new Common.PanelEx();
            this.imageButton13 = new Common.ImageButton();
            this.trackBarEx_New1 = new CSharpWin.TrackBarEx_New();
            this.imageButton14 = new Common.ImageButton();
            this.labRp = new System.Windows.Forms.Label();
            this.labScroll = new System.Windows.Forms.Label();
            this.panelEx3 = new Common.PanelEx();
            this.btnScrollDown = new Common.ImageButton();
            this.trackBarWheel = new CSharpWin.TrackBarEx();
            this.btnScrollUp = new Common.ImageButton();
            this.textBox = new System.Windows.Forms.Label();
            this.labDouble = new System.Windows.Forms.Label();
            this.panelEx4 = new Common.PanelEx();
            this.trDoubleclick = new CSharpWin.TrackBarEx();
            this.picDoubleclick = new Common.PictureBoxEx();
            this.labPC1 = new System.Windows.Forms.Label();
            this.labPC2 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panelEx7 = new Common.PanelEx();
            this.btnConfig = new Common.ImageButton();
            this.btnLed = new Common.ImageButton();
            this.btnMacro = new Common.ImageButton();
            this.btnSetting = new Common.ImageButton();
            this.btnApply = new Common.ImageButton();
            this.btnOk = new Common.ImageButton();
            this.contextMenuStrip1.SuspendLayout();
            this.csIE.SuspendLayout();
            this.PanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myVer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReght)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnForward)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDPIA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDPIJ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPIX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lv1up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lv2down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPIX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lv2up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPIX3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPIX4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPIX5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarEx_New1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnScrollDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarWheel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnScrollUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trDoubleclick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoubleclick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMacro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.最大化ToolStripMenuItem,
            this.最小化ToolStripMenuItem,
            this.关闭ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 70);
            // 
            // 最大化ToolStripMenuItem
            // 
            this.最大化ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.最大化ToolStripMenuItem.Name = "最大化ToolStripMenuItem";
            this.最大化ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.最大化ToolStripMenuItem.Text = "Maximize";
            this.最大化ToolStripMenuItem.Click += new System.EventHandler(this.最大化ToolStripMenuItem_Click);
            // 
            // 最小化ToolStripMenuItem
            // 
            this.最小化ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.最小化ToolStripMenuItem.Name = "最小化ToolStripMenuItem";
            this.最小化ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.最小化ToolStripMenuItem.Text = "Minimize";
            this.最小化ToolStripMenuItem.Click += new System.EventHandler(this.最小化ToolStripMenuItem_Click);
            // 
            // 关闭ToolStripMenuItem
            // 
            this.关闭ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.关闭ToolStripMenuItem.Name = "关闭ToolStripMenuItem";
            this.关闭ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.关闭ToolStripMenuItem.Text = "Close";
            this.关闭ToolStripMenuItem.Click += new System.EventHandler(this.关闭ToolStripMenuItem_Click);
            // 
            // csIE
            // 
            this.csIE.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem1,
            this.toolStripMenuItem9,
            this.toolStripMenuItem10,
            this.快速点击ToolStripMenuItem});
            this.csIE.Name = "csIE";
            this.csIE.Size = new System.Drawing.Size(181, 180);
            this.csIE.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.csIE_ItemClicked);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem6,
            this.pageForwardToolStripMenuItem,
            this.pageBackwardToolStripMenuItem,
            this.fasFindToolStripMenuItem});
            this.toolStripMenuItem2.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuItem2.Tag = "";
            this.toolStripMenuItem2.Text = "Internet";
            this.toolStripMenuItem2.DropDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.toolStripMenuItem2.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.csIE_ItemClicked);
            this.toolStripMenuItem2.Paint += new System.Windows.Forms.PaintEventHandler(this.toolStripMenuItem2_Paint);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuItem6.Tag = "1";
            this.toolStripMenuItem6.Text = "Internet Explorer";
            // 
            // pageForwardToolStripMenuItem
            // 
            this.pageForwardToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.pageForwardToolStripMenuItem.Name = "pageForwardToolStripMenuItem";
            this.pageForwardToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.pageForwardToolStripMenuItem.Tag = "2";
            this.pageForwardToolStripMenuItem.Text = "Page Forward";
            // 
            // pageBackwardToolStripMenuItem
            // 
            this.pageBackwardToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.pageBackwardToolStripMenuItem.Name = "pageBackwardToolStripMenuItem";
            this.pageBackwardToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.pageBackwardToolStripMenuItem.Tag = "3";
            this.pageBackwardToolStripMenuItem.Text = "Page Backward";
            // 
            // fasFindToolStripMenuItem
            // 
            this.fasFindToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.fasFindToolStripMenuItem.Name = "fasFindToolStripMenuItem";
            this.fasFindToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.fasFindToolStripMenuItem.Tag = "4";
            this.fasFindToolStripMenuItem.Text = "Fast Find";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7,
            this.vToolStripMenuItem,
            this.vToolStripMenuItem1,
            this.nextToolStripMenuItem,
            this.previousToolStripMenuItem,
            this.stopToolStripMenuItem,
            this.muteToolStripMenuItem,
            this.mediaToolStripMenuItem});
            this.toolStripMenuItem3.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuItem3.Tag = "";
            this.toolStripMenuItem3.Text = "Multimedia";
            this.toolStripMenuItem3.DropDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.toolStripMenuItem3.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.csIE_ItemClicked);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuItem7.Tag = "5";
            this.toolStripMenuItem7.Text = "Play/Pause";
            // 
            // vToolStripMenuItem
            // 
            this.vToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.vToolStripMenuItem.Name = "vToolStripMenuItem";
            this.vToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.vToolStripMenuItem.Tag = "6";
            this.vToolStripMenuItem.Text = "Volume Up";
            // 
            // vToolStripMenuItem1
            // 
            this.vToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.vToolStripMenuItem1.Name = "vToolStripMenuItem1";
            this.vToolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
            this.vToolStripMenuItem1.Tag = "7";
            this.vToolStripMenuItem1.Text = "Volume Down";
            // 
            // nextToolStripMenuItem
            // 
            this.nextToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.nextToolStripMenuItem.Name = "nextToolStripMenuItem";
            this.nextToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.nextToolStripMenuItem.Tag = "8";
            this.nextToolStripMenuItem.Text = "Next Track";
            // 
            // previousToolStripMenuItem
            // 
            this.previousToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.previousToolStripMenuItem.Name = "previousToolStripMenuItem";
            this.previousToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.previousToolStripMenuItem.Tag = "9";
            this.previousToolStripMenuItem.Text = "Previous Track";
            // 
            // stopToolStripMenuItem
            // 
            this.stopToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
            this.stopToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.stopToolStripMenuItem.Tag = "10";
            this.stopToolStripMenuItem.Text = "Stop";
            // 
            // muteToolStripMenuItem
            // 
            this.muteToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.muteToolStripMenuItem.Name = "muteToolStripMenuItem";
            this.muteToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.muteToolStripMenuItem.Tag = "11";
            this.muteToolStripMenuItem.Text = "Mute";
            // 
            // mediaToolStripMenuItem
            // 
            this.mediaToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.mediaToolStripMenuItem.Name = "mediaToolStripMenuItem";
            this.mediaToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.mediaToolStripMenuItem.Tag = "44";
            this.mediaToolStripMenuItem.Text = "Media Player";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maximizeWindowToolStripMenuItem,
            this.minimizeWindowToolStripMenuItem,
            this.myComputerToolStripMenuItem,
            this.calculatorToolStripMenuItem,
            this.controlPanelToolStripMenuItem,
            this.startButtonToolStripMenuItem,
            this.launchProgramToolStripMenuItem,
            this.applicationSwichToolStripMenuItem,
            this.windowsFlip3DToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.cutToolStripMenuItem,
            this.undoToolStripMenuItem,
            this.lockScreenToolStripMenuItem,
            this.addAVirtualDesktopToolStripMenuItem,
            this.closeAVirtualDesktopToolStripMenuItem,
            this.actionCenterToolStripMenuItem,
            this.connectToolStripMenuItem,
            this.shereCharmToolStripMenuItem});
            this.toolStripMenuItem4.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuItem4.Tag = "";
            this.toolStripMenuItem4.Text = "System";
            this.toolStripMenuItem4.DropDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.toolStripMenuItem4.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.csIE_ItemClicked);
            // 
            // maximizeWindowToolStripMenuItem
            // 
            this.maximizeWindowToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.maximizeWindowToolStripMenuItem.Name = "maximizeWindowToolStripMenuItem";
            this.maximizeWindowToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.maximizeWindowToolStripMenuItem.Tag = "12";
            this.maximizeWindowToolStripMenuItem.Text = "Maximize Window";
            // 
            // minimizeWindowToolStripMenuItem
            // 
            this.minimizeWindowToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.minimizeWindowToolStripMenuItem.Name = "minimizeWindowToolStripMenuItem";
            this.minimizeWindowToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.minimizeWindowToolStripMenuItem.Tag = "13";
            this.minimizeWindowToolStripMenuItem.Text = "Minimize Window";
            // 
            // myComputerToolStripMenuItem
            // 
            this.myComputerToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.myComputerToolStripMenuItem.Name = "myComputerToolStripMenuItem";
            this.myComputerToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.myComputerToolStripMenuItem.Tag = "14";
            this.myComputerToolStripMenuItem.Text = "My Computer";
            // 
            // calculatorToolStripMenuItem
            // 
            this.calculatorToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.calculatorToolStripMenuItem.Name = "calculatorToolStripMenuItem";
            this.calculatorToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.calculatorToolStripMenuItem.Tag = "15";
            this.calculatorToolStripMenuItem.Text = "Calculator";
            // 
            // controlPanelToolStripMenuItem
            // 
            this.controlPanelToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.controlPanelToolStripMenuItem.Name = "controlPanelToolStripMenuItem";
            this.controlPanelToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.controlPanelToolStripMenuItem.Tag = "16";
            this.controlPanelToolStripMenuItem.Text = "Control Panel";
            // 
            // startButtonToolStripMenuItem
            // 
            this.startButtonToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.startButtonToolStripMenuItem.Name = "startButtonToolStripMenuItem";
            this.startButtonToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.startButtonToolStripMenuItem.Tag = "17";
            this.startButtonToolStripMenuItem.Text = "Start Button";
            // 
            // launchProgramToolStripMenuItem
            // 
            this.launchProgramToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.launchProgramToolStripMenuItem.Name = "launchProgramToolStripMenuItem";
            this.launchProgramToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.launchProgramToolStripMenuItem.Tag = "18";
            this.launchProgramToolStripMenuItem.Text = "Launch Program";
            // 
            // applicationSwichToolStripMenuItem
            // 
            this.applicationSwichToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.applicationSwichToolStripMenuItem.Name = "applicationSwichToolStripMenuItem";
            this.applicationSwichToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.applicationSwichToolStripMenuItem.Tag = "19";
            this.applicationSwichToolStripMenuItem.Text = "Application Switch (Alt+Tab)";
            // 
            // windowsFlip3DToolStripMenuItem
            // 
            this.windowsFlip3DToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.windowsFlip3DToolStripMenuItem.Name = "windowsFlip3DToolStripMenuItem";
            this.windowsFlip3DToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.windowsFlip3DToolStripMenuItem.Tag = "20";
            this.windowsFlip3DToolStripMenuItem.Text = "Windows Flip 3D (Win+Tab)";
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.copyToolStripMenuItem.Tag = "21";
            this.copyToolStripMenuItem.Text = "Copy";
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.pasteToolStripMenuItem.Tag = "22";
            this.pasteToolStripMenuItem.Text = "Paste";
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.cutToolStripMenuItem.Tag = "23";
            this.cutToolStripMenuItem.Text = "Cut";
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.undoToolStripMenuItem.Tag = "24";
            this.undoToolStripMenuItem.Text = "Undo";
            // 
            // lockScreenToolStripMenuItem
            // 
            this.lockScreenToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.lockScreenToolStripMenuItem.Name = "lockScreenToolStripMenuItem";
            this.lockScreenToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.lockScreenToolStripMenuItem.Tag = "45";
            this.lockScreenToolStripMenuItem.Text = "Lock Screen";
            // 
            // addAVirtualDesktopToolStripMenuItem
            // 
            this.addAVirtualDesktopToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.addAVirtualDesktopToolStripMenuItem.Name = "addAVirtualDesktopToolStripMenuItem";
            this.addAVirtualDesktopToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.addAVirtualDesktopToolStripMenuItem.Tag = "46";
            this.addAVirtualDesktopToolStripMenuItem.Text = "Add a Virtual Desktop";
            // 
            // closeAVirtualDesktopToolStripMenuItem
            // 
            this.closeAVirtualDesktopToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.closeAVirtualDesktopToolStripMenuItem.Name = "closeAVirtualDesktopToolStripMenuItem";
            this.closeAVirtualDesktopToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.closeAVirtualDesktopToolStripMenuItem.Tag = "47";
            this.closeAVirtualDesktopToolStripMenuItem.Text = "Close a Virtual Desktop";
            // 
            // actionCenterToolStripMenuItem
            // 
            this.actionCenterToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.actionCenterToolStripMenuItem.Name = "actionCenterToolStripMenuItem";
            this.actionCenterToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.actionCenterToolStripMenuItem.Tag = "48";
            this.actionCenterToolStripMenuItem.Text = "Action Center";
            // 
            // connectToolStripMenuItem
            // 
            this.connectToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
            this.connectToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.connectToolStripMenuItem.Tag = "49";
            this.connectToolStripMenuItem.Text = "Connect";
            // 
            // shereCharmToolStripMenuItem
            // 
            this.shereCharmToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.shereCharmToolStripMenuItem.Name = "shereCharmToolStripMenuItem";
            this.shereCharmToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.shereCharmToolStripMenuItem.Tag = "50";
            this.shereCharmToolStripMenuItem.Text = "Share Charm";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.leftButtonToolStripMenuItem,
            this.rightButtonToolStripMenuItem,
            this.universalScrollToolStripMenuItem,
            this.scrollUpToolStripMenuItem,
            this.scrollDownToolStripMenuItem,
            this.tiltLeftToolStripMenuItem,
            this.tiltRightToolStripMenuItem,
            this.dragLockToolStripMenuItem,
            this.dPISwitchToolStripMenuItem,
            this.dPIUpToolStripMenuItem,
            this.dPIDownToolStripMenuItem});
            this.toolStripMenuItem5.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuItem5.Tag = "";
            this.toolStripMenuItem5.Text = "Mouse";
            this.toolStripMenuItem5.DropDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.toolStripMenuItem5.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.csIE_ItemClicked);
            // 
            // leftButtonToolStripMenuItem
            // 
            this.leftButtonToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.leftButtonToolStripMenuItem.Name = "leftButtonToolStripMenuItem";
            this.leftButtonToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.leftButtonToolStripMenuItem.Tag = "25";
            this.leftButtonToolStripMenuItem.Text = "Left Button";
            // 
            // rightButtonToolStripMenuItem
            // 
            this.rightButtonToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.rightButtonToolStripMenuItem.Name = "rightButtonToolStripMenuItem";
            this.rightButtonToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.rightButtonToolStripMenuItem.Tag = "26";
            this.rightButtonToolStripMenuItem.Text = "Right Button";
            // 
            // universalScrollToolStripMenuItem
            // 
            this.universalScrollToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.universalScrollToolStripMenuItem.Name = "universalScrollToolStripMenuItem";
            this.universalScrollToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.universalScrollToolStripMenuItem.Tag = "27";
            this.universalScrollToolStripMenuItem.Text = "Middle Button";
            // 
            // scrollUpToolStripMenuItem
            // 
            this.scrollUpToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.scrollUpToolStripMenuItem.Name = "scrollUpToolStripMenuItem";
            this.scrollUpToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.scrollUpToolStripMenuItem.Tag = "28";
            this.scrollUpToolStripMenuItem.Text = "Scroll Up";
            // 
            // scrollDownToolStripMenuItem
            // 
            this.scrollDownToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.scrollDownToolStripMenuItem.Name = "scrollDownToolStripMenuItem";
            this.scrollDownToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.scrollDownToolStripMenuItem.Tag = "29";
            this.scrollDownToolStripMenuItem.Text = "Scroll Down";
            // 
            // tiltLeftToolStripMenuItem
            // 
            this.tiltLeftToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.tiltLeftToolStripMenuItem.Name = "tiltLeftToolStripMenuItem";
            this.tiltLeftToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.tiltLeftToolStripMenuItem.Tag = "31";
            this.tiltLeftToolStripMenuItem.Text = "Tilt Left";
            // 
            // tiltRightToolStripMenuItem
            // 
            this.tiltRightToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.tiltRightToolStripMenuItem.Name = "tiltRightToolStripMenuItem";
            this.tiltRightToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.tiltRightToolStripMenuItem.Tag = "30";
            this.tiltRightToolStripMenuItem.Text = "Tilt Right";
            // 
            // dragLockToolStripMenuItem
            // 
            this.dragLockToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.dragLockToolStripMenuItem.Name = "dragLockToolStripMenuItem";
            this.dragLockToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.dragLockToolStripMenuItem.Tag = "35";
            this.dragLockToolStripMenuItem.Text = "Drag Lock";
            // 
            // dPISwitchToolStripMenuItem
            // 
            this.dPISwitchToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.dPISwitchToolStripMenuItem.Name = "dPISwitchToolStripMenuItem";
            this.dPISwitchToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.dPISwitchToolStripMenuItem.Tag = "32";
            this.dPISwitchToolStripMenuItem.Text = "DPI Switch";
            // 
            // dPIUpToolStripMenuItem
            // 
            this.dPIUpToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.dPIUpToolStripMenuItem.Name = "dPIUpToolStripMenuItem";
            this.dPIUpToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.dPIUpToolStripMenuItem.Tag = "33";
            this.dPIUpToolStripMenuItem.Text = "DPI +";
            // 
            // dPIDownToolStripMenuItem
            // 
            this.dPIDownToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.dPIDownToolStripMenuItem.Name = "dPIDownToolStripMenuItem";
            this.dPIDownToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.dPIDownToolStripMenuItem.Tag = "34";
            this.dPIDownToolStripMenuItem.Text = "DPI -";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuItem1.Tag = "";
            this.toolStripMenuItem1.Text = "Macro";
            this.toolStripMenuItem1.DropDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.toolStripMenuItem1.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.csIE_ItemClicked);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuItem9.Tag = "43";
            this.toolStripMenuItem9.Text = "Button 6";
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuItem10.Tag = "37";
            this.toolStripMenuItem10.Text = "DPI Quick Switch";
            // 
            // 快速点击ToolStripMenuItem
            // 
            this.快速点击ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem11,
            this.toolStripMenuItem12,
            this.toolStripMenuItem13,
            this.键盘ToolStripMenuItem,
            this.按键关闭ToolStripMenuItem});
            this.快速点击ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.快速点击ToolStripMenuItem.Name = "快速点击ToolStripMenuItem";
            this.快速点击ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.快速点击ToolStripMenuItem.Tag = "";
            this.快速点击ToolStripMenuItem.Text = "Quick Functions";
            this.快速点击ToolStripMenuItem.DropDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.快速点击ToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.csIE_ItemClicked);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuItem11.Tag = "38";
            this.toolStripMenuItem11.Text = "DPI Up";
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuItem12.Tag = "39";
            this.toolStripMenuItem12.Text = "DPI Down";
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuItem13.Tag = "40";
            this.toolStripMenuItem13.Text = "DPI Lock";
            // 
            // 键盘ToolStripMenuItem
            // 
            this.键盘ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.键盘ToolStripMenuItem.Name = "键盘ToolStripMenuItem";
            this.键盘ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.键盘ToolStripMenuItem.Tag = "41";
            this.键盘ToolStripMenuItem.Text = "Keyboard Function";
            // 
            // 按键关闭ToolStripMenuItem
            // 
            this.按键关闭ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.按键关闭ToolStripMenuItem.Name = "按键关闭ToolStripMenuItem";
            this.按键关闭ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.按键关闭ToolStripMenuItem.Tag = "51";
            this.按键关闭ToolStripMenuItem.Text = "Disable Button";
            // 
            // labVer
            // 
            this.labVer.BackColor = System.Drawing.Color.Transparent;
            this.labVer.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labVer.ForeColor = System.Drawing.Color.White;
            this.labVer.Location = new System.Drawing.Point(20, 10);
            this.labVer.Name = "labVer";
            this.labVer.Size = new System.Drawing.Size(100, 22);
            this.labVer.TabIndex = 1;
            this.labVer.Text = "S/W 1.0";
            this.labVer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labFWVer
            // 
            this.labFWVer.BackColor = System.Drawing.Color.Transparent;
            this.labFWVer.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labFWVer.ForeColor = System.Drawing.Color.White;
            this.labFWVer.Location = new System.Drawing.Point(130, 10);
            this.labFWVer.Name = "labFWVer";
            this.labFWVer.Size = new System.Drawing.Size(100, 22);
            this.labFWVer.TabIndex = 2;
            this.labFWVer.Text = "F/W 0.0";
            this.labFWVer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myVer
            // 
            this.myVer.BackColor = System.Drawing.Color.Transparent;
            this.myVer.DownImage = global::MG400.Properties.Resources.版本_红;
            this.myVer.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myVer.ForeColor = System.Drawing.Color.White;
            this.myVer.HoverImage = global::MG400.Properties.Resources.版本_高光;
            this.myVer.Location = new System.Drawing.Point(862, 8);
            this.myVer.Name = "myVer";
            this.myVer.NormalImage = global::MG400.Properties.Resources.版本_原;
            this.myVer.Size = new System.Drawing.Size(28, 28);
            this.myVer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.myVer.TabIndex = 3;
            this.myVer.TabStop = false;
            this.myVer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myVer_MouseUp);
            // 
            // imageButton2
            // 
            this.imageButton2.BackColor = System.Drawing.Color.Transparent;
            this.imageButton2.DownImage = global::MG400.Properties.Resources.MinDown;
            this.imageButton2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.imageButton2.ForeColor = System.Drawing.Color.White;
            this.imageButton2.HoverImage = global::MG400.Properties.Resources.MinHover;
            this.imageButton2.Location = new System.Drawing.Point(900, 8);
            this.imageButton2.Name = "imageButton2";
            this.imageButton2.NormalImage = global::MG400.Properties.Resources.MinNormal;
            this.imageButton2.Size = new System.Drawing.Size(28, 28);
            this.imageButton2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imageButton2.TabIndex = 4;
            this.imageButton2.TabStop = false;
            this.imageButton2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.imageButton2_MouseUp);
            // 
            // imageButton1
            // 
            this.imageButton1.BackColor = System.Drawing.Color.Transparent;
            this.imageButton1.DownImage = global::MG400.Properties.Resources.KG610CloseDown;
            this.imageButton1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.imageButton1.ForeColor = System.Drawing.Color.White;
            this.imageButton1.HoverImage = global::MG400.Properties.Resources.KG610CloseHover;
            this.imageButton1.Location = new System.Drawing.Point(938, 8);
            this.imageButton1.Name = "imageButton1";
            this.imageButton1.NormalImage = global::MG400.Properties.Resources.KG610CloseNormal;
            this.imageButton1.Size = new System.Drawing.Size(28, 28);
            this.imageButton1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imageButton1.TabIndex = 5;
            this.imageButton1.TabStop = false;
            this.imageButton1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.imageButton1_MouseUp);
            // 
            // panelEx6
            // 
            this.panelEx6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.panelEx6.Location = new System.Drawing.Point(0, 42);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(980, 1);
            this.panelEx6.TabIndex = 6;
            // 
            // labSetting
            // 
            this.labSetting.BackColor = System.Drawing.Color.Transparent;
            this.labSetting.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labSetting.ForeColor = System.Drawing.Color.White;
            this.labSetting.Location = new System.Drawing.Point(20, 48);
            this.labSetting.Name = "labSetting";
            this.labSetting.Size = new System.Drawing.Size(240, 22);
            this.labSetting.TabIndex = 7;
            this.labSetting.Text = "Button Setting";
            this.labSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelEx5
            // 
            this.panelEx5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.panelEx5.Location = new System.Drawing.Point(20, 72);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(520, 2);
            this.panelEx5.TabIndex = 8;
            // 
            // btnNum1
            // 
            this.btnNum1.BackColor = System.Drawing.Color.Transparent;
            this.btnNum1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNum1.ForeColor = System.Drawing.Color.White;
            this.btnNum1.Location = new System.Drawing.Point(10, 22);
            this.btnNum1.Name = "btnNum1";
            this.btnNum1.NormalImage = global::MG400.Properties.Resources.KeyNormal;
            this.btnNum1.Size = new System.Drawing.Size(24, 24);
            this.btnNum1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnNum1.TabIndex = 9;
            this.btnNum1.TabStop = false;
            this.btnNum1.Tag = "1";
            this.btnNum1.MouseEnter += new System.EventHandler(this.btnNum1_MouseEnter);
            this.btnNum1.MouseLeave += new System.EventHandler(this.btnNum1_MouseLeave);
            this.btnNum1.Click += new System.EventHandler(this.btnNum1_Click);
            // 
            // labNum1
            // 
            this.labNum1.BackColor = System.Drawing.Color.Transparent;
            this.labNum1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labNum1.ForeColor = System.Drawing.Color.White;
            this.labNum1.Image = global::MG400.Properties.Resources.数白_1;
            this.labNum1.Location = new System.Drawing.Point(38, 22);
            this.labNum1.Name = "labNum1";
            this.labNum1.Size = new System.Drawing.Size(24, 24);
            this.labNum1.TabIndex = 10;
            this.labNum1.Tag = "1";
            this.labNum1.Text = "";
            this.labNum1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labNum1.MouseEnter += new System.EventHandler(this.labNum1_MouseEnter);
            this.labNum1.MouseLeave += new System.EventHandler(this.labNum1_MouseLeave);
            // 
            // btnLeft
            // 
            this.btnLeft.BackColor = System.Drawing.Color.Transparent;
            this.btnLeft.DefaultName = "Left Button";
            this.btnLeft.DefaultValue = 25;
            this.btnLeft.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLeft.ForeColor = System.Drawing.Color.White;
            this.btnLeft.Location = new System.Drawing.Point(66, 20);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.NormalImage = global::MG400.Properties.Resources.按键设置用按钮_原;
            this.btnLeft.Size = new System.Drawing.Size(150, 28);
            this.btnLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnLeft.TabIndex = 11;
            this.btnLeft.TabStop = false;
            this.btnLeft.Tag = "5";
            this.btnLeft.Text = "Left Button";
            this.btnLeft.value = 5;
            this.btnLeft.MouseEnter += new System.EventHandler(this.btnLeft_MouseEnter);
            this.btnLeft.MouseLeave += new System.EventHandler(this.btnLeft_MouseLeave);
            this.btnLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnLeft_MouseUp);
            // 
            // btnNum2
            // 
            this.btnNum2.BackColor = System.Drawing.Color.Transparent;
            this.btnNum2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNum2.ForeColor = System.Drawing.Color.White;
            this.btnNum2.Location = new System.Drawing.Point(10, 102);
            this.btnNum2.Name = "btnNum2";
            this.btnNum2.NormalImage = global::MG400.Properties.Resources.KeyNormal;
            this.btnNum2.Size = new System.Drawing.Size(24, 24);
            this.btnNum2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnNum2.TabIndex = 12;
            this.btnNum2.TabStop = false;
            this.btnNum2.Tag = "2";
            this.btnNum2.MouseEnter += new System.EventHandler(this.btnNum1_MouseEnter);
            this.btnNum2.MouseLeave += new System.EventHandler(this.btnNum1_MouseLeave);
            this.btnNum2.Click += new System.EventHandler(this.btnNum1_Click);
            // 
            // labNum2
            // 
            this.labNum2.BackColor = System.Drawing.Color.Transparent;
            this.labNum2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labNum2.ForeColor = System.Drawing.Color.White;
            this.labNum2.Image = global::MG400.Properties.Resources.数白_2;
            this.labNum2.Location = new System.Drawing.Point(38, 102);
            this.labNum2.Name = "labNum2";
            this.labNum2.Size = new System.Drawing.Size(24, 24);
            this.labNum2.TabIndex = 13;
            this.labNum2.Tag = "2";
            this.labNum2.Text = "";
            this.labNum2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labNum2.MouseEnter += new System.EventHandler(this.labNum1_MouseEnter);
            this.labNum2.MouseLeave += new System.EventHandler(this.labNum1_MouseLeave);
            // 
            // btnReght
            // 
            this.btnReght.BackColor = System.Drawing.Color.Transparent;
            this.btnReght.DefaultName = "Right Button";
            this.btnReght.DefaultValue = 26;
            this.btnReght.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReght.ForeColor = System.Drawing.Color.White;
            this.btnReght.Location = new System.Drawing.Point(66, 100);
            this.btnReght.Name = "btnReght";
            this.btnReght.NormalImage = global::MG400.Properties.Resources.按键设置用按钮_原;
            this.btnReght.Size = new System.Drawing.Size(150, 28);
            this.btnReght.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnReght.TabIndex = 14;
            this.btnReght.TabStop = false;
            this.btnReght.Tag = "6";
            this.btnReght.Text = "Right Button";
            this.btnReght.value = 6;
            this.btnReght.MouseEnter += new System.EventHandler(this.btnLeft_MouseEnter);
            this.btnReght.MouseLeave += new System.EventHandler(this.btnLeft_MouseLeave);
            this.btnReght.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnLeft_MouseUp);
            // 
            // btnNum3
            // 
            this.btnNum3.BackColor = System.Drawing.Color.Transparent;
            this.btnNum3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNum3.ForeColor = System.Drawing.Color.White;
            this.btnNum3.Location = new System.Drawing.Point(10, 182);
            this.btnNum3.Name = "btnNum3";
            this.btnNum3.NormalImage = global::MG400.Properties.Resources.KeyNormal;
            this.btnNum3.Size = new System.Drawing.Size(24, 24);
            this.btnNum3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnNum3.TabIndex = 15;
            this.btnNum3.TabStop = false;
            this.btnNum3.Tag = "3";
            this.btnNum3.MouseEnter += new System.EventHandler(this.btnNum1_MouseEnter);
            this.btnNum3.MouseLeave += new System.EventHandler(this.btnNum1_MouseLeave);
            this.btnNum3.Click += new System.EventHandler(this.btnNum1_Click);
            // 
            // labNum3
            // 
            this.labNum3.BackColor = System.Drawing.Color.Transparent;
            this.labNum3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labNum3.ForeColor = System.Drawing.Color.White;
            this.labNum3.Image = global::MG400.Properties.Resources.数白_3;
            this.labNum3.Location = new System.Drawing.Point(38, 182);
            this.labNum3.Name = "labNum3";
            this.labNum3.Size = new System.Drawing.Size(24, 24);
            this.labNum3.TabIndex = 16;
            this.labNum3.Tag = "3";
            this.labNum3.Text = "";
            this.labNum3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labNum3.MouseEnter += new System.EventHandler(this.labNum1_MouseEnter);
            this.labNum3.MouseLeave += new System.EventHandler(this.labNum1_MouseLeave);
            // 
            // btnForward
            // 
            this.btnForward.BackColor = System.Drawing.Color.Transparent;
            this.btnForward.DefaultName = "Page Forward";
            this.btnForward.DefaultValue = 102;
            this.btnForward.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnForward.ForeColor = System.Drawing.Color.White;
            this.btnForward.Location = new System.Drawing.Point(66, 180);
            this.btnForward.Name = "btnForward";
            this.btnForward.NormalImage = global::MG400.Properties.Resources.按键设置用按钮_原;
            this.btnForward.Size = new System.Drawing.Size(150, 28);
            this.btnForward.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnForward.TabIndex = 17;
            this.btnForward.TabStop = false;
            this.btnForward.Tag = "1";
            this.btnForward.Text = "Page Forward";
            this.btnForward.value = 1;
            this.btnForward.MouseEnter += new System.EventHandler(this.btnLeft_MouseEnter);
            this.btnForward.MouseLeave += new System.EventHandler(this.btnLeft_MouseLeave);
            this.btnForward.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnLeft_MouseUp);
            // 
            // btnNum4
            // 
            this.btnNum4.BackColor = System.Drawing.Color.Transparent;
            this.btnNum4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNum4.ForeColor = System.Drawing.Color.White;
            this.btnNum4.Location = new System.Drawing.Point(10, 262);
            this.btnNum4.Name = "btnNum4";
            this.btnNum4.NormalImage = global::MG400.Properties.Resources.KeyNormal;
            this.btnNum4.Size = new System.Drawing.Size(24, 24);
            this.btnNum4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnNum4.TabIndex = 18;
            this.btnNum4.TabStop = false;
            this.btnNum4.Tag = "4";
            this.btnNum4.MouseEnter += new System.EventHandler(this.btnNum1_MouseEnter);
            this.btnNum4.MouseLeave += new System.EventHandler(this.btnNum1_MouseLeave);
            this.btnNum4.Click += new System.EventHandler(this.btnNum1_Click);
            // 
            // labNum4
            // 
            this.labNum4.BackColor = System.Drawing.Color.Transparent;
            this.labNum4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labNum4.ForeColor = System.Drawing.Color.White;
            this.labNum4.Image = global::MG400.Properties.Resources.数白_4;
            this.labNum4.Location = new System.Drawing.Point(38, 262);
            this.labNum4.Name = "labNum4";
            this.labNum4.Size = new System.Drawing.Size(24, 24);
            this.labNum4.TabIndex = 19;
            this.labNum4.Tag = "4";
            this.labNum4.Text = "";
            this.labNum4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labNum4.MouseEnter += new System.EventHandler(this.labNum1_MouseEnter);
            this.labNum4.MouseLeave += new System.EventHandler(this.labNum1_MouseLeave);
            // 
            // btnBack
            // 
            this.btnBack.BackColor = System.Drawing.Color.Transparent;
            this.btnBack.DefaultName = "Page Backward";
            this.btnBack.DefaultValue = 101;
            this.btnBack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnBack.ForeColor = System.Drawing.Color.White;
            this.btnBack.Location = new System.Drawing.Point(66, 260);
            this.btnBack.Name = "btnBack";
            this.btnBack.NormalImage = global::MG400.Properties.Resources.按键设置用按钮_原;
            this.btnBack.Size = new System.Drawing.Size(150, 28);
            this.btnBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnBack.TabIndex = 20;
            this.btnBack.TabStop = false;
            this.btnBack.Tag = "2";
            this.btnBack.Text = "Page Backward";
            this.btnBack.value = 2;
            this.btnBack.MouseEnter += new System.EventHandler(this.btnLeft_MouseEnter);
            this.btnBack.MouseLeave += new System.EventHandler(this.btnLeft_MouseLeave);
            this.btnBack.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnLeft_MouseUp);
            // 
            // btnNum5
            // 
            this.btnNum5.BackColor = System.Drawing.Color.Transparent;
            this.btnNum5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNum5.ForeColor = System.Drawing.Color.White;
            this.btnNum5.Location = new System.Drawing.Point(10, 342);
            this.btnNum5.Name = "btnNum5";
            this.btnNum5.NormalImage = global::MG400.Properties.Resources.KeyNormal;
            this.btnNum5.Size = new System.Drawing.Size(24, 24);
            this.btnNum5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnNum5.TabIndex = 21;
            this.btnNum5.TabStop = false;
            this.btnNum5.Tag = "5";
            this.btnNum5.MouseEnter += new System.EventHandler(this.btnNum1_MouseEnter);
            this.btnNum5.MouseLeave += new System.EventHandler(this.btnNum1_MouseLeave);
            this.btnNum5.Click += new System.EventHandler(this.btnNum1_Click);
            // 
            // labNum5
            // 
            this.labNum5.BackColor = System.Drawing.Color.Transparent;
            this.labNum5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labNum5.ForeColor = System.Drawing.Color.White;
            this.labNum5.Image = global::MG400.Properties.Resources.数白_5;
            this.labNum5.Location = new System.Drawing.Point(38, 342);
            this.labNum5.Name = "labNum5";
            this.labNum5.Size = new System.Drawing.Size(24, 24);
            this.labNum5.TabIndex = 22;
            this.labNum5.Tag = "5";
            this.labNum5.Text = "";
            this.labNum5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labNum5.MouseEnter += new System.EventHandler(this.labNum1_MouseEnter);
            this.labNum5.MouseLeave += new System.EventHandler(this.labNum1_MouseLeave);
            // 
            // btnMid
            // 
            this.btnMid.BackColor = System.Drawing.Color.Transparent;
            this.btnMid.DefaultName = "Middle Button";
            this.btnMid.DefaultValue = 100;
            this.btnMid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMid.ForeColor = System.Drawing.Color.White;
            this.btnMid.Location = new System.Drawing.Point(66, 340);
            this.btnMid.Name = "btnMid";
            this.btnMid.NormalImage = global::MG400.Properties.Resources.按键设置用按钮_原;
            this.btnMid.Size = new System.Drawing.Size(150, 28);
            this.btnMid.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnMid.TabIndex = 23;
            this.btnMid.TabStop = false;
            this.btnMid.Tag = "0";
            this.btnMid.Text = "Middle Button";
            this.btnMid.MouseEnter += new System.EventHandler(this.btnLeft_MouseEnter);
            this.btnMid.MouseLeave += new System.EventHandler(this.btnLeft_MouseLeave);
            this.btnMid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnLeft_MouseUp);
            // 
            // btnNum6
            // 
            this.btnNum6.BackColor = System.Drawing.Color.Transparent;
            this.btnNum6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNum6.ForeColor = System.Drawing.Color.White;
            this.btnNum6.Location = new System.Drawing.Point(290, 22);
            this.btnNum6.Name = "btnNum6";
            this.btnNum6.NormalImage = global::MG400.Properties.Resources.KeyNormal;
            this.btnNum6.Size = new System.Drawing.Size(24, 24);
            this.btnNum6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnNum6.TabIndex = 24;
            this.btnNum6.TabStop = false;
            this.btnNum6.Tag = "6";
            this.btnNum6.MouseEnter += new System.EventHandler(this.btnNum1_MouseEnter);
            this.btnNum6.MouseLeave += new System.EventHandler(this.btnNum1_MouseLeave);
            this.btnNum6.Click += new System.EventHandler(this.btnNum1_Click);
            // 
            // labNum6
            // 
            this.labNum6.BackColor = System.Drawing.Color.Transparent;
            this.labNum6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labNum6.ForeColor = System.Drawing.Color.White;
            this.labNum6.Image = global::MG400.Properties.Resources.数白_6;
            this.labNum6.Location = new System.Drawing.Point(318, 22);
            this.labNum6.Name = "labNum6";
            this.labNum6.Size = new System.Drawing.Size(24, 24);
            this.labNum6.TabIndex = 25;
            this.labNum6.Tag = "6";
            this.labNum6.Text = "";
            this.labNum6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labNum6.MouseEnter += new System.EventHandler(this.labNum1_MouseEnter);
            this.labNum6.MouseLeave += new System.EventHandler(this.labNum1_MouseLeave);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.DefaultName = "Scroll Up";
            this.btnUp.DefaultValue = 28;
            this.btnUp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnUp.ForeColor = System.Drawing.Color.White;
            this.btnUp.Location = new System.Drawing.Point(346, 20);
            this.btnUp.Name = "btnUp";
            this.btnUp.NormalImage = global::MG400.Properties.Resources.按键设置用按钮_原;
            this.btnUp.Size = new System.Drawing.Size(150, 28);
            this.btnUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnUp.TabIndex = 26;
            this.btnUp.TabStop = false;
            this.btnUp.Tag = "7";
            this.btnUp.Text = "Scroll Up";
            this.btnUp.value = 7;
            this.btnUp.MouseEnter += new System.EventHandler(this.btnLeft_MouseEnter);
            this.btnUp.MouseLeave += new System.EventHandler(this.btnLeft_MouseLeave);
            this.btnUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnLeft_MouseUp);
            // 
            // btnNum7
            // 
            this.btnNum7.BackColor = System.Drawing.Color.Transparent;
            this.btnNum7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNum7.ForeColor = System.Drawing.Color.White;
            this.btnNum7.Location = new System.Drawing.Point(290, 102);
            this.btnNum7.Name = "btnNum7";
            this.btnNum7.NormalImage = global::MG400.Properties.Resources.KeyNormal;
            this.btnNum7.Size = new System.Drawing.Size(24, 24);
            this.btnNum7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnNum7.TabIndex = 27;
            this.btnNum7.TabStop = false;
            this.btnNum7.Tag = "7";
            this.btnNum7.MouseEnter += new System.EventHandler(this.btnNum1_MouseEnter);
            this.btnNum7.MouseLeave += new System.EventHandler(this.btnNum1_MouseLeave);
            this.btnNum7.Click += new System.EventHandler(this.btnNum1_Click);
            // 
            // labNum7
            // 
            this.labNum7.BackColor = System.Drawing.Color.Transparent;
            this.labNum7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labNum7.ForeColor = System.Drawing.Color.White;
            this.labNum7.Image = global::MG400.Properties.Resources.数白_7;
            this.labNum7.Location = new System.Drawing.Point(318, 102);
            this.labNum7.Name = "labNum7";
            this.labNum7.Size = new System.Drawing.Size(24, 24);
            this.labNum7.TabIndex = 28;
            this.labNum7.Tag = "7";
            this.labNum7.Text = "";
            this.labNum7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labNum7.MouseEnter += new System.EventHandler(this.labNum1_MouseEnter);
            this.labNum7.MouseLeave += new System.EventHandler(this.labNum1_MouseLeave);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.DefaultName = "Scroll Down";
            this.btnDown.DefaultValue = 29;
            this.btnDown.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDown.ForeColor = System.Drawing.Color.White;
            this.btnDown.Location = new System.Drawing.Point(346, 100);
            this.btnDown.Name = "btnDown";
            this.btnDown.NormalImage = global::MG400.Properties.Resources.按键设置用按钮_原;
            this.btnDown.Size = new System.Drawing.Size(150, 28);
            this.btnDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnDown.TabIndex = 29;
            this.btnDown.TabStop = false;
            this.btnDown.Tag = "8";
            this.btnDown.Text = "Scroll Down";
            this.btnDown.value = 8;
            this.btnDown.MouseEnter += new System.EventHandler(this.btnLeft_MouseEnter);
            this.btnDown.MouseLeave += new System.EventHandler(this.btnLeft_MouseLeave);
            this.btnDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnLeft_MouseUp);
            // 
            // btnNum8
            // 
            this.btnNum8.BackColor = System.Drawing.Color.Transparent;
            this.btnNum8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNum8.ForeColor = System.Drawing.Color.White;
            this.btnNum8.Location = new System.Drawing.Point(290, 182);
            this.btnNum8.Name = "btnNum8";
            this.btnNum8.NormalImage = global::MG400.Properties.Resources.KeyNormal;
            this.btnNum8.Size = new System.Drawing.Size(24, 24);
            this.btnNum8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnNum8.TabIndex = 30;
            this.btnNum8.TabStop = false;
            this.btnNum8.Tag = "8";
            this.btnNum8.MouseEnter += new System.EventHandler(this.btnNum1_MouseEnter);
            this.btnNum8.MouseLeave += new System.EventHandler(this.btnNum1_MouseLeave);
            this.btnNum8.Click += new System.EventHandler(this.btnNum1_Click);
            // 
            // labNum8
            // 
            this.labNum8.BackColor = System.Drawing.Color.Transparent;
            this.labNum8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labNum8.ForeColor = System.Drawing.Color.White;
            this.labNum8.Image = global::MG400.Properties.Resources.数白_8;
            this.labNum8.Location = new System.Drawing.Point(318, 182);
            this.labNum8.Name = "labNum8";
            this.labNum8.Size = new System.Drawing.Size(24, 24);
            this.labNum8.TabIndex = 31;
            this.labNum8.Tag = "8";
            this.labNum8.Text = "";
            this.labNum8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labNum8.MouseEnter += new System.EventHandler(this.labNum1_MouseEnter);
            this.labNum8.MouseLeave += new System.EventHandler(this.labNum1_MouseLeave);
            // 
            // btnDPIA
            // 
            this.btnDPIA.BackColor = System.Drawing.Color.Transparent;
            this.btnDPIA.DefaultName = "DPI +";
            this.btnDPIA.DefaultValue = 103;
            this.btnDPIA.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDPIA.ForeColor = System.Drawing.Color.White;
            this.btnDPIA.Location = new System.Drawing.Point(346, 180);
            this.btnDPIA.Name = "btnDPIA";
            this.btnDPIA.NormalImage = global::MG400.Properties.Resources.按键设置用按钮_原;
            this.btnDPIA.Size = new System.Drawing.Size(150, 28);
            this.btnDPIA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnDPIA.TabIndex = 32;
            this.btnDPIA.TabStop = false;
            this.btnDPIA.Tag = "3";
            this.btnDPIA.Text = "DPI +";
            this.btnDPIA.value = 3;
            this.btnDPIA.MouseEnter += new System.EventHandler(this.btnLeft_MouseEnter);
            this.btnDPIA.MouseLeave += new System.EventHandler(this.btnLeft_MouseLeave);
            this.btnDPIA.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnLeft_MouseUp);
            // 
            // btnNum9
            // 
            this.btnNum9.BackColor = System.Drawing.Color.Transparent;
            this.btnNum9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNum9.ForeColor = System.Drawing.Color.White;
            this.btnNum9.Location = new System.Drawing.Point(290, 262);
            this.btnNum9.Name = "btnNum9";
            this.btnNum9.NormalImage = global::MG400.Properties.Resources.KeyNormal;
            this.btnNum9.Size = new System.Drawing.Size(24, 24);
            this.btnNum9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnNum9.TabIndex = 33;
            this.btnNum9.TabStop = false;
            this.btnNum9.Tag = "9";
            this.btnNum9.MouseEnter += new System.EventHandler(this.btnNum1_MouseEnter);
            this.btnNum9.MouseLeave += new System.EventHandler(this.btnNum1_MouseLeave);
            this.btnNum9.Click += new System.EventHandler(this.btnNum1_Click);
            // 
            // labNum9
            // 
            this.labNum9.BackColor = System.Drawing.Color.Transparent;
            this.labNum9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labNum9.ForeColor = System.Drawing.Color.White;
            this.labNum9.Image = global::MG400.Properties.Resources.数白_9;
            this.labNum9.Location = new System.Drawing.Point(318, 262);
            this.labNum9.Name = "labNum9";
            this.labNum9.Size = new System.Drawing.Size(24, 24);
            this.labNum9.TabIndex = 34;
            this.labNum9.Tag = "9";
            this.labNum9.Text = "";
            this.labNum9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labNum9.MouseEnter += new System.EventHandler(this.labNum1_MouseEnter);
            this.labNum9.MouseLeave += new System.EventHandler(this.labNum1_MouseLeave);
            // 
            // btnDPIJ
            // 
            this.btnDPIJ.BackColor = System.Drawing.Color.Transparent;
            this.btnDPIJ.DefaultName = "DPI -";
            this.btnDPIJ.DefaultValue = 104;
            this.btnDPIJ.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDPIJ.ForeColor = System.Drawing.Color.White;
            this.btnDPIJ.Location = new System.Drawing.Point(346, 260);
            this.btnDPIJ.Name = "btnDPIJ";
            this.btnDPIJ.NormalImage = global::MG400.Properties.Resources.按键设置用按钮_原;
            this.btnDPIJ.Size = new System.Drawing.Size(150, 28);
            this.btnDPIJ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnDPIJ.TabIndex = 35;
            this.btnDPIJ.TabStop = false;
            this.btnDPIJ.Tag = "4";
            this.btnDPIJ.Text = "DPI -";
            this.btnDPIJ.value = 4;
            this.btnDPIJ.MouseEnter += new System.EventHandler(this.btnLeft_MouseEnter);
            this.btnDPIJ.MouseLeave += new System.EventHandler(this.btnLeft_MouseLeave);
            this.btnDPIJ.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnLeft_MouseUp);
            // 
            // PanList
            // 
            this.PanList.BackColor = System.Drawing.Color.Transparent;
            this.PanList.BackgroundImage = global::MG400.Properties.Resources.BRIVERIA_GT200Main;
            this.PanList.Location = new System.Drawing.Point(20, 80);
            this.PanList.Name = "PanList";
            this.PanList.Size = new System.Drawing.Size(520, 440);
            this.PanList.TabIndex = 36;
            this.PanList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanList_MouseDown);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.panel5.Location = new System.Drawing.Point(550, 48);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1, 480);
            this.panel5.TabIndex = 37;
            // 
            // labSettingDPI
            // 
            this.labSettingDPI.BackColor = System.Drawing.Color.Transparent;
            this.labSettingDPI.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labSettingDPI.ForeColor = System.Drawing.Color.White;
            this.labSettingDPI.Location = new System.Drawing.Point(560, 48);
            this.labSettingDPI.Name = "labSettingDPI";
            this.labSettingDPI.Size = new System.Drawing.Size(240, 22);
            this.labSettingDPI.TabIndex = 38;
            this.labSettingDPI.Text = "DPI Setting";
            this.labSettingDPI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelEx1
            // 
            this.panelEx1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.panelEx1.Location = new System.Drawing.Point(560, 72);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(400, 2);
            this.panelEx1.TabIndex = 39;
            // 
            // labDpi
            // 
            this.labDpi.BackColor = System.Drawing.Color.Transparent;
            this.labDpi.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labDpi.ForeColor = System.Drawing.Color.White;
            this.labDpi.Location = new System.Drawing.Point(560, 78);
            this.labDpi.Name = "labDpi";
            this.labDpi.Size = new System.Drawing.Size(120, 20);
            this.labDpi.TabIndex = 40;
            this.labDpi.Text = "DPI";
            this.labDpi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lv1
            // 
            this.lv1.BackColor = System.Drawing.Color.Transparent;
            this.lv1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lv1.ForeColor = System.Drawing.Color.White;
            this.lv1.Location = new System.Drawing.Point(560, 104);
            this.lv1.Name = "lv1";
            this.lv1.Size = new System.Drawing.Size(72, 20);
            this.lv1.TabIndex = 41;
            this.lv1.Text = "Level 1";
            this.lv1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imageButton4
            // 
            this.imageButton4.BackColor = System.Drawing.Color.Transparent;
            this.imageButton4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.imageButton4.ForeColor = System.Drawing.Color.White;
            this.imageButton4.HoverImage = global::MG400.Properties.Resources.downHover;
            this.imageButton4.Location = new System.Drawing.Point(636, 104);
            this.imageButton4.Name = "imageButton4";
            this.imageButton4.NormalImage = global::MG400.Properties.Resources.down;
            this.imageButton4.Size = new System.Drawing.Size(20, 20);
            this.imageButton4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imageButton4.TabIndex = 42;
            this.imageButton4.TabStop = false;
            this.imageButton4.Tag = "1";
            this.imageButton4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lv1up_MouseDown);
            // 
            // DPIX1
            // 
            this.DPIX1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.DPIX1.Location = new System.Drawing.Point(660, 102);
            this.DPIX1.Maximum = 10;
            this.DPIX1.Minimum = 1;
            this.DPIX1.Name = "DPIX1";
            this.DPIX1.Size = new System.Drawing.Size(200, 24);
            this.DPIX1.TabIndex = 43;
            this.DPIX1.Value = 1;
            this.DPIX1.Scroll += new System.EventHandler(this.DPIX1_Scroll);
            this.DPIX1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DPIX1_MouseDown);
            // 
            // lv1up
            // 
            this.lv1up.BackColor = System.Drawing.Color.Transparent;
            this.lv1up.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lv1up.ForeColor = System.Drawing.Color.White;
            this.lv1up.HoverImage = global::MG400.Properties.Resources.upHover;
            this.lv1up.Location = new System.Drawing.Point(864, 104);
            this.lv1up.Name = "lv1up";
            this.lv1up.NormalImage = global::MG400.Properties.Resources.up;
            this.lv1up.Size = new System.Drawing.Size(20, 20);
            this.lv1up.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.lv1up.TabIndex = 44;
            this.lv1up.TabStop = false;
            this.lv1up.Tag = "0";
            this.lv1up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lv1up_MouseDown);
            // 
            // labX1
            // 
            this.labX1.BackColor = System.Drawing.Color.Transparent;
            this.labX1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labX1.ForeColor = System.Drawing.Color.White;
            this.labX1.Location = new System.Drawing.Point(890, 104);
            this.labX1.Name = "labX1";
            this.labX1.Size = new System.Drawing.Size(70, 20);
            this.labX1.TabIndex = 45;
            this.labX1.Text = "750";
            this.labX1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.panel1.Location = new System.Drawing.Point(560, 132);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 1);
            this.panel1.TabIndex = 46;
            // 
            // lv2
            // 
            this.lv2.BackColor = System.Drawing.Color.Transparent;
            this.lv2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lv2.ForeColor = System.Drawing.Color.White;
            this.lv2.Location = new System.Drawing.Point(560, 140);
            this.lv2.Name = "lv2";
            this.lv2.Size = new System.Drawing.Size(72, 20);
            this.lv2.TabIndex = 47;
            this.lv2.Text = "Level 2";
            this.lv2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lv2down
            // 
            this.lv2down.BackColor = System.Drawing.Color.Transparent;
            this.lv2down.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lv2down.ForeColor = System.Drawing.Color.White;
            this.lv2down.HoverImage = global::MG400.Properties.Resources.downHover;
            this.lv2down.Location = new System.Drawing.Point(636, 140);
            this.lv2down.Name = "lv2down";
            this.lv2down.NormalImage = global::MG400.Properties.Resources.down;
            this.lv2down.Size = new System.Drawing.Size(20, 20);
            this.lv2down.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.lv2down.TabIndex = 48;
            this.lv2down.TabStop = false;
            this.lv2down.Tag = "1";
            this.lv2down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lv2up_MouseDown);
            // 
            // DPIX2
            // 
            this.DPIX2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.DPIX2.Location = new System.Drawing.Point(660, 138);
            this.DPIX2.Maximum = 10;
            this.DPIX2.Minimum = 1;
            this.DPIX2.Name = "DPIX2";
            this.DPIX2.Size = new System.Drawing.Size(200, 24);
            this.DPIX2.TabIndex = 49;
            this.DPIX2.Value = 1;
            this.DPIX2.Scroll += new System.EventHandler(this.DPIX2_Scroll);
            this.DPIX2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DPIX1_MouseDown);
            // 
            // lv2up
            // 
            this.lv2up.BackColor = System.Drawing.Color.Transparent;
            this.lv2up.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lv2up.ForeColor = System.Drawing.Color.White;
            this.lv2up.HoverImage = global::MG400.Properties.Resources.upHover;
            this.lv2up.Location = new System.Drawing.Point(864, 140);
            this.lv2up.Name = "lv2up";
            this.lv2up.NormalImage = global::MG400.Properties.Resources.up;
            this.lv2up.Size = new System.Drawing.Size(20, 20);
            this.lv2up.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.lv2up.TabIndex = 50;
            this.lv2up.TabStop = false;
            this.lv2up.Tag = "0";
            this.lv2up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lv2up_MouseDown);
            this.lv2up.Click += new System.EventHandler(this.lv2up_Click);
            // 
            // labX2
            // 
            this.labX2.BackColor = System.Drawing.Color.Transparent;
            this.labX2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labX2.ForeColor = System.Drawing.Color.White;
            this.labX2.Location = new System.Drawing.Point(890, 140);
            this.labX2.Name = "labX2";
            this.labX2.Size = new System.Drawing.Size(70, 20);
            this.labX2.TabIndex = 51;
            this.labX2.Text = "750";
            this.labX2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.panel2.Location = new System.Drawing.Point(560, 168);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(400, 1);
            this.panel2.TabIndex = 52;
            // 
            // lv3
            // 
            this.lv3.BackColor = System.Drawing.Color.Transparent;
            this.lv3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lv3.ForeColor = System.Drawing.Color.White;
            this.lv3.Location = new System.Drawing.Point(560, 176);
            this.lv3.Name = "lv3";
            this.lv3.Size = new System.Drawing.Size(72, 20);
            this.lv3.TabIndex = 53;
            this.lv3.Text = "Level 3";
            this.lv3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imageButton7
            // 
            this.imageButton7.BackColor = System.Drawing.Color.Transparent;
            this.imageButton7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.imageButton7.ForeColor = System.Drawing.Color.White;
            this.imageButton7.HoverImage = global::MG400.Properties.Resources.downHover;
            this.imageButton7.Location = new System.Drawing.Point(636, 176);
            this.imageButton7.Name = "imageButton7";
            this.imageButton7.NormalImage = global::MG400.Properties.Resources.down;
            this.imageButton7.Size = new System.Drawing.Size(20, 20);
            this.imageButton7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imageButton7.TabIndex = 54;
            this.imageButton7.TabStop = false;
            this.imageButton7.Tag = "1";
            this.imageButton7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imageButton8_MouseDown);
            // 
            // DPIX3
            // 
            this.DPIX3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.DPIX3.Location = new System.Drawing.Point(660, 174);
            this.DPIX3.Maximum = 10;
            this.DPIX3.Minimum = 1;
            this.DPIX3.Name = "DPIX3";
            this.DPIX3.Size = new System.Drawing.Size(200, 24);
            this.DPIX3.TabIndex = 55;
            this.DPIX3.Value = 1;
            this.DPIX3.Scroll += new System.EventHandler(this.DPIX3_Scroll);
            this.DPIX3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DPIX1_MouseDown);
            // 
            // imageButton8
            // 
            this.imageButton8.BackColor = System.Drawing.Color.Transparent;
            this.imageButton8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.imageButton8.ForeColor = System.Drawing.Color.White;
            this.imageButton8.HoverImage = global::MG400.Properties.Resources.upHover;
            this.imageButton8.Location = new System.Drawing.Point(864, 176);
            this.imageButton8.Name = "imageButton8";
            this.imageButton8.NormalImage = global::MG400.Properties.Resources.up;
            this.imageButton8.Size = new System.Drawing.Size(20, 20);
            this.imageButton8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imageButton8.TabIndex = 56;
            this.imageButton8.TabStop = false;
            this.imageButton8.Tag = "0";
            this.imageButton8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imageButton8_MouseDown);
            // 
            // labX3
            // 
            this.labX3.BackColor = System.Drawing.Color.Transparent;
            this.labX3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labX3.ForeColor = System.Drawing.Color.White;
            this.labX3.Location = new System.Drawing.Point(890, 176);
            this.labX3.Name = "labX3";
            this.labX3.Size = new System.Drawing.Size(70, 20);
            this.labX3.TabIndex = 57;
            this.labX3.Text = "750";
            this.labX3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.panel3.Location = new System.Drawing.Point(560, 204);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(400, 1);
            this.panel3.TabIndex = 58;
            // 
            // lv4
            // 
            this.lv4.BackColor = System.Drawing.Color.Transparent;
            this.lv4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lv4.ForeColor = System.Drawing.Color.White;
            this.lv4.Location = new System.Drawing.Point(560, 212);
            this.lv4.Name = "lv4";
            this.lv4.Size = new System.Drawing.Size(72, 20);
            this.lv4.TabIndex = 59;
            this.lv4.Text = "Level 4";
            this.lv4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imageButton3
            // 
            this.imageButton3.BackColor = System.Drawing.Color.Transparent;
            this.imageButton3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.imageButton3.ForeColor = System.Drawing.Color.White;
            this.imageButton3.HoverImage = global::MG400.Properties.Resources.downHover;
            this.imageButton3.Location = new System.Drawing.Point(636, 212);
            this.imageButton3.Name = "imageButton3";
            this.imageButton3.NormalImage = global::MG400.Properties.Resources.down;
            this.imageButton3.Size = new System.Drawing.Size(20, 20);
            this.imageButton3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imageButton3.TabIndex = 60;
            this.imageButton3.TabStop = false;
            this.imageButton3.Tag = "1";
            this.imageButton3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imageButton5_MouseDown);
            // 
            // DPIX4
            // 
            this.DPIX4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.DPIX4.Location = new System.Drawing.Point(660, 210);
            this.DPIX4.Maximum = 10;
            this.DPIX4.Minimum = 1;
            this.DPIX4.Name = "DPIX4";
            this.DPIX4.Size = new System.Drawing.Size(200, 24);
            this.DPIX4.TabIndex = 61;
            this.DPIX4.Value = 1;
            this.DPIX4.Scroll += new System.EventHandler(this.DPIX4_Scroll);
            this.DPIX4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DPIX1_MouseDown);
            // 
            // imageButton5
            // 
            this.imageButton5.BackColor = System.Drawing.Color.Transparent;
            this.imageButton5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.imageButton5.ForeColor = System.Drawing.Color.White;
            this.imageButton5.HoverImage = global::MG400.Properties.Resources.upHover;
            this.imageButton5.Location = new System.Drawing.Point(864, 212);
            this.imageButton5.Name = "imageButton5";
            this.imageButton5.NormalImage = global::MG400.Properties.Resources.up;
            this.imageButton5.Size = new System.Drawing.Size(20, 20);
            this.imageButton5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imageButton5.TabIndex = 62;
            this.imageButton5.TabStop = false;
            this.imageButton5.Tag = "0";
            this.imageButton5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imageButton5_MouseDown);
            // 
            // labX4
            // 
            this.labX4.BackColor = System.Drawing.Color.Transparent;
            this.labX4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labX4.ForeColor = System.Drawing.Color.White;
            this.labX4.Location = new System.Drawing.Point(890, 212);
            this.labX4.Name = "labX4";
            this.labX4.Size = new System.Drawing.Size(70, 20);
            this.labX4.TabIndex = 63;
            this.labX4.Text = "750";
            this.labX4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.panel4.Location = new System.Drawing.Point(560, 240);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(400, 1);
            this.panel4.TabIndex = 64;
            // 
            // imageButton11
            // 
            this.imageButton11.BackColor = System.Drawing.Color.Transparent;
            this.imageButton11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.imageButton11.ForeColor = System.Drawing.Color.White;
            this.imageButton11.HoverImage = global::MG400.Properties.Resources.downHover;
            this.imageButton11.Location = new System.Drawing.Point(636, 248);
            this.imageButton11.Name = "imageButton11";
            this.imageButton11.NormalImage = global::MG400.Properties.Resources.down;
            this.imageButton11.Size = new System.Drawing.Size(20, 20);
            this.imageButton11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imageButton11.TabIndex = 65;
            this.imageButton11.TabStop = false;
            this.imageButton11.Tag = "1";
            this.imageButton11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imageButton9_MouseDown);
            // 
            // DPIX5
            // 
            this.DPIX5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.DPIX5.Location = new System.Drawing.Point(660, 246);
            this.DPIX5.Maximum = 10;
            this.DPIX5.Minimum = 1;
            this.DPIX5.Name = "DPIX5";
            this.DPIX5.Size = new System.Drawing.Size(200, 24);
            this.DPIX5.TabIndex = 66;
            this.DPIX5.Value = 1;
            this.DPIX5.Scroll += new System.EventHandler(this.DPIX5_Scroll);
            this.DPIX5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DPIX1_MouseDown);
            // 
            // imageButton9
            // 
            this.imageButton9.BackColor = System.Drawing.Color.Transparent;
            this.imageButton9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.imageButton9.ForeColor = System.Drawing.Color.White;
            this.imageButton9.HoverImage = global::MG400.Properties.Resources.upHover;
            this.imageButton9.Location = new System.Drawing.Point(864, 248);
            this.imageButton9.Name = "imageButton9";
            this.imageButton9.NormalImage = global::MG400.Properties.Resources.up;
            this.imageButton9.Size = new System.Drawing.Size(20, 20);
            this.imageButton9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imageButton9.TabIndex = 67;
            this.imageButton9.TabStop = false;
            this.imageButton9.Tag = "0";
            this.imageButton9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imageButton9_MouseDown);
            // 
            // labX5
            // 
            this.labX5.BackColor = System.Drawing.Color.Transparent;
            this.labX5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labX5.ForeColor = System.Drawing.Color.White;
            this.labX5.Location = new System.Drawing.Point(890, 248);
            this.labX5.Name = "labX5";
            this.labX5.Size = new System.Drawing.Size(70, 20);
            this.labX5.TabIndex = 68;
            this.labX5.Text = "750";
            this.labX5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labRPtxt
            // 
            this.labRPtxt.BackColor = System.Drawing.Color.Transparent;
            this.labRPtxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labRPtxt.ForeColor = System.Drawing.Color.White;
            this.labRPtxt.Location = new System.Drawing.Point(560, 288);
            this.labRPtxt.Name = "labRPtxt";
            this.labRPtxt.Size = new System.Drawing.Size(200, 20);
            this.labRPtxt.TabIndex = 69;
            this.labRPtxt.Text = "Report Rate";
            this.labRPtxt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelEx2
            // 
            this.panelEx2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.panelEx2.Location = new System.Drawing.Point(560, 310);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(400, 1);
            this.panelEx2.TabIndex = 70;
            // 
            // imageButton13
            // 
            this.imageButton13.BackColor = System.Drawing.Color.Transparent;
            this.imageButton13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.imageButton13.ForeColor = System.Drawing.Color.White;
            this.imageButton13.HoverImage = global::MG400.Properties.Resources.downHover;
            this.imageButton13.Location = new System.Drawing.Point(636, 318);
            this.imageButton13.Name = "imageButton13";
            this.imageButton13.NormalImage = global::MG400.Properties.Resources.down;
            this.imageButton13.Size = new System.Drawing.Size(20, 20);
            this.imageButton13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imageButton13.TabIndex = 71;
            this.imageButton13.TabStop = false;
            this.imageButton13.Tag = "1";
            this.imageButton13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imageButton14_MouseDown);
            // 
            // trackBarEx_New1
            // 
            this.trackBarEx_New1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.trackBarEx_New1.Location = new System.Drawing.Point(660, 316);
            this.trackBarEx_New1.Maximum = 4;
            this.trackBarEx_New1.Minimum = 1;
            this.trackBarEx_New1.Name = "trackBarEx_New1";
            this.trackBarEx_New1.Size = new System.Drawing.Size(200, 24);
            this.trackBarEx_New1.TabIndex = 72;
            this.trackBarEx_New1.Value = 4;
            this.trackBarEx_New1.Scroll += new System.EventHandler(this.trackBarEx_New1_Scroll_1);
            // 
            // imageButton14
            // 
            this.imageButton14.BackColor = System.Drawing.Color.Transparent;
            this.imageButton14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.imageButton14.ForeColor = System.Drawing.Color.White;
            this.imageButton14.HoverImage = global::MG400.Properties.Resources.upHover;
            this.imageButton14.Location = new System.Drawing.Point(864, 318);
            this.imageButton14.Name = "imageButton14";
            this.imageButton14.NormalImage = global::MG400.Properties.Resources.up;
            this.imageButton14.Size = new System.Drawing.Size(20, 20);
            this.imageButton14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imageButton14.TabIndex = 73;
            this.imageButton14.TabStop = false;
            this.imageButton14.Tag = "0";
            this.imageButton14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imageButton14_MouseDown);
            // 
            // labRp
            // 
            this.labRp.BackColor = System.Drawing.Color.Transparent;
            this.labRp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labRp.ForeColor = System.Drawing.Color.White;
            this.labRp.Location = new System.Drawing.Point(890, 318);
            this.labRp.Name = "labRp";
            this.labRp.Size = new System.Drawing.Size(70, 20);
            this.labRp.TabIndex = 74;
            this.labRp.Text = "1000";
            this.labRp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labScroll
            // 
            this.labScroll.BackColor = System.Drawing.Color.Transparent;
            this.labScroll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labScroll.ForeColor = System.Drawing.Color.White;
            this.labScroll.Location = new System.Drawing.Point(560, 352);
            this.labScroll.Name = "labScroll";
            this.labScroll.Size = new System.Drawing.Size(200, 20);
            this.labScroll.TabIndex = 75;
            this.labScroll.Text = "Scroll Speed";
            this.labScroll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelEx3
            // 
            this.panelEx3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.panelEx3.Location = new System.Drawing.Point(560, 374);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(400, 1);
            this.panelEx3.TabIndex = 76;
            // 
            // btnScrollDown
            // 
            this.btnScrollDown.BackColor = System.Drawing.Color.Transparent;
            this.btnScrollDown.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnScrollDown.ForeColor = System.Drawing.Color.White;
            this.btnScrollDown.HoverImage = global::MG400.Properties.Resources.downHover;
            this.btnScrollDown.Location = new System.Drawing.Point(636, 382);
            this.btnScrollDown.Name = "btnScrollDown";
            this.btnScrollDown.NormalImage = global::MG400.Properties.Resources.down;
            this.btnScrollDown.Size = new System.Drawing.Size(20, 20);
            this.btnScrollDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnScrollDown.TabIndex = 77;
            this.btnScrollDown.TabStop = false;
            this.btnScrollDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnScrollDown_MouseDown);
            this.btnScrollDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnScrollDown_MouseUp);
            // 
            // trackBarWheel
            // 
            this.trackBarWheel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.trackBarWheel.Location = new System.Drawing.Point(660, 380);
            this.trackBarWheel.Maximum = 100;
            this.trackBarWheel.Minimum = 0;
            this.trackBarWheel.Name = "trackBarWheel";
            this.trackBarWheel.Size = new System.Drawing.Size(200, 24);
            this.trackBarWheel.TabIndex = 78;
            this.trackBarWheel.Value = 3;
            this.trackBarWheel.Scroll += new System.EventHandler(this.trackBarWheel_Scroll);
            // 
            // btnScrollUp
            // 
            this.btnScrollUp.BackColor = System.Drawing.Color.Transparent;
            this.btnScrollUp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnScrollUp.ForeColor = System.Drawing.Color.White;
            this.btnScrollUp.HoverImage = global::MG400.Properties.Resources.upHover;
            this.btnScrollUp.Location = new System.Drawing.Point(864, 382);
            this.btnScrollUp.Name = "btnScrollUp";
            this.btnScrollUp.NormalImage = global::MG400.Properties.Resources.up;
            this.btnScrollUp.Size = new System.Drawing.Size(20, 20);
            this.btnScrollUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnScrollUp.TabIndex = 79;
            this.btnScrollUp.TabStop = false;
            this.btnScrollUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnScrollUp_MouseDown);
            // 
            // textBox
            // 
            this.textBox.BackColor = System.Drawing.Color.Transparent;
            this.textBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox.ForeColor = System.Drawing.Color.White;
            this.textBox.Location = new System.Drawing.Point(890, 382);
            this.textBox.Name = "textBox";
            this.textBox.Size = new System.Drawing.Size(70, 20);
            this.textBox.TabIndex = 80;
            this.textBox.Text = "3";
            this.textBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // labDouble
            // 
            this.labDouble.BackColor = System.Drawing.Color.Transparent;
            this.labDouble.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labDouble.ForeColor = System.Drawing.Color.White;
            this.labDouble.Location = new System.Drawing.Point(560, 416);
            this.labDouble.Name = "labDouble";
            this.labDouble.Size = new System.Drawing.Size(200, 20);
            this.labDouble.TabIndex = 81;
            this.labDouble.Text = "Double-Click Speed";
            this.labDouble.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelEx4
            // 
            this.panelEx4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.panelEx4.Location = new System.Drawing.Point(560, 438);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(400, 1);
            this.panelEx4.TabIndex = 82;
            // 
            // trDoubleclick
            // 
            this.trDoubleclick.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.trDoubleclick.Location = new System.Drawing.Point(660, 448);
            this.trDoubleclick.Maximum = 10;
            this.trDoubleclick.Minimum = 1;
            this.trDoubleclick.Name = "trDoubleclick";
            this.trDoubleclick.Size = new System.Drawing.Size(200, 24);
            this.trDoubleclick.TabIndex = 83;
            this.trDoubleclick.Value = 5;
            this.trDoubleclick.Scroll += new System.EventHandler(this.trDoubleclick_Scroll);
            // 
            // picDoubleclick
            // 
            this.picDoubleclick.BackColor = System.Drawing.Color.Transparent;
            this.picDoubleclick.Image = global::MG400.Properties.Resources._3;
            this.picDoubleclick.Location = new System.Drawing.Point(880, 446);
            this.picDoubleclick.Name = "picDoubleclick";
            this.picDoubleclick.Size = new System.Drawing.Size(60, 60);
            this.picDoubleclick.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDoubleclick.TabIndex = 84;
            this.picDoubleclick.TabStop = false;
            this.picDoubleclick.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.picDoubleclick_MouseDoubleClick_1);
            // 
            // labPC1
            // 
            this.labPC1.BackColor = System.Drawing.Color.Transparent;
            this.labPC1.Image = global::MG400.Properties.Resources.PC2_Normal;
            this.labPC1.Location = new System.Drawing.Point(560, 480);
            this.labPC1.Name = "labPC1";
            this.labPC1.Size = new System.Drawing.Size(50, 24);
            this.labPC1.TabIndex = 85;
            // 
            // labPC2
            // 
            this.labPC2.BackColor = System.Drawing.Color.Transparent;
            this.labPC2.Image = global::MG400.Properties.Resources.PC2_Hover;
            this.labPC2.Location = new System.Drawing.Point(620, 480);
            this.labPC2.Name = "labPC2";
            this.labPC2.Size = new System.Drawing.Size(50, 24);
            this.labPC2.TabIndex = 86;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.panel6.Location = new System.Drawing.Point(20, 530);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(520, 1);
            this.panel6.TabIndex = 87;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.panel7.Location = new System.Drawing.Point(560, 530);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(400, 1);
            this.panel7.TabIndex = 88;
            // 
            // panelEx7
            // 
            this.panelEx7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.panelEx7.Location = new System.Drawing.Point(0, 548);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(980, 1);
            this.panelEx7.TabIndex = 89;
            // 
            // btnConfig
            // 
            this.btnConfig.BackColor = System.Drawing.Color.Transparent;
            this.btnConfig.DownImage = global::MG400.Properties.Resources.btnDown;
            this.btnConfig.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnConfig.ForeColor = System.Drawing.Color.White;
            this.btnConfig.HoverImage = global::MG400.Properties.Resources.btnHover;
            this.btnConfig.Location = new System.Drawing.Point(20, 570);
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.NormalImage = global::MG400.Properties.Resources.btnNormal;
            this.btnConfig.Size = new System.Drawing.Size(77, 28);
            this.btnConfig.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnConfig.TabIndex = 90;
            this.btnConfig.TabStop = false;
            this.btnConfig.Text = "Profile";
            this.btnConfig.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnConfig_MouseUp);
            // 
            // btnLed
            // 
            this.btnLed.BackColor = System.Drawing.Color.Transparent;
            this.btnLed.DownImage = global::MG400.Properties.Resources.btnDown;
            this.btnLed.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLed.ForeColor = System.Drawing.Color.White;
            this.btnLed.HoverImage = global::MG400.Properties.Resources.btnHover;
            this.btnLed.Location = new System.Drawing.Point(107, 570);
            this.btnLed.Name = "btnLed";
            this.btnLed.NormalImage = global::MG400.Properties.Resources.btnNormal;
            this.btnLed.Size = new System.Drawing.Size(77, 28);
            this.btnLed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnLed.TabIndex = 91;
            this.btnLed.TabStop = false;
            this.btnLed.Text = "LED";
            this.btnLed.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnLed_MouseUp);
            // 
            // btnMacro
            // 
            this.btnMacro.BackColor = System.Drawing.Color.Transparent;
            this.btnMacro.DownImage = global::MG400.Properties.Resources.btnDown;
            this.btnMacro.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMacro.ForeColor = System.Drawing.Color.White;
            this.btnMacro.HoverImage = global::MG400.Properties.Resources.btnHover;
            this.btnMacro.Location = new System.Drawing.Point(194, 570);
            this.btnMacro.Name = "btnMacro";
            this.btnMacro.NormalImage = global::MG400.Properties.Resources.btnNormal;
            this.btnMacro.Size = new System.Drawing.Size(77, 28);
            this.btnMacro.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnMacro.TabIndex = 92;
            this.btnMacro.TabStop = false;
            this.btnMacro.Text = "Macro";
            this.btnMacro.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnMacro_MouseUp);
            // 
            // btnSetting
            // 
            this.btnSetting.BackColor = System.Drawing.Color.Transparent;
            this.btnSetting.DownImage = global::MG400.Properties.Resources.btnDown;
            this.btnSetting.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSetting.ForeColor = System.Drawing.Color.White;
            this.btnSetting.HoverImage = global::MG400.Properties.Resources.btnHover;
            this.btnSetting.Location = new System.Drawing.Point(709, 570);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.NormalImage = global::MG400.Properties.Resources.btnNormal;
            this.btnSetting.Size = new System.Drawing.Size(77, 28);
            this.btnSetting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnSetting.TabIndex = 93;
            this.btnSetting.TabStop = false;
            this.btnSetting.Text = "Default";
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnApply
            // 
            this.btnApply.BackColor = System.Drawing.Color.Transparent;
            this.btnApply.DownImage = global::MG400.Properties.Resources.btnDown;
            this.btnApply.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnApply.ForeColor = System.Drawing.Color.White;
            this.btnApply.HoverImage = global::MG400.Properties.Resources.btnHover;
            this.btnApply.Location = new System.Drawing.Point(796, 570);
            this.btnApply.Name = "btnApply";
            this.btnApply.NormalImage = global::MG400.Properties.Resources.btnNormal;
            this.btnApply.Size = new System.Drawing.Size(77, 28);
            this.btnApply.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnApply.TabIndex = 94;
            this.btnApply.TabStop = false;
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.DownImage = global::MG400.Properties.Resources.btnDown;
            this.btnOk.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.HoverImage = global::MG400.Properties.Resources.btnHover;
            this.btnOk.Location = new System.Drawing.Point(883, 570);
            this.btnOk.Name = "btnOk";
            this.btnOk.NormalImage = global::MG400.Properties.Resources.btnNormal;
            this.btnOk.Size = new System.Drawing.Size(77, 28);
            this.btnOk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnOk.TabIndex = 95;
            this.btnOk.TabStop = false;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // PanList children
            // 
            this.PanList.Controls.Add(this.btnNum1);
            this.PanList.Controls.Add(this.labNum1);
            this.PanList.Controls.Add(this.btnLeft);
            this.PanList.Controls.Add(this.btnNum2);
            this.PanList.Controls.Add(this.labNum2);
            this.PanList.Controls.Add(this.btnReght);
            this.PanList.Controls.Add(this.btnNum3);
            this.PanList.Controls.Add(this.labNum3);
            this.PanList.Controls.Add(this.btnForward);
            this.PanList.Controls.Add(this.btnNum4);
            this.PanList.Controls.Add(this.labNum4);
            this.PanList.Controls.Add(this.btnBack);
            this.PanList.Controls.Add(this.btnNum5);
            this.PanList.Controls.Add(this.labNum5);
            this.PanList.Controls.Add(this.btnMid);
            this.PanList.Controls.Add(this.btnNum6);
            this.PanList.Controls.Add(this.labNum6);
            this.PanList.Controls.Add(this.btnUp);
            this.PanList.Controls.Add(this.btnNum7);
            this.PanList.Controls.Add(this.labNum7);
            this.PanList.Controls.Add(this.btnDown);
            this.PanList.Controls.Add(this.btnNum8);
            this.PanList.Controls.Add(this.labNum8);
            this.PanList.Controls.Add(this.btnDPIA);
            this.PanList.Controls.Add(this.btnNum9);
            this.PanList.Controls.Add(this.labNum9);
            this.PanList.Controls.Add(this.btnDPIJ);
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.BackgroundImage = global::MG400.Properties.Resources.Main;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.labVer);
            this.Controls.Add(this.labFWVer);
            this.Controls.Add(this.myVer);
            this.Controls.Add(this.imageButton2);
            this.Controls.Add(this.imageButton1);
            this.Controls.Add(this.panelEx6);
            this.Controls.Add(this.labSetting);
            this.Controls.Add(this.panelEx5);
            this.Controls.Add(this.PanList);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.labSettingDPI);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.labDpi);
            this.Controls.Add(this.lv1);
            this.Controls.Add(this.imageButton4);
            this.Controls.Add(this.DPIX1);
            this.Controls.Add(this.lv1up);
            this.Controls.Add(this.labX1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lv2);
            this.Controls.Add(this.lv2down);
            this.Controls.Add(this.DPIX2);
            this.Controls.Add(this.lv2up);
            this.Controls.Add(this.labX2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lv3);
            this.Controls.Add(this.imageButton7);
            this.Controls.Add(this.DPIX3);
            this.Controls.Add(this.imageButton8);
            this.Controls.Add(this.labX3);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.lv4);
            this.Controls.Add(this.imageButton3);
            this.Controls.Add(this.DPIX4);
            this.Controls.Add(this.imageButton5);
            this.Controls.Add(this.labX4);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.imageButton11);
            this.Controls.Add(this.DPIX5);
            this.Controls.Add(this.imageButton9);
            this.Controls.Add(this.labX5);
            this.Controls.Add(this.labRPtxt);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.imageButton13);
            this.Controls.Add(this.trackBarEx_New1);
            this.Controls.Add(this.imageButton14);
            this.Controls.Add(this.labRp);
            this.Controls.Add(this.labScroll);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.btnScrollDown);
            this.Controls.Add(this.trackBarWheel);
            this.Controls.Add(this.btnScrollUp);
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.labDouble);
            this.Controls.Add(this.panelEx4);
            this.Controls.Add(this.trDoubleclick);
            this.Controls.Add(this.picDoubleclick);
            this.Controls.Add(this.labPC1);
            this.Controls.Add(this.labPC2);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panelEx7);
            this.Controls.Add(this.btnConfig);
            this.Controls.Add(this.btnLed);
            this.Controls.Add(this.btnMacro);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnOk);
            this.DoubleBuffered = true;
            this.Name = "MainForm";
            this.Size = new System.Drawing.Size(980, 620);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.csIE.ResumeLayout(false);
            this.PanList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myVer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReght)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnForward)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDPIA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNum9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDPIJ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPIX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lv1up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lv2down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPIX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lv2up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPIX3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPIX4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPIX5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarEx_New1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnScrollDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarWheel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnScrollUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trDoubleclick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoubleclick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMacro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
