using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using CALDAREX.SWSDK;
using CALDAREX.ToolsAddin;
using Microsoft.Win32;
using SolidWorks.Interop.sldworks;
using Xunit;

namespace CALDAREX.Tests
{
    // A plug-in DLL for the add-in to load: this test assembly, named in BaseSettings.xml.
    public class TestPlugIn : SolidPlugIn
    {
        /// <summary>
        /// The counter is static, so it counts across all tests; the disconnect test therefore
        /// compares against the count taken before its own call rather than against zero.
        /// </summary>
        public static int Disconnections;

        public override string AddInTitle
        {
            get { return "Test PlugIn"; }
        }

        public override string AddInDescription
        {
            get { return "Test PlugIn"; }
        }

        public override void ConnectedToSolidWorks()
        {
            // Passes one item and hasMenu false, so the tests can tell this group from the
            // add-in's own by its title and items.
            SDK.Application.CommandManager.CreateCommands("Test PlugIn", new[] { "Check" }, false, "test{0}.png", "Test", "Test", 0, false);
        }

        public override void DisconnectedFromSolidWorks()
        {
            Disconnections++;
        }
    }

    public class AddInTests : IDisposable
    {
        private static readonly string SettingsPath = Path.Combine(PlugInIntegration.PlugInFolder, "BaseSettings.xml");
        private static readonly string PlugInDll = Path.GetFileName(typeof(TestPlugIn).Assembly.Location);
        private readonly string shippedSettings = File.ReadAllText(SettingsPath);
        private readonly SldWorks swApp = new SldWorks();
        private readonly CaldarexToolsAddInIntegration addIn = new CaldarexToolsAddInIntegration();

        public void Dispose()
        {
            // After DisconnectFromSW, SDK.Application is null, as the disconnect test checks, so
            // this check skips tests that have already disconnected.
            if (SDK.Application != null)
            {
                this.addIn.DisconnectFromSW();
            }
            File.WriteAllText(SettingsPath, this.shippedSettings);
        }

        private static void WritePlugIns(string plugIns)
        {
            File.WriteAllText(SettingsPath, "<Settings><Plugins>" + plugIns + "</Plugins></Settings>");
        }

        private string[] GroupTitles()
        {
            return this.swApp.CommandGroups.Select(group => group.Title).ToArray();
        }

        [Fact]
        public void ConnectCreatesTheInReToolsCommandGroup()
        {
            Assert.True(this.addIn.ConnectToSW(this.swApp, 7));

            CommandGroup group = Assert.Single(this.swApp.CommandGroups);
            string[] icons = new[] { 20, 32, 40, 64, 96, 128 }.Select(size => Path.Combine(PlugInIntegration.PlugInFolder, "icons" + size + ".png")).ToArray();
            Assert.Equal(new object[] { "IN RE Tools", "IN RE Tools commands", "IN RE Tools commands", -1, true, true, true, true },
                new object[] { group.Title, group.ToolTip, group.Hint, group.Position, group.IgnorePreviousVersion, group.HasMenu, group.HasToolbar, group.Active });
            Assert.Equal(icons, group.IconList);
            Assert.Equal(icons, group.MainIconList);
            Assert.All(icons, icon => Assert.True(File.Exists(icon)));
            Assert.Empty(group.CommandItems);
        }

        [Fact]
        public void ConnectLoadsOnlyThePlugInsSetToLoad()
        {
            // Neither "False" nor "yes" loads the plug-in, so only the add-in's own group appears.
            // The second connect, with "True", adds the Test PlugIn group.
            WritePlugIns("<Plugin Load=\"False\">" + PlugInDll + "</Plugin><Plugin Load=\"yes\">" + PlugInDll + "</Plugin>");
            this.addIn.ConnectToSW(this.swApp, 1);
            Assert.Equal(new[] { "IN RE Tools" }, this.GroupTitles());
            this.addIn.DisconnectFromSW();

            WritePlugIns("<Plugin Load=\"True\">" + PlugInDll + "</Plugin>");
            this.addIn.ConnectToSW(this.swApp, 1);
            Assert.Equal(new[] { "IN RE Tools", "Test PlugIn" }, this.GroupTitles());
            // Index 1 is the Test PlugIn group, as the title order checked above shows.
            Assert.Equal(new[] { "Check" }, this.swApp.CommandGroups[1].CommandItems);
        }

        [Theory]
        [InlineData("Plugins")]
        [InlineData("<Settings><Plugins><Plugin Load=\"True\">Missing.dll</Plugin></Plugins></Settings>")]
        public void SettingsThatFailShowTheMessageAndTheConnectCompletes(string settings)
        {
            File.WriteAllText(SettingsPath, settings);
            StringWriter message = new StringWriter();
            TextWriter standardError = Console.Error;
            // The stub MessageBox writes to standard error, so redirecting standard error captures
            // the message the add-in shows.
            Console.SetError(message);
            try
            {
                Assert.True(this.addIn.ConnectToSW(this.swApp, 1));
            }
            finally
            {
                Console.SetError(standardError);
            }

            // Only the message's fixed opening is checked, because the rest of the text depends on
            // the error.
            Assert.StartsWith("Nuskaitant nustatymus įvyko programos vykdymo klaida: ", message.ToString());
            Assert.Equal(new[] { "IN RE Tools" }, this.GroupTitles());
        }

        [Fact]
        public void DisconnectDisconnectsThePlugInsAndRemovesTheGroups()
        {
            WritePlugIns("<Plugin Load=\"True\">" + PlugInDll + "</Plugin>");
            this.addIn.ConnectToSW(this.swApp, 1);
            // The count is taken after connecting, so the assertion counts only the one disconnect
            // below.
            int disconnections = TestPlugIn.Disconnections;

            Assert.True(this.addIn.DisconnectFromSW());

            Assert.Equal(disconnections + 1, TestPlugIn.Disconnections);
            Assert.Empty(this.swApp.CommandGroups);
            Assert.Null(SDK.Application);
        }

        private static void CallAsRegasm<TAttribute>(Type type) where TAttribute : Attribute
        {
            // Finds the one public static method of the base class that carries the attribute and
            // calls it with the type, as regasm does when registering or unregistering.
            MethodInfo function = type.BaseType.GetMethods(BindingFlags.Public | BindingFlags.Static).Single(method => method.IsDefined(typeof(TAttribute)));
            function.Invoke(null, new object[] { type });
        }

        [Fact]
        public void RegisteringWritesTheAddInKeysAndUnregisteringRemovesThem()
        {
            Type type = typeof(CaldarexToolsAddInIntegration);
            // The add-in key is read under HKEY_LOCAL_MACHINE and the startup key under
            // HKEY_CURRENT_USER, both named by the class GUID in braces.
            string addInKey = @"SOFTWARE\SolidWorks\Addins\{" + type.GUID + "}";
            string startupKey = @"Software\SolidWorks\AddInsStartup\{" + type.GUID + "}";

            CallAsRegasm<ComRegisterFunctionAttribute>(type);
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(addInKey))
            {
                Assert.Equal("IN RE Tools", key.GetValue("Title"));
                Assert.Equal("IN RE Tools Add-in", key.GetValue("Description"));
            }
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(startupKey))
            {
                Assert.Equal(1, key.GetValue(null));
            }

            CallAsRegasm<ComUnregisterFunctionAttribute>(type);
            // Unregistering deletes both keys themselves, not just their values.
            Assert.Null(Registry.LocalMachine.OpenSubKey(addInKey));
            Assert.Null(Registry.CurrentUser.OpenSubKey(startupKey));
        }
    }
}
