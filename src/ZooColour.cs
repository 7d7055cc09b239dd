/*
 * Keeps a colour that Update refreshes according to a mode: either a random colour or the RGB of
 * one of three shared colours read from ZooTime. The AtStart modes and RandomStartColour apply
 * once and then switch the mode to None, so later Update calls keep that colour. The other modes
 * apply again on every call. Setting Mode runs Update at once.
 */
using System;
using Microsoft.Xna.Framework;

namespace TorleVan
{
    public class ZooColour
    {
        #region enum
        public enum ColourMode
        {
            None,
            RandomStartColour,
            RandomColour,
            Colour1AtStart,
            Colour1,
            Colour2AtStart,
            Colour2,
            Colour3AtStart,
            Colour3
        }
        #endregion

        #region vars
        //*********************************
        public Color Current;
        //*********************************
        private ColourMode mode;
        public ColourMode Mode
        {
            get { return mode; }
            // An AtStart mode therefore applies and reverts to None before the setter returns, so
            // reading Mode afterwards gives None.
            set
            {
                mode = value;
                Update();
            }
        }
        #endregion

        public ZooColour()
        {
            Current = Color.White;
            // This goes through the property so that Update runs, but None has no case, so Current
            // stays white.
            Mode = ColourMode.None;
        }
        //*********************************
        public void Update()
        {
            switch (mode)
            {
                case (ColourMode.RandomStartColour):
                    // Each channel is drawn on its own with a lower bound of 50. RandomColour
                    // below does the same on every call instead of once.
                    Current = new Color(ZooMaths.Random.Next(50, 255), ZooMaths.Random.Next(50, 255), ZooMaths.Random.Next(50, 255));
                    mode = ColourMode.None;
                    break;
                case (ColourMode.Colour1AtStart):
                    // Only R, G and B are copied, so the alpha already in Current is kept.
                    Current.R = ZooTime.Colour1.R;
                    Current.G = ZooTime.Colour1.G;
                    Current.B = ZooTime.Colour1.B;
                    mode = ColourMode.None;
                    break;
                case (ColourMode.Colour2AtStart):
                    Current.R = ZooTime.Colour2.R;
                    Current.G = ZooTime.Colour2.G;
                    Current.B = ZooTime.Colour2.B;
                    mode = ColourMode.None;
                    break;
                case (ColourMode.Colour3AtStart):
                    Current.R = ZooTime.Colour3.R;
                    Current.G = ZooTime.Colour3.G;
                    Current.B = ZooTime.Colour3.B;
                    mode = ColourMode.None;
                    break;
                case (ColourMode.RandomColour):
                    Current = new Color(ZooMaths.Random.Next(50, 255), ZooMaths.Random.Next(50, 255), ZooMaths.Random.Next(50, 255));
                    break;
                case (ColourMode.Colour1):
                    // ZooTime.Colour1 is read again on every call, so changes to it show up for as
                    // long as this mode is active.
                    Current.R = ZooTime.Colour1.R;
                    Current.G = ZooTime.Colour1.G;
                    Current.B = ZooTime.Colour1.B;
                    break;
                case (ColourMode.Colour2):
                    Current.R = ZooTime.Colour2.R;
                    Current.G = ZooTime.Colour2.G;
                    Current.B = ZooTime.Colour2.B;
                    break;

                case (ColourMode.Colour3):
                    Current.R = ZooTime.Colour3.R;
                    Current.G = ZooTime.Colour3.G;
                    Current.B = ZooTime.Colour3.B;
                    break;
            }

        }
    }
}
