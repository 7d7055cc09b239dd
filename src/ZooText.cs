/*
 * Draws strings, digits, millisecond timers and button prompts through a SpriteBatch from a small
 * table of sprite fonts, sharing static state for the current font, colour and justification.
 * Initialize registers each font's name and content path. LoadContent then loads the fonts and
 * measures an "M" in each as its cell size, and assigning CurrentFont copies that size into
 * CurrentFontSize. Each draw shifts its anchor by GetJustifyPosition, and several draw methods
 * overwrite Justify or CurrentFont, so callers set these before each call. Overloads taking
 * newSpriteBatch run the same draw inside their own Begin and End.
 */
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Storage;

namespace TorleVan
{
    public static class ZooText
    {
        //*********************************
        public class ZooTextTypes
        {
            //-----------
            //fields
            public string Name;
            public string Filename;
            public Vector2 Size = Vector2.Zero;
            public SpriteFont SpriteFont;
            //-----------
            //constructor
            public ZooTextTypes()
            { }
        }
        //*********************************
        private static Vector2 freeVector2;
        private static int currentFont;
        public static int CurrentFont
        {
            get
            {
                return currentFont;
            }
            set
            {
                // Only this setter refreshes CurrentFontSize, so the size reflects the font's Size
                // at the moment of assignment. If it is set before LoadContent, it copies zeros.
                currentFont = value;
                CurrentFontSize.X = textTypes[currentFont].Size.X;
                CurrentFontSize.Y = textTypes[currentFont].Size.Y;
            }
        }
        /// <summary>
        /// Cell width and height of the current font, used by the digit and timer layouts and by
        /// the vertical offsets in justification.
        /// </summary>
        public static Vector2 CurrentFontSize;
        private static Color colour;
        public static Color Colour
        {
            // Copies only R, G and B so that the alpha set through Alpha is kept. Both properties
            // are write-only.
            set
            {
                colour.R = value.R;
                colour.G = value.G;
                colour.B = value.B;
            }
        }
        public static byte Alpha
        {
            set
            {
                colour.A = value;
            }
        }
        //*********************************
        private static int textTypeQty;
        private static ZooTextTypes[] textTypes;

        public static TextJustify Justify;

        public static int Font0, Font1, Font2, Font3;


        //buttons
        private static ZooAnim buttonA, buttonB, buttonX, buttonY;

        static ZooText()
        {
            freeVector2 = Vector2.Zero;
            // currentFont is set directly here rather than through the property, so
            // CurrentFontSize stays zero until CurrentFont is first assigned.
            currentFont = 0;
            CurrentFontSize = Vector2.Zero;
            Font0 = 0;
            Font1 = 0;
            Font2 = 0;
            Font3 = 0;
            colour = new Color(255, 255, 255, 255);
            
            // Eleven slots are allocated, and Initialize fills the first four.
            textTypes = new ZooTextTypes[11];
            for (int i = 0; i <= 10; i++)
            {
                textTypes[i] = new ZooTextTypes();
            }

            Justify = TextJustify.MiddleCenter;
            
            buttonA = new ZooAnim();
            buttonB = new ZooAnim();
            buttonX = new ZooAnim();
            buttonY = new ZooAnim();
        }

        public static void Initialize()
        {
            // The button animations are resolved by name through ZooMAnim at this point, so they
            // depend on what ZooMAnim holds when Initialize runs.
            buttonA.AnimSet(ZooMAnim.FindId("button_a"));
            buttonB.AnimSet(ZooMAnim.FindId("button_b"));
            buttonX.AnimSet(ZooMAnim.FindId("button_x"));
            buttonY.AnimSet(ZooMAnim.FindId("button_y"));
            textTypeQty = 0;

            // Each FontN records the index its font gets, e.g. Font2 is 2, so callers can assign
            // it to CurrentFont.
            Font0 = textTypeQty;
            textTypes[textTypeQty].Name = "default";
            textTypes[textTypeQty].Filename = "font//default";
            textTypeQty++;

            Font1 = textTypeQty;
            textTypes[textTypeQty].Name = "videophreak";
            textTypes[textTypeQty].Filename = "font//videophreak";
            textTypeQty++;

            Font2 = textTypeQty;
            textTypes[textTypeQty].Name = "videophreak_small";
            textTypes[textTypeQty].Filename = "font//videophreak_small";
            textTypeQty++;

            Font3 = textTypeQty;
            textTypes[textTypeQty].Name = "videophreak_large";
            // No increment follows the last entry, which leaves textTypeQty at 3 for four fonts.
            textTypes[textTypeQty].Filename = "font//videophreak_large";
        }

