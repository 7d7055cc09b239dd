/*
 * Holds the state of up to four local players and runs it each frame. A static front end owns the
 * player and weapon tables, and the nested per-player class turns joypad input into velocity,
 * position, aim, weapon fire and smart bombs, then keeps the ship within the world bounds.
 * Counters sit behind setters that clamp values, rebuild display strings and, for energy and
 * lives, switch the shared run state. The expected call order is Initialize, LoadContent and
 * Interpret, then GameStart, LevelStart, Update and Draw. Players occupy slots 1 to 4.
 */
namespace TorleVan{

using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

    public static class ZooPlayer {

        #region ZooPlayerSub

        /// <summary>
        /// One player's ship, shield, counters and gamer details. Update reads that player's joypad
        /// slot, and the Change methods are the adjusters the other code calls.
        /// </summary>
        public class ZooPlayerSub{

            /// <summary>
            /// Cast to int to index ZooJoypad.JoypadArray, and used as is to find the signed-in
            /// gamer for presence.
            /// </summary>
            public PlayerIndex JoypadIndex;
            public  SignedInGamer   gamer;
            public GamerProfile Profile;
            public string GamerTag;
            public string GamerMotto;
            /// <summary>
            /// Comes from the gamer profile in SetJoypadIndex, or from the default picture that the
            /// static Interpret assigns.
            /// </summary>
            public Texture2D GamerPicture;

            // ship & shield stuff
            public ZooMaster     PlayShipAnim;
            public ZooAnim       ShipAnim;
            public ZooMaster     PlayShieldAnim;
            public ZooAnim       ShieldAnim;
            /// <summary>
            /// Set by the ShieldTimer setter and cleared when that timer expires or at GameStart;
            /// in the shown code it only decides whether Draw renders the shield.
            /// </summary>
            public bool          ShieldActive;
            private ZooTimer     shieldTimer;
            /// <summary>
            /// Set when energy reaches 0 and cleared only by GameStart. While it is true,
            /// ChangeEnergy ignores both damage and healing, and Draw pulses the ship's alpha.
            /// </summary>
            public bool          Indes;

            public ZooTrialSub  Zoot;

            // scoring
            private int         level;
            /// <summary>
            /// Each private counter has a public string that its setter rebuilds, so display code
            /// reads ready-made text.
            /// </summary>
            public string      LevelString;
            private int         score;
            public string      ScoreString;
            private int         scoreMultiplier;
            public string       ScoreMultiplierString;

            private int      lives;
            public string    LivesString;
            private int         energy;
            public string       EnergyString;
            
            public ZooMaster     HitEmitter;
            public Vector2      Position;
            public Vector2      LastPosition;
            public float        Rotation;
            /// <summary>
            /// Aim taken from a stick. Rotation eases toward it at the end of Update instead of
            /// jumping.
            /// </summary>
            private float       targetRotation;
            public Vector2      Velocity;
            private float       speed;
            private float       angle;
            private int      weapon;
            /// <summary>
            /// Gates WeaponFire. Each shot restarts it with a random length taken from the current
            /// weapon's emitter.
            /// </summary>
            private ZooTimer     reloadTimer;
            private int      smartBombQty;

            /// <summary>
            /// Reading returns the time left. Writing turns the shield on, restarts the game-time
            /// timer with the given length and paints the shield cyan (R 0, G 255, B 255); Update
            /// repaints it red once under 3000 remain.
            /// </summary>
            public int ShieldTimer{
                get {
                    return shieldTimer.TimerRemaining;
                }
                set{
                    this.ShieldActive = true;
                    this.shieldTimer.Start(ZooTimer.TimerType.GameTime, value);
                    this.ShieldAnim.Colour.R    = 0;
                    this.ShieldAnim.Colour.G  = 255;
                    this.ShieldAnim.Colour.B   = 255;
                }
            }

            public int Energy{
                get {
                    return this.energy;
                }

                // The clamp keeps the value in 0 to 100, so energy 30 changed by -45 becomes 0.
                // That sets the LostLife state, takes a life and makes the ship Indes. When that
                // was the last life, the Lives setter then overwrites the state with GameOver.
                // This setter has no change check, so every assignment that lands on 0 takes
                // another life; ChangeEnergy is shielded from that by the Indes flag.
                set{
                    this.energy = ZooMaths.Clamp(value, 0, 100);
                    EnergyString = energy.ToString() + " %";
                    if (energy == 0){
                        ZooRunState.CurrentState = ZooRunState.RunState.LostLife;
                        this.Lives--;
                        this.Indes = true;
                    }
                }
            }

