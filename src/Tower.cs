/*
 * Abstract base for towers. It handles the grow-in and build effect, the fire cooldown, the
 * projectiles it owns and bleeding a copy onto the next layer. In Update, the tower fires when
 * time has run down and a target is set, then resets time to cooldown. It also updates projectiles
 * and drops those marked ShouldDelete. While bleedTime is positive, it emits bleed particles and
 * counts down; on reaching zero, it calls bleedToNextLevel. Subclasses supply makeTower,
 * fireBullet and makeBullet, and are expected to set position and colour after this constructor
 * runs.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using ProjectMercury;
using ProjectMercury.Emitters;
using InkTD.Animation;

namespace InkTD
{
    public abstract class Tower : Entity
    {
        /// <summary>
        /// Ranges in pixels; turreted towers compare them squared against squared distances.
        /// </summary>
        public static int BASIC_TOWER_RANGE = 200;
        public static int ICE_TOWER_RANGE = 250;
        public static int SPRITE_TOWER_RANGE = 250;
        public static int POISON_TOWER_RANGE = 350;
        public static int SPLASH_TOWER_RANGE = 450;
        public static int DAMAGE_BUFF_TOWER_RANGE = 500;
        public static int SPEED_BUFF_TOWER_RANGE = 200;

        public Tower parentTower;

        public int cooldown;
        public int time = 0;
        public int damage = 25;
        public int bleedTime1;
        public int bleedTime2;
        /// <summary>
        /// Countdown in milliseconds; the tower emits bleed particles only while it is positive,
        /// and the default of 0 means no bleeding.
        /// </summary>
        public int bleedTime;
        /// <summary>
        /// Number of further layers this tower may copy itself onto.
        /// </summary>
        public int bleedLevels;
        
        public float splash = 25;
        public float radius;

        public HashSet<Projectile> projectiles = new HashSet<Projectile>();
        public Entity target = null;

        private ParticleEffect bleedParticle;
        private ParticleEffect buildParticle;

        public String effectType = "None";

        public Tower(int layer)
        {
            this.layer = layer;
            bleedLevels = 2;

            bleedParticle = Game1.myContent.Load<ParticleEffect>(@"Particles\BleedParticle").DeepCopy();
            bleedParticle[0].ParticleTexture = Game1.Images["inkparticle"];
            bleedParticle[0].ReleaseColour = DrawColor.ToVector3();
            bleedParticle.Initialise();

            buildParticle = Game1.myContent.Load<ParticleEffect>(@"Particles\BuildEffect").DeepCopy();
            buildParticle[0].ParticleTexture = Game1.Images["inkparticle"];
            buildParticle[1].ParticleTexture = Game1.Images["graphiteparticle"];
            buildParticle.Initialise();

            // Random.Next excludes its upper bound, so bleedTime1 falls in 13000 to 16999 ms and
            // bleedTime2 falls in 21000 to 28999 ms.
            bleedTime1 = 15000 + Utility.random.Next(-2000, 2000);
            bleedTime2 = 25000 + Utility.random.Next(-4000, 4000);


            // The tower starts at zero scale and grows to full size.
            scale = 0f;
            Animator.floatAnimator.Add(scale, 0.003f, 1f, true);

            
        }

        /// <summary>
        /// Also recolours the particle emitters, which already exist because the constructor
        /// creates them before subclasses call this.
        /// </summary>
        public override void changeColor(Color c)
        {
            drawColor = c;
            bleedParticle[0].ReleaseColour = drawColor.ToVector3();
            buildParticle[0].ReleaseColour = drawColor.ToVector3();
            buildParticle[1].ReleaseColour = drawColor.ToVector3();
        }

        bool firedBuildEffect = false;
        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);
            // Deferred to the first Update because subclasses set myPos only after this base
            // constructor has run.
            if (!firedBuildEffect)
            {
                buildParticle.Trigger(myPos);
                firedBuildEffect = true;
            }
            // Stays at or below zero while there is no target, so the tower fires on the first
            // frame after it gets one.
            time -= gameTime.ElapsedGameTime.Milliseconds;
            if (time <= 0)
            {
                if (target != null)
                {
                    fireBullet();
                    time = cooldown;
                }
            }
            // Deletions are queued because a HashSet cannot be changed while it is being
            // enumerated.
            Queue<Projectile> que = new Queue<Projectile>();
            foreach (Projectile p in projectiles)
            {
                p.Update(gameTime);
                if (p.ShouldDelete) que.Enqueue(p);
            }
            while (que.Count > 0) projectiles.Remove(que.Dequeue());

            if (bleedTime > 0)
            {
                
                bleedParticle.Trigger(myPos);
            }
            bleedParticle.Update((float)gameTime.ElapsedGameTime.TotalSeconds);
            buildParticle.Update((float)gameTime.ElapsedGameTime.TotalSeconds);
            if (bleedTime > 0)
            {
                bleedTime -= gameTime.ElapsedGameTime.Milliseconds;
                if(bleedTime <= 0)
                {
                    bleedToNextLevel();
                }
            }
        }

        /// <summary>
        /// Places a copy of the tower on the same tile one layer down if that tile is empty and
        /// buildable. For example, a layer-0 tower with bleedLevels 2 creates a layer-1 copy with
        /// bleedLevels 1 and bleedTime set to the copy's own bleedTime2. That copy later creates a
        /// layer-2 copy with bleedLevels 0 and bleedTime 0, which never bleeds.
        /// </summary>
        public void bleedToNextLevel()
        {
            if (bleedLevels > 0 && layer < LayerManager.layers.Count - 1)
            {
                Grid nextLevel = LayerManager.layers[layer + 1];

                if (nextLevel.tiles[gridPos.X, gridPos.Y].holdEntity == null && nextLevel.tiles[gridPos.X, gridPos.Y].isBuildable)
                {
                    Tower newTower = makeTower(gridPos, layer + 1);
                    nextLevel.tiles[gridPos.X, gridPos.Y].holdEntity = newTower;
                    if (bleedLevels == 2) newTower.bleedTime = newTower.bleedTime2;
                    nextLevel.towers.Add(newTower);
                    newTower.bleedLevels = bleedLevels - 1;
                }
            }
        }

        public override void Draw(SpriteBatch spriteBatch)
        {
            // Particles are drawn before the tower sprite, so they appear beneath it.
            Game1.particleRenderer.RenderEffect(bleedParticle, spriteBatch);
            Game1.particleRenderer.RenderEffect(buildParticle, spriteBatch);
            base.Draw(spriteBatch);
        }
        /// <summary>
        /// Projectiles are drawn separately from Draw, so callers can place them in a different
        /// pass.
        /// </summary>
        internal void DrawProjectiles(SpriteBatch spriteBatch)
        {
            foreach (Projectile p in projectiles)
            {
                p.Draw(spriteBatch);
            }
        }
        public abstract Tower makeTower(Point p, int layer);

        public abstract void fireBullet();

        public abstract Projectile makeBullet(Vector2 shootingAt, float rotation);
    }
}
