/*
 * Gathers the fixed strings the UI layer uses as element names (the Tag_ constants), as keys and
 * option values (the Value_ constants) and as icon keys, so that code writing and code reading the
 * same data spell each name once. The class derives from InterDtmShared.UI2.XmlConsts, so code
 * that names JalmeZa.UI2.Shared.XmlConsts reaches both the constants here and any accessible ones
 * inherited from that base. Every member is an internal const string, so there is no state and no
 * call order, and the compiler copies each literal into every place that uses it. Several literals
 * are shared between groups, so the enclosing element, not the string alone, tells which meaning
 * applies.
 */
namespace JalmeZa.UI2.Shared
{
    /// <summary>
    /// Every member is a const and therefore implicitly static, so callers write XmlConsts.Name
    /// without an instance; a constant declared here with the same name as an inherited one would
    /// hide the base member for callers using this type.
    /// </summary>
    internal class XmlConsts : InterDtmShared.UI2.XmlConsts
    {
        #region Tag_MainOperationApp


        /// <summary>
        /// The literal starts with an upper-case letter, like the other Tag_ names, so under
        /// ordinal comparison "mainOperationApp" would not match it.
        /// </summary>
        internal const string Tag_MainOperationApp_Main = @"MainOperationApp";


        #endregion
        #region Value_MenuItem_Guidance


        /// <summary>
        /// Each menu literal is "menuItem_" followed by the rest of the constant name; for example,
        /// Value_MenuItem_StandardFlash holds "menuItem_StandardFlash". All literals in this group
        /// are distinct, so each one can serve as a unique key among menu items.
        /// </summary>
        internal const string Value_MenuItem_Guidance = @"menuItem_Guidance";
        /// <summary>
        /// The dashboard entry and the four transport entries below it (TcpIp, Fxa291, Ble, Usb)
        /// each have a wizard key of the same suffix in the Value_Wizard group, e.g.
        /// "menuItem_CommunicationUsb" and "wizard_CommunicationUsb".
        /// </summary>
        internal const string Value_MenuItem_CommunicationWizardDashboard = @"menuItem_CommunicationWizardDashboard";
        internal const string Value_MenuItem_CommunicationTcpIp = @"menuItem_CommunicationTcpIp";
        internal const string Value_MenuItem_CommunicationFxa291 = @"menuItem_CommunicationFxa291";
        internal const string Value_MenuItem_CommunicationBle = @"menuItem_CommunicationBle";
        internal const string Value_MenuItem_CommunicationUsb = @"menuItem_CommunicationUsb";

        /// <summary>
        /// The two flash entries match the wizard keys "wizard_StandardFlash" and
        /// "wizard_ExpertFlash"; the dashboard entry has no wizard key of its own in this class.
        /// </summary>
        internal const string Value_MenuItem_FlashWizardDashboard = @"menuItem_FlashWizardDashboard";
        internal const string Value_MenuItem_StandardFlash = @"menuItem_StandardFlash";
        internal const string Value_MenuItem_ExpertFlash = @"menuItem_ExpertFlash";

        /// <summary>
        /// The recording and archive entries match wizard keys of the same suffix, for example
        /// "menuItem_FieldViewerArchive" and "wizard_FieldViewerArchive".
        /// </summary>
        internal const string Value_MenuItem_FieldViewerWizardDashboard = @"menuItem_FieldViewerWizardDashboard";
        internal const string Value_MenuItem_FieldViewerRecording = @"menuItem_FieldViewerRecording";
        internal const string Value_MenuItem_FieldViewerArchive = @"menuItem_FieldViewerArchive";
        /// <summary>
        /// The snapshot viewer has three entries (Live, Recording, Archive), one more than the
        /// field viewer, and each has a wizard key of the same suffix.
        /// </summary>
        internal const string Value_MenuItem_SnapshotViewerWizardDashboard = @"menuItem_SnapshotViewerWizardDashboard";
        internal const string Value_MenuItem_SnapshotViewerLive = @"menuItem_SnapshotViewerLive";
        internal const string Value_MenuItem_SnapshotViewerRecording = @"menuItem_SnapshotViewerRecording";
        internal const string Value_MenuItem_SnapshotViewerArchive = @"menuItem_SnapshotViewerArchive";

        /// <summary>
        /// These entries have no wizard key in this class.
        /// </summary>
        internal const string Value_MenuItem_System = @"menuItem_System";
        internal const string Value_MenuItem_Settings = @"menuItem_Settings";
        internal const string Value_MenuItem_SupportedDevices = @"menuItem_SupportedDevices";
        /// <summary>
        /// These differ from the InfoData section tags "FlashSupportedDevices" and
        /// "FieldViewerSupportedDevices" only by the "menuItem_" prefix, so the two sets cannot be
        /// used in place of each other.
        /// </summary>
        internal const string Value_MenuItem_FlashSupportedDevices = @"menuItem_FlashSupportedDevices";
        internal const string Value_MenuItem_FieldViewerSupportedDevices = @"menuItem_FieldViewerSupportedDevices";

        /// <summary>
        /// "menuItem_Info" is a prefix of no other literal in this group, because the nearest
        /// match, "menuItem_OpenSourceLicenses", starts differently after the underscore.
        /// </summary>
        internal const string Value_MenuItem_Info = @"menuItem_Info";
        internal const string Value_MenuItem_OpenSourceLicenses = @"menuItem_OpenSourceLicenses";


        #endregion
        #region Value_Wizard


        /// <summary>
        /// Each wizard key is "wizard_" plus the wizard name, and each chapter key extends its
        /// wizard key with "_" and the chapter name. For example, "wizard_CommunicationTcpIp" is a
        /// prefix of "wizard_CommunicationTcpIp_DtmChapter", so a StartsWith test on a wizard key
        /// also matches every one of its chapters.
        /// </summary>
        internal const string Value_Wizard_CommunicationTcpIp = @"wizard_CommunicationTcpIp";
        internal const string Value_Wizard_CommunicationTcpIp_DtmChapter = @"wizard_CommunicationTcpIp_DtmChapter";
        internal const string Value_Wizard_CommunicationTcpIp_AssociatedDeviceChapter = @"wizard_CommunicationTcpIp_AssociatedDeviceChapter";
        internal const string Value_Wizard_CommunicationTcpIp_DeviceAccessStatusChapter = @"wizard_CommunicationTcpIp_DeviceAccessStatusChapter";
        internal const string Value_Wizard_CommunicationTcpIp_DevicePasswordChapter = @"wizard_CommunicationTcpIp_DevicePasswordChapter";
        /// <summary>
        /// Only two chapter keys are declared for this wizard; unlike TcpIp, it has no Dtm or
        /// password chapter key here.
        /// </summary>
        internal const string Value_Wizard_CommunicationFxa291 = @"wizard_CommunicationFxa291";
        internal const string Value_Wizard_CommunicationFxa291_AssociatedDeviceChapter = @"wizard_CommunicationFxa291_AssociatedDeviceChapter";
        internal const string Value_Wizard_CommunicationFxa291_DeviceAccessStatusChapter = @"wizard_CommunicationFxa291_DeviceAccessStatusChapter";
        /// <summary>
        /// No chapter keys are declared for this wizard in this class.
        /// </summary>
        internal const string Value_Wizard_CommunicationBle = @"wizard_CommunicationBle";
        /// <summary>
        /// Only the associated-device chapter key is declared for this wizard.
        /// </summary>
        internal const string Value_Wizard_CommunicationUsb = @"wizard_CommunicationUsb";
        internal const string Value_Wizard_CommunicationUsb_AssociatedDeviceChapter = @"wizard_CommunicationUsb_AssociatedDeviceChapter";

