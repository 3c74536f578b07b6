// Stand-in for Firebase Analytics behind IFirebaseAnalyticsService on the Android head (Firebase
// is not to be had here): each event is written to the console as one line and kept.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

[assembly: Dependency(typeof(AlviMex.Droid.FirebaseAnalyticsService))]

namespace AlviMex.Droid
{
    public class FirebaseAnalyticsService : IFirebaseAnalyticsService
    {
        public ConcurrentQueue<string> Logged { get; } = new ConcurrentQueue<string>();

        public void LogEvent(string eventId) => Log(eventId);

        public void LogEvent(string eventId, string paramName, string value) => Log($"{eventId} {paramName}={value}");

        public void LogEvent(string eventId, IDictionary<string, string> parameters) =>
            Log(eventId + " " + string.Join(", ", parameters.Select(p => $"{p.Key}={p.Value}")));

        void Log(string line)
        {
            Logged.Enqueue(line);
            Console.WriteLine("Analytics: " + line);
        }
    }
}
