/*
 * Hosts an embedded EO.WebBrowser web view and passes messages between an Angular app loaded in it
 * and the DTM side through a TechnologyBridge. Initialize stores the view supporter and ids, hooks
 * browser events, creates the bridge and notifies the DTM that the view is ready. StartAngularApp
 * loads the starter page; once that page has loaded, a 1.5-second timer starts the app at a
 * relative URL supplied by the derived class. Messages from the DTM reach the app only after it
 * has sent InitializeApp, and only for this view id or the any-view id. Messages from the app go
 * to the DTM unless the derived class handles them. Terminate reverses the setup.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using EO.WebBrowser;
using InterDtmShared.UI2.DotNetAngularInterop;
using Interop.UI2TypeLib;

namespace InterDtmShared.UI2
{
    internal abstract class ViewUserControlBase : UserControl, IUI2Messaging, ITechnologyBridgeEnvironment
    {
        #region [properties] ******************************************************************
        
        /// <summary>
        /// Created in Initialize and cleared in Terminate; while it is null, messages in both
        /// directions are ignored.
        /// </summary>
        protected TechnologyBridge DotNetAngularBridge { get; private set; }
        protected IViewSupporter ViewSupporter { get; private set; }
        protected string InvokeId { get; private set; }
        protected string ViewId { get; private set; }

        /// <summary>
        /// Becomes true only when the app sends InitializeApp; until then DTM messages to this view
        /// are dropped.
        /// </summary>
        private bool AngularAppIsInitialized { get; set; }

        #endregion

        #region [public methods] **************************************************************

        #region [constructors] ****************************************************************

        protected ViewUserControlBase()
        {
            InitializeComponent();
            AngularAppIsInitialized = false;
        }

        #endregion

        /// <summary>
        /// Must run before StartAngularApp, since both StartAngularApp and the load-completed path
        /// use the bridge created here.
        /// </summary>
        internal void Initialize(IViewSupporter viewSupporter, string invokeId, string viewId)
        {
            ViewSupporter = viewSupporter;
            InvokeId = invokeId;
            ViewId = viewId;

            _browser.NewWindow += OnNewWindow;
            _browser.BeforeContextMenu += OnBeforeContextMenu;
            _browser.AllowDropLoad = false;

            DotNetAngularBridge = new TechnologyBridge();
            DotNetAngularBridge.Initialize(_browser, this);
            DotNetAngularBridge.LogMessage(".NET garbage collector started");
            GC.Collect();
            DotNetAngularBridge.LogMessage(".NET garbage collector finished");
            // The view id itself is sent as the content of the notification.
            ViewSupporter.MessagesToDtm.HandleMessage(InvokeId, ViewId, MessageIds.ViewInitializedNotification, ViewId);
        }

        /// <summary>
        /// Requires a prior Initialize, since the view supporter and the bridge are used here
        /// without null checks. The DTM is notified first, while ViewSupporter is still set.
        /// </summary>
        internal void Terminate()
        {
            ViewSupporter.MessagesToDtm.HandleMessage(InvokeId, ViewId, MessageIds.ViewTerminatedNotification, ViewId);

            if (_browser != null)
            {
                _browser.NewWindow -= OnNewWindow;
                _browser.BeforeContextMenu -= OnBeforeContextMenu;
                _browser.LoadCompleted -= OnLoadCompleted;
            }

            // A start that is still waiting for the starter page or the startup delay is dropped.
            _startupTimer?.Dispose();
            _startupTimer = null;

            DotNetAngularBridge.Terminate();
            DotNetAngularBridge = null;
            ViewSupporter = null;
        }

        internal virtual void StartAngularApp(string folderName)
        {
            var urlStarterPage = string.Format("file:///{0}/{1}", TechnologyBridge.GetAssemblyFolderPath(), folderName + "/" + FileAndFolderNames.AngularAppIndexFileName);
            _browser.LoadCompleted += OnLoadCompleted;
            _browser.LoadUrl(urlStarterPage);

            DotNetAngularBridge.LogMessage("Starter page URL:   " + urlStarterPage);
            DotNetAngularBridge.LogMessage(".NET garbage collector started");
            GC.Collect();
            DotNetAngularBridge.LogMessage(".NET garbage collector finished");
        }

        private void OnBeforeContextMenu(object sender, BeforeContextMenuEventArgs e)
        {
            // Clear context menu (stop user seeing menu and having options like "Save Image As ...")
            e.Menu.Items.Clear();
        }

        private void OnNewWindow(object sender, NewWindowEventArgs e)
        {
            string url = e.TargetUrl;

            if (!string.IsNullOrEmpty(url))
            {
                if (url.StartsWith(@"file:///"))
                {
                    url = url.Replace("file:///", "");
                    url = Uri.UnescapeDataString(url);
                }

                try
                {
                    Process.Start(url);
                }
                catch (Exception ex)
                {
                    // Adds the URL to the message so the log shows what failed to open.
                    Exception exp = new Exception(ex.Message + "   " + url);
                    ViewSupporter.LogException(InvokeId, ViewId, exp);
                }
            }
        }

        private void OnLoadCompleted(object sender, LoadCompletedEventArgs e)
        {
            // Artificial delay to allow Angular to draw. 
            // Wait for it to load before handling events.  
            _browser.LoadCompleted -= OnLoadCompleted;
            // This is the Windows Forms timer, so its Tick runs on the UI thread.
            _startupTimer = new Timer();
            _startupTimer.Enabled = false;
            // Delay of 1500 ms between the end of the page load and the start of the app.
            _startupTimer.Interval = 1500;
            _startupTimer.Tick += OnTickStartupTimer;
            _startupTimer.Start();
        }

        /// <summary>
        /// Single-shot: the timer is stopped and disposed before the app is started, so it ticks
        /// only once.
        /// </summary>
        private void OnTickStartupTimer(Object obj, EventArgs eventArgs)
        {
            _startupTimer.Stop();
            _startupTimer.Dispose();
            _startupTimer = null;

            // This path comes from the derived class, not from the folder name that
            // StartAngularApp used for the starter page.
            DotNetAngularBridge.StartAngularApp(GetAngularAppRelativeUrl());
        }

        /// <summary>
        /// Uses the bridge, so it must be called before Terminate clears it.
        /// </summary>
        internal void TerminateAngularApp()
        {
            DotNetAngularBridge.ShutdownAngularApp();
        }

        #endregion

        #region [ITechnologyBridgeEnvironment implementation] *********************************

        void ITechnologyBridgeEnvironment.LogMessage(string message)
        {
            ViewSupporter.LogMessage(InvokeId, ViewId, message);
        }

        void ITechnologyBridgeEnvironment.LogException(Exception ex)
        {
            ViewSupporter.LogException(InvokeId, ViewId, ex);
        }

        /// <summary>
        /// Ignored after Terminate, which clears both references.
        /// </summary>
        void ITechnologyBridgeEnvironment.HandleMessageFromAngularApp(string id, string content)
        {
            if (ViewSupporter == null || DotNetAngularBridge == null)
            {
                return;
            }

            // Handle specific messages here at the .NET frame level, if needed.
            
            if (HandleMessageFromAngularApp(id, content) == false)
            {
                // Messages the derived class does not consume go on to the DTM with this view's
                // invoke id and view id.
                ViewSupporter.MessagesToDtm.HandleMessage(InvokeId, ViewId, id, content);
            }
        }
        
        #endregion

        #region [IUI2Messaging implementation] ************************************************

        /// <summary>
        /// Filters only by view id; the incoming invoke id is not compared.
        /// </summary>
        void IUI2Messaging.HandleMessage(string invokeId, string viewId, string id, string content)
        {
            if (DotNetAngularBridge == null || ViewId == null || AngularAppIsInitialized == false)
            {
                return;
            }

            if ((viewId == ViewId) || (viewId == ViewIds.AnyView))
            {
                DotNetAngularBridge.SendMessageToAngularApp(id, content);
            }
        }

        string IUI2Messaging.QueryMessage(string invokeId, string viewId, string messageId)
        {
            // Not implemented
            return String.Empty;
        }

        #endregion

        #region [protected methods] ***********************************************************

        /// <summary>
        /// InitializeApp is recorded but the method still returns false, so that message is also
        /// forwarded to the DTM.
        /// </summary>
        protected virtual bool HandleMessageFromAngularApp(string id, string content)
        {
            bool result = false;

            // Handle specific messages here at the .NET frame level, if needed.
            // In such a case, return 'true'.
            if (id == MessageIds.InitializeApp)
            {
                AngularAppIsInitialized = true;
            }
            
            return result;
        }
        
        /// <summary>
        /// Example: folders "ui" and "app" give ui/app/&lt;index file name&gt;.
        /// </summary>
        protected string BuildAngularAppRelativeUrl(string uiFolderName, string angularAppFolderName)
        {
            return uiFolderName + "/" + angularAppFolderName + "/" + FileAndFolderNames.AngularAppIndexFileName;
        }

        #endregion

        #region [protected abstract methods] **************************************************

        /// <summary>
        /// Supplies the path that the bridge starts once the startup delay has passed.
        /// </summary>
        protected abstract string GetAngularAppRelativeUrl();

        #endregion

        #region [Windows UI methods] **********************************************************

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region [auto-generated by VS designer] ***********************************************
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private EO.WinForm.WebControl _eoWebControl;
        /// <summary>
        /// Web view shown inside _eoWebControl; its event hooks are added in Initialize and
        /// StartAngularApp and removed in Terminate or after loading.
        /// </summary>
        private EO.WebBrowser.WebView _browser;
        /// <summary>
        /// Non-null only from the end of the page load until the first tick, or until Terminate
        /// disposes it.
        /// </summary>
        private Timer _startupTimer;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._eoWebControl = new EO.WinForm.WebControl();
            this._browser = new EO.WebBrowser.WebView();
            EO.WebEngine.WebViewOptions webViewOptions1 = new EO.WebEngine.WebViewOptions();
            //Inject this CSS into any web page, this allows us to set a global background color.
            webViewOptions1.UserStyleSheet = "body { background-color: white; }";

            this._browser.SetOptions(webViewOptions1);
            this.SuspendLayout();
            // 
            // _eoWebControl
            // 
            this._eoWebControl.BackColor = System.Drawing.Color.White;
            this._eoWebControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._eoWebControl.Location = new System.Drawing.Point(0, 0);
            this._eoWebControl.Name = "_eoWebControl";
            this._eoWebControl.Size = new System.Drawing.Size(358, 294);
            this._eoWebControl.TabIndex = 1;
            this._eoWebControl.Text = "EOWebControl";
            this._eoWebControl.WebView = this._browser;
            // 
            // _viewUserControlBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._eoWebControl);
            this.Name = "_viewUserControlBase";
            this.Size = new System.Drawing.Size(358, 294);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion


    }
}
