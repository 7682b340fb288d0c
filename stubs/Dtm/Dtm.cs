// Stand-in for the DTM that an FDT frame hands to the UI's Init: it prints and records each
// message that the UI sends it, answers the UI's queries from a table that its creator fills, and
// sends messages to the UI that registered at it.
using System;
using System.Collections.Generic;
using Interop.UI2TypeLib;
using Jigfdt.Fdt100;

namespace Stubs
{
    public class Dtm : IDtm, IUI2Messaging, IUI2Support
    {
        /// <summary>
        /// Answers to QueryMessage by message id; a query without an entry is answered "".
        /// </summary>
        public Dictionary<string, string> Answers { get; } = new Dictionary<string, string>();

        /// <summary>
        /// Each message the UI sent, in order: invoke id, view id, id and content.
        /// </summary>
        public List<string[]> Messages { get; } = new List<string[]>();

        /// <summary>
        /// Each query the UI asked, in order: invoke id, view id and message id.
        /// </summary>
        public List<string[]> Queries { get; } = new List<string[]>();

        /// <summary>
        /// The UI registered with RegisterUi, with what it registered under; null when none is.
        /// </summary>
        public IUI2Messaging Ui { get; private set; }
        public string[] Registration { get; private set; }

        public void HandleMessage(string invokeId, string viewId, string id, string content)
        {
            Console.WriteLine("DTM <- {0} [{1}] {2}", id, viewId, content);
            lock (Messages)
                Messages.Add(new[] { invokeId, viewId, id, content });
        }

        public string QueryMessage(string invokeId, string viewId, string messageId)
        {
            string answer;
            Answers.TryGetValue(messageId, out answer);
            Console.WriteLine("DTM <- query {0} [{1}] = \"{2}\"", messageId, viewId, answer);
            lock (Queries)
                Queries.Add(new[] { invokeId, viewId, messageId });
            return answer ?? string.Empty;
        }

        public void RegisterUi(string progId, string functionId, string invokeId, IUI2Messaging ui, bool flag)
        {
            Console.WriteLine("DTM <- RegisterUi {0} {1} {2} {3}", progId, functionId, invokeId, flag);
            Ui = ui;
            Registration = new[] { progId, functionId, invokeId, flag.ToString() };
        }

        public void UnregisterUi(string invokeId, bool flag)
        {
            Console.WriteLine("DTM <- UnregisterUi {0} {1}", invokeId, flag);
            if (Registration != null && Registration[2] == invokeId)
            {
                Ui = null;
                Registration = null;
            }
        }

        /// <summary>
        /// Sends a message for a view to the registered UI, under the invoke id it registered with.
        /// </summary>
        public void Send(string viewId, string id, string content)
        {
            var ui = Ui;
            var registration = Registration;
            if (ui == null || registration == null)
                Console.WriteLine("DTM: no UI is registered for {0}", id);
            else
                ui.HandleMessage(registration[2], viewId, id, content);
        }
    }
}
