using InkTD.Entities.Towers;
using InkTD.Entities.Towers.BuffTowers;
using Microsoft.Xna.Framework;
using InkTD.Entities.Effects;

namespace InkTD.Entities.Projectiles
{
    class DamageBuffProjectile : Projectile
    {
        private int duration = 6000;

        public DamageBuffProjectile(Tower source, Vector2 _target, float _splash, int _damage, string effectType, int layer, float _rotation) :
            base(source, _target, _splash, _damage, effectType, layer, _rotation)
        {
            texture = Game1.Images["bullet"];
            changeColor(GameColors.BarnRed);
            // Set after the base constructor, so the hit in destroyMe applies this effect to
            // towers in range instead of enemies.
            targetsTowers = true;
        }

        override public void runEffect(Entity target)
        {
            if (!target.effects.ContainsKey(effectType))
            {
                // Assumes the source tower is a BuffTower; the buff amount is that tower's damage.
                Effect activeEffect = new DamageBuffEffect(target, ((BuffTower)this.myTower).damage, duration);
                activeEffect.causeEffect();
                target.effects.Add(effectType, activeEffect); 
            }
            else
            {
                // A repeat hit refreshes the timer, so buffs never stack.
                target.effects[effectType].timeLeft = duration;
            }           
        }

    }
}