        /// <summary>
        /// Must follow Initialize, which supplies the filenames. Loads slots 0 through textTypeQty
        /// and measures "M" in each as that font's cell size.
        /// </summary>
        public static void LoadContent(ContentManager content)
        {
            ZooDebug.LogWrite("ZooText.LoadContent() : loading font file");
            for (int i = 0; i <= textTypeQty; i++)
            {
                textTypes[i].SpriteFont = content.Load<SpriteFont>(textTypes[i].Filename);
                textTypes[i].Size = textTypes[i].SpriteFont.MeasureString("M");
            }
            ZooDebug.LogWrite("ZooText.LoadContent() : loading complete");
        }

        public static void Display(SpriteBatch spriteBatch, Vector2 myPos, string myText)
        {
            if (myText != null)
            {
                // Null text draws nothing. The offset uses the current Justify and font, and
                // DrawString needs the batch to be between Begin and End.
                myPos += GetJustifyPosition(Justify, myText);
                spriteBatch.DrawString(textTypes[CurrentFont].SpriteFont, myText, myPos, colour);
            }
        }

        public static void Display(SpriteBatch spriteBatch, Vector2 myPos, string myText, bool newSpriteBatch)
        {
            if (myText != null)
            {
                // The justify offset is added once, inside Display.
                if (newSpriteBatch) 
                {
                    // Opens and closes its own alpha-blended batch, so the caller's batch must not
                    // already be begun.
                    spriteBatch.Begin(SpriteBlendMode.AlphaBlend);
                    Display(spriteBatch, myPos, myText);
                    spriteBatch.End();
                }
                else
                {
                    Display(spriteBatch, myPos, myText);
                }
            }
        }

        public static void DisplayNumber(SpriteBatch spriteBatch, Vector2 myPos, int myNumber)
        {
            // The number is laid out in fixed-width cells: justification uses the digit count
            // times the cell width, and each digit moves the pen one cell to the right.
            int digits = NumberOfDigits(myNumber);
            myPos += GetJustifyPosition(Justify, digits * (int)CurrentFontSize.X, (int)CurrentFontSize.Y);
            // Turns the digit count into the divisor of the leading digit: 472 has 3 digits,
            // giving 1000 / 10 = 100, so the loop draws 4, 7 and 2 with divisors 100, 10 and 1.
            digits = (int)Math.Pow(10, digits) / 10;
            int digit;
            for (; digits > 0; digits /= 10)
            {
                digit = myNumber / digits;
                // Each digit is drawn TopLeft because the whole number was already justified.
                // Justify stays TopLeft after the call, so callers set it again before their next
                // justified draw.
                Justify = TextJustify.TopLeft;
                Display(spriteBatch, myPos, digit.ToString());
                myPos.X += CurrentFontSize.X;
                myNumber -= digit * digits;
            }
        }

        /// <summary>
        /// Same Begin and End wrapping as the matching Display overload.
        /// </summary>
        public static void DisplayNumber(SpriteBatch spriteBatch, Vector2 myPos, int myNumber, bool newSpriteBatch)
        {
            if (newSpriteBatch)
            {
                spriteBatch.Begin(SpriteBlendMode.AlphaBlend);
                DisplayNumber(spriteBatch, myPos, myNumber);
                spriteBatch.End();
            }
            else
            {
                DisplayNumber(spriteBatch, myPos, myNumber);
            }
        }

        public static void DisplayNumber(SpriteBatch spriteBatch, Vector2 myPos, int myNumber, int digits)
        {
            myPos += GetJustifyPosition(Justify, digits * (int)CurrentFontSize.X, (int)CurrentFontSize.Y);
            // With a fixed digit count, missing leading places draw as zeros: 7 with 3 digits
            // draws 0, 0, 7. A wider value puts its extra part in the first cell, e.g. 1234 with 3
            // digits draws 12, 3, 4. A count of 0 gives divisor 0 and draws nothing.
            digits = (int)Math.Pow(10, digits) / 10;
            int digit;
            for (; digits > 0; digits /= 10)
            {
                digit = myNumber / digits;
                Justify = TextJustify.TopLeft;
                Display(spriteBatch, myPos, digit.ToString());
                myPos.X += CurrentFontSize.X;
                myNumber -= digit * digits;
            }
        }

