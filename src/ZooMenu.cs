/*
 * Runs a static, gamepad-driven menu system. Initialize fills fixed-size tables of menus,
 * categories and options through the create helpers, which share the cursor fields menu, category
 * and option, so each menu must be declared before its categories and each category before its
 * options. Each frame, Update reads player one's pad into input flags, copies ZooOptions into the
 * matching categories, moves the selection and changes values, and acts on a selection by
 * switching menus or setting the run state. At the end of the frame it writes the chosen values
 * back to ZooOptions and ZooHiScores. Draw renders the current menu from the same tables and needs
 * the textures that LoadContent loads.
 */
#region Using Statements
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;
#endregion



namespace TorleVan
{
    /// <summary>
    /// All state is static and shared, so one menu is active at a time. Category positions,
    /// category indexes and option indexes all start at 1.
    /// </summary>
    public static class ZooMenu
    {
        #region Declarations

        /// <summary>
        /// Draw sets this for each row before calling DrawArrow, DrawButton and DrawSlider.
        /// DrawButton and DrawSlider read it as their tint instead of taking a colour parameter, so
        /// it must be set before either is called.
        /// </summary>
        private static Color freeColour;
        // Menu lists
        public enum MenuList { None, Pause, Main, HiScores, HiScoresEOG, Instructions, Zoots, Credits, Options };

        /// <summary>
        /// Starts at the enum's zero value, None, until Update's first frame switches it to Main.
        /// </summary>
        private static MenuList currentMenu;
        /// <summary>
        /// One-based position of the highlighted row within the current menu's CategoryList,
        /// clamped to 1..CategoryQty by the up/down handlers.
        /// </summary>
        private static int currentMenuCategory;
        /// <summary>
        /// categoryArray index resolved from currentMenuCategory each frame. It is compared with
        /// the cat fields to decide what a selection does.
        /// </summary>
        private static int currentCategory;

        /// <summary>
        /// One menu: its title, how many rows it has, and CategoryList, which maps each one-based
        /// row position to a categoryArray index.
        /// </summary>
        public class MenuNameList
        {
            public string Name;
            public int CategoryQty;
            public int[] CategoryList;
            public MenuNameList()
            {
                // Eleven slots so positions 1 to 10 can be used directly. The Instructions menu
                // has ten rows and fills every usable slot.
                CategoryList = new int[10 + 1];
                for (int c = 0; c <= 10 - 1; c++)
                {
                    CategoryList[c] = 0;
                }
            }
        }

        /// <summary>
        /// Button categories step through labelled options; slider categories hold a float inside
        /// SliderRange.
        /// </summary>
        public enum MenuCategoryType { Button, Slider };

        /// <summary>
        /// One selectable row. Button rows use OptionQty, CurrentOption and DefaultOption, all
        /// one-based into optionArray. Slider rows use SliderRange, SliderStep and the slider
        /// values.
        /// </summary>
        public class MenuCategoryList
        {
            public MenuCategoryType CategoryType;
            public string Heading;

            // button
            public int OptionQty;
            /// <summary>
            /// Stays 0 only until the first option is added or for a slider. Draw then reads
            /// optionArray[cat, 0], whose label and tip are blank.
            /// </summary>
            public int CurrentOption;
            public int DefaultOption;

            // sliders
            public ZooRange SliderRange;
            /// <summary>
            /// Overwritten by createSliderCategory; the 1f default applies only to a slider built
            /// some other way.
            /// </summary>
            public float SliderStep;
            public float CurrentSliderValue;
            public float DefaultSliderValue;

            /// <summary>
            /// Each slot starts as a button with a 0 to 100 range until a create helper
            /// reconfigures it.
            /// </summary>
            public MenuCategoryList()
            {
                CategoryType = MenuCategoryType.Button;
                SliderRange = new ZooRange(0, 100);
                SliderStep = 1f;
            }
        }

        /// <summary>
        /// Label is drawn on the button; Tip is drawn near the bottom of the screen while its
        /// category is highlighted.
        /// </summary>
        public class MenuOptionList
        {
            public string Label;
            public string Tip;

            public MenuOptionList()
            {
            }
        }

        /// <summary>
        /// Indexed by (int)MenuList, so its nine enum values fit the eleven slots. Slot 0 belongs
        /// to None and keeps its blank name.
        /// </summary>
        private static MenuNameList[] menuArray = new MenuNameList[10 + 1];
        /// <summary>
        /// Slot 0 is never configured because createButtonCategory and createSliderCategory
        /// increment category before writing. Initialize uses 30 of the remaining 50 slots.
        /// </summary>
        private static MenuCategoryList[] categoryArray = new MenuCategoryList[50 + 1];
        /// <summary>
        /// Indexed as [category, option]. Option numbers start at 1, so each category can hold up
        /// to ten options; the mode category uses six.
        /// </summary>
        private static MenuOptionList[,] optionArray = new MenuOptionList[50 + 1, 10 + 1];

        // movement delay
        private static ZooTimer movementDelay = new ZooTimer();
        /// <summary>
        /// Horizontal slide distance in pixels for the rows. Update reduces it by 50 per frame, so
        /// the full 1000 slides in over 20 frames. Draw pushes odd rows right and even rows left by
        /// this amount.
        /// </summary>
        private static int menuOffset = 1000;

        // input variables
        private static bool inputUp;
        /// <summary>
        /// All input flags are cleared and rebuilt by InputUpdate every frame. Handlers clear
        /// inputBack after using it so that no later check in the same frame acts on it again.
        /// </summary>
        private static bool inputDown;
        private static bool inputLeft;
        private static bool inputRight;
        private static bool inputSelect;
        private static bool inputBack;
        private static bool inputX;
        private static bool inputY;

        // textures
        private static Texture2D titleTexture;
        /// <summary>
        /// All textures are assigned in LoadContent; Draw and its helpers read them without checks.
        /// </summary>
        private static Texture2D creditsTexture;
        private static Texture2D buttonTexture;
        private static Texture2D sliderTexture;
        private static Texture2D arrowTexture;
        private static Texture2D isRestrictedTexture;
        private static Texture2D isLockedTexture;

        // sounds
        private static ZooMaster soundMove = new ZooMaster();
        /// <summary>
        /// Named in Initialize and run through ZooMaster.Interpret by Interpret before their IDs
        /// are passed to ZooSound.Play.
        /// </summary>
        private static ZooMaster soundSelect = new ZooMaster();

        // graphics
        private static int instructionsQty = 10;
        /// <summary>
        /// 0 means the instructions list is shown. Values 1..instructionsQty select a full-screen
        /// page from the instructions array, whose slot 0 stays empty.
        /// </summary>
        private static int currentInstruction = 1;
        private static Texture2D[] instructions = new Texture2D[instructionsQty + 1];

        // create menus
        private static int menu;
        /// <summary>
        /// Cursors used only while building menus. category is never reset, so every new category
        /// takes the next free slot across all menus, while option restarts at 0 for each new
        /// category.
        /// </summary>
        private static int category;
        private static int option;
        /// <summary>
        /// Return target for backMenu, recorded by ChangeMenu. Only one level is kept, not a full
        /// history.
        /// </summary>
        private static MenuList lastMenu;
        private static int lastCat;

        // main menu
        private static int catExit;
        /// <summary>
        /// Each cat field holds the categoryArray index returned by a create helper. Update
        /// compares currentCategory with these to dispatch a selection.
        /// </summary>
        private static int catStart;
        private static int catGameMode;
        private static int catDifficulty;
        private static int catHiScores;
        private static int catCredits;
        private static int catInstructions;

