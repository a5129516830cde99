/*
 * Kind of values to store, real-time or historian. Display attributes point at Strings resource
 * properties, so label and description are localized, and Order puts RealTimeValues first.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Ralronix.Domain.Common.Entities
{
    public enum FileStorageDefinitionType
    {
        [EnumMember, Display(Name = nameof(Strings.StorageRealTimeValues), Order = 0, Description = nameof(Strings.FileSystemStorageDefinitionRealTimeValuesDescription), ResourceType = typeof(Strings))]
        RealTimeValues,
        [EnumMember, Display(Name = nameof(Strings.StorageHistorianValues), Order = 1, Description = nameof(Strings.FileSystemStorageDefinitionHistorianValuesDescription), ResourceType = typeof(Strings))]
        HistorianValues
    }
}
