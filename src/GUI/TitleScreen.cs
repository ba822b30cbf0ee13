/*
 * Runs the title screen. The title image is revealed left to right as titleWidth animates up to
 * 886, and a particle stream follows the reveal edge. A one-time click fades the title out, swings
 * every layer surface back flat, fades in the drop shadow and starts the first drill. When the
 * fade finishes the screen is hidden, and when a layer's rotation finishes layersDown is set.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using InkTD.Animation;
using ProjectMercury.Emitters;
using ProjectMercury;

namespace InkTD.GUI
{
    public class TitleScreen
    {
        public ParticleEffect streamEffect;
        Ref<float> titleWidth = 0;
        Ref<float> alpha = 1;

        public bool Visible = true;

        public bool showClick = true;

        public bool layersDown = false;

        public TitleScreen()
        {
            Animator.floatAnimator.Add(titleWidth, .5f, 886, true);

            // The effect's three emitters get their textures before Initialise is called.
            streamEffect = Game1.myContent.Load<ParticleEffect>("Particles\\BGParticle").DeepCopy();
            streamEffect[0].ParticleTexture = Game1.Images["inkparticle3"];
            streamEffect[1].ParticleTexture = Game1.Images["inkyparticle"];
            streamEffect[2].ParticleTexture = Game1.Images["graphiteparticle"];

            streamEffect.Initialise();

            Input.AddMouseAction("LeaveTitle", new MouseAction(delegate
            {
                Animator.floatAnimator.Add(alpha, .005f, 0, true);
                Game1.showTitleScreen = false;
                // Removing the action inside its own handler makes the click work only once.
                Input.RemoveMouseAction("LeaveTitle");

                //layer animation
                for (int i = 0; i < LayerManager.layers.Count; i++)
                {
                    // Layer i starts tilted by -90 minus 20 per remaining layer. With 4 layers,
                    // layer 0 starts at -170 degrees and layer 3 at -110, and each animates to
                    // zero.
                    LayerManager.layers[i].Surface.Rotation.Value = new Vector3(MathHelper.ToRadians(-90 - (LayerManager.layers.Count - i) * 20), 0, 0);
                    LayerManager.layers[i].Surface.Position.Value = new Vector3(0, 0, 0);
                    Animator.v3Animator.Add(
                        LayerManager.layers[i].Surface.Rotation,
                        .05f,
                        new Vector3(0, 0, 0), 
                        true).OnFinish = delegate
                        {
                            layersDown = true;
                        };
                }

                //make game start
                Animator.floatAnimator.Add(Game1.dropShadowAlpha,.0001f,1,true);
                // alpha.Animation is the fade added at the top of this handler, so that Add has to
                // come first.
                alpha.Animation.OnFinish = delegate
                {
                    Visible = false;
                };
                EnemyManager.firstDrill.startGame();
            }));
            
        }

        public void Reset()
        {
            alpha = 1;
            showClick = false;
        }

        public void Update(GameTime gameTime)
        {
            if (titleWidth < 886)
            {
                // The emitter sits 100 pixels right of the reveal edge. The title's left edge is
                // at centre X - 443, so at titleWidth 0 the emitter is at centre X - 343.
                streamEffect.Trigger(Game1.screenSize / 2 + new Vector2(100, -50) + new Vector2(-886,0)/2 + new Vector2(titleWidth,0));
            }
            
            streamEffect.Update((float)(gameTime.ElapsedGameTime.TotalSeconds));
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(
                Game1.Images["title"],
                Game1.screenSize / 2 + new Vector2(0,-50),
                new Rectangle(0, 0, (int)titleWidth.Value, 118),
                Utility.ColorAlpha(Color.White, alpha),
                0,
                new Vector2(886, 118) / 2,
                1,
                SpriteEffects.None,
                0
                );

            if(showClick)
                Utility.DrawTexture(spriteBatch, Game1.Images["click-to-start"], Game1.screenSize / 2 + new Vector2(0, 100), Color.White, .8f, alpha, 0);
            Utility.DrawTexture(spriteBatch, Game1.Images["teamname"], new Vector2(222,700), Color.White,1, alpha, 0);

            Game1.particleRenderer.RenderEffect(streamEffect, spriteBatch);
        }
    }
}
