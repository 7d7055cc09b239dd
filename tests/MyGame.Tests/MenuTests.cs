/*
 * Drives the menus by tapping keys and checks where each tap leads. Each test first returns to row
 * 1 of the main menu with MainMenu, moves with down, selects with Space and goes back with Back.
 * It reads the menu on show and private menu fields by reflection. Rows counted from row 1 are:
 * options at row 4, hi scores 5, zoots 6, instructions 7, credits 8 and exit 9. Tests share one
 * running game, so each one sets up the state it needs rather than relying on earlier tests.
 */
using System;
using Microsoft.Xna.Framework.Input;
using TorleVan;
using Xunit;
using static MyGame.Tests.GameHost;
using RunState = TorleVan.ZooRunState.RunState;
using MenuList = TorleVan.ZooMenu.MenuList;

namespace MyGame.Tests
{
    public class MenuTests
    {
        /// <summary>
        /// Each Tap waits out the repeat delay, so every tap moves exactly one row.
        /// </summary>
        private static void down(int rows)
        {
            for (int i = 0; i < rows; i++) Tap(Keys.Down);
        }

        [Fact]
        public void BootPlaysIntroAndTitleThenEnterClaimsThePadForTheMainMenu()
        {
            Run(() =>
            {
                // BootStates holds each state in the order boot reached it, and its last entry is
                // the state left after Enter was tapped on the welcome screen.
                Assert.Equal(new[] { RunState.TorleVanIntro, RunState.GameTitle, RunState.TorleVanWelcome, RunState.MainMenu }, BootStates);
                // Claiming the pad signs the player in under the user name of the operating
                // system, selects the 360 pad and opens a storage device.
                Assert.Equal(Environment.UserName, ZooPlayer.PlayerArray[1].GamerTag);
                Assert.Equal(ZooInput.InputDevices.Joypad360, ZooInput.ControllerType);
                Assert.NotNull(ZooFile.StorageDevice);
            });
        }

        [Fact]
        public void BackOnTheMainMenuReturnsToWelcomeAndStartComesBack()
        {
            Run(() =>
            {
                MainMenu();
                Tap(Keys.Back);
                Assert.Equal(RunState.TorleVanWelcome, ZooRunState.CurrentState);
                // After Enter, two more frames are needed for the welcome screen to hand over to
                // the main menu.
                Tap(Keys.Enter);
                Step(2);
                Assert.Equal(RunState.MainMenu, ZooRunState.CurrentState);
                Assert.Equal(MenuList.Main, menu());
            });
        }