        // pause screen
        private static int catResume;
        private static int catEndGame;

        // options screen
        private static int catOptions;
        private static int catScreenShake;
        private static int catScreenFlash;
        private static int catMusicVol;
        private static int catSoundVol;
        private static int catRumble;
        private static int catPauseOptions;
        private static int catMovementSpeed;

        // high scores screen
        private static int catHiScoreGameMode;
        private static int catHiScoreDifficulty;

        // zoots
        private static int catZoots;

        // instructions
        private static int catInstructionsControls;
        private static int catInstructionsDisplay;
        private static int catInstructionsScores;
        private static int catInstructionsZoots;
        private static int catInstructionsEchoes;
        private static int catInstructionsTimeAttack;
        private static int catInstructionsSurvivor;
        private static int catInstructionsClassic;
        private static int catInstructionsMeteorStorm;
        private static int catInstructionsAsteroidBelt;
        #endregion

        #region Initialize

        /// <summary>
        /// Fills every slot of all three tables, including the unused index 0 and the extra +1
        /// slots, with blank objects. Lookups in Update and Draw therefore never hit null, even for
        /// unconfigured indexes. The loops use &lt;= to cover each array's full length.
        /// </summary>
        static ZooMenu()
        {
            int c;
            for (c = 0; c <= 10; c++)
            {
                menuArray[c] = new MenuNameList();
                menuArray[c].Name = "";
            }
            for (c = 0; c <= 50; c++)
            {
                categoryArray[c] = new MenuCategoryList();
                categoryArray[c].Heading = "";

                for (int c2 = 0; c2 <= 10; c2++)
                {
                    optionArray[c, c2] = new MenuOptionList();
                    optionArray[c, c2].Label = "";
                    optionArray[c, c2].Tip = "";
                }
            }
        }

        /// <summary>
        /// Must run once before Update, which indexes categoryArray with the cat fields set here.
        /// Call order builds the structure: createMenu picks the target menu, each category helper
        /// appends a row to it, and each createOption adds to the most recently created category.
        /// Moving a createOption line therefore moves that option to a different category.
        /// </summary>
        public static void Initialize()
        {
            soundMove.Name = "sound_mouseover";
            soundSelect.Name = "sound_mouseclick";

            #region Main Menu
            createMenu(MenuList.Main, "main menu");
            catStart = createButtonCategory("");
            createOption("start", "shoot stuff!!!");
            // Update casts the chosen option number straight to ZooGame.ZooGameMode, so the order
            // of these six options must follow that enum's numbering. Passing true marks echoes as
            // the default, so CurrentOption and DefaultOption start at 1.
            catGameMode = createButtonCategory("mode");
            createOption("echoes", "10 levels, multiple weapons, powerups and stuff", true);
            createOption("time attack", "just 3 minutes to score high");
            createOption("survivor", "forget scores, just survive as long as you can");
            createOption("classic", "just classic asteroids & the occasional saucer");
            createOption("asteroid belt", "battle unrelenting snakes of asteroids");
            createOption("meteor storm", "fend off ever increasing waves of meteors");
            // The option number is cast directly to ZooOptions.eDifficulty. Here normal is option
            // 2 and the default.
            catDifficulty = createButtonCategory("difficulty");
            createOption("easy", "nobody will ever know");
            createOption("normal", "for the distinctly average", true);
            createOption("hard", "in your dreams");
            createOption("insane", "JalteRex takes no prisoners");
            catOptions = createButtonCategory("");
            createOption("options", "fiddle with things");
            catHiScores = createButtonCategory("");
            createOption("high scores", "feel inferior");
            catZoots = createButtonCategory("");
            createOption("zoo trials", "are you up to the challenge?");
            catInstructions = createButtonCategory("");
            createOption("instructions", "what, when, where and how...");
            catCredits = createButtonCategory("");
            createOption("credits", "who cares?");
            catExit = createButtonCategory("");
            createOption("exit", "go and play something more interesting...");
            #endregion

            #region High Scores
            createMenu(MenuList.HiScores, "high scores");
            // Update copies the CurrentOption values of the main menu's mode and difficulty into
            // these two categories, so their option order must match the main menu's.
            catHiScoreGameMode = createButtonCategory("mode");
            createOption("echoes", "");
            createOption("time attack", "");
            createOption("survivor", "");
            createOption("classic", "");
            createOption("asteroid belt", "");
            createOption("meteor storm", "");
            catHiScoreDifficulty = createButtonCategory("difficulty");
            createOption("easy", "");
            createOption("normal", "");
            createOption("hard", "");
            createOption("insane", "");
            #endregion

            #region End Game dummy menu
            // No rows are created, so CategoryQty stays 0. Update handles only select on this
            // menu, returning to Main.
            createMenu(MenuList.HiScoresEOG, "high scores");
            #endregion

            #region Options
            createMenu(MenuList.Options, "options");
            // The option number is cast directly to eMovementSpeed with no offset. Normal, option
            // 2, is the default.
            catMovementSpeed = createButtonCategory("ship speed");
            createOption("slow", "drive like your granny");
            createOption("normal", "use the force", true);
            createOption("fast", "reactions of the JalteRex");
            // Option numbers are one higher than eRumble values: Update adds 1 when reading and
            // subtracts 1 when writing, so off, option 1, stands for value 0.
            catRumble = createButtonCategory("rumble");
            createOption("off", "spare my delicate hands");
            createOption("low", "massage me nice and slow");
            createOption("high", "vibration white finger", true);
            // The current ZooOptions volume at Initialize time, clamped into 0..1, becomes both
            // the starting value and the default restored by Y. A 0.005 step gives 200 steps
            // across the range.
            catMusicVol = createSliderCategory("music volume", 0f, 1f, 0.005f, ZooOptions.MusicVolume);
            catSoundVol = createSliderCategory("sound volume", 0f, 1f, 0.005f, ZooOptions.SoundVolume);
            // Like rumble, off and on are options 1 and 2 and map to eScreenShake values 0 and 1.
            catScreenShake = createButtonCategory("screen shake");
            createOption("off", "hangover cure");
            createOption("on", "rock my world", true);
            catScreenFlash = createButtonCategory("screen flash");
            createOption("off", "my eyes!");
            createOption("on", "blind me", true);
            #endregion

            #region Pause
            createMenu(MenuList.Pause, "pause");
            // A new pause menu starts with category still counting from the options menu, so its
            // rows take fresh slots.
            catResume = createButtonCategory("");
            createOption("resume", "get back to the action");
            catPauseOptions = createButtonCategory("");
            createOption("options", "fiddle with things");
            // Adds the main menu's existing zoo trials and instructions rows to the pause menu
            // without copying them. The same categoryArray entries are used, so selection code and
            // current options are shared by both menus.
            addCategory(catZoots);
            addCategory(catInstructions);
            catEndGame = createButtonCategory("");
            createOption("end game", "return to main menu");
            #endregion

            #region Instructions
            // These ten rows fill every usable position in CategoryList. The heading on the echoes
            // row is drawn above it, opening the game-mode group.
            createMenu(MenuList.Instructions, "instructions");
            catInstructionsControls = createButtonCategory("");
            createOption("controls", "what sticks to waggle & buttons to press");
            catInstructionsDisplay = createButtonCategory("");
            createOption("HUD & display", "what does that number mean then?");
            catInstructionsScores = createButtonCategory("");
            createOption("scores & powerups", "know your enemy");
            catInstructionsZoots = createButtonCategory("");
            createOption("what are zoo trials?", "zoot! zoot! zoot!");
            catInstructionsEchoes = createButtonCategory("game modes explained");
            createOption("echoes mode", "the basics of playing echoes mode");
            catInstructionsTimeAttack = createButtonCategory("");
            createOption("time attack mode", "how to score big at time attack");
            catInstructionsSurvivor = createButtonCategory("");
            createOption("survivor mode", "the survivor mode survival guide");
            catInstructionsClassic = createButtonCategory("");
            createOption("classic mode", "when I was a lad...");
            catInstructionsAsteroidBelt = createButtonCategory("");
            createOption("asteroid belt mode", "are instructions really necessary?");
            catInstructionsMeteorStorm = createButtonCategory("");
            createOption("meteor storm mode", "you know nobody ever reads instructions.  nobody!");
            #endregion
        }

