/*
 * Two empty marker interfaces that declare no members.
 */
namespace CALDAREX.SWSDK
{
    public interface IEventManager
    {
    }

    public interface IEventHandler
    {
    }
}
