/*
 * Mutable COM dual collection of file descriptors, with items read by index and removed by index
 * or by reference.
 */
namespace FMPWamInterfaces
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [Guid("BED32252-E003-411c-9B92-A8467430AFAD")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFmpWamFileDescrCollection
    {
        IFmpWamFileDescriptor this[int index] { get; }
        int Count { get; }

        /// <summary>
        /// Add takes no argument and returns the new descriptor, which the caller then fills in.
        /// </summary>
        IFmpWamFileDescriptor Add();
        void RemoveAt(int index);
        void Remove(IFmpWamFileDescriptor fileDescriptor);
        void Clear();
    }
}
