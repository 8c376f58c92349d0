// Stand-in for SolidWorks.Interop.sldworks (SolidWorks cannot run here): an assembly document,
// which holds its components and raises the assembly events.
using System.Collections.Generic;
using System.Linq;
using SolidWorks.Interop.swconst;

namespace SolidWorks.Interop.sldworks
{
    /// <summary>
    /// In this stub IAssemblyDoc has only these two members, unlike the SolidWorks interface, which
    /// has many more. AssemblyDoc's events fire only when code calls EventSource.Raise with the
    /// event's name, rather than when SolidWorks raises them.
    /// </summary>
    public interface IAssemblyDoc
    {
        object GetComponents(bool ToplevelOnly);
        Component2 GetComponentByName(string CompName);
    }

    public delegate int DAssemblyDocEvents_ActiveConfigChangeNotifyEventHandler();
    public delegate int DAssemblyDocEvents_ActiveConfigChangePostNotifyEventHandler();
    public delegate int DAssemblyDocEvents_ActiveDisplayStateChangePostNotifyEventHandler(string DisplayStateName);
    public delegate int DAssemblyDocEvents_ActiveDisplayStateChangePreNotifyEventHandler();
    public delegate int DAssemblyDocEvents_ActiveViewChangeNotifyEventHandler();
    public delegate int DAssemblyDocEvents_AddCustomPropertyNotifyEventHandler(string propName, string Configuration, string Value, int valueType);
    public delegate int DAssemblyDocEvents_AddItemNotifyEventHandler(int EntityType, string itemName);
    public delegate int DAssemblyDocEvents_AddMatePostNotifyEventHandler();
    public delegate int DAssemblyDocEvents_AssemblyElectricalDataUpdateNotifyEventHandler(int saveType);
    public delegate int DAssemblyDocEvents_AutoSaveNotifyEventHandler(string FileName);
    public delegate int DAssemblyDocEvents_AutoSaveToStorageNotifyEventHandler();
    public delegate int DAssemblyDocEvents_AutoSaveToStorageStoreNotifyEventHandler();
    public delegate int DAssemblyDocEvents_BeginInContextEditNotifyEventHandler(object docBeingEdited, int DocType);
    public delegate int DAssemblyDocEvents_BodyVisibleChangeNotifyEventHandler();
    public delegate int DAssemblyDocEvents_ChangeCustomPropertyNotifyEventHandler(string propName, string Configuration, string oldValue, string NewValue, int valueType);
    public delegate int DAssemblyDocEvents_ClearSelectionsNotifyEventHandler();
    public delegate int DAssemblyDocEvents_CloseDesignTableNotifyEventHandler(object DesignTable);
    public delegate int DAssemblyDocEvents_ComponentConfigurationChangeNotifyEventHandler(string componentName, string oldConfigurationName, string newConfigurationName);
    public delegate int DAssemblyDocEvents_ComponentDisplayStateChangeNotifyEventHandler(object Component);
    public delegate int DAssemblyDocEvents_ComponentMoveNotifyEventHandler();
    public delegate int DAssemblyDocEvents_ComponentMoveNotify2EventHandler(ref object Components);
    public delegate int DAssemblyDocEvents_ComponentReferredDisplayStateChangeNotifyEventHandler(object componentModel, string CompName, int oldDSId, string oldDSName, int newDSId, string newDSName);
    public delegate int DAssemblyDocEvents_ComponentReorganizeNotifyEventHandler(string sourceName, string targetName);
    public delegate int DAssemblyDocEvents_ComponentStateChangeNotifyEventHandler(object componentModel, short oldCompState, short newCompState);
    public delegate int DAssemblyDocEvents_ComponentStateChangeNotify2EventHandler(object componentModel, string CompName, short oldCompState, short newCompState);
    public delegate int DAssemblyDocEvents_ComponentVisibleChangeNotifyEventHandler();
    public delegate int DAssemblyDocEvents_ComponentVisualPropertiesChangeNotifyEventHandler(object Component);
    public delegate int DAssemblyDocEvents_ConfigurationChangeNotifyEventHandler(string ConfigurationName, object Object, int ObjectType, int changeType);
    public delegate int DAssemblyDocEvents_DeleteCustomPropertyNotifyEventHandler(string propName, string Configuration, string Value, int valueType);
    public delegate int DAssemblyDocEvents_DeleteItemNotifyEventHandler(int EntityType, string itemName);
    public delegate int DAssemblyDocEvents_DeleteItemPreNotifyEventHandler(int EntityType, string itemName);
    public delegate int DAssemblyDocEvents_DeleteSelectionPreNotifyEventHandler();
    public delegate int DAssemblyDocEvents_DestroyNotifyEventHandler();
    public delegate int DAssemblyDocEvents_DestroyNotify2EventHandler(int DestroyType);
    public delegate int DAssemblyDocEvents_DimensionChangeNotifyEventHandler(object displayDim);
    public delegate int DAssemblyDocEvents_DragStateChangeNotifyEventHandler(bool State);
    public delegate int DAssemblyDocEvents_DynamicHighlightNotifyEventHandler(bool bHighlightState);
    public delegate int DAssemblyDocEvents_EndInContextEditNotifyEventHandler(object docBeingEdited, int DocType);
    public delegate int DAssemblyDocEvents_EquationEditorPostNotifyEventHandler(bool Changed);
    public delegate int DAssemblyDocEvents_EquationEditorPreNotifyEventHandler();
    public delegate int DAssemblyDocEvents_FeatureEditPreNotifyEventHandler(object EditFeature);
    public delegate int DAssemblyDocEvents_FeatureManagerFilterStringChangeNotifyEventHandler(string FilterString);
    public delegate int DAssemblyDocEvents_FeatureManagerTreeRebuildNotifyEventHandler();
    public delegate int DAssemblyDocEvents_FeatureSketchEditPreNotifyEventHandler(object EditFeature, object featureSketch);
    public delegate int DAssemblyDocEvents_FileDropNotifyEventHandler(string FileName);
    public delegate int DAssemblyDocEvents_FileDropPostNotifyEventHandler();
    public delegate int DAssemblyDocEvents_FileDropPreNotifyEventHandler(string FileName);
    public delegate int DAssemblyDocEvents_FileReloadCancelNotifyEventHandler(int ErrorCode);
    public delegate int DAssemblyDocEvents_FileReloadNotifyEventHandler();
    public delegate int DAssemblyDocEvents_FileReloadPreNotifyEventHandler();
    public delegate int DAssemblyDocEvents_FileSaveAsNotify2EventHandler(string FileName);
    public delegate int DAssemblyDocEvents_FileSaveNotifyEventHandler(string FileName);
    public delegate int DAssemblyDocEvents_FileSavePostCancelNotifyEventHandler();
    public delegate int DAssemblyDocEvents_FileSavePostNotifyEventHandler(int saveType, string FileName);
    public delegate int DAssemblyDocEvents_FlipLoopNotifyEventHandler(object TheLoop, object TheEdge);
    public delegate int DAssemblyDocEvents_InterferenceNotifyEventHandler(ref object PComp, ref object PFace);
    public delegate int DAssemblyDocEvents_LightingDialogCreateNotifyEventHandler(object dialog);
    public delegate int DAssemblyDocEvents_LoadFromStorageNotifyEventHandler();
    public delegate int DAssemblyDocEvents_LoadFromStorageStoreNotifyEventHandler();
    public delegate int DAssemblyDocEvents_ModifyNotifyEventHandler();
    public delegate int DAssemblyDocEvents_NewSelectionNotifyEventHandler();
    public delegate int DAssemblyDocEvents_OpenDesignTableNotifyEventHandler(object DesignTable);
    public delegate int DAssemblyDocEvents_PromptBodiesToKeepNotifyEventHandler(object Feature, ref object Bodies);
    public delegate int DAssemblyDocEvents_RedoPostNotifyEventHandler();
    public delegate int DAssemblyDocEvents_RedoPreNotifyEventHandler();
    public delegate int DAssemblyDocEvents_RegenNotifyEventHandler();
    public delegate int DAssemblyDocEvents_RegenPostNotifyEventHandler();
    public delegate int DAssemblyDocEvents_RegenPostNotify2EventHandler(object stopFeature);
    public delegate int DAssemblyDocEvents_RenameItemNotifyEventHandler(int EntityType, string oldName, string NewName);
    public delegate int DAssemblyDocEvents_SaveToStorageNotifyEventHandler();
    public delegate int DAssemblyDocEvents_SaveToStorageStoreNotifyEventHandler();
    public delegate int DAssemblyDocEvents_SelectiveOpenPostNotifyEventHandler(string NewAddedDisplayStateName, ref object SelectedComponentNames);
    public delegate int DAssemblyDocEvents_SensorAlertPreNotifyEventHandler(object SensorIn, int SensorAlertType);
    public delegate int DAssemblyDocEvents_SketchSolveNotifyEventHandler(string featName);
    public delegate int DAssemblyDocEvents_SuppressionStateChangeNotifyEventHandler(Feature Feature, int NewSuppressionState, int PreviousSuppressionState, int ConfigurationOption, ref object ConfigurationNames);
    public delegate int DAssemblyDocEvents_UndoPostNotifyEventHandler();
    public delegate int DAssemblyDocEvents_UndoPreNotifyEventHandler();
    public delegate int DAssemblyDocEvents_UnitsChangeNotifyEventHandler();

#pragma warning disable 67 // the events are raised by name, through EventSource.Raise
    public class AssemblyDoc : ModelDoc2, IAssemblyDoc
    {
        public event DAssemblyDocEvents_ActiveConfigChangeNotifyEventHandler ActiveConfigChangeNotify;
        public event DAssemblyDocEvents_ActiveConfigChangePostNotifyEventHandler ActiveConfigChangePostNotify;
        public event DAssemblyDocEvents_ActiveDisplayStateChangePostNotifyEventHandler ActiveDisplayStateChangePostNotify;
        public event DAssemblyDocEvents_ActiveDisplayStateChangePreNotifyEventHandler ActiveDisplayStateChangePreNotify;
        public event DAssemblyDocEvents_ActiveViewChangeNotifyEventHandler ActiveViewChangeNotify;
        public event DAssemblyDocEvents_AddCustomPropertyNotifyEventHandler AddCustomPropertyNotify;
        public event DAssemblyDocEvents_AddItemNotifyEventHandler AddItemNotify;
        public event DAssemblyDocEvents_AddMatePostNotifyEventHandler AddMatePostNotify;
        public event DAssemblyDocEvents_AssemblyElectricalDataUpdateNotifyEventHandler AssemblyElectricalDataUpdateNotify;
        public event DAssemblyDocEvents_AutoSaveNotifyEventHandler AutoSaveNotify;
        public event DAssemblyDocEvents_AutoSaveToStorageNotifyEventHandler AutoSaveToStorageNotify;
        public event DAssemblyDocEvents_AutoSaveToStorageStoreNotifyEventHandler AutoSaveToStorageStoreNotify;
        public event DAssemblyDocEvents_BeginInContextEditNotifyEventHandler BeginInContextEditNotify;
        public event DAssemblyDocEvents_BodyVisibleChangeNotifyEventHandler BodyVisibleChangeNotify;
        public event DAssemblyDocEvents_ChangeCustomPropertyNotifyEventHandler ChangeCustomPropertyNotify;
        public event DAssemblyDocEvents_ClearSelectionsNotifyEventHandler ClearSelectionsNotify;
        public event DAssemblyDocEvents_CloseDesignTableNotifyEventHandler CloseDesignTableNotify;
        public event DAssemblyDocEvents_ComponentConfigurationChangeNotifyEventHandler ComponentConfigurationChangeNotify;
        public event DAssemblyDocEvents_ComponentDisplayStateChangeNotifyEventHandler ComponentDisplayStateChangeNotify;
        public event DAssemblyDocEvents_ComponentMoveNotifyEventHandler ComponentMoveNotify;
        public event DAssemblyDocEvents_ComponentMoveNotify2EventHandler ComponentMoveNotify2;
        public event DAssemblyDocEvents_ComponentReferredDisplayStateChangeNotifyEventHandler ComponentReferredDisplayStateChangeNotify;
        public event DAssemblyDocEvents_ComponentReorganizeNotifyEventHandler ComponentReorganizeNotify;
        public event DAssemblyDocEvents_ComponentStateChangeNotifyEventHandler ComponentStateChangeNotify;
        public event DAssemblyDocEvents_ComponentStateChangeNotify2EventHandler ComponentStateChangeNotify2;
        public event DAssemblyDocEvents_ComponentVisibleChangeNotifyEventHandler ComponentVisibleChangeNotify;
        public event DAssemblyDocEvents_ComponentVisualPropertiesChangeNotifyEventHandler ComponentVisualPropertiesChangeNotify;
        public event DAssemblyDocEvents_ConfigurationChangeNotifyEventHandler ConfigurationChangeNotify;
        public event DAssemblyDocEvents_DeleteCustomPropertyNotifyEventHandler DeleteCustomPropertyNotify;
        public event DAssemblyDocEvents_DeleteItemNotifyEventHandler DeleteItemNotify;
        public event DAssemblyDocEvents_DeleteItemPreNotifyEventHandler DeleteItemPreNotify;
        public event DAssemblyDocEvents_DeleteSelectionPreNotifyEventHandler DeleteSelectionPreNotify;
        public event DAssemblyDocEvents_DestroyNotifyEventHandler DestroyNotify;
        public event DAssemblyDocEvents_DestroyNotify2EventHandler DestroyNotify2;
        public event DAssemblyDocEvents_DimensionChangeNotifyEventHandler DimensionChangeNotify;
        public event DAssemblyDocEvents_DragStateChangeNotifyEventHandler DragStateChangeNotify;
        public event DAssemblyDocEvents_DynamicHighlightNotifyEventHandler DynamicHighlightNotify;
        public event DAssemblyDocEvents_EndInContextEditNotifyEventHandler EndInContextEditNotify;
        public event DAssemblyDocEvents_EquationEditorPostNotifyEventHandler EquationEditorPostNotify;
        public event DAssemblyDocEvents_EquationEditorPreNotifyEventHandler EquationEditorPreNotify;
        public event DAssemblyDocEvents_FeatureEditPreNotifyEventHandler FeatureEditPreNotify;
        public event DAssemblyDocEvents_FeatureManagerFilterStringChangeNotifyEventHandler FeatureManagerFilterStringChangeNotify;
        public event DAssemblyDocEvents_FeatureManagerTreeRebuildNotifyEventHandler FeatureManagerTreeRebuildNotify;
        public event DAssemblyDocEvents_FeatureSketchEditPreNotifyEventHandler FeatureSketchEditPreNotify;
        public event DAssemblyDocEvents_FileDropNotifyEventHandler FileDropNotify;
        public event DAssemblyDocEvents_FileDropPostNotifyEventHandler FileDropPostNotify;
        public event DAssemblyDocEvents_FileDropPreNotifyEventHandler FileDropPreNotify;
        public event DAssemblyDocEvents_FileReloadCancelNotifyEventHandler FileReloadCancelNotify;
        public event DAssemblyDocEvents_FileReloadNotifyEventHandler FileReloadNotify;
        public event DAssemblyDocEvents_FileReloadPreNotifyEventHandler FileReloadPreNotify;
        public event DAssemblyDocEvents_FileSaveAsNotify2EventHandler FileSaveAsNotify2;
        public event DAssemblyDocEvents_FileSaveNotifyEventHandler FileSaveNotify;
        public event DAssemblyDocEvents_FileSavePostCancelNotifyEventHandler FileSavePostCancelNotify;
        public event DAssemblyDocEvents_FileSavePostNotifyEventHandler FileSavePostNotify;
        public event DAssemblyDocEvents_FlipLoopNotifyEventHandler FlipLoopNotify;
        public event DAssemblyDocEvents_InterferenceNotifyEventHandler InterferenceNotify;
        public event DAssemblyDocEvents_LightingDialogCreateNotifyEventHandler LightingDialogCreateNotify;
        public event DAssemblyDocEvents_LoadFromStorageNotifyEventHandler LoadFromStorageNotify;
        public event DAssemblyDocEvents_LoadFromStorageStoreNotifyEventHandler LoadFromStorageStoreNotify;
        public event DAssemblyDocEvents_ModifyNotifyEventHandler ModifyNotify;
        public event DAssemblyDocEvents_NewSelectionNotifyEventHandler NewSelectionNotify;
        public event DAssemblyDocEvents_OpenDesignTableNotifyEventHandler OpenDesignTableNotify;
        public event DAssemblyDocEvents_PromptBodiesToKeepNotifyEventHandler PromptBodiesToKeepNotify;
        public event DAssemblyDocEvents_RedoPostNotifyEventHandler RedoPostNotify;
        public event DAssemblyDocEvents_RedoPreNotifyEventHandler RedoPreNotify;
        public event DAssemblyDocEvents_RegenNotifyEventHandler RegenNotify;
        public event DAssemblyDocEvents_RegenPostNotifyEventHandler RegenPostNotify;
        public event DAssemblyDocEvents_RegenPostNotify2EventHandler RegenPostNotify2;
        public event DAssemblyDocEvents_RenameItemNotifyEventHandler RenameItemNotify;
        public event DAssemblyDocEvents_SaveToStorageNotifyEventHandler SaveToStorageNotify;
        public event DAssemblyDocEvents_SaveToStorageStoreNotifyEventHandler SaveToStorageStoreNotify;
        public event DAssemblyDocEvents_SelectiveOpenPostNotifyEventHandler SelectiveOpenPostNotify;
        public event DAssemblyDocEvents_SensorAlertPreNotifyEventHandler SensorAlertPreNotify;
        public event DAssemblyDocEvents_SketchSolveNotifyEventHandler SketchSolveNotify;
        public event DAssemblyDocEvents_SuppressionStateChangeNotifyEventHandler SuppressionStateChangeNotify;
        public event DAssemblyDocEvents_UndoPostNotifyEventHandler UndoPostNotify;
        public event DAssemblyDocEvents_UndoPreNotifyEventHandler UndoPreNotify;
        public event DAssemblyDocEvents_UnitsChangeNotifyEventHandler UnitsChangeNotify;

        public AssemblyDoc(string name, params Component2[] components) : base(name, swDocumentTypes_e.swDocASSEMBLY)
        {
            this.Components.AddRange(components);
        }

        public List<Component2> Components { get; } = new List<Component2>();

        // Components of sub-assemblies are not held here, so every component is top level.
        public object GetComponents(bool ToplevelOnly)
        {
            return this.Components.Cast<object>().ToArray();
        }

        public Component2 GetComponentByName(string CompName)
        {
            return this.Components.Find(component => component.Name == CompName);
        }
    }
}
