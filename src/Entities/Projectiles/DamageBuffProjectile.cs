/*
 * Projectile that lands on towers rather than enemies and gives each non-immune tower it hits a
 * DamageBuffEffect lasting 3000 ms, or resets the timer of one already held under the same
 * effectType key.
 */
using InkTD;
using InkTD.Entities.Effects;
using InkTD.Entities.Towers;
using Microsoft.Xna.Framework;

namespace InkTD.Entities.Projectiles
{
    class DamageBuffProjectile : Projectile
    {
        int duration = 3000;
        public DamageBuffProjectile(Tower source, Vector2 _target, float _splash, int _damage, string effectType, int layer, float _rotation)
            : base(source, _target, _splash, _damage, effectType, layer, _rotation)
        {
            // Makes Projectile.destroyMe search the layer's towers instead of its enemies.
            targetsTowers = true;
            texture = Game1.Images["poisonbullet"];
            changeColor(GameColors.Red);
            effectType = "damagebuff";
        }

        public override void runEffect(Entity target)
        {
            if (!target.immuneToEffects)
            {
                // Keyed by effectType, so a repeat hit refreshes the timer instead of stacking a
                // second buff.
                if (!target.effects.ContainsKey(effectType))
                {
                    Effect effect = new DamageBuffEffect(target, duration);
                    effect.causeEffect();
                    target.effects.Add(effectType, effect);
                }
                else
                {
                    target.effects[effectType].timeLeft = duration;
                }
            }
        }
    }
}
