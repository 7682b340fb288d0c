// Stand-in for the FDT interop Jigfdt.Fdt100, which can't be had here: the DTM's type and the
// members of the ActiveX control interface that a frame calls.
namespace Jigfdt.Fdt100
{
    public interface IDtm
    {
    }

    public interface IDtmActiveXControl
    {
        bool Init(string invokeId, string functionCall, IDtm dtm);
        bool PrepareToRelease();
    }
}
