using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using TorleVan;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyGame.Tests
{
    /// <summary>
    /// Runs the real program (MyGame and ZooRunState) on one thread that owns its window and GL
    /// context, stepping it with a made-up clock and pressing keys through MonoGame's keyboard,
    /// which the controller stand-in reads for pad one.
    /// </summary>
    public static class GameHost
    {
        public static readonly string SaveRoot = Path.Combine(Path.GetTempPath(), "zoo-tests-" + Environment.ProcessId);
        public static readonly List<ZooRunState.RunState> BootStates = new List<ZooRunState.RunState>();

        private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        private static global::MyGame.MyGame game;
        private static SpriteBatch spriteBatch;
        private static List<Keys> keys;
        private static bool booted;
        private static TimeSpan clock = TimeSpan.FromSeconds(10);

        static GameHost()
        {
            Thread thread = new Thread(() => { foreach (Action action in queue.GetConsumingEnumerable()) action(); });
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>Runs the test body on the game's thread.</summary>
        public static void Run(Action body)
        {
            if (!booted)
            {
                booted = true;
                Run(boot);
            }
            ExceptionDispatchInfo failure = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                queue.Add(() =>
                {
                    try { body(); }
                    catch (Exception e) { failure = ExceptionDispatchInfo.Capture(e); }
                    done.Set();
                });
                done.Wait();
            }
            failure?.Throw();
        }

        private static void boot()
        {
            Environment.SetEnvironmentVariable("ZOO_SAVE_ROOT", SaveRoot);
            Directory.SetCurrentDirectory(AppContext.BaseDirectory);
            game = new global::MyGame.MyGame();
            // The first frame initialises, loads the content and runs StartUp.
            game.RunOneFrame();
            spriteBatch = new SpriteBatch(game.GraphicsDevice);
            keys = (List<Keys>)typeof(Keyboard).GetField("_keys", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

            // The boot sequence as a player sees it, then Enter on the welcome screen.
            BootStates.Add(ZooRunState.CurrentState);
            for (int i = 0; i < 2000 && ZooRunState.CurrentState != ZooRunState.RunState.TorleVanWelcome; i++)
            {
                Step(1, 20, i % 10 == 0);
                if (BootStates[BootStates.Count - 1] != ZooRunState.CurrentState) BootStates.Add(ZooRunState.CurrentState);
            }
            Tap(Keys.Enter);
            BootStates.Add(ZooRunState.CurrentState);
        }

        /// <summary>Advances the program by frames of ms milliseconds, drawing each if asked.</summary>
        public static void Step(int frames = 1, int ms = 20, bool draw = false)
        {
            for (int i = 0; i < frames; i++)
            {
                clock += TimeSpan.FromMilliseconds(ms);
                ZooRunState.Update(new GameTime(clock, TimeSpan.FromMilliseconds(ms)));
                if (draw) ZooRunState.Draw(spriteBatch);
            }
        }

        /// <summary>Advances by ms milliseconds of play in 50 ms frames.</summary>
        public static void Play(int ms, bool draw = false)
        {
            Step(ms / 50, 50, draw);
        }

        /// <summary>Holds a key for one frame, then waits out the menus' 200 ms repeat delay.</summary>
        public static void Tap(Keys key)
        {
            Hold(key, 1);
            Step(12);
        }

        public static void Hold(Keys key, int frames)
        {
            keys.Add(key);
            Step(frames);
            keys.Remove(key);
        }

        /// <summary>Back to the main menu, row 1, as the full version unless told otherwise.</summary>
        public static void MainMenu(bool trial = false)
        {
            Microsoft.Xna.Framework.GamerServices.Guide.IsTrialMode = trial;
            keys.Clear();
            ZooOptions.Difficulty = ZooOptions.eDifficulty.Normal;
            ZooOptions.MovementSpeed = ZooOptions.eMovementSpeed.Normal;
            ZooMenu.ChangeMenu(ZooMenu.MenuList.Main);
            ZooRunState.CurrentState = ZooRunState.RunState.MainMenuStart;
            Step(13);
        }

        /// <summary>Starts a run of mode the way the main menu does, and plays past "get ready".</summary>
        public static ZooPlayer.ZooPlayerSub StartRun(ZooGame.ZooGameMode mode, bool trial = false)
        {
            MainMenu(trial);
            ZooGame.CurrentMode = mode;
            ZooRunState.CurrentState = ZooRunState.RunState.GameStart;
            Step(2);
            Play(3100);
            return ZooPlayer.PlayerArray[1];
        }

        /// <summary>The menu on show.</summary>
        public static ZooMenu.MenuList menu() => Private<ZooMenu.MenuList>(typeof(ZooMenu), "currentMenu");

        /// <summary>A private static of the program, for what no public member shows.</summary>
        public static T Private<T>(Type type, string name)
        {
            return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }
    }
}
