using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using ElectronicCommerce.Framework.Configuration.Attributes;

namespace ElectronicCommerce.Framework.Configuration
{
    /// <summary>
    /// Reads a config class with XmlSerializer from the file its [ConfigFile] names in the
    /// application's base directory. Each type is read once and kept for the life of the app domain.
    /// </summary>
    public static class ConfigManager
    {
        private static readonly Dictionary<Type, object> configs = new Dictionary<Type, object>();

        public static T GetConfig<T>()
        {
            lock (configs)
            {
                object config;
                if (!configs.TryGetValue(typeof(T), out config))
                {
                    ConfigFileAttribute configFile = (ConfigFileAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ConfigFileAttribute));
                    using (StreamReader reader = new StreamReader(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, configFile.FileName)))
                    {
                        config = new XmlSerializer(typeof(T)).Deserialize(reader);
                    }
                    configs[typeof(T)] = config;
                }
                return (T)config;
            }
        }
    }
}
