// Stand-in for SolidWorks.Interop.sldworks (SolidWorks cannot run here): a document in the
// application's list, and an assembly's component, which gives its document.
using SolidWorks.Interop.swconst;

namespace SolidWorks.Interop.sldworks
{
    /// <summary>
    /// In this stub IModelDoc2 has only three members, unlike the SolidWorks interface, which has
    /// many more.
    /// </summary>
    public interface IModelDoc2
    {
        object GetNext();
        bool Visible { get; set; }
        int GetType();
    }

    public abstract class ModelDoc2 : EventSource, IModelDoc2
    {
        private readonly swDocumentTypes_e documentType;

        protected ModelDoc2(string name, swDocumentTypes_e documentType)
        {
            this.Name = name;
            this.documentType = documentType;
        }

        public string Name { get; private set; }

        public bool Visible { get; set; } = true;

        public SldWorks Application { get; set; }

        public object GetNext()
        {
            int next = this.Application.Documents.IndexOf(this) + 1;
            return next < this.Application.Documents.Count ? this.Application.Documents[next] : null;
        }

        int IModelDoc2.GetType()
        {
            return (int)this.documentType;
        }
    }

    public interface IComponent2
    {
        object GetModelDoc2();
    }

    public class Component2 : IComponent2
    {
        private readonly ModelDoc2 document;

        // document is null for a suppressed or lightweight component.
        public Component2(string name, ModelDoc2 document)
        {
            this.Name = name;
            this.document = document;
        }

        public string Name { get; private set; }

        public object GetModelDoc2()
        {
            return this.document;
        }
    }
}
