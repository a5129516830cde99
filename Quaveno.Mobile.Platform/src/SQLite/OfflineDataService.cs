/*
 * Keeps checklist, route, work order, planning and risk-based-maintenance objects offline in a
 * SQLite file, with one file per configured server endpoint. Most objects are stored as a JSON
 * copy in a per-type storage row keyed by the object's ID, along with a few query columns. Saves
 * choose the storage layout from the runtime element type of the collection; loads and deletes
 * choose it from the simple name of the generic type. The async reads, saves and deletes go
 * through RunInTransactionAsync, which opens the connection via the Database property, runs the
 * work in one transaction and turns any exception into a report plus a default result. Equipment
 * feedbacks are derived from stored route feedbacks and cached in a shared task, which is cleared
 * when route feedbacks are saved or deleted, when routes are deleted, and on reset.
 */
using Akavache;
using Ralronix.Domain.Interface;
using Newtonsoft.Json;
using Quaveno.Mobile.Platform.IO;
using Quaveno.Mobile.Platform.SQLite.ChecklistData;
using Quaveno.Service.Shared;
using Quaveno.Service.Shared.CheckList;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Extensions;
using Quaveno.Service.Shared.MaintenancePlanning;
using Quaveno.Service.Shared.RiskBasedMaintenance;
using Quaveno.Shared.Core;
using static Quaveno.Shared.Core.Settings;
using SQLite;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using JsonExtensions = Quaveno.Service.Shared.Extensions.ObjectExtensions;
using WorkOrder = Quaveno.Service.Shared.CheckList.WorkOrder;

namespace Quaveno.Mobile.Platform.SQLite
{
    /// <summary>
    /// ResetAsync, SaveAsync, DeleteAllAsync, DeleteAllItemsAsync and GetAllAsync are implemented
    /// explicitly, so they are reachable only through an IChecklistOfflineDataContext reference;
    /// the other public members are on the class itself.
    /// </summary>
    public class OfflineDataService: IChecklistOfflineDataContext
    {
        /// <summary>
        /// Supplies the cache directory that holds the database file; it is read again on every
        /// Database access.
        /// </summary>
        private readonly IExternalFileSystem _fileSystem;
        /// <summary>
        /// Volatile so a task replaced on one thread, or cleared by ResetAsync or by a route feedback
        /// save or delete, is seen by readers on other threads. Assigning it is not atomic with the
        /// null check in the property, so two racing first reads can each start a prefetch.
        /// </summary>
        private volatile Task<List<RouteEquipmentFeedback>> _routeEquipmentFeedbacksCachePrefetchTask = null;

        /// <summary>
        /// Only keeps the file system; no database file is opened until Database is first read.
        /// </summary>
        public OfflineDataService(IExternalFileSystem fileSystem)
        {            
            _fileSystem = fileSystem;
        }

#pragma warning disable RCS1085, RCS1080 // Use auto-implemented property.
        /// <summary>
        /// Blocking view of the prefetch: reading it waits on the task's Result until the equipment
        /// list is built, and it first starts a prefetch when none is pending or the last one
        /// faulted.
        /// </summary>
        private List<RouteEquipmentFeedback> RouteEquipmentFeedbacksCache => RouteEquipmentFeedbacksCachePrefetchTask.Result;
#pragma warning restore RCS1085, RCS1080 // Use auto-implemented property.

        /// <summary>
        /// A getter with a side effect: when the field is null or the stored task faulted, a new
        /// PreFecthEquipments task is stored and returned; otherwise the stored task is reused, so
        /// all readers share one running or finished load. A completed task keeps its list until
        /// some other code sets the field back to null.
        /// </summary>
        private Task<List<RouteEquipmentFeedback>> RouteEquipmentFeedbacksCachePrefetchTask =>
            _routeEquipmentFeedbacksCachePrefetchTask == null || _routeEquipmentFeedbacksCachePrefetchTask.Status == TaskStatus.Faulted ?
            _routeEquipmentFeedbacksCachePrefetchTask = PreFecthEquipments() : 
            _routeEquipmentFeedbacksCachePrefetchTask;
        

        /// <summary>
        /// Returns the synchronous connection beneath a newly created async connection; because it
        /// reads Database, each access also queues the schema creation and may start the equipment
        /// prefetch.
        /// </summary>
        public SQLiteConnection Connection => Database.GetConnection();        

        /// <summary>
        /// Queries the table of T itself, with no mapping through _dataTypesSqLite and outside any
        /// transaction, so T is used directly as the table type; returns null when no row matches
        /// the predicate.
        /// </summary>
        public T FirstOrDefault<T>(Expression<Func<T, bool>> predExpr) where T : class, IModifiableEntity, new()
        {
            return Connection.Table<T>().FirstOrDefault(predExpr);
        }

        /// <summary>
        /// Last async connection handed out by Database; the getter overwrites it on every read and
        /// ResetAsync sets it to null.
        /// </summary>
        SQLiteAsyncConnection _database;
        /// <summary>
        /// Maps each domain type to the storage row type that holds its JSON. GetTypeValue reads it
        /// to pick table names for DeleteAll and DropTable and for the schema check in
        /// RunInTransactionAsync; the save, load and delete switches name their storage types
        /// directly and do not read this map. Types that are not keys, such as RouteFeedbackDetail,
        /// map to themselves.
        /// </summary>
        readonly IDictionary<Type /*requestType*/, Type /*sqLiteDataType*/> _dataTypesSqLite = new Dictionary<Type, Type>
        {
            {typeof(Route), typeof(AUG_RouteOffLine)},
            {typeof(RouteFeedback), typeof(AUG_RouteFeedBackOffLine)},
            {typeof(FeedbackComment), typeof(AUG_RouteFeedBackCommentOffLine)},
            {typeof(RouteEquipmentFeedback), typeof(AUG_RouteEquipmentFeedbackOffLine)},
            {typeof(CheckListFeedback), typeof(AUG_ChecklistFeedbackOffLine)},
            {typeof(WorkOrder), typeof(AUG_WorkOrderOffLine)},
            {typeof(RBMNotification), typeof(AUG_RBMNotificationOffLine)},
            {typeof(WorkOrderListItem), typeof(AUG_WorkOrderListItemsOffLine)},
            {typeof(RBMNotificationListItem), typeof(AUG_RBMNotificationsListItemsOffLine)},
            {typeof(WorkOrderListItemShutdown), typeof(AUG_ShutdownWorkOrder)},
            {typeof(ScheduleDetail), typeof(AUG_ScheduleDetail)},
            {typeof(ShutdownRouteFeedbackDetail), typeof(AUG_ShutdownRouteFeedbackDetail)},
            {typeof(RouteFeedbackEquipmentExecutant), typeof(AUG_EquipmentExecutant)},
            {typeof(RouteFeedbackEquipment), typeof(AUG_RouteFeedbackEquipment)},
            {typeof(Dimension1), typeof(AUG_Dimension1)},
            {typeof(Dimension2), typeof(AUG_Dimension2)},
            {typeof(Dimension3), typeof(AUG_Dimension3)},
            {typeof(Dimension4), typeof(AUG_Dimension4)},
            {typeof(Dimension5), typeof(AUG_Dimension5)},
            {typeof(PlanningDimensionDescription), typeof(AUG_DimensionDescription)},
            {typeof(Dimension1ScheduleId), typeof(AUG_Dimension1ScheduleDetail)},
            {typeof(Dimension2ScheduleId), typeof(AUG_Dimension2ScheduleDetail)},
            {typeof(Dimension3ScheduleId), typeof(AUG_Dimension3ScheduleDetail)},
            {typeof(Dimension4ScheduleId), typeof(AUG_Dimension4ScheduleDetail)},
            {typeof(Dimension5ScheduleId), typeof(AUG_Dimension5ScheduleDetail)},
            {typeof(CheckListItemOption), typeof(AUG_ChecklistOptionDetail)},
            {typeof(WorkflowTransitionsDTO), typeof(AUG_WorkflowTransitionsOffLine)},
            {typeof(SymptomDescribed), typeof(RBM_SymptomsOffLine) },
            {typeof(ConsequenceDescribed), typeof(RBM_ConsequencesOffLine) },
            {typeof(WorkCenterDescribed), typeof(RBM_WorkCenterOffLine) },
            {typeof(LocationDescribed), typeof(RBM_LocationOffLine) },
            {typeof(OperationalAreaDescribed), typeof(RBM_OperationalAreaOffLine) },
            {typeof(ObjectTypeDescribed), typeof(RBM_ObjectTypeOffLine) },
            {typeof(HierarchicalStructureDescribed), typeof(RBM_HierarchicalStructureOffLine) },
            {typeof(InstallationLocal), typeof(RBM_InstallationLocalOffLine) },
        };

        /// <summary>
        /// Each read opens a new async connection object for the current server's file, queues
        /// creation of all storage tables and touches the prefetch property. Every operation
        /// therefore pays that setup, and a server change in UserSettings takes effect on the next
        /// read.
        /// </summary>
        SQLiteAsyncConnection Database
        {
            get
            {
                // The database file lives in the external file system's cache directory.
                var dbPath = _fileSystem.Cache.Path;                
                var dbName = "Default";
                // Each server gets its own file: the endpoint characters are cast to bytes
                // (keeping only the low 8 bits of each), Base64-encoded, and '/' is replaced by
                // '_' because it would act as a path separator. Example: endpoint "ab" gives bytes
                // 0x61 0x62, then Base64 "YWI=", then file "YWI=_db". With no server defined the
                // file is "Default_db".
                if (UserSettings.IsServerDefined)
                    dbName = Convert.ToBase64String(UserSettings.ServerEndPoint.Cast<char>().Select(c => (byte)c).ToArray()).Replace('/', '_');

                // The second argument asks SQLite-net to store DateTime values as ticks. Opening
                // the same file with the other setting would read dates wrongly.
                // Opened without FullMutex: sqlite-net then serializes every call on its own lock
                // (with FullMutex it skips that lock, and a VACUUM or read could run inside
                // another call's transaction).
                _database = new SQLiteAsyncConnection(Path.Combine(dbPath, dbName + "_db"), SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create, true);
                // Creates every storage table inside one transaction. sqlite-net CreateTable adds
                // a table, or columns, that are missing and leaves existing rows in place, so
                // repeating it on each read keeps stored data.
                _database.RunInTransactionAsync(conn => 
                    {
                        conn.CreateTable<AUG_RouteOffLine>();
                        conn.CreateTable<AUG_RouteFeedBackOffLine>();
                        conn.CreateTable<AUG_RouteFeedBackCommentOffLine>();
                        conn.CreateTable<AUG_RouteEquipmentFeedbackOffLine>();
                        conn.CreateTable<AUG_ChecklistFeedbackOffLine>();
                        conn.CreateTable<AUG_ChecklistOptionDetail>();
                        conn.CreateTable<AUG_WorkOrderOffLine>();
                        conn.CreateTable<AUG_RBMNotificationOffLine>();
                        conn.CreateTable<AUG_RBMNotificationsListItemsOffLine>();
                        conn.CreateTable<AUG_WorkOrderListItemsOffLine>();
                        conn.CreateTable<AUG_RouteFeedbackDetailOffLine>();
                        conn.CreateTable<AUG_AttachmentDtoOffLine>();
                        conn.CreateTable<AUG_WorkflowTransitionsOffLine>();
                        conn.CreateTable<AUG_DimensionDescription>();
                        conn.CreateTable<AUG_Dimension1>();
                        conn.CreateTable<AUG_Dimension2>();
                        conn.CreateTable<AUG_Dimension3>();
                        conn.CreateTable<AUG_Dimension4>();
                        conn.CreateTable<AUG_Dimension5>();
                        conn.CreateTable<AUG_ScheduleDimension1>();
                        conn.CreateTable<AUG_ScheduleDimension2>();
                        conn.CreateTable<AUG_ScheduleDimension3>();
                        conn.CreateTable<AUG_ScheduleDimension4>();
                        conn.CreateTable<AUG_ScheduleDimension5>();
                        conn.CreateTable<AUG_ShutdownWorkOrder>();
                        conn.CreateTable<AUG_ScheduleDetail>();
                        conn.CreateTable<AUG_ShutdownRouteFeedbackDetail>();
                        conn.CreateTable<AUG_EquipmentExecutant>();
                        conn.CreateTable<AUG_RouteFeedbackEquipment>();
                        conn.CreateTable<AUG_Dimension5ScheduleDetail>();
                        conn.CreateTable<AUG_Dimension1ScheduleDetail>();
                        conn.CreateTable<AUG_Dimension2ScheduleDetail>();
                        conn.CreateTable<AUG_Dimension3ScheduleDetail>();
                        conn.CreateTable<AUG_Dimension4ScheduleDetail>();
                        conn.CreateTable<RBM_SymptomsOffLine>();
                        conn.CreateTable<RBM_ConsequencesOffLine>();
                        conn.CreateTable<RBM_WorkCenterOffLine>();
                        conn.CreateTable<RBM_LocationOffLine>();
                        conn.CreateTable<RBM_OperationalAreaOffLine>();
                        conn.CreateTable<RBM_ObjectTypeOffLine>();
                        conn.CreateTable<RBM_HierarchicalStructureOffLine>();
                        conn.CreateTable<RBM_InstallationLocalOffLine>();
                    });
                // Prefetching equipments
                _ = RouteEquipmentFeedbacksCachePrefetchTask;                                
                // By now a prefetch has been started if none was pending. Starting it does not
                // re-enter this getter at once: RunInTransactionAsync first awaits Task.Delay, so
                // the new task is already in the field when the prefetch's own Database read
                // checks it, and no second prefetch starts.
                return _database;
            }
        }

