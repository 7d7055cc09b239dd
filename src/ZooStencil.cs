/*
 * Loads eleven collision-map textures, a default in slot 0 and numbered stencils in slots 1 to 10,
 * and copies each one's pixels into a Color array so they can be read on the CPU. Initialize fills
 * in names and asset paths and sets StencilQty. It must run before LoadContent, which loops over
 * slots up to StencilQty and would otherwise reach slot 0 with no asset set.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;


namespace TorleVan
{
    /// <summary>
    /// Bitmap textures containing collision maps.
    /// </summary>
    public static class ZooStencil
    {
        private const int StencilCap = 11; //0 to 10;
        private const int WidthCap = 128; //max width
        private const int HeightCap = 128; //max height

        public static int StencilQty;
        public static Stencilsub[] StencilArray;

        static ZooStencil()
        {
            StencilArray = new Stencilsub[StencilCap];
            for (int i = 0; i < StencilCap; i++)
                StencilArray[i] = new Stencilsub();
        }


        /// <summary>
        /// Initial setting for stencils.
        /// </summary>
        public static void Initialize()
        {
            StencilQty = 0;
            StencilArray[StencilQty].Name = "default";
            StencilArray[StencilQty].Asset = "images//default";
            // Slot i gets asset images//stencils//stencil_i, so slot 3 loads
            // images//stencils//stencil_3.
            for (int i = 1; i <= 10; i++)
            {
                StencilArray[i].Name = "stencil_" + i.ToString();
                StencilArray[i].Asset = "images//stencils//stencil_" + i.ToString();
            }
            // StencilQty is the highest slot, not a count: LoadContent loads slots 0..10.
            StencilQty = 10;
        }


        /// <summary>
        /// Load a stencil map.
        /// </summary>
        /// <param name="content">pointer to the content manager</param>
        public static void LoadContent(ContentManager content)
        {
            for (int i = 0; i <= StencilQty; i++)
            {
                StencilArray[i].Texture = content.Load<Texture2D>(StencilArray[i].Asset);
                StencilArray[i].Width = StencilArray[i].Texture.Width;
                StencilArray[i].Height = StencilArray[i].Texture.Height;
                // GetData fills the array row by row, so the pixel at (x, y) is Colour[y * Width +
                // x]; the array must hold exactly Width * Height entries.
                StencilArray[i].Colour = new Color[StencilArray[i].Width * StencilArray[i].Height];
                StencilArray[i].Texture.GetData(StencilArray[i].Colour);
            }
        }

        public class Stencilsub
        {
            public string Name;
            public string Asset;
            public Texture2D Texture;
            public int Width;
            public int Height;
            public Color[] Colour;


            public Stencilsub()
            {
            }
        }
    }
}
