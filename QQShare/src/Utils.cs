/*
 * Appends the given text to log.txt in the program's startup folder as UTF-8, adding no line break
 * of its own.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace QQShare
{
    public class Utils
    {
        /// <summary>
        /// 追加一条日志到程序目录下的 log.txt，text 自带换行。
        /// </summary>
        public static void WriteLog(string text)
        {
            File.AppendAllText(Path.Combine(Application.StartupPath, "log.txt"), text, Encoding.UTF8);
        }
    }
}
