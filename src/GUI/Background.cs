/*
 * Drives an ink particle stream that wanders across the screen. The emitter position moves by
 * SmoothStep from targets[0] to targets[1] while progress is animated from 0 to 1. reCompute then
 * picks a new random destination and starts the trip from the current position. Draw opens and
 * closes its own SpriteBatch, so it must not be called inside another Begin/End pair.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using ProjectMercury;
using ProjectMercury.Emitters;
using InkTD.Animation;

namespace InkTD.GUI
{
    public class Background
    {
        private Ref<Vector2> position = new Vector2(0, 0);
        public ParticleEffect streamEffect;
        private Ref<float> progress = 0;
        private Vector2[] targets = new Vector2[4];

        public Background()
        {
            position = new Vector2(Utility.random.Next(0, (int)Game1.screenSize.X), Utility.random.Next(0, (int)Game1.screenSize.Y));
            streamEffect = Game1.myContent.Load<ParticleEffect>(@"Particles\BGParticle").DeepCopy();
            streamEffect[0].ParticleTexture = Game1.Images["inkparticle3"];
            streamEffect[1].ParticleTexture = Game1.Images["inkyparticle"];
            streamEffect[2].ParticleTexture = Game1.Images["graphiteparticle"];
            streamEffect.Initialise();
            reCompute();
        }
        public void Update(GameTime gameTime)
        {
            streamEffect.Trigger(position);
            streamEffect.Update((float)gameTime.ElapsedGameTime.TotalSeconds);
            // Once progress reaches 1, a new trip begins from where the emitter is.
            position.Value = Vector2.SmoothStep(targets[0], targets[1], progress);
            if (progress >= 1)
                reCompute();
        }
        public void reCompute()
        {
            progress.Value = 0;
            for (int i = 0; i < 4; i++)
            {
                targets[i] = new Vector2(Utility.random.Next(0, (int)Game1.screenSize.X), Utility.random.Next(0, (int)Game1.screenSize.Y));
            }
            // Starting the trip from the current position keeps the motion continuous.
            targets[0] = position;
            // The progress step is 0.5 divided by the trip length; for example, a 500-pixel trip
            // gives 0.001, so longer trips advance progress more slowly.
            Animator.floatAnimator.Add(progress, 0.5f / Vector2.Distance(targets[0], targets[1]), 1, true);
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            spriteBatch.Begin();
            Game1.particleRenderer.RenderEffect(streamEffect, spriteBatch);
            spriteBatch.End();
        }
    }
}