        [Fact]
        public void ExitRowShowsTheExitScreenFadingTheLastFrame()
        {
            Run(() =>
            {
                MainMenu();
                // Eight rows down from row 1 is the exit row, row 9.
                down(8);
                Tap(Keys.Space);
                Assert.Equal(RunState.TorleVanExit, ZooRunState.CurrentState);
                // Three drawn 20 ms frames pass; the exit screen's private state is then read by
                // reflection, and 2 is the value expected at this point.
                Step(3, 20, true);
                // Captured and fading, not yet gone: the program ends only after the fade and hold.
                Assert.Equal(2, (int)typeof(TorleVanExit).GetField("state", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(ZooRunState.BZExit));
            });
        }

        [Fact]
        public void MainMenuOpensEachPageAndBackReturns()
        {
            Run(() =>
            {
                MenuList[] pages = { MenuList.Options, MenuList.HiScores, MenuList.Zoots, MenuList.Instructions, MenuList.Credits };
                for (int i = 0; i < pages.Length; i++)
                {
                    MainMenu();
                    // Page i sits 3 + i rows below row 1, so options is reached with 3 taps and
                    // credits with 7.
                    down(3 + i);
                    Tap(Keys.Space);
                    Assert.Equal(pages[i], menu());
                    Tap(Keys.Back);
                    Assert.Equal(MenuList.Main, menu());
                    Assert.Equal(RunState.MainMenu, ZooRunState.CurrentState);
                }
            });
        }

        [Fact]
        public void InstructionsOpenAPageTurnPagesAndClose()
        {
            Run(() =>
            {
                MainMenu();
                down(6);
                // The first Space opens the instructions menu, and the second opens the topic on
                // its first row, which is page 1.
                Tap(Keys.Space);
                Tap(Keys.Space);
                Assert.Equal(1, Private<int>(typeof(ZooMenu), "currentInstruction"));
                Tap(Keys.Right);
                Tap(Keys.Right);
                Assert.Equal(3, Private<int>(typeof(ZooMenu), "currentInstruction"));
                Tap(Keys.Left);
                Assert.Equal(2, Private<int>(typeof(ZooMenu), "currentInstruction"));
                // Back closes the page, which resets the page number to 0 while the instructions
                // menu stays open.
                Tap(Keys.Back);
                Assert.Equal(0, Private<int>(typeof(ZooMenu), "currentInstruction"));
                Assert.Equal(MenuList.Instructions, menu());

                // The mode topics open their pages in list order: asteroid belt 9, meteor storm 10.
                down(8);
                Tap(Keys.Space);
                Assert.Equal(9, Private<int>(typeof(ZooMenu), "currentInstruction"));
                Tap(Keys.Back);
                down(1);
                Tap(Keys.Space);
                Assert.Equal(10, Private<int>(typeof(ZooMenu), "currentInstruction"));
            });
        }

        [Fact]
        public void HiScoreBrowserWrapsModesAndDifficulties()
        {
            Run(() =>
            {
                MainMenu();
                down(4);
                // Modes run from 1 to 6 and wrap at both ends: Left from 1 gives 6, and Right from
                // 6 gives 1 again.
                Tap(Keys.Space);
                Assert.Equal(1, ZooHiScores.DisplayGameMode);
                Tap(Keys.Left);
                Assert.Equal(6, ZooHiScores.DisplayGameMode);
                Tap(Keys.Right);
                Assert.Equal(1, ZooHiScores.DisplayGameMode);
                // Down moves to the difficulty row, where one Right must leave difficulty 3; the
                // drawn frame then renders the browser with that choice.
                Tap(Keys.Down);
                Tap(Keys.Right);
                Assert.Equal(3, ZooHiScores.DisplayDifficulty);
                Step(1, 20, true);
            });
        }

        [Fact]
        public void OptionsChangeAtOnceAndYResetsThem()
        {
            Run(() =>
            {
                MainMenu();
                down(3);
                // MainMenu has set the speed to Normal, so one Right on the options' first row
                // makes it Fast straight away, with no confirm step, and Y sets it back to Normal.
                Tap(Keys.Space);
                Tap(Keys.Right);
                Assert.Equal(ZooOptions.eMovementSpeed.Fast, ZooOptions.MovementSpeed);
                Tap(Keys.Y);
                Assert.Equal(ZooOptions.eMovementSpeed.Normal, ZooOptions.MovementSpeed);
            });
        }

        [Fact]
        public void TrialVersionWontStartALockedModeWithA()
        {
            Run(() =>
            {
                // In the trial version, Down, Right and Up change the mode on row 2 and return to
                // row 1; Space there must not leave the main menu.
                MainMenu(trial: true);
                Tap(Keys.Down);
                Tap(Keys.Right);
                Tap(Keys.Up);
                Tap(Keys.Space);
                Assert.Equal(RunState.MainMenu, ZooRunState.CurrentState);
                // Enter does start a run, and the mode the run starts in must be TimeAttack.
                Tap(Keys.Enter);
                Step(2);
                Assert.Equal(RunState.Game, ZooRunState.CurrentState);
                Assert.Equal(ZooGame.ZooGameMode.TimeAttack, ZooGame.CurrentMode);
                MainMenu();
                Tap(Keys.Down);
                Tap(Keys.Left);
            });
        }
    }
}
