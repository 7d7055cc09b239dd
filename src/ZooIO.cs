/*
 * Adds extension helpers: the angle of a Vector2 via Atan2, and reading numbers line by line, in
 * the invariant culture, from a StreamReader.
 */
using System;
using System.IO;
using System.Globalization;

namespace TorleVan
{
    public static class MathExtensions
    {
        public static float Angle2D(this Microsoft.Xna.Framework.Vector2 myVector)
        {

            // The angle is measured from negative Y: (0,-1) gives 0 and (1,0) gives π/2.
            return (float)Math.Atan2(myVector.X, -myVector.Y);
        }

        public static float Angle(this Microsoft.Xna.Framework.Vector2 myVector)
        {

            return (float)Math.Atan2(myVector.X, myVector.Y);
        }
    }

    public static class StreamExtensions
    {
        public static Int32 ReadInt(this StreamReader stream)
        {
            // Reads one line per value. A malformed line makes Parse throw.
            return Int32.Parse(stream.ReadLine(), CultureInfo.InvariantCulture);
        }

        public static float ReadFloat(this StreamReader stream)
        {
            return float.Parse(stream.ReadLine(), CultureInfo.InvariantCulture);
        }
    }
}
