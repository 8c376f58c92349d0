/*
 * Wraps a SolidWorks ModelDoc2 as a Model that classifies its document type, casts it to the part
 * or assembly interface, and compares and hashes by the wrapped document.
 */
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;

namespace CALDAREX.SWSDK
{
    public enum ModelType
    {
        Other,
        Part,
        Assembly
    }

    public class Model : SWSDKObject<ModelDoc2>
    {
        #region Constructors
        public Model(ModelDoc2 model) : base(model)
        {
        }
        #endregion

        #region Properties
        public ModelType ModelType
        {
            get
            {
                // The cast to IModelDoc2 calls its GetType, which gives the document type as an
                // int, rather than object.GetType. A disposed Model counts as swDocNONE, so it and
                // any non-part, non-assembly document come out as Other.
                switch (this.UnsafeObject == null ? swDocumentTypes_e.swDocNONE : (swDocumentTypes_e)((IModelDoc2)this.UnsafeObject).GetType())
                {
                    case swDocumentTypes_e.swDocPART:
                        return ModelType.Part;
                    case swDocumentTypes_e.swDocASSEMBLY:
                        return ModelType.Assembly;
                    default:
                        return ModelType.Other;
                }
            }
        }
        #endregion

        #region Methods
        public AssemblyDoc AsAssembly()
        {
            // Gives null rather than an exception when the document is not an assembly or the
            // Model is disposed.
            return this.UnsafeObject as AssemblyDoc;
        }

        public PartDoc AsPart()
        {
            return this.UnsafeObject as PartDoc;
        }

        // A Model holds nothing beside its document, so there is nothing more to release.
        public void DisposeChildren()
        {
        }

        public override void Dispose()
        {
            this.DisposeChildren();
            base.Dispose();
        }

        // A Model is its document: two Models of one document are equal.
        public override bool Equals(object obj)
        {
            return obj is Model other && object.Equals(this.UnsafeObject, other.UnsafeObject);
        }

        public override int GetHashCode()
        {
            // Disposing drops the hash to 0, so no Model should be disposed while it is a key in a
            // hashed collection.
            return this.UnsafeObject == null ? 0 : this.UnsafeObject.GetHashCode();
        }
        #endregion
    }
}