        /// <summary>
        /// The seven chapter suffixes here (Configuration, Container, Details, Start, Progress,
        /// Result, Report) are the same seven used by the expert flash wizard below; only the
        /// wizard part of the key differs.
        /// </summary>
        internal const string Value_Wizard_StandardFlash = @"wizard_StandardFlash";
        internal const string Value_Wizard_StandardFlash_ConfigurationChapter = @"wizard_StandardFlash_ConfigurationChapter";
        internal const string Value_Wizard_StandardFlash_ContainerChapter = @"wizard_StandardFlash_ContainerChapter";
        internal const string Value_Wizard_StandardFlash_DetailsChapter = @"wizard_StandardFlash_DetailsChapter";
        internal const string Value_Wizard_StandardFlash_StartChapter = @"wizard_StandardFlash_StartChapter";
        internal const string Value_Wizard_StandardFlash_ProgressChapter = @"wizard_StandardFlash_ProgressChapter";
        internal const string Value_Wizard_StandardFlash_ResultChapter = @"wizard_StandardFlash_ResultChapter";
        internal const string Value_Wizard_StandardFlash_ReportChapter = @"wizard_StandardFlash_ReportChapter";

        /// <summary>
        /// Mirrors the standard flash set chapter for chapter, so code that builds a chapter key
        /// from a wizard key and a suffix works for either flash wizard.
        /// </summary>
        internal const string Value_Wizard_ExpertFlash = @"wizard_ExpertFlash";
        internal const string Value_Wizard_ExpertFlash_ConfigurationChapter = @"wizard_ExpertFlash_ConfigurationChapter";
        internal const string Value_Wizard_ExpertFlash_ContainerChapter = @"wizard_ExpertFlash_ContainerChapter";
        internal const string Value_Wizard_ExpertFlash_DetailsChapter = @"wizard_ExpertFlash_DetailsChapter";
        internal const string Value_Wizard_ExpertFlash_StartChapter = @"wizard_ExpertFlash_StartChapter";
        internal const string Value_Wizard_ExpertFlash_ProgressChapter = @"wizard_ExpertFlash_ProgressChapter";
        internal const string Value_Wizard_ExpertFlash_ResultChapter = @"wizard_ExpertFlash_ResultChapter";
        internal const string Value_Wizard_ExpertFlash_ReportChapter = @"wizard_ExpertFlash_ReportChapter";

        /// <summary>
        /// The recording wizard ends with an Export chapter, while the archive wizard starts with a
        /// DataSource chapter; both share Configuration, Parameter and Chart.
        /// </summary>
        internal const string Value_Wizard_FieldViewerRecording = @"wizard_FieldViewerRecording";
        internal const string Value_Wizard_FieldViewerRecording_ConfigurationChapter = @"wizard_FieldViewerRecording_ConfigurationChapter";
        internal const string Value_Wizard_FieldViewerRecording_ParameterChapter = @"wizard_FieldViewerRecording_ParameterChapter";
        internal const string Value_Wizard_FieldViewerRecording_ChartChapter = @"wizard_FieldViewerRecording_ChartChapter";
        internal const string Value_Wizard_FieldViewerRecording_ExportChapter = @"wizard_FieldViewerRecording_ExportChapter";
        /// <summary>
        /// Four chapter keys, the same count as the recording wizard, but DataSource takes the
        /// place of Export.
        /// </summary>
        internal const string Value_Wizard_FieldViewerArchive = @"wizard_FieldViewerArchive";
        internal const string Value_Wizard_FieldViewerArchive_DataSourceChapter = @"wizard_FieldViewerArchive_DataSourceChapter";
        internal const string Value_Wizard_FieldViewerArchive_ConfigurationChapter = @"wizard_FieldViewerArchive_ConfigurationChapter";
        internal const string Value_Wizard_FieldViewerArchive_ParameterChapter = @"wizard_FieldViewerArchive_ParameterChapter";
        internal const string Value_Wizard_FieldViewerArchive_ChartChapter = @"wizard_FieldViewerArchive_ChartChapter";

        /// <summary>
        /// The snapshot viewer wizards have no Parameter chapter key, unlike the field viewer ones;
        /// the live wizard has only Configuration and Chart.
        /// </summary>
        internal const string Value_Wizard_SnapshotViewerLive = @"wizard_SnapshotViewerLive";
        internal const string Value_Wizard_SnapshotViewerLive_ConfigurationChapter = @"wizard_SnapshotViewerLive_ConfigurationChapter";
        internal const string Value_Wizard_SnapshotViewerLive_ChartChapter = @"wizard_SnapshotViewerLive_ChartChapter";
        /// <summary>
        /// Recording adds an Export chapter to the Configuration and Chart chapters of the live
        /// wizard.
        /// </summary>
        internal const string Value_Wizard_SnapshotViewerRecording = @"wizard_SnapshotViewerRecording";
        internal const string Value_Wizard_SnapshotViewerRecording_ConfigurationChapter = @"wizard_SnapshotViewerRecording_ConfigurationChapter";
        internal const string Value_Wizard_SnapshotViewerRecording_ChartChapter = @"wizard_SnapshotViewerRecording_ChartChapter";
        internal const string Value_Wizard_SnapshotViewerRecording_ExportChapter = @"wizard_SnapshotViewerRecording_ExportChapter";
        /// <summary>
        /// Archive adds a DataSource chapter in front of Configuration and Chart, as the field
        /// viewer archive does.
        /// </summary>
        internal const string Value_Wizard_SnapshotViewerArchive = @"wizard_SnapshotViewerArchive";
        internal const string Value_Wizard_SnapshotViewerArchive_DataSourceChapter = @"wizard_SnapshotViewerArchive_DataSourceChapter";
        internal const string Value_Wizard_SnapshotViewerArchive_ConfigurationChapter = @"wizard_SnapshotViewerArchive_ConfigurationChapter";
        internal const string Value_Wizard_SnapshotViewerArchive_ChartChapter = @"wizard_SnapshotViewerArchive_ChartChapter";

        /// <summary>
        /// This key starts with "wizard_" but does not start with any single wizard key followed by
        /// "_", so a StartsWith test on a specific wizard's key does not match it; it is not tied
        /// to any one wizard.
        /// </summary>
        internal const string Value_Wizard_FinalChapter = @"wizard_FinalChapter";

        #endregion
        #region Value_Wizard_Label


        /// <summary>
        /// Five generic label keys, "label1" to "label5". The first four share their literals with
        /// Tag_InfoData_Entry_Label1 to Label4, so a string match alone cannot tell which group a
        /// "label2" belongs to; Label5 has no InfoData counterpart.
        /// </summary>
        internal const string Value_Wizard_Label1 = @"label1";
        internal const string Value_Wizard_Label2 = @"label2";
        internal const string Value_Wizard_Label3 = @"label3";
        internal const string Value_Wizard_Label4 = @"label4";
        internal const string Value_Wizard_Label5 = @"label5";


        #endregion
        #region Value_IconKey


        /// <summary>
        /// Icon keys are all lower case with underscores, unlike the camelCase status values
        /// further down. The six keys here share the "namur_" prefix, and the flash icon keys near
        /// the end of the class are aliases of these.
        /// </summary>
        internal const string Value_IconKey_Namur_CheckFunction = @"namur_checkfunction";
        internal const string Value_IconKey_Namur_Failure = @"namur_failure";
        internal const string Value_IconKey_Namur_Good = @"namur_good";
        internal const string Value_IconKey_Namur_Maintenance = @"namur_maintenance";
        internal const string Value_IconKey_Namur_NotCategorized = @"namur_notcategorized";
        internal const string Value_IconKey_Namur_OutOfSpecification = @"namur_outofspecification";
        /// <summary>
        /// These two keys use a "signal_status_" prefix instead of "namur_". No flash icon alias
        /// points to them or to namur_maintenance.
        /// </summary>
        internal const string Value_IconKey_SignalStatusOffline = @"signal_status_offline";
        internal const string Value_IconKey_SignalStatusNotAvailable = @"signal_status_not_available";


