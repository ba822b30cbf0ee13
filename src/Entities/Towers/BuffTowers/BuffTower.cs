/*
 * Base for towers that aim at other towers: setTarget picks the nearest other tower on the same
 * layer, skipping towers that already hold this effect when smartTargeting is on, and only within
 * radius.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace InkTD.Entities.Towers.BuffTowers
{
    class BuffTower : TurretedTower
    {
        public BuffTower(Point p, int layer) :
            base(p, layer)
        {
            initPosition(p, new Vector2((p.X + 0.5f) * Tile.tileSize.X + Tile.offset.X, (p.Y + 0.5f) * Tile.tileSize.Y + Tile.offset.Y), Tile.tileSize);
            cooldown = 1200;
            radius = 200;
            damage = 0;
            splash = 1;
        }

        public override void setTarget()
        {
            List<Tower> boardTowers = LayerManager.layers[layer].towers;
            float closestDistance = float.MaxValue;
            Tower closest = null;

            foreach (Tower t in boardTowers)
            {
                // With smartTargeting on, towers already holding the effectType key are passed
                // over, so the shot goes to one without it.
                if (t != this && (!smartTargeting || !t.effects.ContainsKey(effectType)))
                {
                    float distance = Vector2.DistanceSquared(myPos, t.myPos);
                    if (distance < closestDistance)
                    {
                        closestDistance = distance;
                        closest = t;
                    }
                }
            }

            // Distances stay squared, so the check uses radius squared; if no tower qualifies,
            // closestDistance stays at MaxValue and the old target is kept.
            if (closestDistance < radius * radius)
            {
                target = closest;
            }
        }
    }
}