        #endregion

        #region LoadContent

        /// <summary>
        /// Page files are numbered from 1, matching the instructions slots 1..instructionsQty that
        /// Update and Draw index.
        /// </summary>
        public static void LoadContent(ContentManager content)
        {
            titleTexture = content.Load<Texture2D>(@"images//echoes");
            creditsTexture = content.Load<Texture2D>(@"images//credits");
            for (int c = 1; c <= instructionsQty; c++)
            {
                instructions[c] = content.Load<Texture2D>(@"images//instructions_" + c);
            }
            buttonTexture = content.Load<Texture2D>(@"images//menu_button");
            sliderTexture = content.Load<Texture2D>(@"images//menu_slider");
            arrowTexture = content.Load<Texture2D>(@"images//menu_arrow");
            isRestrictedTexture = content.Load<Texture2D>(@"images//menu_isrestricted");
            isLockedTexture = content.Load<Texture2D>(@"images//menu_islocked");
        }

        #endregion

        #region Update/Input/Draw

        /// <summary>
        /// Per-frame order: read input, slide rows, ensure a menu is open, pull current settings
        /// from ZooOptions, apply background effects, handle per-menu navigation and selection,
        /// handle back and purchase, set presence, then push settings back to ZooOptions. Pulling
        /// first and pushing last means any change made this frame is written before the next frame
        /// reads it.
        /// </summary>
        public static void Update()
        {
            InputUpdate();  // from joypad

            // Counts 1000 down to 0 in steps of 50. Because 1000 divides by 50, it lands on 0
            // exactly.
            if (menuOffset > 0)
            {
                menuOffset -= 50;
            }

            // make sure we have at least one menu open
            if (currentMenu == MenuList.None)
            {
                // Covers the first frame, when currentMenu still holds its default None.
                ChangeMenu(MenuList.Main);
            }

            categoryArray[catDifficulty].CurrentOption = (int) ZooOptions.Difficulty;
            // Enum values start at 0 and option numbers at 1. For example, a Rumble value of 2
            // selects option 3.
            categoryArray[catRumble].CurrentOption = (int) ZooOptions.Rumble + 1;
            categoryArray[catScreenShake].CurrentOption = (int) ZooOptions.ScreenShake + 1;
            categoryArray[catScreenFlash].CurrentOption = (int) ZooOptions.ScreenFlash + 1;
            categoryArray[catMusicVol].CurrentSliderValue = ZooOptions.MusicVolume;
            categoryArray[catSoundVol].CurrentSliderValue = ZooOptions.SoundVolume;
            categoryArray[catMovementSpeed].CurrentOption = (int) ZooOptions.MovementSpeed;

            // Background buffer effect, drawn elsewhere. The rectangle is widened by 50 pixels on
            // each side.
            ZooScreen.BufferColor = ZooTime.Colour3;
            ZooScreen.BufferRectangle = new Rectangle(-50, 0, ZooScreen.Size.X + 100, ZooScreen.Size.Y);

            if (ZooScreen.BufferAlpha > 0)
            {
                // Fades by 10 per frame. From 255 it reaches 5 after 25 frames and -5 on the next,
                // after which it stops changing.
                ZooScreen.BufferAlpha -= 10;
            }

            // menu effects
            if (ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].RStick.Force > 0.1f)
            {
                int x = (int)(100f * ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].RStick.Vector.X);
                int y = (int)(100f * ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].RStick.Vector.Y);

