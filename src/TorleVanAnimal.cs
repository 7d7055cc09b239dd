//--------------------------------------------------
// Class Name	:	TorleVanAnimal
// Description	:	Animals that parade across the screen when idle
//--------------------------------------------------

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TorleVan
{
	/// <summary>
	/// Idle screen effect: after a spell with no input, up to 50 tinted animals enter from the
	/// right edge and drift left in a loop until any input stops them.
	/// </summary>
	public class TorleVanAnimal
    {
        #region structures

        /// <summary>
        /// One slot in the fixed parade; every slot is created once and reused.
        /// </summary>
        public class BZAnimalStruct
        {
            public bool Active;                         // is this animal active?
            public ZooAnim Anim;                        // animation object for the animal
            public ZooMaster AnimalMaster;              // master object containing name of this animal
            public Vector2 Position;                    // position of this animal

            public BZAnimalStruct()
            {
                this.Active = false;
                this.Anim = new ZooAnim();
                this.AnimalMaster = new ZooMaster();
                this.Position = Vector2.Zero;
            }
        }

        #endregion

        #region private vars

        bool animalsActive;             // is the animal set active?
        /// <summary>
        /// Index of the next slot to bring on; it only counts up to 50 and is set back to 0 by
        /// Reset.
        /// </summary>
        int nextAnimal;                 // which animal in the slot do we set next
        ZooTimer animalTimer;           // timer for repeating animal loops

        BZAnimalStruct[] animalArray;       // array of animals on screen

        #endregion

        #region constructors

        public TorleVanAnimal()
        {
            // initialize the animal stuff
            this.animalsActive = false;                     // don't set the animals active just yet
            this.animalTimer = new ZooTimer();              // create the animal timer

            // create the array of animal structures
            this.animalArray = new BZAnimalStruct[50];
            for (int loop = 0; loop < 50; loop++)
            {
                this.animalArray[loop] = new BZAnimalStruct();
            }
        }


        #endregion

        #region initialize

        /// <summary>
        /// Gives each slot a random animal name and tint; Interpret must run afterwards so the
        /// names become animation IDs.
        /// </summary>
        public void Initialize()
        {

            // initialize the animal array
            for (int loop = 0; loop < 50; loop++)
            {
                this.animalArray[loop].Active = false;          // don't set the animals active just yet
                // create randomized animals
                this.animalArray[loop].AnimalMaster.Name = "animal" + ZooMaths.Random.Next(1, 11).ToString();
                this.animalArray[loop].Anim = new ZooAnim();
                // Next's upper bound is exclusive, so each channel lands in 100..254 and tints are
                // never dark.
                byte red = (byte)ZooMaths.Random.Next(100, 255);
                byte green = (byte)ZooMaths.Random.Next(100, 255);
                byte blue = (byte)ZooMaths.Random.Next(100, 255);
                this.animalArray[loop].Anim.Colour.R = red;
                this.animalArray[loop].Anim.Colour.G = green;
                this.animalArray[loop].Anim.Colour.B = blue;
                // Alpha 150 keeps the animals see-through over the screen behind them.
                this.animalArray[loop].Anim.Colour.A = 150;
            }

            // start the animal timer
            this.animalTimer.Start(ZooTimer.TimerType.RealTime, 10000);         // set the animal set to last 10 seconds

        }


        #endregion

        #region update

        public void Update()
        {
            int animScale;

            // update the animal timer
            this.animalTimer.Update();

            // check for any input
            if (ZooInput.AnyInput)
            {
                this.Reset();
            }
            else if (!this.animalsActive)
            {

                // check the timer
                if (this.animalTimer.IsExpired)
                {
                    // set the size of the animals for this run
                    this.animalsActive = true;
                    // One scale from 1 to 5 is chosen per run, so every animal in a run is the
                    // same size.
                    animScale = ZooMaths.Random.Next(1, 6);
                    for (int loop = 0; loop < 50; loop++)
                    {
                        // All slots start hidden, and they then appear one at a time.
                        this.animalArray[loop].Active = false;          // don't set the animals active just yet
                        this.animalArray[loop].Anim.ScaleSet(animScale);
                    }
                }
            }
            
            // update the animals
            if (this.animalsActive)
            {

                // check if there's a new animal to bring on
                if ((this.nextAnimal < 50) && (ZooMaths.Random.Next(1, 50) == 1))
                {
                    // activate a new animal from the end
                    this.animalArray[this.nextAnimal].Active = true;
                    // Keeps the spawn height 20 pixels inside the top and bottom edges.
                    int randY = ZooMaths.Random.Next(20, ZooGraphics.GraphicsDeviceManager.PreferredBackBufferHeight - 20);
                    this.animalArray[this.nextAnimal].Position = new Vector2(ZooGraphics.GraphicsDeviceManager.PreferredBackBufferWidth - 10, randY);
                    this.nextAnimal++;
                }

                // update each active animal
                for (int loop = 0; loop < 50; loop++)
                {

                    // only process active animals
                    if (this.animalArray[loop].Active)
                    {
                        // update the animation
                        this.animalArray[loop].Anim.Update();

                        // update the position
                        this.animalArray[loop].Position.X--;

                        // update some of them again
                        if (ZooMaths.Random.Next(0, loop / 10 + 1) == 0)
                        {
                            this.animalArray[loop].Position.X--;
                        }

                        // check if animal is finished and release
                        if (this.animalArray[loop].Position.X < -25)
                        {
                            int randY = ZooMaths.Random.Next(0, ZooGraphics.GraphicsDeviceManager.PreferredBackBufferHeight);
                            this.animalArray[loop].Position = new Vector2(ZooGraphics.GraphicsDeviceManager.PreferredBackBufferWidth + 25, randY);
                        }

                    }

                }
            }
        }


        #endregion

        #region draw

        public void Draw(SpriteBatch spriteBatch)
        {
            // check animal set is active
            if (this.animalsActive)
            {

                // setup the sprite batch
                spriteBatch.Begin(SpriteBlendMode.AlphaBlend);

                // draw the animals
                for (int loop = 0; loop < 50; loop++)
                {
                    if (this.animalArray[loop].Active)
                    {
                        // Origin is set to the bottom centre of the texture in Interpret, so
                        // Position marks the animal's feet.
                        this.animalArray[loop].Anim.Draw(spriteBatch, this.animalArray[loop].Position, 0);
                    }
                }

                // end the sprite batch
                spriteBatch.End();

            }

        }


        #endregion

        #region interpret all the animals

        /// <summary>
        /// Must run after Initialize so each name is resolved; the ID indexes ZooMAnim.MAnimArray.
        /// </summary>
        public void Interpret()
        {

            // set up the animals
            for (int loop = 0; loop < 50; loop++)
            {
                // get the animal ID
                this.animalArray[loop].AnimalMaster.Interpret(ZooMaster.ZooMasterType.Anim);

                this.animalArray[loop].Anim.AnimSet(this.animalArray[loop].AnimalMaster.ID);
                this.animalArray[loop].Anim.Origin.X = ZooMAnim.MAnimArray[this.animalArray[loop].AnimalMaster.ID].Texture2D.Width / 2;
                this.animalArray[loop].Anim.Origin.Y = ZooMAnim.MAnimArray[this.animalArray[loop].AnimalMaster.ID].Texture2D.Height;

            }
        }


        #endregion

        #region reset the zoo animals

        public void Reset()
        {
            // reset the animals
            this.animalsActive = false;

            // start the animal timer
            this.animalTimer.Start(ZooTimer.TimerType.RealTime, 30000);         // set the animal set to last 30 seconds
            // Bringing animals back on starts again from the first slot.
            this.nextAnimal = 0;            // set the NEXT ANIMAL TO COME ON SCREEN (bring on the dancing horses!)
        }


        #endregion

    }
}
