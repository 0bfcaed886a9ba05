namespace QQShare
{
    partial class FormReg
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
            this.lb_regCode = new System.Windows.Forms.Label();
            this.txt_regCode = new System.Windows.Forms.TextBox();
            this.lb_activCode = new System.Windows.Forms.Label();
            this.txt_activCode = new System.Windows.Forms.TextBox();
            this.lb_regState = new System.Windows.Forms.Label();
            this.btn_active = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_regCode
            // 
            this.lb_regCode.AutoSize = true;
            this.lb_regCode.Location = new System.Drawing.Point(20, 22);
            this.lb_regCode.Name = "lb_regCode";
            this.lb_regCode.Text = "注册码：";
            // 
            // txt_regCode
            // 
            this.txt_regCode.Location = new System.Drawing.Point(80, 18);
            this.txt_regCode.Name = "txt_regCode";
            this.txt_regCode.Size = new System.Drawing.Size(280, 21);
            this.txt_regCode.TabIndex = 1;
            this.txt_regCode.ReadOnly = true;
            // 
            // lb_activCode
            // 
            this.lb_activCode.AutoSize = true;
            this.lb_activCode.Location = new System.Drawing.Point(20, 57);
            this.lb_activCode.Name = "lb_activCode";
            this.lb_activCode.Text = "激活码：";
            // 
            // txt_activCode
            // 
            this.txt_activCode.Location = new System.Drawing.Point(80, 53);
            this.txt_activCode.Name = "txt_activCode";
            this.txt_activCode.Size = new System.Drawing.Size(280, 21);
            this.txt_activCode.TabIndex = 3;
            // 
            // lb_regState
            // 
            this.lb_regState.AutoSize = true;
            this.lb_regState.Location = new System.Drawing.Point(20, 92);
            this.lb_regState.Name = "lb_regState";
            this.lb_regState.ForeColor = System.Drawing.Color.Red;
            this.lb_regState.Text = "程序未激活";
            // 
            // btn_active
            // 
            this.btn_active.Location = new System.Drawing.Point(204, 120);
            this.btn_active.Name = "btn_active";
            this.btn_active.Size = new System.Drawing.Size(75, 23);
            this.btn_active.TabIndex = 5;
            this.btn_active.Text = "激活";
            this.btn_active.Click += new System.EventHandler(this.btn_active_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(285, 120);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_cancel.TabIndex = 6;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Text = "取消";
            // 
            // FormReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 160);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_active);
            this.Controls.Add(this.lb_regState);
            this.Controls.Add(this.txt_activCode);
            this.Controls.Add(this.lb_activCode);
            this.Controls.Add(this.txt_regCode);
            this.Controls.Add(this.lb_regCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormReg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "注册";
            this.AcceptButton = this.btn_active;
            this.CancelButton = this.btn_cancel;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lb_regCode;
        private System.Windows.Forms.TextBox txt_regCode;
        private System.Windows.Forms.Label lb_activCode;
        private System.Windows.Forms.TextBox txt_activCode;
        private System.Windows.Forms.Label lb_regState;
        private System.Windows.Forms.Button btn_active;
        private System.Windows.Forms.Button btn_cancel;
    }
}
