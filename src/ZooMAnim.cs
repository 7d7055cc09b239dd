/*
 * Holds one fixed table of sprite animation definitions. Each definition gives a sheet image path,
 * a frame size and start position, an origin, a frame count, a frame delay and a collision value.
 * Initialize fills slots from index 0 upward and leaves mAnimQty at the index of the last filled
 * slot, not at a count. LoadContent must run after it: it loads each distinct sheet once through
 * the content manager, derives missing origins and collision radii, and cuts a source rectangle
 * for every frame. Callers turn a name into a slot index with FindId, which also marks the slot so
 * UnUsedCheck can list entries never looked up.
 */
namespace TorleVan
{
	/// <summary>
	/// Static, so there is a single table shared by every caller. The static constructor allocates
	/// every slot before any member here runs, so later code writes fields without allocating.
	/// </summary>
	public static class ZooMAnim
	{
		/// <summary>
		/// Highest usable slot index, not a count. Every table is sized mAnimCap + 1, so indices 0
		/// to 250 are valid: 251 slots.
		/// </summary>
		private static int mAnimCap;
		/// <summary>
		/// Index of the last filled animation slot, not a count. After Initialize it is 76, meaning
		/// entries 0 to 76 (77 entries), which is why every loop in this class runs with &lt;=
		/// rather than &lt;.
		/// </summary>
		private static int mAnimQty;
		/// <summary>
		/// Index of the last filled image slot. It starts at 0 and LoadContent increments it before
		/// each store, so the first loaded image lands in slot 1 and slot 0 keeps a null Asset.
		/// </summary>
		private static int mAnimImageQty;
		/// <summary>
		/// Highest frame index. LoadContent writes rectangles at frame indices 1 to Frames, so an
		/// entry's Frames must stay at or below 20 or the write runs past the second dimension.
		/// </summary>
		private static int mAnimFramesCap;

		#region "MEMBER VARIABLES (TYPES)"

		/// <summary>
		/// One distinct sheet image and its loaded texture. LoadContent creates one filled slot per
		/// distinct Asset string, and every animation using that path points at the same texture
		/// object.
		/// </summary>
		public class ZooMAnimImageSub
		{
			/// <summary>
			/// Content path of the image. It is both the key passed to the content manager and the
			/// string compared to detect that the image is already loaded; comparison is exact, so
			/// two spellings of one path load twice.
			/// </summary>
			public string Asset;
			public Microsoft.Xna.Framework.Graphics.Texture2D Texture2D;
		}

		/// <summary>
		/// One animation definition. Initialize sets the hand-written fields and LoadContent fills
		/// Texture2D and replaces Origin and CollisionVal where those are derived.
		/// </summary>
		public class ZooMAnimSub
		{
			/// <summary>
			/// Lookup key for FindId. Comparison is exact and case-sensitive, and the first slot
			/// with a matching name wins, so a duplicate name later in the table is never returned.
			/// </summary>
			public string Name;
			/// <summary>
			/// Set true by FindId on each successful lookup. It starts false from the static
			/// constructor and Initialize does not reset it, so it records every lookup since the
			/// class was first used.
			/// </summary>
			public bool Used;

			public string Asset;										//SpriteSheet/Image Name
			/// <summary>
			/// Null until LoadContent runs. After that it is the same object held in the image
			/// table slot for Asset, so all animations on one sheet share it.
			/// </summary>
			public Microsoft.Xna.Framework.Graphics.Texture2D Texture2D;

			/// <summary>
			/// Besides the rectangle size, Size.X sets the step between frames: each next frame
			/// starts Size.X + 3 pixels to the right of the previous one.
			/// </summary>
			public Microsoft.Xna.Framework.Vector2 Size;				//Dimensions of animation frame
			public Microsoft.Xna.Framework.Vector2 Start;				//Position of animation within image/sheet

			/// <summary>
			/// When true, LoadContent overwrites Origin with half of Size, so any Origin written in
			/// Initialize is ignored. When false, the Origin written in Initialize is kept as
			/// given.
			/// </summary>
			public bool OriginCenter;
			public Microsoft.Xna.Framework.Vector2 Origin;

