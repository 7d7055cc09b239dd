/*
 * Plays one sprite animation from the shared ZooMAnim tables: Master picks the animation entry and
 * frame picks the source rectangle that Draw hands to SpriteBatch. Update advances the frame each
 * time the frame timer expires. Every frame change goes through AnimSet, which restarts the timer
 * with that animation's FrameDelay and reloads its origin and collision size. Frames count from 1.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;

namespace TorleVan
{
	public class ZooAnim
	{
		public int Master;
		private int frame;
		private ZooTimer frameDelay;
		
		public Vector2 Origin;
		public Color Colour;
		public Vector2 Scale;
		public float Layer;
		public SpriteEffects Effects;
		public float CurrentCollisionVal;
		
		public int CurrentAnim
		{
			get { return Master; }
		}
		
		public int CurrentFrame
		{
			get { return frame; }
		}
		
		
		public ZooAnim()
		{
			Master = 0;
			frame = 1;
			
			frameDelay = new ZooTimer();

			Colour = new Color(255, 255, 255, 255);
			Origin = Vector2.Zero;
			Scale = new Vector2 (1f, 1f);
			Layer = 0.5f;
			Effects = SpriteEffects.None;
		}
		
		
		public void Update()
		{
			frameDelay.Update();
			
			if (frameDelay.IsExpired)
			{
				frame ++;
				
				// Past the last frame, a nonzero PlayAnimEnd.ID chains into that animation from
				// frame 1. Otherwise a looping animation returns to frame 1 and any other holds
				// its last frame, so Frames 4 without looping stays on 4.
				if (frame > ZooMAnim.MAnimArray[Master].Frames)
				{		
					if (ZooMAnim.MAnimArray[Master].PlayAnimEnd.ID != 0)
					{
						Master = ZooMAnim.MAnimArray[Master].PlayAnimEnd.ID;
						frame = 1;
					}
					else if (ZooMAnim.MAnimArray[Master].FrameLoop == true)
						{	frame = 1;		}
					else	{	frame = ZooMAnim.MAnimArray[Master].Frames;	}
				}				
				
				AnimSet(Master, frame);
			}
		}

		public void Draw(SpriteBatch spriteBatch, Vector2 myPosition, float myRotation ) 
		{
			spriteBatch.Draw(ZooMAnim.MAnimArray[Master].Texture2D, 
						myPosition, 
						ZooMAnim.MAnimFramesSourceRectangleArray[Master, frame], 
						Colour, 
						myRotation, 
						Origin,
						Scale,
						Effects,
						Layer);
		}

		
		public void AnimSet(int mAnim, int frame)
		{
			Master = mAnim;
			this.frame = frame;
			
			frameDelay.Start( 	ZooTimer.TimerType.RealTime,
										ZooMAnim.MAnimArray[Master].FrameDelay);
			
			// Overwrites an origin set by OriginCenter, so OriginCenter has to be called again
			// after an animation change.
			Origin.X = ZooMAnim.MAnimArray[Master].Origin.X;
			Origin.Y = ZooMAnim.MAnimArray[Master].Origin.Y;
			
			updateCollisionSize();
		}

		public void AnimSet(int mAnim)	{		AnimSet(mAnim, 1);		}

		public void OriginCenter()
		{
			Origin.X = (ZooMAnim.MAnimArray[Master].Size.X / 2f);
			Origin.Y = (ZooMAnim.MAnimArray[Master].Size.Y / 2f);
		}
		
		/// <summary>
		/// Turns a target pixel size into scale: a 64x32 frame sized to 128x16 gives Scale (2,
		/// 0.5).
		/// </summary>
		public void SizeSet(float newWidth, float newHeight)
		{
			Scale.X = (newWidth / ZooMAnim.MAnimArray[Master].Size.X);
			Scale.Y = (newHeight / ZooMAnim.MAnimArray[Master].Size.Y);
			updateCollisionSize();
		}

		public void ScaleSet(float scaleX, float scaleY)
		{
			Scale.X = scaleX;	
			Scale.Y = scaleY;
			updateCollisionSize();
		}

		public void ScaleSet(float newScale)
		{
			Scale.X = newScale;	
			Scale.Y = newScale;
			updateCollisionSize();
		}


		
		/// <summary>
		/// Only Scale.X counts, so with Scale (2, 0.5) a CollisionVal of 10 becomes 20.
		/// </summary>
		private void updateCollisionSize()
		{
			CurrentCollisionVal = ZooMAnim.MAnimArray[Master].CollisionVal * Scale.X;
		}		
	}
}
