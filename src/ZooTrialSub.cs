/*
 * Tracks each zoot trial's progress in an array slot indexed by the trial's TrialNames value,
 * holding the highest difficulty it was unlocked at plus per-game flags and a running score.
 * GameStart resets the per-game parts, and IsPossibleSet then rules trials in or out. Gameplay
 * feeds scores through ScoreChange or ScoreSet, which compare them with a fixed threshold per
 * trial and call unlock when it is met. Unlocking records the current difficulty, recalculates the
 * completion total, plays a sound and raises screen messages. Load and Save move the unlocked
 * difficulties between this object and a per-gamer file on the storage device, and both are
 * skipped in trial mode or when no device is connected.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Storage;
using System.IO;

namespace TorleVan
{
    public class ZooTrialSub
    {
        #region ZooTProgress
        /// <summary>
        /// Progress for a single trial. DifficultyUnlocked carries over between games and is the
        /// only field Load and Save touch; GameStart resets the other three.
        /// </summary>
        public class ZooTProgressSub
        {
            public ZooOptions.eDifficulty DifficultyUnlocked;
            /// <summary>
            /// can be disabled for the current game under certain circumstances
            /// </summary>
            public Boolean IsPossibleThisGame;
            /// <summary>
            /// has it been unlocked this game
            /// </summary>
            public Boolean IsUnlockedThisGame;
            /// <summary>
            /// Running score for the trial in this game; ScoreSet stores it only after its guards
            /// pass, so it can lag behind the game's own count.
            /// </summary>
            public int CurrentScore;

            /// <summary>
            /// A fresh slot has no unlock, is possible and has a zero score, the same per-game
            /// state GameStart restores.
            /// </summary>
            public ZooTProgressSub()
            {
                DifficultyUnlocked = ZooOptions.eDifficulty.None;
                IsPossibleThisGame = true;
                IsUnlockedThisGame = false;
                CurrentScore = 0;
            }
        }
        #endregion
        /// <summary>
        /// current percentage complete 0 - 100
        /// </summary>
        public int PercentageComplete;
        /// <summary>
        /// current percent complete string for display
        /// </summary>
        public string PercentageCompleteString;
        public ZooTProgressSub[] ProgressArray;

        public ZooTrialSub()
        {
            // One slot for each TrialNames value from 0 to ZootQty inclusive, so a trial's enum
            // value is used directly as its index.
            ProgressArray = new ZooTProgressSub[ZooTrial.ZootQty + 1];
            for (int i = 0; i <= ZooTrial.ZootQty; i++)
            {
                ProgressArray[i] = new ZooTProgressSub();
            }
            // Matches the zero total until PercentageCompleteCalc first runs.
            PercentageCompleteString = "0 %";
        }

        /// <summary>
        /// called at the start of each game
        /// handles the appropriate initialisations at game start
        /// </summary>
        public void GameStart()
        {
            // Covers every slot including 0, whereas Load and Save only cover 1 to ZootQty.
            for (int i = 0; i <= ZooTrial.ZootQty; i++)
            {
                ProgressArray[i].IsPossibleThisGame = true;
                ProgressArray[i].IsUnlockedThisGame = false;
                ProgressArray[i].CurrentScore = 0;
            }

            // runstop_restore is ruled out at every game start. It can only become possible again
            // through IsPossibleSet after GameStart has run.
            ProgressArray[(int)ZooTrial.TrialNames.runstop_restore].IsPossibleThisGame = false;
        }

        /// <summary>
        /// Rebuilds the total from scratch, weighting each trial by the difficulty it was unlocked
        /// at: None 0, Easy 1, Normal 2, Hard 3, Insane 4. For example, three trials unlocked at
        /// Easy, Hard and Insane, with the rest at None, give 1 + 3 + 4 = 8 and the string "8 %".
        /// </summary>
        public void PercentageCompleteCalc()
        {
            // Reset first so the repeated calls, one per unlock, don't accumulate.
            PercentageComplete = 0;

            for (int i = 0; i <= ZooTrial.ZootQty; i++)
            {
                switch (ProgressArray[i].DifficultyUnlocked)
                {
                    case ZooOptions.eDifficulty.Easy:
                        PercentageComplete = PercentageComplete + 1;
                        break;
                    case ZooOptions.eDifficulty.Normal:
                        PercentageComplete = PercentageComplete + 2;
                        break;
                    case ZooOptions.eDifficulty.Hard:
                        PercentageComplete = PercentageComplete + 3;
                        break;
                    case ZooOptions.eDifficulty.Insane:
                        PercentageComplete = PercentageComplete + 4;
                        break;
                    // None, and any other value, adds nothing.
                    default:
                        break;
                }
            }

            PercentageCompleteString = PercentageComplete.ToString() + " %";
        }

        /// <summary>
        /// change the score for the current trial
        /// input either positive or negative
        /// </summary>
        /// <param name="zoot"></param>
        /// <param name="change"></param>
        public void ScoreChange(ZooTrial.TrialNames zoot, int change)
        {
            // Adds to the stored score, but ScoreSet ignores scores while its guards fail, so a
            // change made then is lost. For example, runstop_restore at 95 with a change of 5
            // becomes 100 and unlocks, provided IsPossibleSet has made it possible this game.
            int newScore = ProgressArray[(int)zoot].CurrentScore + change;

            ScoreSet(zoot, newScore);
        }

        /// <summary>
        /// change the score for the current trial
        /// </summary>
        /// <param name="zoot"></param>
        /// <param name="newScore"></param>
        public void ScoreSet(ZooTrial.TrialNames zoot, int newScore)
        {
            // The enum value is the index into both ProgressArray and ZooTrial.DescriptionArray.
            // The difficulty guard below compares underlying enum values, so once unlock has
            // stored the current difficulty, later calls return early and the trial unlocks at
            // most once per difficulty setting.
            int i = (int)zoot;

            // if this gameMode is not the zootGameMode, don't do any checking
            if (ZooTrial.DescriptionArray[i].GameMode != ZooGame.CurrentMode) { return; }
            // if this has already been unlocked, no further checking required
            if (ProgressArray[i].DifficultyUnlocked >= ZooOptions.Difficulty) { return; }
            // if this trial is not possible for this game, just forget it, don't do any checking
            if (ProgressArray[i].IsPossibleThisGame == false) { return; }

            // set the current score for the current trial
            ProgressArray[i].CurrentScore = newScore;

            // Most trials unlock once the stored score reaches a fixed threshold; casual_gamer and
            // beware_of_the_leopard also depend on the run state being GameOver.
            switch (zoot)
            {
                case ZooTrial.TrialNames.be_strong_big_man:
                    if (ProgressArray[i].CurrentScore >= 100000) { unlock(zoot); }
                    break;

                case ZooTrial.TrialNames.runstop_restore:
                    if (ProgressArray[i].CurrentScore >= 100) { unlock(zoot); }
                    break;

                case ZooTrial.TrialNames.carbon_footprint:
                    if (ProgressArray[i].CurrentScore >= 9) { unlock(zoot); }
                    break;

                case ZooTrial.TrialNames.masochistic_tendencies:
                    if (ProgressArray[i].CurrentScore >= 100) { unlock(zoot); }
                    break;

                case ZooTrial.TrialNames.i_see_dead_people:
                    if (ProgressArray[i].CurrentScore >= 9999) { unlock(zoot); }
                    break;

                case ZooTrial.TrialNames.sun_burn:
                    if (ProgressArray[i].CurrentScore >= 200) { unlock(zoot); }
                    break;

                case ZooTrial.TrialNames.WAIT_6502:
                    if (ProgressArray[i].CurrentScore >= 10000) { unlock(zoot); }
                    break;

                case ZooTrial.TrialNames.celebrity_sniper:
                    if (ProgressArray[i].CurrentScore >= 10) { unlock(zoot); }
                    break;

                case ZooTrial.TrialNames.kleptomaniac:
                    if (ProgressArray[i].CurrentScore >= 300) { unlock(zoot); }
                    break;

                case ZooTrial.TrialNames.blackhole_scum:
                    if (ProgressArray[i].CurrentScore >= 5) { unlock(zoot); }
                    break;

                case ZooTrial.TrialNames.casual_gamer :
                    // Unlocks only when called while the run state is GameOver with a score under
                    // 10, so ScoreSet or ScoreChange must be called at game over for this trial to
                    // be checked.
                    if ((ZooRunState.CurrentState == ZooRunState.RunState.GameOver) && (ProgressArray[i].CurrentScore < 10)) { unlock(zoot); }
                    break;

                case ZooTrial.TrialNames.VIC :
                    if (ProgressArray[i].CurrentScore >= 20) { unlock(zoot); }
                    break;

                case ZooTrial.TrialNames.beware_of_the_leopard :
                    // Reaching 10 rules the trial out for the rest of the game, so later calls
                    // return at the IsPossibleThisGame guard even at game over. Below 10, a call
                    // during GameOver unlocks it. For example, a score of 9 at game over unlocks,
                    // while a score of 10 at any point does not.
                    if (ProgressArray[i].CurrentScore >= 10)
                    {
                        ProgressArray[i].IsPossibleThisGame = false;
                    }
                    else
                    {
                        if (ZooRunState.CurrentState == ZooRunState.RunState.GameOver) { unlock(zoot); }
                    }
                    break;

                case ZooTrial.TrialNames.stay_a_while :
                    if (ProgressArray[i].CurrentScore >= 60) { unlock(zoot); }
                    break;

                case ZooTrial.TrialNames.live_like_the_monk :
                    if (ProgressArray[i].CurrentScore >= 45) { unlock(zoot); }
                    break;

                case ZooTrial.TrialNames.double_bubble :
                    if (ProgressArray[i].CurrentScore >= 2) { unlock(zoot); }
                    break;

                case ZooTrial.TrialNames.better_in_2d :
                    if (ProgressArray[i].CurrentScore >= 7500) { unlock(zoot); }
                    break;

                case ZooTrial.TrialNames.the_sauceror :
                    if (ProgressArray[i].CurrentScore >= 7) { unlock(zoot); }
                    break;

                case ZooTrial.TrialNames.we_come_in_peace :
                    if (ProgressArray[i].CurrentScore >= 8) { unlock(zoot); }
                    break;

                case ZooTrial.TrialNames.mind_the_edge :
                    if (ProgressArray[i].CurrentScore >= 100000) { unlock(zoot); }
                    break;

                case ZooTrial.TrialNames.lift_out_of_order :
                    if (ProgressArray[i].CurrentScore >= 10) { unlock(zoot); }
                    break;

                case ZooTrial.TrialNames.snake_snake :
                    if (ProgressArray[i].CurrentScore >= 5) { unlock(zoot); }
                    break;

                case ZooTrial.TrialNames.meteor_maker :
                    if (ProgressArray[i].CurrentScore >= 3000000) { unlock(zoot); }
                    break;

                case ZooTrial.TrialNames.Zzap :
                    if (ProgressArray[i].CurrentScore >= 64) { unlock(zoot); }
                    break;

                case ZooTrial.TrialNames.assassins_greed :
                    if (ProgressArray[i].CurrentScore >= 250000) { unlock(zoot); }
                    break;

                // A trial with no case still has its score stored but can't unlock here.
                default:
                    break;
            }
        }

        /// <summary>
        /// gets called at the start of a game to tell the Zoot system what trials are possible
        /// </summary>
        /// <param name="zoot"></param>
        /// <param name="myFlag"></param>
        public void IsPossibleSet(ZooTrial.TrialNames zoot, Boolean myFlag)
        {
            // Must be called after GameStart, because GameStart resets every flag to true and
            // rules out runstop_restore.
            ProgressArray[(int)zoot].IsPossibleThisGame = myFlag;
        }

        /// <summary>
        /// trigger an unlock of zoot
        /// </summary>
        /// <param name="zoot"></param>
        private void unlock(ZooTrial.TrialNames zoot)
        {
            // Storing the current difficulty here is what makes ScoreSet's difficulty guard stop
            // further checks for this trial.
            int i = (int)zoot;

            ProgressArray[i].IsUnlockedThisGame = true;
            ProgressArray[i].DifficultyUnlocked = ZooOptions.Difficulty;

            // Recalculated after DifficultyUnlocked changes, so the total includes this unlock.
            PercentageCompleteCalc();

            ZooSound.Play(ZooTrial.ZootSound);

            // the message at the bottom
            ZooMessage.CreateScreenMessage(ZooMMessage.eMessageType.ZootMessageBottom, ZooTrial.DescriptionArray[i].Title, new Vector2(ZooScreen.Center.X, 660f));

            // the message at the top
            switch (ZooOptions.Difficulty)
            {
                // The top messages are cumulative: each difficulty shows its own banner plus every
                // centred "zoot!" message from Easy up to it, so Hard raises three centred
                // messages and Insane four. None shows only the bottom title message.
                case ZooOptions.eDifficulty.None:
                    break;
                case ZooOptions.eDifficulty.Easy:
                    ZooMessage.CreateScreenMessage(ZooMMessage.eMessageType.ZootEasy, "", new Vector2(ZooScreen.Center.X, 590f));
                    ZooMessage.CreateScreenMessage(ZooMMessage.eMessageType.ZootMessageEasy, "zoot!", ZooScreen.Center);
                    break;
                case ZooOptions.eDifficulty.Normal:
                    ZooMessage.CreateScreenMessage(ZooMMessage.eMessageType.ZootNormal, "", new Vector2(ZooScreen.Center.X, 590f));
                    ZooMessage.CreateScreenMessage(ZooMMessage.eMessageType.ZootMessageEasy, "zoot!", ZooScreen.Center);
                    ZooMessage.CreateScreenMessage(ZooMMessage.eMessageType.ZootMessageNormal, "zoot!", ZooScreen.Center);
                    break;
                case ZooOptions.eDifficulty.Hard:
                    ZooMessage.CreateScreenMessage(ZooMMessage.eMessageType.ZootHard, "", new Vector2(ZooScreen.Center.X, 590f));
                    ZooMessage.CreateScreenMessage(ZooMMessage.eMessageType.ZootMessageEasy, "zoot!", ZooScreen.Center);
                    ZooMessage.CreateScreenMessage(ZooMMessage.eMessageType.ZootMessageNormal, "zoot!", ZooScreen.Center);
                    ZooMessage.CreateScreenMessage(ZooMMessage.eMessageType.ZootMessageHard, "zoot!", ZooScreen.Center);
                    break;
                case ZooOptions.eDifficulty.Insane:
                    ZooMessage.CreateScreenMessage(ZooMMessage.eMessageType.ZootInsane, "", new Vector2(ZooScreen.Center.X, 590f));
                    ZooMessage.CreateScreenMessage(ZooMMessage.eMessageType.ZootMessageEasy, "zoot!", ZooScreen.Center);
                    ZooMessage.CreateScreenMessage(ZooMMessage.eMessageType.ZootMessageNormal, "zoot!", ZooScreen.Center);
                    ZooMessage.CreateScreenMessage(ZooMMessage.eMessageType.ZootMessageHard, "zoot!", ZooScreen.Center);
                    ZooMessage.CreateScreenMessage(ZooMMessage.eMessageType.ZootMessageInsane, "zoot!", ZooScreen.Center);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// opens the file and reads from it - then closes the file
        /// </summary>
        public void Load()
        {
            // Any exception is logged and swallowed. Values read before it stay in place, and
            // PercentageCompleteCalc is skipped.
            try
            {
                // In trial mode or with no storage device, nothing is read, but the total is still
                // recalculated from the values in memory.
                if (!ZooRunState.IsTrial && ZooFile.IsStorageDeviceConnected)
                {
                    using (StorageContainer container = ZooFile.StorageDevice.OpenContainer("Echoes"))
                    {
                        // One file per gamer, named by the tag of PlayerArray[1], inside the
                        // container opened by name.
                        string filename = Path.Combine(container.Path, ZooPlayer.PlayerArray[1].GamerTag);

                        // Returning here exits without reaching PercentageCompleteCalc, so the
                        // total keeps its previous value.
                        if (!File.Exists(filename)) { return; }

                        using (StreamReader reader = new StreamReader(filename))
                        {
                            // Reads one value per trial in index order from 1, matching the order
                            // Save writes them; slot 0 is neither read nor written.
                            for (int i = 1; i <= ZooTrial.ZootQty; i++)
                            {
                                // Each integer is cast directly to eDifficulty, the inverse of the
                                // cast Save applies.
                                ProgressArray[i].DifficultyUnlocked = (ZooOptions.eDifficulty)reader.ReadInt();
                            }

                            reader.Close();
                            container.Dispose();
                        }
                    }
                }

                // Reached after a successful read or when loading is skipped, so the percentage
                // reflects the difficulties now in memory.
                PercentageCompleteCalc();
            }
            catch
            {
                ZooDebug.HeadingWrite("ZooTrialSub.Load() : Exception catch");
                return;
            }
        }

        /// <summary>
        /// opens the file and writes to it - then closes the file
        /// </summary>
        public void Save()
        {
            // As in Load, any exception is logged and swallowed, so the caller gets no sign that
            // the save failed.
            try
            {
                if (!ZooRunState.IsTrial && ZooFile.IsStorageDeviceConnected)
                {
                    using (StorageContainer container = ZooFile.StorageDevice.OpenContainer("Echoes"))
                    {
                        string filename = Path.Combine(container.Path, ZooPlayer.PlayerArray[1].GamerTag);

                        // The old file is removed first, so the new one holds only the current
                        // values.
                        if (File.Exists(filename)) { File.Delete(filename); }

                        using (StreamWriter writer = new StreamWriter(filename))
                        {
                            for (int i = 1; i <= ZooTrial.ZootQty; i++)
                            {
                                // Writes each trial's difficulty as its integer value on its own
                                // line, the format Load reads back.
                                writer.WriteLine(((int)ProgressArray[i].DifficultyUnlocked).ToString());
                            }

                            writer.Close();
                            container.Dispose();
                        }
                    }
                }
            }
            catch
            {
                ZooDebug.HeadingWrite("ZooTrialSub.Save() : Exception catch");
                return;
            }
        }
    }    // end of class ZooTrialSub
}    // end of namespace TorleVan
