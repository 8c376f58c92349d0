/*
 * Wraps the SolidWorks application object, the type that SDK.Application holds, and builds its
 * command manager from the add-in cookie when constructed. Dispose removes the command groups
 * through CommandManager before base.Dispose runs.
 */
using SolidWorks.Interop.sldworks;

namespace CALDAREX.SWSDK
{
    public class SolidWorksApplication : SWSDKObject<SldWorks>
    {
        #region Constructors
        public SolidWorksApplication(SldWorks swApp, int cookie) : base(swApp)
        {
            this.CommandManager = new SolidWorksCommandManager(swApp.GetCommandManager(cookie));
        }
        #endregion

        #region Properties
        public SolidWorksCommandManager CommandManager { get; private set; }

        public SettingsReaderWriter SettingsReaderWriter { get; } = new SettingsReaderWriter();
        #endregion

        #region Methods
        public override void Dispose()
        {
            this.CommandManager.Dispose();
            base.Dispose();
        }
        #endregion
    }
}
