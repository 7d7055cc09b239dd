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

        private ContentManager content;
        private string asset;

        /// <param name="content"></param>
        /// <param name="asset"></param>
        public void LoadContent(ContentManager content, string asset)
        {
            // The manager and asset are kept so that Delete can unload the texture through them.
            this.content = content;
            this.asset = asset;
            // The source rectangle covers the whole texture, so it must be set after the load.
            Texture = content.Load<Texture2D>(asset);
            SourceRectangle = new Rectangle(0, 0, Texture.Width, Texture.Height);
        }

        /// <summary>
        /// A texture that came from a ContentManager is unloaded through it, which disposes it and
        /// drops it from the manager's cache, so the same asset loaded again is a new texture.
        /// </summary>
        public void Delete()
        {
            if (content != null) content.UnloadAsset(asset);
            else Texture.Dispose();
        }

        /// <param name="filename"></param>
        public void Save(string filename)
        {
        }
    }
}
