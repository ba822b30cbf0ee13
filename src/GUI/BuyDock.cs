/*
 * Runs the tower shop at the bottom of the screen, holding the player's ink balance and one icon
 * per buyable tower. The constructor registers a click region and a hover region with Input for
 * each icon, so hovering drives an animated flyout and clicking starts a drag through DragAndDrop.
 * The drop callback rechecks cost and buildability, charges the ink, builds the tower from its
 * type string and places it on the grid. Update fades the dock in and emits hover particles. Draw
 * renders the dock, timer, wave text, flyout and icons with the same layout formula as the
 * constructor, so drawn icons line up with their hit rectangles.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using InkTD.Entities;
using InkTD.Entities.Towers;
using InkTD.Entities.Towers.BuffTowers;

namespace InkTD.GUI
{
    public class BuyDock
    {
        private const int ICONWIDTH = 71;
        private const int ICONHEIGHT = 68;
        private const int ICONSPACING = 100;

        /// <summary>
        /// Set while a tower is being dragged from the dock; cleared when the drop callback runs.
        /// </summary>
        public static bool droppingTower = false;

        /// <summary>
        /// Target tints for placement feedback; the properties below return the animated colours
        /// that fade toward them.
        /// </summary>
        public static Color buyGoodColor = GameColors.White;
        public static Color buyBadColor = GameColors.White;
        /// <summary>
        /// Returns the current animated value of goodRef, which clickTower and the drop callback
        /// move toward a muted green or back to white.
        /// </summary>
        public static Color BuyGoodColor
        {
            get { return new Color(goodRef.Value); }
        }

        public static Color BuyBadColor
        {
            get { return new Color(badRef.Value); }
        }

        private static Animation.Ref<Vector3> goodRef = new Animation.Ref<Vector3>(GameColors.White.ToVector3());
        private static Animation.Ref<Vector3> badRef = new Animation.Ref<Vector3>(GameColors.White.ToVector3());

        /// <summary>
        /// Truncates the float balance, so 149.9 ink shows and counts as 149.
        /// </summary>
        public int Money
        {
            get { return (int)approxCash; }
        }

        /// <summary>
        /// Despite the float type, returns the truncated whole-ink value that CanAfford compares
        /// against.
        /// </summary>
        public static float RealMoney
        {
            get { return (int)approxCash; }
        }

        /// <summary>
        /// Dock anchor 300 pixels below screen centre; icons, money frame and flyout are all placed
        /// relative to it.
        /// </summary>
        private Animation.Ref<Vector2> position = Game1.screenSize / 2 + new Vector2(0, 300);
        
        private List<BuyableTower> buyables = new List<BuyableTower>();

        /// <summary>
        /// Static, so every dock instance shares one balance; starting at 20, only the Basic (5)
        /// and Ice (20) towers are affordable.
        /// </summary>
        private static float approxCash = 20;

        /// <summary>
        /// Dock opacity; starts at 0 so the first Update calls Show to fade it in.
        /// </summary>
        private Animation.Ref<float> alpha = 0;

        /// <summary>
        /// Flyout animation state; flyoutOffset is the flyout's horizontal distance in pixels from
        /// the first icon.
        /// </summary>
        private Animation.Ref<float> flyoutScale = 0;
        private Animation.Ref<float> flyoutAlpha = 0;
        private Animation.Ref<float> flyoutOffset = 0;

        /// <summary>
        /// Maps a tower type string to its range; clickTower looks up every clicked type here, so
        /// each buyable type needs an entry.
        /// </summary>
        private static Dictionary<string, int> towerRanges;

        public static int droppedRange;

        /// <summary>
        /// Index into buyables of the icon whose flyout is drawn; it keeps the last hovered icon
        /// after the pointer leaves.
        /// </summary>
        private int curFlyout = 0;

        ProjectMercury.ParticleEffect hoverEffect;

        public BuyDock()
        {
            // Rebuilt on each construction because the dictionary is static.
            towerRanges = new Dictionary<string, int>();
            towerRanges.Add("BasicTower", Tower.BASIC_TOWER_RANGE);
            towerRanges.Add("IceTower", Tower.ICE_TOWER_RANGE);
            towerRanges.Add("PoisonTower", Tower.POISON_TOWER_RANGE);
            towerRanges.Add("MultilayerTower", Tower.BASIC_TOWER_RANGE);
            towerRanges.Add("DamageBuffTower", Tower.DAMAGE_BUFF_TOWER_RANGE);
            towerRanges.Add("SpeedBuffTower", Tower.SPEED_BUFF_TOWER_RANGE);
            towerRanges.Add("SplashTower", Tower.SPLASH_TOWER_RANGE);
            towerRanges.Add("SpriteTower", Tower.SPRITE_TOWER_RANGE);

            // The type string must match both a towerRanges key and a case in the drop callback's
            // switch; the numbers are cost and layer count, followed by the two texture names and
            // the colour.
            buyables.Add(new BuyableTower("Basic Tower", "Basic damage dealer", "BasicTower", 5, 1, "tower", "turret", Color.Black));
            buyables.Add(new BuyableTower("Ice Tower", "Slow your enemies", "IceTower", 20, 1, "icetower", "iceturret", GameColors.Cyan));
            buyables.Add(new BuyableTower("Poison Tower", "Leave lasting poisons", "PoisonTower", 50, 1, "poisontower", "poisonturret", GameColors.Phthalogreen));
            buyables.Add(new BuyableTower("Splash Tower", "Inflict large splash damage", "SplashTower", 150, 1, "splashtower", "splashturret", GameColors.Pumpkin));
            buyables.Add(new BuyableTower("Sprite Tower", "Quickly attack enemies", "SpriteTower", 500, 1, "spritetower", "spriteturret", GameColors.Yellowgreen));

            buyables.Add(new BuyableTower("Damage Buff Tower", "Increase your damage", "DamageBuffTower", 250, 1, "bufftower", "damagebuffturret", GameColors.Red));
            buyables.Add(new BuyableTower("Speed Buff Tower", "Increase your speed", "SpeedBuffTower", 140, 1, "speedbufftower", "speedbuffturret", GameColors.PurpleHeart));

            // Centres the row: with 7 icons the first centre is 100*7/2 - 71/2 = 314.5 pixels left
            // of position, and each later icon is 100 pixels further right.
            Vector2 iconAt = position + new Vector2(-ICONSPACING * buyables.Count / 2f + ICONWIDTH/2f, 0);
            for (int i = 0; i < buyables.Count; i++)
            {
                // Copies the loop index so each lambda captures its own value; capturing i would
                // give every callback the final count.
                int j = i;
                Input.AddMouseAction("Click " + buyables[i].towerType, new MouseAction(() => clickTower(j), new Rectangle((int)iconAt.X - ICONWIDTH / 2, (int)iconAt.Y - ICONHEIGHT/2, ICONWIDTH, ICONHEIGHT)));
                Input.AddEnterLeaveAction("Hover " + buyables[i].towerType, new MouseAction(() => enterTower(j), () => leaveTower(j), new Rectangle((int)iconAt.X - ICONWIDTH / 2, (int)iconAt.Y - ICONHEIGHT/2, ICONWIDTH, ICONHEIGHT)));
                iconAt += new Vector2(ICONSPACING, 0);
            }

            // DeepCopy gives this dock its own effect, so setting its texture and release colour
            // leaves the loaded asset unchanged.
            hoverEffect = Game1.myContent.Load<ProjectMercury.ParticleEffect>("Particles\\BleedParticle").DeepCopy();
            hoverEffect[0].ParticleTexture = Game1.Images["inkparticle"];
            hoverEffect.Initialise();
        }

        public void Show()
        {
            // Animates alpha toward 1 at a step of 0.005.
            Animation.Animator.floatAnimator.Add(alpha, 0.005f, 1, true);
        }

        public bool CanAfford(int cost)
        {
            // Compares against the truncated balance, so fractional ink never makes a tower
            // affordable.
            return RealMoney >= cost;
        }

        public static void GIMMEMONEY(float money)
        {
            // Adds the amount as given, whatever its sign.
            approxCash += money;
        }

        public void enterTower(int i)
        {
            curFlyout = i;

            // Hover particles take the colour of the hovered tower.
            hoverEffect[0].ReleaseColour = buyables[curFlyout].color.ToVector3();

            Animation.Animator.floatAnimator.Add(flyoutScale, 0.01f, 1, true);
            Animation.Animator.floatAnimator.Add(flyoutAlpha, 0.01f, 1, true);

            // If the flyout is already showing it slides to the new icon; otherwise it jumps there
            // so it does not sweep across while growing in. Icon 3 puts it 300 pixels right of the
            // first icon.
            if (flyoutScale > 0)
                Animation.Animator.floatAnimator.Add(flyoutOffset, 1f, ICONSPACING*i,true);
            else
                flyoutOffset = ICONSPACING * i;
        }

        public void leaveTower(int i)
        {
            // Only shrinks and fades the flyout; curFlyout and flyoutOffset keep their values, so
            // it fades out in place.
            Animation.Animator.floatAnimator.Add(flyoutScale, 0.01f, 0,true);
            Animation.Animator.floatAnimator.Add(flyoutAlpha, 0.01f, 0,true);
        }

        public void clickTower(int i)
        {
            // An unaffordable click does nothing, and no drag starts.
            if (!CanAfford(buyables[i].Cost))
                return;
            droppingTower = true;

            // Stores the dragged type's range in a static field for the duration of the drag.
            droppedRange = towerRanges[buyables[i].towerType];

            float amount = 0.5f;
            buyGoodColor = GameColors.Greenyellow;
            buyBadColor = GameColors.Red;

            // Desaturates each tint halfway toward grey: value is the luminance with weights 0.3,
            // 0.59 and 0.11, and each channel is averaged with it. Pure red (255,0,0) gives a
            // value of 76.5, so R becomes 165 and G and B become 38.
            float value = 0.3f * buyGoodColor.R + 0.59f * buyGoodColor.G + 0.11f * buyGoodColor.B;
            buyGoodColor.R = (byte)(amount * value + (1 - amount) * buyGoodColor.R);
            buyGoodColor.G = (byte)(amount * value + (1 - amount) * buyGoodColor.G);
            buyGoodColor.B = (byte)(amount * value + (1 - amount) * buyGoodColor.B);

            value = 0.3f * buyBadColor.R + 0.59f * buyBadColor.G + 0.11f * buyBadColor.B;
            buyBadColor.R = (byte)(amount * value + (1 - amount) * buyBadColor.R);
            buyBadColor.G = (byte)(amount * value + (1 - amount) * buyBadColor.G);
            buyBadColor.B = (byte)(amount * value + (1 - amount) * buyBadColor.B);

            // Fades the displayed tints toward the muted green and red for the drag.
            Animation.Animator.v3Animator.Add(goodRef, 0.1f, buyGoodColor.ToVector3(),true);
            Animation.Animator.v3Animator.Add(badRef, 0.1f, buyBadColor.ToVector3(),true);

            // The callback receives the drop position v and runs once the drag ends.
            DragAndDrop.Show(buyables[i].mainTex, buyables[i].secondaryTex, (v) =>
                {
                    droppingTower = false;

                    // Restores the tints to white whether or not a tower gets built.
                    buyGoodColor = GameColors.White;
                    buyBadColor = GameColors.White;
                    Animation.Animator.v3Animator.Add(goodRef, 0.1f, GameColors.White.ToVector3(), true);
                    Animation.Animator.v3Animator.Add(badRef, 0.1f, GameColors.White.ToVector3(), true);

                    // Cost is checked again because the balance may change while the tower is
                    // being dragged.
                    if (CanAfford(buyables[i].Cost))
                    {
                        Point p = Tile.getPointFromVector2(v);

                        // The tile must lie inside the grid and be buildable on every layer the
                        // tower spans, starting at the visible layer.
                        if (p.X >= 0 && p.X < Grid.GRIDWIDTH && p.Y >= 0 && p.Y < Grid.GRIDHEIGHT && isBuildable(p, LayerManager.visibleLayer, buyables[i].numLayers))
                        {
                            // Ink is charged before building; every type string in buyables has a
                            // case below, so t is set before it is used.
                            approxCash -= buyables[i].Cost;

                            Tower t = null;

                            switch (buyables[i].towerType)
                            {
                                case "BasicTower":
                                    t = new BasicTower(p, LayerManager.visibleLayer);
                                    break;
                                case "IceTower":
                                    t = new FreezeTower(p, LayerManager.visibleLayer);
                                    break;
                                case "PoisonTower":
                                    t = new PoisonTower(p, LayerManager.visibleLayer);
                                    break;
                                case "MultilayerTower":
                                    // A multilayer tower also fills the same tile on the layers
                                    // above with child towers.
                                    t = new MultilayerTower(p, LayerManager.visibleLayer,buyables[i].numLayers);
                                    addMultilayerTowers(p, LayerManager.visibleLayer, buyables[i].numLayers, t);
                                    break;
                                case "DamageBuffTower":
                                    t = new DamageBuffTower(p, LayerManager.visibleLayer);
                                    break;
                                case "SpeedBuffTower":
                                    t = new SpeedBuffTower(p, LayerManager.visibleLayer);
                                    break;
                                case "SplashTower":
                                    t = new SplashTower(p, LayerManager.visibleLayer);
                                    break;
                                case "SpriteTower":
                                    t = new SpriteTower(p, LayerManager.visibleLayer);
                                    break;
                            }
                            // Starts the new tower's bleed timer from bleedTime1.
                            t.bleedTime = t.bleedTime1;
                            // Picks one of building1 to building5 at random, since Next(5) returns
                            // 0 to 4.
                            AudioManager.play("building" + (Utility.random.Next(5) + 1));
                            // Registers the tower both on its tile and in the grid's tower list.
                            LayerManager.CurrentGrid.tiles[p.X, p.Y].holdEntity = t; 
                            LayerManager.CurrentGrid.towers.Add(t);
                        }
                    }
                    
                });
        }

        /// <summary>
        /// Builds one randomly chosen Basic, Freeze or Poison child on each layer from layer+1 up
        /// to layer+numLayers-1, stopping at the last existing layer; parent must be a
        /// MultilayerTower for the cast below to succeed.
        /// </summary>
        public void addMultilayerTowers(Point p, int layer, int numLayers, Tower parent)
        {
            Tower t = null;
            for (int i = 1; i < numLayers && layer + i < LayerManager.layers.Count; i++)
            {
                switch (Utility.random.Next(3))
                {
                    case 0:
                        t = new BasicTower(p, layer+i);
                        break;
                    case 1:
                        t = new FreezeTower(p, layer + i);
                        break;
                    case 2:
                        t = new PoisonTower(p, layer + i);
                        break;
                }
                // Links both ways: the child points to its parent and the parent lists the child.
                t.parentTower = parent;
                ((MultilayerTower)parent).childrenTowers.Add(t);
                LayerManager.layers[layer + i].tiles[p.X, p.Y].holdEntity = t;
                LayerManager.layers[layer + i].towers.Add(t);
            }
        }

        /// <summary>
        /// Returns true only if p is inside and buildable on each of numLayers layers from layer
        /// upward; layers past the last existing one are skipped, and a numLayers of 0 returns
        /// true.
        /// </summary>
        public bool isBuildable(Point p, int layer, int numLayers)
        {
            for (int i = 0; i < numLayers && layer + i < LayerManager.layers.Count; i++)
            {
                if (p.X < 0 || p.Y < 0 || p.X >= LayerManager.layers[layer + i].tiles.GetLength(0) || p.Y >= LayerManager.layers[layer + i].tiles.GetLength(1))
                {
                    return false;
                }
                if (!LayerManager.layers[layer + i].tiles[p.X, p.Y].isBuildable)
                {
                    return false;
                }
            }
            return true;
        }

        public void Update(GameTime gameTime)
        {
            // Whenever the dock is fully transparent it starts fading in again.
            if (alpha == 0)
                Show();
            if (flyoutScale > 0)
            {
                // Particles are emitted at the hovered icon only while its tower is affordable.
                if (CanAfford(buyables[curFlyout].Cost)) 
                {
                    // Same layout formula as the constructor, moved 100 pixels right per icon
                    // index.
                    Vector2 iconAt = position + new Vector2(-ICONSPACING * buyables.Count / 2f + ICONWIDTH / 2f, 0);
                    iconAt += new Vector2(ICONSPACING, 0) * curFlyout;
                    hoverEffect.Trigger(iconAt);
                }
            }
            // Runs every frame so emitted particles keep moving and expire after hovering stops.
            hoverEffect.Update((float)gameTime.ElapsedGameTime.TotalSeconds);

        }

        public void Draw(SpriteBatch spriteBatch)
        {
            // Elapsed game time in milliseconds, the total minus the time left, converted to
            // minutes and seconds for display.
            TimeSpan currTime = new TimeSpan(0,0,0,0,Drill.totalTimeInGame - (int)Drill.timeLeftInGame.Value);

            Utility.DrawTexture(spriteBatch, Game1.Images["tower-dock"], Game1.screenSize / 2 + new Vector2(0, -330), Color.White, 0.5f, alpha);
            Utility.DrawText(spriteBatch, "mainfont", HermitageSite.numSitesRemaining + " Remaining Ideas - Save " + HermitageSite.numToKeepSafe, 0, Color.Black, Color.Black, .9f, alpha, 0, Game1.screenSize / 2 + new Vector2(0, -320));
            String seconds = "" + currTime.Seconds;
            // Pads single-digit seconds, so 5 shows as 05.
            if (seconds.Length == 1)
            {
                seconds = "0" + seconds;
            }

            // Wave text comes from the first spawn point of the visible layer.
            SpawnPoint s = EnemyManager.spawnList[LayerManager.visibleLayer][0];

            Utility.DrawText(spriteBatch, "mainfont", s.waveList[s.onWave].message + " (" + s.waveList[s.onWave].maxNumEnemies + ")      Time Left " + currTime.Minutes + ":" + seconds, 0, Color.Black, Color.Black, 1f, alpha, 0, Game1.screenSize / 2 + new Vector2(0, -340));

            Utility.DrawTexture(spriteBatch, Game1.Images["moneyframe"], position + new Vector2(0, -50), Color.White, 1, alpha);

            Utility.DrawTexture(spriteBatch, Game1.Images["tower-dock"], position + new Vector2(-9, 0), Color.White, 1, alpha);

            Utility.DrawText(spriteBatch, "mainfont", Money + " Ink", 0, Color.Black, Color.Black, 1f, alpha, 0, position + new Vector2(-5, -63));

            Vector2 iconAt = position + new Vector2(-ICONSPACING * buyables.Count / 2f + ICONWIDTH / 2f, 0);
            // The flyout is drawn 120 pixels above the row, with the name 40 pixels above and the
            // cost 40 below its centre, both spaced by flyoutScale.
            Utility.DrawTexture(spriteBatch, Game1.Images["flyout"], iconAt + new Vector2(flyoutOffset, -120), Color.White, flyoutScale, flyoutAlpha);
            
            Utility.DrawText(spriteBatch, "mainfont", buyables[curFlyout].Name, 2, Color.Black, Color.White, flyoutScale, flyoutAlpha, 0, iconAt + new Vector2(flyoutOffset, -120) + new Vector2(0, -40) * flyoutScale);
            Utility.DrawText(spriteBatch, "smallfont", buyables[curFlyout].Description, 2, Color.Black, Color.White, flyoutScale, flyoutAlpha, 0, iconAt + new Vector2(flyoutOffset, -120));
            Utility.DrawText(spriteBatch, "mainfont", buyables[curFlyout].Cost + " Ink", 2, Color.Black, Color.White, flyoutScale, flyoutAlpha, 0, iconAt + new Vector2(flyoutOffset, -120) + new Vector2(0, 40) * flyoutScale);
            
            // Skips the renderer when no particles are alive.
            if (hoverEffect.ActiveParticlesCount > 0)
                Game1.particleRenderer.RenderEffect(hoverEffect, spriteBatch);
                        
            for (int i = 0; i < buyables.Count; i++)
            {
                // Unaffordable icons are drawn at half the dock's opacity.
                float maybeAFF = CanAfford(buyables[i].Cost) ? 1f : 0.5f;
                Utility.DrawTexture(spriteBatch, Game1.Images["buy-border"], iconAt,Color.White, 1, maybeAFF*alpha);
                Utility.DrawTexture(spriteBatch, Game1.Images[buyables[i].secondaryTex], iconAt, Color.White, 1.5f, maybeAFF * alpha, 0.25f);
                iconAt += new Vector2(ICONSPACING, 0);
            }
        }
    }
}
