/*
 * Declares a Refit HTTP client for the checklist service: each method maps to one route, and Refit
 * generates the implementation that builds the request, sends it and deserializes the reply into
 * the declared return type. The calls cover route listings, route feedback with its comments and
 * checklist items, offline downloads of route equipment and feedback details, work orders,
 * notifications, shutdown scheduling and lookup descriptions. The interface holds no state of its
 * own. Braced placeholders are filled from the parameter of the same name, and CancellationToken
 * parameters only cancel the request.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Refit;
using Quaveno.Service.Shared.CheckList;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.MaintenancePlanning;
using Quaveno.Service.Shared.RiskBasedMaintenance;
using System.Threading;
using System;
using WorkOrder = Quaveno.Service.Shared.CheckList.WorkOrder;

namespace Quaveno.Service.Shared.Clients
{
    /// <summary>
    /// ApiAttribute is a project attribute whose path string names this service; Refit requires
    /// every route below to begin with a slash.
    /// </summary>
    [ApiAttribute("api/checklist")]
    public interface ICheckListClient
    {
        //* ROUTES *//
        [Get("/routes/planning")]
        Task<IList<Route>> GetPlanningRoutesAsync(ScheduleType type, CancellationToken token = default(CancellationToken));

        /// <summary>
        /// daysAhead goes into the query string when given; left null, Refit leaves it out of the
        /// URL.
        /// </summary>
        [Get("/routes/inspection")]
        Task<IList<Route>> GetInspectionRoutesAsync(int? daysAhead = null, CancellationToken token = default(CancellationToken));

        [Get("/routes/commissioning")]
        Task<IList<Route>> GetCommissioningRoutesAsync(int? daysAhead = null, CancellationToken token = default(CancellationToken));

        /// <summary>
        /// Takes no filter at all, unlike the two listings above it.
        /// </summary>
        [Get("/routes/commissioning/todownload")]
        Task<IList<Route>> GetCommissioningRoutesToDownload(CancellationToken token = default(CancellationToken));

        /// <summary>
        /// routeId fills the {routeId} segment, e.g. 42 gives /route/42.
        /// </summary>
        [Get("/route/{routeId}")]
        Task<Route> GetRouteAsync(int routeId, CancellationToken token = default(CancellationToken));

        #region MaintenancePlanning(Scheduling)
        /// <summary>
        /// scheduleID fills the path segment, so one schedule's details come back per call.
        /// </summary>
        [Get("/simplescheduledetails/{scheduleID}")]
        Task<IList<SimpleScheduleDetail>> GetSimpleScheduleDetailsByScheduleIDAsync(int scheduleID, CancellationToken token = default(CancellationToken));
        /// <summary>
        /// Same schedule segment as the call above, with the criticalPath sub-route appended.
        /// </summary>
        [Get("/simplescheduledetails/{scheduleID}/criticalPath")]
        Task<IList<SimpleScheduleDetail>> GetSimpleScheduleDetailsOfCriticalPathByScheduleIDAsync(int scheduleID, CancellationToken token = default(CancellationToken));
        /// <summary>
        /// ScheduleID is not in the route, so it is sent as a query value, e.g.
        /// /scurve?ScheduleID=12; the reply deserializes into a value tuple of two point lists,
        /// each point a DateTime x and a double y.
        /// </summary>
        [Get("/scurve")]
        Task<(IList<Common.Xy<DateTime, Double>>, IList<Common.Xy<DateTime, Double>>)> CalculateSCurveAsync(Int32 ScheduleID, CancellationToken token = default(CancellationToken));
        #endregion

        //* FEEDBACKS *//
        [Put("/routes/{routeId}/routefeedbacks")]
        Task<RouteFeedback> CreateRouteFeedbackAsync(int routeId, CancellationToken token = default(CancellationToken));


        /// <summary>
        /// status is optional and only reaches the query string when set.
        /// </summary>
        [Get("/routes/{routeId}/routefeedbacks")]
        Task<IList<RouteFeedback>> GetRouteFeedbacksAsync(int routeId, FeedbackStatus? status = null, CancellationToken token = default(CancellationToken));

        /// <summary>
        /// On a GET, Refit flattens the public properties of the options object into query
        /// parameters.
        /// </summary>
        [Get("/routeequipmentfeedbacks")]
        Task<ICollection<RouteEquipmentFeedback>> SearchRouteEquipmentFeedbacksAsync(SimpleQueryOptions options, CancellationToken token = default(CancellationToken));

        //*Extras* //
        [Get("/installationlocals/{id}/additionalinfo")]
        Task<Envelop<string>> GetInstallationLocalAdditionalInfo(int id);

        /// <summary>
        /// The token parameter is named ct here; Refit recognises it by type, not name.
        /// </summary>
        [Post("/installationlocals/additionalInfos/query")]
        Task<ICollection<InstallationLocalAdditionalInfo>> GetInstallationLocalAdditionalInfos(ICollection<int> ids, CancellationToken ct = default(CancellationToken));

        /// <summary>
        /// taskId fills the path while dimensionType and dimensionId become query values; there is
        /// no token, so the caller cannot cancel it.
        /// </summary>
        [Get("/planningtasks/{taskId}/itemsfeedbackhistory")]
        Task<IList<ShutdownRouteFeedbackDetail>> GetPlanningTaskItemsAsync(int taskId, DimensionType dimensionType, int dimensionId);

        //* RouteFeedbacks Resources *//
        [Get("/routefeedbacks/{id}")]
        Task<RouteFeedback> GetRouteFeedbackAsync(int id);

        /// <summary>
        /// Both the closing time and the editor are optional and default to null; there is no
        /// token, so the call cannot be cancelled.
        /// </summary>
        [Patch("/routefeedbacks/{id}/closed")]
        Task CloseRouteFeedbackAsync(int id, DateTime? when = null, int? editedBy = null);

        // comments
        [Get("/routefeedbacks/{routeFeedbackId}/comments")]
        Task<IList<FeedbackComment>> GetRouteFeedbackCommentsAsync(int routeFeedbackId);

        /// <summary>
        /// The query object's properties are flattened into the query string, as with the other GET
        /// option types.
        /// </summary>
        [Get("/routefeedbackcomments")]
        Task<IList<FeedbackComment>> GetAvailableRouteFeedbackCommentsAsync(FeedbackCommentQuery options);

        /// <summary>
        /// The comments are serialized as the request body, and the server's saved list is
        /// returned.
        /// </summary>
        [Post("/routefeedbacks/{routeFeedbackId}/comments")]
        Task<IList<StatusComment>> SaveRouteFeedbackCommentsAsync(int routeFeedbackId, [Body] ICollection<StatusComment> comments);

        // Checklist ou Inspection base
        [Get("/routefeedbacks/{routeFeedbackId}/checklist")]
        Task<CheckListFeedback> GetRouteFeedbackCheckListAsync(int routeFeedbackId, int routeEquipmentId, CancellationToken token = default(CancellationToken));

        /// <summary>
        /// Uses the offline route prefix, keyed only by the route feedback in the path.
        /// </summary>
        [Get("/offline/routefeedbacks/{routeFeedbackId}/routeEquipments")]
        Task<ICollection<OfflineRouteEquipmentDto>> GetOfflineRouteEquipmentsAsync(int routeFeedbackId, CancellationToken token = default(CancellationToken));


        /// <summary>
        /// The installation local ids travel as the JSON body of a POST, so a long id list does not
        /// have to fit in the URL.
        /// </summary>
        [Post("/offline/routefeedbacks/{routeFeedbackId}/feedbackDetails/query")]
        Task<ICollection<OfflineRouteFeedbackDetailDto>> GetRouteFeedbackDetailsFromInstallationLocalsAsync(int routeFeedbackId, [Body] int[] installationLocalIds, CancellationToken token = default(CancellationToken));

        /// <summary>
        /// This and the next three calls share the {routeFeedbackId} segment and differ only in the
        /// sub-resource they read.
        /// </summary>
        [Get("/routefeedbacks/{routeFeedbackId}/checklistItems")]
        Task<ICollection<CheckListItemDto>> GetCheckListItemsFromRouteFeedbackAsync(int routeFeedbackId, CancellationToken token = default(CancellationToken));

        [Get("/routefeedbacks/{routeFeedbackId}/optionItems")]
        Task<ICollection<CheckListItemOption>> GetCheckListOptionDetailsFromRouteFeedbackAsync(int routeFeedbackId, CancellationToken token = default(CancellationToken));

        [Get("/routefeedbacks/{routeFeedbackId}/checklistItems/attachments")]
        Task<ICollection<AttachmentDTO>> GetCheckListItemAttachementsFromRouteFeedbackAsync(int routeFeedbackId, CancellationToken token = default(CancellationToken));


        [Get("/routefeedbacks/{routeFeedbackId}/lastFeedbackItems")]
        Task<ICollection<FeedbackDetailSelectedOptionDto>> GetLastFeedbackSelectedOptions(int routeFeedbackId, CancellationToken token = default(CancellationToken));

        /// <summary>
        /// Overloaded by parameter type with the call below; a caller passing
        /// IList&lt;RouteFeedbackDetail&gt; binds here and gets a compiler warning from Obsolete.
        /// </summary>
        [Post("/routefeedbackdetailslist/batch")]
        [Obsolete("Use Batch 'routefeedbackdetails/batch' with RouteFeedbackDetailEditDTO")]
        Task<IList<RouteFeedbackDetail>> SaveBatchRouteFeedbackDetailsAsync(IList<RouteFeedbackDetail> feedbackDetails, CancellationToken token = default(CancellationToken));


        /// <summary>
        /// The EditDTO overload, picked whenever the argument is a list of
        /// RouteFeedbackDetailEditDTO.
        /// </summary>
        [Post("/routefeedbackdetails/batch")]
        Task<IList<RouteFeedbackDetailEditDTO>> SaveBatchRouteFeedbackDetailsAsync(IList<RouteFeedbackDetailEditDTO> routeFeedbackDetails,CancellationToken token = default(CancellationToken));

        /// <summary>
        /// Saves a single detail and returns the DTO the server sends back.
        /// </summary>
        [Post("/routefeedbackdetails")]
        Task<RouteFeedbackDetailEditDTO> SaveRouteFeedbackDetailAsync(RouteFeedbackDetailEditDTO feedback, CancellationToken token = default(CancellationToken));

        [Post("/saveroutefeedbackdetails")]
        Task<ScheduleDetailFeedbackUpdateResultDTO> InnerSaveRouteShutdownFeedbackDetailAsync(ShutdownRouteFeedbackDetail feedbackDetail, CancellationToken token = default(CancellationToken));

        /// <summary>
        /// scheduleDetailId fills the path and the update object is the payload; no token is
        /// offered.
        /// </summary>
        [Put("/scheduledetails/{scheduleDetailId}/feedbackdetailstatus")]
        Task<ScheduleDetailFeedbackStatusUpdateDTO> InnerUpdateRouteShutdownFeedbackDetailAsync(
            int scheduleDetailId, ScheduleDetailFeedbackStatusUpdateDTO update);


        /// <summary>
        /// Both ids fill path segments; previousStatus is optional and the call returns the
        /// resulting RiskFactorStatus.
        /// </summary>
        [Patch("/routefeedbacks/{routeFeedbackId}/routeequipments/{routeEquipmentId}")]
        Task<RiskFactorStatus> UpdateRouteEquipmentFeedbackStatus(int routeFeedbackId, int routeEquipmentId, AbstractCheckListItemStatus status, RiskFactorStatus? previousStatus = null, CancellationToken token = default(CancellationToken));


        /// <summary>
        /// The work order options are flattened into the query string.
        /// </summary>
        [Get("/workorders")]
        Task<ICollection<WorkOrderListItem>> GetWorkOrdersAsync(WorkOrderQueryOptions options, CancellationToken token = default(CancellationToken));


        /// <summary>
        /// WorkOrder resolves through the using alias to the CheckList type, whatever other
        /// imported namespaces define.
        /// </summary>
        [Get("/workorders/{id}")]
        Task<WorkOrder> GetWorkOrderAsync(int id, CancellationToken token = default(CancellationToken));

        /// <summary>
        /// The notification query options are flattened into the query string.
        /// </summary>
        [Get("/rbmnotifications")]
        Task<ICollection<RBMNotificationListItem>> GetRBMNotificationsAsync(QueryOptions options, CancellationToken token = default(CancellationToken));


        [Get("/rbmnotifications/{id}")]
        Task<RBMNotification> GetRBMNotificationAsync(int id, CancellationToken token = default(CancellationToken));

        /// <summary>
        /// Four integer segments are filled in order, e.g. id 5, type 1, dimensionid 7,
        /// dimensiontype 2 give /shutdownworkorders/5/1/7/2.
        /// </summary>
        [Get("/shutdownworkorders/{id}/{type}/{dimensionid}/{dimensiontype}")]
        Task<IList<WorkOrderListItemShutdown>> GetScheduleTaskAsync(int id, int type, int dimensionid, int dimensiontype, CancellationToken token = default(CancellationToken));

        /// <summary>
        /// Same base route as above with only the id segment.
        /// </summary>
        [Get("/shutdownworkorders/{id}")]
        Task<IList<WorkOrderListItemShutdown>> GetShutdownWorkOrdersByRouteIdAsync(int id, CancellationToken token = default(CancellationToken));

        /// <summary>
        /// type fills the path; routeID is optional and sent as a query value only when set.
        /// </summary>
        [Get("/dimensions/{type}")]
        Task<IList<Dimension>> GetPlanningDimensionsAsync(DimensionType type, int? routeID = null, CancellationToken token = default(CancellationToken));

        /// <summary>
        /// key is a string path segment, which Refit URL-escapes before placing it in the route.
        /// </summary>
        [Get("/systemplanningdimension/{key}/{type}")]
        Task<PlanningDimensionDescription> GetPlanningDimensionNames(string key, DimensionType type, int? routeID = null, CancellationToken token = default(CancellationToken));


        /// <summary>
        /// Returns an array rather than a list.
        /// </summary>
        [Get("/routes/{routeID}/workflowtransitionsbyuser")]
        Task<WorkflowTransitionsDTO[]> GetWorkflowTransitionsByUserAsync(int routeID , CancellationToken token = default(CancellationToken));

        [Get("/routes/{routeID}/filterWorkflowTransitions")]
        Task<IEnumerable<RouteFilterWorkflowTransitions>> GetRouteFilterWorkflowTransitionsAsync(int routeID, CancellationToken token = default(CancellationToken));


        /// <summary>
        /// Parameterless lookup, like the two calls that follow.
        /// </summary>
        [Get("/symptoms/descriptions")]
        Task<IList<SymptomDescribed>> GetSymptomsDescriptionsAsync(CancellationToken token = default(CancellationToken));

        [Get("/consequences/descriptions")]
        Task<IList<ConsequenceDescribed>> GetConsequencesDescriptionsAsync(CancellationToken token = default(CancellationToken));

        [Get("/workCenters/descriptions")]
        Task<IList<WorkCenterDescribed>> GetWorkCentersDescriptionsAsync(CancellationToken token = default(CancellationToken));

        /// <summary>
        /// Returns a plain Task; Refit throws ApiException when the response status is not a
        /// success.
        /// </summary>
        [Post("/savecomment")]
        Task SaveCommentAsync(CommentDTO comment, CancellationToken token = default(CancellationToken));


        /// <summary>
        /// id fills the path of the DELETE request.
        /// </summary>
        [Delete("/removecomment/{id}")]
        Task DeleteCommentAsync(int id, CancellationToken token = default(CancellationToken));

        [Post("/action/plans")]

        Task SaveActionPlanAsync(ActionPlanDTO actionPlan, CancellationToken token = default(CancellationToken));


        /// <summary>
        /// This and the following POST calls send a collection of ids and get back the matching
        /// described items.
        /// </summary>
        [Post("/locations")]
        Task<IList<LocationDescribed>> GetLocationsAsync(IEnumerable<int> locationsIDs, CancellationToken token = default(CancellationToken));

        [Post("/operationalareas")]
        Task<IList<OperationalAreaDescribed>> GetOperationalAreasAsync(IEnumerable<int> operationalAreaIDs, CancellationToken ct = default(CancellationToken));


        [Post("/objectTypes")]
        Task<IList<ObjectTypeDescribed>> GetObjectTypesAsync(IEnumerable<int> objectTypeIDs, CancellationToken ct = default(CancellationToken));


        [Post("/hierarchicalstructure")]
        Task<IList<HierarchicalStructureDescribed>> GetHierarchicalStructureAsync(IEnumerable<int> hierarchicalStructureIDs, CancellationToken ct = default(CancellationToken));


        /// <summary>
        /// Same id-collection pattern, returning InstallationLocal entries.
        /// </summary>
        [Post("/installationlocals")]
        Task<IList<InstallationLocal>> GetInstallationLocalsFiltersAsync(IEnumerable<int> installationLocalIDs, CancellationToken token = default(CancellationToken));

    }
}
