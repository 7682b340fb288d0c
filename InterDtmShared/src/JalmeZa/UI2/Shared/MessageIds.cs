/*
 * Defines the string identifiers this part of the program uses as message keys, as internal
 * compile-time constants grouped into regions for settings, flash, field viewer, snapshot viewer
 * and app-wide messages. The class has no logic. Its only members are these constants, and it
 * extends InterDtmShared.UI2.MessageIds, so code that reaches identifiers through this type sees
 * both the inherited ones and these. Most values repeat their constant name verbatim. The App
 * region holds values that differ from their names in case or punctuation, and there the value,
 * not the name, is the identifier.
 */
namespace JalmeZa.UI2.Shared
{
    /// <summary>
    /// Each const here is copied into every place that uses it when that code is compiled, so a
    /// changed value takes effect only where the using code is rebuilt. A constant given the same
    /// name as one in the base class would hide the inherited one for references made through this
    /// class, and the compiler would only warn about it.
    /// </summary>
    internal class MessageIds : InterDtmShared.UI2.MessageIds
    {
        #region [ Settings - Data ]
        /// <summary>
        /// Three settings identifiers. SetCommentData is the only one of them without a matching
        /// Build identifier, so it is a standalone key rather than half of a Build/Set pair.
        /// </summary>
        internal const string BuildSettingsData = @"BuildSettingsData";
        internal const string SetSettingsData = @"SetSettingsData";
        internal const string SetCommentData = @"SetCommentData";
        #endregion

        #region [ Settings - Communication - TCP/IP ]
        /// <summary>
        /// The TCP/IP group sets the four-part layout that the FXA291 and USB groups repeat: Build,
        /// Set, _ValueChanged and _ExecuteCommand. Adding another communication channel in the same
        /// shape takes four new constants, each with the channel segment in both name and value.
        /// </summary>
        internal const string BuildCommunicationSettingsTcpIp = @"BuildCommunicationSettingsTcpIp";
        internal const string SetCommunicationSettingsTcpIp = @"SetCommunicationSettingsTcpIp";
        /// <summary>
        /// The underscore splits the channel part from the event part. The App region's handler
        /// identifiers, such as HandleValueHolderItem_ValueChanged, use the same form.
        /// </summary>
        internal const string CommunicationSettingsTcpIp_ValueChanged = @"CommunicationSettingsTcpIp_ValueChanged";
        internal const string CommunicationSettingsTcpIp_ExecuteCommand = @"CommunicationSettingsTcpIp_ExecuteCommand";
        #endregion

        #region [ Settings - Communication - FXA291 ]
        /// <summary>
        /// These are the same four keys as the TCP/IP group with the Fxa291 segment. The values use
        /// the mixed-case Fxa291 rather than the region heading's FXA291, so text that must match a
        /// value has to use that casing.
        /// </summary>
        internal const string BuildCommunicationSettingsFxa291 = @"BuildCommunicationSettingsFxa291";
        internal const string SetCommunicationSettingsFxa291 = @"SetCommunicationSettingsFxa291";
        internal const string CommunicationSettingsFxa291_ValueChanged = @"CommunicationSettingsFxa291_ValueChanged";
        internal const string CommunicationSettingsFxa291_ExecuteCommand = @"CommunicationSettingsFxa291_ExecuteCommand";
        #endregion

        #region [ Settings - Communication - USB ]
        /// <summary>
        /// This is the third channel in the four-part layout. Its values likewise equal their
        /// names, with the Usb segment in mixed case.
        /// </summary>
        internal const string BuildCommunicationSettingsUsb = @"BuildCommunicationSettingsUsb";
        internal const string SetCommunicationSettingsUsb = @"SetCommunicationSettingsUsb";
        internal const string CommunicationSettingsUsb_ValueChanged = @"CommunicationSettingsUsb_ValueChanged";
        internal const string CommunicationSettingsUsb_ExecuteCommand = @"CommunicationSettingsUsb_ExecuteCommand";
        #endregion

