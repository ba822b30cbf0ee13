using Microsoft.Xna.Framework;

namespace InkTD.Entities.Projectiles
{
    class BasicProjectile : Projectile
    {
        /// <summary>
        /// The second argument is passed to the base as the target position, despite its name.
        /// </summary>
        public BasicProjectile(Tower t, Vector2 velocity, float _splash, int _damage, string effectType, int layer, float _rotation) :
            base(t, velocity, _splash, _damage, effectType, layer, _rotation)
        {
            texture = Game1.Images["bullet"];
            DrawColor = GameColors.Black;
        }

        /// <summary>
        /// A plain shot deals only splash damage and applies no effect.
        /// </summary>
        public override void runEffect(Entity target)
        {
            //do nothing
        }

        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);
        }
    }
}
