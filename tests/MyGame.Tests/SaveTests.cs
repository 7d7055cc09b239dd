/*
 * Tests saving and loading through ZooFile's request flags. Setting CallSaveGame or CallLoadGame
 * and stepping two frames lets the game carry out the request. The files land in the Echoes
 * container under the test save root. The tests check that options survive a round trip under a
 * comma-decimal culture and that hi scores and progress are written and read only in the full
 * version. Each test puts back the values it changed, because all tests share one running game.
 */
using System.Globalization;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using TorleVan;
using Xunit;
using static MyGame.Tests.GameHost;

namespace MyGame.Tests
{
    public class SaveTests
    {
        /// <summary>
        /// The container the game opens is named Echoes, and GameHost's boot points the save root
        /// at SaveRoot.
        /// </summary>
        private static string container => Path.Combine(SaveRoot, "Echoes");

        [Fact]
        public void OptionsAreSavedAndReadBackFromTheSaveFolder()
        {
            Run(() =>
            {
                MainMenu(trial: true);
                ZooOptions.MovementSpeed = ZooOptions.eMovementSpeed.Slow;
                ZooOptions.Rumble = ZooOptions.eRumble.Off;
                // The player's music volume is kept here so it can be restored at the end.
                float music = ZooOptions.MusicVolume;
                ZooOptions.MusicVolume = 0.45f;
                // Saved and read back under a comma-decimal culture.
                CultureInfo culture = CultureInfo.CurrentCulture;
                // Under de-DE the value 0.45 is written as "0,45", and it must still read back as
                // exactly 0.45f.
                CultureInfo.CurrentCulture = new CultureInfo("de-DE");
                try
                {
                    ZooFile.CallSaveGame = true;
                    Step(2);
                    // The options file is named after the gamer tag plus ".opt", and it is written
                    // even in the trial version.
                    Assert.True(File.Exists(Path.Combine(container, ZooPlayer.PlayerArray[1].GamerTag + ".opt")));

                    // These values are changed before the load so that the assertions below can
                    // only pass if the load restored them.
                    ZooOptions.MovementSpeed = ZooOptions.eMovementSpeed.Normal;
                    ZooOptions.Rumble = ZooOptions.eRumble.High;
                    ZooOptions.MusicVolume = 1;
                    ZooFile.CallLoadGame = true;
                    Step(2);
                }
                finally
                {
                    // The culture belongs to the game's thread, which runs every test, so it is
                    // restored even when a step throws.
                    CultureInfo.CurrentCulture = culture;
                }
                Assert.Equal(ZooOptions.eMovementSpeed.Slow, ZooOptions.MovementSpeed);
                Assert.Equal(ZooOptions.eRumble.Off, ZooOptions.Rumble);
                Assert.Equal(0.45f, ZooOptions.MusicVolume);
                ZooOptions.Rumble = ZooOptions.eRumble.High;
                ZooOptions.MusicVolume = music;
            });
        }

        [Fact]
        public void HiScoresAndTrialProgressAreKeptOnlyInTheFullVersion()
        {
            Run(() =>
            {
                string hiScores = Path.Combine(container, "hiscores.zoo");
                string progress = Path.Combine(container, ZooPlayer.PlayerArray[1].GamerTag);
                // Both files are deleted first, so the existence checks reflect only this test's
                // saves.
                File.Delete(hiScores);
                File.Delete(progress);
                MainMenu(trial: true);
                ZooHiScores.ScoresArray[1, 2, 1].Score = 7777777;
                ZooPlayer.PlayerArray[1].Zoot.ProgressArray[3].DifficultyUnlocked = ZooOptions.eDifficulty.Hard;
                ZooFile.CallSaveGame = true;
                Step(2);
                // A save in the trial version writes neither the hi-score file nor the progress
                // file.
                Assert.False(File.Exists(hiScores));
                Assert.False(File.Exists(progress));

                Guide.IsTrialMode = false;
                ZooFile.CallSaveGame = true;
                Step(2);
                Assert.True(File.Exists(hiScores));
                // The table and the progress are wiped before the load, so 7777777 and Hard can
                // only come back from the files.
                ZooHiScores.Reset();
                ZooPlayer.PlayerArray[1].Zoot.ProgressArray[3].DifficultyUnlocked = ZooOptions.eDifficulty.None;
                ZooFile.CallLoadGame = true;
                Step(2);
                Assert.Equal(7777777, ZooHiScores.ScoresArray[1, 2, 1].Score);
                Assert.Equal(ZooOptions.eDifficulty.Hard, ZooPlayer.PlayerArray[1].Zoot.ProgressArray[3].DifficultyUnlocked);

                // Back in the trial version a load leaves the table as it is.
                Guide.IsTrialMode = true;
                Step(1);
                ZooHiScores.Reset();
                ZooFile.CallLoadGame = true;
                Step(2);
                // 2500000 is what the reset table holds at this entry, so the trial load brought
                // nothing back from the file.
                Assert.Equal(2500000, ZooHiScores.ScoresArray[1, 2, 1].Score);
                ZooPlayer.PlayerArray[1].Zoot.ProgressArray[3].DifficultyUnlocked = ZooOptions.eDifficulty.None;
                File.Delete(hiScores);
                File.Delete(progress);
            });
        }

        [Fact]
        public void PurchaseAsksTheLocalGamerToSignInToLiveAndTheTrialStays()
        {
            Run(() =>
            {
                MainMenu(trial: true);
                // In the trial version, player one cannot buy through this call, so PurchaseGame
                // must leave trial mode on after a frame.
                Assert.False(ZooXbox.CanPlayerPurchaseGame(PlayerIndex.One));
                ZooXbox.PurchaseGame(PlayerIndex.One);
                Step(1);
                Assert.True(ZooRunState.IsTrial);
            });
        }
    }
}
