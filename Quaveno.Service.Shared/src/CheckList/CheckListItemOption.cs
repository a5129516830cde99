using Ralronix.Domain.Interface;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    /// <summary>
    /// Possible values for CheckListItem (Question / statement)
    /// </summary>
    [DataContract]
    public class CheckListItemOption
    {
        /// <summary>
        /// Identifier
        /// </summary>
        [DataMember(Order = 1)]
        public int ID { get; set; }

        /// <summary>
        /// Name of the option
        /// </summary>
        [DataMember(Order = 2)]
        public string Name { get; set; }

        /// <summary>
        /// Display Order
        /// </summary>
        [DataMember(Order = 3)]
        public short Order { get; set; }

        /// <summary>
        /// Factor
        /// </summary>
        [DataMember(Order = 4)]
        public float Factor { get; set; }

        /// <summary>
        /// Is this value the default. If it is all items should have this value by default
        /// </summary>
        [DataMember(Order = 5)]
        public bool IsDefault { get; set; }

        /// <summary>
        /// Carries no validation attributes. This member is written in Order 6 like the rest.
        /// </summary>
        [DataMember(Order = 6)]
        public bool OutOfServiceOption { get; set; }

        /// <summary>
        /// Subject identifier, to whom this option belongs to
        /// </summary>
        [DataMember(Order = 7)]
        public int SubjectID { get; set; }

        /// <summary>
        /// Is comment required
        /// </summary>
        [DataMember(Order = 8)]
        public bool IsCommentRequired { get; set; }

        /// <summary>
        /// Tells for which route type these options (values) are defined
        /// </summary>
        [DataMember]
        public RouteType RouteType { get; set; }

        /// <summary>
        /// Tells what type of action must be taken with route depending on answer (CheckListItemOption) for inspection or non inspection route. (Alarm, Warning, Ok)
        /// </summary>
        [IgnoreDataMember]
        public RiskFactorStatus Status => GetRiskStatus(this);

        /// <summary>
        /// Reading Status here runs the risk rating on every ToString call.
        /// </summary>
        public override string ToString() => $"{{ID: {ID}, Name: '{Name}', Status: {Status}, Factor: {Factor}, IsDefault: {IsDefault}}}";

        private static RiskFactorStatus GetRiskStatus(CheckListItemOption item)
        {
            // Route types that are not listed also fall back to the non-inspection rating.
            switch (item.RouteType)
            {
                case RouteType.Inspection:
                    return GetRiskStatusAsInspection(item);
                case RouteType.Service:
                case RouteType.Order:
                    return GetRiskStatusAsNonInspection(item);
            }

            return GetRiskStatusAsNonInspection(item);
        }

        private static RiskFactorStatus GetRiskStatusAsInspection(CheckListItemOption item) => item.Factor.ToInspectionRiskStatus();

        /// <summary>
        /// In effect, a factor above 0.6 is Ok, above 0.2 is Warning, and anything else is Alarm.
        /// For example, 0.7 gives Ok, 0.6 gives Warning, 0.2 gives Alarm and 0 gives Alarm. The
        /// float factor is compared against double constants.
        /// </summary>
        private static RiskFactorStatus GetRiskStatusAsNonInspection(CheckListItemOption item)
        {
            var factor = item.Factor;
            if (factor > 0.8) return RiskFactorStatus.Ok;
            if (factor > 0.6f) return RiskFactorStatus.Ok;
            if (factor > 0.4) return RiskFactorStatus.Warning;
            if (factor > 0.2f) return RiskFactorStatus.Warning;

            return RiskFactorStatus.Alarm;
        }
    }
}
