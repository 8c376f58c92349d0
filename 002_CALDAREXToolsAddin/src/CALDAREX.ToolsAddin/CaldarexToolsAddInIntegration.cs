/*
 * Handles this COM-registered add-in's startup hooks. Before connecting, when plug-ins are not in
 * a detached AppDomain, it registers a resolver that loads missing assemblies from this assembly's
 * own folder. Before plug-ins load, it reads Plugin entries from the base settings and adds each
 * one whose Load attribute parses as true. Any settings error is shown in a message box instead of
 * being thrown.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using CALDAREX.SWSDK;

namespace CALDAREX.ToolsAddin
{
    [Guid("89B92246-D1D6-4E88-9B47-380C96FD3A7E")]
    [ComVisible(true), ProgId("CALDAREX.ToolsAddin")]
    public class CaldarexToolsAddInIntegration : AddInIntegration
    {
        public override void ApplicationStartup()
        {
        }

        public override void PreConnectToSolidWorks()
        {
            //This sets up an event handler in case of assembly resolve failures when not running in a detached domain.
            if (!PlugInIntegration.UseDetachedAppDomain)
            {
                // Captured once, so the resolver looks next to this assembly rather than in the
                // working directory.
                var dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                AppDomain.CurrentDomain.AssemblyResolve += (sender, args) =>
                {

                    string assemblyPath = Path.Combine(dir, new AssemblyName(args.Name).Name + ".dll");
                    // Returning null lets resolution fail normally instead of loading a file that
                    // does not exist.
                    if (!File.Exists(assemblyPath)) return null;
                    return Assembly.LoadFrom(assemblyPath);
                };
            }
        }

        public override void PreLoadPlugIns()
        {
            try
            {
                var plugins = SDK.Application.SettingsReaderWriter.BaseSettings.GetElements("Plugins", "Plugin");
                if (plugins != null)
                {
                    foreach (var plugin in plugins)
                    {
                        foreach (var attribute in plugin.Attributes())
                        {
                            //If the attribute is Load="True" have this integration load the add-in
                            if (attribute.Name.LocalName.ToLower() == "load")
                            {
                                // Values that do not parse as a bool, such as "yes", leave the
                                // plug-in unloaded.
                                if (bool.TryParse(attribute.Value, out bool loadPlugIn) && loadPlugIn)
                                {
                                    //Load the add-in
                                    PlugInIntegration.AddPlugIn(Path.Combine(PlugInIntegration.PlugInFolder, plugin.Value));
                                    // Stops after the first true Load attribute, so the plug-in is
                                    // added only once.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // One failure ends the whole loop, so the remaining entries are not loaded.
                System.Windows.MessageBox.Show("Nuskaitant nustatymus įvyko programos vykdymo klaida: " + ex.Message);
            }
        }
    }
}
