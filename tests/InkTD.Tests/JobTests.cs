/*
 * Plays the game's jobs in order as xUnit tests on the one game that GameFixture keeps for the
 * run, so each test starts from the state the one before it left. The assembly attribute puts
 * ByName in charge of ordering, which is why every test name starts with a zero-padded J number.
 * Tests reach private fields and static dictionaries through GameFixture.Get. They act either by
 * calling the MouseAction and key handlers the game has registered, or by moving the pointer and
 * calling DragAndDrop.OnDrop. Every body runs inside f.On, and game time moves only through
 * f.Step, in 16 ms frames of Game1.Update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using InkTD.Animation;
using InkTD.Entities;
using InkTD.Entities.Enemies;
using InkTD.Entities.Projectiles;
using InkTD.Entities.Towers;
using InkTD.GUI;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: TestCaseOrderer("InkTD.Tests.ByName", "InkTD.Tests")]

namespace InkTD.Tests
{
    /// <summary>Runs a class's tests in the order of their names.</summary>
    public class ByName : ITestCaseOrderer
    {
        /// <summary>
        /// Works for any ITestCase sequence; the sort is stable, so cases whose method names are
        /// equal keep the order xUnit gave them.
        /// </summary>
        public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> testCases) where T : ITestCase
        {
            // Ordinal order compares character codes, so J09 comes before J10 only because the
            // numbers are padded to two digits; J9 would sort after J10.
            return testCases.OrderBy(t => t.TestMethod.Method.Name, StringComparer.Ordinal);
        }
    }

    /// <summary>
    /// One test a job of shared/JOBS.md, played in order on the one shared game, through the
    /// handlers the game's own mouse and key actions call.
    /// </summary>
    [Collection("Game")]
    public class JobTests
    {
        /// <summary>
        /// Shared with RuleTests through the "Game" collection, so tests of either class see the
        /// same static game state.
        /// </summary>
        readonly GameFixture f;
        /// <summary>
        /// Static because xUnit builds a new JobTests for each test; J02 sets it and J09 and J11
        /// measure elapsed game time from it.
        /// </summary>
        static TimeSpan gameStarted;

        public JobTests(GameFixture fixture)
        {
            f = fixture;
        }

        /// <summary>
        /// Looks the member up on the target's runtime type. A wrong name makes GetProperty return
        /// null and the read throw a NullReferenceException; a wrong T throws an
        /// InvalidCastException.
        /// </summary>
        T Field<T>(object target, string name) { return (T)GameFixture.Get(target.GetType(), name, target); }
        /// <summary>
        /// This and the next three properties read the field again on each use, so they follow
        /// whatever object the game holds at that moment.
        /// </summary>
        TitleScreen Title { get { return Field<TitleScreen>(f.Game, "titleScreen"); } }
        BuyDock Dock { get { return Field<BuyDock>(f.Game, "buyDock"); } }
        LayerSwitcher Switcher { get { return Field<LayerSwitcher>(f.Game, "layerSwitcher"); } }
        string BigMessage { get { return Field<string>(f.Game, "bigMessage"); } }
        /// <summary>
        /// Returns Input's live static dictionary rather than a copy, which is how J02 can see the
        /// LeaveTitle entry removed.
        /// </summary>
        static Dictionary<string, MouseAction> Actions(string name) { return (Dictionary<string, MouseAction>)GameFixture.Get(typeof(Input), name); }
        static Grid Layer(int i) { return LayerManager.layers[i]; }
        static float Ink { get { return BuyDock.RealMoney; } }
        /// <summary>
        /// Flattens every spawn point of the layer, dead enemies included while they are still
        /// listed; J05 shows a killed enemy stays listed while its burst lasts.
        /// </summary>
        static IEnumerable<Enemy> Enemies(int layer) { return EnemyManager.spawnList[layer].SelectMany(s => s.enemies); }

        /// <summary>A screen point that the game maps to the cell on the visible layer.</summary>
        static Vector2 ScreenPoint(Point cell)
        {
            // Scans the game area in 4-pixel steps for a corner where both that point and the
            // point 12 pixels down and right map to the cell, then returns the middle of that
            // square.
            for (int y = 0; y < Game1.GAMEHEIGHT; y += 4)
                for (int x = 0; x < Game1.GAMEWIDTH; x += 4)
                    if (Tile.getPointFromVector2(new Vector2(x, y)) == cell && Tile.getPointFromVector2(new Vector2(x + 12, y + 12)) == cell)
                        return new Vector2(x + 6, y + 6);
            // Reached for a cell that no scanned point maps to, such as one off the grid.
            throw new ArgumentException("no screen point for " + cell);
        }

        /// <summary>Puts the pointer at v in the game's window and drops what is being dragged there.</summary>
        static void DropAt(Vector2 v)
        {
            // Setting (0,0) and reading the state back gives the offset the mouse state adds to a
            // set position; subtracting it makes the state read exactly v.
            Mouse.SetPosition(0, 0);
            MouseState origin = Mouse.GetState();
            Mouse.SetPosition((int)v.X - origin.X, (int)v.Y - origin.Y);
            // Checks the pointer really sits at v before the drop handler runs, so a failed move
            // shows here rather than as a missing tower.
            Assert.Equal(new Point((int)v.X, (int)v.Y), Mouse.GetState().Position);
            DragAndDrop.OnDrop();
        }

        /// <summary>Plays on without the sites that fall on the way ending the game first.</summary>
        static void KeepingDefeatAway(Action play)
        {
            // With zero sites to keep safe, no number of fallen sites ends the game; the finally
            // block puts back 10, the count J07 relies on, even when an assert throws inside.
            HermitageSite.numToKeepSafe = 0;
            try { play(); }
            finally { HermitageSite.numToKeepSafe = 10; }
        }

        /// <summary>A walking enemy of layer 0, made strong enough to outlive the towers' shots.</summary>
        Enemy Walker()
        {
            // Walking means alive with a running position animation. The search waits up to 30 s
            // of game time, and First throws if none has appeared by then.
            Func<IEnumerable<Enemy>> walking = () => Enemies(0).Where(e => e.alive && e.myPos.Animation != null);
            f.Step(30000, () => walking().Any());
            Enemy walker = walking().First();
            // Both components are set, current and maximum, so the walker counts as unhurt when
            // J05's check compares X with Y.
            walker.health = new Vector2(100000);
            return walker;
        }

        /// <summary>
        /// Icon indexes follow the dock's order, e.g. 0 is the basic tower bought in J04.
        /// </summary>
        Tower Buy(int icon, Point cell)
        {
            Dock.clickTower(icon);
            DropAt(ScreenPoint(cell));
            // Reads the current grid, not layer 0. When the drop built nothing, the tile holds
            // null and the cast returns null.
            return (Tower)LayerManager.CurrentGrid.tiles[cell.X, cell.Y].holdEntity;
        }

        [Fact]
        public void J01_StartShowsTheTitleScreen()
        {
            f.On(() =>
            {
                // Holds from the fixture's first RunOneFrame alone, before any Update step.
                Assert.True(Game1.showTitleScreen && Title.Visible && Title.showClick);
                Assert.Equal(70, Game1.Images.Count);
                Assert.Equal(2, Game1.Fonts.Count);
                AudioEngine engine = (AudioEngine)GameFixture.Get(typeof(AudioManager), "audioEngine");
                Assert.Contains(((List<Cue>)GameFixture.Get(typeof(AudioEngine), "ActiveCues", engine)), c => c.Name == "SneakySnitch");

                // Keeps the Ref itself, so later reads see the title width as it animates.
                Ref<float> width = Field<Ref<float>>(Title, "titleWidth");
                f.Step(300);
                // 300 ms in, the width is neither at its start nor at its end of 886.
                Assert.InRange(width.Value, 1, 885);
                Assert.True(Title.streamEffect.ActiveParticlesCount > 0);
                f.Draw();
                // The condition ends the stepping as soon as the width reaches 886, within at most
                // 3 s.
                f.Step(3000, () => width.Value >= 886);
                Assert.Equal(886, width.Value);
            });
        }

        [Fact]
        public void J02_AClickLeavesTheTitleAndStartsTheGame()
        {
            f.On(() =>
            {
                // Calls the registered click handler directly, as a click anywhere on the title
                // would.
                Actions("mouseActions")["LeaveTitle"].action();
                gameStarted = f.Total;
                Assert.False(Game1.showTitleScreen);
                // The handler unregisters itself, so a second click cannot start the game again.
                Assert.False(Actions("mouseActions").ContainsKey("LeaveTitle"));
                Assert.NotNull(Drill.timeLeftInGame);
                Assert.NotNull(Drill.drillProgress);
                // Every layer begins tilted back (a negative X rotation) and J02 then waits for it
                // to swing flat.
                Assert.All(LayerManager.layers, g => Assert.True(g.Surface.Rotation.Value.X < 0));

                f.Step(3000);
                Assert.All(LayerManager.layers, g => Assert.Equal(Vector3.Zero, g.Surface.Rotation.Value));
                Assert.True(Title.layersDown);
                Assert.False(Title.Visible);
                Assert.True(Game1.dropShadowAlpha.Value > 0);
                Assert.InRange(Drill.timeLeftInGame.Value.Value, 2900, 3100);
                f.Draw();

                // The spawn point next to the drill starts its first wave after its timer.
                f.Step(8000, () => Enemies(0).Any());
                Assert.NotEmpty(Enemies(0));
                // Layers 1 to 4; only layer 0 spawns before the drill reaches further down.
                Assert.Empty(Enumerable.Range(1, 4).SelectMany(Enemies));
            });
        }

        [Fact]
        public void J03_WavesSpawnTheirTypeOnTheRouteAndPayABonus()
        {
            f.On(() =>
            {
                SpawnPoint sp = EnemyManager.spawnList[0][0];
                float ink = Ink;
                // Wave indexes start at 0, so onWave of 1 means the first wave has run its course.
                f.Step(12000, () => sp.onWave == 1);
                Assert.Equal(1, sp.onWave);
                // The ink gained in that time is exactly the first wave's bonus, which holds only
                // if no kill paid out meanwhile.
                Assert.Equal(ink + sp.waveList[0].bonus, Ink);
                Assert.All(sp.enemies, e => Assert.Equal(Wave.EnemyType.BASIC_ENEMY, e.myType));
                Assert.Contains(sp.enemies, e => e.alive && e.myPos.Value != sp.wayPoints[0]);
                // Positions map to cells of 50 pixels, e.g. (260, 130) gives cell (5, 2), and
                // every live enemy must stand on a cell of its route.
                Assert.All(sp.enemies.Where(e => e.alive), e => Assert.Contains(new Point((int)(e.myPos.Value.X / 50), (int)(e.myPos.Value.Y / 50)), sp.gridPoints));

                // A later wave of the same spawn point brings the fast type within 15 s.
                f.Step(15000, () => sp.enemies.Any(e => e.myType == Wave.EnemyType.FAST_ENEMY));
                Assert.Contains(sp.enemies, e => e.myType == Wave.EnemyType.FAST_ENEMY);
            });
        }

        [Fact]
        public void J04_ATowerIsBoughtAndPlacedOnlyWhereItMayStand()
        {
            f.On(() =>
            {
                // action is the enter handler and secondaryAction the leave handler of the same
                // MouseAction.
                MouseAction hover = Actions("enterActions")["Hover BasicTower"];
                hover.action();
                f.Step(200);
                Assert.Equal(1, Field<Ref<float>>(Dock, "flyoutScale").Value);
                f.Draw();
                hover.secondaryAction();

                Grid grid = LayerManager.CurrentGrid;
                float ink = Ink;
                // Starts the drag exactly as a click on the dock's first icon does.
                Dock.clickTower(0);
                Assert.True(DragAndDrop.Visible && BuyDock.droppingTower);
                Assert.Equal(Tower.BASIC_TOWER_RANGE, BuyDock.droppedRange);
                // A step is needed before the tiles show the colours of where the dragged tower
                // may stand.
                f.Step(200);
                Assert.NotEqual(BuyDock.BuyGoodColor, BuyDock.BuyBadColor);
                Assert.Equal(BuyDock.BuyGoodColor, grid.tiles[5, 4].drawColor);
                // (5, 2) is a path tile, which takes the bad colour.
                Assert.Equal(BuyDock.BuyBadColor, grid.tiles[5, 2].drawColor);
                f.Draw();
                DropAt(ScreenPoint(new Point(5, 4)));
                Tower tower = grid.tiles[5, 4].holdEntity as BasicTower;
                Assert.NotNull(tower);
                Assert.Contains(tower, grid.towers);
                // The basic tower costs 5 ink, charged once on a drop that builds.
                Assert.Equal(ink - 5, Ink);
                Assert.False(DragAndDrop.Visible);

                // A path tile, a taken tile and a point off the grid build nothing and cost nothing.
                foreach (Vector2 at in new[] { ScreenPoint(new Point(5, 2)), ScreenPoint(new Point(5, 4)), new Vector2(60, 60) })
                {
                    int towers = grid.towers.Count;
                    Dock.clickTower(0);
                    DropAt(at);
                    Assert.Equal(towers, grid.towers.Count);
                    Assert.Equal(ink - 5, Ink);
                }
                // The failed drop on the taken tile did not replace the tower placed there first.
                Assert.Same(tower, grid.tiles[5, 4].holdEntity);

                // Too little ink: the click does nothing.
                Dock.clickTower(4);
                Assert.False(DragAndDrop.Visible || BuyDock.droppingTower);
            });
        }

        [Fact]
        public void J05_TowersShootTheNearestEnemyInRangeAndAKillPaysOnce()
        {
            f.On(() =>
            {
                // The tower J04 placed; the game is still on layer 0.
                TurretedTower tower = (TurretedTower)Layer(0).tiles[5, 4].holdEntity;
                f.Step(30000, () => tower.projectiles.Count > 0);
                Projectile shot = tower.projectiles.First();
                Enemy target = (Enemy)tower.target;
                Assert.True(Vector2.Distance(tower.myPos, target.myPos) <= tower.radius);
                // The target's distance is at most 3 pixels more than that of the nearest live
                // enemy on layer 0.
                Assert.InRange(Vector2.Distance(tower.myPos, target.myPos), 0, Enemies(0).Where(e => e.alive).Min(e => Vector2.Distance(tower.myPos, e.myPos)) + 3);

                // The shot keeps drawing after its hit and leaves once its particles have died out.
                f.Step(5000, () => shot.explosionParticle.ActiveParticlesCount > 0);
                Assert.Contains(shot, tower.projectiles);
                f.Step(5000, () => !tower.projectiles.Contains(shot));
                Assert.DoesNotContain(shot, tower.projectiles);
                f.Step(30000, () => Enemies(0).Any(e => e.alive && e.health.X < e.health.Y));
                Assert.Contains(Enemies(0), e => e.alive && e.health.X < e.health.Y);

                // A hit that kills pays the enemy's ink once and bursts; the enemy stays in its
                // spawn point's list while the burst lasts.
                Enemy victim = Enemies(0).First(e => e.alive);
                // Moves the victim to cell (10, 9) so the test's own shot can be placed right on
                // it.
                victim.resetPosition(Layer(0).tiles[10, 9].myPos);
                victim.health.X = 1;
                // With health at 1 and the shot sitting on the victim, destroyMe lands the hit at
                // once.
                Projectile hit = tower.makeBullet(victim.myPos, 0);
                hit.myPos.Value = victim.myPos.Value;
                float ink = Ink;
                hit.destroyMe();
                Assert.False(victim.alive);
                Assert.Equal(ink + victim.moneyGained, Ink);
                Assert.True(victim.deathParticle.ActiveParticlesCount > 0);
                Assert.Contains(victim, victim.spawnPoint.enemies);
                // A second hit and a poison tick on the dead victim must not pay its ink again.
                hit.destroyMe();
                victim.changeHealthViaPoison(-5);
                Assert.Equal(ink + victim.moneyGained, Ink);
                // The victim leaves its spawn point's list once its burst has died out, within 3
                // s.
                f.Step(3000, () => !victim.spawnPoint.enemies.Contains(victim));
                Assert.DoesNotContain(victim, victim.spawnPoint.enemies);
            });
        }

        [Fact]
        public void J06_BuffTowersMultiplyDamageAndHalveCooldownForAWhile()
        {
            f.On(() =>
            {
                Tower tower = (Tower)Layer(0).tiles[5, 4].holdEntity;
                // Tops up the ink so both buff towers can be bought.
                BuyDock.GIMMEMONEY(400);
                // Icons 5 and 6 are the damage and speed buff towers, placed on either side of the
                // J04 tower.
                Tower damageBuff = Buy(5, new Point(6, 4));
                Tower speedBuff = Buy(6, new Point(4, 4));
                Assert.NotNull(damageBuff);
                Assert.NotNull(speedBuff);

                f.Step(8000, () => tower.effects.ContainsKey("DamageBuff") && tower.effects.ContainsKey("SpeedBuff"));
                // Base damage is 15 (checked below once the buff ends), so the buff multiplies it
                // by 4; the cooldown drops from 1000 to 500.
                Assert.Equal(60, tower.damage);
                Assert.Equal(500, tower.cooldown);

                // A repeat hit refreshes the time and never stacks; the buffer skips a buffed tower.
                new DamageBuffProjectile(damageBuff, tower.myPos, 1, 0, "DamageBuff", 0, 0).runEffect(tower);
                new SpeedBuffProjectile(speedBuff, tower.myPos, 1, 0, "SpeedBuff", 0, 0).runEffect(tower);
                Assert.Equal(60, tower.damage);
                Assert.Equal(500, tower.cooldown);
                // The repeat resets the time left to its full 3000 instead of adding to it.
                Assert.Equal(3000, tower.effects["DamageBuff"].timeLeft);
                ((TurretedTower)damageBuff).setTarget();
                Assert.NotSame(tower, ((TurretedTower)damageBuff).target);

                f.Step(4000, () => !tower.effects.ContainsKey("DamageBuff"));
                Assert.Equal(15, tower.damage);
                f.Step(4000, () => !tower.effects.ContainsKey("SpeedBuff"));
                Assert.Equal(1000, tower.cooldown);
            });
        }

        [Fact]
        public void J07_SitesLoseVisitsAndTooFewLeftMeansDefeat()
        {
            f.On(() =>
            {
                // Layer 4 is not drilled yet, so its sites and spawn point can be used without
                // play reaching them.
                HermitageSite site = EnemyManager.hermitages[4][0];
                Tile tile = Layer(4).tiles[site.gridPos.X, site.gridPos.Y];
                int visits = site.visitsBeforeRansacked;
                SpawnPoint sp = EnemyManager.spawnList[4][0];
                Enemy enemy = new BasicEnemy(sp, 4, sp.wayPoints[0], sp.wayPoints);
                Enemy miniboss = new MinibossEnemy(sp, 4, sp.wayPoints[0], sp.wayPoints);
                // A basic enemy dies on the visit while a miniboss lives on; each costs the site
                // one visit.
                tile.tileVisited(enemy);
                tile.tileVisited(miniboss);
                Assert.Equal(visits - 2, site.visitsBeforeRansacked);
                Assert.False(enemy.alive);
                Assert.True(miniboss.alive);
                f.Draw();

                // As if all but eleven sites had fallen: ten standing hold, nine mean defeat.
                int standing = HermitageSite.numSitesRemaining;
                HermitageSite.numSitesRemaining = 11;
                while (site.visitsBeforeRansacked > 0) tile.tileVisited(miniboss);
                Assert.Same(Game1.Images["hermitagesite-destroyed"], site.texture);
                Assert.Equal(10, HermitageSite.numSitesRemaining);
                Assert.Equal("", BigMessage);
                HermitageSite other = EnemyManager.hermitages[4][1];
                while (other.visitsBeforeRansacked > 0) Layer(4).tiles[other.gridPos.X, other.gridPos.Y].tileVisited(miniboss);
                // Marked dead so this hand-made enemy does not stay in play.
                miniboss.alive = false;
                Assert.Equal(9, HermitageSite.numSitesRemaining);
                Assert.Equal("losescreen", BigMessage);
                // The lose screen hands back to the title within 6 s.
                f.Step(6000, () => Game1.showTitleScreen);
                Assert.True(Game1.showTitleScreen && Title.Visible);

                // Back into play for the jobs that follow.
                HermitageSite.numSitesRemaining = standing - 2;
                Game1.showTitleScreen = false;
                Title.Visible = false;
            });
        }

        [Fact]
        public void J08_TheArrowsTurnToTheLayerAboveOrBelow()
        {
            f.On(() =>
            {
                Actions("enterActions")["MouseOverDown"].action();
                Assert.True(Field<bool>(Switcher, "hovering"));
                // The down arrow hovers with index 1.
                Assert.Equal(1, Field<int>(Switcher, "hoverIndex"));
                Actions("enterActions")["MouseOverDown"].secondaryAction();

                // An enter callback may register another enter/leave action.
                Input.AddEnterLeaveAction("AddsOne", new MouseAction(() => Input.AddEnterLeaveAction("Added", new MouseAction(() => { }, () => { }, Rectangle.Empty)), () => { }, new Rectangle(-10000, -10000, 20000, 20000)));
                f.Step(16);
                Assert.True(Actions("enterActions").ContainsKey("Added"));
                Input.RemoveEnterLeaveAction("AddsOne");
                Input.RemoveEnterLeaveAction("Added");

                Assert.Equal(0, LayerManager.visibleLayer);
                // On layer 0 there is no layer above, so no switch starts.
                Switcher.layerUp();
                Assert.False(Field<bool>(Switcher, "switchingLayers"));
                Switcher.layerDown();
                // The second call comes while the first switch is running and is ignored, so the
                // switch ends on layer 1, not 2.
                Switcher.layerDown();
                f.Step(2000, () => !Field<bool>(Switcher, "switchingLayers"));
                Assert.Equal(1, LayerManager.visibleLayer);
                // The drill progress marks the visible layer in green and turns the rest white.
                Assert.Equal(GameColors.LaSalleGreen.ToVector3(), DrillProgress.colorRefs[1].Value);
                Assert.Equal(GameColors.White.ToVector3(), DrillProgress.colorRefs[0].Value);
                f.Draw();

                // Five steps down from layer 1 stop at layer 4, the bottom, and five up stop at 0.
                for (int i = 0; i < 5; i++)
                {
                    Switcher.layerDown();
                    f.Step(2000, () => !Field<bool>(Switcher, "switchingLayers"));
                }
                Assert.Equal(4, LayerManager.visibleLayer);
                for (int i = 0; i < 5; i++)
                {
                    Switcher.layerUp();
                    f.Step(2000, () => !Field<bool>(Switcher, "switchingLayers"));
                }
                Assert.Equal(0, LayerManager.visibleLayer);
                Assert.Equal(Vector3.Zero, Layer(0).Surface.Rotation.Value);
            });
        }

        [Fact]
        public void J09_TheDrillReachesTheNextLayerEvery80Seconds()
        {
            f.On(() => KeepingDefeatAway(() =>
            {
                // Level 0 means the drill has not reached the next layer yet.
                Assert.Equal(0, Drill.levelDrilling);
                // A route's end leads back to layer 0 while the layer below is not drilled.
                Enemy walker = Walker();
                // Putting the walker on its last waypoint makes it finish its route within a few
                // frames.
                walker.wayPointOn = walker.wayPoints.Count - 1;
                f.Step(3000, () => walker.wayPointOn < walker.wayPoints.Count - 1);
                Assert.Equal(0, walker.layer);
                Assert.Contains(walker, Enemies(0));
                // It starts its route again near the beginning, on layer 0.
                Assert.True(walker.wayPointOn <= 2);

                f.Step(80000, () => Drill.levelDrilling == 1);
                // Measured from the start of play in J02, with 16 ms frames giving a tenth of a
                // second either way.
                Assert.InRange((f.Total - gameStarted).TotalSeconds, 79.9, 80.1);
                Assert.NotEmpty((List<Entity>)GameFixture.Get(typeof(NaviManager), "uiNavis"));
                // The drill now stands on layer 1 at cell (7, 4).
                Assert.IsType<Drill>(Layer(1).tiles[7, 4].holdEntity);

                // Enemies that finish a route now drop to layer 1.
                walker = Walker();
                walker.wayPointOn = walker.wayPoints.Count - 1;
                f.Step(3000, () => walker.layer == 1);
                Assert.Contains(walker, Enemies(1));
                Assert.DoesNotContain(walker, Enemies(0));

                // Layer 1's spawn points start their waves.
                f.Step(11000, () => EnemyManager.spawnList[1].All(s => s.waveList[0].numEnemies < s.waveList[0].maxNumEnemies));
                Assert.All(EnemyManager.spawnList[1], s => Assert.True(s.waveList[0].numEnemies < s.waveList[0].maxNumEnemies));
            }));
        }

        [Fact]
        public void J10_ATowerBleedsTwiceIntoTheLayersBelow()
        {
            f.On(() => KeepingDefeatAway(() =>
            {
                // The game is back on layer 0 after J08, so Buy places this tower there.
                Point cell = new Point(12, 1);
                BuyDock.GIMMEMONEY(5);
                Tower tower = Buy(0, cell);
                // The first bleed is due 13 to 17 s after placing.
                Assert.InRange(tower.bleedTime, 13000, 17000);
                f.Step(18000, () => Layer(1).tiles[12, 1].holdEntity != null);
                Tower copy = Layer(1).tiles[12, 1].holdEntity as BasicTower;
                Assert.NotNull(copy);
                Assert.Contains(copy, Layer(1).towers);
                // The copy carries a later time, 20 to 29 s, for its own bleed.
                Assert.InRange(copy.bleedTime, 20000, 29000);

                f.Step(30000, () => Layer(2).tiles[12, 1].holdEntity != null);
                Assert.IsType<BasicTower>(Layer(2).tiles[12, 1].holdEntity);
                // 31 s more without a copy on layer 3 shows that a tower bleeds only twice.
                f.Step(31000);
                Assert.Null(Layer(3).tiles[12, 1].holdEntity);
            }));
        }

        [Fact]
        public void J11_VictoryComes100SecondsAfterTheDrillReachesTheBottom()
        {
            f.On(() => KeepingDefeatAway(() =>
            {
                SpawnPoint sp = EnemyManager.spawnList[0][0];
                bool lastWave = false, cycled = false;
                // Up to 400 s of game time, while noting whether the spawn point reached its last
                // wave and then started again at wave 0.
                f.Step(400000, () =>
                {
                    lastWave |= sp.onWave == sp.waveList.Count - 1;
                    cycled |= lastWave && sp.onWave == 0;
                    return BigMessage == "winscreen";
                });
                Assert.Equal("winscreen", BigMessage);
                Assert.Equal(4, Drill.levelDrilling);
                // Four layers at 80 s each make 320 s, and 100 more give 420 s after the start of
                // play.
                Assert.InRange((f.Total - gameStarted).TotalSeconds, 419.9, 420.1);
                Assert.True(cycled);
                f.Step(6000, () => Game1.showTitleScreen);
                Assert.True(Game1.showTitleScreen && Title.Visible);

                // Hides the title again, as J07 does.
                Game1.showTitleScreen = false;
                Title.Visible = false;
            }));
        }

        [Fact]
        public void J12_EscapeClosesTheGameOnRelease()
        {
            f.On(() =>
            {
                // MonoGame's list of pressed keys; adding a key presses it and removing it
                // releases it.
                List<Keys> keys = (List<Keys>)GameFixture.Get(typeof(Keyboard), "_keys");
                // A key action may register another for its own key.
                Input.AddKeyAction(Keys.F1, "AddsOne", () => Input.AddKeyAction(Keys.F1, "Added", () => { }));
                keys.Add(Keys.F1);
                // The F1 action fires on release, in the frame after the removal, and adds a
                // second action for F1 while the key actions run.
                f.Step(16);
                keys.Remove(Keys.F1);
                f.Step(16);
                Assert.Contains("Added", ((Dictionary<Keys, Dictionary<string, Action>>)GameFixture.Get(typeof(Input), "keyActions"))[Keys.F1].Keys);

                keys.Add(Keys.Escape);
                f.Step(16);
                // Pressing Escape alone does not ask the game to exit.
                Assert.False((bool)GameFixture.Get(typeof(Game), "_shouldExit", f.Game));
                keys.Remove(Keys.Escape);
                f.Step(16);
                // Releasing it sets the exit flag that Game.Exit sets.
                Assert.True((bool)GameFixture.Get(typeof(Game), "_shouldExit", f.Game));
            });
        }
    }
}