        /// <summary>
        /// Builds the list that backs the equipment cache by loading every stored route feedback
        /// row, deserializing its JSON and flattening the Equipments of all feedbacks into one
        /// list. If any feedback has null Equipments, or anything else throws, the transaction
        /// reports the error and returns null. The cached task then completes with null rather than
        /// faulting.
        /// </summary>
        private async Task<List<RouteEquipmentFeedback>> PreFecthEquipments()
        {
            return await RunInTransactionAsync(db =>
            {
                // Ensures the table exists, so a new or just-reset file yields an empty list
                // instead of a missing-table error.
                db.CreateTable<AUG_RouteFeedBackOffLine>();
                // The anonymous pair keeps each storage row next to its deserialized feedback, but
                // only the equipments reach the result. Example: two feedbacks holding 3 and 2
                // equipments give a list of 5, in row order.
                return db.Table<AUG_RouteFeedBackOffLine>().ToList()
                                                                 .Select(
                                                                     routeFeedBackOffline =>
                                                                         new 
                                                                         {
                                                                             offline= routeFeedBackOffline,
                                                                             routeFeedback = routeFeedBackOffline.JsonData.FromJson<RouteFeedback>()
                                                                         })
                                                                 .SelectMany(c => c.routeFeedback.Equipments, (c, e) => e).ToList();

            }).ConfigureAwait(false);
        }        

        /// <summary>
        /// Wipes the offline store. It drops the storage tables in one transaction, clears the
        /// equipment cache, then runs VACUUM to shrink the file; VACUUM is issued separately
        /// because SQLite does not allow it inside a transaction. Reading Database again for the
        /// VACUUM queues table creation once more, so the file ends up holding empty tables.
        /// </summary>
        async Task IChecklistOfflineDataContext.ResetAsync()
        {
            // This path does not go through RunInTransactionAsync, so if any drop throws, the
            // transaction is rolled back and the exception reaches the caller.
            await Database.RunInTransactionAsync(db =>
            {
                db.DropTable<AUG_RouteOffLine>();
                db.DropTable<AUG_RouteFeedBackOffLine>();
                db.DropTable<AUG_RouteFeedBackCommentOffLine>();
                db.DropTable<AUG_RouteEquipmentFeedbackOffLine>();
                db.DropTable<AUG_ChecklistFeedbackOffLine>();
                db.DropTable<AUG_ChecklistOptionDetail>();
                db.DropTable<AUG_WorkflowTransitionsOffLine>();
                db.DropTable<AUG_WorkOrderOffLine>();
                db.DropTable<AUG_RBMNotificationOffLine>();
                db.DropTable<AUG_RBMNotificationsListItemsOffLine>();
                db.DropTable<AUG_WorkOrderListItemsOffLine>();
                db.DropTable<AUG_RouteFeedbackDetailOffLine>();
                db.DropTable<AUG_AttachmentDtoOffLine>();
                db.DropTable<AUG_Dimension1>();
                db.DropTable<AUG_Dimension2>();
                db.DropTable<AUG_Dimension3>();
                db.DropTable<AUG_Dimension4>();
                db.DropTable<AUG_Dimension5>();
                db.DropTable<AUG_DimensionDescription>();
                db.DropTable<AUG_ScheduleDimension1>();
                db.DropTable<AUG_ScheduleDimension2>();
                db.DropTable<AUG_ScheduleDimension3>();
                db.DropTable<AUG_ScheduleDimension4>();
                db.DropTable<AUG_ScheduleDimension5>();
                db.DropTable<AUG_ShutdownWorkOrder>();
                db.DropTable<AUG_ScheduleDetail>();
                db.DropTable<AUG_ShutdownRouteFeedbackDetail>();
                db.DropTable<AUG_EquipmentExecutant>();
                db.DropTable<AUG_RouteFeedbackEquipment>();
                db.DropTable<AUG_Dimension5ScheduleDetail>();
                db.DropTable<AUG_Dimension1ScheduleDetail>();
                db.DropTable<AUG_Dimension2ScheduleDetail>();
                db.DropTable<AUG_Dimension3ScheduleDetail>();
                db.DropTable<AUG_Dimension4ScheduleDetail>();
                db.DropTable<PlanningDimensionDescription>();
                db.DropTable<RouteFeedbackEquipmentExecutant>();
                db.DropTable<RBM_SymptomsOffLine>();
                db.DropTable<RBM_ConsequencesOffLine>();
                db.DropTable<RBM_WorkCenterOffLine>();
                db.DropTable<RBM_LocationOffLine>();
                db.DropTable<RBM_OperationalAreaOffLine>();
                db.DropTable<RBM_ObjectTypeOffLine>();
                db.DropTable<RBM_HierarchicalStructureOffLine>();
                db.DropTable<RBM_InstallationLocalInfoOffLine>();
                db.DropTable<RBM_InstallationLocalOffLine>();
            });
            
            // Cleared before the VACUUM line reads Database, so that read starts a new prefetch
            // over the emptied tables instead of keeping the old equipment list.
            _routeEquipmentFeedbacksCachePrefetchTask = null;
            await Database.ExecuteAsync("VACUUM");
            _database = null;
        }        
        
        /// <summary>
        /// Generic shortcut for the Type overload below.
        /// </summary>
        Type GetTypeValue<T>() => GetTypeValue(typeof(T));

        /// <summary>
        /// Returns the storage type for a domain type from _dataTypesSqLite, or the type itself
        /// when it is not a key. Example: Route gives AUG_RouteOffLine, and AUG_RouteOffLine gives
        /// AUG_RouteOffLine.
        /// </summary>
        Type GetTypeValue(Type type)
        {
            return _dataTypesSqLite.TryGetValue(type, out _) ? _dataTypesSqLite[type] : type;
        }

        /// <summary>
        /// Saves one item by wrapping it in a one-element array, so it goes through the same type
        /// switch as a collection save; foreignId and isNewItem keep the meanings they have there.
        /// </summary>
        async Task IChecklistOfflineDataContext.SaveAsync<T>(T item, int? foreignId, bool isNewItem)
        {
            await SerializeAndSave(new[] {item}, foreignId, isNewItem);
        }

        /// <summary>
        /// Deletes items by ID from the storage table chosen by the simple name of T. Because the
        /// match is on the name, any type called WorkOrder, in any namespace, is routed to
        /// AUG_WorkOrderOffLine. All deletes of one call share one transaction; if one throws, the
        /// work is rolled back and reported, and the returned task still completes normally.
        /// </summary>
        System.Threading.Tasks.Task IChecklistOfflineDataContext.DeleteAllAsync<T>(ICollection<T> items)
        {
            return RunInTransactionAsync(db =>
            {
                // Most cases delete by primary key from their storage type; Delete<X>(id) removes
                // at most one row, and deleting an absent ID just returns 0.
                switch (typeof(T).Name)
                {
                    case nameof(CheckListItemOption):
                        foreach (var obj in items)
                            db.Delete<AUG_ChecklistOptionDetail>(obj.ID);
                        break;

                    case nameof(PlanningDimensionDescription):
                        foreach (var obj in items)
                            db.Delete<AUG_DimensionDescription>(obj.ID);
                        break;

                    case nameof(Dimension1ScheduleId):
                        foreach (var obj in items)
                            db.Delete<AUG_Dimension1ScheduleDetail>(obj.ID);
                        break;

                    case nameof(Dimension2ScheduleId):
                        foreach (var obj in items)
                            db.Delete<AUG_Dimension2ScheduleDetail>(obj.ID);
                        break;

                    case nameof(Dimension3ScheduleId):
                        foreach (var obj in items)
                            db.Delete<AUG_Dimension3ScheduleDetail>(obj.ID);
                        break;

                    case nameof(Dimension4ScheduleId):
                        foreach (var obj in items)
                            db.Delete<AUG_Dimension4ScheduleDetail>(obj.ID);
                        break;

                    case nameof(Dimension5ScheduleId):
                        foreach (var obj in items)
                            db.Delete<AUG_Dimension5ScheduleDetail>(obj.ID);
                        break;

                    case nameof(Route):
                        foreach (var obj in items)
                            if (db.Delete<AUG_RouteOffLine>(obj.ID) > 0)
                                db.DeleteAll("AUG_RouteFeedBackOffLine", "ForeignId", obj.ID);
                        // Route feedbacks may have been removed, so the derived equipment cache is
                        // dropped; the next equipment read rebuilds it from the table.
                        _routeEquipmentFeedbacksCachePrefetchTask = null;
                        break;

                    case nameof(ScheduleDetail):
                        foreach (var obj in items)
                            db.Delete<AUG_ScheduleDetail>(obj.ID);
                        break;

                    case nameof(ShutdownRouteFeedbackDetail):
                        foreach (var obj in items)
                            db.Delete<AUG_ShutdownRouteFeedbackDetail>(obj.ID);
                        break;

                    case nameof(RouteFeedbackEquipmentExecutant):
                        foreach (var obj in items)
                            db.Delete<AUG_EquipmentExecutant>(obj.ID);
                        break;

                    case nameof(RouteFeedbackEquipment):
                        foreach (var obj in items)
                            db.Delete<AUG_RouteFeedbackEquipment>(obj.ID);
                        break;

                    case nameof(WorkOrderListItemShutdown):
                        foreach (var obj in items)
                            db.Delete<AUG_ShutdownWorkOrder>(obj.ID);
                        break;

                    case nameof(Dimension1):
                        foreach (var obj in items)
                            db.Delete<AUG_Dimension1>(obj.ID);
                        break;

                    case nameof(Dimension2):
                        foreach (var obj in items)
                            db.Delete<AUG_Dimension2>(obj.ID);
                        break;

                    case nameof(Dimension3):
                        foreach (var obj in items)
                            db.Delete<AUG_Dimension3>(obj.ID);
                        break;

                    case nameof(Dimension4):
                        foreach (var obj in items)
                            db.Delete<AUG_Dimension4>(obj.ID);
                        break;

                    case nameof(Dimension5):
                        foreach (var obj in items)
                            db.Delete<AUG_Dimension5>(obj.ID);
                        break;

                    case nameof(RouteFeedback):
                        // As with routes, checklist feedback rows are removed only when the route
                        // feedback row existed, matched on RouteFeedbackID.
                        foreach (var obj in items)
                            if (db.Delete<AUG_RouteFeedBackOffLine>(obj.ID) > 0)
                                db.DeleteAll("AUG_ChecklistFeedbackOffLine", "RouteFeedbackID", obj.ID);
                        // The equipment cache is built from the route feedbacks; the next read
                        // builds it again.
                        _routeEquipmentFeedbacksCachePrefetchTask = null;
                        break;

                    case nameof(RouteFeedbackDetail):
                        // OfType skips elements that are not RouteFeedbackDetail. For each detail,
                        // the first detail row and the first attachment row whose link column
                        // equals the detail ID are deleted; any further matching rows stay. The >
                        // 0 guard stops a detail with ID 0 from matching rows whose link was never
                        // set.
                        foreach (var detail in items.OfType<RouteFeedbackDetail>())
                        {
                            var dbDetail = db.Find<AUG_RouteFeedbackDetailOffLine>(x => x.RouteFeedbackDetailID > 0 && x.RouteFeedbackDetailID == detail.ID);
                            if (dbDetail != null)
                                db.Delete(dbDetail);
                            var dbAttach = db.Find<AUG_AttachmentDtoOffLine>(x => x.IdRouteFeedbackDetail > 0 && x.IdRouteFeedbackDetail == detail.ID);
                            if (dbAttach != null)
                                db.Delete(dbAttach);
                        }
                        break;

                    case nameof(WorkOrder):
                        foreach (var obj in items)
                            db.Delete<AUG_WorkOrderOffLine>(obj.ID);
                        break;

                    case nameof(RBMNotification):
                        foreach (var obj in items)
                            db.Delete<AUG_RBMNotificationOffLine>(obj.ID);
                        break;

                    case nameof(WorkOrderListItem):
                        foreach (var obj in items)
                            db.Delete<AUG_WorkOrderListItemsOffLine>(obj.ID);
                        break;

                    case nameof(RBMNotificationListItem):
                        foreach (var obj in items)
                            db.Delete<AUG_RBMNotificationsListItemsOffLine>(obj.ID);
                        break;

                    case nameof(RouteEquipmentFeedback):
                    case nameof(CheckListFeedback):
                        //DO NOT delete Equipments (will be dropped after Users change server)
                        break;

                    // Types without a case are deleted from the table of T itself, which is then
                    // used directly as the table type.
                    default:
                        foreach (var obj in items)
                            db.Delete<T>(obj.ID);
                        break;
                }
            });
        }

