/*
 * Runs the game title screen and the welcome screen that follows it. TorleVanGameTitle moves
 * through four states on successive updates. It sets up the screen buffer and title image, waits
 * 1.5 seconds and fires the "title" emitter, then shrinks the image from scale 6 to 2. Finally it
 * waits for Start, A or the timer, then clears the actors, starts the music playlist and switches
 * the run state to the welcome screen. TorleVanWelcome blinks a cursor over a fixed image. When a
 * signed-in player presses Start or A, it binds that pad to player 1 and moves on to the main
 * menu; otherwise it asks for sign-in.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace TorleVan {

  public class TorleVanGameTitle {

    /// <summary>
    /// State 1 does one-off setup and moves straight on; the constructor starts at 1 so that the
    /// first Update performs it.
    /// </summary>
    private int              currentState;
    private Texture2D titleTexture;
    private Vector2   titlePosition;
    private float     titleScale;
    private ZooTimer  stateTimer;

    //-------------------------------------------------------------------------

    public TorleVanGameTitle() {

      currentState = 1;
      stateTimer = new ZooTimer();
    }

    //-------------------------------------------------------------------------

    public void Update() {

      // Actors, including those spawned by the title emitter, are updated in every state.
      ZooActor.Update();

      // Makes the buffer band breathe each frame, e.g. inset 50 gives x -150 and width Size.X +
      // 300. This overrides the rectangle set in state 1.
      int inset = (int)(ZooTime.SinPlus * 100);

      ZooScreen.BufferRectangle = new Rectangle(-200 + inset, 0, ZooScreen.Size.X + 400 - 2 * inset, ZooScreen.Size.Y);

      switch (currentState) {

        case 1: ZooCamera.CurrentMode = ZooCamera.CameraMode.Off;
          ZooScreen.BackgroundColor = new Color(0, 0, 200);

          ZooScreen.BufferDisplay = true;
          ZooScreen.BufferColor = new Color(100, 100, 200);
          ZooScreen.BufferAlpha = 200;
          ZooScreen.BufferRectangle = new Rectangle(-100, 0, ZooScreen.Size.X + 200, ZooScreen.Size.Y);
          titleTexture = ZooGame.ThisGameInstance.Content.Load<Texture2D>("images//echoes");
          titlePosition = ZooScreen.Center;
          // Starts at six times size; state 3 takes off 0.05 per update until it reaches 2, which
          // is 80 updates.
          titleScale = 6;
          stateTimer.Start(ZooTimer.TimerType.RealTime, 1500);
          currentState++;
          break;

        // After 1.5 seconds the title emitter fires at the centre, spawning on a radius of 100,
        // and the timer restarts for five seconds. That timer keeps running through the shrink in
        // state 3, so it counts from the emitter firing.
        case 2: stateTimer.Update();

          if (stateTimer.IsExpired) {

            ZooMEmitter.Activate(ZooMEmitter.FindId("title"), ZooScreen.Center, 0, 100);
            stateTimer.Start(ZooTimer.TimerType.RealTime, 5000);
            currentState++;
          }
          break;

        case 3: stateTimer.Update();

          titleScale -= 0.05f;

          if (titleScale < 2) {
            titleScale = 2;
            currentState++;
          }
          break;

        case 4: stateTimer.Update();

          // Start or A on any pad, or the five seconds running out, clears the buffer and actors
          // and hands music back to the playlist with autoplay; the return stops the loop so the
          // handover happens once.
          for (PlayerIndex player = PlayerIndex.One; player <= PlayerIndex.Four; player++) {

            if (ZooJoypad.JoypadArray[(int)player].Start.IsClicked || ZooJoypad.JoypadArray[(int)player].A.IsClicked || stateTimer.IsExpired) {

              ZooScreen.BufferClear(Color.Black);
              ZooActor.DeleteAll();
              ZooMusic.Stop();
              ZooMusic.PlayPlaylist();
              ZooMusic.AutoPlay = true;
              ZooRunState.CurrentState = ZooRunState.RunState.TorleVanWelcome;
              return;
            }
          }
          break;
      }
    }

    //-------------------------------------------------------------------------

    public void Draw(SpriteBatch spriteBatch) {

      ZooScreen.DrawBegin(spriteBatch);
      ZooActor.Draw(spriteBatch);

      // The title image appears only once shrinking starts and is drawn after the actors; the null
      // check covers a Draw before state 1 has loaded it.
      if (currentState >= 3 && titleTexture != null) {
        spriteBatch.Draw(titleTexture, titlePosition, new Rectangle(0, 0, titleTexture.Width, titleTexture.Height), Color.White, 0, new Vector2(titleTexture.Width / 2, titleTexture.Height / 2), titleScale, SpriteEffects.None, 0.5f);
      }

      ZooScreen.DrawEnd(spriteBatch);
    }

  }

  public class TorleVanWelcome {

    Texture2D textureC64;
    Texture2D textureCursor;
    ZooTimer  cursorTimer;
    bool      cursorDisplay;

    //-------------------------------------------------------------------------

    public TorleVanWelcome() {

      // The first blink comes after 800 ms, and Update repeats it every 700 ms after that.
      cursorTimer = new ZooTimer();
      cursorTimer.Start(ZooTimer.TimerType.RealTime, 800);
      cursorDisplay = false;
    }

    //-------------------------------------------------------------------------

    public void LoadContent(ContentManager content) {

      textureC64 = content.Load<Texture2D>("torlevan//c64");
      textureCursor = content.Load<Texture2D>("torlevan//c64cursor");
    }

    //-------------------------------------------------------------------------

    public void Update() {

      cursorTimer.Update();

      // Toggles visibility and restarts the timer for 700 ms, which gives the blink.
      if (cursorTimer.IsExpired) {
        cursorDisplay = !cursorDisplay;
        cursorTimer.Start(ZooTimer.TimerType.RealTime, 700);
      }

      for (PlayerIndex player = PlayerIndex.One; player <= PlayerIndex.Four; player++) {

        if (ZooJoypad.JoypadArray[(int)player].Start.IsClicked || ZooJoypad.JoypadArray[(int)player].A.IsClicked) {

          // Only a pad with a signed-in gamer on the same PlayerIndex goes on. The loop does not
          // stop, so if two such pads press in the same update the later one is bound.
          if (Microsoft.Xna.Framework.GamerServices.Gamer.SignedInGamers[player] != null) {

            // The pad that pressed becomes player 1's controller; the two ZooFile flags ask for a
            // storage device and a saved game load.
            ZooPlayer.PlayerArray[1].SetJoypadIndex(player);

            ZooFile.CallGetStorageDevice = true;
            ZooFile.CallLoadGame = true;
            ZooRunState.CurrentState = ZooRunState.RunState.MainMenuStart;

            ZooMenu.ChangeMenu(ZooMenu.MenuList.Main);
            ZooInput.ControllerType = ZooInput.InputDevices.Joypad360;

          }
          else {
            ZooXbox.ShowSigninDialogue();
          }
        }
      }
    }

    //-------------------------------------------------------------------------

    public void Draw(SpriteBatch spriteBatch) {

      ZooGraphics.GraphicsDeviceManager.GraphicsDevice.Clear(Color.Black);

      spriteBatch.Begin(SpriteBlendMode.AlphaBlend, SpriteSortMode.Deferred, SaveStateMode.None);
      // The image is stretched to a 960 by 720 (4:3) area starting 160 pixels from the left; the
      // cursor's fixed pixel position only lines up with it at this placement.
      spriteBatch.Draw(textureC64, new Rectangle(160, 0, 960, 720), Color.White);

      if (cursorDisplay) {
        spriteBatch.Draw(textureCursor, new Vector2(677, 350), Color.White);
      }

      spriteBatch.End();
    }

  }
}
