/*
 * Callbacks the bridge needs: logging messages and exceptions, and receiving page messages.
 */
using System;

namespace InterDtmShared.UI2.DotNetAngularInterop
{
    internal interface ITechnologyBridgeEnvironment
    {
        void LogMessage(string message);
        void LogException(Exception ex);
        void HandleMessageFromAngularApp(string id, string content);
    }
}
