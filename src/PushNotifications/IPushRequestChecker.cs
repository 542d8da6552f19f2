/*
 * The contract for a yes-or-no check of whether a push request is due.
 */
namespace PushNotifications {
    public interface IPushRequestChecker {
        bool CheckPushRequest();
    }
}
