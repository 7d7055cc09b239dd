using System.Linq;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using XNAColor = Microsoft.Xna.Framework.Color;

namespace TorleVan
{
    /// <summary>
    /// Static table of message presets, indexed by eMessageType. The static constructor fills every
    /// slot with defaults. Initialize overwrites the named presets. Interpret links each slot's
    /// animation.
    /// </summary>
    public static class ZooMMessage
    {
        #region Enums
        /// <summary>
        /// Picks how a preset is drawn. SpriteFont and VectorText presets use TextFont. Anim
        /// presets use MAnim.Name.
        /// </summary>
        public enum eMessageStyle
        {
            SpriteFont,     // Initialised with Text - simple text system
            VectorText,     // Vector Text
            Anim,
        }

        /// <summary>
        /// Chooses how StartScale, ScaleVal, ScaleForce and ScaleSpeed are combined over a
        /// message's life.
        /// </summary>
        public enum eScaleMode
        {
            Fixed,              // Stays a fixed scale
            Constant,           // Scales linear from one scale to another
            SINxy,              // Uses a sine curve from one scale (plus or minus xy force) through another then back to the first
            /// <summary>
            /// Used by GameOver, which is the only preset that sets non-zero ScaleForce and
            /// ScaleSpeed.
            /// </summary>
            SINxCOSy,
        }
        /// <summary>
        /// Chooses how RotationVal, RotationForce and RotationSpeed are used.
        /// </summary>
        public enum eRotationMode
        {
            Fixed,          // No rotation
            Constant,       // Rotation changes linearly
            SIN,            // Rotation uses a SIN curve to oscilate
        }
        /// <summary>
        /// Each value is used directly as an index into MessageArray, so the numeric order matters.
        /// Default is 0 and NewMultiplier is 17. Reordering or inserting values moves presets to
        /// other slots. Any value above mMessageCap (20) falls outside the array and throws
        /// IndexOutOfRangeException.
        /// </summary>
        public enum eMessageType
        {
            Default,
            TextUp,
            LevelUp,
            LevelUpClassic,
            NewHiScorePosition,
            GameOver,
            Test,
            ZootEasy,
            ZootNormal,
            ZootHard,
            ZootInsane,
            ZootMessageEasy,
            ZootMessageNormal,
            ZootMessageHard,
            ZootMessageInsane,
            ZootMessageBottom,

            /// <summary>
            /// The blank line above does not change numbering. PointsLoss is still 16, directly
            /// after ZootMessageBottom at 15.
            /// </summary>
            PointsLoss,
            NewMultiplier,
        }
        #endregion

        /// <summary>
        /// One preset's settings. Fields are public and mutable. Any code that changes a slot in
        /// MessageArray changes the preset for every later message of that type.
        /// </summary>
        public class ZooMMessageSub
        {
            //----------------------------------------------------
            public eMessageStyle MessageStyle;		// Anim | Char | Text	
            /// <summary>
            /// Always created by the constructor, so it is never null. Interpret links it by the
            /// Name set in Initialize.
            /// </summary>
            public ZooMaster MAnim;							// Animation System Instance
            public int TextFont;							// Text System Font
            /// <summary>
            /// Presets range from 0 (GameOver) to 5000 ticks.
            /// </summary>
            public int LifeTime;							// time to live in game ticks
            public ZooColour Colour;						// Colour to set (and manipulation values)
            public ZooRange Speed;							// Speed Range
            public ZooAngleRange ExitAngle;				// Exit Angle Range

            public eRotationMode RotationMode;
            public float RotationVal;
            public float RotationForce;
            /// <summary>
            /// Presets store this already multiplied by 100, e.g. 100.0f in NewHiScorePosition.
            /// </summary>
            public float RotationSpeed;				// *=100

            public Vector2 StartScale;
            public eScaleMode ScaleMode;
            public Vector2 ScaleVal;
            public Vector2 ScaleForce;
            /// <summary>
            /// Stored multiplied by 100, like RotationSpeed. GameOver uses 250.
            /// </summary>
            public Vector2 ScaleSpeed;					// *=100

            //----------------------------------------------------
            public ZooMMessageSub()
            {
                MessageStyle = eMessageStyle.SpriteFont;		// Anim | Char | Text	
                // Each slot gets its own ZooMaster, so setting Name on one preset does not touch
                // another.
                MAnim = new ZooMaster();
                TextFont = 0;									// Vector Font
                LifeTime = 1000;								// time to live in game ticks
                Colour = new ZooColour();
                Colour.Mode = ZooColour.ColourMode.None;
                Colour.Current = new XNAColor(255, 255, 255, 255);	// Colour to set (and manipulation values)
                Speed = new ZooRange();							// Speed Range
                ExitAngle = new ZooAngleRange();				// Exit Angle Range

                RotationMode = eRotationMode.Fixed;
                RotationVal = 0.0f;
                RotationForce = 0.0f;
                RotationSpeed = 1.0f;							// *=100

                StartScale = new Vector2(100.0f, 100.0f);
                ScaleMode = eScaleMode.Fixed;
                ScaleVal = Vector2.Zero;
                ScaleForce = Vector2.Zero;
                ScaleSpeed = Vector2.Zero;						// *=100
            }
        };


