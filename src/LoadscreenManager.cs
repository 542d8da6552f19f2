/*
 * Shows and hides a load screen by switching a screen object and a collider together, with a timed
 * coroutine around each change. Show turns the screen on at once, waits LoadScreenShowTime, then
 * runs the callback. Hide waits LoadScreenHideTime, turns the screen off, then runs the callback.
 * Both return their delay so callers can plan around the transition.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadscreenManager : MonoBehaviour
{
    [SerializeField] protected bool _loadScreenDefaultState;

    [SerializeField] protected float LoadScreenShowTime = .1f;
    [SerializeField] protected float LoadScreenHideTime = .1f;

    [SerializeField] protected GameObject _screen;
    [SerializeField] protected Collider _collider;

    protected bool isLoadScreenShowed;

    public virtual bool IsLoadScreenShowed
    {
        get { return isLoadScreenShowed; }
        // Setting this keeps the screen object's active state and the collider's enabled state
        // equal to the flag.
        protected set
        {
            isLoadScreenShowed = value;
            _screen.SetActive(IsLoadScreenShowed);
            _collider.enabled = IsLoadScreenShowed;
        }
    }

    protected virtual void Start()
    {
        IsLoadScreenShowed = _loadScreenDefaultState;
    }

    public float Show(LevelId nextLevel, Action callback)
    {
        StartCoroutine(ShowCoroutine(nextLevel, callback));
        // Returns at once, and the callback fires only after this delay.
        return LoadScreenShowTime;
    }

    protected virtual IEnumerator ShowCoroutine(LevelId nextLevel, Action callback)
    {
        IsLoadScreenShowed = true;
        yield return new WaitForSeconds(LoadScreenShowTime);

        if (callback != null) { callback(); }
    }

    public float Hide(Action callback)
    {
        StartCoroutine(HideCoroutine(callback));
        return LoadScreenHideTime;
    }

    protected virtual IEnumerator HideCoroutine(Action callback)
    {
        yield return new WaitForSeconds(LoadScreenHideTime);

        IsLoadScreenShowed = false;
        if (callback != null) { callback(); }
    }
}
