namespace MG400.小界面
{
    partial class ChangeMacroName
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeMacroName));
            this.picImage = new System.Windows.Forms.PictureBox();
            this.btnClose = new Common.ImageButton();
            this.btnOk = new Common.ImageButton();
            this.btn = new Common.ImageButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn)).BeginInit();
            this.SuspendLayout();
            // 
            // picImage
            // 
            this.picImage.BackColor = System.Drawing.Color.Transparent;
            this.picImage.BackgroundImage = global::MG400.Properties.Resources.BRIVERIA_GT200_设置成功_底;
            this.picImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picImage.Location = new System.Drawing.Point(0, 0);
            this.picImage.Name = "picImage";
            this.picImage.Size = new System.Drawing.Size(264, 142);
            this.picImage.TabIndex = 0;
            this.picImage.TabStop = false;
            this.picImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picImage_MouseDown);
            // 
            // btnClose
            // 
            this.btnClose.action = 0;
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.DefaultName = null;
            this.btnClose.DefaultValue = 0;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClose.DownImage = global::MG400.Properties.Resources.CloseDown;
            this.btnClose.flag = 0;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.HoverImage = global::MG400.Properties.Resources.CloseHover;
            this.btnClose.id = 0;
            this.btnClose.IsSmall = false;
            this.btnClose.Location = new System.Drawing.Point(233, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalImage = global::MG400.Properties.Resources.CloseNormal;
            this.btnClose.Size = new System.Drawing.Size(19, 19);
            this.btnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnClose.TabIndex = 5;
            this.btnClose.TabStop = false;
            this.btnClose.temptag = ((byte)(0));
            this.btnClose.ToolTipText = "关闭";
            this.btnClose.value = 0;
            this.btnClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseDown);
            // 
            // btnOk
            // 
            this.btnOk.action = 0;
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.DefaultName = null;
            this.btnOk.DefaultValue = 0;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOk.DownImage = ((System.Drawing.Image)(resources.GetObject("btnOk.DownImage")));
            this.btnOk.flag = 0;
            this.btnOk.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnOk.HoverImage")));
            this.btnOk.id = 0;
            this.btnOk.IsSmall = false;
            this.btnOk.Location = new System.Drawing.Point(165, 95);
            this.btnOk.Name = "btnOk";
            this.btnOk.NormalImage = global::MG400.Properties.Resources.btnNormal;
            this.btnOk.Size = new System.Drawing.Size(77, 28);
            this.btnOk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnOk.TabIndex = 4;
            this.btnOk.TabStop = false;
            this.btnOk.temptag = ((byte)(0));
            this.btnOk.Text = "确定";
            this.btnOk.ToolTipText = null;
            this.btnOk.value = 0;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btn
            // 
            this.btn.action = 0;
            this.btn.BackColor = System.Drawing.Color.Transparent;
            this.btn.DefaultName = null;
            this.btn.DefaultValue = 0;
            this.btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn.DownImage = ((System.Drawing.Image)(resources.GetObject("btn.DownImage")));
            this.btn.flag = 0;
            this.btn.ForeColor = System.Drawing.Color.White;
            this.btn.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn.HoverImage")));
            this.btn.id = 0;
            this.btn.IsSmall = false;
            this.btn.Location = new System.Drawing.Point(67, 95);
            this.btn.Name = "btn";
            this.btn.NormalImage = global::MG400.Properties.Resources.btnNormal;
            this.btn.Size = new System.Drawing.Size(77, 28);
            this.btn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btn.TabIndex = 6;
            this.btn.TabStop = false;
            this.btn.temptag = ((byte)(0));
            this.btn.Text = "取消";
            this.btn.ToolTipText = null;
            this.btn.value = 0;
            this.btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 52);
            this.textBox1.MaxLength = 20;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(240, 21);
            this.textBox1.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Image = global::MG400.Properties.Resources.右边_共用主题框;
            this.label1.Location = new System.Drawing.Point(11, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 27);
            this.label1.TabIndex = 12;
            this.label1.Text = "提示";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ChangeMacroName
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::MG400.Properties.Resources.MessageBox;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(264, 142);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.btn);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.picImage);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ChangeMacroName";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.ChangeMacroName_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picImage;
        private Common.ImageButton btnClose;
        private Common.ImageButton btnOk;
        private Common.ImageButton btn;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;

    }
}
