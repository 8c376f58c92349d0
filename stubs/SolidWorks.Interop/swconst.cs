// Stand-in for SolidWorks.Interop.swconst (SolidWorks cannot run here): the enums that the project names.
namespace SolidWorks.Interop.swconst
{
    public enum swDocumentTypes_e
    {
        swDocNONE = 0,
        swDocPART = 1,
        swDocASSEMBLY = 2,
        swDocDRAWING = 3
    }

    public enum swNotifyEntityType_e
    {
        swNotifyConfiguration = 1,
        swNotifyComponent = 2,
        swNotifyFeature = 3
    }

    public enum swDestroyNotifyType_e
    {
        swDestroyNotifyDestroy = 0,
        swDestroyNotifyHidden = 1
    }

    public enum swSelectType_e
    {
    }

    public enum swCommandItemType_e
    {
        swMenuItem = 1,
        swToolbarItem = 2
    }
}
