/*
 * Base for document event handlers: it stores the model, then calls Attach; Dispose calls Detach
 * first, then disposes the model.
 */
using System;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;

namespace CALDAREX.SWSDK
{
    public abstract class DocumentEventHandler : IEventHandler, IDisposable
    {
        #region Attributes
        public Model Document { get; private set; }
        #endregion
        #region Constructors
        public DocumentEventHandler(Model document)
        {
            this.Document = document;
            Attach();
        }

        /// <summary>
        /// The model is disposed after detaching, so the handler owns it.
        /// </summary>
        public void Dispose()
        {
            Detach();
            Document?.Dispose();
        }
        #endregion

        #region Methods
        protected abstract void Attach();
        protected abstract void Detach();
        #endregion  
    }
}
