/*
 * Relays SolidWorks part-document notifications to .NET events, and each event is raised with the
 * wrapped document as sender. The base class supplies Document, and the Part property narrows it
 * with AsPart. Attach subscribes private callbacks to the part's COM events and Detach removes
 * them, so the two lists must be edited in step. Most callbacks copy their public event to a
 * local, raise it when anyone listens, cast raw integers to SolidWorks enums or wrap file names
 * where needed, and return an int to SolidWorks. Every callback returns 0, except the
 * user-selection callback, which can return 1; the destroy callback disposes the document's
 * children before it raises its event.
 */
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using System;

namespace CALDAREX.SWSDK
{
  /// <summary>
  /// Part-specific subclass of DocumentEventHandler that overrides the base class's Attach and
  /// Detach hooks and keeps no state of its own beyond the public events.
  /// </summary>
  public class PartDocumentEventHandler : DocumentEventHandler
  {
    /// <summary>
    /// Public events for subscribers. In every raise below, the sender argument is this.Document,
    /// not this handler, so subscribers cast the sender to reach the model.
    /// </summary>
    public event EventHandler<EventArgs> OnActiveConfigChangeNotify;
    public event EventHandler<EventArgs> OnActiveConfigChangePostNotify;
    /// <summary>
    /// The Document-prefixed delegate types carry event-specific arguments in their own parameter
    /// lists instead of an EventArgs subclass, so their callbacks pass values through positionally.
    /// </summary>
    public event DocumentActiveDisplayStateChangePostNotifyHandler OnActiveDisplayStateChangePostNotify;
    public event EventHandler<EventArgs> OnActiveDisplayStateChangePreNotify;
    public event EventHandler<EventArgs> OnActiveViewChangeNotify;
    public event DocumentAddCustomPropertyNotifyHandler OnAddCustomPropertyNotify;
    public event DocumentAddingDvePagePreNotifyHandler OnAddDvePagePreNotify;
    public event DocumentAddItemNotifyHandler OnAddItemNotify;
    /// <summary>
    /// Raised with a FileNameEventArgs built from the file name SolidWorks passes in; the drop,
    /// save and save-as events below use the same wrapping.
    /// </summary>
    public event EventHandler<FileNameEventArgs> OnAutoSaveNotify;
    public event EventHandler<EventArgs> OnAutoSaveToStorageNotify;
    public event EventHandler<EventArgs> OnAutoSaveToStorageStoreNotify;
    public event EventHandler<EventArgs> OnBodyVisibleChangeNotify;
    public event DocumentChangeCustomPropertyNotifyHandler OnChangeCustomPropertyNotify;
    public event EventHandler<EventArgs> OnClearSelectionsNotify;
    public event DocumentCloseDesignTableNotifyHandler OnCloseDesignTableNotify;
    public event DocumentConfigurationChangeNotifyHandler OnConfigurationChangeNotify;
    public event DocumentDeleteCustomPropertyNotifyHandler OnDeleteCustomPropertyNotify;
    public event DocumentDeleteItemNotifyHandler OnDeleteItemNotify;
    /// <summary>
    /// Shares the delegate type of OnDeleteItemNotify, so one subscriber method can be attached
    /// both before and after a deletion and receive the same entity type and item name.
    /// </summary>
    public event DocumentDeleteItemNotifyHandler OnDeleteItemPreNotify;
    public event EventHandler<EventArgs> OnDeleteSelectionPreNotify;
    public event EventHandler<EventArgs> OnDestroyNotify;
    /// <summary>
    /// Carries the destroy type cast to swDestroyNotifyType_e; unlike the callback for
    /// OnDestroyNotify, its callback does not dispose the document's children.
    /// </summary>
    public event DocumentDestroyNotify2Handler OnDestroyNotify2;
    public event DocumentDimesnsionChangeNotifyHandler OnDimensionChangeNotify;
    public event DocumentDragStateChangeNotifyHandler OnDragStateChangeNotify;
    public event DocumentDynamicHighlightNotifyHandler OnDynamicHighlightNotify;
    public event DocumentEquationEditorPostNotifyHandler OnEquationEditorPostNotify;
    public event EventHandler<EventArgs> OnEquationEditorPreNotify;
    public event DocumentFeatureEditPreNotifyHandler OnFeatureEditPreNotify;
    public event DocumentFeatureManagerFilterStringChangeNotifyHandler OnFeatureManagerFilterStringChangeNotify;
    public event EventHandler<EventArgs> OnFeatureManagerTreeRebuildNotify;
    public event DocumentFeatureSketchEditPreNotifyHandler OnFeatureSketchEditPreNotify;
    public event EventHandler<FileNameEventArgs> OnFileDropPostNotify;
    public event EventHandler<FileNameEventArgs> OnFileDropPreNotify;
    public event DocumentFileReloadCancelNotifyHandler OnFileReloadCancelNotify;
    public event EventHandler<EventArgs> OnFileReloadNotify;
    public event EventHandler<EventArgs> OnFileReloadPreNotify;
    public event EventHandler<FileNameEventArgs> OnFileSaveAsNotify2;
    public event EventHandler<FileNameEventArgs> OnFileSaveNotify;
    public event EventHandler<EventArgs> OnFileSavePostCancelNotify;
    public event DocumentFileSavePostNotifyHandler OnFileSavePostNotify;
    public event DocumentFlipLoopNotifyHandler OnFlipLoopNotify;
    public event DocumentLightingDialogCreateNotifyHandler OnLightingDialogCreateNotify;
    public event EventHandler<EventArgs> OnLoadFromStorageNotify;
    public event EventHandler<EventArgs> OnLoadFromStorageStoreNotify;
    public event EventHandler<EventArgs> OnModifyNotify;
    public event EventHandler<EventArgs> OnNewSelectionNotify;
    public event DocumentOpenDesignTableNotifyHandler OnOpenDesignTableNotify;
    public event DocumentPromptBodiesToKeepNotifyHandler OnPromptBodiesToKeepNotify;
    public event EventHandler<EventArgs> OnRedoPostNotify;
    public event EventHandler<EventArgs> OnRedoPreNotify;
    public event EventHandler<EventArgs> OnRegenNotify;
    public event EventHandler<EventArgs> OnRegenPostNotify;
    public event DocumentRegenPostNotify2Handler OnRegenPostNotify2;
    public event DocumentRenameItemNotifyHandler OnRenameItemNotify;
    public event EventHandler<EventArgs> OnSaveToStorageNotify;
    public event EventHandler<EventArgs> OnSaveToStorageStoreNotify;
    public event DocumentSensorAlertPreNotifyHandler OnSensorAlertPreNotify;
    public event DocumentSketchSolveNotifyHandler OnSketchSolveNotify;
    public event DocumentSuppressionStateChangeNotifyHandler OnSuppressionStateChangeNotify;
    public event EventHandler<EventArgs> OnUndoPostNotify;
    public event EventHandler<EventArgs> OnUndoPreNotify;
    public event EventHandler<EventArgs> OnUnitsChangeNotify;
    /// <summary>
    /// Subscribers can set IgnoreItem on the UserSelectionPreNotifyArgs they receive, and that
    /// value decides whether the callback returns 1 or 0 to SolidWorks.
    /// </summary>
    public event DocumentUserSelectionPreNotifyHandler OnUserSelectionPreNotify;
    public event EventHandler<EventArgs> OnViewNewNotify;
    public event DocumentViewNewNotify2Handler OnViewNewNotify2;
    public event EventHandler<EventArgs> OnWeldmentCutListUpdatePostNotify;

