/*
 * Models one grid cell on a layer. The cell holds at most one entity, drives that entity's
 * updates, colours itself by buildability on the visible layer, and lets enemies use up a
 * hermitage on it. Static helpers turn a screen point into a grid cell by casting a ray onto the
 * current layer's surface. Drawing is split into base, held-entity and projectile passes.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

using InkTD.GUI;
using InkTD.Entities;
using InkTD.Animation;


namespace InkTD
{
    public class Tile : Entity
    {
        public static Vector2 offset = new Vector2(0, 0);
        public static Vector2 tileSize = new Vector2(50, 50);
        
        public Entity holdEntity = null;
        public bool isBuildable = true;


        public Tile(Point grid, int layer)
        {
            this.gridPos = grid;
            this.texture = Game1.Images["square"];
            this.layer = layer;

            // This is the centre of the cell. Grid (2,3) with 50-pixel tiles and zero offset gives
            // (125, 175).
            myPos = new Vector2(offset.X + tileSize.X * (grid.X + .5f), offset.Y + tileSize.Y * (grid.Y + .5f));
            size = tileSize;
            bounds = makeBounds(myPos, size);
        }

        public override void Update(GameTime gameTime)
        {
            if (holdEntity != null)
                holdEntity.Update(gameTime);

            if (layer == LayerManager.visibleLayer)
                if(isBuildable)
                    drawColor = InkTD.GUI.BuyDock.BuyGoodColor;
                else
                    drawColor = InkTD.GUI.BuyDock.BuyBadColor;
            else
                drawColor = GameColors.White;

            
        }

        public static Vector3 getZeroWorldPoint(Vector2 v)
        {
            Surface3D surf = LayerManager.CurrentGrid.Surface;
            Matrix worldLocation = Matrix.CreateTranslation(surf.quadPosition);
            Vector3 pos1 = new Vector3(v.X, v.Y, 0);
            Vector3 pos2 = new Vector3(v.X, v.Y, 1);

            // Unprojecting the same screen point at depths 0 and 1 gives two points on the view
            // ray, relative to the current surface's translation.
            Vector3 worldPos1 = Game1.viewport.Unproject(
                pos1, 
                Game1.Projection,
                Game1.View,
                worldLocation);
            Vector3 worldPos2 = Game1.viewport.Unproject(
                pos2,
                Game1.Projection,
                Game1.View,
                worldLocation);

            Vector3 posDelta = worldPos2 - worldPos1;
            Vector3 worldPoint = posDelta;
            // This finds where the ray crosses Z = 0. For example, worldPos1.Z 2 and posDelta.Z -4
            // give percent 0.5. If the ray does not head toward negative Z, the difference vector
            // itself is returned.
            if (posDelta.Z < 0)
            {
                float percent = -worldPos1.Z / posDelta.Z;
                worldPoint = worldPos1 + posDelta * percent;
            }
            return worldPoint;
        }

        public static Point getPointFromVector2(Vector2 v)
        {
            Vector3 worldPoint = getZeroWorldPoint(v);

            Vector2 surfaceSize = new Vector2((int)(Grid.GRIDWIDTH * Tile.tileSize.X), (int)(Grid.GRIDHEIGHT * Tile.tileSize.Y));
            // Maps surface coordinates to pixels centred on the grid, with X divided by 1.33. Y is
            // flipped because it grows upward in world space.
            v.X = surfaceSize.X / 2 + worldPoint.X / 1.33f * surfaceSize.X;
            v.Y = surfaceSize.Y / 2 - worldPoint.Y * surfaceSize.Y;

            v.X = v.X / Tile.tileSize.X;
            v.Y = v.Y / Tile.tileSize.Y;

            // The int cast truncates toward zero, so -0.4 becomes column 0. Nothing here clamps
            // the result to the grid.
            return new Point((int)v.X,(int)v.Y);
        }

        public void tileVisited(Enemy e)
        {
            if (holdEntity != null && 
                holdEntity is HermitageSite &&
                ((HermitageSite)holdEntity).visitsBeforeRansacked > 0)
            {
                ((HermitageSite)holdEntity).setVisited();

                // Bosses and minibosses still use up a visit but are not removed.
                if (e.myType != Wave.EnemyType.BOSS_ENEMY && e.myType != Wave.EnemyType.MINIBOSS_ENEMY) {
                    e.alive = false;
                    e.deathParticle.Trigger(e.myPos);
                    e.spawnPoint.killEnemy(e, null);
                }
            }
        }

        // drawing all tile subentities seperately
        internal void DrawHoldEntities(SpriteBatch spriteBatch)
        {
            //hold entity draw
            if (holdEntity != null)
            {
                holdEntity.Draw(spriteBatch);
            }
        }

        internal void DrawBase(SpriteBatch spriteBatch)
        {
            base.Draw(spriteBatch);
        }

        internal void DrawProjectiles(SpriteBatch spriteBatch)
        {
            if (holdEntity != null && holdEntity is Tower)
            {
                ((Tower)holdEntity).DrawProjectiles(spriteBatch);
            }
        }
    }
}