			/// <summary>
			/// Frame count. The frames lie left to right in one row of the sheet with a 3-pixel gap
			/// between them. Must be between 1 and 20 to get rectangles within the frame table.
			/// </summary>
			public int Frames;											//Number of animation frames
			public int FrameDelay;										//Delay Time (msec) between frames
			public bool FrameLoop;

			/// <summary>
			/// Each slot gets its own ZooMaster instance in the static constructor, so Initialize
			/// can set PlayAnimEnd.Name directly. Interpret later passes every one of them to
			/// ZooMaster.Interpret.
			/// </summary>
			public ZooMaster PlayAnimEnd;								//Name of animation to play when animation finishes

			public int CollisionMode;									//0=gftCircle, 1=gftRotateRectangle
			/// <summary>
			/// A value of 0 means "derive". LoadContent replaces 0 with half the frame width. For
			/// example, a 46-wide button gets 23. A non-zero value written in Initialize is kept as
			/// is.
			/// </summary>
			public float CollisionVal;									//gftCircle - Radius of Collision
		}

		#endregion
		#region "MEMBER VARIABLES (INIT)"

		/// <summary>
		/// Slots 0 to 250 exist, but only 0 to mAnimQty are filled by Initialize. Slot 0 is the
		/// "default" entry that FindId returns on a miss.
		/// </summary>
		public static ZooMAnimSub[] MAnimArray;
		/// <summary>
		/// Only slots 1 to mAnimImageQty are filled, because LoadContent increments the count
		/// before storing.
		/// </summary>
		public static ZooMAnimImageSub[] MAnimImageArray;
		/// <summary>
		/// The first index is the animation slot; the second is the frame number, running from 1 to
		/// Frames. LoadContent never writes frame index 0.
		/// </summary>
		public static Microsoft.Xna.Framework.Rectangle[,] MAnimFramesSourceRectangleArray;	//Animation Frames SourceRectangle : Array[0,0 - MAnim count,Max frame count]

		/// <summary>
		/// Runs once, before the first access to any member. It allocates every slot in all three
		/// tables so Initialize and LoadContent can assign fields without creating objects.
		/// </summary>
		static ZooMAnim()
		{
			mAnimCap = 250;
			mAnimQty = 0;
			mAnimImageQty = 0;
			mAnimFramesCap = 20; //Max frame count

			// Sized mAnimCap + 1 because every loop treats mAnimCap as an inclusive upper index.
			MAnimArray = new ZooMAnimSub[mAnimCap + 1];
			for (int c = 0; c <= mAnimCap; c++)
			{
				MAnimArray[c] = new ZooMAnimSub();
				// Allocated here so that Initialize can write PlayAnimEnd.Name on each entry
				// without a null reference.
				MAnimArray[c].PlayAnimEnd = new ZooMaster();
				MAnimArray[c].OriginCenter = true;
				MAnimArray[c].Origin = Microsoft.Xna.Framework.Vector2.Zero;
				MAnimArray[c].Size = Microsoft.Xna.Framework.Vector2.Zero;
				MAnimArray[c].Start = Microsoft.Xna.Framework.Vector2.Zero;
				MAnimArray[c].Used = false;
			}

			MAnimImageArray = new ZooMAnimImageSub[mAnimCap + 1];
			for (int c = 0; c <= mAnimCap; c++)
			{
				MAnimImageArray[c] = new ZooMAnimImageSub();
			}

			// A 251 by 21 grid of empty rectangles. LoadContent overwrites only the cells [slot,
			// 1..Frames] of filled slots.
			MAnimFramesSourceRectangleArray = new Microsoft.Xna.Framework.Rectangle[mAnimCap + 1, mAnimFramesCap + 1];
			for (int c = 0; c <= mAnimCap; c++)
			{
				for (int d = 0; d <= mAnimFramesCap; d++)
				{
					MAnimFramesSourceRectangleArray[c, d] = new Microsoft.Xna.Framework.Rectangle();
				}
			}
		}

		#endregion
		#region "PROPERTIES"

		/// <summary>
		/// Returns the index of the last entry, not the number of entries. The count is MAnimQty +
		/// 1, so 76 after Initialize means 77 entries.
		/// </summary>
		public static int MAnimQty { get { return mAnimQty; } }