        #endregion
        #region Tag_InfoData


        /// <summary>
        /// The InfoData names pair each value tag with a "...Label" tag; for example,
        /// "setupVersion" goes with "setupVersionLabel". The value literal is a prefix of its label
        /// literal, so a StartsWith test on "setupName" also matches "setupNameLabel".
        /// </summary>
        internal const string Tag_InfoData_SetupInformation = @"SetupInformation";
        internal const string Tag_InfoData_SetupNameLabel = @"setupNameLabel";
        internal const string Tag_InfoData_SetupName = @"setupName";
        internal const string Tag_InfoData_SetupVersionLabel = @"setupVersionLabel";
        internal const string Tag_InfoData_SetupVersion = @"setupVersion";
        internal const string Tag_InfoData_SetupManufacturerLabel = @"setupManufacturerLabel";
        internal const string Tag_InfoData_SetupManufacturer = @"setupManufacturer";
        /// <summary>
        /// Section tags start with an upper-case letter ("DtmInformation"), while the entries
        /// inside start lower case; the Dtm block has three pairs (name, version, date), like the
        /// setup block's name, version and manufacturer.
        /// </summary>
        internal const string Tag_InfoData_DtmInformation = @"DtmInformation";
        internal const string Tag_InfoData_DtmNameLabel = @"dtmNameLabel";
        internal const string Tag_InfoData_DtmName = @"dtmName";
        internal const string Tag_InfoData_DtmVersionLabel = @"dtmVersionLabel";
        internal const string Tag_InfoData_DtmVersion = @"dtmVersion";
        internal const string Tag_InfoData_DtmDateLabel = @"dtmDateLabel";
        internal const string Tag_InfoData_DtmDate = @"dtmDate";
        /// <summary>
        /// Upper-case section tags that differ from the menu values
        /// "menuItem_FlashSupportedDevices" and "menuItem_FieldViewerSupportedDevices" by prefix
        /// and casing.
        /// </summary>
        internal const string Tag_InfoData_FlashSupportedDevices = @"FlashSupportedDevices";
        internal const string Tag_InfoData_FieldViewerSupportedDevices = @"FieldViewerSupportedDevices";
        /// <summary>
        /// "Section" and "Entry" are generic names shared by both supported-device lists; what a
        /// Section means depends on which of the two parent tags above encloses it.
        /// </summary>
        internal const string Tag_InfoData_Section = @"Section";
        internal const string Tag_InfoData_Entry = @"Entry";
        /// <summary>
        /// Same literals as Value_Wizard_Label1 to Label4; there is no fifth entry label here, so
        /// an Entry can carry at most these four label names from this class.
        /// </summary>
        internal const string Tag_InfoData_Entry_Label1 = @"label1";
        internal const string Tag_InfoData_Entry_Label2 = @"label2";
        internal const string Tag_InfoData_Entry_Label3 = @"label3";
        internal const string Tag_InfoData_Entry_Label4 = @"label4";
        /// <summary>
        /// Both tags start upper case, like the section tags, and neither is paired with a
        /// "...Label" tag.
        /// </summary>
        internal const string Tag_InfoData_Copyright = @"Copyright";
        internal const string Tag_InfoData_CopyToClipboard = @"CopyToClipboard";


        #endregion

        #region Tag_DeviceSummaryData


        /// <summary>
        /// The root name is upper case; the keys below are lower camelCase.
        /// </summary>
        internal const string Tag_DeviceSummaryData_Main = @"DeviceSummaryData";

        /// <summary>
        /// "deviceTag", "deviceName" and "deviceSerialNumber" are also the literals of
        /// Value_FlashContainerInfo_DeviceTag, DeviceName and DeviceSerialNumber, so the same
        /// strings appear under two different root elements.
        /// </summary>
        internal const string Value_DeviceSummaryData_DeviceTag = @"deviceTag";
        internal const string Value_DeviceSummaryData_DeviceName = @"deviceName";
        internal const string Value_DeviceSummaryData_DeviceSerialNumber = @"deviceSerialNumber";
        /// <summary>
        /// "deviceAccessStatus" is distinct from the "accessStatus" used by the TcpIp and Fxa291
        /// settings groups, so the two do not collide even under a StartsWith test on
        /// "accessStatus".
        /// </summary>
        internal const string Value_DeviceSummaryData_DeviceAccessStatus = @"deviceAccessStatus";
        internal const string Value_DeviceSummaryData_ConnectionState = @"connectionState";

        /// <summary>
        /// "dtmTag" is the only Dtm key in this device group.
        /// </summary>
        internal const string Value_DeviceSummaryData_DtmTag = @"dtmTag";


        #endregion
        #region Tag_DtmSummaryData


        /// <summary>
        /// Upper-case root name; its keys below are lower camelCase.
        /// </summary>
        internal const string Tag_DtmSummaryData_Main = @"DtmSummaryData";

        /// <summary>
        /// The eight status values below are the allowed values for "signalStatus" from this class.
        /// </summary>
        internal const string Value_DtmSummaryData_SignalStatus = @"signalStatus";

        /// <summary>
        /// The status literals are camelCase, while the icon keys are lower case with a prefix, so
        /// no plain string concatenation links them. For example, "namur_" + "checkFunction" gives
        /// "namur_checkFunction", which differs from "namur_checkfunction" under ordinal
        /// comparison; "ok" has no "namur_ok" key at all, so any mapping to icons has to be
        /// explicit.
        /// </summary>
        internal const string Value_DtmSummaryData_SignalStatus_Ok = @"ok";
        internal const string Value_DtmSummaryData_SignalStatus_Failure = @"failure";
        internal const string Value_DtmSummaryData_SignalStatus_CheckFunction = @"checkFunction";
        internal const string Value_DtmSummaryData_SignalStatus_Maintenance = @"maintenance";
        internal const string Value_DtmSummaryData_SignalStatus_OutOfSpecification = @"outOfSpecification";
        internal const string Value_DtmSummaryData_SignalStatus_NotCategorized = @"notCategorized";
        /// <summary>
        /// "offline" and "notAvailable" correspond by name to the two "signal_status_" icon keys,
        /// but their spellings differ ("notAvailable" against "signal_status_not_available").
        /// </summary>
        internal const string Value_DtmSummaryData_SignalStatus_Offline = @"offline";
        internal const string Value_DtmSummaryData_SignalStatus_NotAvailable = @"notAvailable";

        internal const string Value_DtmSummaryData_Dummy = @"dummy";


        #endregion

        #region Tag_Settings


        /// <summary>
        /// Upper-case root name for the settings group.
        /// </summary>
        internal const string Tag_Settings_Main = @"Settings";

        /// <summary>
        /// Three modes, "off", "once" and "always". The literal "off" is also
        /// Value_FieldViewerParameterSelection_TriggerMode_Off, so the same string means different
        /// things under different keys.
        /// </summary>
        internal const string Value_Settings_CompatibilityMode = @"compatibilityMode";
        internal const string Value_Settings_CompatibilityMode_Off = @"off";
        internal const string Value_Settings_CompatibilityMode_Once = @"once";
        internal const string Value_Settings_CompatibilityMode_Always = @"always";

