// Small working replacements for the asset-store tween libraries DOTween (DG.Tweening) and LeanTween,
// with only the members this game calls. Tweens advance with game time each frame; a tween whose
// target was destroyed is dropped without completing.
using System;
using System.Collections.Generic;
using System.Linq;
using StandIn;
using UnityEngine;

namespace StandIn
{
    /// <summary>One value moving from where it is at start (after any delay) to an end value.</summary>
    internal class Motion
    {
        internal UnityEngine.Object target;
        internal Func<Vector3> get;
        internal Action<Vector3> set;
        internal Vector3 start, end;
        internal float duration, delay, elapsed;
        internal int loops = 1, leg;
        internal bool yoyo, speedBased, shortestAngles, linear, paused, done, started;
        internal Action onComplete;

        internal void Step(float dt)
        {
            if (done || paused) return;
            if (target == null)
            {
                done = true;
                return;
            }
            if (delay > 0)
            {
                delay -= dt;
                if (delay > 0) return;
                dt = -delay;
            }
            if (!started)
            {
                started = true;
                start = get();
                if (shortestAngles) end = start + new Vector3(Shortest(end.x - start.x), Shortest(end.y - start.y), Shortest(end.z - start.z));
                if (speedBased) duration = duration > 0 ? (end - start).magnitude / duration : 0;
            }
            elapsed += dt;
            while (elapsed >= duration)
            {
                leg++;
                if (loops >= 0 && leg >= loops)
                {
                    Finish();
                    return;
                }
                if (duration <= 0) return;
                elapsed -= duration;
            }
            set(Value(elapsed / duration, leg));
        }

        static float Shortest(float angle) => ((angle % 360) + 540) % 360 - 180;

        Vector3 Value(float t, int atLeg)
        {
            float eased = linear ? t : 1 - (1 - t) * (1 - t);
            return yoyo && atLeg % 2 == 1 ? Vector3.Lerp(end, start, eased) : Vector3.Lerp(start, end, eased);
        }

        internal void Finish()
        {
            done = true;
            if (!started) start = get();
            set(Value(1, Math.Max(leg - 1, 0)));
            onComplete?.Invoke();
        }
    }

    internal class MotionList
    {
        readonly List<Motion> motions = new List<Motion>();

        internal Motion Add(Motion m)
        {
            motions.Add(m);
            return m;
        }

        internal IEnumerable<Motion> Live => motions.Where(m => !m.done).ToList();

        internal void Step(float dt)
        {
            foreach (var m in Live)
            {
                try { m.Step(dt); }
                catch (Exception e) { Engine.Log(e); }
            }
            motions.RemoveAll(m => m.done);
        }

        internal void Clear() => motions.Clear();
    }
}

namespace DG.Tweening
{
    public delegate void TweenCallback();
    public enum Ease { OutQuad, Linear }
    public enum LoopType { Restart, Yoyo }
    public enum RotateMode { Fast, FastBeyond360 }

    public class Tween
    {
        internal Motion motion;
    }

    public class Tweener : Tween { }

    public static class DOTween
    {
        internal static readonly MotionList tweens = new MotionList();

        internal static Tweener To(UnityEngine.Object target, Func<Vector3> get, Action<Vector3> set, Vector3 end, float duration) =>
            new Tweener { motion = tweens.Add(new Motion { target = target, get = get, set = set, end = end, duration = duration }) };

        public static void KillAll(bool complete = false)
        {
            foreach (var m in tweens.Live) Kill(m, complete);
        }

        internal static void Kill(Motion m, bool complete)
        {
            if (complete) m.Finish();
            m.done = true;
        }

        public static void PauseAll()
        {
            foreach (var m in tweens.Live) m.paused = true;
        }

        public static void PlayAll()
        {
            foreach (var m in tweens.Live) m.paused = false;
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.motion.onComplete = () => action();
            return t;
        }

        public static T SetDelay<T>(this T t, float delay) where T : Tween
        {
            t.motion.delay = delay;
            return t;
        }

        /// <summary>The duration given to the tween becomes its speed in units a second.</summary>
        public static T SetSpeedBased<T>(this T t) where T : Tween
        {
            t.motion.speedBased = true;
            return t;
        }

        /// <summary>-1 loops for ever; Yoyo runs every other loop backwards.</summary>
        public static T SetLoops<T>(this T t, int loops, LoopType loopType = LoopType.Restart) where T : Tween
        {
            t.motion.loops = loops;
            t.motion.yoyo = loopType == LoopType.Yoyo;
            return t;
        }

        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.motion.linear = ease == Ease.Linear;
            return t;
        }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration) =>
            DOTween.To(target, () => target.position, v => target.position = v, endValue, duration);

        /// <summary>Fast takes the shorter way round each axis; FastBeyond360 turns by the full difference.</summary>
        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            var t = DOTween.To(target, () => target.localEulerAngles, v => target.localEulerAngles = v, endValue, duration);
            t.motion.shortestAngles = mode == RotateMode.Fast;
            return t;
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration) =>
            DOTween.To(target, () => target.localScale, v => target.localScale = v, endValue, duration);

        public static Tweener DOFade(this UnityEngine.UI.Graphic target, float endValue, float duration) =>
            DOTween.To(target, () => new Vector3(target.color.a, 0, 0), v => target.color = new Color(target.color.r, target.color.g, target.color.b, v.x),
                new Vector3(endValue, 0, 0), duration);

        public static void DOKill(this Component target, bool complete = false)
        {
            foreach (var m in DOTween.tweens.Live.Where(m => ReferenceEquals(m.target, target))) DOTween.Kill(m, complete);
        }
    }
}

public class LTDescr
{
    internal Motion motion;

    /// <summary>The number of legs to run; with ping-pong every other leg runs backwards.</summary>
    public LTDescr setRepeat(int repeat)
    {
        motion.loops = repeat;
        return this;
    }

    /// <summary>
    /// Without setRepeat this runs one leg here, while LeanTween's setLoopPingPong() then
    /// ping-pongs for ever.
    /// </summary>
    public LTDescr setLoopPingPong()
    {
        motion.yoyo = true;
        return this;
    }

    public LTDescr setDelay(float delay)
    {
        motion.delay = delay;
        return this;
    }
}

public static class LeanTween
{
    internal static readonly MotionList tweens = new MotionList();

    public static LTDescr scale(GameObject gameObject, Vector3 to, float time)
    {
        var t = gameObject.transform;
        return new LTDescr { motion = tweens.Add(new Motion { target = gameObject, get = () => t.localScale, set = v => t.localScale = v, end = to, duration = time, linear = true }) };
    }
}
