/*
 * An Enemy with 40 health, movement speed 2 and a money reward of 3. Its sprite is a randomly
 * numbered "enemy" image tinted light sky blue, and its per-frame behaviour comes entirely from
 * the base class.
 */
using Microsoft.Xna.Framework;
using System.Collections.Generic;

namespace InkTD.Entities.Enemies
{
    class FastEnemy : Enemy
    {
        public const int HEALTH = 40;

        public FastEnemy(SpawnPoint sp, int layer, Vector2 position, List<Vector2> wayPoints)
            : base(sp, layer, position, wayPoints)
        {
            texture = Game1.Images["enemy" + Utility.random.Next(1, 11)];
            DrawColor = GameColors.Lightskyblue;
            this.layer = layer;
            // Size and bounds are computed after the texture is chosen because they come from its
            // pixel dimensions.
            size = new Vector2(texture.Width, texture.Height);
            bounds = makeBounds(myPos, size);
            initHealth(HEALTH);
            moneyGained = 3;

            movementSpeed = 2f;

            myType = Wave.EnemyType.FAST_ENEMY;

        }

        public override void Update(GameTime time)
        {
            base.Update(time);
        }


    }
}
