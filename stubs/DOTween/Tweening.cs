// Stand-in for DOTween (DG.Tweening), which no registry serves here: DOScale and DOJump on a Transform,
// advanced once a frame by the player loop, with an onComplete that runs when the tween ends.
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public abstract class Tween
    {
        public TweenCallback onComplete;
        internal Transform target;
        internal float duration;
        internal float elapsed;

        private static readonly List<Tween> running = new List<Tween>();
        private static bool hooked;

        internal void Start()
        {
            if (!hooked)
            {
                hooked = true;
                PlayerLoop.beforeUpdate += UpdateAll;
            }
            running.Add(this);
        }

        // position or scale at this share (0..1) of the tween
        internal abstract void Apply(float t);

        private static void UpdateAll()
        {
            Tween[] list = running.ToArray();
            for (int i = 0; i < list.Length; i++)
            {
                Tween tween = list[i];
                if (tween.target == null)
                {
                    running.Remove(tween);
                    continue;
                }
                tween.elapsed += Time.deltaTime;
                float t = tween.duration <= 0 ? 1f : Mathf.Clamp01(tween.elapsed / tween.duration);
                tween.Apply(t);
                if (t >= 1f)
                {
                    running.Remove(tween);
                    if (tween.onComplete != null)
                    {
                        tween.onComplete();
                    }
                }
            }
        }
    }

    public class Tweener : Tween
    {
        internal Vector3 from;
        internal Vector3 to;

        internal override void Apply(float t)
        {
            // Scale moves linearly here, whereas DOTween by default eases tweens with OutQuad.
            target.localScale = Vector3.Lerp(from, to, t);
        }
    }

    public class Sequence : Tween
    {
        internal Vector3 from;
        internal Vector3 to;
        internal float jumpPower;
        internal int numJumps;

        // moves from start to end while hopping numJumps times, each hop jumpPower high
        internal override void Apply(float t)
        {
            Vector3 p = Vector3.Lerp(from, to, t);
            float hop = t * numJumps % 1f;
            p.y += jumpPower * 4f * hop * (1f - hop);
            target.position = t >= 1f ? to : p;
        }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            Tweener tween = new Tweener { target = target, duration = duration, from = target.localScale, to = endValue };
            tween.Start();
            return tween;
        }

        /// <summary>
        /// snapping is ignored in this stub; in DOTween, true rounds the tweened values to whole
        /// numbers.
        /// </summary>
        public static Sequence DOJump(this Transform target, Vector3 endValue, float jumpPower, int numJumps, float duration, bool snapping = false)
        {
            Sequence tween = new Sequence { target = target, duration = duration, from = target.position, to = endValue, jumpPower = jumpPower, numJumps = numJumps };
            tween.Start();
            return tween;
        }
    }
}
