// --------------------------------------------------
// Class Name	:	ZooTime
// Description	:	Gets GameTime, RealTime, Frame Rate etc.
// --------------------------------------------------
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TorleVan
{

    /// <summary>
    /// Global clock updated once per frame from XNA GameTime; real, game and level times are whole
    /// milliseconds.
    /// </summary>
    public static class ZooTime
    {

        // frame rate
        public static int               Fps;                    // current frames per second
        public static int               FpsMax;                 // max frames per second
        public static int               FpsMin;                 // min frames per second
		
		// general time
		static private bool				gameTimeActive;			// controls whether the game clock should increment
		static private bool				levelTimeActive;		// controls whether the level clock should increment
		
		// real time - ie. time elapsed between frames
		static private int				realElapsedTime;		// time elapsed between frames - convert to seconds by dividing by 1000
		/// <summary>
		/// Game time is real time scaled by gameTimeSpeed, and only while gameTimeActive is set.
		/// </summary>
		static private int				gameElapsedTime;		// time elapsed in the GAME between frames
		/// <summary>
		/// Level time adds up game time, so pausing or speeding game time affects it too.
		/// </summary>
		static private int				levelElapsedTime;		// time elapsed in the LEVEL between frames
		static private float			realTimeValue;			// divide realElapsedTime by 1000, for easy conversions ( i.e. 100 pixels per second = 100 * realTimeValue )
		static private float			gameTimeValue;			// divide gameElapsedTime by 1000, for easy conversions
		
		public static int				RealTime;				// the current real time total 
		public static int				GameTime;				// the current game time total
		public static string			GameTimeString;			// string holding a formatted version of GameTime
		public static int				LevelTime;				// the current level time total
		public static string			LevelTimeString;		// string holding a formatted version of LevelTime
	
		// game time speed
		static private float			gameTimeSpeed;			// number by which gametime is multiplied
		
		
		// colours etc.?
		public static int				Count;					// a continual count for pulsing etc.
		public static float				SinPlus;				// sine from 0 - 1
		public static float				SinMinus;				// sine from 0 - -1
		public static float				CosPlus;				// cosine from 0 - 1
		public static float				CosMinus;				// cosine from 0 - -1
		public static Color       		Colour1;				// continually changing colour value set 1
		public static Color       		Colour2;				// continually changing colour value set 2
		public static Color       		Colour3;				// continually changing colour value set 3



        // ------------------------------------------------
        // Function Name	:	ZooTime
        // Description		:	Static Constructor
        // Returns		    :	NULL
        // Parameters		:	NULL
        // ------------------------------------------------
        static ZooTime()
		{

            // Starts high so the first real frame rate replaces it.
            FpsMin = 999;
			
			// clocks etc.
			gameTimeActive = true;
			levelTimeActive = false;
			
            RealTime = 0;
            GameTime = 0;
            LevelTime = 0;
			
			gameTimeSpeed = 1.0f;
			
			Colour1 = new Color(255, 255, 255);
			Colour2 = new Color(255, 255, 255);
			Colour3 = new Color(255, 255, 255);

		}

        // ------------------------------------------------
		// Function Name	:	Update
		// Description		:	Update times etc.
		// Returns		    :	NULL
		// Parameters		:	
        // ------------------------------------------------
        public static void Update(GameTime gameTime)
		{

            // ------------------------------------
			// get the FrameRate
			// ------------------------------------
			Fps = (int) (1.0f / realTimeValue);
			if (Fps > 0)
			{
				FpsMax = (int)MathHelper.Max((float)Fps, FpsMax);
				FpsMin = (int)MathHelper.Min((float)Fps, FpsMin);
			}
			
			
            // ------------------------------------
			// real time
			// ------------------------------------
            realElapsedTime = RealTime;
            // Whole milliseconds; the int overflows after about 24.8 days of running.
            RealTime = (int)gameTime.TotalGameTime.TotalMilliseconds;
			
            // get time elapsed
            realElapsedTime = RealTime - realElapsedTime;
			
            // setup realTime value for generic usage
            realTimeValue = (float)realElapsedTime / 1000.0f;


            // ------------------------------------
			// game time
			// ------------------------------------
			if (gameTimeActive)
			{
                gameElapsedTime = GameTime;
                // Truncated per frame: at speed 0.5 and 33 ms a frame, 16 ms is added and 0.5 ms
                // lost each frame.
                GameTime += (int) (realElapsedTime * gameTimeSpeed);
                gameElapsedTime = GameTime - gameElapsedTime;
				
				// setup gameTime value
                gameTimeValue = (float)gameElapsedTime / 1000.0f;
			}
			else
			{
                gameElapsedTime = 0;
				gameTimeValue = 0;
			}
			
			
            // ------------------------------------
			// level time
			// ------------------------------------
			if (levelTimeActive)
			{
                levelElapsedTime = LevelTime;
                LevelTime += gameElapsedTime;
                levelElapsedTime = LevelTime - levelElapsedTime;
			}
			else
			{
                levelElapsedTime = 0;
			}
			
			
            // ------------------------------------
			// set up colour variables etc. (pulsing / strobing)
			// ------------------------------------
		
			// the total count							
			ZooTime.Count = ZooTime.RealTime;			
		
			// setup the sine and cosine
			ZooTime.SinPlus = (float)Math.Sin(ZooTime.RealTime * 0.002f);
			ZooTime.SinMinus = -ZooTime.SinPlus;
			ZooTime.CosPlus = (float)Math.Cos(ZooTime.RealTime * 0.002f);
			ZooTime.CosMinus = -ZooTime.CosPlus;

            // 155 ± 100 stays between 55 and 255, so the byte never wraps.
            ZooTime.Colour1.R = (byte)(155 + (ZooTime.SinPlus * 100));
            ZooTime.Colour1.G = (byte)(155 + (ZooTime.CosPlus * 100));
            ZooTime.Colour1.B = (byte)(155 + (ZooTime.SinMinus * 100));

            ZooTime.Colour2.R = (byte)(155 + (ZooTime.SinMinus * 100));
            ZooTime.Colour2.G = (byte)(155 + (ZooTime.SinPlus * 100));
            ZooTime.Colour2.B = (byte)(155 + (ZooTime.CosPlus * 100));

            ZooTime.Colour3.R = (byte)(155 + (ZooTime.CosPlus * 100));
            ZooTime.Colour3.G = (byte)(155 + (ZooTime.SinMinus * 100));
            ZooTime.Colour3.B = (byte)(155 + (ZooTime.SinPlus * 100));

		}


        // ------------------------------------------------
        // Function Name	:	RealTimeValue
        // Description		:	Returns a number based on realTimeValue to be used for timing etc.
        // Returns		    :	float
        // Parameters		:	float myVal
        // ------------------------------------------------
        public static float RealTimeValue(float myVal)
        {

            // Scales a per-second amount to this frame: 100 at 16 ms gives 1.6.
            return myVal * realTimeValue;

        }



        // ------------------------------------------------
        // Function Name	:	RealTimeValue
        // Description		:	Returns a number based on realTimeValue to be used for timing etc.
        // Returns		    :	int
        // Parameters		:	int myVal
        // ------------------------------------------------
        public static int RealTimeValue(int myVal)
        {

            // Truncated to a whole number: small per-second values become 0 at high frame rates,
            // for example 50 at 16 ms gives 0.
            return (int)(myVal * realTimeValue);

        }


        // ------------------------------------------------
        // Function Name	:	RealTimeValue
        // Description		:	Returns a number based on realTimeValue to be used for timing etc.
        // Returns		    :	Vector2
        // Parameters		:	Vector2 myVal
        // ------------------------------------------------
        public static Vector2 RealTimeValue(Vector2 myVal)
        {

            myVal.X = myVal.X * realTimeValue;
            myVal.Y = myVal.Y * realTimeValue;

            return myVal;

        }



        // ------------------------------------------------
        // Function Name	:	GameTimeReset
        // Description		:	Stops and resets the game clock timer
        // Returns		    :	NULL
        // Parameters		:	NULL
        // ------------------------------------------------
        public static void GameTimeReset()
		{

			// Also stops the clock; GameTimeStart or GameTimeResume is needed to run it again.
			gameTimeActive = false;
			
			GameTime = 0;
			gameElapsedTime = 0;
			gameTimeValue = 0;

		}
		
        // ------------------------------------------------
        // Function Name	:	GameTimeStart
        // Description		:	Starts the game clock timer
        // Returns		    :	NULL
        // Parameters		:	NULL
        // ------------------------------------------------
        public static void GameTimeStart()
		{

			GameTime = 0;
			gameTimeActive = true;
			gameElapsedTime = 0;
			gameTimeValue = 0;
			
		}
		
        // ------------------------------------------------
        // Function Name	:	GameTimeStop
        // Description		:	Stops the game clock timer
        // Returns		    :	NULL
        // Parameters		:	NULL
        // ------------------------------------------------
        public static void GameTimeStop()
		{

			gameTimeActive = false;
			
			gameElapsedTime = 0;
			gameTimeValue = 0;
			
		}
		
        // ------------------------------------------------
        // Function Name	:	GameTimePause
        // Description		:	Stops the game clock timer, but doesn't reset it
        // Returns		    :	NULL
        // Parameters		:	NULL
        // ------------------------------------------------
        public static void GameTimePause()
		{

			gameTimeActive = false;
			
		}
		
        // ------------------------------------------------
        // Function Name	:	GameTimeResume
        // Description		:	Resumes the game clock after it has been paused or stopped, doesn't reset anything
        // Returns		    :	NULL
        // Parameters		:	NULL
        // ------------------------------------------------
        public static void GameTimeResume()
		{

			// Does not clear the elapsed values; the next Update works them out fresh.
			gameTimeActive = true;
			
		}
		
        // ------------------------------------------------
        // Function Name	:	GameTimeValue
        // Description		:	Returns a number based on gameTimeValue to be used for timing etc.
        // Returns		    :	float
        // Parameters		:	float myVal
        // ------------------------------------------------
        public static float GameTimeValue(float myVal)
		{
			
			return myVal * gameTimeValue;
			
		}
		
		
        // ------------------------------------------------
        // Function Name	:	GameTimeValue
        // Description		:	Returns a number based on gameTimeValue to be used for timing etc.
        // Returns		    :	int
        // Parameters		:	int myVal
        // ------------------------------------------------
        public static int GameTimeValue(int myVal)
		{
			
			return (int)(myVal * gameTimeValue);
			
		}
		
		
        // ------------------------------------------------
        // Function Name	:	GameTimeValue
        // Description		:	Returns a number based on gameTimeValue to be used for timing etc.
        // Returns		    :	Vector2
        // Parameters		:	Vector2 myVal
        // ------------------------------------------------
        public static Vector2 GameTimeValue(Vector2 myVal)
		{

			myVal.X = myVal.X * gameTimeValue;
			myVal.Y = myVal.Y * gameTimeValue;

			return myVal;
			
		}
		


        // ------------------------------------------------
		// Function Name	:	GameSpeed
		// Description		:	Gets or sets the game timer speed
		// Returns		    :	float
		// Parameters		:	NULL
		// ------------------------------------------------
		static public float GameSpeed
		{
			set
			{
				// Any value is accepted; 0 freezes game time, and a negative value makes it run
				// backwards.
				gameTimeSpeed = value;
			}
			
			get
			{
				return gameTimeSpeed ;
			}
		}


		
        // ------------------------------------------------
        // Function Name	:	LevelTimeReset
        // Description		:	Stops and resets the level timer
        // Returns		    :	NULL
        // Parameters		:	NULL
        // ------------------------------------------------
        public static void LevelTimeReset()
		{
			levelTimeActive = false;
		
			LevelTime = 0;
			levelElapsedTime = 0;
		}
		
        // ------------------------------------------------
        // Function Name	:	LevelTimeStart
        // Description		:	Starts the level timer
        // Returns		    :	NULL
        // Parameters		:	NULL
        // ------------------------------------------------
        public static void LevelTimeStart()
		{
		
			LevelTime = 0;
			levelTimeActive = true;
			levelElapsedTime = 0;
		}
		
        // ------------------------------------------------
        // Function Name	:	LevelTimeStop
        // Description		:	Stops the level timer
        // Returns		    :	NULL
        // Parameters		:	NULL
        // ------------------------------------------------
        public static void LevelTimeStop()
		{
		
			levelTimeActive = false;
			
			levelElapsedTime = 0;
		}


	}

}
