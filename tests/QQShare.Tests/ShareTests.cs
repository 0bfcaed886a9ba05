/*
 * Drives FormMain through the page callbacks in the order the page makes them. A toolbar button
 * sends ShareInit, ShareInit sends InitParams, and InitParams with a folder leads to importDatas.
 * Each shareCallBack then saves the link for the file just sent and sends the next one. The
 * browser keeps only the last script it was sent, so each test reads it to see which file went
 * out. Every test starts from an empty shareinfo table.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QQShare.Model;
using Xunit;

namespace QQShare.Tests
{
    public class ShareTests
    {
        [Fact]
        public void PublicShare_ImportsNewNamedFiles_AndSavesEachLinkInTurn()
        {
            Db.Empty();
            // Recorded in another folder: the same name in this folder is still imported and shared.
            CoreInterface.BatchImport(new[] { Db.File("b'c.txt", @"微云\B") }.ToList());
            using (MainWindow main = new MainWindow())
            {
                // The form itself is registered as callbackObj, which is how the page's calls
                // reach ShareInit, InitParams, importDatas and shareCallBack.
                Assert.Same(main.Form, main.Browser.JsObjects["callbackObj"]);
                main.Button("btn_public").PerformClick();
                Assert.Contains("callbackObj.ShareInit()", main.Script);
                main.Form.ShareInit();
                Assert.Contains("callbackObj.InitParams", main.Script);
                // The empty name is skipped. b'c.txt is imported again even though a row of that
                // name exists in 微云\B, so the user's records read b'c.txt, a.txt, b'c.txt in
                // insert order.
                main.RunTo("btn_public", @"微云\A", "a.txt", "", "b'c.txt");

                Assert.Equal(new[] { "b'c.txt", "a.txt", "b'c.txt" }, new DALSQLite.Share().GetCurrentUserAllShares("u1").Select(m => m.server_filename));
                // After the import, the first pending file, a.txt, is sent to the page quoted by
                // name.
                Assert.Contains("'a.txt'", main.Script);
                // The callback saves the link into a.txt's row with isShare 1 and the current
                // time. It then sends b'c.txt with its apostrophe escaped as \' so the script's
                // string literal stays whole.
                main.Form.shareCallBack("https://share.weiyun.com/a");
                ShareInfo a = Db.Row("a.txt");
                Assert.Equal(1, a.isShare);
                Assert.Equal("https://share.weiyun.com/a", a.shareUrl);
                Assert.InRange(a.shareTime, DateTime.Now.AddMinutes(-1), DateTime.Now);
                Assert.Contains(@"'b\'c.txt'", main.Script);

                // The last callback has no next file, so the run ends with the completion message.
                // Only the new b'c.txt row is marked shared; the older one in 微云\B stays 0.
                var shown = Ui.Closing(() => main.Form.shareCallBack("https://share.weiyun.com/b"));
                Assert.Contains(shown, s => s.Contains("恭喜您，分享完成。"));
                Assert.Equal(new[] { 0, 1 }, new DALSQLite.Share().GetCurrentUserAllShares("u1").Where(m => m.server_filename == "b'c.txt").Select(m => m.isShare));
            }
        }

        [Fact]
        public void PrivateShare_SavesLinkAndPassword()
        {
            Db.Empty();
            using (MainWindow main = new MainWindow())
            {
                main.RunTo("btn_private", @"微云\A", "a.txt", "b.txt");
                // btn_private makes the sent script set isPrivate = true.
                Assert.Contains("isPrivate = true", main.Script);
                // The private callback carries both values after 链接： and 密码：. These are split into
                // shareUrl and sharePwd.
                main.Form.shareCallBack("链接：https://share.weiyun.com/p 密码：ab12");
                ShareInfo a = Db.Row("a.txt");
                Assert.Equal("https://share.weiyun.com/p", a.shareUrl);
                Assert.Equal("ab12", a.sharePwd);
            }
        }

        [Fact]
        public void TrialLimit_StopsAfterThreeSharesADay()
        {
            Db.Empty();
            using (MainWindow main = new MainWindow())
            {
                // The copy is unregistered, so three shares a day is the limit. The first two
                // callbacks each send the next file. The third shows the limit message and sends
                // nothing more, so the last script still names 3.txt.
                main.RunTo("btn_public", @"微云\A", "1.txt", "2.txt", "3.txt", "4.txt");
                main.Form.shareCallBack("https://share.weiyun.com/1");
                main.Form.shareCallBack("https://share.weiyun.com/2");
                var shown = Ui.Closing(() => main.Form.shareCallBack("https://share.weiyun.com/3"));
                Assert.Contains(shown, s => s.Contains("每天只能分享3条"));
                Assert.Contains("'3.txt'", main.Script);

                // A new run on the same day sends nothing.
                shown = main.RunTo("btn_public", @"微云\A", "4.txt");
                // The last script is still the page's request for the file list, which shows that
                // importDatas itself sent no file. 4.txt stays unshared.
                Assert.Contains(shown, s => s.Contains("每天只能分享3条"));
                Assert.Contains("callbackObj.importDatas", main.Script);
                Assert.Equal(0, Db.Row("4.txt").isShare);
            }
        }

        [Fact]
        public void Stop_EndsTheChainBeforeTheNextFile()
        {
            Db.Empty();
            using (MainWindow main = new MainWindow())
            {
                main.RunTo("btn_public", @"微云\A", "a.txt", "b.txt");
                // Stop is pressed while a.txt's share is still awaiting its callback.
                main.Button("btn_stop").PerformClick();
                // The share already sent still lands.
                main.Form.shareCallBack("https://share.weiyun.com/a");
                Assert.Equal(1, Db.Row("a.txt").isShare);
                // No next file is sent after the late callback, so the script still names a.txt.
                // btn_public is available again for a new run.
                Assert.Contains("'a.txt'", main.Script);
                Assert.True(main.Button("btn_public").Available);
            }
        }

        [Fact]
        public void PageErrors_StopTheRunOrOnlyLog()
        {
            Db.Empty();
            using (MainWindow main = new MainWindow())
            {
                main.Button("btn_public").PerformClick();
                // LoginTip shows the login message and ends the run, which makes btn_public
                // available again.
                var shown = Ui.Closing(() => main.Form.LoginTip());
                Assert.Contains(shown, s => s.Contains("请先登录再执行分享"));
                Assert.True(main.Button("btn_public").Available);

                main.Button("btn_public").PerformClick();
                main.Form.ShareInit();
                string script = main.Script;
                // A dirPath of just 微云 is not a target folder. The message is shown and no further
                // script is sent, as the unchanged Script proves.
                shown = Ui.Closing(() => main.Form.InitParams(new System.Collections.Generic.Dictionary<string, object> { { "userName", "u1" }, { "dirPath", "微云" } }));
                Assert.Contains(shown, s => s.Contains("请先进入要分享的目标文件夹"));
                Assert.Equal(script, main.Script);

                // A null list from the page is reported as a failed list initialisation.
                shown = Ui.Closing(() => main.Form.importDatas(null));
                Assert.Contains(shown, s => s.Contains("文件列表初始化失败。"));

                // An empty link is only logged, and the chain goes on to the next file.
                main.RunTo("btn_public", @"微云\A", "a.txt", "b.txt");
                main.Form.shareCallBack("");
                Assert.Equal(0, Db.Row("a.txt").isShare);
                Assert.Contains("'b.txt'", main.Script);
                // The error is written through Utils.WriteLog into log.txt beside the program and
                // names the file that failed.
                Assert.Contains("分享时发生错误：文件名a.txt", File.ReadAllText(Path.Combine(Application.StartupPath, "log.txt")));
            }
        }
    }
}
