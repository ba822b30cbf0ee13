/*
 * Polls the keyboard and mouse each frame and runs callbacks registered by string ID. Key actions
 * fire once when a held key is released. Click actions fire when the left button is released over
 * their rectangle. Enter/leave actions fire as the cursor crosses their rectangle's edge.
 * Initialize must run before Update and before any AddKeyAction, since both index the per-key
 * tables it fills. All state is static and shared game-wide.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace InkTD
{
    public static class Input
    {


        private static Dictionary<Keys, Dictionary<string, Action>> keyActions = new Dictionary<Keys, Dictionary<string, Action>>();
        /// <summary>
        /// Milliseconds each key has been held; a non-zero value marks a key that was down, and
        /// that is what fires its actions on release.
        /// </summary>
        private static Dictionary<Keys, int> keyDowns = new Dictionary<Keys, int>();

        private static Dictionary<string, MouseAction> mouseActions = new Dictionary<string, MouseAction>();
        private static Dictionary<string, MouseAction> enterActions = new Dictionary<string, MouseAction>();
        /// <summary>
        /// Set while the left button is held, so a click registers on the first frame that reads it
        /// released.
        /// </summary>
        private static bool mouseDown = false;


        /// <summary>
        /// Side of the square hit box centred on the cursor: a cursor at (100,50) gives the
        /// rectangle (95,45,10,10).
        /// </summary>
        private const int MOUSESIZE = 10;

        public static void AddKeyAction(Keys k, string ID, Action a)
        {
            // Dictionary.Add throws ArgumentException for an ID already used on this key.
            keyActions[k].Add(ID, a);
        }

        public static void RemoveKeyAction(Keys k, string ID)
        {
            keyActions[k].Remove(ID);
        }

        public static void AddMouseAction(string ID, MouseAction a)
        {
            // IDs must be unique across click actions, or Add throws ArgumentException; removing
            // an unknown ID does nothing.
            mouseActions.Add(ID, a);
        }

        public static void RemoveMouseAction(string ID)
        {
            mouseActions.Remove(ID);
        }

        public static void AddEnterLeaveAction(string ID, MouseAction a)
        {
            enterActions.Add(ID, a);
        }

        public static void RemoveEnterLeaveAction(string ID)
        {
            enterActions.Remove(ID);
        }

        public static void Initialize()
        {
            foreach (Keys k in Enum.GetValues(typeof(Keys)))
            {
                keyActions.Add(k, new Dictionary<string, Action>());
                keyDowns.Add(k, 0);
            }
        }

        public static void Update(GameTime gameTime)
        {
            foreach (Keys k in Enum.GetValues(typeof(Keys)))
            {
                if (Keyboard.GetState().IsKeyDown(k))
                {
                    keyDowns[k] += gameTime.ElapsedGameTime.Milliseconds;
                }
                else
                {
                    if (keyDowns[k] != 0)
                    {
                        keyDowns[k] = 0;
                        // Actions run once when the key is released, from a copy of the table so
                        // that an action can add or remove actions for the same key.
                        foreach (Action a in keyActions[k].Values.ToList()) a();
                    }
                }
            }
            MouseState mouseState = Mouse.GetState();
            Rectangle mouseRect = new Rectangle(mouseState.X - MOUSESIZE / 2, mouseState.Y - MOUSESIZE / 2, MOUSESIZE, MOUSESIZE);

            if (mouseState.LeftButton == ButtonState.Pressed)
            {
                mouseDown = true;
            }
            else
            {
                if (mouseDown)
                {
                    // All matches are gathered before any of them runs, so a callback may add or
                    // remove click actions without breaking the loop over mouseActions. The hit
                    // test uses the cursor position at release, not at press.
                    Queue<MouseAction> activatedActions = new Queue<MouseAction>();
                    foreach (MouseAction m in mouseActions.Values)
                    {
                        if (m.clickRect.Intersects(mouseRect))
                        {
                            activatedActions.Enqueue(m);
                        }
                    }

                    while (activatedActions.Count > 0)
                        activatedActions.Dequeue().action();

                }
                mouseDown = false;
            }

            // Leave is checked before enter, so moving from one rectangle into another in the same
            // frame fires the leave before the next enter. A copy is walked, so a callback can add
            // or remove enter/leave actions.
            foreach (MouseAction m in enterActions.Values.ToList())
            {
                if (m.entered)
                {
                    if (!m.clickRect.Intersects(mouseRect))
                    {
                        // The leave callback is secondaryAction, which only the three-argument
                        // MouseAction constructor sets, so every enter/leave action needs one.
                        m.secondaryAction();
                        m.entered = false;
                    }
                }
                if(!m.entered)
                {
                    if (m.clickRect.Intersects(mouseRect))
                    {
                        m.action();
                        m.entered = true;
                    }
                }
            }
        }

    }
}
