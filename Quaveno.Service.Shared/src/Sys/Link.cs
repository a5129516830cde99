/*
 * Declares every navigation target as an enum member whose LinkAttribute entries hold its route
 * templates. The explicit values run from 0 to 69 with no gaps. Most members carry one fixed
 * route. The others insert values through placeholders such as {payload}, {id}, {code},
 * {usercontrol} and {path}. Three members, DataAnalytics, ProcessCard and LogbookPost, carry two
 * routes each.
 */
namespace Quaveno.Service.Shared.Sys
{
    /// <summary>
    /// Every route is relative with no leading slash; {name} segments are placeholders filled at
    /// navigation time.
    /// </summary>
    public enum Link
    {
        /// <summary>
        /// MiniLink has the value 0, so an unset or default Link field equals MiniLink, whose route
        /// needs a {code} value.
        /// </summary>
        [LinkAttribute("syslink/{code}")]
        MiniLink = 0,

        /// <summary>
        /// A member may carry several routes; here one takes a payload and one does not.
        /// </summary>
        [LinkAttribute("dataanalysis/?p={payload}")]
        [LinkAttribute("dataanalysis")]
        DataAnalytics = 1,
        /// <summary>
        /// ProcessCard accepts both the chartcontrol and processcard paths.
        /// </summary>
        [LinkAttribute("dataanalysis/chartcontrol/?p={payload}")]
        [LinkAttribute("dataanalysis/processcard/?p={payload}")]
        ProcessCard = 2,
        /// <summary>
        /// Trend, BoxPlot, Histogram and MinMax share one shape: a fixed dataanalysis segment
        /// followed by the payload in the p query parameter.
        /// </summary>
        [LinkAttribute("dataanalysis/trend/?p={payload}")]
        Trend = 3,
        [LinkAttribute("dataanalysis/tags")]
        TagSearch = 4,
        /// <summary>
        /// TagDetailView puts the {id} in the path under dataanalysis. TagDetail further down uses
        /// a different prefix and takes a payload instead.
        /// </summary>
        [LinkAttribute("dataanalysis/tags/{id}")]
        TagDetailView = 5,
        [LinkAttribute("dataanalysis/boxplot/?p={payload}")]
        BoxPlot = 6,
        [LinkAttribute("dataanalysis/hist/?p={payload}")]
        Histogram = 7,
        [LinkAttribute("dataanalysis/minmax/?p={payload}")]
        MinMax = 8,
        /// <summary>
        /// StandardReports needs two values filled: {usercontrol} as a path segment, then {payload}
        /// in the query.
        /// </summary>
        [LinkAttribute("reporting/standard/{usercontrol}/?p={payload}")]
        StandardReports = 9,

        /// <summary>
        /// Notes and posts both resolve to LogbookPost.
        /// </summary>
        [LinkAttribute("logbook/notes/{id}")]
        [LinkAttribute("logbook/posts/{id}")]
        LogbookPost = 10,
        [LinkAttribute("logbook/newsfeed")]
        LogbookNewsFeed = 11,

        /// <summary>
        /// These configuration routes take no placeholders. Positions, TagManager and CPAManager
        /// also sit under configuration/ but are declared further down.
        /// </summary>
        [LinkAttribute("configuration/countries")]
        Countries = 12,
        [LinkAttribute("configuration/locationgroups")]
        LocationGroups = 13,
        [LinkAttribute("configuration/locations")]
        Locations = 14,
        [LinkAttribute("configuration/resourcepools")]
        ResourcePools = 15,
        [LinkAttribute("configuration/teams")]
        Teams = 16,

        /// <summary>
        /// The rbm routes are fixed list pages. RiskBasedMaintenance further down uses its own
        /// top-level route, not the rbm prefix.
        /// </summary>
        [LinkAttribute("rbm/installationlocals")]
        InstallationLocals = 17,
        [LinkAttribute("rbm/installationlocalstatus")]
        InstallationLocalStatus = 18,
        [LinkAttribute("rbm/notificationstatus")]
        NotificationStatus = 19,
        [LinkAttribute("rbm/notificationtype")]
        NotificationType = 20,
        [LinkAttribute("rbm/notificationuserstatus")]
        NotificationUserStatus = 21,
        [LinkAttribute("rbm/workorderstatus")]
        WorkOrderStatus = 22,
        [LinkAttribute("rbm/workordertype")]
        WorkOrderType = 23,
        [LinkAttribute("rbm/workorderuserstatus")]
        WorkOrderUserStatus = 24,

