namespace MG400.小界面
{
    partial class DPISetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DPISetting));
            this.label1 = new System.Windows.Forms.Label();
            this.imageButton3 = new Common.ImageButton();
            this.btnSt = new Common.ImageButton();
            this.qqTextBox1 = new Common.QQTextBox();
            this.qqRadioButton3 = new Common.QQRadioButton();
            this.qqRadioButton2 = new Common.QQRadioButton();
            this.qqRadioButton1 = new Common.QQRadioButton();
            this.labTitle = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSt)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(284, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 19);
            this.label1.TabIndex = 4;
            this.label1.Text = "Sec";
            // 
            // imageButton3
            // 
            this.imageButton3.action = 0;
            this.imageButton3.BackColor = System.Drawing.Color.Transparent;
            this.imageButton3.DefaultName = null;
            this.imageButton3.DefaultValue = 0;
            this.imageButton3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageButton3.DownImage = ((System.Drawing.Image)(resources.GetObject("imageButton3.DownImage")));
            this.imageButton3.flag = 0;
            this.imageButton3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.imageButton3.ForeColor = System.Drawing.Color.White;
            this.imageButton3.HoverImage = ((System.Drawing.Image)(resources.GetObject("imageButton3.HoverImage")));
            this.imageButton3.id = 0;
            this.imageButton3.IsSmall = false;
            this.imageButton3.Location = new System.Drawing.Point(377, 131);
            this.imageButton3.Name = "imageButton3";
            this.imageButton3.NormalImage = ((System.Drawing.Image)(resources.GetObject("imageButton3.NormalImage")));
            this.imageButton3.Size = new System.Drawing.Size(77, 28);
            this.imageButton3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imageButton3.TabIndex = 11;
            this.imageButton3.TabStop = false;
            this.imageButton3.temptag = ((byte)(0));
            this.imageButton3.Text = "取消";
            this.imageButton3.ToolTipText = null;
            this.imageButton3.value = 0;
            this.imageButton3.Click += new System.EventHandler(this.imageButton3_Click);
            // 
            // btnSt
            // 
            this.btnSt.action = 0;
            this.btnSt.BackColor = System.Drawing.Color.Transparent;
            this.btnSt.DefaultName = null;
            this.btnSt.DefaultValue = 0;
            this.btnSt.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSt.DownImage = ((System.Drawing.Image)(resources.GetObject("btnSt.DownImage")));
            this.btnSt.flag = 0;
            this.btnSt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSt.ForeColor = System.Drawing.Color.White;
            this.btnSt.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSt.HoverImage")));
            this.btnSt.id = 0;
            this.btnSt.IsSmall = false;
            this.btnSt.Location = new System.Drawing.Point(284, 131);
            this.btnSt.Name = "btnSt";
            this.btnSt.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnSt.NormalImage")));
            this.btnSt.Size = new System.Drawing.Size(77, 28);
            this.btnSt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnSt.TabIndex = 10;
            this.btnSt.TabStop = false;
            this.btnSt.temptag = ((byte)(0));
            this.btnSt.Text = "确定";
            this.btnSt.ToolTipText = null;
            this.btnSt.value = 0;
            this.btnSt.Click += new System.EventHandler(this.btnSt_Click);
            // 
            // qqTextBox1
            // 
            this.qqTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qqTextBox1.EmptyTextTip = null;
            this.qqTextBox1.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.qqTextBox1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.qqTextBox1.Location = new System.Drawing.Point(178, 104);
            this.qqTextBox1.Name = "qqTextBox1";
            this.qqTextBox1.Size = new System.Drawing.Size(100, 23);
            this.qqTextBox1.TabIndex = 3;
            this.qqTextBox1.Text = "1";
            this.qqTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // qqRadioButton3
            // 
            this.qqRadioButton3.BackColor = System.Drawing.Color.Transparent;
            this.qqRadioButton3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qqRadioButton3.ForeColor = System.Drawing.Color.White;
            this.qqRadioButton3.Location = new System.Drawing.Point(87, 105);
            this.qqRadioButton3.Name = "qqRadioButton3";
            this.qqRadioButton3.Size = new System.Drawing.Size(90, 21);
            this.qqRadioButton3.TabIndex = 2;
            this.qqRadioButton3.TabStop = true;
            this.qqRadioButton3.Text = "自定义";
            this.qqRadioButton3.UseVisualStyleBackColor = false;
            this.qqRadioButton3.CheckedChanged += new System.EventHandler(this.qqRadioButton3_CheckedChanged);
            // 
            // qqRadioButton2
            // 
            this.qqRadioButton2.BackColor = System.Drawing.Color.Transparent;
            this.qqRadioButton2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qqRadioButton2.ForeColor = System.Drawing.Color.White;
            this.qqRadioButton2.Location = new System.Drawing.Point(87, 73);
            this.qqRadioButton2.Name = "qqRadioButton2";
            this.qqRadioButton2.Size = new System.Drawing.Size(90, 21);
            this.qqRadioButton2.TabIndex = 1;
            this.qqRadioButton2.TabStop = true;
            this.qqRadioButton2.Text = "按着";
            this.qqRadioButton2.UseVisualStyleBackColor = false;
            this.qqRadioButton2.CheckedChanged += new System.EventHandler(this.qqRadioButton2_CheckedChanged);
            // 
            // qqRadioButton1
            // 
            this.qqRadioButton1.BackColor = System.Drawing.Color.Transparent;
            this.qqRadioButton1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qqRadioButton1.ForeColor = System.Drawing.Color.White;
            this.qqRadioButton1.Location = new System.Drawing.Point(87, 41);
            this.qqRadioButton1.Name = "qqRadioButton1";
            this.qqRadioButton1.Size = new System.Drawing.Size(90, 21);
            this.qqRadioButton1.TabIndex = 0;
            this.qqRadioButton1.TabStop = true;
            this.qqRadioButton1.Text = "点击一次";
            this.qqRadioButton1.UseVisualStyleBackColor = false;
            this.qqRadioButton1.CheckedChanged += new System.EventHandler(this.qqRadioButton1_CheckedChanged);
            // 
            // labTitle
            // 
            this.labTitle.AutoSize = true;
            this.labTitle.BackColor = System.Drawing.Color.Transparent;
            this.labTitle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labTitle.ForeColor = System.Drawing.Color.White;
            this.labTitle.Location = new System.Drawing.Point(11, 10);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(56, 17);
            this.labTitle.TabIndex = 12;
            this.labTitle.Text = "快速切换";
            // 
            // DPISetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.BackgroundImage = global::MG400.Properties.Resources.DPILevel;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(472, 168);
            this.Controls.Add(this.labTitle);
            this.Controls.Add(this.imageButton3);
            this.Controls.Add(this.btnSt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.qqTextBox1);
            this.Controls.Add(this.qqRadioButton3);
            this.Controls.Add(this.qqRadioButton2);
            this.Controls.Add(this.qqRadioButton1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DPISetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DPISetting";
            this.Load += new System.EventHandler(this.DPISetting_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DPISetting_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.imageButton3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
