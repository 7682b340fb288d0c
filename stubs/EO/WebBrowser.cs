// Stand-in for the browser EO.WebBrowser / EO.WinForm / EO.WebEngine, a Chromium browser that no
// registry serves: it loads a local page, runs its <script> blocks with the JavaScript interpreter
// Jint and shows the page's address and console lines; it renders no HTML. Only the members that
// the UI calls are here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Jint;
using Jint.Native;
using Jint.Runtime.Interop;

namespace EO.WebBrowser
{
    /// <summary>
    /// AddLicense only stores the key, so nothing here reacts to an invalid or missing key the way
    /// EO's licensing can.
    /// </summary>
    public static class Runtime
    {
        /// <summary>
        /// Only keeps the key: it checks and unlocks nothing.
        /// </summary>
        public static string LicenseKey { get; private set; }

        public static void AddLicense(string key)
        {
            LicenseKey = key;
        }
    }

    public class WebView
    {
        // Chromium's error code for a file that can't be found.
        private const int FileNotFoundErrorCode = -6;

        private readonly Dictionary<string, EventHandler<JSExtInvokeArgs>> _extensionFunctions =
            new Dictionary<string, EventHandler<JSExtInvokeArgs>>();
        private Engine _page;

        public event EventHandler<LoadCompletedEventArgs> LoadCompleted;
        public event EventHandler<LoadFailedEventArgs> LoadFailed;
        public event EventHandler<NewWindowEventArgs> NewWindow;
        public event EventHandler<BeforeContextMenuEventArgs> BeforeContextMenu;

        public bool AllowDropLoad { get; set; }
        public EO.WebEngine.WebViewOptions Options { get; private set; }
        public string Url { get; private set; }

        /// <summary>
        /// What the current page wrote with console.log, one entry a line.
        /// </summary>
        public List<string> ConsoleLines { get; } = new List<string>();

        internal event EventHandler Changed;

        public void SetOptions(EO.WebEngine.WebViewOptions options)
        {
            Options = options;
        }

        public void RegisterJSExtensionFunction(string name, EventHandler<JSExtInvokeArgs> handler)
        {
            _extensionFunctions[name] = handler;
        }

        /// <summary>
        /// Takes a file:/// URL as the path that follows it, runs the page's scripts in a new engine,
        /// then raises LoadCompleted; a missing file raises LoadFailed instead.
        /// </summary>
        public void LoadUrl(string url)
        {
            Url = url;
            _page = null;
            ConsoleLines.Clear();
            Changed?.Invoke(this, EventArgs.Empty);

            var path = Uri.UnescapeDataString(url.StartsWith("file:///") ? url.Substring("file:///".Length) : url);
            if (!File.Exists(path))
            {
                LoadFailed?.Invoke(this, new LoadFailedEventArgs(FileNotFoundErrorCode, "File not found: " + path, 404));
                return;
            }

            _page = CreateEngine();
            // Only the bodies of inline script blocks run, in page order. A src attribute is
            // ignored, unlike in a browser, and an error in a script escapes from LoadUrl instead
            // of reaching the page.
            var scripts = Regex.Matches(File.ReadAllText(path), @"<script[^>]*>([\s\S]*?)</script>", RegexOptions.IgnoreCase);
            foreach (Match script in scripts)
            {
                _page.Execute(script.Groups[1].Value);
            }

            // LoadCompleted fires before LoadUrl returns, on the caller's thread, whereas EO loads
            // asynchronously.
            LoadCompleted?.Invoke(this, new LoadCompletedEventArgs());
        }

        /// <summary>
        /// Runs the task's script in the current page and calls its done handler; a script error
        /// cancels the task and throws JSException.
        /// </summary>
        public void QueueScriptTask(ScriptTask task)
        {
            try
            {
                if (_page == null)
                    throw new InvalidOperationException("No page is loaded.");
                // The script runs at once on the calling thread, and the task is finished before
                // this returns, whereas EO queues it for the browser.
                _page.Execute(task.Script);
            }
            catch (Exception ex)
            {
                task.Finish(false);
                throw new JSException(ex.Message, ex);
            }

            task.Finish(true);
            task.DoneHandler?.Invoke(this, new ScriptTaskDoneEventArgs(task));
        }

        internal void OnBeforeContextMenu(Menu menu)
        {
            BeforeContextMenu?.Invoke(this, new BeforeContextMenuEventArgs(menu));
        }