        public static void DisplayNumber(SpriteBatch spriteBatch, Vector2 myPos, int myNumber, int digits, bool newSpriteBatch)
        {
            if (newSpriteBatch)
            {
                spriteBatch.Begin(SpriteBlendMode.AlphaBlend);
                DisplayNumber(spriteBatch, myPos, myNumber, digits);
                spriteBatch.End();
            }
            else
            {
                DisplayNumber(spriteBatch, myPos, myNumber, digits);
            }
        }
        
        public static void DisplayTimeMSM(SpriteBatch spriteBatch, Vector2 myPos, int myTime)
        {
            // The layout is eight character cells minus 20 pixels, because four of the advances
            // below (after the minutes, after both colons and after the seconds) are 5 pixels
            // narrower than a cell.
            myPos += GetJustifyPosition(Justify, (8*(int)CurrentFontSize.X)-20, (int)CurrentFontSize.Y);
            Justify = TextJustify.TopLeft;
            // myTime is in milliseconds. Example: 83456 splits into minutes 1, tens of seconds 2,
            // seconds 3, then hundreds 4, tens 5 and ones 6 of milliseconds, drawn as 1:23:456.
            int min = myTime / 60000; 
            // Minutes of 10 or more are drawn as one string in the first cell, so the text runs
            // wider than the width used for justification.
            Display(spriteBatch, myPos, min.ToString());
            myPos.X += CurrentFontSize.X-5;
            Display(spriteBatch, myPos, ":");
            myPos.X += CurrentFontSize.X-5;
            myTime -= min * 60000; 
            int ten = myTime / 10000;
            Display(spriteBatch, myPos, ten.ToString());
            myPos.X += CurrentFontSize.X;
            myTime -= ten * 10000;
            int sec = myTime / 1000;
            Display(spriteBatch, myPos, sec.ToString());
            myPos.X += CurrentFontSize.X-5;
            Display(spriteBatch, myPos, ":");
            myPos.X += CurrentFontSize.X-5;
            myTime -= sec * 1000; 
            int hun = myTime / 100;
            Display(spriteBatch, myPos, hun.ToString());
            myPos.X += CurrentFontSize.X;
            myTime -= hun * 100;
            int mil = myTime / 10;
            Display(spriteBatch, myPos, mil.ToString());
            myPos.X += CurrentFontSize.X;
            myTime -= mil * 10;
            Display(spriteBatch, myPos, myTime.ToString());
        }

        public static void DisplayTimeMSM(SpriteBatch spriteBatch, Vector2 myPos, int myTime, bool newSpriteBatch)
        {

            if (newSpriteBatch)
            {
                spriteBatch.Begin(SpriteBlendMode.AlphaBlend);
                DisplayTimeMSM(spriteBatch, myPos, myTime);
                spriteBatch.End();
            }
            else
            {
                DisplayTimeMSM(spriteBatch, myPos, myTime);
            }
        }

        public static void DisplayTimeSM(SpriteBatch spriteBatch, Vector2 myPos, int myTime)
        {
            Justify = TextJustify.TopLeft;
            Display(spriteBatch, myPos, " !!!DisplayTimeSM !!!");
        }

        public static void DisplayTimeSM(SpriteBatch spriteBatch, Vector2 myPos, int myTime, bool newSpriteBatch)
        {

            if (newSpriteBatch)
            {
                spriteBatch.Begin(SpriteBlendMode.AlphaBlend);
                DisplayTimeSM(spriteBatch, myPos, myTime);
                spriteBatch.End();
            }
            else
            {
                DisplayTimeSM(spriteBatch, myPos, myTime);
            }
        }

        public static void DisplayTimeMS(SpriteBatch spriteBatch, Vector2 myPos, int myTime)
        {
            Justify = TextJustify.TopLeft;
            Display(spriteBatch, myPos, " !!!DisplayTimeMS !!!");
        }

        public static void DisplayTimeMS(SpriteBatch spriteBatch, Vector2 myPos, int myTime, bool newSpriteBatch)
        {

            if (newSpriteBatch)
            {
                spriteBatch.Begin(SpriteBlendMode.AlphaBlend);
                DisplayTimeMS(spriteBatch, myPos, myTime);
                spriteBatch.End();
            }
            else
            {
                DisplayTimeMS(spriteBatch, myPos, myTime);
            }
        }

