// Small working replacement for the particle library the game draws its effects with (namespace
// ProjectMercury), which no registry serves. Written from the game's calls, with only the members
// it uses: an effect is a list of emitters; Trigger releases particles, Update moves, ages and
// drops them, and SpriteBatchRenderer draws the live ones. Effects load from content through the
// content pipeline's reflective reader (src/Content/Particles/*.xml are their sources).
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using ProjectMercury.Emitters;

namespace ProjectMercury
{
    /// <summary>A value with a random spread: Value ± Variation.</summary>
    public struct VariableFloat
    {
        public float Value;
        public float Variation;

        internal float Sample(Random random)
        {
            return Value + Variation * (float)(random.NextDouble() * 2 - 1);
        }
    }

    public class ParticleEffect
    {
        internal static readonly Random Random = new Random();

        public List<Emitter> Emitters = new List<Emitter>();

        public Emitter this[int index]
        {
            get { return Emitters[index]; }
        }

        [ContentSerializerIgnore]
        public int ActiveParticlesCount
        {
            get
            {
                int count = 0;
                foreach (Emitter e in Emitters)
                    count += e.Particles.Count;
                return count;
            }
        }

        /// <summary>An independent copy: its own emitters, settings and (empty) particles.</summary>
        public ParticleEffect DeepCopy()
        {
            ParticleEffect copy = new ParticleEffect();
            foreach (Emitter e in Emitters)
                copy.Emitters.Add(e.DeepCopy());
            return copy;
        }

        public void Initialise()
        {
            foreach (Emitter e in Emitters)
                e.Particles.Clear();
        }

        public void Trigger(Vector2 position)
        {
            foreach (Emitter e in Emitters)
                e.Trigger(position, Random);
        }

        public void Update(float seconds)
        {
            foreach (Emitter e in Emitters)
                e.Update(seconds);
        }
    }
}

namespace ProjectMercury.Emitters
{
    using Microsoft.Xna.Framework.Graphics;

    public class Particle
    {
        public Vector2 Position;
        public Vector2 Velocity;
        public Vector3 Colour;
        public float Age;
    }

    public class Emitter
    {
        /// <summary>Seconds a particle lives.</summary>
        public float Lifetime = 1;
        public int ReleaseQuantity = 1;
        /// <summary>Pixels a second, in a random direction.</summary>
        public VariableFloat ReleaseSpeed;
        public Vector3 ReleaseColour = Vector3.One;
        public float ReleaseScale = 1;

        [ContentSerializerIgnore]
        public Texture2D ParticleTexture;

        [ContentSerializerIgnore]
        public List<Particle> Particles = new List<Particle>();

        public Emitter DeepCopy()
        {
            Emitter copy = (Emitter)MemberwiseClone();
            copy.Particles = new List<Particle>();
            return copy;
        }

        public void Trigger(Vector2 position, Random random)
        {
            for (int i = 0; i < ReleaseQuantity; i++)
            {
                float angle = (float)(random.NextDouble() * MathHelper.TwoPi);
                float speed = ReleaseSpeed.Sample(random);
                Particles.Add(new Particle
                {
                    Position = position,
                    Velocity = new Vector2((float)Math.Cos(angle), (float)Math.Sin(angle)) * speed,
                    Colour = ReleaseColour,
                });
            }
        }

        public void Update(float seconds)
        {
            foreach (Particle p in Particles)
            {
                p.Age += seconds;
                p.Position += p.Velocity * seconds;
            }
            Particles.RemoveAll(p => p.Age >= Lifetime);
        }
    }
}

namespace ProjectMercury.Renderers
{
    using Microsoft.Xna.Framework.Graphics;

    public class SpriteBatchRenderer
    {
        /// <summary>Draws into the batch the caller has begun; each particle fades over its life.</summary>
        public void RenderEffect(ParticleEffect effect, SpriteBatch spriteBatch)
        {
            foreach (Emitter e in effect.Emitters)
            {
                if (e.ParticleTexture == null)
                    continue;
                Vector2 origin = new Vector2(e.ParticleTexture.Width, e.ParticleTexture.Height) / 2;
                foreach (Particle p in e.Particles)
                {
                    float fade = 1 - p.Age / e.Lifetime;
                    spriteBatch.Draw(e.ParticleTexture, p.Position, null, new Color(p.Colour) * fade,
                                     0, origin, e.ReleaseScale, SpriteEffects.None, 0);
                }
            }
        }
    }
}
