/*
 * A projectile that targets towers, using the poison bullet image tinted pink; on a hit, runEffect
 * gives the target a SpeedBuffEffect unless the target is immune to effects.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace InkTD.Entities.Projectiles
{
    class SpeedBuffProjectile : Projectile
    {

        int duration = 3000;
        public SpeedBuffProjectile(Tower source, Vector2 _target, float _splash, int _damage, string effectType, int layer, float _rotation)
            : base(source, _target, _splash, _damage, effectType, layer, _rotation)
        {
            targetsTowers = true;
            texture = Game1.Images["poisonbullet"];
            effectType = "speedbuff";
            DrawColor = GameColors.Shockingpink;
        }

        public override void runEffect(Entity target)
        {
            if (!target.immuneToEffects)
            {
                // There is one effect per key. The first hit creates it and calls causeEffect once
                // before storing it, and later hits only reset timeLeft to 3000, so repeated hits
                // extend the buff instead of stacking it.
                if (!target.effects.ContainsKey(this.effectType))
                {
                    Effect ef = new InkTD.Entities.Effects.SpeedBuffEffect(target, duration);
                    ef.causeEffect();
                    target.effects.Add(this.effectType, ef);
                }
                else
                {
                    target.effects[this.effectType].timeLeft = duration;
                }
            }
        }
    }
}
