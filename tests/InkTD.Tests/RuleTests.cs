/*
 * Checks single rules of the game directly: animation replacement and finishing, ice and poison
 * effects, the screen-to-cell mapping and the sound bank. The animator test builds its own
 * animators and needs no game thread. The others run through f.On on the game's thread, but build
 * their own objects or call static helpers instead of playing the game.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using InkTD.Animation;
using InkTD.Entities.Enemies;
using InkTD.Entities.Projectiles;
using InkTD.Entities.Towers;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Xunit;

namespace InkTD.Tests
{
    /// <summary>
    /// Rules the jobs rest on, where a fault could hide that no job's test reaches. They never step
    /// the shared game, so they hold whenever they run.
    /// </summary>
    [Collection("Game")]
    public class RuleTests
    {
        readonly GameFixture f;

        public RuleTests(GameFixture fixture)
        {
            f = fixture;
        }

        /// <summary>
        /// Only the elapsed time matters to these Update calls, so the total stays zero.
        /// </summary>
        static GameTime Frame(int ms) { return new GameTime(TimeSpan.Zero, TimeSpan.FromMilliseconds(ms)); }

        [Fact]
        public void AnimatorRefusesOrReplacesARunningAnimation()
        {
            FloatAnimator animator = new FloatAnimator();
            Ref<float> value = 0;
            // The last argument set to true lets this animation replace one already running on the
            // value.
            AnimatedVal<float> first = animator.Add(value, 0.1f, 10f, true);
            bool firstFinished = false;
            first.OnFinish = () => firstFinished = true;

            // Without it, a second animation on a busy value is refused and Add returns null.
            Assert.Null(animator.Add(value, 0.1f, 5f));
            animator.Update(Frame(50));
            // Moving at 0.1 a millisecond for 50 ms takes the value from 0 to 5.
            Assert.Equal(5f, value.Value, 3);

            AnimatedVal<float> second = animator.Add(value, 0.1f, 0f, true);
            // Replacing finishes the first animation at once, but its OnFinish callback runs on
            // the next Update.
            Assert.True(first.Finished);
            animator.Update(Frame(20));
            Assert.True(firstFinished);
            Assert.Same(second, value.Animation);
            // From 5 down toward 0 at 0.1 a millisecond, 20 ms leaves 3.
            Assert.Equal(3f, value.Value, 3);
            animator.Update(Frame(100));
            // 100 ms would go past 0, but the value stops at its end and the animation is cleared.
            Assert.Equal(0f, value.Value);
            Assert.Null(value.Animation);

            // An animation that starts at its end, such as a zero timer, finishes on its first step.
            bool atEndFinished = false;
            animator.Add(value, 0.1f, 0f).OnFinish = () => atEndFinished = true;
            animator.Update(Frame(16));
            Assert.True(atEndFinished);
            Assert.Null(value.Animation);
            RotationAnimator turner = new RotationAnimator();
            Ref<float> angle = 1f;
            // Already at its target, like the float case above, so one step finishes it.
            turner.Add(angle, 0.01f, 1f);
            turner.Update(Frame(16));
            Assert.Null(angle.Animation);
        }

        [Fact]
        public void IceAndPoisonSlowForTheirTimeButNotImmuneEnemies()
        {
            f.On(() =>
            {
                SpawnPoint sp = EnemyManager.spawnList[4][0];
                Tower tower = new FreezeTower(new Point(14, 0), 4);
                Enemy boss = new BossEnemy(sp, 4, sp.wayPoints[0], sp.wayPoints);
                Enemy immune = new ImmuneEnemy(sp, 4, sp.wayPoints[0], sp.wayPoints);
                try
                {
                    Projectile ice = new IceProjectile(tower, boss.myPos, 100, 0, "Ice", 4, 0);
                    ice.runEffect(boss);
                    ice.runEffect(boss);
                    ice.runEffect(immune);
                    // Two ice hits slow the boss once: 0.3 × 0.7 gives 0.21, not 0.147.
                    Assert.Equal(0.3f * 0.7f, boss.movementSpeed, 4);
                    Assert.Empty(immune.effects);
                    // 1000 ms in 20 ms frames runs the ice out and restores the speed.
                    for (int t = 0; t < 1000; t += 20) boss.Update(Frame(20));
                    Assert.Empty(boss.effects);
                    Assert.Equal(0.3f, boss.movementSpeed, 4);

                    Projectile poison = new PoisonProjectile(tower, boss.myPos, 15, 0, "Poison", 4, 0);
                    poison.runEffect(boss);
                    poison.runEffect(immune);
                    Assert.Empty(immune.effects);
                    int poisoned = 0;
                    for (; boss.effects.ContainsKey("Poison"); poisoned += 20) boss.Update(Frame(20));
                    // Counts the poison's time in 20 ms frames: about 6000 ms.
                    Assert.InRange(poisoned, 5980, 6020);
                    Assert.Equal(0.3f, boss.movementSpeed, 4);
                    Assert.True(boss.health.X < BossEnemy.HEALTH);
                    Assert.Equal(ImmuneEnemy.HEALTH, immune.health.X);
                }
                finally
                {
                    // Both enemies are marked dead whether or not an assert failed.
                    boss.alive = immune.alive = false;
                }
            });
        }

        [Fact]
        public void AScreenPointMapsToTheGridCellUnderIt()
        {
            f.On(() =>
            {
                Assert.Equal(new Point(0, 0), Tile.getPointFromVector2(new Vector2(200, 110)));
                Assert.Equal(new Point(6, 3), Tile.getPointFromVector2(new Vector2(460, 250)));
                Assert.Equal(new Point(14, 9), Tile.getPointFromVector2(new Vector2(850, 570)));
                // (60, 60) lies off the grid and maps to a negative column.
                Assert.True(Tile.getPointFromVector2(new Vector2(60, 60)).X < 0);
            });
        }

        [Fact]
        public void TheSoundBankHoldsACueForEveryName()
        {
            f.On(() =>
            {
                Dictionary<string, string> names = (Dictionary<string, string>)GameFixture.Get(typeof(AudioManager), "soundNames");
                foreach (string name in names.Keys)
                    AudioManager.play(name);
                AudioEngine engine = (AudioEngine)GameFixture.Get(typeof(AudioManager), "audioEngine");
                List<Cue> cues = (List<Cue>)GameFixture.Get(typeof(AudioEngine), "ActiveCues", engine);
                // Every sound file the names map to must be among the active cues after playing
                // each name once.
                Assert.Subset(cues.Select(c => c.Name).ToHashSet(), names.Values.ToHashSet());
                engine.Update();
            });
        }
    }
}
