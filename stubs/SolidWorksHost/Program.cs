// Stand-in for SolidWorks itself, which cannot run here: plays its part for an add-in.
//   mono SolidWorksHost.exe <path of CALDAREX.ToolsAddin.dll> [documents]
// Documents: a.sldprt is a part, top.sldasm=a.sldprt,b.sldprt an assembly with those components.
// It registers the add-in as regasm would, lists the registered add-ins, connects the add-in, relays
// through the SDK's EventManager the events of the documents that it opens, modifies and closes,
// then disconnects the add-in.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using CALDAREX.SWSDK;
using Microsoft.Win32;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swpublished;

namespace SolidWorksHost
{
    public static class Program
    {
        private const string AddInsKey = @"SOFTWARE\SolidWorks\Addins";

        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("Usage: mono SolidWorksHost.exe <path of the add-in DLL> [documents]");
                return 2;
            }
            string addInPath = Path.GetFullPath(args[0]);
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                string path = Path.Combine(Path.GetDirectoryName(addInPath), new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(path) ? Assembly.LoadFrom(path) : null;
            };
            Run(Assembly.LoadFrom(addInPath), args.Skip(1));
            return 0;
        }

        private static void Run(Assembly addInAssembly, IEnumerable<string> documentSpecs)
        {
            Type[] exportedTypes = addInAssembly.GetExportedTypes();
            foreach (Type type in exportedTypes.Where(type => type.IsClass && !type.IsAbstract))
            {
                // Only the add-in's own ComRegisterFunction runs, and it is tried on every
                // exported concrete class whether or not it is visible to COM. The COM class
                // entries that regasm also writes are not made here.
                CallRegistrationFunction(type);
            }

            Console.WriteLine("Add-ins registered with SolidWorks:");
            List<Type> addInTypes = new List<Type>();
            using (RegistryKey addIns = Registry.LocalMachine.OpenSubKey(AddInsKey))
            {
                foreach (string guid in addIns.GetSubKeyNames())
                {
                    using (RegistryKey addIn = addIns.OpenSubKey(guid))
                    {
                        Console.WriteLine("  {0} {1}: {2}", guid, addIn.GetValue("Title"), addIn.GetValue("Description"));
                    }
                    // Each key name is matched against the GUIDs of the add-in's exported types,
                    // and matches are created with Activator rather than through COM. Keys left by
                    // other add-ins are therefore listed but never connected.
                    addInTypes.AddRange(exportedTypes.Where(type => string.Equals("{" + type.GUID + "}", guid, StringComparison.OrdinalIgnoreCase)));
                }
            }

            SldWorks swApp = new SldWorks();
            foreach (Type addInType in addInTypes)
            {
                ISwAddin addIn = (ISwAddin)Activator.CreateInstance(addInType);
                // The cookie passed is always 1, where SolidWorks gives each add-in a cookie of
                // its own.
                Console.WriteLine("ConnectToSW({0}): {1}", addInType.FullName, addIn.ConnectToSW(swApp, 1));
                PrintCommandGroups(swApp);

                EventManager eventManager = new EventManager(SDK.Application);
                foreach (EventInfo info in typeof(EventManager).GetEvents())
                {
                    info.AddEventHandler(eventManager, Printer(info));
                }
                Dictionary<string, ModelDoc2> documents = new Dictionary<string, ModelDoc2>(StringComparer.OrdinalIgnoreCase);
                List<ModelDoc2> opened = documentSpecs.Select(spec => Document(documents, spec)).ToList();
                foreach (ModelDoc2 document in opened)
                {
                    Console.WriteLine("Opening " + document.Name);
                    swApp.Open(document);
                }
                foreach (ModelDoc2 document in opened)
                {
                    Console.WriteLine("Modifying " + document.Name);
                    document.Raise("ModifyNotify");
                }
                foreach (ModelDoc2 document in opened)
                {
                    Console.WriteLine("Closing " + document.Name);
                    swApp.Close(document);
                }
                eventManager.Dispose();

                Console.WriteLine("DisconnectFromSW: {0}", addIn.DisconnectFromSW());
                PrintCommandGroups(swApp);
            }
        }

        // As regasm does: the first ComRegisterFunction found up the class's hierarchy is called with the class.
        private static void CallRegistrationFunction(Type type)
        {
            for (Type current = type; current != null; current = current.BaseType)
            {
                MethodInfo function = current.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(method => method.IsDefined(typeof(ComRegisterFunctionAttribute), false));
                if (function != null)
                {
                    function.Invoke(null, new object[] { type });
                    return;
                }
            }
        }

        private static void PrintCommandGroups(SldWorks swApp)
        {
            Console.WriteLine("Command groups: {0}", swApp.CommandGroups.Count);
            foreach (CommandGroup group in swApp.CommandGroups)
            {
                Console.WriteLine("  {0} | tooltip: {1} | hint: {2} | HasMenu: {3} | HasToolbar: {4} | items: {5}",
                    group.Title, group.ToolTip, group.Hint, group.HasMenu, group.HasToolbar, string.Join(", ", group.CommandItems));
                Console.WriteLine("  icons: " + string.Join(", ", (string[])group.IconList));
                Console.WriteLine("  main icons: " + string.Join(", ", (string[])group.MainIconList));
            }
        }

        // a.sldprt is a part; top.sldasm=a.sldprt,b.sldprt an assembly whose components are those documents.
        private static ModelDoc2 Document(Dictionary<string, ModelDoc2> documents, string spec)
        {
            string[] nameAndComponents = spec.Split('=');
            string name = nameAndComponents[0];
            ModelDoc2 document;
            if (!documents.TryGetValue(name, out document))
            {
                if (name.EndsWith(".sldasm", StringComparison.OrdinalIgnoreCase))
                {
                    string[] componentNames = nameAndComponents.Length > 1 ? nameAndComponents[1].Split(',') : new string[0];
                    // Each component is named after its file with -1 appended. A file listed twice
                    // in one assembly gives two components with the same name, where SolidWorks
                    // would number the second -2.
                    document = new AssemblyDoc(name, componentNames.Select(componentName =>
                        new Component2(Path.GetFileNameWithoutExtension(componentName) + "-1", Document(documents, componentName))).ToArray());
                }
                else
                {
                    document = new PartDoc(name);
                }
                documents[name] = document;
            }
            return document;
        }

        // A handler of the event's own type that prints the event's name and arguments.
        private static Delegate Printer(EventInfo info)
        {
            ParameterExpression[] parameters = info.EventHandlerType.GetMethod("Invoke").GetParameters()
                .Select(parameter => Expression.Parameter(parameter.ParameterType, parameter.Name)).ToArray();
            Expression body = Expression.Call(typeof(Program).GetMethod("Print", BindingFlags.NonPublic | BindingFlags.Static),
                Expression.Constant(info.Name),
                Expression.NewArrayInit(typeof(object), parameters.Select(parameter => Expression.Convert(parameter, typeof(object)))));
            return Expression.Lambda(info.EventHandlerType, body, parameters).Compile();
        }

        private static void Print(string eventName, object[] args)
        {
            Console.WriteLine("  {0}({1})", eventName, string.Join(", ", args.Where(arg => arg == null || arg.GetType() != typeof(EventArgs)).Select(Describe)));
        }

        private static string Describe(object arg)
        {
            if (arg is Model model)
            {
                return model.UnsafeObject == null ? "disposed document" : model.UnsafeObject.Name;
            }
            if (arg is SolidWorksApplication)
            {
                return "SolidWorks";
            }
            if (arg is FileNameEventArgs fileName)
            {
                return fileName.FileName;
            }
            return Convert.ToString(arg);
        }
    }
}
