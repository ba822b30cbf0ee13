/*
 * Sets up a purple buff tower with a 2200 cooldown and the speed buff range, which fires speed
 * buff projectiles and can make new towers of its own kind for a given tile and layer.
 */
using InkTD.Entities.Projectiles;
using Microsoft.Xna.Framework;


namespace InkTD.Entities.Towers.BuffTowers
{
    class SpeedBuffTower : BuffTower
    {
         public SpeedBuffTower(Point p, int layer)
            : base(p,layer)
        {
             cooldown = 2200;
            fireSound = "powerup2";
            smartTargeting = true;
            // makeBullet passes this effect type on to each projectile.
            effectType = "SpeedBuff";
            texture = Game1.Images["speedbufftower"];
            turret.texture = Game1.Images["speedbuffturret"];
            // The turret takes its size from its texture, so it is placed again with the new one.
            initPosition(p, myPos, size);
            DrawColor = GameColors.PurpleHeart;
            radius = SPEED_BUFF_TOWER_RANGE;
        }

         /// <summary>
         /// Builds a new tower through the constructor, so none of this tower's current state
         /// carries over.
         /// </summary>
         public override Tower makeTower(Point p,int layer){
             return new SpeedBuffTower(p,layer);
         }

         public override Projectile makeBullet(Vector2 shootingAt, float rotation){
             return new SpeedBuffProjectile(this,shootingAt,splash,damage,effectType, layer,rotation);
         }

    }
}