        #region [ Flash - Data ]
        /// <summary>
        /// The longest region, at 21 identifiers. Every value equals its name, so a text search for
        /// either turns up both the declaration and any place the literal is used.
        /// </summary>
        internal const string HandleFlashDeviceIdentificationResult = @"HandleFlashDeviceIdentificationResult";
        internal const string FindMatchingFlashContainer = @"FindMatchingFlashContainer";
        internal const string CheckSelectedFlashContainer = @"CheckSelectedFlashContainer";
        /// <summary>
        /// The container check has separate Started and Finished keys, and the flash process below
        /// has its own pair. Each phase therefore has a distinct identifier rather than one shared
        /// key for both.
        /// </summary>
        internal const string HandleFlashContainerCheckStarted = @"HandleFlashContainerCheckStarted";
        internal const string HandleFlashContainerCheckFinished = @"HandleFlashContainerCheckFinished";
        internal const string SetFlashContainerInfo = @"SetFlashContainerInfo";
        internal const string ClearFlashContainerInfo = @"ClearFlashContainerInfo";
        internal const string BuildFlashDataTable = @"BuildFlashDataTable";
        internal const string SetFlashDataTable = @"SetFlashDataTable";
        /// <summary>
        /// Build and Set identifiers come in pairs with the same suffix, here FlashStartInfo. The
        /// shared suffix is the only link between them in this class, so renaming one member of a
        /// pair leaves the other unchanged.
        /// </summary>
        internal const string BuildFlashStartInfo = @"BuildFlashStartInfo";
        internal const string SetFlashStartInfo = @"SetFlashStartInfo";
        internal const string StartFlashProcess = @"StartFlashProcess";
        internal const string HandleFlashProcessStarted = @"HandleFlashProcessStarted";
        internal const string HandleFlashProcessFinished = @"HandleFlashProcessFinished";
        internal const string SetFlashStatusInfo = @"SetFlashStatusInfo";
        internal const string SetFlashResultInfo = @"SetFlashResultInfo";
        internal const string BuildFlashReport = @"BuildFlashReport";
        internal const string SetFlashReportPreviewHtml = @"SetFlashReportPreviewHtml";
        internal const string BuildFlashReportBuilderSettings = @"BuildFlashReportBuilderSettings";
        internal const string SetFlashReportBuilderSettings = @"SetFlashReportBuilderSettings";
        /// <summary>
        /// This key is separate from AssistBrowseFlashReportBuilderSettingsOutputFolder in the
        /// page-related region. The two differ by the Assist prefix and the Path suffix, so they
        /// are never equal strings.
        /// </summary>
        internal const string BrowseFlashReportBuilderSettingsOutputFolderPath = @"BrowseFlashReportBuilderSettingsOutputFolderPath";
        #endregion

        #region [ Flash - Page Related ]
        /// <summary>
        /// Five page-related flash identifiers, kept apart from the data region. None of them has a
        /// Build/Set partner, except that SetFlashContainerHandlerData sits beside
        /// ResetFlashContainerHandler under the same handler name.
        /// </summary>
        internal const string ResetFlashContainerHandler = @"ResetFlashContainerHandler";
        internal const string SetFlashContainerHandlerData = @"SetFlashContainerHandlerData";
        internal const string SelectFlashContainer = @"SelectFlashContainer";
        internal const string AssistBrowseFlashSelectContainer = @"AssistBrowseFlashSelectContainer";
        internal const string AssistBrowseFlashReportBuilderSettingsOutputFolder = @"AssistBrowseFlashReportBuilderSettingsOutputFolder";
        #endregion

        #region [ Field Viewer - General - Data ]
        /// <summary>
        /// This general pair is mirrored by the snapshot viewer's general region, which uses the
        /// SnapshotViewer segment in place of FieldViewer.
        /// </summary>
        internal const string BrowseFieldViewerDefaultFolderPath = @"BrowseFieldViewerDefaultFolderPath";
        internal const string HandleFieldViewerDeviceIdentificationResult = @"HandleFieldViewerDeviceIdentificationResult";
        #endregion

