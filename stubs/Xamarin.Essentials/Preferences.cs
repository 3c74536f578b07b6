// Stand-in for the device's preference store of Xamarin.Essentials: the served package throws for
// Preferences off a device. As on a phone, the store outlives the app: one small file per app, named
// after the program that runs it, in the user's local application data folder. It is read at first
// use and written on every Set and on Clear; a missing file is an empty store.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Xamarin.Essentials
{
    public static class Preferences
    {
        static readonly Dictionary<string, object> store = new Dictionary<string, object>();

        static readonly string path = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create),
            (Assembly.GetEntryAssembly()?.GetName().Name ?? AppDomain.CurrentDomain.FriendlyName) + ".preferences.xml");

        static bool loaded;

        public static double Get(string key, double defaultValue) => Read(key, defaultValue);

        public static bool Get(string key, bool defaultValue) => Read(key, defaultValue);

        public static void Set(string key, double value) => Write(key, value);

        public static void Set(string key, bool value) => Write(key, value);

        public static void Clear()
        {
            lock (store)
            {
                loaded = true;
                store.Clear();
                Save();
            }
        }

        static T Read<T>(string key, T defaultValue)
        {
            lock (store)
            {
                Load();
                return store.TryGetValue(key, out object value) && value is T typed ? typed : defaultValue;
            }
        }

        static void Write(string key, object value)
        {
            lock (store)
            {
                Load();
                store[key] = value;
                Save();
            }
        }

        // <map><double name="numAirDay" value="20" /><boolean name="Campaigns" value="false" /></map>
        static void Load()
        {
            if (loaded) return;
            loaded = true;
            if (!File.Exists(path)) return;
            foreach (XElement entry in XElement.Load(path).Elements())
                store[(string)entry.Attribute("name")] = entry.Name == "boolean" ? (object)(bool)entry.Attribute("value") : (double)entry.Attribute("value");
        }

        static void Save() =>
            new XElement("map", store.Select(pair => new XElement(pair.Value is bool ? "boolean" : "double",
                new XAttribute("name", pair.Key), new XAttribute("value", pair.Value)))).Save(path);
    }
}
