/*
 * Defines an enemy that starts with 800 health, ignores effects and pays 8 money. It draws a
 * random numbered enemy texture and takes its size and bounds from that texture.
 */
using InkTD.Entities;
using InkTD.Entities.Towers;
using Microsoft.Xna.Framework;
using System.Collections.Generic;

namespace InkTD.Entities.Enemies
{
    internal class ImmuneEnemy : Enemy
    {
        public const int HEALTH = 800;

        public ImmuneEnemy(SpawnPoint sp, int layer, Vector2 position, List<Vector2> wayPoints)
            : base(sp,layer, position, wayPoints)
        {
            texture = Game1.Images["enemy" + Utility.random.Next(1, 11)];
            DrawColor = GameColors.Princetonorange;
           
                this.layer = layer;
                // makeBounds reads size, so size has to be set from the chosen texture before the
                // bounds are built.
                size = new Vector2(texture.Width, texture.Height);
                bounds = makeBounds(myPos, size);
                initHealth(HEALTH);
                moneyGained = 8;
                immuneToEffects = true;
                myType = Wave.EnemyType.IMMUNE_ENEMY;
        }

        public override void Update(GameTime time)
        {
            base.Update(time);
        }

    }
}
