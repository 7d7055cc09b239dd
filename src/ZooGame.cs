using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace TorleVan
{
    /// <summary>
    /// The core of play: starts a run in the current mode, spawns through the emitters, counts
    /// levels, kills, hits and trials, draws the world extras and the HUD, and ranks the result.
    /// </summary>
    public static class ZooGame
    {
        //--------------------------------------
        // ZooGame Variables
        //--------------------------------------
        /// <summary>
        /// The order matches the mode options of the main menu, which are cast straight to it.
        /// </summary>
        public enum ZooGameMode { None, MainGame, TimeAttack, Survivor, ClassicAsteroids, AsteroidBelt, MeteorStorm }

        public static Game ThisGameInstance;
        public static ZooGameMode CurrentMode = ZooGameMode.None;
        public static string[] ModeName = { "none", "echoes", "time attack", "survivor", "classic", "asteroid belt", "meteor storm" };
        /// <summary>
        /// Rank 1..10 of the last run's score, or -999 when it missed the table.
        /// </summary>
        public static int HiScorePosition = -999;

        private const int levelLength = 60000;      // a new level every minute of play (timed modes)
        private const int levelCap = 10;            // "10 levels": the tenth carries on until the end
        private const int timeAttackLength = 180000;
        private const int spawnDelay = 1000;        // at most one spawn a second
        private const int saucerDelay = 30000;      // classic's occasional saucer
        private const int powerupChance = 6;        // one kill in six drops a powerup
        private const int trailLength = 12;
        private const int starQty = 80;

        private static ZooTimer levelTimer = new ZooTimer();
        private static ZooTimer spawnTimer = new ZooTimer();
        private static int lastMultiplier;
        private static int maxMultiplier;
        private static int pointsLost;
        private static int hits;
        private static bool waveOut;                // classic: the level's wave has been spawned

        private static Vector2[] trail = new Vector2[trailLength];
        private static int trailQty;
        private static Vector2[] starPosition = new Vector2[starQty];
        private static ZooAnim[] starAnim = new ZooAnim[3];
        private static int[] starType = new int[starQty];
        private static ZooAnim trailAnim = new ZooAnim();
        private static ZooAnim boundsAnim = new ZooAnim();
        private static ZooAnim pinAnim = new ZooAnim();

        static ZooGame()
        {
            for (int i = 0; i < 3; i++)
                starAnim[i] = new ZooAnim();
        }

        //--------------------------------------
        // Process Functions
        //--------------------------------------
        public static void Initialize(Game myGame)
        {
            ThisGameInstance = myGame;
            // The layouts are made for the Xbox back buffer.
            ZooScreen.ScreenSize = new Point(1280, 720);
        }

        public static void LoadContent(ContentManager content)
        {
        }

        public static void Interpret()
        {
            trailAnim.AnimSet(ZooMAnim.FindId("trail_smartbomb"));
            boundsAnim.AnimSet(ZooMAnim.FindId("vector_bounds"));
            boundsAnim.Colour = new Color(0, 255, 255, 120);
            pinAnim.AnimSet(ZooMAnim.FindId("vector_pin"));
            pinAnim.Colour = new Color(0, 255, 255, 160);
            for (int i = 0; i < 3; i++)
            {
                starAnim[i].AnimSet(ZooMAnim.FindId("bg_star" + (i + 1).ToString()));
                starAnim[i].Colour = new Color(255, 255, 255, 120);
            }
        }

        public static void StartUp()
        {
            CurrentMode = ZooGameMode.None;
            HiScorePosition = -999;
        }

        /// <summary>
        /// Starts a run of CurrentMode. The state has already reset the screen and deleted all
        /// actors and messages.
        /// </summary>
        public static void GameStart()
        {
            // Classic plays on the screen itself and wraps; the other modes play in a 2000 x 2000
            // arena that the camera follows, with walls (bouncing ones in the asteroid belt).
            if (CurrentMode == ZooGameMode.ClassicAsteroids)
            {
                ZooWorld.Bounds = new Rectangle(0, 0, ZooScreen.Size.X, ZooScreen.Size.Y);
                ZooPlayer.BoundsBehaviour = ZooWorldBoundsBehaviour.Wrap;
                ZooCamera.CurrentMode = ZooCamera.CameraMode.Center;
            }
            else
            {
                ZooWorld.Bounds = new Rectangle(0, 0, 2000, 2000);
                ZooPlayer.BoundsBehaviour = CurrentMode == ZooGameMode.AsteroidBelt ? ZooWorldBoundsBehaviour.Bounce : ZooWorldBoundsBehaviour.Stop;
                ZooCamera.CurrentMode = ZooCamera.CameraMode.Fixed;
            }

            ZooPlayer.GameStart();
            // Classic gives three lives of energy 1 each, one hit a life as when a life is lost,
            // and the classic gun (weapon 0); every other mode one life and its energy.
            if (CurrentMode == ZooGameMode.ClassicAsteroids)
            {
                ZooPlayer.PlayerArray[1].Lives = 3;
                ZooPlayer.PlayerArray[1].Energy = 1;
                ZooPlayer.PlayerArray[1].Weapon = 0;
            }

            HiScorePosition = -999;
            lastMultiplier = 1;
            maxMultiplier = 1;
            pointsLost = 0;
            hits = 0;
            levelTimer.Start(ZooTimer.TimerType.GameTime);
            spawnTimer.Start(ZooTimer.TimerType.GameTime, CurrentMode == ZooGameMode.ClassicAsteroids ? saucerDelay : 0);
            waveOut = false;
            for (int i = 0; i < starQty; i++)
            {
                starPosition[i] = new Vector2(ZooMaths.RandomFloat(ZooWorld.Bounds.Left, ZooWorld.Bounds.Right), ZooMaths.RandomFloat(ZooWorld.Bounds.Top, ZooWorld.Bounds.Bottom));
                starType[i] = ZooMaths.Random.Next(3);
            }
            ResetPlayerTrail();
            GameScreenSetup();
            ZooPlayer.LevelStart();
        }

        /// <summary>
        /// The in-game screen values; also restored after a pause has reset the screen.
        /// </summary>
        public static void GameScreenSetup()
        {
            ZooScreen.BackgroundColor = Color.Black;
            ZooScreen.BufferAlpha = 215;
            ZooScreen.BufferColor = new Color(255, 255, 255);
            ZooScreen.BufferRectangle = new Rectangle(0, 0, ZooScreen.Size.X, ZooScreen.Size.Y);
            ZooScreen.PixelFxMode = ZooScreen.PixelFxModes.Disabled;
            ZooScreen.PixelFxForce.SetValue(0f);
        }

        public static void Update()
        {
            // A collision earlier this frame can already have ended the life or the run.
            if (ZooRunState.CurrentState != ZooRunState.RunState.Game)
            {
                return;
            }

            ZooPlayer.ZooPlayerSub player = ZooPlayer.PlayerArray[1];

            if (CurrentMode == ZooGameMode.TimeAttack && ZooTime.LevelTime >= timeAttackLength)
            {
                // Time is up: the run ends with its lives left, and hits no longer count.
                ZooRunState.CurrentState = ZooRunState.RunState.GameOver;
                player.Indes = true;
                return;
            }

            // levels: classic moves on when a wave is cleared, the others every minute
            if (CurrentMode == ZooGameMode.ClassicAsteroids)
            {
                // The entity list is only rebuilt while some actor lives.
                if (ZooActor.ActorQty == 0 || ZooActor.EntityQty == 0)
                {
                    if (waveOut)
                    {
                        levelUp(player);
                    }
                    // A wave of level + 3 rocks, every third one a medium.
                    for (int i = 0; i < player.Level + 3; i++)
                    {
                        spawn(i % 3 == 2 ? ZooMEmitter.EmitterClassicAsteroidMedium : ZooMEmitter.EmitterClassicAsteroidLarge);
                    }
                    waveOut = true;
                }
                spawnTimer.Update();
                if (spawnTimer.IsExpired)
                {
                    spawn(ZooMEmitter.EmitterSaucer);
                    spawnTimer.Start(ZooTimer.TimerType.GameTime, saucerDelay);
                }
            }
            else
            {
                levelTimer.Update();
                if (levelTimer.CurrentTime > levelLength && player.Level < levelCap)
                {
                    levelUp(player);
                    levelTimer.Start(ZooTimer.TimerType.GameTime);
                }

                // Spawns are throttled by the weighting of what is already alive: the allowance
                // grows with the level and the difficulty.
                spawnTimer.Update();
                if (spawnTimer.IsExpired && ZooActor.CurrentWeighting < 6 + player.Level * 4 + (int)ZooOptions.Difficulty * 4)
                {
                    spawn(spawnEmitter(player.Level));
                    spawnTimer.Start(ZooTimer.TimerType.GameTime, spawnDelay);
                }
            }

            // multiplier
            if (player.ScoreMultiplier > lastMultiplier)
            {
                ZooMessage.CreateWorldMessage(ZooMMessage.eMessageType.NewMultiplier, "x" + player.ScoreMultiplierString, player.Position);
            }
            lastMultiplier = player.ScoreMultiplier;
            maxMultiplier = Math.Max(maxMultiplier, lastMultiplier);

            // Trials: ScoreSet only counts those of the current mode.
            if (player.Level >= 5)
            {
                player.Zoot.IsPossibleSet(ZooTrial.TrialNames.be_strong_big_man, false);
            }
            if (player.Energy < 50)
            {
                player.Zoot.IsPossibleSet(ZooTrial.TrialNames.runstop_restore, true);
            }
            player.Zoot.ScoreSet(ZooTrial.TrialNames.be_strong_big_man, player.Score);
            player.Zoot.ScoreSet(ZooTrial.TrialNames.runstop_restore, player.Energy);
            player.Zoot.ScoreSet(ZooTrial.TrialNames.WAIT_6502, player.Score);
            player.Zoot.ScoreSet(ZooTrial.TrialNames.VIC, player.ScoreMultiplier);
            player.Zoot.ScoreSet(ZooTrial.TrialNames.better_in_2d, player.Score);
            player.Zoot.ScoreSet(ZooTrial.TrialNames.we_come_in_peace, player.Level);
            player.Zoot.ScoreSet(ZooTrial.TrialNames.mind_the_edge, player.Score);
            player.Zoot.ScoreSet(ZooTrial.TrialNames.lift_out_of_order, player.Level);
            player.Zoot.ScoreSet(ZooTrial.TrialNames.snake_snake, player.ScoreMultiplier);
            player.Zoot.ScoreSet(ZooTrial.TrialNames.meteor_maker, player.Score);
            player.Zoot.ScoreSet(ZooTrial.TrialNames.Zzap, player.ScoreMultiplier);
            player.Zoot.ScoreSet(ZooTrial.TrialNames.assassins_greed, player.Score);
        }

        private static void levelUp(ZooPlayer.ZooPlayerSub player)
        {
            player.Level++;
            if (CurrentMode == ZooGameMode.ClassicAsteroids)
                ZooMessage.CreateScreenMessage(ZooMMessage.eMessageType.LevelUpClassic, player.LevelString, ZooScreen.Center);
            else
                ZooMessage.CreateScreenMessage(ZooMMessage.eMessageType.LevelUp, player.LevelString, ZooScreen.Center);
            ZooSound.Play(CurrentMode == ZooGameMode.MeteorStorm ? ZooSound.PlayMeteorStorm : ZooSound.PlayLevelUp);
            ZooPlayer.LevelStart();
        }

        /// <summary>
        /// What the current mode spawns at this level. The first three modes share one line-up,
        /// a new kind of foe joining at each level.
        /// </summary>
        private static int spawnEmitter(int level)
        {
            switch (CurrentMode)
            {
                case ZooGameMode.AsteroidBelt:
                    return ZooMEmitter.EmitterAsteroidBelt;
                case ZooGameMode.MeteorStorm:
                    return (level > 2 && ZooMaths.Random.Next(3) == 0) ? ZooMEmitter.EmitterMeteorStormPlus : ZooMEmitter.EmitterMeteorStorm;
                default:
                    int[] lineUp = { ZooMEmitter.EmitterAsteroidMedium, ZooMEmitter.EmitterAsteroidLarge, ZooMEmitter.EmitterComet,
                                     ZooMEmitter.EmitterAsteroidHuge, ZooMEmitter.EmitterShootingStar, ZooMEmitter.EmitterMeteorShower,
                                     ZooMEmitter.EmitterPlanet, ZooMEmitter.EmitterBlackhole, ZooMEmitter.EmitterMeteorStorm, ZooMEmitter.EmitterSun };
                    return lineUp[ZooMaths.Random.Next(Math.Min(level + 1, lineUp.Length))];
            }
        }

        /// <summary>
        /// Activates a spawner on a random point of the world's edge, heading for a random point
        /// inside it.
        /// </summary>
        private static void spawn(int emitter)
        {
            Rectangle bounds = ZooWorld.Bounds;
            Vector2 position = new Vector2(ZooMaths.RandomFloat(bounds.Left, bounds.Right), ZooMaths.RandomFloat(bounds.Top, bounds.Bottom));
            switch (ZooMaths.Random.Next(4))
            {
                case 0: position.X = bounds.Left; break;
                case 1: position.X = bounds.Right; break;
                case 2: position.Y = bounds.Top; break;
                default: position.Y = bounds.Bottom; break;
            }
            Vector2 target = new Vector2(ZooMaths.RandomFloat(bounds.Left, bounds.Right), ZooMaths.RandomFloat(bounds.Top, bounds.Bottom));
            ZooMEmitter.Activate(emitter, position, ZooMaths.GetAngle2D(ref position, ref target));
        }

        //--------------------------------------
        // Kill and hit hooks
        //--------------------------------------
        /// <summary>
        /// A player's shot has destroyed an entity of blueprint master.
        /// </summary>
        public static void CreatePowerup(int master, Vector2 position)
        {
            ZooTrialSub zoot = ZooPlayer.PlayerArray[1].Zoot;
            zoot.ScoreChange(ZooTrial.TrialNames.i_see_dead_people, 1);
            if (master == ZooMActor.MEntityPlanet) zoot.ScoreChange(ZooTrial.TrialNames.carbon_footprint, 1);
            if (master == ZooMActor.MEntityBlackHole) zoot.ScoreChange(ZooTrial.TrialNames.blackhole_scum, 1);
            if (master == ZooMActor.MEntityShootingStar) zoot.ScoreChange(ZooTrial.TrialNames.celebrity_sniper, 1);
            if (master == ZooMActor.MEntitySaucer)
            {
                zoot.ScoreChange(ZooTrial.TrialNames.the_sauceror, 1);
                zoot.IsPossibleSet(ZooTrial.TrialNames.we_come_in_peace, false);
            }

            // Each mode drops its own powerups; classic drops none.
            int[] drops;
            switch (CurrentMode)
            {
                case ZooGameMode.MainGame:
                    drops = new int[] { ZooMEmitter.EmitterPupWeapon, ZooMEmitter.EmitterPupEnergy, ZooMEmitter.EmitterPupPointsBig, ZooMEmitter.EmitterPupMultiplier,
                                        ZooMEmitter.EmitterPupSmartBomb, ZooMEmitter.EmitterPupShield, ZooMEmitter.EmitterPupPointsSmall };
                    break;
                case ZooGameMode.Survivor:
                    drops = new int[] { ZooMEmitter.EmitterPupShield };
                    break;
                case ZooGameMode.ClassicAsteroids:
                    return;
                default:
                    drops = new int[] { ZooMEmitter.EmitterPupMultiplier, ZooMEmitter.EmitterPupPointsBig, ZooMEmitter.EmitterPupPointsSmall };
                    break;
            }
            if (ZooMaths.Random.Next(powerupChance) == 0)
            {
                ZooMEmitter.Activate(drops[ZooMaths.Random.Next(drops.Length)], position, ZooMaths.RandomAngleRads(0, MathHelper.TwoPi));
            }
        }

        /// <summary>
        /// The player has been hit by blueprint master and has already taken its damage.
        /// </summary>
        public static void PlayerHit(int master)
        {
            ZooPlayer.ZooPlayerSub player = ZooPlayer.PlayerArray[1];
            hits++;
            player.Zoot.ScoreChange(ZooTrial.TrialNames.masochistic_tendencies, 1);
            player.Zoot.ScoreChange(ZooTrial.TrialNames.beware_of_the_leopard, 1);
            player.Zoot.IsPossibleSet(ZooTrial.TrialNames.lift_out_of_order, false);

            if (CurrentMode == ZooGameMode.TimeAttack)
            {
                // Time attack can't be lost early: a hit costs 100 points a point of damage
                // instead of energy.
                int loss = Math.Min(player.Score, ZooMActor.MActorArray[master].InflictDamage * 100);
                player.Energy = 100;
                player.Score -= loss;
                pointsLost += loss;
                ZooMessage.CreateWorldMessage(ZooMMessage.eMessageType.PointsLoss, "-" + loss.ToString(), player.Position);
            }

            // The level time stops at the fatal hit, so survivor's time is the time survived.
            if (ZooRunState.CurrentState == ZooRunState.RunState.GameOver)
            {
                ZooTime.LevelTimeStop();
            }
        }

        //--------------------------------------
        // Player trail
        //--------------------------------------
        public static void ResetPlayerTrail()
        {
            trailQty = 0;
        }

        public static void UpdatePlayerTrail()
        {
            for (int i = Math.Min(trailQty, trailLength - 1); i > 0; i--)
            {
                trail[i] = trail[i - 1];
            }
            trail[0] = ZooPlayer.PlayerArray[1].Position;
            trailQty = Math.Min(trailQty + 1, trailLength);
        }

        //--------------------------------------
        // Display Functions
        //--------------------------------------
        /// <summary>
        /// Draws inside the world batch opened by ZooScreen.DrawBegin: stars, walls and the trail.
        /// </summary>
        public static void Draw(SpriteBatch spriteBatch)
        {
            for (int i = 0; i < starQty; i++)
            {
                starAnim[starType[i]].Draw(spriteBatch, starPosition[i], 0);
            }

            if (CurrentMode != ZooGameMode.ClassicAsteroids)
            {
                Rectangle bounds = ZooWorld.Bounds;
                Vector2[] corner = { new Vector2(bounds.Left, bounds.Top), new Vector2(bounds.Right, bounds.Top), new Vector2(bounds.Right, bounds.Bottom), new Vector2(bounds.Left, bounds.Bottom) };
                for (int i = 0; i < 4; i++)
                {
                    ZooVLine.Line(spriteBatch, boundsAnim, corner[i], corner[(i + 1) % 4]);
                    pinAnim.Draw(spriteBatch, corner[i], 0);
                }
            }

            for (int i = 1; i < trailQty; i++)
            {
                trailAnim.Colour = new Color(0, 255, 255, 150 - i * 150 / trailLength);
                trailAnim.Draw(spriteBatch, trail[i], 0);
            }
        }

        /// <summary>
        /// The HUD of the current mode, in its own batch.
        /// </summary>
        public static void DrawHud(SpriteBatch spriteBatch)
        {
            spriteBatch.Begin(SpriteBlendMode.AlphaBlend);
            ZooText.Colour = new Color(0, 255, 255);
            ZooText.Alpha = 200;
            switch (CurrentMode)
            {
                case ZooGameMode.ClassicAsteroids:
                    ZooHud.DisplayClassic(spriteBatch);
                    break;
                case ZooGameMode.TimeAttack:
                    ZooHud.DisplayMainHud(spriteBatch);
                    ZooHud.DisplayScore(spriteBatch);
                    ZooHud.DisplayMultiplier(spriteBatch);
                    ZooHud.DisplayRemainingTime(spriteBatch);
                    break;
                case ZooGameMode.Survivor:
                    ZooHud.DisplayMainHud(spriteBatch);
                    ZooHud.DisplayLeveltime(spriteBatch);
                    ZooHud.DisplayEnergy(spriteBatch);
                    break;
                default:
                    ZooHud.DisplayMainHud(spriteBatch);
                    ZooHud.DisplayScore(spriteBatch);
                    ZooHud.DisplayMultiplier(spriteBatch);
                    ZooHud.DisplayEnergy(spriteBatch);
                    break;
            }
            spriteBatch.End();
        }

        //--------------------------------------
        // Game over
        //--------------------------------------
        /// <summary>
        /// Runs once, 3 seconds into GameOver: ranks the run and settles the game-over trials.
        /// </summary>
        public static void GameOverUpdate()
        {
            ZooPlayer.ZooPlayerSub player = ZooPlayer.PlayerArray[1];

            HiScorePosition = ZooHiScores.CheckPosition((int)CurrentMode, (int)ZooOptions.Difficulty, resultScore(), resultExtra());

            int earned = player.Score + pointsLost;
            player.Zoot.ScoreSet(ZooTrial.TrialNames.casual_gamer, earned > 0 ? pointsLost * 100 / earned : 100);
            player.Zoot.ScoreSet(ZooTrial.TrialNames.beware_of_the_leopard, hits);

            ZooMessage.CreateScreenMessage(ZooMMessage.eMessageType.GameOver, "game over", new Vector2(ZooScreen.Center.X, 150));
            if (HiScorePosition != -999)
            {
                ZooMessage.CreateScreenMessage(ZooMMessage.eMessageType.NewHiScorePosition, "new hi-score position " + HiScorePosition.ToString(), new Vector2(ZooScreen.Center.X, 420));
            }
        }

        /// <summary>
        /// Survivor is scored by the time survived, the others by points.
        /// </summary>
        private static int resultScore()
        {
            return CurrentMode == ZooGameMode.Survivor ? ZooTime.LevelTime : ZooPlayer.PlayerArray[1].Score;
        }

        /// <summary>
        /// The hi-score table's fourth column for the current mode.
        /// </summary>
        private static string resultExtra()
        {
            switch (CurrentMode)
            {
                case ZooGameMode.TimeAttack:
                    return pointsLost.ToString("0000000");
                case ZooGameMode.Survivor:
                    // One more animal for every 15 seconds survived.
                    string[] instincts = { "an obese worm", "a sleepy sloth", "a nervous rabbit", "a wily fox", "a cornered rat", "a cockroach" };
                    return instincts[Math.Min(ZooTime.LevelTime / 15000, instincts.Length - 1)];
                case ZooGameMode.ClassicAsteroids:
                case ZooGameMode.AsteroidBelt:
                    return ZooPlayer.PlayerArray[1].Level.ToString();
                default:
                    return maxMultiplier.ToString();
            }
        }

        /// <summary>
        /// The result, inside the batch opened by the state.
        /// </summary>
        public static void GameOverDisplay(SpriteBatch spriteBatch)
        {
            ZooText.CurrentFont = ZooText.Font2;
            ZooText.Colour = new Color(0, 255, 255);
            ZooText.Alpha = 200;
            ZooText.Justify = TextJustify.MiddleCenter;
            ZooText.Display(spriteBatch, new Vector2(ZooScreen.Center.X, 220), CurrentMode == ZooGameMode.Survivor ? "time survived" : "score");
            ZooText.Justify = TextJustify.MiddleCenter;
            if (CurrentMode == ZooGameMode.Survivor)
                ZooText.DisplayTimeMSM(spriteBatch, new Vector2(ZooScreen.Center.X, 260), resultScore());
            else
                ZooText.DisplayNumber(spriteBatch, new Vector2(ZooScreen.Center.X, 260), resultScore());

            string[] extraName = { "", "max multiplier", "points lost", "survival instincts of", "level", "level", "max multiplier" };
            ZooText.Justify = TextJustify.MiddleCenter;
            ZooText.Display(spriteBatch, new Vector2(ZooScreen.Center.X, 310), extraName[(int)CurrentMode] + " " + resultExtra());
            ZooText.Justify = TextJustify.MiddleCenter;
            ZooText.Display(spriteBatch, new Vector2(ZooScreen.Center.X, 360), HiScorePosition != -999 ? "hi-score position " + HiScorePosition.ToString() : "no hi-score this time");
        }
    }
}