        /// <summary>
        /// The constant names end in "Path", but the literals end in "Folder"
        /// ("fieldViewerDefaultFolder"); only the literal is compared.
        /// </summary>
        internal const string Value_Settings_FieldViewer_DefaultFolderPath = @"fieldViewerDefaultFolder";
        internal const string Value_Settings_FieldViewer_BrowseDefaultFolder = @"fieldViewerBrowseDefaultFolder";
        /// <summary>
        /// Same shape as the field viewer pair above, with "snapshotViewer" in place of
        /// "fieldViewer"; the four literals are distinct.
        /// </summary>
        internal const string Value_Settings_SnapshotViewer_DefaultFolderPath = @"snapshotViewerDefaultFolder";
        internal const string Value_Settings_SnapshotViewer_BrowseDefaultFolder = @"snapshotViewerBrowseDefaultFolder";


        #endregion
        #region Tag_CommunicationSettingsTcpIp


        /// <summary>
        /// Upper-case root name; the TcpIp, Fxa291 and Usb settings groups each have a root tag and
        /// a lower-case "settings..." key.
        /// </summary>
        internal const string Tag_CommunicationSettingsTcpIp_Main = @"CommunicationSettingsTcpIp";

        /// <summary>
        /// "settingsTcpIp" follows the same "settings" + transport pattern as "settingsFxa291" and
        /// "settingsUsb".
        /// </summary>
        internal const string Value_CommunicationSettingsTcpIp = @"settingsTcpIp";

        /// <summary>
        /// Two mutually named choices, "offlineOnly" and "tryOnline".
        /// </summary>
        internal const string Value_CommunicationSettingsTcpIp_OfflineOnly = @"offlineOnly";
        internal const string Value_CommunicationSettingsTcpIp_TryOnline = @"tryOnline";

        /// <summary>
        /// "chooseDtm" and "chosenDtm" differ in just two characters, so a typo between them still
        /// compiles but selects the other key.
        /// </summary>
        internal const string Value_CommunicationSettingsTcpIp_ChooseDtm = @"chooseDtm";
        internal const string Value_CommunicationSettingsTcpIp_ChosenDtm = @"chosenDtm";

        internal const string Value_CommunicationSettingsTcpIp_IPAddress = @"ipAddress";

        /// <summary>
        /// "choose" on its own is a short, generic literal and is distinct from "chooseDtm"; an
        /// ordinal equality test keeps them apart, but a StartsWith("choose") test would match
        /// both.
        /// </summary>
        internal const string Value_CommunicationSettingsTcpIp_DetectedDevices = @"detectedDevices";
        internal const string Value_CommunicationSettingsTcpIp_DetectedDevice_Choose = @"choose";
        internal const string Value_CommunicationSettingsTcpIp_RefreshDetectedDevices = @"refreshDetectedDevices";

        internal const string Value_CommunicationSettingsTcpIp_Port = @"port";

        /// <summary>
        /// The allowed timeout values are held as strings, not numbers. Ordinal sorting puts "10"
        /// before "2", so any ordering or range check has to parse them first; int.Parse on the
        /// five literals yields 1, 2, 5, 10 and 60.
        /// </summary>
        internal const string Value_CommunicationSettingsTcpIp_Timeout = @"timeout";
        internal const string Value_CommunicationSettingsTcpIp_Timeout_1 = @"1";
        internal const string Value_CommunicationSettingsTcpIp_Timeout_2 = @"2";
        internal const string Value_CommunicationSettingsTcpIp_Timeout_5 = @"5";
        internal const string Value_CommunicationSettingsTcpIp_Timeout_10 = @"10";
        internal const string Value_CommunicationSettingsTcpIp_Timeout_60 = @"60";

        /// <summary>
        /// The three password keys and the change action are distinct literals; "password" is a
        /// suffix of "resetPassword" (further below) but not a prefix of any key here.
        /// </summary>
        internal const string Value_CommunicationSettingsTcpIp_Password = @"password";
        internal const string Value_CommunicationSettingsTcpIp_NewPassword = @"newPassword";
        internal const string Value_CommunicationSettingsTcpIp_RepeatNewPassword = @"repeatNewPassword";
        internal const string Value_CommunicationSettingsTcpIp_ChangePassword = @"changePassword";

        /// <summary>
        /// These four keys are declared only for TcpIp; the Fxa291 and Usb groups have none of
        /// them.
        /// </summary>
        internal const string Value_CommunicationSettingsTcpIp_SerialNumber = @"serialNumber";
        internal const string Value_CommunicationSettingsTcpIp_OperatingTime = @"operatingTime";
        internal const string Value_CommunicationSettingsTcpIp_ResetCode = @"resetCode";
        internal const string Value_CommunicationSettingsTcpIp_ResetPassword = @"resetPassword";

        /// <summary>
        /// "accessStatus", "refreshAccessStatus" and "accessCode" are repeated with the same
        /// literals in the Fxa291 group, so these keys are told apart only by the enclosing
        /// settings element.
        /// </summary>
        internal const string Value_CommunicationSettingsTcpIp_AccessStatus = @"accessStatus";
        internal const string Value_CommunicationSettingsTcpIp_RefreshAccessStatus = @"refreshAccessStatus";
        internal const string Value_CommunicationSettingsTcpIp_AccessCode = @"accessCode";


        #endregion
        #region Tag_CommunicationSettingsFxa291


        /// <summary>
        /// Upper-case root name for the Fxa291 settings group.
        /// </summary>
        internal const string Tag_CommunicationSettingsFxa291_Main = @"CommunicationSettingsFxa291";

        internal const string Value_CommunicationSettingsFxa291 = @"settingsFxa291";

        /// <summary>
        /// "serialPort" and "refreshSerialPorts" differ from the Usb pair "device" and
        /// "refreshDevices" but follow the same item-and-refresh pattern.
        /// </summary>
        internal const string Value_CommunicationSettingsFxa291_SerialPort = @"serialPort";
        internal const string Value_CommunicationSettingsFxa291_RefreshSerialPorts = @"refreshSerialPorts";

        /// <summary>
        /// Only the key name for the baud rate is given here; no allowed values are declared in
        /// this class.
        /// </summary>
        internal const string Value_CommunicationSettingsFxa291_Baudrate = @"baudrate";

        /// <summary>
        /// Same literal as the TcpIp timeout key, but no list of allowed values is declared for
        /// this group.
        /// </summary>
        internal const string Value_CommunicationSettingsFxa291_Timeout = @"timeout";

        /// <summary>
        /// Identical literals to the TcpIp access keys.
        /// </summary>
        internal const string Value_CommunicationSettingsFxa291_AccessStatus = @"accessStatus";
        internal const string Value_CommunicationSettingsFxa291_RefreshAccessStatus = @"refreshAccessStatus";
        internal const string Value_CommunicationSettingsFxa291_AccessCode = @"accessCode";


        #endregion
        #region Tag_CommunicationSettingsUsb


        /// <summary>
        /// Upper-case root name for the Usb settings group, which has only a device selection and
        /// its refresh action.
        /// </summary>
        internal const string Tag_CommunicationSettingsUsb_Main = @"CommunicationSettingsUsb";

        internal const string Value_CommunicationSettingsUsb = @"settingsUsb";

        internal const string Value_CommunicationSettingsUsb_Device = @"device";
        internal const string Value_CommunicationSettingsUsb_RefreshDevices = @"refreshDevices";


        #endregion

        #region Tag_CommentData


