/*
 * The contract for scheduling local notifications at a given time and cancelling all of them.
 */
using System;

namespace PushNotifications {
    public interface IPushService {
        void CreateLocalPush(string title, string body, DateTime fireTime);
        void CancelAllLocalNotifications();
    }
}
