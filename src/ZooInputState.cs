//--------------------------------------------------
// Class Name	:	ZooInputState
// Description	:	Input State containing three states for each input; stops it spazzing out
//--------------------------------------------------

namespace TorleVan
{
    /// <summary>
    /// Class providing Click States for inputs
    /// </summary>
    public class ZooInputState
    {

        // Public Variables
        public bool IsClicked;                                          // input just pressed
        public bool IsPressed;                                          // input still held
        public bool IsReleased;                                         // input just released

        // ------------------------------------------------
        // Function Name	:	UpdateState
        // Description		:	Update the ClickStates of this input
        // Returns		    :	NULL
        // Parameters		:	bool
        // ------------------------------------------------
        public void UpdateState(bool currentState)
        {

            // default released
            this.IsReleased = false;

            // see if it's pressed
            if (currentState)
            {
                // see if it's still pressed or if it just happened
                if (this.IsPressed)
                {
                    // still pressed
                    this.IsClicked = false;
                }
                else
                {
                    // just pressed
                    this.IsPressed = true;
                    this.IsClicked = true;
                }
            }
            else
            {
                // see if it was released this update
                if (this.IsPressed == true)
                {
                    this.IsReleased = true;
                }

                this.IsPressed = false;
                this.IsClicked = false;
            }
        }
    }

}
