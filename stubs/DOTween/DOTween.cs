// Stand-in for DOTween (DG.Tweening): DOFillAmount, DOScale and DOFade interpolate over scaled
// time each frame, then run OnComplete; DOKill stops them. A tween whose target is destroyed
// stops silently.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public delegate void TweenCallback();
    /// <summary>
    /// Only two of DOTween's eases exist in this stub.
    /// </summary>
    public enum Ease { Linear, OutBounce }

    public class Tween
    {
        internal TweenCallback onComplete;
        /// <summary>
        /// Tweens start Linear here, while DOTween's default ease is OutQuad.
        /// </summary>
        internal Ease ease = Ease.Linear;

        internal static readonly List<Tween> live = new List<Tween>();
        internal readonly UnityEngine.Object target;
        internal bool killed;

        internal Tween(UnityEngine.Object target, float duration, Action<float> apply)
        {
            this.target = target;
            live.Add(this);
            float elapsed = 0;
            Engine.tweens.Add(dt =>
            {
                if (!target || killed) { live.Remove(this); return false; }
                elapsed += dt;
                float t = duration <= 0 ? 1 : Math.Min(1, elapsed / duration);
                apply(Eased(t));
                if (t < 1) return true;
                live.Remove(this);
                onComplete?.Invoke();
                return false;
            });
        }

        float Eased(float t)
        {
            if (ease == Ease.Linear) return t;
            const float n = 7.5625f, d = 2.75f;
            if (t < 1 / d) return n * t * t;
            if (t < 2 / d) return n * (t -= 1.5f / d) * t + 0.75f;
            if (t < 2.5 / d) return n * (t -= 2.25f / d) * t + 0.9375f;
            return n * (t -= 2.625f / d) * t + 0.984375f;
        }
    }

    public class Tweener : Tween
    {
        internal Tweener(UnityEngine.Object target, float duration, Action<float> apply) : base(target, duration, apply) { }
    }

    public static class TweenSettingsExtensions
    {
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }
    }

    public static class ShortcutExtensions
    {
        /// <summary>Stops the target's running tweens without their OnComplete.</summary>
        public static int DOKill(this Component target)
        {
            // This stub's DOKill has no complete argument, unlike DOTween's optional one that can
            // finish tweens before killing them.
            var running = Tween.live.FindAll(t => t.target == target);
            running.ForEach(t => t.killed = true);
            return running.Count;
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            var from = target.localScale;
            return new Tweener(target, duration, t => target.localScale = from + (endValue - from) * t);
        }

        public static Tweener DOFillAmount(this Image target, float endValue, float duration)
        {
            float from = target.fillAmount;
            return new Tweener(target, duration, t => target.fillAmount = from + (endValue - from) * t);
        }

        public static Tweener DOFade(this Text target, float endValue, float duration)
        {
            float from = target.color.a;
            return new Tweener(target, duration, t => target.color = new Color(target.color.r, target.color.g, target.color.b, from + (endValue - from) * t));
        }
    }
}
