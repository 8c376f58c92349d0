/*
 * Supplies the add-in's title and description and, on connecting, creates one "IN RE Tools"
 * command group whose icons come from the "icons{0}.png" file pattern. Disconnecting does nothing.
 */
using CALDAREX.SWSDK;
using SolidWorks.Interop.swconst;
using SolidWorks.Interop.sldworks;

namespace CALDAREX.ToolsAddin
{
    public class CommandGroupCreationPlugIn : SolidPlugIn
    {
        public override string AddInDescription
        {
            get
            {
                return "IN RE Tools Add-in";
            }
        }

        public override string AddInTitle
        {
            get
            {
                return "IN RE Tools";
            }
        }

        public override void ConnectedToSolidWorks()
        {
            SDK.Application.CommandManager.CreateCommands("IN RE Tools", null, true, "icons{0}.png", "IN RE Tools commands", "IN RE Tools commands", -1, true);
        }

        public override void DisconnectedFromSolidWorks()
        {

        }
    }
}
