/*
 * Runs batch sharing of files from a cloud-disk web page shown in an embedded Chromium browser,
 * and records each share in a local store. A share button calls startShare, which resets the run
 * state and hands control to CoreInterface commands against the browser. The page then reaches
 * this form's public methods through the registered callbackObj. importDatas records newly seen
 * file names, reloads the unshared rows into waitShares and starts a loop: ExecuteShare issues one
 * share command, and shareCallBack saves its link, advances position and calls ExecuteShare again.
 * All run state lives in static fields, and isValidate, set from the registration check, decides
 * whether the trial cap applies.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;
using QQShare.Model;
using QQShare.DALSQLite;

namespace QQShare
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Start page for the browser; Wb_FrameLoadEnd injects script only on pages under this
        /// site's disk path.
        /// </summary>
        private static string defaultUrl = "https://www.weiyun.com/";
        private static Share bll = new Share();
        private static ChromiumWebBrowser wb = null;
        /// <summary>
        /// Rows still to share for the current user and folder; position indexes into it and
        /// pb_share.Maximum is set to its count.
        /// </summary>
        private static List<ShareInfo> waitShares = new List<ShareInfo>();
        /// <summary>
        /// Index of the next item to share. importDatas resets it to 0 and only shareCallBack
        /// advances it.
        /// </summary>
        private static int position = 0;
        /// <summary>
        /// Cleared by setStartShareTip and set by setStopShareTip. ExecuteShare checks it before
        /// each item, so a stop takes effect at the next step of the loop.
        /// </summary>
        private static bool isStopShare = false;
        private static bool isPrivateShare = false;
        public static string UserName = string.Empty;
        public static string dirPath = string.Empty;
        /// <summary>
        /// Set to true only in initRegState, when the program is registered, the date check matches
        /// and it has not timed out.
        /// </summary>
        public static bool isValidate = false;
        /// <summary>
        /// Trial cap while isValidate is false: a run stops once position or today's stored share
        /// count reaches this value.
        /// </summary>
        public static int tryNumber = 3;
        /// <summary>
        /// Links stored during the current run. startShare clears it, and shareCallBack uses it to
        /// skip a link it has already saved.
        /// </summary>
        public static List<string> shareUrls = new List<string>();

        /// <summary>
        /// InitializeComponent must run first, because initRegState writes to btn_reg and
        /// InitWebWindows adds the browser to panel1.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
            this.Text = Program.SoftName;
            initRegState();
            InitWebWindows();
        }

        /// <summary>
        /// 初始化注册状态
        /// </summary>
        protected void initRegState()
        {
            // Gives three labels when registered, all shown in green. Only the case with a
            // matching date and no timeout sets isValidate. An unregistered program returns
            // through the red branch at the end.
            bool isReg = CoreInterface.IsReg();
            if (isReg)
            {
                bool isMatch = CoreInterface.DateTimeIsMatch();
                if (isMatch)
                {
                    bool isTimeOut = CoreInterface.IsTimeOut();
                    if (isTimeOut)
                    {
                        btn_reg.Text = "程序已激活(已过期)";
                    }
                    else
                    {
                        isValidate = true;
                        btn_reg.Text = "程序已激活";
                    }
                }
                else
                {
                    btn_reg.Text = "程序已激活(日期校验失败)";
                }
                btn_reg.ToolTipText = "点击查看激活信息";
                btn_reg.ForeColor = System.Drawing.Color.Green;
                return;
            }
            btn_reg.Text = "程序未激活";
            btn_reg.ToolTipText = "点击激活";
            btn_reg.ForeColor = System.Drawing.Color.Red;
        }

        /// <summary>
        /// 初始化浏览器
        /// </summary>
        protected void InitWebWindows()
        {
            // CefSharp must be initialized before a ChromiumWebBrowser is created.
            Cef.Initialize();
            wb = new ChromiumWebBrowser(defaultUrl);
            wb.BrowserSettings.Javascript = CefState.Enabled;
            // Exposes this form's public methods to page script as callbackObj. This is how
            // LoginTip, ShareInit, InitParams, importDatas and shareCallBack are reached.
            wb.RegisterJsObject("callbackObj", this, false);
            wb.FrameLoadEnd += Wb_FrameLoadEnd;
            wb.Dock = DockStyle.Fill;
            panel1.Controls.Add(wb);
        }

        private void Wb_FrameLoadEnd(object sender, FrameLoadEndEventArgs e)
        {
            // Only main-frame loads under the disk path qualify. The script file is read from the
            // application folder again on each such load, and a missing file throws inside this
            // handler.
            if (e.Frame.IsMain && e.Url.ToLower().StartsWith("https://www.weiyun.com/disk"))
            {
                string jsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "jquery.js");
                string script = File.ReadAllText(jsPath, Encoding.UTF8);
                wb.ExecuteScriptAsync(script);
            }
        }

        /// <summary>
        /// Marks a stored row as shared, saving the link, the current time and a password. The
        /// password stays empty for public shares.
        /// </summary>
        protected static void UpdateShare(int shareid, string url, string pwd = "")
        {
            ShareInfo info = new ShareInfo() { shareId = shareid, isShare = 1, shareUrl = url, sharePwd = pwd, shareTime = DateTime.Now };
            bll.Update(info);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            try
            {
                // The button stays disabled while the modal dialog is open, and finally re-enables
                // it even when opening fails.
                btn_help.Enabled = false;
                FormHelp frm = new FormHelp();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                LogHelper.Error("打开帮助出错！", ex);
                MsgBox.MsgBoxShowError("对不起，打开帮助出错！", Program.SoftName);
            }
            finally
            {
                btn_help.Enabled = true;
            }
        }

        /// <summary>
        /// Puts the UI into the running state: the share buttons are hidden, the stop button is
        /// shown and the progress bar is reset to 0.
        /// </summary>
        protected void setStartShareTip()
        {
            isStopShare = false;
            lb_processtip.Text = "正在初始化数据(请不要点击界面上任何元素)，请稍候......";
            pb_share.Visible = false;
            btn_public.Visible = false;
            btn_private.Visible = false;
            toolStripSeparator4.Visible = false;
            pb_share.Minimum = 0;
            pb_share.Value = 0;
            btn_stop.Visible = true;
        }

        protected void setProcessTip()
        {
            lb_processtip.Text = "正在分享(请不要点击界面上任何元素)......";
            pb_share.Visible = true;
        }

        protected void setStopShareTip()
        {
            isStopShare = true;
            lb_processtip.Text = "分享完成";
            pb_share.Visible = false;
            btn_public.Visible = true;
            btn_private.Visible = true;
            toolStripSeparator4.Visible = true;
            btn_stop.Visible = false;
        }

        /// <summary>
        /// Only raises the stop flag and restores the buttons. A share command that is already in
        /// the browser still completes, and its callback still saves the result before ExecuteShare
        /// sees the flag.
        /// </summary>
        private void btn_stop_Click(object sender, EventArgs e)
        {
            try
            {
                btn_stop.Enabled = false;
                this.Invoke(new EventHandler((s, args) =>
                {
                    setStopShareTip();
                }));
            }
            catch (Exception ex)
            {
                LogHelper.Error("停止分享出错！", ex);
                MsgBox.MsgBoxShowError("对不起，停止分享出错！", Program.SoftName);
            }
            finally
            {
                btn_stop.Enabled = true;
            }
        }

        private void btn_public_Click(object sender, EventArgs e)
        {
            try
            {
                btn_public.Enabled = false;
                // startShare applies the start-of-run UI state itself.
                startShare(false);
            }
            catch (Exception ex)
            {
                LogHelper.Error("执行公共分享出错！", ex);
                MsgBox.MsgBoxShowError("对不起，执行公共分享出错！", Program.SoftName);
            }
            finally
            {
                btn_public.Enabled = true;
            }
        }

        private void btn_private_Click(object sender, EventArgs e)
        {
            try
            {
                btn_private.Enabled = false;
                this.Invoke(new EventHandler((s, args) =>
                {
                    setStartShareTip();
                    startShare(true);
                }));
            }
            catch (Exception ex)
            {
                LogHelper.Error("执行私有分享出错！", ex);
                MsgBox.MsgBoxShowError("对不起，执行私有分享出错！", Program.SoftName);
            }
            finally
            {
                btn_private.Enabled = true;
            }
        }

        /// <summary>
        /// Begins a run by clearing the links from the previous run, fixing public or private mode
        /// for every item in the run, and asking the page to check the login.
        /// </summary>
        protected void startShare(bool isPri)
        {
            shareUrls.Clear();
            isPrivateShare = isPri;
            this.Invoke(new EventHandler((s, args) =>
            {
                setStartShareTip();
                CoreInterface.ExecuteCheckLogin(wb);
            }));
        }

        private void btn_exp_Click(object sender, EventArgs e)
        {
            try
            {
                btn_exp.Enabled = false;
                FormFiles frm = new FormFiles();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                LogHelper.Error("打开导出条目窗体出错！", ex);
                MsgBox.MsgBoxShowError("对不起，打开导出条目窗体出错！", Program.SoftName);
            }
            finally
            {
                btn_exp.Enabled = true;
            }
        }

        private void btn_about_Click(object sender, EventArgs e)
        {
            try
            {
                btn_about.Enabled = false;
                FormAbout frm = new FormAbout();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                LogHelper.Error("打开关于窗体出错！", ex);
                MsgBox.MsgBoxShowError("对不起，打开关于窗体出错！", Program.SoftName);
            }
            finally
            {
                btn_about.Enabled = true;
            }
        }

        private void btn_reg_Click(object sender, EventArgs e)
        {
            try
            {
                btn_reg.Enabled = false;
                FormReg frm = new FormReg();
                // Registration is checked again only when the dialog closes with OK, which
                // refreshes the button text and isValidate.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.Invoke(new EventHandler((s, args) =>
                    {
                        initRegState();
                    }));
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("打开注册窗体出错！", ex);
                MsgBox.MsgBoxShowError("对不起，打开注册窗体出错！", Program.SoftName);
            }
            finally
            {
                btn_reg.Enabled = true;
            }
        }

        #region 页面回调

        /// <summary>
        /// Called back from the page when no login is found; it ends the run before warning.
        /// </summary>
        public void LoginTip()
        {
            this.Invoke(new EventHandler((s, args) =>
            {
                setStopShareTip();
                MsgBox.MsgBoxShowWarning("请先登录再执行分享", Program.SoftName);
            }));
        }

        public void ShareInit()
        {
            CoreInterface.ExecuteShareInit(wb);
        }

        /// <summary>
        /// Expects a dynamic object with userName and dirPath entries. A dirPath that is empty or
        /// has no backslash ends the run before any file data is loaded.
        /// </summary>
        public void InitParams(object parameters)
        {
            dynamic data = parameters;
            UserName = (string)data["userName"];
            dirPath = (string)data["dirPath"];
            if (string.IsNullOrEmpty(dirPath) || !dirPath.Contains("\\"))
            {
                this.Invoke(new EventHandler((s, args) =>
                {
                    setStopShareTip();
                    MsgBox.MsgBoxShowWarning("请先进入要分享的目标文件夹", Program.SoftName);
                }));
                return;
            }
            CoreInterface.ExecuteLoadData(wb);
        }

        /// <summary>
        /// Reloads from the store every unshared row for the current user and folder.
        /// </summary>
        protected void initWaitShares()
        {
            waitShares = bll.GetNotShares(UserName, dirPath);
        }

        /// <summary>
        /// Receives the page's file list as dynamic items with server_filename and size entries. A
        /// null list ends the run with a warning.
        /// </summary>
        public void importDatas(object datas)
        {
            dynamic list = datas;
            if (list == null)
            {
                this.Invoke(new EventHandler((s, args) =>
                {
                    setStopShareTip();
                    MsgBox.MsgBoxShowWarning("文件列表初始化失败。", Program.SoftName);
                    LogHelper.Error("文件列表初始化失败。", null);
                }));
                return;
            }
            // Existing rows are read once, before the loop, so a name is compared only against
            // rows stored before this call.
            List<ShareInfo> allShares = bll.GetCurrentUserAllShares(UserName);
            List<ShareInfo> newShares = new List<ShareInfo>();
            foreach (var item in list)
            {
                // Matching is by file name within this folder's rows. A name already recorded
                // for this folder is not imported again.
                if (allShares.FindIndex(m => m.server_filename == item["server_filename"] && m.path == dirPath) == -1)
                {
                    ShareInfo info = new ShareInfo();
                    info.fs_id = string.Empty;
                    info.path = dirPath;
                    info.server_filename = (string)item["server_filename"];
                    info.size = (string)item["size"];
                    info.userName = UserName;
                    info.isShare = 0;
                    // Items with an empty file name are dropped rather than imported.
                    if (!string.IsNullOrEmpty(info.server_filename))
                    {
                        newShares.Add(info);
                    }
                }
            }
            CoreInterface.BatchImport(newShares);
            // waitShares is reloaded from the store rather than taken from newShares, so it also
            // picks up rows of this folder that were imported earlier but never shared.
            initWaitShares();
            if (waitShares.Count == 0)
            {
                this.Invoke(new EventHandler((s, args) =>
                {
                    setStopShareTip();
                    MsgBox.MsgBoxShowWarning("已选择的目录已分享完，或者目录中没有需要分享的文件。", Program.SoftName);
                }));
                return;
            }
            this.Invoke(new EventHandler((s, args) =>
            {
                statusStrip1.Visible = true;
                pb_share.Maximum = waitShares.Count;
            }));
            // Starts the loop at the first row; each later step is driven by shareCallBack.
            position = 0;
            ExecuteShare();
        }

        /// <summary>
        /// One step of the share loop. For an unregistered user with no shares today and tryNumber
        /// 3, positions 0, 1 and 2 are shared, and at position 3 the cap message ends the run.
        /// Because the cap check comes first, a three-item folder ends with the cap message instead
        /// of the completion message.
        /// </summary>
        protected void ExecuteShare()
        {
            int shareCount = bll.GetCurrentDayShareCount(UserName, "");
            if (!isValidate)
            {
                if (position >= tryNumber || shareCount >= tryNumber)
                {
                    this.Invoke(new EventHandler((s, args) =>
                    {
                        setStopShareTip();
                    }));
                    string msg = string.Format("未注册用户(或已过期)每天只能分享{0}条。", tryNumber);
                    MsgBox.MsgBoxShowWarning(msg, Program.SoftName);
                    return;
                }
            }
            this.Invoke(new EventHandler((s, args) =>
            {
                setProcessTip();
                pb_share.Value = position;
            }));
            if (isStopShare)
            {
                this.Invoke(new EventHandler((s, args) =>
                {
                    setStopShareTip();
                }));
                return;
            }
            // The whole list has been handled, for example position 5 with 5 rows, so the run ends
            // with the completion message.
            if (position > waitShares.Count - 1)
            {
                this.Invoke(new EventHandler((s, args) =>
                {
                    setStopShareTip();
                    MsgBox.MsgBoxShowInfo("恭喜您，分享完成。", Program.SoftName);
                }));
                return;
            }
            ShareInfo info = waitShares[position];
            // Escapes single quotes for the command, so a name such as it's is passed as it\'s.
            string fileName = info.server_filename.Replace("'", "\\'");
            CoreInterface.ExecuteShareCommand(wb, fileName, isPrivateShare);
        }

        /// <summary>
        /// Called with the link for the item at position. position is increased first, so the item
        /// just shared sits at position - 1. An empty link is only logged, and that row stays
        /// unshared.
        /// </summary>
        public void shareCallBack(string url)
        {
            position++;
            ShareInfo info = waitShares[position - 1];
            if (string.IsNullOrEmpty(url))
            {
                Utils.WriteLog(string.Format("分享时发生错误：文件名{0}。\r\n", info.server_filename));
            }
            else
            {
                string pwd = "";
                // A private result has the form "链接：L 密码：P", which splits on spaces into the link
                // L and the password P. Both parts must be present.
                if (isPrivateShare && url.Contains("密码"))
                {
                    string[] parts = url.Split(new char[] { ' ' });
                    url = parts[0].Replace("链接：", "");
                    pwd = parts[1].Replace("密码：", "");
                }
                // A link that comes back twice in one run is saved only for the first row.
                if (!shareUrls.Contains(url))
                {
                    UpdateShare(info.shareId, url, pwd);
                    shareUrls.Add(url);
                }
            }
            // Continues the loop with the next item, or ends it through the checks in
            // ExecuteShare.
            ExecuteShare();
        }

        #endregion
    }
}
