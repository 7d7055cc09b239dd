/*
 * Keeps a fixed-size pool of emitter objects in a static partial class for an XNA game. The static
 * constructor runs before any member is used. It builds a 151-slot main array and a 151 by 11
 * stream grid, and fills every slot, including the index 0 placeholder, with a fresh object. The
 * public int fields hold positions into these arrays and are left at their default 0 here.
 * MEmitterQty gives read-only access to a private count.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TorleVan
{
    public static partial class ZooMEmitter
    {
        //raw emitter CONSTANTS for readable Add() calls
        //all private
        private const int mEmitterCap = 150; //mEmitter index goes to [150]
        /// <summary>
        /// Gives each emitter 11 stream columns, indices 0 through 10, because the array is sized
        /// streamCap + 1.
        /// </summary>
        private const int streamCap = 10; // must match mEmitterStream [0,10]

        //==============================
        //==============================
        // mEmitter Public Variables
        //accessed outside with Actor[posActor]
        //==============================
        //runtime QTY/nextFree
        private static int mEmitterQty; //only a private can do the //getter

        public static int FirstEmitterActor;
        public static int LastEmitterActor;

        //==========================
        // Emitter Classes arrays are in these 
        //==========================
        public static ZooMEmitterMain[] EmitterMainArray; //[mEmitterCap + 1]
        /// <summary>
        /// The first index is the emitter row (0 to 150) and the second is its stream slot (0 to
        /// 10), so 151 × 11 = 1661 stream objects exist from startup.
        /// </summary>
        public static ZooMEmitterStream[,] EmitterStreamArray; //[mEmitterCap + 1, streamCap +1]

        //==========================
        // Emitter Templates posit to Main/Stream
        //==========================
        public static int EmitterExplosionPlayer;
        public static int EmitterExplosionHuge;
        public static int EmitterExplosionPurpleLarge;
        public static int EmitterExplosionPurpleMedium;
        public static int EmitterExplosionPurpleSmall;
        public static int EmitterExplosionCyanMedium;
        public static int EmitterExplosionCyanSmall;
        public static int EmitterExplosionRedMedium;
        public static int EmitterExplosionSaucer;

        public static int EmitterFxSpark;
        public static int EmitterFxExhaust;

        public static int EmitterRedMedium;
        public static int EmitterCyanMedium;
        public static int EmitterPurpleSmall;

        public static int EmitterAsteroidMedium;
        public static int EmitterAsteroidLarge;
        public static int EmitterAsteroidHuge;
        public static int EmitterComet;
        public static int EmitterMeteorStorm;
        public static int EmitterShootingStar;
        public static int EmitterAsteroidBelt;
        public static int EmitterPlanet;
        public static int EmitterMeteorShower;
        public static int EmitterBlackhole;
        public static int EmitterSun;
        public static int EmitterSaucer;
        public static int EmitterSaucerGun;
        public static int EmitterMeteorStormPlus;
        public static int EmitterPupWeapon;
        public static int EmitterPupEnergy;
        public static int EmitterPupPointsBig;
        public static int EmitterPupMultiplier;
        public static int EmitterPupSmartBomb;
        public static int EmitterPupShield;
        public static int EmitterPupPointsSmall;
        public static int EmitterPupPointsSmallNerve;
        public static int EmitterClassicAsteroidMedium;
        public static int EmitterClassicAsteroidLarge;
        public static int EmitterBulletWave;

        //==============================
        //==============================
        // mEmitter Public getters/setters
        //(must by in the get/set containing class)
        //==============================
        public static int MEmitterQty
        {
            get
            {
                // Outside code can only read the count; only members of this partial class can
                // change it.
                return mEmitterQty;
            }
        }
        //==============================
        // Static Constructor - makes the arrays, appends [index 0] to paceholder
        //==============================
        static ZooMEmitter()
        {
            // Static ints already start at 0, so this makes the starting count explicit rather
            // than changing it.
            mEmitterQty = 0;

            //========================
            // mEmitter
            //declare array as class[] size = cap + 1; +1 = placeholder [0]
            //========================
            EmitterMainArray = new ZooMEmitterMain[mEmitterCap + 1];
            // A rectangular array gives every emitter the same number of stream slots, unlike a
            // jagged array.
            EmitterStreamArray = new ZooMEmitterStream[mEmitterCap + 1, streamCap + 1];

            //instantiates [0] to [cap]
            for (int i = 0; i <= mEmitterCap; i++)
            {
                // Filling each slot here means no element is null after construction. Counting the
                // streams, 151 + 1661 = 1812 objects are created up front.
                EmitterMainArray[i] = new ZooMEmitterMain();

                // The loop uses <= to match the +1 sizing. With <, column 10 of every row would
                // stay null.
                for (int j = 0; j <= streamCap; j++)
                {
                    EmitterStreamArray[i, j] = new ZooMEmitterStream();
                }
            }

        }
    }
}
