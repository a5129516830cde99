/*
 * Describes one tag entry in a tag list: its identifiers, interpolation method, display text and
 * unit, and a set of numeric limits and ranges, serialized in the order given by each DataMember.
 * Every setter routes through SetProperty and stores the value as given.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Reporting
{
    [DataContract]
    public class Tag : DataValidatingModel
    {
        /// <summary>
        /// ID and TagID are separate serialized fields; nothing here derives one from the other.
        /// </summary>
        private int _id;
        [DataMember(Order = 1)]
        public int ID
        {
            get => _id;
            set => SetProperty(ref _id, value, () => ID);
        }

        /// <summary>
        /// Holds an ID only; nothing here checks that a matching TagList exists.
        /// </summary>
        private int _tagListId;
        [DataMember(Order = 2)]
        public int TagListID
        {
            get => _tagListId;
            set => SetProperty(ref _tagListId, value, () => TagListID);
        }

        private InterpolationMethod _interpolationMethod;
        [DataMember(Order = 3)]
        public InterpolationMethod InterpolationMethod
        {
            get => _interpolationMethod;
            set => SetProperty(ref _interpolationMethod, value, () => InterpolationMethod);
        }

        private int _tagId;
        [DataMember(Order = 4)]
        public int TagID
        {
            get => _tagId;
            set => SetProperty(ref _tagId, value, () => TagID);
        }

        /// <summary>
        /// Order is a plain property of the tag and is unrelated to the DataMember Order arguments,
        /// which only fix position in serialized output.
        /// </summary>
        private int _order;
        [DataMember(Order = 5)]
        public int Order
        {
            get => _order;
            set => SetProperty(ref _order, value, () => Order);
        }

        /// <summary>
        /// TagName, TagDescription and EngUnit have no initializer and no Required attribute, so
        /// they may be null.
        /// </summary>
        private string _tagName;
        [DataMember(Order = 6)]
        public string TagName
        {
            get => _tagName;
            set => SetProperty(ref _tagName, value, () => TagName);
        }

        private string _tagDescription;
        [DataMember(Order = 7)]
        public string TagDescription
        {
            get => _tagDescription;
            set => SetProperty(ref _tagDescription, value, () => TagDescription);
        }

        private string _engUnit;
        [DataMember(Order = 8)]
        public string EngUnit
        {
            get => _engUnit;
            set => SetProperty(ref _engUnit, value, () => EngUnit);
        }

        /// <summary>
        /// LSL, LNL, UNL and USL accept any double, NaN included; no setter here checks their
        /// relative order or whether they fall between EngLow and EngHigh.
        /// </summary>
        private double _lsl;
        [DataMember(Order = 9)]
        public double LSL
        {
            get => _lsl;
            set => SetProperty(ref _lsl, value, () => LSL);
        }

        private double _lnl;
        [DataMember(Order = 10)]
        public double LNL
        {
            get => _lnl;
            set => SetProperty(ref _lnl, value, () => LNL);
        }

        private double _unl;
        [DataMember(Order = 11)]
        public double UNL
        {
            get => _unl;
            set => SetProperty(ref _unl, value, () => UNL);
        }

        private double _usl;
        [DataMember(Order = 12)]
        public double USL
        {
            get => _usl;
            set => SetProperty(ref _usl, value, () => USL);
        }

        private double _engLow;
        [DataMember(Order = 13)]
        public double EngLow
        {
            get => _engLow;
            set => SetProperty(ref _engLow, value, () => EngLow);
        }

        private double _engHigh;
        [DataMember(Order = 14)]
        public double EngHigh
        {
            get => _engHigh;
            set => SetProperty(ref _engHigh, value, () => EngHigh);
        }

        /// <summary>
        /// Minimum and Maximum, like EngLow and EngHigh, are stored independently, so a Minimum
        /// above Maximum is kept as given.
        /// </summary>
        private double _minimum;
        [DataMember(Order = 15)]
        public double Minimum
        {
            get => _minimum;
            set => SetProperty(ref _minimum, value, () => Minimum);
        }

        private double _maximum;
        [DataMember(Order = 16)]
        public double Maximum
        {
            get => _maximum;
            set => SetProperty(ref _maximum, value, () => Maximum);
        }
    }
}
