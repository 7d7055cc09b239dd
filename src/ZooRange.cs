// --------------------------------------------------
// Class Name	:	ZooRange
// Description	:	Range class, for holding simple ranges (like "rand num between 1 and 10")
// --------------------------------------------------
using System;
using Microsoft.Xna.Framework;

namespace TorleVan
{

    /// <summary>
    /// Plain numeric range; nothing checks that Min &lt;= Max.
    /// </summary>
    public class ZooRange
    {

        public float Min;               // minimum of range
        public float Max;               // maximum of range



        // ------------------------------------------------
        // Function Name	:	ZooRange
        // Description		:	default constructor
        // Returns		    :	NULL
        // Parameters		:	NULL
        // ------------------------------------------------
        public ZooRange()
		{
            Min = 0;
            Max = 0;
        }


        // ------------------------------------------------
        // Function Name	:	ZooRange
        // Description		:	constructor
        // Returns		    :	NULL
        // Parameters		:	float myMin, float myMax
        // ------------------------------------------------
        public ZooRange(float myMin, float myMax)
        {   
            Min = myMin;
            Max = myMax;
        }


        // ------------------------------------------------
        // Function Name	:	RangeSet
        // Description		:	Sets the ranges
        // Returns		    :	NULL
        // Parameters		:	float myMin, float myMax
        // ------------------------------------------------
        public void RangeSet(float myMin, float myMax)
        {
            Min = myMin;
            Max = myMax;
        }


        // ------------------------------------------------
        // Function Name	:	InRange
        // Description		:	Determines whether a value is within a range
        // Returns		    :	bool
        // Parameters		:	float val
        // ------------------------------------------------
        public bool InRange(float val)
        {

            // check if outside min
            if (val < Min)
            {
                return false;
            }

            // check if outside max
            if (val > Max)
            {
                return false;
            }

            // if we got here, it's inside the range dude
            return true;

        }


        // ------------------------------------------------
        // Function Name	:	RandomInt
        // Description		:	Gets a random value within the set range - this range is inclusive of MIN and MAX
        // Returns		    :	int
        // Parameters		:	NULL
        // ------------------------------------------------
        public int RandomInt()
        {

            // Both ends inclusive after truncation: Min 1.7 and Max 3.2 give 1, 2 or 3.
            return ZooMaths.Random.Next((int)Min, (int)Max + 1);

        }


        // ------------------------------------------------
        // Function Name	:	RandomFloat
        // Description		:	Gets a random fload value within the set range
        // Returns		    :	float
        // Parameters		:	NULL
        // ------------------------------------------------
        public float RandomFloat()
        {

            // Same as ZooMaths.RandomFloat: the result is in [Min, Max).
            return (float)(ZooMaths.Random.NextDouble() * (Max - Min)) + Min;

        }


        // ------------------------------------------------
        // Function Name	:	Clamp
        // Description		:	Clamps a value to within the range
        // Returns		    :	float
        // Parameters		:	float val
        // ------------------------------------------------
        public float Clamp(float val)
        {
            if (val < Min)
            {
                return Min;
            }

            if (val > Max)
            {
                return Max;
            }

            return val;
        }

    }

}
