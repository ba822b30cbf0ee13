/*
 * Draws a vertical progress gauge: one blob per layer stacked downward from drillOffset, plus a
 * pencil that slides from the blob of the layer being drilled toward the next one as the drill
 * timer runs. The constructor fills the static blobs and colorRefs lists, which Drill reads for
 * marker positions, so an instance must exist before any Drill is built. Every part shares one
 * alpha Ref, so a single animation fades them all together.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using ProjectMercury.Emitters;
using InkTD.Entities;

using InkTD.Animation;

namespace InkTD
{
    public class DrillProgress{
        Entity pencil;
        public static List<Entity> blobs;
        public static List<Ref<Vector3>> colorRefs;
        public static Vector2 drillOffset = new Vector2(950, 200);
        Vector2 pencilInitPosition;
        Vector2 pencilSize;

        float planeHeight = Game1.Images["plane_top"].Height;

        Ref<float> alpha = 0;

        public DrillProgress()
        {

            pencil = new Entity();
            pencil.texture = Game1.Images["pencil"];
            pencilSize = pencil.getTextureSize();
            // The pencil is lifted by half its height, and Update applies the same lift, so it
            // keeps one offset relative to each blob.
            pencilInitPosition = new Vector2(drillOffset.X, drillOffset.Y - pencilSize.Y/2);
            pencil.initPosition(pencilInitPosition,pencilSize);

            blobs = new List<Entity>();
            colorRefs = new List<Ref<Vector3>>();
            Entity blob;
            for (int i = 0; i < LayerManager.NumLayers; i++)
            {
                blob = new Entity();
                blob.texture = Game1.Images["layer"];
                // Blobs sit 75 apart. With drillOffset (950, 200), layer 2 is at Y 350.
                blob.initPosition(new Vector2(drillOffset.X, drillOffset.Y + 75 * i), blob.getTextureSize());
                blobs.Add(blob);
                colorRefs.Add(new Ref<Vector3>(GameColors.White.ToVector3()));
            }
            // The implicit conversion puts a new Ref into the visible layer's slot, so that slot
            // is the only one that starts green.
            colorRefs[LayerManager.visibleLayer] = GameColors.LaSalleGreen.ToVector3();

            //set alpha animation
            pencil.alpha = alpha;
            foreach(Entity e in blobs)
            {
                e.alpha = alpha;
            }
            
        }
        public void Update(GameTime time)
        {
            // This runs while the shared alpha is exactly 0, as it is after construction, and
            // starts the common fade.
            if (alpha.Value == 0)
                Animator.floatAnimator.Add(alpha, .005f, 1, true);

            if (Drill.drillProgress != null)
            {
                try
                {
                    float oldY = blobs[Drill.levelDrilling].myPos.Value.Y;
                    float newY = Drill.levelDrilling == LayerManager.NumLayers - 1 ? blobs[Drill.levelDrilling].myPos.Value.Y : blobs[Drill.levelDrilling + 1].myPos.Value.Y;
                    // This is the fraction of the current drill timer. At 40000 of 80000 it is
                    // 0.5, so between blob Y 275 and 350 the pencil sits at 312.5 before the lift.
                    // On the last layer oldY equals newY, so the pencil stays still.
                    float pencilProgress = Drill.drillProgress.Value.Value / Drill.drillSpeed;
                    pencil.myPos.Value = new Vector2(pencilInitPosition.X, oldY * (1 - pencilProgress) + newY * pencilProgress - pencilSize.Y/2);
                }
                catch (IndexOutOfRangeException) { }
                catch (ArgumentOutOfRangeException) { }
            }


            // The values are copied into drawColor every frame, so changes made to a colorRefs
            // value show up on the next Update.
            for (int i = 0; i < LayerManager.NumLayers; i++)
                blobs[i].drawColor = new Color(colorRefs[i].Value);
        }

        internal void Draw(SpriteBatch spriteBatch)
        {
            foreach (Entity blob in blobs)
            {
                blob.Draw(spriteBatch);
            }
            pencil.Draw(spriteBatch);
        }
    }
    
}