        /// <summary>
        /// "comment" is also the literal of Value_FlashStartInfo_Comment,
        /// Value_FieldViewerChartDesign_Comment and Value_SnapshotViewerChartDesign_Comment, four
        /// uses of one string.
        /// </summary>
        internal const string Tag_CommentData_Main = @"CommentData";

        internal const string Value_CommentData_Hierarchy = @"hierarchy";
        internal const string Value_CommentData_Comment = @"comment";


        #endregion

        #region Tag_ArchiveHandlerData


        /// <summary>
        /// Upper-case root name for the archive-handling group.
        /// </summary>
        internal const string Tag_ArchiveHandlerData_Main = @"ArchiveHandlerData";

        internal const string Value_ArchiveFilePath = @"archiveFilePath";

        /// <summary>
        /// One selector key followed by four options for a staged archive. The last two options
        /// differ in prefix ("merge", "doNotSave"), so no shared prefix picks out just the save
        /// options.
        /// </summary>
        internal const string Value_SelectSaveStagedArchiveMethod = @"selectSaveStagedArchiveMethod";
        internal const string Value_SaveStagedArchiveToNewArchiveWithDefaultFileName = @"saveStagedArchiveToNewArchiveWithDefaultFileName";
        internal const string Value_SaveStagedArchiveToNewArchive = @"saveStagedArchiveToNewArchive";
        internal const string Value_MergeStagedArchiveIntoExistingArchive = @"mergeStagedArchiveIntoExistingArchive";
        internal const string Value_DoNotSaveStagedArchive = @"doNotSaveStagedArchive";

        /// <summary>
        /// The only open action in this group; no save or close counterpart shares its "open"
        /// prefix.
        /// </summary>
        internal const string Value_OpenArchive = @"openArchive";

        /// <summary>
        /// One selector key followed by three options; "saveArchive" is a prefix of
        /// "saveArchiveToNewArchive", so only an exact comparison tells them apart.
        /// </summary>
        internal const string Value_SelectSaveArchiveMethod = @"selectSaveArchiveMethod";
        internal const string Value_SaveArchive = @"saveArchive";
        internal const string Value_SaveArchiveToNewArchive = @"saveArchiveToNewArchive";
        internal const string Value_DoNotSaveArchive = @"doNotSaveArchive";

        /// <summary>
        /// Two description and filter pairs, one per viewer. Each description literal contains its
        /// filter literal as a prefix ("fieldViewerFileFilter" within
        /// "fieldViewerFileFilterDescription").
        /// </summary>
        internal const string Value_FieldViewerArchiveFileFilterDescription = @"fieldViewerFileFilterDescription";
        internal const string Value_FieldViewerArchiveFileFilter = @"fieldViewerFileFilter";
        internal const string Value_SnapshotViewerArchiveFileFilterDescription = @"snapshotViewerFileFilterDescription";
        internal const string Value_SnapshotViewerArchiveFileFilter = @"snapshotViewerFileFilter";

        /// <summary>
        /// The caption key and the three query keys are the message texts of this group; their
        /// literals do not include "archive" as a prefix, so they do not collide with the filter
        /// keys.
        /// </summary>
        internal const string Value_ArchiveMessageCaption = @"messageCaption";
        internal const string Value_CloseUiUnsavedDataQuery = @"closeUiUnsavedDataQuery";
        internal const string Value_UnsavedOnlineDataQuery = @"unsavedOnlineDataQuery";
        internal const string Value_ArchiveIsModifiedQuery = @"archiveIsModifiedQuery";

        /// <summary>
        /// Four discard modes: field viewer and snapshot viewer, each with unsaved online data or a
        /// modified archive. None of these literals equals "unsavedOnlineDataQuery" or
        /// "archiveIsModifiedQuery".
        /// </summary>
        internal const string Value_QueryDiscardMode_UnsavedFieldViewerOnlineData = @"unsavedFieldViewerOnlineData";
        internal const string Value_QueryDiscardMode_FieldViewerArchiveIsModified = @"fieldViewerArchiveIsModified";
        internal const string Value_QueryDiscardMode_UnsavedSnapshotViewerOnlineData = @"unsavedSnapshotViewerOnlineData";
        internal const string Value_QueryDiscardMode_SnapshotViewerArchiveIsModified = @"snapshotViewerArchiveIsModified";


        #endregion
        #region Tag_FlashContainerHandlerData


        /// <summary>
        /// Upper-case root name for the flash container selection group.
        /// </summary>
        internal const string Tag_FlashContainerHandlerData_Main = @"FlashContainerHandlerData";

        internal const string Value_FlashContainerFilePath = @"flashContainerFilePath";

        internal const string Value_SelectFlashContainer = @"selectFlashContainer";
        /// <summary>
        /// Two ways to obtain a container, picking one directly ("selectFlashContainer") or
        /// searching for a match, next to the file path key above.
        /// </summary>
        internal const string Value_FindMatchingFlashContainer = @"findMatchingFlashContainer";
        /// <summary>
        /// Follows the same description and filter pairing as the archive filters, with the filter
        /// literal a prefix of the description literal.
        /// </summary>
        internal const string Value_FlashContainerFileFilterDescription = @"flashContainerFileFilterDescription";
        internal const string Value_FlashContainerFileFilter = @"flashContainerFileFilter";


        #endregion
        #region Tag_FlashContainerInfo


        /// <summary>
        /// Keys come in two blocks: device properties and container properties. Several names
        /// repeat across blocks with a prefix, e.g. "deviceFirmwareRevision" against
        /// "containerFirmwareRevision" and "deviceName" against "containerDeviceName", so one
        /// property can be set from both sources.
        /// </summary>
        internal const string Tag_FlashContainerInfo_Main = @"FlashContainerInfo";

        /// <summary>
        /// The three device literals deviceName, deviceTag and deviceSerialNumber equal the
        /// DeviceSummaryData value literals of the same names.
        /// </summary>
        internal const string Value_FlashContainerInfo_DeviceProperties = @"deviceProperties";
        internal const string Value_FlashContainerInfo_DeviceFirmwareRevision = @"deviceFirmwareRevision";
        internal const string Value_FlashContainerInfo_DeviceName = @"deviceName";
        internal const string Value_FlashContainerInfo_DeviceTag = @"deviceTag";
        internal const string Value_FlashContainerInfo_DeviceSerialNumber = @"deviceSerialNumber";

        /// <summary>
        /// This block has no tag or serial number key, but it does have an id, a date and two
        /// flash-kind keys.
        /// </summary>
        internal const string Value_FlashContainerInfo_ContainerProperties = @"containerProperties";
        internal const string Value_FlashContainerInfo_FlashKind = @"flashKind";
        internal const string Value_FlashContainerInfo_FlashKindSymbol = @"flashKindSymbol";
        internal const string Value_FlashContainerInfo_ContainerFirmwareRevision = @"containerFirmwareRevision";
        internal const string Value_FlashContainerInfo_ContainerDeviceName = @"containerDeviceName";
        internal const string Value_FlashContainerInfo_ContainerId = @"containerId";
        internal const string Value_FlashContainerInfo_ContainerDate = @"containerDate";


        #endregion
        #region Tag_FlashDataTable


        /// <summary>
        /// Upper-case root name for the flash data table.
        /// </summary>
        internal const string Tag_FlashDataTable_Main = @"FlashDataTable";

        internal const string Value_FlashDataTable_GeneralProperties = @"generalProperties";
        /// <summary>
        /// The three column keys hold a property name and its two values, one from the physical
        /// device and one from the container device.
        /// </summary>
        internal const string Value_FlashDataTable_PropertyName = @"propertyName";
        internal const string Value_FlashDataTable_PropertyValuePhysicalDevice = @"propertyValuePhysicalDevice";
        internal const string Value_FlashDataTable_PropertyValueContainerDevice = @"propertyValueContainerDevice";
        internal const string Value_FlashDataTable_DefaultPropertyTag = @"defaultPropertyTag";


