// Stand-in for SolidWorks.Interop.sldworks (SolidWorks cannot run here): the command manager, which
// holds the command groups that add-ins create, and a command group with its items.
using System.Collections.Generic;

namespace SolidWorks.Interop.sldworks
{
    public interface ICommandManager
    {
        CommandGroup CreateCommandGroup2(int UserID, string Title, string ToolTip, string Hint, int Position, bool IgnorePreviousVersion, out int Errors);
        int RemoveCommandGroup2(int UserID, bool RuntimeOnly);
    }

    public class CommandManager : ICommandManager
    {
        public List<CommandGroup> CommandGroups { get; } = new List<CommandGroup>();

        public CommandGroup CreateCommandGroup2(int UserID, string Title, string ToolTip, string Hint, int Position, bool IgnorePreviousVersion, out int Errors)
        {
            // Errors is always 0 here and the group is always created, whereas SolidWorks reports
            // creation errors through this argument.
            Errors = 0;
            CommandGroup group = new CommandGroup(UserID, Title, ToolTip, Hint, Position, IgnorePreviousVersion);
            this.CommandGroups.Add(group);
            return group;
        }

        // Answers the number of groups removed.
        public int RemoveCommandGroup2(int UserID, bool RuntimeOnly)
        {
            // RuntimeOnly is ignored in this stub, whereas SolidWorks uses it.
            return this.CommandGroups.RemoveAll(group => group.UserID == UserID);
        }
    }

    public interface ICommandGroup
    {
        object IconList { get; set; }
        object MainIconList { get; set; }
        bool HasMenu { get; set; }
        bool HasToolbar { get; set; }
        int AddCommandItem2(string Name, int Position, string HintString, string ToolTip, int ImageListIndex, string CallbackFunction, string EnableMethod, int UserID, int MenuTBOption);
        bool Activate();
    }

    public class CommandGroup : ICommandGroup
    {
        public CommandGroup(int userID, string title, string toolTip, string hint, int position, bool ignorePreviousVersion)
        {
            this.UserID = userID;
            this.Title = title;
            this.ToolTip = toolTip;
            this.Hint = hint;
            this.Position = position;
            this.IgnorePreviousVersion = ignorePreviousVersion;
        }

        public int UserID { get; private set; }
        public string Title { get; private set; }
        public string ToolTip { get; private set; }
        public string Hint { get; private set; }
        public int Position { get; private set; }
        public bool IgnorePreviousVersion { get; private set; }
        public List<string> CommandItems { get; } = new List<string>();
        public bool Active { get; private set; }

        public object IconList { get; set; }
        public object MainIconList { get; set; }
        public bool HasMenu { get; set; }
        public bool HasToolbar { get; set; }

        public int AddCommandItem2(string Name, int Position, string HintString, string ToolTip, int ImageListIndex, string CallbackFunction, string EnableMethod, int UserID, int MenuTBOption)
        {
            this.CommandItems.Add(Name);
            return this.CommandItems.Count - 1;
        }

        public bool Activate()
        {
            // Only a flag is set here, whereas SolidWorks builds the group's menus and toolbars.
            this.Active = true;
            return true;
        }
    }
}