        #region [ Field Viewer - Recording - Data ]
        /// <summary>
        /// The recording keys follow Build/Set pairs for chart design, parameter selection and
        /// chart data, then end with an update and a stop-update key.
        /// </summary>
        internal const string BuildFieldViewerRecordingChartDesign = @"BuildFieldViewerRecordingChartDesign";
        internal const string SetFieldViewerRecordingChartDesign = @"SetFieldViewerRecordingChartDesign";
        internal const string BuildFieldViewerRecordingParameterSelection = @"BuildFieldViewerRecordingParameterSelection";
        internal const string SetFieldViewerRecordingParameterSelection = @"SetFieldViewerRecordingParameterSelection";
        internal const string BuildFieldViewerRecordingChartData = @"BuildFieldViewerRecordingChartData";
        internal const string SetFieldViewerRecordingChartData = @"SetFieldViewerRecordingChartData";
        internal const string UpdateFieldViewerRecordingChartData = @"UpdateFieldRecordingViewerChartData";
        /// <summary>
        /// The stop key pairs with the update key above it. It starts with StopUpdate, the same
        /// prefix the snapshot viewer's live and recording regions use for their own stop keys.
        /// </summary>
        internal const string StopUpdateFieldViewerRecordingChartData = @"StopUpdateFieldViewerRecordingChartData";
        #endregion

        #region [ Field Viewer - Archive - Data ]
        /// <summary>
        /// The archive group repeats the recording group's Build/Set pairs but has no update or
        /// stop-update keys.
        /// </summary>
        internal const string BuildFieldViewerArchiveChartDesign = @"BuildFieldViewerArchiveChartDesign";
        internal const string SetFieldViewerArchiveChartDesign = @"SetFieldViewerArchiveChartDesign";
        internal const string BuildFieldViewerArchiveParameterSelection = @"BuildFieldViewerArchiveParameterSelection";
        internal const string SetFieldViewerArchiveParameterSelection = @"SetFieldViewerArchiveParameterSelection";
        internal const string BuildFieldViewerArchiveChartData = @"BuildFieldViewerArchiveChartData";
        internal const string SetFieldViewerArchiveChartData = @"SetFieldViewerArchiveChartData";
        /// <summary>
        /// The compressed variant is a separate key from SetFieldViewerArchiveChartData and has no
        /// Build identifier of its own.
        /// </summary>
        internal const string SetFieldViewerCompressedArchiveChartData = @"SetFieldViewerCompressedArchiveChartData";
        #endregion

        #region [ Field Viewer - Archive - Page Related ]
        /// <summary>
        /// Fourteen page-related archive identifiers, matched one for one by the snapshot viewer's
        /// archive page region with the segment swapped. The Staged forms are distinct keys from
        /// the plain Save and DoNotSave forms below them.
        /// </summary>
        internal const string StageFieldViewerArchive = @"StageFieldViewerArchive";
        internal const string ResetFieldViewerArchiveHandler = @"ResetFieldViewerArchiveHandler";
        internal const string SetFieldViewerArchiveHandlerData = @"SetFieldViewerArchiveHandlerData";
        internal const string SaveStagedFieldViewerArchiveToNewArchive = @"SaveStagedFieldViewerArchiveToNewArchive";
        internal const string SaveStagedFieldViewerArchiveToNewArchiveWithDefaultFileName = @"SaveStagedFieldViewerArchiveToNewArchiveWithDefaultFileName";
        internal const string DoNotSaveStagedFieldViewerArchive = @"DoNotSaveStagedFieldViewerArchive";
        internal const string OpenFieldViewerArchive = @"OpenFieldViewerArchive";
        internal const string SaveFieldViewerArchive = @"SaveFieldViewerArchive";
        internal const string SaveFieldViewerArchiveToNewArchive = @"SaveFieldViewerArchiveToNewArchive";
        internal const string DoNotSaveFieldViewerArchive = @"DoNotSaveFieldViewerArchive";
        /// <summary>
        /// The app-wide AssistQueryDiscardUnsavedData below is a different string from this one, so
        /// the field viewer and app-level discard queries never share a key.
        /// </summary>
        internal const string QueryDiscardUnsavedFieldViewerData = @"QueryDiscardUnsavedFieldViewerData";
        internal const string AssistBrowseFieldViewerArchiveFileToOpen = @"AssistBrowseFieldViewerArchiveFileToOpen";
        internal const string AssistBrowseFieldViewerArchiveFileToSave = @"AssistBrowseFieldViewerArchiveFileToSave";
        internal const string AssistBrowseFieldViewerDefaultFolder = @"AssistBrowseFieldViewerDefaultFolder";
        #endregion

