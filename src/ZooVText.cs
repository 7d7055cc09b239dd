using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using System.IO;


namespace TorleVan
{
    /// <summary>
    /// A vector line font display with fixed character size.
    /// Used for Message Display.
    /// </summary>
    public static class ZooVText
    {
        /// <summary>
        /// Indices 0..255 make up one glyph slot per character code.
        /// </summary>
        private const int characterCap = 255; //extended ASCII 256
        private const int lineCap = 40;
        private const int lineColourCap = 5;
        private static string filename;
        public static Vector2 Scale;
        public static float Rotation;
        private static Color colour;
        public static TextJustify Justify;
        private static Vector2 myP1, myP2;
        private static float tempR, tempG, tempB, tempA;

        //Text Line Colours
        private static Color[] textLineColourArray;

        private static MvText[] mvTextArray;
        public static MvTextLines[,] mvTextLineArray;

        /// <summary>
        /// Couple of Accessors
        /// </summary>
        public static Color Colour
        {
            set { colour.R = value.R; colour.G = value.G; colour.B = value.B; }
        }
        public static byte Alpha
        {
            set { colour.A = value; }
        }


        /// <summary>
        /// constructor
        /// </summary>
        static ZooVText()
        {
            myP1 = Vector2.Zero;
            myP2 = Vector2.Zero;
            Rotation = 0;
            Scale = new Vector2(100, 100);
            Justify = TextJustify.MiddleCenter;
            // Line colour index 0 is left as the white set here; Initialize sets indices 1..5.
            textLineColourArray = new Color[lineColourCap + 1];
            for (int i = 0; i <= lineColourCap; i++)
                textLineColourArray[i] = new Color(255, 255, 255, 255);
            mvTextArray = new MvText[characterCap + 1];
            mvTextLineArray = new MvTextLines[(characterCap + 1), (lineCap + 1)];
            for (int i = 0; i <= characterCap; i++)
            {
                mvTextArray[i] = new MvText();
                for (int j = 0; j <= lineCap; j++)
                    mvTextLineArray[i, j] = new MvTextLines();
            }
            colour = new Color(255, 255, 255, 255);
        }


        /// <summary>
        /// Initial set up for the text.
        /// Set the text file to use, and some other settings.
        /// </summary>
        public static void Initialize()
        {
            textLineColourArray[1] = new Color(255, 255, 255, 255);
            textLineColourArray[2] = new Color(255, 0, 0, 255);
            textLineColourArray[3] = new Color(0, 255, 0, 255);
            textLineColourArray[4] = new Color(0, 0, 255, 255);
            textLineColourArray[5] = new Color(255, 0, 255, 255);
            filename = "content//data//vtext.dat";
        }


        /// <summary>
        /// Load the text line definitions.
        /// </summary>
        /// <param name="content">pointer to the content manager</param>
        public static void LoadContent(ContentManager content)
        {
            if (filename != "")
            {
                using (StreamReader sr = new StreamReader(filename))
                {
                    for (int i = 1; i <= characterCap; i++)
                    {
                        // Glyphs are read in order from code 1 to 255, so the file must list
                        // exactly 255 records in that order; code 0 is never loaded and draws
                        // nothing.
                        mvTextArray[i].Character = Convert.ToString(Convert.ToChar(i));
                        sr.ReadLine(); //ignore the 'name' line
                        mvTextArray[i].LineQty = sr.ReadInt();
                        // Lines are stored from index 1, so a glyph may have at most 40 lines; a
                        // larger LineQty goes past the array bounds.
                        for (int j = 1; j <= mvTextArray[i].LineQty; j++)
                        {
                            mvTextLineArray[i, j].P1.X = sr.ReadFloat();
                            mvTextLineArray[i, j].P1.Y = sr.ReadFloat();
                            mvTextLineArray[i, j].P2.X = sr.ReadFloat();
                            mvTextLineArray[i, j].P2.Y = sr.ReadFloat();
                            // Index into textLineColourArray, valid from 0 to 5.
                            mvTextLineArray[i, j].Colour = sr.ReadInt();
                            mvTextLineArray[i, j].P1Distance = mvTextLineArray[i, j].P1.Length();
                            mvTextLineArray[i, j].P1Angle = mvTextLineArray[i, j].P1.Angle2D();
                            mvTextLineArray[i, j].P2Distance = mvTextLineArray[i, j].P2.Length();
                            mvTextLineArray[i, j].P2Angle = mvTextLineArray[i, j].P2.Angle2D();
                        }
                    }
                    sr.Close();
                }
            }
        }