		#endregion
		#region "MEMBER METHODS"

		/// <summary>
		/// Rewrites the table from slot 0 each time it is called. Each entry after the first
		/// advances mAnimQty and then fills that slot, so a slot's index depends on how many
		/// entries are written before it. Inserting an entry shifts every later index, which is why
		/// lookups go through FindId by name. Only the fields shown are written; Used and any
		/// Texture2D from an earlier LoadContent stay as they were.
		/// </summary>
		public static void Initialize()
		{
			mAnimQty = 0;

			//Default
			MAnimArray[mAnimQty].Name = "default";
			// Slot 0 is the fallback: FindId returns 0 for any unknown name, so this image is what
			// a misspelled name gets.
			MAnimArray[mAnimQty].Asset = "images\\default";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(032, 032);
			// With OriginCenter false the explicit (16, 16) is kept; for a 32 by 32 frame it
			// equals the centre anyway.
			MAnimArray[mAnimQty].OriginCenter = false; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(016, 016);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = false;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			// Every entry in this method uses the circle mode, so CollisionVal acts as a radius
			// throughout the table.
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 0;

			// The pattern for every following entry: advance the index, then fill that slot. A
			// forgotten increment would overwrite the previous entry.
			mAnimQty = mAnimQty + 1;

			//Buttons
			MAnimArray[mAnimQty].Name = "button_a";
			MAnimArray[mAnimQty].Asset = "torlevan\\buttons";
			// The four buttons sit in one sheet row 49 pixels apart (46 wide plus the 3-pixel
			// gap): X = 2, 51, 100 and 149.
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(002, 002);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(046, 046);
			// With OriginCenter true, LoadContent recomputes the origin as (46 / 2, 46 / 2) = (23,
			// 23), so the written value only matches it.
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(023, 023);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			// Left at 0, so LoadContent derives a radius of 46 / 2 = 23.
			MAnimArray[mAnimQty].CollisionVal = 0;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "button_b";
			MAnimArray[mAnimQty].Asset = "torlevan\\buttons";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(051, 002);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(046, 046);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(023, 023);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 0;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "button_x";
			MAnimArray[mAnimQty].Asset = "torlevan\\buttons";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(100, 002);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(046, 046);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(023, 023);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 0;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "button_y";
			MAnimArray[mAnimQty].Asset = "torlevan\\buttons";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(149, 002);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(046, 046);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(023, 023);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 0;

			//Animals (10)
			for (int ii = 1; ii <= 10; ii++)
			{
				// The increment comes first inside the loop. mAnimQty is 4 after button_y, so
				// animal1 lands in slot 5 and animal10 in slot 14.
				mAnimQty = mAnimQty + 1;
				// Builds the names animal1 to animal10 from ii, which starts at 1, not 0.
				MAnimArray[mAnimQty].Name = "animal" + ii.ToString();
				MAnimArray[mAnimQty].Asset = "torlevan\\animals";
				// The animals are stacked vertically 35 pixels apart (32 high plus the 3-pixel
				// gap): Y = 2 + (ii - 1) * 35. For animal3 that gives 2 + 2 * 35 = 72.
				MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(002, 002 + ((ii - 1) * 35));
				MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(032, 032);
				MAnimArray[mAnimQty].OriginCenter = false; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(016, 016);
				// Two frames side by side. The second frame starts at X = 2 + 32 + 3 = 37 on the
				// same row.
				MAnimArray[mAnimQty].Frames = 2;
				// 100 ms between the two frames.
				MAnimArray[mAnimQty].FrameDelay = 100;
				MAnimArray[mAnimQty].FrameLoop = true;
				MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
				MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
				MAnimArray[mAnimQty].CollisionVal = 0;
			}

			//Zoots 0-4
			for (int ii = 0; ii <= 4; ii++)
			{
				// Same increment-first pattern. The five entries zoot_0 to zoot_4 land in slots 15
				// to 19.
				mAnimQty = mAnimQty + 1;
				MAnimArray[mAnimQty].Name = "zoot_" + ii.ToString();
				MAnimArray[mAnimQty].Asset = "torlevan\\zoots";
				// The zoots are laid out horizontally 67 pixels apart (64 wide plus 3): X = 2 + ii
				// * 67. For zoot_2 that gives 136.
				MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(2 + (ii * 67), 002);
				MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(64, 064);
				// Recomputed by LoadContent as (32, 32) because OriginCenter is true.
				MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(032, 032);
				MAnimArray[mAnimQty].Frames = 1;
				MAnimArray[mAnimQty].FrameDelay = 0;
				MAnimArray[mAnimQty].FrameLoop = true;
				MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
				MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
				MAnimArray[mAnimQty].CollisionVal = 0;
			}

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "vector";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(575, 275);
			// A 9 by 1 strip. With OriginCenter false, the origin (5, 1) is kept as written.
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(009, 001);
			MAnimArray[mAnimQty].OriginCenter = false; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(005, 001);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 0;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "player";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(634, 275);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(042, 042);
			// OriginCenter true, so the written (0, 0) is replaced in LoadContent by (42 / 2, 42 /
			// 2) = (21, 21).
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			// An explicit radius of 14, so LoadContent keeps it instead of deriving 42 / 2 = 21.
			MAnimArray[mAnimQty].CollisionVal = 014;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "player_shield";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(794, 210);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(058, 042);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			// An explicit radius of 22; the derived value from the 58-pixel width would have been
			// 29.
			MAnimArray[mAnimQty].CollisionVal = 022;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "trail_smartbomb";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(679, 275);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(019, 019);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 0;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "vector_bounds";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(922, 176);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(021, 450);
			// OriginCenter false keeps (11, 450): roughly mid-width on the bottom edge of the 21
			// by 450 frame.
			MAnimArray[mAnimQty].OriginCenter = false; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(011, 450); //bottom middle
			// Three frames 21 wide in one row starting at X 922: X = 922, 946 and 970. Each is 450
			// tall from Y 176.
			MAnimArray[mAnimQty].Frames = 3;
			// 20 ms between frames, the shortest non-zero delay in the table.
			MAnimArray[mAnimQty].FrameDelay = 20;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 0;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "vector_pin";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(794, 552);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(026, 026);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 0;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "explosion_player";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(794, 255);
			// Radius left at 0, so LoadContent derives 114 / 2 = 57.
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(114, 114);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 0;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "explosion_huge";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(002, 002);
			// A 1000 by 60 frame. With CollisionVal 0 the derived radius is 500, because
			// derivation uses the width alone.
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(1000, 060);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 0;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "explosion_purple";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(002, 336);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(171, 171);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 0;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "explosion_red";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(176, 336);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(171, 171);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 0;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "explosion_cyan";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(350, 336);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(171, 171);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 0;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "purple_small";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(713, 270);
			// Tall thin frame, 10 by 58. The derived radius is 10 / 2 = 5, since the height plays
			// no part.
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(010, 058);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 0;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "cyan_small";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(740, 270);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(010, 058);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 0;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "red_small";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(767, 270);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(010, 058);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 0;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "player_hit";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(713, 196);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(014, 044);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 0;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "ricochet";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(730, 196);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(014, 044);
			// With OriginCenter false, the written origin (7, 32) is kept rather than the centre
			// (7, 22).
			MAnimArray[mAnimQty].OriginCenter = false; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(007, 032);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 0;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "ricochet_flash";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(652, 392);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(037, 037);
			// With OriginCenter false, the written origin (17, 21) is kept; the centre of 37 by 37
			// would be 18.5.
			MAnimArray[mAnimQty].OriginCenter = false; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(017, 021);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 0;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "bg_star1";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(524, 392);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(011, 013);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 0;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "bg_star2";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(538, 392);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(021, 029);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 0;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "bg_star3";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(562, 392);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(039, 047);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 0;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "fx_spark";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(575, 279);
			// A 3 by 10 frame. Size.X is a float, so the derived radius is 1.5, not 1.
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(003, 010);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 0;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "bullet_player_a";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(636, 392);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(013, 034);
			// With OriginCenter false, the origin (7, 8) is kept, near the top of the 13 by 34
			// frame. The three player bullets share it.
			MAnimArray[mAnimQty].OriginCenter = false; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(007, 008);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			// An explicit radius of 5; the derived value would have been 6.5.
			MAnimArray[mAnimQty].CollisionVal = 5;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "bullet_player_b";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			// bullet_player_a, b and c sit right to left 16 pixels apart (13 wide plus 3): X =
			// 636, 620 and 604.
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(620, 392);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(013, 034);
			MAnimArray[mAnimQty].OriginCenter = false; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(007, 008);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 5;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "bullet_player_c";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(604, 392);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(013, 034);
			MAnimArray[mAnimQty].OriginCenter = false; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(007, 008);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 5;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "bullet_sun";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(710, 341);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(036, 082);
			MAnimArray[mAnimQty].OriginCenter = false; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(018, 017);
			// Two frames 36 wide: the second starts at X = 710 + 36 + 3 = 749.
			MAnimArray[mAnimQty].Frames = 2;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 011;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "bullet_saucer";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(532, 306);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(017, 027);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			// Three frames 17 wide from X 532: X = 532, 552 and 572, advanced 100 ms apart.
			MAnimArray[mAnimQty].Frames = 3;
			MAnimArray[mAnimQty].FrameDelay = 100;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 006;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "bullet_wave";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(710, 426);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(079, 079);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			// An explicit radius of 33; the derived value from the 79-pixel width would have been
			// 39.5.
			MAnimArray[mAnimQty].CollisionVal = 33;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "asteroid_small";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(599, 196);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(032, 032);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			// The asteroid radii are written explicitly: 13, 30, 62 and 125 for widths 32, 64, 128
			// and 256, slightly under half of each width.
			MAnimArray[mAnimQty].CollisionVal = 13;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "asteroid_medium";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(532, 196);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(064, 064);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 30;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "asteroid_large";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(532, 065);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(128, 128);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 62;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "asteroid_huge";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(273, 065);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(256, 256);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 125;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "comet";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(599, 231);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(032, 032);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 12;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "meteor";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(634, 196);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(076, 076);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 21;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "shooting_star";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(794, 142);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(065, 065);
			// With OriginCenter false, the written origin (34, 35) is kept for the 65 by 65 frame.
			MAnimArray[mAnimQty].OriginCenter = false; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(034, 035);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			// FrameLoop is false here and on the default entry; every other entry in the table has
			// it true.
			MAnimArray[mAnimQty].FrameLoop = false;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 24;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "asteroid_belt";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(794, 065);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(074, 074);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 30;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "planet";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(871, 065);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(072, 072);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 28;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "moon";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(532, 263);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(040, 040);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 12;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "blackhole";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(663, 065);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(128, 128);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 45;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "sun";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(002, 065);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(268, 268);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			// An explicit radius of 128; the derived value for the 268-wide frame would have been
			// 134.
			MAnimArray[mAnimQty].CollisionVal = 128;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "meteor_storm_plus";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(794, 473);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(076, 076);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 21;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "saucer";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(524, 341);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(059, 048);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			// Three frames 59 wide from X 524: X = 524, 586 and 648, advanced 60 ms apart.
			MAnimArray[mAnimQty].Frames = 3;
			MAnimArray[mAnimQty].FrameDelay = 60;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 23;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "pup_weapon";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(445, 636);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(054, 054);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			// All six power-ups with 54 by 54 frames share an explicit radius of 35, larger than
			// the derived 27.
			MAnimArray[mAnimQty].CollisionVal = 35;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "pup_energy";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(502, 636);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(054, 054);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 35;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "pup_points_big";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(559, 636);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(054, 054);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 35;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "pup_multiplier";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(616, 636);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(054, 054);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 35;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "pup_ring";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(730, 636);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(054, 054);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 35;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "pup_shield";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(217, 636);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(054, 054);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			// Four frames 54 wide from X 217: X = 217, 274, 331 and 388, advanced 150 ms apart.
			MAnimArray[mAnimQty].Frames = 4;
			MAnimArray[mAnimQty].FrameDelay = 150;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 35;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "pup_points_small";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(787, 636);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(034, 034);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			// An explicit radius of 28 for a 34-wide frame; the derived value would have been 17.
			MAnimArray[mAnimQty].CollisionVal = 28;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "hud_player";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(946, 065);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(032, 032);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 0;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "hud_smartbomb";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(862, 142);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(030, 031);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			// Four frames 30 wide from X 862: X = 862, 895, 928 and 961, advanced 100 ms apart.
			MAnimArray[mAnimQty].Frames = 4;
			MAnimArray[mAnimQty].FrameDelay = 100;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 0;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "hud_topframe";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(002, 578);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(465, 046);
			// OriginCenter false with origin (0, 0) keeps the anchor at the frame's top-left
			// corner. hud_topframemiddle below does the same.
			MAnimArray[mAnimQty].OriginCenter = false; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 0;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "hud_topframemiddle";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(002, 510);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(350, 065);
			MAnimArray[mAnimQty].OriginCenter = false; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 0;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "hud_multiplier";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(794, 374);
			// OriginCenter true makes the origin (125 / 2, 96 / 2) = (62.5, 48); Size is a float
			// vector, so the halves keep their fractions.
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(125, 096);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 0;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "hud_hiscore";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(355, 510);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(107, 021);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 0;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "hud_remaining";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(465, 510);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(127, 026);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 0;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "hud_energy";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(595, 510);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(088, 020);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			MAnimArray[mAnimQty].CollisionVal = 0;

			mAnimQty = mAnimQty + 1;
			MAnimArray[mAnimQty].Name = "hud_lives";
			MAnimArray[mAnimQty].Asset = "images\\spritesheet";
			MAnimArray[mAnimQty].Start = new Microsoft.Xna.Framework.Vector2(355, 534);
			MAnimArray[mAnimQty].Size = new Microsoft.Xna.Framework.Vector2(060, 021);
			MAnimArray[mAnimQty].OriginCenter = true; MAnimArray[mAnimQty].Origin = new Microsoft.Xna.Framework.Vector2(000, 000);
			MAnimArray[mAnimQty].Frames = 1;
			MAnimArray[mAnimQty].FrameDelay = 0;
			MAnimArray[mAnimQty].FrameLoop = true;
			MAnimArray[mAnimQty].PlayAnimEnd.Name = "";
			MAnimArray[mAnimQty].CollisionMode = (int)EchoesGame.CollisionCirclesOrRotatedRectangles.gftCircle;
			// The last entry written. mAnimQty ends here at 76, well under the capacity of 250.
			MAnimArray[mAnimQty].CollisionVal = 0;
		}

