using Quaveno.Service.Shared.Common;
using System.Collections.Generic;

namespace Quaveno.Service.Shared.MaintenancePlanning
{
    /// <summary>
    /// Defines a contract for an object that organizes itself in a tree-like fashion
    /// </summary>
    /// <typeparam name="T">Type of the tree-like node</typeparam>
    public interface INode<T> where T : INode<T>, IEntity
    {
        /// <summary>
        /// The id of the parent
        /// </summary>
        int? ParentID { get; set; }

        /// <summary>
        /// The parent attribute
        /// </summary>
        T Parent { get; set; }

        /// <summary>
        /// The children in the current level
        /// </summary>
        IList<T> Children { get; set; }
    }
}
