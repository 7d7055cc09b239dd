/*
 * Holds one shared world rectangle, 2000 by 2000 from the origin unless replaced, and clamps or
 * tests circles, given as centre and radius, against it. InBoundsCheck asks whether the whole
 * circle lies inside, and OutsideBoundsCheck asks whether it lies wholly beyond an edge. A circle
 * straddling an edge therefore passes neither test.
 */
using Microsoft.Xna.Framework;

namespace TorleVan
{
    public static class ZooWorld
    {
        //*********************************
        private static Rectangle bounds;
        public static Rectangle Bounds
        {
            get { return bounds; }

            set
            {
                bounds = value;
            }

        }
        //*********************************
        static ZooWorld()
        {
            bounds = new Rectangle(0, 0, 2000, 2000);
        }

        public static Vector2 InBoundsClamp(Vector2 myObjectPosition, int myObjectRad)
        {

            // Left is tested before right and top before bottom, so if the bounds are narrower
            // than twice the radius, the right or bottom correction wins. Example: X 10, radius 16
            // and left 0 give X 16.
            if (myObjectPosition.X - myObjectRad < bounds.Left)
            {
                myObjectPosition.X = bounds.Left + myObjectRad;
            }

            if (myObjectPosition.X + myObjectRad > bounds.Right)
            {
                myObjectPosition.X = bounds.Right - myObjectRad;
            }

            if (myObjectPosition.Y - myObjectRad < bounds.Top)
            {
                myObjectPosition.Y = bounds.Top + myObjectRad;
            }

            if (myObjectPosition.Y + myObjectRad > bounds.Bottom)
            {
                myObjectPosition.Y = bounds.Bottom - myObjectRad;
            }

            return myObjectPosition;
        }

        public static bool InBoundsCheck(Vector2 myObjectPosition, int myObjectRad)
        {
            // Strict comparisons let a circle that just touches an edge count as inside.
            if (myObjectPosition.X - myObjectRad < bounds.Left)
            {
                return false;
            }

            if (myObjectPosition.X + myObjectRad > bounds.Right)
            {
                return false;
            }

            if (myObjectPosition.Y - myObjectRad < bounds.Top)
            {
                return false;
            }

            if (myObjectPosition.Y + myObjectRad > bounds.Bottom)
            {
                return false;
            }

            return true;
        }

        public static bool OutsideBoundsCheck(Vector2 myObjectPosition, int myObjectRad)
        {
            // Example: X -20, radius 16 and left 0 give -4 < 0, so the circle is wholly outside.
            if (myObjectPosition.X + myObjectRad < bounds.Left)
            {
                return true;
            }

            if (myObjectPosition.X - myObjectRad > bounds.Right)
            {
                return true;
            }

            if (myObjectPosition.Y + myObjectRad < bounds.Top)
            {
                return true;
            }

            if (myObjectPosition.Y - myObjectRad > bounds.Bottom)
            {
                return true;
            }

            return false;
        }
    }
}
