/*
 * Defines a slow, high-health enemy that uses one of ten random textures tinted red. It is typed
 * BOSS_ENEMY, so a hermitage tile counts its visit but does not remove it.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace InkTD.Entities.Enemies
{
    class BossEnemy : Enemy
    {
        public const int HEALTH = 8000;

        public BossEnemy(SpawnPoint sp, int layer, Vector2 position, List<Vector2> wayPoints)
            : base(sp, layer, position, wayPoints)
        {
            texture = Game1.Images["fast" + Utility.random.Next(1, 11)];
            DrawColor = GameColors.Fireenginered;
            this.layer = layer;
            size = new Vector2(texture.Width, texture.Height);
            // Size and bounds are rebuilt from the texture chosen here.
            bounds = makeBounds(myPos, size);

            movementSpeed = 0.3f;
            moneyGained = 20;

            initHealth(HEALTH);
            myType = Wave.EnemyType.BOSS_ENEMY;
        }
        public override void Update(GameTime time)
        {
            base.Update(time);
        }

    }
}
