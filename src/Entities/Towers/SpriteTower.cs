/*
 * Defines a turreted tower that fires SpriteProjectile shots with small damage and splash but a
 * very short cooldown, and builds new copies of itself through makeTower.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

using InkTD.GUI;
using InkTD.Entities.Projectiles;
using InkTD.Animation;

namespace InkTD.Entities.Towers
{
    class SpriteTower : TurretedTower
    {
        public SpriteTower(Point p, int layer)
            : base(p, layer)
        {
            this.effectType = "None";
            this.fireSound = "shoot2";

            changeColor(GameColors.Goldenyellow);

            this.texture = Game1.Images["spritetower"];
            turret.texture = Game1.Images["spriteturret"];

            initPosition(p, new Vector2((p.X + 0.5f) * Tile.tileSize.X + Tile.offset.X, (p.Y + 0.5f) * Tile.tileSize.Y + Tile.offset.Y), Tile.tileSize);

            this.splash = 25;
            // A cooldown of 100 against the splash tower's 1500 makes this tower fire far more
            // often, trading per-shot damage (35 against 120) for rate.
            this.cooldown = 100;
            this.radius = Tower.SPRITE_TOWER_RANGE;
            this.damage = 35;

            this.smartTargeting = true;
        }

        public override Tower makeTower(Point p, int layer)
        {
            // Works as a factory: returns a fresh tower at the given tile and layer, set up by the
            // constructor above.
            return new SpriteTower(p, layer);
        }
        
        public override Projectile makeBullet(Vector2 shootingAt, float rotation)
        {
            return new SpriteProjectile(this, shootingAt, splash, damage, effectType, layer, rotation);
        }
    }
}
