/*
 * Tests that run the program's entry point, the SQLite share records and the log4net helper
 * directly. The start test deletes share.db, then starts a 100 ms timer before invoking the entry
 * point. The timer waits for FormMain to open, reads its title and the btn_reg item once, and
 * closes the window. The data test imports, updates and counts rows through the same CoreInterface
 * and Share calls the program uses. The log test configures log4net from the program's own config
 * file and checks which Error calls reach the log.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using log4net;
using log4net.Config;
using log4net.Repository;
using QQShare.DALSQLite;
using QQShare.Model;
using Xunit;

namespace QQShare.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void Start_CreatesShareDb_AndOpensMainWindowUnregistered()
        {
            // Deleting the database first means the final query can only succeed if startup
            // created share.db and its table again; it expects no rows.
            File.Delete(Share.dbPath);
            string title = null, reg = null;
            Color regColor = Color.Empty;
            using (Timer timer = new Timer { Interval = 100 })
            {
                // The values are read inside a tick while the window is open. The tick stops
                // itself on the first hit and closes FormMain, which lets the entry point's call
                // return.
                timer.Tick += (s, e) =>
                {
                    FormMain main = Application.OpenForms.OfType<FormMain>().FirstOrDefault();
                    if (main == null) return;
                    timer.Stop();
                    title = main.Text;
                    ToolStripItem btn_reg = Ui.Find<ToolStrip>(main, "toolStrip1").Items["btn_reg"];
                    reg = btn_reg.Text;
                    regColor = btn_reg.ForeColor;
                    main.Close();
                };
                timer.Start();
                typeof(FormMain).Assembly.EntryPoint.Invoke(null, null);
            }
            Assert.Equal(Program.SoftName, title);
            // The red 程序未激活 label follows from IsReg returning false for every copy.
            Assert.Equal("程序未激活", reg);
            Assert.Equal(Color.Red, regColor);
            Assert.Empty(new Share().GetAllUserShares(0, null, null, "全部", null));
        }

        [Fact]
        public void DataCore_ImportsListsUpdatesAndCounts()
        {
            Db.Empty();
            Share share = new Share();
            // Both files go in as pending (isShare 0) for u1 in 微云\A. GetNotShares returns them in
            // import order, and nothing counts as shared today yet.
            Assert.True(CoreInterface.BatchImport(new List<ShareInfo> { Db.File("a.txt", @"微云\A"), Db.File("b.txt", @"微云\A") }));
            List<ShareInfo> pending = share.GetNotShares("u1", @"微云\A");
            Assert.Equal(new[] { "a.txt", "b.txt" }, pending.Select(m => m.server_filename));
            Assert.Equal(0, share.GetCurrentDayShareCount("u1"));

            // This marks the first pending row as shared now. The unknown shareId 999 updates no
            // row, so Update returns false and the count stays at 1.
            Assert.True(share.Update(new ShareInfo { shareId = pending[0].shareId, isShare = 1, shareUrl = "https://share.weiyun.com/a", sharePwd = "", shareTime = DateTime.Now }));
            Assert.False(share.Update(new ShareInfo { shareId = 999, isShare = 1, shareTime = DateTime.Now }));
            Assert.Equal(1, share.GetCurrentDayShareCount("u1"));
            // The optional second argument narrows the count to a folder: "A" matches the row
            // stored under 微云\A. Another user, u2, counts nothing.
            Assert.Equal(1, share.GetCurrentDayShareCount("u1", "A"));
            Assert.Equal(0, share.GetCurrentDayShareCount("u2"));
            Assert.Equal(new[] { "b.txt" }, share.GetNotShares("u1", @"微云\A").Select(m => m.server_filename));
        }

        [Fact]
        public void LogHelper_WritesBesideTheExecutable_AndSkipsEmptyErrors()
        {
            // The log4net repository is configured from QQShare.exe.config beside the test
            // assembly, so the output lands in QQShare.log there.
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QQShare.exe");
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QQShare.log");
            File.Delete(log);
            ILoggerRepository repository = LogManager.GetRepository(typeof(LogHelper).Assembly);
            XmlConfigurator.Configure(repository, new FileInfo(exe + ".config"));
            // Four calls are made: an empty message, a null message with no exception, a message
            // with an exception, and an empty message with an exception. Two ERROR lines show that
            // the first two are dropped and that an exception alone is still written.
            LogHelper.Error("");
            LogHelper.Error((string)null, null);
            LogHelper.Error("打开帮助出错！", new InvalidOperationException("boom"));
            LogHelper.Error("", new InvalidOperationException("alone"));
            // Shutting the repository down flushes its output, so the file is complete before it
            // is read.
            repository.Shutdown();

            string written = File.ReadAllText(log);
            // Only lines carrying the " ERROR " level marker are counted, because each exception's
            // text spans further lines.
            Assert.Equal(2, written.Split('\n').Count(line => line.Contains(" ERROR ")));
            Assert.Contains("打开帮助出错！", written);
            Assert.Contains("boom", written);
            Assert.Contains("alone", written);
        }
    }
}