        /// <summary>
        /// Deletes rows by raw IDs, picking the storage type from the simple name of T. Unlike
        /// DeleteAllAsync, it also deletes RouteEquipmentFeedback and CheckListFeedback rows. It
        /// does not remove child rows of routes or route feedbacks and does not clear the equipment
        /// cache.
        /// </summary>
        private Task DeleteAll<T>(ICollection<int> itemIds) where T : new()
        {
            return RunInTransactionAsync(db =>
            {
                foreach (var obj in itemIds)
                {
                    // The switch sits inside the loop, so the name test repeats for each ID,
                    // though its outcome is the same for every ID of one call.
                    switch (typeof(T).Name)
                    {
                        case nameof(Dimension1ScheduleId):
                            db.Delete<AUG_Dimension1ScheduleDetail>(obj);
                            break;

                        case nameof(Dimension2ScheduleId):
                            db.Delete<AUG_Dimension2ScheduleDetail>(obj);
                            break;

                        case nameof(Dimension3ScheduleId):
                            db.Delete<AUG_Dimension3ScheduleDetail>(obj);
                            break;

                        case nameof(Dimension4ScheduleId):
                            db.Delete<AUG_Dimension4ScheduleDetail>(obj);
                            break;

                        case nameof(Dimension5ScheduleId):
                            db.Delete<AUG_Dimension5ScheduleDetail>(obj);
                            break;

                        case nameof(PlanningDimensionDescription):
                            db.Delete<AUG_DimensionDescription>(obj);
                            break;

                        case nameof(CheckListItemOption):
                            db.Delete<AUG_ChecklistOptionDetail>(obj);
                            break;

                        case nameof(Route):
                            db.Delete<AUG_RouteOffLine>(obj);
                            break;

                        case nameof(RouteFeedback):
                            db.Delete<AUG_RouteFeedBackOffLine>(obj);
                            break;

                        case nameof(RouteEquipmentFeedback):
                            db.Delete<AUG_RouteEquipmentFeedbackOffLine>(obj);
                            break;

                        case nameof(ScheduleDetail):
                            db.Delete<AUG_ScheduleDetail>(obj);
                            break;

                        case nameof(WorkOrderListItemShutdown):
                            db.Delete<AUG_ShutdownWorkOrder>(obj);
                            break;

                        case nameof(ShutdownRouteFeedbackDetail):
                            db.Delete<AUG_ShutdownRouteFeedbackDetail>(obj);
                            break;

                        case nameof(RouteFeedbackEquipmentExecutant):
                            db.Delete<AUG_EquipmentExecutant>(obj);
                            break;

                        case nameof(RouteFeedbackEquipment):
                            db.Delete<AUG_RouteFeedbackEquipment>(obj);
                            break;

                        case nameof(Dimension1):
                            db.Delete<AUG_Dimension1>(obj);
                            break;

                        case nameof(Dimension2):
                            db.Delete<AUG_Dimension2>(obj);
                            break;

                        case nameof(Dimension3):
                            db.Delete<AUG_Dimension3>(obj);
                            break;

                        case nameof(Dimension4):
                            db.Delete<AUG_Dimension4>(obj);
                            break;

                        case nameof(Dimension5):
                            db.Delete<AUG_Dimension5>(obj);
                            break;

                        case nameof(CheckListFeedback):
                            db.Delete<AUG_ChecklistFeedbackOffLine>(obj);
                            break;

                        case nameof(WorkOrder):
                            db.Delete<AUG_WorkOrderOffLine>(obj);
                            break;

                        case nameof(RBMNotification):
                            db.Delete<AUG_RBMNotificationOffLine>(obj);
                            break;

                        case nameof(WorkOrderListItem):
                            db.Delete<AUG_WorkOrderListItemsOffLine>(obj);
                            break;

                        case nameof(RBMNotificationListItem):
                            db.Delete<AUG_RBMNotificationsListItemsOffLine>(obj);
                            break;

                        // Types without a case are deleted from T's own table by primary key.
                        default:
                            db.Delete<T>(obj);
                            break;
                    }
                }
            });
        }

        /// <summary>
        /// Empties one table with a single DELETE. Callers pass a storage type, which GetTypeValue
        /// returns unchanged, and the SQL uses that type's simple name, unquoted, as the table
        /// name.
        /// </summary>
        private Task DeleteAll<T>()
        {
            return RunInTransactionAsync(db =>
            {
                Type type = GetTypeValue<T>();

                // A failing statement, such as one naming a table that does not exist, is reported
                // and counted as 0 rows. The transaction still commits, and the caller sees no
                // error.
                try
                {
                    return db.Execute("delete from " + type.Name);
                }
                catch (Exception exception)
                {
                    exception.Report($"DeleteAll failed for table type {type.Name}.");
                    return 0;
                }
            });
        }

        /// <summary>
        /// Deletes rows of T's mapped table where column equals value, on the connection it is
        /// given, so it can run inside a caller's transaction. Only the value is bound as a
        /// parameter; the table and column names are written into the SQL text between double
        /// quotes. Returns the number of rows deleted, or 0 after reporting a failure.
        /// </summary>
        private int DeleteAll<T>(SQLiteConnection db, string column, object value)
        {
            Type type = GetTypeValue<T>();

            try
            {
                // Example: for T = Route, column "ForeignId" and value 7, this runs delete from
                // "AUG_RouteOffLine" where "ForeignId" = ? with 7 bound.
                return db.Execute("delete from \""+type.Name + "\" where \"" + column + "\" = ?", value);
            }
            catch (Exception exception)
            {
                exception.Report($"DeleteAll failed for table type {type.Name}.");
                return 0;
            }
        }

        /// <summary>
        /// Clears every row of the storage table for six domain types only: Route, RouteFeedback,
        /// RouteEquipmentFeedback, CheckListFeedback, RouteFeedbackDetail and
        /// WorkOrderListItemShutdown. Any other T gets a completed task and nothing is deleted.
        /// Unlike the per-item deletes, no child rows are removed and the equipment cache is not
        /// cleared.
        /// </summary>
        Task IChecklistOfflineDataContext.DeleteAllItemsAsync<T>()
        {
            switch (typeof(T).Name)
            {
                case nameof(Route):
                    return DeleteAll<AUG_RouteOffLine>();
                case nameof(RouteFeedback):
                    return DeleteAll<AUG_RouteFeedBackOffLine>();
                case nameof(RouteEquipmentFeedback):
                    return DeleteAll<AUG_RouteEquipmentFeedbackOffLine>();
                case nameof(CheckListFeedback):
                    return DeleteAll<AUG_ChecklistFeedbackOffLine>();
                case nameof(RouteFeedbackDetail):
                    return DeleteAll<AUG_RouteFeedbackDetailOffLine>();
                case nameof(WorkOrderListItemShutdown):
                    return DeleteAll<AUG_ShutdownWorkOrder>();
            }

            // Task.FromResult(0) is an already completed Task<int>, returned here as a plain Task.
            return Task.FromResult(0);
        }

        /// <summary>
        /// Drops T's mapped table if it exists. The result is what Execute returns, or 0 after a
        /// reported failure; a failure of the transaction itself also yields the default 0.
        /// </summary>
        private Task<int> DropTable<T>() where T : new()
        {
            return RunInTransactionAsync(db =>
            {
                Type type = GetTypeValue<T>();

                try
                {
                    return db.Execute("drop table if exists " + type.Name);
                }
                catch (Exception exception)
                {
                    exception.Report($"Drop failed for table type {type.Name}.");
                    return 0;
                }
            });
        }

        /// <summary>
        /// Reads every stored item of T, narrowed by foreignId and onlyNewItems as
        /// LoadAndDeserializeItems defines for each type. Failures never reach the caller: both a
        /// null result from a failed transaction and any thrown exception become an empty list. An
        /// empty result can therefore mean either no data or an error that was only reported.
        /// </summary>
        async Task<IList<T>> IChecklistOfflineDataContext.GetAllAsync<T>(int? foreignId, bool onlyNewItems)
        {
            try
            {
                return (await LoadAndDeserializeItems<T>(foreignId,onlyNewItems).IgnoreContext()) ?? new List<T>();
            }
            catch (Exception notResolved)
            {
                notResolved.Report($"Couldn´t retrieve DB collection of type {typeof(T).Name}");
                return new List<T>();
            }
        }


        /// <summary>
        /// Runs a parameterless action in a transaction. The adapting lambda returns a value, so it
        /// binds to the Func&lt;SQLiteConnection, bool&gt; overload rather than to the
        /// Action&lt;SQLiteConnection&gt; one, and the true it returns is discarded.
        /// </summary>
        public Task RunInTransactionAsync(Action transaction)
        {
            return RunInTransactionAsync(_ =>
            {
                transaction();
                return true;
            });
        }

        /// <summary>
        /// Adapts a connection action the same way. Because bool is neither mapped nor an entity,
        /// no table is created before it runs.
        /// </summary>
        public Task RunInTransactionAsync(Action<SQLiteConnection> transaction)
        {
            return RunInTransactionAsync(db =>
            {
                transaction(db);
                return true;
            });
        }

        /// <summary>
        /// Adapts a value-returning function that ignores the connection; the result type T still
        /// decides whether a table is created first.
        /// </summary>
        public Task RunInTransactionAsync<T>(Func<T> transaction)
        {
            return RunInTransactionAsync(_ => transaction());
        }

        /// <summary>
        /// True when the storage type mapped for type implements IEntity; a type missing from the
        /// map is tested as it is.
        /// </summary>
        private bool IsEntityType(Type type)
        {
            return typeof(IEntity).GetTypeInfo().IsAssignableFrom(GetTypeValue(type).GetTypeInfo());
        }

        /// <summary>
        /// Central runner for the async operations. It yields once, opens the connection through
        /// Database, runs transaction inside one sqlite-net transaction and returns its value. Any
        /// exception, whether from opening the connection or from transaction, is reported and
        /// becomes default(T): null for references, false for bool, 0 for numbers.
        /// </summary>
        public async Task<T> RunInTransactionAsync<T>(Func<SQLiteConnection, T> transaction)
        {
            // Awaiting the delay returns control to the caller before Database is touched. That is
            // why the prefetch property has already stored its new task when the prefetch's own
            // Database read checks the field. ConfigureAwait(false) lets the rest run on a pool
            // thread.
            await Task.Delay(1).ConfigureAwait(false);
            // Carries the value out of the sqlite-net callback, which itself returns nothing. It
            // is awaited only after the transaction completed, so the exception path never waits
            // on it.
            TaskCompletionSource<T> cs = new TaskCompletionSource<T>();
            try
            {

                await Database.RunInTransactionAsync(currentConnection =>
                {

                    // T is the result type of transaction, not necessarily a stored type. For bool
                    // or IList<...> nothing is created, while a result type that maps to an
                    // IEntity storage type has that table created before the work runs.
                    Type type = GetTypeValue<T>();

                    if (IsEntityType(type))
                        currentConnection.CreateTable(type);

                    var value = transaction(currentConnection);

                    currentConnection.Commit();

                    // The value is published only after the work and the commit call have run, so
                    // a result is never handed out from work that threw earlier.
                    cs.SetResult(value);
                }).IgnoreContext();
            }
            catch (Exception runException)
            {
                runException.Report("Couldn´t execute DB opration on type " + typeof(T).Name);
                return default(T);
            }

            // On this path the callback has always set the result, so awaiting it completes at
            // once.
            return await cs.Task;
        }

        /// <summary>
        /// True as soon as any of the listed tables has a row, a route feedback or comment row has
        /// IsModified set, or an attachment row has no server ID yet (Guid.Empty). The || chain
        /// stops at the first true. Routes, work orders, RBM notifications and the list-item tables
        /// are not checked, and any failure, such as a missing table, yields false.
        /// </summary>
        public Task<bool> DataExistAsync()
        {
            return RunInTransactionAsync(
                db => db.Table<AUG_ChecklistOptionDetail>().Any()
                      || db.Table<AUG_RouteFeedbackDetailOffLine>().Any()
                      || db.Table<AUG_DimensionDescription>().Any()
                      || db.Table<AUG_Dimension5ScheduleDetail>().Any()
                      || db.Table<AUG_Dimension1ScheduleDetail>().Any()
                      || db.Table<AUG_Dimension2ScheduleDetail>().Any()
                      || db.Table<AUG_Dimension3ScheduleDetail>().Any()
                      || db.Table<AUG_Dimension4ScheduleDetail>().Any()
                      || db.Table<AUG_Dimension1>().Any()
                      || db.Table<AUG_Dimension2>().Any()
                      || db.Table<AUG_Dimension3>().Any()
                      || db.Table<AUG_Dimension4>().Any()
                      || db.Table<AUG_Dimension5>().Any()
                      || db.Table<AUG_RouteFeedBackOffLine>().Any(f=>f.IsModified)
                      || db.Table<AUG_AttachmentDtoOffLine>().Any(f=>f.AttachmentID == Guid.Empty)
                      || db.Table<AUG_RouteFeedBackCommentOffLine>().Any(f => f.IsModified)
                      || db.Table<AUG_ShutdownRouteFeedbackDetail>().Any()
                      || db.Table<AUG_ScheduleDetail>().Any()
                      || db.Table<AUG_ShutdownWorkOrder>().Any()
                      || db.Table<AUG_EquipmentExecutant>().Any()
                      || db.Table<AUG_RouteFeedbackEquipment>().Any()
                );

        }

        /// <summary>
        /// Public batch save. An empty collection returns without opening the database, a non-empty
        /// one goes to SerializeAndSave, and a null collection throws from Any before anything
        /// runs.
        /// </summary>
        public async Task SaveAllAsync<T>(ICollection<T> items, int? foreignId, bool isNewItem = false) where T : class, new()
        {
            if (items.Any())
                await SerializeAndSave(items, foreignId, isNewItem);
        }

