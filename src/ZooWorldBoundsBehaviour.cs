namespace TorleVan
{
    /// <summary>
    /// Controls what should happen when the Actor leaves the game world boundaries.
    /// </summary>
    public enum ZooWorldBoundsBehaviour
    {
        /// <summary>
        /// Do nothing.
        /// </summary>
        NoAction,

        /// <summary>
        /// Stop, set the Isalive value to false.
        /// </summary>
        Stop,

        /// <summary>
        /// Bounce off the edge of the world. Common theory here was shared - http://stackoverflow.com/questions/573084/how-to-calculate-bounce-angle
        /// </summary>
        Bounce,

        /// <summary>
        /// Wrap the actor around the game world, like it says on the tin. Stops any pre-crash issue with bounce having NaN for velocity.X and velocity.Y
        /// </summary>
        Wrap,

        /// <summary>
        /// Apply a float to the actor that will destroy itself once it collides with something solid.
        /// </summary>
        Kill,

        /// <summary>
        /// Set the isDestructive value to true, forcing the system to remove it on its next cleanup cycle.
        /// </summary>
        Delete
    }
}
