// Stand-in for the device's preference store of Xamarin.Essentials: the served package throws for
// Preferences off a device. Keys and values are kept in memory for the life of the process.
using System.Collections.Generic;

namespace Xamarin.Essentials
{
    public static class Preferences
    {
        static readonly Dictionary<string, object> store = new Dictionary<string, object>();

        public static double Get(string key, double defaultValue) => Read(key, defaultValue);

        public static bool Get(string key, bool defaultValue) => Read(key, defaultValue);

        public static void Set(string key, double value) => Write(key, value);

        public static void Set(string key, bool value) => Write(key, value);

        public static void Clear()
        {
            lock (store) store.Clear();
        }

        static T Read<T>(string key, T defaultValue)
        {
            lock (store)
                return store.TryGetValue(key, out object value) && value is T typed ? typed : defaultValue;
        }

        static void Write(string key, object value)
        {
            lock (store) store[key] = value;
        }
    }
}
