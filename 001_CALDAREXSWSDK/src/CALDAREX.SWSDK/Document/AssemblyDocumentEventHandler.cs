/*
 * Turns assembly-document callbacks into .NET events. Each private method takes a callback's
 * arguments, raises the matching public event with Document as the sender, and returns 0. Integer
 * entity and destroy codes are cast to their swconst enums. File names are wrapped in
 * FileNameEventArgs, and ref arguments are passed on by ref so subscribers can replace them. When
 * an event has no subscribers, nothing is raised. The destroy path differs from the rest: it calls
 * DisposeChildren on Document before raising its event. The base DocumentEventHandler sets
 * Document and calls Attach and Detach.
 */
using System;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using SwConst = SolidWorks.Interop.swconst;
using SwSpublished = SolidWorks.Interop.swpublished;
using SwSldWorks = SolidWorks.Interop.sldworks;
using SwDrDocument = SolidWorks.Interop.sldworks.DrawingDoc;
using SwPrtDocument = SolidWorks.Interop.sldworks.PartDoc;
using SwAsmDocument = SolidWorks.Interop.sldworks.AssemblyDoc;
using SwPrtModel = SolidWorks.Interop.sldworks.PartDoc;
using SwDrModel = SolidWorks.Interop.sldworks.DrawingDoc;
using SwAsmModel = SolidWorks.Interop.sldworks.AssemblyDoc;

namespace CALDAREX.SWSDK
{
    public partial class AssemblyDocumentEventHandler : DocumentEventHandler
    {
        #region Properties
        /// <summary>
        /// Typed view of Document as an assembly, obtained through AsAssembly on each read. The
        /// null-conditional gives null rather than throwing when Document is null, so callers must
        /// check the result.
        /// </summary>
        public SwAsmDocument Assembly
        {
            get { return Document?.AsAssembly(); }
        }
        #endregion

        #region Class Events

        #region Active Config Change Notify
        /// <summary>
        /// Raised by ActiveConfigChangeNotify with an empty EventArgs. The post-notify twin below
        /// is raised by ActiveConfigChangePostNotify, so subscribers can choose either hook.
        /// </summary>
        public event EventHandler<EventArgs> OnActiveConfigChangeNotify;
        #endregion

        #region Active Config Change Post Notify
        public event EventHandler<EventArgs> OnActiveConfigChangePostNotify;
        #endregion

        #region Active Display State Change Post Notify
        /// <summary>
        /// Uses its own delegate because it carries the new display state name as a plain string
        /// instead of an EventArgs object.
        /// </summary>
        public event DocumentActiveDisplayStateChangePostNotifyHandler OnActiveDisplayStateChangePostNotify;
        #endregion

        #region Active Display State Change Pre Notify
        public event EventHandler<EventArgs> OnActiveDisplayStateChangePreNotify;
        #endregion

        #region Active View Change Notify
        public event EventHandler<EventArgs> OnActiveViewChangeNotify;
        #endregion

        #region Add Custom Property Notify
        /// <summary>
        /// The add, change and delete custom-property events each pass the property name, the
        /// configuration name, the value text and an integer value type. Only the change event
        /// carries both the old and the new value.
        /// </summary>
        public event DocumentAddCustomPropertyNotifyHandler OnAddCustomPropertyNotify;
        #endregion

        #region Add Dve Page Pre Notify
        public event DocumentAddingDvePagePreNotifyHandler OnAddDvePagePreNotify;
        #endregion

        #region Add Item Notify
        /// <summary>
        /// Item events (add, delete, delete-pre and rename) give subscribers a swNotifyEntityType_e
        /// cast from the raw integer code rather than the integer itself.
        /// </summary>
        public event DocumentAddItemNotifyHandler OnAddItemNotify;
        #endregion

        #region Add Mate Post Notify
        public event EventHandler<EventArgs> OnAddMatePostNotify;
        #endregion

        #region Assembly Electrical Data Update Notify
        public event DocumentAssemblyElectricalDataUpdateNotifyHandler OnAssemblyElectricalDataUpdateNotify;
        #endregion

        #region Auto Save Notify
        /// <summary>
        /// Among the events declared here, OnAutoSaveNotify, OnFileDropNotify, OnFileDropPreNotify,
        /// OnFileSaveAsNotify2 and OnFileSaveNotify all get a new FileNameEventArgs built from the
        /// callback's file name.
        /// </summary>
        public event EventHandler<FileNameEventArgs> OnAutoSaveNotify;
        #endregion

        #region Auto Save To Storage Notify
        public event EventHandler<EventArgs> OnAutoSaveToStorageNotify;
        #endregion

        #region Auto Save To Storage Store Notify
        public event EventHandler<EventArgs> OnAutoSaveToStorageStoreNotify;
        #endregion

        #region Begin In Context Edit Notify
        public event DocumentBeginInContextEditNotifyHandler OnBeginInContextEditNotify;
        #endregion

        #region Body Visible Change Notify
        public event EventHandler<EventArgs> OnBodyVisibleChangeNotify;
        #endregion

        #region Change Custom Property Notify
        public event DocumentChangeCustomPropertyNotifyHandler OnChangeCustomPropertyNotify;
        #endregion

