/*
 * Connects .NET code to an Angular page hosted in an EO.WebBrowser WebView, passing string
 * messages both ways. Initialize stores the view and an environment and registers a
 * script-callable function; page calls arrive as an XML element whose id and content attributes
 * are extracted and handed to the environment. StartAngularApp loads the page from a file URL
 * beside the executing assembly and resets a wait handle that the load-completed or load-failed
 * handler sets again. SendMessageToAngularApp waits briefly on that handle, escapes id and content
 * into a JavaScript template-literal call and queues it as a script task.
 */
using EO.WebBrowser;
using InterDtmShared.UI2.DotNetAngularInterop;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml;

namespace InterDtmShared.UI2.DotNetAngularInterop
{
    /// <summary>
    /// StartAngularApp, SendMessageToAngularApp and the log methods use the browser or environment
    /// stored by Initialize, so Initialize must run first or they throw NullReferenceException.
    /// </summary>
    internal class TechnologyBridge
    {        
        private static class NativeMethods
        {
            [DllImport("kernel32", CharSet = CharSet.Unicode)]
            public static extern UInt32 GetCurrentThreadId();
        }

        private const string MessageEventName = "sendMessageToDotNet";
        private WebView _browser;
        /// <summary>
        /// Starts unsignalled; reset at each load and set by whichever of OnLoadCompleted or
        /// OnLoadFailed runs, so it means the load finished, not that it succeeded.
        /// </summary>
        private readonly ManualResetEvent _loadUrlCompleted = new ManualResetEvent(false);
        private ITechnologyBridgeEnvironment _environment;
        /// <summary>
        /// Set when loading is requested and cleared by ShutdownAngularApp; it does not track
        /// whether the page actually loaded.
        /// </summary>
        private bool _angularAppStarted = false;
        private readonly Test _test;


        internal void Initialize(WebView browser, ITechnologyBridgeEnvironment environment)
        {
            if (browser == null)
            {
                throw new ArgumentNullException("browser");
            }
            if (environment == null)
            {
                throw new ArgumentNullException("environment");
            }

            _browser = browser;
            _environment = environment;

            // A registration failure is logged rather than thrown, so Initialize still returns
            // normally.
            try
            {
                _browser.RegisterJSExtensionFunction(MessageEventName, CSharpMethodCalledFromJs);
            }
            catch (Exception e)
            {
                LogException(e);
            }
        }

        void CSharpMethodCalledFromJs(object sender, JSExtInvokeArgs e)
        {
            // A non-string first argument becomes null; parsing then fails and an empty id and
            // content are passed on.
            string messageXml = e.Arguments[0] as string;
            HandleMessageFromAngularApp(messageXml);
        }

        internal void Terminate()
        {
            try
            {
                long now = DateTime.Now.Ticks;
                _test?.DebugOut("Terminated.", now);
            }
            catch (Exception e)
            {
                LogException(e);
            }
        }

        internal void StartAngularApp(string relativeAngularAppUrl)
        {
            if (_angularAppStarted)
            {
                ShutdownAngularApp();
            }

            var assemblyPath = GetAssemblyFolderPath();
            // The folder is inserted as DirectoryInfo.ToString returns it, keeping its own
            // separators, and the relative part follows a forward slash.
            string requestUrlStr = string.Format("file:///{0}/{1}", assemblyPath, relativeAngularAppUrl);

            LogMessage("AngularApp URL:   " + requestUrlStr);

            // Reset before subscribing and loading, so senders wait for this load instead of
            // seeing the signal left by a previous one.
            _loadUrlCompleted.Reset();
            // Both handlers are added on each start; whichever fires first removes both, so
            // subscriptions do not pile up across loads.
            _browser.LoadCompleted += OnLoadCompleted;
            _browser.LoadFailed += OnLoadFailed;

            long now = DateTime.Now.Ticks;
            _test?.DebugOut("EO WebView starts loading.", now);

            _browser.LoadUrl(requestUrlStr);

            _angularAppStarted = true;
        }

        /// <summary>
        /// Failure also sets the handle, so waiting senders are released; the error code, message
        /// and HTTP status only feed the diagnostic line.
        /// </summary>
        private void OnLoadFailed(object sender, LoadFailedEventArgs e)
        {
            long now = DateTime.Now.Ticks;

            _browser.LoadCompleted -= OnLoadCompleted;
            _browser.LoadFailed -= OnLoadFailed;

            string errorCode = e.ErrorCode.ToString();
            string errorMessage = e.ErrorMessage;
            int httpStatus = e.HttpStatusCode;

            _loadUrlCompleted.Set();

            _test?.DebugOut($"EO WebView load failed: Error Code: {errorCode}, Message: {errorMessage}, HTTPStatus: {httpStatus}", now);
        }

