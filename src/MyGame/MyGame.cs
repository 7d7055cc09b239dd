using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;
using TorleVan;

namespace MyGame
{
    public class MyGame : Game
    {
        GraphicsDeviceManager graphics;
        SpriteBatch spriteBatch;

        public MyGame()
        {
            graphics = new GraphicsDeviceManager(this);
            graphics.PreparingDeviceSettings += new EventHandler<PreparingDeviceSettingsEventArgs>(OnPreparingDeviceSettings);
            Content.RootDirectory = "Content";
        }

        /// <summary>
        /// PreserveContents keeps the back buffer between frames, which GrabBackbuffer relies on
        /// when it resolves the frame already drawn.
        /// </summary>
        private void OnPreparingDeviceSettings(object sender, PreparingDeviceSettingsEventArgs e)
        {
            // keep the render target contents instead of discarding them
            e.GraphicsDeviceInformation.PresentationParameters.RenderTargetUsage = RenderTargetUsage.PreserveContents;
        }

        /// <summary>
        /// Allows the game to perform any initialization it needs to before starting to run.
        /// This is where it can query for any required services and load any non-graphic
        /// related content.  Calling base.Initialize will enumerate through any components
        /// and initialize them as well.
        /// </summary>
        protected override void Initialize()
        {
            // The gamer services component is added before ZooRunState initialises, so player and
            // storage services exist first.
            Components.Add(new GamerServicesComponent(this));

            ZooRunState.Initialize(this, graphics);

            // base.Initialize comes last so that it calls LoadContent after ZooRunState is set up.
            base.Initialize();
        }

        /// <summary>
        /// LoadContent will be called once per game and is the place to load
        /// all of your content.
        /// </summary>
        protected override void LoadContent()
        {
            // Create a new SpriteBatch, which can be used to draw textures.
            spriteBatch = new SpriteBatch(GraphicsDevice);

            ZooRunState.LoadContent(Content);
        }

        /// <summary>
        /// UnloadContent will be called once per game.
        /// </summary>
        protected override void UnloadContent()
        {
            ZooRunState.Unload();   // needed to avoid memory leaks on exiting game
        }

        /// <summary>
        /// Allows the game to run logic such as updating the world,
        /// checking for collisions, gathering input, and playing audio.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Update(GameTime gameTime)
        {
            ZooRunState.Update(gameTime);

            base.Update(gameTime);
        }

        /// <summary>
        /// This is called when the game should draw itself.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Draw(GameTime gameTime)
        {
            // Drawing is delegated entirely to ZooRunState, using the shared SpriteBatch created
            // in LoadContent.
            ZooRunState.Draw(spriteBatch);

            base.Draw(gameTime);
        }
    }
}
