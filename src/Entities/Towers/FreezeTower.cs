/*
 * Sets up a turreted tower that fires ice projectiles: it applies the ice textures and colour,
 * centres itself on its tile, and sets splash 100, cooldown 1500 ms, damage 10 and the ice range.
 * With smart targeting and effectType "Ice", it skips enemies that already carry an effect under
 * that key.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using InkTD.Entities.Projectiles;
using InkTD;

namespace InkTD.Entities.Towers
{
    class FreezeTower : TurretedTower
    {
        public FreezeTower(Point p, int layer) : base(p,layer)
        {

            effectType = "Ice";
            fireSound = "ice";
            changeColor(GameColors.Cyanprocess);
            texture = Game1.Images["icetower"];
            turret.texture = Game1.Images["iceturret"];
            // Centre of tile p in pixels; for example, p.X 2 with a tile width of 64 and offset 0
            // gives X = 160.
            initPosition(p, new Vector2((p.X + 0.5f) * Tile.tileSize.X + Tile.offset.X, 
                (p.Y + 0.5f) * Tile.tileSize.Y + Tile.offset.Y), Tile.tileSize);
            splash = 100;
            cooldown = 1500;
            radius = Tower.ICE_TOWER_RANGE;
            damage = 10;
            smartTargeting = true;

        }
        /// <summary>
        /// Tower.bleedToNextLevel calls this to place a copy of the tower on the layer below.
        /// </summary>
        public override Tower makeTower(Point p, int layer)
        {
            return new FreezeTower(p,layer);
        }
        public override Projectile makeBullet(Vector2 shootingAt, float rotation)
        {
            return new IceProjectile(this, shootingAt, splash, damage, effectType, layer, rotation);
        }
    }
}
