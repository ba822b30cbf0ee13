/*
 * Slows an enemy by multiplying its movementSpeed by 0.7, and undoes this by dividing by 0.7. For
 * example, speed 2 becomes 1.4 and then returns to 2. The target must be an Enemy or the casts
 * throw.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace InkTD.Entities.Effects
{
    class IceEffect : Effect
    {
        public IceEffect(Entity targ, int duration)
        {
            name = "Ice Effect";
            timeLeft = duration;
            target = targ;
        }

        public override void causeEffect()
        {
            ((Enemy)target).movementSpeed *= 0.7f;
        }

        public override void reverseEffect()
        {
            ((Enemy)target).movementSpeed /= 0.7f;
        }
    }
}
