// XNA 3.1 graphics members that MonoGame lacks, handing on to MonoGame: the SpriteBatch.Begin
// forms, Effect/EffectPass Begin/End, ResolveTexture2D and ResolveBackBuffer, the indexed render
// target calls, RenderTarget2D.GetTexture, the SetData form with SetDataOptions and
// Color.TransparentBlack.
using System;

namespace Microsoft.Xna.Framework.Graphics
{
    /// <summary>
    /// XNA 3.1 drew with the GPU state saved and restored as this mode asked; this stub's
    /// SpriteBatch.Begin forms take the mode but ignore it.
    /// </summary>
    public enum SpriteBlendMode { None, AlphaBlend }

    public enum SaveStateMode { None }

    /// <summary>A texture the back buffer is copied into (always Color format here).</summary>
    public class ResolveTexture2D : Texture2D
    {
        /// <summary>
        /// numberLevels and format are ignored and the texture is always a single-level Color one,
        /// whereas XNA 3.1 builds it with the asked format and level count.
        /// </summary>
        public ResolveTexture2D(GraphicsDevice graphicsDevice, int width, int height, int numberLevels, SurfaceFormat format)
            : base(graphicsDevice, width, height, false, SurfaceFormat.Color)
        {
        }
    }

    public static class Xna31GraphicsExtensions
    {
        private static Color[] backBufferData = new Color[0];

        /// <summary>XNA 3.1's AlphaBlend is non-premultiplied blending.</summary>
        private static BlendState blendState(SpriteBlendMode blendMode)
        {
            switch (blendMode)
            {
                case SpriteBlendMode.None: return BlendState.Opaque;
                default: return BlendState.NonPremultiplied;
            }
        }

        extension(SpriteBatch spriteBatch)
        {
            public void Begin(SpriteBlendMode blendMode)
            {
                spriteBatch.Begin(SpriteSortMode.Deferred, blendState(blendMode));
            }

            public void Begin(SpriteBlendMode blendMode, SpriteSortMode sortMode, SaveStateMode stateMode)
            {
                spriteBatch.Begin(sortMode, blendState(blendMode));
            }

            public void Begin(SpriteBlendMode blendMode, SpriteSortMode sortMode, SaveStateMode stateMode, Matrix transformMatrix)
            {
                spriteBatch.Begin(sortMode, blendState(blendMode), null, null, null, null, transformMatrix);
            }
        }

        // The effect stand-in has no shaders, so its passes draw nothing of their own.
        extension(Effect effect)
        {
            public void Begin(SaveStateMode stateMode) { }

            public void End() { }
        }

        extension(EffectPass pass)
        {
            public void Begin() { }

            public void End() { }
        }

        extension(GraphicsDevice graphicsDevice)
        {
            public void ResolveBackBuffer(ResolveTexture2D destination)
            {
                int width = Math.Min(destination.Width, graphicsDevice.PresentationParameters.BackBufferWidth);
                int height = Math.Min(destination.Height, graphicsDevice.PresentationParameters.BackBufferHeight);
                if (backBufferData.Length != width * height) backBufferData = new Color[width * height];
                Rectangle area = new Rectangle(0, 0, width, height);
                graphicsDevice.GetBackBufferData(area, backBufferData, 0, backBufferData.Length);
                destination.SetData(0, area, backBufferData, 0, backBufferData.Length);
            }

            public RenderTarget2D GetRenderTarget(int renderTargetIndex)
            {
                RenderTargetBinding[] bindings = graphicsDevice.GetRenderTargets();
                return renderTargetIndex < bindings.Length ? bindings[renderTargetIndex].RenderTarget as RenderTarget2D : null;
            }

            // renderTargetIndex is ignored and the call replaces every bound target, unlike XNA
            // 3.1, which sets only the target at that index.
            public void SetRenderTarget(int renderTargetIndex, RenderTarget2D renderTarget)
            {
                graphicsDevice.SetRenderTarget(renderTarget);
            }
        }

        extension(RenderTarget2D renderTarget)
        {
            public Texture2D GetTexture()
            {
                return renderTarget;
            }
        }

        extension(Texture2D texture)
        {
            public void SetData<T>(int level, Rectangle? rect, T[] data, int startIndex, int elementCount, SetDataOptions options) where T : struct
            {
                texture.SetData(level, rect, data, startIndex, elementCount);
            }
        }
    }
}

namespace Microsoft.Xna.Framework
{
    public static class Xna31ColorExtensions
    {
        extension(Color)
        {
            public static Color TransparentBlack { get { return Color.Transparent; } }
        }
    }
}
