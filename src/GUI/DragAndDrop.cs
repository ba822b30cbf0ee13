using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace InkTD.GUI
{
    /// <summary>
    /// Shows a texture pair under the cursor while something is dragged, and runs a callback at the
    /// cursor position on the next drop click.
    /// </summary>
    public static class DragAndDrop 
    {
        public static bool Visible = false;
        private static string texture = "";
        private static string texture2 = "";
        public delegate void Drop(Vector2 v);
        private static Drop dropAction = null;

        #region Methods

        /// <summary>
        /// Show the drag and drop thingie
        /// </summary>
        public static void Show(string _texture,string _texture2,Drop _action)
        {
            // Ignores a new drag while one is in progress, so the first action stays pending.
            if (Visible)
                return;
            texture = _texture;
            texture2 = _texture2;
            Visible = true;
            dropAction = _action;
            // The drop handler is registered only while dragging and removed again in OnDrop.
            Input.AddMouseAction("Drop", new MouseAction(OnDrop));
        }

        /// <summary>
        /// Drop this what you're holding
        /// </summary>
        public static void OnDrop()
        {
            //Hide
            Visible = false;
           
            //Do the action, then nullify it
            if(dropAction!=null)
            dropAction(new Vector2(Mouse.GetState().X,Mouse.GetState().Y));
            // Cleared so a second drop cannot run the same action again.
            dropAction = null;

            //Don't drop anymore.  Kinda gross imo
            Input.RemoveMouseAction("Drop");
        }

        /// <summary>
        /// Remove the drag and drop widget
        /// </summary>
        public static void Hide()
        {
            
        }

        /// <summary>
        /// Update the drag and drop widget
        /// </summary>
        /// <param name="gameTime"></param>
        public static void Update(GameTime gameTime)
        {
            if (!Visible)
            {
                return;
            }
                
        }

        /// <summary>
        /// Draw the DragAndDrop widget
        /// </summary>
        /// <param name="spriteBatch"></param>
        public static void Draw(SpriteBatch spriteBatch)
        {
            if (!Visible)
                return;
            Vector2 mousePosition = new Vector2(Mouse.GetState().X,Mouse.GetState().Y);
            // While a tower is being bought, a circle scaled to its range is drawn under the
            // cursor; the 500 divisor suggests a 500-pixel circle image.
            if (BuyDock.droppingTower)
            {
                Utility.DrawTexture(spriteBatch, Game1.Images["circle"], mousePosition, GameColors.Royalblueweb, BuyDock.droppedRange / (500f), 0.3f, 0);
            }
            // Both textures are drawn at the cursor, the second over the first.
            Utility.DrawTexture(spriteBatch, Game1.Images[texture], mousePosition, Color.White, 1.0f, 1f, 0);
            Utility.DrawTexture(spriteBatch, Game1.Images[texture2], mousePosition, Color.White, 1.0f, 1f, 0);

        }

        #endregion
    }
}
