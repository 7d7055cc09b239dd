// --------------------------------------------------
// Class Name	:	Timer
// Description	:	Timer for controlling not very mysterious things
// --------------------------------------------------

namespace TorleVan
{
	/// <summary>
	/// Counts from a start mark in real or game time. Update must be called each frame; IsExpired
	/// stays set until the next Start or Stop.
	/// </summary>
	public class ZooTimer
    {

        #region enumerations

        public enum TimerType               { NotStarted, RealTime, GameTime };     // timer types

        #endregion

        #region attributes

        TimerType	    timerType;			// type of timer (i.e. what time value it occurs in?)
        int				startTime;			// time when timer is first started
		
		// externally accesible variables, so timer can be visually displayed
								
		public int		TimerLength;		// the total length of the timer
		public int		CurrentTime;		// current time value
        public int      TimerRemaining      // the time remaining in the timer
        {
            get
            {
                // Never below 0, even after the timer has overrun.
                return ZooMaths.Clamp(TimerLength - CurrentTime, 0, TimerLength);
            }
        }
        public bool     IsExpired;			// timer has expired - if it has an end timer
		
		// other accessible variables
		private bool	isStopped;			// if the timer is stopped
        bool            endTimerSet;        // if the timer has a finite end
		#endregion

        #region constructors

        // ------------------------------------------------
        // Function Name	:	ZooTimer
        // Description		:	Default constructor
        // Returns		    :	NULL
        // Parameters		:	NULL
        // ------------------------------------------------
        public ZooTimer()
		{
            this.timerType = ZooTimer.TimerType.NotStarted;

			this.startTime = 0;

			this.TimerLength = 0;
			this.CurrentTime = 0;
            this.IsExpired = false;

            this.isStopped = true;

		}

        #endregion

        #region update

        // ------------------------------------------------
		// Function Name	:	Update
		// Description		:	Updates the timer
		// Returns		    :	NULL
		// Parameters		:	
        // ------------------------------------------------
        public void Update()
		{

            if (this.isStopped == false)
			{
				
				// re-evaluate timer
				switch (this.timerType)
				{
					
					case ZooTimer.TimerType.NotStarted:
						// Only reachable by starting the timer with TimerType.NotStarted.
						ZooDebug.ErrWrite("ZooTimer.Update() called but timer not started");
						break;
					
					case ZooTimer.TimerType.RealTime:
						this.CurrentTime = ZooTime.RealTime - this.startTime;
						break;
					
					case ZooTimer.TimerType.GameTime:
						this.CurrentTime = ZooTime.GameTime - this.startTime;
						break;

				}
				
				// see if timer has expired
				if (this.endTimerSet)
				{

					// check if there IS a specified end for the timer (as opposed to running forever)
					if (this.CurrentTime >= this.TimerLength)
					{
                        this.IsExpired = true;
                    }
				}
			}

		}

        #endregion

        #region start / stop

        // ------------------------------------------------
		// Function Name	:	Start
		// Description		:	Starts the timer
		// Returns		    :	NULL
		// Parameters		:	myTimerType
		// Notes			:	Used to start an timer which has no specified end
        // ------------------------------------------------
        public void Start(ZooTimer.TimerType myTimerType)
		{

            this.timerType = myTimerType;

			this.TimerLength = 0;
			this.CurrentTime = 0;
            this.IsExpired = false;

			this.isStopped = false;
            this.endTimerSet = false;
			
			switch (this.timerType)
            {

                case ZooTimer.TimerType.RealTime:
                    this.startTime = ZooTime.RealTime;
                    break;

                case ZooTimer.TimerType.GameTime:
                    this.startTime = ZooTime.GameTime;
                    break;

            }

		}

		
        // ------------------------------------------------
        // Function Name	:	Start
        // Description		:	Starts the timer
        // Returns		    :	NULL
        // Parameters		:	myTimerType, myTimerLength
        // Notes			:	Used to start an timer which has a specified end
        // ------------------------------------------------
        public void Start(ZooTimer.TimerType myTimerType, int myTimerLength)
		{

			this.timerType = myTimerType;

			this.TimerLength = myTimerLength;
			this.CurrentTime = 0;
            this.IsExpired = false;
			
            this.isStopped = false;
            this.endTimerSet = true;		//set the end timer flag so the update function knows what to do
			
			switch (this.timerType)
            {

                case ZooTimer.TimerType.RealTime:
                    this.startTime = ZooTime.RealTime;
                    break;

                case ZooTimer.TimerType.GameTime:
                    this.startTime = ZooTime.GameTime;
                    break;

            }
		}
		
        // ------------------------------------------------
        // Function Name	:	Stop
        // Description		:	Stops the update timer
        // Returns		    :	NULL
        // Parameters		:	NULL
        // ------------------------------------------------
        public void Stop()
		{
            this.isStopped = true;
            // Stop clears IsExpired, so a caller that polls IsExpired after Stop sees false.
            this.IsExpired = false;
		}

        #endregion

	}

}
