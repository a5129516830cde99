/*
 * Groups tags and periods under a header with a description, an interpolation interval and a
 * display order, as a data-contract model whose setters route through SetProperty.
 */
using Ralronix.Domain.Common;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Reporting
{
    [DataContract]
    public class TagList : DataValidatingModel
    {
        public TagList()
        {
            // The default goes through the setter and is the starting value for new instances; a
            // serializer that skips constructors leaves the interval at 0 unless the data supplies
            // a value.
            InterpolationInterval = 1080;
        }

        private int _id;
        [DataMember(Order = 1)]
        public int ID
        {
            get => _id;
            set => SetProperty(ref _id, value, () => ID);
        }

        private int _headerID;
        [DataMember(Order = 2)]
        public int HeaderID
        {
            get => _headerID;
            set => SetProperty(ref _headerID, value, () => HeaderID);
        }

        private string _description;
        /// <summary>
        /// Marked Required for data-annotation validation, unlike the other members; the setter
        /// itself does not reject null.
        /// </summary>
        [DataMember(Order = 3)]
        [Required]
        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value, () => Description);
        }

        private long _interpolationInterval;
        [DataMember(Order = 4)]
        public long InterpolationInterval
        {
            get => _interpolationInterval;
            set => SetProperty(ref _interpolationInterval, value, () => InterpolationInterval);
        }

        /// <summary>
        /// Tags and Periods have no initializer, so both are null until assigned or deserialized.
        /// </summary>
        private ICollection<Tag> _tags;
        [DataMember(Order = 5)]
        public ICollection<Tag> Tags
        {
            get => _tags;
            set => SetProperty(ref _tags, value, () => Tags);
        }

        private ICollection<Period> _periods;
        [DataMember(Order = 6)]
        public ICollection<Period> Periods
        {
            get => _periods;
            set => SetProperty(ref _periods, value, () => Periods);
        }

        private int _order;
        [DataMember(Order = 7)]
        public int Order
        {
            get => _order;
            set => SetProperty(ref _order, value, () => Order);
        }
    }

}
