/*
 * Bridges SolidWorks notifications to .NET events. Application-level callbacks are re-raised
 * directly, mostly with SwApp as sender. Each tracked part or assembly gets a DocumentEventHandler
 * reactor, and that reactor's events are routed through private forwarders into this manager's
 * matching public events. DocumentReactors is the shared state that records which models already
 * have a reactor. CreateDocumentReactor fills it from the constructor's walk of visible documents,
 * from new or opened documents, and from components added to an assembly, recursing into assembly
 * components. DestroyNotify2 removes single reactors and Dispose removes the rest, so each
 * AttachEvents list must stay paired with its DetachEvents list.
 */
using System;
using System.Collections.Generic;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using SolidWorks.Interop.swpublished;

namespace CALDAREX.SWSDK
{
    public partial class EventManager : IEventManager
        , IDisposable
    {
        /// <summary>
        /// Application wrapper used as the sender for the application-level EventHandler events,
        /// and, through UnsafeObject, to walk open documents and to look documents up by file name.
        /// The constructor reads it during InitializeHandlersForOpenedDocuments, so it must be
        /// non-null there. Setting it later only changes the sender and lookup target of later
        /// calls; reactors already in DocumentReactors stay as they are.
        /// </summary>
        public SolidWorksApplication SwApp { get; set; }


        /// <summary>
        /// The events from here through OnPropertySheetCreateNotify are application-level. Their
        /// forwarders raise them and return 0. The EventHandler-typed ones get SwApp as sender,
        /// while the custom delegate types receive the raw callback arguments with no sender at
        /// all.
        /// </summary>
        public event FileNewNotifyHandler OnFileNewNotify;
        /// <summary>
        /// Raised by IdleNotify with a fresh, empty EventArgs on each call.
        /// </summary>
        public event EventHandler<System.EventArgs> OnIdleNotify;
        public event DocumentLoadNotifyHandler OnDocumentLoadNotify;
        /// <summary>
        /// Shares DocumentLoadNotifyHandler with OnDocumentLoadNotify but is fed by the separate
        /// DocumentLoadNotify2 forwarder, so subscribing to one does not deliver the other's calls.
        /// </summary>
        public event DocumentLoadNotifyHandler OnDocumentLoadNotify2;
        public event TranslationNotifyHandler OnEndTranslationNotify;
        public event EventHandler<System.EventArgs> OnEndRecordNotify;
        public event EventHandler<FileNameEventArgs> OnDocumentConversionNotify;
        /// <summary>
        /// Raised by ApplicationDestroyNotify with SwApp as sender. Raising it does not dispose
        /// this manager or its reactors.
        /// </summary>
        public event EventHandler<System.EventArgs> OnAppicationDestroyNotify;
        public event TranslationNotifyHandler OnBeginTranslationNotify;
        public event EventHandler<System.EventArgs> OnBeginRecordNotify;
        public event EventHandler<System.EventArgs> OnActiveModelDocChangeNotify;
        public event EventHandler<System.EventArgs> OnActiveDocChangeNotify;
        /// <summary>
        /// Raised by FileNewNotify2 only after a visible new document has been registered, so its
        /// reactor already exists when subscribers run.
        /// </summary>
        public event FileNewNotify2Handler OnFileNewNotify2;
        /// <summary>
        /// Raised by FileOpenNotify2 after the opened document, if it is found and visible, has
        /// been registered in DocumentReactors.
        /// </summary>
        public event EventHandler<FileNameEventArgs> OnFileOpenNotify2;
        public event EventHandler<FileNameEventArgs> OnReferenceNotFoundNotify;
        public event EventHandler<FileNameEventArgs> OnReferencedFilePreNotify;
        /// <summary>
        /// Both suggestedFileNames and DocTypes reach subscribers by ref, so values a subscriber
        /// assigns flow back through PromptForMultipleFileNamesNotify to its caller.
        /// </summary>
        public event PromptForMultipleFileNamesNotifyHandler OnPromptForMultipleFileNamesNotify;
        public event PromptForFilenameNotifyHandler OnPromptForFilenameNotify;
        public event EventHandler<FileNameEventArgs> OnNonNativeFileOpenNotify;
        public event EventHandler<FileNameEventArgs> OnFileOpenPreNotify;
        public event EventHandler<FileNameEventArgs> OnFileOpenPostNotify;
        /// <summary>
        /// Fed by the plain FileOpenNotify forwarder, which registers no reactor; only
        /// OnFileOpenNotify2 is preceded by registration.
        /// </summary>
        public event EventHandler<FileNameEventArgs> OnFileOpenNotify;
        public event LightSheetCreateNotifyHandler OnLightSheetCreateNotify;
        public event JournalWriteNotifyHandler OnJournalWriteNotify;
        public event FileNewPreNotifyHandler OnFileNewPreNotify;
        public event PropertySheetCreateNotifyHandler OnPropertySheetCreateNotify;
        /// <summary>
        /// The events from here to the end of the list are document-level. They are raised only
        /// through reactors wired in AttachEvents, so a document raises them only while its reactor
        /// is attached. The sender is whatever the reactor passes, a Model for the custom delegate
        /// types.
        /// </summary>
        public event EventHandler<System.EventArgs> OnActiveConfigChangeNotify;
        public event EventHandler<System.EventArgs> OnActiveConfigChangePostNotify;
        public event DocumentActiveDisplayStateChangePostNotifyHandler OnActiveDisplayStateChangePostNotify;
        public event EventHandler<System.EventArgs> OnActiveDisplayStateChangePreNotify;
        public event EventHandler<System.EventArgs> OnActiveViewChangeNotify;
        public event DocumentAddCustomPropertyNotifyHandler OnAddCustomPropertyNotify;
        public event DocumentAddingDvePagePreNotifyHandler OnAddDvePagePreNotify;
        public event DocumentAddItemNotifyHandler OnAddItemNotify;
        /// <summary>
        /// Wired only for assembly reactors; part reactors never feed it through this manager.
        /// </summary>
        public event EventHandler<System.EventArgs> OnAddMatePostNotify;
        /// <summary>
        /// Assembly-only, like the other events fed solely by the assembly AttachEvents overload.
        /// </summary>
        public event DocumentAssemblyElectricalDataUpdateNotifyHandler OnAssemblyElectricalDataUpdateNotify;
        public event EventHandler<FileNameEventArgs> OnAutoSaveNotify;
        public event EventHandler<System.EventArgs> OnAutoSaveToStorageNotify;
        public event EventHandler<System.EventArgs> OnAutoSaveToStorageStoreNotify;
        /// <summary>
        /// Paired with OnEndInContextEditNotify; both are wired only for assembly reactors.
        /// </summary>
        public event DocumentBeginInContextEditNotifyHandler OnBeginInContextEditNotify;
        public event EventHandler<System.EventArgs> OnBodyVisibleChangeNotify;
        public event DocumentChangeCustomPropertyNotifyHandler OnChangeCustomPropertyNotify;
        public event EventHandler<System.EventArgs> OnClearSelectionsNotify;
        public event DocumentCloseDesignTableNotifyHandler OnCloseDesignTableNotify;
        /// <summary>
        /// From here through OnComponentVisualPropertiesChangeNotify, every event is wired only for
        /// assembly reactors.
        /// </summary>
        public event DocumentComponentConfigurationChangeNotifyHandler OnComponentConfigurationChangeNotify;
        public event DocumentComponentDisplayStateChangeNotifyHandler OnComponentDisplayStateChangeNotify;
        public event EventHandler<System.EventArgs> OnComponentMoveNotify;
        public event DocumentComponentMoveNotify2Handler OnComponentMoveNotify2;
        public event DocumentComponentRefferedDisplayStateChangeNotifyHandler OnComponentRefferedDisplayStateChangeNotify;
        public event DocumentComponentReorganizeNotifyHandler OnComponentReorganizeNotify;
        public event DocumentComponentStateChangeNotifyHandler OnComponentStateChangeNotify;
        /// <summary>
        /// Carries the component name in addition to what OnComponentStateChangeNotify carries;
        /// both are raised independently, from separate reactor events.
        /// </summary>
        public event DocumentComponentStateChangeNotify2Handler OnComponentStateChangeNotify2;
        public event EventHandler<System.EventArgs> OnComponentVisibleChangeNotify;
        public event DocumentComponentVisualPropertiesChangeNotifyHandler OnComponentVisualPropertiesChangeNotify;
        public event DocumentConfigurationChangeNotifyHandler OnConfigurationChangeNotify;
        public event DocumentDeleteCustomPropertyNotifyHandler OnDeleteCustomPropertyNotify;
        public event DocumentDeleteItemNotifyHandler OnDeleteItemNotify;
        /// <summary>
        /// Shares DocumentDeleteItemNotifyHandler with OnDeleteItemNotify; they differ only in
        /// which reactor event feeds them.
        /// </summary>
        public event DocumentDeleteItemNotifyHandler OnDeleteItemPreNotify;
        public event EventHandler<System.EventArgs> OnDeleteSelectionPreNotify;
        public event EventHandler<System.EventArgs> OnDestroyNotify;
        /// <summary>
        /// DestroyNotify2 raises this before it unregisters the sender, so subscribers run while
        /// the reactor is still in DocumentReactors.
        /// </summary>
        public event DocumentDestroyNotify2Handler OnDestroyNotify2;
        public event DocumentDimesnsionChangeNotifyHandler OnDimensionChangeNotify;
        public event DocumentDragStateChangeNotifyHandler OnDragStateChangeNotify;
        public event DocumentDynamicHighlightNotifyHandler OnDynamicHighlightNotify;
        public event DocumentEndInContextEditNotifyHandler OnEndInContextEditNotify;
        public event DocumentEquationEditorPostNotifyHandler OnEquationEditorPostNotify;
        public event EventHandler<System.EventArgs> OnEquationEditorPreNotify;
        public event DocumentFeatureEditPreNotifyHandler OnFeatureEditPreNotify;
        public event DocumentFeatureManagerFilterStringChangeNotifyHandler OnFeatureManagerFilterStringChangeNotify;
        public event EventHandler<System.EventArgs> OnFeatureManagerTreeRebuildNotify;
        public event DocumentFeatureSketchEditPreNotifyHandler OnFeatureSketchEditPreNotify;
        /// <summary>
        /// Assembly-only; part reactors have their own drop-post path but no plain drop event wired
        /// here.
        /// </summary>
        public event EventHandler<FileNameEventArgs> OnFileDropNotify;
        /// <summary>
        /// Drop-post notifications are split by reactor type. Assembly reactors feed this one with
        /// plain EventArgs, and part reactors feed OnFileDropInPartPostNotify with a file name.
        /// </summary>
        public event EventHandler<System.EventArgs> OnFileDropInAssemblyPostNotify;
        public event EventHandler<FileNameEventArgs> OnFileDropInPartPostNotify;
        public event EventHandler<FileNameEventArgs> OnFileDropPreNotify;
        public event DocumentFileReloadCancelNotifyHandler OnFileReloadCancelNotify;
        public event EventHandler<System.EventArgs> OnFileReloadNotify;
        public event EventHandler<System.EventArgs> OnFileReloadPreNotify;
        public event EventHandler<FileNameEventArgs> OnFileSaveAsNotify2;
        public event EventHandler<FileNameEventArgs> OnFileSaveNotify;
        public event EventHandler<System.EventArgs> OnFileSavePostCancelNotify;
        public event DocumentFileSavePostNotifyHandler OnFileSavePostNotify;
        public event DocumentFlipLoopNotifyHandler OnFlipLoopNotify;
        /// <summary>
        /// Assembly-only; subscribers receive the component and face data by ref, so their
        /// assignments reach the reactor.
        /// </summary>
        public event DocumentInterferenceNotifyHandler OnInterferenceNotify;
        public event DocumentLightingDialogCreateNotifyHandler OnLightingDialogCreateNotify;
        public event EventHandler<System.EventArgs> OnLoadFromStorageNotify;
        public event EventHandler<System.EventArgs> OnLoadFromStorageStoreNotify;
        public event EventHandler<System.EventArgs> OnModifyNotify;
        public event EventHandler<System.EventArgs> OnNewSelectionNotify;
        public event DocumentOpenDesignTableNotifyHandler OnOpenDesignTableNotify;
        public event DocumentPromptBodiesToKeepNotifyHandler OnPromptBodiesToKeepNotify;
        public event EventHandler<System.EventArgs> OnRedoPostNotify;
        public event EventHandler<System.EventArgs> OnRedoPreNotify;
        public event EventHandler<System.EventArgs> OnRegenNotify;
        public event EventHandler<System.EventArgs> OnRegenPostNotify;
        public event DocumentRegenPostNotify2Handler OnRegenPostNotify2;
        public event DocumentRenameItemNotifyHandler OnRenameItemNotify;
        public event EventHandler<System.EventArgs> OnSaveToStorageNotify;
        public event EventHandler<System.EventArgs> OnSaveToStorageStoreNotify;
        /// <summary>
        /// Assembly-only; selectedComponentNames is passed by ref to subscribers.
        /// </summary>
        public event DocumentSelectiveOpenPostNotifyHandler OnSelectiveOpenPostNotify;
        public event DocumentSensorAlertPreNotifyHandler OnSensorAlertPreNotify;
        public event DocumentSketchSolveNotifyHandler OnSketchSolveNotify;
        public event DocumentSuppressionStateChangeNotifyHandler OnSuppressionStateChangeNotify;
        public event EventHandler<System.EventArgs> OnUndoPostNotify;
        public event EventHandler<System.EventArgs> OnUndoPreNotify;
        public event EventHandler<System.EventArgs> OnUnitsChangeNotify;
        /// <summary>
        /// Wired only for part reactors; the assembly AttachEvents overload does not subscribe a
        /// weldment cut-list event.
        /// </summary>
        public event EventHandler<System.EventArgs> OnWeldmentCutListUpdatePostNotify;

        /// <summary>
        /// Maps each tracked part or assembly to the reactor created for it; a model without an
        /// entry raises no document-level events here. Duplicate detection in CreateDocumentReactor
        /// and removal in DestroyNotify2 depend on the dictionary's key comparison for Model, so
        /// the Model a reactor passes as sender must match its key. The getter is public, and
        /// entries changed from outside bypass AttachEvents and DetachEvents.
        /// </summary>
        public Dictionary<Model, DocumentEventHandler> DocumentReactors { get; private set; } = new Dictionary<Model, DocumentEventHandler>();

        /// <summary>
        /// Order matters: SwApp is assigned first because both following calls read it. The walk
        /// over open documents covers those already open at construction, because FileNewNotify2
        /// and FileOpenNotify2 register only documents they are called for.
        /// </summary>
        public EventManager(SolidWorksApplication swApp)
        {
            this.SwApp = swApp;
            this.AttachApplicationEvents();
            this.InitializeHandlersForOpenedDocuments();
        }

        /// <summary>
        /// Creates, wires and registers a reactor for one model, recursing into the component
        /// models of an assembly. A call for null or for an already registered model returns
        /// without effect, which also stops the recursion when one model appears under several
        /// components or subassemblies. Models that are neither Assembly nor Part get no reactor
        /// and no entry, so they raise no document events here.
        /// </summary>
        private void CreateDocumentReactor(Model modDoc)
        {
            if (modDoc == null)
            {
                return;

            }
            // The duplicate check guards Dictionary.Add below, which would throw ArgumentException
            // for a key already present.
            if (this.DocumentReactors.ContainsKey(modDoc))
            {
                return;

            }

            if (modDoc.ModelType == ModelType.Assembly)
            {
                AssemblyDocumentEventHandler handler = new AssemblyDocumentEventHandler(modDoc);
                // AttachEvents is overloaded by reactor type, and the local's static type selects
                // the assembly overload, so the assembly-only events are wired.
                this.AttachEvents(handler);
                // The entry is added before the component walk, so if the same model turns up
                // again during the recursion it is rejected by the ContainsKey check.
                this.DocumentReactors.Add(modDoc, handler);
                // GetComponents(false) asks for components at all levels, not only the top level.
                // The pattern match skips the walk when the result is not an object array, such as
                // null.
                if (modDoc.AsAssembly().GetComponents(false) is object[] components)
                {
                    foreach (Component2 component in components)
                    {
                        // Example: assembly A holds subassembly B, which holds part P. A's walk
                        // yields B and P. B is registered, and its own walk registers P. When A's
                        // loop then reaches P, the duplicate check returns at once.
                        this.CreateDocumentReactor(new Model(component.GetModelDoc2() as ModelDoc2));
                    }
                }

            }
            else if (modDoc.ModelType == ModelType.Part)
            {
                // Part reactors end the recursion: no component walk follows.
                PartDocumentEventHandler handler = new PartDocumentEventHandler(modDoc);
                this.AttachEvents(handler);
                this.DocumentReactors.Add(modDoc, handler);

            }



        }

        /// <summary>
        /// Walks the application's open-document chain from IGetFirstDocument2 through GetNext
        /// until it returns null, and registers a reactor for each visible document. Hidden
        /// documents are skipped at this level. If a hidden document is a component of a visible
        /// assembly, it is still registered through the component recursion, which does not check
        /// visibility. The result is always 0 and the constructor discards it.
        /// </summary>
        private int InitializeHandlersForOpenedDocuments()
        {
            for (ModelDoc2 doc = this.SwApp.UnsafeObject.IGetFirstDocument2(); doc != null; doc = (ModelDoc2)doc.GetNext())
            {
                if (doc.Visible)
                {
                    this.CreateDocumentReactor(new Model(doc));
                }
            }

            return 0;
        }

        /// <summary>
        /// Subscribes each part reactor event to its private forwarder, which re-raises it as the
        /// matching public event; the reactor's drop-post event goes to FileDropInPartPostNotify.
        /// Every line here needs a matching line in the part DetachEvents, or the reactor keeps a
        /// delegate to this manager after it is removed.
        /// </summary>
        private void AttachEvents(PartDocumentEventHandler reactor)
        {
            reactor.OnActiveConfigChangeNotify += this.ActiveConfigChangeNotify;
            reactor.OnActiveConfigChangePostNotify += this.ActiveConfigChangePostNotify;
            reactor.OnActiveDisplayStateChangePostNotify += this.ActiveDisplayStateChangePostNotify;
            reactor.OnActiveDisplayStateChangePreNotify += this.ActiveDisplayStateChangePreNotify;
            reactor.OnActiveViewChangeNotify += this.ActiveViewChangeNotify;
            reactor.OnAddCustomPropertyNotify += this.AddCustomPropertyNotify;
            reactor.OnAddDvePagePreNotify += this.AddDvePagePreNotify;
            reactor.OnAddItemNotify += this.AddItemNotify;
            reactor.OnAutoSaveNotify += this.AutoSaveNotify;
            reactor.OnAutoSaveToStorageNotify += this.AutoSaveToStorageNotify;
            reactor.OnAutoSaveToStorageStoreNotify += this.AutoSaveToStorageStoreNotify;
            reactor.OnBodyVisibleChangeNotify += this.BodyVisibleChangeNotify;
            reactor.OnChangeCustomPropertyNotify += this.ChangeCustomPropertyNotify;
            reactor.OnClearSelectionsNotify += this.ClearSelectionsNotify;
            reactor.OnCloseDesignTableNotify += this.CloseDesignTableNotify;
            reactor.OnConfigurationChangeNotify += this.ConfigurationChangeNotify;
            reactor.OnDeleteCustomPropertyNotify += this.DeleteCustomPropertyNotify;
            reactor.OnDeleteItemNotify += this.DeleteItemNotify;
            reactor.OnDeleteItemPreNotify += this.DeleteItemPreNotify;
            reactor.OnDeleteSelectionPreNotify += this.DeleteSelectionPreNotify;
            reactor.OnDestroyNotify += this.DestroyNotify;
            reactor.OnDestroyNotify2 += this.DestroyNotify2;
            reactor.OnDimensionChangeNotify += this.DimensionChangeNotify;
            reactor.OnDragStateChangeNotify += this.DragStateChangeNotify;
            reactor.OnDynamicHighlightNotify += this.DynamicHighlightNotify;
            reactor.OnEquationEditorPostNotify += this.EquationEditorPostNotify;
            reactor.OnEquationEditorPreNotify += this.EquationEditorPreNotify;
            reactor.OnFeatureEditPreNotify += this.FeatureEditPreNotify;
            reactor.OnFeatureManagerFilterStringChangeNotify += this.FeatureManagerFilterStringChangeNotify;
            reactor.OnFeatureManagerTreeRebuildNotify += this.FeatureManagerTreeRebuildNotify;
            reactor.OnFeatureSketchEditPreNotify += this.FeatureSketchEditPreNotify;
            reactor.OnFileDropPostNotify += this.FileDropInPartPostNotify;
            reactor.OnFileDropPreNotify += this.FileDropPreNotify;
            reactor.OnFileReloadCancelNotify += this.FileReloadCancelNotify;
            reactor.OnFileReloadNotify += this.FileReloadNotify;
            reactor.OnFileReloadPreNotify += this.FileReloadPreNotify;
            reactor.OnFileSaveAsNotify2 += this.FileSaveAsNotify2;
            reactor.OnFileSaveNotify += this.FileSaveNotify;
            reactor.OnFileSavePostCancelNotify += this.FileSavePostCancelNotify;
            reactor.OnFileSavePostNotify += this.FileSavePostNotify;
            reactor.OnFlipLoopNotify += this.FlipLoopNotify;
            reactor.OnLightingDialogCreateNotify += this.LightingDialogCreateNotify;
            reactor.OnLoadFromStorageNotify += this.LoadFromStorageNotify;
            reactor.OnLoadFromStorageStoreNotify += this.LoadFromStorageStoreNotify;
            reactor.OnModifyNotify += this.ModifyNotify;
            reactor.OnNewSelectionNotify += this.NewSelectionNotify;
            reactor.OnOpenDesignTableNotify += this.OpenDesignTableNotify;
            reactor.OnPromptBodiesToKeepNotify += this.PromptBodiesToKeepNotify;
            reactor.OnRedoPostNotify += this.RedoPostNotify;
            reactor.OnRedoPreNotify += this.RedoPreNotify;
            reactor.OnRegenNotify += this.RegenNotify;
            reactor.OnRegenPostNotify += this.RegenPostNotify;
            reactor.OnRegenPostNotify2 += this.RegenPostNotify2;
            reactor.OnRenameItemNotify += this.RenameItemNotify;
            reactor.OnSaveToStorageNotify += this.SaveToStorageNotify;
            reactor.OnSaveToStorageStoreNotify += this.SaveToStorageStoreNotify;
            reactor.OnSensorAlertPreNotify += this.SensorAlertPreNotify;
            reactor.OnSketchSolveNotify += this.SketchSolveNotify;
            reactor.OnSuppressionStateChangeNotify += this.SuppressionStateChangeNotify;
            reactor.OnUndoPostNotify += this.UndoPostNotify;
            reactor.OnUndoPreNotify += this.UndoPreNotify;
            reactor.OnUnitsChangeNotify += this.UnitsChangeNotify;
            // The weldment cut-list event is the last of the part-only wiring; the assembly
            // overload has no counterpart.
            reactor.OnWeldmentCutListUpdatePostNotify += this.WeldmentCutListUpdatePostNotify;

        }

        /// <summary>
        /// Assembly counterpart of the part wiring. It adds the component, mate, in-context edit,
        /// interference, selective-open and plain file-drop events, and routes drop-post to
        /// FileDropInAssemblyPostNotify instead. Through AddItemNotify, subscribed here, components
        /// inserted later are registered too.
        /// </summary>
        private void AttachEvents(AssemblyDocumentEventHandler reactor)
        {
            reactor.OnActiveConfigChangeNotify += this.ActiveConfigChangeNotify;
            reactor.OnActiveConfigChangePostNotify += this.ActiveConfigChangePostNotify;
            reactor.OnActiveDisplayStateChangePreNotify += this.ActiveDisplayStateChangePreNotify;
            reactor.OnActiveDisplayStateChangePostNotify += this.ActiveDisplayStateChangePostNotify;
            reactor.OnActiveViewChangeNotify += this.ActiveViewChangeNotify;
            reactor.OnAddCustomPropertyNotify += this.AddCustomPropertyNotify;
            reactor.OnAddDvePagePreNotify += this.AddDvePagePreNotify;
            reactor.OnAddItemNotify += this.AddItemNotify;
            // From here the assembly overload includes events the part overload never wires, so
            // adding an event to one list does not carry over to the other.
            reactor.OnAddMatePostNotify += this.AddMatePostNotify;
            reactor.OnAssemblyElectricalDataUpdateNotify += this.AssemblyElectricalDataUpdateNotify;
            reactor.OnAutoSaveNotify += this.AutoSaveNotify;
            reactor.OnAutoSaveToStorageNotify += this.AutoSaveToStorageNotify;
            reactor.OnAutoSaveToStorageStoreNotify += this.AutoSaveToStorageStoreNotify;
            reactor.OnBeginInContextEditNotify += this.BeginInContextEditNotify;
            reactor.OnBodyVisibleChangeNotify += this.BodyVisibleChangeNotify;
            reactor.OnChangeCustomPropertyNotify += this.ChangeCustomPropertyNotify;
            reactor.OnClearSelectionsNotify += this.ClearSelectionsNotify;
            reactor.OnCloseDesignTableNotify += this.CloseDesignTableNotify;
            reactor.OnComponentConfigurationChangeNotify += this.ComponentConfigurationChangeNotify;
            reactor.OnComponentDisplayStateChangeNotify += this.ComponentDisplayStateChangeNotify;
            reactor.OnComponentMoveNotify += this.ComponentMoveNotify;
            reactor.OnComponentMoveNotify2 += this.ComponentMoveNotify2;
            reactor.OnComponentRefferedDisplayStateChangeNotify += this.ComponentRefferedDisplayStateChangeNotify;
            reactor.OnComponentReorganizeNotify += this.ComponentReorganizeNotify;
            reactor.OnComponentStateChangeNotify += this.ComponentStateChangeNotify;
            reactor.OnComponentStateChangeNotify2 += this.ComponentStateChangeNotify2;
            reactor.OnComponentVisibleChangeNotify += this.ComponentVisibleChangeNotify;
            reactor.OnComponentVisualPropertiesChangeNotify += this.ComponentVisualPropertiesChangeNotify;
            reactor.OnConfigurationChangeNotify += this.ConfigurationChangeNotify;
            reactor.OnDeleteCustomPropertyNotify += this.DeleteCustomPropertyNotify;
            reactor.OnDeleteItemNotify += this.DeleteItemNotify;
            reactor.OnDeleteItemPreNotify += this.DeleteItemPreNotify;
            reactor.OnDeleteSelectionPreNotify += this.DeleteSelectionPreNotify;
            reactor.OnDestroyNotify += this.DestroyNotify;
            reactor.OnDestroyNotify2 += this.DestroyNotify2;
            reactor.OnDimensionChangeNotify += this.DimensionChangeNotify;
            reactor.OnDragStateChangeNotify += this.DragStateChangeNotify;
            reactor.OnDynamicHighlightNotify += this.DynamicHighlightNotify;
            reactor.OnEndInContextEditNotify += this.EndInContextEditNotify;
            reactor.OnEquationEditorPostNotify += this.EquationEditorPostNotify;
            reactor.OnEquationEditorPreNotify += this.EquationEditorPreNotify;
            reactor.OnFeatureEditPreNotify += this.FeatureEditPreNotify;
            reactor.OnFeatureManagerFilterStringChangeNotify += this.FeatureManagerFilterStringChangeNotify;
            reactor.OnFeatureManagerTreeRebuildNotify += this.FeatureManagerTreeRebuildNotify;
            reactor.OnFeatureSketchEditPreNotify += this.FeatureSketchEditPreNotify;
            reactor.OnFileDropNotify += this.FileDropNotify;
            reactor.OnFileDropPostNotify += this.FileDropInAssemblyPostNotify;
            reactor.OnFileDropPreNotify += this.FileDropPreNotify;
            reactor.OnFileReloadCancelNotify += this.FileReloadCancelNotify;
            reactor.OnFileReloadNotify += this.FileReloadNotify;
            reactor.OnFileReloadPreNotify += this.FileReloadPreNotify;
            reactor.OnFileSaveAsNotify2 += this.FileSaveAsNotify2;
            reactor.OnFileSaveNotify += this.FileSaveNotify;
            reactor.OnFileSavePostCancelNotify += this.FileSavePostCancelNotify;
            reactor.OnFileSavePostNotify += this.FileSavePostNotify;
            reactor.OnFlipLoopNotify += this.FlipLoopNotify;
            reactor.OnInterferenceNotify += this.InterferenceNotify;
            reactor.OnLightingDialogCreateNotify += this.LightingDialogCreateNotify;
            reactor.OnLoadFromStorageNotify += this.LoadFromStorageNotify;
            reactor.OnLoadFromStorageStoreNotify += this.LoadFromStorageStoreNotify;
            reactor.OnModifyNotify += this.ModifyNotify;
            reactor.OnNewSelectionNotify += this.NewSelectionNotify;
            reactor.OnOpenDesignTableNotify += this.OpenDesignTableNotify;
            reactor.OnPromptBodiesToKeepNotify += this.PromptBodiesToKeepNotify;
            reactor.OnRedoPostNotify += this.RedoPostNotify;
            reactor.OnRedoPreNotify += this.RedoPreNotify;
            reactor.OnRegenNotify += this.RegenNotify;
            reactor.OnRegenPostNotify += this.RegenPostNotify;
            reactor.OnRegenPostNotify2 += this.RegenPostNotify2;
            reactor.OnRenameItemNotify += this.RenameItemNotify;
            reactor.OnSaveToStorageNotify += this.SaveToStorageNotify;
            reactor.OnSaveToStorageStoreNotify += this.SaveToStorageStoreNotify;
            reactor.OnSelectiveOpenPostNotify += this.SelectiveOpenPostNotify;
            reactor.OnSensorAlertPreNotify += this.SensorAlertPreNotify;
            reactor.OnSketchSolveNotify += this.SketchSolveNotify;
            reactor.OnSuppressionStateChangeNotify += this.SuppressionStateChangeNotify;
            reactor.OnUndoPostNotify += this.UndoPostNotify;
            reactor.OnUndoPreNotify += this.UndoPreNotify;
            reactor.OnUnitsChangeNotify += this.UnitsChangeNotify;

        }

        /// <summary>
        /// Must list the same events and forwarders as the part AttachEvents. DestroyNotify2 and
        /// Dispose call it before disposing a part reactor, so the reactor holds no delegates to
        /// this manager afterwards.
        /// </summary>
        private void DetachEvents(PartDocumentEventHandler reactor)
        {
            reactor.OnActiveConfigChangeNotify -= this.ActiveConfigChangeNotify;
            reactor.OnActiveConfigChangePostNotify -= this.ActiveConfigChangePostNotify;
            reactor.OnActiveDisplayStateChangePostNotify -= this.ActiveDisplayStateChangePostNotify;
            reactor.OnActiveDisplayStateChangePreNotify -= this.ActiveDisplayStateChangePreNotify;
            reactor.OnActiveViewChangeNotify -= this.ActiveViewChangeNotify;
            reactor.OnAddCustomPropertyNotify -= this.AddCustomPropertyNotify;
            reactor.OnAddDvePagePreNotify -= this.AddDvePagePreNotify;
            reactor.OnAddItemNotify -= this.AddItemNotify;
            reactor.OnAutoSaveNotify -= this.AutoSaveNotify;
            reactor.OnAutoSaveToStorageNotify -= this.AutoSaveToStorageNotify;
            reactor.OnAutoSaveToStorageStoreNotify -= this.AutoSaveToStorageStoreNotify;
            reactor.OnBodyVisibleChangeNotify -= this.BodyVisibleChangeNotify;
            reactor.OnChangeCustomPropertyNotify -= this.ChangeCustomPropertyNotify;
            reactor.OnClearSelectionsNotify -= this.ClearSelectionsNotify;
            reactor.OnCloseDesignTableNotify -= this.CloseDesignTableNotify;
            reactor.OnConfigurationChangeNotify -= this.ConfigurationChangeNotify;
            reactor.OnDeleteCustomPropertyNotify -= this.DeleteCustomPropertyNotify;
            reactor.OnDeleteItemNotify -= this.DeleteItemNotify;
            reactor.OnDeleteItemPreNotify -= this.DeleteItemPreNotify;
            reactor.OnDeleteSelectionPreNotify -= this.DeleteSelectionPreNotify;
            reactor.OnDestroyNotify -= this.DestroyNotify;
            reactor.OnDestroyNotify2 -= this.DestroyNotify2;
            reactor.OnDimensionChangeNotify -= this.DimensionChangeNotify;
            reactor.OnDragStateChangeNotify -= this.DragStateChangeNotify;
            reactor.OnDynamicHighlightNotify -= this.DynamicHighlightNotify;
            reactor.OnEquationEditorPostNotify -= this.EquationEditorPostNotify;
            reactor.OnEquationEditorPreNotify -= this.EquationEditorPreNotify;
            reactor.OnFeatureEditPreNotify -= this.FeatureEditPreNotify;
            reactor.OnFeatureManagerFilterStringChangeNotify -= this.FeatureManagerFilterStringChangeNotify;
            reactor.OnFeatureManagerTreeRebuildNotify -= this.FeatureManagerTreeRebuildNotify;
            reactor.OnFeatureSketchEditPreNotify -= this.FeatureSketchEditPreNotify;
            // The part drop-post event is removed from FileDropInPartPostNotify, matching how it
            // was attached; removing a different handler would leave the original one subscribed.
            reactor.OnFileDropPostNotify -= this.FileDropInPartPostNotify;
            reactor.OnFileDropPreNotify -= this.FileDropPreNotify;
            reactor.OnFileReloadCancelNotify -= this.FileReloadCancelNotify;
            reactor.OnFileReloadNotify -= this.FileReloadNotify;
            reactor.OnFileReloadPreNotify -= this.FileReloadPreNotify;
            reactor.OnFileSaveAsNotify2 -= this.FileSaveAsNotify2;
            reactor.OnFileSaveNotify -= this.FileSaveNotify;
            reactor.OnFileSavePostCancelNotify -= this.FileSavePostCancelNotify;
            reactor.OnFileSavePostNotify -= this.FileSavePostNotify;
            reactor.OnFlipLoopNotify -= this.FlipLoopNotify;
            reactor.OnLightingDialogCreateNotify -= this.LightingDialogCreateNotify;
            reactor.OnLoadFromStorageNotify -= this.LoadFromStorageNotify;
            reactor.OnLoadFromStorageStoreNotify -= this.LoadFromStorageStoreNotify;
            reactor.OnModifyNotify -= this.ModifyNotify;
            reactor.OnNewSelectionNotify -= this.NewSelectionNotify;
            reactor.OnOpenDesignTableNotify -= this.OpenDesignTableNotify;
            reactor.OnPromptBodiesToKeepNotify -= this.PromptBodiesToKeepNotify;
            reactor.OnRedoPostNotify -= this.RedoPostNotify;
            reactor.OnRedoPreNotify -= this.RedoPreNotify;
            reactor.OnRegenNotify -= this.RegenNotify;
            reactor.OnRegenPostNotify -= this.RegenPostNotify;
            reactor.OnRegenPostNotify2 -= this.RegenPostNotify2;
            reactor.OnRenameItemNotify -= this.RenameItemNotify;
            reactor.OnSaveToStorageNotify -= this.SaveToStorageNotify;
            reactor.OnSaveToStorageStoreNotify -= this.SaveToStorageStoreNotify;
            reactor.OnSensorAlertPreNotify -= this.SensorAlertPreNotify;
            reactor.OnSketchSolveNotify -= this.SketchSolveNotify;
            reactor.OnSuppressionStateChangeNotify -= this.SuppressionStateChangeNotify;
            reactor.OnUndoPostNotify -= this.UndoPostNotify;
            reactor.OnUndoPreNotify -= this.UndoPreNotify;
            reactor.OnUnitsChangeNotify -= this.UnitsChangeNotify;
            reactor.OnWeldmentCutListUpdatePostNotify -= this.WeldmentCutListUpdatePostNotify;

        }
        /// <summary>
        /// Mirror of the assembly AttachEvents, called before an assembly reactor is disposed. It
        /// has to name the same forwarder for each event, including FileDropInAssemblyPostNotify
        /// for drop-post.
        /// </summary>
        private void DetachEvents(AssemblyDocumentEventHandler reactor)
        {
            reactor.OnActiveConfigChangeNotify -= this.ActiveConfigChangeNotify;
            reactor.OnActiveConfigChangePostNotify -= this.ActiveConfigChangePostNotify;
            reactor.OnActiveDisplayStateChangePreNotify -= this.ActiveDisplayStateChangePreNotify;
            reactor.OnActiveDisplayStateChangePostNotify -= this.ActiveDisplayStateChangePostNotify;
            reactor.OnActiveViewChangeNotify -= this.ActiveViewChangeNotify;
            reactor.OnAddCustomPropertyNotify -= this.AddCustomPropertyNotify;
            reactor.OnAddDvePagePreNotify -= this.AddDvePagePreNotify;
            reactor.OnAddItemNotify -= this.AddItemNotify;
            reactor.OnAddMatePostNotify -= this.AddMatePostNotify;
            reactor.OnAssemblyElectricalDataUpdateNotify -= this.AssemblyElectricalDataUpdateNotify;
            reactor.OnAutoSaveNotify -= this.AutoSaveNotify;
            reactor.OnAutoSaveToStorageNotify -= this.AutoSaveToStorageNotify;
            reactor.OnAutoSaveToStorageStoreNotify -= this.AutoSaveToStorageStoreNotify;
            reactor.OnBeginInContextEditNotify -= this.BeginInContextEditNotify;
            reactor.OnBodyVisibleChangeNotify -= this.BodyVisibleChangeNotify;
            reactor.OnChangeCustomPropertyNotify -= this.ChangeCustomPropertyNotify;
            reactor.OnClearSelectionsNotify -= this.ClearSelectionsNotify;
            reactor.OnCloseDesignTableNotify -= this.CloseDesignTableNotify;
            reactor.OnComponentConfigurationChangeNotify -= this.ComponentConfigurationChangeNotify;
            reactor.OnComponentDisplayStateChangeNotify -= this.ComponentDisplayStateChangeNotify;
            reactor.OnComponentMoveNotify -= this.ComponentMoveNotify;
            reactor.OnComponentMoveNotify2 -= this.ComponentMoveNotify2;
            reactor.OnComponentRefferedDisplayStateChangeNotify -= this.ComponentRefferedDisplayStateChangeNotify;
            reactor.OnComponentReorganizeNotify -= this.ComponentReorganizeNotify;
            reactor.OnComponentStateChangeNotify -= this.ComponentStateChangeNotify;
            reactor.OnComponentStateChangeNotify2 -= this.ComponentStateChangeNotify2;
            reactor.OnComponentVisibleChangeNotify -= this.ComponentVisibleChangeNotify;
            reactor.OnComponentVisualPropertiesChangeNotify -= this.ComponentVisualPropertiesChangeNotify;
            reactor.OnConfigurationChangeNotify -= this.ConfigurationChangeNotify;
            reactor.OnDeleteCustomPropertyNotify -= this.DeleteCustomPropertyNotify;
            reactor.OnDeleteItemNotify -= this.DeleteItemNotify;
            reactor.OnDeleteItemPreNotify -= this.DeleteItemPreNotify;
            reactor.OnDeleteSelectionPreNotify -= this.DeleteSelectionPreNotify;
            reactor.OnDestroyNotify -= this.DestroyNotify;
            reactor.OnDestroyNotify2 -= this.DestroyNotify2;
            reactor.OnDimensionChangeNotify -= this.DimensionChangeNotify;
            reactor.OnDragStateChangeNotify -= this.DragStateChangeNotify;
            reactor.OnDynamicHighlightNotify -= this.DynamicHighlightNotify;
            reactor.OnEndInContextEditNotify -= this.EndInContextEditNotify;
            reactor.OnEquationEditorPostNotify -= this.EquationEditorPostNotify;
            reactor.OnEquationEditorPreNotify -= this.EquationEditorPreNotify;
            reactor.OnFeatureEditPreNotify -= this.FeatureEditPreNotify;
            reactor.OnFeatureManagerFilterStringChangeNotify -= this.FeatureManagerFilterStringChangeNotify;
            reactor.OnFeatureManagerTreeRebuildNotify -= this.FeatureManagerTreeRebuildNotify;
            reactor.OnFeatureSketchEditPreNotify -= this.FeatureSketchEditPreNotify;
            reactor.OnFileDropNotify -= this.FileDropNotify;
            reactor.OnFileDropPostNotify -= this.FileDropInAssemblyPostNotify;
            reactor.OnFileDropPreNotify -= this.FileDropPreNotify;
            reactor.OnFileReloadCancelNotify -= this.FileReloadCancelNotify;
            reactor.OnFileReloadNotify -= this.FileReloadNotify;
            reactor.OnFileReloadPreNotify -= this.FileReloadPreNotify;
            reactor.OnFileSaveAsNotify2 -= this.FileSaveAsNotify2;
            reactor.OnFileSaveNotify -= this.FileSaveNotify;
            reactor.OnFileSavePostCancelNotify -= this.FileSavePostCancelNotify;
            reactor.OnFileSavePostNotify -= this.FileSavePostNotify;
            reactor.OnFlipLoopNotify -= this.FlipLoopNotify;
            reactor.OnInterferenceNotify -= this.InterferenceNotify;
            reactor.OnLightingDialogCreateNotify -= this.LightingDialogCreateNotify;
            reactor.OnLoadFromStorageNotify -= this.LoadFromStorageNotify;
            reactor.OnLoadFromStorageStoreNotify -= this.LoadFromStorageStoreNotify;
            reactor.OnModifyNotify -= this.ModifyNotify;
            reactor.OnNewSelectionNotify -= this.NewSelectionNotify;
            reactor.OnOpenDesignTableNotify -= this.OpenDesignTableNotify;
            reactor.OnPromptBodiesToKeepNotify -= this.PromptBodiesToKeepNotify;
            reactor.OnRedoPostNotify -= this.RedoPostNotify;
            reactor.OnRedoPreNotify -= this.RedoPreNotify;
            reactor.OnRegenNotify -= this.RegenNotify;
            reactor.OnRegenPostNotify -= this.RegenPostNotify;
            reactor.OnRegenPostNotify2 -= this.RegenPostNotify2;
            reactor.OnRenameItemNotify -= this.RenameItemNotify;
            reactor.OnSaveToStorageNotify -= this.SaveToStorageNotify;
            reactor.OnSaveToStorageStoreNotify -= this.SaveToStorageStoreNotify;
            reactor.OnSelectiveOpenPostNotify -= this.SelectiveOpenPostNotify;
            reactor.OnSensorAlertPreNotify -= this.SensorAlertPreNotify;
            reactor.OnSketchSolveNotify -= this.SketchSolveNotify;
            reactor.OnSuppressionStateChangeNotify -= this.SuppressionStateChangeNotify;
            reactor.OnUndoPostNotify -= this.UndoPostNotify;
            reactor.OnUndoPreNotify -= this.UndoPreNotify;
            reactor.OnUnitsChangeNotify -= this.UnitsChangeNotify;

        }

        /// <summary>
        /// The application-level forwarders from here to ActiveDocChangeNotify share one shape:
        /// raise the matching event if anyone subscribed, then return 0. The result never depends
        /// on subscribers, and an exception from a subscriber propagates out of the forwarder
        /// instead of producing a value. Here both arrays are passed on by ref, so subscriber
        /// assignments are written back to the caller's variables; with no subscribers they come
        /// back unchanged.
        /// </summary>
        private int PromptForMultipleFileNamesNotify(int openOrSave, ref object suggestedFileNames, ref object DocTypes, int cause)
        {
            this.OnPromptForMultipleFileNamesNotify?.Invoke(openOrSave, ref suggestedFileNames, ref DocTypes, cause);
            return 0;
        }

        /// <summary>
        /// The suggested name is passed by value here, unlike the multiple-name variant, so
        /// subscribers cannot change what the caller sees.
        /// </summary>
        private int PromptForFilenameNotify(int openOrSave, string suggestedFileName, int DocType, int cause)
        {
            this.OnPromptForFilenameNotify?.Invoke(openOrSave, suggestedFileName, DocType, cause);
            return 0;
        }

        /// <summary>
        /// Forwarders that carry only a file name wrap it in a new FileNameEventArgs on each call
        /// and use SwApp as sender.
        /// </summary>
        private int NonNativeFileOpenNotify(string fileName)
        {
            this.OnNonNativeFileOpenNotify?.Invoke(this.SwApp, new FileNameEventArgs(fileName));
            return 0;

        }

        /// <summary>
        /// Raw arguments go straight to the custom delegate without checks.
        /// </summary>
        private int LightSheetCreateNotify(object NewSheet, int sheetType, int LightId)
        {
            this.OnLightSheetCreateNotify?.Invoke(NewSheet, sheetType, LightId);
            return 0;

        }

        private int JournalWriteNotify(string journalFile, int lineCount)
        {
            this.OnJournalWriteNotify?.Invoke(journalFile, lineCount);
            return 0;
        }

        /// <summary>
        /// The pre, post and plain open forwarders raise three separate events with the same
        /// argument shape; none of them creates a reactor.
        /// </summary>
        private int FileOpenPreNotify(string FileName)
        {
            this.OnFileOpenPreNotify?.Invoke(this.SwApp, new FileNameEventArgs(FileName));
            return 0;
        }
        private int FileOpenPostNotify(string FileName)
        {
            this.OnFileOpenPostNotify?.Invoke(this.SwApp, new FileNameEventArgs(FileName));
            return 0;
        }

        /// <summary>
        /// Unlike FileOpenNotify2 below, this forwarder does not look up the document or register a
        /// reactor.
        /// </summary>
        private int FileOpenNotify(string FileName)
        {
            this.OnFileOpenNotify?.Invoke(this.SwApp, new FileNameEventArgs(FileName));
            return 0;
        }

        /// <summary>
        /// Creates no reactor; among the application forwarders only FileNewNotify2 and
        /// FileOpenNotify2 do.
        /// </summary>
        private int FileNewPreNotify(int DocType, string TemplateName)
        {
            this.OnFileNewPreNotify?.Invoke(DocType, TemplateName);
            return 0;
        }

        private int PropertySheetCreateNotify(object Sheet, int sheetType)
        {
            this.OnPropertySheetCreateNotify?.Invoke(Sheet, sheetType);
            return 0;
        }

        /// <summary>
        /// Forwards only the missing file name; nothing here records the failure.
        /// </summary>
        private int ReferenceNotFoundNotify(string FileName)
        {
            this.OnReferenceNotFoundNotify?.Invoke(this.SwApp, new FileNameEventArgs(FileName));
            return 0;
        }
        private int ReferencedFilePreNotify(string FileName)
        {
            this.OnReferencedFilePreNotify?.Invoke(this.SwApp, new FileNameEventArgs(FileName));
            return 0;
        }

        /// <summary>
        /// Public, unlike most forwarders, so outside code can raise OnDocumentLoadNotify through
        /// it. It registers nothing.
        /// </summary>
        public int DocumentLoadNotify(string docTitle, string docPath)
        {
            this.OnDocumentLoadNotify?.Invoke(docTitle, docPath);
            return 0;
        }

        /// <summary>
        /// Each call allocates a new empty EventArgs, even though it carries no data.
        /// </summary>
        private int IdleNotify()
        {
            this.OnIdleNotify?.Invoke(this.SwApp, new EventArgs());
            return 0;
        }
        /// <summary>
        /// Passes newDoc on as received and registers nothing; registration happens only in
        /// FileNewNotify2.
        /// </summary>
        private int FileNewNotify(object newDoc, int DocType)
        {
            this.OnFileNewNotify?.Invoke(newDoc, DocType);
            return 0;
        }
        /// <summary>
        /// Shares TranslationNotifyHandler with BeginTranslationNotify; only the raised event
        /// differs.
        /// </summary>
        private int EndTranslationNotify(string FileName, int Options)
        {
            this.OnEndTranslationNotify?.Invoke(FileName, Options);
            return 0;
        }

        private int EndRecordNotify()
        {
            this.OnEndRecordNotify?.Invoke(this.SwApp, new EventArgs());
            return 0;
        }


        /// <summary>
        /// Identical in shape to DocumentLoadNotify but private, and feeds OnDocumentLoadNotify2.
        /// </summary>
        private int DocumentLoadNotify2(string docTitle, string docPath)
        {
            this.OnDocumentLoadNotify2?.Invoke(docTitle, docPath);
            return 0;
        }
        private int DocumentConversionNotify(string FileName)
        {
            this.OnDocumentConversionNotify?.Invoke(this.SwApp, new FileNameEventArgs(FileName));
            return 0;
        }
        /// <summary>
        /// Only forwards. Application events and reactors are released by Dispose, not here.
        /// </summary>
        private int ApplicationDestroyNotify()
        {
            this.OnAppicationDestroyNotify?.Invoke(this.SwApp, new EventArgs());
            return 0;
        }
        private int BeginTranslationNotify(string FileName, int Options)
        {
            this.OnBeginTranslationNotify?.Invoke(FileName, Options);
            return 0;
        }
        private int BeginRecordNotify()
        {
            this.OnBeginRecordNotify?.Invoke(this.SwApp, new EventArgs());
            return 0;
        }
        /// <summary>
        /// This and ActiveDocChangeNotify carry no document; subscribers get only SwApp and empty
        /// arguments.
        /// </summary>
        private int ActiveModelDocChangeNotify()
        {
            this.OnActiveModelDocChangeNotify?.Invoke(this.SwApp, new EventArgs());
            return 0;
        }
        private int ActiveDocChangeNotify()
        {
            this.OnActiveDocChangeNotify?.Invoke(this.SwApp, new EventArgs());
            return 0;
        }

        /// <summary>
        /// Registers a reactor for the new document before raising OnFileNewNotify2, so subscribers
        /// run with it already tracked. Only a visible ModelDoc2 is registered. A null or
        /// non-ModelDoc2 newDoc, or a hidden document, skips registration, but the event is still
        /// raised with the original newDoc. A visible new assembly also brings in its components
        /// through the recursion.
        /// </summary>
        public int FileNewNotify2(object newDoc, int docType, string templateName)
        {
            ModelDoc2 modDoc = newDoc as ModelDoc2;
            // modDoc?.Visible == true is false when modDoc is null, because the null-conditional
            // yields null and null == true is false.
            if (modDoc?.Visible == true)
            {
                this.CreateDocumentReactor(new Model(modDoc));
            }
            this.OnFileNewNotify2?.Invoke(newDoc, docType, templateName);
            return 0;
        }
        /// <summary>
        /// Looks the opened document up by the notified file name and registers it when it is
        /// visible. If the lookup yields nothing, only the event is raised. If the document is
        /// already registered, the duplicate check in CreateDocumentReactor leaves the existing
        /// reactor in place.
        /// </summary>
        public int FileOpenNotify2(string FileName)
        {
            ModelDoc2 modDoc = this.SwApp.UnsafeObject.GetOpenDocumentByName(FileName) as ModelDoc2;
            if (modDoc?.Visible == true)
            {
                this.CreateDocumentReactor(new Model(modDoc));
            }
            this.OnFileOpenNotify2?.Invoke(this.SwApp, new FileNameEventArgs(FileName));
            return 0;
        }

        /// <summary>
        /// The document-level forwarders from here down receive calls from reactors wired in
        /// AttachEvents and pass sender and arguments unchanged to the matching public event; with
        /// no subscribers they do nothing. Apart from AddItemNotify and DestroyNotify2 they touch
        /// no state.
        /// </summary>
        private void LoadFromStorageNotify(object sender, System.EventArgs e)
        {
            this.OnLoadFromStorageNotify?.Invoke(sender, e);
        }

        private void OpenDesignTableNotify(Model sender, object DesignTable)
        {
            this.OnOpenDesignTableNotify?.Invoke(sender, DesignTable);
        }

        /// <summary>
        /// selectedComponentNames is by ref, so a subscriber's assignment reaches the reactor that
        /// raised the call; wired only for assemblies.
        /// </summary>
        private void SelectiveOpenPostNotify(Model sender, string newAddedDisplayStateName, ref object selectedComponentNames)
        {
            this.OnSelectiveOpenPostNotify?.Invoke(sender, newAddedDisplayStateName, ref selectedComponentNames);
        }

        /// <summary>
        /// Both PComp and PFace are by ref, so subscribers can replace either value for the
        /// reactor.
        /// </summary>
        private void InterferenceNotify(Model sender, ref object PComp, ref object PFace)
        {
            this.OnInterferenceNotify?.Invoke(sender, ref PComp, ref PFace);
        }

        /// <summary>
        /// Assembly-only plain drop event; part reactors are not wired to it.
        /// </summary>
        private void FileDropNotify(object sender, FileNameEventArgs e)
        {
            this.OnFileDropNotify?.Invoke(sender, e);
        }

        /// <summary>
        /// Ends the in-context edit pair started by BeginInContextEditNotify; both are
        /// assembly-only.
        /// </summary>
        private void EndInContextEditNotify(Model sender, object docBeingEdited, int docType)
        {
            this.OnEndInContextEditNotify?.Invoke(sender, docBeingEdited, docType);
        }

        private void ComponentVisualPropertiesChangeNotify(Model sender, object component)
        {
            this.OnComponentVisualPropertiesChangeNotify?.Invoke(sender, component);
        }

        private void ComponentVisibleChangeNotify(object sender, System.EventArgs e)
        {
            this.OnComponentVisibleChangeNotify?.Invoke(sender, e);
        }

        /// <summary>
        /// Carries the component name as well as the old and new states, which the older
        /// ComponentStateChangeNotify below omits.
        /// </summary>
        private void ComponentStateChangeNotify2(Model sender, object componentModel, string CompName, short oldCompState, short newCompState)
        {
            this.OnComponentStateChangeNotify2?.Invoke(sender, componentModel, CompName, oldCompState, newCompState);
        }

        private void ComponentStateChangeNotify(Model sender, object componentModel, short oldCompState, short newCompState)
        {
            this.OnComponentStateChangeNotify?.Invoke(sender, componentModel, oldCompState, newCompState);
        }

        private void ComponentReorganizeNotify(Model sender, string sourceName, string targetName)
        {
            this.OnComponentReorganizeNotify?.Invoke(sender, sourceName, targetName);
        }

        /// <summary>
        /// Passes both the id and the name of the old and new display states, so subscribers need
        /// not look either one up.
        /// </summary>
        private void ComponentRefferedDisplayStateChangeNotify(Model sender, object componentModel, string CompName, int oldDSId, string oldDSName, int newDSId, string newDSName)
        {
            this.OnComponentRefferedDisplayStateChangeNotify?.Invoke(sender, componentModel, CompName, oldDSId, oldDSName, newDSId, newDSName);
        }

        /// <summary>
        /// components is by ref, so a subscriber may replace the array seen by the reactor.
        /// </summary>
        private void ComponentMoveNotify2(Model sender, ref object components)
        {
            this.OnComponentMoveNotify2?.Invoke(sender, ref components);
        }

        /// <summary>
        /// Plain counterpart of ComponentMoveNotify2, carrying no component data.
        /// </summary>
        private void ComponentMoveNotify(object sender, System.EventArgs e)
        {
            this.OnComponentMoveNotify?.Invoke(sender, e);
        }

        private void ComponentDisplayStateChangeNotify(Model sender, object Component)
        {
            this.OnComponentDisplayStateChangeNotify?.Invoke(sender, Component);
        }

        private void ComponentConfigurationChangeNotify(Model sender, string componentName, string oldConfigurationName, string newConfigurationName)
        {
            this.OnComponentConfigurationChangeNotify?.Invoke(sender, componentName, oldConfigurationName, newConfigurationName);
        }

        private void BeginInContextEditNotify(Model sender, object docBeingEdited, int DocType)
        {
            this.OnBeginInContextEditNotify?.Invoke(sender, docBeingEdited, DocType);
        }

        /// <summary>
        /// saveType is passed through without interpretation.
        /// </summary>
        private void AssemblyElectricalDataUpdateNotify(Model sender, int saveType)
        {
            this.OnAssemblyElectricalDataUpdateNotify?.Invoke(sender, saveType);
        }

        private void AddMatePostNotify(object sender, System.EventArgs e)
        {
            this.OnAddMatePostNotify?.Invoke(sender, e);
        }

        /// <summary>
        /// The post notification carries the display state name, while the pre notification below
        /// carries only empty arguments.
        /// </summary>
        private void ActiveDisplayStateChangePostNotify(Model sender, string displayStateName)
        {
            this.OnActiveDisplayStateChangePostNotify?.Invoke(sender, displayStateName);
        }

        /// <summary>
        /// Fed only by part reactors.
        /// </summary>
        private void WeldmentCutListUpdatePostNotify(object sender, System.EventArgs e)
        {
            this.OnWeldmentCutListUpdatePostNotify?.Invoke(sender, e);
        }

        private void UnitsChangeNotify(object sender, System.EventArgs e)
        {
            this.OnUnitsChangeNotify?.Invoke(sender, e);
        }

        private void UndoPreNotify(object sender, System.EventArgs e)
        {
            this.OnUndoPreNotify?.Invoke(sender, e);
        }

        private void UndoPostNotify(object sender, System.EventArgs e)
        {
            this.OnUndoPostNotify?.Invoke(sender, e);
        }

        /// <summary>
        /// ConfigurationNames is by ref; the other arguments, including the feature, are passed by
        /// value.
        /// </summary>
        private void SuppressionStateChangeNotify(Model sender, Feature Feature, int NewSuppressionState, int PreviousSuppressionState, int ConfigurationOption, ref object ConfigurationNames)
        {
            this.OnSuppressionStateChangeNotify?.Invoke(sender, Feature, NewSuppressionState, PreviousSuppressionState, ConfigurationOption, ref ConfigurationNames);
        }

        private void SketchSolveNotify(Model sender, string featureName)
        {
            this.OnSketchSolveNotify?.Invoke(sender, featureName);
        }

        private void SensorAlertPreNotify(Model sender, object SensorIn, int SensorAlertType)
        {
            this.OnSensorAlertPreNotify?.Invoke(sender, SensorIn, SensorAlertType);
        }

        private void SaveToStorageNotify(object sender, System.EventArgs e)
        {
            this.OnSaveToStorageNotify?.Invoke(sender, e);
        }

        private void SaveToStorageStoreNotify(object sender, System.EventArgs e)
        {
            this.OnSaveToStorageStoreNotify?.Invoke(sender, e);
        }

        /// <summary>
        /// Rename notifications carry the entity type plus old and new names; the entry in
        /// DocumentReactors is not touched, even for a renamed document.
        /// </summary>
        private void RenameItemNotify(Model sender, swNotifyEntityType_e EntityType, string oldName, string NewName)
        {
            this.OnRenameItemNotify?.Invoke(sender, EntityType, oldName, NewName);
        }

        /// <summary>
        /// RegenNotify, RegenPostNotify and this variant are separate events; only this one carries
        /// stopFeature.
        /// </summary>
        private void RegenPostNotify2(Model sender, object stopFeature)
        {
            this.OnRegenPostNotify2?.Invoke(sender, stopFeature);
        }

        private void RegenPostNotify(object sender, System.EventArgs e)
        {
            this.OnRegenPostNotify?.Invoke(sender, e);
        }

        private void RegenNotify(object sender, System.EventArgs e)
        {
            this.OnRegenNotify?.Invoke(sender, e);
        }

        private void RedoPreNotify(object sender, System.EventArgs e)
        {
            this.OnRedoPreNotify?.Invoke(sender, e);
        }

        private void RedoPostNotify(object sender, System.EventArgs e)
        {
            this.OnRedoPostNotify?.Invoke(sender, e);
        }

        /// <summary>
        /// Bodies is by ref, so subscribers can change which bodies the reactor receives back.
        /// </summary>
        private void PromptBodiesToKeepNotify(Model sender, object Feature, ref object Bodies)
        {
            this.OnPromptBodiesToKeepNotify?.Invoke(sender, Feature, ref Bodies);
        }

        private void NewSelectionNotify(object sender, System.EventArgs e)
        {
            this.OnNewSelectionNotify?.Invoke(sender, e);
        }

        private void ModifyNotify(object sender, System.EventArgs e)
        {
            this.OnModifyNotify?.Invoke(sender, e);
        }

        private void LoadFromStorageStoreNotify(object sender, System.EventArgs e)
        {
            this.OnLoadFromStorageStoreNotify?.Invoke(sender, e);
        }

        private void LightingDialogCreateNotify(Model sender, object dialog)
        {
            this.OnLightingDialogCreateNotify?.Invoke(sender, dialog);
        }

        private void FlipLoopNotify(Model sender, object TheLoop, object TheEdge)
        {
            this.OnFlipLoopNotify?.Invoke(sender, TheLoop, TheEdge);
        }

        /// <summary>
        /// Carries the save type and file name, which the plain FileSaveNotify forwards wrapped in
        /// FileNameEventArgs instead.
        /// </summary>
        private void FileSavePostNotify(Model sender, int saveType, string fileName)
        {
            this.OnFileSavePostNotify?.Invoke(sender, saveType, fileName);
        }

        private void FileSavePostCancelNotify(object sender, System.EventArgs e)
        {
            this.OnFileSavePostCancelNotify?.Invoke(sender, e);
        }

        private void FileSaveNotify(object sender, FileNameEventArgs e)
        {
            this.OnFileSaveNotify?.Invoke(sender, e);
        }

        private void FileSaveAsNotify2(object sender, FileNameEventArgs e)
        {
            this.OnFileSaveAsNotify2?.Invoke(sender, e);
        }

        private void FileReloadPreNotify(object sender, System.EventArgs e)
        {
            this.OnFileReloadPreNotify?.Invoke(sender, e);
        }

        private void FileReloadNotify(object sender, System.EventArgs e)
        {
            this.OnFileReloadNotify?.Invoke(sender, e);
        }

        /// <summary>
        /// errorCode is forwarded as a raw int.
        /// </summary>
        private void FileReloadCancelNotify(Model sender, int errorCode)
        {
            this.OnFileReloadCancelNotify?.Invoke(sender, errorCode);
        }

        private void FileDropPreNotify(object sender, FileNameEventArgs e)
        {
            this.OnFileDropPreNotify?.Invoke(sender, e);
        }

        /// <summary>
        /// Fed only by part reactors, whose drop-post event carries a file name.
        /// </summary>
        private void FileDropInPartPostNotify(object sender, FileNameEventArgs e)
        {
            this.OnFileDropInPartPostNotify?.Invoke(sender, e);
        }

        private void FeatureSketchEditPreNotify(Model sender, object editedFeature, object featureSketch)
        {
            this.OnFeatureSketchEditPreNotify?.Invoke(sender, editedFeature, featureSketch);
        }

        private void FeatureManagerTreeRebuildNotify(object sender, System.EventArgs e)
        {
            this.OnFeatureManagerTreeRebuildNotify?.Invoke(sender, e);
        }

        private void FeatureManagerFilterStringChangeNotify(Model sender, string filterString)
        {
            this.OnFeatureManagerFilterStringChangeNotify?.Invoke(sender, filterString);
        }

        private void FeatureEditPreNotify(Model sender, object editFeature)
        {
            this.OnFeatureEditPreNotify?.Invoke(sender, editFeature);
        }

        private void EquationEditorPreNotify(object sender, System.EventArgs e)
        {
            this.OnEquationEditorPreNotify?.Invoke(sender, e);
        }

        /// <summary>
        /// changed is forwarded unchanged.
        /// </summary>
        private void EquationEditorPostNotify(Model sender, bool changed)
        {
            this.OnEquationEditorPostNotify?.Invoke(sender, changed);
        }

        private void DynamicHighlightNotify(Model sender, bool highlightState)
        {
            this.OnDynamicHighlightNotify?.Invoke(sender, highlightState);
        }

        private void DragStateChangeNotify(Model sender, bool state)
        {
            this.OnDragStateChangeNotify?.Invoke(sender, state);
        }

        private void DimensionChangeNotify(Model sender, object displayDim)
        {
            this.OnDimensionChangeNotify?.Invoke(sender, displayDim);
        }

        /// <summary>
        /// Forwards the destroy notification first, then unregisters the sender, but only for the
        /// Destroy and Hidden types. The entry is removed, the reactor is detached with the
        /// overload for its concrete type, and then disposed. Other destroy types are only
        /// forwarded. Only the sender's own entry is removed; reactors created for an assembly's
        /// components stay until their own documents report destroy or hide, or until Dispose.
        /// </summary>
        private void DestroyNotify2(Model sender, swDestroyNotifyType_e destroyType)
        {
            this.OnDestroyNotify2?.Invoke(sender, destroyType);
            // A hidden document loses its reactor in the same way as a destroyed one. Any later
            // CreateDocumentReactor call for it builds a new reactor, since the key is gone.
            if (destroyType == swDestroyNotifyType_e.swDestroyNotifyDestroy || destroyType == swDestroyNotifyType_e.swDestroyNotifyHidden)
            {
                if (this.DocumentReactors.ContainsKey(sender))
                {
                    DocumentEventHandler reactor = this.DocumentReactors[sender];
                    // The reactor is torn down while its own event call is still on the stack,
                    // because this method is subscribed to that reactor's destroy event.
                    this.DocumentReactors.Remove(sender);

                    // A stored reactor of any other type would be disposed without detaching;
                    // CreateDocumentReactor stores only the assembly and part types.
                    if (reactor is AssemblyDocumentEventHandler)
                    {
                        this.DetachEvents(reactor as AssemblyDocumentEventHandler);
                    }
                    else if (reactor is PartDocumentEventHandler)
                    {
                        this.DetachEvents(reactor as PartDocumentEventHandler);
                    }

                    reactor.Dispose();

                }
            }

        }

        /// <summary>
        /// The plain destroy notification is only forwarded; reactor removal happens only in
        /// DestroyNotify2.
        /// </summary>
        private void DestroyNotify(object sender, System.EventArgs e)
        {
            this.OnDestroyNotify?.Invoke(sender, e);
        }

        private void DeleteSelectionPreNotify(object sender, System.EventArgs e)
        {
            this.OnDeleteSelectionPreNotify?.Invoke(sender, e);
        }

        /// <summary>
        /// Pre and post deletion share one delegate type; this one fires through the reactor's
        /// pre-delete event.
        /// </summary>
        private void DeleteItemPreNotify(Model sender, swNotifyEntityType_e entityType, string itemName)
        {
            this.OnDeleteItemPreNotify?.Invoke(sender, entityType, itemName);
        }

        private void DeleteItemNotify(Model sender, swNotifyEntityType_e entityType, string itemName)
        {
            this.OnDeleteItemNotify?.Invoke(sender, entityType, itemName);
        }

        private void DeleteCustomPropertyNotify(Model sender, string propName, string configuration, string value, int valueType)
        {
            this.OnDeleteCustomPropertyNotify?.Invoke(sender, propName, configuration, value, valueType);
        }

        /// <summary>
        /// All five arguments go straight through; objectType and changeType stay raw ints.
        /// </summary>
        private void ConfigurationChangeNotify(Model sender, string configurationName, object Object, int objectType, int changeType)
        {
            this.OnConfigurationChangeNotify?.Invoke(sender, configurationName, Object, objectType, changeType);
        }

        private void CloseDesignTableNotify(Model sender, object designTable)
        {
            this.OnCloseDesignTableNotify?.Invoke(sender, designTable);
        }

        private void ClearSelectionsNotify(object sender, System.EventArgs e)
        {
            this.OnClearSelectionsNotify?.Invoke(sender, e);
        }

        /// <summary>
        /// Old and new values are both forwarded, unlike the add and delete variants, which carry a
        /// single value.
        /// </summary>
        private void ChangeCustomPropertyNotify(Model sender, string propertyName, string configuration, string oldValue, string newValue, int valueType)
        {
            this.OnChangeCustomPropertyNotify?.Invoke(sender, propertyName, configuration, oldValue, newValue, valueType);
        }

        private void BodyVisibleChangeNotify(object sender, System.EventArgs e)
        {
            this.OnBodyVisibleChangeNotify?.Invoke(sender, e);
        }

        private void AutoSaveToStorageStoreNotify(object sender, System.EventArgs e)
        {
            this.OnAutoSaveToStorageStoreNotify?.Invoke(sender, e);
        }

        private void AutoSaveToStorageNotify(object sender, System.EventArgs e)
        {
            this.OnAutoSaveToStorageNotify?.Invoke(sender, e);
        }

        private void AutoSaveNotify(object sender, FileNameEventArgs e)
        {
            this.OnAutoSaveNotify?.Invoke(sender, e);
        }

        /// <summary>
        /// When the added item is a component, registers a reactor for that component's model
        /// before raising OnAddItemNotify, so a newly inserted component starts raising document
        /// events. A non-assembly sender or an unknown name skips registration, and the event is
        /// still raised for every item type. An inserted subassembly brings its own components
        /// along through the recursion, and models already tracked are skipped.
        /// </summary>
        private void AddItemNotify(Model sender, swNotifyEntityType_e EntityType, string itemName)
        {
            if (EntityType == swNotifyEntityType_e.swNotifyComponent)
            {
                // A result that is not an AssemblyDoc, such as null, skips the component lookup.
                if (sender.AsAssembly() is AssemblyDoc modDoc)
                {
                    Component2 component = modDoc.GetComponentByName(itemName);
                    // GetComponentByName returns null when no component matches itemName, and then
                    // nothing is registered.
                    if (component != null)
                    {
                        this.CreateDocumentReactor(new Model(component.GetModelDoc2() as ModelDoc2));
                    }

                }

            }
            this.OnAddItemNotify?.Invoke(sender, EntityType, itemName);
        }

        /// <summary>
        /// PageToAdd is by ref, so a subscriber can supply the page back to the reactor.
        /// </summary>
        private void AddDvePagePreNotify(Model sender, int command, ref object PageToAdd)
        {
            this.OnAddDvePagePreNotify?.Invoke(sender, command, ref PageToAdd);
        }

        private void AddCustomPropertyNotify(Model sender, string propertyName, string configuration, string value, int valueType)
        {
            this.OnAddCustomPropertyNotify?.Invoke(sender, propertyName, configuration, value, valueType);
        }

        private void ActiveViewChangeNotify(object sender, System.EventArgs e)
        {
            this.OnActiveViewChangeNotify?.Invoke(sender, e);
        }

        private void ActiveDisplayStateChangePreNotify(object sender, System.EventArgs e)
        {
            this.OnActiveDisplayStateChangePreNotify?.Invoke(sender, e);
        }

        private void ActiveConfigChangePostNotify(object sender, System.EventArgs e)
        {
            this.OnActiveConfigChangePostNotify?.Invoke(sender, e);
        }

        private void ActiveConfigChangeNotify(object sender, System.EventArgs e)
        {
            this.OnActiveConfigChangeNotify?.Invoke(sender, e);
        }

        /// <summary>
        /// Fed only by assembly reactors; it carries plain EventArgs rather than a file name.
        /// </summary>
        private void FileDropInAssemblyPostNotify(object sender, System.EventArgs e)
        {
            this.OnFileDropInAssemblyPostNotify?.Invoke(sender, e);
        }

        /// <summary>
        /// Detaches the application events, then detaches every remaining reactor by its concrete
        /// type and disposes it, and finally empties DocumentReactors. After it returns the manager
        /// holds no reactors. A second call finds the dictionary empty and only repeats
        /// DetachApplicationEvents.
        /// </summary>
        public void Dispose()
        {
            this.DetachApplicationEvents();
            foreach (KeyValuePair<Model, DocumentEventHandler> reactorEntry in this.DocumentReactors)
            {
                DocumentEventHandler reactor = reactorEntry.Value;
                if (reactor is AssemblyDocumentEventHandler)
                {
                    this.DetachEvents(reactor as AssemblyDocumentEventHandler);
                }
                else if (reactor is PartDocumentEventHandler)
                {
                    this.DetachEvents(reactor as PartDocumentEventHandler);
                }
                // Each reactor is disposed right after its subscriptions are removed, so it is
                // never disposed while still wired to this manager.
                reactor.Dispose();

            }
            // The dictionary is cleared after the loop rather than entry by entry, because
            // changing it during foreach would throw InvalidOperationException.
            this.DocumentReactors.Clear();
        }
    }
}
