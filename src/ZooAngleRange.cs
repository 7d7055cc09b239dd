// --------------------------------------------------
// Class Name	:	ZooAngleRange
// Description	:	Angle Range class, for holding angle ranges taking into account wrap around
// --------------------------------------------------
using System;

using Microsoft.Xna.Framework;

namespace TorleVan
{

	/// <summary>
	/// Angle range in radians, where Min greater than Max means the range wraps through zero.
	/// </summary>
	public class ZooAngleRange
    {

        public float Min;               // minimum of range
        public float Max;               // maximum of range



        // ------------------------------------------------
        // Function Name	:	ZooAngleRange
        // Description		:	default constructor
        // Returns		    :	NULL
        // Parameters		:	NULL
        // ------------------------------------------------
        public ZooAngleRange()
		{
            Min = 0;
            Max = 0;
        }



        // ------------------------------------------------
        // Function Name	:	ZooAngleRange
        // Description		:	constructor
        // Returns		    :	NULL
        // Parameters		:	float min, float max
        // ------------------------------------------------
        public ZooAngleRange(float min, float max)
        {
            Min = min;
            Max = max;
        }


        // ------------------------------------------------
        // Function Name	:	RangeSetRads
        // Description		:	Sets the ranges in RADIANS
        // Returns		    :	NULL
        // Parameters		:	float min, float max
        // ------------------------------------------------
        public void RangeSetRads(float min, float max)
        {
            Min = min;
            Max = max;
        }


        // ------------------------------------------------
        // Function Name	:	RangeSetDegs
        // Description		:	Sets the ranges in DEGREES
        // Returns		    :	NULL
        // Parameters		:	float min, float max
        // ------------------------------------------------
        public void RangeSetDegs(float min, float max)
        {
            Min = MathHelper.ToRadians(min);
            Max = MathHelper.ToRadians(max);
        }


        // ------------------------------------------------
        // Function Name	:	InRange
        // Description		:	Determines whether an angle is within a range
        // Returns		    :	bool
        // Parameters		:	float val
        // ------------------------------------------------
        public bool InRange(float val)
        {

            // Both ends are excluded, as in ZooMaths.RangeAngle.
            return ZooMaths.RangeAngle(val, Min, Max);

        }


        // ------------------------------------------------
        // Function Name	:	Random
        // Description		:	Gets a random angle within the set range
        // Returns		    :	float
        // Parameters		:	NULL
        // ------------------------------------------------
        public float Random()
        {

            // Min greater than Max returns a value above Max, past a full turn and not wrapped.
            return ZooMaths.RandomAngleRads(Min, Max);

        }

	}

}
