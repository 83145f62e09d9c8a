using System;

namespace ObdeLix.Infrastructure
{
    /// <summary>
    /// Marker of the data classes (the *DS types) that repositories and services pass around.
    /// </summary>
    public interface IEntityBase
    {
    }

    /// <summary>
    /// Serializable base of the data classes.
    /// </summary>
    [Serializable]
    public class EntityBase : IEntityBase
    {
    }
}
