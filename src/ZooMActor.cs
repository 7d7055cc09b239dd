//-----------------------------------------------------------------------------
// ZooMActor.cs
//
// A internal entity management system to facilitate reduce memory consuption
// and garbage collection and improve performance.
//-----------------------------------------------------------------------------

using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace TorleVan
{
    /* Entity Storage Structures */

	/// <summary>
    /// Entity storage array structure.
    /// </summary>
    public static partial class ZooMActor
    {
		/// <summary>
		/// The array is sized mActorCap + 1, so with a cap of 150 it holds 151 slots, indices 0
		/// through 150.
		/// </summary>
		private const int mActorCap = 150;
		
		/// <summary>
		/// Starts at zero and is exposed read-only through MActorQty.
		/// </summary>
		private static int mActorQty = 0;
		
		/// <summary>
		/// Zoomania Actor Array Structure.
		/// </summary>
		public static ZooMActorSub[] MActorArray = new ZooMActorSub[mActorCap + 1];
        
		/// <summary>
        /// Zoomania Actor Quantity.
        /// </summary>
		public static int MActorQty { get { return mActorQty; } }

        /// <summary>
        /// Zoomania Actor Index Variable Group.
        /// Use to assign indice positions for each entity which alow the engine to update them.
        /// </summary>
		public static int
			MEntityAsteroidSmall,
			MEntityAsteroidMedium,
			MEntityAsteroidLarge,
			MEntityAsteroidHuge,
			MEntityComet,
			MEntityMeteor,
			MEntityShootingStar,
			MEntityAsteroidBelt,
			MEntityAsteroidBeltChild,
			MEntityPlanet,
			MEntityMoon,
			MEntityMoonChild,
            MEntityMeteorShower,
			MEntityMeteorShowerChild,
			MEntityBlackHole,
			MEntitySun,
			MEntitySaucer,
			MEntityMeteorStormPlus,
			MEntityClassicAsteroidSmall,
			MEntityClassicAsteroidMedium,
			MEntityClassicAsteroidLarge;

        /// <summary>
        /// Fills every slot of the actor array with a fresh entity.
        /// </summary>
        static ZooMActor()
        {
            // The loop runs to mActorCap inclusive, so all 151 slots are filled and no slot is
            // ever read as null; using < here would leave the last slot empty.
            for (int index = 0; index <= mActorCap; index++)
            {
                // Every entity is created once here, so play reuses these objects instead of
                // allocating new ones.
                MActorArray[index] = new ZooMActorSub();
            }
        }
    }
}