        //Buttons********************
        public static void DisplayButtonA(SpriteBatch spriteBatch, Vector2 myPos)
        {
            buttonA.Draw(spriteBatch, myPos, 0f);
        }

        public static void DisplayButtonA(SpriteBatch spriteBatch, Vector2 myPos, string myString)
        {
            // Draws the button graphic at myPos, then the label 40 pixels to its right in Font2,
            // centred vertically on myPos.Y. CurrentFont and Justify are left as set here.
            buttonA.Draw(spriteBatch, myPos, 0f);
            CurrentFont = Font2;
            Justify = TextJustify.MiddleLeft;
            myPos.X += 40;
            Display(spriteBatch, myPos, myString);
        }

        public static void DisplayButtonB(SpriteBatch spriteBatch, Vector2 myPos)
        {
            buttonB.Draw(spriteBatch, myPos, 0f);
        }

        public static void DisplayButtonB(SpriteBatch spriteBatch, Vector2 myPos, string myString)
        {
            // Same layout as the labelled A button, with the B graphic.
            buttonB.Draw(spriteBatch, myPos, 0f);
            CurrentFont = Font2;
            Justify = TextJustify.MiddleLeft;
            myPos.X += 40;
            Display(spriteBatch, myPos, myString);
        }

        public static void DisplayButtonX(SpriteBatch spriteBatch, Vector2 myPos)
        {
            buttonX.Draw(spriteBatch, myPos, 0f);
        }

        public static void DisplayButtonX(SpriteBatch spriteBatch, Vector2 myPos, string myString)
        {
            buttonX.Draw(spriteBatch, myPos, 0f);
            CurrentFont = Font2;
            Justify = TextJustify.MiddleLeft;
            myPos.X += 40;
            Display(spriteBatch, myPos, myString);
        }

        public static void DisplayButtonY(SpriteBatch spriteBatch, Vector2 myPos)
        {
            buttonY.Draw(spriteBatch, myPos, 0f);
        }

        public static void DisplayButtonY(SpriteBatch spriteBatch, Vector2 myPos, string myString)
        {
            buttonY.Draw(spriteBatch, myPos, 0f);
            CurrentFont = Font2;
            Justify = TextJustify.MiddleLeft;
            myPos.X += 40;
            Display(spriteBatch, myPos, myString);
        }
        //utils
        public static Vector2 GetSize(string myText)
        {
            if (myText != null)
            {
                // Measures with the current font. Null text gives a zero size.
                return (textTypes[CurrentFont].SpriteFont.MeasureString(myText));
            }
            else
            {
                return (Vector2.Zero);
            }
        }

       
        public static Vector2 GetJustifyPosition(TextJustify myJustify, string myText)
        {
            // Returns the offset to add to the anchor point. The width comes from measuring the
            // text in the current font, and the height comes from the font's cell height rather
            // than the text's own height. Example: MiddleCenter with width 120 and cell height 30
            // gives (-60, -15). Null text, TopLeft or a value without a case gives zero.
            freeVector2 = Vector2.Zero;
            if (myText != null)
            {
                switch (myJustify)
                {
                    case TextJustify.TopLeft:
                        break;
                    case TextJustify.TopCenter:
                        freeVector2.X -= textTypes[CurrentFont].SpriteFont.MeasureString(myText).X / 2f;
                        break;
                    case TextJustify.TopRight:
                        freeVector2.X -= textTypes[CurrentFont].SpriteFont.MeasureString(myText).X;
                        break;
                    case TextJustify.MiddleLeft:
                        freeVector2.Y -= CurrentFontSize.Y / 2f;
                        break;
                    case TextJustify.MiddleCenter:
                        freeVector2.X -= textTypes[CurrentFont].SpriteFont.MeasureString(myText).X / 2f;
                        freeVector2.Y -= CurrentFontSize.Y / 2f;
                        break;
                    case TextJustify.MiddleRight:
                        freeVector2.X -= textTypes[CurrentFont].SpriteFont.MeasureString(myText).X;
                        freeVector2.Y -= CurrentFontSize.Y / 2f;
                        break;
                    case TextJustify.BottomLeft:
                        freeVector2.Y -= CurrentFontSize.Y;
                        break;
                    case TextJustify.BottomCenter:
                        freeVector2.X -= textTypes[CurrentFont].SpriteFont.MeasureString(myText).X / 2f;
                        freeVector2.Y -= CurrentFontSize.Y;
                        break;
                    case TextJustify.BottomRight:
                        freeVector2.X -= textTypes[CurrentFont].SpriteFont.MeasureString(myText).X;
                        freeVector2.Y -= CurrentFontSize.Y;
                        break;
                }
            }
            return freeVector2;
        }

