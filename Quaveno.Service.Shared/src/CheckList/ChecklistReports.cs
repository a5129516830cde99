/*
 * Holds the row, chart and lookup shapes that checklist and route reports are built from, all
 * nested inside one container class. The nested types come in two kinds. The first kind are the
 * [DataContract] records with ordered [DataMember] properties, which carry route, installation,
 * user and checklist data. The second kind are DataValidatingModel rows whose setters skip
 * unchanged values and then pass property names to OnPropertyChanged. Computed members such as
 * PercentExecuted, MonthName or ExecutedAction are never stored, so each setter they read also
 * raises their names. Percent values use two scales: some return a truncated 0–100 figure and
 * others a 0–1 fraction.
 */
namespace Quaveno.Service.Shared.CheckList
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Quaveno.Service.Shared.Common;
    using Ralronix.Domain.Interface;
    using Ralronix.Domain.Common;
    using GalraTec;
    using System.Linq.Expressions;
    using System.Reactive.Disposables;

    /// <summary>
    /// Outer container for the nested report types; it inherits DataValidatingModel but declares no
    /// state of its own, so instances carry only what the base class provides.
    /// </summary>
    public class ChecklistReports : DataValidatingModel
    {
        /// <summary>
        /// Parameterless constructor with an empty body; any setup comes from the
        /// DataValidatingModel base constructor.
        /// </summary>
        public ChecklistReports() { }

        /// <summary>
        /// Route record for DataContract serialization; the Order values fix member sequence in the
        /// serialized form, so adding a member means giving it a new order number rather than
        /// renumbering the existing ones.
        /// </summary>
        [DataContract()]
        public class Route : IDescribedItem
        {
            [DataMember(Order = 1)]
            public int ID { get; set; }
            [DataMember(Order = 2)]
            public string Name { get; set; }
            [DataMember(Order = 3)]
            public string Description { get; set; }
            /// <summary>
            /// Free text group label for the route, kept as a string rather than a group id.
            /// </summary>
            [DataMember(Order = 4)]
            public string GroupRoute { get; set; }

        }

        /// <summary>
        /// Installation record serialized the same way as Route, with the Catalog text and an
        /// optional criticality id added after the IDescribedItem members.
        /// </summary>
        [DataContract()]
        public class InstallationLocal : IDescribedItem
        {
            [DataMember(Order = 1)]
            public int ID { get; set; }
            [DataMember(Order = 2)]
            public string Name { get; set; }
            [DataMember(Order = 3)]
            public string Description { get; set; }
            [DataMember(Order = 4)]
            public string Catalog { get; set; }
            /// <summary>
            /// Nullable, so an installation with no criticality serializes as null instead of a
            /// zero id.
            /// </summary>
            [DataMember(Order = 5)]
            public int? IdCriticality { get; set; }

        }

        /// <summary>
        /// Minimal user record with only ID and Name, matching the IName interface rather than
        /// IDescribedItem.
        /// </summary>
        [DataContract()]
        public class User : IName
        {
            [DataMember(Order = 1)]
            public int ID { get; set; }
            [DataMember(Order = 2)]
            public string Name { get; set; }

        }

        /// <summary>
        /// Checklist header record carrying just the three IDescribedItem members.
        /// </summary>
        [DataContract()]
        public class Checklist : IDescribedItem
        {
            [DataMember(Order = 1)]
            public int ID { get; set; }
            [DataMember(Order = 2)]
            public string Name { get; set; }
            [DataMember(Order = 3)]
            public string Description { get; set; }
        }

        /// <summary>
        /// Checklist item record; Factor is a single precision float serialized as the fourth
        /// member.
        /// </summary>
        [DataContract()]
        public class ChecklistItem : IDescribedItem
        {
            [DataMember(Order = 1)]
            public int ID { get; set; }
            [DataMember(Order = 2)]
            public string Name { get; set; }
            [DataMember(Order = 3)]
            public string Description { get; set; }
            [DataMember(Order = 4)]
            public float Factor { get; set; }
        }

        /// <summary>
        /// Option detail record; unlike ChecklistItem it implements only IName, so it has no
        /// Description, and Factor moves up to order 3.
        /// </summary>
        [DataContract()]
        public class ChecklistOptionDetail : IName
        {
            [DataMember(Order = 1)]
            public int ID { get; set; }
            [DataMember(Order = 2)]
            public string Name { get; set; }
            [DataMember(Order = 3)]
            public float Factor { get; set; }
        }

        /// <summary>
        /// Monthly report row for one route group, comparing planned routes with those executed or
        /// justified. The four counters feed PercentExecuted, except the unapproved justification
        /// count.
        /// </summary>
        public class PlannedVsJustifiedRoutes : DataValidatingModel
        {
            /// <summary>
            /// Backing fields for the notifying properties below; the properties read and write
            /// them directly, and nothing else in the class touches them.
            /// </summary>
            private int year;
            private int month;
            private string formattedRouteGroup;
            private string routeGroup;
            private int plannedRoutesCount;
            private int executedRoutesCount;
            private int justifiedRoutesCount;
            private int unnaprovedJustificativeCount;

            public int Year
            {
                get => year;
                set
                {
                    // Returning early on an equal value keeps OnPropertyChanged from firing, so
                    // bindings do not refresh when a value is reassigned unchanged.
                    if (year == value)
                    {
                        return;
                    }

                    year = value;
                    OnPropertyChanged(nameof(Year));
                }
            }

            public int Month
            {
                get => month;
                set
                {
                    if (month == value)
                    {
                        return;
                    }

                    month = value;
                    OnPropertyChanged(nameof(Month));
                }
            }
            public string FormattedRouteGroup
            {
                get => formattedRouteGroup;
                set
                {
                    // Ordinal comparison treats two nulls as equal and a null and an empty string
                    // as different, so changing between null and "" still raises a notification.
                    if (String.Equals(formattedRouteGroup, value, StringComparison.Ordinal))
                    {
                        return;
                    }

                    formattedRouteGroup = value;
                    OnPropertyChanged(nameof(FormattedRouteGroup));
                }
            }

            public string RouteGroup
            {
                get => routeGroup;
                set
                {
                    if (String.Equals(routeGroup, value, StringComparison.Ordinal))
                    {
                        return;
                    }

                    routeGroup = value;
                    OnPropertyChanged(nameof(RouteGroup));
                }
            }

            public int PlannedRoutesCount
            {
                get => plannedRoutesCount;
                set
                {
                    if (plannedRoutesCount == value)
                    {
                        return;
                    }

                    // PercentExecuted depends on this count, so its name is raised as well;
                    // otherwise a bound percentage would keep showing the old ratio.
                    plannedRoutesCount = value;
                    OnPropertyChanged(nameof(PercentExecuted));
                    OnPropertyChanged(nameof(PlannedRoutesCount));
                }
            }

            public int ExecutedRoutesCount
            {
                get => executedRoutesCount;
                set
                {
                    if (executedRoutesCount == value)
                    {
                        return;
                    }

                    // Executed routes are part of the PercentExecuted numerator, hence the extra
                    // notification.
                    executedRoutesCount = value;
                    OnPropertyChanged(nameof(PercentExecuted));
                    OnPropertyChanged(nameof(ExecutedRoutesCount));
                }
            }

            public int JustifiedRoutesCount
            {
                get => justifiedRoutesCount;
                set
                {
                    if (justifiedRoutesCount == value)
                    {
                        return;
                    }

                    // Justified routes count toward completion just like executed ones, so this
                    // setter also refreshes PercentExecuted.
                    justifiedRoutesCount = value;
                    OnPropertyChanged(nameof(PercentExecuted));
                    OnPropertyChanged(nameof(JustifiedRoutesCount));
                }
            }

            public int UnnaprovedJustificativeCount
            {
                get => unnaprovedJustificativeCount;
                set
                {
                    if (unnaprovedJustificativeCount == value)
                    {
                        return;
                    }

                    // Not part of the PercentExecuted formula, so only this property's own name is
                    // raised.
                    unnaprovedJustificativeCount = value;
                    OnPropertyChanged(nameof(UnnaprovedJustificativeCount));
                }
            }

            /// <summary>
            /// Returns a fraction, not a 0–100 value: executed 6, justified 2 and planned 10 give
            /// (6 + 2) / 10 = 0.8. Both sides are converted to double first, so the division does
            /// not truncate. A zero PlannedRoutesCount therefore gives Infinity, or NaN if the
            /// numerator is also zero, rather than an exception.
            /// </summary>
            public double PercentExecuted => Convert.ToDouble(ExecutedRoutesCount + JustifiedRoutesCount) / Convert.ToDouble(PlannedRoutesCount);
        }

        /// <summary>
        /// One justification record for a route: the window it covers, the comment, and who
        /// requested and approved it and when. Each nullable timestamp is paired with a
        /// str-prefixed text form for display.
        /// </summary>
        public class JustifiedRoutes : DataValidatingModel
        {
            private string routeName;
            private string routeGroup;
            private DateTime? startTimestamp;
            private DateTime? endTimestamp;
            private string detailComment;
            private string requestedByName;
            private int? requestedBy;
            private string approvedByName;
            private int? approvedBy;
            private DateTime? requestedTimestamp;
            private DateTime? approvedTimestamp;

            public string RouteName
            {
                get => routeName;
                set
                {
                    if (String.Equals(routeName, value, StringComparison.Ordinal))
                    {
                        return;
                    }

                    routeName = value;
                    OnPropertyChanged(nameof(RouteName));
                }
            }

            public string RouteGroup
            {
                get => routeGroup;
                set
                {
                    if (String.Equals(routeGroup, value, StringComparison.Ordinal))
                    {
                        return;
                    }

                    routeGroup = value;
                    OnPropertyChanged(nameof(RouteGroup));
                }
            }

            public DateTime? StartTimestamp
            {
                get => startTimestamp;
                set
                {
                    // Nullable.Equals treats two nulls as equal and null against a value as
                    // different, so clearing a set timestamp still notifies. The comparison reads
                    // through the getter, which returns the same field.
                    if (Nullable.Equals(StartTimestamp, value))
                    {
                        return;
                    }

                    startTimestamp = value;
                    // strStartTimestamp is derived from this value, so its name is raised too,
                    // keeping the text form in step.
                    OnPropertyChanged(nameof(strStartTimestamp));
                    OnPropertyChanged(nameof(StartTimestamp));
                }
            }

            /// <summary>
            /// Gives an empty string when no start time is set, so a display shows a blank cell.
            /// Otherwise it uses DateTime.ToString(), which follows the current culture's default
            /// date and time format.
            /// </summary>
            public string strStartTimestamp => StartTimestamp.HasValue ? StartTimestamp.ToString() : string.Empty;

            public DateTime? EndTimestamp
            {
                get => endTimestamp;
                set
                {
                    if (Nullable.Equals(EndTimestamp, value))
                    {
                        return;
                    }

                    endTimestamp = value;
                    OnPropertyChanged(nameof(strEndTimestamp));
                    OnPropertyChanged(nameof(EndTimestamp));
                }
            }

            /// <summary>
            /// Same rule as strStartTimestamp: empty when unset, otherwise the culture-formatted
            /// date and time.
            /// </summary>
            public string strEndTimestamp => EndTimestamp.HasValue ? EndTimestamp.ToString() : string.Empty;

            public string DetailComment
            {
                get => detailComment;
                set
                {
                    if (String.Equals(detailComment, value, StringComparison.Ordinal))
                    {
                        return;
                    }

                    detailComment = value;
                    OnPropertyChanged(nameof(DetailComment));
                }
            }

            public string RequestedByName
            {
                get => requestedByName;
                set
                {
                    if (String.Equals(requestedByName, value, StringComparison.Ordinal))
                    {
                        return;
                    }

                    requestedByName = value;
                    OnPropertyChanged(nameof(RequestedByName));
                }
            }

            /// <summary>
            /// Nullable id of the requester, kept separately from RequestedByName; the two setters
            /// are independent, so callers must set both to keep them matched.
            /// </summary>
            public int? RequestedBy
            {
                get => requestedBy;
                set
                {
                    if (Nullable.Equals(RequestedBy, value))
                    {
                        return;
                    }

                    requestedBy = value;
                    OnPropertyChanged(nameof(RequestedBy));
                }
            }

            public string ApprovedByName
            {
                get => approvedByName;
                set
                {
                    if (String.Equals(approvedByName, value, StringComparison.Ordinal))
                    {
                        return;
                    }

                    approvedByName = value;
                    OnPropertyChanged(nameof(ApprovedByName));
                }
            }

            /// <summary>
            /// Approver id, null while the justification has no approver; it is not tied to
            /// ApprovedByName or ApprovedTimestamp by any code here.
            /// </summary>
            public int? ApprovedBy
            {
                get => approvedBy;
                set
                {
                    if (Nullable.Equals(ApprovedBy, value))
                    {
                        return;
                    }

                    approvedBy = value;
                    OnPropertyChanged(nameof(ApprovedBy));
                }
            }

            public DateTime? RequestedTimestamp
            {
                get => requestedTimestamp;
                set
                {
                    if (Nullable.Equals(RequestedTimestamp, value))
                    {
                        return;
                    }

                    requestedTimestamp = value;
                    OnPropertyChanged(nameof(strRequestedTimestamp));
                    OnPropertyChanged(nameof(RequestedTimestamp));
                }
            }

            /// <summary>
            /// Empty until a request time is set; it is refreshed by the RequestedTimestamp setter.
            /// </summary>
            public string strRequestedTimestamp => RequestedTimestamp.HasValue ? RequestedTimestamp.ToString() : string.Empty;

            public DateTime? ApprovedTimestamp
            {
                get => approvedTimestamp;
                set
                {
                    if (Nullable.Equals(ApprovedTimestamp, value))
                    {
                        return;
                    }

                    approvedTimestamp = value;
                    OnPropertyChanged(nameof(strApprovedTimestamp));
                    OnPropertyChanged(nameof(ApprovedTimestamp));
                }
            }

            /// <summary>
            /// Same formatting rule for the approval time; empty means no approval timestamp has
            /// been recorded.
            /// </summary>
            public string strApprovedTimestamp => ApprovedTimestamp.HasValue ? ApprovedTimestamp.ToString() : string.Empty;
        }

        /// <summary>
        /// Planned versus executed counts for one weekday. A WeekDay of 10 or more, or null, marks
        /// the total row.
        /// </summary>
        public class PlannedRouteByDay : DataValidatingModel
        {
            private int? weekDay;
            private int plannedCount;
            private double groupGoal;
            private int executedCount;

            public int? WeekDay
            {
                get => weekDay;
                set
                {
                    if (Nullable.Equals(WeekDay, value))
                    {
                        return;
                    }

                    weekDay = value;
                    // WeekDayName is derived from WeekDay, so it is notified whenever the day
                    // number changes.
                    OnPropertyChanged(nameof(WeekDayName));
                    OnPropertyChanged(nameof(WeekDay));
                }
            }

            /// <summary>
            /// Values under 10 are mapped by ReturnDayName, so 3 gives Strings.Tuesday. A value of
            /// 10 or more gives "Total:". A null WeekDay also yields "Total:", because a lifted
            /// comparison with null is false.
            /// </summary>
            public string WeekDayName => WeekDay < 10 ? ReturnDayName(Convert.ToInt32(WeekDay)) : "Total:";

            public int PlannedCount
            {
                get => plannedCount;
                set
                {
                    if (plannedCount == value)
                    {
                        return;
                    }

                    plannedCount = value;
                    OnPropertyChanged(nameof(PercentExecuted));
                    OnPropertyChanged(nameof(PlannedCount));
                }
            }

            /// <summary>
            /// Exact double equality is used for the early return; GroupGoal is not part of
            /// PercentExecuted, so only its own name is raised.
            /// </summary>
            public double GroupGoal
            {
                get => groupGoal;
                set
                {
                    if (groupGoal == value)
                    {
                        return;
                    }

                    groupGoal = value;
                    OnPropertyChanged(nameof(GroupGoal));
                }
            }
            
            public int ExecutedCount
            {
                get => executedCount;
                set
                {
                    if (executedCount == value)
                    {
                        return;
                    }

                    executedCount = value;
                    OnPropertyChanged(nameof(PercentExecuted));
                    OnPropertyChanged(nameof(ExecutedCount));
                }
            }

            
             /// <summary>
             /// Integer arithmetic: the product and division run on ints and only the result
             /// becomes a double, so the value is a truncated 0–100 percentage. For example, 2
             /// executed of 3 planned gives 200 / 3 = 66, not 66.67. Zero planned routes returns 0
             /// rather than dividing.
             /// </summary>
             public double PercentExecuted => PlannedCount == 0 ? 0 : ExecutedCount * 100 / PlannedCount;

            /// <summary>
            /// Maps 1 through 7 to localized day names starting with Sunday; every other value,
            /// such as 0, 8 or a negative number, falls to the default branch.
            /// </summary>
            public string ReturnDayName(int day)
            {
                string strDay; 

                switch (day)
                {
                    case 1:

                        strDay =  Strings.Sunday;

                        break;

                    case 2:

                        strDay = Strings.Monday;

                        break;

                    case 3:

                        strDay = Strings.Tuesday;

                        break;

                    case 4:

                         strDay = Strings.Wednesday;
                         break;

                    case 5:

                        strDay = Strings.Thursday;
                        break;

                    case 6:
                        
                        strDay = Strings.Friday;
                        break;

                    case 7:

                        strDay = Strings.Saturday;
                        break;
                      
                    // Out of range day numbers reuse the Sunday name, so an unexpected value is
                    // shown as Sunday instead of raising an error.
                    default:

                        strDay = Strings.Sunday;
                        break;
                }

                return strDay;
            }
        }

        /// <summary>
        /// Planned versus executed counts for one week, carrying the group goal and route group id
        /// alongside.
        /// </summary>
        public class PlannedRouteByWeekly : DataValidatingModel
        {
            private int? weekCount;
            private int plannedCount;
            private int executedCount;
            private double groupGoal;
            private int? routeGroupsId;

            public int? WeekCount
            {
                get => weekCount;
                set
                {
                    if (Nullable.Equals(WeekCount, value))
                    {
                        return;
                    }

                    weekCount = value;
                    // WeekName reads WeekCount, so it is notified together with it.
                    OnPropertyChanged(nameof(WeekName));
                    OnPropertyChanged(nameof(WeekCount));
                }
            }

            /// <summary>
            /// A count below 1 marks the total row, giving "Total: " with a trailing space, unlike
            /// the day and month rows. For 3 it gives Strings.Week, a space and "3". A null
            /// WeekCount fails the comparison and appends nothing, leaving just Strings.Week and a
            /// space.
            /// </summary>
            public string WeekName => WeekCount < 1 ? "Total: " : Strings.Week + " " + WeekCount;

            public int PlannedCount
            {
                get => plannedCount;
                set
                {
                    if (plannedCount == value)
                    {
                        return;
                    }

                    plannedCount = value;
                    OnPropertyChanged(nameof(PercentExecuted));
                    OnPropertyChanged(nameof(PlannedCount));
                }
            }

            public int ExecutedCount
            {
                get => executedCount;
                set
                {
                    if (executedCount == value)
                    {
                        return;
                    }

                    executedCount = value;
                    OnPropertyChanged(nameof(PercentExecuted));
                    OnPropertyChanged(nameof(ExecutedCount));
                }
            }

            public double GroupGoal
            {
                get => groupGoal;
                set
                {
                    if (groupGoal == value)
                    {
                        return;
                    }

                    groupGoal = value;
                    OnPropertyChanged(nameof(GroupGoal));
                }
            }

            /// <summary>
            /// Optional route group id; nothing in this class reads it, so changing it raises only
            /// its own name.
            /// </summary>
            public int? RouteGroupsId
            {
                get => routeGroupsId;
                set
                {
                    if (Nullable.Equals(RouteGroupsId, value))
                    {
                        return;
                    }

                    routeGroupsId = value;
                    OnPropertyChanged(nameof(RouteGroupsId));
                }
            }

            /// <summary>
            /// Same truncated integer percentage as PlannedRouteByDay: 5 executed of 8 planned
            /// gives 500 / 8 = 62. A zero plan returns 0.
            /// </summary>
            public double PercentExecuted => PlannedCount == 0 ? 0 : ExecutedCount * 100 / PlannedCount;

        }

        /// <summary>
        /// Planned versus executed counts for one month, identified by the month's StartDate.
        /// </summary>
        public class PlannedRouteByMonth : DataValidatingModel
        {
            private DateTime? startDate;
            private int plannedCount;
            private double groupGoal;
            private int? routeGroupsId;
            private int executedCount;

            /// <summary>
            /// DateTime.MinValue is the marker for the total row. Other dates give the current
            /// culture's abbreviated month name through the "MMM" format. A null StartDate is not
            /// equal to MinValue, and Convert.ToDateTime turns the boxed null into
            /// DateTime.MinValue, so it prints January's abbreviation rather than "Total:".
            /// </summary>
            public string MonthName => StartDate == DateTime.MinValue ? "Total:" : Convert.ToDateTime(StartDate).ToString("MMM");

            public DateTime? StartDate
            {
                get => startDate;
                set
                {
                    if (Nullable.Equals(StartDate, value))
                    {
                        return;
                    }

                    startDate = value;
                    // Raised with StartDate because MonthName is computed from it.
                    OnPropertyChanged(nameof(MonthName));
                    OnPropertyChanged(nameof(StartDate));
                }
            }

            public int PlannedCount
            {
                get => plannedCount;
                set
                {
                    if (plannedCount == value)
                    {
                        return;
                    }

                    plannedCount = value;
                    OnPropertyChanged(nameof(PercentExecuted));
                    OnPropertyChanged(nameof(PlannedCount));
                }
            }

            public double GroupGoal
            {
                get => groupGoal;
                set
                {
                    if (groupGoal == value)
                    {
                        return;
                    }

                    groupGoal = value;
                    OnPropertyChanged(nameof(GroupGoal));
                }
            }

            public int? RouteGroupsId
            {
                get => routeGroupsId;
                set
                {
                    if (Nullable.Equals(RouteGroupsId, value))
                    {
                        return;
                    }

                    routeGroupsId = value;
                    OnPropertyChanged(nameof(RouteGroupsId));
                }
            }


            public int ExecutedCount
            {
                get => executedCount;
                set
                {
                    if (executedCount == value)
                    {
                        return;
                    }

                    executedCount = value;
                    OnPropertyChanged(nameof(PercentExecuted));
                    OnPropertyChanged(nameof(ExecutedCount));
                }
            }

            /// <summary>
            /// Truncated 0–100 integer percentage, with 0 when nothing is planned, matching the day
            /// and week rows.
            /// </summary>
            public double PercentExecuted => PlannedCount == 0 ? 0 : ExecutedCount * 100 / PlannedCount;
        }

        /// <summary>
        /// One month row for a grid; instead of flat counts it holds a per-group list of
        /// PlannedRouteItemGrid results.
        /// </summary>
        public class PlannedRouteByMonthToGrid : DataValidatingModel
        {
            private DateTime? startDate;
            private int? routeGroupsId;
            private List<PlannedRouteItemGrid> monthlyResults;

            /// <summary>
            /// Like PlannedRouteByMonth but with the year appended after a slash. A March start in
            /// year Y gives "Mar/Y" under an English culture. A MinValue start still gives
            /// "Total:".
            /// </summary>
            public string MonthName => StartDate == DateTime.MinValue ? "Total:" : Convert.ToDateTime(StartDate).ToString("MMM") + "/" + Convert.ToDateTime(StartDate).Year.ToString();

            public DateTime? StartDate
            {
                get => startDate;
                set
                {
                    if (Nullable.Equals(StartDate, value))
                    {
                        return;
                    }

                    startDate = value;
                    OnPropertyChanged(nameof(MonthName));
                    OnPropertyChanged(nameof(StartDate));
                }
            }

            public int? RouteGroupsId
            {
                get => routeGroupsId;
                set
                {
                    if (Nullable.Equals(RouteGroupsId, value))
                    {
                        return;
                    }

                    routeGroupsId = value;
                    OnPropertyChanged(nameof(RouteGroupsId));
                }
            }

            public List<PlannedRouteItemGrid> MonthlyResults
            {
                get => monthlyResults;
                set
                {
                    // Equals compares the two lists by reference, since List<T> does not override
                    // it. Assigning the same instance is ignored, and adding or removing items
                    // inside the list raises no notification here.
                    if (Equals(MonthlyResults, value))
                    {
                        return;
                    }

                    monthlyResults = value;
                    OnPropertyChanged(nameof(MonthlyResults));
                }
            }
        }
        /// <summary>
        /// Flattened pivot row for one group and month; unlike the other month rows its GroupGoal
        /// is nullable.
        /// </summary>
        public class PlannedRouteByMonthToGridPivot : DataValidatingModel
        {
            private DateTime? startDate;
            private string groupName;
            private double? groupGoal;
            private int plannedCount;
            private int executedCount;

            /// <summary>
            /// Same MinValue total marker and "MMM" abbreviation as PlannedRouteByMonth, without
            /// the year.
            /// </summary>
            public string MonthName => StartDate == DateTime.MinValue ? "Total:" : Convert.ToDateTime(StartDate).ToString("MMM");
            public DateTime? StartDate
            {
                get => startDate;
                set
                {
                    if (Nullable.Equals(StartDate, value))
                    {
                        return;
                    }

                    startDate = value;
                    OnPropertyChanged(nameof(MonthName));
                    OnPropertyChanged(nameof(StartDate));
                }
            }

            public string GroupName
            {
                get => groupName;
                set
                {
                    if (String.Equals(groupName, value, StringComparison.Ordinal))
                    {
                        return;
                    }

                    groupName = value;
                    OnPropertyChanged(nameof(GroupName));
                }
            }

            /// <summary>
            /// Nullable goal; Nullable.Equals makes null-to-null a no-op but treats null-to-value
            /// as a change.
            /// </summary>
            public double? GroupGoal
            {
                get => groupGoal;
                set
                {
                    if (Nullable.Equals(GroupGoal, value))
                    {
                        return;
                    }

                    groupGoal = value;
                    OnPropertyChanged(nameof(GroupGoal));
                }
            }

            public int PlannedCount
            {
                get => plannedCount;
                set
                {
                    if (plannedCount == value)
                    {
                        return;
                    }

                    plannedCount = value;
                    OnPropertyChanged(nameof(PercentExecuted));
                    OnPropertyChanged(nameof(PlannedCount));
                }
            }


            public int ExecutedCount
            {
                get => executedCount;
                set
                {
                    if (executedCount == value)
                    {
                        return;
                    }

                    executedCount = value;
                    OnPropertyChanged(nameof(PercentExecuted));
                    OnPropertyChanged(nameof(ExecutedCount));
                }
            }

            /// <summary>
            /// Multiplying by 100d and then dividing by 100d cancels out, so this returns the plain
            /// fraction in double arithmetic. For example, 3 of 4 gives 300 / 4 = 75, then 0.75. A
            /// zero plan returns 0.
            /// </summary>
            public double PercentExecuted => PlannedCount == 0 ? 0 : ((ExecutedCount * 100d) / PlannedCount) / 100d;
        }
        /// <summary>
        /// Per-group entry in PlannedRouteByMonthToGrid.MonthlyResults, pairing a group name with
        /// its planned and executed counts.
        /// </summary>
        public class PlannedRouteItemGrid : DataValidatingModel
        {
            private string groupName;
            private int plannedCount;
            private int executedCount;

            public string GroupName
            {
                get => groupName;
                set
                {
                    if (String.Equals(groupName, value, StringComparison.Ordinal))
                    {
                        return;
                    }

                    groupName = value;
                    OnPropertyChanged(nameof(GroupName));
                }
            }

            public int PlannedCount
            {
                get => plannedCount;
                set
                {
                    if (plannedCount == value)
                    {
                        return;
                    }

                    plannedCount = value;
                    OnPropertyChanged(nameof(PercentExecuted));
                    OnPropertyChanged(nameof(PlannedCount));
                }
            }

            public int ExecutedCount
            {
                get => executedCount;
                set
                {
                    if (executedCount == value)
                    {
                        return;
                    }

                    executedCount = value;
                    OnPropertyChanged(nameof(PercentExecuted));
                    OnPropertyChanged(nameof(ExecutedCount));
                }
            }

            /// <summary>
            /// Fraction between counts converted to double, so 1 of 4 gives 0.25 with no
            /// truncation. Zero planned gives 0.
            /// </summary>
            public double PercentExecuted => PlannedCount == 0 ? 0 : (Convert.ToDouble(ExecutedCount) / Convert.ToDouble(PlannedCount));
        }

        /// <summary>
        /// Planned versus executed counts for one named route, with the group goal carried
        /// alongside.
        /// </summary>
        public class PlannedRouteItem : DataValidatingModel
        {
            private string routeName;
            private double groupGoal;
            private int plannedCount;
            private int executedCount;

            public string RouteName
            {
                get => routeName;
                set
                {
                    if (String.Equals(routeName, value, StringComparison.Ordinal))
                    {
                        return;
                    }

                    routeName = value;
                    OnPropertyChanged(nameof(RouteName));
                }
            }

            public double GroupGoal
            {
                get => groupGoal;
                set
                {
                    if (groupGoal == value)
                    {
                        return;
                    }

                    groupGoal = value;
                    OnPropertyChanged(nameof(GroupGoal));
                }
            }

            public int PlannedCount
            {
                get => plannedCount;
                set
                {
                    if (plannedCount == value)
                    {
                        return;
                    }

                    plannedCount = value;
                    OnPropertyChanged(nameof(PercentExecuted));
                    OnPropertyChanged(nameof(PlannedCount));
                }
            }
            
            public int ExecutedCount
            {
                get => executedCount;
                set
                {
                    if (executedCount == value)
                    {
                        return;
                    }

                    executedCount = value;
                    OnPropertyChanged(nameof(PercentExecuted));
                    OnPropertyChanged(nameof(ExecutedCount));
                }
            }

             /// <summary>
             /// Truncated integer percentage: 7 of 9 gives 700 / 9 = 77. Zero planned returns 0.
             /// </summary>
             public double PercentExecuted => PlannedCount == 0 ? 0 : ExecutedCount * 100 / PlannedCount;
        }

        /// <summary>
        /// Grid line for one report entry: when it was reported, the area and route, and the
        /// planned and executed dates.
        /// </summary>
        public class ReportGridItem : DataValidatingModel
        {
            private DateTime reportTimestamp;
            private string areaName;
            private string routeName;
            private DateTime? plannedDate;
            private DateTime? executedDate;

            public DateTime ReportTimestamp
            {
                get => reportTimestamp;
                set
                {
                    // DateTime.Equals compares ticks only, so two values that differ only in
                    // DateTimeKind count as equal and do not notify.
                    if (DateTime.Equals(reportTimestamp, value))
                        return;
                    reportTimestamp = value;
                    OnPropertyChanged(nameof(strReportTimestamp));
                    OnPropertyChanged(nameof(ReportTimestamp));
                }
            }

            /// <summary>
            /// ReportTimestamp is not nullable, so this always produces text, even for
            /// DateTime.MinValue.
            /// </summary>
            public string strReportTimestamp => ReportTimestamp.ToString();

            public string AreaName
            {
                get => areaName;
                set
                {
                    if (String.Equals(areaName, value, StringComparison.Ordinal))
                    {
                        return;
                    }

                    areaName = value;
                    OnPropertyChanged(nameof(AreaName));
                }
            }

            public string RouteName
            {
                get => routeName;
                set
                {
                    if (String.Equals(routeName, value, StringComparison.Ordinal))
                    {
                        return;
                    }

                    routeName = value;
                    OnPropertyChanged(nameof(RouteName));
                }
            }

            public DateTime? PlannedDate
            {
                get => plannedDate;
                set
                {
                    if (Nullable.Equals(PlannedDate, value))
                    {
                        return;
                    }

                    plannedDate = value;
                    OnPropertyChanged(nameof(PlannedDateStr));
                    OnPropertyChanged(nameof(PlannedDate));
                }
            }

            /// <summary>
            /// Blank when no planned date is set, otherwise the culture-formatted date and time.
            /// </summary>
            public string PlannedDateStr => PlannedDate.HasValue ? PlannedDate.ToString() : string.Empty;

            public DateTime? ExecutedDate
            {
                get => executedDate;
                set
                {
                    if (Nullable.Equals(ExecutedDate, value))
                    {
                        return;
                    }

                    executedDate = value;
                    // ExecutedAction is derived from ExecutedDate, so it is refreshed with it.
                    OnPropertyChanged(nameof(ExecutedAction));
                    OnPropertyChanged(nameof(ExecutedDate));
                }
            }

            /// <summary>
            /// Shows the execution time when present and otherwise the localized
            /// Strings.NotExecuted text, so a missing date reads as a status rather than a blank.
            /// </summary>
            public string ExecutedAction => ExecutedDate.HasValue ? ExecutedDate.ToString() : Strings.NotExecuted;
        }

        /// <summary>
        /// Count of problems found for one checklist item and detail, with the item's risk value
        /// and route group id.
        /// </summary>
        public class ProblemFoundByItem : DataValidatingModel
        {
            private string itemName;
            private float risk;
            private string detailName;
            private int totalCount;
            private int? routeGroupsId;

            public string ItemName
            {
                get => itemName;
                set
                {
                    if (String.Equals(itemName, value, StringComparison.Ordinal))
                    {
                        return;
                    }

                    itemName = value;
                    OnPropertyChanged(nameof(ItemName));
                }
            }

            public float Risk
            {
                get => risk;
                set
                {
                    // Exact float comparison; any different bit pattern, even a tiny rounding
                    // change, counts as a change.
                    if (risk == value)
                    {
                        return;
                    }

                    risk = value;
                    // RiskStatus is computed from Risk, so both names are raised.
                    OnPropertyChanged(nameof(RiskStatus));
                    OnPropertyChanged(nameof(Risk));
                }
            }

            /// <summary>
            /// Derived on each read by the ToInspectionRiskStatus extension on the float; nothing
            /// is cached, so it always follows the current Risk.
            /// </summary>
            public RiskFactorStatus RiskStatus => Risk.ToInspectionRiskStatus();

            public string DetailName
            {
                get => detailName;
                set
                {
                    if (String.Equals(detailName, value, StringComparison.Ordinal))
                    {
                        return;
                    }

                    detailName = value;
                    OnPropertyChanged(nameof(DetailName));
                }
            }
            
            public int TotalCount
            {
                get => totalCount;
                set
                {
                    if (totalCount == value)
                    {
                        return;
                    }

                    totalCount = value;
                    OnPropertyChanged(nameof(TotalCount));
                }
            }
            
            public int? RouteGroupsId
            {
                get => routeGroupsId;
                set
                {
                    if (Nullable.Equals(RouteGroupsId, value))
                    {
                        return;
                    }

                    routeGroupsId = value;
                    OnPropertyChanged(nameof(RouteGroupsId));
                }
            }     
        }

        /// <summary>
        /// One column in a chart: an option label and its total.
        /// </summary>
        public class ChartColumnsTemplate : DataValidatingModel
        {
            private string optionName;
            private int optionTotal;

            public string OptionName
            {
                get => optionName;
                set
                {
                    if (String.Equals(optionName, value, StringComparison.Ordinal))
                    {
                        return;
                    }

                    optionName = value;
                    OnPropertyChanged(nameof(OptionName));
                }
            }

            public int OptionTotal
            {
                get => optionTotal;
                set
                {
                    if (optionTotal == value)
                    {
                        return;
                    }

                    optionTotal = value;
                    OnPropertyChanged(nameof(OptionTotal));
                }
            }

        }

        /// <summary>
        /// Selectable route group: an id, a display name and a RouteType value.
        /// </summary>
        public class GroupOption : DataValidatingModel
        {
            private int groupId;
            private string groupName;
            private RouteType routeType;

            public int GroupId
            {
                get => groupId;
                set
                {
                    if (groupId == value)
                    {
                        return;
                    }

                    groupId = value;
                    OnPropertyChanged(nameof(GroupId));
                }
            }

            public string GroupName
            {
                get => groupName;
                set
                {
                    if (String.Equals(groupName, value, StringComparison.Ordinal))
                    {
                        return;
                    }

                    groupName = value;
                    OnPropertyChanged(nameof(GroupName));
                }
            }

            public RouteType RouteType
            {
                get => routeType;
                set
                {
                    // Enum values compare by their underlying number, so only a different member
                    // triggers a notification.
                    if (routeType == value)
                    {
                        return;
                    }

                    routeType = value;
                    OnPropertyChanged(nameof(RouteType));
                }
            }
        }

        /// <summary>
        /// One chart series for an item name, holding its per-option columns as
        /// ChartColumnsTemplate entries.
        /// </summary>
        public class ChartColumnsWorker : DataValidatingModel
        {
            private string itemName;
            private List<ChartColumnsTemplate> items;

            public string ItemName
            {
                get => itemName;
                set
                {
                    if (String.Equals(itemName, value, StringComparison.Ordinal))
                    {
                        return;
                    }

                    itemName = value;
                    OnPropertyChanged(nameof(ItemName));
                }
            }

            public List<ChartColumnsTemplate> Items
            {
                get => items;
                set
                {
                    // Reference comparison on the list, so changes to the contents of an existing
                    // list are not announced by this setter.
                    if (Equals(Items, value))
                    {
                        return;
                    }

                    items = value;
                    OnPropertyChanged(nameof(Items));
                }
            }
            
        }

        /// <summary>
        /// A route that was not executed: its start time, route id, description and comments.
        /// </summary>
        public class NoExecutedRoute : DataValidatingModel
        {
            private DateTime? startTimestamp;
            private int idRoute;
            private string description;
            private string comments;

            public DateTime? StartTimestamp
            {
                get => startTimestamp;
                set
                {
                    if (Nullable.Equals(StartTimestamp, value))
                    {
                        return;
                    }

                    startTimestamp = value;
                    OnPropertyChanged(nameof(StartTimestamp));
                }
            }

            public int IdRoute
            {
                get => idRoute;
                set
                {
                    if (idRoute == value)
                    {
                        return;
                    }

                    idRoute = value;
                    OnPropertyChanged(nameof(IdRoute));
                }
            }

            public string Description
            {
                get => description;
                set
                {
                    if (String.Equals(description, value, StringComparison.Ordinal))
                    {
                        return;
                    }

                    description = value;
                    OnPropertyChanged(nameof(Description));
                }
            }

            public string Comments
            {
                get => comments;
                set
                {
                    if (String.Equals(comments, value, StringComparison.Ordinal))
                    {
                        return;
                    }

                    comments = value;
                    OnPropertyChanged(nameof(Comments));
                }
            }
        }

        /// <summary>
        /// Raw per-route, per-day record; Year, Month and Day are separate ints next to the
        /// nullable Timestamp. No member here derives one from the other.
        /// </summary>
        public class GlobalRoutes : DataValidatingModel
        {
            private DateTime? timestamp;
            private int idRoute;
            private string routeName;
            private int year;
            private int month;
            private int day;
            private string routeGroup;
            private int plannedRoutes;
            private int executed;
            private int justified;
            private int unnaprovedJustificative;

            public DateTime? Timestamp
            {
                get => timestamp;
                set
                {
                    if (Nullable.Equals(Timestamp, value))
                    {
                        return;
                    }

                    timestamp = value;
                    OnPropertyChanged(nameof(Timestamp));
                }
            }

            public int IdRoute
            {
                get => idRoute;
                set
                {
                    if (idRoute == value)
                    {
                        return;
                    }

                    idRoute = value;
                    OnPropertyChanged(nameof(IdRoute));
                }
            }

            public string RouteName
            {
                get => routeName;
                set
                {
                    if (String.Equals(routeName, value, StringComparison.Ordinal))
                    {
                        return;
                    }

                    routeName = value;
                    OnPropertyChanged(nameof(RouteName));
                }
            }

            /// <summary>
            /// Stored on its own, with no check that it matches Timestamp.
            /// </summary>
            public int Year
            {
                get => year;
                set
                {
                    if (year == value)
                    {
                        return;
                    }

                    year = value;
                    OnPropertyChanged(nameof(Year));
                }
            }
            
            public int Month
            {
                get => month;
                set
                {
                    if (month == value)
                    {
                        return;
                    }

                    month = value;
                    OnPropertyChanged(nameof(Month));
                }
            }
            
            public int Day
            {
                get => day;
                set
                {
                    if (day == value)
                    {
                        return;
                    }

                    day = value;
                    OnPropertyChanged(nameof(Day));
                }
            }
            
            public string RouteGroup
            {
                get => routeGroup;
                set
                {
                    if (String.Equals(routeGroup, value, StringComparison.Ordinal))
                    {
                        return;
                    }

                    routeGroup = value;
                    OnPropertyChanged(nameof(RouteGroup));
                }
            }
            
            /// <summary>
            /// Plain counters with no computed percentage, so only each property's own name is
            /// raised when it changes.
            /// </summary>
            public int PlannedRoutes
            {
                get => plannedRoutes;
                set
                {
                    if (plannedRoutes == value)
                    {
                        return;
                    }

                    plannedRoutes = value;
                    OnPropertyChanged(nameof(PlannedRoutes));
                }
            }
            
            public int Executed
            {
                get => executed;
                set
                {
                    if (executed == value)
                    {
                        return;
                    }

                    executed = value;
                    OnPropertyChanged(nameof(Executed));
                }
            }

            public int Justified
            {
                get => justified;
                set
                {
                    if (justified == value)
                    {
                        return;
                    }

                    justified = value;
                    OnPropertyChanged(nameof(Justified));
                }
            }
            
            /// <summary>
            /// Count of justifications still lacking approval, kept separate from Justified.
            /// </summary>
            public int UnnaprovedJustificative
            {
                get => unnaprovedJustificative;
                set
                {
                    if (unnaprovedJustificative == value)
                    {
                        return;
                    }

                    unnaprovedJustificative = value;
                    OnPropertyChanged(nameof(UnnaprovedJustificative));
                }
            }
        }

        /// <summary>
        /// A single chart point for a route: the timestamp, the plotted value and an untyped bar
        /// colour.
        /// </summary>
        public class GlobalRoutesChart : DataValidatingModel
        {
            private int routeID;
            private string routeName;
            private DateTime? timestamp;
            private int value;
            private object barColor;

            public int RouteID
            {
                get => routeID;
                set
                {
                    if (routeID == value)
                    {
                        return;
                    }

                    routeID = value;
                    OnPropertyChanged(nameof(RouteID));
                }
            }

            public string RouteName
            {
                get => routeName;
                set
                {
                    if (String.Equals(routeName, value, StringComparison.Ordinal))
                    {
                        return;
                    }

                    routeName = value;
                    OnPropertyChanged(nameof(RouteName));
                }
            }

            public DateTime? Timestamp
            {
                get => timestamp;
                set
                {
                    if (Nullable.Equals(Timestamp, value))
                    {
                        return;
                    }

                    timestamp = value;
                    OnPropertyChanged(nameof(Timestamp));
                }
            }
            
            public int Value
            {
                // Inside a getter there is no implicit value parameter, so this reads the field
                // named value.
                get => value;
                set
                {
                    // In the setter, the bare value is the incoming argument, so the field must be
                    // reached through this.
                    if (this.value == value)
                    {
                        return;
                    }

                    this.value = value;
                    OnPropertyChanged(nameof(Value));
                }
            }

            public object BarColor
            {
                get => barColor;
                set
                {
                    // Compared with Equals because the colour is typed as object. Boxed values of
                    // a type that overrides Equals compare by content, and other objects compare
                    // by reference.
                    if (Equals(barColor, value))
                    {
                        return;
                    }

                    barColor = value;
                    OnPropertyChanged(nameof(BarColor));
                }
            }
        }

        /// <summary>
        /// Chart model for one route, holding its planned, executed and justified series as
        /// separate lists of GlobalRoutesChart points.
        /// </summary>
        public class RoutesChart : DataValidatingModel
        {
            private int idRoute;
            private string routeName;
            private IList<GlobalRoutesChart> plannedRoutes;
            private IList<GlobalRoutesChart> executedRoutes;
            private IList<GlobalRoutesChart> justifiedRoutes;

            public int IdRoute
            {
                get => idRoute;
                set
                {
                    if (idRoute == value)
                    {
                        return;
                    }

                    idRoute = value;
                    OnPropertyChanged(nameof(IdRoute));
                }
            }

            public string RouteName
            {
                get => routeName;
                set
                {
                    if (String.Equals(routeName, value, StringComparison.Ordinal))
                    {
                        return;
                    }

                    routeName = value;
                    OnPropertyChanged(nameof(RouteName));
                }
            }
            
            public IList<GlobalRoutesChart> PlannedRoutes
            {
                get => plannedRoutes;
                set
                {
                    // The three list setters skip only when the same reference, or null for null,
                    // is assigned again; edits inside a list are not announced.
                    if (Equals(PlannedRoutes, value))
                    {
                        return;
                    }

                    plannedRoutes = value;
                    OnPropertyChanged(nameof(PlannedRoutes));
                }
            }
            
            public IList<GlobalRoutesChart> ExecutedRoutes
            {
                get => executedRoutes;
                set
                {
                    if (Equals(ExecutedRoutes, value))
                    {
                        return;
                    }

                    executedRoutes = value;
                    OnPropertyChanged(nameof(ExecutedRoutes));
                }
            }

            public IList<GlobalRoutesChart> JustifiedRoutes
            {
                get => justifiedRoutes;
                set
                {
                    if (Equals(this.JustifiedRoutes, value))
                    {
                        return;
                    }

                    justifiedRoutes = value;
                    OnPropertyChanged(nameof(JustifiedRoutes));
                }
            }
        }
    }
}
