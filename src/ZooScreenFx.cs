/*
 * Copies the effects requested by one preset entry of ZooScreenMfx.ScreenMfxArray into ZooScreen's
 * shared state. Each block runs only when that entry's matching Change flag is set. Permanent
 * changes assign ZooScreen fields directly, while temporary ones are handed to ZooScreen methods
 * together with a speed or a timer value. Shake needs ZooOptions.ScreenShake to be On. The
 * temporary background colour, background alpha and buffer display effects also need
 * ZooOptions.ScreenFlash to be On. The blocks do not depend on each other, so one call can apply
 * any mix of them in the order written.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace TorleVan
{
    public static class ZooScreenFx
    {
        /// <summary>
        /// master selects the preset entry, and every block below reads from that same entry, so
        /// one index drives the whole set of changes.
        /// </summary>
        public static void Create(int master)
        {
            #region Shake
            if (ZooOptions.ScreenShake == ZooOptions.eScreenShake.On && ZooScreenMfx.ScreenMfxArray[master].ChangeShake)
            {
                // The offset comes from the preset's Shake X and Y; the preset's ShakeTimer value
                // is passed straight to Start on the game-time clock, not added to the current
                // time as the pixel effects below do.
                ZooScreen.ScreenFxShakeOffset = new Vector2(ZooScreenMfx.ScreenMfxArray[master].Shake.X, ZooScreenMfx.ScreenMfxArray[master].Shake.Y);
                ZooScreen.ScreenFxShakeTimer.Start(ZooTimer.TimerType.GameTime, ZooScreenMfx.ScreenMfxArray[master].ShakeTimer);
            }
            #endregion

            #region ChangeBackgroundColor
            if (ZooScreenMfx.ScreenMfxArray[master].ChangeBackgroundColor)
            {
                // Only R, G and B are copied; the XNA three-argument Color constructor sets alpha
                // to 255, so the preset colour's alpha is dropped and background alpha is set by
                // its own block.
                ZooScreen.BackgroundColor = new Color(ZooScreenMfx.ScreenMfxArray[master].BackgroundColor.R, ZooScreenMfx.ScreenMfxArray[master].BackgroundColor.G, ZooScreenMfx.ScreenMfxArray[master].BackgroundColor.B);
            }
            #endregion

            #region ChangeBackgroundColorTemp
            if (ZooOptions.ScreenFlash == ZooOptions.eScreenFlash.On && ZooScreenMfx.ScreenMfxArray[master].ChangeBackgroundColorTemp)
            {
                ZooScreen.BackgroundColorTemp(ZooScreenMfx.ScreenMfxArray[master].BackgroundColorTemp.R, ZooScreenMfx.ScreenMfxArray[master].BackgroundColorTemp.G, ZooScreenMfx.ScreenMfxArray[master].BackgroundColorTemp.B, ZooScreenMfx.ScreenMfxArray[master].BackgroundColorTempSpeed);
            }
            #endregion

            #region ChangeBackgroundAlpha
            if (ZooScreenMfx.ScreenMfxArray[master].ChangeBackgroundAlpha)
            {
                ZooScreen.BackgroundAlpha = ZooScreenMfx.ScreenMfxArray[master].BackgroundAlpha;
            }
            #endregion

            #region ChangeBackgroundAlphaTemp
            if (ZooOptions.ScreenFlash == ZooOptions.eScreenFlash.On && ZooScreenMfx.ScreenMfxArray[master].ChangeBackgroundAlphaTemp)
            {
                ZooScreen.BackgroundAlphaTemp(ZooScreenMfx.ScreenMfxArray[master].BackgroundAlphaTemp, ZooScreenMfx.ScreenMfxArray[master].BackgroundAlphaTempSpeed);
            }
            #endregion

            #region ChangeBufferDisplay
            if (ZooScreenMfx.ScreenMfxArray[master].ChangeBufferDisplay)
            {
                ZooScreen.BufferDisplay = ZooScreenMfx.ScreenMfxArray[master].BufferDisplay;
            }
            #endregion

            #region ChangeBufferDisplayTemp
            // The flag and option are tested in the reverse order from the other flash checks, but
            // both must hold, so the result is the same.
            if (ZooScreenMfx.ScreenMfxArray[master].ChangeBufferDisplayTemp && ZooOptions.ScreenFlash == ZooOptions.eScreenFlash.On)
            {
                ZooScreen.BufferDisplayTemp(ZooScreenMfx.ScreenMfxArray[master].BufferDisplayTemp, ZooScreenMfx.ScreenMfxArray[master].BufferDisplayTimer);
            }
            #endregion

            #region ChangeBufferRectangle
            if (ZooScreenMfx.ScreenMfxArray[master].ChangeBufferRectangle)
            {
                // X and Y of BufferOffset become the rectangle's position, while Width and Height
                // are added to the screen size; for an 800x600 screen and an offset of (-10, -5,
                // 20, 10) the rectangle is (-10, -5, 820, 610).
                ZooScreen.BufferRectangle = new Rectangle(ZooScreenMfx.ScreenMfxArray[master].BufferOffset.X, ZooScreenMfx.ScreenMfxArray[master].BufferOffset.Y, ZooScreen.Size.X + ZooScreenMfx.ScreenMfxArray[master].BufferOffset.Width, ZooScreen.Size.Y + ZooScreenMfx.ScreenMfxArray[master].BufferOffset.Height);
            }
            #endregion

            #region ChangeBufferOffsetTemp
            if (ZooScreenMfx.ScreenMfxArray[master].ChangeBufferOffsetTemp)
            {
                // Built the same way as the permanent buffer rectangle, then passed with the
                // preset's speed so ZooScreen applies it as a temporary change.
                ZooScreen.BufferRectangleTemp(new Rectangle(ZooScreenMfx.ScreenMfxArray[master].BufferOffsetTemp.X, ZooScreenMfx.ScreenMfxArray[master].BufferOffsetTemp.Y, ZooScreen.Size.X + ZooScreenMfx.ScreenMfxArray[master].BufferOffsetTemp.Width, ZooScreen.Size.Y + ZooScreenMfx.ScreenMfxArray[master].BufferOffsetTemp.Height),
                                              ZooScreenMfx.ScreenMfxArray[master].BufferOffsetTempSpeed);
            }
            #endregion

            #region ChangeBufferColor
            if (ZooScreenMfx.ScreenMfxArray[master].ChangeBufferColor)
            {
                // As with the background colour, only R, G and B are copied, so the buffer colour
                // is fully opaque and BufferAlpha is set separately.
                ZooScreen.BufferColor = new Color(ZooScreenMfx.ScreenMfxArray[master].BufferColor.R, ZooScreenMfx.ScreenMfxArray[master].BufferColor.G, ZooScreenMfx.ScreenMfxArray[master].BufferColor.B);
            }
            #endregion

            #region ChangeBufferColorTemp
            // Like the temporary buffer alpha, this ignores ScreenFlash.
            if (ZooScreenMfx.ScreenMfxArray[master].ChangeBufferColorTemp)
            {
                ZooScreen.BufferColorTemp(ZooScreenMfx.ScreenMfxArray[master].BufferColorTemp.R, ZooScreenMfx.ScreenMfxArray[master].BufferColorTemp.G, ZooScreenMfx.ScreenMfxArray[master].BufferColorTemp.B,
                                          ZooScreenMfx.ScreenMfxArray[master].BufferColorTempSpeed);
            }
            #endregion

            #region ChangeBufferAlpha
            if (ZooScreenMfx.ScreenMfxArray[master].ChangeBufferAlpha)
            {
                ZooScreen.BufferAlpha = ZooScreenMfx.ScreenMfxArray[master].BufferAlpha;
            }
            #endregion

            #region ChangeBufferAlphaTemp
            if (ZooScreenMfx.ScreenMfxArray[master].ChangeBufferAlphaTemp)
            {
                ZooScreen.BufferAlphaTemp(ZooScreenMfx.ScreenMfxArray[master].BufferAlphaTemp, ZooScreenMfx.ScreenMfxArray[master].BufferAlphaTempSpeed);
            }
            #endregion

            #region ChangePixelFxMode
            if (ZooScreenMfx.ScreenMfxArray[master].ChangePixelFxMode)
            {
                ZooScreen.PixelFxMode = ZooScreenMfx.ScreenMfxArray[master].PixelFxMode;
            }
            #endregion

            #region ChangePixelFxModeTemp
            if (ZooScreenMfx.ScreenMfxArray[master].ChangePixelFxModeTemp)
            {
                // The timer is turned into an absolute end time by adding it to ZooTime.GameTime;
                // with GameTime 1000 and a timer of 250, PixelFxModeTemp receives 1250.
                ZooScreen.PixelFxModeTemp(ZooScreenMfx.ScreenMfxArray[master].PixelFxModeTemp, (ZooTime.GameTime + ZooScreenMfx.ScreenMfxArray[master].PixelFxModeTempTimer));
            }
            #endregion

            #region ChangePixelFxPass
            if (ZooScreenMfx.ScreenMfxArray[master].ChangePixelFxPass)
            {
                ZooScreen.PixelFxPass = ZooScreenMfx.ScreenMfxArray[master].PixelFxPass;
            }
            #endregion

            #region ChangePixelFxPassTemp
            if (ZooScreenMfx.ScreenMfxArray[master].ChangePixelFxPassTemp)
            {
                // Uses the same end-time sum as the pixel mode above, so a pass set by the same
                // preset with equal timers ends at the same game time.
                ZooScreen.PixelFxPassTemp(ZooScreenMfx.ScreenMfxArray[master].PixelFxPassTemp, (ZooTime.GameTime + ZooScreenMfx.ScreenMfxArray[master].PixelFxPassTempTimer));
            }
            #endregion
        }
    }
}
