using Microsoft.Xna.Framework;
using InkTD;
using InkTD.Entities;
using Microsoft.Xna.Framework.Graphics;
using InkTD.GUI;

namespace InkTD
{
    /// <summary>
    /// This is the important location of Hermitage. Enemies go here and attempt
    /// to steal it. A certain number of visits will destroy the site. The game is over
    /// if too many of these are destroyed.
    /// </summary>
    public class HermitageSite : Entity
    {
        public int maxRansacked;//After a certain number of enemies have visited the HermitageSite, it becomes destroyed
        public int visitsBeforeRansacked;

        /// <summary>
        /// Shared across all sites; defeat triggers as soon as survivors drop below this count.
        /// </summary>
        public static int numToKeepSafe = 10;//Once there are less than this many HermitageSites remaining, the game is lost.
        /// <summary>
        /// Incremented by each constructed site, so it counts every site built during the run.
        /// </summary>
        public static int numSitesRemaining = 0;//At the beginning, everything is good.

        public static Point HEALTHBARSIZE = new Point(25, 5);

        public HermitageSite(Point p, int layer, int visitsBeforeRansacked)
        {
            // Every new site is counted as surviving until its visits run out.
            numSitesRemaining++;

            initPosition(p, new Vector2((p.X + 0.5f) * Tile.tileSize.X + Tile.offset.X, (p.Y + 0.5f) * Tile.tileSize.Y + Tile.offset.Y), Tile.tileSize);

            this.visitsBeforeRansacked = visitsBeforeRansacked;
            maxRansacked = visitsBeforeRansacked;
            this.layer = layer;
            // Registers the site on its tile so the layer's tile grid can find it.
            LayerManager.layers[layer].tiles[p.X, p.Y].holdEntity = this;
            texture = Game1.Images["hermitagesite"];

        }

        public void setVisited()
        {
            visitsBeforeRansacked--;
            // Only the visit that reaches exactly zero destroys the site, so later visits do not
            // count it twice.
            if (visitsBeforeRansacked == 0)
            {
                texture = Game1.Images["hermitagesite-destroyed"];
                numSitesRemaining--;
                if (numSitesRemaining < numToKeepSafe)
                {
                    // Checked on each destruction, so defeat can only happen when a site falls.
                    Game1.game1.runDefeat();
                }
                //Play sound
                if(layer == LayerManager.visibleLayer)
                AudioManager.play("breakglass");
            }
        }

        private float getHealthPercentage()
        {
           // Multiplying by 1.0f forces float division, e.g. 3 of 4 visits left gives 0.75.
           return 1.0f * visitsBeforeRansacked / maxRansacked;
        }

        internal void DrawHealth(SpriteBatch sb)
        {

            if (!alive)
                return;
            // The bar is hidden at full health and once the site is destroyed.
            if (getHealthPercentage() < 1.0 && getHealthPercentage() > 0)
            {

                // Both bars share the same top-left corner; only the current bar's width shrinks
                // with health, e.g. 25 * 0.6 = 15 pixels.
                Rectangle MaxBarRectangle = new Rectangle(
                    (int)(myPos.Value.X - HEALTHBARSIZE.X / 2f),
                    (int)(myPos.Value.Y - size.Y / 2f),
                    HEALTHBARSIZE.X,
                    HEALTHBARSIZE.Y), CurrentBarRectangle = new Rectangle(
                    (int)(myPos.Value.X - HEALTHBARSIZE.X / 2f),
                    (int)(myPos.Value.Y - size.Y / 2f),
                    (int)(HEALTHBARSIZE.X * getHealthPercentage()),
                    HEALTHBARSIZE.Y);

                sb.Draw(Game1.Images["healthbar"], MaxBarRectangle, GameColors.Deeplilac);
                sb.Draw(Game1.Images["healthbar"], CurrentBarRectangle, GameColors.Palecornflowerblue);

            };
        }


    }
}
