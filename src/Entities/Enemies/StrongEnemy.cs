/*
 * Sets up the strong enemy: the same random "enemy" textures as the basic kind, but tinted
 * dollar-bill green, with movementSpeed 0.5, moneyGained 4 and 600 health, and no behavior beyond
 * the base Enemy.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace InkTD.Entities.Enemies
{
    class StrongEnemy : Enemy
    {
        /// <summary>
        /// 600 health, twelve times BasicEnemy.
        /// </summary>
        public const int HEALTH = 600;

        public StrongEnemy(SpawnPoint sp, int layer, Vector2 position, List<Vector2> wayPoints)
            : base(sp, layer, position, wayPoints)
        {
            texture = Game1.Images["enemy" + Utility.random.Next(1, 11)];
            DrawColor = GameColors.Dollarbill;
            this.layer = layer;

            // Size and bounds follow the randomly chosen texture, so they must come after it.
            size = new Vector2(texture.Width, texture.Height);
            bounds = makeBounds(myPos, size);
            movementSpeed = 0.5f;
            moneyGained = 4;
            initHealth(HEALTH);
            myType = Wave.EnemyType.STRONG_ENEMY;
        }

        public override void Update(GameTime time)
        {
            base.Update(time);
        }
    }
}
