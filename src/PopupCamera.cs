/*
 * Holds references to the popup camera components and fades a translucent dummy sprite in and out,
 * switching its blocking collider with the fade. ShowDummy and HideDummy share one tween field.
 * Each call kills a still-playing fade before starting its own, so the latest call decides the
 * final alpha. The collider turns on when the show fade starts and turns off only when the hide
 * fade completes.
 */
using DG.Tweening;
using UnityEngine;

public class PopupCamera : MonoBehaviour {
    [Header("Camera")]
    [SerializeField] private Camera camera;
    [SerializeField] private tk2dCamera tk2dCamera;
    [SerializeField] private tk2dUICamera tk2dUiCamera;
    [SerializeField] private tk2dBaseSprite dummySprite;
    [SerializeField] private Collider dummyCollider;
    /// <summary>
    /// Cleared by the OnComplete callbacks. A hide fade killed by ShowDummy never reaches its
    /// OnComplete, so the collider stays enabled.
    /// </summary>
    private Tween dummyTween;
    [Space(10), Header("Dummy"), SerializeField] private float dummyAlpha = 0.7f;
    [SerializeField] private float dummyShowTime = 0.2f;
    [SerializeField] private float dummyHideTime = 0.1f;

    public UnityEngine.Camera Camera { get { return camera; } }
    public tk2dCamera Tk2dCamera { get { return tk2dCamera; } }
    public tk2dUICamera Tk2dUiCamera { get { return tk2dUiCamera; } }

    public bool InputEnabled {
        get { return tk2dUIManager.Instance.InputEnabled; }
        set { tk2dUIManager.Instance.InputEnabled = value; }
    }

    public bool BlockColliderEnabled {
        get { return dummyCollider.enabled; }
        set { dummyCollider.enabled = value; }
    }

    public virtual void ShowDummy() {
        if (dummyTween != null && dummyTween.IsPlaying()) dummyTween.Kill();
        dummyTween = dummySprite.SetAlpha(dummyAlpha, dummyShowTime).OnStart(() => {
            BlockColliderEnabled = true;
        }).OnComplete(() => {
            dummyTween = null;
        });
    }

    public virtual void HideDummy() {
        if (dummyTween != null && dummyTween.IsPlaying()) dummyTween.Kill();
        dummyTween = dummySprite.SetAlpha(0, dummyHideTime).OnComplete(() => {
            dummyTween = null;
            BlockColliderEnabled = false;
        });
    }
}