		/// <summary>
		/// Run after Initialize. For each filled slot it attaches a shared texture, fills a zero
		/// CollisionVal, centres the origin where asked and cuts one source rectangle per frame.
		/// The image count is not reset, so a second call finds every sheet already in the image
		/// table and loads nothing new. Derived values from the first call are non-zero, so the
		/// collision step leaves them alone; the origin recompute gives the same result again.
		/// </summary>
		public static void LoadContent(Microsoft.Xna.Framework.Content.ContentManager content)
		{
			// Inclusive upper bound, because mAnimQty is the index of the last entry.
			for (int ii = 0; ii <= mAnimQty; ii++)
			{
				//SpriteSheet/Image
				string strAsset = MAnimArray[ii].Asset;

				// -1 marks "not loaded yet"; any valid image slot index is 0 or more.
				int intIndex = -1;
				// Scans image slots 0 to mAnimImageQty. Slot 0 has a null Asset and never equals a
				// path string, so only loaded slots 1 and up can match.
				for (int jj = 0; jj <= mAnimImageQty; jj++)
				{
					//If we've already loaded this Image then the Animations shares it
					if (strAsset == MAnimImageArray[jj].Asset)
					{
						// No break. Each path is stored only once, so at most one slot matches and
						// the result does not depend on scan order.
						intIndex = jj;
					}
				}
				if (intIndex != -1)
				{
					// Reuses the already loaded texture object. For example, button_b takes the
					// texture that button_a loaded into image slot 2.
					MAnimArray[ii].Texture2D = MAnimImageArray[intIndex].Texture2D;
				}
				else
				{
					// Incremented before storing, so images fill slots 1 upward. After Initialize
					// the order is images\default to 1, torlevan\buttons to 2, torlevan\animals to
					// 3, torlevan\zoots to 4 and images\spritesheet to 5: five loads serve 77
					// entries.
					mAnimImageQty++;

					MAnimImageArray[mAnimImageQty].Asset = strAsset;
					// The content manager's Load throws if the asset cannot be found. The loop
					// then stops partway and later slots keep a null texture.
					MAnimImageArray[mAnimImageQty].Texture2D = content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(strAsset);

					MAnimArray[ii].Texture2D = MAnimImageArray[mAnimImageQty].Texture2D;
				}

				//Collision for "Circle" collision
				if (MAnimArray[ii].CollisionVal == 0)
				{
					// The radius comes from the width alone and is a float: 114 gives 57 and 3
					// gives 1.5. Because the field is overwritten, a later call sees a non-zero
					// value and keeps it.
					MAnimArray[ii].CollisionVal = MAnimArray[ii].Size.X / 2;
				}

				//Set Origin to Center of Animation
				if (MAnimArray[ii].OriginCenter)
				{
					// Centre of the frame in frame-local pixels. For example, 42 by 42 gives (21,
					// 21) and 125 by 96 gives (62.5, 48).
					MAnimArray[ii].Origin.X = MAnimArray[ii].Size.X / 2;
					MAnimArray[ii].Origin.Y = MAnimArray[ii].Size.Y / 2;
				}

				//Frame Source Rectangles
				Microsoft.Xna.Framework.Vector2 gftStart = MAnimArray[ii].Start;
				// gftStart is a copy of the Vector2 struct, so moving it right does not change
				// Start. Frame jj gets X = Start.X + (jj - 1) * (Size.X + 3) on Start's row; for
				// saucer, frame 3 is 524 + 2 * 62 = 648. With Frames 0 the loop writes no
				// rectangles.
				for (int jj = 1; jj <= MAnimArray[ii].Frames; jj++)
				{
					//Frame SourceRectangle
					MAnimFramesSourceRectangleArray[ii, jj] = new Microsoft.Xna.Framework.Rectangle((int)gftStart.X, (int)gftStart.Y, (int)MAnimArray[ii].Size.X, (int)MAnimArray[ii].Size.Y);

					//Next Frame begins 3 pixels across right ***REQUIRED***
					gftStart.X = gftStart.X + MAnimArray[ii].Size.X + 3;
				}
			}
		}

