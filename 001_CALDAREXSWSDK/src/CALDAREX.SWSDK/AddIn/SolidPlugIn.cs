/*
 * Base class for plug-ins that AddInIntegration finds by reflection, creates, and calls at connect
 * and disconnect.
 */
namespace CALDAREX.SWSDK
{
    public abstract class SolidPlugIn
    {
        #region Properties
        public abstract string AddInTitle { get; }

        public abstract string AddInDescription { get; }
        #endregion

        #region Methods
        public abstract void ConnectedToSolidWorks();

        public abstract void DisconnectedFromSolidWorks();
        #endregion
    }
}
