/*
 * Holds the string constants for JalmeZa's main operation: its view ID, its DTM function ID and
 * its UI folder names.
 */
namespace JalmeZa.UI2.Shared
{
    internal class ViewIds
    {
        internal const string MainOperationView = "MainOperationView";
    }

    internal class DtmFunctionIds
    {
        internal const string MainOperation = "2020";
    }

    internal class FileAndFolderNames
    {
        internal const string MainUI = "JalmeZaMainUI";

        internal const string MainOperationApp = "MainOperationAngularApp";
    }
}
