// Stand-in for DOTween: DOScale, DOLocalMove and DOLocalRotate on a transform, going from the
// current value to the target over the duration with the named Ease; SetEase, SetLoops (-1: for
// ever), OnComplete and Kill. The frame loop advances the tweens; a tween whose object is
// destroyed stops.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public enum Ease
    {
        OutQuad,
        InQuad,
        OutBounce,
    }

    public enum RotateMode
    {
        Fast,
    }

    public interface IDOTweenInit
    {
        IDOTweenInit SetCapacity(int tweenersCapacity, int sequencesCapacity);
    }

    public static class DOTween
    {
        class Settings : IDOTweenInit
        {
            /// <summary>
            /// sequencesCapacity is ignored here, whereas DOTween's SetCapacity also reserves room
            /// for sequences.
            /// </summary>
            public IDOTweenInit SetCapacity(int tweenersCapacity, int sequencesCapacity)
            {
                tweens.Capacity = Math.Max(tweens.Capacity, tweenersCapacity);
                return this;
            }
        }

        internal static readonly List<Tweener> tweens = new List<Tweener>();

        public static IDOTweenInit Init() { return new Settings(); }

        internal static void Advance(float deltaTime)
        {
            foreach (Tweener tween in tweens.ToArray())
            {
                if (tween.active) tween.Advance(deltaTime);
            }
            tweens.RemoveAll(t => !t.active);
        }

        internal static void KillAll()
        {
            foreach (Tweener tween in tweens) tween.Kill();
            tweens.Clear();
        }
    }

    public class Tween
    {
        internal bool active = true;

        public void Kill() { active = false; }
    }

    public class Tweener : Tween
    {
        readonly Transform target;
        readonly Func<Vector3> getter;
        readonly Action<Vector3> setter;
        readonly Vector3 endValue;
        readonly float duration;
        Vector3 startValue;
        bool begun;
        float elapsed;
        int loops = 1;
        int loopsDone;
        Ease ease = Ease.OutQuad;
        TweenCallback onComplete;

        internal Tweener(Transform target, Func<Vector3> getter, Action<Vector3> setter, Vector3 endValue, float duration)
        {
            this.target = target;
            this.getter = getter;
            this.setter = setter;
            this.endValue = endValue;
            this.duration = duration;
            DOTween.tweens.Add(this);
        }

        public Tweener SetEase(Ease ease) { this.ease = ease; return this; }
        public Tweener SetLoops(int loops) { this.loops = loops; return this; }
        public Tweener OnComplete(TweenCallback action) { onComplete = action; return this; }

        internal void Advance(float deltaTime)
        {
            if (target == null)
            {
                Kill();
                return;
            }
            if (!begun)
            {
                begun = true;
                startValue = getter();
            }
            elapsed += deltaTime;
            float t = duration <= 0 ? 1f : Math.Min(elapsed / duration, 1f);
            setter(Vector3.LerpUnclamped(startValue, endValue, Evaluate(ease, t)));
            if (t < 1f) return;
            loopsDone++;
            if (loops < 0 || loopsDone < loops)
            {
                elapsed = 0;
                setter(startValue);
                return;
            }
            Kill();
            if (onComplete == null) return;
            try
            {
                onComplete();
            }
            catch (Exception e)
            {
                Debug.LogError(e);
            }
        }

        static float Evaluate(Ease ease, float t)
        {
            switch (ease)
            {
                case Ease.InQuad:
                    return t * t;
                case Ease.OutBounce:
                    return OutBounce(t);
                default:
                    return t * (2 - t);
            }
        }

        static float OutBounce(float t)
        {
            const float n = 7.5625f, d = 2.75f;
            if (t < 1 / d) return n * t * t;
            if (t < 2 / d) { t -= 1.5f / d; return n * t * t + 0.75f; }
            if (t < 2.5 / d) { t -= 2.25f / d; return n * t * t + 0.9375f; }
            t -= 2.625f / d;
            return n * t * t + 0.984375f;
        }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return new Tweener(target, () => target.localScale, v => target.localScale = v, endValue, duration);
        }

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration)
        {
            return new Tweener(target, () => target.localPosition, v => target.localPosition = v, endValue, duration);
        }

        /// <summary>
        /// The mode is ignored and each Euler angle is interpolated on its own, so going from 350
        /// to 10 degrees turns back through 340; DOTween's Fast mode takes the shorter 20-degree
        /// way.
        /// </summary>
        public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return new Tweener(target, () => target.localEulerAngles, v => target.localEulerAngles = v, endValue, duration);
        }
    }
}
