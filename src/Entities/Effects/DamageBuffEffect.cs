/*
 * Multiplies a Tower target's damage by 4 in causeEffect and divides it by 4 in reverseEffect, so
 * the two must run in pairs; a target that is not a Tower throws InvalidCastException.
 */
using Microsoft.Xna.Framework;


namespace InkTD.Entities.Effects
{
    class DamageBuffEffect : Effect
    {


        public DamageBuffEffect(InkTD.Entity target, int duration)
        {
            this.name = "Damage Buff Effect";
            this.timeLeft = duration;
            this.target = target;
            
        }

        public override void causeEffect()
        {
            ((Tower)target).damage *= 4;
        }

        public override void reverseEffect()
        {
            ((Tower)target).damage /= 4;
        }
    }
}
