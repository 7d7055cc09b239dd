// --------------------------------------------------
// Class Name	:	ZooMaths
// Description	:	Mathematical Utility functions
// --------------------------------------------------
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TorleVan
{

	public static class ZooMaths
	{

		/// <summary>
		/// One shared generator for the whole game; System.Random is not thread-safe, so it should
		/// only be used from the game thread.
		/// </summary>
		public static Random			Random;
		/// <summary>
		/// Shared scratch vector; GetDistance and CirclesIntersect overwrite it on every call.
		/// </summary>
		public static Vector2			freeVector2;



        // ------------------------------------------------
		// Function Name	:	ZooMaths
		// Description		:	Static Constructor
		// Returns		    :	NULL
		// Parameters		:	NULL
		// ------------------------------------------------
        static ZooMaths()
		{
			// create the random number generator
			Random = new Random(DateTime.Now.Ticks.GetHashCode());

			// an empty vector
			freeVector2 = Vector2.Zero;
		}



        // ------------------------------------------------
		// Function Name	:	RandomFloat
		// Description		:	Returns a random float between two values ( Max >= returnedValue >= Min )
		// Returns		    :	float
		// Parameters		:	float fMin - minimum float value :  float fMax - maximum float value
		// ------------------------------------------------
		public static float RandomFloat(float min, float max)
        {
            // Range [min, max) because NextDouble never returns 1.0; with min > max the result
            // falls in (max, min].
            return (float)(Random.NextDouble() * (max - min)) + min;
        }


        // ------------------------------------------------
        // Function Name	:	Odd
        // Description		:	Mathematical function which determines if a number is odd
        // Returns		    :	bool
        // Parameters		:	int num - the number to evaluate
        // ------------------------------------------------
		public static bool Odd(int num)
        {

			// inefficient but serviceable (for the moment)
			float floatNum = num;

            // halve the num
            num /= 2;
			// Integer division drops the remainder and float division keeps it, so the two differ
			// only for odd numbers: 7 gives 3 and 3.5.
			floatNum /= 2;

			// now see if they are the same
            if (num == floatNum)
			{
				// is exactly half - so it's even!
                return false;
			}
			else
			{
				// there is a remainder - so it's odd
                return true;
			}
        }



        // ------------------------------------------------
        // Function Name	:	Even
        // Description		:	Mathematical function which determines if a number is even
        // Returns		    :	bool
        // Parameters		:	int num - the number to evaluate
        // ------------------------------------------------
		public static bool Even(int num)
        {

			// inefficient but serviceable (for the moment)
			float floatNum = num;

            // halve the num
            num /= 2;
			// Same test as Odd: -4 gives -2 and -2.0, so the result is even.
			floatNum /= 2;

			// now see if they are the same
            if (num == floatNum)
			{
				// is exactly half - so it's even!
                return true;
			}
			else
			{
				// there is a remainder - so it's odd
                return false;
			}
        }


        // ------------------------------------------------
        // Function Name	:	Clamp
        // Description		:	Clamps a number between minimum and maximum values
        // Returns		    :	int
        // Parameters		:	int val - value to clamp : int min : int max
        // ------------------------------------------------
        public static int Clamp(int val, int min, int max)
        {

            // Expects min <= max; when min > max, min is returned for any value below min and max
            // for any value above it.
            if (val < min)
            {
                return min;
            }

            if (val > max)
            {
                return max;
            }

            return val;

        }


        // ------------------------------------------------
        // Function Name	:	InRange
        // Description		:	Do determines if the first number is between two other numbers
        // Returns		    :	bool
        // Parameters		:	int num, int num1, int num2
        // ------------------------------------------------
        public static bool InRange(int num, int num1, int num2)
        {

            // check for num inside num1 and max_file_size
            if (num < num1)
            {
                return false;
            }

            // check for num inside num1 and max_file_size
            if (num > num2)
            {
                return false;
            }

            // if we get here, it must be in range!
            return true;

        }


        // ------------------------------------------------
        // Function Name	:	InRange
        // Description		:	Do determines if the first number is between two other numbers
        // Returns		    :	bool
        // Parameters		:	int num, int num1, int num2 - float
        // ------------------------------------------------
        public static bool InRange(float num, float num1, float num2)
        {

            // check for num inside num1 and max_file_size
            if (num < num1)
            {
                return false;
            }

            // check for num inside num1 and max_file_size
            if (num > num2)
            {
                return false;
            }

            // if we get here, it must be in range!
            return true;

        }


        // ------------------------------------------------
        // Function Name	:	GetDistance
        // Description		:	returns the distance between two vectors
        // Returns		    :	float
        // Parameters		:	Vector2 vector1, Vector2 vector2 - the two vector values of the two points
        // ------------------------------------------------
		public static float GetDistance(ref Vector2 vector1, ref Vector2 vector2)
		{
			// Writes the shared scratch vector; the result is the plain Euclidean distance.
			freeVector2.X = vector1.X - vector2.X;
			freeVector2.Y = vector1.Y - vector2.Y;

			return freeVector2.Length();
		}




        // ------------------------------------------------
        // Function Name	:	GetVector2D
        // Description		:	Gets a Vector2D, specifying angle and length
        // Returns		    :	Vector2
        // Parameters		:	float angle : float length
        // ------------------------------------------------
		public static Vector2 GetVector2D(float angle, float length)
		{
			Vector2 vect;

            // create the empty vector
            vect = Vector2.Zero;

			vect.X = (float)Math.Sin(angle) * length;
			vect.Y = (float)Math.Cos(angle) * -length;
			
			return vect;
		}


        // ------------------------------------------------
        // Function Name	:	GetVector
        // Description		:	Gets a Vector, specifying angle and length
        // Returns		    :	Vector2
        // Parameters		:	float angle : float length
        // ------------------------------------------------
		public static Vector2 GetVector(float angle, float length)
		{
			Vector2 vect;

            // create the empty vector
            vect = Vector2.Zero;

			vect.X = (float)Math.Sin(angle) * length;
			vect.Y = (float)Math.Cos(angle) * length;
			
			return vect;
		}


        // ------------------------------------------------
        // Function Name	:	CurveValue
        // Description		:	Curves a value towards another value experiencing deceleration over time
        // Returns		    :	float
        // Parameters		:	float destination, float current, float curve
        // ------------------------------------------------
		public static float CurveValue(float destination, float current, float curve)
		{
			float diffVal;

            // prevent multiple divide by zero bugs
            if (current == destination)
            {
                return destination;
            }

            // Curve 0 snaps straight to the destination instead of dividing by zero.
            if (curve == 0)
            {
                return destination;
            }

			// decelerate towards a value
			diffVal = (current - destination) / curve;

			// remove from current so as to decelerate over time ( or speed up )
			current -= ZooTime.RealTimeValue(diffVal);
		
			// return the result
			return current;
		}


        // ------------------------------------------------
        // Function Name	:	CurveVector
        // Description		:	Curves a vector towards another vector experiencing deceleration over time
        // Returns		    :	Vector2
        // Parameters		:	Vector2 destination, Vector2 current, float curve
        // ------------------------------------------------
		public static Vector2 CurveVector(Vector2 destination, Vector2 current, float curve)
		{
            // prevent multiple divide by zero bugs
            if (curve == 0)
            {
                return destination;
            }

			// decelerate towards a value
			current.X = ZooMaths.CurveValue(destination.X, current.X, curve);
			current.Y = ZooMaths.CurveValue(destination.Y, current.Y, curve);

			// return the resulting vector
			return current;

		}


        // ------------------------------------------------
        // Function Name	:	RotateVector2D
        // Description		:	Rotates a Vector2 around a specified origin by a specified number of degrees
        // Returns		    :	Vector2
        // Parameters		:	Vector2 myVector, Vector2 myOrigin, float myAngle
        // ------------------------------------------------
        public static Vector2 RotateVector2D(Vector2 myVector, Vector2 myOrigin, float myAngle)
        {

            // move the vector to the origin
            myVector.X -= myOrigin.X;
            myVector.Y -= myOrigin.Y;

            // rotate around the origin
            myVector = Vector2.Transform(myVector, Matrix.CreateRotationZ(myAngle));

            // move back to the world coordinates
            myVector.X += myOrigin.X;
            myVector.Y += myOrigin.Y;

            return myVector;

        }


        // ------------------------------------------------
        // Function Name	:	RandomAngleRads
        // Description		:	Returns a random angle between two values
        // Returns		    :	float
        // Parameters		:	float min, float max
        // ------------------------------------------------

        public static float RandomAngleRads(float min, float max)
        {

            // allow to give the angles back to front, so it wraps around zero
            if (min > max)
            {
                max += MathHelper.TwoPi;
            }
            return ZooMaths.RandomFloat(min, max);

        }


        // ------------------------------------------------
        // Function Name	:	RandomAngleDegs
        // Description		:	Returns a random angle between two values
        // Returns		    :	float
        // Parameters		:	float min, float max
        // ------------------------------------------------
        public static float RandomAngleDegs(float min, float max)
        {

            // allow to give the angles back to front, so it wraps around zero
            if (min > max)
            {
                max += 360.0f;
            }
            return ZooMaths.RandomFloat(min, max);

        }


        // ------------------------------------------------
        // Function Name	:	GetAngle
        // Description		:	Returns the angle between two points ( 2D )
        // Returns		    :	float
        // Parameters		:	ref Vector2 vector1, ref Vector2 vector2
        // ------------------------------------------------
        public static float GetAngle2D(ref Vector2 vector1, ref Vector2 vector2)
        {

            return (float)Math.Atan2(vector2.X - vector1.X, vector1.Y - vector2.Y);

        }


        // ------------------------------------------------
        // Function Name	:	GetAngle
        // Description		:	Returns the angle between two points ( 3D )
        // Returns		    :	float
        // Parameters		:	ref Vector2 vector1, ref Vector2 vector2
        // ------------------------------------------------
        public static float GetAngle(ref Vector2 vector1, ref Vector2 vector2)
        {

            return (float)Math.Atan2(vector2.X - vector1.X, vector2.Y - vector1.Y);

        }


        // ------------------------------------------------
        // Function Name	:	RangeAngle
        // Description		:	Determines whether an angle is within a range of two angles
        // Returns		    :	bool
        // Parameters		:	float ang, float angMin, float angMax
        // ------------------------------------------------
        public static bool RangeAngle(float ang, float angMin, float angMax)
        {

            // wrap the angles
            ang = MathHelper.WrapAngle(ang);
            angMin = MathHelper.WrapAngle(angMin);
            angMax = MathHelper.WrapAngle(angMax);

            // check the order
            if (angMin > angMax)
            {
                // if the order's not right, spin around the circle an extra revolution
                angMax += MathHelper.TwoPi;
            }

            // check the angle says below zero
            if (ang < angMin)
            {
                // if the range revolves around zero, spin around the circle an extra revolution
                ang += MathHelper.TwoPi;
            }

            // check it's in range
            if ((ang > angMin) && (ang < angMax))
            {
                return true;
            }
            else
            {
                return false;
            }

        }


        // ------------------------------------------------
        // Function Name	:	CurveAngle
        // Description		:	Curves angle towards another angle handling the shortest distance correctly
        // Returns		    :	NULL
        // Parameters		:	float destination, float current, float curve
        // ------------------------------------------------
        public static float CurveAngle(float destination, float current, float curve)
        {

            // full circle = 2 * PI = 6.2831855f

            float diffVal;

            // prevent multiple divide by zero bugs
            if (current == destination)
            {
                return destination;
            }

            if (curve == 0)
            {
                return destination;
            }

            // decelerate towards a value
            diffVal = ZooMaths.AngleDifference(current, destination);
            diffVal /= curve;

            // remove from current so as to decelerate over time ( or speed up )
            current += ZooTime.RealTimeValue(diffVal);

            return MathHelper.WrapAngle(current);

        }


        // ------------------------------------------------
        // Function Name	:	AngleAverage
        // Description		:	Returns the average value between two angles, handling the angle wrap around correctly
        // Returns		    :	NULL
        // Parameters		:	float ang1, float ang2
        // ------------------------------------------------
        public static float AngleAverage(float ang1, float ang2)
        {

            ang1 = MathHelper.WrapAngle(ang1);
            ang2 = MathHelper.WrapAngle(ang2);

            // resolve angle to 0 - 2 * PI before averaging
            if (ang2 < ang1)
            {
                ang2 += MathHelper.TwoPi;
            }

            // averaging
            float resAng = (ang1 + ang2) / 2;

            return MathHelper.WrapAngle(resAng);

        }


        // ------------------------------------------------
        // Function Name	:	AngleDifference
        // Description		:	Returns the shortest distance between two angles ( -PI - PI )
        // Returns		    :	NULL
        // Parameters		:	float ang1, float ang2
        // ------------------------------------------------
        public static float AngleDifference(float ang1, float ang2)
        {
            // this function only returns a difference between -PI and PI = the shortest distance between two angles
            ang1 = MathHelper.WrapAngle(ang1);
            ang2 = MathHelper.WrapAngle(ang2);

            float resAng = ang2 - ang1;
            resAng = MathHelper.WrapAngle(resAng);

            // WrapAngle already returns at most PI, so this only guards the edge case.
            if (resAng > MathHelper.Pi)
            {
                resAng -= MathHelper.TwoPi;
            }
            return resAng;

        }


        // ------------------------------------------------
        // Function Name	:	MirrorAngle
        // Description		:	Returns the opposite angle to myAng in respect to mirrorAng
        // Returns		    :	float
        // Parameters		:	float myAng, float mirrorAng
        // ------------------------------------------------
        public static float MirrorAngle(float myAng, float mirrorAng)
        {

            // flip to opposite side of mirror
            float resAng = mirrorAng + MathHelper.Pi;

            // mirror it
            resAng += resAng - myAng;

            // return wrapped angle
            return MathHelper.WrapAngle(resAng);

        }


        // ------------------------------------------------
        // Function Name	:	RectanglesIntersect
        // Description		:	Returns true if two rectangles intesect
        // Returns		    :	bool
        // Parameters		:	Rectangle rectA, Rectangle rectB
        // ------------------------------------------------
        public static bool RectanglesIntersect(Rectangle rectA, Rectangle rectB)
        {

            // wrap the xna "Intersects" call, just to be consisten
            return rectA.Intersects(rectB);


        }


        // ------------------------------------------------
        // Function Name	:	CirclesIntersect
        // Description		:	Returns true if two circles intesect
        // Returns		    :	bool
        // Parameters		:	ref Vector2 posA, float radA, ref Vector2 posB, float radB
        // ------------------------------------------------
        public static bool CirclesIntersect(ref Vector2 posA, float radA, ref Vector2 posB, float radB)
        {

            // add the radii
            radA += radB;

            // get the X and Y differences
            ZooMaths.freeVector2.X = Math.Abs(posA.X - posB.X);
            ZooMaths.freeVector2.Y = Math.Abs(posA.Y - posB.Y);

            // check for X
            if (ZooMaths.freeVector2.X > radA)
            {
                return false;
            }

            // check for Y
            if (ZooMaths.freeVector2.Y > radA)
            {
                return false;
            }

            // check for valid distance - use pythagoras rather than a square root
            if (((ZooMaths.freeVector2.X * ZooMaths.freeVector2.X) + (ZooMaths.freeVector2.Y * ZooMaths.freeVector2.Y)) > (radA * radA))
            {
                return false;
            }

            // if we got here, it all intersects
            return true;

        }


        // ------------------------------------------------
        // Function Name	:	PointInBox
        // Description		:	Returns true if a point lies within a rectangle (points on the border are included)
        // Returns		    :	bool
        // Parameters		:	Vector2 pos, Rectangle rect
        // ------------------------------------------------
        public static bool PointInBox(Vector2 pos, Rectangle rect)
        {

            // quick check X position - faster
            if (pos.X < rect.Left)
            {
                return false;
            }
            // quick check X position - faster
            if (pos.X > rect.Right)
            {
                return false;
            }
            // quick check Y position - faster
            if (pos.Y < rect.Top)
            {
                return false;
            }
            // quick check Y position - faster
            if (pos.Y > rect.Bottom)
            {
                return false;
            }

            return true;

        }


        // ------------------------------------------------
        // Function Name	:	PointInPolygon
        // Description		:	Returns true if a point is inside the area enclosed by a polygon
        // Returns		    :	bool
        // Parameters		:	Vector2[] polygonVertex, Vector2 testVertex
        // ------------------------------------------------
        public static bool PointInPolygon(Vector2[] polygonVertex, Vector2 testVertex)
        {
            bool oddNodes = false;

            int num_vertices = polygonVertex.Length;

            // need at least 3 vertices to define a polygon
            if (num_vertices > 2)
            {
                Vector2 j = polygonVertex[num_vertices - 1];
                for (int i = 0; i < num_vertices; i++)
                {
                    Vector2 p = polygonVertex[i];
                    // An edge is tested only when its ends are on opposite sides of the point's Y,
                    // so j.Y - p.Y is never 0 in the division.
                    if ((p.Y > testVertex.Y) != (j.Y > testVertex.Y))
                    {
                        if (testVertex.X < (j.X - p.X) * (testVertex.Y - p.Y) / (j.Y - p.Y) + p.X)
                        {
                            oddNodes = !oddNodes;
                        }
                    }
                    j = polygonVertex[i];
                }
            }

            return oddNodes;
        }



	}

}
