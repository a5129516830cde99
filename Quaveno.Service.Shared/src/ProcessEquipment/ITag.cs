using Ralronix.Domain.Interface;

using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.ProcessEquipment
{
    /// <summary>
    /// ITag interface.
    /// </summary>
    public interface ITag : IItemInfo, IDescribedItem, IItem, IEntity, IEntity<int>, IName
    {
        /// <summary>
        /// The ID of the tag (IItem and IEntity&lt;int&gt; both declare it)
        /// </summary>
        new int ID { get; set; }

        /// <summary>
        /// The name of the tag (IItem and IName both declare it)
        /// </summary>
        new string Name { get; set; }

        string Unit { get; set; }

        double Value { get; set; }

        /// <summary>
        /// LEL/UEL, LNL/UNL and LSL/USL come as lower and upper pairs of limits around Value.
        /// </summary>
        double LEL { get; set; }

        double UEL { get; set; }

        double LNL { get; set; }

        double UNL { get; set; }

        double LSL { get; set; }

        double USL { get; set; }

        TagDataType DataType { get; set; }

        string Title { get; set; }

        /// <summary>
        /// Kept apart from Title and the inherited name.
        /// </summary>
        string ExtendedTagName { get; set; }
    }
}
