/*
 * A popup shown and hidden by toggling its object's active flag; subclasses may override both.
 */
using UnityEngine;

public class PopupScreenWindow : MonoBehaviour {
    [SerializeField] private PopupId _popupId;

    public PopupId PopupId { get { return _popupId; } }

    public virtual void Show() {
        gameObject.SetActive(true);
    }

    public virtual void Hide() {
        gameObject.SetActive(false);
    }
}
