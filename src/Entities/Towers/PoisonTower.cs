/*
 * Sets up a turreted tower that fires poison projectiles, with the poison textures and colour,
 * cooldown 1500 ms, splash 15 and the poison range. It passes damage 0 to its PoisonProjectile.
 * Smart targeting with effectType "Poison" makes it skip enemies that already carry that effect.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using InkTD.Entities.Projectiles;

namespace InkTD.Entities.Towers
{
    class PoisonTower : TurretedTower
    {
        public PoisonTower(Point p, int layer) : base(p, layer)
        {
            texture = Game1.Images["poisontower"];
            turret.texture = Game1.Images["poisonturret"];
            fireSound = "twang";
            changeColor(GameColors.Kellygreen);
            // Places the tower at the pixel centre of tile p, shifted by Tile.offset.
            initPosition(p, new Vector2((p.X + 0.5f) * Tile.tileSize.X + Tile.offset.X,
                (p.Y + 0.5f) * Tile.tileSize.Y + Tile.offset.Y), Tile.tileSize);
            cooldown = 1500;
            splash = 15;
            damage = 0;
            radius = Tower.POISON_TOWER_RANGE;
            smartTargeting = true;
            effectType = "Poison";
        }
        /// <summary>
        /// Tower.bleedToNextLevel calls this to place a copy of the tower on the next layer.
        /// </summary>
        public override Tower makeTower(Point p, int layer)
        {
            return new PoisonTower(p, layer);
        }
        public override Projectile makeBullet(Vector2 shootingAt, float rotation)
        {
            return new PoisonProjectile(this, shootingAt, splash, damage, effectType, layer, rotation);
        }
    }
}
