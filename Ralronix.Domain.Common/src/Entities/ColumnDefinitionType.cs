/*
 * Ways a column can be identified. Each Display attribute names a Strings resource property, so
 * ResourceType makes label and description resolve to localized text, and Order fixes the listing
 * order.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Ralronix.Domain.Common.Entities
{
    public enum ColumnDefinitionType
    {
        [EnumMember, Display(Name = nameof(Strings.ColumnDefinitionAuto), Order = 0, Description = nameof(Strings.FileSystemColumnDefinitionAutoDescription), ResourceType = typeof(Strings))]
        Auto,
        [EnumMember, Display(Name = nameof(Strings.ColumnDefinitionCustomName), Order = 1, Description = nameof(Strings.FileSystemColumnDefinitionCustomNameDescription), ResourceType = typeof(Strings))]
        CustomName,
        [EnumMember, Display(Name = nameof(Strings.ColumnDefinitionIndexPosition), Order = 2, Description = nameof(Strings.FileSystemColumnDefinitionIndexPositionDescription), ResourceType = typeof(Strings))]
        IndexPosition
    }
}