        #region Clear Selections Notify
        public event EventHandler<EventArgs> OnClearSelectionsNotify;
        #endregion

        #region Close Design Table Notify
        public event DocumentCloseDesignTableNotifyHandler OnCloseDesignTableNotify;
        #endregion

        #region Component Configuration Change Notify
        public event DocumentComponentConfigurationChangeNotifyHandler OnComponentConfigurationChangeNotify;
        #endregion

        #region Component Display State Change Notify
        public event DocumentComponentDisplayStateChangeNotifyHandler OnComponentDisplayStateChangeNotify;
        #endregion

        #region Component Move Notify
        /// <summary>
        /// Carries no data. OnComponentMoveNotify2 below is the variant that hands subscribers the
        /// moved components.
        /// </summary>
        public event EventHandler<EventArgs> OnComponentMoveNotify;
        #endregion

        #region Component Move Notify 2
        /// <summary>
        /// Its delegate takes the components by ref, so a subscriber can replace the object the
        /// caller sees.
        /// </summary>
        public event DocumentComponentMoveNotify2Handler OnComponentMoveNotify2;
        #endregion

        #region Component Reffered Display State Change Notify
        /// <summary>
        /// Passes the component model and name, plus both the old and the new display state as id
        /// and name pairs.
        /// </summary>
        public event DocumentComponentRefferedDisplayStateChangeNotifyHandler OnComponentRefferedDisplayStateChangeNotify;
        #endregion

        #region Component Reorganize Notify
        public event DocumentComponentReorganizeNotifyHandler OnComponentReorganizeNotify;
        #endregion 

        #region Component State Change Notify
        /// <summary>
        /// Carries the component model and the old and new states as shorts.
        /// OnComponentStateChangeNotify2 adds the component name between them.
        /// </summary>
        public event DocumentComponentStateChangeNotifyHandler OnComponentStateChangeNotify;
        #endregion 

        #region Component State Change Notify 2
        public event DocumentComponentStateChangeNotify2Handler OnComponentStateChangeNotify2;
        #endregion

        #region Component Visible Change Notify
        public event EventHandler<EventArgs> OnComponentVisibleChangeNotify;
        #endregion

        #region Component Visual Properties Change Notify
        public event DocumentComponentVisualPropertiesChangeNotifyHandler OnComponentVisualPropertiesChangeNotify;
        #endregion 

        #region Configuration Change Notify
        public event DocumentConfigurationChangeNotifyHandler OnConfigurationChangeNotify;
        #endregion 

        #region Delete Custom Property Notify
        public event DocumentDeleteCustomPropertyNotifyHandler OnDeleteCustomPropertyNotify;
        #endregion

        #region Delete Item Notify
        /// <summary>
        /// OnDeleteItemNotify and OnDeleteItemPreNotify share the DocumentDeleteItemNotifyHandler
        /// delegate type, so one subscriber method can be attached to both.
        /// </summary>
        public event DocumentDeleteItemNotifyHandler OnDeleteItemNotify;
        #endregion

        #region Delete Item Pre Notify
        public event DocumentDeleteItemNotifyHandler OnDeleteItemPreNotify;
        #endregion

        #region Delete Selection Pre Notify
        public event EventHandler<EventArgs> OnDeleteSelectionPreNotify;
        #endregion

        #region Destroy Notify
        /// <summary>
        /// Raised only after Document.DisposeChildren has run. OnDestroyNotify2 skips that step and
        /// instead passes the destroy type as swDestroyNotifyType_e.
        /// </summary>
        public event EventHandler<EventArgs> OnDestroyNotify;
        #endregion

        #region Destroy Notify 2
        public event DocumentDestroyNotify2Handler OnDestroyNotify2;
        #endregion

        #region Dimesnsion Change Notify
        /// <summary>
        /// The event name and the delegate type name are spelled differently. Subscribers must
        /// match the DocumentDimesnsionChangeNotifyHandler signature.
        /// </summary>
        public event DocumentDimesnsionChangeNotifyHandler OnDimensionChangeNotify;
        #endregion

        #region Drag State Change Notify
        public event DocumentDragStateChangeNotifyHandler OnDragStateChangeNotify;
        #endregion 

        #region Dynamic Highlight Notify
        public event DocumentDynamicHighlightNotifyHandler OnDynamicHighlightNotify;
        #endregion 

        #region End In Context Edit Notify
        public event DocumentEndInContextEditNotifyHandler OnEndInContextEditNotify;
        #endregion 

        #region Equation Editor Post Notify
        public event DocumentEquationEditorPostNotifyHandler OnEquationEditorPostNotify;
        #endregion 

        #region Equation Editor Pre Notify
        public event EventHandler<EventArgs> OnEquationEditorPreNotify;
        #endregion

        #region Feature Edit Pre Notify
        public event DocumentFeatureEditPreNotifyHandler OnFeatureEditPreNotify;
        #endregion 

        #region Feature Manager Filter String Change Notify
        public event DocumentFeatureManagerFilterStringChangeNotifyHandler OnFeatureManagerFilterStringChangeNotify;
        #endregion 

        #region Feature Manager Tree Rebuild Notify
        public event EventHandler<EventArgs> OnFeatureManagerTreeRebuildNotify;
        #endregion 