        #endregion
        #region Tag_FlashStartInfo


        /// <summary>
        /// Three lower camelCase keys follow this root; "comment" is shared with other groups as
        /// noted above.
        /// </summary>
        internal const string Tag_FlashStartInfo_Main = @"FlashStartInfo";

        internal const string Value_FlashStartInfo_StartWarning = @"startWarning";
        internal const string Value_FlashStartInfo_Customer = @"customer";
        internal const string Value_FlashStartInfo_Comment = @"comment";


        #endregion
        #region Tag_FlashStatusInfo


        /// <summary>
        /// One overall "status" key and a "messageList" key; the four "message..." keys below
        /// describe a single message in that list.
        /// </summary>
        internal const string Tag_FlashStatusInfo_Main = @"FlashStatusInfo";

        internal const string Value_FlashStatusInfo_Status = @"status";
        internal const string Value_FlashStatusInfo_MessageList = @"messageList";
        internal const string Value_FlashStatusInfo_MessageTimestamp = @"messageTimestamp";
        internal const string Value_FlashStatusInfo_MessageType = @"messageType";
        internal const string Value_FlashStatusInfo_MessageCode = @"messageCode";
        internal const string Value_FlashStatusInfo_MessageText = @"messageText";


        #endregion
        #region Tag_FlashResultInfo


        /// <summary>
        /// Two keys: the overall result and its details.
        /// </summary>
        internal const string Tag_FlashResultInfo_Main = @"FlashResultInfo";

        internal const string Value_FlashResultInfo_OverallResult = @"overallResult";
        internal const string Value_FlashResultInfo_Details = @"details";


        #endregion
        #region Value_IconKey


        /// <summary>
        /// Each flash icon key is defined as another const, so it resolves at compile time to that
        /// literal: Value_IconKey_FlashModuleWillNotBeFlashed1 is "namur_good". Changing
        /// Value_IconKey_Namur_Good also changes it and every other alias of it.
        /// </summary>
        internal const string Value_IconKey_FlashModuleWillNotBeFlashed1 = Value_IconKey_Namur_Good;
        /// <summary>
        /// A second "will not be flashed" key resolves to "namur_notcategorized", so the two keys
        /// of that state show different icons.
        /// </summary>
        internal const string Value_IconKey_FlashModuleWillNotBeFlashed2 = Value_IconKey_Namur_NotCategorized;
        /// <summary>
        /// Resolves to "namur_checkfunction", the same literal as Value_IconKey_FlashInfoNotEqual.
        /// </summary>
        internal const string Value_IconKey_FlashModuleWillBeFlashed = Value_IconKey_Namur_CheckFunction;
        /// <summary>
        /// Resolves to "namur_failure", as do Value_IconKey_FlashInfoError and
        /// Value_IconKey_FlashResultFailure.
        /// </summary>
        internal const string Value_IconKey_FlashModuleFlashForbidden = Value_IconKey_Namur_Failure;

        /// <summary>
        /// Three aliases here resolve to "namur_good" (this one, FlashModuleWillNotBeFlashed1 and
        /// FlashResultSuccess), so a switch with case labels for two of them is rejected by the
        /// compiler as a duplicate, and a received key cannot be traced back to just one of them.
        /// </summary>
        internal const string Value_IconKey_FlashInfoEqual = Value_IconKey_Namur_Good;
        internal const string Value_IconKey_FlashInfoNotEqual = Value_IconKey_Namur_CheckFunction;
        internal const string Value_IconKey_FlashInfoError = Value_IconKey_Namur_Failure;

        /// <summary>
        /// Success and failure map to the good and failure icon keys.
        /// </summary>
        internal const string Value_IconKey_FlashResultSuccess = Value_IconKey_Namur_Good;
        internal const string Value_IconKey_FlashResultFailure = Value_IconKey_Namur_Failure;

        /// <summary>
        /// This is the only alias of "namur_outofspecification"; no alias points to
        /// namur_maintenance or to either signal_status key.
        /// </summary>
        internal const string Value_IconKey_FlashStartWarning = Value_IconKey_Namur_OutOfSpecification;


        #endregion

        #region Tag_FlashReportBuilderSettings


        /// <summary>
        /// Upper-case root name for the flash report settings group.
        /// </summary>
        internal const string Tag_FlashReportBuilderSettings_Main = @"FlashReportBuilderSettings";

        /// <summary>
        /// The name ends in "Path", but the literal is "outputFolder"; it pairs with the browse key
        /// below, like the folder keys in the settings group.
        /// </summary>
        internal const string Value_FlashReportBuilderSettings_OutputFolderPath = @"outputFolder";
        internal const string Value_FlashReportBuilderSettings_BrowseOutputFolder = @"browseOutputFolder";

        /// <summary>
        /// "options" is a generic literal that appears only once in this class.
        /// </summary>
        internal const string Value_FlashReportBuilderSettings_Options = @"options";

        /// <summary>
        /// One selector key followed by two choices, "combined" and "individual".
        /// </summary>
        internal const string Value_FlashReportBuilderSettings_ReportType = @"reportType";
        internal const string Value_FlashReportBuilderSettings_Combined = @"combined";
        internal const string Value_FlashReportBuilderSettings_Individual = @"individual";

        /// <summary>
        /// Two choices; "notCreateXml" and "createXml" differ by their prefix only.
        /// </summary>
        internal const string Value_FlashReportBuilderSettings_XmlHandling = @"xmlHandling";
        internal const string Value_FlashReportBuilderSettings_NotCreateXml = @"notCreateXml";
        internal const string Value_FlashReportBuilderSettings_CreateXml = @"createXml";

        /// <summary>
        /// Three choices, where "createPdf" is a prefix of no other literal but is contained in
        /// "notCreatePdf" and related to "createAndOpenPdf".
        /// </summary>
        internal const string Value_FlashReportBuilderSettings_PdfHandling = @"pdfHandling";
        internal const string Value_FlashReportBuilderSettings_NotCreatePdf = @"notCreatePdf";
        internal const string Value_FlashReportBuilderSettings_CreatePdf = @"createPdf";
        internal const string Value_FlashReportBuilderSettings_CreateAndOpenPdf = @"createAndOpenPdf";

        /// <summary>
        /// A language key and a default language code key; no language values are declared in this
        /// class.
        /// </summary>
        internal const string Value_FlashReportBuilderSettings_ReportLanguage = @"reportLanguage";
        internal const string Value_FlashReportBuilderSettings_DefaultLanguageCode = @"defaultLanguageCode";


        #endregion

        #region Tag_FieldViewerParameterSelection


        /// <summary>
        /// Upper-case root name for field viewer parameter selection.
        /// </summary>
        internal const string Tag_FieldViewerParameterSelection_Main = @"FieldViewerParameterSelection";

