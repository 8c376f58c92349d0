/*
 * Declares the handler types of the SDK's events, in two groups. Application handlers carry only
 * the values of the notification itself. Every document handler first takes the Model that raised
 * the event, so one subscriber can serve several documents. All of them return void: a handler can
 * pass something back only by assigning one of its ref parameters, or, for a user selection, by
 * setting IgnoreItem on the UserSelectionPreNotifyArgs it gets.
 */
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;

namespace CALDAREX.SWSDK
{
    #region Application Event Handlers
    /// <summary>
    /// The loaded document is named only by its title and path; the handler gets no Model for it.
    /// </summary>
    public delegate void DocumentLoadNotifyHandler(string docTitle, string docPath);
    /// <summary>
    /// newDoc is an untyped object and docType a bare int, so a subscriber casts or wraps them
    /// itself.
    /// </summary>
    public delegate void FileNewNotifyHandler(object newDoc, int docType);
    public delegate void FileNewNotify2Handler(object newDoc, int docType, string templateName);
    /// <summary>
    /// Carries only the type and template name, with no document object.
    /// </summary>
    public delegate void FileNewPreNotifyHandler(int docType, string templateName);
    public delegate void JournalWriteNotifyHandler(string journalFile, int lineCount);
    public delegate void LightSheetCreateNotifyHandler(object newSheet, int sheetType, int lightId);
    public delegate void PromptForFilenameNotifyHandler(int openOrSave, string suggestedFileName, int docType, int cause);
    /// <summary>
    /// Both arrays come as object variants by ref, so a handler may assign replacement arrays to
    /// them.
    /// </summary>
    public delegate void PromptForMultipleFileNamesNotifyHandler(int openOrSave, ref object suggestedFileNames, ref object docTypes, int cause);
    public delegate void PropertySheetCreateNotifyHandler(object sheet, int sheetType);
    public delegate void TranslationNotifyHandler(string fileName, int options);
    #endregion