        #region Feature Sketch Edit Pre Notify
        public event DocumentFeatureSketchEditPreNotifyHandler OnFeatureSketchEditPreNotify;
        #endregion

        #region File Drop Notify
        public event EventHandler<FileNameEventArgs> OnFileDropNotify;
        #endregion

        #region File Drop Post Notify
        public event EventHandler<EventArgs> OnFileDropPostNotify;
        #endregion

        #region File Drop Pre Notify
        public event EventHandler<FileNameEventArgs> OnFileDropPreNotify;
        #endregion 

        #region File Reload Cancel Notify
        public event DocumentFileReloadCancelNotifyHandler OnFileReloadCancelNotify;
        #endregion

        #region File Reload Notify
        public event EventHandler<EventArgs> OnFileReloadNotify;
        #endregion 

        #region File Reload Pre Notify
        public event EventHandler<EventArgs> OnFileReloadPreNotify;
        #endregion 

        #region File SaveAs Notify2
        /// <summary>
        /// The save-as and save events both wrap the file name in FileNameEventArgs.
        /// OnFileSavePostNotify uses its own delegate so it can also pass the integer save type.
        /// </summary>
        public event EventHandler<FileNameEventArgs> OnFileSaveAsNotify2;
        #endregion 

        #region File Save Notify
        public event EventHandler<FileNameEventArgs> OnFileSaveNotify;
        #endregion

        #region File Save Post Cancel Notify
        public event EventHandler<EventArgs> OnFileSavePostCancelNotify;
        #endregion

        #region File Save Post Notify
        public event DocumentFileSavePostNotifyHandler OnFileSavePostNotify;
        #endregion 

        #region Flip Loop Notify
        public event DocumentFlipLoopNotifyHandler OnFlipLoopNotify;
        #endregion

        #region Interference Notify
        /// <summary>
        /// Both the component and the face are passed by ref. Whatever a subscriber assigns to
        /// either of them flows back to the caller.
        /// </summary>
        public event DocumentInterferenceNotifyHandler OnInterferenceNotify;
        #endregion

        #region Lighting Dialog Create Notify
        public event DocumentLightingDialogCreateNotifyHandler OnLightingDialogCreateNotify;
        #endregion 

        #region Load From Storage Notify
        public event EventHandler<EventArgs> OnLoadFromStorageNotify;
        #endregion

        #region Load From Storage Store Notify
        public event EventHandler<EventArgs> OnLoadFromStorageStoreNotify;
        #endregion

        #region Modify Notify
        public event EventHandler<EventArgs> OnModifyNotify;
        #endregion 

        #region New Selection Notify
        public event EventHandler<EventArgs> OnNewSelectionNotify;
        #endregion

        #region Open Design Table Notify
        public event DocumentOpenDesignTableNotifyHandler OnOpenDesignTableNotify;
        #endregion

        #region Prompt Bodies To Keep Notify
        public event DocumentPromptBodiesToKeepNotifyHandler OnPromptBodiesToKeepNotify;
        #endregion 

        #region Redo Post Notify
        public event EventHandler<EventArgs> OnRedoPostNotify;
        #endregion

        #region Redo Pre Notify
        public event EventHandler<EventArgs> OnRedoPreNotify;
        #endregion

        #region Regen Notify
        public event EventHandler<EventArgs> OnRegenNotify;
        #endregion

        #region Regen Post Notify
        public event EventHandler<EventArgs> OnRegenPostNotify;
        #endregion 

        #region Regen Post Notify2
        /// <summary>
        /// The stop-feature object is forwarded untyped, as the callback delivered it.
        /// </summary>
        public event DocumentRegenPostNotify2Handler OnRegenPostNotify2;
        #endregion

        #region Rename Item Notify
        public event DocumentRenameItemNotifyHandler OnRenameItemNotify;
        #endregion

        #region Save To Storage Notify
        public event EventHandler<EventArgs> OnSaveToStorageNotify;
        #endregion 

        #region Save To Storage Store Notify
        public event EventHandler<EventArgs> OnSaveToStorageStoreNotify;
        #endregion 

        #region Selective Open Post Notify
        public event DocumentSelectiveOpenPostNotifyHandler OnSelectiveOpenPostNotify;
        #endregion 

        #region Sensor Alert Pre Notify
        public event DocumentSensorAlertPreNotifyHandler OnSensorAlertPreNotify;
        #endregion

        #region Sketch Solve Notify
        public event DocumentSketchSolveNotifyHandler OnSketchSolveNotify;
        #endregion

        #region Suppression State Change Notify
        /// <summary>
        /// The last argument, the configuration names, is passed by ref so subscribers can replace
        /// it.
        /// </summary>
        public event DocumentSuppressionStateChangeNotifyHandler OnSuppressionStateChangeNotify;
        #endregion

        #region Undo Post Notify
        public event EventHandler<EventArgs> OnUndoPostNotify;
        #endregion

        #region Undo Pre Notify
        public event EventHandler<EventArgs> OnUndoPreNotify;
        #endregion

