// Stand-in for XNA 3.1's Xbox gamer services (Microsoft.Xna.Framework.GamerServices), which
// MonoGame lacks. No Xbox LIVE exists here: each pad has one local profile signed in (the OS user
// name as gamertag, a blank gamer picture), not signed in to LIVE. The billing side answers
// unpaid: IsTrialMode is true and only a test's own call sets it otherwise; the marketplace buys
// nothing. A message box writes its title and text to the console, one line; message boxes and
// the storage device selector complete at once.
using System;
using System.Collections.Generic;
using System.Threading;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Storage;

namespace Microsoft.Xna.Framework.GamerServices
{
    public enum GamerPresenceMode { AtMenu, ConfiguringSettings, Level, Paused, ScenarioMode, SurvivalMode, WatchingCredits }

    public enum MessageBoxIcon { None, Alert, Error, Warning }

    /// <summary>
    /// Keeps the game, so profiles can make their gamer picture on its device. XNA let a program
    /// start a new Game once the last was disposed (Program.cs's crash screen); MonoGame DesktopGL
    /// would then delete the old game's GL context, whose window is gone, and crash (MonoGame
    /// issue 7353), so that leftover context is forgotten when the game is disposed.
    /// </summary>
    public class GamerServicesComponent : GameComponent
    {
        internal static Game CurrentGame;

        public GamerServicesComponent(Game game) : base(game)
        {
            CurrentGame = game;
            game.Disposed += (sender, e) =>
                ((System.Collections.IList)typeof(GraphicsDevice).GetField("_disposeContexts", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null)).Clear();
        }
    }

    public static class Guide
    {
        /// <summary>Unpaid: true unless a test's own call sets it.</summary>
        public static bool IsTrialMode { get; set; } = true;

        public static bool IsVisible { get { return false; } }

        /// <summary>Every pad already has its local profile signed in.</summary>
        public static void ShowSignIn(int paneCount, bool onlineOnly) { }

        /// <summary>Buys nothing: IsTrialMode stays as it is.</summary>
        public static void ShowMarketplace(PlayerIndex player) { }

        public static IAsyncResult BeginShowMessageBox(PlayerIndex player, string title, string text, IEnumerable<string> buttons, int focusButton, MessageBoxIcon icon, AsyncCallback callback, object state)
        {
            Console.WriteLine(title + ": " + text);
            return Complete(callback, state, null);
        }

        public static IAsyncResult BeginShowStorageDeviceSelector(AsyncCallback callback, object state)
        {
            return Complete(callback, state, new StorageDevice());
        }

        public static IAsyncResult BeginShowStorageDeviceSelector(PlayerIndex player, AsyncCallback callback, object state)
        {
            return Complete(callback, state, new StorageDevice());
        }

        public static StorageDevice EndShowStorageDeviceSelector(IAsyncResult result)
        {
            return ((CompletedResult)result).Value as StorageDevice;
        }

        private static IAsyncResult Complete(AsyncCallback callback, object state, object value)
        {
            CompletedResult result = new CompletedResult(state, value);
            if (callback != null) callback(result);
            return result;
        }

        private class CompletedResult : IAsyncResult
        {
            public readonly object Value;
            private readonly object state;

            public CompletedResult(object state, object value)
            {
                this.state = state;
                Value = value;
            }

            public object AsyncState { get { return state; } }
            public WaitHandle AsyncWaitHandle { get { return new ManualResetEvent(true); } }
            public bool CompletedSynchronously { get { return true; } }
            public bool IsCompleted { get { return true; } }
        }
    }

    public class SignedOutEventArgs : EventArgs { }

    public class GamerPrivileges
    {
        public bool AllowPurchaseContent { get { return false; } }
    }

    public class GamerPresence
    {
        public GamerPresenceMode PresenceMode;
        public int PresenceValue;
    }

    public class GamerProfile
    {
        private static Texture2D blankPicture;

        public string Motto { get { return ""; } }

        /// <summary>A blank 64x64 picture.</summary>
        public Texture2D GamerPicture
        {
            get
            {
                if (blankPicture == null)
                    blankPicture = new Texture2D(GamerServicesComponent.CurrentGame.GraphicsDevice, 64, 64);
                return blankPicture;
            }
        }
    }

    public abstract class Gamer
    {
        public static readonly SignedInGamerCollection SignedInGamers = new SignedInGamerCollection();

        public string Gamertag { get; protected set; }
    }

    public class SignedInGamerCollection
    {
        private readonly SignedInGamer[] gamers = new SignedInGamer[4];

        public SignedInGamer this[PlayerIndex index]
        {
            get
            {
                if (gamers[(int)index] == null) gamers[(int)index] = new SignedInGamer(Environment.UserName);
                return gamers[(int)index];
            }
        }
    }

    public class SignedInGamer : Gamer
    {
        /// <summary>Nobody signs out here; the event is never raised.</summary>
        public static event EventHandler<SignedOutEventArgs> SignedOut { add { } remove { } }

        public readonly GamerPresence Presence = new GamerPresence();
        public readonly GamerPrivileges Privileges = new GamerPrivileges();

        public SignedInGamer(string gamertag)
        {
            Gamertag = gamertag;
        }

        public bool IsSignedInToLive { get { return false; } }

        public GamerProfile GetProfile()
        {
            return new GamerProfile();
        }
    }
}