        /// <summary>
        /// Highest valid index, not the slot count. The array holds mMessageCap + 1 = 21 slots
        /// (0..20). eMessageType currently uses 0..17, so slots 18..20 keep only constructor
        /// defaults.
        /// </summary>
        private const int mMessageCap = 20;							// Max number of Possible mPossibilities
        /// <summary>
        /// Assigned once in the static constructor. Reads by (int)eMessageType rely on every enum
        /// value being at most mMessageCap.
        /// </summary>
        public static ZooMMessageSub[] MessageArray;   // Stores And Possibilities the Message Controller Can Use

        //----------------------------------------------------
        static ZooMMessage()
        {
            // The +1 lets the inclusive loops below reach index mMessageCap. Removing it makes
            // both this loop and Interpret's loop throw at index 20.
            MessageArray = new ZooMMessageSub[mMessageCap + 1];
            // The bound is inclusive (<=) to match the +1 size above.
            for (int lLoop = 0; lLoop <= mMessageCap; lLoop++)
            {
                MessageArray[lLoop] = new ZooMMessageSub();
            }
        }

        //----------------------------------------------------
        public static void Initialize()
        {
            //----------------------------------------------------
            // Create A New Possibility Through entering Mode
            int lLoop = (int)eMessageType.Default;
            //----------------------------------------------------
            MessageArray[lLoop].MessageStyle = eMessageStyle.SpriteFont;				// Sprite or Anim or Text
            // An empty name marks a text preset. The Zoot presets are the only ones given an
            // animation name.
            MessageArray[lLoop].MAnim.Name = "";										// Animation System
            MessageArray[lLoop].TextFont = ZooText.Font1;							// Text System Font
            MessageArray[lLoop].LifeTime = 1000;									// time to live in game ticks
            MessageArray[lLoop].Colour.Mode = ZooColour.ColourMode.None;							// Colour to set (and manipulation values)
            MessageArray[lLoop].Colour.Current = new XNAColor(255, 255, 255, 255);
            MessageArray[lLoop].Speed.RangeSet(0.0f, 0.0f);										// Speed Range
            // Both ends are 0 degrees, so a message's exit direction is the same every time it is
            // shown.
            MessageArray[lLoop].ExitAngle.RangeSetDegs(0.0f, 0.0f);
            MessageArray[lLoop].RotationMode = eRotationMode.Fixed;
            MessageArray[lLoop].RotationVal = 0.0f;
            MessageArray[lLoop].RotationForce = 0.0f;
            MessageArray[lLoop].RotationSpeed = 1.0f;								// *=100
            MessageArray[lLoop].StartScale = new Vector2(100.0f, 100.0f);
            MessageArray[lLoop].ScaleMode = eScaleMode.Fixed;
            MessageArray[lLoop].ScaleVal = Vector2.Zero;
            MessageArray[lLoop].ScaleForce = Vector2.Zero;
            MessageArray[lLoop].ScaleSpeed = Vector2.Zero;								// *=100

            //----------------------------------------------------
            // Create A New Possibility Through entering Mode
            lLoop = (int)eMessageType.LevelUp;
            //----------------------------------------------------
            MessageArray[lLoop].MessageStyle = eMessageStyle.VectorText;				// Sprite or Anim or Text
            MessageArray[lLoop].MAnim.Name = "";										// Animation System
            MessageArray[lLoop].TextFont = ZooText.Font1;							// Text System Font
            MessageArray[lLoop].LifeTime = 1000;										// time to live in game ticks
            MessageArray[lLoop].Colour.Mode = ZooColour.ColourMode.Colour2;						// Colour to set (and manipulation values)
            // Alpha 200 of 255 gives a partly transparent start. Colour2 mode may then change it.
            MessageArray[lLoop].Colour.Current = new XNAColor(255, 255, 255, 200);
            // Equal bounds, so every LevelUp message moves at 250 with no random spread.
            MessageArray[lLoop].Speed.RangeSet(250.0f, 250.0f);								// Speed Range
            MessageArray[lLoop].ExitAngle.RangeSetDegs(0.0f, 0.0f);
            MessageArray[lLoop].RotationMode = eRotationMode.Fixed;
            MessageArray[lLoop].RotationVal = 0.0f;
            MessageArray[lLoop].RotationForce = 0.0f;
            MessageArray[lLoop].RotationSpeed = 1.0f;									// *=100
            MessageArray[lLoop].StartScale = new Vector2(20.0f, 20.0f);
            MessageArray[lLoop].ScaleMode = eScaleMode.Constant;
            MessageArray[lLoop].ScaleVal = new Vector2(50.0f, 100.0f);
            MessageArray[lLoop].ScaleForce = Vector2.Zero;
            MessageArray[lLoop].ScaleSpeed = Vector2.Zero;								// *=100

            //----------------------------------------------------
            // Create A New Possibility Through entering Mode
            lLoop = (int)eMessageType.LevelUpClassic;
            //----------------------------------------------------
            MessageArray[lLoop].MessageStyle = eMessageStyle.SpriteFont;				// Sprite or Anim or Text
            MessageArray[lLoop].MAnim.Name = "";										// Animation System
            MessageArray[lLoop].TextFont = ZooText.Font1;							// Text System Font
            MessageArray[lLoop].LifeTime = 1500;										// time to live in game ticks
            MessageArray[lLoop].Colour.Mode = ZooColour.ColourMode.None;						// Colour to set (and manipulation values)
            MessageArray[lLoop].Colour.Current = new XNAColor(0, 200, 0, 255);
            MessageArray[lLoop].Speed.RangeSet(50.0f, 50.0f);									// Speed Range
            MessageArray[lLoop].ExitAngle.RangeSetDegs(0.0f, 0.0f);
            MessageArray[lLoop].RotationMode = eRotationMode.Fixed;
            MessageArray[lLoop].RotationVal = 0.0f;
            MessageArray[lLoop].RotationForce = 0.0f;
            // Zero here, while Default and LevelUp keep 1.0f. It has no effect under Fixed
            // rotation mode.
            MessageArray[lLoop].RotationSpeed = 0.0f;									// *=100
            MessageArray[lLoop].StartScale = new Vector2(100.0f, 100.0f);
            MessageArray[lLoop].ScaleMode = eScaleMode.Fixed;
            MessageArray[lLoop].ScaleVal = new Vector2(0.0f, 0.0f);
            MessageArray[lLoop].ScaleForce = Vector2.Zero;
            MessageArray[lLoop].ScaleSpeed = Vector2.Zero;								// *=100

            //----------------------------------------------------
            // Create A New Possibility Through entering Mode
            lLoop = (int)eMessageType.TextUp;
            //----------------------------------------------------
            MessageArray[lLoop].MessageStyle = eMessageStyle.SpriteFont;				// Sprite or Anim or Text
            MessageArray[lLoop].MAnim.Name = "";										// Animation System
            MessageArray[lLoop].TextFont = ZooText.Font1;							// Text System Font
            MessageArray[lLoop].LifeTime = 1500;										// time to live in game ticks
            MessageArray[lLoop].Colour.Mode = ZooColour.ColourMode.None;						// Colour to set (and manipulation values)
            MessageArray[lLoop].Colour.Current = new XNAColor(255, 255, 255, 255);
            MessageArray[lLoop].Speed.RangeSet(50.0f, 50.0f);									// Speed Range
            MessageArray[lLoop].ExitAngle.RangeSetDegs(0.0f, 0.0f);
            MessageArray[lLoop].RotationMode = eRotationMode.Fixed;
            MessageArray[lLoop].RotationVal = 0.0f;
            MessageArray[lLoop].RotationForce = 0.0f;
            MessageArray[lLoop].RotationSpeed = 0.0f;									// *=100
            MessageArray[lLoop].StartScale = new Vector2(100.0f, 100.0f);
            MessageArray[lLoop].ScaleMode = eScaleMode.Fixed;
            MessageArray[lLoop].ScaleVal = new Vector2(0.0f, 0.0f);
            MessageArray[lLoop].ScaleForce = Vector2.Zero;
            MessageArray[lLoop].ScaleSpeed = Vector2.Zero;								// *=100

            //----------------------------------------------------
            // Create A New Possibility Through entering Mode
            lLoop = (int)eMessageType.NewHiScorePosition;
            //----------------------------------------------------
            MessageArray[lLoop].MessageStyle = eMessageStyle.VectorText;				// Sprite or Anim or Text
            MessageArray[lLoop].MAnim.Name = "";										// Animation System
            MessageArray[lLoop].TextFont = ZooText.Font1;							// Text System Font
            // The shortest non-zero life among the presets, at 300 ticks.
            MessageArray[lLoop].LifeTime = 300;										// time to live in game ticks
            MessageArray[lLoop].Colour.Mode = ZooColour.ColourMode.Colour3;						// Colour to set (and manipulation values)
            MessageArray[lLoop].Colour.Current = new XNAColor(255, 255, 255, 200);
            MessageArray[lLoop].Speed.RangeSet(0.0f, 0.0f);									// Speed Range
            MessageArray[lLoop].ExitAngle.RangeSetDegs(0.0f, 0.0f);
            MessageArray[lLoop].RotationMode = eRotationMode.SIN;
            MessageArray[lLoop].RotationVal = 1.0f;
            MessageArray[lLoop].RotationForce = 0.5f;
            MessageArray[lLoop].RotationSpeed = 100.0f;									// *=100
            MessageArray[lLoop].StartScale = new Vector2(50.0f, 50.0f);
            MessageArray[lLoop].ScaleMode = eScaleMode.Constant;
            // Scales from 50 up to 100 while the message stays in place, because its speed is 0.
            MessageArray[lLoop].ScaleVal = new Vector2(100.0f, 100.0f);
            MessageArray[lLoop].ScaleForce = Vector2.Zero;
            MessageArray[lLoop].ScaleSpeed = Vector2.Zero;								// *=100

            //----------------------------------------------------
            // Create A New Possibility Through entering Mode
            lLoop = (int)eMessageType.GameOver;
            //----------------------------------------------------
            MessageArray[lLoop].MessageStyle = eMessageStyle.VectorText;				// Sprite or Anim or Text
            MessageArray[lLoop].MAnim.Name = "";										// Animation System
            MessageArray[lLoop].TextFont = ZooText.Font1;							// Text System Font
            MessageArray[lLoop].LifeTime = 0;											// time to live in game ticks
            MessageArray[lLoop].Colour.Mode = ZooColour.ColourMode.Colour3;						// Colour to set (and manipulation values)
            MessageArray[lLoop].Colour.Current = new XNAColor(255, 255, 255, 200);
            MessageArray[lLoop].Speed.RangeSet(0.0f, 0.0f);									// Speed Range
            MessageArray[lLoop].ExitAngle.RangeSetDegs(0.0f, 0.0f);
            MessageArray[lLoop].RotationMode = eRotationMode.Fixed;
            MessageArray[lLoop].RotationVal = 0.0f;
            MessageArray[lLoop].RotationForce = 0.0f;
            MessageArray[lLoop].RotationSpeed = 0.0f;									// *=100
            // X and Y start apart, at 100 and 130, so the text begins taller than it is wide.
            MessageArray[lLoop].StartScale = new Vector2(100.0f, 130.0f);
            MessageArray[lLoop].ScaleMode = eScaleMode.SINxCOSy;
            MessageArray[lLoop].ScaleVal = new Vector2(30.0f, 30.0f);
            // X and Y use different amounts: 10 for X and 20 for Y.
            MessageArray[lLoop].ScaleForce = new Vector2(10.0f, 20.0f);
            // 250 is stored times 100, so 2.5 once divided by 100.
            MessageArray[lLoop].ScaleSpeed = new Vector2(250.0f, 250.0f);								// *=100

            //----------------------------------------------------
            // Create A New Possibility Through entering Mode
            lLoop = (int)eMessageType.Test;
            //----------------------------------------------------
            MessageArray[lLoop].MessageStyle = eMessageStyle.SpriteFont;				// Sprite or Anim or Text
            MessageArray[lLoop].MAnim.Name = "";										// Animation System
            MessageArray[lLoop].TextFont = ZooText.Font0;							// Text System Font
            MessageArray[lLoop].LifeTime = 1000;										// time to live in game ticks
            MessageArray[lLoop].Colour.Mode = ZooColour.ColourMode.None;						// Colour to set (and manipulation values)
            MessageArray[lLoop].Colour.Current = new XNAColor(255, 255, 255, 255);
            MessageArray[lLoop].Speed.RangeSet(50.0f, 50.0f);									// Speed Range
            MessageArray[lLoop].ExitAngle.RangeSetDegs(0.0f, 0.0f);
            MessageArray[lLoop].RotationMode = eRotationMode.Fixed;
            MessageArray[lLoop].RotationVal = 0.0f;
            MessageArray[lLoop].RotationForce = 0.0f;
            MessageArray[lLoop].RotationSpeed = 0.0f;									// *=100
            // StartScale and ScaleVal are both zero, so any scale taken from them is zero
            // throughout.
            MessageArray[lLoop].StartScale = new Vector2(0.0f, 0.0f);
            MessageArray[lLoop].ScaleMode = eScaleMode.Constant;
            MessageArray[lLoop].ScaleVal = new Vector2(0.0f, 0.0f);
            MessageArray[lLoop].ScaleForce = Vector2.Zero;
            MessageArray[lLoop].ScaleSpeed = Vector2.Zero;								// *=100

            //----------------------------------------------------
            // Create A New Possibility Through entering Mode
            lLoop = (int)eMessageType.ZootMessageBottom;
            //----------------------------------------------------
            MessageArray[lLoop].MessageStyle = eMessageStyle.SpriteFont;				// Sprite or Anim or Text
            MessageArray[lLoop].MAnim.Name = "";										// Animation System
            MessageArray[lLoop].TextFont = ZooText.Font1;							// Text System Font
            MessageArray[lLoop].LifeTime = 5000;										// time to live in game ticks
            MessageArray[lLoop].Colour.Mode = ZooColour.ColourMode.None;						// Colour to set (and manipulation values)
            MessageArray[lLoop].Colour.Current = new XNAColor(255, 255, 255, 255);
            MessageArray[lLoop].Speed.RangeSet(0.0f, 0.0f);									// Speed Range
            MessageArray[lLoop].ExitAngle.RangeSetDegs(0.0f, 0.0f);
            MessageArray[lLoop].RotationMode = eRotationMode.Fixed;
            MessageArray[lLoop].RotationVal = 0.0f;
            MessageArray[lLoop].RotationForce = 0.0f;
            MessageArray[lLoop].RotationSpeed = 0.0f;									// *=100
            MessageArray[lLoop].StartScale = new Vector2(1.0f, 1.0f);
            MessageArray[lLoop].ScaleMode = eScaleMode.Fixed;
            MessageArray[lLoop].ScaleVal = new Vector2(0.0f, 0.0f);
            MessageArray[lLoop].ScaleForce = Vector2.Zero;
            MessageArray[lLoop].ScaleSpeed = Vector2.Zero;								// *=100

            //----------------------------------------------------
            // Create A New Possibility Through entering Mode
            lLoop = (int)eMessageType.ZootMessageEasy;
            //----------------------------------------------------
            MessageArray[lLoop].MessageStyle = eMessageStyle.VectorText;				// Sprite or Anim or Text
            MessageArray[lLoop].MAnim.Name = "";										// Animation System
            MessageArray[lLoop].TextFont = ZooText.Font0;							// Text System Font
            MessageArray[lLoop].LifeTime = 2000;										// time to live in game ticks
            MessageArray[lLoop].Colour.Mode = ZooColour.ColourMode.None;						// Colour to set (and manipulation values)
            MessageArray[lLoop].Colour.Current = new XNAColor(0, 0, 255, 150);
            MessageArray[lLoop].Speed.RangeSet(0.0f, 0.0f);									// Speed Range
            MessageArray[lLoop].ExitAngle.RangeSetDegs(0.0f, 0.0f);
            MessageArray[lLoop].RotationMode = eRotationMode.Constant;
            // A negative value, so the spin runs the opposite way to a positive RotationVal.
            MessageArray[lLoop].RotationVal = -0.2f;
            MessageArray[lLoop].RotationForce = 0.0f;
            MessageArray[lLoop].RotationSpeed = 0.0f;									// *=100
            MessageArray[lLoop].StartScale = new Vector2(50.0f, 50.0f);
            MessageArray[lLoop].ScaleMode = eScaleMode.Constant;
            // X grows from 50 to 150 while Y shrinks from 50 to 10, so the text flattens over its
            // 2000-tick life.
            MessageArray[lLoop].ScaleVal = new Vector2(150.0f, 10.0f);
            MessageArray[lLoop].ScaleForce = Vector2.Zero;
            MessageArray[lLoop].ScaleSpeed = Vector2.Zero;								// *=100

            //----------------------------------------------------
            // Create A New Possibility Through entering Mode
            lLoop = (int)eMessageType.ZootMessageNormal;
            //----------------------------------------------------
            MessageArray[lLoop].MessageStyle = eMessageStyle.VectorText;				// Sprite or Anim or Text
            MessageArray[lLoop].MAnim.Name = "";										// Animation System
            MessageArray[lLoop].TextFont = ZooText.Font0;							// Text System Font
            MessageArray[lLoop].LifeTime = 2000;										// time to live in game ticks
            MessageArray[lLoop].Colour.Mode = ZooColour.ColourMode.None;						// Colour to set (and manipulation values)
            MessageArray[lLoop].Colour.Current = new XNAColor(0, 255, 0, 150);
            MessageArray[lLoop].Speed.RangeSet(0.0f, 0.0f);									// Speed Range
            MessageArray[lLoop].ExitAngle.RangeSetDegs(0.0f, 0.0f);
            MessageArray[lLoop].RotationMode = eRotationMode.Constant;
            MessageArray[lLoop].RotationVal = -0.25f;
            MessageArray[lLoop].RotationForce = 0.0f;
            MessageArray[lLoop].RotationSpeed = 0.0f;									// *=100
            MessageArray[lLoop].StartScale = new Vector2(60.0f, 60.0f);
            MessageArray[lLoop].ScaleMode = eScaleMode.Constant;
            MessageArray[lLoop].ScaleVal = new Vector2(160.0f, 20.0f);
            MessageArray[lLoop].ScaleForce = Vector2.Zero;
            MessageArray[lLoop].ScaleSpeed = Vector2.Zero;								// *=100

            //----------------------------------------------------
            // Create A New Possibility Through entering Mode
            lLoop = (int)eMessageType.ZootMessageHard;
            //----------------------------------------------------
            MessageArray[lLoop].MessageStyle = eMessageStyle.VectorText;				// Sprite or Anim or Text
            MessageArray[lLoop].MAnim.Name = "";										// Animation System
            MessageArray[lLoop].TextFont = ZooText.Font0;							// Text System Font
            MessageArray[lLoop].LifeTime = 2000;										// time to live in game ticks
            MessageArray[lLoop].Colour.Mode = ZooColour.ColourMode.None;						// Colour to set (and manipulation values)
            MessageArray[lLoop].Colour.Current = new XNAColor(255, 0, 0, 150);
            MessageArray[lLoop].Speed.RangeSet(0.0f, 0.0f);									// Speed Range
            MessageArray[lLoop].ExitAngle.RangeSetDegs(0.0f, 0.0f);
            MessageArray[lLoop].RotationMode = eRotationMode.Constant;
            MessageArray[lLoop].RotationVal = -0.3f;
            MessageArray[lLoop].RotationForce = 0.0f;
            MessageArray[lLoop].RotationSpeed = 0.0f;									// *=100
            MessageArray[lLoop].StartScale = new Vector2(70.0f, 70.0f);
            MessageArray[lLoop].ScaleMode = eScaleMode.Constant;
            MessageArray[lLoop].ScaleVal = new Vector2(170.0f, 30.0f);
            MessageArray[lLoop].ScaleForce = Vector2.Zero;
            MessageArray[lLoop].ScaleSpeed = Vector2.Zero;								// *=100

            //----------------------------------------------------
            // Create A New Possibility Through entering Mode
            lLoop = (int)eMessageType.ZootMessageInsane;
            //----------------------------------------------------
            MessageArray[lLoop].MessageStyle = eMessageStyle.VectorText;				// Sprite or Anim or Text
            MessageArray[lLoop].MAnim.Name = "";										// Animation System
            MessageArray[lLoop].TextFont = ZooText.Font0;							// Text System Font
            MessageArray[lLoop].LifeTime = 2000;										// time to live in game ticks
            MessageArray[lLoop].Colour.Mode = ZooColour.ColourMode.None;						// Colour to set (and manipulation values)
            MessageArray[lLoop].Colour.Current = new XNAColor(255, 255, 255, 150);
            MessageArray[lLoop].Speed.RangeSet(0.0f, 0.0f);									// Speed Range
            MessageArray[lLoop].ExitAngle.RangeSetDegs(0.0f, 0.0f);
            MessageArray[lLoop].RotationMode = eRotationMode.Constant;
            MessageArray[lLoop].RotationVal = -0.35f;
            MessageArray[lLoop].RotationForce = 0.0f;
            MessageArray[lLoop].RotationSpeed = 0.0f;								// *=100
            MessageArray[lLoop].StartScale = new Vector2(75.0f, 75.0f);
            MessageArray[lLoop].ScaleMode = eScaleMode.Constant;
            MessageArray[lLoop].ScaleVal = new Vector2(180.0f, 40.0f);
            MessageArray[lLoop].ScaleForce = Vector2.Zero;
            MessageArray[lLoop].ScaleSpeed = Vector2.Zero;							// *=100

            //----------------------------------------------------
            // Create A New Possibility Through entering Mode
            lLoop = (int)eMessageType.ZootEasy;
            //----------------------------------------------------
            MessageArray[lLoop].MessageStyle = eMessageStyle.Anim;						// Sprite or Anim or Text
            // Interpret links by this name. It must be set before Interpret runs.
            MessageArray[lLoop].MAnim.Name = "zoot_1";									// Animation System
            // Ignored for Anim style but still set, so every field holds a defined value.
            MessageArray[lLoop].TextFont = ZooText.Font0;							// Text System Font
            MessageArray[lLoop].LifeTime = 5000;										// time to live in game ticks
            MessageArray[lLoop].Colour.Mode = ZooColour.ColourMode.None;						// Colour to set (and manipulation values)
            MessageArray[lLoop].Colour.Current = new XNAColor(255, 255, 255, 255);
            MessageArray[lLoop].Speed.RangeSet(0.0f, 0.0f);									// Speed Range
            MessageArray[lLoop].ExitAngle.RangeSetDegs(0.0f, 0.0f);
            MessageArray[lLoop].RotationMode = eRotationMode.Fixed;
            MessageArray[lLoop].RotationVal = 0.0f;
            MessageArray[lLoop].RotationForce = 0.0f;
            MessageArray[lLoop].RotationSpeed = 0.0f;								// *=100
            MessageArray[lLoop].StartScale = new Vector2(1.0f, 1.0f);
            // Animations use scale 1 as their start, unlike the text presets that start at 100.
            // They shrink toward 0.2.
            MessageArray[lLoop].ScaleMode = eScaleMode.Constant;
            MessageArray[lLoop].ScaleVal = new Vector2(0.2f, 0.2f);
            MessageArray[lLoop].ScaleForce = Vector2.Zero;
            MessageArray[lLoop].ScaleSpeed = Vector2.Zero;							// *=100

            //----------------------------------------------------
            // Create A New Possibility Through entering Mode
            lLoop = (int)eMessageType.ZootNormal;
            //----------------------------------------------------
            MessageArray[lLoop].MessageStyle = eMessageStyle.Anim;						// Sprite or Anim or Text
            MessageArray[lLoop].MAnim.Name = "zoot_2";									// Animation System
            MessageArray[lLoop].TextFont = ZooText.Font0;							// Text System Font
            MessageArray[lLoop].LifeTime = 5000;										// time to live in game ticks
            MessageArray[lLoop].Colour.Mode = ZooColour.ColourMode.None;						// Colour to set (and manipulation values)
            MessageArray[lLoop].Colour.Current = new XNAColor(255, 255, 255, 255);
            MessageArray[lLoop].Speed.RangeSet(0.0f, 0.0f);									// Speed Range
            MessageArray[lLoop].ExitAngle.RangeSetDegs(0.0f, 0.0f);
            MessageArray[lLoop].RotationMode = eRotationMode.Fixed;
            MessageArray[lLoop].RotationVal = 0.0f;
            MessageArray[lLoop].RotationForce = 0.0f;
            MessageArray[lLoop].RotationSpeed = 0.0f;								// *=100
            MessageArray[lLoop].StartScale = new Vector2(1.0f, 1.0f);
            MessageArray[lLoop].ScaleMode = eScaleMode.Constant;
            MessageArray[lLoop].ScaleVal = new Vector2(0.2f, 0.2f);
            MessageArray[lLoop].ScaleForce = Vector2.Zero;
            MessageArray[lLoop].ScaleSpeed = Vector2.Zero;							// *=100

            //----------------------------------------------------
            // Create A New Possibility Through entering Mode
            lLoop = (int)eMessageType.ZootHard;
            //----------------------------------------------------
            MessageArray[lLoop].MessageStyle = eMessageStyle.Anim;						// Sprite or Anim or Text
            MessageArray[lLoop].MAnim.Name = "zoot_3";									// Animation System
            MessageArray[lLoop].TextFont = ZooText.Font0;							// Text System Font
            MessageArray[lLoop].LifeTime = 5000;										// time to live in game ticks
            MessageArray[lLoop].Colour.Mode = ZooColour.ColourMode.None;						// Colour to set (and manipulation values)
            MessageArray[lLoop].Colour.Current = new XNAColor(255, 255, 255, 255);
            MessageArray[lLoop].Speed.RangeSet(0.0f, 0.0f);									// Speed Range
            MessageArray[lLoop].ExitAngle.RangeSetDegs(0.0f, 0.0f);
            MessageArray[lLoop].RotationMode = eRotationMode.Fixed;
            MessageArray[lLoop].RotationVal = 0.0f;
            MessageArray[lLoop].RotationForce = 0.0f;
            MessageArray[lLoop].RotationSpeed = 0.0f;								// *=100
            MessageArray[lLoop].StartScale = new Vector2(1.0f, 1.0f);
            MessageArray[lLoop].ScaleMode = eScaleMode.Constant;
            MessageArray[lLoop].ScaleVal = new Vector2(0.2f, 0.2f);
            MessageArray[lLoop].ScaleForce = Vector2.Zero;
            MessageArray[lLoop].ScaleSpeed = Vector2.Zero;							// *=100

            //----------------------------------------------------
            // Create A New Possibility Through entering Mode
            lLoop = (int)eMessageType.ZootInsane;
            //----------------------------------------------------
            MessageArray[lLoop].MessageStyle = eMessageStyle.Anim;						// Sprite or Anim or Text
            MessageArray[lLoop].MAnim.Name = "zoot_4";									// Animation System
            MessageArray[lLoop].TextFont = ZooText.Font0;							// Text System Font
            MessageArray[lLoop].LifeTime = 5000;										// time to live in game ticks
            MessageArray[lLoop].Colour.Mode = ZooColour.ColourMode.None;						// Colour to set (and manipulation values)
            MessageArray[lLoop].Colour.Current = new XNAColor(255, 255, 255, 255);
            MessageArray[lLoop].Speed.RangeSet(0.0f, 0.0f);									// Speed Range
            MessageArray[lLoop].ExitAngle.RangeSetDegs(0.0f, 0.0f);
            MessageArray[lLoop].RotationMode = eRotationMode.Fixed;
            MessageArray[lLoop].RotationVal = 0.0f;
            MessageArray[lLoop].RotationForce = 0.0f;
            MessageArray[lLoop].RotationSpeed = 0.0f;							// *=100
            MessageArray[lLoop].StartScale = new Vector2(1.0f, 1.0f);
            MessageArray[lLoop].ScaleMode = eScaleMode.Constant;
            MessageArray[lLoop].ScaleVal = new Vector2(0.2f, 0.2f);
            MessageArray[lLoop].ScaleForce = Vector2.Zero;
            MessageArray[lLoop].ScaleSpeed = Vector2.Zero;						// *=100

            //----------------------------------------------------
            // Create A New Possibility Through entering Mode
            lLoop = (int)eMessageType.PointsLoss;
            //----------------------------------------------------
            MessageArray[lLoop].MessageStyle = eMessageStyle.SpriteFont;			// Sprite or Anim or Text
            // Empty, because this preset is text and has no animation to link.
            MessageArray[lLoop].MAnim.Name = "";									// Sprite Sub - Index
            MessageArray[lLoop].TextFont = ZooText.Font2;						// Text System Font
            MessageArray[lLoop].LifeTime = 1000;									// time to live in game ticks
            MessageArray[lLoop].Colour.Mode = ZooColour.ColourMode.None;							// Colour to set (and manipulation values)
            MessageArray[lLoop].Colour.Current = new XNAColor(255, 0, 0, 255);
            MessageArray[lLoop].Speed.RangeSet(100, 100);							// Speed Range
            // The only preset with a non-zero angle range. Every other preset uses 0..0.
            MessageArray[lLoop].ExitAngle.RangeSetDegs(0.0f, 360.0f);
            MessageArray[lLoop].RotationMode = eRotationMode.Fixed;
            MessageArray[lLoop].RotationVal = 0.0f;
            MessageArray[lLoop].RotationForce = 0.0f;
            MessageArray[lLoop].RotationSpeed = 0.0f;							// *=100
            MessageArray[lLoop].StartScale = new Vector2(1.0f, 1.0f);
            MessageArray[lLoop].ScaleMode = eScaleMode.Fixed;
            MessageArray[lLoop].ScaleVal = new Vector2(0.0f, 0.0f);
            MessageArray[lLoop].ScaleForce = Vector2.Zero;
            MessageArray[lLoop].ScaleSpeed = Vector2.Zero;						// *=100

            //----------------------------------------------------
            // Create A New Possibility Through entering Mode
            lLoop = (int)eMessageType.NewMultiplier;
            //----------------------------------------------------
            MessageArray[lLoop].MessageStyle = eMessageStyle.SpriteFont;			// Sprite or Anim or Text
            MessageArray[lLoop].MAnim.Name = "";									// Sprite Sub - Index
            MessageArray[lLoop].TextFont = ZooText.Font2;						// Text System Font
            MessageArray[lLoop].LifeTime = 1000;									// time to live in game ticks
            MessageArray[lLoop].Colour.Mode = ZooColour.ColourMode.None;							// Colour to set (and manipulation values)
            MessageArray[lLoop].Colour.Current = new XNAColor(255, 255, 0, 255);
            MessageArray[lLoop].Speed.RangeSet(100, 100);							// Speed Range
            MessageArray[lLoop].ExitAngle.RangeSetDegs(0.0f, 0.0f);
            MessageArray[lLoop].RotationMode = eRotationMode.Fixed;
            MessageArray[lLoop].RotationVal = 0.0f;
            MessageArray[lLoop].RotationForce = 0.0f;
            MessageArray[lLoop].RotationSpeed = 0.0f;							// *=100
            MessageArray[lLoop].StartScale = new Vector2(1.0f, 1.0f);
            MessageArray[lLoop].ScaleMode = eScaleMode.Fixed;
            MessageArray[lLoop].ScaleVal = new Vector2(0.0f, 0.0f);
            MessageArray[lLoop].ScaleForce = Vector2.Zero;
            MessageArray[lLoop].ScaleSpeed = Vector2.Zero;						// *=100
        }

        //----------------------------------------------------
        public static void Interpret()
        {
            //----------------------------------------------------
            for (int lLoop = 0; lLoop <= mMessageCap; lLoop++)
            {
                // Each preset owns its own ZooMaster, so each slot is linked separately.
                MessageArray[lLoop].MAnim.Interpret(ZooMaster.ZooMasterType.Anim);
            }
        }

        //----------------------------------------------------
    }
}
