/*
 * Plain black bullet: damage and splash are applied entirely by the base Projectile, and runEffect
 * adds nothing to whatever it hits.
 */
using Microsoft.Xna.Framework;

namespace InkTD.Entities.Projectiles
{
    class BasicProjectile : Projectile
    {
        public BasicProjectile(Tower t, Vector2 _target, float _splash, int _damage, string effectType, int layer, float _rotation) :
            base(t, _target, _splash, _damage, effectType, layer, _rotation)
        {
            texture = Game1.Images["bullet"];
            DrawColor = GameColors.Black;
        }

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
