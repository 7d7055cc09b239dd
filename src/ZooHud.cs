/*
 * Draws the heads-up display for the player held at index 1 of ZooPlayer.PlayerArray: score,
 * lives, energy, timers, multiplier, the classic-mode readout and the decorative frame sprites.
 * Interpret binds each ZooAnim field to its named animation and tint, so it must run before any
 * Display method draws them. Text output goes through the shared ZooText state (font,
 * justification, colour), which each method sets before drawing and leaves set afterwards. All
 * methods reuse one static Vector2 as a scratch position, so calls must happen one after another
 * on the drawing thread.
 */
using TorleVan;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
namespace TorleVan
{
    //-----------------------------------------------------------------------------------------------
    // ZooHud static class
    //-----------------------------------------------------------------------------------------------
    public static class ZooHud
    {

        //--------------------------------------
        // ZooHUD Variables
        //--------------------------------------
        static Vector2 freeVector2 = Vector2.Zero;
        /// <summary>
        /// These animations start unbound and get their animation and tint only when Interpret
        /// runs.
        /// </summary>
        static ZooAnim livesAnim = new ZooAnim();
        static ZooAnim smartAnim = new ZooAnim();
        static ZooAnim topframeAnim = new ZooAnim();
        static ZooAnim topframemiddleAnim = new ZooAnim();
        static ZooAnim multiplierAnim = new ZooAnim();
        static ZooAnim hiscore = new ZooAnim();
        static ZooAnim remaining = new ZooAnim();
        static ZooAnim energy = new ZooAnim();
        static ZooAnim lives = new ZooAnim();

        //--------------------------------------
        // Display Functions
        //--------------------------------------
        public static void DisplayText(SpriteBatch spriteBatch, int font, Vector2 myPos, string myText, TextJustify myJustify)
        {   //Display Text
            // ZooText font and justification are global, so these settings stay in effect for
            // whatever text is drawn next.
            ZooText.CurrentFont = font;
            ZooText.Justify = myJustify;
            ZooText.Display(spriteBatch, myPos, myText);
        }
        public static void DisplayAnim(SpriteBatch spriteBatch,ZooAnim myAnim,Vector2 myPos, float myRotation)
        {
            myAnim.Draw(spriteBatch, myPos, myRotation);
        }
        public static void DisplayNumber(SpriteBatch spriteBatch, int font, Vector2 myPos, int myNumber, int myDigits)
        {   //Display a Number
            ZooText.CurrentFont = font;
            ZooText.DisplayNumber(spriteBatch, myPos, myNumber, myDigits);
        }
        public static void DisplayTimeMSM(SpriteBatch spriteBatch, int font, Vector2 myPos, int myTime)
        {   //Display Minutes, Seconds & Milliseconds
            ZooText.CurrentFont = font;
            ZooText.DisplayTimeMSM(spriteBatch , myPos, myTime);
        }
        public static void DisplayGamertag(SpriteBatch spriteBatch, int font, int player, Vector2 pos)
        {   //Display Gamertag
            ZooText.CurrentFont = font;
            ZooText.Justify = TextJustify.MiddleLeft;
            // This sets MiddleLeft justification itself, so the caller's earlier justification is
            // replaced.
            ZooText.Display(spriteBatch, pos, ZooPlayer.PlayerArray[player].GamerTag);
        }
        public static void DisplayGamerpic(SpriteBatch spriteBatch, int player, Vector2 pos)
        {   //Display Gamepic
            // The picture is drawn in full, centred on pos through an origin of half its width and
            // height (integer division, so a 64x64 picture gets origin 32,32), tinted cyan at
            // alpha 100, with layer depth 1.
            spriteBatch.Draw(ZooPlayer.PlayerArray[player].GamerPicture, pos, new Rectangle(0, 0, ZooPlayer.PlayerArray[player].GamerPicture.Width, ZooPlayer.PlayerArray[player].GamerPicture.Height), new Color(0, 255, 255, 100), 0, new Vector2(ZooPlayer.PlayerArray[player].GamerPicture.Width / 2, ZooPlayer.PlayerArray[player].GamerPicture.Height / 2), 1, SpriteEffects.None, 1);
        }

        public static void DisplayMainHud(SpriteBatch spriteBatch)
        {
            // These positions are fixed pixel coordinates, not offsets from ZooScreen.
            topframemiddleAnim.Draw(spriteBatch, new Vector2(465, 50), 0);
            // Effects stays set on the animation between calls, so it is reset to None before the
            // left frame is drawn. The same sprite is then drawn again, mirrored, at x 815 for the
            // right side.
            topframeAnim.Effects = SpriteEffects.None;
            topframeAnim.Draw(spriteBatch, new Vector2(0, 69), 0);
            topframeAnim.Effects = SpriteEffects.FlipHorizontally;
            topframeAnim.Draw(spriteBatch, new Vector2(815, 69), 0);
            hiscore.Draw(spriteBatch, new Vector2(1031, 57), 0);
        }

