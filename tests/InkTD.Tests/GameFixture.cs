using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using Microsoft.Xna.Framework;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace InkTD.Tests
{
    /// <summary>
    /// One Game1 for the whole run, set up as Program.Main does and stepped through its own Update
    /// on one thread (the game's state is static and MonoGame wants its graphics calls on one thread).
    /// </summary>
    public sealed class GameFixture : IDisposable
    {
        readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        public Game1 Game;
        public TimeSpan Total;

        public GameFixture()
        {
            new Thread(() => { foreach (Action a in work.GetConsumingEnumerable()) a(); }) { IsBackground = true }.Start();
            On(() => { Game = new Game1(); Game.RunOneFrame(); });
        }

        /// <summary>Runs the action on the game's thread and rethrows what it throws.</summary>
        public void On(Action action)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() => { try { action(); } catch (Exception e) { error = e; } done.Set(); });
                done.Wait();
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static object Get(Type type, string name, object target = null)
        {
            const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
            FieldInfo field = type.GetField(name, all);
            return field != null ? field.GetValue(target) : type.GetProperty(name, all).GetValue(target);
        }

        /// <summary>
        /// On the game's thread: advances game time through Game1.Update in frames of frameMs (under
        /// one second), for ms or until the condition holds.
        /// </summary>
        public void Step(int ms, Func<bool> until = null, int frameMs = 16)
        {
            for (int t = 0; t < ms && (until == null || !until()); t += frameMs)
            {
                Total += TimeSpan.FromMilliseconds(frameMs);
                Call("Update", new GameTime(Total, TimeSpan.FromMilliseconds(frameMs)));
            }
        }

        /// <summary>On the game's thread: draws one frame through Game1.Draw.</summary>
        public void Draw()
        {
            Call("Draw", new GameTime(Total, TimeSpan.FromMilliseconds(16)));
        }

        void Call(string method, GameTime time)
        {
            try
            {
                typeof(Game1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Game, new object[] { time });
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        public void Dispose()
        {
            work.CompleteAdding();
        }
    }

    [CollectionDefinition("Game")]
    public class GameCollection : ICollectionFixture<GameFixture> { }
}
