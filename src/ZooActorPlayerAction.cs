namespace TorleVan
{
    /// <summary>
    /// When an Actor collides with a player actor the related action is performed if not below zero.
    /// </summary>
    public enum ZooActorPlayerAction
    {
        /// <summary>
        /// Do not perform an action.
        /// </summary>
        None,

        /// <summary>
        /// Change the player's Score by this amount. Adds this amount to the current score.
        /// </summary>
        Points,

        /// <summary>
        /// Change the player's Bonus Multiplier quantity by the value, adding the value to the current value. If the Bonus Multiplier is currently at its maximum then this value is converted into Points instead.
        /// </summary>
        MultiplierChange,

        /// <summary>
        /// Sets the player's Bonus Multiplier to the given value. Will not exceed it's maximum value.
        /// </summary>
        MultiplierSet,

        /// <summary>
        /// Change the player's Weapon level by the value, adding the value to the current value. If the Weapon value is currently at its maximum then this value is converted into Points instead.
        /// </summary>
        WeaponChange,

        /// <summary>
        /// Sets the player's Weapon to the given value. Will not exceed it's maximum value.
        /// </summary>
        WeaponSet,

        /// <summary>
        /// Changes the player's smartbomb quantity to the value, adding the value to total number the player currently has.
        /// </summary>
        SmartBombQtyChange,

        /// <summary>
        /// Sets the player's smartbomb quantity to the given value. Will not exceed it's maximum value.
        /// </summary>
        SmartBombQtySet,

        /// <summary>
        /// Changes the player's Energy level to the value, adding the value to the current value.
        /// </summary>
        EnergyChange,

        /// <summary>
        /// Sets the player's Energy level to the given value. Will not exceed it's maximum value.
        /// </summary>
        EnergySet,

        /// <summary>
        /// Toggles the player's Shield on or off.
        /// </summary>
        ShieldSet,

        /// <summary>
        /// Activates an emitter. 'PLAYER_ACTION_VALUE' should be set to the name of the emitter to fire.
        /// </summary>
        ActivateEmitter,
    }
}
