/*
 * Serializable settings record tied to a notifier. Its members have no Order, so the data contract
 * serializer writes them in alphabetical order.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration.Notifiers
{
    [DataContract]
    public class NotifierIctProvisoryDTO
    {
        [DataMember]
        public int IdNotifierIctProvisory { get; set; }

        [DataMember]
        public int IdNotifier { get; set; }

        /// <summary>
        /// The nullable members below serialize as null when unset. EditedBy and EditedTimestamp
        /// are not nullable, so they default to 0 and DateTime.MinValue.
        /// </summary>
        [DataMember]
        public int? IdArea { get; set; }

        [DataMember]
        public int? IdInstallationLocal { get; set; }

        [DataMember]
        public int? IdSpecialty { get; set; }

        [DataMember]
        public int? Status { get; set; }

        [DataMember]
        public int? StatusInterval { get; set; }

        [DataMember]
        public int? ItemsCountEngStudy { get; set; }

        [DataMember]
        public int? IntervalEngStudy { get; set; }

        [DataMember]
        public int EditedBy { get; set; }

        [DataMember]
        public DateTime EditedTimestamp { get; set; }
    }
}
