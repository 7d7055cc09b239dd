/*
 * Holds a fixed list of 25 in-game challenges, each with a title, a description and an owning game
 * mode, and draws a player's progress screen for them five at a time. The static constructor
 * allocates the arrays and Initialize fills in the texts. Interpret binds the five icon animations
 * and a sound by name. Display reads the texts and draws those animations. Challenge numbers 1 to
 * 25 index both DescriptionArray and the player's progress array, and TrialNames names those same
 * numbers. CurrentZootDisplayIndex sets the first of the five rows shown.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Graphics.PackedVector;
using Microsoft.Xna.Framework.Input;

namespace TorleVan
{
    public static class ZooTrial
    {
        /// <summary>
        /// These values match DescriptionArray indices. Display compares them with the row index to
        /// choose a unit label for the progress figure.
        /// </summary>
        public enum TrialNames
        {
            be_strong_big_man = 1,
            runstop_restore = 2,
            carbon_footprint = 3,
            masochistic_tendencies = 4,
            i_see_dead_people = 5,
            sun_burn = 6,
            WAIT_6502 = 7,
            celebrity_sniper = 8,
            kleptomaniac = 9,
            blackhole_scum = 10,

            casual_gamer = 11,
            VIC = 12,
            beware_of_the_leopard = 13,

            stay_a_while = 14,
            live_like_the_monk = 15,
            double_bubble = 16,

            better_in_2d = 17,
            the_sauceror = 18,
            we_come_in_peace = 19,

            mind_the_edge = 20,
            lift_out_of_order = 21,
            snake_snake = 22,

            meteor_maker = 23,
            Zzap = 24,
            assassins_greed = 25
            }

        /// <summary>
        /// GameMode decides which mode name a row shows and, while paused, whether the row shows
        /// live progress.
        /// </summary>
        public class ZooTDescriptionSub
        {
            public ZooGame.ZooGameMode GameMode;
            public string Title;
            public string Description;
            }

        // data

        private static Vector2 freeVector2;

        /// <summary>
        /// Five icon animations, indexed by a challenge's DifficultyUnlocked value, so that value
        /// must lie between 0 and 4.
        /// </summary>
        public static ZooAnim[] ZootAnim;

        public static int ZootSound;

        /// <summary>
        /// Number of challenges. The arrays hold one extra entry so that numbering can start at 1.
        /// </summary>
        public static int ZootQty = 25;
        /// <summary>
        /// First challenge number shown. Display shows it and the next four, so valid values run
        /// from 1 to ZootQty - 4 = 21.
        /// </summary>
        public static int CurrentZootDisplayIndex = 1;

        public static ZooTDescriptionSub[] DescriptionArray;

        // initialise

        static ZooTrial()
        {
            // Index 0 of DescriptionArray is created but never given a title. Every entry starts
            // with GameMode None until Initialize runs.
            ZootAnim = new ZooAnim[5];

            for (int i = 0; i <= 4; i++)
                ZootAnim[i] = new ZooAnim();

            DescriptionArray = new ZooTDescriptionSub[ZootQty + 1];

            for (int i = 0; i <= ZootQty; i++)
                {
                DescriptionArray[i] = new ZooTDescriptionSub();
                DescriptionArray[i].GameMode = ZooGame.ZooGameMode.None;
                }
        }

        /// <summary>
        /// Each entry's number must match the TrialNames value for the same challenge, because
        /// Display picks unit labels by those values.
        /// </summary>
        public static void Initialize()
        {
            DescriptionArray[1].GameMode = ZooGame.ZooGameMode.MainGame;
            DescriptionArray[1].Title = "be strong big man";
            DescriptionArray[1].Description = "score more than 100k before level 5";

            DescriptionArray[2].GameMode = ZooGame.ZooGameMode.MainGame;
            DescriptionArray[2].Title = "run/stop restore";
            DescriptionArray[2].Description = "recover to 100% health from below 50%";

            DescriptionArray[3].GameMode = ZooGame.ZooGameMode.MainGame;
            DescriptionArray[3].Title = "carbon footprint";
            DescriptionArray[3].Description = "destroy 9 planets";

            DescriptionArray[4].GameMode = ZooGame.ZooGameMode.MainGame;
            DescriptionArray[4].Title = "masochistic tendencies";
            DescriptionArray[4].Description = "get hit 100 times";

            DescriptionArray[5].GameMode = ZooGame.ZooGameMode.MainGame;
            DescriptionArray[5].Title = "i see dead people";
            DescriptionArray[5].Description = "get 9999 kills in one game";

            DescriptionArray[6].GameMode = ZooGame.ZooGameMode.MainGame;
            DescriptionArray[6].Title = "sun burn";
            DescriptionArray[6].Description = "shoot the sun 200 times";

            DescriptionArray[7].GameMode = ZooGame.ZooGameMode.MainGame;
            DescriptionArray[7].Title = "WAIT 6502";
            DescriptionArray[7].Description = "score over 10k without moving";

            DescriptionArray[8].GameMode = ZooGame.ZooGameMode.MainGame;
            DescriptionArray[8].Title = "celebrity sniper";
            DescriptionArray[8].Description = "kill 10 stars in a row";

            DescriptionArray[9].GameMode = ZooGame.ZooGameMode.MainGame;
            DescriptionArray[9].Title = "kleptomaniac";
            DescriptionArray[9].Description = "collect 300 powerups";

            DescriptionArray[10].GameMode = ZooGame.ZooGameMode.MainGame;
            DescriptionArray[10].Title = "blackhole scum";
            DescriptionArray[10].Description = "kill 5 black holes";

            DescriptionArray[11].GameMode = ZooGame.ZooGameMode.TimeAttack;
            DescriptionArray[11].Title = "casual gamer";
            DescriptionArray[11].Description = "lose less than 10% of your score";

            DescriptionArray[12].GameMode = ZooGame.ZooGameMode.TimeAttack;
            DescriptionArray[12].Title = "VIC";
            DescriptionArray[12].Description = "get a x20 multiplier";

            DescriptionArray[13].GameMode = ZooGame.ZooGameMode.TimeAttack;
            DescriptionArray[13].Title = "beware of the leopard";
            DescriptionArray[13].Description = "take less than 10 hits";

            DescriptionArray[14].GameMode = ZooGame.ZooGameMode.Survivor;
            DescriptionArray[14].Title = "stay a while";
            DescriptionArray[14].Description = "stay alive for 60 seconds";

            DescriptionArray[15].GameMode = ZooGame.ZooGameMode.Survivor;
            DescriptionArray[15].Title = "live like the monk";
            DescriptionArray[15].Description = "survive for 45 seconds without firing";

            DescriptionArray[16].GameMode = ZooGame.ZooGameMode.Survivor;
            DescriptionArray[16].Title = "double bubble";
            DescriptionArray[16].Description = "collect 2 shield powerups";

            DescriptionArray[17].GameMode = ZooGame.ZooGameMode.ClassicAsteroids;
            DescriptionArray[17].Title = "it was better in 2D";
            DescriptionArray[17].Description = "score over 7.5k";

            DescriptionArray[18].GameMode = ZooGame.ZooGameMode.ClassicAsteroids;
            DescriptionArray[18].Title = "the sauceror";
            DescriptionArray[18].Description = "shoot 7 flying saucers";

            DescriptionArray[19].GameMode = ZooGame.ZooGameMode.ClassicAsteroids;
            DescriptionArray[19].Title = "we come in peace";
            DescriptionArray[19].Description = "get past level 7 killing no saucers";

            DescriptionArray[20].GameMode = ZooGame.ZooGameMode.AsteroidBelt;
            DescriptionArray[20].Title = "mind the edge";
            DescriptionArray[20].Description = "score 100k without touching the edge";

            DescriptionArray[21].GameMode = ZooGame.ZooGameMode.AsteroidBelt;
            DescriptionArray[21].Title = "lift out of order";
            DescriptionArray[21].Description = "get to level 10 without being hit";

            DescriptionArray[22].GameMode = ZooGame.ZooGameMode.AsteroidBelt;
            DescriptionArray[22].Title = "snake! SNAAAAAAAAKE!!!!!";
            DescriptionArray[22].Description = "get a x5 multiplier";

            DescriptionArray[23].GameMode = ZooGame.ZooGameMode.MeteorStorm;
            DescriptionArray[23].Title = "meteor maker";
            DescriptionArray[23].Description = "score over 3 million";

            DescriptionArray[24].GameMode = ZooGame.ZooGameMode.MeteorStorm;
            DescriptionArray[24].Title = "Zzap!";
            DescriptionArray[24].Description = "get a x64 multiplier";

            DescriptionArray[25].GameMode = ZooGame.ZooGameMode.MeteorStorm;
            DescriptionArray[25].Title = "assassins greed";
            DescriptionArray[25].Description = "score 250k dropping no powerups";
        }

        // interpret

        public static void Interpret()
        {
            // Binds the animations named zoot_0 to zoot_4 to the five icon slots in that order,
            // then looks up the sound id by name.
            for (int i = 0; i <= 4; i++)
                ZootAnim[i].AnimSet(ZooMAnim.FindId("zoot_" + i.ToString()));

            ZootSound = ZooSound.FindId("sound_zoot");
        }

        // display

        public static void Display(SpriteBatch spriteBatch, int player)
        {
            // freeVector2 is a shared scratch position that is set again before each element is
            // drawn.
            freeVector2 = new Vector2(360, 180);

            ZooText.Colour = new Color(0, 255, 255);
            ZooText.Alpha = 200;

            // The gamer picture is drawn centred on its own midpoint at (360, 180), tinted with
            // alpha 100.
            spriteBatch.Draw(ZooPlayer.PlayerArray[player].GamerPicture, freeVector2,
                new Rectangle(0, 0, ZooPlayer.PlayerArray[player].GamerPicture.Width,
                ZooPlayer.PlayerArray[player].GamerPicture.Height), new Color(255, 255, 255, 100), 0, new
                Vector2(ZooPlayer.PlayerArray[player].GamerPicture.Width / 2, ZooPlayer.PlayerArray[player].GamerPicture.Height / 2),
                1.0f, SpriteEffects.None, 1.0f);

            ZooText.CurrentFont = ZooText.Font2;
            ZooText.Justify = TextJustify.MiddleLeft;

            freeVector2 = new Vector2(410, 162);
            ZooText.Display(spriteBatch, freeVector2, ZooPlayer.PlayerArray[player].GamerTag);

            freeVector2 = new Vector2(618, 195);
            // A slider from 0 to 100 showing overall completion percentage.
            ZooMenu.DrawSlider(spriteBatch, freeVector2, ZooPlayer.PlayerArray[player].Zoot.PercentageComplete, 0f, 100);

            ZooText.CurrentFont = ZooText.Font3;
            ZooText.Justify = TextJustify.MiddleLeft;
            freeVector2 = new Vector2(860, 197);
            ZooText.Display(spriteBatch, freeVector2, ZooPlayer.PlayerArray[player].Zoot.PercentageCompleteString);

            ZooText.CurrentFont = ZooText.Font2;
            ZooText.Justify = TextJustify.MiddleCenter;
            ZooText.Colour = ZooTime.Colour1;

            freeVector2 = new Vector2(270, 245);
            ZooText.Display(spriteBatch, freeVector2, "unlocked");

            freeVector2 = new Vector2(630, 245);
            ZooText.Display(spriteBatch, freeVector2, "name / description");

            freeVector2 = new Vector2(975, 245);
            // While paused, the right column shows progress in the current game instead of each
            // challenge's mode name.
            if (ZooRunState.IsPaused == false)
                ZooText.Display(spriteBatch, freeVector2, "game mode");
            else
                ZooText.Display(spriteBatch, freeVector2, "current");

            // Rows start at y = 300. The up arrow is drawn level with the first row when earlier
            // challenges exist.
            freeVector2 = new Vector2(200, 300);

            if (CurrentZootDisplayIndex > 1)
                ZooMenu.DrawArrow(spriteBatch, freeVector2, MathHelper.ToRadians(0f), Color.White);

            string s;

            // Each row spans 70 pixels: the icon sits at the row's y, the title 15 above, the
            // right column 5 below and the description 15 below. Starting from 300, the rows sit
            // at 300, 370, 440, 510 and 580.
            for (int i = CurrentZootDisplayIndex; i <= CurrentZootDisplayIndex + 4; i++)
                {
                freeVector2.X = 275;
                // DifficultyUnlocked is cast to pick one of the five icon animations.
                ZootAnim[(int)ZooPlayer.PlayerArray[player].Zoot.ProgressArray[i].DifficultyUnlocked].Draw(spriteBatch, freeVector2, 0);

                freeVector2.X = 350;
                freeVector2.Y -= 15;
                ZooText.CurrentFont = ZooText.Font1;
                ZooText.Justify = TextJustify.MiddleLeft;

                ZooText.Colour = new Color(255,255,255);
                ZooText.Display(spriteBatch, freeVector2, DescriptionArray[i].Title);

                freeVector2.X = 975;
                freeVector2.Y += 20;

                ZooText.CurrentFont = ZooText.Font2;
                ZooText.Justify = TextJustify.MiddleCenter;

                // When not paused, every row shows its mode name in yellow.
                if (ZooRunState.IsPaused == false)
                    {
                    ZooText.Colour = new Color(255, 255, 0);
                    s = ZooGame.ModeName[(int)DescriptionArray[i].GameMode];
                    }
                else
                    {
                    // When paused, rows for the current mode show a progress figure from
                    // PlayerArray[1], whatever the player argument is. Rows for other modes show
                    // their mode name in grey.
                    if (ZooGame.CurrentMode == DescriptionArray[i].GameMode)
                        {
                        ZooText.Colour = new Color(255, 255, 0);
                        s = ZooPlayer.PlayerArray[1].Zoot.ProgressArray[i].CurrentScore.ToString();

                        // Adds a unit that fits the challenge: percent, seconds, a level prefix or
                        // a multiplier prefix. Other challenges show the bare number.
                        if (i == (int)TrialNames.runstop_restore) s += " %";
                        if (i == (int)TrialNames.casual_gamer) s += " %";
                        if (i == (int)TrialNames.VIC) s = "x " + s;
                        if (i == (int)TrialNames.stay_a_while) s += " s";
                        if (i == (int)TrialNames.live_like_the_monk) s += " s";
                        if (i == (int)TrialNames.we_come_in_peace) s = "level " + s;
                        if (i == (int)TrialNames.lift_out_of_order) s = "level " + s;
                        if (i == (int)TrialNames.snake_snake) s = "x " + s;
                        if (i == (int)TrialNames.Zzap) s = "x " + s;

                        // Red marks a challenge that can no longer be done in this game. Green
                        // "unlocked" replaces it when DifficultyUnlocked is at least the current
                        // difficulty, so an unlocked challenge shows green even when it is no
                        // longer possible.
                        if (ZooPlayer.PlayerArray[1].Zoot.ProgressArray[i].IsPossibleThisGame == false)
                            ZooText.Colour = new Color(255, 0, 0);

                        if (ZooPlayer.PlayerArray[1].Zoot.ProgressArray[i].DifficultyUnlocked >= ZooOptions.Difficulty)
                            {
                            ZooText.Colour = new Color(0, 255, 0);
                            s = "unlocked";
                            }
                        }
                    else
                        {
                        ZooText.Colour = new Color(150, 150, 150);
                        s = ZooGame.ModeName[(int)DescriptionArray[i].GameMode];
                        }

                    }

                ZooText.Display(spriteBatch, freeVector2, s);

                ZooText.Colour = new Color(0, 255, 255);
                ZooText.Justify = TextJustify.MiddleLeft;

                freeVector2.X = 350;
                freeVector2.Y += 10;

                ZooText.Display(spriteBatch, freeVector2, DescriptionArray[i].Description);

                freeVector2.Y += 55;
                }

            // After five rows y is 650. Stepping back 70 puts the down arrow level with the last
            // row at 580.
            freeVector2.Y -= 70;
            freeVector2.X = 200;

            // With 25 challenges, the arrow shows while the first row shown is below 21, that is,
            // while challenge 25 is not yet on screen.
            if (CurrentZootDisplayIndex < ZootQty - 4)
                ZooMenu.DrawArrow(spriteBatch, freeVector2, MathHelper.ToRadians(180f), Color.White);
        }
    }
}
