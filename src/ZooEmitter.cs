/*
 * Holds the master emitter definitions and spawns actors from them. Interpret resolves the names
 * inside each master entry to IDs and caches the IDs of emitters the game refers to by name.
 * FindId does each lookup and flags the entry as used for UnUsedCheck. Activate creates every
 * actor of every stream of one master emitter around a parent position and angle, then fires any
 * linked sound, screen effect, vibration and chained emitter. Each ZooEmitter instance points at
 * one master entry and calls Activate on a game-time timer, for a limited or unlimited number of
 * shots.
 */
using System;
using Microsoft.Xna.Framework;

namespace TorleVan {

  //---------------------------------------------------------------------------
  // ZooMEmitter (Master). Static class that manages the master level data, and
  // stores the structures for all master level emitters for the entire game...

  public static partial class ZooMEmitter {

    //-------------------------------------------------------------------------

    public class ZooMEmitterMain {

      /// <summary>
      /// Matched exactly by FindId.
      /// </summary>
      public   string           Name;
      /// <summary>
      /// Set by FindId and checked by UnUsedCheck.
      /// </summary>
      public   bool             Used;
      /// <summary>
      /// Rolled once per instance in ZooEmitter.MEmitterSet, where a result of 0 means unlimited
      /// shots.
      /// </summary>
      public   ZooRange         ShotQty;
      /// <summary>
      /// Activate reads streams from index 1 up to and including this count.
      /// </summary>
      public   int              StreamQty;
      /// <summary>
      /// Rolled on each shot as the game-time delay until the next activation.
      /// </summary>
      public   ZooRange         EmitTime;
      /// <summary>
      /// Linked effects, resolved to IDs by Interpret; an ID of 0 makes Activate skip that effect.
      /// </summary>
      public   ZooMaster        PlaySound;
      public   ZooMaster        PlayScreenFx;
      public   ZooMaster        PlayJoypadFx;
      public   ZooMaster        PlayOtherEmitter;

      public ZooMEmitterMain() {

        ShotQty          = new ZooRange();
        EmitTime         = new ZooRange();
        PlaySound        = new ZooMaster();
        PlayScreenFx     = new ZooMaster();
        PlayJoypadFx     = new ZooMaster();
        PlayOtherEmitter = new ZooMaster();
        Used             = false;
      }
    }

    public class ZooMEmitterStream {

      /// <summary>
      /// Actor type to create, resolved to an ID by Interpret; ActorQty actors of it are created
      /// per activation.
      /// </summary>
      public ZooMaster               ActorName;
      public int                     ActorQty;
      public int                     LifeTime;
      public ZooRange                SpeedInit;
      /// <summary>
      /// Each EqualSpread flag replaces the random roll from the range above it with evenly spaced
      /// values across that range.
      /// </summary>
      public bool                    SpeedInitEqualSpread;
      public ZooRange                SpeedAccel;
      public bool                    SpeedAccelEqualSpread;
      public ZooAngleRange           AngleExit;
      public bool                    AngleExitEqualSpread;
      public ZooAngleRange           AngleInit;
      public bool                    AngleInitEqualSpread;
      /// <summary>
      /// When set, the facing angle copies the exit angle and the AngleInit range is ignored.
      /// </summary>
      public bool                    AngleInitMatchExit;
      public ZooAngleRange           TurnVal;
      public bool                    TurnEqualSpread;
      /// <summary>
      /// Chooses whether actors spawn around the emitter's parent position or at an offset from an
      /// actor created earlier, using the two offset ranges below.
      /// </summary>
      public ZooActorParentLinkType  ParentLinkType;
      public ZooAngleRange           ParentOffsetAngle;
      public ZooRange                ParentOffsetDistance;

      public ZooMEmitterStream() {

        ActorName            = new ZooMaster();
        SpeedInit            = new ZooRange();
        SpeedAccel           = new ZooRange();
        AngleExit            = new ZooAngleRange();
        AngleInit            = new ZooAngleRange();
        TurnVal              = new ZooAngleRange();
        ParentOffsetAngle    = new ZooAngleRange();
        ParentOffsetDistance = new ZooRange();
      }
    }

