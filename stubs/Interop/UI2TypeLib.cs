// Stand-in for the DTM's COM type library Interop.UI2TypeLib, which can't be had here: the two
// interfaces with only the members that the UI calls.
namespace Interop.UI2TypeLib
{
    /// <summary>
    /// Messages both ways between a DTM and its UI: HandleMessage delivers one, QueryMessage asks
    /// for an answer.
    /// </summary>
    public interface IUI2Messaging
    {
        void HandleMessage(string invokeId, string viewId, string id, string content);
        string QueryMessage(string invokeId, string viewId, string messageId);
    }

    /// <summary>
    /// Implemented by the DTM: a UI registers itself here to receive the DTM's messages.
    /// </summary>
    public interface IUI2Support
    {
        void RegisterUi(string progId, string functionId, string invokeId, IUI2Messaging ui, bool flag);
        void UnregisterUi(string invokeId, bool flag);
    }
}
