/*
 * Tracks whether push is available in a stored flag, which defaults to false and becomes true
 * after PushRequestConfirm.
 */
namespace PushNotifications {
    public class PushController {
        private const string IsAvailablePrefsName = "PUSH_AVAILABLE";
        private readonly SerializedPrefsBool _isAvailable = new SerializedPrefsBool(IsAvailablePrefsName, false);

        public bool IsAvailable {
            get { return _isAvailable.Value; }
        }

        public void PushRequestConfirm() {
            _isAvailable.Value = true;
        }
    }
}
