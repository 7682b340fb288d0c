/*
 * Implements the IFmpWamServices COM contract in a class with its own fixed Guid. Every method and
 * property getter throws NotImplementedException, so the class has the interface's shape but no
 * behavior.
 */
namespace FMPWamInterfaces
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid fixes the class identity for COM, so changing it stops COM clients registered
    /// against the old value from finding this class.
    /// </summary>
    [Guid("ACE35E25-CA9C-46ce-A0F7-09E91B3E51C8")]
    public class DummyClass : IFmpWamServices
    {
        public bool IsWamAccessEnabled()
        {
            throw new NotImplementedException();
        }

        public int UploadFiles(
            string deviceTag, 
            string deviceSerialNumber, 
            string deviceOrderCode, 
            IFmpWamFileDescrCollection files, 
            bool allowEdit)
        {
            throw new NotImplementedException();
        }

        public int UploadEventFiles(string deviceTag, string deviceSerialNumber, string deviceOrderCode, string eventCategory, DateTime eventDate, string eventDescription, IFmpWamFileDescrCollection files, bool allowEdit)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Even reading these properties throws, so a late-bound client that reads them through
        /// IDispatch gets an error.
        /// </summary>
        public IFmpWamCodeItemCollection FileCategoryCollection
        {
            get { throw new NotImplementedException(); }
        }

        public IFmpWamCodeItemCollection EventCategoryCollection
        {
            get { throw new NotImplementedException(); }
        }

        public IFmpWamFileDescrCollection CreateFileDescriptorCollection()
        {
            throw new NotImplementedException();
        }

        public string GetErrorText(int errorCode)
        {
            throw new NotImplementedException();
        }
    }
}
