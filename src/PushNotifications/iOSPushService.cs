/*
 * iOS implementation of the push service interface, with the same schedule and cancel-all calls as
 * Android.
 */
using System;
using UnityEngine;
using Debug = System.Diagnostics.Debug;

namespace PushNotifications {
    public class iOSPushService : IPushService {
        public void CreateLocalPush(string title, string body, DateTime fireTime) {
        }

        public void CancelAllLocalNotifications() {
        }
    }
}