        /// <summary>
        /// CheckListOptions, CheckListTemplate, CheckListRouteGroup, CheckListJustification and
        /// CheckListAction are fixed. Only the route and dimension entries take a payload.
        /// </summary>
        [LinkAttribute("checklist/options")]
        CheckListOptions = 25,
        [LinkAttribute("checklist/template")]
        CheckListTemplate = 26,
        /// <summary>
        /// This route writes p?= rather than ?p=, so the payload sits in the path, not the query
        /// string.
        /// </summary>
        [LinkAttribute("checklist/route/p?={payload}")]
        CheckListRoute = 27,
        [LinkAttribute("checklist/routegroup")]
        CheckListRouteGroup = 28,
        [LinkAttribute("checklist/justification")]
        CheckListJustification = 29,
        [LinkAttribute("checklist/action")]
        CheckListAction = 30,
        /// <summary>
        /// Same p?= form as CheckListRoute.
        /// </summary>
        [LinkAttribute("checklist/dimension/p?={payload}")]
        CheckListDimension = 31,

        /// <summary>
        /// The member is named WorkFlow, but its route points at the template page under workflow.
        /// </summary>
        [LinkAttribute("workflow/template")]
        WorkFlow = 32,

        /// <summary>
        /// The {path} value fills the segment after file/open.
        /// </summary>
        [LinkAttribute("file/open/{path}")]
        File = 33,

        [LinkAttribute("configuration/positions")]
        Positions = 34,

        [LinkAttribute("productionmanagement")]
        ProductionManagement = 35,
        [LinkAttribute("pidtuning")]
        PIDTune = 36,

        [LinkAttribute("webbrowser")]
        WebBrowser = 37,

        /// <summary>
        /// TagDetail and TagTrend both live under processdisplay and carry their data in the p
        /// query parameter, not in a path id.
        /// </summary>
        [LinkAttribute("processdisplay/tagdetails/?p={payload}")]
        TagDetail = 38,
        [LinkAttribute("processdisplay/tagtrend/?p={payload}")]
        TagTrend = 39,
        [LinkAttribute("conditionmonitoring")]
        ConditionMonitoring = 40,

        [LinkAttribute("valvecontrol")]
        ValveControl = 41,
        [LinkAttribute("inspection")]
        Inspection = 42,

        [LinkAttribute("motors")]
        Motors = 43,
        [LinkAttribute("pumps")]
        Pumps = 44,

        [LinkAttribute("riskbasedmaintenance")]
        RiskBasedMaintenance = 45,

        [LinkAttribute("alarmmanagement")]
        AlarmManagement = 46,
        [LinkAttribute("logicbypass")]
        LogicBypass = 47,

        [LinkAttribute("computervision")]
        ComputerVision = 48,

        /// <summary>
        /// CPA is the fixed base page. CPAManager, under configuration/cpa, is a separate member.
        /// </summary>
        [LinkAttribute("cpa")]
        CPA = 49,
        /// <summary>
        /// The CPA trend routes name the query parameter payload, not p like the others.
        /// </summary>
        [LinkAttribute("cpa/trend/?payload={payload}")]
        CPATrend = 50,
        [LinkAttribute("cpa/controltrend/?payload={payload}")]
        CPAControlTrend = 51,
        [LinkAttribute("costmanagement")]
        CostManagement = 52,
        [LinkAttribute("productionsummary")]
        ProductionSummary = 53,
        [LinkAttribute("statisticalprocesscontrol")]
        StatisticalProcessControl = 54,

        /// <summary>
        /// AssistantMessage takes a payload, while AssistantHelp further down is a fixed
        /// help/assistant route.
        /// </summary>
        [LinkAttribute("assistant/message/?p={payload}")]
        AssistantMessage = 55,
        /// <summary>
        /// The two forcepm routes differ only in their first segment, and each carries its payload
        /// as p.
        /// </summary>
        [LinkAttribute("forcepmprocess/?p={payload}")]
        ProcessProductionManagement = 56,
        [LinkAttribute("forcepmsave/?p={payload}")]
        SaveProductionManagement = 57,
        [LinkAttribute("help/assistant")]
        AssistantHelp = 58,
        [LinkAttribute("producttracker")]
        ProductTracker = 59,

        /// <summary>
        /// The route text is dataminig as written; links must match it exactly.
        /// </summary>
        [LinkAttribute("dataminig")]
        DataMining = 60,
        [LinkAttribute("notebook")]
        Notebook = 61,
        [LinkAttribute("machinelearningdesigner")]
        MachineLearningDesigner = 62,
        [LinkAttribute("calculatedtag")]
        CalculatedTag = 63,
        [LinkAttribute("function")]
        Function = 64,
        /// <summary>
        /// TagManager and CPAManager join the configuration/ routes declared near the top.
        /// </summary>
        [LinkAttribute("configuration/tag")]
        TagManager = 65,
        [LinkAttribute("configuration/cpa")]
        CPAManager = 66,
        [LinkAttribute("digitaltwin")]
        DigitalTwin = 67,
        [LinkAttribute("privacypolicy")]
        PrivacyPolicy = 68,
        /// <summary>
        /// About closes the enum at 69. Because every value is written out, a new member needs its
        /// own unused number, or it becomes an alias of an existing member.
        /// </summary>
        [LinkAttribute("about")]
        About = 69,
    }
}