        #region [ Snapshot Viewer - General - Data ]
        /// <summary>
        /// This is the snapshot viewer counterpart of the field viewer general pair, with the same
        /// two-key shape.
        /// </summary>
        internal const string BrowseSnapshotViewerDefaultFolderPath = @"BrowseSnapshotViewerDefaultFolderPath";
        internal const string HandleSnapshotViewerDeviceIdentificationResult = @"HandleSnapshotViewerDeviceIdentificationResult";
        #endregion

        #region [ Snapshot Viewer - Live - Data ]
        /// <summary>
        /// The snapshot viewer alone has a Live region, with Build/Set pairs for design and data
        /// plus update and stop-update keys.
        /// </summary>
        internal const string BuildSnapshotViewerLiveChartDesign = @"BuildSnapshotViewerLiveChartDesign";
        internal const string SetSnapshotViewerLiveChartDesign = @"SetSnapshotViewerLiveChartDesign";
        internal const string BuildSnapshotViewerLiveChartData = @"BuildSnapshotViewerLiveChartData";
        internal const string SetSnapshotViewerLiveChartData = @"SetSnapshotViewerLiveChartData";
        internal const string UpdateSnapshotViewerLiveChartData = @"UpdateSnapshotViewerLiveChartData";
        internal const string StopUpdateSnapshotViewerLiveChartData = @"StopUpdateSnapshotViewerLiveChartData";
        #endregion

        #region [ Snapshot Viewer - Recording - Data ]
        internal const string BuildSnapshotViewerRecordingChartDesign = @"BuildSnapshotViewerRecordingChartDesign";
        internal const string SetSnapshotViewerRecordingChartDesign = @"SetSnapshotViewerRecordingChartDesign";
        internal const string BuildSnapshotViewerRecordingChartData = @"BuildSnapshotViewerRecordingChartData";
        internal const string SetSnapshotViewerRecordingChartData = @"SetSnapshotViewerRecordingChartData";
        internal const string UpdateSnapshotViewerRecordingChartData = @"UpdateSnapshotViewerRecordingChartData";
        internal const string StopUpdateSnapshotViewerRecordingChartData = @"StopUpdateSnapshotViewerRecordingChartData";
        /// <summary>
        /// The recording group adds a Navigate key after the six that mirror the live group. The
        /// field viewer's recording region has no navigation key.
        /// </summary>
        internal const string NavigateSnapshotViewerRecordingChartData = @"NavigateSnapshotViewerRecordingChartData";
        #endregion

        #region [ Snapshot Viewer - Archive - Data ]
        internal const string BuildSnapshotViewerArchiveChartDesign = @"BuildSnapshotViewerArchiveChartDesign";
        internal const string SetSnapshotViewerArchiveChartDesign = @"SetSnapshotViewerArchiveChartDesign";
        internal const string BuildSnapshotViewerArchiveChartData = @"BuildSnapshotViewerArchiveChartData";
        internal const string SetSnapshotViewerArchiveChartData = @"SetSnapshotViewerArchiveChartData";
        internal const string SetSnapshotViewerCompressedArchiveChartData = @"SetSnapshotViewerCompressedArchiveChartData";
        internal const string UpdateSnapshotViewerArchiveChartData = @"UpdateSnapshotViewerArchiveChartData";
        internal const string NavigateSnapshotViewerArchiveChartData = @"NavigateSnapshotViewerArchiveChartData";
        /// <summary>
        /// Disable and Enable form a pair of separate keys with no shared base identifier. The
        /// region defines no SnapshotViewer segment-specific variant for live or recording.
        /// </summary>
        internal const string DisableSnapshotViewerChartNavigation = @"DisableSnapshotViewerChartNavigation";
        internal const string EnableSnapshotViewerChartNavigation = @"EnableSnapshotViewerChartNavigation";
        #endregion

