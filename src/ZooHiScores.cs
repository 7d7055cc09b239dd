/*
 * Keeps a ten-entry high-score table for every game-mode and difficulty pair in one static
 * three-dimensional array. Reset seeds the array with default entries and Load replaces them from
 * storage. CheckPosition inserts a finished game's score into the matching table and remembers
 * where it landed, and DisplayTable later highlights that row when the same table is drawn.
 * Display records the mode and difficulty it shows, and DisplayWithSelect reuses them to draw the
 * table alone. Save and Load handle every slot as three text lines in the same nested order, so
 * that order must stay identical in both.
 */
using System;

using System.IO;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Graphics.PackedVector;

using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;

namespace TorleVan
{
    public static class ZooHiScores
    {
        // hi scores array

        public static ZooHiScoreSub[,,] ScoresArray;

        /// <summary>
        /// One table entry. ExtraText holds the mode-specific figure shown in the last column, such
        /// as a multiplier, level or points lost, kept as text.
        /// </summary>
        public class ZooHiScoreSub
        {
            public string Name;
            public int Score;
            public string ExtraText;
        }

        /// <summary>
        /// Mode and difficulty of the table last shown by Display; DisplayWithSelect draws whatever
        /// these hold.
        /// </summary>
        public static int DisplayGameMode;
        public static int DisplayDifficulty;

        /// <summary>
        /// Position, mode and difficulty from the last CheckPosition call. DisplayTable needs all
        /// three to match before it highlights a row, and a position of -999 matches no row.
        /// </summary>
        private static int lastRecordedPosition;
        private static int lastRecordedGameMode;
        private static int lastRecordedDifficulty;

        // initalise

        static ZooHiScores()
        {
            // Every slot gets its own object before Reset runs, because Reset and the later row
            // shifts write fields into existing objects rather than assigning new ones.
            DisplayGameMode = (int)ZooGame.ZooGameMode.MainGame;
            DisplayDifficulty = (int)ZooOptions.eDifficulty.Normal;

            ScoresArray = new ZooHiScoreSub[11, 5, 11];

            for (int i = 0; i < 11; i++)
                {

                for (int j = 0; j < 5; j++)
                    {
                    for (int k = 0; k < 11; k++)
                        {
                        ScoresArray[i, j, k] = new ZooHiScoreSub();
                        }
                    }
                }

            Reset();
        }

        // reset

        public static void Reset()
        {
            // Refills every slot with defaults. Positions 1 to 10 get a name from the switch
            // below, and scores fall by a fixed step per position, so each table starts sorted in
            // descending order.
            for (int i = 0; i < 11; i++)
                {

                for (int j = 0; j < 5; j++)
                    {
                    for (int k = 0; k < 11; k++)
                        {
                        switch (k)
                            {
                            case 1: ScoresArray[i, j, k].Name = "SpaceCadet"; break;
                            case 2: ScoresArray[i, j, k].Name = "SpaceCadet"; break;
                            case 3: ScoresArray[i, j, k].Name = "SpaceCadet"; break;
                            case 4: ScoresArray[i, j, k].Name = "SpaceCadet"; break;
                            case 5: ScoresArray[i, j, k].Name = "SpaceCadet"; break;
                            case 6: ScoresArray[i, j, k].Name = "SpaceCadet"; break;
                            case 7: ScoresArray[i, j, k].Name = "SpaceCadet"; break;
                            case 8: ScoresArray[i, j, k].Name = "SpaceCadet"; break;
                            case 9: ScoresArray[i, j, k].Name = "SpaceCadet"; break;
                            case 10: ScoresArray[i, j, k].Name = "SpaceCadet"; break;
                            }

                        // a runs from 11 at position 0 down to 1 at position 10. For MainGame,
                        // position 1 gets 10 * 250000 = 2500000 and position 10 gets 250000.
                        int a = 11 - k;

                        // Modes not listed here keep whatever Score and ExtraText their slot
                        // already held, which after construction is 0 and null.
                        switch ((ZooGame.ZooGameMode)i)
                            {
                            case ZooGame.ZooGameMode.MainGame:
                                ScoresArray[i, j, k].Score = a * 250000;
                                ScoresArray[i, j, k].ExtraText = "1";
                                break;
                                
                            case ZooGame.ZooGameMode.ClassicAsteroids:
                                ScoresArray[i, j, k].Score = a * 500;
                                ScoresArray[i, j, k].ExtraText = "1";
                                break;
                                
                            case ZooGame.ZooGameMode.TimeAttack:
                                ScoresArray[i, j, k].Score = a * 50000;
                                ScoresArray[i, j, k].ExtraText = "0000000";
                                break;
                                
                            case ZooGame.ZooGameMode.Survivor:
                                // DisplayTable shows Survivor scores as a time. Position 1 gets
                                // 10000 + 10 * 5000 = 60000 and position 10 gets 15000.
                                ScoresArray[i, j, k].Score = 10000 + a * 5000;
                                ScoresArray[i, j, k].ExtraText = "an obese worm";
                                break;
                                
                            case ZooGame.ZooGameMode.AsteroidBelt:
                                ScoresArray[i, j, k].Score = a * 25000;
                                ScoresArray[i, j, k].ExtraText = "1";
                                break;
                                
                            case ZooGame.ZooGameMode.MeteorStorm:
                                ScoresArray[i, j, k].Score = a * 250000;
                                ScoresArray[i, j, k].ExtraText = "1";
                                break;
                            }

                        }
                    }
                }
        }

