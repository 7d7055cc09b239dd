/*
 * Provides a development overlay that, when debugAllow is set, reads the first player's controller
 * each frame to toggle displays, freeze or slow the game and apply cheats, then draws the enabled
 * displays over the game. The code expects Update to run before the frame's StopwatchStart calls
 * and before Draw, because Update restarts the stopwatch slot index that StopwatchStart fills and
 * Draw reads back. Screen-space text and outlines share one SpriteBatch pass, while the velocity
 * and collision overlays get separate passes with the camera matrix so they line up with world
 * positions. Other code feeds text in through the DebugOutput slots and the LogWrite, HeadingWrite
 * and ErrWrite methods. Update, Draw, StopwatchStart and the three log methods all do nothing
 * unless debugAllow is true.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.Xna;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;


namespace TorleVan
{
    /// <summary>
    /// Debug window for development.
    /// 
    /// This Internal class output can be seen in-game by holding the Left Bumper
    /// on a connected controller and pressing a button to toggle each debug display.
    /// 
    /// The contents of the debug string formatted in (x, y) where x is the index, and y is the
    /// text output.
    ///             (1, "New String")
    /// </summary>
    public static class ZooDebug
    {
        /// <summary>
        /// Master switch checked first by Update, Draw, StopwatchStart and the log methods; while
        /// it is false they return without any effect.
        /// </summary>
        private static bool debugAllow;
        /// <summary>
        /// Scratch position reused by the Project Info and Debug Log sections as a moving text
        /// cursor, so its value carried between frames means nothing.
        /// </summary>
        private static Vector2 freeVector2;
        /// <summary>
        /// Scratch text for the FPS line, rebuilt on each Draw while that display is on.
        /// </summary>
        private static string freeString;
        /// <summary>
        /// Gates both the per-Update clearing of stopwatchData and the on-screen listing of the
        /// stopwatch entries.
        /// </summary>
        private static bool stopwatchDisplay;
        /// <summary>
        /// Holds the outToFile flag from the latest StopwatchStart call.
        /// </summary>
        private static bool outputToFile;
        private static bool showSafeArea;
        private static bool showFps;
        private static bool showProjectInfo;
        /// <summary>
        /// Ten text slots, indexes 1 to 10, that any code may fill; Draw lists them under Debug
        /// Data in the Project Info display, and index 0 is never shown.
        /// </summary>
        public static string[] DebugOutput;
        private static bool showVectors;
        private static bool showCollisions;
        private static bool showGrid;
        private static bool showFreeze;
        /// <summary>
        /// Public so other code can read the slow-motion state; Update flips it together with
        /// ZooTime.GameSpeed, so setting this field alone does not change the game speed.
        /// </summary>
        public static bool SlowMotion;
        private static bool showDebugLog;
        /// <summary>
        /// Log lines in arrival order; Update trims the list to the newest 30, and Draw lists them
        /// from top to bottom.
        /// </summary>
        private static List<string> debugLog;
        /// <summary>
        /// One Stopwatch shared by all labels: each StopwatchStart call resets it, so only one
        /// interval is timed at a time.
        /// </summary>
        private static Stopwatch stopwatch;
        /// <summary>
        /// Top-left of the stopwatch list; Draw resets Y to 20 and steps it down by 20 per row on
        /// every frame.
        /// </summary>
        private static Vector2 stopwatchPosition;
        /// <summary>
        /// Label and time strings for one Update cycle, using indexes 1 to 10 the same way
        /// DebugOutput does.
        /// </summary>
        private static string[] stopwatchData;
        /// <summary>
        /// Count of labels started since the last Update, which is also the index of the latest
        /// entry; 0 means none have been started.
        /// </summary>
        private static int stopwatchDataIndex;

        /// <summary>
        /// Static constructor for ZooDebug Class
        /// </summary>
        static ZooDebug()
        {
            // Every display toggle starts off, so nothing is drawn until Update flips one.
            debugAllow = false;
            freeVector2 = Vector2.Zero;
            freeString = "";
            stopwatchDisplay = false;
            outputToFile = false;
            showSafeArea = false;
            showFps = false;
            showProjectInfo = false;
            showVectors = false;
            showCollisions = false;
            showGrid = false;
            showFreeze = false;
            SlowMotion = false;
            showDebugLog = false;
            stopwatch = new Stopwatch();
            stopwatchPosition = new Vector2(20, 20);
            stopwatchData = new string[11]; // First element not used, 10 stopwatches needed
            DebugOutput = new string[11]; // First element not used, 10 display lines needed
            // Starts with room for a single line and grows as lines are added; Update keeps it at
            // no more than 30.
            debugLog = new List<string>(1);
            for (int i = 0; i < 11; i++) // Fill with empty strings
            {
                // Empty rather than null so StopwatchStart can append with += and Draw can
                // concatenate any slot directly.
                stopwatchData[i] = "";
                DebugOutput[i] = "";
            }
        }

        /// <summary>
        /// Update function for debugger class.
        /// </summary>
        public static void Update()
        {
            // Only the controller assigned to PlayerArray[1] is read, and every other button acts
            // only in an Update where LB reports IsClicked, so several toggles can flip in one
            // call if their buttons are pressed together.
            if (debugAllow)
            {
                // Debug Input *****************
                if (ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].LB.IsClicked)
                //Left Bumper Clicked, Start reading debug commands
                {
                    // Exit Game Debug
                    if (ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].Back.IsPressed)
                    {
                        // Requests exit through the shared game instance; the remaining checks in
                        // this call still run.
                        ZooGame.ThisGameInstance.Exit();
                    }
                    // Show info on FPS
                    if (ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].DpadUp.IsPressed)
                    {
                        showFps = !showFps;
                    }
                    // Show Project Data
                    if (ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].DpadUpRight.IsPressed)
                    {
                        showProjectInfo = !showProjectInfo;
                    }
                    // Show Debug Log
                    if (ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].DpadRight.IsPressed)
                    {
                        showDebugLog = !showDebugLog;
                    }
                    // Show Vector Lines
                    if (ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].DpadDownRight.IsPressed)
                    {
                        showVectors = !showVectors;
                    }
                    // Show Collision Circles
                    if (ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].DpadDown.IsPressed)
                    {
                        showCollisions = !showCollisions;
                    }
                    // Show Grid
                    if (ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].DpadDownLeft.IsPressed)
                    {
                        showGrid = !showGrid;
                    }
                    // Show Safe Area Lines
                    if (ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].DpadLeft.IsPressed)
                    {
                        showSafeArea = !showSafeArea;
                    }
                    // Freeze Game Toggle
                    if (ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].DpadUpLeft.IsPressed)
                    {
                        showFreeze = !showFreeze;
                        // showFreeze doubles as the pause state, so ZooTime is paused or resumed
                        // on the same press that flips it; because the flag is private, only this
                        // toggle changes it.
                        if (showFreeze)
                        {
                            ZooTime.GameTimePause();
                        }
                        else
                        {
                            ZooTime.GameTimeResume();
                        }
                    }

                    // Slow Motion
                    if (ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].Y.IsPressed)
                    {
                        SlowMotion = !SlowMotion;
                        // Example: the first press sets SlowMotion to true and GameSpeed to 0.5,
                        // and the second press restores 1; any speed set elsewhere is overwritten
                        // on the next press.
                        if (SlowMotion)
                        {
                            ZooTime.GameSpeed = 0.5f;
                        }
                        else
                        {
                            ZooTime.GameSpeed = 1f;
                        }
                    }

                    // Cheat Lives and Energy
                    if (ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].X.IsPressed)
                    {
                        // Refills player one to fixed values on every Update in which the
                        // combination is detected.
                        ZooPlayer.PlayerArray[1].Energy = 100;
                        ZooPlayer.PlayerArray[1].Lives = 5;
                    }
                    // Cheat Advance Weapon
                    if (ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].A.IsPressed)
                    {
                        // Moves player one to the next weapon value, one step per detected press.
                        ZooPlayer.PlayerArray[1].Weapon++;
                    }
                }

                // Stopwatch index restarts every update cycle, display text is cleared while displayed
                stopwatchDataIndex = 0;
                // Clearing happens after the index reset and before this cycle's StopwatchStart
                // calls, so Draw shows only the labels started since this Update; slot 0 is
                // cleared as well, although it is never shown.
                if (stopwatchDisplay)
                {
                    for (int i = 0; i <= 10; i++)
                    { stopwatchData[i] = ""; }
                }


                // Remove front debug log text line if more than 30 string, titleSafe is 31 visible comfortable
                while (debugLog.Count > 30)
                {
                    // Drops the oldest lines first; for example, 33 lines lose their first 3,
                    // which leaves the newest 30.
                    debugLog.RemoveAt(0);
                }
            }
        }

        /// <summary>
        /// Draw function for debug class
        /// </summary>
        /// <param name="spriteBatch"></param>
        public static void Draw(SpriteBatch spriteBatch)
        {
            if (debugAllow)
            {
                ZooText.CurrentFont = ZooText.Font0; // required for debug display
                // ZooText and ZooVLine settings are shared static state, so they are set here and
                // again in each section before anything is drawn.
                ZooText.Colour = new Color(255, 255, 255);
                ZooText.Alpha = 255;
                // Lines, rectangles and circles below use the animation found by the id "vector";
                // each section then sets its own RGBA on it.
                ZooVLine.Anim.AnimSet(ZooMAnim.FindId("vector"));
                ZooVLine.Anim.Colour.A = 255;

                // Regular priority batch
                spriteBatch.Begin();

                if (showFps)
                {
                    ZooText.Justify = TextJustify.MiddleLeft;
                    // Shows the current, minimum and maximum FPS on one line, 15 right and 20 down
                    // from the TitleSafeFive corner.
                    freeString = "FPS: " + ZooTime.Fps.ToString() + "   " +
                        "Min: " + ZooTime.FpsMin.ToString() + "   " +
                        "Max: " + ZooTime.FpsMax.ToString();
                    ZooText.Display(spriteBatch,
                        new Vector2(ZooScreen.TitleSafeFive.X + 15,
                            ZooScreen.TitleSafeFive.Y + 20), freeString);
                }

                // Show Project Info
                if (showProjectInfo)
                {
                    // Rows are spaced 20 apart, with an extra 5 before each group heading; the
                    // column starts at TitleSafeFive plus (15, 40), which is the same start the
                    // Debug Log display uses.
                    freeVector2.X = ZooScreen.TitleSafeFive.X + 15;
                    freeVector2.Y = ZooScreen.TitleSafeFive.Y + 40;
                    ZooText.Justify = TextJustify.MiddleLeft;
                    string str = "";

                    ZooText.Display(spriteBatch, freeVector2, "Project Data:");
                    freeVector2.Y += 20;

                    freeVector2.Y += 5;
                    ZooText.Display(spriteBatch, freeVector2, "Time:");
                    freeVector2.Y += 20;
                    str = "Game Time: " + (ZooTime.GameTime / 1000).ToString();
                    ZooText.Display(spriteBatch, freeVector2, str);
                    freeVector2.Y += 20;
                    str = "Level Time: " + (ZooTime.LevelTime / 1000).ToString();
                    ZooText.Display(spriteBatch, freeVector2, str);
                    freeVector2.Y += 20;

                    freeVector2.Y += 5;
                    ZooText.Display(spriteBatch, freeVector2, "Graphics Data:");
                    freeVector2.Y += 20;
                    str = "Animations: " + ZooMAnim.MAnimQty.ToString();
                    ZooText.Display(spriteBatch, freeVector2, str);
                    freeVector2.Y += 20;
                    str = "Actor Types: " + ZooMActor.MActorQty.ToString();
                    ZooText.Display(spriteBatch, freeVector2, str);
                    freeVector2.Y += 20;
                    str = "Emitter Types: " + ZooMEmitter.MEmitterQty.ToString();
                    ZooText.Display(spriteBatch, freeVector2, str);
                    freeVector2.Y += 20;

                    freeVector2.Y += 5;
                    ZooText.Display(spriteBatch, freeVector2, "Audio Data:");
                    freeVector2.Y += 20;
                    str = "Music Tracks: " + ZooMusic.MusicQty.ToString();
                    ZooText.Display(spriteBatch, freeVector2, str);
                    freeVector2.Y += 20;
                    str = "Music Volume: " + ZooMusic.Volume.ToString();
                    ZooText.Display(spriteBatch, freeVector2, str);
                    freeVector2.Y += 20;
                    str = "Sound Effects: " + ZooSound.SoundQty.ToString();
                    ZooText.Display(spriteBatch, freeVector2, str);
                    freeVector2.Y += 20;
                    str = "Sound Volume: " + ZooSound.Volume.ToString();
                    ZooText.Display(spriteBatch, freeVector2, str);
                    freeVector2.Y += 20;

                    freeVector2.Y += 5;
                    ZooText.Display(spriteBatch, freeVector2, "Object Data:");
                    freeVector2.Y += 20;
                    str = "Actor Qty: " + ZooActor.ActorQty.ToString();
                    ZooText.Display(spriteBatch, freeVector2, str);
                    freeVector2.Y += 20;
                    str = "Enemy Qty: " + ZooActor.EntityQty.ToString();
                    ZooText.Display(spriteBatch, freeVector2, str);
                    freeVector2.Y += 20;
                    str = "Enemy Bullet Qty: " + ZooActor.EntityBulletQty.ToString();
                    ZooText.Display(spriteBatch, freeVector2, str);
                    freeVector2.Y += 20;
                    str = "Powerup Qty: " + ZooActor.PowerupQty.ToString();
                    ZooText.Display(spriteBatch, freeVector2, str);
                    freeVector2.Y += 20;
                    str = "Player Bullet Qty: " + ZooActor.PlayerBulletQty.ToString();
                    ZooText.Display(spriteBatch, freeVector2, str);
                    freeVector2.Y += 20;

                    freeVector2.Y += 5;
                    ZooText.Display(spriteBatch, freeVector2, "Debug Data:");
                    freeVector2.Y += 20;
                    // Lists DebugOutput slots 1 to 10 as "1) text" through "10) text"; an empty
                    // slot shows only its number.
                    for (int i = 1; i < 11; i++)
                    {
                        str = i.ToString() + ") " + DebugOutput[i];
                        ZooText.Display(spriteBatch, freeVector2, str);
                        freeVector2.Y += 20;
                    }
                }

                // Safe Area Lines
                if (showSafeArea)
                {
                    // The outer TitleSafeTen rectangle is drawn in translucent red; blue is then
                    // added, so TitleSafeFive is drawn in (255, 0, 255) at the same alpha of 150.
                    ZooVLine.Anim.Colour.R = 255;
                    ZooVLine.Anim.Colour.G = 0;
                    ZooVLine.Anim.Colour.B = 0;
                    ZooVLine.Anim.Colour.A = 150;
                    ZooVLine.Rectangle(spriteBatch, ZooScreen.TitleSafeTen);
                    ZooVLine.Anim.Colour.B = 255;
                    ZooVLine.Rectangle(spriteBatch, ZooScreen.TitleSafeFive);
                }

                // Grid Lines
                if (showGrid)
                {
                    // Grey lines every 32 pixels, from 0 up to and including the screen size; with
                    // a height of 720 the rows fall at 0, 32 and so on up to 704, which makes 23
                    // lines.
                    ZooVLine.Anim.Colour.R = 100;
                    ZooVLine.Anim.Colour.G = 100;
                    ZooVLine.Anim.Colour.B = 100;
                    ZooVLine.Anim.Colour.A = 150;
                    for (int i = 0; i <= ZooScreen.Size.Y; i += 32)
                    {
                        ZooVLine.Line(spriteBatch, new Vector2(0, i), new Vector2(ZooScreen.Size.X, i));
                    }
                    for (int i = 0; i <= ZooScreen.Size.X; i += 32)
                    {
                        ZooVLine.Line(spriteBatch, new Vector2(i, 0), new Vector2(i, ZooScreen.Size.Y));
                    }
                    // Only red is raised, so the two centre lines come out as (255, 100, 100) and
                    // stand out from the grey grid.
                    ZooVLine.Anim.Colour.R = 255;
                    ZooVLine.Line(spriteBatch, new Vector2(ZooScreen.Center.X, 0), new Vector2(ZooScreen.Center.X, ZooScreen.Size.Y));
                    ZooVLine.Line(spriteBatch, new Vector2(0, ZooScreen.Center.Y), new Vector2(ZooScreen.Size.X, ZooScreen.Center.Y));
                }

                // Stopwatch Display
                if (stopwatchDisplay && (stopwatchDataIndex > 0))
                {
                    // Entries 1 to stopwatchDataIndex are listed from Y 20 downward; the latest
                    // entry shows only its label, because a time is appended only when the next
                    // StopwatchStart runs.
                    stopwatchPosition.Y = 20;
                    for (int i = 1; i <= stopwatchDataIndex; i++)
                    {
                        ZooText.Justify = TextJustify.MiddleLeft;
                        ZooText.Display(spriteBatch, stopwatchPosition, stopwatchData[i]);
                        stopwatchPosition.Y += 20;
                    }
                }
                // The screen-space batch closes here because the next two sections each need their
                // own Begin with the camera matrix.
                spriteBatch.End();

                // Requires camera matrix
                // Vector Lines for position and velocity
                if (showVectors && ZooActor.ActorQty > 0)
                {
                    ZooVLine.Anim.Colour.A = 250;
                    // The camera transform lets world positions be passed straight to ZooVLine, so
                    // the lines are placed the same way the camera places the actors.
                    spriteBatch.Begin(SpriteBlendMode.AlphaBlend, SpriteSortMode.Deferred, SaveStateMode.None, ZooCamera.TransformMatrix);
                    // Scans every slot from 0 to ActorMax inclusive and filters on Active, rather
                    // than counting up to ActorQty, so gaps left by inactive slots are skipped.
                    for (int i = 0; i <= ZooActor.ActorMax; i++)
                    {
                        // Only active actors whose master type is Entity get lines; the master
                        // data is looked up through the actor's Master index.
                        if (ZooActor.ActorArray[i].Active && ZooMActor.MActorArray[ZooActor.ActorArray[i].Master].Type == ZooActorType.Entity)
                        {
                            // Velocity vector
                            ZooVLine.Anim.Colour.R = 0;
                            ZooVLine.Anim.Colour.G = 255;
                            ZooVLine.Anim.Colour.B = 0;
                            // Green line from the position to one velocity step ahead; for
                            // Position (100, 50) and Velocity (3, -2), it ends at (103, 48).
                            ZooVLine.Line(spriteBatch, ZooActor.ActorArray[i].Position, (ZooActor.ActorArray[i].Position + ZooActor.ActorArray[i].Velocity));
                            // Connecting line for parent offset
                            if (ZooActor.ActorArray[i].ParentOffsetMode != ZooActorParentMode.None
                                && ZooActor.ActorArray[i].ParentIndex != 0)
                            {
                                // Blue link to the parent actor's position; a ParentIndex of 0 is
                                // treated as having no parent, even when a parent mode is set.
                                ZooVLine.Anim.Colour.R = 0;
                                ZooVLine.Anim.Colour.G = 0;
                                ZooVLine.Anim.Colour.B = 255;
                                ZooVLine.Line(spriteBatch, ZooActor.ActorArray[i].Position, ZooActor.ActorArray[ZooActor.ActorArray[i].ParentIndex].Position);
                            }
                        }
                    }
                    spriteBatch.End();
                }


                // Requires camera matrix
                // Circle around collision radius bounding box
                if (showCollisions)
                {
                    // The colour is set once before the loop because every circle is the same red.
                    ZooVLine.Anim.Colour.R = 255;
                    ZooVLine.Anim.Colour.G = 0;
                    ZooVLine.Anim.Colour.B = 0;
                    ZooVLine.Anim.Colour.A = 250;

                    spriteBatch.Begin(SpriteBlendMode.AlphaBlend, SpriteSortMode.Deferred, SaveStateMode.None, ZooCamera.TransformMatrix);
                    for (int i = 0; i <= ZooActor.ActorMax; i++)
                    {
                        // Every active actor except the Member type is circled, centred on its
                        // position, with the radius taken from its current animation's collision
                        // value.
                        if (ZooActor.ActorArray[i].Active && ZooMActor.MActorArray[ZooActor.ActorArray[i].Master].Type != ZooActorType.Member)
                        {
                            ZooVLine.Circle(spriteBatch, ZooActor.ActorArray[i].Position, ZooActor.ActorArray[i].Anim.CurrentCollisionVal);
                        }
                    }
                    spriteBatch.End();
                }

                // Debug Log (List of strings)
                if (showDebugLog && (debugLog.Count > 0))
                {
                    // Needs a separate screen-space batch because the first batch ended before the
                    // camera-matrix passes; an empty log draws nothing, not even the header.
                    spriteBatch.Begin();
                    freeVector2.X = ZooScreen.TitleSafeFive.X + 15;
                    freeVector2.Y = ZooScreen.TitleSafeFive.Y + 40;
                    ZooText.Justify = TextJustify.MiddleLeft;
                    // Header
                    ZooText.Display(spriteBatch, freeVector2, "Debug Log");
                    // The header takes 25 pixels and each log line takes 20, so with 30 lines the
                    // cursor ends 625 pixels below the header.
                    freeVector2.Y += 25;
                    for (int i = 0; i < debugLog.Count; i++)
                    {
                        ZooText.Display(spriteBatch, freeVector2, debugLog[i]);
                        freeVector2.Y += 20;
                    }
                    spriteBatch.End();
                }
            }
        }

        /// <summary>
        /// Starts the GameDebug Stopwatch. The stopwatch will auto "Stop" before
        /// the next start call.
        /// </summary>
        /// <param name="label"></param>
        /// <param name="outToFile"></param>
        public static void StopwatchStart(string label, bool outToFile)
        {
            // The earlier stopwatch's time is written after its label before Reset restarts the
            // timing for the new label.
            if (debugAllow)
            {
                // Only the outToFile value from the latest call is kept.
                outputToFile = outToFile;
                if (stopwatchDataIndex > 0) { stopwatchData[stopwatchDataIndex] += stopwatch.Elapsed.TotalMilliseconds.ToString("F2") + " ms"; }
                // Example within one cycle: StopwatchStart("AI") fills slot 1 with "AI: ";
                // StopwatchStart("Draw") then turns slot 1 into "AI: 1.25 ms" with two decimals
                // and sets slot 2 to "Draw: ". The index climbs with each call and returns to 0
                // only in Update.
                stopwatchDataIndex++;
                stopwatchData[stopwatchDataIndex] = label + ": ";
                stopwatch.Reset();
                stopwatch.Start();
            }
        }

        /// <summary>
        /// Debug Log Heading Text Input
        /// Surround with '=====' characters for locating piece of output.
        /// </summary>
        /// <param name="message"></param>
        public static void HeadingWrite(string message)
        {
            if (debugAllow)
            {
                // Wraps the text as "===== text =====" so headings stand out in the log; the line
                // counts toward the 30-line limit like any other.
                debugLog.Add("===== " + message + " =====");
            }
        }

        /// <summary>
        /// Debug Log Text Input
        /// </summary>
        /// <param name="message"></param>
        public static void LogWrite(string message)
        {
            if (debugAllow)
            {
                // Stored as given; trimming happens only in Update, so the list can hold more than
                // 30 lines between updates.
                debugLog.Add(message);
            }
        }

        /// <summary>
        /// Debug Log Error Text Input
        /// Starts with the error Heading "!!!"
        /// </summary>
        /// <param name="message"></param>
        public static void ErrWrite(string message)
        {
            if (debugAllow)
            {
                // The "!!! " prefix marks error lines within the same shared log.
                debugLog.Add("!!! " + message);
            }
        }

        public static void ScreenDump()
        {
        }

    }
}
