/*
 * Gives view code the outgoing DTM messaging interface and logging tagged with invoke and view
 * ids.
 */
using Interop.UI2TypeLib;
using System;

namespace InterDtmShared.UI2
{
    internal interface IViewSupporter
    {
        IUI2Messaging MessagesToDtm { get; }
        void LogMessage(string invokeId, string viewId, string message);
        void LogException(string invokeId, string viewId, Exception ex);
    }

}
