/*
 * Abstract data-contract base for a physical asset's identifying data: an optional numeric key
 * plus free-text code, serial number, manufacturer, model/type and note, with no validation or
 * logic of its own.
 */
namespace Quaveno.Service.Shared.Metrology.Abstraction
{
    using System.Runtime.Serialization;

    [DataContract]
    public abstract class Asset
    {
        /// <summary>
        /// Nullable, so an asset may serialize with no key at all.
        /// </summary>
        [DataMember]
        public int? ID { get; set; }

        /// <summary>
        /// Identificativo.
        /// </summary>
        [DataMember]
        public string Code { get; set; }

        /// <summary>
        /// Seriale.
        /// </summary>
        [DataMember]
        public string SerialNumber { get; set; }

        /// <summary>
        /// Produttore.
        /// </summary>
        [DataMember]
        public string Manufacturer { get; set; }

        /// <summary>
        /// Modello/Tipo.
        /// </summary>
        [DataMember]
        public string Type { get; set; }

        /// <summary>
        /// Note.
        /// </summary>
        [DataMember]
        public string Note { get; set; }
    }
}