    /// <summary>
    /// Yields null when Document is null, through the null-conditional operator; Attach and Detach
    /// dereference it with no check, so they need a live document behind this handler.
    /// </summary>
    public PartDoc Part
    {
      get
      {
        return this.Document?.AsPart();
      }
    }

    /// <summary>
    /// Passes the model straight to the base constructor; this constructor makes no subscriptions
    /// itself.
    /// </summary>
    public PartDocumentEventHandler(Model partDoc) : base(partDoc)
    {
    }

    // Hooks each handler to the SolidWorks event of its name (AddDvePagePreNotify has none).
    protected override void Attach()
    {
      // Each += builds a delegate from a method group bound to this instance, and Detach can
      // remove it later because delegate equality compares target and method.
      this.Part.ActiveConfigChangeNotify += this.ActiveConfigChangeNotify;
      this.Part.ActiveConfigChangePostNotify += this.ActiveConfigChangePostNotify;
      this.Part.ActiveDisplayStateChangePostNotify += this.ActiveDisplayStateChangePostNotify;
      this.Part.ActiveDisplayStateChangePreNotify += this.ActiveDisplayStateChangePreNotify;
      this.Part.ActiveViewChangeNotify += this.ActiveViewChangeNotify;
      this.Part.AddCustomPropertyNotify += this.AddCustomPropertyNotify;
      this.Part.AddItemNotify += this.AddItemNotify;
      this.Part.AutoSaveNotify += this.AutoSaveNotify;
      this.Part.AutoSaveToStorageNotify += this.AutoSaveToStorageNotify;
      this.Part.AutoSaveToStorageStoreNotify += this.AutoSaveToStorageStoreNotify;
      this.Part.BodyVisibleChangeNotify += this.BodyVisibleChangeNotify;
      this.Part.ChangeCustomPropertyNotify += this.ChangeCustomPropertyNotify;
      this.Part.ClearSelectionsNotify += this.ClearSelectionsNotify;
      this.Part.CloseDesignTableNotify += this.CloseDesignTableNotify;
      this.Part.ConfigurationChangeNotify += this.ConfigurationChangeNotify;
      this.Part.DeleteCustomPropertyNotify += this.DeleteCustomPropertyNotify;
      this.Part.DeleteItemNotify += this.DeleteItemNotify;
      this.Part.DeleteItemPreNotify += this.DeleteItemPreNotify;
      this.Part.DeleteSelectionPreNotify += this.DeleteSelectionPreNotify;
      this.Part.DestroyNotify += this.DestroyNotify;
      this.Part.DestroyNotify2 += this.DestroyNotify2;
      this.Part.DimensionChangeNotify += this.DimensionChangeNotify;
      this.Part.DragStateChangeNotify += this.DragStateChangeNotify;
      this.Part.DynamicHighlightNotify += this.DynamicHighlightNotify;
      this.Part.EquationEditorPostNotify += this.EquationEditorPostNotify;
      this.Part.EquationEditorPreNotify += this.EquationEditorPreNotify;
      this.Part.FeatureEditPreNotify += this.FeatureEditPreNotify;
      this.Part.FeatureManagerFilterStringChangeNotify += this.FeatureManagerFilterStringChangeNotify;
      this.Part.FeatureManagerTreeRebuildNotify += this.FeatureManagerTreeRebuildNotify;
      this.Part.FeatureSketchEditPreNotify += this.FeatureSketchEditPreNotify;
      this.Part.FileDropPostNotify += this.FileDropPostNotify;
      this.Part.FileDropPreNotify += this.FileDropPreNotify;
      this.Part.FileReloadCancelNotify += this.FileReloadCancelNotify;
      this.Part.FileReloadNotify += this.FileReloadNotify;
      this.Part.FileReloadPreNotify += this.FileReloadPreNotify;
      this.Part.FileSaveAsNotify2 += this.FileSaveAsNotify2;
      this.Part.FileSaveNotify += this.FileSaveNotify;
      this.Part.FileSavePostCancelNotify += this.FileSavePostCancelNotify;
      this.Part.FileSavePostNotify += this.FileSavePostNotify;
      this.Part.FlipLoopNotify += this.FlipLoopNotify;
      this.Part.LightingDialogCreateNotify += this.LightingDialogCreateNotify;
      this.Part.LoadFromStorageNotify += this.LoadFromStorageNotify;
      this.Part.LoadFromStorageStoreNotify += this.LoadFromStorageStoreNotify;
      this.Part.ModifyNotify += this.ModifyNotify;
      this.Part.NewSelectionNotify += this.NewSelectionNotify;
      this.Part.OpenDesignTableNotify += this.OpenDesignTableNotify;
      this.Part.PromptBodiesToKeepNotify += this.PromptBodiesToKeepNotify;
      this.Part.RedoPostNotify += this.RedoPostNotify;
      this.Part.RedoPreNotify += this.RedoPreNotify;
      this.Part.RegenNotify += this.RegenNotify;
      this.Part.RegenPostNotify += this.RegenPostNotify;
      this.Part.RegenPostNotify2 += this.RegenPostNotify2;
      this.Part.RenameItemNotify += this.RenameItemNotify;
      this.Part.SaveToStorageNotify += this.SaveToStorageNotify;
      this.Part.SaveToStorageStoreNotify += this.SaveToStorageStoreNotify;
      this.Part.SensorAlertPreNotify += this.SensorAlertPreNotify;
      this.Part.SketchSolveNotify += this.SketchSolveNotify;
      this.Part.SuppressionStateChangeNotify += this.SuppressionStateChangeNotify;
      this.Part.UndoPostNotify += this.UndoPostNotify;
      this.Part.UndoPreNotify += this.UndoPreNotify;
      this.Part.UnitsChangeNotify += this.UnitsChangeNotify;
      this.Part.UserSelectionPreNotify += this.UserSelectionPreNotify;
      this.Part.ViewNewNotify += this.ViewNewNotify;
      this.Part.ViewNewNotify2 += this.ViewNewNotify2;
      this.Part.WeldmentCutListUpdatePostNotify += this.WeldmentCutListUpdatePostNotify;
    }

