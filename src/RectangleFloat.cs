/*
 * Holds a rectangle in float precision, with position and size as public fields and edge and
 * centre values derived from them.
 */
using Microsoft.Xna.Framework;

namespace TorleVan
{
    public class RectangleFloat
    {
        //*********************************
        //fields
        public float x;
        public float y;
        public float Width;
        public float Height;
        //*********************************
        //properties
        private float left;
        public float Left
        {
            get{
                return left;
            }
        }
        private float right;
        public float Right
        {
            get{
                return right;
            }
        }

        private float top;
        public float Top
        {
            get{
                return top;
            }

        }
        private float bottom;
        public float Bottom
        {
            get{
                return bottom;
            }
        }
        //***************************************
        public Vector2 Center
        {
            get {
                // Center is worked out again on each read, e.g. x 10 and Width 40 give 30.
                return new Vector2(x + Width / 2f, y + Height / 2f);
            }
        }
        //*********************************
        public RectangleFloat(float myX, float myY, float myWidth, float myHeight)
        {
            x = myX;
            y = myY;
            Width = myWidth;
            Height = myHeight;
            //**********************
            left = x;
            right = x + Width;
            top = y;
            bottom = y + Height;
        }
    }
}
