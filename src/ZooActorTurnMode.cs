namespace TorleVan
{
    /// <summary>
    /// Defines the mode for how an Actor moves between its steps.
    /// </summary>
    public enum ZooActorTurnMode
    {
        /// <summary>
        /// No special movement
        /// </summary>
        None,

        /// <summary>
        /// Use the 'speed' variable and 'step' angle value to move forwards and left/right between each step.
        /// </summary>
        Constant,

        /// <summary>
        ///  Use the 'speed' variable and 'sin' angle value to move forwards and in a sin-wave left/right between each step.
        /// </summary>
        SIN,

        /// <summary>
        /// Gets a new angle from the current actor position to the player's current actor position. Use the 'speed' variable and this news angle value to move forwards and left/right between each step. (Replaces Value 'Step'). Requires that the receiver update call contains a 'targetPoint' value.
        /// </summary>
        ToPlayer,

        /// <summary>
        /// Gets a new angle from the current actor position to the connected parent actor's current position. Use the 'speed' variable and this news angle value to move forwards and left/right between each step.
        /// </summary>
        ToActor
    }
}
