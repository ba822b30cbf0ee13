/*
 * Halves the cooldown of the tower it targets when applied and doubles it again when reversed,
 * with the given duration as its time left.
 */
using InkTD.Entities;
using InkTD.Entities.Towers;

namespace InkTD.Entities.Effects
{
    class SpeedBuffEffect : Effect
    {
        /// <summary>
        /// Both effect methods cast target to Tower, so the target must be a tower.
        /// </summary>
        public SpeedBuffEffect(Entity target,int duration)
            :base()
        {
            name="Speed Buff Effect";
            timeLeft = duration;
            this.target = target;
        }

        /// <summary>
        /// Attack and fire speed increased by 2x
        /// </summary>
        public override void causeEffect()
        {
            ((Tower)target).cooldown /= 2;
        }

        public override void reverseEffect()
        {
            ((Tower)target).cooldown *= 2;
        }
    }
}