                ZooScreen.BufferRectangle = new Rectangle(x, -y, ZooScreen.Size.X - x, ZooScreen.Size.Y + y);
                ZooScreen.BufferAlpha = 255;
            }

            // instructions nav
            if (currentMenu == MenuList.Instructions)
            {
                // While on the list, up/down moves the highlighted row and A opens a page. While a
                // page is shown, left/right turns pages and back returns to the list.
                if (currentInstruction == 0)
                {
                    if (inputUp)
                    {
                        // Clamped, not wrapped: pressing up on row 1 stays on row 1 but still
                        // restarts the delay and plays the move sound.
                        currentMenuCategory = ZooMaths.Clamp(currentMenuCategory - 1, 1, menuArray[(int)currentMenu].CategoryQty);
                        movementDelay.Start(ZooTimer.TimerType.RealTime, 200);
                        ZooSound.Play(soundMove.ID);
                    }
                    if (inputDown)
                    {
                        currentMenuCategory = ZooMaths.Clamp(currentMenuCategory + 1, 1, menuArray[(int)currentMenu].CategoryQty);
                        movementDelay.Start(ZooTimer.TimerType.RealTime, 200);
                        ZooSound.Play(soundMove.ID);
                    }
                    // Resolved every frame so that Draw's tip and highlight follow the row even
                    // when nothing is pressed.
                    currentCategory = menuArray[(int)currentMenu].CategoryList[currentMenuCategory];

                    if (inputSelect)
                    {
                        // These page numbers must match the image order loaded in LoadContent.
                        if (currentCategory == catInstructionsControls) currentInstruction = 1;
                        if (currentCategory == catInstructionsDisplay) currentInstruction = 2;
                        if (currentCategory == catInstructionsScores) currentInstruction = 3;
                        if (currentCategory == catInstructionsZoots) currentInstruction = 4;
                        if (currentCategory == catInstructionsEchoes) currentInstruction = 5;
                        if (currentCategory == catInstructionsTimeAttack) currentInstruction = 6;
                        if (currentCategory == catInstructionsSurvivor) currentInstruction = 7;
                        if (currentCategory == catInstructionsClassic) currentInstruction = 8;
                        if (currentCategory == catInstructionsMeteorStorm) currentInstruction = 10;
                        if (currentCategory == catInstructionsAsteroidBelt) currentInstruction = 9;
                    }
                }
                else
                {
                    // Page turns are clamped to 1..instructionsQty. The explicit IsExpired check
                    // repeats the one in InputUpdate; with the 200 ms delay, holding a direction
                    // turns a page about five times a second.
                    if (movementDelay.IsExpired)
                    {
                        if (inputRight)
                        {
                            currentInstruction = ZooMaths.Clamp(currentInstruction + 1, 1, instructionsQty);
                            movementDelay.Start(ZooTimer.TimerType.RealTime, 200);
                            ZooSound.Play(soundMove.ID);
                        }
                        if (inputLeft)
                        {
                            currentInstruction = ZooMaths.Clamp(currentInstruction - 1, 1, instructionsQty);
                            movementDelay.Start(ZooTimer.TimerType.RealTime, 200);
                            ZooSound.Play(soundMove.ID);
                        }
                    }
                    if (inputBack)
                    {
                        // Leaving a page restarts the slide-in and returns to the list. inputBack
                        // is cleared so the general back handling later in this frame does not
                        // also leave the Instructions menu.
                        menuOffset = 1000;
                        ZooSound.Play(soundSelect.ID);
                        ZooJoypad.Reset();
                        currentInstruction = 0;
                        inputBack = false;
                    }
                }
            }

            // credits display
            if (currentMenu == MenuList.Credits)
            {
                ZooScreen.BufferColor = Color.White;

                // Each term is the absolute value of a sine or cosine with its own period, so each
                // ranges 0..800 and they drift out of step.
                int x1 = (int) Math.Abs(800.0 * Math.Sin(ZooTime.RealTime / 5000f));
                int x2 = (int) Math.Abs(800.0 * Math.Cos(ZooTime.RealTime / 3420f));
                int x3 = (int) Math.Abs(800.0 * Math.Sin(ZooTime.RealTime / 6405f));
                int x4 = (int) Math.Abs(800.0 * Math.Cos(ZooTime.RealTime / 4370f));

                ZooScreen.BufferRectangle = new Rectangle(-x1, -x2, ZooScreen.Size.X + x3, ZooScreen.Size.Y + x4);
                // With each term at most 800, the sum is at most 3200, so alpha ranges from 75 to
                // 75 + 3200/32 = 175.
                ZooScreen.BufferAlpha = 75 + (x1 + x2 + x3 + x4) / 32;
            }

            // zoot nav
            if (currentMenu == MenuList.Zoots)
            {
                if (inputUp)
                {
                    // The scroll position is clamped to 1..ZootQty - 4, so the list cannot scroll
                    // past that point.
                    ZooTrial.CurrentZootDisplayIndex = ZooMaths.Clamp(ZooTrial.CurrentZootDisplayIndex - 1, 1, ZooTrial.ZootQty - 4);
                    movementDelay.Start(ZooTimer.TimerType.RealTime, 200);
                    ZooSound.Play(soundMove.ID);
                }
                if (inputDown)
                {
                    ZooTrial.CurrentZootDisplayIndex = ZooMaths.Clamp(ZooTrial.CurrentZootDisplayIndex + 1, 1, ZooTrial.ZootQty - 4);
                    movementDelay.Start(ZooTimer.TimerType.RealTime, 200);
                    ZooSound.Play(soundMove.ID);
                }
            }

            // update menus
            if ((currentMenu == MenuList.Main) || (currentMenu == MenuList.Options) || (currentMenu == MenuList.Pause) || (currentMenu == MenuList.HiScores))
            {
                // Shared row navigation for the four menus built from categories. HiScoresEOG,
                // Credits, Zoots and Instructions handle their own input above or not at all.
                if (inputUp)
                {
                    currentMenuCategory--;
                    currentMenuCategory = ZooMaths.Clamp(currentMenuCategory, 1, menuArray[(int)currentMenu].CategoryQty);
                    movementDelay.Start(ZooTimer.TimerType.RealTime, 200);
                    ZooSound.Play(soundMove.ID);
                }
                if (inputDown)
                {
                    currentMenuCategory++;
                    currentMenuCategory = ZooMaths.Clamp(currentMenuCategory, 1, menuArray[(int)currentMenu].CategoryQty);
                    movementDelay.Start(ZooTimer.TimerType.RealTime, 200);
                    ZooSound.Play(soundMove.ID);
                }
                currentCategory = menuArray[(int)currentMenu].CategoryList[currentMenuCategory];

                switch (categoryArray[currentCategory].CategoryType)
                {
                    case MenuCategoryType.Button:
                        // Multi-option buttons cycle with left/right and ignore A. Only
                        // single-option buttons act on A through the else branch below.
                        if (categoryArray[currentCategory].OptionQty > 1)
                        {
                            if (movementDelay.IsExpired)
                            {
                                if (inputLeft)
                                {
                                    movementDelay.Start(ZooTimer.TimerType.RealTime, 200);
                                    categoryArray[currentCategory].CurrentOption--;
                                    // Wraps around. For example, with four difficulty options,
                                    // left from option 1 goes to option 4, and right from option 4
                                    // goes to option 1.
                                    if (categoryArray[currentCategory].CurrentOption < 1)
                                    {
                                        categoryArray[currentCategory].CurrentOption = categoryArray[currentCategory].OptionQty;
                                    }
                                    ZooSound.Play(soundSelect.ID);
                                    // The background flash is skipped while paused.
                                    if (currentMenu != MenuList.Pause)
                                    {
                                        ZooScreen.BufferAlpha = 255;
                                    }
                                }
                                if (inputRight)
                                {
                                    movementDelay.Start(ZooTimer.TimerType.RealTime, 200);
                                    categoryArray[currentCategory].CurrentOption++;
                                    if (categoryArray[currentCategory].CurrentOption > categoryArray[currentCategory].OptionQty)
                                    {
                                        categoryArray[currentCategory].CurrentOption = 1;
                                    }
                                    ZooSound.Play(soundSelect.ID);
                                    if (currentMenu != MenuList.Pause)
                                    {
                                        ZooScreen.BufferAlpha = 255;
                                    }
                                }
                            }
                        }
                        else if (inputSelect)
                        {
                            ZooSound.Play(soundSelect.ID);
                            if (currentMenu != MenuList.Pause)
                            {
                                ZooScreen.BufferAlpha = 255;
                            }
                            // Each check compares against one cat field, so at most one branch
                            // runs. Because the pause menu shares catZoots and catInstructions,
                            // those branches work from either menu.
                            if (currentCategory == catExit)
                            {
                                ZooRunState.CurrentState = ZooRunState.RunState.TorleVanExit;
                                ZooActor.DeleteAll();
                            }
                            if (currentCategory == catStart)
                            {
                                // In trial, only these four modes start a game. Time attack and
                                // survivor match no case, so selecting start does nothing. The
                                // lock icons in Draw mirror this list.
                                if (!ZooRunState.IsTrial)
                                {
                                    ZooGame.CurrentMode = (ZooGame.ZooGameMode)GetCurrentOption(catGameMode);
                                    ZooRunState.CurrentState = ZooRunState.RunState.GameStart;
                                }
                                else
                                {
                                    // trial mode
                                    switch ((ZooGame.ZooGameMode)GetCurrentOption(catGameMode))
                                    {
                                        // restrict trial game modes
                                        case ZooGame.ZooGameMode.MainGame:
                                            ZooGame.CurrentMode = (ZooGame.ZooGameMode)GetCurrentOption(catGameMode);
                                            ZooRunState.CurrentState = ZooRunState.RunState.GameStart;
                                            break;
                                        case ZooGame.ZooGameMode.ClassicAsteroids:
                                            ZooGame.CurrentMode = (ZooGame.ZooGameMode)GetCurrentOption(catGameMode);
                                            ZooRunState.CurrentState = ZooRunState.RunState.GameStart;
                                            break;
                                        case ZooGame.ZooGameMode.AsteroidBelt:
                                            ZooGame.CurrentMode = (ZooGame.ZooGameMode)GetCurrentOption(catGameMode);
                                            ZooRunState.CurrentState = ZooRunState.RunState.GameStart;
                                            break;
                                        case ZooGame.ZooGameMode.MeteorStorm:
                                            ZooGame.CurrentMode = (ZooGame.ZooGameMode)GetCurrentOption(catGameMode);
                                            ZooRunState.CurrentState = ZooRunState.RunState.GameStart;
                                        break;
                                    }
                                }
                            }
                            if (currentCategory == catInstructions)
                            {
                                ChangeMenu(MenuList.Instructions);
                                currentInstruction = 0;
                            }
                            if (currentCategory == catCredits)
                            {
                                ChangeMenu(MenuList.Credits);
                            }
                            if (currentCategory == catHiScores)
                            {
                                // Opens the score table on the mode and difficulty currently
                                // picked on the main menu.
                                ZooHiScores.DisplayGameMode = (int)GetCurrentOption(catGameMode);
                                ZooHiScores.DisplayDifficulty = (int)GetCurrentOption(catDifficulty);
                                ChangeMenu(MenuList.HiScores);
                            }
                            if (currentCategory == catZoots)
                            {
                                ZooScreen.BufferAlpha = 0;
                                ZooTrial.CurrentZootDisplayIndex = 1;
                                // While paused, the loop runs from ZootQty down to 1 and the last
                                // match wins. This leaves the lowest-numbered trial for the
                                // current game mode, clamped to the same 1..ZootQty - 4 range used
                                // for scrolling.
                                if (ZooRunState.IsPaused)
                                {
                                    for (int c = ZooTrial.ZootQty; c >= 1; c--)
                                    {
                                        if (ZooGame.CurrentMode == ZooTrial.DescriptionArray[c].GameMode)
                                        {
                                            ZooTrial.CurrentZootDisplayIndex = ZooMaths.Clamp(c, 1, ZooTrial.ZootQty - 4);
                                        }
                                    }
                                }
                                ChangeMenu(MenuList.Zoots);
                            }
                            if (currentCategory == catOptions)
                            {
                                ChangeMenu(MenuList.Options);
                            }
                            if (currentCategory == catPauseOptions)
                            {
                                ChangeMenu(MenuList.Options);
                            }
                            if (currentCategory == catResume)
                            {
                                // Only the pause menu has this row, so resume is reachable only
                                // while paused.
                                ZooRunState.PauseResume();
                            }
                            if (currentCategory == catEndGame)
                            {
                                // The joypad is reset before switching so the press that chose end
                                // game does not carry into the main menu.
                                ZooJoypad.Reset();
                                ChangeMenu(MenuList.Main);
                                ZooRunState.CurrentState = ZooRunState.RunState.MainMenuStart;
                            }
                        }
                        break;

                    case MenuCategoryType.Slider:
                        if (inputLeft)
                        {
                            // Unlike buttons, sliders restart no delay here, so once movementDelay
                            // has expired a held direction moves one step per frame. At a 0.005
                            // step, crossing 0..1 takes 200 frames.
                            categoryArray[currentCategory].CurrentSliderValue = categoryArray[currentCategory].SliderRange.Clamp(categoryArray[currentCategory].CurrentSliderValue - categoryArray[currentCategory].SliderStep);
                            ZooSound.Play(soundSelect.ID);
                            if (currentMenu != MenuList.Pause)
                            {
                                ZooScreen.BufferAlpha = 255;
                            }
                        }
                        if (inputRight)
                        {
                            categoryArray[currentCategory].CurrentSliderValue = categoryArray[currentCategory].SliderRange.Clamp(categoryArray[currentCategory].CurrentSliderValue + categoryArray[currentCategory].SliderStep);
                            ZooSound.Play(soundSelect.ID);
                            if (currentMenu != MenuList.Pause)
                            {
                                ZooScreen.BufferAlpha = 255;
                            }
                        }
                        break;
                }
            }

            // override
            if ((currentMenu == MenuList.Main) && ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].Start.IsClicked)
            {
                ZooGame.CurrentMode = (ZooGame.ZooGameMode)GetCurrentOption(catGameMode);
                ZooRunState.CurrentState = ZooRunState.RunState.GameStart;
            }

            if (inputBack)
            {
                // backMenu makes no change while an instruction page is open. inputBack is cleared
                // afterwards so no later check in this frame acts on it again.
                backMenu();
                inputBack = false;
            }

            // purchase game
            if (ZooRunState.IsTrial && inputX)
            {
                // X opens the purchase flow for player one's pad whenever the game is in trial, on
                // any menu.
                ZooXbox.PurchaseGame(ZooPlayer.PlayerArray[1].JoypadIndex);
            }

            switch (currentMenu)
            {
                case MenuList.Pause:
                    if (inputBack)
                    {
                        ZooRunState.PauseResume();
                        inputBack = false;
                    }
                    if (inputY)
                    {
                        ZooJoypad.Reset();
                        ZooActor.DeleteAll();
                        ZooMessage.DeleteAll();
                        ZooRunState.CurrentState = ZooRunState.RunState.GameStart;
                        inputBack = false;
                    }
                    break;

                case MenuList.HiScores:
                    if (inputBack)
                    {
                        backMenu();
                        inputBack = false;
                    }
                    break;

                case MenuList.HiScoresEOG:
                    if (inputSelect)
                    {
                        ChangeMenu(MenuList.Main);
                    }
                    break;

                case MenuList.Options:
                    if (inputY)
                    {
                        // Restores the options menu's defaults. The write-back at the end of this
                        // frame then pushes them into ZooOptions.
                        ResetMenuToDefaults(MenuList.Options);
                    }
                    break;
            }


            switch (currentMenu)
            {
                case MenuList.Pause:
                    // Presence is set only for these four menus; the others leave it unchanged.
                    ZooPlayer.PlayerArray[1].PresenceSet(GamerPresenceMode.Paused, 0);
                    break;

                case MenuList.Main:
                    ZooPlayer.PlayerArray[1].PresenceSet(GamerPresenceMode.AtMenu, 0);
                    break;

                case MenuList.Credits:
                    ZooPlayer.PlayerArray[1].PresenceSet(GamerPresenceMode.WatchingCredits, 0);
                    break;

                case MenuList.Options:
                    ZooPlayer.PlayerArray[1].PresenceSet(GamerPresenceMode.ConfiguringSettings, 0);
                    break;
            }

            // options
            if (currentMenu == MenuList.Main)
            {
                // While on the main menu, the score selectors mirror its mode and difficulty, so
                // the high scores screen opens on the same choice.
                categoryArray[catHiScoreGameMode].CurrentOption = categoryArray[catGameMode].CurrentOption;
                categoryArray[catHiScoreDifficulty].CurrentOption = categoryArray[catDifficulty].CurrentOption;
            }
            ZooHiScores.DisplayGameMode = (int)GetCurrentOption(catHiScoreGameMode);
            ZooHiScores.DisplayDifficulty = (int)GetCurrentOption(catHiScoreDifficulty);

            // global options
            ZooOptions.Difficulty = (ZooOptions.eDifficulty)GetCurrentOption(catDifficulty);
            // Undoes the +1 applied at the top of Update. For example, rumble option 3, high, is
            // written as value 2.
            ZooOptions.Rumble = (ZooOptions.eRumble)((int)GetCurrentOption(catRumble) - 1);
            ZooOptions.ScreenShake = (ZooOptions.eScreenShake)((int)GetCurrentOption(catScreenShake) - 1);
            ZooOptions.ScreenFlash = (ZooOptions.eScreenFlash)((int)GetCurrentOption(catScreenFlash) - 1);
            // Slider values are written unchanged, already clamped to 0..1 by SliderRange.
            ZooOptions.MusicVolume = GetCurrentOption(catMusicVol);
            ZooOptions.SoundVolume = GetCurrentOption(catSoundVol);
            ZooOptions.MovementSpeed = (ZooOptions.eMovementSpeed)GetCurrentOption(catMovementSpeed);
        }

        /// <summary>
        /// Rebuilds the input flags for player one's pad. Directions are read only when
        /// movementDelay has expired, which sets the auto-repeat rate. Each button press is taken
        /// once through IsClicked, followed by ZooJoypad.Reset.
        /// </summary>
        private static void InputUpdate()
        {
            // Updated first so IsExpired reflects this frame before the direction checks use it.
            movementDelay.Update();

            // left stick directional movement

            inputUp = false;
            inputDown = false;
            inputLeft = false;
            inputRight = false;
            inputSelect = false;
            inputBack = false;
            inputX = false;
            inputY = false;


            if (movementDelay.IsExpired)
            {
                // Direction 1, 5, 7 and 3 are read here as up, down, left and right.
                if ((ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].LStick.Direction == 1) || (ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].DpadUp.IsPressed))
                {
                    inputUp = true;
                }
                if ((ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].LStick.Direction == 5) || (ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].DpadDown.IsPressed))
                {
                    inputDown = true;
                }
                if ((ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].LStick.Direction == 7) || (ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].DpadLeft.IsPressed))
                {
                    inputLeft = true;
                }
                if ((ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].LStick.Direction == 3) || (ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].DpadRight.IsPressed))
                {
                    inputRight = true;
                }
            }

            if (ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].A.IsClicked)
            {
                inputSelect = true;
                // Resetting after each recognised click keeps one press from being read again on
                // later frames.
                ZooJoypad.Reset();
            }
            if (ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].B.IsClicked || ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].Back.IsClicked)
            {
                inputBack = true;
                ZooJoypad.Reset();
            }
            if (ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].X.IsClicked)
            {
                inputX = true;
                ZooJoypad.Reset();
            }
            if (ZooJoypad.JoypadArray[(int)ZooPlayer.PlayerArray[1].JoypadIndex].Y.IsClicked)
            {
                inputY = true;
                ZooJoypad.Reset();
            }
        }

        public static void Draw(SpriteBatch spriteBatch)
        {
            // The credits screen draws its own full-screen image instead of the title.
            if (currentMenu != MenuList.Credits)
            {
                DrawTitle(spriteBatch);
            }


            int menuX = (int)ZooScreen.Center.X;
            // First row baseline. The title block below adds 40, so the first row on these menus
            // is drawn at y 190.
            int menuY = 150;

            ZooText.Justify = TextJustify.MiddleCenter;

            if (currentMenu == MenuList.Main || currentMenu == MenuList.Options || currentMenu == MenuList.Pause)
            {
                // The player picture is drawn at (100, 100) around its centre at partial
                // transparency, with the gamer tag to its right.
                spriteBatch.Draw(ZooPlayer.PlayerArray[1].GamerPicture, new Vector2(100, 100), new Rectangle(0, 0, ZooPlayer.PlayerArray[1].GamerPicture.Width, ZooPlayer.PlayerArray[1].GamerPicture.Height), new Color(255, 255, 255, 100), 0f, new Vector2(ZooPlayer.PlayerArray[1].GamerPicture.Width / 2, ZooPlayer.PlayerArray[1].GamerPicture.Height / 2), 1f, SpriteEffects.None, 1f);
                ZooText.CurrentFont = ZooText.Font2;
                ZooText.Justify = TextJustify.MiddleLeft;
                ZooText.Colour = new Color(0, 255, 255);
                ZooText.Alpha = 200;
                ZooText.Display(spriteBatch, new Vector2(150f, 82f), ZooPlayer.PlayerArray[1].GamerTag);
                
                ZooText.CurrentFont = ZooText.Font1;
                ZooText.Justify = TextJustify.MiddleCenter;
                ZooText.Colour = new Color(255, 255, 255);
                ZooText.Alpha = 220;
                ZooText.Display(spriteBatch, new Vector2(ZooScreen.Center.X, menuY), menuArray[(int) currentMenu].Name);
                menuY += 40;
            }


            if (currentMenu == MenuList.Main || currentMenu == MenuList.Options || currentMenu == MenuList.Pause || currentMenu == MenuList.HiScores || currentMenu == MenuList.Instructions)
            {
                // Rows advance 40 pixels, plus 30 more when a heading is drawn first. On the main
                // menu, start sits at 190, the mode heading at 230, the mode button at 260 and the
                // difficulty heading at 300.
                for (int c = 1; c <= menuArray[(int)currentMenu].CategoryQty; c++)
                {
                    // category offset
                    if (ZooMaths.Odd(c))
                    {
                        menuX = (int)ZooScreen.Center.X + menuOffset;
                    }
                    else
                    {
                        menuX = (int)ZooScreen.Center.X - menuOffset;
                    }

                    // menu selection index
                    int tempCat = menuArray[(int)currentMenu].CategoryList[c];

                    // draw heading
                    if (categoryArray[tempCat].Heading != "")
                    {
                        ZooText.CurrentFont = ZooText.Font2;
                        ZooText.Colour = new Color(200, 255, 255);
                        ZooText.Alpha = 255;
                        ZooText.Display(spriteBatch, new Vector2(menuX, menuY), categoryArray[tempCat].Heading);
                        menuY += 30;
                    }

                    ZooText.CurrentFont = ZooText.Font1;

                    // colours
                    if (tempCat == currentCategory)
                    {
                        ZooText.Colour = new Color(100, 255, 100);
                        ZooText.Alpha = 255;
                        freeColour = new Color(100, 255, 100, 150);
                    }
                    else
                    {
                        ZooText.Colour = new Color(0, 255, 255);
                        ZooText.Alpha = 255;
                        freeColour = new Color(100, 255, 255, 100);
                    }

                    // arrows
                    if ((categoryArray[tempCat].OptionQty > 1) || (categoryArray[tempCat].CategoryType == MenuCategoryType.Slider))
                    {
                        // left
                        DrawArrow(spriteBatch, new Vector2(menuX - (buttonTexture.Width / 2) - arrowTexture.Width / 2 - 2, menuY), MathHelper.ToRadians(270f), freeColour);
                        // right
                        DrawArrow(spriteBatch, new Vector2(menuX + (buttonTexture.Width / 2) + arrowTexture.Width / 2 + 2, menuY), MathHelper.ToRadians(90f), freeColour);
                    }

                    switch (categoryArray[tempCat].CategoryType)
                    {
                        case MenuCategoryType.Button:
                            // Shows the label of the option currently chosen in this row.
                            DrawButton(spriteBatch, new Vector2(menuX, menuY), optionArray[tempCat, categoryArray[tempCat].CurrentOption].Label);
                            break;

                        case MenuCategoryType.Slider:
                            DrawSlider(spriteBatch, new Vector2(menuX, menuY), categoryArray[tempCat].CurrentSliderValue, categoryArray[tempCat].SliderRange.Min, categoryArray[tempCat].SliderRange.Max);
                            break;
                    }

                    menuY += 40;
                }
            }

            if (currentMenu == MenuList.Main || currentMenu == MenuList.Options || currentMenu == MenuList.Pause || currentMenu == MenuList.Instructions)
            {
                // Tip of the highlighted row. Slider rows keep CurrentOption at 0, so their tip
                // comes from the blank slot 0 and shows nothing.
                menuY = ZooScreen.TitleSafeTen.Bottom - 30;
                ZooText.CurrentFont = ZooText.Font2;
                ZooText.Colour = new Color(255, 100, 255);
                ZooText.Alpha = 255;
                ZooText.Display(spriteBatch, new Vector2(ZooScreen.Center.X, menuY), optionArray[currentCategory, categoryArray[currentCategory].CurrentOption].Tip);
            }

            if (currentMenu == MenuList.Instructions)
            {
                // Drawn after the list at the origin, so a page covers the list behind it.
                if (currentInstruction != 0)
                {
                    spriteBatch.Draw(instructions[currentInstruction], Vector2.Zero, Color.White);
                }
            }

            if (currentMenu == MenuList.Credits)
            {
                spriteBatch.Draw(creditsTexture, Vector2.Zero, new Color(255, 255, 255, 200));
            }

            if (currentMenu == MenuList.HiScores)
            {
                ZooHiScores.DisplayWithSelect(spriteBatch);
            }

            if (currentMenu == MenuList.HiScoresEOG)
            {
                // Passes the main menu's mode option and the current difficulty as plain numbers.
                ZooHiScores.Display(spriteBatch, categoryArray[catGameMode].CurrentOption, (int)ZooOptions.Difficulty);
            }

            if (currentMenu == MenuList.Zoots)
            {
                // display rookie - pilot trial options
                ZooTrial.Display(spriteBatch, 1);
            }

            //
            // display button options at bottom
            //
            menuY = ZooScreen.TitleSafeFive.Bottom - 25;
            ZooText.CurrentFont = ZooText.Font2;
            ZooText.Colour = new Color(255, 255, 255);
            ZooText.Alpha = 200;
            switch (currentMenu)
            {
                case MenuList.Pause:
                    ZooText.DisplayButtonA(spriteBatch, new Vector2(140f, menuY), "select");
                    ZooText.DisplayButtonY(spriteBatch, new Vector2(720f, menuY), "quick restart");
                    ZooText.DisplayButtonB(spriteBatch, new Vector2(1030f, menuY), "resume");
                    if (ZooRunState.IsTrial)
                    {
                        ZooText.DisplayButtonX(spriteBatch, new Vector2(410f, menuY), "purchase");
                    }
                    break;

                case MenuList.Main:
                    ZooText.DisplayButtonA(spriteBatch, new Vector2(140f, menuY), "select");
                    ZooText.DisplayButtonB(spriteBatch, new Vector2(1030f, menuY), "back");
                    if (ZooRunState.IsTrial)
                    {
                        ZooText.DisplayButtonX(spriteBatch, new Vector2(410f, menuY), "purchase");
                    }
                    break;

                case MenuList.HiScores:
                    if (ZooRunState.IsTrial)
                    {
                        ZooText.DisplayButtonX(spriteBatch, new Vector2(410f, menuY), "purchase");
                    }
                    break;

                case MenuList.Instructions:
                    ZooText.DisplayButtonB(spriteBatch, new Vector2(1030f, menuY), "back");
                    if (ZooRunState.IsTrial)
                    {
                        ZooText.DisplayButtonX(spriteBatch, new Vector2(140f, menuY), "purchase");
                    }
                    break;

                case MenuList.Zoots:
                    ZooText.DisplayButtonB(spriteBatch, new Vector2(1030f, menuY), "back");
                    if (ZooRunState.IsTrial)
                    {
                        ZooText.DisplayButtonX(spriteBatch, new Vector2(410f, menuY), "purchase");
                    }
                    break;

                case MenuList.Credits:
                    ZooText.DisplayButtonB(spriteBatch, new Vector2(1030f, menuY), "back");
                    if (ZooRunState.IsTrial)
                    {
                        ZooText.DisplayButtonX(spriteBatch, new Vector2(410f, menuY), "purchase");
                    }
                    break;

                case MenuList.Options:
                    ZooText.DisplayButtonY(spriteBatch, new Vector2(720f, menuY), "defaults");
                    ZooText.DisplayButtonB(spriteBatch, new Vector2(1030f, menuY), "back");
                    if (ZooRunState.IsTrial)
                    {
                        ZooText.DisplayButtonX(spriteBatch, new Vector2(410f, menuY), "purchase");
                    }
                    break;
            }


            switch (currentMenu)
            {
                // make sure to keep this in line with the code in Menu.Update()
                case MenuList.Main:
                    if (ZooRunState.IsTrial)
                    {
                        // Covers the modes refused by the trial check in Update with one icon and
                        // the playable ones with another, all at the same position. The default
                        // mode shows neither icon.
                        switch ((ZooGame.ZooGameMode)GetCurrentOption(catGameMode))
                        {
                            // restrict trial game modes
                            case ZooGame.ZooGameMode.TimeAttack:
                                spriteBatch.Draw(isLockedTexture, new Vector2(885f, 223f), Color.White);
                                break;
                            case ZooGame.ZooGameMode.Survivor:
                                spriteBatch.Draw(isLockedTexture, new Vector2(885f, 223f), Color.White);
                                break;
                            case ZooGame.ZooGameMode.ClassicAsteroids:
                                spriteBatch.Draw(isRestrictedTexture, new Vector2(885f, 223f), Color.White);
                                break;
                            case ZooGame.ZooGameMode.AsteroidBelt:
                                spriteBatch.Draw(isRestrictedTexture, new Vector2(885f, 223f), Color.White);
                                break;
                            case ZooGame.ZooGameMode.MeteorStorm:
                                spriteBatch.Draw(isRestrictedTexture, new Vector2(885f, 223f), Color.White);
                                break;
                        }
                    }
                    break;
            }
        }

        public static void DrawTitle(SpriteBatch spriteBatch)
        {
            // Centred horizontally, 60 pixels below the top of the title-safe area, with its
            // origin at the texture centre.
            spriteBatch.Draw(titleTexture, new Vector2(ZooScreen.Center.X, ZooScreen.TitleSafeFive.Top + 60), new Rectangle(0, 0, titleTexture.Width, titleTexture.Height), Color.White, 0f, new Vector2(titleTexture.Width / 2, titleTexture.Height / 2), 1f, SpriteEffects.None, 0.5f);
        }

        /// <summary>
        /// Draws the button centred on centrePos, then the label with whatever font, justification
        /// and colour ZooText already holds; Draw sets these before calling.
        /// </summary>
        public static void DrawButton(SpriteBatch spriteBatch, Vector2 centrePos, string label)
        {
            spriteBatch.Draw(buttonTexture, centrePos, new Rectangle(0, 0, buttonTexture.Width, buttonTexture.Height), freeColour, 0f, new Vector2(buttonTexture.Width / 2, buttonTexture.Height / 2), 1f, SpriteEffects.None, 0.5f);

            // display text
            ZooText.Display(spriteBatch, centrePos, label);
        }

        public static void DrawSlider(SpriteBatch spriteBatch, Vector2 centrePos, float currentVal, float minVal, float maxVal)
        {
            // draw button
            spriteBatch.Draw(buttonTexture, centrePos, new Rectangle(0, 0, buttonTexture.Width, buttonTexture.Height), freeColour, 0f, new Vector2(buttonTexture.Width / 2, buttonTexture.Height / 2), 1f, SpriteEffects.None, 0.5f);

            // calculate size of slider
            float width = maxVal - minVal;
            // The fill is currentVal divided by the range width, scaled to the slider texture. For
            // example, 0.5 on a 0 to 1 range with a 200-pixel texture gives 100 pixels.
            width = currentVal / width;
            width *= sliderTexture.Width;

            Rectangle destRectangle = new Rectangle(0, 0, (int)width, sliderTexture.Height);
            // Using the same rectangle as the source crops the slider texture rather than
            // stretching it.
            Rectangle sourceRectangle = destRectangle;
            // Moves the fill to 5 pixels inside the button's top-left corner.
            destRectangle.Offset((int)centrePos.X - buttonTexture.Width / 2 + 5, (int)centrePos.Y - buttonTexture.Height / 2 + 5);

            // draw slider within button
            spriteBatch.Draw(sliderTexture, destRectangle, sourceRectangle, freeColour);
        }

        public static void DrawArrow(SpriteBatch spriteBatch, Vector2 myPos, float myRotation, Color myColour)
        {
            // Rotates about the texture centre, so myPos is the arrow's centre for any rotation.
            spriteBatch.Draw(arrowTexture, myPos, new Rectangle(0, 0, arrowTexture.Width, arrowTexture.Height), myColour, myRotation, new Vector2(arrowTexture.Width / 2, arrowTexture.Height / 2), 1f, SpriteEffects.None, 0.5f);
        }
        #endregion

        #region manage function

        /// <summary>
        /// Interpret indexed sound effects
        /// </summary>
        public static void Interpret()
        {
            soundMove.Interpret(ZooMaster.ZooMasterType.Sound);
            soundSelect.Interpret(ZooMaster.ZooMasterType.Sound);
        }

        /// <summary>
        /// Records where back should return to, then opens myMenu on row 1 and restarts the delay.
        /// The joypad is reset so the press that opened the menu is not read again.
        /// </summary>
        public static void ChangeMenu(MenuList myMenu)
        {
            menuOffset = 1000;
            lastMenu = currentMenu;
            lastCat = currentMenuCategory;

            // Main, HiScoresEOG and Pause replace the recorded target: back from Main or the
            // end-of-game scores goes to Main row 1, and back from Pause targets Pause. Main also
            // appears at once with no slide.
            if (myMenu == MenuList.Main)
            {
                // menu cat for quick access to games
                menuOffset = 0;
                lastMenu = MenuList.Main;
                lastCat = 1;
            }
            if (myMenu == MenuList.HiScoresEOG)
            {
                // menu cat for quick access to games
                lastMenu = MenuList.Main;
                lastCat = 1;
            }
            if (myMenu == MenuList.Pause)
            {
                // menu cat for quick access to games
                lastMenu = MenuList.Pause;
                lastCat = 1;
            }
            // Because lastCat was taken before this, a menu opened from Main returns to the row it
            // was opened from. For example, back from options lands on Main row 4.
            currentMenu = myMenu;
            currentMenuCategory = 1;
            movementDelay.Start(ZooTimer.TimerType.RealTime, 200);
            ZooSound.Play(soundSelect.ID);
            ZooJoypad.Reset();
        }

        private static void backMenu()
        {
            menuOffset = 1000;
            // Does nothing while an instruction page is open; Update closes pages itself.
            if (currentMenu != MenuList.Instructions || currentInstruction == 0)
            {
                if (currentMenu == MenuList.Main)
                {
                    // Back on the main menu leaves the menus for the welcome state instead of
                    // changing menu.
                    ZooRunState.CurrentState = ZooRunState.RunState.TorleVanWelcome;
                }
                else
                {
                    if (currentMenu == MenuList.Pause)
                    {
                        // Back on the pause menu resumes the game. The menu is restored to
                        // lastMenu, which ChangeMenu set to Pause.
                        ZooRunState.PauseResume();
                    }
                    currentMenu = lastMenu;
                    currentMenuCategory = lastCat;
                    // A longer 500 ms delay than the 200 ms used elsewhere, so a held direction
                    // does not move straight away on the restored menu.
                    movementDelay.Start(ZooTimer.TimerType.RealTime, 500);
                }
                ZooSound.Play(soundSelect.ID);
                ZooJoypad.Reset();
            }
        }

        /// <summary>
        /// Points later category helpers at this menu and clears its row count. category is left
        /// alone so slots are never reused.
        /// </summary>
        private static void createMenu(MenuList myMenu, string myMenuName)
        {
            menu = (int) myMenu;
            menuArray[menu].Name = myMenuName;
            menuArray[menu].CategoryQty = 0;
            option = 0;
        }

        /// <summary>
        /// Takes the next category slot and appends it as the next row of the current menu.
        /// CurrentOption stays 0 until createOption adds the first option.
        /// </summary>
        private static int createButtonCategory(string myHeading)
        {
            category++;
            categoryArray[category].CategoryType = MenuCategoryType.Button;
            categoryArray[category].Heading = myHeading;
            categoryArray[category].OptionQty = 0;
            categoryArray[category].CurrentOption = 0;
            option = 0;
            menuArray[menu].CategoryQty++;
            // Row positions start at 1 because CategoryQty is incremented before it is used as the
            // index.
            menuArray[menu].CategoryList[menuArray[menu].CategoryQty] = category;

            return category;
        }

        /// <summary>
        /// The range is set before clamping, so the stored value and default always lie inside it.
        /// OptionQty is not touched.
        /// </summary>
        private static int createSliderCategory(string myHeading, float minValue, float maxValue, float myStep, float myDefault)
        {
            category++;
            categoryArray[category].CategoryType = MenuCategoryType.Slider;
            categoryArray[category].SliderRange.Min = minValue;
            categoryArray[category].SliderRange.Max = maxValue;
            categoryArray[category].SliderStep = myStep;
            categoryArray[category].CurrentSliderValue = categoryArray[category].SliderRange.Clamp(myDefault);
            categoryArray[category].DefaultSliderValue = categoryArray[category].CurrentSliderValue;
            categoryArray[category].Heading = myHeading;
            menuArray[menu].CategoryQty++;
            menuArray[menu].CategoryList[menuArray[menu].CategoryQty] = category;

            return category;
        }

        /// <summary>
        /// Appends an existing category as a row without creating a slot. The category cursor stays
        /// on the last created category, so a createOption call after this adds to that category,
        /// not to myCat.
        /// </summary>
        private static void addCategory(int myCat)
        {
            menuArray[menu].CategoryQty++;
            menuArray[menu].CategoryList[menuArray[menu].CategoryQty] = myCat;
        }

        /// <summary>
        /// Adds the next option to the most recent category. The first option becomes the current
        /// and default choice; later ones do not change it unless marked default.
        /// </summary>
        private static void createOption(string myLabel, string myTip)
        {
            option++;
            categoryArray[category].OptionQty = option;
            if (categoryArray[category].CurrentOption == 0)
            {
                categoryArray[category].CurrentOption = 1;
                categoryArray[category].DefaultOption = 1;
            }

            optionArray[category, option].Label = myLabel;
            optionArray[category, option].Tip = myTip;
        }

        /// <summary>
        /// A true myDefault makes this option both current and default, replacing an earlier
        /// default in the same category.
        /// </summary>
        private static void createOption(string myLabel, string myTip, bool myDefault)
        {
            createOption(myLabel, myTip);
            if (myDefault)
            {
                categoryArray[category].CurrentOption = option;
                categoryArray[category].DefaultOption = option;
            }
        }

        /// <summary>
        /// Restores only rows listed in myMenu. Shared rows, such as those the pause menu borrows
        /// from Main, are reset for both menus.
        /// </summary>
        public static void ResetMenuToDefaults(ZooMenu.MenuList myMenu)
        {
            int tempCat;
            for (int c = 1; c <= menuArray[(int)myMenu].CategoryQty; c++)
            {
                tempCat = menuArray[(int)myMenu].CategoryList[c];

                switch (categoryArray[tempCat].CategoryType)
                {
                    case MenuCategoryType.Button:
                        categoryArray[tempCat].CurrentOption = categoryArray[tempCat].DefaultOption;
                        break;

                    case MenuCategoryType.Slider:
                        categoryArray[tempCat].CurrentSliderValue = categoryArray[tempCat].DefaultSliderValue;
                        break;
                }
            }
        }

        /// <summary>
        /// Returns a button's one-based option number or a slider's value as a float. Callers cast
        /// it to int or to an enum.
        /// </summary>
        public static float GetCurrentOption(int myCat)
        {
            switch (categoryArray[myCat].CategoryType)
            {
                case MenuCategoryType.Button:
                    return categoryArray[myCat].CurrentOption;

                case MenuCategoryType.Slider:
                    return categoryArray[myCat].CurrentSliderValue;

                default:
                    return 0f;
            }
        }
        #endregion
    }
}
