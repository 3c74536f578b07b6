using System.Collections.Generic;

namespace AlviMex
{
    /// <summary>
    /// Analytics events, supplied by the platform project through DependencyService.
    /// </summary>
    public interface IFirebaseAnalyticsService
    {
        void LogEvent(string eventId);
        void LogEvent(string eventId, string paramName, string value);
        void LogEvent(string eventId, IDictionary<string, string> parameters);
    }
}