        // check position

        public static int CheckPosition(int mode, int difficulty, int score, string extraText)
        {
            // Stored before the search so DisplayTable knows which table the recorded position
            // refers to, even when the score does not qualify.
            lastRecordedGameMode = mode;
            lastRecordedDifficulty = difficulty;

            // Sentinel meaning the score beat no entry. It is also saved as lastRecordedPosition,
            // where it matches no displayed row.
            int index = -999;

            // Walking from 10 up to 1 and overwriting index on each beaten entry leaves the
            // smallest beaten position, which in a descending table is the insertion point. With
            // default MainGame entries, 600000 beats positions 10 (250000) and 9 (500000) but not
            // 8 (750000), so index is 9. A score equal to an entry does not beat it, so ties go
            // below.
            for (int i = 10; i > 0; i--)
                {
                if (score > ScoresArray[mode, difficulty, i].Score)
                    index = i;
                }

            if (index != -999)
                {
                // Shifts entries down one place starting from the bottom, dropping the old
                // position 10. Fields are copied rather than slot objects swapped, so every slot
                // keeps a distinct object. In the example, position 10 takes position 9's values
                // and position 9 is then overwritten.
                for (int i = 10; i > index; i--)
                    {
                    ScoresArray[mode, difficulty, i].Score = ScoresArray[mode, difficulty, i - 1].Score;
                    ScoresArray[mode, difficulty, i].Name = ScoresArray[mode, difficulty, i - 1].Name;
                    ScoresArray[mode, difficulty, i].ExtraText = ScoresArray[mode, difficulty, i - 1].ExtraText;
                    }

                ScoresArray[mode, difficulty, index].Score = score;
                // The new entry is credited to the gamer tag of PlayerArray[1], whichever player
                // set the score.
                ScoresArray[mode, difficulty, index].Name = ZooPlayer.PlayerArray[1].GamerTag;
                ScoresArray[mode, difficulty, index].ExtraText = extraText;
                }

            lastRecordedPosition = index;
            return (index);
        }

        // display

