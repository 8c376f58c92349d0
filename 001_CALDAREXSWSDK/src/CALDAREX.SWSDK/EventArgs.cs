using System;
using SolidWorks.Interop.swconst;

namespace CALDAREX.SWSDK
{
    public class FileNameEventArgs : EventArgs
    {
        public FileNameEventArgs(string fileName)
        {
            this.FileName = fileName;
        }

        public string FileName { get; private set; }
    }

    public class UserSelectionPreNotifyArgs : EventArgs
    {
        public UserSelectionPreNotifyArgs(swSelectType_e selectionType)
        {
            this.SelectionType = selectionType;
        }

        public swSelectType_e SelectionType { get; private set; }

        // Set by a subscriber to have SolidWorks ignore the item about to be selected.
        public bool IgnoreItem { get; set; }
    }
}
