/*
 * Read-only COM dual interface that pairs a Code string with a Name string.
 */
namespace FMPWamInterfaces
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [Guid("F736098C-57A9-4fcc-B2E6-E92797345FEF")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFmpWamCodeItem
    {
        string Code { get; }
        string Name { get; }
    }
}