        #region Units Change Notify
        public event EventHandler<EventArgs> OnUnitsChangeNotify;
        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// The base constructor stores the model as Document and calls Attach before this empty
        /// body runs. Nothing set up in this constructor would be visible to Attach.
        /// </summary>
        public AssemblyDocumentEventHandler(Model assemblyDoc) : base(assemblyDoc)
        {
        }
        #endregion

        #region Class Event Handlers

        #region Event Handler Declarations

        #region Units Change Notify   
        /// <summary>
        /// The callback carries no data, so subscribers get a fresh empty EventArgs. The method
        /// returns 0 whether or not anyone is subscribed.
        /// </summary>
        private int UnitsChangeNotify()
        {
            OnUnitsChangeNotify?.Invoke(Document, new EventArgs());
            return 0;
        }
        #endregion

        #region Undo Pre Notify
        private int UndoPreNotify()
        {
            OnUndoPreNotify?.Invoke(Document, new EventArgs());
            return 0;
        }
        #endregion

        #region Undo Post Notify
        private int UndoPostNotify()
        {
            OnUndoPostNotify?.Invoke(Document, new EventArgs());
            return 0;
        }
        #endregion

        #region Suppression State Change Notify
        /// <summary>
        /// Forwards all five arguments unchanged. The suppression states and the configuration
        /// option stay raw integers. ConfigurationNames is passed by ref, so if a subscriber
        /// assigns a new object, the caller's variable holds that object after this method returns.
        /// </summary>
        private int SuppressionStateChangeNotify(Feature Feature, int NewSuppressionState, 
            int PreviousSuppressionState, int ConfigurationOption, ref object ConfigurationNames)
        {
            OnSuppressionStateChangeNotify?.Invoke(Document, Feature, NewSuppressionState,
                PreviousSuppressionState, ConfigurationOption, ref ConfigurationNames);
            return 0;
        }
        #endregion

        #region Sketch Solve Notify
        /// <summary>
        /// The feature name reaches subscribers as given, with no check for null or empty.
        /// </summary>
        private int SketchSolveNotify(string featName)
        {
            OnSketchSolveNotify?.Invoke(Document, featName);
            return 0;
        }
        #endregion

        #region Sensor Alert Pre Notify
        /// <summary>
        /// Both the sensor object and the integer alert type go through untranslated. Subscribers
        /// must interpret the alert type themselves.
        /// </summary>
        private int SensorAlertPreNotify(
            object SensorIn, 
            int SensorAlertType
            )
        {
            OnSensorAlertPreNotify?.Invoke(Document, SensorIn, SensorAlertType);
            return 0;
        }
        #endregion

        #region Selective Open Post Notify
        /// <summary>
        /// The display state name is passed by value. SelectedComponentNames is passed by ref, so a
        /// subscriber's replacement is what the caller gets back.
        /// </summary>
        private int SelectiveOpenPostNotify(string NewAddedDisplayStateName, ref object SelectedComponentNames)
        {
            OnSelectiveOpenPostNotify?.Invoke(Document, NewAddedDisplayStateName, ref SelectedComponentNames);
            return 0;
        }
        #endregion

        #region Save To Storage Store Notify
        /// <summary>
        /// Raised with an empty EventArgs. The storage events here carry no stream or storage
        /// object to subscribers.
        /// </summary>
        private int SaveToStorageStoreNotify()
        {
            OnSaveToStorageStoreNotify?.Invoke(Document, new EventArgs());
            return 0;
        }
        #endregion

        #region Save To Storage Notify
        private int SaveToStorageNotify()
        {
            OnSaveToStorageNotify?.Invoke(Document, new EventArgs());
            return 0;
        }
        #endregion

        #region Rename Item Notify
        /// <summary>
        /// The cast from EntityType does not validate the code. A value with no named
        /// swNotifyEntityType_e member still reaches subscribers as that bare number. The old and
        /// new names pass through unchanged, including null or empty strings.
        /// </summary>
        private int RenameItemNotify(int EntityType, string oldName, string NewName)
        {
            OnRenameItemNotify?.Invoke(Document, (swNotifyEntityType_e)EntityType, oldName, NewName);
            return 0;
        }
        #endregion

        #region Regen Post Notify 2
        /// <summary>
        /// Passes stopFeature untyped. Unlike RegenPostNotify, subscribers receive this argument
        /// instead of an EventArgs.
        /// </summary>
        private int RegenPostNotify2(object stopFeature)
        {
            OnRegenPostNotify2?.Invoke(Document, stopFeature);
            return 0;
        }
        #endregion

        #region Regen Post Notify
        /// <summary>
        /// Regen, regen-post and regen-post-2 are three separate events. Subscribers to one are not
        /// called for the others.
        /// </summary>
        private int RegenPostNotify()
        {
            OnRegenPostNotify?.Invoke(Document, new EventArgs());
            return 0;
        }
        #endregion

        #region Regen Notify
        private int RegenNotify()
        {
            OnRegenNotify?.Invoke(Document, new EventArgs());
            return 0;
        }
        #endregion

        #region Redo Pre Notify
        /// <summary>
        /// The redo pre and post callbacks each raise only their own event, with an empty
        /// EventArgs.
        /// </summary>
        private int RedoPreNotify()
        {
            OnRedoPreNotify?.Invoke(Document, new EventArgs());
            return 0;
        }
        #endregion

