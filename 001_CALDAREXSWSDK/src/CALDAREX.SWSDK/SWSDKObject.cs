/*
 * Holds one SolidWorks object for the SDK's wrappers; Dispose releases it when it is a COM object
 * and then drops it, so a second call does nothing more.
 */
using System;
using System.Runtime.InteropServices;

namespace CALDAREX.SWSDK
{
    public class SWSDKObject<T> : IDisposable where T : class
    {
        #region Attributes
        public T UnsafeObject { get; private set; }
        #endregion

        #region Constructors
        public SWSDKObject(T unsafeObject)
        {
            this.UnsafeObject = unsafeObject;
        }
        #endregion

        #region Methods
        public virtual void Dispose()
        {
            if (this.UnsafeObject != null && Marshal.IsComObject(this.UnsafeObject))
            {
                Marshal.ReleaseComObject(this.UnsafeObject);
            }
            this.UnsafeObject = null;
        }
        #endregion
    }
}