        #region [ Snapshot Viewer - Archive - Page Related ]
        /// <summary>
        /// This is the snapshot viewer mirror of the field viewer's fourteen archive page keys,
        /// including the Staged save variants and the AssistBrowse keys.
        /// </summary>
        internal const string StageSnapshotViewerArchive = @"StageSnapshotViewerArchive";
        internal const string ResetSnapshotViewerArchiveHandler = @"ResetSnapshotViewerArchiveHandler";
        internal const string SetSnapshotViewerArchiveHandlerData = @"SetSnapshotViewerArchiveHandlerData";
        internal const string SaveStagedSnapshotViewerArchiveToNewArchive = @"SaveStagedSnapshotViewerArchiveToNewArchive";
        internal const string SaveStagedSnapshotViewerArchiveToNewArchiveWithDefaultFileName = @"SaveStagedSnapshotViewerArchiveToNewArchiveWithDefaultFileName";
        internal const string DoNotSaveStagedSnapshotViewerArchive = @"DoNotSaveStagedSnapshotViewerArchive";
        internal const string OpenSnapshotViewerArchive = @"OpenSnapshotViewerArchive";
        internal const string SaveSnapshotViewerArchive = @"SaveSnapshotViewerArchive";
        internal const string SaveSnapshotViewerArchiveToNewArchive = @"SaveSnapshotViewerArchiveToNewArchive";
        internal const string DoNotSaveSnapshotViewerArchive = @"DoNotSaveSnapshotViewerArchive";
        internal const string QueryDiscardUnsavedSnapshotViewerData = @"QueryDiscardUnsavedSnapshotViewerData";
        internal const string AssistBrowseSnapshotViewerArchiveFileToOpen = @"AssistBrowseSnapshotViewerArchiveFileToOpen";
        internal const string AssistBrowseSnapshotViewerArchiveFileToSave = @"AssistBrowseSnapshotViewerArchiveFileToSave";
        internal const string AssistBrowseSnapshotViewerDefaultFolder = @"AssistBrowseSnapshotViewerDefaultFolder";
        #endregion

        #region [ App ]
        internal const string AssistQueryDiscardUnsavedData = @"AssistQueryDiscardUnsavedData";
        /// <summary>
        /// These three values begin with a lowercase letter, unlike every other value declared in
        /// this class. Any case-sensitive comparison must therefore use the exact text
        /// hasUnsavedData and its siblings, not the capitalized constant names.
        /// </summary>
        internal const string HasUnsavedData = @"hasUnsavedData";
        internal const string HasUnsavedFieldViewerData = @"hasUnsavedFieldViewerData";
        internal const string HasUnsavedSnapshotViewerData = @"hasUnsavedSnapshotViewerData";
        /// <summary>
        /// The value has a dot where the constant name has an underscore, because a dot cannot
        /// appear in a C# identifier. Code needs this constant to get Internal.UpdateDtmInformation
        /// without retyping it.
        /// </summary>
        internal const string Internal_UpdateDtmInformation = @"Internal.UpdateDtmInformation";
        /// <summary>
        /// These five item identifiers use the item type, then an underscore, then the event or
        /// action, the same form as the communication settings _ValueChanged and _ExecuteCommand
        /// keys.
        /// </summary>
        internal const string ExecuteCommandItem_Action = @"ExecuteCommandItem_Action";
        internal const string HandleValueHolderItem_ValueChanged = @"HandleValueHolderItem_ValueChanged";
        internal const string HandleSelectableItem_SelectionStateChanged = @"HandleSelectableItem_SelectionStateChanged";
        internal const string HandleLabelItem_IconChanged = @"HandleLabelItem_IconChanged";
        internal const string HandleCommandItem_EnabledChanged = @"HandleCommandItem_EnabledChanged";
        /// <summary>
        /// The two summary keys are Set-only, with no Build counterparts in this class.
        /// </summary>
        internal const string SetDeviceSummaryData = @"SetDeviceSummaryData";
        internal const string SetDtmSummaryData = @"SetDtmSummaryData";
        /// <summary>
        /// The last Build/Set pair follows the same suffix convention as the flash and viewer
        /// regions, with the OpenSourceLicensesHtml suffix shared by both names and values.
        /// </summary>
        internal const string BuildOpenSourceLicensesHtml = @"BuildOpenSourceLicensesHtml";
        internal const string SetOpenSourceLicensesHtml = @"SetOpenSourceLicensesHtml";
        #endregion
    }
}