        #region Redo Post Notify
        private int RedoPostNotify()
        {
            OnRedoPostNotify?.Invoke(Document, new EventArgs());
            return 0;
        }
        #endregion

        #region Prompt Bodies To Keep Notify
        /// <summary>
        /// Feature is passed by value and Bodies by ref. A subscriber that assigns a different body
        /// collection changes what the caller receives.
        /// </summary>
        private int PromptBodiesToKeepNotify(object Feature, ref object Bodies)
        {
            OnPromptBodiesToKeepNotify?.Invoke(Document, Feature, ref Bodies);
            return 0;
        }
        #endregion

        #region Open Design Table Notify
        /// <summary>
        /// The design table object goes to subscribers untyped. CloseDesignTableNotify forwards its
        /// argument the same way.
        /// </summary>
        private int OpenDesignTableNotify(object DesignTable)
        {
            OnOpenDesignTableNotify?.Invoke(Document, DesignTable);
            return 0;
        }
        #endregion

        #region New Selection Notify
        private int NewSelectionNotify()
        {
            OnNewSelectionNotify?.Invoke(Document, new EventArgs());
            return 0;
        }
        #endregion

        #region Modify Notify
        /// <summary>
        /// Raised with an empty EventArgs, so subscribers learn only that the document changed, not
        /// what changed.
        /// </summary>
        private int ModifyNotify()
        {
            OnModifyNotify?.Invoke(Document, new EventArgs());
            return 0;
        }
        #endregion

        #region Load From Storage Store Notify
        private int LoadFromStorageStoreNotify()
        {
            OnLoadFromStorageStoreNotify?.Invoke(Document, new EventArgs());
            return 0;
        }
        #endregion 

        #region Load From Storage Notify
        private int LoadFromStorageNotify()
        {
            OnLoadFromStorageNotify?.Invoke(Document, new EventArgs());
            return 0;
        }
        #endregion

        #region Lighting Dialog Create Notify
        /// <summary>
        /// The dialog object is forwarded as received. Subscribers must cast it themselves.
        /// </summary>
        private int LightingDialogCreateNotify(object dialog)
        {
            OnLightingDialogCreateNotify?.Invoke(Document, dialog);
            return 0;
        }
        #endregion

        #region Interference Notify
        /// <summary>
        /// Both arguments are passed by ref. For example, if a subscriber sets PFace to null, the
        /// caller's PFace is null once this method returns 0.
        /// </summary>
        private int InterferenceNotify(ref object PComp, ref object PFace)
        {
            OnInterferenceNotify?.Invoke(Document, ref PComp,  ref PFace);
            return 0;
        }
        #endregion

        #region Flip Loop Notify
        /// <summary>
        /// The loop and the edge are forwarded as untyped objects, in the same order the callback
        /// supplied them.
        /// </summary>
        private int FlipLoopNotify(object TheLoop, object TheEdge)
        {
            OnFlipLoopNotify?.Invoke(Document, TheLoop, TheEdge);
            return 0;
        }
        #endregion

        #region File Save Post Notify
        /// <summary>
        /// saveType stays an integer and is passed next to FileName. No FileNameEventArgs is built
        /// here, unlike FileSaveNotify.
        /// </summary>
        private int FileSavePostNotify(
            int saveType,
            string FileName
            )
        {
            OnFileSavePostNotify?.Invoke(Document, saveType, FileName);
            return 0;
        }
        #endregion

        #region File Save Post Cancel Notify
        private int FileSavePostCancelNotify()
        {
            OnFileSavePostCancelNotify?.Invoke(Document, new EventArgs());
            return 0;
        }
        #endregion

        #region File Save Notify
        /// <summary>
        /// A new FileNameEventArgs is created for every call, even when there are no subscribers,
        /// because the argument is built before the null-conditional invoke is reached.
        /// </summary>
        private int FileSaveNotify(
            string FileName
            )
        {
            OnFileSaveNotify?.Invoke(Document, new FileNameEventArgs(FileName));
            return 0;
        }
        #endregion

        #region File Save As Notify2
        /// <summary>
        /// Same shape as FileSaveNotify, but it raises the separate OnFileSaveAsNotify2 event.
        /// </summary>
        private int FileSaveAsNotify2(string FileName)
        {
            OnFileSaveAsNotify2?.Invoke(Document, new FileNameEventArgs(FileName));
            return 0;
        }
        #endregion

        #region File Reload Pre Notify
        private int FileReloadPreNotify()
        {
            OnFileReloadPreNotify?.Invoke(Document, new EventArgs());
            return 0;
        }
        #endregion

        #region File Reload Notify
        private int FileReloadNotify()
        {
            OnFileReloadNotify?.Invoke(Document, new EventArgs());
            return 0;
        }
        #endregion

        #region File Reload Cancel Notify
        /// <summary>
        /// ErrorCode is forwarded as a raw integer, with no mapping to an enum.
        /// </summary>
        private int FileReloadCancelNotify(
            int ErrorCode
            )
        {
            OnFileReloadCancelNotify?.Invoke(Document, ErrorCode);
            return 0;
        }
        #endregion

