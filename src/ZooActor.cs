/*
 * Runs a fixed pool of game actors: a static array of 10001 ZooActorSub slots is allocated once,
 * and a stack of free indices hands slots out through Create and GetFree and takes them back
 * through Kill and Delete. Create loads a template from ZooMActor.MActorArray into a slot with
 * MasterSet, links it to an optional parent slot, then sets its position, speed and angle. Update
 * runs once per frame before Draw. It ages, fades, scales, steers and moves every active slot,
 * applies world-bounds behaviour and rebuilds per-type index lists, then tests those lists for
 * collisions against player 1. A ParentIndex of 0 means no parent, and ParentKillCheck keeps child
 * counts and orphaned children consistent whenever a slot is freed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace TorleVan
{
    /// <summary>
    /// The Zoo Actor engine.
    /// </summary>

    /// We use a static class to manage all objects in our scene
    public static class ZooActor
    {
        /// <summary>
        /// One pooled actor slot. Its fields are reloaded by MasterSet whenever the slot is reused.
        /// Fields MasterSet does not assign, such as Position, Angle, Speed and SpeedAccel, keep
        /// what the previous occupant left until Create or Update writes them.
        /// </summary>
        public class ZooActorSub
        {
            /// <summary>
            /// Only active slots are updated, drawn and listed for collisions; Delete clears it and
            /// returns the index to the free stack.
            /// </summary>
            public bool Active;
            /// <summary>
            /// Index into ZooMActor.MActorArray; Update reads the template through it every frame
            /// for emitters, alpha and scale change, type and weighting.
            /// </summary>
            public int Master;
            public ZooAnim Anim;
            public ZooColour Colour;
            /// <summary>
            /// Kept as a float so small per-frame changes accumulate. Update copies it into the
            /// anim colour capped at 255, and when the template has an AlphaChange it deletes the
            /// actor once alpha falls below 20.
            /// </summary>
            public float Alpha;
            public float Scale;
            public Vector2 Position;
            /// <summary>
            /// Position at the start of the current frame's movement; ParentKillCheck uses the step
            /// from it to Position as the heading of an orphan that changes master.
            /// </summary>
            public Vector2 LastPosition;
            public ZooRotate Rotation;

            /// <summary>
            /// Derived from Angle and Speed by SpeedSet and AngleSet; Update adds it to Position
            /// scaled by ZooTime.GameTimeValue.
            /// </summary>
            public Vector2 Velocity;
            public float Speed;
            /// <summary>
            /// Range every speed is clamped into; it stays at 0..9999 until MasterSet copies the
            /// template's cap.
            /// </summary>
            public ZooRange SpeedCap;
            /// <summary>
            /// Added to Speed each frame through GameTimeValue; SpeedSet zeroes it once the speed
            /// reaches the limit it is pushing toward.
            /// </summary>
            public float SpeedAccel;
            public float Angle;
            public ZooActorTurnMode TurnMode;
            /// <summary>
            /// Turn rate for Constant, amplitude for SIN and curve factor for ToPlayer. MasterSet
            /// draws it at random from the template's range, and Create can override it.
            /// </summary>
            public float TurnVal;
            public int TurnTarget;

            /// <summary>
            /// Hit points; StrengthChange kills the actor when they drop below 1.
            /// </summary>
            public int Strength;
            public bool Indestructible;
            /// <summary>
            /// Started by MasterSet when the template gives a positive duration; when it expires,
            /// Update clears Indestructible.
            /// </summary>
            public ZooTimer IndestructibleTimer;
            /// <summary>
            /// Damage dealt on contact: it is subtracted from an entity's strength or from player
            /// 1's energy, or taken times 40 from the shield timer.
            /// </summary>
            public int InflictDamage;
            /// <summary>
            /// Copied from the template, but StrengthChange scores the template's value directly
            /// rather than this copy.
            /// </summary>
            public int PlayerPoints;

            /// <summary>
            /// False until the actor has entered the world. While it is false, bounds behaviour is
            /// skipped and the actor is only tested for entry or deleted.
            /// </summary>
            public bool InWorldBounds;
            /// <summary>
            /// Applied by Update only after InWorldBounds becomes true.
            /// </summary>
            public ZooWorldBoundsBehaviour WorldBoundsBehaviour;
            /// <summary>
            /// Consulted only under the NoAction bounds behaviour.
            /// </summary>
            public bool DeleteOffScreen;

            /// <summary>
            /// Angle from this actor to player 1, refreshed each frame only for entities, enemy
            /// bullets and powerups.
            /// </summary>
            public float PlayerAngle;
            public float PlayerDistance;

            /// <summary>
            /// Applied to a player by ActivatePlayerAction when this actor, as a powerup, touches
            /// player 1.
            /// </summary>
            public ZooActorPlayerAction PlayerAction;
            public float PlayerActionVal;

            /// <summary>
            /// Emitters that travel with the actor. MasterSet restarts them from the template, and
            /// Update feeds them the actor's position, a target angle chosen by the matching
            /// TargetMode, and its collision radius.
            /// </summary>
            public ZooEmitter Emitter1;
            public ZooActorTargetMode Emitter1TargetMode;
            public ZooEmitter Emitter2;
            public ZooActorTargetMode Emitter2TargetMode;

            /// <summary>
            /// Started by MasterSet, so its CurrentTime is the actor's age; it drives lifetime, the
            /// 5000 ms entry limit, SIN turning and powerup pulsing.
            /// </summary>
            public ZooTimer CurrentTime;

            /// <summary>
            /// Age at which Update ends the actor with its end emitter; 0 means no limit.
            /// </summary>
            public int LifetimeEnd;

            /// <summary>
            /// Count of slots whose ParentIndex points here. Create increments it, a child's
            /// ParentKillCheck decrements it, and a non-zero count makes ParentKillCheck scan for
            /// children.
            /// </summary>
            public int ChildQty;
            /// <summary>
            /// 0 means no parent, and every parent mode checks for 0 before reading
            /// ActorArray[ParentIndex].
            /// </summary>
            public int ParentIndex;
            /// <summary>
            /// Fixed modes place the actor at its parent's position plus an offset each frame;
            /// Curve modes steer its heading toward that point with ParentAttractVal and let
            /// velocity move it.
            /// </summary>
            public ZooActorParentMode ParentOffsetMode;
            public float ParentOffsetAngle;
            public float ParentOffsetDistance;
            /// <summary>
            /// Added to ParentOffsetAngle once per frame by the orbit modes, without GameTimeValue
            /// scaling.
            /// </summary>
            public float ParentRotateVal;
            public float ParentAttractVal;
            /// <summary>
            /// When the parent is freed, a set flag kills this child; otherwise the child switches
            /// to the ParentDeathBecome master if that is non-zero.
            /// </summary>
            public bool ParentDeathKill;
            public int ParentDeathBecome;            

            /// <summary>
            /// Builds a neutral slot: white colour with no colour mode, zero motion, a 0..9999
            /// speed cap, constant turning, no bounds action, and fresh emitters with target mode
            /// None.
            /// </summary>
            public ZooActorSub()
            {
                Anim = new ZooAnim();
                Colour = new ZooColour();
                Colour.Current = Color.White;
                Colour.Mode = ZooColour.ColourMode.None;
                Position = Vector2.Zero;
                LastPosition = Vector2.Zero;
                Rotation = new ZooRotate();
                Velocity = Vector2.Zero;
                SpeedCap = new ZooRange(0, 9999);                
                TurnMode = ZooActorTurnMode.Constant;
                IndestructibleTimer = new ZooTimer();
                WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;    
                Emitter1 = new ZooEmitter();
                Emitter1TargetMode = ZooActorTargetMode.None;
                Emitter2 = new ZooEmitter();
                Emitter2TargetMode = ZooActorTargetMode.None;
                CurrentTime = new ZooTimer();
            }

            /// <summary>
            /// Loads template myMaster into this slot. Create calls it for new actors, and
            /// ParentKillCheck calls it when an orphan becomes another master. It must therefore
            /// reset what an earlier template or occupant could leave behind: timers, emitters,
            /// bounds flags and parent data. Position, Angle and Speed are kept; Speed is only
            /// re-clamped to the new cap.
            /// </summary>
            public void MasterSet(int myMaster)
            {
                //Colour
                Master = myMaster;
                Colour.Mode = ZooMActor.MActorArray[myMaster].Colour.Mode;
                Colour.Current = ZooMActor.MActorArray[myMaster].Colour.Current;
                Colour.Update();
                Alpha = ZooMActor.MActorArray[myMaster].Alpha;
                //Anim
                Anim.AnimSet(ZooMActor.MActorArray[myMaster].Anim.ID);
                Anim.Colour.R = Colour.Current.R;
                Anim.Colour.G = Colour.Current.G;
                Anim.Colour.B = Colour.Current.B;
                Anim.Colour.A = ((byte)(this.Alpha));
                //Scale 
                Scale = ZooMActor.MActorArray[myMaster].ScaleInit.RandomFloat();
                Anim.ScaleSet(Scale);
                //Speed
                SpeedCap.Min = ZooMActor.MActorArray[myMaster].SpeedCap.Min;
                SpeedCap.Max = ZooMActor.MActorArray[myMaster].SpeedCap.Max;
                // Re-applies the current Speed under the new cap; Create then calls SpeedSet again
                // with the requested speed.
                SpeedSet(Speed);
                //Rotate
                Rotation.Mode = ZooMActor.MActorArray[myMaster].RotateMode;
                Rotation.RotationVal = ZooMActor.MActorArray[myMaster].RotateVal;
                Rotation.Update(Angle);
                //Draw
                Anim.Update();
                //Turn
                TurnMode = ZooMActor.MActorArray[myMaster].TurnMode;
                TurnVal = ZooMActor.MActorArray[myMaster].TurnVal.RandomFloat();
                if (TurnMode == ZooActorTurnMode.ToActor)
                {
                    // For ToActor the target slot starts at 0; Update does not steer ToActor
                    // actors.
                    TurnTarget = 0;
                }
                //Strength
                Strength = ZooMActor.MActorArray[myMaster].Strength;
                Indestructible = ZooMActor.MActorArray[myMaster].Indestructible;
                // The previous occupant's timer is stopped, so its expiry cannot clear this one.
                IndestructibleTimer.Stop();
                // A positive template timer starts the countdown and also forces Indestructible
                // on, whatever the template flag says; Update clears the flag when the timer
                // expires.
                if (ZooMActor.MActorArray[myMaster].IndestructibleTimer>0)
                {
                    IndestructibleTimer.Start(ZooTimer.TimerType.GameTime, ZooMActor.MActorArray[myMaster].IndestructibleTimer);
                    Indestructible = true;
                }
                InflictDamage = ZooMActor.MActorArray[myMaster].InflictDamage;
                PlayerPoints = ZooMActor.MActorArray[myMaster].PlayerPoints;
                //World bounderies
                InWorldBounds = false;
                // Player bullets, powerups and the three classic asteroid masters start as already
                // inside the world, so their bounds behaviour applies from the first frame. Every
                // other actor must first enter the world. An actor that still has not entered
                // after 5000 ms, is off camera and has no parent is deleted in Update.
                if (ZooMActor.MActorArray[myMaster].Type == ZooActorType.PlayerBullet || ZooMActor.MActorArray[myMaster].Type == ZooActorType.Powerup) { InWorldBounds = true; }
                if (myMaster == ZooMActor.MEntityClassicAsteroidSmall || myMaster == ZooMActor.MEntityClassicAsteroidMedium || myMaster == ZooMActor.MEntityClassicAsteroidLarge) { InWorldBounds = true; }
                WorldBoundsBehaviour = ZooMActor.MActorArray[myMaster].WorldBoundsBehaviour;
                DeleteOffScreen = ZooMActor.MActorArray[myMaster].DeleteOffScreen;
                //PlayerAction
                PlayerAction = ZooMActor.MActorArray[myMaster].PlayerAction;
                PlayerActionVal = ZooMActor.MActorArray[myMaster].PlayerActionVal;
                //Sub Emitters
                Emitter1.MEmitterSet(0);
                Emitter1.Stop();
                if (ZooMActor.MActorArray[myMaster].Emitter1.ID !=0)
                {
                    Emitter1.MEmitterSet(ZooMActor.MActorArray[myMaster].Emitter1.ID);
                    Emitter1.Start();
                }                
                Emitter1TargetMode = ZooMActor.MActorArray[myMaster].Emitter1TargetMode;
                Emitter2.MEmitterSet(0);
                Emitter2.Stop();
                if (ZooMActor.MActorArray[myMaster].Emitter2.ID != 0)
                {
                    Emitter2.MEmitterSet(ZooMActor.MActorArray[myMaster].Emitter2.ID);       
                    Emitter2.Start();
                }
                Emitter2TargetMode = ZooMActor.MActorArray[myMaster].Emitter2TargetMode;                
                //Timers
                CurrentTime.Start(ZooTimer.TimerType.GameTime);
                LifetimeEnd = 0;
                // The parent link is cleared here. Create sets it afterwards, and in
                // ParentKillCheck the orphan's link is already 0.
                ParentIndex = 0;
                ParentOffsetMode = ZooMActor.MActorArray[myMaster].ParentOffsetMode;
                // Orbit speed and attraction are drawn at random from the template ranges.
                ParentRotateVal = ZooMActor.MActorArray[myMaster].ParentRotateVal.RandomFloat();
                ParentAttractVal = ZooMActor.MActorArray[myMaster].ParentAttractVal.RandomFloat();
                ParentDeathKill = ZooMActor.MActorArray[myMaster].ParentDeathKill;
                ParentDeathBecome = ZooMActor.MActorArray[myMaster].ParentDeathBecome.ID;
            }

            /// <summary>
            /// Clamps the new speed into SpeedCap and rebuilds Velocity from the current Angle. It
            /// also stops any acceleration that pushes past the limit just reached. Example: with a
            /// cap of 2..10, a SpeedAccel of 3 and newSpeed 12, Speed becomes 10 and SpeedAccel
            /// becomes 0, while a negative SpeedAccel at 10 would be kept.
            /// </summary>
            public void SpeedSet(float newSpeed)
            {
                Speed = SpeedCap.Clamp(newSpeed);                
                Velocity = ZooMaths.GetVector2D(Angle, Speed);
                if (Speed == SpeedCap.Min && SpeedAccel<0) { SpeedAccel = 0; }
                if (Speed == SpeedCap.Max && SpeedAccel > 0) { SpeedAccel = 0; }
            }

            /// <summary>
            /// Wraps the angle into -Pi..Pi with MathHelper.WrapAngle and rebuilds Velocity from it
            /// at the current Speed. Update calls it at the end of each actor's frame so that
            /// direct writes to Angle by turning and bouncing take effect.
            /// </summary>
            public void AngleSet(float newAng)
            {
                Angle = MathHelper.WrapAngle(newAng);
                Velocity = ZooMaths.GetVector2D(Angle, Speed);
            }

            /// <summary>
            /// Takes an explicit velocity and derives Speed and Angle from it. Only Speed is
            /// clamped; the stored Velocity keeps its given length until the next SpeedSet or
            /// AngleSet rebuilds it, which Update does at the end of each frame.
            /// </summary>
            public void VelocitySet(Vector2 newVel)
            {
                Velocity = newVel;
                Speed = SpeedCap.Clamp(Velocity.Length());
                if (Speed == SpeedCap.Min && SpeedAccel < 0) { SpeedAccel = 0; }
                if (Speed == SpeedCap.Max && SpeedAccel > 0) { SpeedAccel = 0; }
                Angle = Velocity.Angle();
            }

            /// <summary>
            /// Applies this actor's PlayerAction to the given slot in ZooPlayer.PlayerArray; Update
            /// calls it for player 1 when a powerup is picked up. Change cases go through the
            /// player's Change methods and Set cases assign directly. Every value is truncated to
            /// int first, so 2.7 becomes 2.
            /// </summary>
            public void ActivatePlayerAction(int player)
            {
                switch (PlayerAction)
                {
                    default: break;
                    case ZooActorPlayerAction.Points: ZooPlayer.PlayerArray[player].ChangeScore((int)PlayerActionVal); break;
                    case ZooActorPlayerAction.MultiplierChange: ZooPlayer.PlayerArray[player].ChangeScoreMultiplier((int)PlayerActionVal); break;
                    case ZooActorPlayerAction.MultiplierSet: ZooPlayer.PlayerArray[player].ScoreMultiplier = (int)PlayerActionVal; break;
                    case ZooActorPlayerAction.WeaponChange: ZooPlayer.PlayerArray[player].ChangeWeapon((int)PlayerActionVal); break;
                    case ZooActorPlayerAction.WeaponSet: ZooPlayer.PlayerArray[player].Weapon = (int)PlayerActionVal; break;
                    case ZooActorPlayerAction.SmartBombQtyChange: ZooPlayer.PlayerArray[player].ChangeSmartBombQty((int)PlayerActionVal); break;
                    case ZooActorPlayerAction.SmartBombQtySet: ZooPlayer.PlayerArray[player].SmartBombQty = (int)PlayerActionVal; break;            
                    case ZooActorPlayerAction.EnergyChange: // as difficulty increases the energy change decreases accordingly
                        // Example: a PlayerActionVal of 10 with Difficulty converting to 2 gives
                        // ChangeEnergy(30).
                        ZooPlayer.PlayerArray[player].ChangeEnergy((int)(PlayerActionVal * (5 - (int)ZooOptions.Difficulty))); break;
                    case ZooActorPlayerAction.EnergySet: ZooPlayer.PlayerArray[player].Energy = (int)PlayerActionVal; break;
                    // Setting the shield also adds 1 to the player's double_bubble trial score
                    // before the timer is set.
                    case ZooActorPlayerAction.ShieldSet: ZooPlayer.PlayerArray[player].Zoot.ScoreChange(ZooTrial.TrialNames.double_bubble, 1); ZooPlayer.PlayerArray[player].ShieldTimer = (int)PlayerActionVal; break;
                    // Fires the emitter whose ID is PlayerActionVal at this actor's position and
                    // heading.
                    case ZooActorPlayerAction.ActivateEmitter: ZooMEmitter.Activate((int)PlayerActionVal, Position, Angle, 0); break;
                    case ZooActorPlayerAction.None: break;
                }
            }

            /// <summary>
            /// Chooses a heading for emitters: the drawn rotation, the movement angle, the angle to
            /// player 1, or a new random angle on every call; None and any other mode give 0.
            /// Player mode only tracks the player for types whose PlayerAngle Update refreshes.
            /// </summary>
            public float GetTargetAngle(ZooActorTargetMode mode)
            {
                switch (mode)
                {
                    default:
                    case ZooActorTargetMode.None: return 0;
                    case ZooActorTargetMode.Rotation: return Rotation.CurrentRotation;
                    case ZooActorTargetMode.Angle: return Angle;
                    case ZooActorTargetMode.Player: return PlayerAngle;
                    case ZooActorTargetMode.Random: return ZooMaths.RandomAngleRads(0, MathHelper.TwoPi);
                }
            }

        }

        /// <summary>
        /// Slots 0..10000 exist, but the free stack holds only 1..10000, so at most 10000 actors
        /// are live at once.
        /// </summary>
        private const int actorCap = 10000; //highest index available (cap+1 elements available)
        /// <summary>
        /// Live actor count, raised by GetFree and lowered by Delete; Update skips the actor loop
        /// when it is 0.
        /// </summary>
        private static int actorQty = 0;
        /// <summary>
        /// Upper bound for every loop over slots. GetFree raises it to the popped index, and Update
        /// lowers it by at most one per frame when the top slot is inactive, so it can sit above
        /// the highest live index for a while.
        /// </summary>
        public static int ActorMax = 0; //highest index in use
        /// <summary>
        /// Sum of the template weightings of the actors processed this frame, reset at the start of
        /// Update.
        /// </summary>
        public static int CurrentWeighting;

        /// <summary>
        /// Every slot is preallocated by the static constructor and never replaced.
        /// </summary>
        public static ZooActorSub[] ActorArray = new ZooActorSub[actorCap + 1];
        /// <summary>
        /// Free slot indices. Delete pushes, so the most recently freed slot is reused first.
        /// </summary>
        private static Stack<int> actorStack = new Stack<int>(actorCap + 1);        

        public static int ActorQty
        {
            get { return actorQty; }
        }

        //List for only entity actors
        private static List<int> entityList;
        /// <summary>
        /// These counts come from lists that Update rebuilds each frame, so they describe the last
        /// Update, not later Creates or Kills.
        /// </summary>
        public static int EntityQty
        {
            get { return entityList.Count; }
        }

        private static List<int> enemyBulletList;
        /// <summary>
        /// Reports the enemy bullet list, not the entity list.
        /// </summary>
        public static int EntityBulletQty
        {
            get { return enemyBulletList.Count; }
        }

        private static List<int> playerBulletList;
        public static int PlayerBulletQty
        {
            get { return playerBulletList.Count; }
        }

        private static List<int> powerupList;
        public static int PowerupQty
        {
            get { return powerupList.Count; }
        }

        //Constructor
        static ZooActor()
        {
            // Allocates all 10001 slots up front, so Create never allocates during play.
            for (int i = 0; i <= actorCap; i++)
            {
                ActorArray[i] = new ZooActorSub();
            }

            ResetStack();            

            entityList = new List<int>();
            // Capacities are starting sizes only; the lists grow if more actors of a type are
            // live.
            entityList.Capacity = 500;           
            enemyBulletList = new List<int>();
            enemyBulletList.Capacity = 500;
            playerBulletList = new List<int>();
            playerBulletList.Capacity = 200;
            powerupList = new List<int>();
            powerupList.Capacity = 200;            
        }

        /// <summary>
        /// Takes a free slot, loads template myMaster, links it to parent slot myParent (0 for
        /// none) and places it, then applies speed, acceleration, angle, turn rate and lifetime. It
        /// returns the slot index so callers can use it as a later actor's parent. Only mode None
        /// uses myPosition; the other modes need a parent to be placed.
        /// </summary>
        public static int Create(int myMaster, Vector2 myPosition, float mySpeed, float mySpeedAccel, float myAngle, float myTurnVal, int myLifetime, int myParent, float myParentAngle, float myParentDist)
        {
            int index = GetFree();
            ActorArray[index].Active = true;
            // MasterSet runs before the parent fields are set, because it loads ParentOffsetMode
            // and zeroes ParentIndex, which would wipe a link written earlier.
            ActorArray[index].MasterSet(myMaster);
            // if this actor is a child... (slot 0 means no parent and counts no children)
            if (myParent != 0) { ActorArray[myParent].ChildQty++; }
            ActorArray[index].ParentIndex = myParent;
            ActorArray[index].ParentOffsetAngle = myParentAngle;
            ActorArray[index].ParentOffsetDistance = myParentDist;
            switch (ActorArray[index].ParentOffsetMode)
            {
                case ZooActorParentMode.None: ActorArray[index].Position.X = myPosition.X; ActorArray[index].Position.Y = myPosition.Y; break;
                // The Fixed, Curve and both Orbit modes place the child at the parent's position
                // plus GetVector2D(myParentAngle, myParentDist); the later modes first add the
                // parent's Angle, Rotation.CurrentRotation or PlayerAngle to that offset angle.
                case ZooActorParentMode.Fixed: if (ActorArray[index].ParentIndex != 0) { ActorArray[index].Position = (ActorArray[ActorArray[index].ParentIndex].Position + ZooMaths.GetVector2D(ActorArray[index].ParentOffsetAngle, ActorArray[index].ParentOffsetDistance)); } break;
                case ZooActorParentMode.Curve: if (ActorArray[index].ParentIndex != 0) { ActorArray[index].Position = (ActorArray[ActorArray[index].ParentIndex].Position + ZooMaths.GetVector2D(ActorArray[index].ParentOffsetAngle, ActorArray[index].ParentOffsetDistance)); } break;
                case ZooActorParentMode.OrbitFixed: if (ActorArray[index].ParentIndex != 0) { ActorArray[index].Position = (ActorArray[ActorArray[index].ParentIndex].Position + ZooMaths.GetVector2D(ActorArray[index].ParentOffsetAngle, ActorArray[index].ParentOffsetDistance)); } break;
                case ZooActorParentMode.OrbitCurve: if (ActorArray[index].ParentIndex != 0) { ActorArray[index].Position = (ActorArray[ActorArray[index].ParentIndex].Position + ZooMaths.GetVector2D(ActorArray[index].ParentOffsetAngle, ActorArray[index].ParentOffsetDistance)); } break;
                case ZooActorParentMode.ToParentAngleFixed: if (ActorArray[index].ParentIndex != 0) { ActorArray[index].Position = (ActorArray[ActorArray[index].ParentIndex].Position + ZooMaths.GetVector2D(ActorArray[ActorArray[index].ParentIndex].Angle + ActorArray[index].ParentOffsetAngle, ActorArray[index].ParentOffsetDistance)); } break;
                case ZooActorParentMode.ToParentAngleCurve: if (ActorArray[index].ParentIndex != 0) { ActorArray[index].Position = (ActorArray[ActorArray[index].ParentIndex].Position + ZooMaths.GetVector2D(ActorArray[ActorArray[index].ParentIndex].Angle + ActorArray[index].ParentOffsetAngle, ActorArray[index].ParentOffsetDistance)); } break;
                case ZooActorParentMode.ToParentRotationFixed: if (ActorArray[index].ParentIndex != 0) { ActorArray[index].Position = (ActorArray[ActorArray[index].ParentIndex].Position + ZooMaths.GetVector2D(ActorArray[ActorArray[index].ParentIndex].Rotation.CurrentRotation + ActorArray[index].ParentOffsetAngle, ActorArray[index].ParentOffsetDistance)); } break;
                case ZooActorParentMode.ToParentRotationCurve: if (ActorArray[index].ParentIndex != 0) { ActorArray[index].Position = (ActorArray[ActorArray[index].ParentIndex].Position + ZooMaths.GetVector2D(ActorArray[ActorArray[index].ParentIndex].Rotation.CurrentRotation + ActorArray[index].ParentOffsetAngle, ActorArray[index].ParentOffsetDistance)); } break;
                case ZooActorParentMode.ToPlayerFixed: if (ActorArray[index].ParentIndex != 0) { ActorArray[index].Position = (ActorArray[ActorArray[index].ParentIndex].Position + ZooMaths.GetVector2D(ActorArray[ActorArray[index].ParentIndex].PlayerAngle + ActorArray[index].ParentOffsetAngle, ActorArray[index].ParentOffsetDistance)); } break;
                case ZooActorParentMode.ToPlayerCurve: if (ActorArray[index].ParentIndex != 0) { ActorArray[index].Position = (ActorArray[ActorArray[index].ParentIndex].Position + ZooMaths.GetVector2D(ActorArray[ActorArray[index].ParentIndex].PlayerAngle + ActorArray[index].ParentOffsetAngle, ActorArray[index].ParentOffsetDistance)); } break;
            }
            // LastPosition starts equal to Position, so the first frame has no recorded step.
            ActorArray[index].LastPosition.X = ActorArray[index].Position.X;
            ActorArray[index].LastPosition.Y = ActorArray[index].Position.Y;
            // SpeedSet builds Velocity from whatever Angle the slot holds, and AngleSet right
            // after rebuilds it, so the final Velocity points along myAngle at the clamped
            // mySpeed.
            ActorArray[index].SpeedSet(mySpeed);
            // Set after SpeedSet, so the limit check there cannot zero the requested acceleration;
            // Update's first SpeedSet applies it.
            ActorArray[index].SpeedAccel = mySpeedAccel;
            ActorArray[index].AngleSet(myAngle);
            ActorArray[index].Rotation.Update(ActorArray[index].Angle);
            // A myTurnVal of 0 keeps the random turn rate MasterSet drew from the template.
            if (myTurnVal != 0)
            {
                ActorArray[index].TurnVal = myTurnVal;
            }
            // 0 gives no lifetime limit.
            ActorArray[index].LifetimeEnd = myLifetime;

            return index;
        }

        /// <summary>
        /// Advances every active actor by one frame, then resolves collisions with player 1. Each
        /// actor goes through age and lifetime, rotation, anim and colour, alpha fade, scale,
        /// powerup pulse, acceleration, steering or parent placement, movement, world bounds,
        /// emitters, indestructibility, velocity rebuild and weighting. Any step that deletes the
        /// actor skips the rest with continue. The collision pass works only on the per-type lists
        /// rebuilt during this loop.
        /// </summary>
        public static void Update()
        {
            CurrentWeighting = 0;
            
            // Scratch values shared by the parent-mode cases; each case that reads them writes
            // them first.
            Vector2 tempParentOffset = Vector2.Zero;
            float tempParentAngle = 0;
            // Reset per actor. Fixed-style parent modes set it false because they place the actor
            // directly and velocity must not move it further.
            bool performUpdate = true;

            //Update Actors
            if (actorQty > 0)
            {
                //Clear list of entity actors.  These are much more rare than bullets.  Will add them due to perform this calc.  Cuts down on looping through entire actors list.

                entityList.Clear();
                // All four lists are refilled below from actors still active at the end of their
                // own update.
                enemyBulletList.Clear();
                playerBulletList.Clear();
                powerupList.Clear();

                // Trims ActorMax by one step when the top slot is free; several freed top slots
                // take several frames to trim.
                if (ActorArray[ActorMax].Active == false)
                {
                    ActorMax--;
                }
                for (int i = 0; i <= ActorMax; i++)
                {
                    if (ActorArray[i].Active)
                    {
                        #region anim
                        //bits that vary...
                        ActorArray[i].CurrentTime.Update();
                        // The lifetime has ended. The end emitter fires at the current position,
                        // aimed by the template's EndEmitterTargetMode. The slot is then deleted
                        // rather than killed, so KilledEmitter does not fire.
                        if (ActorArray[i].LifetimeEnd != 0 && ActorArray[i].CurrentTime.CurrentTime > ActorArray[i].LifetimeEnd)
                        {
                            if (ZooMActor.MActorArray[ActorArray[i].Master].EndEmitter.ID != 0)
                            {
                                ZooMEmitter.Activate(ZooMActor.MActorArray[ActorArray[i].Master].EndEmitter.ID, ActorArray[i].Position, ActorArray[i].GetTargetAngle(ZooMActor.MActorArray[ActorArray[i].Master].EndEmitterTargetMode));
                            }
                            Delete(i);
                            continue;
                        }
                        // Rotation follows the Angle left by last frame, before any turning below.
                        ActorArray[i].Rotation.Update(ActorArray[i].Angle);
                        ActorArray[i].Anim.Update();                        
                        ActorArray[i].Colour.Update();
                        ActorArray[i].Anim.Colour.R = ActorArray[i].Colour.Current.R;
                        ActorArray[i].Anim.Colour.G = ActorArray[i].Colour.Current.G;
                        ActorArray[i].Anim.Colour.B = ActorArray[i].Colour.Current.B;
                        //alpha
                        if (ZooMActor.MActorArray[ActorArray[i].Master].AlphaChange != 0)
                        {
                            // AlphaChange is scaled by game time. A negative value fades the actor
                            // and ends it with the end emitter once alpha drops under 20.
                            ActorArray[i].Alpha += ZooTime.GameTimeValue(ZooMActor.MActorArray[ActorArray[i].Master].AlphaChange);
                            if (ActorArray[i].Alpha < 20)
                            {
                                if (ZooMActor.MActorArray[ActorArray[i].Master].EndEmitter.ID != 0)
                                {
                                    ZooMEmitter.Activate(ZooMActor.MActorArray[ActorArray[i].Master].EndEmitter.ID, ActorArray[i].Position, ActorArray[i].GetTargetAngle(ZooMActor.MActorArray[ActorArray[i].Master].EndEmitterTargetMode));
                                }
                                Delete(i);
                                continue;
                            }
                            // Alpha itself can grow past 255; only the copy into the anim colour
                            // is capped.
                            ActorArray[i].Anim.Colour.A = (byte)MathHelper.Min(ActorArray[i].Alpha, 255);
                        }
                        //scale
                        if (ZooMActor.MActorArray[ActorArray[i].Master].ScaleAccel!=0)
                        {
                            // Scale grows by ScaleAccel per unit of game time and is clamped into
                            // the template's ScaleCap; it can only drop below 0, ending the actor,
                            // if ScaleCap allows negatives.
                            ActorArray[i].Scale += ZooTime.GameTimeValue(ZooMActor.MActorArray[ActorArray[i].Master].ScaleAccel);
                            ActorArray[i].Scale = ZooMActor.MActorArray[ActorArray[i].Master].ScaleCap.Clamp(ActorArray[i].Scale);
                            if (ActorArray[i].Scale<0)
                            {
                                if (ZooMActor.MActorArray[ActorArray[i].Master].EndEmitter.ID != 0)
                                {
                                    ZooMEmitter.Activate(ZooMActor.MActorArray[ActorArray[i].Master].EndEmitter.ID, ActorArray[i].Position, ActorArray[i].GetTargetAngle(ZooMActor.MActorArray[ActorArray[i].Master].EndEmitterTargetMode));
                                }
                                Delete(i);
                                continue;
                            }
                            ActorArray[i].Anim.ScaleSet(ActorArray[i].Scale);
                        }
                        // Powerups pulse around scale 1, overriding the scale set above.
                        if (ZooMActor.MActorArray[ActorArray[i].Master].Type == ZooActorType.Powerup)
                        {
                            // In the last 3000 ms before LifetimeEnd the pulse is faster and
                            // wider: 1 + sin(t/40)/2 swings from 0.5 to 1.5, against 1 +
                            // sin(t/80)/4 swinging from 0.75 to 1.25. With LifetimeEnd 0 the
                            // condition holds from the start.
                            if (ActorArray[i].CurrentTime.CurrentTime > ActorArray[i].LifetimeEnd - 3000)
                            {
                                ActorArray[i].Scale = 1 + (float)(Math.Sin(ActorArray[i].CurrentTime.CurrentTime / 40f) / 2);
                            }
                            else
                            {
                                ActorArray[i].Scale = 1 + (float)(Math.Sin(ActorArray[i].CurrentTime.CurrentTime / 80f) / 4);
                            }
                            ActorArray[i].Anim.ScaleSet(ActorArray[i].Scale);
                        }
                        //speed
                        if (ActorArray[i].SpeedAccel != 0)
                        {
                            // SpeedSet clamps to SpeedCap and zeroes SpeedAccel at the limit, so
                            // acceleration stops by itself.
                            ActorArray[i].SpeedSet(ActorArray[i].Speed + ZooTime.GameTimeValue(ActorArray[i].SpeedAccel));
                        }
                        // LastPosition is taken before any movement, so Position minus
                        // LastPosition is this frame's step.
                        ActorArray[i].LastPosition.X = ActorArray[i].Position.X;
                        ActorArray[i].LastPosition.Y = ActorArray[i].Position.Y;
                        performUpdate = true;
                        // Actors without a parent steer by TurnMode. Every other mode needs a
                        // non-zero ParentIndex; without one it does nothing here, and the actor
                        // just moves by velocity.
                        switch (ActorArray[i].ParentOffsetMode)
                        {
                            case ZooActorParentMode.None:                                
                                switch (ActorArray[i].TurnMode)
                                {
                                    case ZooActorTurnMode.None: break;
                                    case ZooActorTurnMode.ToActor: break;
                                    // Turning writes Angle directly. Velocity is rebuilt from it
                                    // by AngleSet at the end of the actor's update, so the new
                                    // heading moves the actor from the next frame on.
                                    case ZooActorTurnMode.Constant: if (ActorArray[i].TurnVal != 0) { ActorArray[i].Angle += ZooTime.GameTimeValue(ActorArray[i].TurnVal); } break;
                                    // The turn rate oscillates with the actor's age as sin(t/500)
                                    // times TurnVal, one full cycle every 1000·Pi ms, about 3142
                                    // ms.
                                    case ZooActorTurnMode.SIN: float tempTurnVal = (float)(Math.Sin(ActorArray[i].CurrentTime.CurrentTime/500f) ); tempTurnVal = tempTurnVal * ActorArray[i].TurnVal; ActorArray[i].Angle += ZooTime.GameTimeValue(tempTurnVal); break;
                                    // Homes toward player 1 only while that player has energy;
                                    // CurveAngle turns Angle toward PlayerAngle using TurnVal.
                                    case ZooActorTurnMode.ToPlayer: if (ZooPlayer.PlayerArray[1].Energy > 0) { ActorArray[i].Angle = ZooMaths.CurveAngle(ActorArray[i].PlayerAngle, ActorArray[i].Angle, ActorArray[i].TurnVal); }; break;
                                }
                                break;
                            case ZooActorParentMode.Fixed:
                                // Fixed placement ignores velocity: the actor sits at the parent's
                                // position plus the offset.
                                if (ActorArray[i].ParentIndex != 0) { ActorArray[i].Position = (ActorArray[ActorArray[i].ParentIndex].Position + ZooMaths.GetVector2D(ActorArray[i].ParentOffsetAngle, ActorArray[i].ParentOffsetDistance)); performUpdate = false; }
                                break;
                            case ZooActorParentMode.Curve:
                                // Curve modes compute the same target point but steer Angle toward
                                // it with ParentAttractVal and let velocity carry the actor, so it
                                // trails the point instead of snapping to it.
                                if (ActorArray[i].ParentIndex != 0) { tempParentOffset = (ActorArray[ActorArray[i].ParentIndex].Position + ZooMaths.GetVector2D(ActorArray[i].ParentOffsetAngle, ActorArray[i].ParentOffsetDistance)); tempParentAngle = ZooMaths.GetAngle2D(ref ActorArray[i].Position, ref tempParentOffset); tempParentAngle = ZooMaths.CurveAngle(tempParentAngle, ActorArray[i].Angle, ActorArray[i].ParentAttractVal); ActorArray[i].AngleSet(tempParentAngle); }
                                break;
                            case ZooActorParentMode.OrbitFixed:
                                // The orbit advances the offset angle by ParentRotateVal each
                                // frame, then places the actor as in Fixed.
                                if (ActorArray[i].ParentIndex != 0) { ActorArray[i].ParentOffsetAngle += ActorArray[i].ParentRotateVal; ActorArray[i].Position = (ActorArray[ActorArray[i].ParentIndex].Position + ZooMaths.GetVector2D(ActorArray[i].ParentOffsetAngle, ActorArray[i].ParentOffsetDistance)); performUpdate = false; }
                                break;
                            case ZooActorParentMode.OrbitCurve:
                                if (ActorArray[i].ParentIndex != 0) { ActorArray[i].ParentOffsetAngle += ActorArray[i].ParentRotateVal; tempParentOffset = (ActorArray[ActorArray[i].ParentIndex].Position + ZooMaths.GetVector2D(ActorArray[i].ParentOffsetAngle, ActorArray[i].ParentOffsetDistance)); tempParentAngle = ZooMaths.GetAngle2D(ref ActorArray[i].Position, ref tempParentOffset); tempParentAngle = ZooMaths.CurveAngle(tempParentAngle, ActorArray[i].Angle, ActorArray[i].ParentAttractVal); ActorArray[i].AngleSet(tempParentAngle); }
                                break;
                            case ZooActorParentMode.ToParentAngleFixed:
                                // The offset angle is relative to the parent's movement angle, so
                                // the child swings round as the parent turns.
                                if (ActorArray[i].ParentIndex != 0) { tempParentAngle = ActorArray[ActorArray[i].ParentIndex].Angle + ActorArray[i].ParentOffsetAngle; ActorArray[i].Position = (ActorArray[ActorArray[i].ParentIndex].Position + ZooMaths.GetVector2D(tempParentAngle, ActorArray[i].ParentOffsetDistance)); performUpdate = false; }
                                break;
                            case ZooActorParentMode.ToParentAngleCurve:
                                if (ActorArray[i].ParentIndex != 0) { tempParentAngle = ActorArray[ActorArray[i].ParentIndex].Angle + ActorArray[i].ParentOffsetAngle; tempParentOffset = (ActorArray[ActorArray[i].ParentIndex].Position + ZooMaths.GetVector2D(tempParentAngle, ActorArray[i].ParentOffsetDistance)); tempParentAngle = ZooMaths.GetAngle2D(ref ActorArray[i].Position, ref tempParentOffset); tempParentAngle = ZooMaths.CurveAngle(tempParentAngle, ActorArray[i].Angle, ActorArray[i].ParentAttractVal); ActorArray[i].AngleSet(tempParentAngle); }
                                break;
                            case ZooActorParentMode.ToParentRotationFixed:
                                // Relative to the parent's drawn rotation rather than its movement
                                // angle.
                                if (ActorArray[i].ParentIndex != 0) { tempParentAngle = ActorArray[ActorArray[i].ParentIndex].Rotation.CurrentRotation + ActorArray[i].ParentOffsetAngle; ActorArray[i].Position = (ActorArray[ActorArray[i].ParentIndex].Position + ZooMaths.GetVector2D(tempParentAngle, ActorArray[i].ParentOffsetDistance)); performUpdate = false; }
                                break;
                            case ZooActorParentMode.ToParentRotationCurve:
                                if (ActorArray[i].ParentIndex != 0) { tempParentAngle = ActorArray[ActorArray[i].ParentIndex].Rotation.CurrentRotation + ActorArray[i].ParentOffsetAngle; tempParentOffset = (ActorArray[ActorArray[i].ParentIndex].Position + ZooMaths.GetVector2D(tempParentAngle, ActorArray[i].ParentOffsetDistance)); tempParentAngle = ZooMaths.GetAngle2D(ref ActorArray[i].Position, ref tempParentOffset); tempParentAngle = ZooMaths.CurveAngle(tempParentAngle, ActorArray[i].Angle, ActorArray[i].ParentAttractVal); ActorArray[i].AngleSet(tempParentAngle); }
                                break;
                            case ZooActorParentMode.ToPlayerFixed:
                                // Relative to the parent's angle toward player 1.
                                if (ActorArray[i].ParentIndex != 0) { tempParentAngle = ActorArray[ActorArray[i].ParentIndex].PlayerAngle + ActorArray[i].ParentOffsetAngle; ActorArray[i].Position = (ActorArray[ActorArray[i].ParentIndex].Position + ZooMaths.GetVector2D(tempParentAngle, ActorArray[i].ParentOffsetDistance)); performUpdate = false; }
                                break;
                            case ZooActorParentMode.ToPlayerCurve:
                                if (ActorArray[i].ParentIndex != 0) { tempParentAngle = ActorArray[ActorArray[i].ParentIndex].PlayerAngle + ActorArray[i].ParentOffsetAngle; tempParentOffset = (ActorArray[ActorArray[i].ParentIndex].Position + ZooMaths.GetVector2D(tempParentAngle, ActorArray[i].ParentOffsetDistance)); tempParentAngle = ZooMaths.GetAngle2D(ref ActorArray[i].Position, ref tempParentOffset); tempParentAngle = ZooMaths.CurveAngle(tempParentAngle, ActorArray[i].Angle, ActorArray[i].ParentAttractVal); ActorArray[i].AngleSet(tempParentAngle); }
                                break;
                        }
                        if (performUpdate)
                        {
                            // Velocity is per unit of game time; GameTimeValue scales it for this
                            // frame.
                            ActorArray[i].Position.X += ZooTime.GameTimeValue(ActorArray[i].Velocity.X);
                            ActorArray[i].Position.Y += ZooTime.GameTimeValue(ActorArray[i].Velocity.Y);
                        }

                        //world boundaries
                        if (ActorArray[i].InWorldBounds == false)
                        {

                            // Entry is tested with the anim's collision radius, so the test takes
                            // the actor's size into account.
                            ActorArray[i].InWorldBounds = ZooWorld.InBoundsCheck(ActorArray[i].Position, (int)ActorArray[i].Anim.CurrentCollisionVal);
                            if (ActorArray[i].CurrentTime.CurrentTime > 5000 && ActorArray[i].InWorldBounds == false && ZooCamera.IsVisibleCheck(ActorArray[i].Position, (int)ActorArray[i].Anim.CurrentCollisionVal) == false && ActorArray[i].ParentIndex == 0)
                            {
                                Delete(i);
                                continue;
                            }
                        }
                        else
                        {                            
                            // Once InWorldBounds is true it stays true, and the chosen behaviour
                            // runs every frame.
                            switch (ActorArray[i].WorldBoundsBehaviour)
                            {
                                case ZooWorldBoundsBehaviour.NoAction:
                                    // A shooting star leaving off screen resets the
                                    // celebrity_sniper trial score to 0, just as it does when it
                                    // touches the player.
                                    if (ActorArray[i].DeleteOffScreen && ZooWorld.OutsideBoundsCheck(ActorArray[i].Position, (int)ActorArray[i].Anim.CurrentCollisionVal) && ZooCamera.IsVisibleCheck(ActorArray[i].Position, (int)ActorArray[i].Anim.CurrentCollisionVal) == false && ActorArray[i].ParentIndex == 0)
                                    {
                                        if (ActorArray[i].Master == ZooMActor.MEntityShootingStar)
                                        {
                                            ZooPlayer.PlayerArray[1].Zoot.ScoreSet(ZooTrial.TrialNames.celebrity_sniper, 0);
                                        }
                                        Delete(i);
                                        continue;
                                    }
                                    break;
                                case ZooWorldBoundsBehaviour.Bounce:
                                    // Bounce moves the actor 1 unit inside the edge and mirrors
                                    // Angle with ZooMaths.MirrorAngle, about axis 0 for the side
                                    // walls and PiOver2 for the top and bottom; Velocity follows
                                    // at the AngleSet at the end.
                                    if (ActorArray[i].Position.X-ActorArray[i].Anim.CurrentCollisionVal<ZooWorld.Bounds.Left)
                                    {
                                        ActorArray[i].Position.X = ZooWorld.Bounds.Left + ActorArray[i].Anim.CurrentCollisionVal + 1;
                                        ActorArray[i].Angle = ZooMaths.MirrorAngle(ActorArray[i].Angle, 0);                     
                                    }
                                    if (ActorArray[i].Position.X + ActorArray[i].Anim.CurrentCollisionVal > ZooWorld.Bounds.Right)
                                    {
                                        ActorArray[i].Position.X = ZooWorld.Bounds.Right - ActorArray[i].Anim.CurrentCollisionVal - 1;
                                        ActorArray[i].Angle = ZooMaths.MirrorAngle(ActorArray[i].Angle, 0);
                                    }                                    
                                    if (ActorArray[i].Position.Y - ActorArray[i].Anim.CurrentCollisionVal < ZooWorld.Bounds.Top)
                                    {
                                        ActorArray[i].Position.Y = ZooWorld.Bounds.Top + ActorArray[i].Anim.CurrentCollisionVal + 1;
                                        ActorArray[i].Angle = ZooMaths.MirrorAngle(ActorArray[i].Angle, MathHelper.PiOver2);
                                    }
                                    if (ActorArray[i].Position.Y + ActorArray[i].Anim.CurrentCollisionVal > ZooWorld.Bounds.Bottom)
                                    {
                                        ActorArray[i].Position.Y = ZooWorld.Bounds.Bottom - ActorArray[i].Anim.CurrentCollisionVal - 1;
                                        ActorArray[i].Angle = ZooMaths.MirrorAngle(ActorArray[i].Angle, MathHelper.PiOver2);
                                    }                                    
                                    break;
                                case ZooWorldBoundsBehaviour.Stop:
                                    if (ActorArray[i].Position.X - ActorArray[i].Anim.CurrentCollisionVal < ZooWorld.Bounds.Left)
                                    {
                                        ActorArray[i].Position.X = ZooWorld.Bounds.Left + ActorArray[i].Anim.CurrentCollisionVal + 1;
                                        // SpeedSet(0) clamps to SpeedCap.Min, so an actor with a
                                        // positive minimum keeps moving at that speed.
                                        ActorArray[i].SpeedSet(0);
                                    }
                                    if (ActorArray[i].Position.X + ActorArray[i].Anim.CurrentCollisionVal > ZooWorld.Bounds.Right)
                                    {
                                        ActorArray[i].Position.X = ZooWorld.Bounds.Right - ActorArray[i].Anim.CurrentCollisionVal - 1;
                                        ActorArray[i].SpeedSet(0);
                                    }
                                    if (ActorArray[i].Position.Y - ActorArray[i].Anim.CurrentCollisionVal < ZooWorld.Bounds.Top)
                                    {
                                        ActorArray[i].Position.Y = ZooWorld.Bounds.Top + ActorArray[i].Anim.CurrentCollisionVal + 1;
                                        ActorArray[i].SpeedSet(0);
                                    }
                                    if (ActorArray[i].Position.Y + ActorArray[i].Anim.CurrentCollisionVal > ZooWorld.Bounds.Bottom)
                                    {
                                        ActorArray[i].Position.Y = ZooWorld.Bounds.Bottom - ActorArray[i].Anim.CurrentCollisionVal - 1;
                                        ActorArray[i].SpeedSet(0);
                                    }
                                    break;
                                case ZooWorldBoundsBehaviour.Wrap:
                                    // Wrap waits until the actor, radius included, is fully past
                                    // an edge, then places it just beyond the opposite edge so it
                                    // slides back in. Example: with Left 0, Right 800 and radius
                                    // 10, an actor at X -11 moves to 809, which does not trigger
                                    // the right-edge test.
                                    if (ActorArray[i].Position.X + ActorArray[i].Anim.CurrentCollisionVal < ZooWorld.Bounds.Left)
                                    {
                                        ActorArray[i].Position.X = ZooWorld.Bounds.Right + ActorArray[i].Anim.CurrentCollisionVal - 1;
                                    }
                                    if (ActorArray[i].Position.X - ActorArray[i].Anim.CurrentCollisionVal > ZooWorld.Bounds.Right)
                                    {
                                        ActorArray[i].Position.X = ZooWorld.Bounds.Left - ActorArray[i].Anim.CurrentCollisionVal + 1;
                                    }
                                    if (ActorArray[i].Position.Y + ActorArray[i].Anim.CurrentCollisionVal < ZooWorld.Bounds.Top)
                                    {
                                        ActorArray[i].Position.Y = ZooWorld.Bounds.Bottom + ActorArray[i].Anim.CurrentCollisionVal - 1;
                                    }
                                    if (ActorArray[i].Position.Y - ActorArray[i].Anim.CurrentCollisionVal > ZooWorld.Bounds.Bottom)
                                    {
                                        ActorArray[i].Position.Y = ZooWorld.Bounds.Top - ActorArray[i].Anim.CurrentCollisionVal + 1;
                                    }                                    
                                    break;
                                case ZooWorldBoundsBehaviour.Kill:
                                    // Kill mode fires the hit emitter at the position clamped back
                                    // inside the world (the clamp happens only when there is a hit
                                    // emitter), then the end emitter, then Kill, which adds the
                                    // killed emitter.
                                    if (ZooWorld.OutsideBoundsCheck(ActorArray[i].Position, (int)ActorArray[i].Anim.CurrentCollisionVal))
                                    {
                                        if (ZooMActor.MActorArray[ActorArray[i].Master].HitEmitter.ID != 0)
                                        {
                                            ActorArray[i].Position = ZooWorld.InBoundsClamp(ActorArray[i].Position, 0);
                                            ZooMEmitter.Activate(ZooMActor.MActorArray[ActorArray[i].Master].HitEmitter.ID, ActorArray[i].Position, ActorArray[i].Angle);
                                        }
                                        if (ZooMActor.MActorArray[ActorArray[i].Master].EndEmitter.ID != 0)
                                        {
                                            ZooMEmitter.Activate(ZooMActor.MActorArray[ActorArray[i].Master].EndEmitter.ID, ActorArray[i].Position, ActorArray[i].GetTargetAngle(ZooMActor.MActorArray[ActorArray[i].Master].EndEmitterTargetMode));
                                        }
                                        Kill(i);
                                        continue;
                                    }                                    
                                    break;
                                case ZooWorldBoundsBehaviour.Delete:
                                    // Delete mode drops the actor with no emitters at all.
                                    if (ZooWorld.OutsideBoundsCheck(ActorArray[i].Position, (int)ActorArray[i].Anim.CurrentCollisionVal))
                                    {
                                        Delete(i);
                                        continue;
                                    }                                    
                                    break;
                            }
                        }

                        // Emitters with master 0 are skipped; the rest follow the actor's position
                        // after movement and bounds handling.
                        if (ActorArray[i].Emitter1.Master != 0) { ActorArray[i].Emitter1.Update(ActorArray[i].Position, ActorArray[i].GetTargetAngle(ActorArray[i].Emitter1TargetMode), ActorArray[i].Anim.CurrentCollisionVal); }
                        if (ActorArray[i].Emitter2.Master != 0) { ActorArray[i].Emitter2.Update(ActorArray[i].Position, ActorArray[i].GetTargetAngle(ActorArray[i].Emitter2TargetMode), ActorArray[i].Anim.CurrentCollisionVal); }

                        ActorArray[i].IndestructibleTimer.Update();
                        // Expiry only clears the flag; the ClassicAsteroids rule below can set it
                        // again.
                        if (ActorArray[i].IndestructibleTimer.IsExpired)
                        {
                            ActorArray[i].Indestructible = false;
                        }

                        switch (ZooMActor.MActorArray[ActorArray[i].Master].Type)
                        {
                            case ZooActorType.Entity:
                                // In ClassicAsteroids mode an entity is indestructible exactly
                                // while it is outside the world, which overrides the template and
                                // the timer each frame.
                                if (ZooGame.CurrentMode == ZooGame.ZooGameMode.ClassicAsteroids)
                                {
                                    if (ActorArray[i].InWorldBounds)
                                    {
                                        ActorArray[i].Indestructible = false;
                                    }
                                    else
                                    {
                                        ActorArray[i].Indestructible = true;
                                    }
                                }
                                break;
                            case ZooActorType.Fx: break;
                            case ZooActorType.PlayerBullet: break;
                            case ZooActorType.EnemyBullet: break;
                            case ZooActorType.Powerup: break;                            
                        }

                        // Wraps Angle and rebuilds Velocity from any direct Angle writes above,
                        // ready for next frame's movement.
                        ActorArray[i].AngleSet(ActorArray[i].Angle);

                        //add to weighting
                        CurrentWeighting+=ZooMActor.MActorArray[ActorArray[i].Master].Weighting;
                        #endregion
                    };
                    // Actors are listed by template type only if still active; Fx actors are never
                    // listed and never collide.
                    if (ActorArray[i].Active)
                    {
                        switch (ZooMActor.MActorArray[ActorArray[i].Master].Type)
                        {
                            case ZooActorType.Fx: break;
                            // PlayerAngle is refreshed here, after movement, so next frame's
                            // steering and emitters use it.
                            case ZooActorType.Entity: ActorArray[i].PlayerAngle = ZooMaths.GetAngle2D(ref ActorArray[i].Position, ref ZooPlayer.PlayerArray[1].Position); entityList.Add(i); break;
                            case ZooActorType.PlayerBullet: playerBulletList.Add(i); break;
                            case ZooActorType.EnemyBullet: ActorArray[i].PlayerAngle = ZooMaths.GetAngle2D(ref ActorArray[i].Position, ref ZooPlayer.PlayerArray[1].Position); enemyBulletList.Add(i); break;
                            case ZooActorType.Powerup: ActorArray[i].PlayerAngle = ZooMaths.GetAngle2D(ref ActorArray[i].Position, ref ZooPlayer.PlayerArray[1].Position); powerupList.Add(i); break;
                        }
                    }
                }
            }
            else
            {
                // With no live actors, a non-zero ActorMax means freed indices are scattered in
                // the stack; ResetStack restores lowest-first order and sets ActorMax to 0.
                if (ActorMax > 0)
                {
                    ResetStack();
                }
            }

            #region Collisions

            // Collisions run only while player 1 has energy. Actors killed during this pass stay
            // in the lists until the next Update, which is why the entity and enemy bullet tests
            // check Active.
            if (ZooPlayer.PlayerArray[1].Energy > 0 && actorQty>0)
            {
                //------------Player Bullets

                if (playerBulletList.Count != 0 && entityList.Count != 0)
                {
                    // index values
                    int myActorIndex;
                    int myEntityIndex;
                    // index location in list
                    for (int a = 0; a < playerBulletList.Count; a++)
                    {
                        myActorIndex = playerBulletList[a];
                        // Every player bullet is tested against every entity, so the cost grows
                        // with bullets times entities.
                        for (int b = 0; b < entityList.Count; b++)
                        {
                            myEntityIndex = entityList[b];
                            if (ActorArray[myEntityIndex].Active && ZooMaths.CirclesIntersect(ref ActorArray[myActorIndex].Position, ActorArray[myActorIndex].Anim.CurrentCollisionVal, ref ActorArray[myEntityIndex].Position, ActorArray[myEntityIndex].Anim.CurrentCollisionVal))
                            {
                                // Any bullet touching the sun entity adds to sun_burn, even if the
                                // sun is indestructible.
                                if (ActorArray[myEntityIndex].Master == ZooMActor.MEntitySun) { ZooPlayer.PlayerArray[1].Zoot.ScoreChange(ZooTrial.TrialNames.sun_burn, 1); }

                                //collision detected...
                                if (ZooMActor.MActorArray[ActorArray[myActorIndex].Master].HitEmitter.ID != 0)
                                {
                                    ZooMEmitter.Activate(ZooMActor.MActorArray[ActorArray[myActorIndex].Master].HitEmitter.ID, ActorArray[myActorIndex].Position, ActorArray[myActorIndex].GetTargetAngle(ZooMActor.MActorArray[ActorArray[myActorIndex].Master].HitEmitterTargetMode), ActorArray[myActorIndex].Anim.CurrentCollisionVal);
                                }
                                if (ZooMActor.MActorArray[ActorArray[myEntityIndex].Master].HitEmitter.ID != 0)
                                {
                                    ZooMEmitter.Activate(ZooMActor.MActorArray[ActorArray[myEntityIndex].Master].HitEmitter.ID, ActorArray[myEntityIndex].Position, ActorArray[myEntityIndex].GetTargetAngle(ZooMActor.MActorArray[ActorArray[myEntityIndex].Master].HitEmitterTargetMode), ActorArray[myEntityIndex].Anim.CurrentCollisionVal);
                                }
                                // The entity loses strength equal to the bullet's damage;
                                // StrengthChange kills it once strength is below 1.
                                if (!(ActorArray[myEntityIndex].Indestructible))
                                {
                                    StrengthChange(myEntityIndex, -ActorArray[myActorIndex].InflictDamage);
                                }
                                if (!(ActorArray[myActorIndex].Indestructible))
                                {
                                    Kill(myActorIndex);
                                    // A destroyed bullet leaves the inner loop, so it hits only
                                    // one entity; an indestructible bullet keeps going and can hit
                                    // several in one frame.
                                    b = entityList.Count;
                                }
                            }
                        }
                    }
                }

                //-------------Pickups

                if (powerupList.Count != 0 && ZooPlayer.PlayerArray[1].Indes == false)
                {
                    // index location in list
                    int myActorIndex;
                    // The powerup's action goes to player 1, and the powerup is then killed,
                    // firing its killed emitter.
                    for (int x = 0; x < powerupList.Count; x++)
                    {
                        myActorIndex = powerupList[x];
                        if (ZooMaths.CirclesIntersect(ref ActorArray[myActorIndex].Position, ActorArray[myActorIndex].Anim.CurrentCollisionVal, ref ZooPlayer.PlayerArray[1].Position, ZooPlayer.PlayerArray[1].ShipAnim.CurrentCollisionVal))
                        {
                            ZooPlayer.PlayerArray[1].Zoot.ScoreChange(ZooTrial.TrialNames.kleptomaniac, 1);
                            ActorArray[myActorIndex].ActivatePlayerAction(1);
                            Kill(myActorIndex);
                        }
                    }
                }

                //-------------Bullets

                if (enemyBulletList.Count != 0)
                {
                    // index values
                    int myActorIndex;
                    // index location in list
                    for (int a = 0; a < enemyBulletList.Count; a++)
                    {
                        myActorIndex = enemyBulletList[a];
                        // A bullet killed earlier this frame, such as with its parent, is still
                        // listed; the Active check stops it hitting the player.
                        if (ActorArray[myActorIndex].Active && ZooPlayer.PlayerArray[1].Indes == false && ZooMaths.CirclesIntersect(ref ActorArray[myActorIndex].Position, ActorArray[myActorIndex].Anim.CurrentCollisionVal, ref ZooPlayer.PlayerArray[1].Position, ZooPlayer.PlayerArray[1].ShipAnim.CurrentCollisionVal))
                        {
                            // With the shield on, the shield timer loses 40 per damage point, so a
                            // bullet with InflictDamage 5 takes 200 off; energy and PlayerHit are
                            // left alone.
                            if (ZooPlayer.PlayerArray[1].ShieldActive == false)
                            {
                                //player takes damage
                                if (ZooPlayer.PlayerArray[1].HitEmitter.ID != 0)
                                {
                                    ZooMEmitter.Activate(ZooPlayer.PlayerArray[1].HitEmitter.ID, ZooPlayer.PlayerArray[1].Position, 0);
                                }
                                ZooPlayer.PlayerArray[1].ChangeEnergy(-(ActorArray[myActorIndex].InflictDamage));
                                ZooGame.PlayerHit(ActorArray[myActorIndex].Master);
                            }
                            else
                            {
                                ZooPlayer.PlayerArray[1].ShieldTimer -= ActorArray[myActorIndex].InflictDamage * 40;
                                //no damage - shield remaining
                            }
                            // In both cases the player is pushed back to their last position and
                            // the bullet is killed.
                            ZooPlayer.PlayerArray[1].Position = ZooPlayer.PlayerArray[1].LastPosition;
                            Kill(myActorIndex);
                        }
                    }
                }

                //---------Asteroids

                if (entityList.Count != 0)
                {
                    int myEntityIndex;
                    for (int a = 0; a < entityList.Count; a++)
                    {
                        myEntityIndex = entityList[a];
                        if (ActorArray[myEntityIndex].Active && ZooPlayer.PlayerArray[1].Indes == false && ZooMaths.CirclesIntersect(ref ActorArray[myEntityIndex].Position, ActorArray[myEntityIndex].Anim.CurrentCollisionVal, ref ZooPlayer.PlayerArray[1].Position, ZooPlayer.PlayerArray[1].ShipAnim.CurrentCollisionVal))
                        {
                            // Touching the shooting star resets the celebrity_sniper trial,
                            // shielded or not.
                            if (ActorArray[myEntityIndex].Master == ZooMActor.MEntityShootingStar)
                            {
                                ZooPlayer.PlayerArray[1].Zoot.ScoreSet(ZooTrial.TrialNames.celebrity_sniper, 0);
                            }

                            if (ZooPlayer.PlayerArray[1].ShieldActive == false)
                            {
                                //player takes damage
                                if (ZooPlayer.PlayerArray[1].HitEmitter.ID != 0)
                                {
                                    ZooMEmitter.Activate(ZooPlayer.PlayerArray[1].HitEmitter.ID, ZooPlayer.PlayerArray[1].Position, 0);
                                }
                                ZooPlayer.PlayerArray[1].ChangeEnergy(-(ActorArray[myEntityIndex].InflictDamage));
                                ZooPlayer.PlayerArray[1].Position = ZooPlayer.PlayerArray[1].LastPosition;
                                ZooGame.PlayerHit(ActorArray[myEntityIndex].Master);
                            }
                            else
                            {
                                ZooPlayer.PlayerArray[1].ShieldTimer -= ActorArray[myEntityIndex].InflictDamage * 40;
                                //no damage - shield remaining
                                ZooPlayer.PlayerArray[1].Position = ZooPlayer.PlayerArray[1].LastPosition;
                            }
                            // The entity is killed on contact whatever its strength or
                            // Indestructible flag, and no points are given, since StrengthChange
                            // is not called.
                            Kill(myEntityIndex);
                        }
                    }
                }
            }            

            #endregion
        }

        /// <summary>
        /// Draws each active slot in index order, passing the anim its position and current
        /// rotation.
        /// </summary>
        public static void Draw(SpriteBatch spriteBatch)
        {
            if (actorQty > 0)
            {
                for (int i = 0; i <= ActorMax; i++)
                {
                    if (ActorArray[i].Active)
                    {
                        ActorArray[i].Anim.Draw(spriteBatch, ActorArray[i].Position, ActorArray[i].Rotation.CurrentRotation);
                    }
                }
            }
        }

        /// <summary>
        /// Pops the next free index, counts it as live and raises ActorMax to cover it. Stack.Pop
        /// throws InvalidOperationException once all 10000 slots are in use. Callers must then mark
        /// the slot Active and load it, as Create does.
        /// </summary>
        public static int GetFree()
        {
            actorQty++;
            int newActorIndex = actorStack.Pop();
            ActorMax = MathHelper.Max(ActorMax, newActorIndex);
            return newActorIndex;
        }

        /// <summary>
        /// Adds change to the actor's strength. Below 1, ZooGame.CreatePowerup is called with the
        /// actor's master and position, player 1 scores the template's PlayerPoints, and the actor
        /// is killed. Example: an actor with strength 3 hit by a bullet with InflictDamage 5 gets
        /// change -5, falls to -2 and dies.
        /// </summary>
        public static void StrengthChange(int index, int change)
        {
            ActorArray[index].Strength += change;
            if (ActorArray[index].Strength < 1)
            {
                ZooGame.CreatePowerup(ActorArray[index].Master, ActorArray[index].Position);
                ZooPlayer.PlayerArray[1].ChangeScore(ZooMActor.MActorArray[ActorArray[index].Master].PlayerPoints);
                Kill(index);
            }
        }

        /// <summary>
        /// Called by Delete before a slot is freed. It detaches the slot from its own parent,
        /// decrementing that parent's ChildQty, and if the slot has children it scans slots
        /// 0..ActorMax for them. Each child is detached and given mode None with ParentAttractVal
        /// 999. An active child is killed if ParentDeathKill is set, or otherwise switched to its
        /// ParentDeathBecome master when that is non-zero.
        /// </summary>
        public static void ParentKillCheck(int index)
        {
            if (ActorArray[index].ParentIndex != 0) { ActorArray[ActorArray[index].ParentIndex].ChildQty--; ActorArray[index].ParentIndex = 0; }
            if (ActorArray[index].ChildQty > 0)
            {
                for (int s = 0; s <= ActorMax; s++)
                {
                    if (ActorArray[s].ParentIndex == index) 
                    {
                        // Clearing ParentIndex before Kill stops the child's own ParentKillCheck
                        // from decrementing this slot's count again, while Kill still cascades to
                        // the child's own children.
                        ActorArray[s].ParentOffsetMode = ZooActorParentMode.None;
                        ActorArray[s].ParentAttractVal = 999.0f;
                        ActorArray[s].ParentIndex = 0;
                        if (ActorArray[s].Active)
                        {
                            if (ActorArray[s].ParentDeathKill) 
                            { 
                                Kill(s); 
                            }
                            else if (ActorArray[s].ParentDeathBecome != 0) 
                            { 
                                // The orphan's heading is taken from its last step, LastPosition
                                // to Position, before MasterSet, so under the new template it
                                // keeps its direction and its speed, re-clamped.
                                ActorArray[s].AngleSet(ZooMaths.GetAngle2D(ref ActorArray[s].LastPosition, ref ActorArray[s].Position));
                                ActorArray[s].MasterSet(ActorArray[s].ParentDeathBecome);
                            }
                        } 
                    }
                }
                // Children detached here do not decrement the count themselves, so it is zeroed
                // once the scan ends.
                ActorArray[index].ChildQty = 0;
            }
        }

        /// <summary>
        /// Fires the template's killed emitter, aimed by KilledEmitterTargetMode, then frees the
        /// slot; Delete is the variant without an emitter.
        /// </summary>
        public static void Kill(int index)
        {
            if (ZooMActor.MActorArray[ActorArray[index].Master].KilledEmitter.ID != 0)
            {
                ZooMEmitter.Activate(ZooMActor.MActorArray[ActorArray[index].Master].KilledEmitter.ID, ActorArray[index].Position, ActorArray[index].GetTargetAngle(ZooMActor.MActorArray[ActorArray[index].Master].KilledEmitterTargetMode));
            }
            Delete(index);
        }

        /// <summary>
        /// Frees the slot: its children are handled, it is marked inactive, its index is pushed for
        /// reuse and the live count drops. Each call pushes and decrements, so it must run once per
        /// live slot, which is why Update follows every Delete with continue.
        /// </summary>
        public static void Delete (int index)
        {           
           // Runs while the slot still holds its ParentIndex and ChildQty.
           ParentKillCheck(index);
           ActorArray[index].Active = false;
           actorStack.Push(index);
           actorQty -= 1;
        }        

        /// <summary>
        /// Frees every slot, live or not, running ParentKillCheck for each; ResetStack then
        /// discards the stack and count this loop leaves and starts fresh.
        /// </summary>
        public static void DeleteAll()
        {
            for (int i = 0; i <= actorCap; i++)
            {
                Delete(i);
            }
            ResetStack();
        }

        /// <summary>
        /// The stack is filled so that Pop returns the lowest index first. It pushes actorCap down
        /// to 1, so the last one pushed, and the first one popped, is 1. Index 0 is never pushed,
        /// which keeps it free to mean "no parent" in ParentIndex.
        /// </summary>
        public static void ResetStack()
        {
            actorStack.Clear();
            for (int i = 0; i < actorCap; i++)
            {
                actorStack.Push(actorCap - i);
            }
            // Active flags are not touched here, so the stack is reset only once no slot is live,
            // as Update and DeleteAll do.
            actorQty = 0;
            ActorMax = 0;
        }
    }
}
