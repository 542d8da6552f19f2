// Stand-in for DOTween: a float tween that runs in the Unity stand-in's frame loop.
using System;
using System.Collections;
using UnityEngine;

namespace DG.Tweening {
    public class Tween {
        private Action _onStart, _onComplete;
        private bool _killed, _complete;

        public Tween OnStart(Action action) { _onStart = action; return this; }
        public Tween OnComplete(Action action) { _onComplete = action; return this; }
        public bool IsPlaying() { return !_killed && !_complete; }
        public void Kill() { _killed = true; }

        // From the next frame on, the value moves in a straight line to endValue.
        internal IEnumerator Run(Func<float> getter, Action<float> setter, float endValue, float duration) {
            yield return null;
            float from = getter(), elapsed = 0;
            if (IsPlaying() && _onStart != null) { _onStart(); }
            while (IsPlaying()) {
                elapsed += Time.deltaTime;
                // The value moves linearly in this stub, unlike DOTween, whose default ease is
                // OutQuad, so it starts fast and slows down.
                float part = Math.Min(elapsed / duration, 1);
                setter(from + (endValue - from) * part);
                if (part < 1) { yield return null; continue; }
                _complete = true;
                if (_onComplete != null) { _onComplete(); }
            }
        }
    }

    public static class DOTween {
        public static Tween To(Func<float> getter, Action<float> setter, float endValue, float duration) {
            var tween = new Tween();
            Time.Step(tween.Run(getter, setter, endValue, duration));
            return tween;
        }
    }
}