    /// <summary>
    /// Mirrors Attach entry for entry. An event wired in Attach with no matching removal here would
    /// leave the COM event holding a delegate that points back at this handler after detaching.
    /// </summary>
    protected override void Detach()
    {
      this.Part.ActiveConfigChangeNotify -= this.ActiveConfigChangeNotify;
      this.Part.ActiveConfigChangePostNotify -= this.ActiveConfigChangePostNotify;
      this.Part.ActiveDisplayStateChangePostNotify -= this.ActiveDisplayStateChangePostNotify;
      this.Part.ActiveDisplayStateChangePreNotify -= this.ActiveDisplayStateChangePreNotify;
      this.Part.ActiveViewChangeNotify -= this.ActiveViewChangeNotify;
      this.Part.AddCustomPropertyNotify -= this.AddCustomPropertyNotify;
      this.Part.AddItemNotify -= this.AddItemNotify;
      this.Part.AutoSaveNotify -= this.AutoSaveNotify;
      this.Part.AutoSaveToStorageNotify -= this.AutoSaveToStorageNotify;
      this.Part.AutoSaveToStorageStoreNotify -= this.AutoSaveToStorageStoreNotify;
      this.Part.BodyVisibleChangeNotify -= this.BodyVisibleChangeNotify;
      this.Part.ChangeCustomPropertyNotify -= this.ChangeCustomPropertyNotify;
      this.Part.ClearSelectionsNotify -= this.ClearSelectionsNotify;
      this.Part.CloseDesignTableNotify -= this.CloseDesignTableNotify;
      this.Part.ConfigurationChangeNotify -= this.ConfigurationChangeNotify;
      this.Part.DeleteCustomPropertyNotify -= this.DeleteCustomPropertyNotify;
      this.Part.DeleteItemNotify -= this.DeleteItemNotify;
      this.Part.DeleteItemPreNotify -= this.DeleteItemPreNotify;
      this.Part.DeleteSelectionPreNotify -= this.DeleteSelectionPreNotify;
      this.Part.DestroyNotify -= this.DestroyNotify;
      this.Part.DestroyNotify2 -= this.DestroyNotify2;
      this.Part.DimensionChangeNotify -= this.DimensionChangeNotify;
      this.Part.DragStateChangeNotify -= this.DragStateChangeNotify;
      this.Part.DynamicHighlightNotify -= this.DynamicHighlightNotify;
      this.Part.EquationEditorPostNotify -= this.EquationEditorPostNotify;
      this.Part.EquationEditorPreNotify -= this.EquationEditorPreNotify;
      this.Part.FeatureEditPreNotify -= this.FeatureEditPreNotify;
      this.Part.FeatureManagerFilterStringChangeNotify -= this.FeatureManagerFilterStringChangeNotify;
      this.Part.FeatureManagerTreeRebuildNotify -= this.FeatureManagerTreeRebuildNotify;
      this.Part.FeatureSketchEditPreNotify -= this.FeatureSketchEditPreNotify;
      this.Part.FileDropPostNotify -= this.FileDropPostNotify;
      this.Part.FileDropPreNotify -= this.FileDropPreNotify;
      this.Part.FileReloadCancelNotify -= this.FileReloadCancelNotify;
      this.Part.FileReloadNotify -= this.FileReloadNotify;
      this.Part.FileReloadPreNotify -= this.FileReloadPreNotify;
      this.Part.FileSaveAsNotify2 -= this.FileSaveAsNotify2;
      this.Part.FileSaveNotify -= this.FileSaveNotify;
      this.Part.FileSavePostCancelNotify -= this.FileSavePostCancelNotify;
      this.Part.FileSavePostNotify -= this.FileSavePostNotify;
      this.Part.FlipLoopNotify -= this.FlipLoopNotify;
      this.Part.LightingDialogCreateNotify -= this.LightingDialogCreateNotify;
      this.Part.LoadFromStorageNotify -= this.LoadFromStorageNotify;
      this.Part.LoadFromStorageStoreNotify -= this.LoadFromStorageStoreNotify;
      this.Part.ModifyNotify -= this.ModifyNotify;
      this.Part.NewSelectionNotify -= this.NewSelectionNotify;
      this.Part.OpenDesignTableNotify -= this.OpenDesignTableNotify;
      this.Part.PromptBodiesToKeepNotify -= this.PromptBodiesToKeepNotify;
      this.Part.RedoPostNotify -= this.RedoPostNotify;
      this.Part.RedoPreNotify -= this.RedoPreNotify;
      this.Part.RegenNotify -= this.RegenNotify;
      this.Part.RegenPostNotify -= this.RegenPostNotify;
      this.Part.RegenPostNotify2 -= this.RegenPostNotify2;
      this.Part.RenameItemNotify -= this.RenameItemNotify;
      this.Part.SaveToStorageNotify -= this.SaveToStorageNotify;
      this.Part.SaveToStorageStoreNotify -= this.SaveToStorageStoreNotify;
      this.Part.SensorAlertPreNotify -= this.SensorAlertPreNotify;
      this.Part.SketchSolveNotify -= this.SketchSolveNotify;
      this.Part.SuppressionStateChangeNotify -= this.SuppressionStateChangeNotify;
      this.Part.UndoPostNotify -= this.UndoPostNotify;
      this.Part.UndoPreNotify -= this.UndoPreNotify;
      this.Part.UnitsChangeNotify -= this.UnitsChangeNotify;
      this.Part.UserSelectionPreNotify -= this.UserSelectionPreNotify;
      this.Part.ViewNewNotify -= this.ViewNewNotify;
      this.Part.ViewNewNotify2 -= this.ViewNewNotify2;
      this.Part.WeldmentCutListUpdatePostNotify -= this.WeldmentCutListUpdatePostNotify;
    }