            public int Lives{
                get {
                    return this.lives;
                }

                // The change test compares the unclamped value. Lives 0 decremented gives -1,
                // which differs, clamps back to 0 and sets GameOver again. Lives 99 plus 1 clamps
                // to 99 and only rebuilds the string.
                set{
                    if (value != this.lives){
                        this.lives = ZooMaths.Clamp(value, 0, 99);
                        LivesString = lives.ToString();
                        if (this.lives == 0){
                            ZooRunState.CurrentState = ZooRunState.RunState.GameOver;
                        }
                    }
                }
            }

            public int Level{
                get {
                    return this.level;
                }

                // The field starts at 0, so the first assignment of 1 always builds LevelString.
                set{
                    if (value != this.level){
                        this.level = value;
                        LevelString = "level " + level.ToString();
                    }
                }
            }

            public int Score{
                get {
                    return this.score;
                }
                
                // The change test uses the raw value, so assigning 0 while the score is already 0
                // skips the string rebuild entirely.
                set{
                    if (value != this.score){
                        this.score = value;
                        // Score floors at 0 with no upper limit.
                        if(this.score < 0) this.score = 0;
                        ScoreString = score.ToString();
                    }
                }
            }

            public int ScoreMultiplier{
                get {
                    return this.scoreMultiplier;
                }
                // The multiplier 99 plus 5 gives 104, which differs from 99 and clamps back to 99.
                // Because the floor is 1, ChangeScore never multiplies by zero once this setter
                // has run; before Initialize, the field is still 0.
                set{
                    if (value != this.scoreMultiplier){
                        this.scoreMultiplier = ZooMaths.Clamp(value, 1, 99);
                        this.ScoreMultiplierString = this.scoreMultiplier.ToString();
                    }
                }
            }
            
            public int Weapon{
                get {
                    return this.weapon;
                }

                // After the static Initialize, WeaponQty is 20, the last index of PlayerWeapons.
                // Any clamped value is therefore a valid index for WeaponFire.
                set{
                    this.weapon  = ZooMaths.Clamp(value, 0, ZooPlayer.WeaponQty);
                }
            }

            public int SmartBombQty{
                get {
                    return this.smartBombQty;
                }

                // Clamped to the cap, so holding 4 and adding 3 leaves 5.
                set{
                    this.smartBombQty  = ZooMaths.Clamp(value, 0, smartBombCap);
                }
            }

            /// <summary>
            /// Field initializers run before the constructor body, so the cap is already 5 when any
            /// setter first runs.
            /// </summary>
            private int smartBombCap = 5;

            /// <summary>
            /// Creates the helper objects each player owns. Counters keep their default of 0 until
            /// Initialize or GameStart sets them through the properties.
            /// </summary>
            public ZooPlayerSub(){
                this.ShipAnim           = new ZooAnim();
                this.ShieldAnim         = new ZooAnim();
                this.PlayShipAnim       = new ZooMaster();
                this.PlayShieldAnim     = new ZooMaster();
                this.shieldTimer        = new ZooTimer();
                this.HitEmitter         = new ZooMaster();
                this.Zoot               = new ZooTrialSub();
                this.reloadTimer        = new ZooTimer();
                this.GamerTag           = "Guest";
                this.GamerMotto          = "...";
                
            }

            /// <summary>
            /// Goes through the properties so clamping and strings apply. Lives, level and the
            /// multiplier start at 0, so their change checks pass and their strings get built. The
            /// weapon field is written directly, and the reload timer starts at 100.
            /// </summary>
            public void Initialize(){
                this.Level                      = 1;
                this.Score                      = 0;
                // Needed because Score = 0 on a fresh player matches the field and leaves
                // ScoreString unset.
                this.ScoreString                = "0";
                this.ScoreMultiplier            = 1;
                this.Lives                      = 1;
                this.Energy                     = 100;
                this.ShieldActive               = false;
                this.Position                   = Vector2.Zero;
                this.LastPosition               = this.Position;
                this.Rotation                   = 0f;
                this.targetRotation             = 0f;
                this.Velocity                   = Vector2.Zero;
                this.speed                      = 0f;
                this.angle                      = 0f;
                this.weapon                  = 1;
                this.reloadTimer.Start(ZooTimer.TimerType.GameTime, 100);
            }

