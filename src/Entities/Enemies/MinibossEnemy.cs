/*
 * Sets up the miniboss enemy: 1200 health, a random "fast" texture tinted canary yellow,
 * movementSpeed 1.3 and moneyGained 6, with per-frame behavior left to the base Enemy.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace InkTD.Entities.Enemies
{
    class MinibossEnemy : InkTD.Enemy
    {

        public const int HEALTH = 1200;
        public MinibossEnemy(SpawnPoint sp, int layer, Vector2 position, List<Vector2> wayPoints)
            : base(sp, layer, position, wayPoints)
        {
            texture = Game1.Images["fast" + Utility.random.Next(1, 11)];
            this.DrawColor = GameColors.Canaryyellow;
            this.layer = layer;
            this.size = new Vector2(texture.Width, texture.Height);
            // Bounds depend on size, which depends on the texture picked above, so this order of
            // steps matters.
            this.bounds = this.makeBounds(this.myPos, size);
            movementSpeed = 1.3f;
            moneyGained = 6;
            this.initHealth(HEALTH);
            myType = Wave.EnemyType.MINIBOSS_ENEMY;


        }


        public override void  Update(GameTime time)
        {
            base.Update(time);
        }

    }
}
