/*
 * Tests the record search, the FormFiles list with its export and delete, FormReg's refusal and
 * the windows opened from the toolbar. Seed builds three rows through BatchImport and Update.
 * Names wraps GetAllUserShares with neutral defaults, so each assertion changes a single filter.
 * The windows are opened for real, and their message boxes are caught and closed by Ui.Closing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QQShare.DALSQLite;
using QQShare.Model;
using Xunit;

namespace QQShare.Tests
{
    public class WindowsTests
    {
        /// <summary>
        /// Records made through the program's own import and update: a.txt shared today, b.txt
        /// pending, c.txt of another user.
        /// </summary>
        static void Seed()
        {
            Db.Empty();
            CoreInterface.BatchImport(new List<ShareInfo> { Db.File("a.txt", @"微云\A"), Db.File("b.txt", @"微云\A"), Db.File("c.txt", @"微云\A", "u2") });
            // a.txt gets a link, a password and today's time, which makes it the only shared row
            // and the only one dated today.
            new Share().Update(new ShareInfo { shareId = Db.Row("a.txt").shareId, isShare = 1, shareUrl = "https://share.weiyun.com/xyz", sharePwd = "p1", shareTime = DateTime.Now });
        }

        /// <summary>
        /// An id of 0 and null key, date and user apply no filter, and 全部 takes both states.
        /// </summary>
        static string[] Names(int id = 0, string key = null, string date = null, string state = "全部", string user = null)
        {
            return new Share().GetAllUserShares(id, key, date, state, user).Select(m => m.server_filename).ToArray();
        }

        [Fact]
        public void GetAllUserShares_FiltersByEachField()
        {
            Seed();
            Assert.Equal(new[] { "a.txt", "b.txt", "c.txt" }, Names());
            // The key matches part of a file name, as with b.t, and also the link, since xyz
            // appears only in a.txt's shareUrl.
            Assert.Equal(new[] { "b.txt" }, Names(key: "b.t"));
            Assert.Equal(new[] { "a.txt" }, Names(key: "xyz"));
            Assert.Equal(new[] { "a.txt" }, Names(state: "已分享"));
            Assert.Equal(new[] { "b.txt", "c.txt" }, Names(state: "未分享"));
            // The date is given as yyyy-MM-dd and matched against the share time. Pending rows
            // never match, and yesterday matches nothing.
            Assert.Equal(new[] { "a.txt" }, Names(date: DateTime.Now.ToString("yyyy-MM-dd")));
            Assert.Empty(Names(date: DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd")));
            Assert.Equal(new[] { "b.txt" }, Names(id: Db.Row("b.txt").shareId));
            Assert.Equal(new[] { "c.txt" }, Names(user: "u2"));
        }

        [Fact]
        public void FormFiles_ListsExportsAndDeletesTheCurrentUsersRecords()
        {
            Seed();
            // FormFiles lists the records of the user held in the static FormMain.UserName, so of
            // the three rows it shows u1's two.
            FormMain.UserName = "u1";
            using (FormFiles form = new FormFiles())
            {
                form.Show();
                DataGridView grid = Ui.Find<DataGridView>(form, "dgv_files");
                Assert.Equal(2, grid.Rows.Count);

                string file = Path.GetTempFileName();
                // Each record becomes one line of name, link and password separated by tabs. Empty
                // fields are kept, so b.txt's line ends with two tabs.
                form.ExportShares(file);
                Assert.Equal(new[] { "a.txt\thttps://share.weiyun.com/xyz\tp1", "b.txt\t\t" }, File.ReadAllLines(file));

                // A non-numeric ID is refused with a message, and the two rows shown stay as they
                // were.
                Ui.Find<TextBox>(form, "txt_id").Text = "abc";
                var shown = Ui.Closing(() => Ui.Find<Button>(form, "btn_search").PerformClick());
                Assert.Contains(shown, s => s.Contains("ID必须为数字"));
                Assert.Equal(2, grid.Rows.Count);
                Ui.Find<TextBox>(form, "txt_id").Text = "";

                grid.ClearSelection();
                // Only the second row, b.txt, is selected before deleting. It goes from both the
                // table and the grid, and u2's c.txt is untouched.
                grid.Rows[1].Selected = true;
                Ui.Find<Button>(form, "btn_del").PerformClick();
                Assert.Equal(new[] { "a.txt", "c.txt" }, Names());
                Assert.Equal(1, grid.Rows.Count);
            }
        }

        [Fact]
        public void FormReg_RefusesEmptyAndWrongCodes_AndTheCopyStaysUnregistered()
        {
            // MainWindow is opened alongside FormReg so btn_reg's text can be checked after the
            // failed activation.
            using (MainWindow main = new MainWindow())
            using (FormReg reg = new FormReg())
            {
                reg.Show();
                Button active = Ui.Find<Button>(reg, "btn_active");
                var shown = Ui.Closing(() => active.PerformClick());
                Assert.Contains(shown, s => s.Contains("请输入激活码"));
                Ui.Find<TextBox>(reg, "txt_activCode").Text = "ABCD-1234";
                // Any entered code fails because Reg returns false. The dialog does not close with
                // OK, and btn_reg still reads 程序未激活.
                shown = Ui.Closing(() => active.PerformClick());
                Assert.Contains(shown, s => s.Contains("激活失败"));
                Assert.NotEqual(DialogResult.OK, reg.DialogResult);
                Assert.Equal("程序未激活", main.Button("btn_reg").Text);
            }
        }

        [Theory]
        [InlineData("btn_help", "未激活的程序每天只能分享3个文件")]
        [InlineData("btn_about", "版本：1.0.0.0")]
        [InlineData("btn_reg", "注册码")]
        [InlineData("btn_exp", "分享记录")]
        public void Toolbar_OpensEachWindowWithItsContent(string button, string content)
        {
            Db.Empty();
            using (MainWindow main = new MainWindow())
            {
                // Each button opens a window. Its text, its child controls' text or its message
                // box must contain the given content.
                var shown = Ui.Closing(() => main.Button(button).PerformClick());
                Assert.Contains(shown, s => s.Contains(content));
            }
        }
    }
}
