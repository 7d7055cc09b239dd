/*
 * Drives a static per-frame screen layer: back-buffer size, background colour and image, a
 * "buffer" copy of the last frame drawn back scaled and rotated, an optional shader pass and a
 * shake offset. Most settings come as a target field plus a "Curr" field. The Temp methods move
 * only Curr. Update then eases Curr back toward the target by a 0–1 speed, or snaps it back
 * through the matching setter when a timer expires. Initialize needs the graphics device, and
 * LoadContent must run before Update, Reset or any colour setter, since they write an effect
 * parameter; each frame the caller runs Update, DrawBegin, its own sprites, then DrawEnd.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace TorleVan
{

	#region ScreenManager

	public static class ZooScreen
	{

		/// <summary>
		/// Chooses where the shader pass applies: nowhere, only to background and buffer, to the
		/// whole frame via the off-screen target, or only to what the caller draws after DrawBegin.
		/// </summary>
		public enum PixelFxModes { Disabled, BackgroundOnly, BackgroundAndForeground, ForegroundOnly };
		
		// Properties
		
		public static Point Size;
		/// <summary>
		/// Center is half of Size with integer division, so a width of 801 gives 400.
		/// </summary>
		public static Vector2 Center;
		/// <summary>
		/// Inset rectangles 5% and 10% in from each edge, rebuilt by updateTitleSafe whenever Size
		/// changes.
		/// </summary>
		public static Rectangle TitleSafeFive;
		public static Rectangle TitleSafeTen;
		
		private static bool fullscreen;
		
		/// <summary>
		/// Off-screen target sized to the screen; the two foreground modes draw into it and DrawEnd
		/// composites its texture through the shader pass.
		/// </summary>
		private static RenderTarget2D renderTarget;
		
		// Background
		public static bool BackgroundClear;
		public static bool BackgroundImageDisplay;
		/// <summary>
		/// backgroundImage holds the texture to return to; backgroundImageCurr is the one
		/// DrawBackground actually draws.
		/// </summary>
		private static ZooImage backgroundImage;
		private static ZooImage backgroundImageCurr;
		private static ZooTimer backgroundImageTimer;
		/// <summary>
		/// Curr colours are what gets drawn; each speed is the fraction of the remaining gap to the
		/// target that Update closes per call, with colour and alpha eased separately.
		/// </summary>
		private static Color backgroundColorCurr;
		private static Color backgroundColor;
		private static float backgroundColorSpeed;
		private static float backgroundAlphaSpeed;
		
		// Buffer
		private static ResolveTexture2D bufferTexture;
		/// <summary>
		/// bufferDisplay is the resting setting and bufferDisplayCurr the one drawing reads;
		/// BufferDisplayTemp changes only the latter until its timer expires.
		/// </summary>
		private static bool bufferDisplayCurr;
		private static bool bufferDisplay;
		private static ZooTimer bufferDisplayTimer;
		/// <summary>
		/// Scale applied when drawing the buffer, derived from the current buffer rectangle size by
		/// BufferRectangleCalc.
		/// </summary>
		private static Vector2 bufferScale = new Vector2(1, 1);
		private static RectangleFloat bufferRectangleCurr;
		private static Rectangle bufferRectangle;
		private static float bufferRectangleSpeed;
		public static float BufferRotation;
		/// <summary>
		/// Starts with zero alpha in Initialize, so the buffer draws invisibly until an alpha is
		/// set.
		/// </summary>
		private static Color bufferColorCurr;
		private static Color bufferColor;
		private static float bufferColorSpeed;
		private static float bufferAlphaSpeed;
		/// <summary>
		/// Render target bound when Initialize ran; DrawEnd binds it again after drawing into
		/// renderTarget.
		/// </summary>
		public static RenderTarget2D ScreenRenderTarget;

		// PixelFx
		public static Effect PixelFx;
		/// <summary>
		/// Handles into the effect's named parameters, fetched once in LoadContent and null until
		/// then.
		/// </summary>
		public static EffectParameter PixelFxBackgroundColour;
		public static EffectParameter PixelFxForce;
		public static EffectParameter PixelFxCycle;
		public static EffectParameter PixelFxRotation;
		public static EffectParameter PixelFxCount;
		public static EffectParameter PixelFxPosition;
		
		/// <summary>
		/// Same target/Curr pairing as the colours, but restored only on timer expiry, never eased.
		/// </summary>
		private static PixelFxModes pixelFxModeCurr;
		private static PixelFxModes pixelFxMode;
		private static ZooTimer pixelFxModeTimer;
		
		/// <summary>
		/// Index into the current technique's passes, used by every draw that applies the effect,
		/// so it must be a valid pass index.
		/// </summary>
		public static int PixelFxPassCurr;
		private static int pixelFxPass;
		private static ZooTimer pixelFxPassTimer;
		
		// Screen FX
		public static Vector2 ScreenOffset;
		public static Vector2 ScreenFxShakeOffset;
		public static ZooTimer ScreenFxShakeTimer;


		/// <summary>
		/// Creates only objects that need no graphics device; device-dependent textures wait for
		/// Initialize.
		/// </summary>
		static ZooScreen()
		{
			Size = new Point();
			Center = new Vector2();

			backgroundImage = new ZooImage();
			backgroundImageCurr = new ZooImage();
		    
		    bufferScale = new Vector2(1, 1);
		    
		    backgroundImageTimer = new ZooTimer();
		    bufferDisplayTimer = new ZooTimer();
		    ScreenFxShakeTimer = new ZooTimer();
		    
		    pixelFxModeTimer = new ZooTimer();
		    pixelFxPassTimer = new ZooTimer();
		    
		} // constructor
		
		public static void Initialize()
		{

			// Reads the preferred back-buffer size, so the graphics device manager must already be
			// set up when this runs.
			Size.X = ZooGraphics.GraphicsDeviceManager.PreferredBackBufferWidth;
			Size.Y = ZooGraphics.GraphicsDeviceManager.PreferredBackBufferHeight;
			
			Center.X = Size.X/2;
			Center.Y = Size.Y/2;
			
			updateTitleSafe();

			pixelFxModeCurr = PixelFxModes.Disabled;
			
			// Uses the back-buffer format and no depth buffer; only sprites are drawn into it
			// here.
			renderTarget = new RenderTarget2D(
				ZooGraphics.GraphicsDeviceManager.GraphicsDevice, Size.X, Size.Y, false,
				ZooGraphics.GraphicsDeviceManager.GraphicsDevice.PresentationParameters.BackBufferFormat, DepthFormat.None);
			
			BackgroundClear = true;
			BackgroundImageDisplay = false;
			// Colour and target start equal with both speeds zero, so Update leaves the background
			// white until a setter or Temp call changes it.
			backgroundColorCurr = new Color(255, 255, 255, 255);
			backgroundColor = new Color(255, 255, 255, 255);
			backgroundColorSpeed = 0f;
			backgroundAlphaSpeed = 0f;
			
			bufferDisplayCurr = false;
			// One level, Color format, at screen size so a resolved back buffer fits it exactly.
			bufferTexture = new ResolveTexture2D(ZooGraphics.GraphicsDeviceManager.GraphicsDevice, Size.X, Size.Y, 1, SurfaceFormat.Color);
			bufferRectangleCurr = new RectangleFloat(0, 0, Size.X, Size.Y);
			bufferRectangle = new Rectangle(0, 0, Size.X, Size.Y);
			BufferRotation = 0;
			bufferColorCurr = new Color(255, 255, 255, 0);

		    ScreenOffset = new Vector2();
		    ScreenFxShakeOffset = new Vector2();

			ScreenRenderTarget = ZooGraphics.GraphicsDeviceManager.GraphicsDevice.GetRenderTarget(0);
			
		} // Initialize

		public static Point ScreenSize
		{
            // Size, Center, title-safe areas and the device back buffer change first, then every
            // screen-sized texture and the buffer rectangles are rebuilt to match.
            set
            {
			    Size = value;

			    Center.X = Size.X / 2;
			    Center.Y = Size.Y / 2;

			    updateTitleSafe();

			    ZooGraphics.GraphicsDeviceManager.PreferredBackBufferWidth = Size.X;
			    ZooGraphics.GraphicsDeviceManager.PreferredBackBufferHeight = Size.Y;
			    ZooGraphics.GraphicsDeviceManager.ApplyChanges();

			    // Textures sized to the screen are released and created again with the new size,
			    // and the buffer rectangle rests at the new size.
			    bufferTexture.Dispose();
			    bufferTexture = new ResolveTexture2D(ZooGraphics.GraphicsDeviceManager.GraphicsDevice, Size.X, Size.Y, 1, SurfaceFormat.Color);
			    bufferRectangleCurr = new RectangleFloat(0, 0, Size.X, Size.Y);
			    bufferRectangle = new Rectangle(0, 0, Size.X, Size.Y);
			    
			    renderTarget.Dispose();
			    renderTarget = new RenderTarget2D(
			        ZooGraphics.GraphicsDeviceManager.GraphicsDevice, Size.X, Size.Y, false,
			        ZooGraphics.GraphicsDeviceManager.GraphicsDevice.PresentationParameters.BackBufferFormat, DepthFormat.None);
			}
		} // ScreenSize

		private static void updateTitleSafe()
		{
			// For 1280×720 the 5% area is X 64, Y 36, 1152×648 and the 10% area is X 128, Y 72,
			// 1024×576; width subtracts the inset twice so the area stays centred.
			TitleSafeFive.X = (int)(Size.X * 0.05f);
			TitleSafeFive.Y = (int)(Size.Y * 0.05f);
			TitleSafeFive.Width = Size.X - (2 * TitleSafeFive.X);
			TitleSafeFive.Height = Size.Y - (2 * TitleSafeFive.Y);

			TitleSafeTen.X = (int)(Size.X * 0.1f);
			TitleSafeTen.Y = (int)(Size.Y * 0.1f);
			TitleSafeTen.Width = Size.X - (2 * TitleSafeTen.X);
			TitleSafeTen.Height = Size.Y - (2 * TitleSafeTen.Y);
		} // updateTitleSafe

		public static bool Fullscreen
		{
			set
			{
				// Toggles only when the requested state differs from the device's actual one, so
				// setting the same value twice does nothing; the private field records the last
				// change made.
				if(value != ZooGraphics.GraphicsDeviceManager.IsFullScreen)
				{
					ZooGraphics.GraphicsDeviceManager.ToggleFullScreen();
					fullscreen = value;
				}
			}
		} // Fullscreen
		
		public static void LoadContent(ContentManager content)
		{
			ZooDebug.LogWrite("ZooScreen.LoadContent() : loading pixel fx files.");

			// Loads the "effects" asset and caches its parameter handles; a name the effect lacks
			// leaves its handle null.
			PixelFx = content.Load<Effect>("effects");
			
			PixelFxBackgroundColour = PixelFx.Parameters["BackgroundColour"];
			PixelFxForce = PixelFx.Parameters["Force"];
			PixelFxCycle = PixelFx.Parameters["Cycle"];
			PixelFxRotation = PixelFx.Parameters["Rotation"];
			PixelFxCount = PixelFx.Parameters["Count"];
			PixelFxPosition = PixelFx.Parameters["Position"];

			ZooDebug.LogWrite("ZooScreen.LoadContent() : loading files complete.");
		} // LoadContent

		public static void Update()
		{
			// The background image returns to backgroundImage's texture whenever its timer reports
			// expiry.
			backgroundImageTimer.Update();
			if (backgroundImageTimer.IsExpired)	BackgroundImage = backgroundImage.Texture;

			// Each call moves Curr part of the way to the target: at speed 0.5, red going from 0
			// toward 255 becomes 127, then 191, then 223, with the byte cast dropping the
			// fraction. Speed 0 leaves Curr where a Temp call put it, and 1 snaps it to the
			// target.
			byte r = (byte)MathHelper.Lerp(backgroundColorCurr.R, backgroundColor.R, backgroundColorSpeed);
			byte g = (byte)MathHelper.Lerp(backgroundColorCurr.G, backgroundColor.G, backgroundColorSpeed);
			byte b = (byte)MathHelper.Lerp(backgroundColorCurr.B, backgroundColor.B, backgroundColorSpeed);
			byte a = (byte)MathHelper.Lerp(backgroundColorCurr.A, backgroundColor.A, backgroundAlphaSpeed);
			backgroundColorCurr = new Color(r, g, b, a);
			// The shader receives the components in the 0–255 byte range, not 0–1.
			PixelFxBackgroundColour.SetValue(new Vector4(backgroundColorCurr.R, backgroundColorCurr.G, backgroundColorCurr.B, backgroundColorCurr.A));

			bufferDisplayTimer.Update();
			if (bufferDisplayTimer.IsExpired)	BufferDisplay = bufferDisplay;

			// start pos and target rect size of x and y position
			float left = MathHelper.Lerp(bufferRectangleCurr.Left, bufferRectangle.Left, bufferRectangleSpeed);
			float right = MathHelper.Lerp(bufferRectangleCurr.Right, bufferRectangle.Right, bufferRectangleSpeed);
			float top = MathHelper.Lerp(bufferRectangleCurr.Top, bufferRectangle.Top, bufferRectangleSpeed);
			float bottom = MathHelper.Lerp(bufferRectangleCurr.Bottom, bufferRectangle.Bottom, bufferRectangleSpeed);

			// Width and height are rebuilt from the eased edges; only the resulting size feeds the
			// scale, since DrawBuffer always draws at Center.
			bufferRectangleCurr = new RectangleFloat(left, top, right - left, bottom - top);
			BufferRectangleCalc();

			r = (byte)MathHelper.Lerp(bufferColorCurr.R, bufferColor.R, bufferColorSpeed);
			g = (byte)MathHelper.Lerp(bufferColorCurr.G, bufferColor.G, bufferColorSpeed);
			b = (byte)MathHelper.Lerp(bufferColorCurr.B, bufferColor.B, bufferColorSpeed);
			a = (byte)MathHelper.Lerp(bufferColorCurr.A, bufferColor.A, bufferAlphaSpeed);

			bufferColorCurr = new Color(r, g, b, a);

			// Rotation is ZooTime.Count / 5 degrees, wrapped to plus or minus pi and negated; a
			// count of 450 gives 90 degrees and sends -pi/2.
			PixelFxCount.SetValue(ZooTime.Count);
			PixelFxRotation.SetValue(-MathHelper.WrapAngle(MathHelper.ToRadians(ZooTime.Count / 5f)));

			ScreenFxShakeTimer.Update();
			// Once the shake timer has expired, both offsets are zeroed on every Update.
			if (ScreenFxShakeTimer.IsExpired)
			{
				ScreenFxShakeOffset	= new Vector2(0, 0);
				ScreenOffset = Vector2.Zero;
			}
			else
			{
				// The shake range is only read from ScreenFxShakeOffset and nothing here writes a
				// non-zero value. Random.Next's upper bound is exclusive, so an offset of 4 gives
				// values from -4 to 3.
				ScreenOffset = new Vector2(ZooMaths.Random.Next((int)-ScreenFxShakeOffset.X, (int)ScreenFxShakeOffset.X), ZooMaths.Random.Next((int)-ScreenFxShakeOffset.Y, (int)ScreenFxShakeOffset.Y));
			} // ScreenFxShakeTimer.IsExpired
			
			// Mode and pass are restored through their setters on expiry, which also write the
			// target fields back with their own values.
			pixelFxModeTimer.Update();
			if (pixelFxModeTimer.IsExpired) PixelFxMode = pixelFxMode;

			pixelFxPassTimer.Update();
			if (pixelFxPassTimer.IsExpired) PixelFxPass = pixelFxPass;

		} // Update

		/// <summary>
		/// Snaps every Curr value to its target and stops all timers, so a temporary effect ends at
		/// once instead of easing out; the speeds are left as they were.
		/// </summary>
		public static void Reset()
		{
			// Background
			backgroundImageTimer.Stop();
			BackgroundImage = backgroundImage.Texture;
			backgroundColorCurr.R = backgroundColor.R;
			backgroundColorCurr.G = backgroundColor.G;
			backgroundColorCurr.B = backgroundColor.B;
			backgroundColorCurr.A = backgroundColor.A;
			PixelFxBackgroundColour.SetValue(new Vector4(backgroundColorCurr.R, backgroundColorCurr.G, backgroundColorCurr.B, backgroundColorCurr.A));

			// Buffer
			bufferDisplayTimer.Stop();
			BufferDisplay = bufferDisplay;
			bufferRectangleCurr = new RectangleFloat(bufferRectangle.X, bufferRectangle.Y, bufferRectangle.Width, bufferRectangle.Height);
			BufferRectangleCalc();
			bufferColorCurr.R = bufferColor.R;
			bufferColorCurr.G = bufferColor.G;
			bufferColorCurr.B = bufferColor.B;
			bufferColorCurr.A = bufferColor.A;
			
			// Screen FX
			ScreenFxShakeTimer.Stop();
			ScreenFxShakeOffset	= new Vector2(0, 0);
			
		    // Other
			pixelFxModeTimer.Stop();
			PixelFxMode = pixelFxMode;
			
			pixelFxPassTimer.Stop();
			PixelFxPass = pixelFxPass;
		} // Reset

		/// <summary>
		/// Prepares the frame for the current mode and always ends with the sprite batch begun
		/// under the camera transform, left open for the caller's drawing; DrawEnd must follow to
		/// end it.
		/// </summary>
		public static void DrawBegin(SpriteBatch spriteBatch)
		{
			switch(pixelFxModeCurr)
			{
				// No effect: clear with the full background colour including alpha, then draw
				// image and buffer plainly.
				case PixelFxModes.Disabled:
					
					if(BackgroundClear) ZooGraphics.GraphicsDeviceManager.GraphicsDevice.Clear(backgroundColorCurr);
					
					spriteBatch.Begin(SpriteBlendMode.AlphaBlend, SpriteSortMode.Deferred, SaveStateMode.None);
					DrawBackground(spriteBatch);
					DrawBuffer(spriteBatch);
					spriteBatch.End();
					break;
				
				case PixelFxModes.BackgroundOnly:
					if (BackgroundClear) ZooGraphics.GraphicsDeviceManager.GraphicsDevice.Clear(backgroundColorCurr);

					// Immediate mode sets the batch's own states at Begin and draws each sprite as
					// it comes, so the pass begun after it applies to every sprite in the batch.
					// A Deferred batch would set its own shader again at End.
					spriteBatch.Begin(SpriteBlendMode.AlphaBlend, SpriteSortMode.Immediate, SaveStateMode.None);
					PixelFx.Begin(SaveStateMode.None);
					PixelFx.CurrentTechnique.Passes[PixelFxPassCurr].Begin();
					
					DrawBackground(spriteBatch);
					DrawBuffer(spriteBatch);

					spriteBatch.End();
					PixelFx.CurrentTechnique.Passes[PixelFxPassCurr].End();
					PixelFx.End();
					break;
					
				case PixelFxModes.BackgroundAndForeground:
					// Everything from here to DrawEnd goes into the off-screen target, cleared to
					// the background colour with zero alpha; background and buffer are drawn here
					// only when the image display flag is on.
					ZooGraphics.GraphicsDeviceManager.GraphicsDevice.SetRenderTarget(0, renderTarget);
					if(BackgroundClear) ZooGraphics.GraphicsDeviceManager.GraphicsDevice.Clear(new Color(backgroundColorCurr.R, backgroundColorCurr.G, backgroundColorCurr.B, (byte)(0)));
					if(BackgroundImageDisplay)
					{
						spriteBatch.Begin(SpriteBlendMode.AlphaBlend, SpriteSortMode.Deferred, SaveStateMode.None);
						DrawBackground(spriteBatch);
						DrawBuffer(spriteBatch);
						spriteBatch.End();
					}
					break;
				
				case PixelFxModes.ForegroundOnly:
					// Background and buffer go to the current target without the effect, then the
					// off-screen target is bound and cleared transparent so only the caller's
					// sprites end up in it.
					if(BackgroundClear) ZooGraphics.GraphicsDeviceManager.GraphicsDevice.Clear(new Color(backgroundColorCurr.R, backgroundColorCurr.G, backgroundColorCurr.B, (byte)(0)));
					if(BackgroundImageDisplay)
					{
						spriteBatch.Begin(SpriteBlendMode.AlphaBlend, SpriteSortMode.Deferred, SaveStateMode.None);
						DrawBackground(spriteBatch);
						DrawBuffer(spriteBatch);
						spriteBatch.End();
					}
					ZooGraphics.GraphicsDeviceManager.GraphicsDevice.SetRenderTarget(0, renderTarget);
					ZooGraphics.GraphicsDeviceManager.GraphicsDevice.Clear(Color.TransparentBlack);
					break;
			} // switch(pixelFxModeCurr)
			
			spriteBatch.Begin(SpriteBlendMode.AlphaBlend, SpriteSortMode.Deferred, SaveStateMode.None, ZooCamera.TransformMatrix);
		} // DrawBegin

		public static void DrawEnd(SpriteBatch spriteBatch)
		{
			// Ends the batch DrawBegin left open, then finishes the frame for the current mode.
			spriteBatch.End();
			if (pixelFxModeCurr == PixelFxModes.BackgroundAndForeground)
			{
				// Back on the captured screen target, it clears with the full background colour
				// when clearing is on and draws the whole off-screen frame through the effect pass
				// in an immediate batch.
				ZooGraphics.GraphicsDeviceManager.GraphicsDevice.SetRenderTarget(0, ScreenRenderTarget);
				if(BackgroundClear) ZooGraphics.GraphicsDeviceManager.GraphicsDevice.Clear(backgroundColorCurr);

				spriteBatch.Begin(SpriteBlendMode.AlphaBlend, SpriteSortMode.Immediate, SaveStateMode.None);
				PixelFx.Begin(SaveStateMode.None);
				PixelFx.CurrentTechnique.Passes[PixelFxPassCurr].Begin();

				spriteBatch.Draw(renderTarget.GetTexture(), Vector2.Zero, Color.White);

				spriteBatch.End();
				PixelFx.CurrentTechnique.Passes[PixelFxPassCurr].End();
				PixelFx.End();
			} // pixelFxMode == PixelFxModes.BackgroundAndForeground
			if (pixelFxModeCurr == PixelFxModes.ForegroundOnly)
			{
				// No clear here, so the background drawn in DrawBegin stays and the
				// effect-processed foreground is blended over it.
				ZooGraphics.GraphicsDeviceManager.GraphicsDevice.SetRenderTarget(0, ScreenRenderTarget);

				spriteBatch.Begin(SpriteBlendMode.AlphaBlend, SpriteSortMode.Immediate, SaveStateMode.None);
				PixelFx.Begin(SaveStateMode.None);
				PixelFx.CurrentTechnique.Passes[PixelFxPassCurr].Begin();

				spriteBatch.Draw(renderTarget.GetTexture(), Vector2.Zero, Color.White);

				spriteBatch.End();
				PixelFx.CurrentTechnique.Passes[PixelFxPassCurr].End();
				PixelFx.End();
			} // pixelFxMode == PixelFxModes.ForegroundOnly
			// The finished frame is copied into the buffer texture and drawn back opaque at the
			// origin; DrawBuffer draws that copy, scaled, rotated and tinted, behind the next
			// frame.
			if(bufferDisplayCurr)
			{
				ZooGraphics.GraphicsDeviceManager.GraphicsDevice.ResolveBackBuffer(bufferTexture);
				
				spriteBatch.Begin(SpriteBlendMode.None, SpriteSortMode.Deferred, SaveStateMode.None);
				spriteBatch.Draw(bufferTexture, Vector2.Zero, Color.White);
				spriteBatch.End();
			}
		} // DrawEnd
		
		private static void DrawBackground(SpriteBatch spriteBatch)
		{
			if(BackgroundImageDisplay)
			{
				// Stretched to the full screen and tinted by the current background colour, so its
				// alpha also fades the image.
				spriteBatch.Draw(backgroundImageCurr.Texture, new Rectangle(0, 0, Size.X, Size.Y), backgroundColorCurr);
			}
		} // DrawBackground
		
		private static void DrawBuffer(SpriteBatch spriteBatch)
		{
			if (bufferDisplayCurr)
			{
				// Drawn at Center with the texture's middle as origin, so rotation and scale pivot
				// on the screen centre whatever the buffer rectangle's position.
				spriteBatch.Draw(
					bufferTexture,
					Center,
					new Rectangle(0, 0, bufferTexture.Width, bufferTexture.Height),
					bufferColorCurr,
					BufferRotation,
					new Vector2(bufferTexture.Width/2, bufferTexture.Height/2),
					bufferScale,
					SpriteEffects.None,
					0.5f);
			}
		} // DrawBuffer

		// public methods
		public static void BackgroundImageLoad(ContentManager content, string asset)
		{
			// Loads into the displayed image, then records the same texture as the one to restore
			// to.
			backgroundImageCurr.LoadContent(content, asset);
			backgroundImage.Texture = backgroundImageCurr.Texture;
		} // BackgroundImageLoad

		public static Texture2D BackgroundImage
		{
            set
            {
			    backgroundImageCurr.Texture = value;
			    backgroundImage.Texture = value;
            }
		} // BackgroundImage

		public static Color BackgroundColor
		{
            set
            {
			    // The target's alpha is kept; Curr then takes the whole target, so any running
			    // colour or alpha ease ends at once.
			    backgroundColor.R = value.R;
			    backgroundColor.G = value.G;
			    backgroundColor.B = value.B;
			    
			    backgroundColorCurr = backgroundColor;
    			PixelFxBackgroundColour.SetValue(new Vector4(backgroundColorCurr.R, backgroundColorCurr.G, backgroundColorCurr.B, backgroundColorCurr.A));
			}
		} // BackgroundColor

		public static byte BackgroundAlpha
		{
            set
            {
			    backgroundColor.A = value;
			    backgroundColorCurr.A = backgroundColor.A;
			    PixelFxBackgroundColour.SetValue(new Vector4(backgroundColorCurr.R, backgroundColorCurr.G, backgroundColorCurr.B, backgroundColorCurr.A));
            } // value
		} // BackgroundAlpha

		/// <summary>
		/// Puts Curr at the given colour with its current alpha and lets Update ease it back to the
		/// target at speed; with speed 0 it stays until Reset or a setter.
		/// </summary>
		public static void BackgroundColorTemp(byte r, byte g, byte b, float speed)
		{
			byte a = backgroundColorCurr.A;
			backgroundColorCurr = new Color(r, g, b, a);
			backgroundColorSpeed = speed;
			PixelFxBackgroundColour.SetValue(new Vector4(backgroundColorCurr.R, backgroundColorCurr.G, backgroundColorCurr.B, backgroundColorCurr.A));
		} // BackgroundColorTemp

		public static void BackgroundAlphaTemp(byte alpha, float speed)
		{
			backgroundColorCurr = new Color(backgroundColorCurr.R, backgroundColorCurr.G, backgroundColorCurr.B, alpha);
			backgroundAlphaSpeed = speed;
			PixelFxBackgroundColour.SetValue(new Vector4(backgroundColorCurr.R, backgroundColorCurr.G, backgroundColorCurr.B, backgroundColorCurr.A));
		} // BackgroundAlphaTemp

		/// <summary>
		/// Sets target and Curr together and recomputes the scale at once, so no easing follows.
		/// </summary>
		public static Rectangle BufferRectangle
		{
			set
			{
				bufferRectangle = value;
				bufferRectangleCurr = new RectangleFloat(bufferRectangle.X, bufferRectangle.Y, bufferRectangle.Width, bufferRectangle.Height);
				BufferRectangleCalc();
			}
		} // BufferRectangle

		public static bool BufferDisplay
		{
			set
			{
				bufferDisplay = value;
				bufferDisplayCurr = value;
			}
		} // BufferDisplay

		public static void BufferReset()
		{
			// A full-screen rectangle gives a scale of 1 on both axes.
			BufferRectangle = new Rectangle(0, 0, Size.X, Size.Y);
	    	BufferRotation = 0;
		} // BufferReset

		public static void BufferClear(Color myColour)
		{
			// Clears the back buffer and copies it into the buffer texture, so the next drawn
			// buffer is a solid colour.
			ZooGraphics.GraphicsDeviceManager.GraphicsDevice.Clear(myColour);
			ZooGraphics.GraphicsDeviceManager.GraphicsDevice.ResolveBackBuffer(bufferTexture);
		} // BufferClear

		public static void BufferRectangleCalc()
		{
			// Scale is current size over screen size: a 400×300 rectangle on an 800×600 screen
			// gives 0.5 on both axes. Size must be nonzero for a finite result.
			bufferScale.X = bufferRectangleCurr.Width / Size.X;
			bufferScale.Y = bufferRectangleCurr.Height / Size.Y;
		} // BufferRectangleCalc

		public static void BufferDisplayTemp(bool flag, int duration)
		{
			// Shows or hides the buffer for duration in real-time units, after which Update
			// restores the resting setting.
			bufferDisplayCurr = flag;
			bufferDisplayTimer.Start(ZooTimer.TimerType.RealTime, duration);
		} // BufferDisplayTemp

		public static void BufferRectangleTemp(Rectangle myBuffer, float speed)
		{
			// Jumps Curr to the given rectangle; Update then eases it back toward bufferRectangle
			// by speed each call.
			bufferRectangleCurr = new RectangleFloat(myBuffer.X, myBuffer.Y, myBuffer.Width, myBuffer.Height);
			bufferRectangleSpeed = speed;	// 0 to 1
		} // BufferRectangleTemp

		public static void BufferColorTemp(byte r, byte g, byte b, float speed)
		{
			// Works like BackgroundColorTemp, but on the buffer tint, with the same easing in
			// Update.
			byte a = bufferColorCurr.A;
			bufferColorCurr = new Color(r, g, b, a);
			bufferColorSpeed = speed;	// 0 to 1
		} // BufferColorTemp

		public static void BufferAlphaTemp(byte alpha, float speed)
		{
			bufferColorCurr = new Color(bufferColorCurr.R, bufferColorCurr.G, bufferColorCurr.B, alpha);
			bufferAlphaSpeed = speed;	// 0 to 1
		} // BufferAlphaTemp

		public static int BufferAlpha
		{
			get
			{
				return bufferColor.A;
			} // get

			set
			{
				// Out-of-range input is clamped, so 300 gives 255 and -5 gives 0; target and Curr
				// both change.
				int val = ZooMaths.Clamp(value, 0, 255);
				bufferColor.A = (byte)val;
				bufferColorCurr.A = (byte)val;
			} // value
		} // BufferAlpha

		public static Color BufferColor
		{
			get
			{
				return bufferColor;
			} // get

			set
			{
				// Only RGB is copied; buffer alpha changes through BufferAlpha alone.
				bufferColor.R = value.R;
				bufferColor.G = value.G;
				bufferColor.B = value.B;

				bufferColorCurr.R = bufferColor.R;
				bufferColorCurr.G = bufferColor.G;
				bufferColorCurr.B = bufferColor.B;
			} // value
		} // BufferColor
		
		public static PixelFxModes PixelFxMode
		{
			set
			{
				// Sets the resting mode and switches to it at once, ending any temporary mode.
				pixelFxMode = value;
				pixelFxModeCurr = pixelFxMode;
			}
		} // PixelFxMode
		
		public static void PixelFxModeTemp(PixelFxModes mode, int duration)
		{
			// Changes only the drawn mode; on the timer's expiry Update switches back to the
			// resting one.
			pixelFxModeCurr = mode;
			pixelFxModeTimer.Start(ZooTimer.TimerType.RealTime, duration);
		} // PixelFxModeTemp
		
		public static int PixelFxPass
		{
			set
			{
				pixelFxPass = value;
				PixelFxPassCurr = pixelFxPass;
			}
		} // PixelFxPass
		
		public static void PixelFxPassTemp(int pass, int duration)
		{
			// DrawBegin and DrawEnd use this temporary pass index until the timer expires.
			PixelFxPassCurr = pass;
			pixelFxPassTimer.Start(ZooTimer.TimerType.RealTime, duration);
		} // PixelFxPassTemp

	} // class ZooScreen

	#endregion

} // namespace TorleVan
