/*
 * Opens popups by id and closes them last-opened first, keeping the open ones on a stack. The
 * camera's dummy is shown on each open and hidden only when the stack empties. A popup that asks
 * for confirmation is popped only through its callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PopupManager : MonoBehaviour {
    [SerializeField] private PopupCamera _popupCamera;
    [SerializeField] private PopupScreenWindow[] _popups;
    private readonly Stack<PopupScreenWindow> _openPopups = new Stack<PopupScreenWindow>();

    public void ShowPopup(PopupId popupId) {
        var popup = Array.Find(_popups, window => window.PopupId == popupId);
        popup.Show();
        _openPopups.Push(popup);
        _popupCamera.ShowDummy();
    }

    public void ClosePopup() {
        // Closing with nothing open is ignored.
        if (_openPopups.Count == 0) return;
        var confirmation = _openPopups.Peek() as PopupScreenWindowWithCloseConfirmation;
        if (confirmation != null) {
            confirmation.AskToClosePopup(Close, null);
        } else {
            Close();
        }
    }

    private void Close() {
        _openPopups.Pop().Hide();
        if (_openPopups.Count == 0) _popupCamera.HideDummy();
    }
}
