/*
 * Holds one grid per layer in static state that the whole game shares, plus the index of the layer
 * being viewed. Lower indexes are higher layers: moveUpGrid decrements visibleLayer and
 * moveDownGrid increments it, and each returns false rather than leave the list. The constructor
 * builds the list, so it must run before any static member is used. DrawSurfaces composites the
 * visible layer with one or two layers below it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework.Graphics;
using InkTD.Entities.Towers.BuffTowers;
using Microsoft.Xna.Framework;

namespace InkTD
{
    public class LayerManager
    {
        public static List<Grid> layers;
        public static int visibleLayer = 0;
        
        public static bool drawExtraLayer = false;

        public static Grid CurrentGrid
        {
            get { return layers[visibleLayer]; }
        }

        public static Grid GridAbove
        {
            get
            {
                // At the top layer this returns null instead of indexing -1.
                if (visibleLayer-1 < 0)
                    return null;

                return layers[visibleLayer-1];
            }
        }

        public static Grid GridBelow
        {
            get {

                if (visibleLayer+1 >= layers.Count)
                    return null;

                return layers[visibleLayer+1];
            }
        }

        public static int NumLayers
        {
            get { return layers.Count; }
        }

        public static bool moveUpGrid()
        {
            if (visibleLayer - 1 >= 0)
            {
                visibleLayer--;
                return true;
            }

            return false;
        }

        public static bool moveDownGrid()
        {
            if (visibleLayer + 1 < layers.Count)
            {
                visibleLayer++;
                return true;
            }

            return false;
        }
       
        /// <summary>
        /// Each construction replaces the static list, so every static member sees the grids of the
        /// newest instance.
        /// </summary>
        public LayerManager(int _numLayers, GraphicsDevice gd)
        {
            layers = new List<Grid>();

            for (int i = 0; i < _numLayers; ++i)
                layers.Add(new Grid(i, Grid.GRIDWIDTH, Grid.GRIDHEIGHT, gd));
        }

        internal void Draw(SpriteBatch spriteBatch, int drawLayer)
        {
            layers[drawLayer].Draw(spriteBatch);
        }

        internal void Update(GameTime time)
        {
            foreach (Grid grid in layers)
            {
                grid.Update(time);
            }
        }

        internal void DrawProjectiles(SpriteBatch spriteBatch, int drawLayer)
        {
            layers[drawLayer].DrawProjectiles(spriteBatch);
        }

        internal static void DrawSurfaces(GraphicsDevice gd)
        {
            // The visible layer's surface gets 1 only when it is the last layer, otherwise 0.9;
            // the last layer always gets 1 and other layers below get 0.9.
            float mult = visibleLayer == layers.Count - 1 
                       ? 1 : 0.9f;

            // Draws from the deepest layer back up to the visible one, so the visible surface goes
            // last. Example: with 5 layers, visibleLayer 1 and drawExtraLayer on, it draws 3, 2,
            // 1; at visibleLayer 4 it draws only 4.
            for (int i = Math.Min(layers.Count - 1, visibleLayer + (drawExtraLayer ? 2 : 1));
                     i >= visibleLayer;
                     i--)
            {
                layers[i].Surface.Draw(gd, 
                    i == layers.Count - 1 
                    ? 1 
                    : i == visibleLayer
                        ? mult
                        : 0.9f
                    );
            }
        }
    }
        
}
