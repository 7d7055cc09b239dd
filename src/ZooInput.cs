//--------------------------------------------------
// Class Name	:	ZooInput
// Description	:	General input device stuff
//--------------------------------------------------

//----------------------------------------
// Usings
//----------------------------------------
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;


namespace TorleVan
{

    // ----------------------------------------------------
    // Class			: ZooInput
    // Description		: 	General input device stuff
    // ----------------------------------------------------
    internal static class ZooInput
    {

        /// <summary>
        /// ControllerType starts as None.
        /// </summary>
        public enum InputDevices { None, Joypad360, Mouse, Keyboard };      // what sort of input device is being used

        // ---------------------------------------------------
        // Section		: General Control
        // ---------------------------------------------------

        // Public Variables
        public static ZooInputState AnyButton = new ZooInputState();      // triggered by any button on any device
        /// <summary>
        /// Copied from the joypad each Update; TorleVanAnimal uses it to reset the idle parade.
        /// </summary>
        public static bool AnyInput;                // check for any input
        public static InputDevices ControllerType = InputDevices.None;


        // ------------------------------------------------
        // Function Name	:	Initialize
        // Description		:	Initializes Input
        // Returns		    :	NULL
        // Parameters		:	
        // Notes			:	
        // ------------------------------------------------
        public static void Initialize()
        {

            // initialize the joypad
            ZooJoypad.Initialize();

        }


        // ------------------------------------------------
        // Function Name	:	Update
        // Description		:	Update the input states - trigg click and release events etc.
        // Returns		    :
        // Parameters		:
        // Notes			:	
        // ------------------------------------------------
        public static void Update()
        {

            // update input device states
            ZooJoypad.Update();

            // determine general input states
            ZooInput.AnyButton.IsClicked = ZooJoypad.AnyButton.IsClicked;
            // The values are copied straight from the joypad.
            ZooInput.AnyButton.IsPressed = ZooJoypad.AnyButton.IsPressed;
            ZooInput.AnyButton.IsReleased = ZooJoypad.AnyButton.IsReleased;
            ZooInput.AnyInput = ZooJoypad.AnyInput;
        }


        // ------------------------------------------------
        // Function Name	:	Draw
        // Description		:	Draws nothing at present
        // Returns		    :	NULL
        // Parameters		:	SpriteBatch spriteBatch
        // ------------------------------------------------
        public static void Draw(SpriteBatch spriteBatch)
        {

        }

    }
}
