/*
 * Stores a generic list of records as one XML file in the application's base directory. Update
 * loads the list, lets the caller change it in memory and writes it back whole, while Read only
 * loads it. A missing file reads as an empty list, so the first Update creates it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace ElectronicCommerce.Framework.Payment.Data
{
    /// <summary>
    /// A list of history records kept in an XML file beside Payments.config, in the application's
    /// base directory, and written whole with XmlSerializer on every change.
    /// </summary>
    internal static class HistoryFile
    {
        /// <summary>
        /// One lock covers every file and every T, so within this app domain no read sees a
        /// half-written file and no two updates lose each other's change.
        /// </summary>
        private static readonly object fileLock = new object();

        public static List<T> Read<T>(string fileName)
        {
            lock (fileLock)
            {
                return Load<T>(GetPath(fileName));
            }
        }

        public static void Update<T>(string fileName, Action<List<T>> change)
        {
            lock (fileLock)
            {
                string path = GetPath(fileName);
                List<T> items = Load<T>(path);
                change(items);
                using (StreamWriter writer = new StreamWriter(path))
                {
                    new XmlSerializer(typeof(List<T>)).Serialize(writer, items);
                }
            }
        }

        private static string GetPath(string fileName)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
        }

        private static List<T> Load<T>(string path)
        {
            if (!File.Exists(path))
            {
                return new List<T>();
            }
            using (StreamReader reader = new StreamReader(path))
            {
                return (List<T>)new XmlSerializer(typeof(List<T>)).Deserialize(reader);
            }
        }
    }
}