    //-------------------------------------------------------------------------
    // Interpret the file data. Convert text string IDs into the integer IDs,
    // as the keys into the Actor library table.

    public static void Interpret() {

      // Both bounds are inclusive, so the arrays hold mEmitterQty + 1 emitters and streamCap + 1
      // streams each, including stream 0, which Activate never reads.
      for (int ctEmitter = 0; ctEmitter <= mEmitterQty; ctEmitter++) {

        EmitterMainArray[ctEmitter].PlaySound         .Interpret(ZooMaster.ZooMasterType.Sound);
        EmitterMainArray[ctEmitter].PlayScreenFx      .Interpret(ZooMaster.ZooMasterType.ScreenFx);
        EmitterMainArray[ctEmitter].PlayJoypadFx      .Interpret(ZooMaster.ZooMasterType.JoypadFx);
        EmitterMainArray[ctEmitter].PlayOtherEmitter  .Interpret(ZooMaster.ZooMasterType.Emitter);

        for (int ctStream = 0; ctStream <= streamCap; ctStream++) {

          EmitterStreamArray[ctEmitter, ctStream].ActorName.Interpret(ZooMaster.ZooMasterType.Actor);
        }
      }

      // Locate the source IDs, for emitters referenced in the code ...

      EmitterExplosionPlayer        = ZooMEmitter.FindId("player_hit");
      // Each lookup also marks its entry used; a missing name is logged and leaves the field at 0.
      EmitterExplosionHuge          = ZooMEmitter.FindId("explosion_huge");
      EmitterExplosionPurpleLarge   = ZooMEmitter.FindId("explosion_purple_large");
      EmitterExplosionPurpleMedium  = ZooMEmitter.FindId("explosion_purple_medium");
      EmitterExplosionPurpleSmall   = ZooMEmitter.FindId("explosion_purple_small");
      EmitterExplosionCyanMedium    = ZooMEmitter.FindId("explosion_cyan_medium");
      EmitterExplosionCyanSmall     = ZooMEmitter.FindId("explosion_cyan_small");
      EmitterExplosionRedMedium     = ZooMEmitter.FindId("explosion_red_medium");
      EmitterExplosionSaucer        = ZooMEmitter.FindId("explosion_saucer");

      EmitterFxSpark                = ZooMEmitter.FindId("fx_spark");
      EmitterFxExhaust              = ZooMEmitter.FindId("fx_exhaust");

      EmitterRedMedium              = ZooMEmitter.FindId("red_medium");
      EmitterCyanMedium             = ZooMEmitter.FindId("cyan_medium");
      EmitterPurpleSmall            = ZooMEmitter.FindId("purple_small");

      EmitterAsteroidMedium         = ZooMEmitter.FindId("asteroid_medium");
      EmitterAsteroidLarge          = ZooMEmitter.FindId("asteroid_large");
      EmitterAsteroidHuge           = ZooMEmitter.FindId("asteroid_huge");

      EmitterComet                  = ZooMEmitter.FindId("comet");
      EmitterMeteorStorm            = ZooMEmitter.FindId("meteor");
      EmitterShootingStar           = ZooMEmitter.FindId("shooting_star");
      EmitterAsteroidBelt           = ZooMEmitter.FindId("asteroid_belt");
      EmitterPlanet                 = ZooMEmitter.FindId("planet");
      EmitterMeteorShower           = ZooMEmitter.FindId("meteor_shower");
      EmitterBlackhole              = ZooMEmitter.FindId("blackhole");
      EmitterSun                    = ZooMEmitter.FindId("sun");

      EmitterSaucer                 = ZooMEmitter.FindId("saucer");
      EmitterSaucerGun              = ZooMEmitter.FindId("bullet_saucer");
      EmitterMeteorStormPlus        = ZooMEmitter.FindId("meteor_storm_plus");

      EmitterPupWeapon              = ZooMEmitter.FindId("pup_weapon");
      EmitterPupEnergy              = ZooMEmitter.FindId("pup_energy");
      EmitterPupPointsBig           = ZooMEmitter.FindId("pup_points_big");
      EmitterPupMultiplier          = ZooMEmitter.FindId("pup_multiplier");
      EmitterPupSmartBomb           = ZooMEmitter.FindId("pup_ring");
      EmitterPupShield              = ZooMEmitter.FindId("pup_shield");
      EmitterPupPointsSmall         = ZooMEmitter.FindId("pup_points_small");

      EmitterClassicAsteroidMedium  = ZooMEmitter.FindId("classic_asteroid_medium");
      EmitterClassicAsteroidLarge   = ZooMEmitter.FindId("classic_asteroid_large");

      EmitterBulletWave             = ZooMEmitter.FindId("bullet_wave");
    }

