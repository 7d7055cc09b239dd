/*
 * Tracks a rotation in radians that Update moves once per call according to Mode. The rotation can
 * be held fixed, accumulated, copied from the given heading or randomised.
 */
using System;
using Microsoft.Xna.Framework;

namespace TorleVan
{
    public class ZooRotate
    {
        //**************************
        public float CurrentRotation;
        public float RotationVal;
        public ZooRotateMode Mode;

        public ZooRotate()
        {
            CurrentRotation = 0f;
            RotationVal = 0f;
            Mode = ZooRotateMode.None;
        }

        public void Update(float myHeading)
        {
            switch (Mode)
            {
                case ZooRotateMode.Fixed:
                    CurrentRotation = RotationVal;
                    break;
                case ZooRotateMode.Constant:
                    CurrentRotation += ZooTime.GameTimeValue(RotationVal);
                    break;
                case ZooRotateMode.Facing:
                    CurrentRotation = myHeading;
                    break;
                case ZooRotateMode.Random:
                    // A new angle in whole degrees is drawn on every call and converted to
                    // radians.
                    CurrentRotation = MathHelper.ToRadians(ZooMaths.Random.Next(360));
                    break;

                case ZooRotateMode.RandomStart:
                    // Only an exactly zero rotation triggers a draw, so while the mode stays
                    // RandomStart the first nonzero pick is kept. A draw of 0 degrees leaves the
                    // rotation at 0, and the next call draws again.
                    if (CurrentRotation == 0f)
                    {
                        CurrentRotation = MathHelper.ToRadians(ZooMaths.Random.Next(360));
                    }
                    break;
                case ZooRotateMode.None:
                    break;
            }
        }
    }
}
