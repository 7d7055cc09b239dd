using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace MyGame
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public class DebugGame : Game
    {
        /// <summary>
        /// Wrap width for the error text, in characters.
        /// </summary>
        const int MAX_CHARS_PER_LINE = 90;     // max number of chars per line
        /// <summary>
        /// Total line budget, counting the two heading lines.
        /// </summary>
        const int MAX_LINES = 32;              // max number of lines   

        GraphicsDeviceManager graphics;
        SpriteBatch spriteBatch;
        SpriteFont spriteFont;
        GamePadState gamePadState;

        string exceptionStr;

        /// <summary>
        /// Standalone fallback game for showing an exception: it builds a wrapped, line-limited
        /// copy of the error text once, then only draws it.
        /// </summary>
        public DebugGame(Exception exception)
        {

            // create the message with the word wrapping etc.
            exceptionStr = "Oh No! BunnyMonkey is feeling ill.....\n";
            exceptionStr += "Please email details to support@studio.example so we can make him better.\n";
            string lineStr;
            // Starts at 2 to count the two heading lines already added.
            int lineCount = 2;
            foreach (string mainLine in exception.ToString().Split('\n'))
            {
                lineStr = mainLine;
                // Splits long lines into 90-character pieces; a 200-character line gives 90 + 90 +
                // a 20-character remainder.
                while (lineStr.Length > MAX_CHARS_PER_LINE)
                {
                    // Each break only leaves the loop it is in, so the outer loop's own checks are
                    // what finally end the text at MAX_LINES.
                    if (++lineCount > MAX_LINES)
                    {
                        break;
                    }
                    exceptionStr += lineStr.Substring(0, MAX_CHARS_PER_LINE) + "\n";
                    if (lineStr.Length > MAX_CHARS_PER_LINE)
                    {
                        lineStr = lineStr.Substring(MAX_CHARS_PER_LINE);
                    };
                }
                // check for any remaining text
                if (lineStr.Length > 0)
                {
                    if (++lineCount > MAX_LINES)
                    {
                        break;
                    }
                    exceptionStr += lineStr + "\n";
                }
                // Counts the blank spacer line added after every source line.
                if (++lineCount > MAX_LINES)
                {
                    break;
                }
                exceptionStr += "\n";
            }

            graphics = new GraphicsDeviceManager(this);
            graphics.IsFullScreen = false;

            this.gamePadState = new GamePadState();

        }

        /// <summary>
        /// Allows the game to perform any initialization it needs to before starting to run.
        /// This is where it can query for any required services and load content.
        /// </summary>
        protected override void Initialize()
        {

            // call the base initialize first to allow components to load
            base.Initialize();

            // create the sprite batch
            this.spriteBatch = new SpriteBatch(graphics.GraphicsDevice);
            // initialize all the components
            foreach (GameComponent gc in this.Components)
            {
                gc.Initialize();
            }

        }

        /// <summary>
        /// LoadContent will be called once per game and is the place to load
        /// all of your content.
        /// </summary>
        protected override void LoadContent()
        {
            this.Content.RootDirectory = "Content";

            this.spriteFont = this.Content.Load<SpriteFont>("font//default");

            base.LoadContent();
        }

        /// <summary>
        /// This is called when the game should draw itself.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Draw(GameTime gameTime)
        {
            // clear the screen
            this.graphics.GraphicsDevice.Clear(Color.Black);

            // draw the game components
            base.Draw(gameTime);

            // draw the error box
            this.spriteBatch.Begin();
            // Drawn at (30, 30) with scale 1; the wrapping is what keeps long lines on the screen.
            this.spriteBatch.DrawString(this.spriteFont, exceptionStr, new Vector2(30, 30), Color.White, 0, new Vector2(0, 0), 1, SpriteEffects.None, 0.5f);
            this.spriteBatch.End();

            // get game pad state and check for exit
            this.gamePadState = GamePad.GetState(PlayerIndex.One);
            // Back on player one's pad is the only way out of this screen.
            if (this.gamePadState.Buttons.Back == ButtonState.Pressed)
            {

                // exit the game
                this.Exit();

            }
        }
    }
}