    // Lookup level ID by name at Interpret() to get ID instead of index ...
    //-------------------------------------------------------------------------

    public static int FindId(string name) {

      // Linear search from index 0; the first entry with the exact name wins, so a duplicated name
      // hides its later copies.
      for (int ctEmitter = 0; ctEmitter <= mEmitterQty; ctEmitter++) {

        if (EmitterMainArray[ctEmitter].Name == name) {

          EmitterMainArray[ctEmitter].Used = true;
          return ctEmitter;
        }
      }

      // On a miss the error is logged and 0 is returned. That is also a valid index, so callers
      // get entry 0 rather than a failure.
      ZooDebug.ErrWrite("ZooMEmitter.FindId() : ID not found :" + name);
      return 0;
    }

    // Fail-safe to catch emitters that have been created but are never used,
    //-------------------------------------------------------------------------

    public static void UnUsedCheck() {

      // Meaningful only after Interpret and any other FindId calls, since Used is set nowhere
      // else.
      for (int ctEmitter = 0; ctEmitter <= mEmitterQty; ctEmitter++) {

        if (!EmitterMainArray[ctEmitter].Used) {

          ZooDebug.ErrWrite("Emitter Unused: " + EmitterMainArray[ctEmitter].Name);
        }
      }
    }

    //-------------------------------------------------------------------------
    // Activate an Emitter Sequence...