        private void OnLoadCompleted(object sender, LoadCompletedEventArgs e)
        {
            long now = DateTime.Now.Ticks;

            _browser.LoadCompleted -= OnLoadCompleted;
            _browser.LoadFailed -= OnLoadFailed;

            _loadUrlCompleted.Set();

            _test?.DebugOut("EO WebView load completed.", now);
        }

        internal void ShutdownAngularApp()
        {
            if (_angularAppStarted)
            {
                _angularAppStarted = false;
            }
        }

        /// <summary>
        /// Any exception, including one from a null content, is logged through the environment
        /// instead of thrown, so the caller gets no error.
        /// </summary>
        internal void SendMessageToAngularApp(string id, string content)
        {
            try
            {
                long now = DateTime.Now.Ticks;

                // WaitOne(0) tests the handle without blocking; both results only feed
                // diagnostics, and the message is queued either way.
                bool state1 = _loadUrlCompleted.WaitOne(0);
                bool state2 = _loadUrlCompleted.WaitOne(50);     // wait until loading completed (maximum for workaround)
                // not completed event at Timeout is necessary, because the eo-webbrowser may not be ready for script calls yet.

                long now2 = DateTime.Now.Ticks;
                _test?.DebugInfoForStartSendMessage(id, state1, state2, now, now2);


                // Escaping targets a JavaScript template literal; backslashes are doubled first so
                // the backslash added before ${ is not doubled again. Example: a\b${x} becomes
                // a\\b\${x}.
                content = content.Replace("\\", "\\\\");            // '\' must be escaped, else they will be stripped away from the query string
                // A backtick would end the literal, so the page receives an apostrophe in its
                // place.
                content = content.Replace('`', '\'');
                content = content.Replace("${", "\\${");

                // A null id becomes empty, then gets the same three replacements in the same
                // order.
                id = (id ?? string.Empty).Replace("\\", "\\\\").Replace('`', '\'').Replace("${", "\\${");

                // The page must provide a function named SendMessageToAngularApp taking id and
                // content.
                var scriptStr = "SendMessageToAngularApp(`" + id + "`,`" + content + "`);";

                // The tag is a diagnostic counter when _test is set and 0 otherwise; completion is
                // reported to EoScriptCallDoneHandler.
                var scriptTask = new ScriptTask(_test?.GetUniqueTagId() ?? 0, scriptStr, EoScriptCallDoneHandler);

                long now3 = DateTime.Now.Ticks;
                _browser.QueueScriptTask(scriptTask);

                _test?.DebugInfoForScriptTask(id, scriptTask, now3);
            }
            catch (JSException e)
            {
                LogException(e);
            }
            catch (Exception e)
            {
                LogException(e);
            }
        }

        private void EoScriptCallDoneHandler(object sender, ScriptTaskDoneEventArgs e)
        {
            long now = DateTime.Now.Ticks;

            _test?.DebugInfoForScriptTaskDone(sender, e, now);
        }

        public void LogMessage(string message)
        {
            _environment.LogMessage(message);
        }

        void LogException(Exception ex)
        {
            _environment.LogException(ex);
        }

        /// <summary>
        /// Handles messages from angular app. (E. g. replace cross reference tags with text)
        /// the messageXml is an xml element with the attributes "id" and "content".
        /// </summary>
        /// <param name="messageXml"></param>
        private void HandleMessageFromAngularApp(string messageXml)
        {
            long now = DateTime.Now.Ticks;

            string id = string.Empty;
            string content = string.Empty;

            // On malformed input both values come back empty and are still forwarded, so the
            // environment sees an empty id rather than an error.
            UnwrapMessageFromXml(messageXml, ref id, ref content);

            _test?.DebugOutForMessageFromBrowser("Message from angular received, id: " + id + " ", now);

            _environment.HandleMessageFromAngularApp(id, content);
        }

        private void UnwrapMessageFromXml(string messageXml, ref string id, ref string content)
        {
            try
            {
                var document = new XmlDocument();
                // A null XmlResolver keeps the parser from resolving external resources referenced
                // by the message.
                document.XmlResolver = null;

                document.LoadXml(messageXml);

                // GetAttributeNode returns null for a missing attribute, so .Value throws and the
                // catch clears both outputs, discarding an id already read.
                XmlAttribute idAttr = document.DocumentElement.GetAttributeNode("id");
                id = idAttr.Value; // We don't need to Escape/Unesape, since the included PSD id are in this format: {XXXXXXXX-XXXXXXXX}.

                XmlAttribute contentAttr = document.DocumentElement.GetAttributeNode("content");
                content = contentAttr.Value;
            }
            catch (Exception)
            {
                id = string.Empty;
                content = string.Empty;
            }
        }

        internal static string GetAssemblyFolderPath()
        {
            return new FileInfo(Assembly.GetExecutingAssembly().Location).Directory.ToString();
        }


        #region TEST


        /// <summary>
        /// Diagnostics helper; its id counters are static and shared by every Test instance.
        /// </summary>
        class Test
        {
            #region TestSupport