            /// <summary>
            /// Does nothing once energy is 0. The steps run in this order: animations and timers,
            /// saving the last position, input and movement, bounds handling, then easing the
            /// rotation.
            /// </summary>
            public void Update(){
                if (Energy > 0){
                    // any movement rules out the waiting trial
                    if (this.Velocity.X != 0f || this.Velocity.Y != 0f){
                        this.Zoot.IsPossibleSet(ZooTrial.TrialNames.WAIT_6502, false);
                    }

                    this.ShipAnim.Update();
                    this.ShieldAnim.Update();
                    this.shieldTimer.Update();
                    // An expired timer hides the shield. Otherwise, under 3000 remaining turns it
                    // red as a warning; the cyan comes back only through the ShieldTimer setter.
                    if (this.shieldTimer.IsExpired){
                        this.ShieldActive = false;
                    }else if(this.shieldTimer.TimerRemaining < 3000){
                        this.ShieldAnim.Colour.R    = 255;
                        this.ShieldAnim.Colour.G    = 0;
                        this.ShieldAnim.Colour.B    = 0;
                    }
                    this.reloadTimer.Update();
                    // Copied before moving so that GetAngle2D measures this frame's step from the
                    // old position to the new one.
                    this.LastPosition.X = this.Position.X;
                    this.LastPosition.Y = this.Position.Y;
                    
                    // joypad stuff
                    if (ZooInput.ControllerType == ZooInput.InputDevices.Joypad360){
                        // The left stick both aims and sets velocity, scaled to 850. The Y
                        // component is negated because an XNA thumbstick reports up as positive
                        // while screen Y grows downward.
                        if (ZooGame.CurrentMode == ZooGame.ZooGameMode.ClassicAsteroids){
                            this.targetRotation     = ZooJoypad.JoypadArray[(int)this.JoypadIndex].LStick.Angle;
                            this.Velocity.X         = ZooMaths.CurveValue(ZooJoypad.JoypadArray[(int)this.JoypadIndex].LStick.Vector.X * 850.0f, this.Velocity.X, 4.0f);
                            this.Velocity.Y         = ZooMaths.CurveValue(ZooJoypad.JoypadArray[(int)this.JoypadIndex].LStick.Vector.Y * -850.0f, this.Velocity.Y, 4.0f);
                            // A held A button or right trigger calls WeaponFire every frame, and
                            // the reload timer sets the actual rate.
                            if (ZooJoypad.JoypadArray[(int)this.JoypadIndex].A.IsPressed || ZooJoypad.JoypadArray[(int)this.JoypadIndex].RTrigger.IsPressed){
                                this.WeaponFire();
                            }
                        }else{
                            
                            // Movement speed option 0 gives 350 and option 2 gives 650.
                            int topSpeed = 350 + ((int)ZooOptions.MovementSpeed * 150);
                            // movement
                            this.Velocity.X         = ZooMaths.CurveValue(ZooJoypad.JoypadArray[(int)this.JoypadIndex].LStick.Vector.X * topSpeed, this.Velocity.X, 0.1f);
                            this.Velocity.Y         = ZooMaths.CurveValue(ZooJoypad.JoypadArray[(int)this.JoypadIndex].LStick.Vector.Y * -topSpeed, this.Velocity.Y, 0.1f);
                            // rotation & weapon fire
                            if (ZooJoypad.JoypadArray[(int)this.JoypadIndex].RStick.Force != 0f){
                                this.targetRotation     = ZooJoypad.JoypadArray[(int)this.JoypadIndex].RStick.Angle;
                                this.WeaponFire();
                            }
                            
                            // smart bomb
                            if (ZooJoypad.JoypadArray[(int)this.JoypadIndex].RTrigger.IsClicked){
                                this.SmartBomb();
                            }
                        }
                        // Position advances by the GameTimeValue of each velocity component; the
                        // ship's stored speed and travel angle are then derived from the result.
                        this.Position.X     += ZooTime.GameTimeValue(this.Velocity.X);
                        this.Position.Y     += ZooTime.GameTimeValue(this.Velocity.Y);
                        this.speed          = this.Velocity.Length();
                        this.angle          = ZooMaths.GetAngle2D(ref this.LastPosition, ref this.Position);
                    }
                    // constrain
                    switch (ZooPlayer.BoundsBehaviour){
                    // With left 0 and collision value 16, X = 10 is pushed to 16. A spark is
                    // emitted at the wall, with a direction chosen per side.
                    case ZooWorldBoundsBehaviour.Stop:
                        if (this.Position.X < ZooWorld.Bounds.Left + (int)this.ShipAnim.CurrentCollisionVal){
                            this.Position.X = ZooWorld.Bounds.Left + (int)this.ShipAnim.CurrentCollisionVal;
                            ZooMEmitter.Activate(ZooMEmitter.EmitterFxSpark, new Vector2(ZooWorld.Bounds.Left, this.Position.Y), MathHelper.PiOver2, 0f);
                        }
                        if (this.Position.X > ZooWorld.Bounds.Right - (int)this.ShipAnim.CurrentCollisionVal){
                            this.Position.X = ZooWorld.Bounds.Right - (int)this.ShipAnim.CurrentCollisionVal;
                            ZooMEmitter.Activate(ZooMEmitter.EmitterFxSpark, new Vector2(ZooWorld.Bounds.Right, this.Position.Y), MathHelper.Pi + MathHelper.PiOver2, 0f);
                        }
                        if (this.Position.Y < ZooWorld.Bounds.Top + (int)this.ShipAnim.CurrentCollisionVal){
                            this.Position.Y = ZooWorld.Bounds.Top + (int)this.ShipAnim.CurrentCollisionVal;
                            ZooMEmitter.Activate(ZooMEmitter.EmitterFxSpark, new Vector2(this.Position.X, ZooWorld.Bounds.Top), MathHelper.Pi, 0f);
                        }
                        if (this.Position.Y > ZooWorld.Bounds.Bottom - (int)this.ShipAnim.CurrentCollisionVal){
                            this.Position.Y = ZooWorld.Bounds.Bottom - (int)this.ShipAnim.CurrentCollisionVal;
                            ZooMEmitter.Activate(ZooMEmitter.EmitterFxSpark, new Vector2(this.Position.X, ZooWorld.Bounds.Bottom), 0f, 0f);
                        }
                        break;
                    // Reflects the velocity on the axis that crossed and reports mind_the_edge to
                    // Zoot as not possible.
                    case ZooWorldBoundsBehaviour.Bounce:
                        if (this.Position.X < ZooWorld.Bounds.Left + (int)this.ShipAnim.CurrentCollisionVal){
                            this.Zoot.IsPossibleSet(ZooTrial.TrialNames.mind_the_edge, false);
                            // Placed one unit past the inset so the ship sits strictly inside
                            // after the velocity is flipped.
                            this.Position.X     = ZooWorld.Bounds.Left + (int)this.ShipAnim.CurrentCollisionVal + 1;
                            this.Velocity.X     = -this.Velocity.X;
                            ZooMEmitter.Activate(ZooMEmitter.EmitterFxSpark, new Vector2(ZooWorld.Bounds.Left, this.Position.Y), MathHelper.PiOver2, 0f);
                        }
                        if (this.Position.X > ZooWorld.Bounds.Right - (int)this.ShipAnim.CurrentCollisionVal){
                            this.Zoot.IsPossibleSet(ZooTrial.TrialNames.mind_the_edge, false);
                            this.Position.X     = ZooWorld.Bounds.Right - (int)this.ShipAnim.CurrentCollisionVal - 1;
                            this.Velocity.X     = -this.Velocity.X;
                            ZooMEmitter.Activate(ZooMEmitter.EmitterFxSpark, new Vector2(ZooWorld.Bounds.Right, this.Position.Y), MathHelper.Pi + MathHelper.PiOver2, 0f);
                        }
                        if (this.Position.Y < ZooWorld.Bounds.Top + (int)this.ShipAnim.CurrentCollisionVal){
                            this.Zoot.IsPossibleSet(ZooTrial.TrialNames.mind_the_edge, false);
                            this.Position.Y     = ZooWorld.Bounds.Top + (int)this.ShipAnim.CurrentCollisionVal + 1;
                            this.Velocity.Y     = -this.Velocity.Y;
                            ZooMEmitter.Activate(ZooMEmitter.EmitterFxSpark, new Vector2(this.Position.X, ZooWorld.Bounds.Top), MathHelper.Pi, 0f);

                        }
                        if (this.Position.Y > ZooWorld.Bounds.Bottom - (int)this.ShipAnim.CurrentCollisionVal){
                            this.Zoot.IsPossibleSet(ZooTrial.TrialNames.mind_the_edge, false);
                            this.Position.Y     = ZooWorld.Bounds.Bottom - (int)this.ShipAnim.CurrentCollisionVal - 1;
                            this.Velocity.Y     = -this.Velocity.Y;
                            ZooMEmitter.Activate(ZooMEmitter.EmitterFxSpark, new Vector2(this.Position.X, ZooWorld.Bounds.Bottom), 0f, 0f);
                        }
                        break;

                    // With bounds 0 to 1280 and collision value 16, X below -11 jumps to 1291.
                    // That is exactly the opposite threshold, and since the test uses a strict >
                    // the ship does not wrap back in the same frame.
                    case ZooWorldBoundsBehaviour.Wrap:
                        if (this.Position.X < ZooWorld.Bounds.Left - (int)this.ShipAnim.CurrentCollisionVal + 5){
                            this.Position.X = ZooWorld.Bounds.Right + (int)this.ShipAnim.CurrentCollisionVal - 5f;
                        }
                        if (this.Position.X > ZooWorld.Bounds.Right + (int)this.ShipAnim.CurrentCollisionVal - 5f){
                            this.Position.X = ZooWorld.Bounds.Left - (int)this.ShipAnim.CurrentCollisionVal + 5f;
                        }
                        if (this.Position.Y < ZooWorld.Bounds.Top - (int)this.ShipAnim.CurrentCollisionVal + 5f){
                            this.Position.Y = ZooWorld.Bounds.Bottom + (int)this.ShipAnim.CurrentCollisionVal - 5f;
                        }
                        if (this.Position.Y > ZooWorld.Bounds.Bottom + (int)this.ShipAnim.CurrentCollisionVal - 5f){
                            this.Position.Y = ZooWorld.Bounds.Top - (int)this.ShipAnim.CurrentCollisionVal + 5f;
                        }
                        break;
                    default:
                        break;

                    }


                    // do the rotation last
                    this.Rotation       = ZooMaths.CurveAngle(this.targetRotation, this.Rotation, 0.1f);
                }
            }

