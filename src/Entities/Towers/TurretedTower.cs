/*
 * Adds a turret sprite to a tower, picks the nearest valid enemy on the same layer within range,
 * turns the turret toward it, and fires projectiles at a predicted position. Tower.Update counts
 * down the cooldown and calls fireBullet; this class's Update first runs the base update, then
 * retargets if the target is missing, out of range or dead, and then re-aims. The constructor
 * marks the tile unbuildable, and subclasses set textures and call initPosition afterward.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using InkTD.Entities.Projectiles;
using InkTD.Animation;

namespace InkTD.Entities.Towers
{
    class TurretedTower : Tower
    {
        public Entity turret;
        public bool smartTargeting;
        public String fireSound = "shoot";

        public TurretedTower(Point p, int layer)
            : base(layer)
        {
            turret = new Entity();
            turret.texture = Game1.Images["turret"];
            LayerManager.layers[layer].tiles[p.X, p.Y].isBuildable = false;
            turret.scale = scale;
            
        }

        public override Tower makeTower(Point p, int layer)
        {
            return null;
        }

        public override void initPosition(Point grid, Vector2 pos, Vector2 size)
        {
            base.initPosition(grid, pos, size);
            // The turret's size comes from its own texture, not from the tile size passed for the
            // tower.
            turret.initPosition(grid, pos, new Vector2(turret.texture.Width, turret.texture.Height));
        }
        public override void initPosition(Vector2 pos, Vector2 size)
        {
            base.initPosition(pos, size);
            turret.initPosition(pos, new Vector2(turret.texture.Width, turret.texture.Height));
        }

        public override void Update(GameTime gameTime)
        {

            base.Update(gameTime);
            // Ranges are compared as squared distances, so a radius of 250 means a threshold of
            // 62500.
            if (target == null || Vector2.DistanceSquared(myPos, target.myPos) > radius * radius || !target.alive) setTarget();

            setRotation();

        }

        private void setRotation()
        {
            if (target != null)
            {
                Vector2 diff = target.myPos.Value - myPos.Value;
                
                // Starts a new rotation only when none is running; otherwise it moves the end of
                // the running one, so the turret keeps tracking a moving target without stacking
                // animations.
                if (turret.rotation.Animation == null || turret.rotation.Animation.Finished)
                    Animator.rotAnimator.Add(turret.rotation, 0.01f, MathHelper.WrapAngle((float)Math.Atan2(diff.Y, diff.X)));
                else turret.rotation.Animation.End = MathHelper.WrapAngle((float)Math.Atan2(diff.Y, diff.X));
            }
        }
        /// <summary>
        /// Keeps the enemy with the smallest squared distance among living enemies and, under smart
        /// targeting, skips any whose effects already contain effectType. It assigns target only
        /// when that enemy lies inside the radius; otherwise the previous target is left as it was.
        /// </summary>
        public virtual void setTarget()
        {
            List<Enemy> enem = EnemyManager.getEnemiesOnLayer(layer);
            float distSq = float.MaxValue;
            Enemy enemyTarget = null;
            foreach (Enemy ene in enem)
            {
                if ((!smartTargeting || !(ene.effects.ContainsKey(effectType))) && ene.alive)
                {
                    float distance = Vector2.DistanceSquared(myPos, ene.myPos);
                    if (distance < distSq)
                    {
                        distSq = distance;
                        enemyTarget = ene;
                    }
                }
            }
            if (distSq < radius * radius) target = enemyTarget;
        }

        public override void Draw(SpriteBatch spriteBatch)
        {
            base.Draw(spriteBatch);
            turret.Draw(spriteBatch);
        }
        public override Projectile makeBullet(Vector2 shootingAt, float rotation)
        {
            return new BasicProjectile(this, shootingAt, splash, damage, effectType, layer, rotation);
        }

        /// <summary>
        /// Drops a dead or out-of-range target without firing; the next Update then calls
        /// setTarget.
        /// </summary>
        public override void fireBullet()
        {

            if (target != null)
            {
                if (!target.alive || Vector2.DistanceSquared(myPos, target.myPos) > radius * radius)
                {
                    target = null;
                    return;
                }
                Vector2 loc;
                if (target.myPos.Animation == null)
                {
                    loc = target.myPos;
                }
                else
                {
                    // Leads a moving target: it takes the direction toward the end of its movement
                    // animation and the flight time as distance divided by Projectile.shotSpeed.
                    // It then moves the aim point along that direction by flight time times the
                    // animation speed. For example, distance 300 and shotSpeed 10 give 30, and
                    // with speed 1 the aim point is 30 units ahead.
                    Vector2 start = target.myPos.Animation.End - target.myPos.Value;
                    float rot = (float)Math.Atan2(start.Y, start.X);
                    float timeOfFlight = (target.myPos.Value - myPos).Length() / Projectile.shotSpeed;
                    loc = target.myPos + new Vector2((float)Math.Cos(rot), (float)Math.Sin(rot)) * timeOfFlight * target.myPos.Animation.Speed;
                }
                Projectile p = makeBullet(loc, rotation);
                p.beginAnimating();
                projectiles.Add(p);
                // Plays the sound only for towers on the layer currently shown.
                if(layer == LayerManager.visibleLayer)AudioManager.play(fireSound);
            }

        }

    }
}