    public static void Activate(int emitterID, Vector2 parentPosition, float parentAngle, float parentRad = 0) {

      // These locals outlive each stream and actor: each start value is advanced per actor, and a
      // stream's start and step are recomputed only when it sets the matching flag.
      Vector2 position    = Vector2.Zero;
      int     lifeTime    = 0;
      float   initStart   = 0;
      float   initIncr    = 0;
      float   initVal     = 0;
      float   accelStart  = 0;
      float   accelIncr   = 0;
      float   accelVal    = 0;
      float   exitStart   = 0;
      float   exitIncr    = 0;
      float   exitVal     = 0;
      float   angleStart  = 0;
      float   angleIncr   = 0;
      float   angleVal    = 0;
      float   turnStart   = 0;
      float   turnIncr    = 0;
      float   turnVal     = 0;
      int     parentActor = 0;
      float   parentOffsetAngle   = 0;
      float   parentOffsetDistance = 0;

      // Streams are 1-based here; for each one the spread start and step are worked out first,
      // then its actors are created.
      for (int ctStream = 1; ctStream <=  EmitterMainArray[emitterID].StreamQty; ctStream++) {

        lifeTime = EmitterStreamArray[emitterID, ctStream].LifeTime;

        if (EmitterStreamArray[emitterID, ctStream].SpeedInitEqualSpread) {

          // One actor takes the middle of the range. Otherwise the first takes Min and each next
          // one adds (Max - Min) / (ActorQty - 1), so the last lands on Max; for example 2..10
          // with 5 actors gives 2, 4, 6, 8, 10.
          if (EmitterStreamArray[emitterID, ctStream].ActorQty == 1) {
            initStart = (EmitterStreamArray[emitterID, ctStream].SpeedInit.Max + EmitterStreamArray[emitterID, ctStream].SpeedInit.Min) / 2f;
            initIncr = 0;
          }
          else {
            initStart = EmitterStreamArray[emitterID, ctStream].SpeedInit.Min;
            initIncr = (EmitterStreamArray[emitterID, ctStream].SpeedInit.Max - EmitterStreamArray[emitterID, ctStream].SpeedInit.Min) / (EmitterStreamArray[emitterID, ctStream].ActorQty - 1);
          }
        }

        if (EmitterStreamArray[emitterID, ctStream].SpeedAccelEqualSpread) {

          if (EmitterStreamArray[emitterID, ctStream].ActorQty == 1) {
            accelStart = (EmitterStreamArray[emitterID, ctStream].SpeedAccel.Max + EmitterStreamArray[emitterID, ctStream].SpeedAccel.Min) / 2f;
            accelIncr = 0;
          }
          else {
            accelStart = EmitterStreamArray[emitterID, ctStream].SpeedAccel.Min;
            accelIncr = (EmitterStreamArray[emitterID, ctStream].SpeedAccel.Max - EmitterStreamArray[emitterID, ctStream].SpeedAccel.Min) / (EmitterStreamArray[emitterID, ctStream].ActorQty - 1);
          }
        }

        if (EmitterStreamArray[emitterID, ctStream].AngleExitEqualSpread) {

          if (EmitterStreamArray[emitterID, ctStream].ActorQty == 1) {
            exitStart = (EmitterStreamArray[emitterID, ctStream].AngleExit.Max + EmitterStreamArray[emitterID, ctStream].AngleExit.Min) / 2f;
            exitIncr = 0;
          }
          else {
            exitStart = EmitterStreamArray[emitterID, ctStream].AngleExit.Min;
            exitIncr = (EmitterStreamArray[emitterID, ctStream].AngleExit.Max - EmitterStreamArray[emitterID, ctStream].AngleExit.Min) / (EmitterStreamArray[emitterID, ctStream].ActorQty - 1);
          }
        }

        // No facing spread is worked out when the facing copies the exit angle.
        if (!EmitterStreamArray[emitterID, ctStream].AngleInitMatchExit) {

          if (EmitterStreamArray[emitterID, ctStream].AngleInitEqualSpread) {

            if (EmitterStreamArray[emitterID, ctStream].ActorQty == 1) {
              angleStart = (EmitterStreamArray[emitterID, ctStream].AngleInit.Max + EmitterStreamArray[emitterID, ctStream].AngleInit.Min) / 2f;
              angleIncr = 0;
            }
            else {
              angleStart = EmitterStreamArray[emitterID, ctStream].AngleInit.Min;
              angleIncr = (EmitterStreamArray[emitterID, ctStream].AngleInit.Max - EmitterStreamArray[emitterID, ctStream].AngleInit.Min) / (EmitterStreamArray[emitterID, ctStream].ActorQty - 1);
            }
          }
        }

        if (EmitterStreamArray[emitterID, ctStream].TurnEqualSpread) {

          if (EmitterStreamArray[emitterID, ctStream].ActorQty == 1) {
            turnStart = (EmitterStreamArray[emitterID, ctStream].TurnVal.Max + EmitterStreamArray[emitterID, ctStream].TurnVal.Min) / 2f;
            turnIncr = 0;
          }
          else {
            turnStart = EmitterStreamArray[emitterID, ctStream].TurnVal.Min;
            turnIncr = (EmitterStreamArray[emitterID, ctStream].TurnVal.Max - EmitterStreamArray[emitterID, ctStream].TurnVal.Min) / (EmitterStreamArray[emitterID, ctStream].ActorQty - 1);
          }
        }

        // For each actor, every value comes either from its spread, which is then advanced, or
        // from a fresh roll; speeds roll with RandomInt, angles with Random.
        for (int ctActors = 1; ctActors <= EmitterStreamArray[emitterID, ctStream].ActorQty; ctActors++) {

          if (EmitterStreamArray[emitterID, ctStream].SpeedInitEqualSpread) {

            initVal = initStart;
            initStart = initStart + initIncr;
          }
          else {
            initVal = EmitterStreamArray[emitterID, ctStream].SpeedInit.RandomInt();
          }

          if (EmitterStreamArray[emitterID, ctStream].SpeedAccelEqualSpread) {

            accelVal = accelStart;
            accelStart = accelStart + accelIncr;
          }
          else {
            accelVal = EmitterStreamArray[emitterID, ctStream].SpeedAccel.RandomInt();
          }

          if (EmitterStreamArray[emitterID, ctStream].AngleExitEqualSpread) {

            exitVal = exitStart;
            exitStart = exitStart + exitIncr;
          }
          else {
            exitVal = EmitterStreamArray[emitterID, ctStream].AngleExit.Random();
          }

          // The exit angle is rotated by the parent's angle, so the whole pattern turns with
          // whatever is emitting.
          exitVal = exitVal + parentAngle;

          // A matched facing already includes parentAngle through exitVal; the other two branches
          // add it themselves.
          if (EmitterStreamArray[emitterID, ctStream].AngleInitMatchExit) {

            angleVal = exitVal;

          }
          else if (EmitterStreamArray[emitterID, ctStream].AngleInitEqualSpread) {

            angleVal = angleStart;
            angleStart = angleStart + angleIncr;
            angleVal = angleVal + parentAngle;
          }
          else {
            angleVal = EmitterStreamArray[emitterID, ctStream].AngleInit.Random();
            angleVal = angleVal + parentAngle;
          }

          if (EmitterStreamArray[emitterID, ctStream].TurnEqualSpread) {

            turnVal = turnStart;
            turnStart = turnStart + turnIncr;
          }
          else {
            turnVal = EmitterStreamArray[emitterID, ctStream].TurnVal.Random();
          }

          switch (EmitterStreamArray[emitterID, ctStream].ParentLinkType) {

            // Not parented, position from parent emitter, or ship (player) ...

            case ZooActorParentLinkType.None:    parentActor           = 0;
                                                 parentOffsetAngle     = 0;
                                                 parentOffsetDistance  = 0;
                                                 // Unparented actors spawn parentRad away from
                                                 // parentPosition along their exit angle, so a radius
                                                 // of 0 stacks them on the parent and 100 spreads
                                                 // them on a circle of that radius.
                                                 position              = ZooMaths.GetVector2D(exitVal, parentRad);
                                                 position.X            = position.X + parentPosition.X;
                                                 position.Y            = position.Y + parentPosition.Y; break;

            // Parented to first in train stream sequence of single emitter...

            case ZooActorParentLinkType.First:   parentActor           = FirstEmitterActor;
                                                 // The offset is rolled around FirstEmitterActor, the
                                                 // first actor of stream 1 in the latest activation;
                                                 // for that very actor it still holds the value left
                                                 // by an earlier call.
                                                 parentOffsetAngle     = EmitterStreamArray[emitterID, ctStream].ParentOffsetAngle.Random();
                                                 parentOffsetDistance  = EmitterStreamArray[emitterID, ctStream].ParentOffsetDistance.RandomFloat();
                                                 position              = ZooMaths.GetVector2D(parentOffsetAngle,parentOffsetDistance);
                                                 position.X            = position.X + ZooActor.ActorArray[parentActor].Position.X;
                                                 position.Y            = position.Y + ZooActor.ActorArray[parentActor].Position.Y; break;

            // Parented to previous Actor in train same emitter stream ...

            case ZooActorParentLinkType.Previous: parentActor          = LastEmitterActor;
                                                 // LastEmitterActor is the actor created just before
                                                 // this one, which chains a stream into a train; for
                                                 // the first actor of a call it is the last one from
                                                 // the previous call.
                                                 parentOffsetAngle     = EmitterStreamArray[emitterID, ctStream].ParentOffsetAngle.Random();
                                                 parentOffsetDistance  = EmitterStreamArray[emitterID, ctStream].ParentOffsetDistance.RandomFloat();
                                                 position              = ZooMaths.GetVector2D(parentOffsetAngle,parentOffsetDistance);
                                                 position.X            = position.X + ZooActor.ActorArray[parentActor].Position.X;
                                                 position.Y            = position.Y + ZooActor.ActorArray[parentActor].Position.Y; break;

          }

          int newActor = ZooActor.Create(EmitterStreamArray[emitterID, ctStream].ActorName.ID, position, initVal, accelVal, angleVal, turnVal, lifeTime, parentActor, parentOffsetAngle, parentOffsetDistance);

          // Updated after creation so the next actor can link to this one.
          LastEmitterActor = newActor;

          // Recorded only for stream 1's first actor, so First links in later streams point at it.
          if (ctStream == 1) {
            if (ctActors == 1) {
              FirstEmitterActor = newActor;
            }
          }
        }
      }

      // Now see if the emitter activates other stuff - sounds, screenFX etc...
      //-----------------------------------------------------------------------

      if (EmitterMainArray[emitterID].PlaySound.ID != 0) {

        // Linked effects run once per activation, after all actors exist, with ID 0 meaning none;
        // the vibration always goes to player 1.
        ZooSound.Play(EmitterMainArray[emitterID].PlaySound.ID);
      }

      if (EmitterMainArray[emitterID].PlayScreenFx.ID != 0) {

        ZooScreenFx.Create(EmitterMainArray[emitterID].PlayScreenFx.ID);
      }

      if (EmitterMainArray[emitterID].PlayJoypadFx.ID != 0) {

        ZooPlayer.PlayerArray[1].JoypadVibrationCreate(EmitterMainArray[emitterID].PlayJoypadFx.ID);
      }

      if (EmitterMainArray[emitterID].PlayOtherEmitter.ID != 0) {
        // A chained emitter reuses the same parent position, angle and radius and runs its own
        // streams, which overwrites FirstEmitterActor and LastEmitterActor.
        Activate(EmitterMainArray[emitterID].PlayOtherEmitter.ID, parentPosition, parentAngle, parentRad);
      }
    }
  }

