/*
 * Checks how messages pass between the DTM and the page through an opened Host. DTM messages must
 * reach the page's console from any thread, only for the registered invoke id and a matching view,
 * and only after InitializeApp. Page messages must reach the DTM, and script errors, unhandled
 * exceptions and unopenable windows must be reported as LogException.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Interop.UI2TypeLib;
using Xunit;

public class MessagingTests
{
    [Fact]
    public void DtmMessage_FromAnotherThread_ReachesPageWithItsText()
    {
        using (var host = new Host().Open())
        {
            // Sent from a worker thread while Pump keeps this thread handling window messages. The
            // expected line shows that the backslash and ${x} arrive unchanged while each backtick
            // arrives as a single quote.
            var send = Task.Run(() => host.Dtm.Send("MainOperationView", "ShowData", @"C:\dir ${x} `quoted`"));
            Host.Pump(() => send.IsCompleted);

            Assert.Equal(@"SendMessageToAngularApp ShowData C:\dir ${x} 'quoted'", host.PageLines.Last());
        }
    }

    [Fact]
    public void DtmMessage_FromUiThreadWhileAnotherThreadWaitsForADialog_ReachesPage()
    {
        using (var host = new Host().Open())
        {
            // The dialog is opened by the browse request on a worker thread; this thread sends
            // another message meanwhile, then cancels, which answers "".
            Host.OnNextDialog(dialog =>
            {
                host.Dtm.Send("MainOperationView", "ShowData", "meanwhile");
                Host.Click(dialog, "Cancel");
            });
            var browse = Task.Run(() => host.Dtm.Send("MainOperationView", "AssistBrowseFieldViewerDefaultFolder", ""));
            Host.Pump(() => browse.IsCompleted);

            Assert.Equal("SendMessageToAngularApp ShowData meanwhile", host.PageLines.Last());
            Assert.Equal(new[] { "" }, host.Received("AssistBrowseFieldViewerDefaultFolder#Result"));
        }
    }

    [Fact]
    public void DtmMessage_ReachesPageOnlyForItsInvokeIdAndView()
    {
        using (var host = new Host().Open())
        {
            // Called directly so the invoke id differs from the registered "7". Only "AnyView"
            // gets through besides MainOperationView, and the trailing space comes from the empty
            // content.
            host.Dtm.Ui.HandleMessage("other", "MainOperationView", "WrongInvokeId", "");
            host.Dtm.Send("OtherView", "WrongView", "");
            host.Dtm.Send("AnyView", "ToAnyView", "");

            Assert.Equal(new[] { "SendMessageToAngularApp ToAnyView " }, host.PageLines);
        }
    }

    [Fact]
    public void DtmMessage_BeforeInitializeApp_DoesNotReachPage()
    {
        using (var host = new Host())
        {
            // Without Open, the message is sent before the page says InitializeApp. It is dropped,
            // not held back: the console stays empty even after InitializeApp.
            host.Init();
            host.Dtm.Send("MainOperationView", "TooEarly", "");
            Host.Pump(() => host.Received("InitializeApp").Any());

            Assert.Empty(host.PageLines);
        }
    }

    [Fact]
    public void PageMessage_ReachesDtmFromMainOperationView()
    {
        using (var host = new Host().Open())
        {
            // The page sends an XML message element; the attribute's &amp; reaches the DTM as &.
            host.RunScript("sendMessageToDotNet('<message id=\"SaveData\" content=\"a &amp; b\"/>')");

            Assert.Contains(host.Dtm.Messages, m => m.SequenceEqual(new[] { Host.InvokeId, "MainOperationView", "SaveData", "a & b" }));
        }
    }

    [Fact]
    public void PageMessage_Malformed_ArrivesWithEmptyIdAndContent()
    {
        using (var host = new Host().Open())
        {
            // The element is never closed, yet a message still arrives, with an empty id and empty
            // content.
            host.RunScript("sendMessageToDotNet('<message id=\"SaveData\"')");

            Assert.Equal(new[] { Host.InvokeId, "MainOperationView", "", "" }, host.Dtm.Messages.Last());
        }
    }

    [Fact]
    public void ScriptError_IsLoggedToDtm()
    {
        using (var host = new Host().Open())
        {
            // Replaces the page's receiving function, so the next DTM message makes the script
            // throw.
            host.RunScript("SendMessageToAngularApp = function () { throw new Error('page broken'); }");
            host.Dtm.Send("MainOperationView", "ShowData", "");

            Assert.Contains(host.Received("LogException"), content => content.Contains("page broken"));
        }
    }

    [Fact]
    public void UnhandledException_IsLoggedAndShown()
    {
        using (var host = new Host().Open())
        {
            string caption = null;
            Host.OnNextDialog(box => { caption = box.Text; Host.Click(box, "Ignore"); });
            PaintEventHandler fail = null;
            // The handler removes itself before throwing, so only the first paint fails and later
            // repaints go through.
            fail = (sender, e) => { host.Control.Paint -= fail; throw new InvalidOperationException("lost"); };
            host.Control.Paint += fail;
            host.Control.Invalidate();
            Host.Pump(() => caption != null);

            Assert.Equal("Fatal Windows Forms error", caption);
            Assert.Contains(host.Received("LogException"), content => content.StartsWith("Unhandled exception") && content.Contains("lost"));
        }
    }

    [Fact]
    public void NewWindow_TargetThatCannotBeOpened_IsLoggedWithUrl()
    {
        using (var host = new Host().Open())
        {
            host.RunScript("window.open('file:///no/such%20folder/report.pdf')");

            // The logged address ends with the decoded path: %20 appears as a space.
            Assert.Contains(host.Received("LogException"), content => content.EndsWith("no/such folder/report.pdf"));
        }
    }

    [Fact]
    public void ContextMenu_IsEmptied()
    {
        using (var host = new Host().Open())
        {
            var itemsLeft = -1;
            host.WebView.BeforeContextMenu += (sender, e) => itemsLeft = e.Menu.Items.Count;
            var webControl = Host.Descendants(host.Control).OfType<EO.WinForm.WebControl>().Single();
            // OnMouseUp is protected and is called by reflection. The WebControl puts in a Reload
            // item before the BeforeContextMenu handlers run; this handler, added after the UI's,
            // sees 0 items, so the UI removed it.
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(webControl, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0) });

            Assert.Equal(0, itemsLeft);
        }
    }
}
