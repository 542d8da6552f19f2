/*
 * Button that confirms the push request with PushController and then closes a popup through
 * PopupManager.
 */
using Zenject;

namespace PushNotifications {
    public class SubmitPushRequestButton : AbstractButton {
        [Inject] private readonly PopupManager _popupManager;
        [Inject] private readonly PushController _pushController;

        protected override void ButtonAction() {
            _pushController.PushRequestConfirm();
            _popupManager.ClosePopup();
        }
    }
}
