/*
 * Holds the SQLite data access and the browser-page scripts behind the share tool. Each database
 * helper opens its own connection to the file at Share.dbPath. Batch insert and batch delete run
 * their whole list in one transaction. The page commands send jQuery scripts to a
 * ChromiumWebBrowser and get results back through callbackObj methods. The login check leads to
 * ShareInit or LoginTip, share init reports the user and folder path, load data reports the file
 * list, and the share command reports one link per file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using CefSharp.WinForms;
using QQShare.DALSQLite;
using QQShare.Model;

namespace QQShare
{
    public class QQShareCore
    {
        /// <summary>
        /// CoreInterface 的全部调用（数据、浏览器命令、授权）都交给此对象。
        /// </summary>
        public DalCore dalCore = new DalCore();
    }

    public partial class DalCore
    {
        #region 数据库操作

        /// <summary>
        /// Each call returns a new open connection that the caller must close or dispose; the
        /// connection string names only the database file.
        /// </summary>
        private static SQLiteConnection Open()
        {
            SQLiteConnection conn = new SQLiteConnection("Data Source=" + Share.dbPath);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// A null parameter list, as CompressDB passes, leaves the command without parameters.
        /// </summary>
        private static SQLiteCommand CreateCommand(SQLiteConnection conn, string cmdText, IEnumerable<SQLiteParameter> commandParameters)
        {
            SQLiteCommand cmd = new SQLiteCommand(cmdText, conn);
            if (commandParameters != null)
            {
                cmd.Parameters.AddRange(commandParameters.ToArray());
            }
            return cmd;
        }

        /// <summary>
        /// Returns the number of rows affected; the connection is disposed before the method
        /// returns.
        /// </summary>
        public int ExecuteNonQuery(string cmdText, List<SQLiteParameter> commandParameters)
        {
            using (SQLiteConnection conn = Open())
            using (SQLiteCommand cmd = CreateCommand(conn, cmdText, commandParameters))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 关闭读取器即关闭其连接。
        /// </summary>
        public SQLiteDataReader ExecuteReader(string cmdText, List<SQLiteParameter> commandParameters)
        {
            // No using block here, because the returned reader owns the connection. The catch
            // closes it only if the command fails before a reader exists.
            SQLiteConnection conn = Open();
            try
            {
                return CreateCommand(conn, cmdText, commandParameters).ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                conn.Close();
                throw;
            }
        }

        /// <summary>
        /// Returns the first column of the first row, or null when no row comes back.
        /// </summary>
        public object ExecuteScalar(string cmdText, List<SQLiteParameter> commandParameters)
        {
            using (SQLiteConnection conn = Open())
            using (SQLiteCommand cmd = CreateCommand(conn, cmdText, commandParameters))
            {
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// 在一个事务中逐条执行 sql，失败时全部回滚并返回 false。
        /// </summary>
        private static bool ExecuteBatch(List<ShareInfo> shares, string sql, Func<ShareInfo, SQLiteParameter[]> getParameters)
        {
            try
            {
                // Commit is reached only after every row succeeds. If any row throws, the
                // transaction is disposed without a commit, and that is what undoes the rows
                // already run.
                using (SQLiteConnection conn = Open())
                using (SQLiteTransaction tran = conn.BeginTransaction())
                {
                    // An empty list runs no command, commits, and still returns true.
                    foreach (ShareInfo info in shares)
                    {
                        using (SQLiteCommand cmd = CreateCommand(conn, sql, getParameters(info)))
                        {
                            // Every command joins the shared transaction.
                            cmd.Transaction = tran;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    tran.Commit();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown; callers see only false.
                LogHelper.Error("批量操作分享记录出错！", ex);
                return false;
            }
        }

        public bool BatchImport(List<ShareInfo> shares)
        {
            // shareId, shareTime, shareUrl and sharePwd are not part of this insert; only the file
            // data, share flag and owner are written.
            string sql = "insert into shareinfo (fs_id,size,path,server_filename,isShare,userName) values (@fs_id,@size,@path,@server_filename,@isShare,@userName)";
            return ExecuteBatch(shares, sql, info => new[] {
                new SQLiteParameter("@fs_id", info.fs_id),
                new SQLiteParameter("@size", info.size),
                new SQLiteParameter("@path", info.path),
                new SQLiteParameter("@server_filename", info.server_filename),
                new SQLiteParameter("@isShare", info.isShare),
                new SQLiteParameter("@userName", info.userName) });
        }

        public bool BatchDel(List<ShareInfo> shares)
        {
            // Rows are matched by shareId alone, so each record must carry the id it was read
            // with.
            return ExecuteBatch(shares, "delete from shareinfo where shareId=@shareId", info => new[] { new SQLiteParameter("@shareId", info.shareId) });
        }

        /// <summary>
        /// 压缩数据库文件。
        /// </summary>
        public void CompressDB()
        {
            // SQLite's VACUUM rebuilds the file to reclaim space freed by deletes. It cannot run
            // inside a transaction, so it runs on its own connection.
            ExecuteNonQuery("VACUUM", null);
        }

        #endregion

        #region 页面命令

        // Each script calls back the form bound as callbackObj. The page is read with the jQuery
        // that FormMain injects into the disk pages; without it no user is taken as logged in.

        public void ExecuteCheckLogin(ChromiumWebBrowser webBrowser)
        {
            // The typeof check keeps the script from failing on pages without jQuery. A page
            // without a .user-name element leads to LoginTip.
            webBrowser.ExecuteScriptAsync("if (typeof $ != 'undefined' && $('.user-name').length > 0) { callbackObj.ShareInit(); } else { callbackObj.LoginTip(); }");
        }

        /// <summary>
        /// InitParams receives both values in one object; userName is the text of the first
        /// .user-name element.
        /// </summary>
        public void ExecuteShareInit(ChromiumWebBrowser webBrowser)
        {
            // The folders of the path bar, from the root down, joined by a backslash.
            webBrowser.ExecuteScriptAsync(@"callbackObj.InitParams({ userName: $('.user-name').first().text().trim(),
  dirPath: $('.path-bar .path-item').map(function () { return $(this).text().trim(); }).get().join('\\') });");
        }

        public void ExecuteLoadData(ChromiumWebBrowser webBrowser)
        {
            // .not('.dir') skips folders, so only files are reported. Size is the page's displayed
            // text, not a byte count.
            webBrowser.ExecuteScriptAsync(@"var files = [];
$('.file-list .list-item').not('.dir').each(function () {
  files.push({ server_filename: $(this).find('.item-name').text().trim(), size: $(this).find('.item-size').text().trim() });
});
callbackObj.importDatas(files);");
        }

        /// <summary>
        /// filename comes with its single quotes escaped, for the single-quoted string below.
        /// </summary>
        public void ExecuteShareCommand(ChromiumWebBrowser webBrowser, string filename, bool isPrivateShare)
        {
            // Clicks the matching file's share button. After 1 second it picks public or private,
            // and after 2 more seconds it reads the link and password and closes the dialog. A
            // file not found, or an empty link, reports an empty string. A private share reports
            // 链接：url 密码：pwd, and a public one reports only the url.
            webBrowser.ExecuteScriptAsync("var fileName = '" + filename + "', isPrivate = " + (isPrivateShare ? "true" : "false") + @";
var item = $('.file-list .list-item').filter(function () { return $(this).find('.item-name').text().trim() == fileName; });
if (item.length == 0) { callbackObj.shareCallBack(''); } else {
  item.find('.btn-share').click();
  setTimeout(function () {
    $(isPrivate ? '.share-private' : '.share-public').click();
    setTimeout(function () {
      var url = $('.share-link').val() || '', pwd = $('.share-pwd').val() || '';
      $('.share-close').click();
      callbackObj.shareCallBack(url && isPrivate ? '链接：' + url + ' 密码：' + pwd : url);
    }, 2000);
  }, 1000);
}");
        }

        #endregion
    }
}