            /// <summary>
            /// Draws nothing once energy is 0. The shield is drawn over the ship at the same
            /// position.
            /// </summary>
            public void Draw(SpriteBatch spriteBatch){
                if (Energy > 0){
                    if (this.Indes){
                        // The sine keeps alpha between 5 and 245, so the cast to byte never
                        // overflows.
                        this.ShipAnim.Colour.A  = (byte)(125.0 + System.Math.Sin(ZooTime.RealTime / 40f) * 120.0);
                    }else{
                        this.ShipAnim.Colour.A  = 255;
                    }
                    this.ShipAnim.Draw(spriteBatch, this.Position, this.Rotation);
                    if (this.ShieldActive){
                        this.ShieldAnim.Draw(spriteBatch, this.Position, ZooTime.SinPlus * 10f);
                    }
                }
            }

            /// <summary>
            /// Fires only when the reload timer has expired. A shot reports live_like_the_monk to
            /// Zoot as not possible.
            /// </summary>
            private void WeaponFire(){
                if (this.reloadTimer.IsExpired){
                    this.Zoot.IsPossibleSet(ZooTrial.TrialNames.live_like_the_monk, false);
                    // The next reload length is a random EmitTime from the emitter that the
                    // current weapon's master points to.
                    this.reloadTimer.Start(ZooTimer.TimerType.GameTime, ZooMEmitter.EmitterMainArray[ZooPlayer.PlayerWeapons[this.weapon].ID].EmitTime.RandomInt());
                    ZooMEmitter.Activate(ZooPlayer.PlayerWeapons[this.weapon].ID, this.Position, this.Rotation, this.ShipAnim.CurrentCollisionVal);
                }
            }