        public static void Display(SpriteBatch spriteBatch, int mode, int difficulty)
        {
            // Remembered so that DisplayWithSelect can redraw this same table.
            DisplayGameMode = mode;
            DisplayDifficulty = difficulty;

            ZooText.CurrentFont = ZooText.Font1;
            ZooText.Justify = TextJustify.MiddleCenter;
            ZooText.Colour = new Color(255, 255, 255);
            ZooText.Alpha = 200;

            // The title, mode and difficulty lines are stacked at y 150, 190 and 230, and the
            // table header starts at 275.
            int y = 150;

            ZooText.Display(spriteBatch, new Vector2(ZooScreen.Center.X, y), "high scores");

            y += 40;

            ZooText.Colour = new Color(100, 255, 255);
            ZooText.Alpha = 200;

            // ModeName and DifficultyName are indexed directly by these values, so they must be in
            // range for those arrays.
            ZooText.Display(spriteBatch, new Vector2(ZooScreen.Center.X, y), "game mode: " + ZooGame.ModeName[DisplayGameMode]);

            y += 40;

            ZooText.Colour = new Color(255, 100, 255);
            ZooText.Alpha = 200;

            ZooText.Display(spriteBatch, new Vector2(ZooScreen.Center.X, y), "difficulty: " + ZooOptions.DifficultyName[DisplayDifficulty]);

            y += 45;

            DisplayTable(spriteBatch, new Vector2(ZooScreen.Center.X, y), mode, difficulty);

            // display controls

            y = ZooScreen.TitleSafeFive.Bottom - 25;

            ZooText.CurrentFont = ZooText.Font2;
            ZooText.Colour = new Color(255, 255, 255);
            ZooText.Alpha = 200;

            ZooText.DisplayButtonA(spriteBatch, new Vector2(140, y), "continue");
        }

        // display with select

        public static void DisplayWithSelect(SpriteBatch spriteBatch)
        {
            // Draws only the table, starting lower at 290, plus a back prompt. Which table it
            // shows comes from the last Display call, or from the static defaults if Display has
            // not run.
            int y = 290;

            DisplayTable(spriteBatch, new Vector2(ZooScreen.Center.X, y), DisplayGameMode, DisplayDifficulty);

            // display controls

            y = ZooScreen.TitleSafeFive.Bottom - 25;

            ZooText.CurrentFont = ZooText.Font2;
            ZooText.Colour = new Color(255, 255, 255);
            ZooText.Alpha = 200;

            ZooText.DisplayButtonB(spriteBatch, new Vector2(1030, y), "back");
        }

        // display table

        private static void DisplayTable(SpriteBatch spriteBatch, Vector2 pos, int mode, int difficulty)
        {
            // Draws a header row, then positions 1 to 10 at 32-pixel spacing below it. Position 0
            // is skipped.
            int y = (int)pos.Y;

            ZooText.CurrentFont = ZooText.Font2;
            ZooText.Colour = new Color(255, 255, 255);
            ZooText.Alpha = 200;

            ZooText.Justify = TextJustify.MiddleCenter;

            int posX = 250;
            int nameX = 430;
            int scoreX = 700;
            int extraX = 960;
            
            ZooText.Display(spriteBatch, new Vector2(posX, y), "pos");
            ZooText.Display(spriteBatch, new Vector2(nameX, y), "name");
            ZooText.Display(spriteBatch, new Vector2(scoreX, y), "score");

            // The last column's heading depends on the mode. A mode not listed gets no heading,
            // but its ExtraText is still drawn.
            switch (mode)
                {
                case (int)ZooGame.ZooGameMode.MainGame: ZooText.Display(spriteBatch, new Vector2(extraX, y), "max multiplier"); break;
                case (int)ZooGame.ZooGameMode.TimeAttack: ZooText.Display(spriteBatch, new Vector2(extraX, y), "points lost"); break;
                case (int)ZooGame.ZooGameMode.Survivor: ZooText.Display(spriteBatch, new Vector2(extraX, y), "survival instincts of"); break;
                case (int)ZooGame.ZooGameMode.ClassicAsteroids: ZooText.Display(spriteBatch, new Vector2(extraX, y), "level"); break;
                case (int)ZooGame.ZooGameMode.AsteroidBelt: ZooText.Display(spriteBatch, new Vector2(extraX, y), "level"); break;
                case (int)ZooGame.ZooGameMode.MeteorStorm: ZooText.Display(spriteBatch, new Vector2(extraX, y), "max multiplier"); break;
                }

            y += 35;

            for (int i = 1; i < 11; i++)
                {
                // Rows alternate between two colours by parity. The row matching the last recorded
                // position in this same mode and difficulty is drawn white instead.
                if (ZooMaths.Odd(i))
                    ZooText.Colour = ZooTime.Colour2;
                else
                    ZooText.Colour = ZooTime.Colour3;

                if ((i == lastRecordedPosition)
                    && (mode == lastRecordedGameMode)
                    && (difficulty == lastRecordedDifficulty))
                    ZooText.Colour = new Color(255, 255, 255);

                ZooText.Justify = TextJustify.MiddleCenter;
                ZooText.Display(spriteBatch, new Vector2(posX, y), i.ToString() + ".");

                ZooText.Justify = TextJustify.MiddleCenter;
                ZooText.Display(spriteBatch, new Vector2(nameX, y), ScoresArray[mode, difficulty, i].Name);

                ZooText.Justify = TextJustify.MiddleCenter;

                // Survivor scores are formatted as a time and every other mode's as a number.
                if (mode == (int)ZooGame.ZooGameMode.Survivor)
                    ZooText.DisplayTimeMSM(spriteBatch, new Vector2(scoreX, y), ScoresArray[mode, difficulty, i].Score);
                else
                    ZooText.DisplayNumber(spriteBatch, new Vector2(scoreX, y), ScoresArray[mode, difficulty, i].Score, 9);

                ZooText.Justify = TextJustify.MiddleCenter;
                ZooText.Display(spriteBatch, new Vector2(extraX, y), ScoresArray[mode, difficulty, i].ExtraText);

                y += 32;
                }
        }

