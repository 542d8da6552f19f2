// Stand-in for the Android notifications plug-in and device: notifications are kept in a list.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.SimpleAndroidNotifications {
    public enum NotificationIcon { notifyiconsmall }

    public static class NotificationManager {
        public static readonly List<Tuple<string, string, TimeSpan>> Notifications = new List<Tuple<string, string, TimeSpan>>();

        public static void SendWithAppIcon(TimeSpan delay, string title, string message, Color color, NotificationIcon icon) {
            Notifications.Add(Tuple.Create(title, message, delay));
        }

        public static void CancelAll() { Notifications.Clear(); }
    }
}
