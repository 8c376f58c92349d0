/*
 * Subscribes EventManager's application-level handlers to the events of the SolidWorks application
 * object, reached through SwApp.UnsafeObject, and unsubscribes them again. The two methods list
 * the same events in the same order and must be changed together. An event that is attached but
 * not detached keeps its handler, and through it this EventManager, on the application after
 * detach. Each method should run once per attach cycle, since a second attach subscribes every
 * handler twice.
 */
using SolidWorks.Interop.sldworks;

namespace CALDAREX.SWSDK
{
    public partial class EventManager
    {
        // Hooks each application handler to the SolidWorks event of its name (JournalWriteNotify has none).
        private void AttachApplicationEvents()
        {
            // Read into a local once, so every += reaches the same application object.
            SldWorks swApp = this.SwApp.UnsafeObject;
            swApp.ActiveDocChangeNotify += this.ActiveDocChangeNotify;
            swApp.ActiveModelDocChangeNotify += this.ActiveModelDocChangeNotify;
            swApp.BeginRecordNotify += this.BeginRecordNotify;
            swApp.BeginTranslationNotify += this.BeginTranslationNotify;
            // SolidWorks' DestroyNotify is routed to ApplicationDestroyNotify, and the same
            // pairing must appear in DetachApplicationEvents.
            swApp.DestroyNotify += this.ApplicationDestroyNotify;
            swApp.DocumentConversionNotify += this.DocumentConversionNotify;
            swApp.DocumentLoadNotify += this.DocumentLoadNotify;
            swApp.DocumentLoadNotify2 += this.DocumentLoadNotify2;
            swApp.EndRecordNotify += this.EndRecordNotify;
            swApp.EndTranslationNotify += this.EndTranslationNotify;
            swApp.FileNewNotify += this.FileNewNotify;
            swApp.FileNewNotify2 += this.FileNewNotify2;
            swApp.FileNewPreNotify += this.FileNewPreNotify;
            swApp.FileOpenNotify += this.FileOpenNotify;
            swApp.FileOpenNotify2 += this.FileOpenNotify2;
            swApp.FileOpenPostNotify += this.FileOpenPostNotify;
            swApp.FileOpenPreNotify += this.FileOpenPreNotify;
            swApp.LightSheetCreateNotify += this.LightSheetCreateNotify;
            swApp.NonNativeFileOpenNotify += this.NonNativeFileOpenNotify;
            // OnIdleNotify is routed to IdleNotify, another name that differs from its event.
            swApp.OnIdleNotify += this.IdleNotify;
            swApp.PromptForFilenameNotify += this.PromptForFilenameNotify;
            swApp.PromptForMultipleFileNamesNotify += this.PromptForMultipleFileNamesNotify;
            swApp.PropertySheetCreateNotify += this.PropertySheetCreateNotify;
            swApp.ReferenceNotFoundNotify += this.ReferenceNotFoundNotify;
            swApp.ReferencedFilePreNotify += this.ReferencedFilePreNotify;
        }

        private void DetachApplicationEvents()
        {
            // UnsafeObject must still be the object the handlers were attached to; if it is null,
            // the first -= throws NullReferenceException and no handler is removed.
            SldWorks swApp = this.SwApp.UnsafeObject;
            // Each -= builds a new delegate from this and the same method, which equals the one
            // that was added, so removal finds it.
            swApp.ActiveDocChangeNotify -= this.ActiveDocChangeNotify;
            swApp.ActiveModelDocChangeNotify -= this.ActiveModelDocChangeNotify;
            swApp.BeginRecordNotify -= this.BeginRecordNotify;
            swApp.BeginTranslationNotify -= this.BeginTranslationNotify;
            swApp.DestroyNotify -= this.ApplicationDestroyNotify;
            swApp.DocumentConversionNotify -= this.DocumentConversionNotify;
            swApp.DocumentLoadNotify -= this.DocumentLoadNotify;
            swApp.DocumentLoadNotify2 -= this.DocumentLoadNotify2;
            swApp.EndRecordNotify -= this.EndRecordNotify;
            swApp.EndTranslationNotify -= this.EndTranslationNotify;
            swApp.FileNewNotify -= this.FileNewNotify;
            swApp.FileNewNotify2 -= this.FileNewNotify2;
            swApp.FileNewPreNotify -= this.FileNewPreNotify;
            swApp.FileOpenNotify -= this.FileOpenNotify;
            swApp.FileOpenNotify2 -= this.FileOpenNotify2;
            swApp.FileOpenPostNotify -= this.FileOpenPostNotify;
            swApp.FileOpenPreNotify -= this.FileOpenPreNotify;
            swApp.LightSheetCreateNotify -= this.LightSheetCreateNotify;
            swApp.NonNativeFileOpenNotify -= this.NonNativeFileOpenNotify;
            swApp.OnIdleNotify -= this.IdleNotify;
            swApp.PromptForFilenameNotify -= this.PromptForFilenameNotify;
            swApp.PromptForMultipleFileNamesNotify -= this.PromptForMultipleFileNamesNotify;
            swApp.PropertySheetCreateNotify -= this.PropertySheetCreateNotify;
            swApp.ReferenceNotFoundNotify -= this.ReferenceNotFoundNotify;
            swApp.ReferencedFilePreNotify -= this.ReferencedFilePreNotify;
        }
    }
}
