// Stand-in for SolidWorks.Interop.sldworks (SolidWorks cannot run here): the application object,
// which holds the open documents, hands out its command manager and raises the application events.
using System;
using System.Collections.Generic;
using SolidWorks.Interop.swconst;

namespace SolidWorks.Interop.sldworks
{
    public interface ISldWorks
    {
        ModelDoc2 IGetFirstDocument2();
        object GetOpenDocumentByName(string DocumentName);
        CommandManager GetCommandManager(int Cookie);
    }

    public delegate int DSldWorksEvents_ActiveDocChangeNotifyEventHandler();
    public delegate int DSldWorksEvents_ActiveModelDocChangeNotifyEventHandler();
    public delegate int DSldWorksEvents_BeginRecordNotifyEventHandler();
    public delegate int DSldWorksEvents_BeginTranslationNotifyEventHandler(string FileName, int Options);
    public delegate int DSldWorksEvents_DestroyNotifyEventHandler();
    public delegate int DSldWorksEvents_DocumentConversionNotifyEventHandler(string FileName);
    public delegate int DSldWorksEvents_DocumentLoadNotifyEventHandler(string docTitle, string docPath);
    public delegate int DSldWorksEvents_DocumentLoadNotify2EventHandler(string docTitle, string docPath);
    public delegate int DSldWorksEvents_EndRecordNotifyEventHandler();
    public delegate int DSldWorksEvents_EndTranslationNotifyEventHandler(string FileName, int Options);
    public delegate int DSldWorksEvents_FileNewNotifyEventHandler(object NewDoc, int DocType);
    public delegate int DSldWorksEvents_FileNewNotify2EventHandler(object NewDoc, int DocType, string TemplateName);
    public delegate int DSldWorksEvents_FileNewPreNotifyEventHandler(int DocType, string TemplateName);
    public delegate int DSldWorksEvents_FileOpenNotifyEventHandler(string FileName);
    public delegate int DSldWorksEvents_FileOpenNotify2EventHandler(string FileName);
    public delegate int DSldWorksEvents_FileOpenPostNotifyEventHandler(string FileName);
    public delegate int DSldWorksEvents_FileOpenPreNotifyEventHandler(string FileName);
    public delegate int DSldWorksEvents_LightSheetCreateNotifyEventHandler(object NewSheet, int sheetType, int LightId);
    public delegate int DSldWorksEvents_NonNativeFileOpenNotifyEventHandler(string FileName);
    public delegate int DSldWorksEvents_OnIdleNotifyEventHandler();
    public delegate int DSldWorksEvents_PromptForFilenameNotifyEventHandler(int openOrSave, string suggestedFileName, int DocType, int cause);
    public delegate int DSldWorksEvents_PromptForMultipleFileNamesNotifyEventHandler(int openOrSave, ref object suggestedFileNames, ref object DocTypes, int cause);
    public delegate int DSldWorksEvents_PropertySheetCreateNotifyEventHandler(object Sheet, int sheetType);
    public delegate int DSldWorksEvents_ReferenceNotFoundNotifyEventHandler(string FileName);
    public delegate int DSldWorksEvents_ReferencedFilePreNotifyEventHandler(string FileName);

#pragma warning disable 67 // the events are raised by name, through EventSource.Raise
    public class SldWorks : EventSource, ISldWorks
    {
        /// <summary>
        /// Of these events the class itself raises only FileOpenNotify2, from Open. SolidWorks also
        /// raises others, such as ActiveDocChangeNotify when the active document changes; here
        /// those fire only if some caller raises them by name.
        /// </summary>
        public event DSldWorksEvents_ActiveDocChangeNotifyEventHandler ActiveDocChangeNotify;
        public event DSldWorksEvents_ActiveModelDocChangeNotifyEventHandler ActiveModelDocChangeNotify;
        public event DSldWorksEvents_BeginRecordNotifyEventHandler BeginRecordNotify;
        public event DSldWorksEvents_BeginTranslationNotifyEventHandler BeginTranslationNotify;
        public event DSldWorksEvents_DestroyNotifyEventHandler DestroyNotify;
        public event DSldWorksEvents_DocumentConversionNotifyEventHandler DocumentConversionNotify;
        public event DSldWorksEvents_DocumentLoadNotifyEventHandler DocumentLoadNotify;
        public event DSldWorksEvents_DocumentLoadNotify2EventHandler DocumentLoadNotify2;
        public event DSldWorksEvents_EndRecordNotifyEventHandler EndRecordNotify;
        public event DSldWorksEvents_EndTranslationNotifyEventHandler EndTranslationNotify;
        public event DSldWorksEvents_FileNewNotifyEventHandler FileNewNotify;
        public event DSldWorksEvents_FileNewNotify2EventHandler FileNewNotify2;
        public event DSldWorksEvents_FileNewPreNotifyEventHandler FileNewPreNotify;
        public event DSldWorksEvents_FileOpenNotifyEventHandler FileOpenNotify;
        public event DSldWorksEvents_FileOpenNotify2EventHandler FileOpenNotify2;
        public event DSldWorksEvents_FileOpenPostNotifyEventHandler FileOpenPostNotify;
        public event DSldWorksEvents_FileOpenPreNotifyEventHandler FileOpenPreNotify;
        public event DSldWorksEvents_LightSheetCreateNotifyEventHandler LightSheetCreateNotify;
        public event DSldWorksEvents_NonNativeFileOpenNotifyEventHandler NonNativeFileOpenNotify;
        public event DSldWorksEvents_OnIdleNotifyEventHandler OnIdleNotify;
        public event DSldWorksEvents_PromptForFilenameNotifyEventHandler PromptForFilenameNotify;
        public event DSldWorksEvents_PromptForMultipleFileNamesNotifyEventHandler PromptForMultipleFileNamesNotify;
        public event DSldWorksEvents_PropertySheetCreateNotifyEventHandler PropertySheetCreateNotify;
        public event DSldWorksEvents_ReferenceNotFoundNotifyEventHandler ReferenceNotFoundNotify;
        public event DSldWorksEvents_ReferencedFilePreNotifyEventHandler ReferencedFilePreNotify;

