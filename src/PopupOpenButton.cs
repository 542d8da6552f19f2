/*
 * Button whose action shows the popup picked by the serialized PopupId, through the injected
 * PopupManager.
 */
using UnityEngine;
using Zenject;

public class PopupOpenButton : AbstractButton {
    [Inject] private readonly PopupManager _popupManager;
    [SerializeField] private PopupId _popupId;

    protected override void ButtonAction() {
        _popupManager.ShowPopup(_popupId);
    }
}
