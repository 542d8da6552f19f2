/*
 * Schedules Android local notifications with the app icon. The absolute fire time is turned into a
 * delay from the current time.
 */
using System;
using Assets.SimpleAndroidNotifications;
using UnityEngine;

namespace PushNotifications {
    public sealed class AndroidPushService : IPushService {
        public void CreateLocalPush(string title, string body, DateTime fireTime) {
            // A fire time at or before now schedules nothing.
            if(fireTime.CompareTo(DateTime.Now) <= 0) return;
            NotificationManager.SendWithAppIcon(fireTime - DateTime.Now, title, body, Color.gray, 
                                                NotificationIcon.notifyiconsmall);
        }

        public void CancelAllLocalNotifications() {
            NotificationManager.CancelAll();
        }
    }
}