        public static Vector2 GetJustifyPosition(TextJustify myJustify, int stringPixelLength, int stringPixelHeight)
        {
            // Gives the same offsets from pixel sizes the caller supplies, used where text is laid
            // out cell by cell, e.g. BottomRight with 90 by 30 gives (-90, -30).
            freeVector2 = Vector2.Zero;
            switch (myJustify)
            {
                case TextJustify.TopLeft:
                    break;
                case TextJustify.TopCenter:
                    freeVector2.X -= stringPixelLength / 2f;
                    break;
                case TextJustify.TopRight:
                    freeVector2.X -= stringPixelLength;
                    break;
                case TextJustify.MiddleLeft:
                    freeVector2.Y -= stringPixelHeight / 2f;
                    break;
                case TextJustify.MiddleCenter:
                    freeVector2.X -= stringPixelLength / 2f;
                    freeVector2.Y -= stringPixelHeight / 2f;
                    break;
                case TextJustify.MiddleRight:
                    freeVector2.X -= stringPixelLength;
                    freeVector2.Y -= stringPixelHeight / 2f;
                    break;
                case TextJustify.BottomLeft:
                    freeVector2.Y -= stringPixelHeight;
                    break;
                case TextJustify.BottomCenter:
                    freeVector2.X -= stringPixelLength / 2f;
                    freeVector2.Y -= stringPixelHeight;
                    break;
                case TextJustify.BottomRight:
                    freeVector2.X -= stringPixelLength;
                    freeVector2.Y -= stringPixelHeight;
                    break;
            }
            return freeVector2;
        }

        public static int FindId(string name)
        {
            int i;
            i=0;
            // Linear search over the registered slots, where the first matching name wins. A
            // missing name logs an error and falls back to font 0.
            while(i<=textTypeQty) {
                if(textTypes[i].Name==name)
                {
                    return i;
                }
                i++;
            }
            ZooDebug.ErrWrite("ZooText.FindId() : ID not found :" + name);
            return 0;
        }

        public static string Number2Position(int myNumber)
        {
            // Returns an ordinal for 1 to 10. Anything else, including 0 and negatives, returns
            // "<blank>".
            switch (myNumber)
            {
                case (1):
                    return ("1st");
                case (2):
                    return ("2nd");
                case (3):
                    return ("3rd");
                case (4):
                    return ("4th");
                case (5):
                    return ("5th");
                case (6):
                    return ("6th");
                case (7):
                    return ("7th");
                case (8):
                    return ("8th");
                case (9):
                    return ("9th");
                case (10):
                    return ("10th");
                default:
                    return ("<blank>");
            }
        }

        public static int NumberOfDigits(int myNumber)
        {
            // Counts the characters of the decimal string, so a minus sign counts as a digit: -42
            // gives 3.
            return myNumber.ToString().Length;
        }

        public static string StringPrefixPad(string myString, string myPadString, int reqdLength)
        {
            // Prepends the pad string once per missing character, so a pad longer than one
            // character overshoots the length: ("7", "0", 3) gives "007", while ("7", "ab", 3)
            // gives "abab7". A string already at or over the length is returned unchanged.
            int end = reqdLength - myString.Length;
            for (; end > 0; end--)
            {
                myString = myPadString + myString;
            }
            return myString;
        }

        public static string StringSuffixPad(string myString, string myPadString, int reqdLength)
        {
            // Appends in the same way that StringPrefixPad prepends.
            int end = reqdLength - myString.Length;
            for (; end > 0; end--)
            {
                myString = myString + myPadString;
            }
            return myString;
        }

        public static char[] StringToCharArray(string myString)
        {
            char[] retChars;
            int length = myString.Length;
            // An empty string yields a one-element array holding a space, so callers always get at
            // least one character. A null string throws when Length is read.
            if (length > 0)
            {
                retChars = myString.ToCharArray();
            }
            else
            {
                myString = " ";
                retChars = myString.ToCharArray();
            }
            return retChars;
        }
    }
}
