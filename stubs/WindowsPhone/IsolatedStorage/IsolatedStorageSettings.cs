// Stand-in for the phone's System.IO.IsolatedStorage.IsolatedStorageSettings: a key/value store kept in a file of the
// application's isolated store (.NET's own IsolatedStorageFile), written on Save() and read back on the next run.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace System.IO.IsolatedStorage
{
    public sealed class IsolatedStorageSettings
    {
        private const string FileName = "__ApplicationSettings";

        private static IsolatedStorageSettings _applicationSettings;
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        private IsolatedStorageSettings()
        {
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
            {
                if (!store.FileExists(FileName))
                    return;
                using (var stream = store.OpenFile(FileName, FileMode.Open, FileAccess.Read))
                {
                    foreach (XElement entry in XDocument.Load(stream).Root.Elements("entry"))
                    {
                        Type type = Type.GetType((string)entry.Attribute("type"));
                        if (type == null)
                            continue;
                        using (XmlReader reader = entry.Elements().First().CreateReader())
                            _values[(string)entry.Attribute("key")] = new DataContractSerializer(type).ReadObject(reader);
                    }
                }
            }
        }

        public static IsolatedStorageSettings ApplicationSettings
        {
            get { return _applicationSettings ?? (_applicationSettings = new IsolatedStorageSettings()); }
        }

        public object this[string key]
        {
            get { return _values[key]; }
            set { _values[key] = value; }
        }

        public bool Contains(string key)
        {
            return _values.ContainsKey(key);
        }

        public void Add(string key, object value)
        {
            _values.Add(key, value);
        }

        public bool Remove(string key)
        {
            return _values.Remove(key);
        }

        public void Clear()
        {
            _values.Clear();
        }

        /// <summary>
        /// Nothing reaches the file until Save is called. The phone's IsolatedStorageSettings also
        /// saves ApplicationSettings by itself when the application closes, so settings changed
        /// without a Save survive there but are lost here.
        /// </summary>
        public void Save()
        {
            var root = new XElement("settings");
            foreach (KeyValuePair<string, object> pair in _values.Where(p => p.Value != null))
            {
                var entry = new XElement("entry", new XAttribute("key", pair.Key), new XAttribute("type", pair.Value.GetType().AssemblyQualifiedName));
                using (XmlWriter writer = entry.CreateWriter())
                    new DataContractSerializer(pair.Value.GetType()).WriteObject(writer, pair.Value);
                root.Add(entry);
            }
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
            using (var stream = store.OpenFile(FileName, FileMode.Create, FileAccess.Write))
                root.Save(stream);
        }
    }
}
