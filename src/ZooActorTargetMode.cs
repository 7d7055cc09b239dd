namespace TorleVan
{
    /// <summary>
    /// The mode used when to generate a new Path start angle.
    /// </summary>
    public enum ZooActorTargetMode
    {
        /// <summary>
        /// No new path will be generated.
        /// </summary>
        None,

        /// <summary>
        /// A new path will be generated based on the Actor Rotation.
        /// </summary>
        Rotation,

        /// <summary>
        /// A new path will be generated based on the Actor Angle. This will be relative to the Parent' ConstellationAngle.
        /// </summary>
        Angle,

        /// <summary>
        /// A new path will be generated to the current location of a player actor. If no player actor is available then the Actor's current Angle will be used instead.
        /// </summary>
        Player,

        /// <summary>
        /// A new path will generated that is a random spread based on the Velocity settings... Dictionary Key[0] = Angle Right Max, Dictionary Key[1] = Angle Left Min, Parent Angle + Velocity.X (Angle Right Spread), Parent Angle + Velocity.Y (Angle Left Spread)
        /// </summary>
        Random
    }
}
