/*
 * Drives the game end to end through the GameHost helpers, one scenario per test, each inside Run.
 * StartRun begins a run in a chosen mode and returns the player; Play, Step, Tap and Hold then
 * advance time or feed keys. Assertions read the run state, the menu, the actors, player 1's trial
 * progress and the high-score table directly. Play's argument counts level time in milliseconds:
 * the three-minute and ninety-second tests reach 180000 and 91000 with it. The die helper ends any
 * run the same way and hands back the rank the table gave it.
 */
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using TorleVan;
using Xunit;
using static MyGame.Tests.GameHost;
using Mode = TorleVan.ZooGame.ZooGameMode;
using RunState = TorleVan.ZooRunState.RunState;
using Trial = TorleVan.ZooTrial.TrialNames;

namespace MyGame.Tests
{
    public class GameTests
    {
        /// <summary>
        /// Reads player 1's progress entry for one trial, indexed by the enum's integer value.
        /// </summary>
        private static int score(Trial trial) => ZooPlayer.PlayerArray[1].Zoot.ProgressArray[(int)trial].CurrentScore;

        /// <summary>Ends the run with a fatal hit, plays out the explosions, and returns the rank.</summary>
        private static int die(ZooPlayer.ZooPlayerSub player)
        {
            // Lives at 1, Indes cleared and energy drained by 100 make the next hit final whatever
            // the mode's starting lives, so the GameOver check below holds in every mode.
            player.Lives = 1;
            player.Indes = false;
            player.ChangeEnergy(-100);
            ZooGame.PlayerHit(ZooMActor.MEntityAsteroidSmall);
            Assert.Equal(RunState.GameOver, ZooRunState.CurrentState);
            // The 3200 played here lets the run finish its end sequence before the rank is read; a
            // run that did not reach the table gives -999, as the second run in the ranking test
            // shows.
            Play(3200, true);
            return ZooGame.HiScorePosition;
        }

        [Theory]
        [InlineData(Mode.MainGame)]
        [InlineData(Mode.TimeAttack)]
        [InlineData(Mode.Survivor)]
        [InlineData(Mode.ClassicAsteroids)]
        [InlineData(Mode.AsteroidBelt)]
        [InlineData(Mode.MeteorStorm)]
        public void EachModeSpawnsDrawsItsHudAndEndsInTheResult(Mode mode)
        {
            Run(() =>
            {
                ZooPlayer.ZooPlayerSub player = StartRun(mode);
                // A shield timer far longer than the 4000 of play keeps the run in Game state for
                // the checks that follow.
                player.ShieldTimer = 100000;
                Play(4000, true);
                Assert.Equal(RunState.Game, ZooRunState.CurrentState);
                Assert.True(ZooActor.EntityQty > 0);
                // ClassicAsteroids is expected to start with 3 lives and weapon 0; every other
                // mode starts with 1 and 1.
                Assert.Equal(mode == Mode.ClassicAsteroids ? 3 : 1, player.Lives);
                Assert.Equal(mode == Mode.ClassicAsteroids ? 0 : 1, player.Weapon);

                die(player);
                // From the result, Space must lead back to the main menu in every mode.
                Tap(Keys.Space);
                Assert.Equal(RunState.MainMenu, ZooRunState.CurrentState);
            });
        }

        [Fact]
        public void FiringAtAnAsteroidScoresAndCountsTheKill()
        {
            Run(() =>
            {
                ZooPlayer.ZooPlayerSub player = StartRun(Mode.MainGame);
                // Clearing the field leaves only the stopped target asteroid, so any score must
                // come from hitting it.
                ZooActor.DeleteAll();
                ZooMEmitter.Activate(ZooMEmitter.EmitterAsteroidMedium, player.Position + new Vector2(0, -250), 0f);
                ZooActor.ActorArray[ZooMEmitter.LastEmitterActor].SpeedSet(0);
                Hold(Keys.I, 40);
                Assert.True(player.Score > 0);
                // ScoreString has to track Score as its plain decimal text.
                Assert.Equal(player.Score.ToString(), player.ScoreString);
                Assert.True(score(Trial.i_see_dead_people) > 0);
            });
        }

