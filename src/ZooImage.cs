using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace TorleVan
{
    public class ZooImage
    {
        /// <summary>
        /// The image represented by the sprite.
        /// </summary>
        public Texture2D Texture;

        /// <summary>
        /// The source rectangle in the image.
        /// </summary>
        public Rectangle SourceRectangle;

        /// <param name="content"></param>
        /// <param name="asset"></param>
        public void LoadContent(ContentManager content, string asset)
        {
            // The source rectangle covers the whole texture, so it must be set after the load.
            Texture = content.Load<Texture2D>(asset);
            SourceRectangle = new Rectangle(0, 0, Texture.Width, Texture.Height);
        }

        /// <summary>
        /// Disposes a texture that came from the ContentManager, so the same asset loaded again
        /// through that manager may return the disposed instance.
        /// </summary>
        public void Delete()
        {
            Texture.Dispose();
        }

        /// <param name="filename"></param>
        public void Save(string filename)
        {
        }
    }
}
