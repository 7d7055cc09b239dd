using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Storage;

namespace TorleVan
{
    public static class ZooGraphics
    {
        public static GraphicsDeviceManager GraphicsDeviceManager;
        public static Texture2D PixelTexture;

        /// <summary>
        /// Initialize static class
        /// <param name="graphics"></param> 
        /// </summary>
        public static void Initialize(GraphicsDeviceManager graphics)
        {
            GraphicsDeviceManager = graphics;
            // PixelTexture is a 1x1 white texture meant to be tinted and stretched when drawn. It
            // needs the graphics device, so Initialize must run after device creation.
            PixelTexture = CreateTexture2D(Color.White);
        }

        /// <summary>
        /// Copies the current back buffer into a new texture sized to ZooScreen.Size. The caller
        /// owns the returned texture and must dispose it.
        /// </summary>
        public static ResolveTexture2D GrabBackbuffer()
        {
            ResolveTexture2D myResolveTexture2D = new ResolveTexture2D(GraphicsDeviceManager.GraphicsDevice, ZooScreen.Size.X, ZooScreen.Size.Y, 1, SurfaceFormat.Bgr32);

            GraphicsDeviceManager.GraphicsDevice.ResolveBackBuffer(myResolveTexture2D);
            
            return myResolveTexture2D;
        }

        /// <summary>
        /// Creates a texture containing a single pixel of the specified color
        /// </summary>
        /// <param name="myColour">
        /// Color of the generated texture
        /// </param>
        /// <returns>
        /// The generated texture
        /// </returns>
        public static Texture2D CreateTexture2D (Color myColour)
        {
            return CreateTexture2D(1, 1, myColour);
        }

        /// <summary>
        /// Creates a texture of the specified width and height, with every pixel white
        /// </summary>
        /// <param name="width">
        /// Width of the generated texture
        /// </param>
        /// <param name="height">
        /// Height of the generated texture
        /// </param>
        /// <returns>
        /// The generated white texture
        /// </returns>
        public static Texture2D CreateTexture2D(int width, int height)
        {
            return CreateTexture2D(width, height, Color.White);
        }

        /// <summary>
        /// Creates a texture of the specified width, height and color
        /// </summary>
        /// <param name="width">
        /// Width of the generated texture
        /// </param>
        /// <param name="height">
        /// Height of the generated texture
        /// </param>
        /// <param name="myColour">
        /// Color of the generated texture
        /// </param>
        /// <returns>
        /// The generated texture
        /// </returns>
        public static Texture2D CreateTexture2D(int width, int height, Color myColour)
        {
            // A single mip level with Color format, so the data array below holds exactly one
            // entry per pixel.
            Texture2D myTexture = new Texture2D(GraphicsDeviceManager.GraphicsDevice, width, height, false, SurfaceFormat.Color);

            // Width times height entries, for example 4 x 2 gives 8. A zero size gives an empty
            // array.
            Color[] myData = new Color[width * height];

            for (int i = 0; i < myData.Length; i++)
            {
                myData[i] = myColour;
            }

            myTexture.SetData(myData);

            return myTexture;
        }
    }
}