        [Fact]
        public void ARunOnTheTableGetsItsRankAndTheEndOfGameTable()
        {
            Run(() =>
            {
                ZooPlayer.ZooPlayerSub player = StartRun(Mode.MeteorStorm);
                // 3000000 at multiplier 4 is expected to take first place in the MeteorStorm
                // table; the multiplier is stored as the entry's ExtraText "4".
                player.Score = 3000000;
                player.ScoreMultiplier = 4;
                Step(1);
                Assert.Equal(1, die(player));
                Assert.Equal(player.GamerTag, ZooHiScores.ScoresArray[(int)Mode.MeteorStorm, 2, 1].Name);
                Assert.Equal("4", ZooHiScores.ScoresArray[(int)Mode.MeteorStorm, 2, 1].ExtraText);
                Tap(Keys.Space);
                // A ranked run goes from the result to the end-of-game table, while the unranked
                // second run goes straight to the main menu.
                Assert.Equal(ZooMenu.MenuList.HiScoresEOG, menu());

                player = StartRun(Mode.MeteorStorm);
                Assert.Equal(-999, die(player));
                Tap(Keys.Space);
                Assert.Equal(ZooMenu.MenuList.Main, menu());
                // Reset is called after the entries this test placed.
                ZooHiScores.Reset();
            });
        }

