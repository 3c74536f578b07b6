// Stand-in for the Plugin.FirebasePushNotification package (Firebase Cloud Messaging on the
// device, not served here). It keeps whether the app registered, the topics it subscribed and the
// notifications in the tray; OpenNotification plays the device's part when the user opens one.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Plugin.FirebasePushNotification
{
    public static class CrossFirebasePushNotification
    {
        public static FirebasePushNotificationManager Current { get; } = new FirebasePushNotificationManager();
    }

    public class FirebasePushNotificationResponseEventArgs : EventArgs
    {
        public IDictionary<string, object> Data { get; }

        public FirebasePushNotificationResponseEventArgs(IDictionary<string, object> data)
        {
            Data = data;
        }
    }

    public class FirebasePushNotificationManager
    {
        readonly HashSet<string> topics = new HashSet<string>();
        readonly List<IDictionary<string, object>> notifications = new List<IDictionary<string, object>>();

        public event EventHandler<FirebasePushNotificationResponseEventArgs> OnNotificationOpened;

        public bool IsRegistered { get; private set; }

        public string[] SubscribedTopics
        {
            get { lock (topics) return topics.OrderBy(t => t).ToArray(); }
        }

        public int NotificationCount
        {
            get { lock (notifications) return notifications.Count; }
        }

        public void RegisterForPushNotifications()
        {
            IsRegistered = true;
            Console.WriteLine("Push: registered for notifications");
        }

        public void Subscribe(string topic)
        {
            lock (topics) topics.Add(topic);
            Console.WriteLine($"Push: subscribed to {topic}");
        }

        public void UnsubscribeAll()
        {
            lock (topics) topics.Clear();
            Console.WriteLine("Push: unsubscribed from all topics");
        }

        public void ClearAllNotifications()
        {
            lock (notifications) notifications.Clear();
        }

        /// <summary>
        /// A notification arrives in the tray and the user opens it.
        /// </summary>
        public void OpenNotification(IDictionary<string, object> data)
        {
            lock (notifications) notifications.Add(data);
            OnNotificationOpened?.Invoke(this, new FirebasePushNotificationResponseEventArgs(data));
        }
    }
}
