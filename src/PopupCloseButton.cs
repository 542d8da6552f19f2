/*
 * Button whose action asks the injected PopupManager to close a popup.
 */
using Zenject;

public class PopupCloseButton : AbstractButton {
    [Inject] private readonly PopupManager _popupManager;

    protected override void ButtonAction() {
        _popupManager.ClosePopup();
    }
}
