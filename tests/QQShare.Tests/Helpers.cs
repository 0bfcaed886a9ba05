using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CefSharp.WinForms;
using QQShare.DALSQLite;
using QQShare.Model;
using Xunit;

// FormMain keeps its share chain in static fields, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QQShare.Tests
{
    static class Db
    {
        /// <summary>
        /// Starts from an empty shareinfo table in the share.db that Share names.
        /// </summary>
        public static void Empty()
        {
            CoreInterface.ExecuteNonQuery("drop table if exists shareinfo", null);
            new Share().initDB();
        }

        public static ShareInfo File(string name, string dir, string user = "u1")
        {
            return new ShareInfo { fs_id = "", path = dir, server_filename = name, size = "1KB", userName = user, isShare = 0 };
        }

        public static ShareInfo Row(string name)
        {
            return new Share().GetAllUserShares(0, null, null, "全部", null).Single(m => m.server_filename == name);
        }
    }

    static class Ui
    {
        /// <summary>
        /// Runs the action while a timer closes every window it opens, message boxes included, and
        /// returns what each window showed.
        /// </summary>
        public static List<string> Closing(Action action)
        {
            List<string> shown = new List<string>();
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Except(before).ToList())
                    {
                        shown.Add(Describe(form));
                        form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        static string Describe(Control control)
        {
            FieldInfo message = control.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            string text = message != null ? (string)message.GetValue(control) : control.Text;
            return control.Name + ":" + text + " " + string.Join(" ", control.Controls.Cast<Control>().Select(Describe));
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }
    }

    /// <summary>
    /// FormMain shown as the program shows it, with its toolbar and the browser stand-in.
    /// </summary>
    sealed class MainWindow : IDisposable
    {
        public readonly FormMain Form = new FormMain();

        public MainWindow()
        {
            Form.Show();
        }

        public ChromiumWebBrowser Browser
        {
            get { return (ChromiumWebBrowser)Ui.Find<Panel>(Form, "panel1").Controls[0]; }
        }

        public string Script
        {
            get { return Browser.LastScript; }
        }

        public ToolStripItem Button(string name)
        {
            return Ui.Find<ToolStrip>(Form, "toolStrip1").Items[name];
        }

        /// <summary>
        /// Plays the page from a click on btn up to its list of the folder's files.
        /// </summary>
        public List<string> RunTo(string btn, string dir, params string[] files)
        {
            Button(btn).PerformClick();
            Form.ShareInit();
            Form.InitParams(new Dictionary<string, object> { { "userName", "u1" }, { "dirPath", dir } });
            return Ui.Closing(() => Form.importDatas(files.Select(f => (object)new Dictionary<string, object> { { "server_filename", f }, { "size", "1KB" } }).ToList()));
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
        }
    }
}
