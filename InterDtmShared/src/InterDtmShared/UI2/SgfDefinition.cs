/*
 * Gathers, as string constants, the message IDs, XML tag and value names, view IDs and file names
 * that the UI2 messaging code writes into or reads from its messages, so each literal is written
 * once. MessageIds and XmlConsts derive from the CsBaseLibrary classes of the same name, so
 * members declared there can also be reached through them. The only logic is MessageResultId,
 * which derives a reply ID from a message ID.
 */
using System;

namespace InterDtmShared.UI2
{
    /// <summary>
    /// Collection of all message IDs used in JigNetSite UI2 messages (for the communication between
    /// a JigNet UI2 plugin and the associated SGF).
    /// </summary>
    internal class MessageIds : CsBaseLibrary.MessageIds
    {
        /// <summary>
        /// The leading '#' is part of the value, so MessageResultId adds no separator of its own.
        /// </summary>
        internal const string SuffixForMessageResult = "#Result";

        /// <summary>
        /// DtmMessagingManager passes these as the id argument of HandleMessage to the DTM:
        /// LogMessage with the caller's text, and LogException with either an exception message or,
        /// for unhandled exceptions, a multi-line block of sender, message and stack trace.
        /// </summary>
        internal const string LogException = "LogException";
        internal const string LogMessage = "LogMessage";

        internal const string ShowErrorMessage = "ShowErrorMessage";
        internal const string SendSimpleMessage = "SendSimpleMessage";

        internal const string ViewInitializedNotification = "ViewInitializedNotification";
        internal const string ViewTerminatedNotification = "ViewTerminatedNotification";
        internal const string SetViewNlsData = "SetViewNlsData";
        internal const string IsCloseViewAllowed = "IsCloseViewAllowed";
        internal const string IsEnoughMemoryAvailable = "IsEnoughMemoryAvailable";
        internal const string InitializeApp = "InitializeApp";

        internal const string SetWizardData = "SetWizardData";
        internal const string DisableWizard = "DisableWizard";
        internal const string EnableWizard = "EnableWizard";
        internal const string HideWizardChapter = "HideWizardChapter";
        internal const string ShowWizardChapter = "ShowWizardChapter";
        internal const string WizardStartedNotification = "WizardStartedNotification";
        internal const string WizardStoppedNotification = "WizardStoppedNotification";
        internal const string StartWizard = "StartWizard";

        internal const string SetMenu = "SetMenu";
        internal const string SelectMenuEntry = "SelectMenuEntry";

        internal const string SetHelpData = "SetHelpData";
        internal const string MergeHelpData = "MergeHelpData";

        internal const string BuildInfoData = "BuildInfoData";
        internal const string SetInfoData = "SetInfoData";
        internal const string BuildInfoDataReport = "BuildInfoDataReport";

        internal const string BuildDtmInformation = "BuildDtmInformation";
        internal const string SetDtmInformation = "SetDtmInformation";

        internal const string SetProgress = "SetProgress";

        internal const string ShowTestArea = "ShowTestArea";
        internal const string HideTestArea = "HideTestArea";

        /// <summary>
        /// The trailing dot is part of the value, so a name appended directly gives a dotted ID,
        /// e.g. "Internal." + "Close" gives "Internal.Close".
        /// </summary>
        internal const string Internal_MessagePrefix = "Internal.";

        /// <summary>
        /// Builds the reply ID by plain concatenation, e.g. "IsCloseViewAllowed" gives
        /// "IsCloseViewAllowed#Result". A null argument gives "#Result" alone, because C#
        /// concatenation treats null as empty, and nothing checks that the ID is one listed here.
        /// </summary>
        internal static string MessageResultId(string originalMessageId)
        {
            return originalMessageId + SuffixForMessageResult;
        }
    }

    /// <summary>
    /// Collection of all XML tags or XML values that are used in JigNetSite UI2 messages.
    /// </summary>
    internal class XmlConsts : CsBaseLibrary.XmlConsts
    {
        internal const string Tag_ViewNlsData_Main = "ViewNlsData";

        internal const string Tag_InitialData = "InitialData";

        internal const string Tag_DtmInformation_Main = "DtmInformation";

        /// <summary>
        /// Value_DtmInformation_State is the name of the state entry itself, and the seven
        /// constants after it are the state values defined for it. The values are in PascalCase,
        /// while the entry names are in camelCase.
        /// </summary>
        internal const string Value_DtmInformation_State = "state";
        internal const string Value_DtmInformation_State_Configured = "Configured";
        internal const string Value_DtmInformation_State_CommunicationSet = "CommunicationSet";
        internal const string Value_DtmInformation_State_GoingOnline = "GoingOnline";
        internal const string Value_DtmInformation_State_GoingOffline = "GoingOffline";
        internal const string Value_DtmInformation_State_Disturbed = "Disturbed";
        internal const string Value_DtmInformation_State_Online = "Online";
        internal const string Value_DtmInformation_State_Communicating = "Communicating";

