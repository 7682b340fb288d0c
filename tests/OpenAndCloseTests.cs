/*
 * Exercises how a control opens and closes through a test Host that holds a Dtm double, a WebView
 * and the ActiveX entry point. Each test builds its own Host in a using block, so it is disposed
 * at the end. The Dtm's Answers dictionary sets the replies to the control's queries. Queried,
 * Received and Messages record what the control asked and sent. The control loads a starter page
 * first and the app page only later, so some tests pump the message loop to see that switch.
 */
using System;
using System.Linq;
using Xunit;

public class OpenAndCloseTests
{
    [Fact]
    public void Init_RegistersAtDtmAndLoadsStarterPageThenApp()
    {
        using (var host = new Host())
        {
            Assert.True(host.Init());

            // Registration holds the class name, the function number, the invoke id and a flag, in
            // that order. Index 1 is read later as the function number.
            Assert.Equal(new[] { "TalbeRo.MainUserControl", "2020", Host.InvokeId, "True" }, host.Dtm.Registration);
            Assert.Same(host.Control, host.Dtm.Ui);
            Assert.Contains("IsEnoughMemoryAvailable", host.Queried);
            Assert.Equal(new[] { "MainOperationView" }, host.Received("ViewInitializedNotification"));
            Assert.EndsWith("/TalbeRo/Index.html", host.WebView.Url);

            // The switch to the app page happens after Init returns, so the test pumps until
            // InitializeApp arrives.
            Host.Pump(() => host.Received("InitializeApp").Any());
            Assert.EndsWith("/TalbeRo/MainOperationAngularApp/Index.html", host.WebView.Url);
            Assert.Contains(host.Dtm.Messages, m => m[1] == "MainOperationView" && m[2] == "InitializeApp");
        }
    }

    [Fact]
    public void Init_WithoutDtmOrFunctionCallSchema_ReturnsFalseAndRegistersNothing()
    {
        using (var host = new Host())
        {
            // Init must fail on either a null Dtm or an empty function-call string, and nothing
            // may be registered or sent.
            Assert.False(host.ActiveX.Init(Host.InvokeId, Host.FunctionCall("2020"), null));
            Assert.False(host.ActiveX.Init(Host.InvokeId, string.Empty, host.Dtm));

            Assert.Null(host.Dtm.Ui);
            Assert.Empty(host.Dtm.Messages);
        }
    }

    [Fact]
    public void Init_WhenDtmReportsTooLittleMemory_ReturnsFalseAndUnregisters()
    {
        using (var host = new Host())
        {
            // A "false" reply to the memory query must make Init fail, but the query itself is
            // still expected to be asked.
            host.Dtm.Answers["IsEnoughMemoryAvailable"] = "false";

            Assert.False(host.Init());

            Assert.Contains("IsEnoughMemoryAvailable", host.Queried);
            Assert.Null(host.Dtm.Ui);
            Assert.Empty(host.Received("ViewInitializedNotification"));
        }
    }

    [Fact]
    public void Init_ForAnotherFunction_ReturnsTrueWithoutView()
    {
        using (var host = new Host())
        {
            Assert.True(host.Init("2021"));

            Assert.Equal("2021", host.Dtm.Registration[1]);
            Assert.Empty(host.Received("ViewInitializedNotification"));
            // Function 2021 registers, but no web control is created anywhere under the control.
            Assert.Empty(Host.Descendants(host.Control).OfType<EO.WinForm.WebControl>());
        }
    }

    [Fact]
    public void Init_WithUnreadableFunctionCall_LogsTheFailureToDtm()
    {
        using (var host = new Host())
        {
            // The function-call XML is cut off, yet Init still returns true. The failure shows
            // only as a LogException message and a null function number.
            Assert.True(host.ActiveX.Init(Host.InvokeId, "<FDT xmlns=\"x-schema:DTMFunctionCallSchema.xml\">", host.Dtm));

            Assert.NotEmpty(host.Received("LogException"));
            Assert.Null(host.Dtm.Registration[1]);
        }
    }

    [Fact]
    public void PrepareToRelease_TerminatesViewAndUnregisters()
    {
        using (var host = new Host().Open())
        {
            Assert.True(host.ActiveX.PrepareToRelease());

            // Skip(1) drops the first recorded query, the one made while opening, so only the two
            // release queries are compared in order.
            Assert.Equal(new[] { "hasUnsavedData", "IsCloseViewAllowed" }, host.Queried.Skip(1));
            Assert.Equal(new[] { "MainOperationView" }, host.Received("ViewTerminatedNotification"));
            Assert.Null(host.Dtm.Ui);
        }
    }

    [Fact]
    public void PrepareToRelease_BeforeAppHasStarted_StopsItsStart()
    {
        using (var host = new Host())
        {
            Assert.True(host.Init());
            Assert.True(host.ActiveX.PrepareToRelease());

            // The two-second wait lets any delayed app start run. The URL must still be the
            // starter page.
            var startDelayOver = DateTime.Now.AddSeconds(2);
            Host.Pump(() => DateTime.Now > startDelayOver);

            Assert.EndsWith("/TalbeRo/Index.html", host.WebView.Url);
        }
    }

    [Fact]
    public void PrepareToRelease_WhenCloseViewIsNotAllowed_WarnsAndStaysOpen()
    {
        using (var host = new Host().Open())
        {
            host.Dtm.Answers["IsCloseViewAllowed"] = "false";
            string caption = null;
            // The dialog handler records the box text and clicks OK, so the refusal does not block
            // the test.
            Host.OnNextDialog(box => { caption = box.Text; Host.Click(box, "OK"); });

            Assert.False(host.ActiveX.PrepareToRelease());

            Assert.NotNull(caption);
            Assert.Empty(host.Received("ViewTerminatedNotification"));
            Assert.Same(host.Control, host.Dtm.Ui);
            host.Dtm.Answers.Clear();
        }
    }
}
