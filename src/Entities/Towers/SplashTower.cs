/*
 * Defines a turreted tower that fires SplashProjectile shots: heavy damage and a wide splash on a
 * long cooldown, with makeTower producing fresh copies and makeBullet producing its shots.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

using InkTD.GUI;
using InkTD.Entities.Projectiles;
using InkTD.Animation;

namespace InkTD.Entities.Towers
{
    class SplashTower : TurretedTower
    {
        public SplashTower(Point p, int layer) : base(p, layer)
        {
            this.effectType = "None";
            this.fireSound = "firework";

            changeColor(GameColors.Pumpkin);

            this.texture = Game1.Images["splashtower"];
            turret.texture = Game1.Images["splashturret"];
            // Centres the sprite on tile p: with 64-pixel tiles and zero offset, tile (2,3) would
            // sit at (160, 224).
            initPosition(p, new Vector2((p.X+0.5f)*Tile.tileSize.X + Tile.offset.X, (p.Y+0.5f) * Tile.tileSize.Y + Tile.offset.Y), Tile.tileSize);

            this.splash = 200;
            this.cooldown = 1500;
            this.radius = Tower.SPLASH_TOWER_RANGE;
            this.damage = 120;
            this.smartTargeting = true;
        }

        public override Tower makeTower(Point p, int layer)
        {
            return new SplashTower(p, layer);
        }
        
        public override Projectile makeBullet(Vector2 shootingAt, float rotation)
        {
            // Each shot takes the tower's current splash, damage, effect and layer, so later
            // changes to these fields apply to later shots.
            return new SplashProjectile(this, shootingAt, splash, damage, effectType, layer, rotation);
        }
    }
}
