namespace TorleVan
{
    /// <summary>
    /// Defines the way an Actor should rotate.
    /// </summary>
    public enum ZooRotateMode
    {
        /// <summary>
        /// Do not rotate this actor.
        /// </summary>
        None,

        /// <summary>
        /// Set the Actor's rotation value to the value of the RotateAngle variable and leave it at that.
        /// </summary>
        Fixed,

        /// <summary>
        /// Use the RotateAngle value to adjust the Actor's Rotation Value each update.
        /// </summary>
        Constant,

        /// <summary>
        /// Point the Actor to the player. Requires that the recevier update call contains a 'targetPoint' value.
        /// </summary>
        Facing,

        /// <summary>
        /// Take a random value between RotateMinimum and RotateMaximum and use this for the Actor's Rotation Value.
        /// </summary>
        Random,

        /// <summary>
        /// Take a random value between RotateMinimum and RotateMaximum and use this for the Actor's initial Rotation Value.
        /// </summary>
        RandomStart
    }
}
