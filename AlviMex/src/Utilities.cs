/*
 * Converts loosely typed values to numbers and sets up Firebase push topics and analytics events.
 * The Firebase calls run on a background task inside async void methods, so callers cannot await
 * them or see when they finish.
 */
using Plugin.FirebasePushNotification;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace AlviMex
{
    public static class Utilities
    {
        public static int ToInt(this object val)
        {
            if (val == null) return 0;
            int res;
            // On a failed parse, res stays 0. For example, "abc" gives 0, and "3.5" also gives 0
            // because int parsing rejects decimals.
            int.TryParse(val.ToString(), out res);
            return res;
        }

        public static double ToDouble(this object val)
        {
            if (val == null) return 0;
            double res;
            double.TryParse(val.ToString(), out res);
            return res;
        }


        /// <summary>
        /// Builds a new list on every read.
        /// </summary>
        public static List<string> NotificationTopics => new List<string> { "All_Users", "Campaigns" };

        public static async void RegisterFirebase()
        {
            await Task.Run(() =>
            {
                CrossFirebasePushNotification.Current.RegisterForPushNotifications();
                // Clearing every subscription first means topics switched off in preferences stay
                // dropped; only the topics that remain enabled are added back below.
                CrossFirebasePushNotification.Current.UnsubscribeAll();
                foreach (string topic in NotificationTopics)
                {
                    // A topic with no stored preference defaults to true, so it is subscribed.
                    if (Preferences.Get(topic, true)) CrossFirebasePushNotification.Current.Subscribe(topic);
                }
                CrossFirebasePushNotification.Current.OnNotificationOpened += (s, p) =>
                {
                    CrossFirebasePushNotification.Current.ClearAllNotifications();
                };
            });
        }

        public static async void Fire(string eventId, string paramName = null, string value = null)
        {
            try
            {
                IFirebaseAnalyticsService service = DependencyService.Get<IFirebaseAnalyticsService>();
                await Task.Run(() =>
                {
                    // The parameter is sent only when both the name and the value are non-null.
                    // When no service is registered, nothing is logged.
                    if (paramName != null && value != null) service?.LogEvent(eventId, paramName, value);
                    else service?.LogEvent(eventId);
                });
            }
            catch (Exception)
            {

            }
        }

        public static async void Fire(string eventId, Dictionary<string, string> values)
        {
            try
            {
                IFirebaseAnalyticsService service = DependencyService.Get<IFirebaseAnalyticsService>();
                await Task.Run(() =>
                {
                    service?.LogEvent(eventId, values);
                });
            }
            catch (Exception)
            {

            }
        }
    }
}
