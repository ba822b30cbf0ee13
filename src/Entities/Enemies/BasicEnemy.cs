/*
 * Sets up the weakest enemy kind: 50 health, a texture picked at random from the "enemy" images
 * tinted gray, and a moneyGained of 1; Update adds nothing to the base Enemy.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace InkTD.Entities.Enemies
{
    class BasicEnemy : Enemy
    {
        public const int HEALTH = 50;
        public BasicEnemy(SpawnPoint sp, int layer, Vector2 position, List<Vector2> wayPoints) : base(sp, layer,position, wayPoints)
        {
            texture = Game1.Images["enemy" + Utility.random.Next(1, 11)];
            DrawColor = GameColors.GrayX11gray;
            this.layer = layer;
            // Size comes from the texture chosen above, so size and bounds must be set after it.
            size = new Vector2(texture.Width, texture.Height);
            bounds = makeBounds(myPos, size);
            initHealth(HEALTH);
            moneyGained = 1;
            myType = Wave.EnemyType.BASIC_ENEMY;
        }

        public override void Update(GameTime time)
        {
            base.Update(time);
        }
    }
}