            static long InstanceIdSource = 0;
            static long TagId = 0;
            static readonly DateTime StartTimeStamp = DateTime.Now;

            long InstanceId { get; }

            /// <summary>
            /// Pre-increments, so the first tag returned is 1.
            /// </summary>
            internal long GetUniqueTagId()
            {
                TagId++;
                return TagId;
            }

            internal Test()
            {
                InstanceIdSource++;
                InstanceId = InstanceIdSource;
            }

            /// <summary>
            /// A tick is 100 ns, so 10,000 ticks make a millisecond; the cast truncates, e.g.
            /// 25,000 ticks give 2.5 ms and return 2.
            /// </summary>
            private long ConvertToMillisecond(long ticks)
            {
                return (long)TimeSpan.FromTicks(ticks).TotalMilliseconds;
            }

            /// <summary>
            /// Milliseconds since StartTimeStamp; the default timeStamp of 0 gives a large negative
            /// result, because DateTime ticks count from year 1.
            /// </summary>
            private string GetTimeForDebugOut(long ticks)
            {
                long startDiff = ticks - StartTimeStamp.Ticks;
                long timeStamp = ConvertToMillisecond(startDiff);

                return timeStamp.ToString();
            }

            /// <summary>
            /// state1 is the immediate check, state2 the bounded wait; a load finishing during the
            /// wait gives false then true, logged as blocked, then ready to send.
            /// </summary>
            internal void DebugInfoForStartSendMessage(string id, bool state1, bool state2, long timeStamp1, long timeStamp2)
            {
                if (!state1)
                {
                    DebugOutForMessageToBrowser("Message to angular blocked, id: '" + id + "' ", timeStamp1);
                }

                if (!state2)
                {
                    DebugOutForMessageToBrowser("Message to angular ready (timeout), id: '" + id + "' ", timeStamp2);
                }
                else
                {
                    DebugOutForMessageToBrowser("Message to angular ready to send, id: '" + id + "' ", timeStamp2);
                }
            }

            /// <summary>
            /// Waits up to 10 ms on the task, then reports blocked on timeout, nothing when done,
            /// aborted when canceled, otherwise pending.
            /// </summary>
            internal void DebugInfoForScriptTask(string id, ScriptTask scriptTask, long timeStamp)
            {
                if (scriptTask != null)
                {
                    DebugOutForMessageToBrowser($"Script Call (tag: {scriptTask.Tag}) for message id '{id}' queued. ", timeStamp);

                    if (!scriptTask.WaitOne(10))
                    {
                        DebugOutForMessageToBrowser($"Script Call (tag: {scriptTask.Tag}) is blocked", timeStamp);
                        return;
                    }

                    if (scriptTask.IsDone)
                    {
                        return;
                    }

                    if (scriptTask.IsCanceled)
                    {
                        DebugOutForMessageToBrowser($"Script Call (tag: {scriptTask.Tag}) immediately aborted", timeStamp);
                        return;
                    }

                    DebugOutForMessageToBrowser($"Script Call (tag: {scriptTask.Tag}) is pending", timeStamp);
                }
            }

            /// <summary>
            /// Done is checked before canceled; an exception while reading the task becomes a log
            /// line instead of escaping the handler.
            /// </summary>
            internal void DebugInfoForScriptTaskDone(object sender, ScriptTaskDoneEventArgs e, long timeStamp)
            {
                try
                {
                    string state;
                    if (e.Call.IsDone)
                    {
                        state = "Done";
                    }
                    else if (e.Call.IsCanceled)
                    {
                        state = "Aborted";
                    }
                    else
                    {
                        state = "Pending";
                    }

                    DebugOutForMessageToBrowser($"Script Call (tag: {e.Call.Tag}) finished with state: {state}. ", timeStamp);

                }
                catch (Exception ex)
                {
                    DebugOutForMessageToBrowser($"Script Call done handler throw exception: {ex.Message} ", timeStamp);
                }
            }


            internal void DebugOutTheStackTrace(long timeStamp = 0)
            {
                DebugOut("Stacktrace: " + Environment.NewLine + Environment.StackTrace + " ", timeStamp);
            }

            internal void DebugOutForMessageToBrowser(string message, long timeStamp = 0)
            {
                DebugOut(">> " + message, timeStamp);
            }

            internal void DebugOutForMessageFromBrowser(string message, long timeStamp = 0)
            {
                DebugOut("<< " + message, timeStamp);
            }

            internal void DebugOut(string message, long timeStamp = 0)
            {
                string timePromille = GetTimeForDebugOut(timeStamp);

                // This is the native Win32 id, not Thread.ManagedThreadId; Thread.Name is null
                // unless a name was set.
                uint threadId = NativeMethods.GetCurrentThreadId();
                string threadName = System.Threading.Thread.CurrentThread.Name;
            }

            #endregion
        }

        #endregion

    }
}
