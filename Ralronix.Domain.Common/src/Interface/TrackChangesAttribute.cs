using System;

namespace Ralronix.Domain.Interface
{
    /// <summary>
    /// Marks a class whose changes are to be tracked (or not).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class TrackChangesAttribute : Attribute
    {
        public TrackChangesAttribute(bool trackChanges)
        {
            TrackChanges = trackChanges;
        }

        public bool TrackChanges { get; }
    }
}
