using InkTD.Entities.Projectiles;
using Microsoft.Xna.Framework;

namespace InkTD.Entities.Towers.BuffTowers
{
    class DamageBuffTower : BuffTower
    {
        public DamageBuffTower(Point p, int layer) :
            base(p, layer)
        {

            // These values replace those set in the BuffTower constructor, which runs first.
            cooldown = 2200;
            fireSound = "powerup";
            radius = DAMAGE_BUFF_TOWER_RANGE;
            // Smart targeting makes the tower buff each nearby tower in turn instead of re-buffing
            // the same one.
            smartTargeting = true;
            effectType = "DamageBuff";

            texture = Game1.Images["bufftower"];

            turret.texture = Game1.Images["damagebuffturret"];
            // The turret takes its size from its texture, so it is placed again with the new one.
            initPosition(p, myPos, size);
            changeColor(GameColors.CornellRed);
        }

        public override Tower makeTower(Point p, int layer)
        {
            return new DamageBuffTower(p, layer);
        }

        /// <summary>
        /// The projectile multiplies the damage of the tower it hits by four; this tower's own
        /// damage is not the buff amount.
        /// </summary>
        public override Projectile makeBullet(Vector2 shootingAt, float rotation)
        {
            return new DamageBuffProjectile(this, shootingAt, splash, damage, effectType, layer, rotation);
        }
    }
}
