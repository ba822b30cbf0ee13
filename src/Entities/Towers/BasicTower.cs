/*
 * Sets up the standard turreted tower with damage 15, splash 15, cooldown 1000 and
 * BASIC_TOWER_RANGE, and makeTower builds a fresh one at a grid point.
 */
using Microsoft.Xna.Framework;
using InkTD.Entities.Projectiles;

namespace InkTD.Entities.Towers
{
    class BasicTower : TurretedTower
    {
        public BasicTower(Point p, int layer) :
            base(p, layer)      
        {
            texture = Game1.Images["tower"];
            // This is the center of tile p on screen: for p.X = 2, x is 2.5 tile widths plus the
            // grid offset.
            initPosition(p, new Vector2((p.X + 0.5f) * Tile.tileSize.X + Tile.offset.X, (p.Y + 0.5f) * Tile.tileSize.Y + Tile.offset.Y), Tile.tileSize);
            damage = 15;
            splash = 15;
            cooldown = 1000;
            radius = BASIC_TOWER_RANGE;
            DrawColor = GameColors.Black;
        }

        public override Tower makeTower(Point p, int layer)
        {
            return new BasicTower(p, layer);
            
        }            
    }
}
