/*
 * Base for buttons: Start subscribes the subclass's ButtonAction to the UI item's clicks.
 */
using UnityEngine;

public abstract class AbstractButton : MonoBehaviour
{
    [SerializeField] private tk2dUIItem _uiItem;

    protected virtual void Start()
    {
        _uiItem.OnClick += ButtonAction;
    }

    protected abstract void ButtonAction();
}
