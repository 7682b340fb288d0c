/*
 * Read-only COM dual interface that exposes IFmpWamCodeItem objects by integer index and a Count,
 * with no way to add or remove items.
 */
namespace FMPWamInterfaces
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [Guid("AAF5D699-4AA5-4862-BADD-5620D5A48689")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFmpWamCodeItemCollection
    {
        IFmpWamCodeItem this[int index] { get; }
        int Count { get; }
    }
}
