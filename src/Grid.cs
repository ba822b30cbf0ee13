/*
 * One layer's board: a width by height tile array, the layer's tower list, and a render target
 * wrapped in a Surface3D. Update ticks every tile and then the surface. Drawing is split into tile
 * bases, held entities and projectiles so the caller can order them.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.Xml.Serialization;


namespace InkTD
{
    public class Grid 
    {
        public const int GRIDWIDTH = 15;
        public const int GRIDHEIGHT = 10;
        public int myLayer;
        public Surface3D Surface;
        public RenderTarget2D RenderLayer;


        public Tile[,] tiles;
        public List<Tower> towers;
        public Grid(int layer, int width, int height, GraphicsDevice gd)
        {
            myLayer = layer;
            tiles = new Tile[width, height];
            for (int x = 0; x < width; x++)
                for (int y = 0; y < height; y++)
                    tiles[x, y] = new Tile(new Point(x, y), layer);

            towers = new List<Tower>();
            // The size comes from GRIDWIDTH and GRIDHEIGHT times the tile size, not from the width
            // and height arguments, so the render target always covers 15 by 10 tiles.
            RenderLayer = new RenderTarget2D(gd, (int)(GRIDWIDTH * Tile.tileSize.X), (int)(GRIDHEIGHT * Tile.tileSize.Y));
            Surface = new Surface3D(RenderLayer);
            Surface.Init(gd); 
        }
        public void Update(GameTime gameTime)
        {
            foreach (Tile t in tiles)
            {
                t.Update(gameTime);
            }      
            Surface.Update(gameTime);

        }

        /// <summary>
        /// All bases are issued before any held entity, so an entity reaching over a neighbouring
        /// tile comes after that tile's base.
        /// </summary>
        internal void Draw(SpriteBatch spriteBatch)
        {
            foreach (Tile t in tiles)
            {
                t.DrawBase(spriteBatch);
            }

            foreach (Tile t in tiles)
            {
                t.DrawHoldEntities(spriteBatch);
            }
        }

        /// <summary>
        /// There is no bounds check, so a point outside the array throws IndexOutOfRangeException.
        /// </summary>
        public Tile getTile(Point gridPoint)
        {
            return tiles[gridPoint.X, gridPoint.Y];
        }

        internal void DrawProjectiles(SpriteBatch spriteBatch)
        {
            foreach (Tile t in tiles)
            {
                t.DrawProjectiles(spriteBatch);
            }
        }

 
    }
}
