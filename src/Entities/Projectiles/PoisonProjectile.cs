/*
 * Green bullet that poisons what it splashes: each non-immune target gets a PoisonEffect for 6000
 * ms, and a target already holding an effect under this effectType key has its timer reset
 * instead.
 */
using Microsoft.Xna.Framework;
using InkTD.Entities.Effects;

namespace InkTD.Entities.Projectiles
{
    class PoisonProjectile : Projectile
    {
        private int duration = 6000;

        public PoisonProjectile(Tower source, Vector2 _target, float _splash, int _damage, string effectType, int layer, float _rotation) :
            base(source, _target, _splash, _damage, effectType, layer, _rotation)
        {
            texture = Game1.Images["bullet"];
            changeColor(GameColors.ScreaminGreen);
        }

        public override void runEffect(Entity target)
        {
            if (!target.immuneToEffects)
            {
                // A repeat hit only refreshes the duration; the effect is neither re-created nor
                // stacked.
                if (!target.effects.ContainsKey(effectType))
                {
                    Effect activeEffect = new PoisonEffect(target, 2, duration);
                    activeEffect.causeEffect();
                    target.effects.Add(effectType, activeEffect);
                }
                else
                {
                    target.effects[effectType].timeLeft = duration;
                }
            }
        }

    }
}