        [Fact]
        public void TimeAttackCostsPointsForHitsAndEndsAtThreeMinutes()
        {
            Run(() =>
            {
                ZooPlayer.ZooPlayerSub player = StartRun(Mode.TimeAttack);
                player.Score = 10000;
                player.Indes = false;
                player.ChangeEnergy(-3);
                // In TimeAttack a medium asteroid hit leaves energy at 100 and takes 300 points:
                // 10000 becomes 9700.
                ZooGame.PlayerHit(ZooMActor.MEntityAsteroidMedium);
                Assert.Equal(100, player.Energy);
                Assert.Equal(9700, player.Score);

                player.ShieldTimer = 1000000;
                // This stops 4000 before the 180000 limit, so the run is still going; the next
                // 4100 crosses it and the run ends with its one life intact.
                Play(176000 - ZooTime.LevelTime);
                Assert.Equal(RunState.Game, ZooRunState.CurrentState);
                Play(4100);
                Assert.Equal(RunState.GameOver, ZooRunState.CurrentState);
                Assert.Equal(1, player.Lives);

                // The run's score stands: an asteroid on the ship after the end costs nothing.
                int score = player.Score = 10000;
                // With the shield off and a stopped asteroid placed on the ship, a deduction would
                // show up after one step if the finished run still took hits.
                player.ShieldActive = false;
                ZooMEmitter.Activate(ZooMEmitter.EmitterAsteroidMedium, player.Position, 0f);
                ZooActor.ActorArray[ZooMEmitter.LastEmitterActor].SpeedSet(0);
                Step(1);
                Assert.Equal(score, player.Score);
            });
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void TheTrialVersionEndsClassicAfterNinetySeconds(bool trial)
        {
            Run(() =>
            {
                ZooPlayer.ZooPlayerSub player = StartRun(Mode.ClassicAsteroids, trial);
                player.ShieldTimer = 1000000;
                // Playing to 86000 and then 5000 more reaches 91000; only the trial build is
                // expected to have ended the run by then.
                Play(86000 - ZooTime.LevelTime);
                Assert.Equal(RunState.Game, ZooRunState.CurrentState);
                Play(5000);
                Assert.Equal(trial ? RunState.GameOver : RunState.Game, ZooRunState.CurrentState);
            });
        }

        [Fact]
        public void SurvivorIsScoredByTheTimeSurvived()
        {
            Run(() =>
            {
                ZooPlayer.ZooPlayerSub player = StartRun(Mode.Survivor);
                player.ShieldTimer = 1000000;
                // Playing to 21000 of level time; that time, not points, is what the Survivor
                // table is expected to record for rank 9.
                Play(21000 - ZooTime.LevelTime);
                int survived = ZooTime.LevelTime;
                Assert.Equal(9, die(player));
                Assert.Equal(survived, ZooHiScores.ScoresArray[(int)Mode.Survivor, 2, 9].Score);
                ZooHiScores.Reset();
            });
        }

        [Fact]
        public void ClassicLevelsUpWhenTheWaveIsClearedAndAHitCostsALife()
        {
            Run(() =>
            {
                ZooPlayer.ZooPlayerSub player = StartRun(Mode.ClassicAsteroids);
                Step(1);
                // A classic run starts with four asteroids; once they are cleared, two steps move
                // to level 2 with five.
                Assert.Equal(4, ZooActor.EntityQty);
                ZooActor.DeleteAll();
                Step(2);
                Assert.Equal(2, player.Level);
                Assert.Equal(5, ZooActor.EntityQty);

                // Past the 5 s of invulnerability, the first asteroid to touch the ship takes a life.
                Play(2200);
                Assert.False(player.Indes);
                ZooActor.DeleteAll();
                // A large classic asteroid is dropped directly onto the ship; the hit costs one of
                // three lives and enters LostLife rather than ending the run.
                ZooMEmitter.Activate(ZooMEmitter.EmitterClassicAsteroidLarge, player.Position, 0);
                Step(2);
                Assert.Equal(RunState.LostLife, ZooRunState.CurrentState);
                Assert.Equal(2, player.Lives);
            });
        }

        [Fact]
        public void KillsAndHitsFeedTheRunningModesTrials()
        {
            Run(() =>
            {
                StartRun(Mode.MainGame);
                // In MainGame, creating a planet counts toward carbon_footprint and a hit toward
                // masochistic_tendencies, while the_sauceror stays at 0 until a saucer appears in
                // a Classic run.
                ZooGame.CreatePowerup(ZooMActor.MEntityPlanet, new Vector2(500, 500));
                ZooGame.PlayerHit(ZooMActor.MEntityAsteroidSmall);
                Assert.Equal(1, score(Trial.carbon_footprint));
                Assert.Equal(1, score(Trial.masochistic_tendencies));
                Assert.Equal(0, score(Trial.the_sauceror));

                ZooPlayer.ZooPlayerSub player = StartRun(Mode.ClassicAsteroids);
                ZooGame.CreatePowerup(ZooMActor.MEntitySaucer, new Vector2(500, 500));
                Assert.Equal(1, score(Trial.the_sauceror));
                // In a Classic run we_come_in_peace is expected to be closed for the rest of the
                // game.
                Assert.False(player.Zoot.ProgressArray[(int)Trial.we_come_in_peace].IsPossibleThisGame);
            });
        }

        [Fact]
        public void PauseFreezesTheClockAndShowsTheRunsTrials()
        {
            Run(() =>
            {
                StartRun(Mode.Survivor);
                Tap(Keys.Enter);
                Assert.True(ZooRunState.IsPaused);
                // While paused, 1000 of play must leave level time unchanged.
                int frozen = ZooTime.LevelTime;
                Play(1000, true);
                Assert.Equal(frozen, ZooTime.LevelTime);

                Tap(Keys.Down);
                Tap(Keys.Down);
                // Two Downs and Space open the trials list from the pause menu, which should show
                // Survivor's stay_a_while trial.
                Tap(Keys.Space);
                Assert.Equal(ZooMenu.MenuList.Zoots, menu());
                Assert.Equal((int)Trial.stay_a_while, ZooTrial.CurrentZootDisplayIndex);
                Step(1, 20, true);
                // Back leaves the list and Enter unpauses, after which level time moves again.
                Tap(Keys.Back);
                Tap(Keys.Enter);
                Assert.False(ZooRunState.IsPaused);
                Play(1000);
                Assert.True(ZooTime.LevelTime > frozen);
            });
        }

        [Fact]
        public void QuickRestartFromPauseAndFromTheResult()
        {
            Run(() =>
            {
                ZooPlayer.ZooPlayerSub player = StartRun(Mode.MainGame);
                player.Score = 5000;
                Tap(Keys.Enter);
                // Y on the pause menu restarts at once: Game state, not paused, and the same
                // player object back at score 0.
                Tap(Keys.Y);
                Assert.Equal(RunState.Game, ZooRunState.CurrentState);
                Assert.False(ZooRunState.IsPaused);
                Assert.Equal(0, player.Score);

                player.Score = 5000;
                Play(3100);
                die(player);
                // Y on the result also restarts, resetting the score that die left behind.
                Tap(Keys.Y);
                Assert.Equal(RunState.Game, ZooRunState.CurrentState);
                Assert.Equal(0, player.Score);
            });
        }

        [Fact]
        public void EndGameFromPauseReturnsToTheMainMenuWithoutSaving()
        {
            Run(() =>
            {
                string options = Path.Combine(SaveRoot, "Echoes", ZooPlayer.PlayerArray[1].GamerTag + ".opt");
                // Deleting the options file first means its absence afterwards proves ending from
                // pause wrote nothing.
                File.Delete(options);
                StartRun(Mode.AsteroidBelt);
                Tap(Keys.Enter);
                // Four Downs reach the pause menu's end-game entry, which Space selects; the mode
                // is expected to return to None.
                for (int i = 0; i < 4; i++) Tap(Keys.Down);
                Tap(Keys.Space);
                Assert.Equal(RunState.MainMenu, ZooRunState.CurrentState);
                Assert.Equal(ZooGame.ZooGameMode.None, ZooGame.CurrentMode);
                Assert.False(File.Exists(options));
            });
        }
    }
}
