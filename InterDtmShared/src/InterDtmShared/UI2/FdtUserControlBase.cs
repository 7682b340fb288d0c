/*
 * Hosts a Windows Forms user control behind a COM-visible DTM control interface and a UI messaging
 * interface, and moves each incoming call onto the control's UI thread. Init checks the
 * function-call XML, creates a messaging manager around the DTM, stores the invoke and function
 * ids, and subscribes process-wide exception handlers. PrepareToRelease asks the derived class
 * whether closing is allowed and then undoes that setup in Terminate. Incoming messages are
 * dropped unless their invoke id matches the stored one. Matching messages go first to the derived
 * class's HandleMessage and otherwise to the messaging manager. A static copy of the latest
 * manager lets the static exception handlers log.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Interop.UI2TypeLib;
using Jigfdt.Fdt100;

namespace InterDtmShared.UI2
{
    [ComVisible(true)]
    public abstract class FdtUserControlBase : UserControl, IDtmActiveXControl, IUI2Messaging
    {
        #region [typedefs] ********************************************************************

        /// <summary>
        /// Delegate shapes matching the interface methods, so those calls can be queued on the UI
        /// thread through BeginInvoke or Invoke.
        /// </summary>
        private delegate bool InitDelegate(string invokeId, string functionCall, IDtm dtm);
        private delegate bool PrepareToReleaseDelegate();
        private delegate void HandleMessageDelegate(string invokeId, string viewId, string id, string content);
        private delegate string QueryMessageDelegate(string invokeId, string viewId, string id);

        #endregion

        #region [public properties] ***********************************************************

        /// <summary>
        /// Assigned in Initialize and cleared in Terminate; it is null before a successful Init and
        /// after release, which is why the message paths check it before use.
        /// </summary>
        protected DtmMessagingManager DtmMessagingManager { get; private set; }

        #endregion

        #region [protected properties] ********************************************************

        /// <summary>
        /// Value of the functionId attribute read from the function-call XML; it is null when
        /// extraction failed.
        /// </summary>
        protected string FunctionId { get; private set; }
        /// <summary>
        /// Incoming messages whose invoke id differs from this one are ignored.
        /// </summary>
        protected string InvokeId { get; private set; }
        protected ISynchronizeInvoke Synchronizer { get; private set; }

        #endregion

        #region [public methods] **************************************************************

        #region [constructors] ****************************************************************

        protected FdtUserControlBase()
        {
            // Windows forms applications need a 'Synchronizer' object to make sure that the UI thread (not a worker thread)
            // makes all the UI changes. We point the 'Synchronizer' to ourselves, which gives us access to all the "InvokeRequired"
            // and "Invoke" methods automatically.
            Synchronizer = this;

            // Serializes message handling on the path where the caller is already on the UI
            // thread.
            _syncObject = new object();
            InitializeComponent();
        }

        #endregion

        #region [IDtmActiveXControl implementation] *******************************************

        /// <summary>
        /// Off the UI thread, this queues a second call to this same method on the UI thread and
        /// waits for it in the polling helper below; on the UI thread it runs Initialize directly.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            if (Synchronizer.InvokeRequired)
            {
                // You could be executing in a different thread now.

                var asyncResult = Synchronizer.BeginInvoke(new InitDelegate(((IDtmActiveXControl)this).Init),
                    new object[] { invokeId, functionCall, dtm });
                return ThreadingHelperForABBSystems(asyncResult);
            }
            return Initialize(invokeId, functionCall, dtm);
        }

        /// <summary>
        /// When the derived class refuses to close, this returns false and leaves the manager, its
        /// registrations and the exception handlers in place.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            if (IsCloseUIAllowed())
            {
                Terminate();
                return true;
            }

            return false;
        }

        #endregion

        #region [IUI2Messaging implementation] ************************************************

        void IUI2Messaging.HandleMessage(string invokeId, string viewId, string id, string content)
        {
            // The lock is not held while waiting for the UI thread, which may itself be waiting for it.
            if (Synchronizer.InvokeRequired)
            {
                // Invoke blocks until the UI thread has run the handler and returns its result.
                Synchronizer.Invoke(new HandleMessageDelegate(SynchronizedHandleMessage), new object[] { invokeId, viewId, id, content });
            }
            else
            {
                lock (_syncObject)
                    SynchronizedHandleMessage(invokeId, viewId, id, content);
            }
        }

        /// <summary>
        /// Uses the same thread routing as HandleMessage, but the object returned by Invoke is cast
        /// back to the reply string.
        /// </summary>
        string IUI2Messaging.QueryMessage(string invokeId, string viewId, string id)
        {
            if (Synchronizer.InvokeRequired)
                return (string)Synchronizer.Invoke(new QueryMessageDelegate(SynchronizedQueryMessage), new object[] { invokeId, viewId, id });
            lock(_syncObject)
                return SynchronizedQueryMessage(invokeId, viewId, id);
        }

        #endregion

        #endregion

        #region [protected methods] ***********************************************************

        #region [abstract, virtual & overridden methods] **************************************

        /// <summary>
        /// Return true when the derived class has consumed the message; false makes
        /// SynchronizedHandleMessage forward it to the messaging manager.
        /// </summary>
        protected abstract bool HandleMessage(string viewId, string id, string content);

        protected virtual bool Initialize(string invokeId, string functionCall, IDtm dtm)
        {
            // If no function call was made, don't initialize the component.
            // Some DTMs (such as Metso DNA) make two calls to Init() because they want to force the top-most
            // level control (that is, this one) to become visible. In such a "visibility" call, the next
            // parameter to Init ('functionCall') is actually an empty string.

            if (dtm == null || !functionCall.Contains("x-schema:DTMFunctionCallSchema.xml"))
            {
                // A null dtm, or a call without the function-call schema namespace, reports
                // failure before any handler is subscribed or any state is changed.
                return false;
            }

            try
            {
                // Subscribed here and removed in Terminate, so the two places must stay paired.
                Application.ThreadException += UIThreadException;
                AppDomain.CurrentDomain.UnhandledException += UnhandledException;

                InvokeId = invokeId;

                DtmMessagingManager = new DtmMessagingManager(dtm);
                // Static copy for the static exception handlers; with several controls in one
                // process it holds whichever one initialized last.
                GlobalDtmMessagingManager = DtmMessagingManager;
                // ExtractFunctionId logs and returns null on bad XML, so Initialize can still
                // return true with a null FunctionId.
                FunctionId = ExtractFunctionId(functionCall);
            }
            catch (Exception ex)
            {
                // Null if the failure came before a manager was created, in which case the
                // exception is not logged.
                if (DtmMessagingManager != null)
                {
                    DtmMessagingManager.LogException(invokeId, string.Empty, ex);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Decides whether PrepareToRelease may tear the control down.
        /// </summary>
        protected abstract bool IsCloseUIAllowed();

        /// <summary>
        /// Unregisters the views, then the UI, then terminates the manager, before both references
        /// are cleared and the exception handlers are unsubscribed.
        /// </summary>
        protected virtual void Terminate()
        {
            try
            {
                DtmMessagingManager?.UnregisterAllViews();
                DtmMessagingManager?.UnregisterUiFromDtm();
                DtmMessagingManager?.Terminate();
                DtmMessagingManager = null;
                GlobalDtmMessagingManager = null;

                Application.ThreadException -= UIThreadException;
                AppDomain.CurrentDomain.UnhandledException -= UnhandledException;
            }
            catch (Exception ex)
            {
                // A manager is still set here only if one of the three manager calls above threw.
                if (DtmMessagingManager != null)
                {
                    DtmMessagingManager.LogException(InvokeId, string.Empty, ex);
                }
            }
        }

        #endregion

        #endregion

            #region [private methods] *************************************************************

        /// <summary>
        /// Shared by all instances so that the static handlers below can reach a logger.
        /// </summary>
        private static DtmMessagingManager GlobalDtmMessagingManager;
        private object _syncObject;

        #region [exception handling] **********************************************************

        /// <summary>
        /// Logs the exception when a manager is set, then shows an Abort/Retry/Ignore box; Abort
        /// exits the application, while Retry and Ignore return and let the message loop continue.
        /// </summary>
        private static void UIThreadException(object sender, ThreadExceptionEventArgs t)
        {
            var dialogResult = DialogResult.Cancel;
            try
            {
                var ex = t.Exception;

                if (GlobalDtmMessagingManager != null)
                {
                    GlobalDtmMessagingManager.LogUnhandledException(sender, ex);
                }

                dialogResult = MessageBox.Show("A Windows Forms error occurred:\n\n" + ex.Message + "\n\nStack Trace:\n" + ex.StackTrace,
                    @"Fatal Windows Forms error", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error);
            }
            catch
            {
                // Reached if logging or showing the box throws.
                Application.Exit();
            }

            // dialogResult starts as Cancel, so after a caught failure this check does not call
            // Exit a second time.
            if (dialogResult == DialogResult.Abort)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Logs the exception and shows an OK-only box. This handler ends the application itself
        /// only when logging or the box throws.
        /// </summary>
        private static void UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                // An ExceptionObject that is not an Exception makes this cast throw, which leads
                // into the catch and Exit.
                var ex = (Exception)e.ExceptionObject;

                if (GlobalDtmMessagingManager != null)
                {
                    GlobalDtmMessagingManager.LogUnhandledException(sender, ex);
                }

                MessageBox.Show("An application error occurred:\n(The application will exit after you press OK)\n\n" + ex.Message + "\n\nStack Trace:\n" + ex.StackTrace,
                    @"Fatal Non-UI error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch
            {
                Application.Exit();
            }
        }

        #endregion

        #region [message handling] ************************************************************

        /// <summary>
        /// Polls up to ten times, one second apart, for the queued Init to finish. If it finishes,
        /// EndInvoke yields Initialize's result; otherwise the method returns true without calling
        /// EndInvoke.
        /// </summary>
        private bool ThreadingHelperForABBSystems(IAsyncResult asyncResult)
        {
            // Problem on OPC server:
            // The 'Init' function returns null when the DTM is used on an OPC server. This ruins the automatic "UI thread invocation"
            // that was done by the 'Synchronizer' object. Therefore we need to do a manul "wait-for UI thread to finish" loop.
            for (int i = 0; i < 10 && !asyncResult.IsCompleted; ++i)
            {
                Thread.Sleep(1000);
            }

            // Example: if the UI thread is busy for 12 seconds, IsCompleted is still false after
            // ten sleeps, so Init reports true before Initialize has run.
            return (!asyncResult.IsCompleted || (bool)Synchronizer.EndInvoke(asyncResult));
        }

        private void SynchronizedHandleMessage(string invokeId, string viewId, string id, string content)
        {
            // Messages for another invoke id are dropped without notice.
            if (invokeId != InvokeId)
            {
                return;
            }

            // Forwarded to the manager only when the derived handler declines the message and a
            // manager exists.
            if(HandleMessage(viewId, id, content) == false)
            {
                if (DtmMessagingManager != null)
                {
                    ((IUI2Messaging)DtmMessagingManager).HandleMessage(invokeId, viewId, id, content);
                }
            }
        }

        private string SynchronizedQueryMessage(string invokeId, string viewId, string messageId)
        {
            // Queries for another invoke id, or made before Initialize, return an empty string.
            if (invokeId != InvokeId)
            {
                return string.Empty;
            }

            return DtmMessagingManager != null ? ((IUI2Messaging)DtmMessagingManager).QueryMessage(invokeId, viewId, messageId) : string.Empty;
        }

        #endregion

        /// <summary>
        /// Registers both schema namespaces under prefixes, parses the XML and reads the functionId
        /// attribute of the FDTFunctionCall element under the FDT root.
        /// </summary>
        private string ExtractFunctionId(string functionCallXml)
        {
            const string ns = "ns";
            const string nsUri = "x-schema:DTMFunctionCallSchema.xml";

            const string func = "func";
            const string funcUri = "x-schema:DTMFunctionsSchema.xml";

            try
            {
                var xmlDoc = new XmlDocument();
                // A null resolver stops LoadXml from fetching external DTDs or entities.
                xmlDoc.XmlResolver = null;
                var nsMgr = new XmlNamespaceManager(xmlDoc.NameTable);
                nsMgr.AddNamespace(ns, nsUri);
                nsMgr.AddNamespace(func, funcUri);

                xmlDoc.LoadXml(functionCallXml);

                // A missing element makes SelectSingleNode return null, and the
                // NullReferenceException that follows is caught below, giving a null result.
                return ((XmlAttribute)xmlDoc.SelectSingleNode("/ns:FDT/ns:FDTFunctionCall", nsMgr).SelectSingleNode("@func:functionId", nsMgr)).Value;
            }
            catch (Exception ex)
            {
                // The only caller shown is Initialize, which assigns DtmMessagingManager before
                // calling this.
                DtmMessagingManager.LogException(InvokeId, string.Empty, ex);
            }
            return null;
        }

        #endregion

        #region [Windows UI methods & events] *************************************************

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion

        #endregion
    }
}
