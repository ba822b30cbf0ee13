/*
 * Base for shots: a projectile starts a short way out from its tower, flies to a fixed point
 * through an animator started by beginAnimating, and on arrival destroyMe applies damage and
 * runEffect to everything on its layer within splash, enemies or towers depending on
 * targetsTowers. It has a trail and an explosion particle effect; Update keeps both running and
 * sets ShouldDelete only after landing, once both have no particles left.
 */
using System.Collections.Generic;
using System.Linq;
using InkTD.Animation;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using ProjectMercury;
using InkTD.Entities.Towers;

namespace InkTD
{
    public abstract class Projectile : Entity
    {
        public Tower myTower;
        public float splash;
        public int damage;
        public string effectType;
        public ParticleEffect particle;
        public ParticleEffect explosionParticle;
        
        public bool targetsTowers;

        public static float shotSpeed = 5.0f;
        public abstract void runEffect(Entity target);
        public Vector2 target = Vector2.Zero;
        /// <summary>
        /// Set on impact; it stops the trail from emitting and lets Update flag deletion once the
        /// particles fade.
        /// </summary>
        private bool readyToDie = false;

        public bool ShouldDelete = false;
        public Projectile(Tower source, Vector2 _target, float _splash, int _damage, string effectType, int layer, float _rotation)
        {
            target = _target;
            this.layer = layer;
            splash = _splash;
            damage = _damage;
            myTower = source;
            rotation = _rotation;
            this.effectType = effectType;

            // Fraction of the tower-to-target line that 30 units covers: with the target 300 units
            // away, alpha is 0.1 and the projectile starts 30 units out toward the target.
            float alpha = 30 / (_target-source.myPos).Length();
            // Move a little away from the tower so projectile doesn't spawn inside the tower tile
            initPosition(alpha*_target + source.myPos.Value*(1 - alpha), new Vector2(5, 5));

            // Each projectile works on its own deep copy of the loaded effect, so the texture and
            // colour set here stay its own.
            particle = Game1.myContent.Load<ParticleEffect>(@"Particles\InkTrail").DeepCopy();
            particle[0].ParticleTexture = Game1.Images["inkparticle"];
            particle[0].ReleaseColour = DrawColor.ToVector3();
            particle.Initialise();

            explosionParticle = Game1.myContent.Load<ParticleEffect>(@"Particles\InkExplosion").DeepCopy();
            explosionParticle[0].ParticleTexture = Game1.Images["inkparticle3"];
            explosionParticle[0].ReleaseColour = DrawColor.ToVector3();
            explosionParticle.Initialise();
        }

        /// <summary>
        /// Both particle colours were taken from DrawColor in the constructor, before subclasses
        /// choose a colour, so they are set again here.
        /// </summary>
        public override void changeColor(Color c)
        {
            drawColor = c;
            explosionParticle[0].ReleaseColour = drawColor.ToVector3();
            particle[0].ReleaseColour = drawColor.ToVector3();
        }

        public void beginAnimating()
        {
            var anim = Animator.v2Animator.Add(myPos, shotSpeed, target, true);
            anim.OnFinish = destroyMe;
        }

        public void destroyMe()
        {
            readyToDie = true;
            explosionParticle.Trigger(myPos);
            
            // Squared distances avoid a square root: splash 15 reaches anything whose center is
            // within 15 units.
            float splashSquared = splash * splash;
            if (!targetsTowers)
            {
                List<Enemy> cell = EnemyManager.getEnemiesOnLayer(layer);
                foreach (Enemy e in cell)
                {
                    // Dead enemies are skipped; each living one in range loses damage health and
                    // then gets the subclass effect.
                    if (e.alive && Vector2.DistanceSquared(e.myPos, myPos) <= splashSquared)
                    {
                        e.changeHealth(-damage, this);
                        runEffect(e);
                    }
                }
            }
            else
            {
                List<Tower> boardTowers = LayerManager.layers[layer].towers;

                foreach (Tower t in boardTowers)
                {
                    if (Vector2.DistanceSquared(t.myPos, myPos) <= splashSquared)
                    {
                        runEffect(t);
                    }
                }
            }

            // A smart-targeting tower drops its target and picks again at once, so its next shot
            // can go to a different target.
            if (this.myTower is TurretedTower)
            {
                if (((TurretedTower)this.myTower).smartTargeting == true)
                {
                    ((TurretedTower)this.myTower).target = null;
                    ((TurretedTower)this.myTower).setTarget();
                }
            }
        }
       
        public override void Update(GameTime gameTime)
        {
            bounds = makeBounds(myPos, size);

            if (particle != null)
            {
                if (!readyToDie) particle.Trigger(myPos);
                particle.Update((float)gameTime.ElapsedGameTime.TotalSeconds);
            }

            explosionParticle.Update((float)gameTime.ElapsedGameTime.TotalSeconds);
            if (readyToDie && particle.ActiveParticlesCount <= 0 && explosionParticle.ActiveParticlesCount <= 0)
            {
                ShouldDelete = true;
            }
        }

        public override void Draw(SpriteBatch spriteBatch)
        {
            if (particle != null)
                Game1.particleRenderer.RenderEffect(particle, spriteBatch);

            if (explosionParticle != null)
                Game1.particleRenderer.RenderEffect(explosionParticle, spriteBatch);

            
        }
    }
}
