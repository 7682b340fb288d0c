// Stand-in for the FDT frame application that hosts the UI: a window that holds MainUserControl,
// hands it the DTM stand-in through IDtmActiveXControl.Init, sends it the messages typed on
// standard input and asks PrepareToRelease before it closes.
using System;
using System.Threading;
using System.Windows.Forms;
using JalmeZa.UI2.MainUI;
using Jigfdt.Fdt100;

namespace Stubs
{
    internal static class Program
    {
        /// <summary>
        /// Arguments: the function id (default 2020), then ID=ANSWER pairs that the DTM answers
        /// queries with. Each line on standard input, "ID CONTENT", is sent to view MainOperationView.
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            var functionId = args.Length > 0 ? args[0] : "2020";
            var dtm = new Dtm();
            for (var i = 1; i < args.Length; i++)
            {
                var answer = args[i].Split(new[] { '=' }, 2);
                dtm.Answers[answer[0]] = answer.Length > 1 ? answer[1] : string.Empty;
            }

            var control = new MainUserControl { Dock = DockStyle.Fill };
            var form = new Form { Text = "FDT frame", Width = 800, Height = 450 };
            form.Controls.Add(control);
            // The control marshals the DTM's calls to the thread that created its window.
            var handle = control.Handle;

            var functionCall = "<FDT xmlns=\"x-schema:DTMFunctionCallSchema.xml\"><FDTFunctionCall " +
                "xmlns:func=\"x-schema:DTMFunctionsSchema.xml\" func:functionId=\"" + functionId + "\"/></FDT>";
            if (!((IDtmActiveXControl)control).Init("1", functionCall, dtm))
            {
                Console.WriteLine("Init returned false: the UI did not open.");
                return 1;
            }

            new Thread(() => SendTypedMessages(dtm)) { IsBackground = true }.Start();
            form.FormClosing += (sender, e) => e.Cancel = !((IDtmActiveXControl)control).PrepareToRelease();
            Application.Run(form);
            return 0;
        }

        private static void SendTypedMessages(Dtm dtm)
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var message = line.Split(new[] { ' ' }, 2);
                dtm.Send("MainOperationView", message[0], message.Length > 1 ? message[1] : string.Empty);
            }
        }
    }
}