        /// <summary>
        /// Keys for the parameter lists and for each parameter's line style, axis side and unit.
        /// "lineColor" is also Value_FieldViewerChartData_LineColor, and "unit" also appears in
        /// both chart data groups.
        /// </summary>
        internal const string Value_FieldViewerParameterSelection_ParameterPreselection = @"parameterPreselection";
        internal const string Value_FieldViewerParameterSelection_ParameterProperties = @"parameterProperties";
        internal const string Value_FieldViewerParameterSelection_SelectableParameters = @"selectableParameters";
        internal const string Value_FieldViewerParameterSelection_LineColor = @"lineColor";
        internal const string Value_FieldViewerParameterSelection_LineThickness = @"lineThickness";
        internal const string Value_FieldViewerParameterSelection_YAxisPosition = @"yAxisPosition";
        internal const string Value_FieldViewerParameterSelection_Unit = @"unit";
        /// <summary>
        /// Three trigger modes, "off", "raising" and "falling", with "triggerThreshold" as their
        /// companion value; "off" is the same literal as the compatibility mode "off".
        /// </summary>
        internal const string Value_FieldViewerParameterSelection_TriggerMode = @"triggerMode";
        internal const string Value_FieldViewerParameterSelection_TriggerMode_Off = @"off";
        internal const string Value_FieldViewerParameterSelection_TriggerMode_Raising = @"raising";
        internal const string Value_FieldViewerParameterSelection_TriggerMode_Falling = @"falling";
        internal const string Value_FieldViewerParameterSelection_TriggerThreshold = @"triggerThreshold";
        /// <summary>
        /// Four visibility values; "lower" and "upper" are prefixes of "lowerLimit" and
        /// "upperLimit", so only an exact comparison separates a visibility value from a limit key.
        /// </summary>
        internal const string Value_FieldViewerParameterSelection_LimitVisibility = @"limitVisibility";
        internal const string Value_FieldViewerParameterSelection_LimitVisibility_None = @"none";
        internal const string Value_FieldViewerParameterSelection_LimitVisibility_Lower = @"lower";
        internal const string Value_FieldViewerParameterSelection_LimitVisibility_Upper = @"upper";
        internal const string Value_FieldViewerParameterSelection_LimitVisibility_Both = @"both";
        internal const string Value_FieldViewerParameterSelection_LowerLimit = @"lowerLimit";
        internal const string Value_FieldViewerParameterSelection_UpperLimit = @"upperLimit";
        /// <summary>
        /// "allParameters" is distinct from "selectableParameters" and "parameterPreselection",
        /// though all three contain "arameter".
        /// </summary>
        internal const string Value_FieldViewerParameterSelection_AllParameters = @"allParameters";


        #endregion
        #region Tag_FieldViewerChartDesign


        /// <summary>
        /// Upper-case root name for the field viewer chart design group.
        /// </summary>
        internal const string Tag_FieldViewerChartDesign_Main = @"FieldViewerChartDesign";

        /// <summary>
        /// Same literal "chartDesign" as Value_SnapshotViewerChartDesign, so the two viewers'
        /// design keys are told apart only by the enclosing root element.
        /// </summary>
        internal const string Value_FieldViewerChartDesign = @"chartDesign";

        /// <summary>
        /// "title" and "comment" are also the snapshot viewer's design literals.
        /// </summary>
        internal const string Value_FieldViewerChartDesign_Title = @"title";
        internal const string Value_FieldViewerChartDesign_Comment = @"comment";
        internal const string Value_FieldViewerChartDesign_XAxisScale = @"xAxisScale";
        /// <summary>
        /// The literal begins with an underscore, unlike its neighbours, and is compared exactly as
        /// written.
        /// </summary>
        internal const string Value_FieldViewerChartDesign_AlwaysUseAcyclicRead = @"_alwaysUseAcyclicRead";
        internal const string Value_FieldViewerChartDesign_AcyclicSamplingPeriod = @"acyclicSamplingPeriod";
        /// <summary>
        /// The name ends in "Period", but the literal is "autoStop"; every value below is
        /// "autoStop_" plus a suffix, so "autoStop" is a prefix of each of them.
        /// </summary>
        internal const string Value_FieldViewerChartDesign_AutoStopPeriod = @"autoStop";
        /// <summary>
        /// "autoStop_never" is the only value without a number after the underscore; the other five
        /// end in 60, 300, 600, 1800 and 3600.
        /// </summary>
        internal const string Value_FieldViewerChartDesign_AutoStopPeriod_Never = @"autoStop_never";
        internal const string Value_FieldViewerChartDesign_AutoStopPeriod_60 = @"autoStop_60";
        internal const string Value_FieldViewerChartDesign_AutoStopPeriod_300 = @"autoStop_300";
        internal const string Value_FieldViewerChartDesign_AutoStopPeriod_600 = @"autoStop_600";
        internal const string Value_FieldViewerChartDesign_AutoStopPeriod_1800 = @"autoStop_1800";
        internal const string Value_FieldViewerChartDesign_AutoStopPeriod_3600 = @"autoStop_3600";


        #endregion
        #region Tag_SnapshotViewerChartDesign


        /// <summary>
        /// Upper-case root name for the snapshot viewer chart design group.
        /// </summary>
        internal const string Tag_SnapshotViewerChartDesign_Main = @"SnapshotViewerChartDesign";

        internal const string Value_SnapshotViewerChartDesign = @"chartDesign";

        internal const string Value_SnapshotViewerChartDesign_Title = @"title";
        internal const string Value_SnapshotViewerChartDesign_Comment = @"comment";
        /// <summary>
        /// "channel", "compressionRate" and "snapshotDataCount" belong only to the snapshot viewer
        /// design, with no field viewer counterparts.
        /// </summary>
        internal const string Value_SnapshotViewerChartDesign_Channel = @"channel";
        internal const string Value_SnapshotViewerChartDesign_CompressionRate = @"compressionRate";
        internal const string Value_SnapshotViewerChartDesign_SnapshotDataCount = @"snapshotDataCount";
        /// <summary>
        /// Two line styles, upstream and downstream, each with a thickness and a color key; the
        /// literals differ only in their first word.
        /// </summary>
        internal const string Value_SnapshotViewerChartDesign_UpstreamLineThickness = @"upstreamLineThickness";
        internal const string Value_SnapshotViewerChartDesign_UpstreamLineColor = @"upstreamLineColor";
        internal const string Value_SnapshotViewerChartDesign_DownstreamLineThickness = @"downstreamLineThickness";
        internal const string Value_SnapshotViewerChartDesign_DownstreamLineColor = @"downstreamLineColor";


        #endregion

        #region Tag_ChartData


        /// <summary>
        /// Generic chart names shared by both viewers. Despite its Tag_ name, "isComplete" starts
        /// lower case, unlike "LineChart".
        /// </summary>
        internal const string Tag_ChartData_LineChart = @"LineChart";
        internal const string Tag_ChartData_IsComplete = @"isComplete";

        /// <summary>
        /// "XAxis" and "YAxis" are upper case, while "yAxisId", "ticksFormat" and "tooltipFormat"
        /// are lower camelCase.
        /// </summary>
        internal const string Tag_ChartData_XAxis = @"XAxis";
        internal const string Tag_ChartData_YAxis = @"YAxis";
        internal const string Tag_ChartData_YAxisId = @"yAxisId";
        internal const string Tag_ChartData_TicksFormat = @"ticksFormat";
        internal const string Tag_ChartData_TooltipFormat = @"tooltipFormat";
        /// <summary>
        /// Five date and time format values and four numeric ones; the numeric literals start with
        /// a digit from 0 to 3 followed by "FractionalDigits".
        /// </summary>
        internal const string Value_ChartData_LongDateTime = @"longDateTime";
        internal const string Value_ChartData_ShortDateTime = @"shortDateTime";
        internal const string Value_ChartData_IsoDateTime = @"isoDateTime";
        internal const string Value_ChartData_LongTime = @"longTime";
        internal const string Value_ChartData_ShortTime = @"shortTime";
        internal const string Value_ChartData_0FractionalDigits = @"0FractionalDigits";
        internal const string Value_ChartData_1FractionalDigits = @"1FractionalDigits";
        internal const string Value_ChartData_2FractionalDigits = @"2FractionalDigits";
        internal const string Value_ChartData_3FractionalDigits = @"3FractionalDigits";

