/*
 * Builds the game's managers and forwards each frame's Update and Draw to them. Draw renders every
 * layer into that layer's own render target, in order: grid, enemies, projectiles, then markers.
 * NaviManager keeps short-lived "lookhere" markers, either on a layer or on the UI, which fade out
 * and are removed once their fade finishes.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using InkTD.GUI;
using InkTD.Animation;
using InkTD.Entities.Towers;
using InkTD.Entities.Projectiles;
using InkTD.Entities.Enemies;

namespace InkTD
{
    public class World
    {

        public const int NUMLAYERS = 5;
      
        private LayerManager layerManager;
        private EnemyManager enemyManager;
        private DrillProgress drillProgress;
        private AudioManager audioManager;
        private NaviManager naviManager;
        public World(GraphicsDevice gd)
        {          
            audioManager = new AudioManager();
            // LayerManager must exist before NaviManager, whose constructor reads
            // LayerManager.NumLayers.
            layerManager = new LayerManager(NUMLAYERS, gd);        
            enemyManager = new EnemyManager();
            drillProgress = new DrillProgress();
            naviManager = new NaviManager();
            AudioManager.play("SneakySnitch");
        }

        internal void Draw(SpriteBatch spriteBatch, GraphicsDevice device, GameTime gameTime)
        {
            for (int i = 0; i < LayerManager.layers.Count; i++)
            {
                // Begin and End wrap each layer, so all its draws land in its own target before
                // the next target is set.
                device.SetRenderTarget(LayerManager.layers[i].RenderLayer);
                spriteBatch.Begin();
                layerManager.Draw(spriteBatch, i);
                enemyManager.Draw(spriteBatch,i);
                layerManager.DrawProjectiles(spriteBatch, i);
                naviManager.Draw(spriteBatch, i);
                spriteBatch.End();
            }
        }

        internal void DrawDrill(SpriteBatch spriteBatch)
        {
            drillProgress.Draw(spriteBatch);
            naviManager.Draw(spriteBatch);
        }

        internal void Update(GameTime time)
        {
            Game1.bloom.Update(time);
            layerManager.Update(time);
            enemyManager.Update(time);
            drillProgress.Update(time);
            audioManager.Update(time);
            naviManager.Update(time);
        }
    }


    class NaviManager
    {
        /// <summary>
        /// These lists are static so AddNavi works without an instance; the constructor replaces
        /// both lists.
        /// </summary>
        private static List<Entity> uiNavis = null;
        private static List< List<Entity> > layeredNavis = null;

        public NaviManager()
        {
            uiNavis = new List<Entity>();
            layeredNavis = new List<List<Entity> >();
            for (var i = 0; i < LayerManager.NumLayers; ++i)
                layeredNavis.Add(new List<Entity>());
        }

        /// <summary>
        /// A layer of -1 puts the marker on the UI list; any other value puts it on that layer's
        /// list.
        /// </summary>
        public static void AddNavi(Vector2 position, Color color, int layer) {
            var n = new Entity();
            n.texture = Game1.Images["lookhere"];
            var size = new Vector2(n.texture.Width, n.texture.Height);
            // Offsetting by half the size centers the image on position.
            n.initPosition(position - size / 2, size);
            n.drawColor = color;
            n.alpha.Value = 5;

            if (layer != -1)
                layeredNavis[layer].Add(n);
            else
                uiNavis.Add(n);

            // Animates alpha from 5 down to 0, and cleanUpNavis runs when the animation finishes.
            var anim = Animator.floatAnimator.Add(n.alpha, 0.01f, 0, true);
            anim.OnFinish = cleanUpNavis;

            // The ding plays only for UI markers or for markers on the layer being viewed.
            if (layer == -1 || layer == LayerManager.visibleLayer)
                AudioManager.play("ding");
        }

        /// <summary>
        /// Sweeps every list, not only the marker whose fade ended, removing any whose alpha
        /// animation is finished.
        /// </summary>
        private static void cleanUpNavis()
        {
            for (int i = 0; i < uiNavis.Count; ++i)
                if (uiNavis[i].alpha.Animation.Finished)
                    uiNavis.Remove(uiNavis[i]);

            foreach (var layer in layeredNavis)
                for (int i = 0; i < layer.Count; ++i)
                    if (layer[i].alpha.Animation.Finished)
                        layer.Remove(layer[i]);
        }

        public void Update(GameTime time)
        {
            foreach (var e in NaviManager.uiNavis)
                e.Update(time);

            foreach (var layer in layeredNavis)
                foreach (var e in layer)
                    e.Update(time);
        }

        /// <summary>
        /// Called inside each layer's render pass; the overload without a layer draws UI markers
        /// and is used by DrawDrill.
        /// </summary>
        public void Draw(SpriteBatch spriteBatch, int layer)
        {
            foreach (var e in NaviManager.layeredNavis[layer])
                e.Draw(spriteBatch);
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            foreach (var e in NaviManager.uiNavis)
                e.Draw(spriteBatch);
        }
    }
}