        #region File Drop Pre Notify
        /// <summary>
        /// The pre-drop and drop callbacks both wrap the file name. The post-drop callback below
        /// has no file name and raises an empty EventArgs.
        /// </summary>
        private int FileDropPreNotify(string FileName)
        {
            OnFileDropPreNotify?.Invoke(Document, new FileNameEventArgs(FileName));
            return 0;
        }
        #endregion

        #region File Drop Post Notify
        private int FileDropPostNotify()
        {
            OnFileDropPostNotify?.Invoke(Document, new EventArgs());
            return 0;
        }
        #endregion

        #region File Drop Notify
        private int FileDropNotify(string FileName)
        {
            OnFileDropNotify?.Invoke(Document, new FileNameEventArgs(FileName));
            return 0;
        }
        #endregion

        #region Feature Sketch Edit Pre Notify
        /// <summary>
        /// The edited feature comes first and its sketch second, both untyped, matching the
        /// callback's argument order.
        /// </summary>
        private int FeatureSketchEditPreNotify(
            object EditFeature, 
            object featureSketch
            )
        {
            OnFeatureSketchEditPreNotify?.Invoke(Document, EditFeature, featureSketch);
            return 0;
        }
        #endregion

        #region Feature Manager Filter String Change Notify
        /// <summary>
        /// The filter text is passed through as given.
        /// </summary>
        private int FeatureManagerFilterStringChangeNotify(string FilterString)
        {
            OnFeatureManagerFilterStringChangeNotify?.Invoke(Document, FilterString);
            return 0;
        }
        #endregion

        #region Feature Edit Pre Notify
        /// <summary>
        /// Only the feature being edited is forwarded. FeatureSketchEditPreNotify also supplies the
        /// sketch.
        /// </summary>
        private int FeatureEditPreNotify(
           object EditFeature 
           )
        {
            OnFeatureEditPreNotify?.Invoke(Document, EditFeature);
            return 0;
        }
        #endregion

        #region Equation Editor Pre Notify
        private int EquationEditorPreNotify()
        {
            OnEquationEditorPreNotify?.Invoke(Document, new EventArgs());
            return 0;
        }
        #endregion

        #region Equation Editor Post Notify
        /// <summary>
        /// The Changed flag is forwarded as a plain bool rather than inside an EventArgs.
        /// </summary>
        private int EquationEditorPostNotify(
            bool Changed 
            )
        {
            OnEquationEditorPostNotify?.Invoke(Document, Changed);
            return 0;
        }
        #endregion

        #region End In Context Edit Notify
        /// <summary>
        /// The edited document object and its integer type are forwarded. BeginInContextEditNotify
        /// raises its own event with the same arguments.
        /// </summary>
        private int EndInContextEditNotify(
            object docBeingEdited,
            int DocType
            )
        {
            OnEndInContextEditNotify?.Invoke(Document, docBeingEdited, DocType);
            return 0;
        }
        #endregion

        #region Dynamic Highlight Notify
        /// <summary>
        /// The highlight flag is forwarded unchanged. DragStateChangeNotify below follows the same
        /// bool-only pattern.
        /// </summary>
        private int DynamicHighlightNotify(bool bHighlightState)
        {
            OnDynamicHighlightNotify?.Invoke(Document, bHighlightState);
            return 0;
        }
        #endregion

        #region Drag State Change Notify
        private int DragStateChangeNotify(bool State)
        {
            OnDragStateChangeNotify?.Invoke(Document, State);
            return 0;
        }
        #endregion

        #region Dimension Change Notify
        /// <summary>
        /// displayDim is forwarded untyped to OnDimensionChangeNotify.
        /// </summary>
        private int DimensionChangeNotify(object displayDim)
        {
            OnDimensionChangeNotify?.Invoke(Document, displayDim);
            return 0;
        }
        #endregion

        #region Destroy Notify 2
        /// <summary>
        /// The cast does no range check. For example, a DestroyType of 99 reaches subscribers as
        /// (swDestroyNotifyType_e)99 even if no member has that value. Unlike DestroyNotify, this
        /// path does not call DisposeChildren.
        /// </summary>
        private int DestroyNotify2(int DestroyType)
        {
            OnDestroyNotify2?.Invoke(Document, (swDestroyNotifyType_e)DestroyType);
            return 0;
        }
        #endregion

        #region Delete Selection Pre Notify
        private int DeleteSelectionPreNotify()
        {
            OnDeleteSelectionPreNotify?.Invoke(Document, new EventArgs());
            return 0;
        }
        #endregion

        #region Delete Item Pre Notify
        /// <summary>
        /// The casting rule is the same as in DeleteItemNotify, but this method raises
        /// OnDeleteItemPreNotify, a separate event.
        /// </summary>
        private int DeleteItemPreNotify(int EntityType, string itemName)
        {
            OnDeleteItemPreNotify?.Invoke(Document, (swNotifyEntityType_e) EntityType, itemName);
            return 0;
        }
        #endregion

        #region Delete Item Notify
        private int DeleteItemNotify(int EntityType, string itemName)
        {
            OnDeleteItemNotify?.Invoke(Document, (swNotifyEntityType_e)EntityType, itemName);
            return 0;
        }
        #endregion

