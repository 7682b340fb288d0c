using System;
using System.Collections.Generic;

namespace InterDtmShared.UI2
{
    public class DtmMessagingManager : Interop.UI2TypeLib.IUI2Messaging, IViewSupporter
    {
        Interop.UI2TypeLib.IUI2Messaging _messagesToDtm;
        List<Interop.UI2TypeLib.IUI2Messaging> _messagesToView;

        string _progId;
        string _functionId;
        string _invokeId;

        internal DtmMessagingManager(Jigfdt.Fdt100.IDtm dtm)
        {
            // Throws InvalidCastException at construction if the DTM does not also implement
            // IUI2Messaging.
            _messagesToDtm = (Interop.UI2TypeLib.IUI2Messaging)dtm;
            _messagesToView = new List<Interop.UI2TypeLib.IUI2Messaging>();
        }

        /// <summary>
        /// Must run before RegisterUiAtDtm or UnregisterUiFromDtm, which pass these IDs on; until
        /// then they are null.
        /// </summary>
        internal void Initialize(string progId, string functionId, string invokeId)
        {
            _progId = progId;
            _functionId = functionId;
            _invokeId = invokeId;
        }

        internal void RegisterView(Interop.UI2TypeLib.IUI2Messaging view)
        {
            _messagesToView.Add(view);
        }

        /// <summary>
        /// Only forgets the views here; it does not unregister the interface from the manager.
        /// </summary>
        internal void UnregisterAllViews()
        {
            _messagesToView.Clear();
        }

        /// <summary>
        /// After this, relaying messages or registering a view throws a NullReferenceException; the
        /// logging methods swallow their own failure.
        /// </summary>
        internal void Terminate()
        {
            _messagesToView = null;
            _messagesToDtm = null;
        }

        #region Inteface Implementation

        /// <summary>
        /// Relays one message to every registered view; an exception from one view is logged and
        /// the loop goes on, so one view never blocks the rest.
        /// </summary>
        void Interop.UI2TypeLib.IUI2Messaging.HandleMessage(string invokeId, string viewId, string id, string content)
        {
            // Because we could have multiple registered messaging implementations (in an MDI application for example) we
            // call each of them. We do not stop at that point and continue and catch exceptions to not break the higher
            // level loop that calls this interface.
            foreach (var view in _messagesToView)
            {
                try
                {
                    view.HandleMessage(invokeId, viewId, id, content);
                }
                catch (Exception ex)
                {
                    // Okay, one view has caused an exception, we log this - that hurts inside, but we must go on.
                    LogException(invokeId, viewId, ex);
                }
            }
        }

        /// <summary>
        /// Always answers with an empty string, whatever message is queried.
        /// </summary>
        string Interop.UI2TypeLib.IUI2Messaging.QueryMessage(string invokeId, string viewId, string messageId)
        {
            return string.Empty;
        }

        #endregion Inteface Implementation

        #region IViewSupporter Implementation

        Interop.UI2TypeLib.IUI2Messaging IViewSupporter.MessagesToDtm
        {
            get { return _messagesToDtm; }
        }

        #endregion IViewSupporter Implementation

        #region DtmMessagingManager Individual Implementation

        /// <summary>
        /// Sends a DTM log message.
        /// </summary>
        /// <param name="message">The message to be logged.</param>
        public void LogMessage(string invokeId, string viewId, string message)
        {
            // Logging must never throw into its caller, so any failure here is dropped silently.
            try
            {
                _messagesToDtm.HandleMessage(invokeId, viewId, MessageIds.LogMessage, message);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends a DTM exception message.
        /// </summary>
        /// <param name="ex">The exception to be logged.</param>
        public void LogException(string invokeId, string viewId, Exception ex)
        {
            try
            {
                // Only the message text is sent; the stack trace and inner exceptions are lost.
                string content = ex.Message;
                _messagesToDtm.HandleMessage(invokeId, viewId, MessageIds.LogException, content);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Logs an unhandled exception.
        /// </summary>
        /// <param name="exceptionSender">The sender of the exception.</param>
        /// <param name="ex">The unhandled exception.</param>
        public void LogUnhandledException(object exceptionSender, Exception ex)
        {
            try
            {
                // Because this call is itself located in a exception situation
                // we cannot use the class level logging methods.
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine("Unhandled exception");
                // A null sender (Mono raises ThreadException without one) is logged as empty; a null
                // exception throws here, and the catch below then drops the whole entry.
                sb.AppendLine("  Sender: " + exceptionSender);
                sb.AppendLine("  Message: " + ex.Message);
                sb.AppendLine("  Stack Trace: " + ex.StackTrace);

                // Sent with empty invoke and view IDs, since no view context is known here.
                _messagesToDtm.HandleMessage(string.Empty, string.Empty, MessageIds.LogException, sb.ToString());
            }
            catch
            {
            }
        }

        internal void RegisterUiAtDtm(Interop.UI2TypeLib.IUI2Messaging control)
        {
            // A DTM that does not implement IUI2Support fails the cast here, and the failure is
            // logged rather than thrown.
            try
            {
                ((Interop.UI2TypeLib.IUI2Support)_messagesToDtm).RegisterUi(_progId, _functionId, _invokeId, control, true);
            }
            catch (Exception ex)
            {
                LogException(string.Empty, string.Empty, ex);
            }
        }

        internal void UnregisterUiFromDtm()
        {
            try
            {
                ((Interop.UI2TypeLib.IUI2Support)_messagesToDtm).UnregisterUi(_invokeId, true);
            }
            catch (Exception ex)
            {
                LogException(string.Empty, string.Empty, ex);
            }
        }

        #endregion DtmMessagingManager Individual Implementation
    }
}
