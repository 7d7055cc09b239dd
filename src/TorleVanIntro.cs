/*
 * Plays the opening logo sequence as a three-step state machine that Update advances and Draw
 * renders. StateStart starts the intro music and a one-second timer, and step 1 waits it out. Step
 * 2 eases a logo down from above the screen toward the centre, with fading trail copies behind it,
 * and any left stick can nudge its target. Step 3 grows a second logo until a button or a
 * three-second timer hands over to the game title. Draw renders each frame into an off-screen
 * target sized to the back buffer, then copies it to whatever target was bound before. StateEnd
 * disposes what Initialize and LoadContent created.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;

namespace TorleVan {
  public class TorleVanIntro {

    /// <summary>
    /// The first texture is the logo drawn with its trail in step 2; the second is the one grown in
    /// step 3.
    /// </summary>
    Texture2D   logoTexture;
    Texture2D   h2logoTexture;
    Song        introSong;

    /// <summary>
    /// Centre of the step 2 logo in screen pixels, moved by velocity each update; velocity also
    /// sets how far behind the trail copies are drawn.
    /// </summary>
    Vector2     position;
    Vector2     velocity;
    /// <summary>
    /// Sets both the size and the opacity of the step 3 logo; starts at 0.10 and is clamped to
    /// 0..1.25.
    /// </summary>
    float        scale;

    /// <summary>
    /// Shared by all steps: each step restarts it with the next step's duration before moving on.
    /// </summary>
    ZooTimer     stateTimer;
    /// <summary>
    /// Current step, 1 to 3; Update and Draw both switch on it, and any other value does nothing in
    /// either.
    /// </summary>
    int          subState;

    /// <summary>
    /// Off-screen target the frame is drawn into; the second field holds the target that was bound
    /// when Draw began, so it can be put back.
    /// </summary>
    RenderTarget2D renderTarget;
    RenderTarget2D screenRenderTarget;

    //-------------------------------------------------------------------------

    public TorleVanIntro() {

      stateTimer = new ZooTimer();
    }

    //-------------------------------------------------------------------------

    public void Initialize() {

      subState = 1;
      scale = 0.10f;
      // Starts horizontally centred and 600 pixels above the top edge, so step 2 brings it down
      // into view.
      position = new Vector2(ZooScreen.Center.X, -600);
      velocity = new Vector2(1, 0);

      // Created at back buffer size with no depth buffer; Draw rebuilds it if that size later
      // changes.
      renderTarget = new RenderTarget2D(ZooGraphics.GraphicsDeviceManager.GraphicsDevice,
                                        ZooGraphics.GraphicsDeviceManager.GraphicsDevice.PresentationParameters.BackBufferWidth,
                                        ZooGraphics.GraphicsDeviceManager.GraphicsDevice.PresentationParameters.BackBufferHeight,
                                        false, ZooGraphics.GraphicsDeviceManager.GraphicsDevice.PresentationParameters.BackBufferFormat, DepthFormat.None);
    }

    //-------------------------------------------------------------------------

    public void LoadContent(ContentManager content) {

      introSong = content.Load<Song>("torlevan//intro");
      logoTexture = content.Load<Texture2D>("torlevan//logo");
      h2logoTexture = content.Load<Texture2D>("torlevan//h2logo");
    }

    //-------------------------------------------------------------------------

    public void Update() {

      switch (subState) {

        // Waits for the one-second timer started in StateStart, then gives step 2 five seconds.
        case 1: stateTimer.Update();

          if (stateTimer.IsExpired == true) {

            stateTimer.Start(ZooTimer.TimerType.RealTime, 5000);
            subState = subState + 1;
          }
          break;

        case 2: stateTimer.Update();
          Vector2 Destination = ZooScreen.Center;

          // Each of the four pads shifts the target by up to 100 pixels per stick axis and the
          // shifts add up, so two pads pushed the same way move it up to 200. Y is subtracted
          // because stick up is positive while screen Y grows downward.
          for (int ctPad = 0; ctPad < 4; ctPad++) {
            Destination.X += ZooJoypad.JoypadArray[ctPad].LStick.Vector.X * 100;
            Destination.Y -= ZooJoypad.JoypadArray[ctPad].LStick.Vector.Y * 100;
          }
          Vector2 distance = Destination - position;

          // Each velocity axis is passed through ZooMaths.CurveValue with the remaining distance
          // and the 0.3 factor, so the step taken depends on how far the logo still is from its
          // destination.
          velocity.X = ZooMaths.CurveValue(distance.X, velocity.X, .3f);
          velocity.Y = ZooMaths.CurveValue(distance.Y, velocity.Y, .3f);

          // Clamping keeps the logo on screen once it arrives; until then the top bound is where
          // it is, so it eases in from -600.
          position.X = MathHelper.Clamp(position.X + velocity.X, 0, ZooScreen.Size.X);
          position.Y = MathHelper.Clamp(position.Y + velocity.Y, MathHelper.Min(position.Y, 0), ZooScreen.Size.Y);

          // A click on any pad, or the end of the five seconds, moves to step 3 and restarts the
          // timer for three seconds.
          for (PlayerIndex player = PlayerIndex.One; player <= PlayerIndex.Four; player++) {

            if (ZooJoypad.JoypadArray[(int)player].AnyButton.IsClicked || stateTimer.IsExpired) {

              subState = 3;
              ZooJoypad.Reset();
              stateTimer.Start(ZooTimer.TimerType.RealTime, 3000);
            }
          }
          break;

        case 3: stateTimer.Update();

          // Curved toward 1.25 each update; the clamp holds it in 0..1.25, which also bounds the
          // alpha Draw derives from it.
          scale = MathHelper.Clamp(ZooMaths.CurveValue(1.25f, scale, 0.25f), 0, 1.25f);

          for (PlayerIndex player = PlayerIndex.One; player <= PlayerIndex.Four; player++) {

            // Ends the intro on a click or after three seconds: StateEnd releases the assets and
            // the run state switches to the game title.
            if (ZooJoypad.JoypadArray[(int)player].AnyButton.IsClicked || stateTimer.IsExpired) {

              StateEnd();
              ZooRunState.CurrentState = ZooRunState.RunState.GameTitle;
              ZooJoypad.Reset();
            }
          }
          break;
      }
    }

    //-------------------------------------------------------------------------

    public void Draw(SpriteBatch spriteBatch) {

      // Remembered so the finished frame can be copied back to the target that was bound before
      // this call.
      screenRenderTarget = ZooGraphics.GraphicsDeviceManager.GraphicsDevice.GetRenderTarget(0);

      // The back buffer can change size, so the off-screen target is released and rebuilt to
      // match it.
      if (renderTarget.Width != ZooGraphics.GraphicsDeviceManager.GraphicsDevice.PresentationParameters.BackBufferWidth ||
        renderTarget.Height != ZooGraphics.GraphicsDeviceManager.GraphicsDevice.PresentationParameters.BackBufferHeight) {

        renderTarget.Dispose();
        renderTarget = new RenderTarget2D(ZooGraphics.GraphicsDeviceManager.GraphicsDevice,
                                              ZooGraphics.GraphicsDeviceManager.GraphicsDevice.PresentationParameters.BackBufferWidth,
                                              ZooGraphics.GraphicsDeviceManager.GraphicsDevice.PresentationParameters.BackBufferHeight,
                                              false,
                                              ZooGraphics.GraphicsDeviceManager.GraphicsDevice.PresentationParameters.BackBufferFormat, DepthFormat.None);
      }

      // Everything up to the second Begin goes to the off-screen target, cleared to black; step 1
      // draws nothing, so it shows as a black screen.
      ZooGraphics.GraphicsDeviceManager.GraphicsDevice.SetRenderTarget(0, renderTarget);
      ZooGraphics.GraphicsDeviceManager.GraphicsDevice.Clear(Color.Black);

      spriteBatch.Begin(SpriteBlendMode.AlphaBlend, SpriteSortMode.Deferred, SaveStateMode.None);

      switch (subState) {

        case 2:

          byte redshift;
          Vector2 origin = Vector2.Zero;
          // Origin at the texture centre, so position and scale refer to the logo's middle;
          // integer division drops the half pixel on odd sizes.
          origin.X = logoTexture.Width / 2;
          origin.Y = logoTexture.Height / 2;

          Vector2 offsetPosition = Vector2.Zero;

          // Five trail copies are drawn from the farthest (layer 5) inward, so with deferred
          // sorting the nearer copies land on top. Layer 5 sits velocity times 75 behind, at alpha
          // 20 and scale about 3.27; layer 1 sits velocity times 15 behind, at alpha 60 and scale
          // about 1.45.
          for (int redlayer = 5; redlayer > 0; redlayer--) {

            redshift = (byte)(70 - 10 * redlayer);

            offsetPosition.X = position.X - velocity.X * (15 * redlayer);
            offsetPosition.Y = position.Y - velocity.Y * (15 * redlayer);

            Color redshade = new Color((byte)255, (byte)255, (byte)255, redshift);

            spriteBatch.Draw(logoTexture, offsetPosition, new Rectangle(0, 0, logoTexture.Width, logoTexture.Height),
                              redshade, 0, origin, (1 + redlayer / 2.2f), SpriteEffects.None, 0.5f);
          }

          // The sharp logo at scale 1 and alpha 250 is drawn last, so it covers its trail.
          spriteBatch.Draw(logoTexture, position, new Rectangle(0, 0, logoTexture.Width, logoTexture.Height),
                            new Color(255, 255, 255, 250), 0, origin, 1, SpriteEffects.None, 0.5f);
          break;

        case 3:
          // Opacity follows size: scale 0.10 gives alpha 15 and the 1.25 cap gives 187, which
          // always fits a byte.
          byte sAlpha = (byte)(scale * 150);

          Vector2 sourceOrigin = Vector2.Zero;
          sourceOrigin.X = h2logoTexture.Width / 2;
          sourceOrigin.Y = h2logoTexture.Height / 2;

          spriteBatch.Draw(h2logoTexture, ZooScreen.Center, new Rectangle(0, 0, h2logoTexture.Width, h2logoTexture.Height),
                            new Color((byte)255, (byte)255, (byte)255, sAlpha), 0, sourceOrigin, scale, SpriteEffects.None, 0.5f);

          break;
      }

      spriteBatch.End();

      // Restores the earlier target, clears it and copies the off-screen frame across at the
      // origin, unscaled.
      ZooGraphics.GraphicsDeviceManager.GraphicsDevice.SetRenderTarget(0, screenRenderTarget);
      ZooGraphics.GraphicsDeviceManager.GraphicsDevice.Clear(Color.Black);

      spriteBatch.Begin(SpriteBlendMode.AlphaBlend, SpriteSortMode.Deferred, SaveStateMode.None);
      spriteBatch.Draw(renderTarget.GetTexture(), new Vector2(0, 0), Color.White);
      spriteBatch.End();
    }

    //-------------------------------------------------------------------------

    public void StateStart() {

      // Autoplay is switched off before the intro track plays; the title screen switches it back
      // on when it starts the playlist.
      ZooMusic.Stop();
      ZooMusic.AutoPlay = false;
      ZooMusic.Play(introSong);

      // This one-second timer is the wait that step 1 counts down.
      stateTimer.Start(ZooTimer.TimerType.RealTime, 1000);
      ZooCamera.CurrentMode = ZooCamera.CameraMode.PanOnly;

    }

    //-------------------------------------------------------------------------

    public void StateEnd() {

      // Releases the textures and song loaded by LoadContent and the off-screen target created by
      // Initialize or rebuilt in Draw.
      ZooMusic.Stop();
      logoTexture.Dispose();
      h2logoTexture.Dispose();
      introSong.Dispose();
      renderTarget.Dispose();
    }
  }
}
