/*
 * Shows up and down arrows that switch which layer is visible. The constructor registers click and
 * hover rectangles with Input, and the hover handlers record which arrow is highlighted. Each
 * press plays a shrink-and-return bounce. If no switch is running and the target layer exists, it
 * recolours the DrillProgress markers, animates the current grid surface's rotation and sets
 * drawExtraLayer until that animation ends. Moving up changes grid before the rotation, while
 * moving down changes grid only when the rotation finishes. Update fades the widgets in from alpha
 * 0.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Input;
using InkTD.Animation;

namespace InkTD.GUI
{
    public class LayerSwitcher
    {
        private Ref<Vector2> position = Game1.screenSize / 2 + new Vector2(-400, -50);
        private bool switchingLayers = false;

        private Ref<float> upScale = 1;
        private Ref<float> downScale = 1;
        /// <summary>
        /// Starts at 0 so the arrows and key fade in through Update.
        /// </summary>
        private Ref<float> alpha = 0;
        private bool hovering = false;
        private int hoverIndex = 0;

        private int xOffset = 25;

        public LayerSwitcher()
        {
            var upPos = position.Value + new Vector2(0, -50);
            // The arrows are drawn xOffset to the left of these points, 50 pixels above and below
            // position, so each 72-by-87 hit rectangle is shifted by xOffset to centre on its
            // drawn arrow.
            var downPos = position.Value + new Vector2(0, 50);
            // The click and hover rectangles sit xOffset left of the arrow positions, where the
            // arrows are drawn.
            Input.AddMouseAction("ArrowUp",
               new MouseAction(layerUp, new Rectangle((int)upPos.X - 36 - xOffset, (int)upPos.Y - 43, 72, 87)));

            // The hover actions below use the same rectangles. A leave clears the highlight only
            // if hoverIndex still names that arrow, so entering the other arrow before leaving
            // this one keeps the highlight on.
            Input.AddMouseAction("ArrowDown", new MouseAction(layerDown, new Rectangle((int)downPos.X - 36 - xOffset, (int)downPos.Y - 43, 72, 87)));

            // When you Hover up
            Input.AddEnterLeaveAction("MouseOverUp", new MouseAction(() => { hovering = true; hoverIndex = 0; },
                () => { if (hoverIndex == 0) hovering = false; }, new Rectangle((int)upPos.X - 36 - xOffset, (int)upPos.Y - 43, 72, 87)));

            // When you Hover down
            Input.AddEnterLeaveAction("MouseOverDown", new MouseAction(() => { hovering = true; hoverIndex = 1; }, () => { if (hoverIndex == 1) hovering = false; }, new Rectangle((int)downPos.X - 36 - xOffset, (int)downPos.Y - 43, 72, 87)));

        }

        public void layerUp()
        {
            // The bounce plays even when the switch is refused below.
            var ani = Animator.floatAnimator.Add(upScale, 0.01f, 0.8f, true);
            ani.OnFinish = () => {
                Animator.floatAnimator.Add(upScale, 0.01f, 1);
            };
            // Refused while a switch is animating or when the visible layer is already 0.
            if (switchingLayers || LayerManager.visibleLayer - 1 < 0) return;
            // If we're moving to a higher layer decrease the visible layer
            Animator.v3Animator.Add(DrillProgress.colorRefs[LayerManager.visibleLayer], 0.1f, GameColors.White.ToVector3(), true);
            Animator.v3Animator.Add(DrillProgress.colorRefs[LayerManager.visibleLayer - 1], 0.1f, GameColors.LaSalleGreen.ToVector3(), true);
            // Called before CurrentGrid is read, so the rotation back to zero applies to whichever
            // grid moveUpGrid makes current.
            LayerManager.moveUpGrid();
            var m = Animator.v3Animator.Add(LayerManager.CurrentGrid.Surface.Rotation, 0.065f, new Vector3(0, 0, 0), true);
            switchingLayers = true;
            LayerManager.drawExtraLayer = true;
            m.OnFinish = () =>
            {
                switchingLayers = false;
                LayerManager.drawExtraLayer = false;
            };
            AudioManager.play("pageturn");
        }

        public void layerDown()
        {
            var ani = Animator.floatAnimator.Add(downScale, 0.01f, 0.8f, true);
            ani.OnFinish = () => {
                Animator.floatAnimator.Add(downScale, 0.01f, 1);
            };
            if (switchingLayers || LayerManager.visibleLayer + 1 >= LayerManager.layers.Count) return;
            
            Animator.v3Animator.Add(DrillProgress.colorRefs[LayerManager.visibleLayer], 0.1f, GameColors.White.ToVector3(), true);
            Animator.v3Animator.Add(DrillProgress.colorRefs[LayerManager.visibleLayer + 1], 0.1f, GameColors.LaSalleGreen.ToVector3(), true);
            // Tilts the current grid to -90 degrees; the grid change waits for OnFinish, so the
            // old layer stays current while it turns.
            var m = Animator.v3Animator.Add(LayerManager.CurrentGrid.Surface.Rotation, 0.065f, new Vector3(MathHelper.ToRadians(-90), 0, 0), true);
            switchingLayers = true;
            LayerManager.drawExtraLayer = true;
            m.OnFinish = () =>
            {
                switchingLayers = false;
                LayerManager.drawExtraLayer = false;
                LayerManager.moveDownGrid();

            };
            AudioManager.play("pageturn");
        }

        public void Update(GameTime gameTime)
        {
            // Starts a fade-in whenever alpha is exactly 0; once alpha has begun to rise, the
            // check no longer fires.
            if (alpha.Value == 0) Animator.floatAnimator.Add(alpha, 0.005f, 1);
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            Utility.DrawTexture(spriteBatch, Game1.Images["key"], new Vector2(82, 132),
               Color.White, 1, alpha, 0f);

            // The up arrow is the same texture as the down arrow, rotated by 180 degrees.
            Utility.DrawTexture(spriteBatch, hovering && hoverIndex == 0 ? Game1.Images["arrow-highlight"] : Game1.Images["arrow"], position.Value + new Vector2(-xOffset, -50),
                Color.White, upScale, alpha, MathHelper.ToRadians(-180));

            Utility.DrawTexture(spriteBatch, hovering && hoverIndex == 1 ? Game1.Images["arrow-highlight"] : Game1.Images["arrow"], position.Value + new Vector2(-xOffset, 50),
                Color.White, downScale, alpha, 0f);

        }
    }
}
