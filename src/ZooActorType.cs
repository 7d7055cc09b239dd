namespace TorleVan
{
    /// <summary>
    ///  The resulting type of this actor. This will determine when in the update cycle the Actor will be updated, as well as being checked for collisions with attack sprites.
    /// </summary>
    public enum ZooActorType
    {
        /// <summary>
        /// FX. Should be used for all special FX, Particles etc
        /// </summary>
        Fx,

        /// <summary>
        /// Hostile entity. Should be used for Enemies, Obstacles, Hazards etc
        /// </summary>
        Entity,

        /// <summary>
        /// Friendly attack. Should be used for Player Bullets
        /// </summary>
        PlayerBullet,

        /// <summary>
        /// Hostile attack. Should be used for Enemy Bullets
        /// </summary>
        EnemyBullet,

        /// <summary>
        /// Physical Friendly entity. Should be used for Player PowerUps
        /// </summary>
        Powerup,

        /// <summary>
        /// Member of a group of actors. The debug overlay leaves these out.
        /// </summary>
        Member
    }
}