        /// <summary>
        /// Writes a collection in one transaction, picking the storage layout by matching the
        /// collection against IEnumerable&lt;X&gt; for each domain type. IEnumerable&lt;T&gt; is
        /// covariant, so a collection of a subclass matches its base type's case, and the first
        /// matching case in source order wins. Most cases upsert by ID; foreignId and isNewItem
        /// affect only the IsModified and ForeignId values and the insert choice, as described at
        /// each case.
        /// </summary>
        private async Task SerializeAndSave<T>(ICollection<T> items, int? foreignId = default(int?),
            bool isNewItem = false) where T : class, new()
        {
            await RunInTransactionAsync(db =>
            {
                switch (items)
                {
                    // Checklist options, planning dimension descriptions and the five dimension
                    // schedule types share one shape: a row holding the item's ID and its JSON,
                    // updated when a row with that ID exists and inserted otherwise.
                    case IEnumerable<CheckListItemOption> checklistItemOptions:
                        foreach (var checklistItemOption in checklistItemOptions)
                        {
                            AUG_ChecklistOptionDetail aug_ChecklistOptionDetail = new AUG_ChecklistOptionDetail
                            {
                                Id = checklistItemOption.ID,
                                JsonData = JsonExtensions.ToJson(checklistItemOption)
                            };

                            if (db.ItemExist<AUG_ChecklistOptionDetail>(checklistItemOption.ID))
                                db.Update(aug_ChecklistOptionDetail);
                            else
                                db.Insert(aug_ChecklistOptionDetail);
                        }
                        break;

                    case IEnumerable<PlanningDimensionDescription> planningDimensionDescriptions:
                        foreach (var planningDimensionDescription in planningDimensionDescriptions)
                        {
                            AUG_DimensionDescription aug_DimensionDescription = new AUG_DimensionDescription
                            {
                                Id = planningDimensionDescription.ID,
                                JsonData = JsonExtensions.ToJson(planningDimensionDescription)
                            };

                            if (db.ItemExist<AUG_DimensionDescription>(planningDimensionDescription.ID))
                                db.Update(aug_DimensionDescription);
                            else
                                db.Insert(aug_DimensionDescription);
                        }
                        break;

                    case IEnumerable<Dimension1ScheduleId> dimension1ScheduleIds:
                        foreach (var dimension1ScheduleId in dimension1ScheduleIds)
                        {
                            AUG_Dimension1ScheduleDetail aug_Dimension1ScheduleDetail = new AUG_Dimension1ScheduleDetail
                            {
                                Id = dimension1ScheduleId.ID,
                                JsonData = JsonExtensions.ToJson(dimension1ScheduleId)
                            };

                            if (db.ItemExist<AUG_Dimension1ScheduleDetail>(dimension1ScheduleId.ID))
                                db.Update(aug_Dimension1ScheduleDetail);
                            else
                                db.Insert(aug_Dimension1ScheduleDetail);
                        }
                        break;

                    case IEnumerable<Dimension2ScheduleId> dimension2ScheduleIds:
                        foreach (var dimension2ScheduleId in dimension2ScheduleIds)
                        {
                            AUG_Dimension2ScheduleDetail aug_Dimension2ScheduleDetail = new AUG_Dimension2ScheduleDetail
                            {
                                Id = dimension2ScheduleId.ID,
                                JsonData = JsonExtensions.ToJson(dimension2ScheduleId)
                            };

                            if (db.ItemExist<AUG_Dimension2ScheduleDetail>(dimension2ScheduleId.ID))
                                db.Update(aug_Dimension2ScheduleDetail);
                            else
                                db.Insert(aug_Dimension2ScheduleDetail);
                        }
                        break;

                    case IEnumerable<Dimension3ScheduleId> dimension3ScheduleIds:
                        foreach (var dimension3ScheduleId in dimension3ScheduleIds)
                        {
                            AUG_Dimension3ScheduleDetail aug_Dimension3ScheduleDetail = new AUG_Dimension3ScheduleDetail
                            {
                                Id = dimension3ScheduleId.ID,
                                JsonData = JsonExtensions.ToJson(dimension3ScheduleId)
                            };

                            if (db.ItemExist<AUG_Dimension3ScheduleDetail>(dimension3ScheduleId.ID))
                                db.Update(aug_Dimension3ScheduleDetail);
                            else
                                db.Insert(aug_Dimension3ScheduleDetail);
                        }
                        break;

                    case IEnumerable<Dimension4ScheduleId> dimension4ScheduleIds:
                        foreach (var dimension4ScheduleId in dimension4ScheduleIds)
                        {
                            AUG_Dimension4ScheduleDetail aug_Dimension4ScheduleDetail = new AUG_Dimension4ScheduleDetail
                            {
                                Id = dimension4ScheduleId.ID,
                                JsonData = JsonExtensions.ToJson(dimension4ScheduleId)
                            };

                            if (db.ItemExist<AUG_Dimension4ScheduleDetail>(dimension4ScheduleId.ID))
                                db.Update(aug_Dimension4ScheduleDetail);
                            else
                                db.Insert(aug_Dimension4ScheduleDetail);
                        }
                        break;

                    case IEnumerable<Dimension5ScheduleId> dimension5ScheduleIds:
                        foreach (var dimension5ScheduleId in dimension5ScheduleIds)
                        {
                            AUG_Dimension5ScheduleDetail aug_Dimension5ScheduleDetail = new AUG_Dimension5ScheduleDetail
                            {
                                Id = dimension5ScheduleId.ID,
                                JsonData = JsonExtensions.ToJson(dimension5ScheduleId)
                            };

                            if (db.ItemExist<AUG_Dimension5ScheduleDetail>(dimension5ScheduleId.ID))
                                db.Update(aug_Dimension5ScheduleDetail);
                            else
                                db.Insert(aug_Dimension5ScheduleDetail);
                        }
                        break;

                    case IEnumerable<Route> routes:
                        // Routes copy the file name, attachment object key, production plant and
                        // sector into their own columns beside the full JSON.
                        foreach (var offline in routes.Select(r => new AUG_RouteOffLine()
                        {
                            Id = r.ID,
                            File = r.FileName,
                            ObjectkeyForAttachments = r.ObjectKeyForAttachments,
                            ProductionPlant = r.ProductionPlant,
                            Sector = r.Sector,
                            JsonData = JsonExtensions.ToJson(r)
                        }))
                        {
                            // When the route already exists, all of its stored route feedbacks
                            // (ForeignId = route ID) are deleted after the update, so only
                            // feedbacks saved after this call remain for that route. A new route
                            // is inserted with no feedback cleanup, and the equipment cache is not
                            // cleared in this case.
                            if (db.ItemExist<AUG_RouteOffLine>(offline.Id))
                            {
                                db.Update(offline);
                                db.DeleteAll(AUG_RouteFeedBackOffLine.TableName, "ForeignId", offline.Id);
                            }
                            else
                                db.Insert(offline);
                        }
                        break;

                    // Schedule details, shutdown route feedback details, equipment executants,
                    // route feedback equipments, shutdown work orders and the five dimension types
                    // below use the same ID-plus-JSON upsert.
                    case IEnumerable<ScheduleDetail> scheduleDetails:
                        foreach (var offline in scheduleDetails.Select(sd => new AUG_ScheduleDetail()
                        {
                            Id = sd.ID,
                            JsonData = JsonExtensions.ToJson(sd)
                        }))
                        {
                            if (db.ItemExist<AUG_ScheduleDetail>(offline.Id))
                                db.Update(offline);
                            else
                                db.Insert(offline);
                        }
                        break;

                    case IEnumerable<ShutdownRouteFeedbackDetail> shutdownRouteFeedbackDetails:
                        foreach (var offline in shutdownRouteFeedbackDetails.Select(sd => new AUG_ShutdownRouteFeedbackDetail()
                        {
                            Id = sd.ID,
                            JsonData = JsonExtensions.ToJson(sd)
                        }))
                        {
                            if (db.ItemExist<AUG_ShutdownRouteFeedbackDetail>(offline.Id))
                                db.Update(offline);
                            else
                                db.Insert(offline);
                        }
                        break;

                    case IEnumerable<RouteFeedbackEquipmentExecutant> routeFeedbackEquipmentExecutants:
                        foreach (var routeFeedbackEquipmentExecutant in routeFeedbackEquipmentExecutants)
                        {
                            AUG_EquipmentExecutant aug_EquipmentExecutant = new AUG_EquipmentExecutant
                            {
                                Id = routeFeedbackEquipmentExecutant.ID,
                                JsonData = JsonExtensions.ToJson(routeFeedbackEquipmentExecutant)
                            };

                            if (db.ItemExist<AUG_EquipmentExecutant>(routeFeedbackEquipmentExecutant.ID))
                                db.Update(aug_EquipmentExecutant);
                            else
                                db.Insert(aug_EquipmentExecutant);
                        }
                        break;

                    case IEnumerable<RouteFeedbackEquipment> routeFeedbackEquipments:
                        foreach (var routeFeedbackEquipment in routeFeedbackEquipments)
                        {
                            AUG_RouteFeedbackEquipment aug_RouteFeedbackEquipment = new AUG_RouteFeedbackEquipment
                            {
                                Id = routeFeedbackEquipment.ID,
                                JsonData = JsonExtensions.ToJson(routeFeedbackEquipment)
                            };

                            if (db.ItemExist<AUG_RouteFeedbackEquipment>(routeFeedbackEquipment.ID))
                                db.Update(aug_RouteFeedbackEquipment);
                            else
                                db.Insert(aug_RouteFeedbackEquipment);
                        }
                        break;

                    case IEnumerable<WorkOrderListItemShutdown> workOrderListItemShutdowns:
                        foreach (var offline in workOrderListItemShutdowns.Select(sd => new AUG_ShutdownWorkOrder()
                        {
                            Id = sd.ID,
                            JsonData = JsonExtensions.ToJson(sd)
                        }))
                        {
                            if (db.ItemExist<AUG_ShutdownWorkOrder>(offline.Id))
                                db.Update(offline);
                            else
                                db.Insert(offline);
                        }
                        break;

                    case IEnumerable<Dimension1> dimension1s:
                        foreach (var dimension1 in dimension1s)
                        {
                            AUG_Dimension1 aug_Dimension1 = new AUG_Dimension1
                            {
                                Id = dimension1.ID,
                                JsonData = JsonExtensions.ToJson(dimension1)
                            };

                            if (db.ItemExist<AUG_Dimension1>(dimension1.ID))
                                db.Update(aug_Dimension1);
                            else
                                db.Insert(aug_Dimension1);
                        }
                        break;

                    case IEnumerable<Dimension2> dimension2s:
                        foreach (var dimension2 in dimension2s)
                        {
                            AUG_Dimension2 aug_Dimension2 = new AUG_Dimension2
                            {
                                Id = dimension2.ID,
                                JsonData = JsonExtensions.ToJson(dimension2)
                            };

                            if (db.ItemExist<AUG_Dimension2>(dimension2.ID))
                                db.Update(aug_Dimension2);
                            else
                                db.Insert(aug_Dimension2);
                        }
                        break;

                    case IEnumerable<Dimension3> dimension3s:
                        foreach (var dimension3 in dimension3s)
                        {
                            AUG_Dimension3 aug_Dimension3 = new AUG_Dimension3
                            {
                                Id = dimension3.ID,
                                JsonData = JsonExtensions.ToJson(dimension3)
                            };

                            if (db.ItemExist<AUG_Dimension3>(dimension3.ID))
                                db.Update(aug_Dimension3);
                            else
                                db.Insert(aug_Dimension3);
                        }
                        break;

                    case IEnumerable<Dimension4> dimension4s:
                        foreach (var dimension4 in dimension4s)
                        {
                            AUG_Dimension4 aug_Dimension4 = new AUG_Dimension4
                            {
                                Id = dimension4.ID,
                                JsonData = JsonExtensions.ToJson(dimension4)
                            };

                            if (db.ItemExist<AUG_Dimension4>(dimension4.ID))
                                db.Update(aug_Dimension4);
                            else
                                db.Insert(aug_Dimension4);
                        }
                        break;

                    case IEnumerable<Dimension5> dimension5s:
                        foreach (var dimension5 in dimension5s)
                        {
                            AUG_Dimension5 aug_Dimension5 = new AUG_Dimension5
                            {
                                Id = dimension5.ID,
                                JsonData = JsonExtensions.ToJson(dimension5)
                            };

                            if (db.ItemExist<AUG_Dimension5>(dimension5.ID))
                                db.Update(aug_Dimension5);
                            else
                                db.Insert(aug_Dimension5);
                        }
                        break;

                    case IEnumerable<RouteFeedback> collection:
                        // Route feedbacks store file, progress as Status, JSON, and ForeignId from
                        // the item's own ForeignID (null becomes 0). IsModified works out to
                        // IsDirty || !foreignId.HasValue: saving with foreignId 5 and IsDirty
                        // false stores false, while saving with no foreignId stores true whatever
                        // IsDirty is. The foreignId argument only steers this flag.
                        foreach (var offline in collection.Select(cl => new AUG_RouteFeedBackOffLine()
                        {
                            Id = cl.ID,
                            File = cl.File,
                            ForeignId = cl.ForeignID.GetValueOrDefault(),
                            IsModified = !(!cl.IsDirty && foreignId.HasValue),
                            Status = cl.Progress,
                            JsonData = JsonExtensions.ToJson(cl)
                        }))
                        {
                            // Updating an existing route feedback deletes all of its checklist
                            // feedback rows (RouteFeedbackID = feedback ID); only those saved
                            // again afterwards remain.
                            if (db.ItemExist<AUG_RouteFeedBackOffLine>(offline.Id))
                            {
                                db.Update(offline);
                                db.DeleteAll(AUG_ChecklistFeedbackOffLine.TableName, "RouteFeedbackID", offline.Id);
                            }

                            else
                            {
                                db.Insert(offline);
                            }
                        }
                        // The equipment cache is derived from route feedback JSON, so any route
                        // feedback save drops it, and the next equipment read rebuilds it from the
                        // table.
                        _routeEquipmentFeedbacksCachePrefetchTask = null;
                        break;

                    case IEnumerable<FeedbackComment> feedbackComments:
                        // Comments keep their text, response ID and question ID as columns.
                        // IsModified follows the route feedback rule, and an update touches only
                        // the comment's own row.
                        foreach (var offline in feedbackComments.Select(cl => new AUG_RouteFeedBackCommentOffLine()
                        {
                            Id = cl.ID,
                            RouteFeedbackComment = cl.RouteFeedbackComment,
                            ResponseID = cl.ResponseID,
                            QuestionID = cl.QuestionID,
                            ForeignId = cl.ForeignID.GetValueOrDefault(),
                            IsModified = !(!cl.IsDirty && foreignId.HasValue),
                            JsonData = JsonExtensions.ToJson(cl)
                        }))
                        {
                            if (db.ItemExist<AUG_RouteFeedBackCommentOffLine>(offline.Id))
                                db.Update(offline);
                            else
                            {
                                db.Insert(offline);
                            }
                        }
                        break;

                    case IEnumerable<CheckListFeedback> checklists:
                        // Checklist feedback rows are keyed by the checklist's ForeignID, not its
                        // ID, and store SubjectID as RouteEquipmentID and Title as
                        // RouteEquipmentTitle. A null ForeignID becomes 0, so every checklist
                        // saved without one writes to row 0.
                        foreach (CheckListFeedback checklist in checklists)
                        {
                            AUG_ChecklistFeedbackOffLine dbChecklist;

                            // The row's JSON is the incoming checklist exactly as passed in.
                            dbChecklist = new AUG_ChecklistFeedbackOffLine
                            {
                                Id = checklist.ForeignID.GetValueOrDefault(),
                                RouteEquipmentID = checklist.SubjectID.GetValueOrDefault(),
                                RouteEquipmentTitle = checklist.Title,
                                RouteFeedbackID = checklist.RouteFeedbackID,
                                JsonData = JsonExtensions.ToJson(checklist)
                            };

                            CheckListFeedback currentDbCheckListFeedback = null;

                            // For an existing row, the previously stored JSON is read before the
                            // update so the incoming items can be matched against it; a missing or
                            // empty JSON leaves nothing to match.
                            if (db.ItemExist<AUG_ChecklistFeedbackOffLine>(dbChecklist.Id))
                            {
                                string serverData = db.Find<AUG_ChecklistFeedbackOffLine>(dbChecklist.Id)?.JsonData;
                                if (!string.IsNullOrEmpty(serverData))
                                    currentDbCheckListFeedback = serverData.FromJson<CheckListFeedback>();

                                db.Update(dbChecklist);
                            }
                            else
                                db.Insert(dbChecklist);

                            // A newly inserted checklist, or one whose stored JSON was empty, has
                            // nothing to compare against, so the attachment pass below is skipped.
                            if (currentDbCheckListFeedback == null)
                                continue;

                            // Per checklist, these collect new attachment rows to add and stored
                            // attachment rows to remove.
                            var attachmentsListInsert = new List<AUG_AttachmentDtoOffLine>();
                            var attachmentsToDelete = new List<AUG_AttachmentDtoOffLine>();

                            if (checklist.Items != null)
                            {
                                foreach (var detail in checklist.Items)
                                {
                                    // An incoming item matches a stored one by ID when its ID is
                                    // above 0, or by the trio RouteFeedbackID, SubjectID and
                                    // InstallationLocalID. The two tests are joined with OR, so
                                    // the first stored item passing either one is chosen.
                                    var currentItemDetail = currentDbCheckListFeedback.Items
                                        .FirstOrDefault(f =>
                                            (detail.ID > 0 && f.ID == detail.ID) ||
                                            (f.RouteFeedbackID == detail.RouteFeedbackID && f.SubjectID == detail.SubjectID && f.InstallationLocalID == detail.InstallationLocalID));

                                    // A found item is replaced by the incoming one at the same
                                    // position. An item with no match (index -1) is not added to
                                    // the stored copy.
                                    var indexOfcurrentItemDetail = currentDbCheckListFeedback.Items.IndexOf(currentItemDetail);
                                    if (indexOfcurrentItemDetail > -1)
                                    {
                                        currentDbCheckListFeedback.Items.Remove(currentItemDetail);
                                        currentDbCheckListFeedback.Items.Insert(indexOfcurrentItemDetail, detail);
                                    }

                                    // Each attachment of an incoming item becomes a candidate row
                                    // linked to the detail, the checklist item and the equipment;
                                    // a null Attachments collection would throw here.
                                    foreach (AttachmentDTO attachmentDto in detail.Attachments)
                                    {
                                        AUG_AttachmentDtoOffLine attach = new AUG_AttachmentDtoOffLine
                                        {
                                            IdRouteFeedbackDetail = detail.ID,
                                            Path = attachmentDto.Path,
                                            Name = attachmentDto.Filename,
                                            IsModified = true,
                                            ChecklistItemID = detail.SubjectID.GetValueOrDefault(),
                                            RouteFeedbackID = detail.RouteFeedbackID,
                                            RouteEquipmentID = checklist.SubjectID.GetValueOrDefault()
                                        };

                                        // A stored attachment counts as the same one when its path
                                        // or its file name matches and it belongs to the same
                                        // route feedback, checklist item and equipment; Find
                                        // returns the first such row, or null.
                                        AUG_AttachmentDtoOffLine savedAttach = db.Find<AUG_AttachmentDtoOffLine>(a => ((a.Path == attach.Path) || (a.Name == attach.Name)) &&
                                            a.RouteFeedbackID == checklist.RouteFeedbackID &&
                                            a.ChecklistItemID == detail.SubjectID &&
                                            a.RouteEquipmentID == dbChecklist.RouteEquipmentID);

                                        // An attachment with no server ID (Guid.Empty) exists only
                                        // locally and is queued for insert with its JSON unless a
                                        // matching row is already stored. One that has a server ID
                                        // and still has a local row gets that row's path copied
                                        // back, and the row is queued for removal.
                                        if (attachmentDto.ID == Guid.Empty)
                                        {
                                            if (savedAttach == null)
                                            {
                                                attach.Json = ToJson(attachmentDto);//has to be saved with the foreignKey
                                                attachmentsListInsert.Add(attach);
                                            }
                                        }
                                        else
                                        {
                                            if (savedAttach != null)
                                            {
                                                attachmentDto.Path = savedAttach.Path;//restore path cause is lost on server
                                                attachmentsToDelete.Add(savedAttach);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;

                    case IEnumerable<WorkOrder> workOrders:
                        // Work orders store plant, sector, area and discipline IDs with null or
                        // empty replaced by "unassigned", so those columns always hold text. They
                        // also store assignee, ForeignId from the item, route, progress code and
                        // JSON.
                        foreach (var offline in workOrders.Select(cl => new AUG_WorkOrderOffLine()
                        {
                            Id = cl.ID,
                            ProductionPlantID = string.IsNullOrEmpty(cl.ProductionPlantID) ? "unassigned" : cl.ProductionPlantID,
                            SectorID = string.IsNullOrEmpty(cl.SectorID) ? "unassigned" : cl.SectorID,
                            AreaID = string.IsNullOrEmpty(cl.AreaID) ? "unassigned" : cl.AreaID,
                            DisciplineID = string.IsNullOrEmpty(cl.DisciplineID) ? "unassigned" : cl.DisciplineID,
                            UserID = cl.AssignedTo,
                            ForeignId = cl.ForeignID.GetValueOrDefault(),
                            RouteID = cl.RouteID,
                            IsModified = !(!cl.IsDirty && foreignId.HasValue && cl.SubjectID > 0),
                            Status = cl.Progress.Code,
                            JsonData = JsonExtensions.ToJson(cl)
                        }))
                        {
                            // IsModified for work orders is IsDirty || !foreignId.HasValue ||
                            // SubjectID <= 0. A clean work order saved with foreignId 3 stays
                            // unmodified only if its SubjectID is positive; with SubjectID 0 it is
                            // stored as modified.
                            if (db.ItemExist<AUG_WorkOrderOffLine>(offline.Id))
                                db.Update(offline);
                            else
                                db.Insert(offline);
                        }
                        break;

                    case IEnumerable<RBMNotification> rBMNotifications:
                        // RBM notifications keep plant code and operational area with the same
                        // "unassigned" substitution, and use the route feedback IsModified rule
                        // without the SubjectID term.
                        foreach (var offline in rBMNotifications.Select(rbmn => new AUG_RBMNotificationOffLine()
                        {
                            Id = rbmn.ID,
                            ProductionPlantID = string.IsNullOrEmpty(rbmn.ProductionPlantCode) ? "unassigned" : rbmn.ProductionPlantCode,
                            OperationalAreaID = string.IsNullOrEmpty(rbmn.OperationalAreaId) ? "unassigned" : rbmn.OperationalAreaId,
                            ForeignId = rbmn.ForeignID.GetValueOrDefault(),
                            IsModified = !(!rbmn.IsDirty && foreignId.HasValue),
                            Status = rbmn.Progress.Code,
                            JsonData = JsonExtensions.ToJson(rbmn)
                        }))
                        {
                            if (db.ItemExist<AUG_RBMNotificationOffLine>(offline.Id))
                                db.Update(offline);
                            else
                                db.Insert(offline);
                        }
                        break;

                    case IEnumerable<WorkOrderListItem> workOrderListItems:
                        // List items take ForeignId from the foreignId argument (0 when null)
                        // rather than from the item, and IsModified is simply isNewItem.
                        foreach (var offline in workOrderListItems.Select(cl => new AUG_WorkOrderListItemsOffLine()
                        {
                            Id = cl.ID,
                            ForeignId = foreignId.GetValueOrDefault(),
                            IsModified = isNewItem,
                            JsonData = JsonExtensions.ToJson(cl),
                            Status = cl.Status
                        }))
                        {
                            // With isNewItem, the row is inserted without an existence check.
                            // Otherwise Update returns how many rows it changed by primary key,
                            // and 0 means no row has that ID, so the row is inserted. Example:
                            // updating ID 12 when only ID 11 exists changes 0 rows, and 12 is
                            // inserted.
                            if (isNewItem)
                                db.Insert(offline);//Allways insert if it´s new Item (there is no chance to modify without download)
                            else
                            {
                                if (db.Update(offline) == 0)//update if exist or insert
                                    db.Insert(offline);
                            }
                        }
                        break;

                    case IEnumerable<RBMNotificationListItem> rbmNotificationListItems:
                        // RBM notification list items, workflow transitions and the RBM reference
                        // lists that follow all use the same foreignId, isNewItem and
                        // update-or-insert rules as work order list items.
                        foreach (var offline in rbmNotificationListItems.Select(cl => new AUG_RBMNotificationsListItemsOffLine()
                        {
                            Id = cl.ID,
                            ForeignId = foreignId.GetValueOrDefault(),
                            IsModified = isNewItem,
                            JsonData = JsonExtensions.ToJson(cl),
                            Status = cl.Status
                        }))
                        {
                            if (isNewItem)
                                db.Insert(offline);//Allways insert if it´s new Item (there is no chance to modify without download)
                            else
                            {
                                if (db.Update(offline) == 0)//update if exist or insert
                                    db.Insert(offline);
                            }
                        }
                        break;

                    case IEnumerable<WorkflowTransitionsDTO> workflowTransitions:
                        foreach (var offline in workflowTransitions.Select(cl => new AUG_WorkflowTransitionsOffLine()
                        {
                            Id = cl.ID,
                            ForeignId = foreignId.GetValueOrDefault(),
                            IsModified = isNewItem,
                            JsonData = JsonExtensions.ToJson(cl)
                        }))
                        {
                            if (isNewItem)
                                db.Insert(offline);//Allways insert if it´s new Item (there is no chance to modify without download)
                            else
                            {
                                if (db.Update(offline) == 0)//update if exist or insert
                                    db.Insert(offline);
                            }
                        }
                        break;

                    case IEnumerable<SymptomDescribed> symptoms:
                        // Symptoms and the other RBM reference types below store only ID,
                        // ForeignId, IsModified and JSON, with no extra query columns.
                        foreach (var offline in symptoms.Select(rbm => new RBM_SymptomsOffLine
                        {
                            Id = rbm.ID,
                            ForeignId = foreignId.GetValueOrDefault(),
                            IsModified = isNewItem,
                            JsonData = JsonExtensions.ToJson(rbm)
                        }))
                        {
                            if (isNewItem)
                                db.Insert(offline);//Allways insert if it´s new Item (there is no chance to modify without download)
                            else
                            {
                                if (db.Update(offline) == 0)//update if exist or insert
                                    db.Insert(offline);
                            }
                        }
                        break;
                    case IEnumerable<ConsequenceDescribed> consequences:
                        foreach (var offline in consequences.Select(rbm => new RBM_ConsequencesOffLine
                        {
                            Id = rbm.ID,
                            ForeignId = foreignId.GetValueOrDefault(),
                            IsModified = isNewItem,
                            JsonData = JsonExtensions.ToJson(rbm)
                        }))
                        {
                            if (isNewItem)
                                db.Insert(offline);//Allways insert if it´s new Item (there is no chance to modify without download)
                            else
                            {
                                if (db.Update(offline) == 0)//update if exist or insert
                                    db.Insert(offline);
                            }
                        }
                        break;
                    case IEnumerable<WorkCenterDescribed> workCenters:
                        foreach (var offline in workCenters.Select(rbm => new RBM_WorkCenterOffLine
                        {
                            Id = rbm.ID,
                            ForeignId = foreignId.GetValueOrDefault(),
                            IsModified = isNewItem,
                            JsonData = JsonExtensions.ToJson(rbm)
                        }))
                        {
                            if (isNewItem)
                                db.Insert(offline);//Allways insert if it´s new Item (there is no chance to modify without download)
                            else
                            {
                                if (db.Update(offline) == 0)//update if exist or insert
                                    db.Insert(offline);
                            }
                        }
                        break;
                    case IEnumerable<LocationDescribed> locations:
                        foreach (var offline in locations.Select(rbm => new RBM_LocationOffLine
                        {
                            Id = rbm.ID,
                            ForeignId = foreignId.GetValueOrDefault(),
                            IsModified = isNewItem,
                            JsonData = JsonExtensions.ToJson(rbm)
                        }))
                        {
                            if (isNewItem)
                                db.Insert(offline);//Allways insert if it´s new Item (there is no chance to modify without download)
                            else
                            {
                                if (db.Update(offline) == 0)//update if exist or insert
                                    db.Insert(offline);
                            }
                        }
                        break;
                    case IEnumerable<OperationalAreaDescribed> operationalAreas:
                        foreach (var offline in operationalAreas.Select(rbm => new RBM_OperationalAreaOffLine
                        {
                            Id = rbm.ID,
                            ForeignId = foreignId.GetValueOrDefault(),
                            IsModified = isNewItem,
                            JsonData = JsonExtensions.ToJson(rbm)
                        }))
                        {
                            if (isNewItem)
                                db.Insert(offline);//Allways insert if it´s new Item (there is no chance to modify without download)
                            else
                            {
                                if (db.Update(offline) == 0)//update if exist or insert
                                    db.Insert(offline);
                            }
                        }
                        break;
                    case IEnumerable<ObjectTypeDescribed> objectTypes:
                        foreach (var offline in objectTypes.Select(rbm => new RBM_ObjectTypeOffLine
                        {
                            Id = rbm.ID,
                            ForeignId = foreignId.GetValueOrDefault(),
                            IsModified = isNewItem,
                            JsonData = JsonExtensions.ToJson(rbm)
                        }))
                        {
                            if (isNewItem)
                                db.Insert(offline);//Allways insert if it´s new Item (there is no chance to modify without download)
                            else
                            {
                                if (db.Update(offline) == 0)//update if exist or insert
                                    db.Insert(offline);
                            }
                        }
                        break;
                    case IEnumerable<HierarchicalStructureDescribed> hierarchicalStructures:
                        foreach (var offline in hierarchicalStructures.Select(rbm => new RBM_HierarchicalStructureOffLine
                        {
                            Id = rbm.ID,
                            ForeignId = foreignId.GetValueOrDefault(),
                            IsModified = isNewItem,
                            JsonData = JsonExtensions.ToJson(rbm)
                        }))
                        {
                            if (isNewItem)
                                db.Insert(offline);//Allways insert if it´s new Item (there is no chance to modify without download)
                            else
                            {
                                if (db.Update(offline) == 0)//update if exist or insert
                                    db.Insert(offline);
                            }
                        }
                        break;
                    case IEnumerable<InstallationLocal> installationLocals:
                        foreach (var offline in installationLocals.Select(rbm => new RBM_InstallationLocalOffLine
                        {
                            Id = rbm.ID,
                            ForeignId = foreignId.GetValueOrDefault(),
                            IsModified = isNewItem,
                            JsonData = JsonExtensions.ToJson(rbm)
                        }))
                        {
                            if (isNewItem)
                                db.Insert(offline);//Allways insert if it´s new Item (there is no chance to modify without download)
                            else
                            {
                                if (db.Update(offline) == 0)//update if exist or insert
                                    db.Insert(offline);
                            }
                        }
                        break;

                    default:
                        // Fallback for collections that match no case. Elements implementing IItem
                        // are stored by ID in the checklist-option table, serialized with
                        // TypeNameHandling.None so no type names are written into the JSON; other
                        // elements are skipped without error.
                        JsonSerializerSettings serializerSettings = new JsonSerializerSettings
                        {
                            TypeNameHandling = TypeNameHandling.None
                        };
                        foreach (IItem item in items.OfType<IItem>())
                        {
                            AUG_ChecklistOptionDetail aug_ChecklistOptionDetail = new AUG_ChecklistOptionDetail
                            {
                                Id = item.ID,
                                JsonData = JsonConvert.SerializeObject(item, serializerSettings)
                            };

                            if (db.ItemExist<AUG_ChecklistOptionDetail>(item.ID))
                                db.Update(aug_ChecklistOptionDetail);
                            else
                                db.Insert(aug_ChecklistOptionDetail);
                        }
                        break;
                }
            });
        }

        /// <summary>
        /// Per-detail version of the matching done inline in the checklist feedback save, with the
        /// same rules. It replaces the matching stored item in currentDbCheckListFeedback and fills
        /// the insert and delete lists from detail's attachments. It only reads from db and writes
        /// no rows.
        /// </summary>
        private void UpdateChecklist(SQLiteConnection db, CheckListFeedback currentDbCheckListFeedback, AUG_ChecklistFeedbackOffLine dbChecklist, CheckListFeedback checklist, RouteFeedbackDetail detail, ICollection<AUG_AttachmentDtoOffLine> attachmentsListInsert, ICollection<AUG_AttachmentDtoOffLine> attachmentsToDelete)
        {
            

            var currentItemDetail = currentDbCheckListFeedback.Items
                                       .FirstOrDefault(f => (detail.ID > 0 && f.ID == detail.ID) ||
                                               (f.RouteFeedbackID == detail.RouteFeedbackID && f.SubjectID == detail.SubjectID && f.InstallationLocalID == detail.InstallationLocalID));
            var indexOfcurrentItemDetail = currentDbCheckListFeedback.Items.IndexOf(currentItemDetail);
            if (indexOfcurrentItemDetail > -1)
            {                
                currentDbCheckListFeedback.Items.Remove(currentItemDetail);
                currentDbCheckListFeedback.Items.Insert(indexOfcurrentItemDetail, detail);
            }                

            // A null Attachments collection on detail would throw here.
            foreach (AttachmentDTO attachmentDto in detail.Attachments)
            {
                AUG_AttachmentDtoOffLine attach = new AUG_AttachmentDtoOffLine
                {
                    IdRouteFeedbackDetail = detail.ID,
                    Path = attachmentDto.Path,
                    Name = attachmentDto.Filename,
                    IsModified = true,
                    ChecklistItemID = detail.SubjectID.GetValueOrDefault(),
                    RouteFeedbackID = detail.RouteFeedbackID,
                    RouteEquipmentID = checklist.SubjectID.GetValueOrDefault()
                };


                // Same lookup as in the save: path or file name, plus the same route feedback,
                // checklist item and equipment.
                AUG_AttachmentDtoOffLine savedAttach = db.Find<AUG_AttachmentDtoOffLine>(a => ((a.Path == attach.Path) || (a.Name == attach.Name)) &&
                    a.RouteFeedbackID == checklist.RouteFeedbackID &&
                    a.ChecklistItemID == detail.SubjectID &&
                    a.RouteEquipmentID == dbChecklist.RouteEquipmentID);

                if (attachmentDto.ID == Guid.Empty)
                {
                    if (savedAttach == null)
                    {
                        attach.Json = ToJson(attachmentDto);//has to be saved with the foreignKey
                        attachmentsListInsert.Add(attach);
                    }
                }
                else
                {
                    if (savedAttach != null)
                    {
                        // Copying the stored path onto the DTO changes the caller's attachment
                        // object itself.
                        attachmentDto.Path = savedAttach.Path;//restore path cause is lost on server
                        attachmentsToDelete.Add(savedAttach);
                    }
                }
            }
        }

        /// <summary>
        /// Checks existence by ID through the ItemExist extension inside a transaction; any failure
        /// yields false.
        /// </summary>
        public Task<bool> ItemExistAsync<T>(int id) where T : class, new()
        {
            return RunInTransactionAsync(db => db.ItemExist<T>(id));
        }

        /// <summary>
        /// Loads one item by ID. A missing row or any failure returns null: the loader reports and
        /// rethrows, then RunInTransactionAsync catches the exception, reports it a second time and
        /// returns default(T).
        /// </summary>
        public async Task<T> GetAsync<T>(int itemId) where T : class, new()
        {
            return await LoadAndDeserializeItem<T>(itemId).IgnoreContext();
        }

        /// <summary>
        /// Finds the storage row by primary key in the table chosen by T's simple name and
        /// deserializes its JSON into T. Find returns null for an absent ID, so reading JsonData
        /// throws, and the catch reports and rethrows that. Types without a case are read from T's
        /// own table with no JSON step.
        /// </summary>
        private Task<T> LoadAndDeserializeItem<T>(int id) where T : class, new()
        {
            return RunInTransactionAsync(db =>
            {
                try
                {
                    // Each case below pairs a domain type name with its storage type and turns
                    // that row's JSON back into T with JsonConvert.
                    switch (typeof(T).Name)
                    {
                        case nameof(CheckListItemOption):
                            var checklistOptionDetailOffLine = db.Find<AUG_ChecklistOptionDetail>(id);
                            return JsonConvert.DeserializeObject<T>(checklistOptionDetailOffLine.JsonData);
                        case nameof(Dimension4ScheduleId):
                            var aug_Dimension4ScheduleDetailOffLine = db.Find<AUG_Dimension4ScheduleDetail>(id);
                            return JsonConvert.DeserializeObject<T>(aug_Dimension4ScheduleDetailOffLine.JsonData);
                        case nameof(Dimension3ScheduleId):
                            var aug_Dimension3ScheduleDetailOffLine = db.Find<AUG_Dimension3ScheduleDetail>(id);
                            return JsonConvert.DeserializeObject<T>(aug_Dimension3ScheduleDetailOffLine.JsonData);
                        case nameof(PlanningDimensionDescription):
                            var aug_DimensionDescription = db.Find<AUG_DimensionDescription>(id);
                            return JsonConvert.DeserializeObject<T>(aug_DimensionDescription.JsonData);
                        case nameof(Dimension2ScheduleId):
                            var aug_Dimension2ScheduleDetailOffLine = db.Find<AUG_Dimension2ScheduleDetail>(id);
                            return JsonConvert.DeserializeObject<T>(aug_Dimension2ScheduleDetailOffLine.JsonData);
                        case nameof(Dimension1ScheduleId):
                            var aug_Dimension1ScheduleDetailOffLine = db.Find<AUG_Dimension1ScheduleDetail>(id);
                            return JsonConvert.DeserializeObject<T>(aug_Dimension1ScheduleDetailOffLine.JsonData);
                        case nameof(Dimension5ScheduleId):
                            var aug_Dimension5ScheduleDetailOffLine = db.Find<AUG_Dimension5ScheduleDetail>(id);
                            return JsonConvert.DeserializeObject<T>(aug_Dimension5ScheduleDetailOffLine.JsonData);
                        case nameof(Route):
                            var offline = db.Find<AUG_RouteOffLine>(id);
                            return JsonConvert.DeserializeObject<T>(offline.JsonData);
                        case nameof(RouteFeedback):
                            var checklist = db.Find<AUG_RouteFeedBackOffLine>(id);
                            return JsonConvert.DeserializeObject<T>(checklist.JsonData);
                        case nameof(FeedbackComment):
                            // Comments are read from the comment table.
                            var feedbackComment = db.Find<AUG_RouteFeedBackCommentOffLine>(id);
                            return JsonConvert.DeserializeObject<T>(feedbackComment.JsonData);
                        case nameof(RouteEquipmentFeedback):
                            var routeEquipmentOffLine = db.Find<AUG_RouteEquipmentFeedbackOffLine>(id);
                            return JsonConvert.DeserializeObject<T>(routeEquipmentOffLine.JsonData);
                        case nameof(CheckListFeedback):
                            // Single checklist feedbacks cannot be loaded by ID. The exception is
                            // caught by the outer runner, so GetAsync<CheckListFeedback> returns
                            // null after the error is reported.
                            throw new NotImplementedException("BUG: A checklist feedback is identifiable only by the it´s equipment id and routefeedback id");
                        case nameof(WorkOrder):
                            var workOrderOffLine = db.Find<AUG_WorkOrderOffLine>(id);
                            return JsonConvert.DeserializeObject<T>(workOrderOffLine.JsonData);
                        case nameof(ScheduleDetail):
                            var scheduleDetailOffLine = db.Find<AUG_ScheduleDetail>(id);
                            return JsonConvert.DeserializeObject<T>(scheduleDetailOffLine.JsonData);
                        case nameof(WorkOrderListItemShutdown):
                            var workOrderShutdownOffLine = db.Find<AUG_ShutdownWorkOrder>(id);
                            return JsonConvert.DeserializeObject<T>(workOrderShutdownOffLine.JsonData);
                        case nameof(ShutdownRouteFeedbackDetail):
                            var ShutdownRouteFeedbackDetailOffLine = db.Find<AUG_ShutdownRouteFeedbackDetail>(id);
                            return JsonConvert.DeserializeObject<T>(ShutdownRouteFeedbackDetailOffLine.JsonData);
                        case nameof(RouteFeedbackEquipmentExecutant):
                            var aug_EquipmentExecutant = db.Find<AUG_EquipmentExecutant>(id);
                            return JsonConvert.DeserializeObject<T>(aug_EquipmentExecutant.JsonData);
                        case nameof(RouteFeedbackEquipment):
                            var aug_RouteFeedbackEquipment = db.Find<AUG_RouteFeedbackEquipment>(id);
                            return JsonConvert.DeserializeObject<T>(aug_RouteFeedbackEquipment.JsonData);
                        case nameof(Dimension1):
                            var Dimension1OffLine = db.Find<AUG_Dimension1>(id);
                            return JsonConvert.DeserializeObject<T>(Dimension1OffLine.JsonData);
                        case nameof(Dimension2):
                            var Dimension2OffLine = db.Find<AUG_Dimension2>(id);
                            return JsonConvert.DeserializeObject<T>(Dimension2OffLine.JsonData);
                        case nameof(Dimension3):
                            var Dimension3OffLine = db.Find<AUG_Dimension3>(id);
                            return JsonConvert.DeserializeObject<T>(Dimension3OffLine.JsonData);
                        case nameof(Dimension4):
                            var Dimension4OffLine = db.Find<AUG_Dimension4>(id);
                            return JsonConvert.DeserializeObject<T>(Dimension4OffLine.JsonData);
                        case nameof(Dimension5):
                            var Dimension5OffLine = db.Find<AUG_Dimension5>(id);
                            return JsonConvert.DeserializeObject<T>(Dimension5OffLine.JsonData);
                        case nameof(RBMNotification):
                            var rbmNotificationOffLine = db.Find<AUG_RBMNotificationOffLine>(id);
                            return JsonConvert.DeserializeObject<T>(rbmNotificationOffLine.JsonData);
                        case nameof(WorkOrderListItem):
                            var workOrderItemOffline = db.Find<AUG_WorkOrderListItemsOffLine>(id);
                            return JsonConvert.DeserializeObject<T>(workOrderItemOffline.JsonData);
                        case nameof(RBMNotificationListItem):
                            var rbmNotificationItemOffline = db.Find<AUG_RBMNotificationsListItemsOffLine>(id);
                            return JsonConvert.DeserializeObject<T>(rbmNotificationItemOffline.JsonData);
                        case nameof(WorkflowTransitionsDTO):
                            var workflowTransitionsDTOOffLine = db.Find<AUG_WorkflowTransitionsOffLine>(id);
                            return JsonConvert.DeserializeObject<T>(workflowTransitionsDTOOffLine.JsonData);
                        case nameof(SymptomDescribed):
                            var rbmsymptomsOffLine = db.Find<RBM_SymptomsOffLine>(id);
                            return JsonConvert.DeserializeObject<T>(rbmsymptomsOffLine.JsonData);
                        case nameof(ConsequenceDescribed):
                            var rbmconsequencesOffLine = db.Find<RBM_ConsequencesOffLine>(id);
                            return JsonConvert.DeserializeObject<T>(rbmconsequencesOffLine.JsonData);
                        case nameof(WorkCenterDescribed):
                            var rbmworkCenterOffLine = db.Find<RBM_WorkCenterOffLine>(id);
                            return JsonConvert.DeserializeObject<T>(rbmworkCenterOffLine.JsonData);
                        case nameof(LocationDescribed):
                            var rbmlocationOffLine = db.Find<RBM_LocationOffLine>(id);
                            return JsonConvert.DeserializeObject<T>(rbmlocationOffLine.JsonData);
                        case nameof(OperationalAreaDescribed):
                            var rbmoperationalAreaOffLine = db.Find<RBM_OperationalAreaOffLine>(id);
                            return JsonConvert.DeserializeObject<T>(rbmoperationalAreaOffLine.JsonData);
                        case nameof(ObjectTypeDescribed):
                            var rbmobjectTypeOffLine = db.Find<RBM_ObjectTypeOffLine>(id);
                            return JsonConvert.DeserializeObject<T>(rbmobjectTypeOffLine.JsonData);
                        case nameof(HierarchicalStructureDescribed):
                            var rbmhierarchicalStructureOffLine = db.Find<RBM_HierarchicalStructureOffLine>(id);
                            return JsonConvert.DeserializeObject<T>(rbmhierarchicalStructureOffLine.JsonData);
                        case nameof(InstallationLocal):
                            var rbminstallationOffLine = db.Find<RBM_InstallationLocalOffLine>(id);
                            return JsonConvert.DeserializeObject<T>(rbminstallationOffLine.JsonData);
                        default:
                            // Unmapped types are read directly as rows of T; Find returns null
                            // when the ID is absent, and that null is passed back.
                            return db.Find<T>(id);
                    }
                }
                catch (Exception ex)
                {
                    ex.Report($"Error loading item for type{typeof(T).Name} with id = {id}");
                    throw;
                }
            });
        }

        /// <summary>
        /// Loads every item of T. Equipment feedbacks come from the shared prefetch task and ignore
        /// foreignId and onlyNewItems. Every other type is read in one transaction that creates its
        /// table first, so an absent table reads as empty. Where a case does not use foreignId or
        /// onlyNewItems, both are ignored and all rows are returned.
        /// </summary>
        private async Task<IList<T>> LoadAndDeserializeItems<T>(int? foreignId = default(int?), bool onlyNewItems = false) where T : class, new()
        {
            // Awaiting the prefetch here, outside any transaction, means this read does not hold a
            // transaction while the prefetch's own transaction waits for the same connection.
            if (typeof(T).Name == nameof(RouteEquipmentFeedback))
                return (IList<T>)await RouteEquipmentFeedbacksCachePrefetchTask.ConfigureAwait(false);

            return await RunInTransactionAsync(db =>
               {
                   // Declared as the non-generic IList so the CheckListFeedback case can add
                   // CheckListFeedback objects without a cast to T; IList.Add checks each
                   // element's type at run time. The default case replaces the list with the query
                   // result.
                   IList list = new List<T>();
                   switch (typeof(T).Name)
                   {
                       // Served from the prefetch cache, not from the equipment table. This type
                       // is answered before the transaction starts, so this case is not reached.
                       case nameof(RouteEquipmentFeedback):
                           return (IList<T>)RouteEquipmentFeedbacksCache;
                       // Routes ignore foreignId and onlyNewItems, and every stored route is
                       // returned.
                       case nameof(Route):
                           db.CreateTable<AUG_RouteOffLine>();
                           var offlines = db.Table<AUG_RouteOffLine>().ToList();
                           foreach (var offline in offlines)
                           {
                               var route = JsonConvert.DeserializeObject<T>(offline.JsonData);
                               list.Add(route);
                           }
                           break;
                       // From checklist options through the five dimension types, each case reads
                       // every row of its storage table and ignores foreignId and onlyNewItems.
                       case nameof(CheckListItemOption):
                           db.CreateTable<AUG_ChecklistOptionDetail>();
                           var checklistOptionDetailOffLines = db.Table<AUG_ChecklistOptionDetail>().ToList();
                           foreach (var checklistOptionDetailOffLine in checklistOptionDetailOffLines)
                           {
                               var opcion = JsonConvert.DeserializeObject<T>(checklistOptionDetailOffLine.JsonData);
                               list.Add(opcion);
                           }
                           break;
                       case nameof(PlanningDimensionDescription):
                           db.CreateTable<AUG_DimensionDescription>();
                           var aug_DimensionDescriptionOffLines = db.Table<AUG_DimensionDescription>().ToList();
                           foreach (var aug_DimensionDescriptionOffLine in aug_DimensionDescriptionOffLines)
                           {
                               var aug_DimensionDescription = JsonConvert.DeserializeObject<T>(aug_DimensionDescriptionOffLine.JsonData);
                               list.Add(aug_DimensionDescription);
                           }
                           break;
                       case nameof(Dimension1ScheduleId):
                           db.CreateTable<AUG_Dimension1ScheduleDetail>();
                           var aug_Dimension1ScheduleDetailOffLines = db.Table<AUG_Dimension1ScheduleDetail>().ToList();
                           foreach (var aug_Dimension1ScheduleDetailOffLine in aug_Dimension1ScheduleDetailOffLines)
                           {
                               var aug_Dimension1ScheduleDetail = JsonConvert.DeserializeObject<T>(aug_Dimension1ScheduleDetailOffLine.JsonData);
                               list.Add(aug_Dimension1ScheduleDetail);
                           }
                           break;
                       case nameof(Dimension2ScheduleId):
                           db.CreateTable<AUG_Dimension2ScheduleDetail>();
                           var aug_Dimension2ScheduleDetailOffLines = db.Table<AUG_Dimension2ScheduleDetail>().ToList();
                           foreach (var aug_Dimension2ScheduleDetailOffLine in aug_Dimension2ScheduleDetailOffLines)
                           {
                               var aug_Dimension2ScheduleDetail = JsonConvert.DeserializeObject<T>(aug_Dimension2ScheduleDetailOffLine.JsonData);
                               list.Add(aug_Dimension2ScheduleDetail);
                           }
                           break;
                       case nameof(Dimension3ScheduleId):
                           db.CreateTable<AUG_Dimension3ScheduleDetail>();
                           var aug_Dimension3ScheduleDetailOffLines = db.Table<AUG_Dimension3ScheduleDetail>().ToList();
                           foreach (var aug_Dimension3ScheduleDetailOffLine in aug_Dimension3ScheduleDetailOffLines)
                           {
                               var aug_Dimension3ScheduleDetail = JsonConvert.DeserializeObject<T>(aug_Dimension3ScheduleDetailOffLine.JsonData);
                               list.Add(aug_Dimension3ScheduleDetail);
                           }
                           break;
                       case nameof(Dimension4ScheduleId):
                           db.CreateTable<AUG_Dimension4ScheduleDetail>();
                           var aug_Dimension4ScheduleDetailOffLines = db.Table<AUG_Dimension4ScheduleDetail>().ToList();
                           foreach (var aug_Dimension4ScheduleDetailOffLine in aug_Dimension4ScheduleDetailOffLines)
                           {
                               var aug_Dimension4ScheduleDetail = JsonConvert.DeserializeObject<T>(aug_Dimension4ScheduleDetailOffLine.JsonData);
                               list.Add(aug_Dimension4ScheduleDetail);
                           }
                           break;
                       case nameof(Dimension5ScheduleId):
                           db.CreateTable<AUG_Dimension5ScheduleDetail>();
                           var aug_Dimension5ScheduleDetailOffLines = db.Table<AUG_Dimension5ScheduleDetail>().ToList();
                           foreach (var aug_Dimension5ScheduleDetailOffLine in aug_Dimension5ScheduleDetailOffLines)
                           {
                               var aug_Dimension5ScheduleDetail = JsonConvert.DeserializeObject<T>(aug_Dimension5ScheduleDetailOffLine.JsonData);
                               list.Add(aug_Dimension5ScheduleDetail);
                           }
                           break;
                       case nameof(ScheduleDetail):
                           db.CreateTable<AUG_ScheduleDetail>();
                           var scheduleDetailOffLines = db.Table<AUG_ScheduleDetail>().ToList();
                           foreach (var scheduleDetailOffLine in scheduleDetailOffLines)
                           {
                               var scheduleDetail = JsonConvert.DeserializeObject<T>(scheduleDetailOffLine.JsonData);
                               list.Add(scheduleDetail);
                           }
                           break;
                       case nameof(WorkOrderListItemShutdown):
                           db.CreateTable<AUG_ShutdownWorkOrder>();
                           var workOrderListItemShutdownOffLines = db.Table<AUG_ShutdownWorkOrder>().ToList();
                           foreach (var workOrderListItemShutdownOffLine in workOrderListItemShutdownOffLines)
                           {
                               var workOrderListItemShutdown = JsonConvert.DeserializeObject<T>(workOrderListItemShutdownOffLine.JsonData);
                               list.Add(workOrderListItemShutdown);
                           }
                           break;
                       case nameof(ShutdownRouteFeedbackDetail):
                           db.CreateTable<AUG_ShutdownRouteFeedbackDetail>();
                           var shutdownRouteFeedbackDetailOffLines = db.Table<AUG_ShutdownRouteFeedbackDetail>().ToList();
                           foreach (var routeFeedbackDetailOffLine in shutdownRouteFeedbackDetailOffLines)
                           {
                               var routeFeedbackDetail = JsonConvert.DeserializeObject<T>(routeFeedbackDetailOffLine.JsonData);
                               list.Add(routeFeedbackDetail);
                           }
                           break;
                       case nameof(RouteFeedbackEquipmentExecutant):
                           db.CreateTable<AUG_EquipmentExecutant>();
                           var aug_EquipmentExecutantLines = db.Table<AUG_EquipmentExecutant>().ToList();
                           foreach (var aug_EquipmentExecutantLine in aug_EquipmentExecutantLines)
                           {
                               var aug_EquipmentExecutant = JsonConvert.DeserializeObject<T>(aug_EquipmentExecutantLine.JsonData);
                               list.Add(aug_EquipmentExecutant);
                           }
                           break;
                       case nameof(RouteFeedbackEquipment):
                           db.CreateTable<AUG_RouteFeedbackEquipment>();
                           var aug_RouteFeedbackEquipmentLines = db.Table<AUG_RouteFeedbackEquipment>().ToList();
                           foreach (var aug_RouteFeedbackEquipmentLine in aug_RouteFeedbackEquipmentLines)
                           {
                               var aug_RouteFeedbackEquipment = JsonConvert.DeserializeObject<T>(aug_RouteFeedbackEquipmentLine.JsonData);
                               list.Add(aug_RouteFeedbackEquipment);
                           }
                           break;
                       case nameof(Dimension1):
                           db.CreateTable<AUG_Dimension1>();
                           var dimension1OffLines = db.Table<AUG_Dimension1>().ToList();
                           foreach (var dimension1OffLine in dimension1OffLines)
                           {
                               var dimension1 = JsonConvert.DeserializeObject<T>(dimension1OffLine.JsonData);
                               list.Add(dimension1);
                           }
                           break;
                       case nameof(Dimension2):
                           db.CreateTable<AUG_Dimension2>();
                           var dimension2OffLines = db.Table<AUG_Dimension2>().ToList();
                           foreach (var dimension2OffLine in dimension2OffLines)
                           {
                               var dimension2 = JsonConvert.DeserializeObject<T>(dimension2OffLine.JsonData);
                               list.Add(dimension2);
                           }
                           break;
                       case nameof(Dimension3):
                           db.CreateTable<AUG_Dimension3>();
                           var dimension3OffLines = db.Table<AUG_Dimension3>().ToList();
                           foreach (var dimension3OffLine in dimension3OffLines)
                           {
                               var dimension3 = JsonConvert.DeserializeObject<T>(dimension3OffLine.JsonData);
                               list.Add(dimension3);
                           }
                           break;
                       case nameof(Dimension4):
                           db.CreateTable<AUG_Dimension4>();
                           var dimension4OffLines = db.Table<AUG_Dimension4>().ToList();
                           foreach (var dimension4OffLine in dimension4OffLines)
                           {
                               var dimension4 = JsonConvert.DeserializeObject<T>(dimension4OffLine.JsonData);
                               list.Add(dimension4);
                           }
                           break;
                       case nameof(Dimension5):
                           db.CreateTable<AUG_Dimension5>();
                           var dimension5OffLines = db.Table<AUG_Dimension5>().ToList();
                           foreach (var dimension5OffLine in dimension5OffLines)
                           {
                               var dimension5 = JsonConvert.DeserializeObject<T>(dimension5OffLine.JsonData);
                               list.Add(dimension5);
                           }
                           break;
                       case nameof(RouteFeedback):
                           db.CreateTable<AUG_RouteFeedBackOffLine>();
                           // With foreignId, only feedbacks whose ForeignId equals it (the owning
                           // route) are read; without it, every row is read.
                           var checklistOffLines =
                               foreignId.HasValue
                               ? db.Table<AUG_RouteFeedBackOffLine>()
                                   .Where(x => x.ForeignId == foreignId).ToList()
                               : db.Table<AUG_RouteFeedBackOffLine>().ToList();
                           foreach (var checklistOffLine in checklistOffLines)
                           {
                               // onlyNewItems keeps only rows saved with IsModified true, filtered
                               // in memory after the query. Example: three rows for route 4
                               // flagged true, false and true give two feedbacks.
                               if (onlyNewItems)
                               {
                                   if (!checklistOffLine.IsModified)
                                       continue;
                               }
                               var checklist = JsonConvert.DeserializeObject<T>(checklistOffLine.JsonData);
                               list.Add(checklist);
                           }
                           break;
                       case nameof(FeedbackComment):
                           db.CreateTable<AUG_RouteFeedBackCommentOffLine>();
                           // For comments, the onlyNewItems filter is part of the SQL predicate
                           // and applies only when foreignId is given. With foreignId 8 and
                           // onlyNewItems true, only modified comments of 8 are read; without
                           // foreignId, every comment row is returned whatever onlyNewItems is.
                           var checklistCommentOffLines =
                               foreignId.HasValue
                               ? db.Table<AUG_RouteFeedBackCommentOffLine>()
                                   .Where(x => x.ForeignId == foreignId && (!onlyNewItems ?  true : x.IsModified)).ToList()
                               : db.Table<AUG_RouteFeedBackCommentOffLine>().ToList();
                           foreach (var checklistComment in checklistCommentOffLines)
                           {
                               var routeFeedBackComment = JsonConvert.DeserializeObject<T>(checklistComment.JsonData);
                               list.Add(routeFeedBackComment);
                           }
                           break;
                       case nameof(CheckListFeedback):
                           db.CreateTable<AUG_ChecklistFeedbackOffLine>();
                           db.CreateTable<AUG_AttachmentDtoOffLine>();
                           db.CreateTable<AUG_RouteFeedbackDetailOffLine>();
                           
                           // Checklist feedbacks are filtered by RouteEquipmentID, not ForeignId,
                           // when foreignId is given. Without onlyNewItems each stored JSON is
                           // returned unchanged; with it, a checklist is returned only when detail
                           // rows exist for it, and then only with its kept items.
                           var checklistOfflines =
                               foreignId.HasValue
                               ? db.Table<AUG_ChecklistFeedbackOffLine>().Where(x => x.RouteEquipmentID == foreignId).ToList()
                               : db.Table<AUG_ChecklistFeedbackOffLine>().ToList();

                           foreach (var dbChecklist in checklistOfflines)
                           {
                               if (!onlyNewItems)
                               {
                                   var checklist = JsonConvert.DeserializeObject<CheckListFeedback>(dbChecklist.JsonData);
                                   list.Add(checklist);
                               }
                               else
                               {
                                   var itemChecklist = new List<RouteFeedbackDetail>();
                                   var routeFeedbackDetailOffLines = db.Table<AUG_RouteFeedbackDetailOffLine>().Where(dbDetail => dbDetail.RouteFeedbackID == dbChecklist.RouteFeedbackID &&
                                                                                                              dbDetail.RouteEquipmentID == dbChecklist.RouteEquipmentID).ToList();

                                   // A checklist with no stored detail rows for its route feedback
                                   // and equipment is left out entirely.
                                   if (routeFeedbackDetailOffLines.Any())
                                   {
                                       var checklist = JsonConvert.DeserializeObject<CheckListFeedback>(dbChecklist.JsonData);

                                       foreach (var detail in checklist.Items)
                                       {
                                           // Items that carry attachments get them rebuilt from
                                           // the attachment rows linked by detail ID, or by route
                                           // feedback, checklist item and equipment; each row's
                                           // JSON is deserialized and given the row's stored Path.
                                           // If no row matches, the item ends up with an empty
                                           // Attachments collection.
                                           if (detail.Attachments.Any())
                                           {
                                               var attachments = db.Table<AUG_AttachmentDtoOffLine>().Where(x =>
                                                                                                            (detail.ID > 0 && x.IdRouteFeedbackDetail == detail.ID) ||
                                                                                                            (x.RouteFeedbackID == checklist.RouteFeedbackID && x.ChecklistItemID == detail.SubjectID && x.RouteEquipmentID == dbChecklist.RouteEquipmentID)).ToList();
                                               detail.Attachments =
                                                   new List<AttachmentDTO>().ToObservableCollection<AttachmentDTO>();
                                               foreach (var attachment in attachments)
                                               {
                                                   var att = JsonConvert.DeserializeObject<AttachmentDTO>(attachment.Json);
                                                   att.Path = attachment.Path;
                                                   detail.Attachments.Add(att);
                                               }
                                           }

                                           // An item is kept when a detail row matches it by
                                           // positive ID or by SubjectID equal to the row's
                                           // ChecklistItemID, when it is dirty, or when it still
                                           // has attachments after the rebuild. Example: a clean
                                           // item with two attachments in its JSON, but no
                                           // attachment rows and no matching detail row, is
                                           // dropped.
                                           if (routeFeedbackDetailOffLines.FirstOrDefault(dbDetail => 
                                            (dbDetail.Id > 0 && detail.ID == dbDetail.Id) || detail.SubjectID == dbDetail.ChecklistItemID) != null || 
                                            detail.IsDirty || detail.Attachments.Any())
                                                itemChecklist.Add(detail);
                                       }
                                       
                                       // The kept items replace the full list, so the returned
                                       // checklist holds only those items.
                                       checklist.Items = itemChecklist;
                                       list.Add(checklist);
                                   }
                               }
                           }
                           break;
                       case nameof(WorkOrder):
                           // Creates the offline work order table that is read next.
                           db.CreateTable<AUG_WorkOrderOffLine>();
                           // Work orders, RBM notifications and both list-item types narrow by
                           // ForeignId when foreignId is given and ignore onlyNewItems.
                           var workOrderOffLines =
                               foreignId.HasValue
                               ? db.Table<AUG_WorkOrderOffLine>()
                                   .Where(x => x.ForeignId == foreignId).ToList()
                               : db.Table<AUG_WorkOrderOffLine>().ToList();
                           foreach (var checklistOffLine in workOrderOffLines)
                           {
                               var checklist = JsonConvert.DeserializeObject<T>(checklistOffLine.JsonData);
                               list.Add(checklist);
                           }
                           break;
                       case nameof(RBMNotification):
                           db.CreateTable<AUG_RBMNotificationOffLine>();
                           var rbmNotificationOffLines =
                               foreignId.HasValue
                               ? db.Table<AUG_RBMNotificationOffLine>()
                                   .Where(x => x.ForeignId == foreignId).ToList()
                               : db.Table<AUG_RBMNotificationOffLine>().ToList();
                           foreach (var rbmNotificationOffLine in rbmNotificationOffLines)
                           {
                               var checklist = JsonConvert.DeserializeObject<T>(rbmNotificationOffLine.JsonData);
                               list.Add(checklist);
                           }
                           break;
                       case nameof(WorkOrderListItem):
                           db.CreateTable<AUG_WorkOrderListItemsOffLine>();
                           var workOrderItemOffLines =
                               foreignId.HasValue
                               ? db.Table<AUG_WorkOrderListItemsOffLine>()
                                   .Where(x => x.ForeignId == foreignId).ToList()
                               : db.Table<AUG_WorkOrderListItemsOffLine>().ToList();
                           foreach (var workOrderItemOffLine in workOrderItemOffLines)
                           {
                               var workOrder = JsonConvert.DeserializeObject<T>(workOrderItemOffLine.JsonData);
                               list.Add(workOrder);
                           }
                           break;
                       case nameof(RBMNotificationListItem):
                           db.CreateTable<AUG_RBMNotificationsListItemsOffLine>();
                           var rbmNotificationItemOffLines =
                               foreignId.HasValue
                               ? db.Table<AUG_RBMNotificationsListItemsOffLine>()
                                   .Where(x => x.ForeignId == foreignId).ToList()
                               : db.Table<AUG_RBMNotificationsListItemsOffLine>().ToList();
                           foreach (var rbmNotificationItemOffLine in rbmNotificationItemOffLines)
                           {
                               var rbmNotification = JsonConvert.DeserializeObject<T>(rbmNotificationItemOffLine.JsonData);
                               list.Add(rbmNotification);
                           }
                           break;
                       case nameof(WorkflowTransitionsDTO):
                           db.CreateTable<AUG_WorkflowTransitionsOffLine>();
                           // Workflow transitions and the RBM reference lists below read every
                           // row; the ForeignId stored with them at save time is not used here.
                           var workflowTransitionsOffLines =db.Table<AUG_WorkflowTransitionsOffLine>().ToList();
                           foreach (var workflowTransitionsOffLine in workflowTransitionsOffLines)
                           {
                               var workflowTransitionsDTO = JsonConvert.DeserializeObject<T>(workflowTransitionsOffLine.JsonData);
                               list.Add(workflowTransitionsDTO);
                           }
                           break;
                       case nameof(SymptomDescribed):
                           db.CreateTable<RBM_SymptomsOffLine>();
                           var symptomsOffLines = db.Table<RBM_SymptomsOffLine>().ToList();
                           foreach (var symptomsOffLine in symptomsOffLines)
                           {
                               var sympton = JsonConvert.DeserializeObject<T>(symptomsOffLine.JsonData);
                               list.Add(sympton);
                           }
                           break;
                       case nameof(ConsequenceDescribed):
                           db.CreateTable<RBM_ConsequencesOffLine>();
                           var consequencesOffLines = db.Table<RBM_ConsequencesOffLine>().ToList();
                           foreach (var consequencesOffLine in consequencesOffLines)
                           {
                               var consequence = JsonConvert.DeserializeObject<T>(consequencesOffLine.JsonData);
                               list.Add(consequence);
                           }
                           break;
                       case nameof(WorkCenterDescribed):
                           db.CreateTable<RBM_WorkCenterOffLine>();
                           var workCenterOffLines = db.Table<RBM_WorkCenterOffLine>().ToList();
                           foreach (var workCenterOffLine in workCenterOffLines)
                           {
                               var workCenter = JsonConvert.DeserializeObject<T>(workCenterOffLine.JsonData);
                               list.Add(workCenter);
                           }
                           break;
                       case nameof(LocationDescribed):
                           db.CreateTable<RBM_LocationOffLine>();
                           var locationOffLines = db.Table<RBM_LocationOffLine>().ToList();
                           foreach (var locationOffLine in locationOffLines)
                           {
                               var location = JsonConvert.DeserializeObject<T>(locationOffLine.JsonData);
                               list.Add(location);
                           }
                           break;
                       case nameof(OperationalAreaDescribed):
                           db.CreateTable<RBM_OperationalAreaOffLine>();
                           var operationalAreaOffLines = db.Table<RBM_OperationalAreaOffLine>().ToList();
                           foreach (var operationalAreaOffLine in operationalAreaOffLines)
                           {
                               var operationalArea = JsonConvert.DeserializeObject<T>(operationalAreaOffLine.JsonData);
                               list.Add(operationalArea);
                           }
                           break;
                       case nameof(ObjectTypeDescribed):
                           db.CreateTable<RBM_ObjectTypeOffLine>();
                           var objectTypeOffLines = db.Table<RBM_ObjectTypeOffLine>().ToList();
                           foreach (var objectTypeOffLine in objectTypeOffLines)
                           {
                               var objectType = JsonConvert.DeserializeObject<T>(objectTypeOffLine.JsonData);
                               list.Add(objectType);
                           }
                           break;
                       case nameof(HierarchicalStructureDescribed):
                           db.CreateTable<RBM_HierarchicalStructureOffLine>();
                           var hierarchicalStructureOffLines = db.Table<RBM_HierarchicalStructureOffLine>().ToList();
                           foreach (var hierarchicalStructureOffLine in hierarchicalStructureOffLines)
                           {
                               var hierarchicalStructure = JsonConvert.DeserializeObject<T>(hierarchicalStructureOffLine.JsonData);
                               list.Add(hierarchicalStructure);
                           }
                           break;
                       case nameof(InstallationLocal):
                           db.CreateTable<RBM_InstallationLocalOffLine>();
                           var installationLocalOffLines = db.Table<RBM_InstallationLocalOffLine>().ToList();
                           foreach (var installationLocalOffLine in installationLocalOffLines)
                           {
                               var installationLocal = JsonConvert.DeserializeObject<T>(installationLocalOffLine.JsonData);
                               list.Add(installationLocal);
                           }
                           break;
                       default:
                           // Unlisted types are read straight from T's own table, which is created
                           // first; the rows themselves are the result, with no JSON step.
                           db.CreateTable<T>();
                           list = (IList)db.Table<T>().ToList();
                           break;
                   }

                   // For the cases that filled the non-generic list, this cast succeeds because
                   // the list was created as a List<T>.
                   return (IList<T>)list;
               });
        }

        /// <summary>
        /// Serializes through the shared ToJson extension; the attachment JSON kept on attachment
        /// rows is produced here.
        /// </summary>
        private string ToJson<T>(T value)
        {
            return value.ToJson();
        }
    }
}
