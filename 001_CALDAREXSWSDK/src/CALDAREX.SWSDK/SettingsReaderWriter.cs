using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace CALDAREX.SWSDK
{
    public class SettingsReaderWriter
    {
        #region Properties
        // The add-in's settings file, BaseSettings.xml in PlugInFolder, read anew each time it is asked for.
        public Settings BaseSettings
        {
            get { return new Settings(XDocument.Load(Path.Combine(PlugInIntegration.PlugInFolder, "BaseSettings.xml"))); }
        }
        #endregion
    }

    public class Settings
    {
        #region Attributes
        private readonly XDocument document;
        #endregion

        #region Constructors
        public Settings(XDocument document)
        {
            this.document = document;
        }
        #endregion

        #region Methods
        // The elements name inside section; null where the section is missing.
        public IEnumerable<XElement> GetElements(string section, string name)
        {
            return this.document.Root.Element(section)?.Elements(name);
        }
        #endregion
    }
}
