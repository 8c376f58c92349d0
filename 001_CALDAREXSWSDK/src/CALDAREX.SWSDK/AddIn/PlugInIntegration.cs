using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace CALDAREX.SWSDK
{
    public static class PlugInIntegration
    {
        #region Properties
        // No detached domain is built: plug-ins load into the add-in's own domain.
        public static bool UseDetachedAppDomain
        {
            get { return false; }
        }

        // The folder of the add-in's DLLs.
        public static string PlugInFolder
        {
            get { return Path.GetDirectoryName(typeof(PlugInIntegration).Assembly.Location); }
        }

        internal static List<Assembly> PlugInAssemblies { get; } = new List<Assembly>();
        #endregion

        #region Methods
        // Loads the plug-in DLL at once, so that a missing or broken one fails here.
        public static void AddPlugIn(string path)
        {
            PlugInAssemblies.Add(Assembly.LoadFrom(path));
        }
        #endregion
    }
}
