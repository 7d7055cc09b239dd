//--------------------------------------------------
// Class Name	:	TorleVanExit
// Description	:	Things for the end of the game
//--------------------------------------------------

using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;


namespace TorleVan
{
	/// <summary>
	/// Runs a four-step end sequence driven by state: capture the screen, fade it to black, hold
	/// for three seconds, then unload and exit.
	/// </summary>
	public class TorleVanExit
    {
        #region private vars

        /// <summary>
        /// Holds the final gameplay frame so Draw can fade it out over the black thank-you screen.
        /// </summary>
        ResolveTexture2D bufferTexture;         // render target for backbuffer screenshots

        /// <summary>
        /// 1 = set up, 2 = fading, 3 = holding, 4 = exit; Update advances it one step at a time.
        /// </summary>
        int state;              // state tracking variable
        /// <summary>
        /// Also caps the music volume, so sound and picture fade together.
        /// </summary>
        byte alpha;             // the current alpha level of the screen
        
        ZooTimer exitTimer;     // the exit timer

        #endregion

        #region constructors

        public TorleVanExit()
        {
            this.state = 1;     // set the initial state

            this.exitTimer = new ZooTimer();    // create the exit timer
        }


        #endregion

        #region update

        public void Update()
        {

            switch (this.state)
            {

                // this section sets up the end
                case 1:

                    // reset the joypad / keyboard controls
                    ZooJoypad.Reset();
                    // turn off the camera (so it doesn't zoom around freaking out during the credits when it should sit still)
                    ZooCamera.CurrentMode = ZooCamera.CameraMode.Off;
                    // update the camera
                    ZooCamera.Update();

                    // grab a picture of the backbuffer
                    this.bufferTexture = ZooGraphics.GrabBackbuffer();

                    // At 255 the captured frame fully covers the thank-you text underneath it.
                    this.alpha = 255;   // start the alpha at maximum
                    this.state++;
                    break;

                // this section fades the screen to black
                case 2:

                    // change the alpha level
                    this.alpha = (byte) ZooMaths.Clamp(this.alpha - 2, 0, 255);
                    
                    // change the global volume - ensure the volume level doesn't exceed the alpha level
                    ZooMusic.Volume = (float)Math.Min(ZooMusic.Volume, this.alpha / 255d);

                    // The hold timer starts only once the frame is fully transparent, so the text
                    // shows alone for the whole three seconds.
                    if (this.alpha == 0)
                    {
                        this.exitTimer.Start(ZooTimer.TimerType.RealTime, 3000);    // hold for three seconds
                        this.state++;
                    }
                    break;

                // wait for the timer to expire
                case 3:

                    // update the timer
                    this.exitTimer.Update();

                    if (this.exitTimer.IsExpired)
                    {
                        this.state++;
                    }
                    break;

                // finish the game
                case 4:

                    // unload all assets
                    ZooRunState.Unload();

                    // exit the program
                    ZooGame.ThisGameInstance.Exit();
                    break;

            }

            // check for a button, if it's clicked then terminate the game
            if (ZooJoypad.AnyButton.IsClicked)
            {
                // exit the program
                this.state = 4;
            }

        }


        #endregion

        #region draw

        /// <summary>
        /// The text is drawn first and the screenshot second, so the screenshot's alpha decides how
        /// much of the text shows through.
        /// </summary>
        public void Draw(SpriteBatch spriteBatch)
        {
            // begin drawing
            spriteBatch.Begin(SpriteBlendMode.AlphaBlend);

            // clear the screen
            ZooGraphics.GraphicsDeviceManager.GraphicsDevice.Clear(Color.Black);

            // set up the font
            ZooText.CurrentFont = ZooText.Font2;
            // set up the text colour
            ZooText.Colour = new Color(0, 255, 255);
            // Partly transparent text over the black clear.
            ZooText.Alpha = 150;
            ZooText.Justify = TextJustify.MiddleCenter;
            // display message to user
            ZooText.Display(spriteBatch, ZooScreen.Center, "Thanks for playing...");

            // draw the screenshot
            spriteBatch.Draw(this.bufferTexture, Vector2.Zero, new Color(255, 255, 255, (int)this.alpha));

            // end drawing
            spriteBatch.End();
        }


        #endregion

    }

}