        private Engine CreateEngine()
        {
            var engine = new Engine();
            foreach (var function in _extensionFunctions)
            {
                var handler = function.Value;
                engine.SetValue(function.Key, Function(engine, function.Key,
                    args => handler(this, new JSExtInvokeArgs(args.Select(arg => arg.ToObject()).ToArray()))));
            }

            // The page's globals are only the registered extension functions, console.log and
            // window.open; document, the other console methods and the rest of Chromium's globals
            // are undefined here.
            var console = new JsObject(engine);
            console.Set("log", Function(engine, "log", args =>
            {
                var line = string.Join(" ", args.Select(arg => arg.ToString()));
                Console.WriteLine(line);
                ConsoleLines.Add(line);
                Changed?.Invoke(this, EventArgs.Empty);
            }));
            engine.SetValue("console", console);

            var window = new JsObject(engine);
            window.Set("open", Function(engine, "open",
                args => NewWindow?.Invoke(this, new NewWindowEventArgs(args.Length > 0 ? args[0].ToString() : string.Empty))));
            engine.SetValue("window", window);
            return engine;
        }

        private static ClrFunction Function(Engine engine, string name, Action<JsValue[]> action)
        {
            return new ClrFunction(engine, name, (thisObject, args) =>
            {
                action(args);
                return JsValue.Undefined;
            });
        }
    }

    public class ScriptTask
    {
        private readonly ManualResetEvent _finished = new ManualResetEvent(false);

        public ScriptTask(long tag, string script, EventHandler<ScriptTaskDoneEventArgs> doneHandler)
        {
            Tag = tag;
            Script = script;
            DoneHandler = doneHandler;
        }

        public long Tag { get; }
        public string Script { get; }
        public bool IsDone { get; private set; }
        public bool IsCanceled { get; private set; }
        internal EventHandler<ScriptTaskDoneEventArgs> DoneHandler { get; }

        public bool WaitOne(int millisecondsTimeout)
        {
            return _finished.WaitOne(millisecondsTimeout);
        }

        internal void Finish(bool done)
        {
            IsDone = done;
            IsCanceled = !done;
            _finished.Set();
        }
    }

    public class ScriptTaskDoneEventArgs : EventArgs
    {
        public ScriptTaskDoneEventArgs(ScriptTask call)
        {
            Call = call;
        }

        public ScriptTask Call { get; }
    }

    public class JSExtInvokeArgs : EventArgs
    {
        public JSExtInvokeArgs(object[] arguments)
        {
            Arguments = arguments;
        }

        public object[] Arguments { get; }
    }

    public class JSException : Exception
    {
        public JSException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public class LoadCompletedEventArgs : EventArgs
    {
    }

    public class LoadFailedEventArgs : EventArgs
    {
        public LoadFailedEventArgs(int errorCode, string errorMessage, int httpStatusCode)
        {
            ErrorCode = errorCode;
            ErrorMessage = errorMessage;
            HttpStatusCode = httpStatusCode;
        }

        public int ErrorCode { get; }
        public string ErrorMessage { get; }
        public int HttpStatusCode { get; }
    }

    public class NewWindowEventArgs : EventArgs
    {
        public NewWindowEventArgs(string targetUrl)
        {
            TargetUrl = targetUrl;
        }

        public string TargetUrl { get; }
    }

    public class BeforeContextMenuEventArgs : EventArgs
    {
        public BeforeContextMenuEventArgs(Menu menu)
        {
            Menu = menu;
        }

        public Menu Menu { get; }
    }

    public class Menu
    {
        public List<MenuItem> Items { get; } = new List<MenuItem>();
    }

    public class MenuItem
    {
        public MenuItem(string text, EventHandler click)
        {
            Text = text;
            Click = click;
        }

        public string Text { get; }
        public EventHandler Click { get; }
    }
}

namespace EO.WinForm
{
    using EO.WebBrowser;

    /// <summary>
    /// Shows its WebView's address and console lines; a right-click offers the view's menu, after
    /// the view's BeforeContextMenu handlers have had their say.
    /// </summary>
    public class WebControl : Control
    {
        private WebView _webView;

        public WebView WebView
        {
            get { return _webView; }
            set
            {
                _webView = value;
                _webView.Changed += (sender, e) => Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_webView == null)
                return;

            var text = _webView.Url + Environment.NewLine + string.Join(Environment.NewLine, _webView.ConsoleLines);
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor, TextFormatFlags.WordBreak);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Right || _webView == null)
                return;

            var menu = new Menu();
            menu.Items.Add(new MenuItem("Reload", (sender, args) => _webView.LoadUrl(_webView.Url)));
            _webView.OnBeforeContextMenu(menu);
            if (menu.Items.Count == 0)
                return;

            var contextMenu = new ContextMenuStrip();
            foreach (var item in menu.Items)
                contextMenu.Items.Add(item.Text, null, item.Click);
            contextMenu.Show(this, e.Location);
        }
    }
}

namespace EO.WebEngine
{
    public class WebViewOptions
    {
        public string UserStyleSheet { get; set; }
    }
}
