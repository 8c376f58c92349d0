// Stand-in for SolidWorks.Interop.sldworks (SolidWorks cannot run here): a part document, which
// raises the part events.
using SolidWorks.Interop.swconst;

namespace SolidWorks.Interop.sldworks
{
    public delegate int DPartDocEvents_ActiveConfigChangeNotifyEventHandler();
    public delegate int DPartDocEvents_ActiveConfigChangePostNotifyEventHandler();
    public delegate int DPartDocEvents_ActiveDisplayStateChangePostNotifyEventHandler(string DisplayStateName);
    public delegate int DPartDocEvents_ActiveDisplayStateChangePreNotifyEventHandler();
    public delegate int DPartDocEvents_ActiveViewChangeNotifyEventHandler();
    public delegate int DPartDocEvents_AddCustomPropertyNotifyEventHandler(string propName, string Configuration, string Value, int valueType);
    public delegate int DPartDocEvents_AddItemNotifyEventHandler(int EntityType, string itemName);
    public delegate int DPartDocEvents_AutoSaveNotifyEventHandler(string FileName);
    public delegate int DPartDocEvents_AutoSaveToStorageNotifyEventHandler();
    public delegate int DPartDocEvents_AutoSaveToStorageStoreNotifyEventHandler();
    public delegate int DPartDocEvents_BodyVisibleChangeNotifyEventHandler();
    public delegate int DPartDocEvents_ChangeCustomPropertyNotifyEventHandler(string propName, string Configuration, string oldValue, string NewValue, int valueType);
    public delegate int DPartDocEvents_ClearSelectionsNotifyEventHandler();
    public delegate int DPartDocEvents_CloseDesignTableNotifyEventHandler(object DesignTable);
    public delegate int DPartDocEvents_ConfigurationChangeNotifyEventHandler(string ConfigurationName, object Object, int ObjectType, int changeType);
    public delegate int DPartDocEvents_DeleteCustomPropertyNotifyEventHandler(string propName, string Configuration, string Value, int valueType);
    public delegate int DPartDocEvents_DeleteItemNotifyEventHandler(int EntityType, string itemName);
    public delegate int DPartDocEvents_DeleteItemPreNotifyEventHandler(int EntityType, string itemName);
    public delegate int DPartDocEvents_DeleteSelectionPreNotifyEventHandler();
    public delegate int DPartDocEvents_DestroyNotifyEventHandler();
    public delegate int DPartDocEvents_DestroyNotify2EventHandler(int DestroyType);
    public delegate int DPartDocEvents_DimensionChangeNotifyEventHandler(object displayDim);
    public delegate int DPartDocEvents_DragStateChangeNotifyEventHandler(bool State);
    public delegate int DPartDocEvents_DynamicHighlightNotifyEventHandler(bool bHighlightState);
    public delegate int DPartDocEvents_EquationEditorPostNotifyEventHandler(bool Changed);
    public delegate int DPartDocEvents_EquationEditorPreNotifyEventHandler();
    public delegate int DPartDocEvents_FeatureEditPreNotifyEventHandler(object EditFeature);
    public delegate int DPartDocEvents_FeatureManagerFilterStringChangeNotifyEventHandler(string FilterString);
    public delegate int DPartDocEvents_FeatureManagerTreeRebuildNotifyEventHandler();
    public delegate int DPartDocEvents_FeatureSketchEditPreNotifyEventHandler(object EditFeature, object featureSketch);
    public delegate int DPartDocEvents_FileDropPostNotifyEventHandler(string FileName);
    public delegate int DPartDocEvents_FileDropPreNotifyEventHandler(string FileName);
    public delegate int DPartDocEvents_FileReloadCancelNotifyEventHandler(int ErrorCode);
    public delegate int DPartDocEvents_FileReloadNotifyEventHandler();
    public delegate int DPartDocEvents_FileReloadPreNotifyEventHandler();
    public delegate int DPartDocEvents_FileSaveAsNotify2EventHandler(string FileName);
    public delegate int DPartDocEvents_FileSaveNotifyEventHandler(string FileName);
    public delegate int DPartDocEvents_FileSavePostCancelNotifyEventHandler();
    public delegate int DPartDocEvents_FileSavePostNotifyEventHandler(int saveType, string FileName);
    public delegate int DPartDocEvents_FlipLoopNotifyEventHandler(object TheLoop, object TheEdge);
    public delegate int DPartDocEvents_LightingDialogCreateNotifyEventHandler(object dialog);
    public delegate int DPartDocEvents_LoadFromStorageNotifyEventHandler();
    public delegate int DPartDocEvents_LoadFromStorageStoreNotifyEventHandler();
    public delegate int DPartDocEvents_ModifyNotifyEventHandler();
    public delegate int DPartDocEvents_NewSelectionNotifyEventHandler();
    public delegate int DPartDocEvents_OpenDesignTableNotifyEventHandler(object DesignTable);
    public delegate int DPartDocEvents_PromptBodiesToKeepNotifyEventHandler(object Feature, ref object Bodies);
    public delegate int DPartDocEvents_RedoPostNotifyEventHandler();
    public delegate int DPartDocEvents_RedoPreNotifyEventHandler();
    public delegate int DPartDocEvents_RegenNotifyEventHandler();
    public delegate int DPartDocEvents_RegenPostNotifyEventHandler();
    public delegate int DPartDocEvents_RegenPostNotify2EventHandler(object stopFeature);
    public delegate int DPartDocEvents_RenameItemNotifyEventHandler(int EntityType, string oldName, string NewName);
    public delegate int DPartDocEvents_SaveToStorageNotifyEventHandler();
    public delegate int DPartDocEvents_SaveToStorageStoreNotifyEventHandler();
    public delegate int DPartDocEvents_SensorAlertPreNotifyEventHandler(object SensorIn, int SensorAlertType);
    public delegate int DPartDocEvents_SketchSolveNotifyEventHandler(string featName);
    public delegate int DPartDocEvents_SuppressionStateChangeNotifyEventHandler(Feature Feature, int NewSuppressionState, int PreviousSuppressionState, int ConfigurationOption, ref object ConfigurationNames);
    public delegate int DPartDocEvents_UndoPostNotifyEventHandler();
    public delegate int DPartDocEvents_UndoPreNotifyEventHandler();
    public delegate int DPartDocEvents_UnitsChangeNotifyEventHandler();
    public delegate int DPartDocEvents_UserSelectionPreNotifyEventHandler(int SelType);
    public delegate int DPartDocEvents_ViewNewNotifyEventHandler();
    public delegate int DPartDocEvents_ViewNewNotify2EventHandler(object viewBeingAdded);
    public delegate int DPartDocEvents_WeldmentCutListUpdatePostNotifyEventHandler();

#pragma warning disable 67 // the events are raised by name, through EventSource.Raise
    /// <summary>
    /// Here PartDoc is a class derived from ModelDoc2, so a PartDoc passes both as a ModelDoc2 and
    /// through the as-casts in Model. In SolidWorks' interop, PartDoc is a COM interface, and a
    /// part document is reached as either type through its COM object.
    /// </summary>
    public class PartDoc : ModelDoc2
    {
        /// <summary>
        /// PartDoc's own code raises none of these events, whereas SolidWorks raises them itself on
        /// a real part document.
        /// </summary>
        public event DPartDocEvents_ActiveConfigChangeNotifyEventHandler ActiveConfigChangeNotify;
        public event DPartDocEvents_ActiveConfigChangePostNotifyEventHandler ActiveConfigChangePostNotify;
        public event DPartDocEvents_ActiveDisplayStateChangePostNotifyEventHandler ActiveDisplayStateChangePostNotify;
        public event DPartDocEvents_ActiveDisplayStateChangePreNotifyEventHandler ActiveDisplayStateChangePreNotify;
        public event DPartDocEvents_ActiveViewChangeNotifyEventHandler ActiveViewChangeNotify;
        public event DPartDocEvents_AddCustomPropertyNotifyEventHandler AddCustomPropertyNotify;
        public event DPartDocEvents_AddItemNotifyEventHandler AddItemNotify;
        public event DPartDocEvents_AutoSaveNotifyEventHandler AutoSaveNotify;
        public event DPartDocEvents_AutoSaveToStorageNotifyEventHandler AutoSaveToStorageNotify;
        public event DPartDocEvents_AutoSaveToStorageStoreNotifyEventHandler AutoSaveToStorageStoreNotify;
        public event DPartDocEvents_BodyVisibleChangeNotifyEventHandler BodyVisibleChangeNotify;
        public event DPartDocEvents_ChangeCustomPropertyNotifyEventHandler ChangeCustomPropertyNotify;
        public event DPartDocEvents_ClearSelectionsNotifyEventHandler ClearSelectionsNotify;
        public event DPartDocEvents_CloseDesignTableNotifyEventHandler CloseDesignTableNotify;
        public event DPartDocEvents_ConfigurationChangeNotifyEventHandler ConfigurationChangeNotify;
        public event DPartDocEvents_DeleteCustomPropertyNotifyEventHandler DeleteCustomPropertyNotify;
        public event DPartDocEvents_DeleteItemNotifyEventHandler DeleteItemNotify;
        public event DPartDocEvents_DeleteItemPreNotifyEventHandler DeleteItemPreNotify;
        public event DPartDocEvents_DeleteSelectionPreNotifyEventHandler DeleteSelectionPreNotify;
        public event DPartDocEvents_DestroyNotifyEventHandler DestroyNotify;
        public event DPartDocEvents_DestroyNotify2EventHandler DestroyNotify2;
        public event DPartDocEvents_DimensionChangeNotifyEventHandler DimensionChangeNotify;
        public event DPartDocEvents_DragStateChangeNotifyEventHandler DragStateChangeNotify;
        public event DPartDocEvents_DynamicHighlightNotifyEventHandler DynamicHighlightNotify;
        public event DPartDocEvents_EquationEditorPostNotifyEventHandler EquationEditorPostNotify;
        public event DPartDocEvents_EquationEditorPreNotifyEventHandler EquationEditorPreNotify;
        public event DPartDocEvents_FeatureEditPreNotifyEventHandler FeatureEditPreNotify;
        public event DPartDocEvents_FeatureManagerFilterStringChangeNotifyEventHandler FeatureManagerFilterStringChangeNotify;
        public event DPartDocEvents_FeatureManagerTreeRebuildNotifyEventHandler FeatureManagerTreeRebuildNotify;
        public event DPartDocEvents_FeatureSketchEditPreNotifyEventHandler FeatureSketchEditPreNotify;
        public event DPartDocEvents_FileDropPostNotifyEventHandler FileDropPostNotify;
        public event DPartDocEvents_FileDropPreNotifyEventHandler FileDropPreNotify;
        public event DPartDocEvents_FileReloadCancelNotifyEventHandler FileReloadCancelNotify;
        public event DPartDocEvents_FileReloadNotifyEventHandler FileReloadNotify;
        public event DPartDocEvents_FileReloadPreNotifyEventHandler FileReloadPreNotify;
        public event DPartDocEvents_FileSaveAsNotify2EventHandler FileSaveAsNotify2;
        public event DPartDocEvents_FileSaveNotifyEventHandler FileSaveNotify;
        public event DPartDocEvents_FileSavePostCancelNotifyEventHandler FileSavePostCancelNotify;
        public event DPartDocEvents_FileSavePostNotifyEventHandler FileSavePostNotify;
        public event DPartDocEvents_FlipLoopNotifyEventHandler FlipLoopNotify;
        public event DPartDocEvents_LightingDialogCreateNotifyEventHandler LightingDialogCreateNotify;
        public event DPartDocEvents_LoadFromStorageNotifyEventHandler LoadFromStorageNotify;
        public event DPartDocEvents_LoadFromStorageStoreNotifyEventHandler LoadFromStorageStoreNotify;
        public event DPartDocEvents_ModifyNotifyEventHandler ModifyNotify;
        public event DPartDocEvents_NewSelectionNotifyEventHandler NewSelectionNotify;
        public event DPartDocEvents_OpenDesignTableNotifyEventHandler OpenDesignTableNotify;
        public event DPartDocEvents_PromptBodiesToKeepNotifyEventHandler PromptBodiesToKeepNotify;
        public event DPartDocEvents_RedoPostNotifyEventHandler RedoPostNotify;
        public event DPartDocEvents_RedoPreNotifyEventHandler RedoPreNotify;
        public event DPartDocEvents_RegenNotifyEventHandler RegenNotify;
        public event DPartDocEvents_RegenPostNotifyEventHandler RegenPostNotify;
        public event DPartDocEvents_RegenPostNotify2EventHandler RegenPostNotify2;
        public event DPartDocEvents_RenameItemNotifyEventHandler RenameItemNotify;
        public event DPartDocEvents_SaveToStorageNotifyEventHandler SaveToStorageNotify;
        public event DPartDocEvents_SaveToStorageStoreNotifyEventHandler SaveToStorageStoreNotify;
        public event DPartDocEvents_SensorAlertPreNotifyEventHandler SensorAlertPreNotify;
        public event DPartDocEvents_SketchSolveNotifyEventHandler SketchSolveNotify;
        public event DPartDocEvents_SuppressionStateChangeNotifyEventHandler SuppressionStateChangeNotify;
        public event DPartDocEvents_UndoPostNotifyEventHandler UndoPostNotify;
        public event DPartDocEvents_UndoPreNotifyEventHandler UndoPreNotify;
        public event DPartDocEvents_UnitsChangeNotifyEventHandler UnitsChangeNotify;
        public event DPartDocEvents_UserSelectionPreNotifyEventHandler UserSelectionPreNotify;
        public event DPartDocEvents_ViewNewNotifyEventHandler ViewNewNotify;
        public event DPartDocEvents_ViewNewNotify2EventHandler ViewNewNotify2;
        public event DPartDocEvents_WeldmentCutListUpdatePostNotifyEventHandler WeldmentCutListUpdatePostNotify;

        /// <summary>
        /// A part is made here with new and a name, passing swDocPART to the base. It is a plain
        /// .NET object, so Marshal.IsComObject is false and SWSDKObject.Dispose releases nothing
        /// for it. A SolidWorks part document comes from the application and cannot be created this
        /// way.
        /// </summary>
        public PartDoc(string name) : base(name, swDocumentTypes_e.swDocPART)
        {
        }
    }
}