            /// <summary>
            /// Uses one bomb only if one is held, and emits the bullet wave at the ship.
            /// </summary>
            private void SmartBomb(){
                if (this.smartBombQty > 0){
                    this.smartBombQty--;
                    ZooMEmitter.Activate(ZooMEmitter.EmitterBulletWave, this.Position, 0f, 0f);
                }
            }

            /// <summary>
            /// Positive and negative changes both go through the Energy setter, which clamps the
            /// value and handles a lost life.
            /// </summary>
            public void ChangeEnergy(int change){
                if (!this.Indes){
                    this.Energy    += change;
                }
            }

            public void ChangeWeapon(int change){
                this.Weapon += change;
            }

            public void ChangeSmartBombQty(int change){
                this.SmartBombQty += change;
            }
            
            /// <summary>
            /// The change is scaled by the current multiplier, so 50 at multiplier 3 adds 150. A
            /// negative change is scaled too, and the Score setter floors the result at 0.
            /// </summary>
            public void ChangeScore(int change){
                
                this.Score      +=  change *  scoreMultiplier;
            }

            public void ChangeScoreMultiplier(int change){
                this.ScoreMultiplier    += change;
            }

            /// <summary>
            /// Replaces the guest name, motto and picture that Interpret wrote, so it has to run
            /// after Interpret. It then reports ScenarioMode presence.
            /// </summary>
            public void SetJoypadIndex(PlayerIndex newIndex){
                this.JoypadIndex        = newIndex;
                this.gamer              = Gamer.SignedInGamers[this.JoypadIndex];
                this.GamerTag           = this.gamer.Gamertag;
                this.Profile            = this.gamer.GetProfile();
                this.GamerMotto          = this.Profile.Motto;
                this.GamerPicture       = this.Profile.GamerPicture;
                this.PresenceSet(GamerPresenceMode.ScenarioMode, 0);
            }