        #region Delete Custom Property Notify
        /// <summary>
        /// All four values, including the integer valueType, are forwarded in the callback's order.
        /// </summary>
        private int DeleteCustomPropertyNotify(
            string propName,
            string Configuration,
            string Value,
            int valueType
            )
        {
            OnDeleteCustomPropertyNotify?.Invoke(Document, propName, 
                Configuration, Value, valueType);
            return 0;
        }
        #endregion

        #region Configuration Change Notify
        /// <summary>
        /// ObjectType and changeType stay raw integers, and Object is untyped. Subscribers must
        /// decode them.
        /// </summary>
        private int ConfigurationChangeNotify(
            string ConfigurationName,
            object Object,
            int ObjectType,
            int changeType
            )
        {
            OnConfigurationChangeNotify?.Invoke(Document, ConfigurationName, 
                Object, ObjectType, changeType);

            return 0;
        }
        #endregion

        #region Component Visual Properties Change Notify
        private int ComponentVisualPropertiesChangeNotify(
            object Component
            )
        {
            OnComponentVisualPropertiesChangeNotify?.Invoke(Document, Component);
            return 0;
        }
        #endregion

        #region Component Visible Change Notify
        private int ComponentVisibleChangeNotify()
        {
            OnComponentVisibleChangeNotify?.Invoke(Document, new EventArgs());
            return 0;
        }
        #endregion

        #region Component State Change Notify 2
        /// <summary>
        /// The states stay shorts and are not mapped to an enum. CompName sits between the model
        /// and the states, unlike in ComponentStateChangeNotify.
        /// </summary>
        private int ComponentStateChangeNotify2(
            object componentModel,
             string CompName,
            short oldCompState,
            short newCompState
            )
        {
            OnComponentStateChangeNotify2?.Invoke(Document, componentModel, 
                CompName, oldCompState, newCompState);
            return 0;
        }
        #endregion

        #region Component State Change Notify
        private int ComponentStateChangeNotify(
            object componentModel,
            short oldCompState,
            short newCompState
            )
        {
            OnComponentStateChangeNotify?.Invoke(Document, componentModel, 
                oldCompState, newCompState);
            return 0;
        }
        #endregion

        #region Component Reorganize Notify
        private int ComponentReorganizeNotify(
            string sourceName,
            string targetName
            )
        {
            OnComponentReorganizeNotify?.Invoke(Document, sourceName, targetName);

            return 0;
        }
        #endregion

        #region Component Reffered Display State Change Notify
        /// <summary>
        /// Six values are forwarded in callback order: the model, the name, the old id and name,
        /// then the new id and name.
        /// </summary>
        private int ComponentRefferedDisplayStateChangeNotify(
            object componentModel,
            string CompName,
            int oldDSId,
            string oldDSName,
            int newDSId,
            string newDSName
            )
        {
            OnComponentRefferedDisplayStateChangeNotify?.Invoke(Document, componentModel,
                CompName, oldDSId, oldDSName, newDSId, newDSName);
            return 0;
        }
        #endregion

        #region Component Move Notify 2
        /// <summary>
        /// Components is passed by ref. A subscriber that assigns a new array or object changes
        /// what the caller holds after return.
        /// </summary>
        private int ComponentMoveNotify2(ref object Components)
        {
            OnComponentMoveNotify2?.Invoke(Document, ref Components);
            return 0;
        }
        #endregion

        #region Component Move Notify
        private int ComponentMoveNotify()
        {
            OnComponentMoveNotify?.Invoke(Document, new EventArgs());
            return 0;
        }
        #endregion

        #region Component Display State Change Notify
        private int ComponentDisplayStateChangeNotify(
            object Component
            )
        {
            OnComponentDisplayStateChangeNotify?.Invoke(Document, Component);
            return 0;
        }
        #endregion

        #region Component Configuration Change Notify
        /// <summary>
        /// The three configuration-related names are forwarded as strings, in the order component,
        /// old, new.
        /// </summary>
        private int ComponentConfigurationChangeNotify(
            string componentName,
            string oldConfigurationName,
            string newConfigurationName
            )
        {
            OnComponentConfigurationChangeNotify?.Invoke(Document, componentName,
                oldConfigurationName, newConfigurationName);

            return 0;
        }
        #endregion

        #region Close Design Table Notify
        private int CloseDesignTableNotify(
            object DesignTable)
        {
            OnCloseDesignTableNotify?.Invoke(Document, DesignTable);
            return 0;
        }
        #endregion

        #region Clear Selections Notify
        private int ClearSelectionsNotify()
        {
            OnClearSelectionsNotify?.Invoke(Document, new EventArgs());
            return 0;
        }
        #endregion

        #region Change Custom Property Notify
        /// <summary>
        /// Forwards the old and new values side by side. The value type applies to both and stays
        /// an integer.
        /// </summary>
        private int ChangeCustomPropertyNotify(
            string propName,
            string Configuration,
            string oldValue,
            string NewValue,
            int valueType)
        {
            OnChangeCustomPropertyNotify?.Invoke(Document, propName, 
                Configuration, oldValue, NewValue, valueType);

            return 0;
        }
        #endregion

        #region Body Visible Change Notify
        private int BodyVisibleChangeNotify()
        {
            OnBodyVisibleChangeNotify?.Invoke(Document, new EventArgs());
            return 0;
        }
        #endregion

