/*
 * Places drills that chain down through the layers. Each Drill marks its tile and starts the enemy
 * spawn points next to it. On middle layers it also starts a timer whose end calls
 * drillToNextLevel, which builds the next Drill one layer lower at the same cell. The first-layer
 * drill waits for startGame to start that timer. The last-layer drill instead starts the survival
 * timer at once, and that timer ends in victory. Static fields expose the timers and the depth
 * reached.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using InkTD.Animation;
using ProjectMercury.Emitters;

namespace InkTD.Entities
{
    public class Drill : Entity
    {
        public static AnimatedVal<float> drillProgress;
        public static AnimatedVal<float> timeToSurvive;
        public static AnimatedVal<float> timeLeftInGame;
        public static int levelDrilling = 0;

        public static int drillSpeed = 80000;
        public static int endTimeToSurvive = 100 * 1000;
        /// <summary>
        /// Static initializers run once, when Drill is first used, so LayerManager.layers must be
        /// filled by then. Later changes to drillSpeed do not update this value. With 4 layers it
        /// is 80000 * 3 + 100000 = 340000: three drilling timers plus the survival timer.
        /// </summary>
        public static int totalTimeInGame = drillSpeed * (LayerManager.layers.Count-1) + endTimeToSurvive;

        public Drill(Point p, int layer)
        {
            if (layer == 0)
                texture = Game1.Images["pencildrill"];
            else
                texture = Game1.Images["pencilinside"];
            this.layer = layer;
            

            //set tile drilled to used
            LayerManager.layers[layer].tiles[p.X, p.Y].holdEntity = this;

            //if on first layer mark all tiles below as not buildable
            if (layer == 0)
            {
                // The loop starts at layer 0, so the tile under this cell becomes unbuildable on
                // every layer.
                for (int i = layer; i < LayerManager.layers.Count; i++)
                {
                    LayerManager.layers[i].tiles[p.X, p.Y].isBuildable = false;
                }
            }

            initPosition(p, new Vector2((p.X + .5f) * Tile.tileSize.X + Tile.offset.X, (p.Y + .5f) * Tile.tileSize.Y + Tile.offset.Y), Tile.tileSize);


            if(layer != 0 && layer < LayerManager.layers.Count - 1)
            {
                //trigger enemy spawning
                setSpawning();

                drillProgress = Animator.AddTimer(drillSpeed, drillToNextLevel);

                AudioManager.play("pencilsharpen");
            }
            else if(layer == LayerManager.layers.Count - 1)
            {
                setSpawning();

                NaviManager.AddNavi(DrillProgress.blobs[layer].myPos.Value, GameColors.TickleMePink, -1);
                // On the last layer, drillToNextLevel takes its else branch here and starts the
                // survival timer immediately.
                drillToNextLevel();
            }

            //quick hack to prevent too large numerical errors from sin and cos functions
            AnimatedVal<float> r = Animator.floatAnimator.Add(rotation, .002f, (float)Math.PI * 2, true);
            r.OnFinish = restartRotation;
        }

        public void startGame()
        {
            setSpawning();
            
            //show timebar
            if(timeLeftInGame == null)
            {
                // The null check keeps a single game-length timer even if startGame runs again.
                // drillProgress below is replaced on each call.
                timeLeftInGame = Animator.AddTimer(totalTimeInGame, end);
            }

            //start initial drilling animation
            Console.WriteLine(Drill.levelDrilling+" Layer: "+layer);
            drillProgress = Animator.AddTimer(drillSpeed, drillToNextLevel);
            AudioManager.play("pencilsharpen");
            
        }

        public void restartRotation()
        {
            // Resetting to 0 before re-adding keeps the angle between 0 and 2π. Re-registering
            // this method as OnFinish keeps the spin going.
            rotation.Value = 0;
            AnimatedVal<float> r = Animator.floatAnimator.Add(rotation, .002f, (float)Math.PI * 2, true);
            r.OnFinish = restartRotation;
        }

        public void end()
        {
        }

        public void drillToNextLevel()
        {
            if (layer < LayerManager.layers.Count-1)
            {
                NaviManager.AddNavi(DrillProgress.blobs[layer+1].myPos.Value, GameColors.Cyan, -1);

                // levelDrilling is raised before the new Drill is built, so DrillProgress reads
                // the new layer while that drill's constructor starts the next timer.
                levelDrilling++;
                new Drill(gridPos, layer + 1);
            }
            else
            {
                timeToSurvive = Animator.AddTimer(endTimeToSurvive, victory);
            }
        }

        public void victory()
        {
            Game1.game1.runVictory();
        }

        public void setSpawning()
        {
            //enablespawning for enemie basec
            Point p;
            for(int i = 0; i < EnemyManager.spawnList[layer].Count; i++)
            {
                p = EnemyManager.spawnList[layer][i].startTile;
                // This is Chebyshev distance 1: only the eight cells around the drill count, not
                // the drill's own cell.
                if(Math.Max(Math.Abs(p.X - gridPos.X), Math.Abs(p.Y - gridPos.Y)) == 1)
                {
                    if(!EnemyManager.spawnList[layer][i].startSpawning)
                    {
                        EnemyManager.spawnList[layer][i].startSpawningEnemies();
                    }
                }
            }
        }

    }
}
