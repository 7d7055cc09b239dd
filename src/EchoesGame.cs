namespace TorleVan
{
    /// <summary>
    /// Names shared by the game's data tables.
    /// </summary>
    public static class EchoesGame
    {
        /// <summary>
        /// How an animation's collision area is measured (ZooMAnim CollisionMode: 0=gftCircle, 1=gftRotateRectangle).
        /// </summary>
        public enum CollisionCirclesOrRotatedRectangles
        {
            gftCircle,
            gftRotateRectangle
        }
    }
}