        internal const string Value_DtmInformation_DatasetState = "datasetState";

        internal const string Value_DtmInformation_UserLevel = "userLevel";

        internal const string Value_DtmInformation_OnlineDeviceName = "onlineDeviceName";
        internal const string Value_DtmInformation_OnlineDeviceTag = "onlineDeviceTag";
        internal const string Value_DtmInformation_OnlineDeviceSerialNumber = "onlineDeviceSerialNumber";

        internal const string Value_DtmInformation_OnlineDeviceState = "onlineDeviceState";
        /// <summary>
        /// These are the two values defined for onlineDeviceState, in lowercase camelCase.
        /// </summary>
        internal const string Value_DtmInformation_OnlineDeviceState_Ok = "ok";
        internal const string Value_DtmInformation_OnlineDeviceState_NotOk = "notOk";

        internal const string Value_CloseViewDenied = "closeViewDenied";
    }

    /// <summary>
    /// Collection of all XML tags or XML values that are used in JigNetSite UI2 messages
    /// that contains SG XML data.
    /// </summary>
    internal class SgfXmlConsts
    {
        #region SetWizardData, StartWizard

        /// <summary>
        /// Unlike MessageIds and XmlConsts, this class has no base class, so only the constants
        /// declared here are reachable through it. Its regions group them by the message IDs whose
        /// content uses them.
        /// </summary>
        internal const string Tag_WizardData_Main = "WizardData";

        internal const string Tag_Wizard = "Wizard";

        internal const string Tag_WizardChapter = "WizardChapter";

        internal const string Tag_WizardStartPage = "WizardStartPage";

        internal const string Value_NextChapter = "nextChapter";

        internal const string Value_PreviousChapter = "previousChapter";

        internal const string Value_Cancel = "cancel";

        internal const string Value_Finish = "finish";

        internal const string Value_Start = "start";
        #endregion SetWizardData

        #region SetMenu, SelectMenuEntry

        internal const string Tag_Menu_Main = "Menu";

        // These menu items have a special meaning and are connected with special actions.
        internal const string Value_MenuItem_HomePage = "menuItem_HomePage";
        #endregion

        #region SetHelpData, MergeHelpData

        internal const string Tag_HelpData_Main = "HelpData";

        internal const string Tag_HelpTopic = "HelpTopic";
        /// <summary>
        /// Despite the Tag_ prefix, scope and, further down, displayMode are lowercase names. Each
        /// is followed by the three values defined for it: none/offline/online and
        /// default/hide/show.
        /// </summary>
        internal const string Tag_HelpTopicScope = "scope";

        internal const string Value_HelpTopicScope_None = "none";
        internal const string Value_HelpTopicScope_Offline = "offline";
        internal const string Value_HelpTopicScope_Online = "online";

        internal const string Tag_HelpTopicDisplayMode = "displayMode";

        internal const string Value_HelpTopicDisplayMode_Default = "default";
        internal const string Value_HelpTopicDisplayMode_Hide = "hide";
        internal const string Value_HelpTopicDisplayMode_Show = "show";

        internal const string Tag_HelpSubTopic = "HelpSubTopic";

        internal const string Tag_HelpHtml = "helpHtml";

        internal const string Value_DefaultHelpTopic = "default_HelpTopic";

        #endregion

        #region SetInfoData, BuildInfoData

        internal const string Tag_InfoData_Main = "InfoData";

        internal const string Value_IconKey_MenuItem_HasSubmenu = "mi-has-submenu";
        internal const string Value_IconKey_MenuItem_HasWizard = "mi-has-wizard";
        #endregion
    }

    /// <summary>
    /// Contains the view IDs that exist in the context of the communication between JigNet UI2 plugins and
    /// the associated SGF. This reduces the risk of spelling errors.
    /// </summary>
    internal class ViewIds
    {
        /// <summary>
        /// JalmeZa.UI2.Shared also declares classes named ViewIds and FileAndFolderNames, so code
        /// that imports both namespaces gets an ambiguity error for these names unless it qualifies
        /// them.
        /// </summary>
        internal const string AnyView = "AnyView";
    }

    /// <summary>
    /// Contains all file and folder names that are used in the SGF. This reduces the risk of spelling errors.
    /// </summary>
    internal class FileAndFolderNames
    {
        internal const string AngularAppIndexFileName = "Index.html";
    }
}