        /// <summary>
        /// Display text.
        /// </summary>
        /// <param name="spritebatch">pointer to the sprite batch.</param>
        /// <param name="myPosition">position of the text.</param>
        /// <param name="myText">the text to display.</param>
        public static void Display(SpriteBatch spritebatch, Vector2 myPosition, string myText)
        {
            Display(spritebatch, myPosition, myText.ToCharArray());
        }


        /// <summary>
        /// Display text.
        /// </summary>
        /// <param name="spritebatch">pointer to the sprite batch.</param>
        /// <param name="myPosition">position of the text.</param>
        /// <param name="myChar">character array of text.</param>
        public static void Display(SpriteBatch spritebatch, Vector2 myPosition, char[] myChar)
        {
            int count = myChar.Length;
            // Width of the block is count glyphs plus a gap of 0.1 glyph between each pair; for
            // example 3 glyphs at scale 100 gives 300 plus 20, which is 320.
            Vector2 pos = ZooText.GetJustifyPosition(Justify, (int)(Scale.X * count + (Scale.X * 0.1f) * (count - 1)), (int)Scale.Y);
            // Glyph points are relative to the glyph centre, so the start moves half a cell to the
            // first glyph's centre.
            pos.X += Scale.X / 2;
            pos.Y += Scale.Y / 2;
            pos.X += myPosition.X;
            pos.Y += myPosition.Y;
            // The whole justified block is rotated about the given position, so text spins about
            // its anchor.
            pos = ZooMaths.RotateVector2D(pos, myPosition, Rotation);

            Vector2 offset = Vector2.Zero;
            // The step between glyphs is 1.1 times the scale along the rotated baseline, which
            // matches the spacing used for the width above.
            offset = ZooMaths.GetVector2D(Rotation + (MathHelper.Pi / 2), (Scale.X * 1.1f));

            // Text colour is turned into 0..1 factors that tint the colour of each line.
            tempR = colour.R / 255f;
            tempG = colour.G / 255f;
            tempB = colour.B / 255f;
            tempA = colour.A / 255f;

            for (int i = 0; i < count; i++)
            {
                displayCharacter(spritebatch, pos, myChar[i]);
                pos.X += offset.X;
                pos.Y += offset.Y;
            }
        }


        /// <summary>
        /// Display a single character using a set of points which define the character shape.
        /// </summary>
        /// <param name="spritebatch">pointer to the sprite batch.</param>
        /// <param name="position">position of the character.</param>
        /// <param name="c">the character to draw.</param>
        private static void displayCharacter(SpriteBatch spritebatch, Vector2 position, char c)
        {
            // The char is used directly as an index, so any character above 255 goes past the
            // glyph arrays.
            for (int j = 1; j <= mvTextArray[c].LineQty; j++) //for all the lines that make up current character
            {
                ZooVLine.Anim.Colour.R = (byte)(textLineColourArray[mvTextLineArray[c, j].Colour].R * tempR);
                ZooVLine.Anim.Colour.G = (byte)(textLineColourArray[mvTextLineArray[c, j].Colour].G * tempG);
                ZooVLine.Anim.Colour.B = (byte)(textLineColourArray[mvTextLineArray[c, j].Colour].B * tempB);
                ZooVLine.Anim.Colour.A = (byte)(textLineColourArray[mvTextLineArray[c, j].Colour].A * tempA);
                myP1.X = mvTextLineArray[c, j].P1.X * Scale.X;
                myP1.Y = mvTextLineArray[c, j].P1.Y * Scale.Y;
                // Points are scaled before they are rotated about the glyph centre, so non-uniform
                // scale stretches along the glyph axes.
                myP1 = ZooMaths.RotateVector2D(myP1, Vector2.Zero, Rotation);
                myP2.X = mvTextLineArray[c, j].P2.X * Scale.X;
                myP2.Y = mvTextLineArray[c, j].P2.Y * Scale.Y;
                myP2 = ZooMaths.RotateVector2D(myP2, Vector2.Zero, Rotation);
                // Every glyph line is drawn with ZooVLine's shared sprite, whose colour was just
                // overwritten here.
                ZooVLine.Line(spritebatch, position + myP1, position + myP2);
            }
        }


        public class MvText
        {
            public string Character;
            public int LineQty;
        }


        public class MvTextLines
        {
            public Vector2 P1;
            public float P1Angle;
            public float P1Distance;
            public Vector2 P2;
            public float P2Angle;
            public float P2Distance;
            public int Colour;
            public MvTextLines()
            {
                P1 = Vector2.Zero;
                P2 = Vector2.Zero;
            }
        }
    }
}