        /// <summary>
        /// The unit is spelled out in the literal itself, "visibleRangeInMilliseconds".
        /// </summary>
        internal const string Tag_ChartData_VisibleRangeInMilliseconds = @"visibleRangeInMilliseconds";

        /// <summary>
        /// "Series", "Point" and the two aux line names start upper case; "scale", "scaleFactor"
        /// and "dateTimeBaseInIso" are lower camelCase.
        /// </summary>
        internal const string Tag_ChartData_Series = @"Series";
        internal const string Tag_ChartData_Point = @"Point";
        internal const string Tag_ChartData_XAuxLine = @"XAuxLine";
        internal const string Tag_ChartData_YAuxLine = @"YAuxLine";
        internal const string Tag_ChartData_Scale = @"scale";
        internal const string Tag_ChartData_ScaleFactor = @"scaleFactor";
        internal const string Tag_ChartData_DateTimeBaseInIso = @"dateTimeBaseInIso";

        /// <summary>
        /// Upper-case name; it is the only rendered-image key in this class.
        /// </summary>
        internal const string Tag_ChartData_RenderedImage = @"RenderedImage";

        /// <summary>
        /// Four x-axis kinds; "absoluteDateTime" and "absoluteUtcDateTime" share the prefix
        /// "absolute", so only an exact comparison distinguishes them.
        /// </summary>
        internal const string Value_ChartData_XAxis_AbsoluteDateTime = @"absoluteDateTime";
        internal const string Value_ChartData_XAxis_AbsoluteUtcDateTime = @"absoluteUtcDateTime";
        internal const string Value_ChartData_XAxis_RelativeDateTime = @"relativeDateTime";
        internal const string Value_ChartData_XAxis_Linear = @"linear";

        /// <summary>
        /// "min", "max" and "mean" equal the Value_FieldViewerChartData_Min, Max and Mean literals.
        /// </summary>
        internal const string Tag_ChartData_Min = @"min";
        internal const string Tag_ChartData_Max = @"max";
        internal const string Tag_ChartData_Mean = @"mean";

        /// <summary>
        /// Two crosshair values, one per state.
        /// </summary>
        internal const string Value_ChartData_ShowCrosshair = @"showCrosshair";
        internal const string Value_ChartData_HideCrosshair = @"hideCrosshair";

        /// <summary>
        /// Four control values, play and pause plus minus and plus.
        /// </summary>
        internal const string Value_ChartData_Play = @"play";
        internal const string Value_ChartData_Pause = @"pause";
        internal const string Value_ChartData_Minus = @"minus";
        internal const string Value_ChartData_Plus = @"plus";

        /// <summary>
        /// "index" is a lone key with no partner in this group.
        /// </summary>
        internal const string Value_ChartData_Index = @"index";


        #endregion
        #region Tag_FieldViewerChartData


        /// <summary>
        /// Upper-case root name for field viewer chart data.
        /// </summary>
        internal const string Tag_FieldViewerChartData_Main = @"FieldViewerChartData";

        /// <summary>
        /// "Statistics" and "statistics" differ only in the first letter: ordinal comparison keeps
        /// them apart, but OrdinalIgnoreCase or a lower-casing step would merge them.
        /// </summary>
        internal const string Tag_FieldViewerChartData_Statistics = @"Statistics";
        internal const string Value_FieldViewerChartData_Statistics = @"statistics";
        /// <summary>
        /// Per-series keys; "value", "unit", "min", "max" and "mean" also occur in other groups, so
        /// they are interpreted by the enclosing element.
        /// </summary>
        internal const string Value_FieldViewerChartData_Name = @"name";
        internal const string Value_FieldViewerChartData_LineColor = @"lineColor";
        internal const string Value_FieldViewerChartData_Value = @"value";
        internal const string Value_FieldViewerChartData_Min = @"min";
        internal const string Value_FieldViewerChartData_Max = @"max";
        internal const string Value_FieldViewerChartData_Mean = @"mean";
        internal const string Value_FieldViewerChartData_Unit = @"unit";
        /// <summary>
        /// "samplesPerSecond" is a rate key; no value for it is declared here.
        /// </summary>
        internal const string Value_FieldViewerChartData_SamplesPerSecond = @"samplesPerSecond";
        /// <summary>
        /// The literal is shorter than the name, "commService", and only the literal is compared.
        /// </summary>
        internal const string Value_FieldViewerChartData_CommunicationService = @"commService";

        /// <summary>
        /// "dsc" is also Tag_SnapshotViewerChartData_Dsc, the same short tag under both viewers.
        /// </summary>
        internal const string Tag_FieldViewerChartData_Dsc = @"dsc";
        /// <summary>
        /// The literal is only "rt", so any search for it should compare exactly, since "rt" occurs
        /// inside many longer strings.
        /// </summary>
        internal const string Value_FieldViewerChartData_RecordingTime = @"rt";


        #endregion
        #region Tag_SnapshotViewerChartData


        /// <summary>
        /// Upper-case root name for snapshot viewer chart data.
        /// </summary>
        internal const string Tag_SnapshotViewerChartData_Main = @"SnapshotViewerChartData";

        /// <summary>
        /// "id" also appears as Value_SnapshotViewerChartData_Id, once among the Tag_ names and
        /// once among the Value_ names, as one literal.
        /// </summary>
        internal const string Tag_SnapshotViewerChartData_Id = @"id";
        internal const string Tag_SnapshotViewerChartData_MinId = @"minId";
        internal const string Tag_SnapshotViewerChartData_MaxId = @"maxId";
        /// <summary>
        /// Upper-case names for a start value, a step and a list of y values.
        /// </summary>
        internal const string Tag_SnapshotViewerChartData_XStart = @"XStart";
        internal const string Tag_SnapshotViewerChartData_XDelta = @"XDelta";
        internal const string Tag_SnapshotViewerChartData_YValues = @"YValues";

        /// <summary>
        /// "Details" is upper case, while "details1" and "details2" are lower case with a number;
        /// ordinal comparison keeps all three apart.
        /// </summary>
        internal const string Tag_SnapshotViewerChartData_Details = @"Details";
        internal const string Value_SnapshotViewerChartData_Details1 = @"details1";
        internal const string Value_SnapshotViewerChartData_Details2 = @"details2";
        /// <summary>
        /// Keys for one detail row: variable, value, upstream and downstream values, unit and
        /// recording timestamp. "value" and "unit" repeat field viewer literals.
        /// </summary>
        internal const string Value_SnapshotViewerChartData_Variable = @"variable";
        internal const string Value_SnapshotViewerChartData_Value = @"value";
        internal const string Value_SnapshotViewerChartData_UpstreamValue = @"upstreamValue";
        internal const string Value_SnapshotViewerChartData_DownstreamValue = @"downstreamValue";
        internal const string Value_SnapshotViewerChartData_Unit = @"unit";
        internal const string Value_SnapshotViewerChartData_RecordingTimestamp = @"recordingTimestamp";

        internal const string Value_SnapshotViewerChartData_Id = @"id";
        /// <summary>
        /// "snapshotDataFrequency" is distinct from the design key "snapshotDataCount", though both
        /// share the prefix "snapshotData".
        /// </summary>
        internal const string Value_SnapshotViewerChartData_SnapshotDataFrequency = @"snapshotDataFrequency";

        /// <summary>
        /// Same literal "dsc" as the field viewer chart data tag.
        /// </summary>
        internal const string Tag_SnapshotViewerChartData_Dsc = @"dsc";


        #endregion
    }
}
