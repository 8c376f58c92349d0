// Stand-in for SolidWorks.Interop.swpublished (SolidWorks cannot run here): the interface that
// SolidWorks calls on an add-in.
namespace SolidWorks.Interop.swpublished
{
    public interface ISwAddin
    {
        bool ConnectToSW(object ThisSW, int Cookie);
        bool DisconnectFromSW();
    }
}
