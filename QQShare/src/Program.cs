using System;
using System.IO;
using System.Windows.Forms;
using log4net.Config;
using QQShare.DALSQLite;

namespace QQShare
{
    static class Program
    {
        /// <summary>
        /// 软件名称：主窗体标题及所有提示框的标题。
        /// </summary>
        public static string SoftName = "微云批量分享工具";

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            XmlConfigurator.Configure();
            // initDB has no existence check, so the table is created only with a new share.db.
            if (!File.Exists(Share.dbPath))
            {
                new Share().initDB();
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