            public void JoypadVibrationCreate(int fx){
                ZooJoypad.VibrationFxCreate((int)this.JoypadIndex, fx);
            }
            
            /// <summary>
            /// Any exception from presence is swallowed, so a missing gamer or presence failure
            /// never stops play.
            /// </summary>
            public void PresenceSet(GamerPresenceMode mode, int value){
                try{
                    Gamer.SignedInGamers[this.JoypadIndex].Presence.PresenceMode = mode;
                    Gamer.SignedInGamers[this.JoypadIndex].Presence.PresenceValue = value;
                }catch{}
            }

            /// <summary>
            /// Resets the trial tracker first, then the counters and motion through their
            /// properties. The weapon goes through the clamp and the smart bomb stock is emptied.
            /// </summary>
            public void GameStart(){
                this.Zoot.GameStart();
                this.Level              = 1;
                this.Score              = 0;
                this.ScoreMultiplier    = 1;
                this.Lives              = 1;
                this.Energy             = 100;
                this.shieldTimer.Stop();
                this.ShieldActive       = false;
                this.Indes              = false;
                // Unlike Initialize, which uses zero, a new game starts the ship at the centre of
                // the world bounds.
                this.Position           = new Vector2(ZooWorld.Bounds.Center.X, ZooWorld.Bounds.Center.Y);
                this.LastPosition       = this.Position;
                this.Rotation           = 0f;
                this.targetRotation     = 0f;
                this.Velocity           = Vector2.Zero;
                this.speed              = 0f;
                this.angle              = 0f;
                this.Weapon             = 1;
                // A zero-length reload start, unlike the 100 that Initialize uses.
                this.reloadTimer.Start(ZooTimer.TimerType.GameTime, 0);
                this.SmartBombQty       = 0;
                PresenceSet(GamerPresenceMode.SurvivalMode, 0);
            }
            
            /// <summary>
            /// Reports the current level number as presence; level itself is only changed
            /// elsewhere.
            /// </summary>
            public void LevelStart(){
                PresenceSet(GamerPresenceMode.Level, this.Level);
            }
        }
        #endregion

        private const int       playerCap   = 4;    // Maximum number of players, can be added to
        private const int       weaponCap   = 20;   // Maximum number of weapons, can be added to

        /// <summary>
        /// Update, Draw, GameStart and LevelStart loop from 1 to this value, so it has to stay
        /// within 1 to playerCap.
        /// </summary>
        public static int               PlayerQty;
        public static ZooPlayerSub[]    PlayerArray;
        /// <summary>
        /// After Initialize this equals weaponCap, 20.
        /// </summary>
        public static int               WeaponQty;  // Number of weapons currently available to player
        /// <summary>
        /// Chooses the case in the per-player Update; any value without a case leaves the position
        /// unconstrained.
        /// </summary>
        public static ZooWorldBoundsBehaviour BoundsBehaviour;
        /// <summary>
        /// Indexed by each player's Weapon, from 0 to weaponCap.
        /// </summary>
        public static ZooMaster[]       PlayerWeapons;

        /// <summary>
        /// Set by LoadContent and copied to every player by Interpret.
        /// </summary>
        private static Texture2D        defaultGamerpic;

