/*
 * COM dual interface of four settable strings that describe one file entry, such as the objects
 * returned by IFmpWamFileDescrCollection.Add.
 */
namespace FMPWamInterfaces
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [Guid("6067A6F7-29D5-4caf-BF33-712A3A586C23")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFmpWamFileDescriptor
    {
        string SourceFileName { get; set; }
        string DestinationName { get; set; }
        string Category { get; set; }
        string Language { get; set; }
    }
}
