using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using InkTD.Entities.Effects;

namespace InkTD.Entities.Enemies
{
    class MinibossEnemy : Enemy
    {
        /// <summary>
        /// Tied to StrongEnemy so the two scale together: 1200 health.
        /// </summary>
        public const int HEALTH = StrongEnemy.HEALTH * 2;

        public MinibossEnemy(SpawnPoint sp, int layer, Vector2 position, List<Vector2> wayPoints)
            : base(sp, layer, position, wayPoints)
        {
            texture = Game1.Images["enemy" + Utility.random.Next(1, 11)];
            DrawColor = new Color(0,0,255,255);
            this.layer = layer;

            size = new Vector2(texture.Width, texture.Height);
            bounds = makeBounds(myPos, size);
            // A quarter of the basic enemy speed.
            movementSpeed = BasicEnemy.SPEED / 4;
            initHealth(HEALTH);
            moneyGained = 15;
            // Immune to poison and similar effects; causeEffect below still adds a cloak to it.
            immuneToEffects = true;
            myType = Wave.EnemyType.MINIBOSS_ENEMY;
        }

        public override void Update(GameTime time)
        {
            base.Update(time);
        }

        /// <summary>
        /// Adding "cloak" a second time throws, because Dictionary.Add rejects a duplicate key.
        /// </summary>
        public override void causeEffect()
        {
            base.causeEffect();
            CloakingEffect cloak = new CloakingEffect(this);
            cloak.causeEffect();
            effects.Add("cloak", cloak);
        }
    }
}
