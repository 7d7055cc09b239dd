namespace TorleVan
{
    /// <summary>
    /// Defines the mode for how an Actor calculates it's initial position.
    /// </summary>
    public enum ZooActorParentMode
    {
        /// <summary>
        /// No parent mode
        /// </summary>
        None,

        /// <summary>
        /// Use the first step's distance and angle parameters to calculate a fixed position.
        /// </summary>
        Fixed,

        /// <summary>
        /// Use the entire step list. Distance and Angle will be altered throughout the Actor update as the step positions define the distance and angle values.
        /// </summary>
        Curve,

        /// <summary>
        /// Use the first step's distance and angle parameters to calculate a fixed position. This position will then be rotated by the parent actor's angle.
        /// </summary>
        OrbitFixed,

        /// <summary>
        /// Use the entire step list. Distance and Angle will be altered throughout the Actor update as the step positions define the distance and angle values. This position will then be rotated by the parent actor's angle.
        /// </summary>
        OrbitCurve,

        /// <summary>
        /// Use the first step's distance parameter to calculate a fixed position, locking the angle to the connected parent's angle value. (Angle = Parent Angle)
        /// </summary>
        ToParentAngleFixed,

        /// <summary>
        /// Use the entire step's distance parameter to calculate a position, locking the angle to the connected parent's angle value (Angle = Parent Angle). Distance will be altered throughout the Actor update as the step positions define the distance values.
        /// </summary>
        ToParentAngleCurve,

        /// <summary>
        /// Use the first step's distance parameter to calculate a fixed position, locking the angle to the connected parent's rotation value. (Angle = Parent Rotation)
        /// </summary>
        ToParentRotationFixed,

        /// <summary>
        /// Use the entire step's distance parameter to calculate a position, locking the angle to the connected parent's rotation value (Angle = Parent Rotation). Distance will be altered throughout the Actor update as the step positions define the distance values.
        /// </summary>
        ToParentRotationCurve,

        /// <summary>
        /// Use the first step's distance parameter to calculate a fixed position, locking the angle to the player's actor angle value. (Angle = Angle To Player Actor). Requires that the recevier update call contains a 'targetPoint' value.
        /// </summary>
        ToPlayerFixed,

        /// <summary>
        /// Use the entire step's distance parameter to calculate a position, locking the angle to the player's actor angle value (Angle = Angle To Player Actor). Distance will be altered throughout the Actor update as the step positions define the distance values. Requires that the recevier update call contains a 'targetPoint' value.
        /// </summary>
        ToPlayerCurve,
    }
}