        public static void DisplayScore(SpriteBatch spriteBatch)
        {   //Display Score
            ZooText.CurrentFont = ZooText.Font3;
            ZooText.Justify = TextJustify.MiddleCenter;
            // The score is centred just below the top of the title-safe area, offset 5 pixels
            // right of screen centre.
            freeVector2.X = ZooScreen.Center.X + 5;
            freeVector2.Y = ZooScreen.TitleSafeTen.Top + 12;
            // The last argument, 9, is the digit count passed to ZooText.DisplayNumber.
            ZooText.DisplayNumber(spriteBatch, freeVector2, ZooPlayer.PlayerArray[1].Score, 9);
        }
        public static void DisplayMultiplier(SpriteBatch spriteBatch)
        {   //Display Multiplier

            ZooText.CurrentFont = ZooText.Font2;
            ZooText.Justify = TextJustify.MiddleCenter;
            freeVector2.X = ZooScreen.Center.X;
            freeVector2.Y = ZooScreen.TitleSafeTen.Bottom - 25;
            ZooText.Display(spriteBatch, freeVector2, ZooPlayer.PlayerArray[1].ScoreMultiplierString);
            multiplierAnim.Draw(spriteBatch, new Vector2(ZooScreen.Center.X, ZooScreen.TitleSafeTen.Bottom - 18), 0);
        }
        public static void DisplayLives(SpriteBatch spriteBatch)
        {   //Display Lives

            // The icon animation advances once per call. Its alpha is set to 100 each time,
            // replacing the 180 given in Interpret.
            livesAnim.Update();
            livesAnim.Colour = new Color(0, 255, 255, 100);
            // This centres the row of 30-pixel-spaced icons on x 244. With 3 lives the start is
            // 244 - 2*30/2 = 214, so icons land at 214, 244 and 274. With 0 lives the loop draws
            // nothing.
            freeVector2.X = 244 - (ZooPlayer.PlayerArray[1].Lives - 1) * 30f / 2f;
            freeVector2.Y = ZooScreen.TitleSafeTen.Top + 19;
            for (int i = 1; i <= ZooPlayer.PlayerArray[1].Lives; i++)
            {
                livesAnim.Draw(spriteBatch, freeVector2, 0);
                freeVector2.X += 30;
            }
            lives.Draw(spriteBatch, new Vector2(244, 57), 0);
        }
        public static void DisplayEnergy(SpriteBatch spriteBatch)
        {   //Display Energy Bar
            ZooText.CurrentFont = ZooText.Font2;
            ZooText.Justify = TextJustify.MiddleCenter;
            // The energy text sits at a fixed offset from the title-safe area's top-left corner,
            // while the energy label sprite uses fixed pixel coordinates.
            freeVector2.X = ZooScreen.TitleSafeTen.Left + 110;
            freeVector2.Y = ZooScreen.TitleSafeTen.Top + 21;
            ZooText.Display(spriteBatch,freeVector2, ZooPlayer.PlayerArray[1].EnergyString);
            energy.Draw(spriteBatch, new Vector2(230, 61), 0);
        }
        public static void DisplaySmartBombQty(SpriteBatch spriteBatch)
        {   //Display Smartbombs
        }
        public static void DisplayLeveltime(SpriteBatch spriteBatch)
        {   //Display Leveltime
            ZooText.CurrentFont = ZooText.Font3;
            ZooText.Justify = TextJustify.MiddleCenter;
            // This is the same anchor and font that DisplayScore uses.
            freeVector2.X = ZooScreen.Center.X + 5;
            freeVector2.Y = ZooScreen.TitleSafeTen.Top + 12;
            ZooText.DisplayTimeMSM(spriteBatch, freeVector2, ZooTime.LevelTime);
        }

