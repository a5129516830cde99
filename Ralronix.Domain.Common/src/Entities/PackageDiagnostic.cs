/*
 * Item count and successful-item count for a package. DataMember gives both camelCase serialized
 * names in fixed order; a default instance has both counts at zero.
 */
using System.Runtime.Serialization;

namespace Ralronix.Domain.Common.Entities
{
    [DataContract]
    public struct PackageDiagnostic
    {
        public PackageDiagnostic(int quantityItems, int quantitySucessfulItems)
        {
            QuantityItems = quantityItems;
            QuantitySucessfulItems = quantitySucessfulItems;
        }

        [DataMember(Order = 1, Name = "quantityItems")]
        public int QuantityItems { get; set; }

        [DataMember(Order = 2, Name = "quantitySucessfulItems")]
        public int QuantitySucessfulItems { get; set; }
    }
}
