/*
 * Loads an XACT audio engine, wave bank and sound bank from fixed content paths and plays sound
 * cues by short key. The constructor stores them in static fields, so the static play method works
 * only after one instance exists. Update must be called regularly so the engine can process
 * playing cues. play looks up the key in a name table and ignores keys it does not know.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace InkTD
{
    class AudioManager
    {
       
        /// <summary>
        /// Static so that play can run without an instance. The constructor sets these, so calling
        /// play before any AudioManager is built would use null fields.
        /// </summary>
        private static AudioEngine audioEngine;
        private static WaveBank waveBank;
        private static SoundBank soundBank;
        /// <summary>
        /// Maps the key callers pass to play onto the cue name in the sound bank. Most keys equal
        /// their cue name, but a few map to a different cue name.
        /// </summary>
        private static Dictionary<string, string> soundNames;

        public AudioManager()
        {
            // The engine is created first because both bank constructors take it.
            audioEngine = new AudioEngine("Content\\Sounds\\allsounds.xgs");
            waveBank = new WaveBank(audioEngine, "Content\\Sounds\\Wave Bank.xwb");
            soundBank = new SoundBank(audioEngine, "Content\\Sounds\\Sound Bank.xsb");

            soundNames = new Dictionary<string, string>();

            // Dictionary.Add throws on a duplicate key, so each key may appear only once in this
            // table.
            soundNames.Add("building1", "building1");
            soundNames.Add("building2", "building2");
            soundNames.Add("building3", "building3");
            soundNames.Add("building4", "building4");
            soundNames.Add("building5", "building5");
            soundNames.Add("breakglass", "breakglass");
            soundNames.Add("firework", "firework");
            soundNames.Add("ice", "ice");
            soundNames.Add("pageturn", "pageturn");
            soundNames.Add("pencilsharpen", "pencilsharpen");
            soundNames.Add("powerup", "powerup");
            soundNames.Add("powerup2", "powerup2");
            soundNames.Add("shoot", "shoot");
            soundNames.Add("shoot2", "shoot2");
            soundNames.Add("SneakySnitch", "SneakySnitch");
            soundNames.Add("twang", "twang");
            soundNames.Add("ding", "ding");
            soundNames.Add("drop1", "drop1");
            soundNames.Add("squish2", "SoundMaker_squish_2");
            soundNames.Add("squish3", "Slime Splash-SoundBible.com-1894179558");
            soundNames.Add("squish4", "Squish");
            soundNames.Add("squish5", "Squishy 2-SoundBible.com-1775292371");
            soundNames.Add("squish1", "88511__SoundMaker__squish_1");
            soundNames.Add("splat", "Bir Poop Splat-SoundBible.com-157212383");
            soundNames.Add("water", "water2");
        }

        public void Update(GameTime gametime)
        {
            // The gametime argument is not used; the engine is simply pumped once per call.
            audioEngine.Update();
        }

        public static void play(string name)
        {
            // An unknown key does nothing instead of throwing. For example, play("squish4") plays
            // the cue named "Squish", while play("missing") is ignored.
            if (soundNames.ContainsKey(name))
                soundBank.PlayCue(soundNames[name]);
        }
    }
}