        public static void DisplayGametime(SpriteBatch spriteBatch)
        {   //Display Gametime
            // Game time uses the smaller Font1, placed slightly lower than the score position.
            ZooText.CurrentFont = ZooText.Font1;
            ZooText.Justify = TextJustify.MiddleCenter;
            freeVector2.X = ZooScreen.Center.X;
            freeVector2.Y = ZooScreen.TitleSafeTen.Top + 20;
            ZooText.DisplayTimeMSM(spriteBatch, freeVector2, ZooTime.GameTime);
        }
        public static void DisplayRemainingTime(SpriteBatch spriteBatch)
        {   //Display Remaining Time
            
            ZooText.CurrentFont = ZooText.Font2;
            ZooText.Justify = TextJustify.MiddleLeft;
            freeVector2.X = ZooScreen.TitleSafeTen.Left + 30;
            freeVector2.Y = ZooScreen.TitleSafeTen.Top + 19;
            // Remaining time counts down from 180000 milliseconds and is clamped to 0..180000, so
            // it never goes negative once LevelTime passes three minutes. For example, LevelTime
            // 125000 gives 55000.
            int time = ZooMaths.Clamp(180000 - ZooTime.LevelTime, 0, 180000);   //180 seconds max
            
            // The colour stays set on ZooText after this method returns.
            ZooText.Colour = new Color(0, 255, 255);
            // The checks run in order, so a lower value overrides a higher one. 55000 ends yellow,
            // while 8000 first turns yellow and then red.
            if (time < 60000) { ZooText.Colour = new Color(255, 255, 0);}
            if (time < 10000) { ZooText.Colour = new Color(255, 0, 0);}
            ZooText.DisplayTimeMSM(spriteBatch, freeVector2, time);
            remaining.Draw(spriteBatch, new Vector2(236, 60), 0);
        }
        public static void DisplayClassic(SpriteBatch spriteBatch)
        {   //Display Classic Mode!
            // Classic mode draws its text in green at full alpha rather than through the HUD
            // sprites.
            ZooText.Colour = new Color(0, 200, 0);
            ZooText.Alpha = 255;
            freeVector2.X = ZooScreen.TitleSafeTen.Right - 50;
            freeVector2.Y = ZooScreen.TitleSafeTen.Top + 50;
            ZooText.Justify = TextJustify.MiddleRight;
            ZooText.CurrentFont = ZooText.Font2;
            // Shows the top classic score for the current difficulty as the target to beat.
            ZooText.DisplayNumber(spriteBatch,freeVector2, ZooHiScores.ScoresArray[(int)ZooGame.ZooGameMode.ClassicAsteroids, (int)ZooOptions.Difficulty, 1].Score, 7);
            freeVector2.X = ZooScreen.Center.X;
            ZooText.Justify = TextJustify.MiddleCenter;
            // The current score is drawn with the overload that takes no digit count, centred on
            // the same row as the target score.
            ZooText.DisplayNumber(spriteBatch,freeVector2, ZooPlayer.PlayerArray[1].Score);
            freeVector2.X = ZooScreen.TitleSafeTen.Left + 50;
            ZooText.Justify = TextJustify.MiddleLeft;
            ZooText.Display(spriteBatch, freeVector2, "lives: " + ZooPlayer.PlayerArray[1].LivesString);
            // Only Y changes here, so the level string appears at the bottom left, under the lives
            // text.
            freeVector2.Y = ZooScreen.TitleSafeTen.Bottom - 50;
            ZooText.Display(spriteBatch, freeVector2, ZooPlayer.PlayerArray[1].LevelString);
        }

        //--------------------------------------
        // Process Functions
        //--------------------------------------
        public static void Interpret()
        {
            // Each animation is looked up by name through ZooMAnim.FindId and tinted cyan. Most
            // use alpha 120, and the life icon uses 180.
            livesAnim.AnimSet(ZooMAnim.FindId("hud_player"));
            livesAnim.Colour = new Color(0, 255, 255, 180);
            smartAnim.AnimSet(ZooMAnim.FindId("hud_smartbomb"));
            smartAnim.Colour = new Color(0, 255, 255, 120);
            topframeAnim.AnimSet(ZooMAnim.FindId("hud_topframe"));
            topframeAnim.Colour = new Color(0, 255, 255, 120);
            topframemiddleAnim.AnimSet(ZooMAnim.FindId("hud_topframemiddle"));
            topframemiddleAnim.Colour = new Color(0, 255, 255, 120);
            multiplierAnim.AnimSet(ZooMAnim.FindId("hud_multiplier"));
            multiplierAnim.Colour = new Color(0, 255, 255, 120);
            hiscore.AnimSet(ZooMAnim.FindId("hud_hiscore"));
            hiscore.Colour = new Color(0, 255, 255, 120);
            remaining.AnimSet(ZooMAnim.FindId("hud_remaining"));
            remaining.Colour = new Color(0, 255, 255, 120);
            energy.AnimSet(ZooMAnim.FindId("hud_energy"));
            energy.Colour = new Color(0, 255, 255, 120);
            lives.AnimSet(ZooMAnim.FindId("hud_lives"));
            lives.Colour = new Color(0, 255, 255, 120);
        }
    }
}
