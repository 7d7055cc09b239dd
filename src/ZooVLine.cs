using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace TorleVan
{
    /// <summary>
    /// A vector drawing object.
    /// Draw lines, rectangles, and circles.
    /// </summary>
    public static class ZooVLine
    {
        /// <summary>
        /// One shared sprite is stretched and rotated for every segment drawn without a
        /// caller-supplied anim.
        /// </summary>
        public static ZooAnim Anim;
        private static Color Colour;
        private static float lineWidth;
        private static Vector2 myLine;


        public static byte Alpha
        {
            set { Colour.A = value; }
        }


        /// <summary>
        /// constructor
        /// </summary>
        static ZooVLine()
        {
            myLine = Vector2.Zero;
            Anim = new ZooAnim();
            Anim.AnimSet(0);
            Colour = new Color(255, 255, 255, 255);
            // Before AnimSet is called, the line width comes from the texture width of anim 0,
            // while AnimSet later uses the Size.X of its master.
            lineWidth = ZooMAnim.MAnimArray[Anim.Master].Texture2D.Width;
        }


        /// <summary>
        /// Update active lines.
        /// </summary>
        public static void Update()
        {
            Anim.Colour = Colour;
            Anim.Update();
        }


        public static void AnimSet(int animMaster)
        {
            Anim.AnimSet(animMaster);
            lineWidth = ZooMAnim.MAnimArray[Anim.Master].Size.X;
            // The origin is set at the horizontal centre and at the far end of the sprite's
            // length, so a drawn segment is centred on the line and runs from pointA towards
            // pointB.
            Anim.Origin.X = lineWidth / 2;
            Anim.Origin.Y = ZooMAnim.MAnimArray[Anim.Master].Size.Y;
        }


        /// <summary>
        /// Draw a line.
        /// </summary>
        /// <param name="spritebatch">pointer to the current sprite batch.</param>
        /// <param name="pointA">the start point of the line</param>
        /// <param name="pointB">the end point of the line</param>
        public static void Line(SpriteBatch spritebatch, Vector2 pointA, Vector2 pointB)
        {
            myLine.X = pointA.X - pointB.X;
            myLine.Y = pointA.Y - pointB.Y;
            // The sprite's length is stretched to the distance between the points, for example
            // (0,0) to (30,40) gives 50.
            Anim.SizeSet(lineWidth, myLine.Length());
            Anim.Draw(spritebatch, pointA, ZooMaths.GetAngle2D(ref pointA, ref pointB));
        }


        public static void Line(SpriteBatch spritebatch, ZooAnim myAnim, Vector2 pointA, Vector2 pointB)
        {
            myLine.X = pointA.X - pointB.X;
            myLine.Y = pointA.Y - pointB.Y;
            // The width still comes from the shared sprite, not from myAnim, so myAnim is drawn at
            // the thickness of the shared line.
            myAnim.SizeSet(lineWidth, myLine.Length());
            myAnim.Draw(spritebatch, pointA, ZooMaths.GetAngle2D(ref pointA, ref pointB));
        }


        /// <summary>
        /// Draw a rectangle
        /// </summary>
        /// <param name="spritebatch">pointer to the current sprite batch.</param>
        /// <param name="pointA">the position of the rectangle</param>
        /// <param name="pointB">the size of the rectangle</param>
        public static void Rectangle(SpriteBatch spritebatch, Vector2 pointA, Vector2 pointB)
        {
            // Here pointB is used as the opposite corner, not as a size: the four edges run A to
            // (B.X,A.Y) to B to (A.X,B.Y) and back to A.
            Line(spritebatch, pointA, new Vector2(pointB.X, pointA.Y));
            Line(spritebatch, new Vector2(pointB.X, pointA.Y), pointB);
            Line(spritebatch, pointB, new Vector2(pointA.X, pointB.Y));
            Line(spritebatch, new Vector2(pointA.X, pointB.Y), pointA);
        }


        public static void Rectangle(SpriteBatch spritebatch, ZooAnim myAnim, Vector2 pointA, Vector2 pointB)
        {
            Line(spritebatch, myAnim, pointA, new Vector2(pointB.X, pointA.Y));
            Line(spritebatch, myAnim, new Vector2(pointB.X, pointA.Y), pointB);
            Line(spritebatch, myAnim, pointB, new Vector2(pointA.X, pointB.Y));
            Line(spritebatch, myAnim, new Vector2(pointA.X, pointB.Y), pointA);
        }


        /// <summary>
        /// Draw a rectangle
        /// </summary>
        /// <param name="spritebatch">pointer to the current sprite batch.</param>
        /// <param name="rect">the position and size of the rectangle</param>
        public static void Rectangle(SpriteBatch spritebatch, Rectangle rect)
        {
            Line(spritebatch, new Vector2(rect.Left, rect.Top), new Vector2(rect.Right, rect.Top));
            Line(spritebatch, new Vector2(rect.Right, rect.Top), new Vector2(rect.Right, rect.Bottom));
            Line(spritebatch, new Vector2(rect.Right, rect.Bottom), new Vector2(rect.Left, rect.Bottom));
            Line(spritebatch, new Vector2(rect.Left, rect.Bottom), new Vector2(rect.Left, rect.Top));
        }


        public static void Rectangle(SpriteBatch spritebatch, ZooAnim myAnim, Rectangle rect)
        {
            Line(spritebatch, myAnim, new Vector2(rect.Left, rect.Top), new Vector2(rect.Right, rect.Top));
            Line(spritebatch, myAnim, new Vector2(rect.Right, rect.Top), new Vector2(rect.Right, rect.Bottom));
            Line(spritebatch, myAnim, new Vector2(rect.Right, rect.Bottom), new Vector2(rect.Left, rect.Bottom));
            Line(spritebatch, myAnim, new Vector2(rect.Left, rect.Bottom), new Vector2(rect.Left, rect.Top));
        }


        /// <summary>
        /// Draw a circle.
        /// </summary>
        /// <param name="spritebatch">pointer to the current sprite batch.</param>
        /// <param name="centre">the centre of the circle</param>
        /// <param name="rad">the radius of the circle</param>
        public static void Circle(SpriteBatch spritebatch, Vector2 centre, float rad)
        {
            float b;
            // One segment for every 10 units of radius, plus 8; for example radius 100 gives 18
            // segments at 20 degrees each.
            int numPoints = (int)(rad / 10) + 8;
            float angle = MathHelper.ToRadians(360f / numPoints);
            // Chord length for one segment, 2 times r times sin of half the angle; with r 100 and
            // 20 degrees this is about 34.7.
            float width = (float)(Math.Sin(angle / 2) * rad) * 2;
            // The distance from the centre to the chord midpoint becomes the sprite origin, so
            // rotating about the centre puts each chord on the rim.
            float offsetX = (float)Math.Sqrt((rad * rad) - ((width / 2) * (width / 2))) - 1;//-1 to blend circle edge
            // These calls change the size and origin of the shared Anim; the origin is put back
            // after the ring so that Line calls after this one draw in place.
            Vector2 lineOrigin = Anim.Origin;
            Anim.SizeSet(lineWidth, width);
            Anim.Origin.X = offsetX;
            Anim.Origin.Y = 0.5f;
            for (int i = 1; i <= numPoints; i++)
            {
                // ZooTime.SinPlus is added to every segment, which turns the whole ring over time.
                b = ((i - 1) * angle) + ZooTime.SinPlus;
                Anim.Draw(spritebatch, centre, b);
            }
            Anim.Origin = lineOrigin;
        }


        public static void Circle(SpriteBatch spritebatch, ZooAnim myAnim, Vector2 centre, float rad)
        {
            float time;
            int numPoints = (int)(rad / 10) + 8;
            // The count is kept to 15..100, unlike the overload above, so small circles still look
            // round.
            numPoints = ZooMaths.Clamp(numPoints, 15, 100);
            float angle = MathHelper.ToRadians(360f / numPoints);
            float width = (float)(Math.Sin(angle / 2) * rad) * 2;
            myAnim.SizeSet(lineWidth, width);
            myAnim.Origin.X = (float)Math.Sqrt((rad * rad) - ((width / 2) * (width / 2))) - 1;//-1 to blend circle edge
            myAnim.Origin.Y = 0.5f;
            // Spin comes from real time, so the ring keeps turning even when game time is paused
            // or slowed.
            time = ZooTime.RealTime / 200;
            for (int i = 1; i <= numPoints; i++)
            {
                myAnim.Draw(spritebatch, centre, time);
                time += angle;
            }
            // Origin is put back to the Line layout so that myAnim can be used for lines again
            // after a circle.
            myAnim.Origin.X = lineWidth / 2;
            myAnim.Origin.Y = ZooMAnim.MAnimArray[myAnim.Master].Size.Y;
        }
    }
}
