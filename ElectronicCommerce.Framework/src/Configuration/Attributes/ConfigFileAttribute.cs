using System;

namespace ElectronicCommerce.Framework.Configuration.Attributes
{
    /// <summary>
    /// Names the XML file, relative to the application's base directory, that ConfigManager reads
    /// the marked class from.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ConfigFileAttribute : Attribute
    {
        public ConfigFileAttribute(string fileName)
        {
            this.FileName = fileName;
        }

        public string FileName { get; private set; }
    }
}
