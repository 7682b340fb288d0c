/*
 * Drives the UI's file, folder and discard-question dialogs through DTM requests and checks the
 * answers sent back to the DTM. Each test starts from an opened Host, a fresh temporary folder
 * holding an empty a.fva, and German texts sent with SetViewNlsData. A test sends a request
 * through Ask and, in the callback, reads the dialog that opened and clicks one of its buttons.
 * The answer is then read back from the DTM's id#Result message.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class DialogTests : IDisposable
{
    private const string NlsData = "<UI2><ViewNlsData>" +
        "<LabelItem tag=\"messageCaption\" label=\"Frage\"/>" +
        "<LabelItem tag=\"flashContainerFileFilterDescription\" label=\"Container\"/>" +
        "<LabelItem tag=\"flashContainerFileFilter\" label=\"*.fcn\"/>" +
        "<LabelItem tag=\"fieldViewerFileFilterDescription\" label=\"Feldarchiv\"/>" +
        "<LabelItem tag=\"fieldViewerFileFilter\" label=\"*.fva\"/>" +
        "<LabelItem tag=\"snapshotViewerFileFilterDescription\" label=\"Momentaufnahme\"/>" +
        "<LabelItem tag=\"snapshotViewerFileFilter\" label=\"*.sva\"/>" +
        "</ViewNlsData></UI2>";

    private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
    private readonly Host _host = new Host().Open();

    public DialogTests()
    {
        Directory.CreateDirectory(_folder);
        File.WriteAllText(Path.Combine(_folder, "a.fva"), string.Empty);
        _host.Dtm.Send("MainOperationView", "SetViewNlsData", NlsData);
    }

    public void Dispose()
    {
        _host.Dtm.Answers.Clear();
        _host.Dispose();
        Directory.Delete(_folder, true);
    }

    /// <summary>
    /// Relies on the dialog's control order: the first combo box found is taken as the file-type
    /// filter and the second as the file name, so a different layout would make these pick the
    /// wrong box.
    /// </summary>
    private static ComboBox FileTypeBox(Form dialog) => Host.Descendants(dialog).OfType<ComboBox>().ElementAt(0);

    private static ComboBox FileNameBox(Form dialog) => Host.Descendants(dialog).OfType<ComboBox>().ElementAt(1);

    /// <summary>
    /// Sends a request that opens a dialog or a message box, which act reads and answers; returns
    /// the answer that reached the DTM.
    /// </summary>
    private string Ask(string id, string content, Action<Form> act)
    {
        // Works because Send runs on this thread and the answer must already be recorded when
        // Host.Ask reads it, so the dialog opens and closes within the call while the timer from
        // OnNextDialog fires in its message loop. Disposing the timer stops it if no dialog
        // opened.
        using (Host.OnNextDialog(act))
            return _host.Ask(id, content);
    }

    private static Action<Form> Choose(string fileName, string button, Action<Form> read = null)
    {
        return dialog =>
        {
            // read sees the dialog before the file name is typed, so it reads what the dialog
            // offered on its own.
            read?.Invoke(dialog);
            FileNameBox(dialog).Text = fileName;
            Host.Click(dialog, button);
        };
    }

    /// <summary>
    /// The caption of the discard question's message box and the filter of the field viewer's
    /// open dialog.
    /// </summary>
    private (string Caption, string Filter) ShownTexts()
    {
        // Without exactly "true" for hasUnsavedData no message box opens (see the last test), and
        // this method would have no caption to read.
        _host.Dtm.Answers["hasUnsavedData"] = "true";
        string caption = null, filter = null;

        Ask("AssistQueryDiscardUnsavedData", "", box => { caption = box.Text; Host.Click(box, "Yes"); });
        Ask("AssistBrowseFieldViewerArchiveFileToOpen", _folder, dialog => { filter = FileTypeBox(dialog).Text; Host.Click(dialog, "Cancel"); });
        return (caption, filter);
    }

    [Fact]
    public void SetViewNlsData_SetsTextsOfDialogsAndMessageBoxes()
    {
        Assert.Equal(("Frage", "Feldarchiv (*.fva)"), ShownTexts());
    }

    [Fact]
    public void SetViewNlsData_Unreadable_GivesEnglishTexts()
    {
        // The LabelItem lies outside a ViewNlsData element, so the whole content is rejected, even
        // the "Frage" label. The expected texts are English, and the empty parentheses show the
        // filter pattern is empty.
        _host.Dtm.Send("MainOperationView", "SetViewNlsData", "<UI2><LabelItem tag=\"messageCaption\" label=\"Frage\"/></UI2>");

        Assert.Equal(("App", "Archive files ()"), ShownTexts());
    }

    [Fact]
    public void BrowseFileToOpen_AnswersChosenFile()
    {
        string folderShown = null;

        var answer = Ask("AssistBrowseFieldViewerArchiveFileToOpen", _folder,
            Choose("a.fva", "Open", dialog => folderShown = Host.Descendants(dialog).OfType<ComboBox>().Last().Text));

        // The last combo box shows only the folder's own name, not its full path.
        Assert.Equal(Path.GetFileName(_folder), folderShown);
        Assert.Equal(Path.Combine(_folder, "a.fva"), answer);
    }

    [Fact]
    public void BrowseFile_Cancel_AnswersEmpty()
    {
        string filter = null;

        var answer = Ask("AssistBrowseFlashSelectContainer", _folder, dialog => { filter = FileTypeBox(dialog).Text; Host.Click(dialog, "Cancel"); });

        Assert.Equal("Container (*.fcn)", filter);
        Assert.Equal("", answer);
    }

    [Fact]
    public void BrowseFile_ChangedFilter_ForgetsFileName()
    {
        string sameFilterName = null, otherFilterName = null, otherFilter = null;
        // An earlier open with the same filter makes the next dialog start with that file name;
        // the snapshot filter below starts empty and shows its own filter.
        Ask("AssistBrowseFieldViewerArchiveFileToOpen", _folder, Choose("a.fva", "Open"));

        Ask("AssistBrowseFieldViewerArchiveFileToOpen", _folder, dialog => { sameFilterName = FileNameBox(dialog).Text; Host.Click(dialog, "Cancel"); });
        Ask("AssistBrowseSnapshotViewerArchiveFileToOpen", _folder, dialog =>
        {
            otherFilterName = FileNameBox(dialog).Text;
            otherFilter = FileTypeBox(dialog).Text;
            Host.Click(dialog, "Cancel");
        });

        Assert.Equal("a.fva", sameFilterName);
        Assert.Equal("", otherFilterName);
        Assert.Equal("Momentaufnahme (*.sva)", otherFilter);
    }

    [Fact]
    public void BrowseFileToSave_AnswersChosenFile()
    {
        Assert.Equal(Path.Combine(_folder, "b.fva"),
            Ask("AssistBrowseFieldViewerArchiveFileToSave", _folder, Choose("b.fva", "Save")));
        Assert.Equal(Path.Combine(_folder, "c.sva"),
            Ask("AssistBrowseSnapshotViewerArchiveFileToSave", _folder, Choose("c.sva", "Save")));
    }

    [Fact]
    public void BrowseFolder_AnswersChosenFolderOrEmptyOnCancel()
    {
        // OK answers the folder passed in the request's content; Cancel answers "".
        Assert.Equal(_folder, Ask("AssistBrowseFieldViewerDefaultFolder", _folder, dialog => Host.Click(dialog, "OK")));
        Assert.Equal(_folder, Ask("AssistBrowseSnapshotViewerDefaultFolder", _folder, dialog => Host.Click(dialog, "OK")));
        Assert.Equal("", Ask("AssistBrowseFlashReportBuilderSettingsOutputFolder", _folder, dialog => Host.Click(dialog, "Cancel")));
    }

    [Fact]
    public void QueryDiscard_WithUnsavedData_AsksModesQueryAndAnswersYes()
    {
        _host.Dtm.Answers["hasUnsavedFieldViewerData"] = "true";

        // The request's content picks which query is asked: "unsavedFieldViewerOnlineData" asks
        // hasUnsavedFieldViewerData, and Yes answers "true".
        Assert.Equal("true", Ask("AssistQueryDiscardUnsavedData", "unsavedFieldViewerOnlineData", box => Host.Click(box, "Yes")));
        Assert.Equal("hasUnsavedFieldViewerData", _host.Queried.Last());
    }

    [Fact]
    public void QueryDiscard_AnsweredNo_AnswersFalse()
    {
        _host.Dtm.Answers["hasUnsavedSnapshotViewerData"] = "true";

        Assert.Equal("false", Ask("AssistQueryDiscardUnsavedData", "snapshotViewerArchiveIsModified", box => Host.Click(box, "No")));
        Assert.Equal("hasUnsavedSnapshotViewerData", _host.Queried.Last());
    }

    [Fact]
    public void QueryDiscard_UnlessDtmAnswersTrue_AnswersTrueWithoutPrompt()
    {
        // Any answer other than exactly "true", such as "yes", counts as no unsaved data, so
        // "true" is answered without a box.
        _host.Dtm.Answers["hasUnsavedData"] = "yes";
        var prompted = false;

        Assert.Equal("true", Ask("AssistQueryDiscardUnsavedData", "", box => { prompted = true; Host.Click(box, "No"); }));
        Assert.False(prompted);
        Assert.Equal("hasUnsavedData", _host.Queried.Last());
    }
}
