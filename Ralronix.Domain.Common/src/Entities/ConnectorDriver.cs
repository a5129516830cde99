/*
 * Describes a connector driver as a data contract carrying its identity, type, settings,
 * statistics, enabled flag, edit stamp, name and credentials, serialized in the listed DataMember
 * order. It extends DataValidatingModel and hooks the property change notification, so a change
 * reported for Type is passed to ConnectorDriverResolver.HandleTypeChanged together with this
 * instance.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Ralronix.Domain.Common.Extensions;

namespace Ralronix.Domain.Common.Entities
{
    /// <summary>
    /// This indicates that this class is version tolerant, but indeed is not. This class should be version tolerant.
    /// This class is serialized and transfered to Framework for validation purposes.
    /// </summary>
    [DataContract]
    public class ConnectorDriver : DataValidatingModel, IConnectorDriver
    {
        [DataMember(Order = 1)]
        public int ID { get; set; }

        [DataMember(Order = 2)]
        public int ConnectorID { get; set; }

        [DataMember(Order = 2)]
        public ConnectorDriverType Type { get; set; }

        [DataMember(Order = 3)]
        public ConnectorDriverSettings Settings { get; set; }

        [DataMember(Order = 4)]
        public ConnectorDriverStatistics Statistics { get; set; }

        [DataMember(Order = 5)]
        public bool IsEnabled { get; set; }

        [DataMember(Order = 6)]
        public int EditedBy { get; set; }

        [DataMember(Order = 7)]
        public DateTime EditedTimestamp { get; set; }

        [DataMember(Order = 8)]
        public int Number { get; set; }

        [DataMember(Order = 9)]
        public string Name { get; set; }

        [DataMember(Order = 10)]
        public ConnectorDriverSettings OriginalSettings { get; set; }

        [DataMember(Order = 11)]
        public string UserName { get; set; }

        [DataMember(Order = 12)]
        public string Password { get; set; }

        public override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The base handling runs first for every property name, before any type-specific step.
            base.OnPropertyChanged(propertyName);

            // Only a change reported under the name Type reaches the resolver, and other names
            // stop after the base call. Because of CallerMemberName, a call made from inside the
            // Type setter would supply this name automatically.
            if (propertyName == nameof(Type))
            {
                ConnectorDriverResolver.HandleTypeChanged(this);
            }
        }
    }
}