        /// <summary>
        /// Load Player vars into memory
        /// </summary>
        static ZooPlayer(){
            PlayerQty               = 1;
            BoundsBehaviour         = ZooWorldBoundsBehaviour.Stop;

            // One extra slot so players can use 1 to playerCap; slot 0 stays null. Weapons, by
            // contrast, use every slot from 0.
            PlayerArray             = new ZooPlayerSub[playerCap + 1];
            for (int i = 1; i <= playerCap; i++){
                PlayerArray[i] = new ZooPlayerSub();
            }

            PlayerWeapons    = new ZooMaster[weaponCap + 1];
            for (int i = 0; i <= weaponCap; i++){
                PlayerWeapons[i] = new ZooMaster();
            }

        }

        /// <summary>
        /// Resets every player slot, not just the active ones, and gives each player's masters
        /// their fixed names. The loop also names all weapon masters and sets WeaponQty.
        /// </summary>
        public static void Initialize(){
            for (int i = 1; i <= playerCap; i++){
                PlayerArray[i].Initialize();
                PlayerArray[i].PlayShipAnim.Name      = "player";
                PlayerArray[i].PlayShieldAnim.Name    = "player_shield";
                PlayerArray[i].HitEmitter.Name        = "player_hit";
            }

            WeaponQty    = 0;
            // WeaponQty is overwritten on each pass, so it ends at 20, and the names run from
            // player_weapon_0 to player_weapon_20.
            for (int i = 0; i <= weaponCap; i++){
                WeaponQty     = i;
                PlayerWeapons[WeaponQty].Name     = "player_weapon_" + i.ToString();
            }
        }

        public static void LoadContent(ContentManager content){
           
            
            // Has to run before Interpret, which hands this texture to every player.
            defaultGamerpic     = content.Load<Texture2D>("images//default_gamerpic");
            
        }

        /// <summary>
        /// Only active players are updated; inactive slots keep their state untouched.
        /// </summary>
        public static void Update(){
            for (int i = 1; i <= PlayerQty; i++){
                PlayerArray[i].Update();
            }
        }

        public static void Draw(SpriteBatch spriteBatch){
            for (int i = 1; i <= PlayerQty; i++){
                PlayerArray[i].Draw(spriteBatch);
            }
        }
        
        /// <summary>
        /// Runs Interpret on each player's named masters and feeds the resulting IDs to AnimSet, so
        /// Initialize must come first. It also resets all four slots to guest details.
        /// </summary>
        public static void Interpret(){
            for (int i = 1; i <= playerCap; i++){
                PlayerArray[i].PlayShipAnim.Interpret(ZooMaster.ZooMasterType.Anim);
                PlayerArray[i].ShipAnim.AnimSet(PlayerArray[i].PlayShipAnim.ID);
                      
                PlayerArray[i].PlayShieldAnim.Interpret(ZooMaster.ZooMasterType.Anim);
                PlayerArray[i].ShieldAnim.AnimSet(PlayerArray[i].PlayShieldAnim.ID);
                     
                PlayerArray[i].HitEmitter.Interpret(ZooMaster.ZooMasterType.Emitter);
                     
                PlayerArray[i].GamerTag         = "guest";
                PlayerArray[i].GamerMotto        = "just visiting";
                PlayerArray[i].GamerPicture     = defaultGamerpic;
            }

            // Covers 0 to WeaponQty. If it runs before Initialize, WeaponQty is still 0 and only
            // weapon 0 gets interpreted.
            for (int i = 0; i <= WeaponQty; i++){
                PlayerWeapons[i].Interpret(ZooMaster.ZooMasterType.Emitter);
            }
        }
        
        /// <summary>
        /// Called each time a new game is started, resets stuff to base values
        /// </summary>
        public static void GameStart(){
            // The game and level clocks start before the players reset, so the GameTime reload
            // timers start against the fresh clock.
            ZooTime.GameTimeStart();
            ZooTime.LevelTimeStart();
            for (int i = 1; i <= PlayerQty; i++){
                PlayerArray[i].GameStart();
            }
        }

        /// <summary>
        /// Called each time a new level is started, resets stuff to base values
        /// </summary>
        public static void LevelStart(){
            // Only active players report level presence.
            for (int i = 1; i <= PlayerQty; i++){
                PlayerArray[i].LevelStart();
            }
        }

    }
}
