/*
 * Holds the master definition for each kind of actor and links those definitions together by name
 * after loading. ZooMActorSub is one actor's record, and its constructor fills defaults and
 * creates each nested ZooMaster and ZooRange. Interpret walks MActorArray, has each nested
 * ZooMaster interpret itself as an animation, emitter or actor reference, then caches the indices
 * of the named entities. FindId marks each actor it finds as Used, so UnUsedCheck only reports
 * actors that no FindId call has looked up so far.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;

namespace TorleVan
{
    /// <summary>
    /// Stores data info defined in ZooMaster that used by Zoo.
    /// This defines the factory master values of an ACTOR.
    /// </summary>
    public static partial class ZooMActor
    {
        /// <summary>
        /// One actor's master values, stored as public fields that are filled after construction.
        /// Fields the constructor does not set keep their C# defaults: Name is null, numbers are
        /// zero, and flags are false.
        /// </summary>
        public class ZooMActorSub
        {
            #region members

            /// <summary>
            /// actor name
            /// </summary>
            public string Name;
            /// <summary>
            /// Set to true by FindId when this actor is looked up by name. UnUsedCheck reads it,
            /// and the constructor resets it to false.
            /// </summary>
            public bool Used;

            public ZooActorType Type;

            /// <summary>
            /// the payload proccessed each frame, used for animation control
            /// </summary>
            public ZooMaster Anim;

            /// <summary>
            /// tint the colour, default white (no change), used for fade ins/outs
            /// </summary>
            public ZooColour Colour;

            /// <summary>
            /// transparency, 0=invisible 255=totally visible
            /// </summary>
            public byte Alpha;

            /// <summary>
            /// how much to add/subtract from alpha per frame.
            /// </summary>
            public float AlphaChange;

            public ZooRotateMode RotateMode;
            public float RotateVal;
            public ZooRange ScaleInit;
            public float ScaleAccel;
            public ZooRange ScaleCap;
            public ZooRange SpeedCap;

            public ZooActorTurnMode TurnMode;
            public ZooRange TurnVal;
            public int Strength;
            public bool Indestructible;
            public int IndestructibleTimer;
            public int InflictDamage;
            public int PlayerPoints;
            public int Weighting;
            public ZooWorldBoundsBehaviour WorldBoundsBehaviour;
            public bool DeleteOffScreen;
            public ZooActorPlayerAction PlayerAction;
            public float PlayerActionVal;
            /// <summary>
            /// Each emitter is paired with its own target mode. The constructor sets every mode to
            /// None and every emitter to an empty ZooMaster.
            /// </summary>
            public ZooMaster Emitter1;
            public ZooActorTargetMode Emitter1TargetMode;
            public ZooMaster Emitter2;
            public ZooActorTargetMode Emitter2TargetMode;
            public ZooMaster EndEmitter;
            public ZooActorTargetMode EndEmitterTargetMode;
            public ZooMaster HitEmitter;
            public ZooActorTargetMode HitEmitterTargetMode;
            public ZooMaster KilledEmitter;
            public ZooActorTargetMode KilledEmitterTargetMode;
            public ZooActorParentMode ParentOffsetMode;
            public ZooRange ParentRotateVal;
            public ZooRange ParentAttractVal;
            public bool ParentDeathKill;

            /// <summary>
            /// Interpret treats this ZooMaster as an actor reference, unlike Anim and the emitters.
            /// </summary>
            public ZooMaster ParentDeathBecome;

            #endregion members


            #region constructors (1)

            /// <summary>
            /// Every ZooMaster and ZooRange field gets its own instance, so Interpret can call into
            /// each one without a null check. Alpha is not set and stays 0, which per its comment
            /// means invisible until a loader assigns it.
            /// </summary>
            public ZooMActorSub()
            {
                Used = false;
                Type = ZooActorType.Fx;

                Anim = new ZooMaster();

                Colour = new ZooColour();

                ScaleInit = new ZooRange();

                ScaleCap = new ZooRange();
                SpeedCap = new ZooRange();

                TurnMode = ZooActorTurnMode.Constant;
                TurnVal = new ZooRange();

                WorldBoundsBehaviour = ZooWorldBoundsBehaviour.NoAction;
                // DeleteOffScreen is the only flag that starts as true; Used, Indestructible and
                // ParentDeathKill start false.
                DeleteOffScreen = true;
                PlayerAction = ZooActorPlayerAction.None;

                Emitter1 = new ZooMaster();
                Emitter1TargetMode = ZooActorTargetMode.None;
                Emitter2 = new ZooMaster();
                Emitter2TargetMode = ZooActorTargetMode.None;
                EndEmitter = new ZooMaster();
                EndEmitterTargetMode = ZooActorTargetMode.None;
                HitEmitter = new ZooMaster();
                HitEmitterTargetMode = ZooActorTargetMode.None;
                KilledEmitter = new ZooMaster();
                KilledEmitterTargetMode = ZooActorTargetMode.None;

                ParentOffsetMode = ZooActorParentMode.None;
                ParentRotateVal = new ZooRange();
                ParentAttractVal = new ZooRange();

                ParentDeathBecome = new ZooMaster();
            }

            #endregion constructors
        }


        #region methods : interpret and Find id methods (3)

        /// <summary>
        /// cross reference anything that refering to other ACTORS
        /// </summary>
        public static void Interpret()
        {
            // The bound is inclusive, so mActorQty is the last valid index, and MActorArray must
            // hold at least mActorQty + 1 records. For example, mActorQty = 2 visits indices 0, 1
            // and 2.
            for (int b = 0; b <= mActorQty; b++)
            {
                MActorArray[b].Anim.Interpret(ZooMaster.ZooMasterType.Anim);
                MActorArray[b].Emitter1.Interpret(ZooMaster.ZooMasterType.Emitter);
                MActorArray[b].Emitter2.Interpret(ZooMaster.ZooMasterType.Emitter);
                MActorArray[b].EndEmitter.Interpret(ZooMaster.ZooMasterType.Emitter);
                MActorArray[b].HitEmitter.Interpret(ZooMaster.ZooMasterType.Emitter);
                MActorArray[b].KilledEmitter.Interpret(ZooMaster.ZooMasterType.Emitter);
                MActorArray[b].ParentDeathBecome.Interpret(ZooMaster.ZooMasterType.Actor);
            }

            //ENTITY id's
            MEntityAsteroidSmall = ZooMActor.FindId("asteroid_small");
            // Each entity field caches an array index that FindId resolves once. A name that is
            // not found logs an error and leaves that field at 0, which points at whatever actor
            // sits at index 0.
            MEntityAsteroidMedium = ZooMActor.FindId("asteroid_medium");
            MEntityAsteroidLarge = ZooMActor.FindId("asteroid_large");
            MEntityAsteroidHuge = ZooMActor.FindId("asteroid_huge");
            MEntityComet = ZooMActor.FindId("comet");
            MEntityMeteor = ZooMActor.FindId("meteor");
            MEntityShootingStar = ZooMActor.FindId("shooting_star");
            MEntityAsteroidBelt = ZooMActor.FindId("asteroid_belt");
            MEntityAsteroidBeltChild = ZooMActor.FindId("asteroid_belt_child");
            MEntityPlanet = ZooMActor.FindId("planet");
            MEntityMoonChild = ZooMActor.FindId("moon_child");
            MEntityMoon = ZooMActor.FindId("moon");
            MEntityMeteorShower = ZooMActor.FindId("meteor_shower");
            MEntityMeteorShowerChild = ZooMActor.FindId("meteor_shower_child");
            MEntityBlackHole = ZooMActor.FindId("blackhole");
            MEntitySun = ZooMActor.FindId("sun");
            MEntitySaucer = ZooMActor.FindId("saucer");
            MEntityMeteorStormPlus = ZooMActor.FindId("meteor_storm_plus");
            MEntityClassicAsteroidSmall = ZooMActor.FindId("classic_asteroid_small");
            MEntityClassicAsteroidMedium = ZooMActor.FindId("classic_asteroid_medium");
            MEntityClassicAsteroidLarge = ZooMActor.FindId("classic_asteroid_large");
        }

        /// <summary>
        /// Linear search by exact, case-sensitive name, returning the first matching index. With
        /// duplicate names, later entries are never returned or marked Used.
        /// </summary>
        public static int FindId(string name)
        {
            for (int b = 0; b <= mActorQty; b++)
            {
                if (MActorArray[b].Name == name)
                {
                    // Marking the actor here is what keeps it out of the UnUsedCheck report.
                    MActorArray[b].Used = true;
                    return b;
                }
            }
            // A miss is only logged, and 0 is returned. Callers cannot tell a miss from a real
            // match at index 0.
            ZooDebug.ErrWrite("ZooMActor.FindId() : ID not found :" + name);
            return 0;
        }

        /// <summary>
        /// Reports every actor in 0..mActorQty whose Used flag is still false. It is meaningful
        /// only after the FindId lookups have run, because Used is set nowhere else in this code.
        /// Actors with a null Name print with an empty name.
        /// </summary>
        public static void UnUsedCheck()
        {
            for (int b = 0; b <= mActorQty; b++)
            {
                if (!MActorArray[b].Used)
                {
                    ZooDebug.ErrWrite("Actor Unused: " + MActorArray[b].Name);
                }
            }

        }
        
        #endregion methods (3)

    }
}
