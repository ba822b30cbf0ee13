/*
 * A turreted tower with a "multilayerturret" turret image. It fires a BasicProjectile with damage
 * 10 and no effect, every 1500 cooldown units, within a radius of 200. It also keeps a numLayers
 * count and a public childrenTowers list.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using InkTD.Entities.Projectiles;

namespace InkTD.Entities.Towers
{
    class MultilayerTower : TurretedTower
    {
        public int numLayers;
        public List<Tower> childrenTowers = new List<Tower>();

        public MultilayerTower(Point p, int layer, int numLayers)
            : base(p, layer)
        {
            texture = Game1.Images["tower"];
            turret.texture = Game1.Images["multilayerturret"];

            // Centers the tower on its tile with the formula (p + 0.5) * tileSize + offset. For
            // example, with p.X = 2, tileSize.X = 40 and offset.X = 0, the center X is 100.
            initPosition(p, new Vector2((p.X + 0.5f) * Tile.tileSize.X + Tile.offset.X, (p.Y + 0.5f) * Tile.tileSize.Y + Tile.offset.Y), Tile.tileSize);

            cooldown = 1500;
            radius = 200f;
            damage = 10;
            this.numLayers = numLayers;
            effectType = "None";
        }

        public override Projectile makeBullet(Vector2 shootingAt, float rotation)
        {
            return new BasicProjectile(this, shootingAt, splash, damage, effectType, layer, rotation);
        }
    }
}
