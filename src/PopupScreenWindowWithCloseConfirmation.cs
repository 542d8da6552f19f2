/*
 * Popup window that adds an overridable close request taking success and failure callbacks.
 */
using System;

public class PopupScreenWindowWithCloseConfirmation : PopupScreenWindow
{
    public virtual void AskToClosePopup(Action OnSuccess, Action OnFailed)
    {
    }
}
