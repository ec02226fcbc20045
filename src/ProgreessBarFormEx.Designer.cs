namespace MG400
{
    partial class ProgreessBarFormEx
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.progressBarEx1 = new Common.ProgressBarEx();
            this.progressBarEx_New1 = new Common.ProgressBarEx_New();
            this.SuspendLayout();
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // progressBarEx1
            // 
            this.progressBarEx1.Location = new System.Drawing.Point(8, 14);
            this.progressBarEx1.Name = "progressBarEx1";
            this.progressBarEx1.Size = new System.Drawing.Size(0, 0);
            this.progressBarEx1.TabIndex = 0;
            // 
            // progressBarEx_New1
            // 
            this.progressBarEx_New1.Location = new System.Drawing.Point(7, 14);
            this.progressBarEx_New1.Name = "progressBarEx_New1";
            this.progressBarEx_New1.Size = new System.Drawing.Size(344, 23);
            this.progressBarEx_New1.TabIndex = 1;
            // 
            // ProgreessBarFormEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 51);
            this.Controls.Add(this.progressBarEx_New1);
            this.Controls.Add(this.progressBarEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ProgreessBarFormEx";
            this.Opacity = 0.85d;
            this.BackColor = System.Drawing.Color.Gray;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ProgreessBarFormEx";
            this.Load += new System.EventHandler(this.ProgreessBarFormEx_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timer;
        private Common.ProgressBarEx progressBarEx1;
        private Common.ProgressBarEx_New progressBarEx_New1;

    }
}