    #region Document Event Handlers
    public delegate void DocumentActiveDisplayStateChangePostNotifyHandler(Model sender, string displayStateName);
    public delegate void DocumentAddCustomPropertyNotifyHandler(Model sender, string propName, string configuration, string value, int valueType);
    /// <summary>
    /// pageToAdd is by ref, so a handler can put another page object in it before the caller reads
    /// it back.
    /// </summary>
    public delegate void DocumentAddingDvePagePreNotifyHandler(Model sender, int command, ref object pageToAdd);
    /// <summary>
    /// entityType is typed as swNotifyEntityType_e rather than an int, as it is in the delete and
    /// rename handlers below.
    /// </summary>
    public delegate void DocumentAddItemNotifyHandler(Model sender, swNotifyEntityType_e entityType, string itemName);
    public delegate void DocumentAssemblyElectricalDataUpdateNotifyHandler(Model sender, int saveType);
    public delegate void DocumentBeginInContextEditNotifyHandler(Model sender, object docBeingEdited, int docType);
    public delegate void DocumentChangeCustomPropertyNotifyHandler(Model sender, string propName, string configuration, string oldValue, string newValue, int valueType);
    public delegate void DocumentCloseDesignTableNotifyHandler(Model sender, object designTable);
    public delegate void DocumentComponentConfigurationChangeNotifyHandler(Model sender, string componentName, string oldConfigurationName, string newConfigurationName);
    public delegate void DocumentComponentDisplayStateChangeNotifyHandler(Model sender, object component);
    public delegate void DocumentComponentMoveNotify2Handler(Model sender, ref object components);
    /// <summary>
    /// Each display state arrives both as an id and as a name, old and new.
    /// </summary>
    public delegate void DocumentComponentRefferedDisplayStateChangeNotifyHandler(Model sender, object componentModel, string compName, int oldDSId, string oldDSName, int newDSId, string newDSName);
    public delegate void DocumentComponentReorganizeNotifyHandler(Model sender, string sourceName, string targetName);
    /// <summary>
    /// Component states are shorts; the Notify2 form below adds the component name.
    /// </summary>
    public delegate void DocumentComponentStateChangeNotifyHandler(Model sender, object componentModel, short oldCompState, short newCompState);
    public delegate void DocumentComponentStateChangeNotify2Handler(Model sender, object componentModel, string compName, short oldCompState, short newCompState);
    public delegate void DocumentComponentVisualPropertiesChangeNotifyHandler(Model sender, object component);
    /// <summary>
    /// changedObject is untyped, and objectType and changeType are bare ints.
    /// </summary>
    public delegate void DocumentConfigurationChangeNotifyHandler(Model sender, string configurationName, object changedObject, int objectType, int changeType);
    public delegate void DocumentDeleteCustomPropertyNotifyHandler(Model sender, string propName, string configuration, string value, int valueType);
    public delegate void DocumentDeleteItemNotifyHandler(Model sender, swNotifyEntityType_e entityType, string itemName);
    /// <summary>
    /// destroyType is the swDestroyNotifyType_e enum, not an int.
    /// </summary>
    public delegate void DocumentDestroyNotify2Handler(Model sender, swDestroyNotifyType_e destroyType);
    public delegate void DocumentDimesnsionChangeNotifyHandler(Model sender, object displayDim);
    public delegate void DocumentDragStateChangeNotifyHandler(Model sender, bool state);
    public delegate void DocumentDynamicHighlightNotifyHandler(Model sender, bool highlightState);
    public delegate void DocumentEndInContextEditNotifyHandler(Model sender, object docBeingEdited, int docType);
    public delegate void DocumentEquationEditorPostNotifyHandler(Model sender, bool changed);
    public delegate void DocumentFeatureEditPreNotifyHandler(Model sender, object editFeature);
    public delegate void DocumentFeatureManagerFilterStringChangeNotifyHandler(Model sender, string filterString);
    public delegate void DocumentFeatureSketchEditPreNotifyHandler(Model sender, object editFeature, object featureSketch);
    public delegate void DocumentFileReloadCancelNotifyHandler(Model sender, int errorCode);
    public delegate void DocumentFileSavePostNotifyHandler(Model sender, int saveType, string fileName);
    public delegate void DocumentFlipLoopNotifyHandler(Model sender, object theLoop, object theEdge);
    /// <summary>
    /// Both pComp and pFace are by ref, each a single object that a handler may replace.
    /// </summary>
    public delegate void DocumentInterferenceNotifyHandler(Model sender, ref object pComp, ref object pFace);
    public delegate void DocumentLightingDialogCreateNotifyHandler(Model sender, object dialog);
    public delegate void DocumentOpenDesignTableNotifyHandler(Model sender, object designTable);
    public delegate void DocumentPromptBodiesToKeepNotifyHandler(Model sender, object feature, ref object bodies);
    public delegate void DocumentRegenPostNotify2Handler(Model sender, object stopFeature);
    public delegate void DocumentRenameItemNotifyHandler(Model sender, swNotifyEntityType_e entityType, string oldName, string newName);
    public delegate void DocumentSelectiveOpenPostNotifyHandler(Model sender, string newAddedDisplayStateName, ref object selectedComponentNames);
    public delegate void DocumentSensorAlertPreNotifyHandler(Model sender, object sensorIn, int sensorAlertType);
    public delegate void DocumentSketchSolveNotifyHandler(Model sender, string featName);
    /// <summary>
    /// This is the only document handler whose feature argument is typed Feature instead of object;
    /// configurationNames is by ref.
    /// </summary>
    public delegate void DocumentSuppressionStateChangeNotifyHandler(Model sender, Feature feature, int newSuppressionState, int previousSuppressionState, int configurationOption, ref object configurationNames);
    /// <summary>
    /// Unlike the rest, this handler gets the event's values wrapped in an EventArgs object rather
    /// than as separate parameters.
    /// </summary>
    public delegate void DocumentUserSelectionPreNotifyHandler(Model sender, UserSelectionPreNotifyArgs e);
    public delegate void DocumentViewNewNotify2Handler(Model sender, object viewBeingAdded);
    #endregion
}
