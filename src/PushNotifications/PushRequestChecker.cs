/*
 * Decides whether to offer the push permission request, allowing it at most once through a flag
 * kept in prefs.
 */
using Zenject;

namespace PushNotifications {
    public class PushRequestChecker : IPushRequestChecker {
        private const string IsPopupShowPrefsName = "PUSH_REQUEST_SHOWED";
        private SerializedPrefsBool _isShowed;

        [Inject] private readonly PushController _pushController;

        protected SerializedPrefsBool IsShowed {
            get {
                // The prefs wrapper is created on first access, defaulting to false.
                return _isShowed ?? (_isShowed = new SerializedPrefsBool(IsPopupShowPrefsName, false));
            }
        }

        public virtual bool CheckPushRequest() {
            // Returns false if push is already available or the request was shown before.
            // Otherwise it sets the flag first, so every later call returns false.
            if (_pushController.IsAvailable || IsShowed.Value) return false;
            IsShowed.Value = true;
            return true;
        }
    }
}
