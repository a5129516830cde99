/*
 * Holds one filter condition on a tag: an operator string, up to two float operands, and that
 * operator mapped to its database form.
 */
namespace Quaveno.Service.Shared.DataAnalysis
{
    using Ralronix.Domain.Common;
    using System.Runtime.Serialization;

    public class TagListItemFilterDTO : DataValidatingModel
    {
        [DataMember()] public int ID { get; set; }
        [DataMember()] public TagListItemInfoDTO TagInfo { get; set; }
        [DataMember()] public string Operator { get; set; }
        [DataMember()] public float Value { get; set; }
        [DataMember()] public float Value2 { get; set; }
        /// <summary>
        /// Recomputed from Operator on every read rather than stored.
        /// </summary>
        [IgnoreDataMember] public string OperatorDatabaseSign => TagListFilter.StringRepresentationToDatabaseRepresentation(Operator);
    }
}
