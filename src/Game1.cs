/*
 * Runs the game: it sets up a 1024x768 fullscreen window and camera matrices, caches every texture
 * and font in static dictionaries, and switches each frame between the title screen and gameplay.
 * Other classes reach shared state through static members such as Images, Fonts, View, Projection,
 * bloom and game1. XNA calls LoadContent from inside base.Initialize, so the world and GUI objects
 * built after that call can read Images. Win and lose sequences animate a full-screen image
 * through chained animator callbacks and then return to the title screen.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using InkTD.GUI;
using InkTD.Animation;
namespace InkTD
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public class Game1 : Microsoft.Xna.Framework.Game
    {
        // GAME CONSTS
        public const int GAMEWIDTH = 1024;
        /// <summary>
        /// screenSize is built from these two values, and screenSize / 2 (512, 384) is the point
        /// where full-screen images are centred in Draw.
        /// </summary>
        public const int GAMEHEIGHT = 768;

        // GAME VARIABLES
        
        GraphicsDeviceManager graphics;
        SpriteBatch spriteBatch;
        /// <summary>
        /// These are static and keyed by string so any class can fetch assets by name. A missing
        /// key throws at the point of lookup.
        /// </summary>
        public static Dictionary<string, Texture2D> Images = new Dictionary<string, Texture2D>();
        public static Dictionary<string, SpriteFont> Fonts = new Dictionary<string, SpriteFont>();
        public static Vector2 screenSize = new Vector2(GAMEWIDTH, GAMEHEIGHT);
        World gameWorld;
        /// <summary>
        /// Set in the constructor so other classes can reach the running game instance.
        /// </summary>
        public static Game1 game1;
        InkTD.GUI.BuyDock buyDock;
        InkTD.GUI.LayerSwitcher layerSwitcher;
        InkTD.GUI.TitleScreen titleScreen;

        List<Background> bgs = new List<Background>();

        public static ProjectMercury.Renderers.SpriteBatchRenderer particleRenderer = new ProjectMercury.Renderers.SpriteBatchRenderer();

        string bigMessage = "";
        /// <summary>
        /// These values are Ref objects so that the animator, which receives them in runVictory and
        /// runDefeat, and Draw, which reads them each frame, work on the same stored value.
        /// </summary>
        Ref<float> bigScale = 0.5f;
        Ref<float> bigAlpha = 0;

        public static Viewport viewport;
        public static Matrix View, Projection;

        public static ContentManager myContent;

        /// <summary>
        /// Starts true, so the first frames show only the title screen; runVictory and runDefeat
        /// set it back to true when their sequences end.
        /// </summary>
        public static bool showTitleScreen = true;


        /// <summary>
        /// Stores the static instance and configures the back buffer before the game starts
        /// running.
        /// </summary>
        public Game1()
        {
            game1 = this;
            graphics = new GraphicsDeviceManager(this);
            graphics.PreferredBackBufferWidth = GAMEWIDTH;
            graphics.PreferredBackBufferHeight = GAMEHEIGHT;
            graphics.IsFullScreen = true;
            graphics.ApplyChanges();

            Content.RootDirectory = "Content";
            IsMouseVisible = true;

            // The camera sits at (0, -0.3, 1.7) and looks at the origin with Y as up.
            View = Matrix.CreateLookAt(
                                        new Vector3(0.0f, -.3f, 1.7f),
                                        Vector3.Zero,
                                        Vector3.Up
                                        );
            // Uses a 45 degree field of view with aspect 1024/768 ≈ 1.333, a near plane at 1 and a
            // far plane at 250.
            Projection = Matrix.CreatePerspectiveFieldOfView(
                                        MathHelper.ToRadians(45.0f),
                                        (float)GAMEWIDTH / (float)GAMEHEIGHT,
                                        1.0f,
                                        250.0f
                                        );

            // The bloom component is only constructed here; Initialize sets it up and gives it its
            // settings.
            bloom = new BloomPostprocess.BloomComponent(this);

            
        }

        /// <summary>
        /// Allows the game to perform any initialization it needs to before starting to run.
        /// This is where it can query for any required services and load any non-graphic
        /// related content.  Calling base.Initialize will enumerate through any components
        /// and initialize them as well.
        /// </summary>
        protected override void Initialize()
        {
            // base.Initialize runs LoadContent, so Images and Fonts are filled before World,
            // TitleScreen, BuyDock and LayerSwitcher are constructed below.
            base.Initialize();

            Input.Initialize();

            bloom.Initialize();

            bloom.Settings = new BloomPostprocess.BloomSettings("Gaussian", 0, 1.3f, 1, 0.1f, 1, 1);

            gameWorld = new World(GraphicsDevice);
            titleScreen = new TitleScreen();

            // Pressing Escape at any time ends the game through Game.Exit.
            Input.AddKeyAction(Keys.Escape, "Escape",
                () => {
                    Exit();
                });

            buyDock = new BuyDock();
            layerSwitcher = new LayerSwitcher();
        }

        /// <summary>
        /// LoadContent will be called once per game and is the place to load
        /// all of your content.
        /// </summary>
        protected override void LoadContent()
        {
            // Create a new SpriteBatch, which can be used to draw textures.
            spriteBatch = new SpriteBatch(GraphicsDevice);

            // CACHE IMAGES //
            Images.Add("square", Content.Load<Texture2D>(@"Images\Grid\square"));
            Images.Add("enemy",  Content.Load<Texture2D>(@"Images\Grid\enemy"));
            Images.Add("pencildrill", Content.Load<Texture2D>(@"Images\Grid\pencil"));
            Images.Add("healthbar", Content.Load<Texture2D>(@"Images\Grid\healthbar"));

            Images.Add("buy-border", Content.Load<Texture2D>(@"Images\GUI\buy-border"));
            Images.Add("layer", Content.Load<Texture2D>(@"Images\GUI\layer"));
            Images.Add("arrow", Content.Load<Texture2D>(@"Images\GUI\arrow"));
            Images.Add("arrow-highlight", Content.Load<Texture2D>(@"Images\GUI\arrow-highlight"));
            Images.Add("tower-dock", Content.Load<Texture2D>(@"Images\GUI\tower-dock"));
            Images.Add("flyout", Content.Load<Texture2D>(@"Images\GUI\flyout"));
            Images.Add("tower", Content.Load<Texture2D>(@"Images\Tower\tower"));
            Images.Add("icetower", Content.Load<Texture2D>(@"Images\Tower\icetower"));
            Images.Add("poisontower", Content.Load<Texture2D>(@"Images\Tower\poisontower"));

            Images.Add("bullet", Content.Load<Texture2D>(@"Images\Projectile\bullet"));
            Images.Add("inkparticle", Content.Load<Texture2D>(@"Images\Projectile\ink-particle"));
            Images.Add("inkparticle3", Content.Load<Texture2D>(@"Images\Projectile\ink-particle3"));

            Fonts.Add("mainfont", Content.Load<SpriteFont>(@"Fonts\MainFont"));
            Fonts.Add("smallfont", Content.Load<SpriteFont>(@"Fonts\SmallFont"));

            Images.Add("turret", Content.Load<Texture2D>(@"Images\Tower\turret"));
            Images.Add("square_unbuildable", Content.Load<Texture2D>(@"Images\Grid\square_unbuildable"));
            Images.Add("hermitagesite", Content.Load<Texture2D>(@"Images\Hermitage Site\hermitage_site"));
            Images.Add("hermitagesite-destroyed", Content.Load<Texture2D>(@"Images\Hermitage Site\hermitage_site_destroyed"));
            Images.Add("icebullet", Content.Load<Texture2D>(@"Images\Projectile\icebullet"));
            Images.Add("iceturret", Content.Load<Texture2D>(@"Images\Tower\iceturret"));
            Images.Add("multilayerturret", Content.Load<Texture2D>(@"Images\Tower\multilayerturret"));
            Images.Add("poisonbullet", Content.Load<Texture2D>(@"Images\Projectile\poisonbullet"));
            Images.Add("poisonturret", Content.Load<Texture2D>(@"Images\Tower\poisonturret"));
            Images.Add("pencil", Content.Load<Texture2D>(@"Images\Drilling\pencil"));
            Images.Add("plane_bottom", Content.Load<Texture2D>(@"Images\Drilling\plane_bottom"));
            Images.Add("plane_top", Content.Load<Texture2D>(@"Images\Drilling\plane_top"));
            Images.Add("graphiteparticle", Content.Load<Texture2D>(@"Images\Particles\graphiteparticle"));
            Images.Add("inkyparticle", Content.Load<Texture2D>(@"Images\Particles\inky"));
            Images.Add("bufftower", Content.Load<Texture2D>(@"Images\Tower\bufftower"));
            Images.Add("damagebuffturret", Content.Load<Texture2D>(@"Images\Tower\buffturret"));
            Images.Add("circle", Content.Load<Texture2D>(@"Images\GUI\circle"));
            Images.Add("speedbufftower", Content.Load<Texture2D>(@"Images\Tower\speedbufftower"));
            Images.Add("speedbuffturret", Content.Load<Texture2D>(@"Images\Tower\speedbuffturret"));
            Images.Add("deskbackground", Content.Load<Texture2D>(@"Images\GUI\deskbackground"));
            Images.Add("moneyframe", Content.Load<Texture2D>(@"Images\GUI\moneyframe"));
            Images.Add("spritetower", Content.Load<Texture2D>(@"Images\Tower\spritetower"));
            Images.Add("spriteturret", Content.Load<Texture2D>(@"Images\Tower\spriteturret"));
            Images.Add("splashtower", Content.Load<Texture2D>(@"Images\Tower\splashtower"));
            Images.Add("splashturret", Content.Load<Texture2D>(@"Images\Tower\splashturret"));
            Images.Add("pencilinside", Content.Load<Texture2D>(@"Images\Grid\pencilinside"));
            Images.Add("title", Content.Load<Texture2D>(@"Images\GUI\title"));
            Images.Add("key", Content.Load<Texture2D>(@"Images\GUI\key"));
            Images.Add("click-to-start", Content.Load<Texture2D>(@"Images\GUI\click-to-start"));
            Images.Add("lookhere", Content.Load<Texture2D>(@"Images\GUI\lookhere"));
            Images.Add("dropshadow", Content.Load<Texture2D>(@"Images\GUI\dropshadow"));
            Images.Add("losescreen", Content.Load<Texture2D>(@"Images\GUI\losescreen"));
            Images.Add("winscreen", Content.Load<Texture2D>(@"Images\GUI\winscreen"));
            Images.Add("teamname", Content.Load<Texture2D>(@"Images\GUI\teamname"));

            // Loads the numbered frames enemy1 to enemy10 and fast1 to fast10. Their keys do not
            // clash with the plain "enemy" key above.
            for (int i = 1; i <= 10; i++)
                Images.Add("enemy" + i, Content.Load<Texture2D>(@"Images\Enemies\enemy" + i));
            for (int i = 1; i <= 10; i++)
                Images.Add("fast" + i, Content.Load<Texture2D>(@"Images\Enemies\fast" + i));

            // Both are stored only after loading so other classes can read the viewport and load
            // further content through the static fields.
            viewport = GraphicsDevice.Viewport;
            myContent = Content;
        }

        /// <summary>
        /// Shows "winscreen" through Draw's big message. The second bigAlpha animation is added
        /// only in the first one's OnFinish, and the title screen is reset and shown only when that
        /// second animation finishes.
        /// </summary>
        public void runVictory()
        {
            Console.WriteLine("VICTORY");
            bigMessage = "winscreen";
            Animator.floatAnimator.Add(bigScale, .0005f, 2.0f, true);
            var a=Animator.floatAnimator.Add(bigAlpha, .0005f, 1f, true);
            a.OnFinish = () =>
            {
                var wait = Animator.floatAnimator.Add(bigAlpha, .0005f, 0, true);
                wait.OnFinish = () =>
                {
                    showTitleScreen = true;
                    titleScreen.Visible = true;
                    titleScreen.Reset();
                };
            };
        }

        /// <summary>
        /// Same sequence as runVictory, but with the "losescreen" image.
        /// </summary>
        public void runDefeat()
        {
            Console.WriteLine("DEFEAT");
            bigMessage = "losescreen";
            Animator.floatAnimator.Add(bigScale, .0005f, 2.0f, true);
            var a = Animator.floatAnimator.Add(bigAlpha, .0005f, 1f, true);
            a.OnFinish = () =>
            {
                var wait = Animator.floatAnimator.Add(bigAlpha, .0005f, 0, true);
                wait.OnFinish = () =>
                {
                    showTitleScreen = true;
                    titleScreen.Visible = true;
                    titleScreen.Reset();
                };
            };
        }

        /// <summary>
        /// UnloadContent will be called once per game and is the place to unload
        /// all content.
        /// </summary>
        protected override void UnloadContent()
        {
        }

        /// <summary>
        /// Used as the alpha of the drop shadow in Draw; it is wrapped in a Ref so the value can be
        /// changed from outside this class.
        /// </summary>
        public static Ref<float> dropShadowAlpha = 0;

        /// <summary>
        /// Allows the game to run logic such as updating the world,
        /// checking for collisions, gathering input, and playing audio.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Update(GameTime gameTime)
        {
            // Input is ignored on the title screen until titleScreen.showClick is true, so early
            // clicks or keys have no effect there.
            if (!showTitleScreen || titleScreen.showClick)
                Input.Update(gameTime);
            // The animator runs in both modes, so title transitions and the win and lose fades
            // keep moving.
            InkTD.Animation.Animator.Update(gameTime);

            // While on the title screen, only the title screen updates; the world, buy dock, drag
            // and drop, and layer switcher stay frozen.
            if (!showTitleScreen)
            {
                buyDock.Update(gameTime);

                gameWorld.Update(gameTime);
                buyDock.Update(gameTime);
                GUI.DragAndDrop.Update(gameTime);

                layerSwitcher.Update(gameTime);
            } else
            {
                titleScreen.Update(gameTime);
            }

            base.Update(gameTime);
        }

        public static BloomPostprocess.BloomComponent bloom;

        /// <summary>
        /// This is called when the game should draw itself.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Draw(GameTime gameTime)
        {
            // The world draws first. Setting the render target to null afterwards sends the
            // drawing that follows to the back buffer, which is then cleared to white.
            gameWorld.Draw(spriteBatch, GraphicsDevice, gameTime);

            GraphicsDevice.SetRenderTarget(null);
            GraphicsDevice.Clear(GameColors.White);

            spriteBatch.Begin();
            // The desk background is centred at (512, 384), the middle of the 1024x768 screen.
            Utility.DrawTexture(spriteBatch, Images["deskbackground"], new Vector2(512, 384), Color.White, 1, 1, 0);
            // The drop shadow appears only in play, once the title screen is hidden and its layers
            // are down.
            if (!showTitleScreen && !titleScreen.Visible && titleScreen.layersDown)
                Utility.DrawTexture(spriteBatch, Images["dropshadow"], screenSize/2, Color.White, 1, dropShadowAlpha, 0);

            if (showTitleScreen)
                titleScreen.Draw(spriteBatch);
            spriteBatch.End();

            // On the title screen the frame ends here, so the layers, drill, dock and big message
            // are not drawn.
            if (showTitleScreen)
                return;

            // The title screen can stay visible after play starts. It is drawn in its own batch
            // before the gameplay batches, so those batches appear over it.
            if (titleScreen.Visible)
            {
                spriteBatch.Begin();
                titleScreen.Draw(spriteBatch);
                spriteBatch.End();
            }

            spriteBatch.Begin();

            layerSwitcher.Draw(spriteBatch);

            spriteBatch.End();


            spriteBatch.Begin();
            gameWorld.DrawDrill(spriteBatch);
            spriteBatch.End();

            // LayerManager draws straight to the GraphicsDevice, so it sits between sprite batches
            // rather than inside one.
            LayerManager.DrawSurfaces(GraphicsDevice);



            // This batch comes last, so drag and drop, the buy dock and the win or lose image are
            // drawn above everything else.
            spriteBatch.Begin();
            DragAndDrop.Draw(spriteBatch);
            buyDock.Draw(spriteBatch);
            // bigMessage is an Images key; it stays empty until runVictory or runDefeat sets it,
            // and an empty key would fail the dictionary lookup.
            if (bigAlpha >= 0 && bigMessage != "")
                Utility.DrawTexture(spriteBatch, Images[bigMessage], screenSize / 2, Color.White, bigScale, bigAlpha, 0);
            spriteBatch.End();

            base.Draw(gameTime);
        }
    }
}
