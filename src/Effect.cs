/*
 * Base for timed effects on an entity: Update subtracts elapsed milliseconds from timeLeft and
 * calls reverseEffect when it reaches zero or below, while subclasses define both effect methods.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using InkTD.Animation;

namespace InkTD
{
    public abstract class Effect
    {
        public string name;
        public int timeLeft;
        public Entity target;

        public virtual void Update(GameTime gameTime) {
            timeLeft -= gameTime.ElapsedGameTime.Milliseconds;
            if (timeLeft <= 0) {    //expire effect.
                reverseEffect();
            }
        }

        public abstract void causeEffect();
        public abstract void reverseEffect();
    }
}
