/*
 * Defines the COM dual service contract for uploads. A caller creates a descriptor collection,
 * fills its descriptors, and passes it to UploadFiles or UploadEventFiles along with the device
 * identifiers. Both calls return an int code that GetErrorText turns into text.
 */
namespace FMPWamInterfaces
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [ComVisible(true)]
    [Guid("1D49E54A-63D0-41a4-B0E9-7A9995A47C8D")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFmpWamServices
    {
        bool IsWamAccessEnabled();

        int UploadFiles(
            string deviceTag, 
            string deviceSerialNumber, 
            string deviceOrderCode, 
            IFmpWamFileDescrCollection files, 
            bool allowEdit);

        int UploadEventFiles(
            string deviceTag,
            string deviceSerialNumber,
            string deviceOrderCode,
            string eventCategory,
            DateTime eventDate,
            string eventDescription,
            IFmpWamFileDescrCollection files,
            bool allowEdit);

        IFmpWamCodeItemCollection FileCategoryCollection { get; }
        IFmpWamCodeItemCollection EventCategoryCollection { get; }
        IFmpWamFileDescrCollection CreateFileDescriptorCollection();

        // Miscellaneous
        string GetErrorText(int errorCode);
    }
}
