using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;

namespace QQShare
{
    partial class FormMain {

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_public = new System.Windows.Forms.ToolStripButton();
            this.btn_stop = new System.Windows.Forms.ToolStripButton();
            this.btn_private = new System.Windows.Forms.ToolStripButton();
            this.btn_exp = new System.Windows.Forms.ToolStripButton();
            this.btn_help = new System.Windows.Forms.ToolStripButton();
            this.btn_about = new System.Windows.Forms.ToolStripButton();
            this.btn_reg = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lb_processtip = new System.Windows.Forms.ToolStripStatusLabel();
            this.pb_share = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_public,
            this.toolStripSeparator4,
            this.btn_stop,
            this.btn_private,
            this.toolStripSeparator1,
            this.btn_exp,
            this.toolStripSeparator2,
            this.btn_help,
            this.toolStripSeparator3,
            this.btn_about,
            this.btn_reg});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(805, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // btn_public
            // 
            this.btn_public.Image = ((System.Drawing.Image)(resources.GetObject("btn_public.Image")));
            this.btn_public.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_public.Name = "btn_public";
            this.btn_public.Size = new System.Drawing.Size(76, 22);
            this.btn_public.Text = "公开分享";
            this.btn_public.ToolTipText = "批量创建“公开链接”";
            this.btn_public.Click += new System.EventHandler(this.btn_public_Click);
            // 
            // btn_stop
            // 
            this.btn_stop.Image = ((System.Drawing.Image)(resources.GetObject("btn_stop.Image")));
            this.btn_stop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_stop.Name = "btn_stop";
            this.btn_stop.Size = new System.Drawing.Size(76, 22);
            this.btn_stop.Text = "停止分享";
            this.btn_stop.Visible = false;
            this.btn_stop.Click += new System.EventHandler(this.btn_stop_Click);
            // 
            // btn_private
            // 
            this.btn_private.Image = ((System.Drawing.Image)(resources.GetObject("btn_private.Image")));
            this.btn_private.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_private.Name = "btn_private";
            this.btn_private.Size = new System.Drawing.Size(76, 22);
            this.btn_private.Text = "私密分享";
            this.btn_private.ToolTipText = "批量创建“私密链接”";
            this.btn_private.Click += new System.EventHandler(this.btn_private_Click);
            // 
            // btn_exp
            // 
            this.btn_exp.Image = ((System.Drawing.Image)(resources.GetObject("btn_exp.Image")));
            this.btn_exp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_exp.Name = "btn_exp";
            this.btn_exp.Size = new System.Drawing.Size(76, 22);
            this.btn_exp.Text = "分享记录";
            this.btn_exp.ToolTipText = "查看分享记录";
            this.btn_exp.Click += new System.EventHandler(this.btn_exp_Click);
            // 
            // btn_help
            // 
            this.btn_help.Image = ((System.Drawing.Image)(resources.GetObject("btn_help.Image")));
            this.btn_help.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_help.Name = "btn_help";
            this.btn_help.Size = new System.Drawing.Size(52, 22);
            this.btn_help.Text = "帮助";
            this.btn_help.ToolTipText = "查看帮助文档";
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // btn_about
            // 
            this.btn_about.Image = ((System.Drawing.Image)(resources.GetObject("btn_about.Image")));
            this.btn_about.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_about.Name = "btn_about";
            this.btn_about.Size = new System.Drawing.Size(52, 22);
            this.btn_about.Text = "关于";
            this.btn_about.Click += new System.EventHandler(this.btn_about_Click);
            // 
            // btn_reg
            // 
            this.btn_reg.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_reg.Image = global::QQShare.Properties.Resources.reg;
            this.btn_reg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_reg.Name = "btn_reg";
            this.btn_reg.Size = new System.Drawing.Size(52, 22);
            this.btn_reg.Text = "注册";
            this.btn_reg.Click += new System.EventHandler(this.btn_reg_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lb_processtip,
            this.pb_share,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 408);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(805, 26);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lb_processtip
            // 
            this.lb_processtip.Name = "lb_processtip";
            this.lb_processtip.Size = new System.Drawing.Size(68, 21);
            this.lb_processtip.Text = "操作进度：";
            // 
            // pb_share
            // 
            this.pb_share.Name = "pb_share";
            this.pb_share.Size = new System.Drawing.Size(450, 20);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(239, 21);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.Text = "     ";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 25);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(805, 383);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(799, 377);
            this.panel1.TabIndex = 2;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(805, 434);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMain";
            this.Text = "百度云盘分享工具";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn_public;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btn_exp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btn_about;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btn_help;

        #region 分享进度

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lb_processtip;
        private System.Windows.Forms.ToolStripProgressBar pb_share;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;

        #endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btn_stop;
        private Panel panel1;
        private ToolStripButton btn_private;
        private ToolStripButton btn_reg;//注册
    }
}
