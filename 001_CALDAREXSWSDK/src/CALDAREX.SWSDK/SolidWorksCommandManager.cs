/*
 * Creates SolidWorks command groups, each holding one menu and toolbar entry per item, and removes
 * them again on Dispose. Each new group's user id is one more than the number of groups made so
 * far, so ids run 1, 2, 3 in the order of the calls. commandGroupIds keeps these ids so that
 * Dispose can pass each one to RemoveCommandGroup2 and then clear the list.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;

namespace CALDAREX.SWSDK
{
    public class SolidWorksCommandManager : SWSDKObject<CommandManager>
    {
        #region Attributes
        // The icon sizes that SolidWorks takes, one image list a size.
        private static readonly int[] IconSizes = { 20, 32, 40, 64, 96, 128 };

        private readonly List<int> commandGroupIds = new List<int>();
        #endregion

        #region Constructors
        public SolidWorksCommandManager(CommandManager commandManager) : base(commandManager)
        {
        }
        #endregion

        #region Methods
        // iconListsPath is a file name in PlugInFolder with {0} where the icon size goes.
        public void CreateCommands(string title, string[] items, bool hasMenu, string iconListsPath, string toolTip, string hint, int position, bool ignorePreviousVersion)
        {
            // With two groups already made, the next id is 3. Once Dispose clears the list,
            // numbering starts again at 1.
            int userId = this.commandGroupIds.Count + 1;
            int errors;
            ICommandGroup group = this.UnsafeObject.CreateCommandGroup2(userId, title, toolTip, hint, position, ignorePreviousVersion, out errors);
            this.commandGroupIds.Add(userId);

            // With iconListsPath "icons{0}.png" this gives icons20.png up to icons128.png in
            // PlugInFolder, one path for each size, in the order of IconSizes.
            string[] iconList = IconSizes.Select(size => Path.Combine(PlugInIntegration.PlugInFolder, string.Format(iconListsPath, size))).ToArray();
            group.IconList = iconList;
            group.MainIconList = iconList;
            group.HasMenu = hasMenu;
            // The toolbar follows hasMenu, so the two are either both on or both off.
            group.HasToolbar = hasMenu;
            for (int index = 0; items != null && index < items.Length; index++)
            {
                // Each item's text serves as its name, hint and tooltip. Its index serves as both
                // its image index and its user id, and the callback and enable names are left
                // empty.
                group.AddCommandItem2(items[index], -1, items[index], items[index], index, "", "", index, (int)(swCommandItemType_e.swMenuItem | swCommandItemType_e.swToolbarItem));
            }
            group.Activate();
        }

        // Removes the command groups that CreateCommands made.
        public override void Dispose()
        {
            foreach (int userId in this.commandGroupIds)
            {
                this.UnsafeObject.RemoveCommandGroup2(userId, true);
            }
            this.commandGroupIds.Clear();
            base.Dispose();
        }
        #endregion
    }
}
