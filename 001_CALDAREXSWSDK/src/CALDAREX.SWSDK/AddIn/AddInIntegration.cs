/*
 * Connects the add-in to SolidWorks and drives its plug-ins. ConnectToSW runs the subclass hooks
 * around wrapping the application into SDK.Application, then creates and connects each concrete
 * SolidPlugIn found in this assembly and in those given to PlugInIntegration.AddPlugIn.
 * DisconnectFromSW notifies the same plug-ins, forgets them and the added assemblies, and disposes
 * and clears SDK.Application. The COM register functions write or delete the add-in's registry
 * keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swpublished;

namespace CALDAREX.SWSDK
{
    public abstract class AddInIntegration : ISwAddin
    {
        #region Attributes
        private readonly List<SolidPlugIn> plugIns = new List<SolidPlugIn>();
        #endregion

        #region Methods
        public virtual void PreConnectToSolidWorks()
        {
        }

        public virtual void ApplicationStartup()
        {
        }

        public virtual void PreLoadPlugIns()
        {
        }

        public bool ConnectToSW(object ThisSW, int Cookie)
        {
            this.PreConnectToSolidWorks();
            // Set before any plug-in is created, so ConnectedToSolidWorks can already use
            // SDK.Application.
            SDK.Application = new SolidWorksApplication((SldWorks)ThisSW, Cookie);
            this.ApplicationStartup();
            this.PreLoadPlugIns();
            // Only assemblies added by the end of PreLoadPlugIns are scanned, and the add-in's own
            // assembly goes first.
            foreach (Assembly assembly in new[] { this.GetType().Assembly }.Concat(PlugInIntegration.PlugInAssemblies))
            {
                foreach (SolidPlugIn plugIn in CreatePlugIns(assembly))
                {
                    // A plug-in joins plugIns only after this returns; if it throws, the connect
                    // stops and that plug-in gets no disconnect call.
                    plugIn.ConnectedToSolidWorks();
                    this.plugIns.Add(plugIn);
                }
            }
            return true;
        }

        public bool DisconnectFromSW()
        {
            foreach (SolidPlugIn plugIn in this.plugIns)
            {
                plugIn.DisconnectedFromSolidWorks();
            }
            this.plugIns.Clear();
            // A later connect scans only the assemblies that are added again.
            PlugInIntegration.PlugInAssemblies.Clear();
            SDK.Application.Dispose();
            SDK.Application = null;
            return true;
        }

        private static List<SolidPlugIn> CreatePlugIns(Assembly assembly)
        {
            // Each concrete subclass, direct or indirect, needs a public parameterless
            // constructor, or Activator throws.
            return assembly.GetTypes()
                .Where(type => type.IsSubclassOf(typeof(SolidPlugIn)) && !type.IsAbstract)
                .Select(type => (SolidPlugIn)Activator.CreateInstance(type))
                .ToList();
        }

        private static string AddInKey(Type t)
        {
            return @"SOFTWARE\SolidWorks\Addins\{" + t.GUID + "}";
        }

        private static string StartupKey(Type t)
        {
            return @"Software\SolidWorks\AddInsStartup\{" + t.GUID + "}";
        }

        // Called by regasm with the registered class: makes the add-in known to SolidWorks, loaded at start-up.
        [ComRegisterFunction]
        public static void RegisterFunction(Type t)
        {
            // First() throws if the assembly holds no concrete SolidPlugIn; where there are
            // several, the first one GetTypes lists supplies the title and description.
            SolidPlugIn plugIn = CreatePlugIns(t.Assembly).First();
            using (RegistryKey addInKey = Registry.LocalMachine.CreateSubKey(AddInKey(t)))
            {
                addInKey.SetValue("Title", plugIn.AddInTitle);
                addInKey.SetValue("Description", plugIn.AddInDescription);
            }
            using (RegistryKey startupKey = Registry.CurrentUser.CreateSubKey(StartupKey(t)))
            {
                startupKey.SetValue(null, 1);
            }
        }

        [ComUnregisterFunction]
        public static void UnregisterFunction(Type t)
        {
            Registry.LocalMachine.DeleteSubKey(AddInKey(t), false);
            Registry.CurrentUser.DeleteSubKey(StartupKey(t), false);
        }
        #endregion
    }
}