        // load and save

        public static void Load()
        {
            // The in-memory table stays unchanged in a trial run, with no storage device, or when
            // no file exists, so the Reset defaults remain in place.
            try
                {
                if (ZooRunState.IsTrial)
                    return;

                if (ZooFile.IsStorageDeviceConnected == false)
                    return;

                using (StorageContainer container = ZooFile.StorageDevice.OpenContainer("Echoes"))
                    {
                    string filePath = Path.Combine(container.Path, "hiscores.zoo");

                    // open file

                    if (File.Exists(filePath) == false)
                        return;

                    using (StreamReader streamReader = new StreamReader(filePath))
                        {
                        // Reads three lines per slot in the same i, j, k order that Save writes
                        // them, so a change to the loop order or fields must be made in both. An
                        // exception is caught below and only logged: slots read before the failure
                        // keep their new values and the rest keep their old ones.
                        for (int i = 0; i < 11; i++)
                            {
                            for (int j = 0; j < 5; j++)
                                {
                                for (int k = 0; k < 11; k++)
                                    {
                                    ScoresArray[i, j, k].Name = streamReader.ReadLine();
                                    ScoresArray[i, j, k].Score = streamReader.ReadInt();
                                    ScoresArray[i, j, k].ExtraText = streamReader.ReadLine();
                                    }
                                }
                            }

                        streamReader.Close();
                        container.Dispose();
                        }
                    }
                }
            catch
                {
                ZooDebug.HeadingWrite("ZooHiScores.Load() : Exception catch");
                }
        }

        /// <summary>
        /// Writes all 11 * 5 * 11 = 605 slots as name, score and extra-text lines, 1815 lines in
        /// all. It applies the same trial and storage checks as Load.
        /// </summary>
        public static void Save()
        {
            try
                {
                if (ZooRunState.IsTrial)
                    return;

                if (ZooFile.IsStorageDeviceConnected == false)
                    return;

                using (StorageContainer container = ZooFile.StorageDevice.OpenContainer("Echoes"))
                    {
                    string filePath = Path.Combine(container.Path, "hiscores.zoo");

                    // open file

                    if (File.Exists(filePath) == true)
                        File.Delete(filePath);

                    using (StreamWriter streamWriter = new StreamWriter(filePath))
                        {
                        for (int i = 0; i < 11; i++)
                            {
                            for (int j = 0; j < 5; j++)
                                {
                                for (int k = 0; k < 11; k++)
                                    {
                                    streamWriter.WriteLine(ScoresArray[i, j, k].Name);
                                    streamWriter.WriteLine(ScoresArray[i, j, k].Score.ToString());
                                    streamWriter.WriteLine(ScoresArray[i, j, k].ExtraText);
                                    }
                                }
                            }

                        streamWriter.Close();
                        container.Dispose();
                        }
                    }
                }

            catch
                {
                // Failures are logged and otherwise ignored, so callers get no signal that saving
                // failed.
                ZooDebug.HeadingWrite("ZooHiScores.Save() : Exception catch");
                }
        }
    }
}
