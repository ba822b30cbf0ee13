// Stand-in for the bloom post-process component (namespace BloomPostprocess), which no registry
// serves. It is a renderer and is not rebuilt: the game creates it, initialises it, gives it its
// settings and updates it, and never adds it to Components or draws it, so it only keeps them.
using Microsoft.Xna.Framework;

namespace BloomPostprocess
{
    public class BloomComponent : DrawableGameComponent
    {
        public BloomSettings Settings;

        public BloomComponent(Game game) : base(game)
        {
        }
    }

    public class BloomSettings
    {
        public readonly string Name;
        public readonly float BloomThreshold, BlurAmount, BloomIntensity, BaseIntensity, BloomSaturation, BaseSaturation;

        public BloomSettings(string name, float bloomThreshold, float blurAmount, float bloomIntensity,
                             float baseIntensity, float bloomSaturation, float baseSaturation)
        {
            Name = name;
            BloomThreshold = bloomThreshold;
            BlurAmount = blurAmount;
            BloomIntensity = bloomIntensity;
            BaseIntensity = baseIntensity;
            BloomSaturation = bloomSaturation;
            BaseSaturation = baseSaturation;
        }
    }
}
