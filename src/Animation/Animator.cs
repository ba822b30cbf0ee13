/*
 * Moves floats, angles and 2D or 3D vectors toward target values, one step per game update.
 * Callers wrap a value in a Ref, which animations write through and which records the animation
 * currently driving it. Add on an animator builds an AnimatedVal from that Ref and appends it to
 * the animator's list. Animator.Update must be called each frame; each of the four shared
 * animators steps its list, removes what finished, runs OnFinish, starts any Link and frees the
 * Ref. A Ref that is already animating takes a new animation only when over is true, which forces
 * the old one to finish.
 */
using Microsoft.Xna.Framework;
using System;
using System.Collections.Generic;

namespace InkTD.Animation
{
    /// <summary>
    /// Shared box for an animated value: animators write Value through it, so every holder of the
    /// same Ref sees each step.
    /// </summary>
    public class Ref<T>
    {
        public T Value;
        /// <summary>
        /// Animation currently driving this value, or null; Add treats a non-null one as busy, and
        /// Update clears it when that animation finishes.
        /// </summary>
        public AnimatedVal<T> Animation;

        public Ref(T t)
        {
            Value = t;
        }

        public static implicit operator T(Ref<T> r)
        {
            return r.Value;
        }

        /// <summary>
        /// Each conversion builds a new Ref with no animation, so an animation started on the
        /// result writes only to that new box.
        /// </summary>
        public static implicit operator Ref<T>(T t)
        {
            return new Ref<T>(t);
        }
    }

    public class AnimatedVal<T>
    {
        public T Start;
        public T End;
        /// <summary>
        /// Step size: units per millisecond for the float and rotation animators, and distance
        /// moved per update for the vector ones.
        /// </summary>
        public float Speed;
        public Ref<T> Value;
        public Action OnFinish;
        /// <summary>
        /// Queued with over set once this animation finishes.
        /// </summary>
        public AnimatedVal<T> Link;

        /// <summary>
        /// Ends on the next Update without a final step, so the value stays where it is instead of
        /// snapping to End; OnFinish and Link still run then.
        /// </summary>
        public void ForceEnd()
        {
            Finished = true;
        }

        public bool Finished = false;
    }

    public static class Animator
    {
        /// <summary>
        /// One shared instance per value type; the two float animators keep separate lists.
        /// </summary>
        public static FloatAnimator floatAnimator = new FloatAnimator();
        public static RotationAnimator rotAnimator = new RotationAnimator();
        public static Vector2Animator v2Animator = new Vector2Animator();
        public static Vector3Animator v3Animator = new Vector3Animator();

        public static void Update(GameTime gameTime)
        {
            floatAnimator.Update(gameTime);
            rotAnimator.Update(gameTime);
            v2Animator.Update(gameTime);
            v3Animator.Update(gameTime);
        }

        /// <summary>
        /// Counts a throwaway Ref from 0 up to ms at one unit per millisecond, so OnFinish fires
        /// after about ms of game time; for ms = 500, End is 500 and Speed is 1.
        /// </summary>
        public static AnimatedVal<float> AddTimer(int ms, Action finish)
        {
            // The float 1f selects the speed overload, which makes ms the end value rather than a
            // duration.
            AnimatedVal<float> anim = floatAnimator.Add(new Ref<float>(0), 1f, ms, true);
            anim.OnFinish = finish;
            return anim;
        }
    }

    public abstract class TypelessAnimator<T>
    {
        List<AnimatedVal<T>> anims = new List<AnimatedVal<T>>();

        public void Update(GameTime gameTime)
        {
            // Finished animations are gathered first because removing from the list inside the
            // foreach would make the enumerator throw.
            Queue<AnimatedVal<T>> finished = new Queue<AnimatedVal<T>>();
            foreach (AnimatedVal<T> anim in anims)
            {
                // The short-circuit skips Interpolate for an animation already ended by ForceEnd.
                anim.Finished = anim.Finished || Interpolate(anim, gameTime.ElapsedGameTime.Milliseconds);
                if (anim.Finished)
                {
                    finished.Enqueue(anim);
                }
            }

            while (finished.Count > 0)
            {
                AnimatedVal<T> anim = finished.Dequeue();
                anims.Remove(anim);
                // Callbacks run after enumeration, so they can add animations to this list without
                // breaking the loop.
                if (anim.OnFinish != null)
                    anim.OnFinish();
                if (anim.Link != null)
                    Add(anim.Link, true);
                // Clears the Ref only if it still points here, keeping any newer animation started
                // on the same Ref.
                if (anim.Value.Animation == anim)
                    anim.Value.Animation = null;
            }
        }

        public virtual bool Interpolate(AnimatedVal<T> anim, float ms)
        {
            return false;
        }

        public virtual float getSpeedFromTime(T start, T end, int duration)
        {
            return 0;
        }

        /// <summary>
        /// Unlike the other overloads, this neither ends a running animation nor sets the Ref's
        /// Animation.
        /// </summary>
        public void Add(AnimatedVal<T> anim, bool over)
        {
            if (anim.Value.Animation != null && !over)
                return;
            anims.Add(anim);
        }

