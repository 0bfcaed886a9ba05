namespace QQShare
{
    partial class FormFiles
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lb_id = new System.Windows.Forms.Label();
            this.lb_key = new System.Windows.Forms.Label();
            this.lb_shareTime = new System.Windows.Forms.Label();
            this.lb_state = new System.Windows.Forms.Label();
            this.txt_id = new System.Windows.Forms.TextBox();
            this.txt_key = new System.Windows.Forms.TextBox();
            this.dtp_shareTime = new System.Windows.Forms.DateTimePicker();
            this.cb_state = new System.Windows.Forms.ComboBox();
            this.btn_search = new System.Windows.Forms.Button();
            this.btn_export = new System.Windows.Forms.Button();
            this.btn_del = new System.Windows.Forms.Button();
            this.dgv_files = new System.Windows.Forms.DataGridView();
            this.col_shareId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_server_filename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_size = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_path = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_isShare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_shareTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_shareUrl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sharePwd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_userName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_files)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lb_id);
            this.panel1.Controls.Add(this.lb_key);
            this.panel1.Controls.Add(this.lb_shareTime);
            this.panel1.Controls.Add(this.lb_state);
            this.panel1.Controls.Add(this.txt_id);
            this.panel1.Controls.Add(this.txt_key);
            this.panel1.Controls.Add(this.dtp_shareTime);
            this.panel1.Controls.Add(this.cb_state);
            this.panel1.Controls.Add(this.btn_search);
            this.panel1.Controls.Add(this.btn_export);
            this.panel1.Controls.Add(this.btn_del);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(864, 40);
            this.panel1.TabIndex = 0;
            // 
            // lb_id
            // 
            this.lb_id.AutoSize = true;
            this.lb_id.Location = new System.Drawing.Point(12, 14);
            this.lb_id.Name = "lb_id";
            this.lb_id.Text = "ID：";
            // 
            // lb_key
            // 
            this.lb_key.AutoSize = true;
            this.lb_key.Location = new System.Drawing.Point(128, 14);
            this.lb_key.Name = "lb_key";
            this.lb_key.Text = "关键字：";
            // 
            // lb_shareTime
            // 
            this.lb_shareTime.AutoSize = true;
            this.lb_shareTime.Location = new System.Drawing.Point(300, 14);
            this.lb_shareTime.Name = "lb_shareTime";
            this.lb_shareTime.Text = "分享日期：";
            // 
            // lb_state
            // 
            this.lb_state.AutoSize = true;
            this.lb_state.Location = new System.Drawing.Point(498, 14);
            this.lb_state.Name = "lb_state";
            this.lb_state.Text = "状态：";
            // 
            // txt_id
            // 
            this.txt_id.Location = new System.Drawing.Point(40, 10);
            this.txt_id.Name = "txt_id";
            this.txt_id.Size = new System.Drawing.Size(70, 21);
            this.txt_id.TabIndex = 0;
            // 
            // txt_key
            // 
            this.txt_key.Location = new System.Drawing.Point(180, 10);
            this.txt_key.Name = "txt_key";
            this.txt_key.Size = new System.Drawing.Size(110, 21);
            this.txt_key.TabIndex = 1;
            // 
            // dtp_shareTime
            // 
            this.dtp_shareTime.Location = new System.Drawing.Point(364, 10);
            this.dtp_shareTime.Name = "dtp_shareTime";
            this.dtp_shareTime.Size = new System.Drawing.Size(125, 21);
            this.dtp_shareTime.TabIndex = 2;
            this.dtp_shareTime.Checked = false;
            this.dtp_shareTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_shareTime.ShowCheckBox = true;
            // 
            // cb_state
            // 
            this.cb_state.Location = new System.Drawing.Point(538, 10);
            this.cb_state.Name = "cb_state";
            this.cb_state.Size = new System.Drawing.Size(80, 21);
            this.cb_state.TabIndex = 3;
            this.cb_state.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_state.Items.AddRange(new object[] {
            "全部",
            "已分享",
            "未分享"});
            // 
            // btn_search
            // 
            this.btn_search.Location = new System.Drawing.Point(630, 9);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(65, 23);
            this.btn_search.TabIndex = 4;
            this.btn_search.Text = "查询";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // btn_export
            // 
            this.btn_export.Location = new System.Drawing.Point(705, 9);
            this.btn_export.Name = "btn_export";
            this.btn_export.Size = new System.Drawing.Size(65, 23);
            this.btn_export.TabIndex = 5;
            this.btn_export.Text = "导出";
            this.btn_export.Click += new System.EventHandler(this.btn_export_Click);
            // 
            // btn_del
            // 
            this.btn_del.Location = new System.Drawing.Point(780, 9);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(65, 23);
            this.btn_del.TabIndex = 6;
            this.btn_del.Text = "删除";
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // dgv_files
            // 
            this.dgv_files.AllowUserToAddRows = false;
            this.dgv_files.AllowUserToDeleteRows = false;
            this.dgv_files.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_shareId,
            this.col_server_filename,
            this.col_size,
            this.col_path,
            this.col_isShare,
            this.col_shareTime,
            this.col_shareUrl,
            this.col_sharePwd,
            this.col_userName});
            this.dgv_files.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_files.Location = new System.Drawing.Point(0, 40);
            this.dgv_files.Name = "dgv_files";
            this.dgv_files.ReadOnly = true;
            this.dgv_files.RowTemplate.Height = 23;
            this.dgv_files.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_files.Size = new System.Drawing.Size(864, 421);
            this.dgv_files.TabIndex = 7;
            this.dgv_files.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_files_CellFormatting);
            // 
            // col_shareId
            // 
            this.col_shareId.DataPropertyName = "shareId";
            this.col_shareId.HeaderText = "ID";
            this.col_shareId.Name = "col_shareId";
            this.col_shareId.ReadOnly = true;
            this.col_shareId.Width = 50;
            // 
            // col_server_filename
            // 
            this.col_server_filename.DataPropertyName = "server_filename";
            this.col_server_filename.HeaderText = "文件名";
            this.col_server_filename.Name = "col_server_filename";
            this.col_server_filename.ReadOnly = true;
            this.col_server_filename.Width = 200;
            // 
            // col_size
            // 
            this.col_size.DataPropertyName = "size";
            this.col_size.HeaderText = "大小";
            this.col_size.Name = "col_size";
            this.col_size.ReadOnly = true;
            this.col_size.Width = 70;
            // 
            // col_path
            // 
            this.col_path.DataPropertyName = "path";
            this.col_path.HeaderText = "路径";
            this.col_path.Name = "col_path";
            this.col_path.ReadOnly = true;
            this.col_path.Width = 150;
            // 
            // col_isShare
            // 
            this.col_isShare.DataPropertyName = "isShare";
            this.col_isShare.HeaderText = "状态";
            this.col_isShare.Name = "col_isShare";
            this.col_isShare.ReadOnly = true;
            this.col_isShare.Width = 60;
            // 
            // col_shareTime
            // 
            this.col_shareTime.DataPropertyName = "shareTime";
            this.col_shareTime.HeaderText = "分享时间";
            this.col_shareTime.Name = "col_shareTime";
            this.col_shareTime.ReadOnly = true;
            this.col_shareTime.Width = 130;
            // 
            // col_shareUrl
            // 
            this.col_shareUrl.DataPropertyName = "shareUrl";
            this.col_shareUrl.HeaderText = "链接";
            this.col_shareUrl.Name = "col_shareUrl";
            this.col_shareUrl.ReadOnly = true;
            this.col_shareUrl.Width = 200;
            // 
            // col_sharePwd
            // 
            this.col_sharePwd.DataPropertyName = "sharePwd";
            this.col_sharePwd.HeaderText = "密码";
            this.col_sharePwd.Name = "col_sharePwd";
            this.col_sharePwd.ReadOnly = true;
            this.col_sharePwd.Width = 60;
            // 
            // col_userName
            // 
            this.col_userName.DataPropertyName = "userName";
            this.col_userName.HeaderText = "用户";
            this.col_userName.Name = "col_userName";
            this.col_userName.ReadOnly = true;
            this.col_userName.Width = 90;
            // 
            // FormFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 461);
            this.Controls.Add(this.dgv_files);
            this.Controls.Add(this.panel1);
            this.Name = "FormFiles";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "分享记录";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_files)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lb_id;
        private System.Windows.Forms.Label lb_key;
        private System.Windows.Forms.Label lb_shareTime;
        private System.Windows.Forms.Label lb_state;
        private System.Windows.Forms.TextBox txt_id;
        private System.Windows.Forms.TextBox txt_key;
        private System.Windows.Forms.DateTimePicker dtp_shareTime;
        private System.Windows.Forms.ComboBox cb_state;
        private System.Windows.Forms.Button btn_search;
        private System.Windows.Forms.Button btn_export;
        private System.Windows.Forms.Button btn_del;
        private System.Windows.Forms.DataGridView dgv_files;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_shareId;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_server_filename;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_size;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_path;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_isShare;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_shareTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_shareUrl;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sharePwd;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_userName;
    }
}
