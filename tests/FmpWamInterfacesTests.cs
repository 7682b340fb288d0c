/*
 * Checks that DummyClass, used through IFmpWamServices, throws NotImplementedException from both
 * IsWamAccessEnabled and CreateFileDescriptorCollection.
 */
using System;
using FMPWamInterfaces;
using Xunit;

public class FmpWamInterfacesTests
{
    [Fact]
    public void DummyClass_ThrowsNotImplementedThroughTheInterface()
    {
        IFmpWamServices services = new DummyClass();

        Assert.Throws<NotImplementedException>(() => services.IsWamAccessEnabled());
        Assert.Throws<NotImplementedException>(() => services.CreateFileDescriptorCollection());
    }
}
