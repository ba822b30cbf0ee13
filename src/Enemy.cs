/*
 * Moves an enemy along its waypoint list through chained movement animations, tracks its health,
 * and pays out money and plays a death effect when it dies. setUpAnimation marks the current
 * waypoint's tile as visited, advances wayPointOn, and queues a move to the next waypoint whose
 * finish callback calls setUpAnimation again. When the waypoints run out, the enemy is handed to a
 * random spawn point on the next layer, or on layer 0. Direct hits and poison both pay out only
 * once, but they report the death to the spawn point in different ways.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using Microsoft.Xna.Framework;
using ProjectMercury;
using ProjectMercury.Emitters;
using InkTD.Animation;
using InkTD.GUI;
using Microsoft.Xna.Framework.Graphics;

namespace InkTD
{
    public abstract class Enemy : Entity
    {
        /// <summary>
        /// Width and height of the health bar in pixels; the bar is centred horizontally on the
        /// enemy and placed at the top edge of its size.
        /// </summary>
        public static Point HEALTHBARSIZE = new Point(25, 5);
        public float movementSpeed = 1;
        public int wayPointOn = 0;
        /// <summary>
        /// X holds current health and Y holds maximum health; initHealth sets both to the same
        /// value.
        /// </summary>
        public Vector2 health;
        public SpawnPoint spawnPoint;
        /// <summary>
        /// Pixel positions; dividing one by Tile.tileSize gives the tile index that setUpAnimation
        /// marks as visited.
        /// </summary>
        public List<Vector2> wayPoints;
        public Wave.EnemyType myType;
        public ParticleEffect deathParticle;
        public float moneyGained = 1;

        /// <summary>
        /// Set on the first lethal hit so that BuyDock.GIMMEMONEY runs at most once per enemy.
        /// </summary>
        private bool hasPaidOut = false;

        public Enemy(SpawnPoint sp, int layer, Vector2 position, List<Vector2> wayPoints)
        {
            this.layer = layer;
            this.spawnPoint = sp;
            this.myPos = position;
            this.wayPoints = wayPoints;
            // Starts the waypoint chain, so position, wayPoints and layer must already be set
            // before this call.
            setUpAnimation();

            // The death effect is recoloured and initialised here; Update and Draw keep advancing
            // and rendering it even after death, so the burst can finish playing.
            deathParticle = Game1.myContent.Load<ParticleEffect>(@"Particles\EnemyDeath").DeepCopy();
            deathParticle[0].ParticleTexture = Game1.Images["graphiteparticle"];
            deathParticle[0].ReleaseColour = GameColors.Gray.ToVector3();
            deathParticle.Initialise();
        }

        public void initHealth(int maxHealth)
        {
            health = new Vector2(maxHealth);
        }

        /// <summary>
        /// Applies a signed change clamped at zero and returns true only on the call that kills.
        /// For example, health 30 with change -50 gives 0, which triggers the effect, calls
        /// killEnemy with the projectile and pays moneyGained; later calls return false at once.
        /// </summary>
        public bool changeHealth(int change, Projectile p)
        {
            if (!alive) return false;
            health.X = Math.Max(0, health.X + change);
            if (health.X == 0)
            {
                deathParticle.Trigger(myPos);
                spawnPoint.killEnemy(this, p);
                alive = false;
                if (!hasPaidOut)BuyDock.GIMMEMONEY(moneyGained);
                hasPaidOut = true;
                return true;
            }
            return false;
        }
        public float getHealthPercentage()
        {
            return health.X / health.Y;
        }
        /// <summary>
        /// Runs once from the constructor and then as the OnFinish callback of each movement
        /// animation, so every finished leg starts the next one until the enemy dies or the list
        /// ends.
        /// </summary>
        public void setUpAnimation()
        {
            if (alive)
            {
                if (wayPointOn < wayPoints.Count)
                {
                    Point nextPoint = new Point((int)(wayPoints[wayPointOn].X / Tile.tileSize.X), (int)(wayPoints[wayPointOn].Y / Tile.tileSize.Y));
                    LayerManager.layers[layer].tiles[nextPoint.X, nextPoint.Y].tileVisited(this);
                    wayPointOn++;
                    if (wayPointOn < wayPoints.Count)
                    {
                        var ani = Animator.v2Animator.Add(myPos, movementSpeed, wayPoints[wayPointOn], true);
                        ani.OnFinish = setUpAnimation;
                    }
                    else
                    {
                        // Moves down only when a next layer exists and its index is below
                        // Drill.levelDrilling. For example, with three layers and levelDrilling 1,
                        // an enemy finishing layer 0 respawns on layer 1, while one finishing
                        // layer 1 goes back to layer 0.
                        if (layer < LayerManager.layers.Count - 1 && layer < Entities.Drill.levelDrilling)
                        {
                            int spawnIndex = Utility.random.Next(EnemyManager.spawnList[layer + 1].Count);
                            EnemyManager.spawnList[layer + 1][spawnIndex].respawnEnemy(this);
                        }
                        else
                        {
                            int spawnIndex = Utility.random.Next(EnemyManager.spawnList[0].Count);
                            EnemyManager.spawnList[0][spawnIndex].respawnEnemy(this);
                        }
                    }
                }
            }
        }
        internal void DrawHealth(SpriteBatch sb)
        {
            if (!alive) return;
            // Shown only once the enemy is damaged: the red bar has full width and the green bar
            // is scaled by the health ratio, so 40% health gives a width of 10 out of 25.
            if (getHealthPercentage() < 1)
            {
                Rectangle outer = new Rectangle((int)(myPos.Value.X - HEALTHBARSIZE.X / 2f), (int)(myPos.Value.Y - size.Y / 2), HEALTHBARSIZE.X, HEALTHBARSIZE.Y);
                Rectangle inner = new Rectangle((int)(myPos.Value.X - HEALTHBARSIZE.X / 2f), (int)(myPos.Value.Y - size.Y / 2), (int)(HEALTHBARSIZE.X * getHealthPercentage()), HEALTHBARSIZE.Y);
                sb.Draw(Game1.Images["healthbar"], outer, GameColors.Redpigment);
                sb.Draw(Game1.Images["healthbar"], inner, GameColors.UFOGreen);
            }
        }
        /// <summary>
        /// Same clamping as changeHealth, but it takes a float change, calls killEnemyLater with no
        /// projectile, and returns nothing.
        /// </summary>
        internal void changeHealthViaPoison(float change)
        {
            if (!alive) return;
            health.X = Math.Max(0, health.X + change);
            if (health.X == 0)
            {
                deathParticle.Trigger(myPos);
                spawnPoint.killEnemyLater(this,null);
                if (!hasPaidOut)BuyDock.GIMMEMONEY(moneyGained);
                hasPaidOut = true;
                alive = false;
                
            }
        }

        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);
            // Runs even after death so the death particles keep moving.
            deathParticle.Update((float)gameTime.ElapsedGameTime.TotalSeconds);
        }

        public override void Draw(SpriteBatch spriteBatch)
        {
            if (alive)
            {
                base.Draw(spriteBatch);
            }
            Game1.particleRenderer.RenderEffect(deathParticle, spriteBatch);
        }
    }
}
