/*
 * Runs the enemies of one path on one layer. The constructor turns the path's grid points into
 * tile positions used as waypoints and builds a wave list for that layer. startSpawningEnemies
 * schedules the first wave through an Animator timer. startWave passes finishWave to the Wave as a
 * callback, and finishWave moves onWave forward, wrapping to 0 at the end, then schedules the next
 * wave, so the waves repeat endlessly. spawnEnemy picks an enemy type from random thresholds for
 * the layer and reschedules itself. Update ticks the enemies and removes killed ones once their
 * death particles have ended.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using InkTD.Entities.Towers;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using InkTD.Animation;
using InkTD.Entities;
using InkTD.Entities.Enemies;
using InkTD.Entities.Projectiles;

namespace InkTD
{
    public class SpawnPoint
    {
        /// <summary>
        /// This index selects the Grid in LayerManager.layers, the wave list and the spawn odds in
        /// spawnEnemy.
        /// </summary>
        public int layer;
   
        /// <summary>
        /// The path in grid coordinates. Its first entry is the spawn tile, so the list must not be
        /// empty.
        /// </summary>
        public List<Point> gridPoints;
        /// <summary>
        /// World positions of the path tiles, in the same order as gridPoints. The same list object
        /// is handed to every enemy that spawns or respawns here.
        /// </summary>
        public List<Vector2> wayPoints;
        public Grid myGrid;
        public List<Enemy> enemies;
        /// <summary>
        /// Enemies already killed whose death particles are still playing, each paired with the
        /// projectile that killed it. Update finishes them later.
        /// </summary>
        private Dictionary<Enemy,Projectile> enemiesToKillOff;
        /// <summary>
        /// Index into waveList of the current or upcoming wave. It wraps back to 0 after the last
        /// wave.
        /// </summary>
        public int onWave;

        public Point startTile;

        public int waveTimer = 12000;
        /// <summary>
        /// The delay passed to Animator.AddTimer between successive spawnEnemy calls.
        /// </summary>
        public int spawnRate = 500;

        public bool startSpawning = false;

        public List<Wave> waveList;

        /// <summary>
        /// LayerManager.layers must already contain this layer's Grid. The constructor reads
        /// gridPoints[0], so an empty list throws here.
        /// </summary>
        public SpawnPoint(int layer, List<Point> gridPoints)
        {
            onWave = 0;
            startTile = gridPoints[0];
            this.layer = layer;
            myGrid = LayerManager.layers[layer];
            this.gridPoints = gridPoints;
            wayPoints = new List<Vector2>();
            foreach (Point p in gridPoints)
                wayPoints.Add(myGrid.getTile(p).myPos);

            enemies = new List<Enemy>();
            enemiesToKillOff = new Dictionary<Enemy, Projectile>();

            waveList = new List<Wave>();
            // Layers outside 0 to 4 get an empty wave list.
            if (layer == 0)
            {
                waveList.Add(new Wave("Basic Enemies", 10, 1000, 10000, Wave.EnemyType.BASIC_ENEMY, this,5));
                waveList.Add(new Wave("Fast Enemies", 6, 1000, 13000, Wave.EnemyType.FAST_ENEMY, this, 10));
                waveList.Add(new Wave("Basic Enemies", 20, 1000, 13000, Wave.EnemyType.BASIC_ENEMY, this, 5));
            }
            else if (layer == 1)
            {
                waveList.Add(new Wave("Basic Enemies", 20, 1000, 10000, Wave.EnemyType.BASIC_ENEMY, this,10));
                waveList.Add(new Wave("Fast Enemies", 10, 1000, 12000, Wave.EnemyType.FAST_ENEMY, this, 15));
                waveList.Add(new Wave("Strong Enemies", 4, 1000, 20000, Wave.EnemyType.STRONG_ENEMY, this, 20));
            }
            else if (layer == 2)
            {
                waveList.Add(new Wave("Basic Enemies", 20, 1000, 10000, Wave.EnemyType.BASIC_ENEMY, this, 10));
                waveList.Add(new Wave("Fast Enemies", 15, 1000, 10000, Wave.EnemyType.FAST_ENEMY, this, 20));
                waveList.Add(new Wave("Strong Enemies", 8, 1000, 15000, Wave.EnemyType.STRONG_ENEMY, this, 25));
                waveList.Add(new Wave("Miniboss", 2, 750, 15000, Wave.EnemyType.MINIBOSS_ENEMY, this, 35));
            }
            else if (layer == 3)
            {
                waveList.Add(new Wave("Strong Enemies", 15, 1000, 15000, Wave.EnemyType.STRONG_ENEMY, this, 40));
                waveList.Add(new Wave("Miniboss", 6, 1000, 15000, Wave.EnemyType.MINIBOSS_ENEMY, this, 50));
                waveList.Add(new Wave("Immune Enemies", 4, 1500, 20000, Wave.EnemyType.IMMUNE_ENEMY, this, 55));
            }
            else if (layer == 4)
            {
                waveList.Add(new Wave("Strong Enemies", 20, 1000, 15000, Wave.EnemyType.STRONG_ENEMY, this, 30));
                waveList.Add(new Wave("Miniboss", 6, 1000, 20000, Wave.EnemyType.MINIBOSS_ENEMY, this, 40));
                waveList.Add(new Wave("Immune Enemies", 30, 1000, 20000, Wave.EnemyType.IMMUNE_ENEMY, this, 50));
                waveList.Add(new Wave("Boss", 2, 1000, 20000, Wave.EnemyType.BOSS_ENEMY, this, 120));
            }
        }

        public void startSpawningEnemies()
        {
            Console.WriteLine("-------" + layer + "-------");
            Console.WriteLine("Start Timer: " + onWave);

            // Nothing starts right away: startWave runs only after the current wave's waveTimer
            // has elapsed.
            Animator.AddTimer(waveList[onWave].waveTimer, startWave);
        }

        public void finishWave()
        {
            Console.WriteLine("-------" + layer + "-------");
            Console.WriteLine("Finished Wave: " + onWave);
            // For example, with three waves, finishing wave 2 sets onWave to 3, which wraps to 0,
            // so the list starts over.
            onWave++;
            if (onWave >= waveList.Count)
            {
                onWave = 0;
            }
            Console.WriteLine("Next Wave: " + onWave);
            Console.WriteLine();
            Animator.AddTimer(waveList[onWave].waveTimer, startWave);
        }

        public void startWave()
        {
            // Handing finishWave to the wave chains the cycle: when a wave ends, it schedules the
            // start of the next one.
            waveList[onWave].startWave(finishWave);
            Console.WriteLine("-------" + layer + "-------");
            Console.WriteLine("Start Wave: " + onWave);
        }

        public void setPathUnbuildable()
        {
            // Makes every path tile unbuildable and gives it the unbuildable texture, so towers
            // cannot be placed on the route.
            foreach (Point p in gridPoints)
            {
                myGrid.getTile(p).isBuildable = false;
                myGrid.getTile(p).texture = Game1.Images["square_unbuildable"];
            }
        }

        public void killEnemyLater(Enemy e, Projectile p)
        {
            // A second request for an enemy that is already queued is ignored, so the first
            // projectile recorded is kept.
            if (!enemiesToKillOff.ContainsKey(e))
                enemiesToKillOff.Add(e, p);
        }

        public void killEnemy(Enemy e, Projectile p)
        {
            // The tower only loses its target if it was aiming at this enemy. setTarget then lets
            // it pick a new one.
            if (p != null && p.myTower is TurretedTower && ((TurretedTower)p.myTower).target == e)
            {
                ((TurretedTower)p.myTower).target = null;
                ((TurretedTower)p.myTower).setTarget();
            }

            // While the death particles are still running, the enemy stays in enemies, so it keeps
            // being updated and drawn. It is queued here, and Update calls killEnemy again once
            // the particle count reaches zero.
            if(e.deathParticle.ActiveParticlesCount > 0)
            {
                enemiesToKillOff.Add(e, p);
            }
            else
                enemies.Remove(e);
        }

        public void Update(GameTime time)
        {
            foreach (Enemy enemy in enemies)
            {
                enemy.Update(time);
            }

            // Enemies whose burst still runs stay queued for a later update.
            foreach (Enemy toKill in enemiesToKillOff.Keys.ToList())
            {
                // The keys are copied with ToList before the loop because entries are removed
                // inside it. Removing from a dictionary while enumerating it directly would throw.
                if (toKill.deathParticle.ActiveParticlesCount <= 0)
                {
                    // Its particle count is now zero, so killEnemy takes the removal branch. If
                    // the tower is still aiming at this enemy, it also clears and re-picks its
                    // target.
                    killEnemy(toKill, enemiesToKillOff[toKill]);
                    enemiesToKillOff.Remove(toKill);
                }
            }
        }

        /// <summary>
        /// This also draws enemies waiting in enemiesToKillOff, because they stay in enemies until
        /// their particles end.
        /// </summary>
        public void Draw(SpriteBatch sb)
        {
            foreach (Enemy enemy in enemies)
                enemy.Draw(sb);
        }

        /// <summary>
        /// Moves an enemy from its current spawn point's list into this one. It places the enemy at
        /// this path's start, resets its waypoint index to 0 and gives it this layer and this
        /// waypoint list. Removing before adding keeps a single entry, even when the enemy already
        /// belongs here.
        /// </summary>
        public void respawnEnemy(Enemy toSpawn)
        {
           

            toSpawn.spawnPoint.enemies.Remove(toSpawn);
            toSpawn.layer = layer;
            toSpawn.resetPosition(myGrid.getTile(gridPoints[0]).myPos);
            toSpawn.spawnPoint = this;
            toSpawn.wayPoints = wayPoints;
            toSpawn.wayPointOn = 0;
            toSpawn.setUpAnimation();
            enemies.Add(toSpawn);

        }

        public void spawnEnemy()
        {
            

            Enemy toAdd = null;
            // The thresholds below are cumulative and compared with <=. For example, on layer 1,
            // rand = 0.6 fails the 0.5 test, passes the 0.75 test and yields a FastEnemy.
            double rand = Utility.nextRand();

            switch (layer)
            {
                // 1
                case 0:
                    if (rand <= 0.9)
                        toAdd = new BasicEnemy(this, layer, myGrid.getTile(gridPoints[0]).myPos, wayPoints);
                    else
                        toAdd = new FastEnemy(this, layer, myGrid.getTile(gridPoints[0]).myPos, wayPoints);
                    break;
                //2
                case 1:
                    if (rand <= 0.5)
                        toAdd = new BasicEnemy(this, layer, myGrid.getTile(gridPoints[0]).myPos, wayPoints);
                    else if (rand <= 0.75)
                        toAdd = new FastEnemy(this, layer, myGrid.getTile(gridPoints[0]).myPos, wayPoints);
                    else
                        toAdd = new StrongEnemy(this, layer, myGrid.getTile(gridPoints[0]).myPos, wayPoints);
                    break;
                //3
                case 2:
                    if (rand <= 0.25)
                        toAdd = new BasicEnemy(this, layer, myGrid.getTile(gridPoints[0]).myPos, wayPoints);
                    else if (rand <= 0.50)
                        toAdd = new FastEnemy(this, layer, myGrid.getTile(gridPoints[0]).myPos, wayPoints);
                    else if (rand <= 0.75)
                        toAdd = new StrongEnemy(this, layer, myGrid.getTile(gridPoints[0]).myPos, wayPoints);
                    else
                        toAdd = new ImmuneEnemy(this, layer, myGrid.getTile(gridPoints[0]).myPos, wayPoints);
                    break;
                //4, 0.1: BASIC, 0.3: FAST, 0.7: STRONG, 1: IMMUNE
                case 3:
                    if (rand <= 0.1)
                        toAdd = new BasicEnemy(this, layer, myGrid.getTile(gridPoints[0]).myPos, wayPoints);
                    else if (rand <= 0.30)
                        toAdd = new FastEnemy(this, layer, myGrid.getTile(gridPoints[0]).myPos, wayPoints);
                    else if (rand <= 0.70)
                        toAdd = new StrongEnemy(this, layer, myGrid.getTile(gridPoints[0]).myPos, wayPoints);
                    else
                        toAdd = new ImmuneEnemy(this, layer, myGrid.getTile(gridPoints[0]).myPos, wayPoints);
                    break;
                //5
                case 4:
                    // On this layer a BasicEnemy appears only when rand is at most 0.01.
                    if (rand <= 0.01)
                        toAdd = new BasicEnemy(this, layer, myGrid.getTile(gridPoints[0]).myPos, wayPoints);
                    else if (rand <= 0.50)
                        toAdd = new FastEnemy(this, layer, myGrid.getTile(gridPoints[0]).myPos, wayPoints);
                    else if (rand <= 0.75)
                        toAdd = new StrongEnemy(this, layer, myGrid.getTile(gridPoints[0]).myPos, wayPoints);
                    else
                        toAdd = new ImmuneEnemy(this, layer, myGrid.getTile(gridPoints[0]).myPos, wayPoints);
                    break;
            }



            enemies.Add(toAdd);

            // spawnEnemy reschedules itself every time it runs, so once started it keeps spawning
            // every spawnRate, independent of the wave timers.
            Animator.AddTimer(spawnRate, spawnEnemy);
        }

        internal void DrawHealth(SpriteBatch sb)
        {
            // Draws health for the same enemies and in the same order as Draw.
            foreach (Enemy enemy in enemies)
                enemy.DrawHealth(sb);
        }
    }
}
