/*
 * Hosts the main operation view of a DTM user interface as a COM-visible Windows Forms control,
 * and answers the requests that the view sends through the DTM messaging manager. Initialize sets
 * up messaging, checks available memory with a query, licenses the web browser runtime and creates
 * the view; Terminate tears the view down before calling the base. HandleMessage dispatches on the
 * message id to helpers that load localized strings, show open, save or folder dialogs, or ask the
 * user about discarding unsaved data. Each helper posts its answer back under the request's result
 * id, and the localized strings and the last file filter are state shared across these calls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using JalmeZa.UI2.MainUI.Views;
using EO.WebBrowser;
using Interop.UI2TypeLib;
using InterDtmShared.UI2;
using ViewUserControl = InterDtmShared.UI2.ViewUserControlBase;

namespace JalmeZa.UI2.MainUI
{
    using JalmeZa.UI2.Shared;

    /// <summary>
    /// The attributes expose the control to COM under a fixed GUID and ProgId. The same ProgId
    /// string is passed to DtmMessagingManager.Initialize.
    /// </summary>
    [ComVisible(true)]
    [ProgId(MyProgId)]
    [Guid(MyGuid)]
    public class MainUserControl : FdtUserControlBase
    {
        private const string MyGuid = "C3F3BBAB-D4AE-4731-A70C-18DE56958972";
        private const string MyProgId = "TalbeRo.MainUserControl";
        /// <summary>
        /// Localized texts stay null until a SetViewNlsData message reaches ApplyNlsStrings. After
        /// that they hold the parsed labels or the built-in fallbacks.
        /// </summary>
        private string _nlsCloseViewNotAllowed;
        private string _nlsCloseUiUnsavedDataQuery;
        private string _nlsUnsavedOnlineDataQuery;
        private string _nlsArchiveIsModifiedQuery;
        private string _nlsFlashContainerFileFilterDescription;
        private string _nlsFlashContainerFileFilter;
        private string _nlsFieldViewerArchiveFileFilterDescription;
        private string _nlsFieldViewerArchiveFileFilter;
        private string _nlsSnapshotViewerArchiveFileFilterDescription;
        private string _nlsSnapshotViewerArchiveFileFilter;
        private string _nlsMessageCaption;
        /// <summary>
        /// Holds the filter from the previous browse request, so CheckFilterChanged can tell when
        /// the kind of file being browsed has changed.
        /// </summary>
        private string _lastFileFilter;
        private IContainer _components;
        private MainOperationViewUserControl _mainOperationViewUserControl;
        private SaveFileDialog _saveFileDialog;
        private OpenFileDialog _openFileDialog;
        private FolderBrowserDialog _folderBrowserDialog;

        public MainUserControl()
        {
            InitializeComponent();
        }

        protected override bool Initialize(string invokeId, string functionCall, Jigfdt.Fdt100.IDtm dtm)
        {
            // The base initialization must succeed first, because FunctionId, InvokeId and
            // DtmMessagingManager are read below.
            var result = base.Initialize(invokeId, functionCall, dtm);
            if (!result)
                return result;

            try
            {
                // Messaging must be initialized and this UI registered before any QueryMessage
                // call, since the queries are routed through the manager.
                DtmMessagingManager.Initialize(MyProgId, FunctionId, invokeId);
                DtmMessagingManager.RegisterUiAtDtm(this);

                var enoughMem = ((IViewSupporter)DtmMessagingManager).MessagesToDtm.QueryMessage(
                    InvokeId, ViewIds.MainOperationView, MessageIds.IsEnoughMemoryAvailable);

                // Only an explicit false reply aborts start-up. Any other reply, including an
                // empty one, lets initialization continue.
                if (enoughMem == XmlConsts.Value_False)
                {
                    Terminate();
                    return false;
                }

                // The license is added before the view is created, because creating the view
                // starts its browser-hosted app.
                ApplyEssentialObjectsLicense();

                // Only the MainOperation function creates a view. Any other function id leaves
                // _mainOperationViewUserControl null, which TerminateView tolerates.
                if (FunctionId == DtmFunctionIds.MainOperation)
                    CreateAndStartView(ref _mainOperationViewUserControl, ViewIds.MainOperationView,
                        nameof(_mainOperationViewUserControl), 1);

                _openFileDialog.Multiselect = false;
                _openFileDialog.InitialDirectory = string.Empty;
                _openFileDialog.CheckFileExists = true;
                _openFileDialog.FileName = string.Empty;

                _saveFileDialog.InitialDirectory = string.Empty;
                _saveFileDialog.CheckFileExists = false;
                _saveFileDialog.FileName = string.Empty;

                // An empty last filter makes the first CheckFilterChanged call only record the
                // filter, without clearing either dialog's file name.
                _lastFileFilter = string.Empty;
            }
            catch (Exception ex)
            {
                // Any failure is logged and reported as false. Anything already started, such as
                // the registration at the DTM, is left as it is.
                DtmMessagingManager.LogException(invokeId, string.Empty, ex);
                return false;
            }

            return true;
        }

        protected override void Terminate()
        {
            try
            {
                // The view is only terminated for the function that created it. Errors are logged
                // so that base.Terminate below still runs.
                if (FunctionId == DtmFunctionIds.MainOperation)
                    TerminateView(_mainOperationViewUserControl);
            }
            catch (Exception ex)
            {
                DtmMessagingManager?.LogException(InvokeId, string.Empty, ex);
            }

            base.Terminate();
        }

        protected override bool HandleMessage(string viewId, string id, string content)
        {
            // Returns true for every recognized id, even when the helper failed, because each
            // helper catches and logs its own exceptions. Unknown ids return false.
            var result = false;

            try
            {
                if (id == MessageIds.SetViewNlsData)
                {
                    ApplyNlsStrings(content);
                    result = true;
                }

                else if (id == MessageIds.AssistBrowseFlashSelectContainer)
                {
                    // For file requests the content is used as the dialog's initial folder, and
                    // the filter is passed through CheckFilterChanged first.
                    AssistBrowseFileToOpen(viewId, id, content, CheckFilterChanged(GetFlashContainerFileFilter()));
                    result = true;
                }

                else if (id == MessageIds.AssistBrowseFieldViewerArchiveFileToOpen)
                {
                    AssistBrowseFileToOpen(viewId, id, content, CheckFilterChanged(GetFieldViewerFileFilter()));
                    result = true;
                }

                else if (id == MessageIds.AssistBrowseFieldViewerArchiveFileToSave)
                {
                    AssistBrowseFileToSave(viewId, id, content, CheckFilterChanged(GetFieldViewerFileFilter()));
                    result = true;
                }

                else if (id == MessageIds.AssistBrowseFieldViewerDefaultFolder)
                {
                    // For folder requests the content is the initial folder path. The message id
                    // is passed explicitly, so the reply uses its result id.
                    AssistBrowseFolder(MessageIds.AssistBrowseFieldViewerDefaultFolder, viewId, content);
                    result = true;
                }

                else if (id == MessageIds.AssistBrowseSnapshotViewerArchiveFileToOpen)
                {
                    AssistBrowseFileToOpen(viewId, id, content,
                        CheckFilterChanged(GetSnapshotViewerFileFilter()));
                    result = true;
                }

                else if (id == MessageIds.AssistBrowseSnapshotViewerArchiveFileToSave)
                {
                    AssistBrowseFileToSave(viewId, id, content,
                        CheckFilterChanged(GetSnapshotViewerFileFilter()));
                    result = true;
                }

                else if (
                    id == MessageIds.AssistBrowseSnapshotViewerDefaultFolder)
                {
                    AssistBrowseFolder(MessageIds.AssistBrowseSnapshotViewerDefaultFolder, viewId, content);
                    result = true;
                }

                else if (id == MessageIds.AssistQueryDiscardUnsavedData)
                {
                    // Here the content is the discard mode, which selects both the query text and
                    // the unsaved-data question asked of the view.
                    AssistQueryDiscardUnsavedData(viewId, content);
                    result = true;
                }

                else if (
                    id == MessageIds.AssistBrowseFlashReportBuilderSettingsOutputFolder)
                {
                    AssistBrowseFolder(MessageIds.AssistBrowseFlashReportBuilderSettingsOutputFolder, viewId, content);
                    result = true;
                }
            }
            catch (Exception ex)
            {
                DtmMessagingManager?.LogException(InvokeId, viewId, ex);
            }

            return result;
        }

        private string CheckFilterChanged(string newFileFilter)
        {
            // First use: the filter is only remembered. Later: a different filter clears the file
            // name in both dialogs, so a name picked for one archive type is not offered for
            // another. An identical filter keeps the name.
            if (string.IsNullOrEmpty(_lastFileFilter))
            {
                _lastFileFilter = newFileFilter;
            }

            else if (!_lastFileFilter.Equals(newFileFilter))
            {
                _lastFileFilter = newFileFilter;
                _openFileDialog.FileName = string.Empty;
                _saveFileDialog.FileName = string.Empty;
            }

            return newFileFilter;
        }

        private void ApplyNlsStrings(string content)
        {
            try
            {
                // XmlResolver is null, so no external resources referenced by the document are
                // resolved while loading.
                var doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(content);

                // If the document has no matching element, viewNlsData is null and
                // GetLabelOfTaggedElement throws. The catch below then installs all fallback texts
                // together.
                var viewNlsData = doc.DocumentElement?.SelectSingleNode(XmlConsts.Tag_ViewNlsData_Main) as XmlElement;
                _nlsCloseViewNotAllowed = GetLabelOfTaggedElement(viewNlsData, XmlConsts.Value_CloseViewDenied);
                _nlsCloseUiUnsavedDataQuery = GetLabelOfTaggedElement(viewNlsData, XmlConsts.Value_CloseUiUnsavedDataQuery);
                _nlsUnsavedOnlineDataQuery = GetLabelOfTaggedElement(viewNlsData, XmlConsts.Value_UnsavedOnlineDataQuery);
                _nlsArchiveIsModifiedQuery = GetLabelOfTaggedElement(viewNlsData, XmlConsts.Value_ArchiveIsModifiedQuery);
                _nlsFlashContainerFileFilterDescription =
                    GetLabelOfTaggedElement(viewNlsData, XmlConsts.Value_FlashContainerFileFilterDescription);
                _nlsFlashContainerFileFilter = GetLabelOfTaggedElement(viewNlsData, XmlConsts.Value_FlashContainerFileFilter);
                _nlsFieldViewerArchiveFileFilterDescription =
                    GetLabelOfTaggedElement(viewNlsData, XmlConsts.Value_FieldViewerArchiveFileFilterDescription);
                _nlsFieldViewerArchiveFileFilter = GetLabelOfTaggedElement(viewNlsData, XmlConsts.Value_FieldViewerArchiveFileFilter);
                _nlsSnapshotViewerArchiveFileFilterDescription =
                    GetLabelOfTaggedElement(viewNlsData, XmlConsts.Value_SnapshotViewerArchiveFileFilterDescription);
                _nlsSnapshotViewerArchiveFileFilter =
                    GetLabelOfTaggedElement(viewNlsData, XmlConsts.Value_SnapshotViewerArchiveFileFilter);
                _nlsMessageCaption = GetLabelOfTaggedElement(viewNlsData, XmlConsts.Value_ArchiveMessageCaption);
            }
            catch (Exception)
            {
                // The fallbacks leave every file pattern empty, so the built filters take the form
                // "Archive files ()|".
                _nlsCloseViewNotAllowed = "Closing the user interface is not possible. Please wait until the task has completed.";
                _nlsCloseUiUnsavedDataQuery = "Any unsaved data will be discarded when closing the user interface. Do you want to continue?";
                _nlsUnsavedOnlineDataQuery = "Unsaved data from device will be discarded. Do you want to continue?";
                _nlsArchiveIsModifiedQuery = "Archive changes will be discarded. Do you want to continue?";
                _nlsFlashContainerFileFilterDescription = "Flash container files";
                _nlsFlashContainerFileFilter = string.Empty;
                _nlsFieldViewerArchiveFileFilterDescription = "Archive files";
                _nlsFieldViewerArchiveFileFilter = string.Empty;
                _nlsSnapshotViewerArchiveFileFilterDescription = "Archive files";
                _nlsSnapshotViewerArchiveFileFilter = string.Empty;
                _nlsMessageCaption = "App";
            }
        }

        protected override bool IsCloseUIAllowed()
        {
            try
            {
                // The && short-circuits, so if the user declines to discard unsaved data, the view
                // is not asked whether closing is allowed.
                return DiscardUnsavedDataHelper(string.Empty) && CloseUiAllowedHelper();
            }
            catch (Exception ex)
            {
                // After an exception is logged, closing is permitted rather than blocked.
                DtmMessagingManager?.LogException(InvokeId, InterDtmShared.UI2.ViewIds.AnyView, ex);
                return true;
            }
        }

        private bool DiscardUnsavedDataHelper(string mode)
        {
            // An empty mode, as used when closing the UI, keeps the generic close text and the
            // generic HasUnsavedData query. The two online modes switch to the online text, and
            // the two archive modes switch to the archive text.
            var queryText = _nlsCloseUiUnsavedDataQuery;
            if (mode.Equals(XmlConsts.Value_QueryDiscardMode_UnsavedFieldViewerOnlineData) ||
                            mode.Equals(XmlConsts.Value_QueryDiscardMode_UnsavedSnapshotViewerOnlineData))
            {
                queryText = _nlsUnsavedOnlineDataQuery;
            }
            else if (mode.Equals(XmlConsts.Value_QueryDiscardMode_FieldViewerArchiveIsModified) || mode.Equals(XmlConsts.Value_QueryDiscardMode_SnapshotViewerArchiveIsModified))
            {
                queryText = _nlsArchiveIsModifiedQuery;
            }

            // The viewer named in the mode picks the query. For example,
            // FieldViewerArchiveIsModified gives the archive text together with
            // HasUnsavedFieldViewerData.
            var msgId = MessageIds.HasUnsavedData;
            if (mode.Equals(XmlConsts.Value_QueryDiscardMode_UnsavedFieldViewerOnlineData) || mode.Equals(XmlConsts.Value_QueryDiscardMode_FieldViewerArchiveIsModified))
            {
                msgId = MessageIds.HasUnsavedFieldViewerData;
            }
            else if (mode.Equals(XmlConsts.Value_QueryDiscardMode_UnsavedSnapshotViewerOnlineData) || mode.Equals(XmlConsts.Value_QueryDiscardMode_SnapshotViewerArchiveIsModified))
            {
                msgId = MessageIds.HasUnsavedSnapshotViewerData;
            }

            var viewHasUnsavedData = ((IViewSupporter)DtmMessagingManager).MessagesToDtm.QueryMessage(
                InvokeId, ViewIds.MainOperationView, msgId);

            // Only an explicit true reply means there is unsaved data. Any other reply skips the
            // prompt and allows the discard.
            if (viewHasUnsavedData != XmlConsts.Value_True)
            {
                return true;
            }

            if (MessageBox.Show(queryText, _nlsMessageCaption,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                return true;
            }

            return false;
        }

        private bool CloseUiAllowedHelper()
        {
            // Closing is refused only on an explicit false reply, and in that case the user is
            // shown a warning.
            var viewIsCloseAllowed = ((IViewSupporter)DtmMessagingManager).MessagesToDtm.QueryMessage(
                                         InvokeId, ViewIds.MainOperationView, MessageIds.IsCloseViewAllowed) !=
                                     XmlConsts.Value_False;

            if (!viewIsCloseAllowed)
            {
                MessageBox.Show(_nlsCloseViewNotAllowed, _nlsMessageCaption,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return viewIsCloseAllowed;
        }

        private void AssistQueryDiscardUnsavedData(string viewId, string mode)
        {
            try
            {
                // The Yes/No answer is sent back to the requesting view as true or false under the
                // result id of AssistQueryDiscardUnsavedData.
                var discardAllowed = DiscardUnsavedDataHelper(mode);

                ((IViewSupporter)DtmMessagingManager).MessagesToDtm.HandleMessage(
                    InvokeId, viewId, MessageIds.MessageResultId(MessageIds.AssistQueryDiscardUnsavedData),
                    discardAllowed ? XmlConsts.Value_True : XmlConsts.Value_False);
            }
            catch (Exception ex)
            {
                DtmMessagingManager?.LogException(InvokeId, viewId, ex);
            }
        }
        
        private string GetFlashContainerFileFilter()
        {
            // Builds a single description|pattern pair for the dialog Filter. For example,
            // description "Archive files" with pattern "*.arc" gives "Archive files
            // (*.arc)|*.arc".
            return $"{_nlsFlashContainerFileFilterDescription} ({_nlsFlashContainerFileFilter})|{_nlsFlashContainerFileFilter}";
        }
        
        private string GetFieldViewerFileFilter()
        {
            return $"{_nlsFieldViewerArchiveFileFilterDescription} ({_nlsFieldViewerArchiveFileFilter})|{_nlsFieldViewerArchiveFileFilter}";
        }

        private string GetSnapshotViewerFileFilter()
        {
            return $"{_nlsSnapshotViewerArchiveFileFilterDescription} ({_nlsSnapshotViewerArchiveFileFilter})|{_nlsSnapshotViewerArchiveFileFilter}";
        }

        private void AssistBrowseFileToOpen(string viewId, string messageId, string initialFolderPath,
            string fileFilter)
        {
            try
            {
                // The incoming path overrides the directory remembered from the previous pick, so
                // that remembered directory only takes effect when the view sends an empty path.
                _openFileDialog.InitialDirectory = initialFolderPath;
                _openFileDialog.Filter = fileFilter;
                var result = _openFileDialog.ShowDialog(this);
                var resultParam = string.Empty;

                // On cancel, an empty string is still sent back, so the view always receives a
                // reply.
                if (result == DialogResult.OK)
                {
                    resultParam = _openFileDialog.FileName;
                    // Remembers the folder of the chosen file for the next time the dialog opens.
                    _openFileDialog.InitialDirectory = new System.IO.FileInfo(_openFileDialog.FileName).DirectoryName;
                }

                ((IViewSupporter)DtmMessagingManager).MessagesToDtm.HandleMessage(
                    InvokeId, viewId, MessageIds.MessageResultId(messageId), resultParam);
            }
            catch (Exception ex)
            {
                if (DtmMessagingManager != null) DtmMessagingManager.LogException(InvokeId, viewId, ex);
            }
        }

        private void AssistBrowseFileToSave(string viewId, string messageId, string initialFolderPath,
            string fileFilter)
        {
            try
            {
                // Mirrors AssistBrowseFileToOpen. CheckFileExists was set to false in Initialize,
                // so new file names are accepted.
                _saveFileDialog.InitialDirectory = initialFolderPath;
                _saveFileDialog.Filter = fileFilter;
                var result = _saveFileDialog.ShowDialog(this);
                var resultParam = string.Empty;

                if (result == DialogResult.OK)
                {
                    resultParam = _saveFileDialog.FileName;
                    _saveFileDialog.InitialDirectory = new System.IO.FileInfo(_saveFileDialog.FileName).DirectoryName;
                }

                ((IViewSupporter)DtmMessagingManager).MessagesToDtm.HandleMessage(
                    InvokeId, viewId, MessageIds.MessageResultId(messageId), resultParam);
            }
            catch (Exception ex)
            {
                if (DtmMessagingManager != null) DtmMessagingManager.LogException(InvokeId, viewId, ex);
            }
        }

        private void AssistBrowseFolder(string messageId, string viewId, string initialFolderPath)
        {
            try
            {
                // An empty path keeps the dialog's current SelectedPath, which is the last folder
                // chosen in any of the folder requests.
                if (!string.IsNullOrEmpty(initialFolderPath))
                {
                    _folderBrowserDialog.SelectedPath = initialFolderPath;
                }

                var result = _folderBrowserDialog.ShowDialog(this);
                var resultParam = string.Empty;

                if (result == DialogResult.OK)
                {
                    resultParam = _folderBrowserDialog.SelectedPath;
                }

                ((IViewSupporter)DtmMessagingManager).MessagesToDtm.HandleMessage(
                    InvokeId, viewId, MessageIds.MessageResultId(messageId), resultParam);
            }
            catch (Exception ex)
            {
                if (DtmMessagingManager != null) DtmMessagingManager.LogException(InvokeId, viewId, ex);
            }
        }

        private string GetLabelOfTaggedElement(XmlElement element, string tagValue)
        {
            // Selects the label item whose tag attribute equals tagValue, and returns its label
            // attribute. If no item matches, an empty string is returned.
            var xPath = XmlConsts.Tag_LabelItem + "[@" + XmlConsts.Tag_Tag + "='" + tagValue + "']";
            var xmlElement = element.SelectSingleNode(xPath) as XmlElement;

            return xmlElement != null ? xmlElement.GetAttribute(XmlConsts.Tag_Label) : string.Empty;
        }
        
        private void CreateAndStartView<T>(ref T viewControl, string viewId, string name, int tabIndex)
            where T : InterDtmShared.UI2.ViewUserControlBase, new()
        {
            // Runs before the view is shown, so that only the requested view ends up visible.
            SetOtherViewsInvisible(viewId);

            // The ref parameter lets the field be assigned on first creation. Later calls only
            // make the existing view visible again.
            if (viewControl == null)
            {
                var view = new T();
                // The view is added to Controls while hidden, then initialized with the messaging
                // manager, and its app is started before it is shown and registered.
                InitializeView(view, name, tabIndex);
                view.Initialize(DtmMessagingManager, InvokeId, viewId);
                view.StartAngularApp("TalbeRo");

                view.Visible = true;

                DtmMessagingManager.RegisterView(view);

                viewControl = view;
            }
            
            else
            {
                viewControl.Visible = true;
            }
        }

        private void TerminateView(ViewUserControl viewControl)
        {
            if (viewControl == null) 
                return;

            // The browser app is shut down before the control itself is terminated.
            viewControl.TerminateAngularApp();
            viewControl.Terminate();
        }

        private void SetViewInvisible(ViewUserControl viewControl)
        {
            if (viewControl == null) 
                return;

            viewControl.Visible = false;
        }

        private void SetOtherViewsInvisible(string viewIdOfVisibleView)
        {
        }

        private void ApplyEssentialObjectsLicense()
        {
            EO.WebBrowser.Runtime.AddLicense(
                "YOUR-EO-WEBBROWSER-LICENSE-KEY");
        }
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only on an explicit Dispose, not during
            // finalization.
            if (disposing && (_components != null))
            {
                _components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this._openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this._folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // MainUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Name = "MainUI";
            this.Size = new System.Drawing.Size(755, 366);
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// Docks the view to fill this control, adds it hidden, and suspends layout during the
        /// change.
        /// </summary>
        private void InitializeView(System.Windows.Forms.UserControl view, string name, int tabIndex)
        {
            this.SuspendLayout();
            // 
            // view
            // 
            view.Dock = System.Windows.Forms.DockStyle.Fill;
            view.Location = new System.Drawing.Point(0, 0);
            view.Name = name;
            view.Size = new System.Drawing.Size(755, 341);
            view.Visible = false;
            view.TabIndex = tabIndex;
            // 
            // MainUI
            // 
            this.Controls.Add(view);
            this.ResumeLayout(false);
        }
    }
}
