/*
 * A projectile drawn with the "bullet" image tinted lemon. Its movement and hit handling come from
 * the base Projectile class. Its runEffect has an empty body, so a hit from this type applies
 * nothing extra through that method.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using InkTD.Animation;

namespace InkTD.Entities.Projectiles
{
    class SpriteProjectile : Projectile
    {

        public SpriteProjectile(Tower source, Vector2 _target,
                                 float _splash, int _damage, string effectType, int layer, float _rotation)
            : base(source, _target, _splash, _damage, effectType, layer, _rotation)
        {
            texture = Game1.Images["bullet"];

            changeColor(GameColors.Lemon);
        }

        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);
        }

        public override void runEffect(Entity target)
        {

        }
    }
}