        private readonly CommandManager commandManager = new CommandManager();

        public List<ModelDoc2> Documents { get; } = new List<ModelDoc2>();

        public List<CommandGroup> CommandGroups
        {
            get { return this.commandManager.CommandGroups; }
        }

        public ModelDoc2 IGetFirstDocument2()
        {
            return this.Documents.Count > 0 ? this.Documents[0] : null;
        }

        public object GetOpenDocumentByName(string DocumentName)
        {
            return this.Documents.Find(document => string.Equals(document.Name, DocumentName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Cookie is ignored, so every caller gets this one shared manager and all add-ins' command
        /// groups land in one list. SolidWorks instead returns the manager that belongs to the
        /// add-in the cookie identifies.
        /// </summary>
        public CommandManager GetCommandManager(int Cookie)
        {
            return this.commandManager;
        }

        // Opens a document as SolidWorks does: the documents of an assembly's components are loaded hidden
        // unless they are loaded already, then the document is shown and FileOpenNotify2 is raised.
        public void Open(ModelDoc2 document)
        {
            if (document is AssemblyDoc assembly)
            {
                foreach (Component2 component in assembly.Components)
                {
                    if (component.GetModelDoc2() is ModelDoc2 componentDocument && !this.Documents.Contains(componentDocument))
                    {
                        componentDocument.Visible = false;
                        this.Load(componentDocument);
                    }
                }
            }
            if (!this.Documents.Contains(document))
            {
                this.Load(document);
            }
            document.Visible = true;
            this.Raise("FileOpenNotify2", document.Name);
        }

        public void Load(ModelDoc2 document)
        {
            document.Application = this;
            this.Documents.Add(document);
        }

        /// <summary>
        /// Only the document itself is destroyed and removed. Components that Open loaded hidden
        /// stay in Documents, whereas SolidWorks unloads component documents that nothing
        /// references any more.
        /// </summary>
        public void Close(ModelDoc2 document)
        {
            document.Raise("DestroyNotify");
            document.Raise("DestroyNotify2", (int)swDestroyNotifyType_e.swDestroyNotifyDestroy);
            this.Documents.Remove(document);
        }
    }
}
