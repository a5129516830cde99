/*
 * Carries one coil's chemical composition as a serializable data contract: an integer Id, the
 * CoilId string, and one nullable double per content property, where null means no value was
 * supplied rather than zero. It has no logic; producers fill the properties and a data-contract
 * serializer writes them in the sequence set by each DataMember Order.
 */
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.CoilMonitoring
{
    /// <summary>
    /// The contract name is fixed here, so renaming the class does not change the name written in
    /// serialized data.
    /// </summary>
    [DataContract(Name = "EntryCoilChemicalComposition")]
    public class EntryCoilChemicalComposition
    {

        /// <summary>
        /// Id is a non-nullable int, so when it is absent from serialized data and not marked
        /// required, it keeps its default of 0.
        /// </summary>
        [DataMember(Order = 1)]
        public int Id { get; set; }

        [DataMember(Order = 2)]
        public string CoilId { get; set; }

        /// <summary>
        /// Order values run from 3 to 31 without gaps after Id and CoilId. A new member needs an
        /// unused Order, and changing an existing one reorders the serialized members.
        /// </summary>
        [DataMember(Order = 3)]
        public double? ChemicalContentAg { get; set; }
        
        [DataMember(Order = 4)]
        public double? ChemicalContentLi { get; set; }
        
        [DataMember(Order = 5)]
        public double? ChemicalContentSn { get; set; }
        
        [DataMember(Order = 6)]
        public double? ChemicalContentTi { get; set; }
        
        [DataMember(Order = 7)]
        public double? ChemicalContentV { get; set; }
        
        [DataMember(Order = 8)]
        public double? ChemicalContentW { get; set; }
        
        [DataMember(Order = 9)]
        public double? ChemicalContentZn { get; set; }
        
        [DataMember(Order = 10)]
        public double? ChemicalContentZr { get; set; }

        [DataMember(Order = 11)]
        public double? ChemicalContentPb { get; set; }
        
        [DataMember(Order = 12)]
        public double? ChemicalContentAl { get; set; }
        
        [DataMember(Order = 13)]
        public double? ChemicalContentAs { get; set; }
        
        [DataMember(Order = 14)]
        public double? ChemicalContentB { get; set; }
        
        [DataMember(Order = 15)]
        public double? ChemicalContentBi { get; set; }
        
        [DataMember(Order = 16)]
        public double? ChemicalContentC { get; set; }

        [DataMember(Order = 17)]
        public double? ChemicalContentCd { get; set; }

        [DataMember(Order = 18)]
        public double? ChemicalContentCo { get; set; }

        [DataMember(Order = 19)]
        public double? ChemicalContentCr { get; set; }

        [DataMember(Order = 20)]
        public double? ChemicalContentCu { get; set; }

        [DataMember(Order = 21)]
        public double? ChemicalContentFe { get; set; }

        [DataMember(Order = 22)]
        public double? ChemicalContentMg { get; set; }

        [DataMember(Order = 23)]
        public double? ChemicalContentMn { get; set; }

        [DataMember(Order = 24)]
        public double? ChemicalContentMo { get; set; }

        [DataMember(Order = 25)]
        public double? ChemicalContentNb { get; set; }

        [DataMember(Order = 26)]
        public double? ChemicalContentNi { get; set; }

        [DataMember(Order = 27)]
        public double? ChemicalContentP { get; set; }

        [DataMember(Order = 28)]
        public double? ChemicalContentS { get; set; }

        [DataMember(Order = 29)]
        public double? ChemicalContentSe { get; set; }

        [DataMember(Order = 30)]
        public double? ChemicalContentSi { get; set; }

        [DataMember(Order = 31)]
        public double? ChemicalContentTe { get; set; }

    }
}
