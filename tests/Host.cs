using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EO.WebBrowser;
using JalmeZa.UI2.MainUI;
using Jigfdt.Fdt100;
using Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Joins MainUserControl, the DTM stand-in and the browser stand-in as a frame does, on the test's
/// thread, which pumps the window messages.
/// </summary>
internal sealed class Host : IDisposable
{
    public const string InvokeId = "7";

    public readonly Dtm Dtm = new Dtm();
    public readonly MainUserControl Control = new MainUserControl { Dock = DockStyle.Fill };
    private readonly Form _form = new Form();

    public Host()
    {
        _form.Controls.Add(Control);
        _form.Show();
    }

    public static string FunctionCall(string functionId)
    {
        return "<FDT xmlns=\"x-schema:DTMFunctionCallSchema.xml\"><FDTFunctionCall xmlns:func=\"x-schema:DTMFunctionsSchema.xml\" func:functionId=\"" + functionId + "\"/></FDT>";
    }

    public IDtmActiveXControl ActiveX => Control;

    public bool Init(string functionId = "2020")
    {
        return ActiveX.Init(InvokeId, FunctionCall(functionId), Dtm);
    }

    /// <summary>
    /// Opens the main operation view and waits until the app page has said InitializeApp.
    /// </summary>
    public Host Open()
    {
        Assert.True(Init());
        Pump(() => Received("InitializeApp").Any());
        return this;
    }

    public WebView WebView => Descendants(Control).OfType<EO.WinForm.WebControl>().Single().WebView;

    public List<string> PageLines => WebView.ConsoleLines;

    /// <summary>
    /// The contents of the messages that reached the DTM under this id.
    /// </summary>
    public IEnumerable<string> Received(string id)
    {
        lock (Dtm.Messages)
            return Dtm.Messages.Where(m => m[2] == id).Select(m => m[3]).ToList();
    }

    public IEnumerable<string> Queried => Dtm.Queries.Select(q => q[2]);

    /// <summary>
    /// Sends a message from the DTM and returns the answer it got under the message's result id.
    /// </summary>
    public string Ask(string id, string content)
    {
        Dtm.Send("MainOperationView", id, content);
        return Received(id + "#Result").Last();
    }

    public void RunScript(string script)
    {
        WebView.QueueScriptTask(new ScriptTask(0, script, null));
    }

    public static void Pump(Func<bool> until, int timeoutMs = 10000)
    {
        var end = DateTime.Now.AddMilliseconds(timeoutMs);
        while (!until() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        Assert.True(until(), "timed out");
    }

    /// <summary>
    /// Runs act on the next form that opens (a dialog or a message box) once it is open.
    /// </summary>
    public static IDisposable OnNextDialog(Action<Form> act)
    {
        var formsBefore = Application.OpenForms.Cast<Form>().ToList();
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (sender, e) =>
        {
            var dialog = Application.OpenForms.Cast<Form>().Except(formsBefore).FirstOrDefault();
            if (dialog == null)
                return;
            timer.Dispose();
            try
            {
                act(dialog);
            }
            catch (Exception)
            {
                dialog.Close();
                throw;
            }
        };
        timer.Start();
        return timer;
    }

    public static IEnumerable<Control> Descendants(Control root)
    {
        return root.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));
    }

    public static void Click(Form dialog, string buttonText)
    {
        Descendants(dialog).OfType<Button>().First(button => button.Text == buttonText).PerformClick();
    }

    public void Dispose()
    {
        if (Dtm.Ui != null)
            ActiveX.PrepareToRelease();
        _form.Dispose();
    }
}
