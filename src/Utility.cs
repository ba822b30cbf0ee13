/*
 * Shared helpers for randomness, faded colours, and centred drawing of textures and outlined text.
 * Both draw helpers apply their fade through ColorAlpha.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace InkTD
{
    public static class Utility
    {
        public static Random random = new Random();

        /// <summary>
        /// Returns a value in [0, 1) from the shared generator.
        /// </summary>
        public static double nextRand()
        {
            return random.NextDouble();
        }

        public static Color ColorAlpha(Color c, float a)
        {
            // Only the upper bound is clamped. The multiply scales all four channels, so white at
            // 0.5 has every channel halved.
            a = Math.Min(a, 1);
            return c * a;
        }

        public static void DrawTexture(SpriteBatch spriteBatch, Texture2D texture, Vector2 position, Color color, float scale, float alpha, float rotation = 0)
        {
            // Draws the whole texture with its centre on position, so scale and rotation pivot
            // around that point.
            spriteBatch.Draw(
                texture,
                position,
                new Rectangle(0, 0, texture.Width, texture.Height),
                ColorAlpha(color, alpha),
                rotation,
                new Vector2(texture.Width / 2f, texture.Height / 2f),
                scale,
                SpriteEffects.None,
                0
                );
        }

        public static void DrawText(SpriteBatch spriteBatch, String font, String text, float borderSize, Color backColor, Color frontColor, float scale, float alpha, float rotation, Vector2 position)
        {
            backColor = ColorAlpha(backColor, alpha);
            frontColor = ColorAlpha(frontColor, alpha);

            SpriteFont fontObj = Game1.Fonts[font];
            Vector2 dims = fontObj.MeasureString(text);

            // Eight backColor copies, offset by borderSize * scale to the four sides and four
            // corners, form an outline. The front text is drawn last so it sits on top.
            if (borderSize > 0)
            {
                // Using dims / 2 as the origin centres the text on position at any scale.
                spriteBatch.DrawString(fontObj, text, intPos(position + new Vector2(0, borderSize * scale)), backColor, 0, dims / 2, scale, SpriteEffects.None, 0);
                spriteBatch.DrawString(fontObj, text, intPos(position + new Vector2(0, -borderSize * scale)), backColor, 0, dims / 2, scale, SpriteEffects.None, 0);
                spriteBatch.DrawString(fontObj, text, intPos(position + new Vector2(borderSize * scale, borderSize * scale)), backColor, 0, dims / 2, scale, SpriteEffects.None, 0);
                spriteBatch.DrawString(fontObj, text, intPos(position + new Vector2(-borderSize * scale, borderSize * scale)), backColor, 0, dims / 2, scale, SpriteEffects.None, 0);
                spriteBatch.DrawString(fontObj, text, intPos(position + new Vector2(borderSize * scale, -borderSize * scale)), backColor, 0, dims / 2, scale, SpriteEffects.None, 0);
                spriteBatch.DrawString(fontObj, text, intPos(position + new Vector2(-borderSize * scale, -borderSize * scale)), backColor, 0, dims / 2, scale, SpriteEffects.None, 0);
                spriteBatch.DrawString(fontObj, text, intPos(position + new Vector2(borderSize * scale, 0)), backColor, 0, dims / 2, scale, SpriteEffects.None, 0);
                spriteBatch.DrawString(fontObj, text, intPos(position + new Vector2(-borderSize * scale, 0)), backColor, 0, dims / 2, scale, SpriteEffects.None, 0);
            }
            spriteBatch.DrawString(fontObj, text, intPos(position), frontColor, 0, dims / 2, scale, SpriteEffects.None, 0);
            
        }

        public static Vector2 intPos(Vector2 v)
        {
            // Truncation toward zero puts text on whole pixels: (-1.5, 2.7) becomes (-1, 2).
            return new Vector2((int)v.X, (int)v.Y);
        }
    }
}