		/// <summary>
		/// A linear search from slot 0 with an exact, case-sensitive string match, returning the
		/// first hit. A found slot is marked Used. A name not found is logged through
		/// ZooDebug.ErrWrite and yields 0, the default entry, so the caller still gets a valid
		/// index instead of a failure.
		/// </summary>
		public static int FindId(string name)
		{
			for (int ii = 0; ii <= mAnimQty; ii++)
			{
				if (MAnimArray[ii].Name == name)
				{
					// UnUsedCheck reads this mark. Only a successful lookup sets it; the fallback
					// to slot 0 on a miss does not mark slot 0.
					MAnimArray[ii].Used = true;
					return ii;
				}
			}
			ZooDebug.ErrWrite("ZooMAnim.FindId() : MAnim Id not found : " + name);
			// The fallback 0 is the "default" entry written first by Initialize. A missing name
			// therefore shows that image rather than throwing.
			return 0;
		}

		/// <summary>
		/// Walks every filled slot and hands its end-of-animation target to ZooMaster.Interpret,
		/// tagged with the Anim type. Initialize sets every one of these names to an empty string.
		/// </summary>
		public static void Interpret()
		{
			for (int ii = 0; ii <= mAnimQty; ii++)
			{
				MAnimArray[ii].PlayAnimEnd.Interpret(ZooMaster.ZooMasterType.Anim);
			}
		}

		/// <summary>
		/// Reports each filled slot that FindId has never returned, through ZooDebug.ErrWrite, and
		/// changes nothing itself. Its result is only complete after every lookup that will happen;
		/// an earlier call also lists entries that are looked up later.
		/// </summary>
		public static void UnUsedCheck()
		{
			for (int ii = 0; ii <= mAnimQty; ii++)
			{
				if (!MAnimArray[ii].Used)
				{
					// Called once per unused entry, so the log gets one line per name.
					ZooDebug.ErrWrite("MAnim Unused: " + MAnimArray[ii].Name);
				}
			}
		}

		#endregion
	}
}
