/*
 * Spawns one wave of identical enemies from a single spawn point. startWave stores a completion
 * callback and spawns the first enemy; spawnEnemy then schedules itself on an animator timer every
 * spawnRate until the count runs out, then pays the bonus and calls the callback. numEnemies is
 * reset to maxNumEnemies at the end, so the same Wave can be started again.
 */
using System;
using InkTD.Animation;
using InkTD.Entities.Enemies;


namespace InkTD
{
    public class Wave
    {
        public string message;
        public int maxNumEnemies;
        public int numEnemies;
        public int spawnRate;
        public int time;
        public int waveTimer;
        public int bonus;
        public EnemyType spawnType;
        public SpawnPoint sp;
        public Action callback;

        public enum EnemyType
        {
            BASIC_ENEMY,
            FAST_ENEMY,
            IMMUNE_ENEMY,
            STRONG_ENEMY,
            MINIBOSS_ENEMY,
            BOSS_ENEMY
        }

        public Wave(string message, int enemies, int rate, int waveTimer, EnemyType type, SpawnPoint sp, int bonus)
        {
            this.message = message;
            // numEnemies counts down while spawning; maxNumEnemies keeps the total for the reset.
            numEnemies = maxNumEnemies = enemies;
            spawnRate = rate;
            spawnType = type;
            this.sp = sp;
            this.waveTimer = waveTimer;
            this.bonus = bonus;
        }

        public void startWave(Action a)
        {
            callback = a;
            spawnEnemy();
        }

        public void spawnEnemy() {
            Enemy newEnemy = null;

            switch (spawnType) {
                case EnemyType.BASIC_ENEMY:
                    // Every kind starts on the tile at the spawn point's first grid point and
                    // follows its way points.
                    newEnemy = new BasicEnemy(sp, sp.layer, sp.myGrid.getTile(sp.gridPoints[0]).myPos, sp.wayPoints);
                    break;
                case EnemyType.FAST_ENEMY:
                    newEnemy = new FastEnemy(sp, sp.layer, sp.myGrid.getTile(sp.gridPoints[0]).myPos, sp.wayPoints);
                    break;
                case EnemyType.IMMUNE_ENEMY:
                    newEnemy = new ImmuneEnemy(sp, sp.layer, sp.myGrid.getTile(sp.gridPoints[0]).myPos, sp.wayPoints);
                    break;
                case EnemyType.STRONG_ENEMY:
                    newEnemy = new StrongEnemy(sp, sp.layer, sp.myGrid.getTile(sp.gridPoints[0]).myPos, sp.wayPoints);
                    break;
                case EnemyType.MINIBOSS_ENEMY:
                    newEnemy = new MinibossEnemy(sp, sp.layer, sp.myGrid.getTile(sp.gridPoints[0]).myPos, sp.wayPoints);
                    break;
                case EnemyType.BOSS_ENEMY:
                    newEnemy = new BossEnemy(sp, sp.layer, sp.myGrid.getTile(sp.gridPoints[0]).myPos, sp.wayPoints);
                    break;
            }

            sp.enemies.Add(newEnemy);
            
            // Example: with 3 enemies, the first call leaves 2 and schedules another; the third
            // call reaches 0 and ends the wave.
            numEnemies--;
            if (numEnemies > 0)
            {                
                Animator.AddTimer(spawnRate, spawnEnemy);
            }
            else
            {
                numEnemies = maxNumEnemies;
                GUI.BuyDock.GIMMEMONEY(bonus);
                // callback is set only by startWave, so a wave must be started through it for this
                // call to work.
                callback();
            }


        }
    }
}
