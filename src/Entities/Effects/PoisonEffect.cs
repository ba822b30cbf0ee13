/*
 * Slows and drains an Enemy target. causeEffect scales movementSpeed by 0.7 and reverseEffect
 * divides by 0.7 to restore it, and each Update after the base tick subtracts damagePerMS through
 * changeHealthViaPoison while timeLeft stays above zero.
 */
using Microsoft.Xna.Framework;


namespace InkTD.Entities.Effects
{
    class PoisonEffect : Effect
    {

        float damagePerMS;

        public PoisonEffect(InkTD.Entity target, float damagePerMS, int duration)
        {
            this.name = "Poison Effect";
            this.timeLeft = duration;
            this.target = target;
            this.damagePerMS = damagePerMS;

        }

        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);
            if (timeLeft > 0)
            {
                ((Enemy)target).changeHealthViaPoison(-1 * damagePerMS);
            }
        }

        public override void causeEffect()
        {
            ((Enemy)target).movementSpeed *= .7f ;
        }

        public override void reverseEffect()
        {
            ((Enemy)target).movementSpeed /= .7f;
        }
    }
}
