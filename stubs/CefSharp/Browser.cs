// Stand-in for CefSharp: its Chromium core is native Windows code and no registry serves it here.
// It holds only what the program calls. It renders nothing and runs no script: the browser shows
// its address, keeps the objects registered for the page and the last script it was sent, and
// raises FrameLoadEnd once for its main frame when its handle is created.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CefSharp
{
    public enum CefState
    {
        Default,
        Enabled,
        Disabled
    }

    public class BrowserSettings
    {
        public CefState Javascript { get; set; }
    }

    public static class Cef
    {
        /// <summary>Nothing to start: no Chromium runs here.</summary>
        public static void Initialize()
        {
        }
    }

    public class Frame
    {
        public bool IsMain { get; set; }
    }

    public class FrameLoadEndEventArgs : EventArgs
    {
        public Frame Frame { get; set; }
        public string Url { get; set; }
    }
}

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control
    {
        public ChromiumWebBrowser(string address)
        {
            Address = address;
            BrowserSettings = new BrowserSettings();
        }

        public string Address { get; private set; }
        public BrowserSettings BrowserSettings { get; private set; }
        /// <summary>The objects the page may call, by name.</summary>
        public Dictionary<string, object> JsObjects { get; } = new Dictionary<string, object>();
        /// <summary>The last script sent to the page.</summary>
        public string LastScript { get; private set; }

        public event EventHandler<FrameLoadEndEventArgs> FrameLoadEnd;

        public void RegisterJsObject(string name, object objectToBind, bool camelCaseJavascriptNames)
        {
            JsObjects[name] = objectToBind;
        }

        public void ExecuteScriptAsync(string script)
        {
            LastScript = script;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            FrameLoadEnd?.Invoke(this, new FrameLoadEndEventArgs { Frame = new Frame { IsMain = true }, Url = Address });
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawString(Address, Font, Brushes.Black, 8, 8);
        }
    }
}
