/*
 * Pairs a callback with a screen rectangle for Input's click and enter/leave checks, and records
 * in entered whether the cursor was inside at the last check. With no rectangle given, the whole
 * game area is used, so the action fires anywhere.
 */
using System;
using Microsoft.Xna.Framework;

namespace InkTD
{
    public class MouseAction
    {
        public Action action;
        public Action secondaryAction;
        public Rectangle clickRect = new Rectangle(0, 0, Game1.GAMEWIDTH, Game1.GAMEHEIGHT);
        public bool entered = false;
        public MouseAction(Action _action)
        {
            action = _action;
        }

        public MouseAction(Action _action, Rectangle _rect)
        {
            action = _action;
            clickRect = _rect;
        }

        public MouseAction(Action enter, Action leave, Rectangle _rect)
        {
            action = enter;
            secondaryAction = leave;
            clickRect = _rect;
        }
    }
}
