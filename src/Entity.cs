/*
 * Base class for drawable game objects. It holds grid and pixel position, size, bounds and
 * texture, and its draw settings are Ref values that animators can drive. It also holds timed
 * effects keyed by name. Update advances each effect and removes those whose timeLeft has reached
 * zero. Draw renders the texture at myPos with the colour, scale, alpha and rotation.
 */
using System;
using System.Collections.Generic;
using InkTD.Animation;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace InkTD
{
    public class Entity
    {
        public Point gridPos;
        public Vector2 size;
        public Ref<Vector2> myPos;
        public Ref<float> rotation = new Ref<float>(0);
        public Ref<float> scale = 1;
        public Ref<float> alpha = 1;
        public Rectangle bounds;
        public Texture2D texture;
        public int layer;
        /// <summary>
        /// Holds one effect per key; turreted towers with smart targeting check these keys to skip
        /// already-affected enemies.
        /// </summary>
        public Dictionary<String, Effect> effects = new Dictionary<string, Effect>();
        public List<String> finishedEffects = new List<string>();
        public bool immuneToEffects;
        public bool alive = true;

        public Color drawColor = GameColors.White;
        /// <summary>
        /// The setter goes through changeColor so that overrides such as Tower's can also recolour
        /// their particles.
        /// </summary>
        public Color DrawColor
        {
            get
            {
                return drawColor;
            }
            set
            {
                changeColor(value);
            }
        }



        /// <summary>
        /// Moves the entity but keeps its current size, recomputing the bounds from that size.
        /// </summary>
        public virtual void resetPosition(Vector2 pos)
        {
            myPos = pos;
            bounds = makeBounds(pos, size);
        }

        public virtual void initPosition(Vector2 pos, Vector2 size)
        {
            myPos = pos;
            this.size = size;
            bounds = makeBounds(pos, size);
        }

        public virtual void initPosition(Point grid, Vector2 pos, Vector2 size)
        {
            gridPos = grid;
            myPos = pos;
            this.size = size;
            bounds = makeBounds(pos, size);
        }

        public Rectangle makeBounds(Vector2 pos, Vector2 size)
        {
            // Bounds are centred on pos; for example, pos (100,100) and size (64,32) give the
            // rectangle (68,84,64,32).
            return new Rectangle((int)(pos.X - size.X / 2), (int)(pos.Y - size.Y / 2), (int)size.X, (int)size.Y);
        }

        public Vector2 getTextureSize()
        {
            return new Vector2(texture.Width, texture.Height);
        }

        public virtual void changeColor(Color c)
        {
            drawColor = c;
        }

        public virtual void Update(GameTime gameTime)
        {
            foreach (String type in effects.Keys)
            {
                effects[type].Update(gameTime);
                if (effects[type].timeLeft <= 0)
                {
                    finishedEffects.Add(type);
                }
            }
            // Removal happens after the loop because removing from a Dictionary while enumerating
            // its keys throws.
            foreach (String fin in finishedEffects)
            {
                effects.Remove(fin);
            }
            finishedEffects.Clear();
        }

        public virtual void Draw(SpriteBatch spriteBatch)
        {
            Utility.DrawTexture(spriteBatch, texture, myPos, DrawColor, scale, alpha, rotation);
        }
    }
}
