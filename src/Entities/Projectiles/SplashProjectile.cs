/*
 * An orange projectile whose first explosion emitter releases 100 particles with a speed value of
 * 0 and variation of 100; Update adds nothing to the base and runEffect is empty, so a hit applies
 * no effect of its own.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace InkTD.Entities.Projectiles
{
    class SplashProjectile : Projectile
    {
        public SplashProjectile(Tower source, Vector2 _target, float _splash, int _damage, string effectType, int layer, float _rotation) : base(source, _target, _splash, _damage, effectType, layer, _rotation)
        {
            texture = Game1.Images["bullet"];
            changeColor(GameColors.Pumpkin);
            explosionParticle[0].ReleaseSpeed = new ProjectMercury.VariableFloat{Value = 0, Variation = 100};
            explosionParticle[0].ReleaseQuantity = 100;


        }
        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);

        }

        public override void runEffect(Entity target)
        {

        }
    }
}
