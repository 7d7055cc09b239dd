/*
 * Runs the game's top-level state machine. Initialize and LoadContent set up each subsystem once,
 * and LoadContent ends by calling Interpret. After that, Update and Draw switch on CurrentState
 * every frame. Update first checks whether CurrentState changed since its last run; if so it
 * restarts CurrentStateTimer and sets subState to 1. It then updates the core systems and runs the
 * branch for the current state, which may set CurrentState to move on. Timed phases in Game,
 * LostLife and GameOver all count from the frame their state began, and a gamer sign-out sends the
 * machine to TorleVanWelcome.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
 
namespace TorleVan
{
   /// <summary>
   /// All state lives in static fields, so there is a single state machine and every member shares
   /// one CurrentState, timer, subState and pause flag.
   /// </summary>
   public static class ZooRunState
   {
      //---------------------------------------------------------------
      // zoo run state variables
      //---------------------------------------------------------------
      public enum RunState { None, StartUp, TorleVanIntro, GameTitle, TorleVanWelcome, MainMenuStart, MainMenu, GameStart, Game, LostLife, GameOver, TorleVanExit }
      /// <summary>
      /// Starts at None while CurrentState starts at StartUp, so the very first Update sees a
      /// change and starts the timer. Update copies CurrentState here after each change, and Draw
      /// compares the two to tell whether Update has run since the change.
      /// </summary>
      private static ZooRunState.RunState lastState                 = ZooRunState.RunState.None;
      /// <summary>
      /// Public and writable, so the sign-out handler and the branches below can all set it. The
      /// timer and subState reset happen at the start of the first Update that sees the new value.
      /// </summary>
      public static  ZooRunState.RunState CurrentState              = ZooRunState.RunState.StartUp;
      /// <summary>
      /// Restarted in game time on every state change. The Game, LostLife and GameOver branches
      /// compare its CurrentTime with 3000 or 5000 to time their phases.
      /// </summary>
      public static  ZooTimer             CurrentStateTimer         = new ZooTimer();
      /// <summary>
      /// Only read in the Game state of Update and Draw. When it is set, the player, actors and
      /// game logic stop updating, and the pause menu is updated and drawn instead.
      /// </summary>
      public static  bool                 IsPaused                  = false;
      /// <summary>
      /// Taken from Guide.IsTrialMode when the class is first initialized, and read again at the
      /// start of every Update.
      /// </summary>
      public static  bool                 IsTrial                   = Guide.IsTrialMode;

      //---------------------------------------------------------------
      // zoo run state variables
      //---------------------------------------------------------------
      private static int    subState        = 0;

      //---------------------------------------------------------------
      // sub system objects
      //---------------------------------------------------------------
      public static TorleVanAnimal    BZAnimal = new TorleVanAnimal();
      /// <summary>
      /// BZAnimal is updated in MainMenu and in paused Game, and it is drawn after every state. The
      /// intro, title, welcome and exit objects each run only in their own state.
      /// </summary>
      public static TorleVanIntro     BZIntro  = new TorleVanIntro();
      public static TorleVanGameTitle BZTitle  = new TorleVanGameTitle();
      public static TorleVanWelcome   BZWelcome  = new TorleVanWelcome();
      public static TorleVanExit      BZExit   = new TorleVanExit();

      //---------------------------------------------------------------
      // initialize
      //---------------------------------------------------------------
      public static void Initialize(Game myGame, GraphicsDeviceManager graphics)
      {
         ZooDebug.HeadingWrite ("Gamestate Initialize");
         // The handler only sets CurrentState, so a sign-out in any state leads to the welcome
         // screen once the next Update runs.
         SignedInGamer.SignedOut += new EventHandler<SignedOutEventArgs>(gamerSignedOut);
         // ZooGraphics is the only subsystem here given the GraphicsDeviceManager, and ZooGame the
         // only one given the Game; the rest take no arguments.
         ZooGraphics.Initialize (graphics);
         ZooMenu.Initialize ();   
         ZooTrial.Initialize ();
         ZooScreen.Initialize ();
         ZooScreenMfx.Initialize();
         ZooAudio.Initialize ();
         ZooMAnim.Initialize();
         ZooText.Initialize ();
         ZooInput.Initialize ();
         ZooPlayer.Initialize();
         ZooMEmitter.Initialize();
         ZooMActor.Initialize ();
         ZooVText.Initialize ();
         ZooMMessage.Initialize();
         ZooGame.Initialize(myGame);
         BZAnimal.Initialize();
         BZIntro.Initialize();
      }

      //---------------------------------------------------------------
      // load content
      //---------------------------------------------------------------
      public static void LoadContent(ContentManager content)
      {
         ZooDebug.HeadingWrite ("Gamestate Load");
         // Every LoadContent call comes before Interpret, so the interpreters work on content that
         // is already loaded.
         BZIntro.LoadContent(content);
         BZWelcome.LoadContent(content);
         ZooMenu.LoadContent (content);
         ZooScreen.LoadContent (content);
         ZooAudio.LoadContent (content);
         ZooMAnim.LoadContent (content);
         ZooText.LoadContent (content);
         ZooPlayer.LoadContent(content);
         ZooVText.LoadContent (content);
         ZooGame.LoadContent(content);
         Interpret ();
         // Forces one full collection after loading and interpreting, so the garbage from that
         // work is gathered here before play starts.
         GC.Collect();
      }
      
      //---------------------------------------------------------------
      // Interpret after content
      //---------------------------------------------------------------
      public static void Interpret()
      {
         ZooDebug.HeadingWrite ("Gamestate Interpret");
         BZAnimal.Interpret();
         ZooMAnim.Interpret ();
         ZooMMessage.Interpret();
         ZooPlayer.Interpret();
         ZooMEmitter.Interpret ();
         ZooMActor.Interpret ();
         ZooHud.Interpret();
         ZooGame.Interpret ();
         ZooMenu.Interpret ();
         ZooTrial.Interpret ();

         // make sure there are no constant errors
         ZooDebug.HeadingWrite ("Gamestate UnUsed Check");
         // The UnUsedCheck calls run only after every Interpret call above, so they check against
         // fully interpreted data.
         ZooMAnim.UnUsedCheck ();
         ZooMEmitter.UnUsedCheck ();
         ZooMActor.UnUsedCheck ();
         ZooAudio.UnUsedCheck ();
      }
      
      //------------------------------------------------------
      // unload content
      //------------------------------------------------------
      public static void Unload()
      {
         ZooDebug.HeadingWrite("Gamestate Unload");
         // Audio is the only subsystem this method unloads.
         ZooAudio.UnloadContent();
      }
      
      //---------------------------------------------------------------
      // update
      //---------------------------------------------------------------
      public static void Update(GameTime gameTime)
      {
         // Refreshed every frame, so the trial limits below and in Draw follow Guide.IsTrialMode
         // if it changes while the game runs.
         IsTrial = Guide.IsTrialMode;

         // reset timers on state change
         if (CurrentState != lastState)
         {
            // This runs before the switch, so a branch entered this frame sees a timer starting
            // from zero and subState 1. Example: GameStart sets CurrentState to Game; on the next
            // frame Game differs from lastState (GameStart), so the timer restarts and the 3000
            // get-ready span counts from that frame.
            CurrentStateTimer.Start(ZooTimer.TimerType.GameTime);
            lastState = CurrentState;
            subState  = 1;
         }

         // update core
         ZooTime.Update(gameTime);
         // ZooTime and ZooInput are updated before the switch, so the branches read this frame's
         // time and input.
         CurrentStateTimer.Update();
         ZooDebug.Update();
         ZooAudio.Update();
         ZooVLine.Update();
         ZooMessage.Update();
         ZooScreen.Update();
         ZooInput.Update();
   
         //////////////////////////////////
         // update various run states
         //////////////////////////////////
         switch (CurrentState)
         {
            ////////////////////////////////////////

            case (ZooRunState.RunState.StartUp):
            {
               // StartUp lasts only one frame: it sets defaults, starts the intro and moves on to
               // TorleVanIntro.
               ZooMenu.ResetMenuToDefaults(ZooMenu.MenuList.Options);
               BZIntro.StateStart();
               ZooGame.StartUp();
               CurrentState = ZooRunState.RunState.TorleVanIntro;
               break;
            }

            ////////////////////////////////////////

            case (ZooRunState.RunState.TorleVanIntro):
            {
               // The intro, title, welcome and exit screens run their own Update. Apart from the
               // sign-out handler, this file never moves CurrentState away from these four states.
               BZIntro.Update();
               break;
            }

            ////////////////////////////////////////

            case (ZooRunState.RunState.GameTitle):
            {
               BZTitle.Update();
               break;
            }

            ////////////////////////////////////////

            case (ZooRunState.RunState.TorleVanWelcome):
            {
               BZWelcome.Update();
               break;
            }

            ////////////////////////////////////////

            case (ZooRunState.RunState.MainMenuStart):
            {
               // MainMenuStart lasts one frame. It turns the camera off, restyles the screen,
               // clears the game mode and pause flag, deletes actors and messages, resumes game
               // time and moves to MainMenu, so the menu starts without leftovers from a game.
               ZooCamera.CurrentMode = ZooCamera.CameraMode.Off;

               ZooScreen.Reset();
               ZooScreen.BackgroundColor = new Color (0, 0, 200);
               ZooScreen.PixelFxMode     = ZooScreen.PixelFxModes.Disabled;
               ZooScreen.PixelFxForce.SetValue(0f);
               ZooScreen.BufferDisplay   = true;
               ZooScreen.BufferColor     = new Color(100, 100, 200);
               ZooScreen.BufferAlpha     = 255;

               // The buffer overhangs the screen by 100 pixels on each side. For a screen 1280
               // wide it spans x from -100 to 1380, at full height.
               ZooScreen.BufferRectangle = new Rectangle(-100, 0, ZooScreen.Size.X + 200, ZooScreen.Size.Y);

               ZooGame.CurrentMode = ZooGame.ZooGameMode.None;
               IsPaused           = false;
               ZooActor.DeleteAll ();
               ZooMessage.DeleteAll();
               // IsPaused is cleared above without calling PauseResume, so resuming game time here
               // undoes any GameTimePause left by PauseStart.
               ZooTime.GameTimeResume();

               CurrentState = ZooRunState.RunState.MainMenu;
               break;
            }

            ////////////////////////////////////////

            case (ZooRunState.RunState.MainMenu):
            {
               ZooMenu.Update();
               ZooActor.Update ();
               BZAnimal.Update();
               break;
            }

            ////////////////////////////////////////

            case (ZooRunState.RunState.GameStart):
            {
               // GameStart also lasts one frame, and in this file it is reached from GameOver's
               // quick restart. It sets a white buffer at alpha 215 covering exactly the screen,
               // turns pixel effects off, clears actors and messages, and calls ZooGame.GameStart
               // before switching to Game.
               ZooScreen.Reset();
               ZooScreen.BufferAlpha = 215;
               ZooScreen.BufferColor = new Color(255, 255, 255);
               ZooScreen.BufferRectangle = new Rectangle (0, 0, ZooScreen.Size.X, ZooScreen.Size.Y);

               ZooScreen.PixelFxMode = ZooScreen.PixelFxModes.Disabled;
               ZooScreen.PixelFxForce.SetValue(0f);

               ZooActor.DeleteAll ();
               ZooMessage.DeleteAll();

               ZooGame.GameStart();
               CurrentState = ZooRunState.RunState.Game;
               IsPaused    = false;
               subState    = 1;
               break;
            }

            ////////////////////////////////////////

            case (ZooRunState.RunState.Game):
            {
               // set outer trial score var
               if (ZooGame.CurrentMode == ZooGame.ZooGameMode.Survivor)
               {
                  // In Survivor mode, both trial scores are set every frame to LevelTime / 1000.
                  // For example, a LevelTime of 45000 sets both to 45.
                  ZooPlayer.PlayerArray[1].Zoot.ScoreSet(ZooTrial.TrialNames.stay_a_while,      ZooTime.LevelTime/1000);
                  ZooPlayer.PlayerArray[1].Zoot.ScoreSet(ZooTrial.TrialNames.live_like_the_monk, ZooTime.LevelTime/1000);
               }

               if (!IsPaused)
               {
                  if (IsTrial)
                  {
                     if (ZooGame.CurrentMode == ZooGame.ZooGameMode.ClassicAsteroids ||
                         ZooGame.CurrentMode == ZooGame.ZooGameMode.MeteorStorm      ||
                         ZooGame.CurrentMode == ZooGame.ZooGameMode.AsteroidBelt)
                     {
                        // In trial mode, the three listed modes end once LevelTime reaches 90 *
                        // 1000, the 90 seconds named in the message Draw shows. From then on,
                        // lives are forced to 0 on every frame.
                        if (ZooTime.LevelTime >= 90 * 1000)
                        {
                           ZooPlayer.PlayerArray[1].Lives = 0;
                        }
                     }                     
                  }

                  // Indes is true for the first 5000 of state time and false afterwards. Each
                  // return from LostLife restarts the timer, so every new life gets the same 5000
                  // of Indes.
                  if (CurrentStateTimer.CurrentTime > 5000)
                  {
                     ZooPlayer.PlayerArray[1].Indes  = false;
                  }
                  else
                  {
                     ZooPlayer.PlayerArray[1].Indes  = true;                     
                  }

                  // The player and actors update before their position and rotation are copied to
                  // the camera targets, so the camera follows this frame's values.
                  // ZooCamera.Update itself runs after the switch.
                  ZooPlayer.Update();
                  ZooActor.Update  ();

                  ZooCamera.PositionTarget.X = ZooPlayer.PlayerArray[1].Position.X;
                  ZooCamera.PositionTarget.Y = ZooPlayer.PlayerArray[1].Position.Y;
                  ZooCamera.RotationTarget   = ZooPlayer.PlayerArray[1].Rotation;

                  ZooGame.UpdatePlayerTrail();

                  // ZooGame.Update is held back for the first 3000 of state time, the same span in
                  // which Draw shows "get ready".
                  if (CurrentStateTimer.CurrentTime > 3000)
                  {
                     ZooGame.Update ();
                  }

                  // Pause starts when the system guide is visible, when Start is clicked, or when
                  // the joypad is not connected. The joypad checked is the one indexed by player
                  // slot 1's JoypadIndex.
                  if (Guide.IsVisible)
                  {
                     PauseStart ();
                  }

                  if (ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].Start.IsClicked || !ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].IsConnected)
                  {
                     PauseStart ();
                  }
               }
               else
               {
                  // While paused, only the animal and the pause menu update, and a Start click
                  // resumes through PauseResume. The paused branch only runs from the frame after
                  // PauseStart.
                  BZAnimal.Update();
                  ZooMenu.Update();

                  if (ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].Start.IsClicked)
                  {
                     PauseResume ();
                  }
               }
               break;
            }

            ////////////////////////////////////////

            case (ZooRunState.RunState.LostLife):
            {
               // Actors keep updating through both LostLife steps, so the world goes on moving
               // while the player waits.
               ZooActor.Update();

               // subState goes 1 then 2. It is 1 on entering LostLife because of the state-change
               // check at the top of Update.
               switch (subState)
               {
                  case (1):
                  {
                     ZooGame.ResetPlayerTrail();

                     ZooPlayer.PlayerArray[1].Indes = true;
                     // For the 3000 wait, an explosion is spawned at the player's position on each
                     // frame where Next(10) returns 1.
                     if (ZooMaths.Random.Next(10) == 1) ZooMEmitter.Activate(ZooMEmitter.EmitterExplosionPlayer, ZooPlayer.PlayerArray[1].Position, 0, 0);

                     if (CurrentStateTimer.CurrentTime > 3000)
                     {
                        subState ++;
                     }
                     break;
                  }

                  case (2):
                  {
                     // Step 2 runs once. It puts the player at rest at the centre of
                     // ZooWorld.Bounds and sets LastPosition to the new Position. It also resets
                     // the trail, sets energy to 1 and returns to Game, which restarts the timer
                     // and with it the get-ready and Indes periods.
                     ZooPlayer.PlayerArray[1].Position.X  = ZooWorld.Bounds.Center.X;
                     ZooPlayer.PlayerArray[1].Position.Y  = ZooWorld.Bounds.Center.Y;
                     ZooPlayer.PlayerArray[1].Velocity    = Vector2.Zero;
                     ZooPlayer.PlayerArray[1].LastPosition = ZooPlayer.PlayerArray[1].Position;

                     ZooGame.ResetPlayerTrail();

                     ZooPlayer.PlayerArray[1].Energy      = 1;
                     CurrentState = ZooRunState.RunState.Game;
                     break;
                  }
               }

               break;
            }

            ////////////////////////////////////////

            case (ZooRunState.RunState.GameOver):
            {
               // GameOver has three steps. Step 1 waits 3000 of state time; step 2 runs once to
               // reset the screen and call GameOverUpdate; step 3 waits for a button. Draw shows
               // the end-of-game text from step 2 on.
               switch (subState)
               {
                  case (1):
                  {
                     BZAnimal.Reset();
                     ZooGame.ResetPlayerTrail();

                     // Explosions continue only when the player has no lives left, on frames where
                     // Next(8) returns 1.
                     if (ZooPlayer.PlayerArray[1].Lives == 0 && ZooMaths.Random.Next(8) == 1) ZooMEmitter.Activate(ZooMEmitter.EmitterExplosionPlayer, ZooPlayer.PlayerArray[1].Position, 0, 0);

                     if (CurrentStateTimer.CurrentTime > 3000)
                     {
                        subState ++;
                     }
                     break;
                  }

                  case (2):
                  {
                     ZooScreen.Reset();
                     ZooGame.GameOverUpdate();
                     subState ++;
                     break;
                  }

                  case (3):
                  {
                     // A flags a save, clears the joypad and actors, and returns to the menu
                     // through MainMenuStart. The HiScoresEOG menu is chosen when HiScorePosition
                     // is anything other than -999; otherwise the main menu is used.
                     if (ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].A.IsClicked)
                     {
                        ZooFile.CallSaveGame = true;
                        ZooJoypad.Reset();
                        ZooActor.DeleteAll();

                        if (ZooGame.HiScorePosition != -999)
                        {
                           CurrentState = ZooRunState.RunState.MainMenuStart;
                           ZooMenu.ChangeMenu (ZooMenu.MenuList.HiScoresEOG);
                        }
                        else
                        {
                           CurrentState = ZooRunState.RunState.MainMenuStart;
                           ZooMenu.ChangeMenu (ZooMenu.MenuList.Main);
                        }
                     }

                     // X opens the purchase only in trial mode, for the joypad of player slot 1.
                     if (IsTrial && ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].X.IsClicked)
                     {
                        ZooXbox.PurchaseGame(ZooPlayer.PlayerArray[1].JoypadIndex);
                     }

                     // Y is the quick restart. It also flags a save and clears actors and
                     // messages, then goes straight to GameStart without passing through the menu.
                     if (ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].Y.IsClicked)
                     {
                        ZooFile.CallSaveGame = true;
                        ZooJoypad.Reset();
                        ZooActor.DeleteAll();
                        ZooMessage.DeleteAll();
                        CurrentState = ZooRunState.RunState.GameStart;
                     }

                     break;
                  }
               }

               // Runs after the step switch on every GameOver frame, including the frame on which
               // a button press leaves the state.
               ZooActor.Update ();
               break;
            }

            ////////////////////////////////////////

            case (ZooRunState.RunState.TorleVanExit):
            {
               BZExit.Update();
               break;
            }
         }
      
         // Camera and file updates run after the switch in every state, so a CallSaveGame set in
         // GameOver is already set when ZooFile.Update runs in the same frame.
         ZooCamera.Update ();
         ZooFile.Update  ();
      }
      
      //---------------------------------------------------------------
      // draw
      //---------------------------------------------------------------
      public static void Draw(SpriteBatch spriteBatch)
      {
         // StartUp, MainMenuStart and GameStart set CurrentState inside Update, and XNA runs
         // Update before Draw, so Draw sees the following state. Any state without a case here
         // still gets the shared overlays at the end.
         switch (CurrentState)
         {
            ////////////////////////////////////////

            case (ZooRunState.RunState.TorleVanIntro):
            {
               BZIntro.Draw(spriteBatch);
               break;
            }

            ////////////////////////////////////////

            case (ZooRunState.RunState.GameTitle):
            {
               BZTitle.Draw(spriteBatch);
               break;
            }

            ////////////////////////////////////////

            case (ZooRunState.RunState.TorleVanWelcome):
            {
               BZWelcome.Draw(spriteBatch);
               break;
            }

            ////////////////////////////////////////

            case (ZooRunState.RunState.MainMenu):
            {
               // The menu is drawn inside the same ZooScreen pass as the actors, between DrawBegin
               // and DrawEnd.
               ZooScreen.DrawBegin   (spriteBatch);
               ZooActor.Draw(spriteBatch);
               ZooMenu.Draw(spriteBatch);
               ZooScreen.DrawEnd     (spriteBatch);
               break;
            }

            ////////////////////////////////////////

            case (ZooRunState.RunState.Game):
            {
               // Actors, game, player and world messages are drawn inside the screen pass. The HUD
               // is drawn after DrawEnd, outside that pass.
               ZooScreen.DrawBegin(spriteBatch);
               ZooActor.Draw(spriteBatch);
               ZooGame.Draw (spriteBatch);
               ZooPlayer.Draw(spriteBatch);
               ZooMessage.DrawWorldMessages(spriteBatch);
               ZooScreen.DrawEnd(spriteBatch);
               ZooGame.DrawHud(spriteBatch);

               // Shown while the state timer is under 3000, the same span in which Update holds
               // back ZooGame.Update. ZooText keeps its font, colour, alpha and justify between
               // calls, so each one is set before displaying.
               if (CurrentStateTimer.CurrentTime < 3000)
               {
                  ZooText.CurrentFont   = ZooText.Font1;
                  ZooText.Colour        = ZooTime.Colour3;

                  if (ZooGame.CurrentMode == ZooGame.ZooGameMode.ClassicAsteroids)
                  {
                     // Classic mode uses green text and also shows the lives remaining below the
                     // centre.
                     ZooText.Colour = new Color(0, 200, 0);
                  }

                  ZooText.Alpha         = 200;
                  ZooText.Justify       = TextJustify.MiddleCenter;

                  spriteBatch.Begin(SpriteBlendMode.AlphaBlend);
                  ZooText.Display (spriteBatch, new Vector2(ZooScreen.Center.X, ZooScreen.Center.Y - 60), "get ready");

                  if (ZooGame.CurrentMode == ZooGame.ZooGameMode.ClassicAsteroids)
                  {
                     ZooText.Justify = TextJustify.MiddleCenter;
                     ZooText.Display (spriteBatch, new Vector2(ZooScreen.Center.X, ZooScreen.Center.Y + 60), "lives remaining");
                     ZooText.Display(spriteBatch, new Vector2(ZooScreen.Center.X, ZooScreen.Center.Y + 100), ZooPlayer.PlayerArray[1].LivesString);
                  }

                  if (IsTrial)
                  {
                     if (ZooGame.CurrentMode == ZooGame.ZooGameMode.ClassicAsteroids ||
                         ZooGame.CurrentMode == ZooGame.ZooGameMode.MeteorStorm      ||
                         ZooGame.CurrentMode == ZooGame.ZooGameMode.AsteroidBelt)
                     {
                        // The trial warning is red, and it appears only for the three modes that
                        // Update cuts off at 90 seconds.
                        ZooText.Colour  = new Color(255, 0, 0);
                        ZooText.Display(spriteBatch, new Vector2(ZooScreen.Center.X, ZooScreen.Center.Y + 150), "game mode restricted to 90 secs in trial version");
                     }
                  }
                  spriteBatch.End();
               }

               // The pause overlay is drawn last, over the HUD. The effect pass is begun after
               // an Immediate spriteBatch.Begin and ended after spriteBatch.End, so it applies to
               // the sprites drawn in between.
               if (IsPaused)
               {
                  spriteBatch.Begin(SpriteBlendMode.AlphaBlend, SpriteSortMode.Immediate, SaveStateMode.None);
                  ZooScreen.PixelFx.Begin(SaveStateMode.None);
                  ZooScreen.PixelFx.CurrentTechnique.Passes[ZooScreen.PixelFxPassCurr].Begin();
                  // A dark blue, mostly opaque rectangle covers the whole screen, and the pause
                  // menu is drawn on top of it, both inside the current pixel effect pass.
                  spriteBatch.Draw(ZooGraphics.PixelTexture, new Rectangle(0, 0, ZooScreen.Size.X, ZooScreen.Size.Y), new Color(0, 0, 50, 200));
                  ZooMenu.Draw(spriteBatch);
                  spriteBatch.End();
                  ZooScreen.PixelFx.CurrentTechnique.Passes[ZooScreen.PixelFxPassCurr].End();
                  ZooScreen.PixelFx.End();
               }

               break;
            }

            ////////////////////////////////////////

            case (ZooRunState.RunState.LostLife):
            {
               // LostLife draws the world and HUD as Game does, but without ZooPlayer.Draw, so the
               // player is not drawn while waiting to respawn.
               ZooScreen.DrawBegin(spriteBatch);
               ZooActor.Draw(spriteBatch);
               ZooGame.Draw (spriteBatch);
               ZooScreen.DrawEnd(spriteBatch);
               ZooGame.DrawHud(spriteBatch);
               break;
            }

            ////////////////////////////////////////

            case (ZooRunState.RunState.GameOver):
            {
               ZooScreen.DrawBegin(spriteBatch);
               ZooActor.Draw(spriteBatch);
               ZooGame.Draw(spriteBatch);
               ZooScreen.DrawEnd(spriteBatch);
               ZooGame.DrawHud(spriteBatch);

               // The end-of-game text waits for subState 2, after the 3000 of explosions. The
               // prompts at x 140, 720 and 410 label the A, Y and X buttons that Update checks in
               // step 3.
               if (subState > 1)
               {
                  spriteBatch.Begin(SpriteBlendMode.AlphaBlend);
                  ZooText.CurrentFont   = ZooText.Font2;
                  ZooText.Colour        = new Color(255, 255, 255);
                  ZooText.Alpha         = 200;
                  ZooText.Justify       = TextJustify.MiddleCenter;
                  ZooText.DisplayButtonA(spriteBatch, new Vector2(140, ZooScreen.TitleSafeFive.Bottom - 25), "next");
                  ZooText.DisplayButtonY(spriteBatch, new Vector2(720, ZooScreen.TitleSafeFive.Bottom - 25), "quick restart");

                  if (IsTrial)
                  {
                     ZooText.CurrentFont   = ZooText.Font3;
                     ZooText.Colour        = new Color(255, 0, 0);
                     ZooText.Justify       = TextJustify.MiddleCenter;
                     // In trial mode these lines say what a purchase unlocks. The time-limit line
                     // is added only for the three modes that have the limit.
                     ZooText.Display(spriteBatch, new Vector2(ZooScreen.Center.X, 500), "purchase game to save hi-scores");
                     ZooText.Display(spriteBatch, new Vector2(ZooScreen.Center.X, 540), "and to save zoo trial progress");

                     if (ZooGame.CurrentMode == ZooGame.ZooGameMode.ClassicAsteroids ||
                         ZooGame.CurrentMode == ZooGame.ZooGameMode.MeteorStorm ||
                         ZooGame.CurrentMode == ZooGame.ZooGameMode.AsteroidBelt)
                     {
                        ZooText.Display(spriteBatch, new Vector2(ZooScreen.Center.X, 580), "and to remove time limit");
                     }

                     ZooText.DisplayButtonX(spriteBatch, new Vector2(410, ZooScreen.TitleSafeFive.Bottom - 25), "purchase");

                  }

                  // GameOverDisplay draws inside the same spriteBatch pass as the prompts, before
                  // it ends.
                  ZooGame.GameOverDisplay(spriteBatch);
                  spriteBatch.End();
               }
               break;
            }

            ////////////////////////////////////////

            case (ZooRunState.RunState.TorleVanExit):
            {
               // On the first frame after entering TorleVanExit, lastState still holds the previous
               // state because Update has not run yet, so the exit screen is only drawn once its
               // Update has run at least once.
               if (lastState == CurrentState)
               {
                  BZExit.Draw(spriteBatch);
               }
               break;
            }

         }

         // These overlays are drawn in every state, after that state's own case, so screen
         // messages, the animal, input and debug sit on top of everything else.
         ZooMessage.DrawScreenMessages(spriteBatch);
         BZAnimal.Draw(spriteBatch);

         ZooInput.Draw (spriteBatch);
         ZooDebug.Draw (spriteBatch);
      }
      
      //---------------------------------------------------------------
      // Pause functions
      //---------------------------------------------------------------
      static public void PauseResume ()
      {
         // Clears the pause flag, restores the game screen through ZooGame.GameScreenSetup, puts
         // the menu back to Main, resets the joypad and resumes game time. Each step mirrors one
         // in PauseStart, in the same order.
         IsPaused = false;
         ZooGame.GameScreenSetup ();
         ZooMenu.ChangeMenu (ZooMenu.MenuList.Main);
         ZooJoypad.Reset ();
         ZooTime.GameTimeResume();
      }

      static public void PauseStart ()
      {
         // CurrentState is left unchanged; Game keeps running and branches on IsPaused instead. In
         // this file it is called from the Game branch when the guide opens, Start is clicked or
         // the joypad disconnects.
         IsPaused = true;
         ZooScreen.Reset();
         ZooMenu.ChangeMenu (ZooMenu.MenuList.Pause);
         ZooJoypad.Reset ();
         ZooTime.GameTimePause();
      }

      //---------------------------------------------------------------
      // core events
      //---------------------------------------------------------------
      static void gamerSignedOut(object sender, SignedOutEventArgs e)
      {
         // The next Update sees the change, restarts the timer, sets subState to 1 and runs the
         // welcome screen.
         CurrentState = ZooRunState.RunState.TorleVanWelcome;
      }

   }
}