  //---------------------------------------------------------------------------
  // Each Entity that Emits has an emitter instance, that is linked to the
  // master data, that is loaded from an external file.

  public class ZooEmitter {

    /// <summary>
    /// Index of the master entry in ZooMEmitter.EmitterMainArray, set through MEmitterSet.
    /// </summary>
    public   int      Master;
    /// <summary>
    /// Shots left: a positive count fires that many times, 0 fires without limit, and -1 means
    /// finished, so Update does nothing.
    /// </summary>
    public   int      ShotQty;
    private  ZooTimer timer;

    public ZooEmitter() {

      timer = new ZooTimer();
    }

    public void Update(Vector2 myPosition, float myAngle, float myParentRad) {

      if (ShotQty > -1) {

        timer.Update();

        if (timer.IsExpired) {

          ZooMEmitter.Activate(Master, myPosition, myAngle, myParentRad);
          // Each shot rolls a fresh game-time delay from the master EmitTime range.
          timer.Start(ZooTimer.TimerType.GameTime, ZooMEmitter.EmitterMainArray[Master].EmitTime.RandomInt());

          // Only a limited count is decremented, and reaching 0 is turned into -1 so it is not
          // read as unlimited. With 2 shots: fire and drop to 1, fire and drop to 0, which becomes
          // -1, and no more shots follow.
          if (ShotQty != 0) {

            ShotQty--;

            if (ShotQty == 0) {
              ShotQty = -1;
            }
          }
        }
      }
    }

    /// <summary>
    /// Must run before Start, which reads the same master entry for its first delay.
    /// </summary>
    public void MEmitterSet(int myMEmitter) {

      Master = myMEmitter;
      ShotQty = ZooMEmitter.EmitterMainArray[Master].ShotQty.RandomInt();
    }

    public void Start() {

      // The first shot fires when this delay runs out, not at once.
      timer.Start(ZooTimer.TimerType.GameTime, ZooMEmitter.EmitterMainArray[Master].EmitTime.RandomInt());
    }

    public void Stop() {
      timer.Stop();
    }

  }
}
