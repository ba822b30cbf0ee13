/*
 * Defines a projectile that puts an IceEffect on whatever it hits. It draws with the shared
 * "bullet" texture tinted GameColors.Iceberg, and it moves the same way as the base Projectile.
 */
using InkTD.Entities.Effects;
using Microsoft.Xna.Framework;

namespace InkTD.Entities.Projectiles
{
    class IceProjectile:Projectile
    {
        public IceProjectile(Tower source, Vector2 _target, float _splash, int _damage, string effectType, int layer, float _rotation) :
            base(source, _target, _splash, _damage, effectType, layer, _rotation)
        {
            // This lookup needs Game1.LoadContent to have filled Images already.
            texture = Game1.Images["bullet"];
            changeColor(GameColors.Iceberg);
        }

        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);
        }

        public override void runEffect(Entity target)
        {
            if (!target.immuneToEffects)
            {
                // A target holds one effect per effectType key. The first hit creates the
                // IceEffect and calls causeEffect once; later hits only reset timeLeft to 1000, so
                // repeated hits extend the existing effect instead of stacking new ones.
                if (!target.effects.ContainsKey(effectType))
                {
                    Effect effect = new IceEffect(target, 1000);
                    effect.causeEffect();
                    target.effects.Add(effectType, effect);
                }
                else
                {
                    target.effects[effectType].timeLeft = 1000;
                }
            }
        }
    }
}
