namespace TorleVan
{
    /// <summary>
    /// Defines where an Actor should link itself to its Parent. In an Emitter each Actor (apart from the first one) has a parent.
    /// </summary>
    public enum ZooActorParentLinkType
    {
        /// <summary>
        /// Don't link this actor to it's parent.
        /// </summary>
        None,
        /// <summary>
        /// Link This actor to it's parent's FIRST position. This forms a 'star' like constellation, with all Actors on the outside returning to the central 'star' object.
        /// </summary>
        First,
        /// <summary>
        /// Link this actor to it's parent's PREVIOUS position. This forms a chain back to the first Actor.
        /// </summary>
        Previous
    }
}
