/*
 * Lists, exports and deletes the current user's share records. Queries go through the Share data
 * class, and the result is kept in the shares field that the grid is bound to. Export writes that
 * list. Delete works on the grid's selected rows and then reruns the query, so the grid shows what
 * is left in the database. Each button is disabled while its handler runs and is re-enabled in
 * finally, even after an error.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using QQShare.DALSQLite;
using QQShare.Model;

namespace QQShare
{
    public partial class FormFiles : Form
    {
        /// <summary>
        /// Static, so one Share instance serves every FormFiles window.
        /// </summary>
        private static Share bll = new Share();
        /// <summary>
        /// Holds the last query result; the grid shows it and export writes it.
        /// </summary>
        private List<ShareInfo> shares = new List<ShareInfo>();

        public FormFiles()
        {
            InitializeComponent();
            this.Text = Program.SoftName + " - 分享记录";
            // Index 0 is 全部, so the first query is not filtered by state.
            cb_state.SelectedIndex = 0;
            // The grid shows only the designer columns, each filled from the property named in its
            // DataPropertyName.
            dgv_files.AutoGenerateColumns = false;
            searchShares();
        }

        /// <summary>
        /// 按查询条件列出当前用户的分享记录，空条件不参与过滤。
        /// </summary>
        protected void searchShares()
        {
            int id = 0;
            string idText = txt_id.Text.Trim();
            // An empty box keeps id at 0. Text that is not an integer, such as 12a, stops the
            // query and leaves the grid unchanged.
            if (idText.Length > 0 && !int.TryParse(idText, out id))
            {
                MsgBox.MsgBoxShowWarning("ID必须为数字。", Program.SoftName);
                return;
            }
            // An unchecked picker sends an empty date. A checked one sends the day as four-digit
            // year, month and day, without the time.
            string shareTime = dtp_shareTime.Checked ? dtp_shareTime.Value.ToString("yyyy-MM-dd") : string.Empty;
            // The state filter is the combo's display text, not its index.
            shares = bll.GetAllUserShares(id, txt_key.Text.Trim(), shareTime, cb_state.Text, FormMain.UserName);
            dgv_files.DataSource = shares;
        }

        /// <summary>
        /// 导出列表中的记录，每行：文件名、链接、密码。
        /// </summary>
        public void ExportShares(string fileName)
        {
            // Writes one tab-separated line per record in UTF-8, overwriting any existing file. It
            // uses the list from the last query, not what is typed in the filters now.
            File.WriteAllLines(fileName, shares.Select(m => string.Format("{0}\t{1}\t{2}", m.server_filename, m.shareUrl, m.sharePwd)), Encoding.UTF8);
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            try
            {
                btn_search.Enabled = false;
                searchShares();
            }
            catch (Exception ex)
            {
                LogHelper.Error("查询分享记录出错！", ex);
                MsgBox.MsgBoxShowError("对不起，查询分享记录出错！", Program.SoftName);
            }
            finally
            {
                btn_search.Enabled = true;
            }
        }

        private void btn_export_Click(object sender, EventArgs e)
        {
            try
            {
                btn_export.Enabled = false;
                SaveFileDialog dlg = new SaveFileDialog() { Filter = "文本文件|*.txt", FileName = "分享记录.txt" };
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    ExportShares(dlg.FileName);
                    MsgBox.MsgBoxShowInfo("导出完成。", Program.SoftName);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("导出分享记录出错！", ex);
                MsgBox.MsgBoxShowError("对不起，导出分享记录出错！", Program.SoftName);
            }
            finally
            {
                btn_export.Enabled = true;
            }
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            try
            {
                btn_del.Enabled = false;
                // DataBoundItem is the ShareInfo from the bound list, so each selected row maps
                // straight to its record.
                List<ShareInfo> selected = dgv_files.SelectedRows.Cast<DataGridViewRow>().Select(r => (ShareInfo)r.DataBoundItem).ToList();
                if (selected.Count == 0)
                {
                    MsgBox.MsgBoxShowWarning("请先选择要删除的记录。", Program.SoftName);
                    return;
                }
                // Compaction and the requery come after the delete, so the grid is rebound only
                // once the records are gone.
                CoreInterface.BatchDel(selected);
                CoreInterface.CompressDB();
                searchShares();
            }
            catch (Exception ex)
            {
                LogHelper.Error("删除分享记录出错！", ex);
                MsgBox.MsgBoxShowError("对不起，删除分享记录出错！", Program.SoftName);
            }
            finally
            {
                btn_del.Enabled = true;
            }
        }

        private void dgv_files_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // isShare arrives as an int. A value of 1 shows as 已分享 and any other int as 未分享;
            // non-int values keep the default formatting.
            if (e.ColumnIndex == col_isShare.Index && e.Value is int)
            {
                e.Value = (int)e.Value == 1 ? "已分享" : "未分享";
                // Marks the replaced value as final, so the grid does not format it again.
                e.FormattingApplied = true;
            }
        }
    }
}