    /// <summary>
    /// Called by SolidWorks when an item is added. The int entity type is cast to
    /// swNotifyEntityType_e with no range check, so an unknown value reaches subscribers as an
    /// undefined enum value instead of throwing.
    /// </summary>
    private int AddItemNotify(
      int EntityType,
      string itemName)
    {
      // Copying the event field to a local before the null check means a subscriber that
      // unsubscribes between the check and the call cannot cause a NullReferenceException.
      DocumentAddItemNotifyHandler notifyEventHandler = this.OnAddItemNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, (swNotifyEntityType_e) EntityType, itemName);
      // The return is fixed at 0 whatever subscribers do, so nothing a subscriber does here feeds
      // back to SolidWorks.
      return 0;
    }

    /// <summary>
    /// Pre-delete counterpart of DeleteItemNotify, with the same cast and arguments; it also
    /// returns 0 unconditionally.
    /// </summary>
    private int DeleteItemPreNotify(
      int EntityType,
      string itemName)
    {
      DocumentDeleteItemNotifyHandler notifyEventHandler = this.OnDeleteItemPreNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, (swNotifyEntityType_e) EntityType, itemName);
      return 0;
    }

    /// <summary>
    /// Parameterless SolidWorks callbacks such as this one raise a plain EventArgs, so subscribers
    /// learn only which document fired.
    /// </summary>
    private int AutoSaveToStorageStoreNotify()
    {
      EventHandler<EventArgs> notifyEventHandler = this.OnAutoSaveToStorageStoreNotify;
      // A new EventArgs is allocated on each raise rather than reusing EventArgs.Empty;
      // subscribers get no data beyond the sender.
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new EventArgs());
      return 0;
    }

    /// <summary>
    /// The view being added is passed through as an untyped object; subscribers cast it themselves.
    /// </summary>
    private int ViewNewNotify2(object viewBeingAdded)
    {
      DocumentViewNewNotify2Handler notifyEventHandler = this.OnViewNewNotify2;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, viewBeingAdded);
      return 0;
    }

    private int ViewNewNotify()
    {
      EventHandler<EventArgs> notifyEventHandler = this.OnViewNewNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new EventArgs());
      return 0;
    }

    /// <summary>
    /// The only callback whose return value depends on subscribers: it returns 1 when any outcome
    /// of the handlers leaves IgnoreItem set, and returns 0 otherwise.
    /// </summary>
    private int UserSelectionPreNotify(int SelType)
    {
      // The arguments object is built only when someone listens; with no subscribers the method
      // falls through and returns 0.
      if (this.OnUserSelectionPreNotify != null)
      {
        // SelType arrives as an int and is cast to swSelectType_e without validation.
        UserSelectionPreNotifyArgs e = new UserSelectionPreNotifyArgs((swSelectType_e) SelType);
        this.OnUserSelectionPreNotify(this.Document, e);
        // IgnoreItem is read after the whole multicast chain has run on the same args, so the last
        // write wins: if one subscriber sets it true and a later one sets it false, the method
        // returns 0.
        if (e.IgnoreItem)
          return 1;
      }
      return 0;
    }

    private int UnitsChangeNotify()
    {
      EventHandler<EventArgs> notifyEventHandler = this.OnUnitsChangeNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new EventArgs());
      return 0;
    }

    private int UndoPreNotify()
    {
      EventHandler<EventArgs> notifyEventHandler = this.OnUndoPreNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new EventArgs());
      return 0;
    }

    private int UndoPostNotify()
    {
      EventHandler<EventArgs> notifyEventHandler = this.OnUndoPostNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new EventArgs());
      return 0;
    }

    /// <summary>
    /// Suppression states and the configuration option stay raw ints here, unlike the entity types
    /// that other callbacks cast to enums.
    /// </summary>
    private int SuppressionStateChangeNotify(
      Feature Feature,
      int NewSuppressionState,
      int PreviousSuppressionState,
      int ConfigurationOption,
      ref object ConfigurationNames)
    {
      DocumentSuppressionStateChangeNotifyHandler stateChangeNotify = this.OnSuppressionStateChangeNotify;
      // Passing ConfigurationNames by ref means an object a subscriber assigns to it flows back to
      // the SolidWorks caller of this callback.
      if (stateChangeNotify != null)
        stateChangeNotify(this.Document, Feature, NewSuppressionState, PreviousSuppressionState, ConfigurationOption, ref ConfigurationNames);
      return 0;
    }

    /// <summary>
    /// Passes the sketch feature name straight to subscribers, with no wrapping.
    /// </summary>
    private int SketchSolveNotify(string featName)
    {
      DocumentSketchSolveNotifyHandler sketchSolveNotify = this.OnSketchSolveNotify;
      if (sketchSolveNotify != null)
        sketchSolveNotify(this.Document, featName);
      return 0;
    }

    /// <summary>
    /// The sensor object and alert type are forwarded as object and raw int; no enum cast is
    /// applied.
    /// </summary>
    private int SensorAlertPreNotify(object SensorIn, int SensorAlertType)
    {
      DocumentSensorAlertPreNotifyHandler alertPreNotify = this.OnSensorAlertPreNotify;
      if (alertPreNotify != null)
        alertPreNotify(this.Document, SensorIn, SensorAlertType);
      return 0;
    }

    /// <summary>
    /// Store-based and plain storage notifications are separate SolidWorks events and are exposed
    /// as separate .NET events; neither carries data.
    /// </summary>
    private int SaveToStorageStoreNotify()
    {
      EventHandler<EventArgs> notifyEventHandler = this.OnSaveToStorageStoreNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new EventArgs());
      return 0;
    }

    private int SaveToStorageNotify()
    {
      EventHandler<EventArgs> notifyEventHandler = this.OnSaveToStorageNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new EventArgs());
      return 0;
    }

    /// <summary>
    /// Arguments are forwarded in the order entity type, old name, new name; the entity type is
    /// cast as in AddItemNotify.
    /// </summary>
    private int RenameItemNotify(int EntityType, string oldName, string NewName)
    {
      DocumentRenameItemNotifyHandler notifyEventHandler = this.OnRenameItemNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, (swNotifyEntityType_e) EntityType, oldName, NewName);
      return 0;
    }

    /// <summary>
    /// The stop feature is forwarded as an untyped object; this is the only regen callback that
    /// carries data.
    /// </summary>
    private int RegenPostNotify2(object stopFeature)
    {
      DocumentRegenPostNotify2Handler postNotify2 = this.OnRegenPostNotify2;
      if (postNotify2 != null)
        postNotify2(this.Document, stopFeature);
      return 0;
    }

    /// <summary>
    /// RegenNotify and RegenPostNotify are distinct SolidWorks events, each relayed to its own .NET
    /// event with a bare EventArgs.
    /// </summary>
    private int RegenPostNotify()
    {
      EventHandler<EventArgs> notifyEventHandler = this.OnRegenPostNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new EventArgs());
      return 0;
    }

    private int RegenNotify()
    {
      EventHandler<EventArgs> notifyEventHandler = this.OnRegenNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new EventArgs());
      return 0;
    }

    private int RedoPreNotify()
    {
      EventHandler<EventArgs> notifyEventHandler = this.OnRedoPreNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new EventArgs());
      return 0;
    }

    private int RedoPostNotify()
    {
      EventHandler<EventArgs> notifyEventHandler = this.OnRedoPostNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new EventArgs());
      return 0;
    }

    /// <summary>
    /// Bodies is passed by ref, so a subscriber can replace the bodies object and the new value
    /// returns to SolidWorks through this callback's ref parameter.
    /// </summary>
    private int PromptBodiesToKeepNotify(object Feature, ref object Bodies)
    {
      DocumentPromptBodiesToKeepNotifyHandler bodiesToKeepNotify = this.OnPromptBodiesToKeepNotify;
      if (bodiesToKeepNotify != null)
        bodiesToKeepNotify(this.Document, Feature, ref Bodies);
      return 0;
    }

    /// <summary>
    /// The design-table object is forwarded untyped; CloseDesignTableNotify further down uses the
    /// same shape.
    /// </summary>
    private int OpenDesignTableNotify(object DesignTable)
    {
      DocumentOpenDesignTableNotifyHandler designTableNotify = this.OnOpenDesignTableNotify;
      if (designTableNotify != null)
        designTableNotify(this.Document, DesignTable);
      return 0;
    }

    private int NewSelectionNotify()
    {
      EventHandler<EventArgs> notifyEventHandler = this.OnNewSelectionNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new EventArgs());
      return 0;
    }

    /// <summary>
    /// Relays the document's modify notification with no details about what changed.
    /// </summary>
    private int ModifyNotify()
    {
      EventHandler<EventArgs> notifyEventHandler = this.OnModifyNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new EventArgs());
      return 0;
    }

    private int LoadFromStorageStoreNotify()
    {
      EventHandler<EventArgs> notifyEventHandler = this.OnLoadFromStorageStoreNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new EventArgs());
      return 0;
    }

    private int LoadFromStorageNotify()
    {
      EventHandler<EventArgs> notifyEventHandler = this.OnLoadFromStorageNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new EventArgs());
      return 0;
    }

    /// <summary>
    /// Forwards the dialog object SolidWorks creates, untyped, so subscribers cast it to whatever
    /// interface they expect.
    /// </summary>
    private int LightingDialogCreateNotify(object dialog)
    {
      DocumentLightingDialogCreateNotifyHandler createNotify = this.OnLightingDialogCreateNotify;
      if (createNotify != null)
        createNotify(this.Document, dialog);
      return 0;
    }

    /// <summary>
    /// The loop and edge are forwarded in that order, both as untyped objects.
    /// </summary>
    private int FlipLoopNotify(object TheLoop, object TheEdge)
    {
      DocumentFlipLoopNotifyHandler flipLoopNotify = this.OnFlipLoopNotify;
      if (flipLoopNotify != null)
        flipLoopNotify(this.Document, TheLoop, TheEdge);
      return 0;
    }

    private int FileSavePostCancelNotify()
    {
      EventHandler<EventArgs> notifyEventHandler = this.OnFileSavePostCancelNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new EventArgs());
      return 0;
    }

    /// <summary>
    /// Wraps the file name SolidWorks reports in FileNameEventArgs; FileSavePostNotify below
    /// forwards its name as a bare string instead.
    /// </summary>
    private int FileSaveNotify(string FileName)
    {
      EventHandler<FileNameEventArgs> notifyEventHandler = this.OnFileSaveNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new FileNameEventArgs(FileName));
      return 0;
    }

    /// <summary>
    /// Same wrapping as FileSaveNotify, but raised on the separate OnFileSaveAsNotify2 event.
    /// </summary>
    private int FileSaveAsNotify2(string FileName)
    {
      EventHandler<FileNameEventArgs> notifyEventHandler = this.OnFileSaveAsNotify2;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new FileNameEventArgs(FileName));
      return 0;
    }

    private int FileReloadPreNotify()
    {
      EventHandler<EventArgs> notifyEventHandler = this.OnFileReloadPreNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new EventArgs());
      return 0;
    }

    private int FileReloadNotify()
    {
      EventHandler<EventArgs> notifyEventHandler = this.OnFileReloadNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new EventArgs());
      return 0;
    }

    /// <summary>
    /// The error code is forwarded as a raw int, with no enum cast.
    /// </summary>
    private int FileReloadCancelNotify(int ErrorCode)
    {
      DocumentFileReloadCancelNotifyHandler reloadCancelNotify = this.OnFileReloadCancelNotify;
      if (reloadCancelNotify != null)
        reloadCancelNotify(this.Document, ErrorCode);
      return 0;
    }

    /// <summary>
    /// Post and pre drop notifications each wrap the dropped file name in their own
    /// FileNameEventArgs instance.
    /// </summary>
    private int FileDropPostNotify(string FileName)
    {
      EventHandler<FileNameEventArgs> notifyEventHandler = this.OnFileDropPostNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new FileNameEventArgs(FileName));
      return 0;
    }

    private int FileDropPreNotify(string FileName)
    {
      EventHandler<FileNameEventArgs> notifyEventHandler = this.OnFileDropPreNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new FileNameEventArgs(FileName));
      return 0;
    }

    /// <summary>
    /// Both the feature being edited and its sketch are forwarded as untyped objects.
    /// </summary>
    private int FeatureSketchEditPreNotify(object EditFeature, object featureSketch)
    {
      DocumentFeatureSketchEditPreNotifyHandler editPreNotify = this.OnFeatureSketchEditPreNotify;
      if (editPreNotify != null)
        editPreNotify(this.Document, EditFeature, featureSketch);
      return 0;
    }

    /// <summary>
    /// Forwards the FeatureManager filter text as the bare string SolidWorks supplies.
    /// </summary>
    private int FeatureManagerFilterStringChangeNotify(string FilterString)
    {
      DocumentFeatureManagerFilterStringChangeNotifyHandler filterStringChangeNotify = this.OnFeatureManagerFilterStringChangeNotify;
      if (filterStringChangeNotify != null)
        filterStringChangeNotify(this.Document, FilterString);
      return 0;
    }

    /// <summary>
    /// Single-object counterpart of FeatureSketchEditPreNotify; the feature is forwarded untyped.
    /// </summary>
    private int FeatureEditPreNotify(object EditFeature)
    {
      DocumentFeatureEditPreNotifyHandler editPreNotify = this.OnFeatureEditPreNotify;
      if (editPreNotify != null)
        editPreNotify(this.Document, EditFeature);
      return 0;
    }

    private int EquationEditorPreNotify()
    {
      EventHandler<EventArgs> notifyEventHandler = this.OnEquationEditorPreNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new EventArgs());
      return 0;
    }

    /// <summary>
    /// The Changed flag from SolidWorks reaches subscribers unchanged as a bool.
    /// </summary>
    private int EquationEditorPostNotify(bool Changed)
    {
      DocumentEquationEditorPostNotifyHandler editorPostNotify = this.OnEquationEditorPostNotify;
      if (editorPostNotify != null)
        editorPostNotify(this.Document, Changed);
      return 0;
    }

    /// <summary>
    /// The highlight state is forwarded as the bool SolidWorks supplies.
    /// </summary>
    private int DynamicHighlightNotify(bool bHighlightState)
    {
      DocumentDynamicHighlightNotifyHandler highlightNotify = this.OnDynamicHighlightNotify;
      if (highlightNotify != null)
        highlightNotify(this.Document, bHighlightState);
      return 0;
    }

    /// <summary>
    /// Drag state is passed as a bool; nothing here keeps track of the previous state.
    /// </summary>
    private int DragStateChangeNotify(bool State)
    {
      DocumentDragStateChangeNotifyHandler stateChangeNotify = this.OnDragStateChangeNotify;
      if (stateChangeNotify != null)
        stateChangeNotify(this.Document, State);
      return 0;
    }

    /// <summary>
    /// The display dimension is forwarded as an untyped object.
    /// </summary>
    private int DimensionChangeNotify(object displayDim)
    {
      DocumentDimesnsionChangeNotifyHandler dimensionChangeNotify = this.OnDimensionChangeNotify;
      if (dimensionChangeNotify != null)
        dimensionChangeNotify(this.Document, displayDim);
      return 0;
    }

    /// <summary>
    /// Casts DestroyType to swDestroyNotifyType_e without validation; unlike DestroyNotify, it
    /// leaves the document's children undisposed.
    /// </summary>
    private int DestroyNotify2(int DestroyType)
    {
      DocumentDestroyNotify2Handler destroyNotify2 = this.OnDestroyNotify2;
      if (destroyNotify2 != null)
        destroyNotify2(this.Document, (swDestroyNotifyType_e) DestroyType);
      return 0;
    }

    private int DeleteSelectionPreNotify()
    {
      EventHandler<EventArgs> notifyEventHandler = this.OnDeleteSelectionPreNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new EventArgs());
      return 0;
    }

    /// <summary>
    /// Post-delete notification; the entity type is cast to swNotifyEntityType_e with no range
    /// check, as in the pre-delete callback.
    /// </summary>
    private int DeleteItemNotify(int EntityType, string itemName)
    {
      DocumentDeleteItemNotifyHandler notifyEventHandler = this.OnDeleteItemNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, (swNotifyEntityType_e) EntityType, itemName);
      return 0;
    }

    /// <summary>
    /// Property name, configuration, value and value type are forwarded in the order SolidWorks
    /// gives them; AddCustomPropertyNotify has the same shape.
    /// </summary>
    private int DeleteCustomPropertyNotify(
      string propName,
      string Configuration,
      string Value,
      int valueType)
    {
      DocumentDeleteCustomPropertyNotifyHandler propertyNotify = this.OnDeleteCustomPropertyNotify;
      if (propertyNotify != null)
        propertyNotify(this.Document, propName, Configuration, Value, valueType);
      return 0;
    }

    /// <summary>
    /// The configuration name is forwarded with the changed object and two raw ints for object type
    /// and change type, none of them cast.
    /// </summary>
    private int ConfigurationChangeNotify(
      string ConfigurationName,
      object Object,
      int ObjectType,
      int changeType)
    {
      DocumentConfigurationChangeNotifyHandler changeNotifyHandler = this.OnConfigurationChangeNotify;
      if (changeNotifyHandler != null)
        changeNotifyHandler(this.Document, ConfigurationName, Object, ObjectType, changeType);
      return 0;
    }

    private int CloseDesignTableNotify(object DesignTable)
    {
      DocumentCloseDesignTableNotifyHandler designTableNotify = this.OnCloseDesignTableNotify;
      if (designTableNotify != null)
        designTableNotify(this.Document, DesignTable);
      return 0;
    }

    private int ClearSelectionsNotify()
    {
      EventHandler<EventArgs> notifyEventHandler = this.OnClearSelectionsNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new EventArgs());
      return 0;
    }

    /// <summary>
    /// Differs from the add and delete property callbacks by carrying both the old and the new
    /// value, in that order.
    /// </summary>
    private int ChangeCustomPropertyNotify(
      string propName,
      string Configuration,
      string oldValue,
      string NewValue,
      int valueType)
    {
      DocumentChangeCustomPropertyNotifyHandler propertyNotify = this.OnChangeCustomPropertyNotify;
      if (propertyNotify != null)
        propertyNotify(this.Document, propName, Configuration, oldValue, NewValue, valueType);
      return 0;
    }

    private int BodyVisibleChangeNotify()
    {
      EventHandler<EventArgs> notifyEventHandler = this.OnBodyVisibleChangeNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new EventArgs());
      return 0;
    }

    private int AutoSaveToStorageNotify()
    {
      EventHandler<EventArgs> notifyEventHandler = this.OnAutoSaveToStorageNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new EventArgs());
      return 0;
    }

    /// <summary>
    /// The autosave file name is wrapped in FileNameEventArgs, as in the explicit save callbacks.
    /// </summary>
    private int AutoSaveNotify(string FileName)
    {
      EventHandler<FileNameEventArgs> notifyEventHandler = this.OnAutoSaveNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new FileNameEventArgs(FileName));
      return 0;
    }

    private int ActiveViewChangeNotify()
    {
      EventHandler<EventArgs> notifyEventHandler = this.OnActiveViewChangeNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new EventArgs());
      return 0;
    }

    /// <summary>
    /// PageToAdd is passed by ref, so a subscriber can supply or replace the page object and
    /// SolidWorks receives it back through this callback's parameter.
    /// </summary>
    private int AddDvePagePreNotify(int Command, ref object PageToAdd)
    {
      DocumentAddingDvePagePreNotifyHandler dvePagePreNotify = this.OnAddDvePagePreNotify;
      if (dvePagePreNotify != null)
        dvePagePreNotify(this.Document, Command, ref PageToAdd);
      return 0;
    }

    /// <summary>
    /// Forwards the new property's name, configuration, value and value type positionally to
    /// subscribers.
    /// </summary>
    private int AddCustomPropertyNotify(
      string propName,
      string Configuration,
      string Value,
      int valueType)
    {
      DocumentAddCustomPropertyNotifyHandler propertyNotify = this.OnAddCustomPropertyNotify;
      if (propertyNotify != null)
        propertyNotify(this.Document, propName, Configuration, Value, valueType);
      return 0;
    }

    private int ActiveDisplayStateChangePreNotify()
    {
      EventHandler<EventArgs> notifyEventHandler = this.OnActiveDisplayStateChangePreNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new EventArgs());
      return 0;
    }

    /// <summary>
    /// Only the post notification carries the new display-state name; its pre counterpart above
    /// raises a bare EventArgs.
    /// </summary>
    private int ActiveDisplayStateChangePostNotify(string DisplayStateName)
    {
      DocumentActiveDisplayStateChangePostNotifyHandler stateChangePostNotify = this.OnActiveDisplayStateChangePostNotify;
      if (stateChangePostNotify != null)
        stateChangePostNotify(this.Document, DisplayStateName);
      return 0;
    }

    private int ActiveConfigChangePostNotify()
    {
      EventHandler<EventArgs> notifyEventHandler = this.OnActiveConfigChangePostNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new EventArgs());
      return 0;
    }

    private int ActiveConfigChangeNotify()
    {
      EventHandler<EventArgs> notifyEventHandler = this.OnActiveConfigChangeNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new EventArgs());
      return 0;
    }

    /// <summary>
    /// Unlike FileSaveNotify, the name is not wrapped in FileNameEventArgs, and the raw saveType
    /// int comes before it.
    /// </summary>
    private int FileSavePostNotify(int saveType, string FileName)
    {
      DocumentFileSavePostNotifyHandler savePostNotify = this.OnFileSavePostNotify;
      if (savePostNotify != null)
        savePostNotify(this.Document, saveType, FileName);
      return 0;
    }

    /// <summary>
    /// The one callback that acts on the document itself before relaying, so the order of its two
    /// steps matters to subscribers.
    /// </summary>
    private int DestroyNotify()
    {
      // Runs first, and also when nobody listens, so OnDestroyNotify subscribers see a document
      // whose children have already been disposed.
      this.Document.DisposeChildren();
      EventHandler<EventArgs> notifyEventHandler = this.OnDestroyNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new EventArgs());
      return 0;
    }

    /// <summary>
    /// Relays the weldment cut-list update with no details about which cut list changed.
    /// </summary>
    private int WeldmentCutListUpdatePostNotify()
    {
      EventHandler<EventArgs> notifyEventHandler = this.OnWeldmentCutListUpdatePostNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new EventArgs());
      return 0;
    }

    /// <summary>
    /// Raised after the FeatureManager tree is rebuilt; subscribers get only the sender.
    /// </summary>
    private int FeatureManagerTreeRebuildNotify()
    {
      EventHandler<EventArgs> notifyEventHandler = this.OnFeatureManagerTreeRebuildNotify;
      if (notifyEventHandler != null)
        notifyEventHandler(this.Document, new EventArgs());
      return 0;
    }
  }
}