        /// <summary>
        /// Speed is the distance from the current value to end divided by duration; 0 to 100 over
        /// 500 ms gives 0.2 per ms. Returns null when the Ref is busy and over is false.
        /// </summary>
        public AnimatedVal<T> Add(Ref<T> val, int duration, T end, bool over)
        {
            if (val.Animation != null && !over)
                return null;
            else if (val.Animation != null)
                val.Animation.ForceEnd();

            AnimatedVal<T> anim = makeAnimVal(val, getSpeedFromTime(val.Value, end, duration), end);
            anims.Add(anim);
            return anim;
        }

        public AnimatedVal<T> Add(Ref<T> val, float speed, T end, bool over = false)
        {
            if (val.Animation != null && !over)
                return null;
            else if (val.Animation != null)
                val.Animation.ForceEnd();

            AnimatedVal<T> anim = makeAnimVal(val, speed, end);
            anims.Add(anim);
            return anim;
        }

        /// <summary>
        /// Captures the current value as Start and registers the animation on the Ref, which is
        /// what later Add calls see as busy.
        /// </summary>
        public AnimatedVal<T> makeAnimVal(Ref<T> val, float speed, T end)
        {
            AnimatedVal<T> anim = new AnimatedVal<T>();
            anim.Value = val;
            anim.Start = val.Value;
            anim.End = end;
            anim.Speed = speed;
            val.Animation = anim;
            return anim;
        }
    }

    public class FloatAnimator : TypelessAnimator<float>
    {
        public override bool Interpolate(AnimatedVal<float> anim, float ms)
        {
            // A step past End flips the sign of Value - End, which marks the end, as does a value
            // already at End. The value then snaps exactly to End, so it never overshoots.
            int prev = Math.Sign(anim.Value - anim.End);
            // Example: Value 0, End 10, Speed 0.5, ms 16 gives prev -1 and Value 8; the next step
            // reaches 16, the sign flips, and Value snaps to 10.
            anim.Value.Value += ms * anim.Speed * prev * -1;
            if (prev == 0 || Math.Sign(anim.Value - anim.End) != prev)
            {
                anim.Value.Value = anim.End;
                return true;
            }
            else
                return false;
        }

        public override float getSpeedFromTime(float start, float end, int duration)
        {
            // Absolute value, because Interpolate takes the direction from the sign of Value -
            // End.
            return Math.Abs(end - start) / duration;
        }
    }

    public class Vector2Animator : TypelessAnimator<Vector2>
    {
        public override bool Interpolate(AnimatedVal<Vector2> anim, float ms)
        {
            float dist = Vector2.Distance(anim.Value.Value, anim.End);
            // Once End is within one step (dist at most Speed), the value snaps there and the
            // animation finishes.
            if (Math.Abs(dist) - anim.Speed <= 0)
            {
                anim.Value.Value = anim.End;
                return true;
            }
            else
            {
                // Lerp by Speed / dist moves exactly Speed units toward End: dist 10 and Speed 2
                // gives t = 0.2, leaving dist 8.
                anim.Value.Value = Vector2.Lerp(anim.Value.Value, anim.End, anim.Speed / dist);
                return false;
            }
        }

        public override float getSpeedFromTime(Vector2 start, Vector2 end, int duration)
        {
            return Vector2.Distance(start, end) / duration;
        }
    }

    public class Vector3Animator : TypelessAnimator<Vector3>
    {
        public override bool Interpolate(AnimatedVal<Vector3> anim, float ms)
        {
            float dist = Vector3.Distance(anim.Value.Value, anim.End);
            // Same rule as the 2D case: snap once End is within Speed.
            if (Math.Abs(dist) - anim.Speed <= 0)
            {
                anim.Value.Value = anim.End;
                return true;
            }
            else
            {
                anim.Value.Value = Vector3.Lerp(anim.Value.Value, anim.End, anim.Speed / dist);
                return false;
            }
        }

        public override float getSpeedFromTime(Vector3 start, Vector3 end, int duration)
        {
            return Vector3.Distance(start, end) / duration;
        }
    }

    public class RotationAnimator : TypelessAnimator<float>
    {
        public override bool Interpolate(AnimatedVal<float> anim, float ms)
        {
            int prev = Math.Sign(anim.Value - anim.End);
            anim.Value.Value += ms * anim.Speed * prev * -1;
            if (prev == 0 || Math.Sign(anim.Value - anim.End) != prev)
            {
                anim.Value.Value = anim.End;
                return true;
            }
            else
            {
                // Unlike FloatAnimator, each unfinished step wraps the angle into the range -π to
                // π.
                anim.Value.Value = MathHelper.WrapAngle(anim.Value.Value);
                return false;
            }
        }

        public override float getSpeedFromTime(float start, float end, int duration)
        {
            // Speed comes from the plain difference of the two angles, with no wrapping.
            return Math.Abs(end - start) / duration;
        }
    }
}