        #region Begin In Context Edit Notify
        /// <summary>
        /// Mirrors EndInContextEditNotify in its arguments, but raises OnBeginInContextEditNotify.
        /// </summary>
        private int BeginInContextEditNotify(
            object docBeingEdited,
            int DocType
            )
        {
            OnBeginInContextEditNotify?.Invoke(Document, docBeingEdited, DocType);
            return 0;
        }
        #endregion

        #region Auto Save To Storage Store Notify
        private int AutoSaveToStorageStoreNotify()
        {
            OnAutoSaveToStorageStoreNotify?.Invoke(Document, new EventArgs());
            return 0;
        }
        #endregion

        #region Auto Save To Storage Notify
        private int AutoSaveToStorageNotify()
        {
            OnAutoSaveToStorageNotify?.Invoke(Document, new EventArgs());
            return 0;
        }
        #endregion

        #region Auto Save Notify
        /// <summary>
        /// The file name is wrapped in FileNameEventArgs, the same as for the save and drop events.
        /// </summary>
        private int AutoSaveNotify(string FileName)
        {
            OnAutoSaveNotify?.Invoke(Document, new FileNameEventArgs(FileName));
            return 0;
        }
        #endregion

        #region Assembly Electrical Data Update Notify
        /// <summary>
        /// The integer parameter, named saveType here, is forwarded to
        /// OnAssemblyElectricalDataUpdateNotify without translation.
        /// </summary>
        private int AssemblyElectricalDataUpdateNotify(int saveType)
        {
            OnAssemblyElectricalDataUpdateNotify?.Invoke(Document, saveType);
            return 0;
        }
        #endregion

        #region Add Mate Post Notify
        private int AddMatePostNotify()
        {   
            OnAddMatePostNotify?.Invoke(Document, new EventArgs());
            return 0;
        }
        #endregion

        #region Add Item Notify
        /// <summary>
        /// Same casting rule as DeleteItemNotify: an unnamed code still arrives as that numeric
        /// enum value.
        /// </summary>
        private int AddItemNotify(int EntityType, string itemName)
        {
            OnAddItemNotify?.Invoke(Document, (swNotifyEntityType_e)EntityType,   
               itemName);
            return 0;
        }
        #endregion

        #region Add Dve Page Pre Notify
        /// <summary>
        /// Command is passed by value and PageToAdd by ref, so a subscriber can replace the page
        /// the caller will use.
        /// </summary>
        private int AddDvePagePreNotify(int Command, ref object PageToAdd)
        {
            OnAddDvePagePreNotify?.Invoke(Document, Command, ref PageToAdd);
            return 0;
        }
        #endregion

        #region Add Custom Property Notify
        private int AddCustomPropertyNotify(string propName,
            string Configuration,
            string Value, int valueType)
        {
            OnAddCustomPropertyNotify?.Invoke(Document, propName,
                Configuration,
                Value,
                valueType
            );
            return 0;
        }
        #endregion

        #region Active View Change Notify
        private int ActiveViewChangeNotify()
        {
            OnActiveViewChangeNotify?.Invoke(Document, new EventArgs());
            return 0;
        }
        #endregion

        #region Active Display State Change Pre Notify
        private int ActiveDisplayStateChangePreNotify()
        {
            OnActiveDisplayStateChangePreNotify?.Invoke(Document, new EventArgs());
            return 0;
        }
        #endregion

        #region Active Display State Change Post Notify
        /// <summary>
        /// Hands subscribers the display state name directly. The pre-notify counterpart above
        /// carries only an empty EventArgs.
        /// </summary>
        private int ActiveDisplayStateChangePostNotify(string DisplayStateName)
        {
             OnActiveDisplayStateChangePostNotify?.Invoke(Document,
                DisplayStateName);
            return 0;
        }
        #endregion

        #region Active Config Change Post Notify
        private int ActiveConfigChangePostNotify()
        {   
            OnActiveConfigChangePostNotify?.Invoke(Document,
                new EventArgs());
            return 0;
        }
        #endregion

        #region Active Config Change Notify
        private int ActiveConfigChangeNotify()
        {
            OnActiveConfigChangeNotify?.Invoke(Document,
                new EventArgs());
            return 0;
        }
        #endregion

        #region Destroy Notify
        /// <summary>
        /// The only handler that does more than forward. Its order matters: child cleanup happens
        /// first, then subscribers are told.
        /// </summary>
        private int DestroyNotify()
        {
            // Subscribers to OnDestroyNotify therefore run after DisposeChildren. This line
            // dereferences Document, so unlike the other handlers this one requires a non-null
            // Document.
            Document.DisposeChildren();
            OnDestroyNotify?.Invoke(Document,
               new EventArgs());
            return 0;
        }
        #endregion

        #region Feature Manager Tree Rebuild Notify
        /// <summary>
        /// Raised with an empty EventArgs, so subscribers get no details of what changed in the
        /// tree.
        /// </summary>
        private int FeatureManagerTreeRebuildNotify()
        {
            OnFeatureManagerTreeRebuildNotify?.Invoke(Document,
               new EventArgs());
            return 0;
        }
        #endregion

        #endregion

        #endregion
    }
}
