namespace QQShare
{
    partial class FormHelp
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
            this.txt_help = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txt_help
            // 
            this.txt_help.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_help.Location = new System.Drawing.Point(0, 0);
            this.txt_help.Multiline = true;
            this.txt_help.Name = "txt_help";
            this.txt_help.ReadOnly = true;
            this.txt_help.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_help.Size = new System.Drawing.Size(480, 240);
            this.txt_help.TabIndex = 0;
            this.txt_help.Text = "使用步骤：\r\n1. 在窗口中登录微云网盘。\r\n2. 进入要分享的目标文件夹。\r\n3. 点击“公开分享”或“私密分享”，程序将为该文件夹中未分享的文件逐个创建分享链接。\r\n4. 分享过程中可点击“停止分享”，在下一个文件开始前结束分享。\r\n5. 点击“分享记录”可查询、导出和删除分享记录。\r\n\r\n说明：未激活的程序每天只能分享3个文件，点击“注册”可激活程序。";
            // 
            // FormHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 240);
            this.Controls.Add(this.txt_help);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormHelp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "帮助";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txt_help;
    }
}
