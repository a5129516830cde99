/*
 * Column serialization setting: Name and TypeName are marked read-only for property editors, while
 * CustomName and Index can be changed; Display attributes localize the labels through Strings and
 * order them 0 to 3.
 */
using GalraTec;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Ralronix.Domain.Common.Entities
{
    public class SerializationDefinition
    {
        [ReadOnly(true)]
        [Display(Name = nameof(Strings.SerializationDefinitionName), Order = 0, Description = nameof(Strings.FileSystemSerializationDefinitionNameDescription), ResourceType = typeof(Strings))]
        public string Name { get; set; }


        [ReadOnly(true)]
        [Display(Name = nameof(Strings.SerializationDefinitionTypeName), Order = 1, Description = nameof(Strings.FileSystemSerializationDefinitionTypeNameDescription), ResourceType = typeof(Strings))]
        public string TypeName { get; set; }


        [Display(Name = nameof(Strings.SerializationDefinitionCustomName), Order = 2, Description = nameof(Strings.FileSystemSerializationDefinitionCustomNameDescription), ResourceType = typeof(Strings))]
        public string CustomName { get; set; }


        /// <summary>
        /// One greater than the index of the matching SerializedPropertyItem; SettingsExtensions
        /// shifts by one each way, so 1 here is 0 there.
        /// </summary>
        [Display(Name = nameof(Strings.SerializationDefinitionIndex), Order = 3, Description = nameof(Strings.FileSystemSerializationDefinitionIndexDescription), ResourceType = typeof(Strings))]
        public int Index { get; set; }

        public SerializationDefinition(string name, string typeName, string customName, int index)
        {
            Name = name;
            TypeName = typeName;
            CustomName = customName;
            Index = index;
        }

        /// <summary>
        /// Returns Name, so lists showing this object display its Name; a null Name gives null.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
