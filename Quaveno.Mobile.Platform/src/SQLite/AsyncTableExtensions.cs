/*
 * Checks and deletes rows in the app's offline SQLite store through sqlite-net, and declares the
 * row classes of that store. ItemExist turns a requested type into a table by its simple type
 * name, then does a primary-key lookup of the id in that table. Types with no case are looked up
 * in their own table. DeleteAll removes rows by one column's value, with the table and column
 * named at run time, so callers must pass the stored column names. Most row classes keep their
 * payload as JSON text in JsonData beside an int key stored in a column named _id.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

using Quaveno.Mobile.Platform.SQLite.ChecklistData;
using Quaveno.Service.Shared.CheckList;
using Quaveno.Service.Shared.MaintenancePlanning;
using Quaveno.Service.Shared.RiskBasedMaintenance;
using WorkOrder = Quaveno.Service.Shared.CheckList.WorkOrder;
using SQLite;

namespace Quaveno.Mobile.Platform.SQLite
{
    /// <summary>
    /// Every method here is stateless and works only on the connection passed in, so calls need no
    /// order between them.
    /// </summary>
    public static class AsyncTableExtensions
    {
        /// <summary>
        /// The predicate becomes a Where clause on the query before the first row is taken. With no
        /// match the result is default(T), which is null for the reference row types in this file.
        /// </summary>
        public static async Task<T> FirstOrDefaultAsync<T>(
            this AsyncTableQuery<T> query, Expression<Func<T, bool>> predicate)
            where T : new()
        {
            return await query.Where(predicate).FirstOrDefaultAsync();
        }
        
        /// <summary>
        /// Maps a domain or DTO type to the offline table that stores it, matched only by the
        /// simple type name, so two types with the same name in different namespaces resolve to the
        /// same table. Renaming a listed type moves it to the fallback below.
        /// </summary>
        public static bool ItemExist<T>(this SQLiteConnection db, object id) where T : class, new()
        {
            // Cases written as string literals instead of nameof still match by name alone;
            // renaming those types breaks the match silently, with no compile error.
            switch (typeof(T).Name)
            {
                // For example, ItemExist<Route>(db, 5) lands here and runs
                // Find<AUG_RouteOffLine>(5), a lookup on that table's _id column, and returns true
                // only if a row with _id 5 exists. If the table was never created in this
                // database, the query fails with an SQLite error instead of returning false.
                case nameof(Route):
                    return InnerItemExist<AUG_RouteOffLine>(db, id);
                case nameof(CheckListItemOption):
                    return InnerItemExist<AUG_ChecklistOptionDetail>(db, id);
                case nameof(ScheduleDetail):
                    return InnerItemExist<AUG_ScheduleDetail>(db, id);
                // A switch on a string compares with ordinary, case-sensitive equality, so only a
                // type named exactly like this text reaches the case. C# rejects duplicate labels,
                // so each name maps to at most one table.
                case "Dimension5ScheduleId":
                    return InnerItemExist<AUG_Dimension5ScheduleDetail>(db, id);
                case "Dimension2ScheduleId":
                    return InnerItemExist<AUG_Dimension2ScheduleDetail>(db, id);
                case "Dimension3ScheduleId":
                    return InnerItemExist<AUG_Dimension3ScheduleDetail>(db, id);
                case "PlanningDimensionDescription":
                    return InnerItemExist<AUG_DimensionDescription>(db, id);
                case "Dimension4ScheduleId":
                    return InnerItemExist<AUG_Dimension4ScheduleDetail>(db, id);
                case "Dimension1ScheduleId":
                    return InnerItemExist<AUG_Dimension1ScheduleDetail>(db, id);
                case nameof(WorkOrderListItemShutdown):
                    return InnerItemExist<AUG_ShutdownWorkOrder>(db, id);
                case "ShutdownRouteFeedbackDetail":
                    return InnerItemExist<AUG_ShutdownRouteFeedbackDetail>(db, id);
                case nameof(RouteFeedbackEquipmentExecutant):
                    return InnerItemExist<AUG_EquipmentExecutant>(db, id);
                case nameof(RouteFeedbackEquipment):
                    return InnerItemExist<AUG_RouteFeedbackEquipment>(db, id);
                case "Dimension1":
                    return InnerItemExist<AUG_Dimension1>(db, id);
                case "Dimension2":
                    return InnerItemExist<AUG_Dimension2>(db, id);
                case "Dimension3":
                    return InnerItemExist<AUG_Dimension3>(db, id);
                case "Dimension4":
                    return InnerItemExist<AUG_Dimension4>(db, id);
                case "Dimension5":
                    return InnerItemExist<AUG_Dimension5>(db, id);
                //Agreggate names:
                case nameof(RouteFeedback):
                    return InnerItemExist<AUG_RouteFeedBackOffLine>(db, id);
                case nameof(FeedbackComment):
                    return InnerItemExist<AUG_RouteFeedBackCommentOffLine>(db, id);
                case nameof(RouteFeedbackDetail):
                    return InnerItemExist<AUG_RouteFeedbackDetailOffLine>(db, id);
                case nameof(RouteEquipmentFeedback):
                    return InnerItemExist<AUG_RouteEquipmentFeedbackOffLine>(db, id);
                case nameof(CheckListFeedback):
                    return InnerItemExist<AUG_ChecklistFeedbackOffLine>(db, id);
                // The alias fixes which WorkOrder nameof refers to at compile time. The run-time
                // match is still on the name alone, so a WorkOrder from any namespace reaches
                // AUG_WorkOrderOffLine.
                case nameof(WorkOrder):
                    return InnerItemExist<AUG_WorkOrderOffLine>(db, id);
                case nameof(RBMNotification):
                    return InnerItemExist<AUG_RBMNotificationOffLine>(db, id);
                case nameof(WorkOrderListItem):
                    return InnerItemExist<AUG_WorkOrderListItemsOffLine>(db, id);
                case nameof(RBMNotificationListItem):
                    return InnerItemExist<AUG_RBMNotificationsListItemsOffLine>(db, id);
                // The id is matched against the auto-increment Id key of
                // AUG_WorkflowTransitionsOffLine, not against its RouteID or ForeignId columns.
                case nameof(WorkflowTransitionsDTO):
                    return InnerItemExist<AUG_WorkflowTransitionsOffLine>(db, id);
                
                // Each RBM table is keyed by its _id. The ForeignId column in those tables is
                // separate and unindexed, and this lookup never consults it.
                case nameof(SymptomDescribed):
                    return InnerItemExist<RBM_SymptomsOffLine>(db, id);
                case nameof(ConsequenceDescribed):
                    return InnerItemExist<RBM_ConsequencesOffLine>(db, id);
                case nameof(LocationDescribed):
                    return InnerItemExist<RBM_LocationOffLine>(db, id);
                case nameof(OperationalAreaDescribed):
                    return InnerItemExist<RBM_OperationalAreaOffLine>(db, id);
                case nameof(ObjectTypeDescribed):
                    return InnerItemExist<RBM_ObjectTypeOffLine>(db, id);
                case nameof(HierarchicalStructureDescribed):
                    return InnerItemExist<RBM_HierarchicalStructureOffLine>(db, id);
                case nameof(InstallationLocal):
                    return InnerItemExist<RBM_InstallationLocalOffLine>(db, id);
            }

            // Any type not listed is looked up in its own table, so T itself must be a mapped
            // SQLite table type with a primary key.
            return InnerItemExist<T>(db, id);
        }

        /// <summary>
        /// Find looks up by the table's primary key, so id must match the key column's type, an int
        /// here for the offline tables. A missing row gives null and so false.
        /// </summary>
        private static bool InnerItemExist<T>(this SQLiteConnection db, object id) where T : new() 
            => db.Find<T>(id) != null;

        /// <summary>
        /// Deletes every row whose column equals value and returns the number of rows removed.
        /// Table and column names cannot be bound as parameters, so they are quoted as identifiers
        /// while the value stays a bound parameter.
        /// </summary>
        public static int DeleteAll(this SQLiteConnection db, string table, string column, object value) 
            => db.Execute($"delete from \"{EscapeIdentifier(table)}\" where \"{EscapeIdentifier(column)}\" = ?", value);

        /// <summary>
        /// Doubling each double quote keeps the name inside the quoted identifier. For example, a"b
        /// becomes "a""b". A null name stays null and becomes an empty identifier.
        /// </summary>
        private static string EscapeIdentifier(string name)
            => name?.Replace("\"", "\"\"");
    }
}

namespace Quaveno.Mobile.Platform.SQLite.ChecklistData
{

    /// <summary>
    /// An attachment row with its own auto-increment key. It is indexed by each parent it may
    /// belong to: detail, checklist item, route feedback and route equipment.
    /// </summary>
    public class AUG_AttachmentDtoOffLine : IModifiableEntity
    {
        /// <summary>
        /// Because of AutoIncrement, sqlite-net leaves this column out of the insert and writes the
        /// new key back to Id afterwards. Any value set before the insert is not used.
        /// </summary>
        [ColumnAttribute("_id"), PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// Each parent key is a plain int. An attachment that is not tied to one kind of parent
        /// therefore keeps 0 in that column rather than null.
        /// </summary>
        [Indexed]
        public int IdRouteFeedbackDetail { get; set; }
        [Indexed]
        public string Name { get; set; }
        public Guid AttachmentID { get; set; }
        [Indexed]
        public int ChecklistItemID { get; set; }
        [Indexed]
        public int RouteFeedbackID { get; set; }
        [Indexed]
        public int RouteEquipmentID { get; set; }
        public string Path { get; set; }
        public string Json { get; set; }
        /// <summary>
        /// The class only stores the two flags. It does not tie one to the other, so any
        /// combination of IsModified and IsSynced can be saved.
        /// </summary>
        public bool IsModified { get; set; }
        public bool IsSynced { get; set; }
    }

    /// <summary>
    /// No _id column mapping here, so this table's key column is named Id, unlike most tables in
    /// this namespace.
    /// </summary>
    public class AUG_ChecklistFeedbackOffLine : IModifiableEntity
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// NotNull on an int column only shapes the schema. The property can never be null, so an
        /// unset value is written as 0.
        /// </summary>
        [NotNull, Indexed]
        public int RouteFeedbackID { get; set; }
        [NotNull, Indexed]
        public int RouteEquipmentID { get; set; }
        [NotNull, Indexed]
        public int RouteID { get; set; }
        /// <summary>
        /// A null JsonData breaks the NotNull rule, so inserting such a row fails instead of
        /// storing an empty payload.
        /// </summary>
        [NotNull]
        public string JsonData { get; set; }
        public bool IsModified { get; set; }
        public string RouteEquipmentTitle { get; set; }
        /// <summary>
        /// nameof yields the class name, which sqlite-net also uses as the table name when no Table
        /// attribute is given, so this constant can name the table for DeleteAll. For example,
        /// DeleteAll(db, TableName, "RouteFeedbackID", 7) removes every row with RouteFeedbackID 7
        /// and returns the count. A null value removes nothing, since = against NULL is never true
        /// in SQL.
        /// </summary>
        public const string TableName = nameof(AUG_ChecklistFeedbackOffLine);
    }

    /// <summary>
    /// Carries both the Akavache SQLite attributes and sqlite-net's, so either connection maps the
    /// key to the _id column.
    /// </summary>
    public class AUG_DimensionDescription : IEntity
    {
        /// <summary>
        /// There is no AutoIncrement here or on any other table keyed by PrimaryKey alone, so the
        /// caller must set Id. Two rows inserted with the default 0 collide on the key.
        /// </summary>
        [Akavache.Sqlite3.Internal.ColumnAttribute("_id")]
        [Akavache.Sqlite3.Internal.PrimaryKeyAttribute]
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [Akavache.Sqlite3.Internal.NotNullAttribute]
        [NotNull]
        public string JsonData { get; set; }
    }

    public class AUG_RBMNotificationOffLine : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        /// <summary>
        /// Indexed, so lookups by ForeignId avoid a full scan.
        /// </summary>
        [NotNull, Indexed]
        public int ForeignId { get; set; }
        [NotNull]
        public string JsonData { get; set; }
        /// <summary>
        /// ProductionPlantID and OperationalAreaID have no index, so a query that filters on them
        /// scans the whole table.
        /// </summary>
        public string ProductionPlantID { get; set; }
        public string OperationalAreaID { get; set; }
        public bool IsModified { get; set; }
        public string Status { get; set; }
    }

    public class AUG_RBMNotificationsListItemsOffLine : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        /// <summary>
        /// Indexed but, unlike ForeignId in AUG_RBMNotificationOffLine, not marked NotNull. As an
        /// int it still always holds a value, 0 when unset.
        /// </summary>
        [Indexed]
        public int ForeignId { get; set; }
        [NotNull]
        public string JsonData { get; set; }
        public bool IsModified { get; set; }
        public string Status { get; set; }
    }

    public class AUG_RouteEquipmentFeedbackOffLine : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        /// <summary>
        /// NotNull but not indexed, so finding rows by ForeignId scans the table.
        /// </summary>
        [NotNull]
        public int ForeignId { get; set; }
        [NotNull]
        public string JsonData { get; set; }
    }

    public class AUG_RouteFeedBackCommentOffLine : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [NotNull, Indexed]
        public int ForeignId { get; set; }
        public bool IsModified { get; set; }
        [NotNull]
        public string JsonData { get; set; }
        /// <summary>
        /// Kept in memory only and never stored, so it is lost when the row is read back.
        /// </summary>
        [Ignore]
        public object Tag { get; set; }
        public string RouteFeedbackComment { get; set; }
        /// <summary>
        /// Nullable ints map to nullable columns. A null here is stored as NULL and reads back as
        /// null, not 0.
        /// </summary>
        public int? ResponseID { get; set; }
        public int? QuestionID { get; set; }
    }

    /// <summary>
    /// The auto-increment _id is the local key. RouteFeedbackDetailID is a separate value and
    /// neither unique nor indexed.
    /// </summary>
    public class AUG_RouteFeedbackDetailOffLine : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public int RouteFeedbackDetailID { get; set; }
        [Indexed]
        public int ChecklistItemID { get; set; }
        [Indexed]
        public int RouteFeedbackID { get; set; }
        [Indexed]
        public int RouteEquipmentID { get; set; }
        /// <summary>
        /// This column is named Json and lacks NotNull, unlike JsonData in most other tables, so a
        /// row may be saved with no payload.
        /// </summary>
        public string Json { get; set; }
    }

    /// <summary>
    /// Implements IModifiableEntity, as the attachment and checklist feedback tables do. The other
    /// classes here that carry IsModified implement IEntity instead.
    /// </summary>
    public class AUG_RouteFeedBackOffLine : IModifiableEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [NotNull, Indexed]
        public int ForeignId { get; set; }
        public bool IsModified { get; set; }
        [NotNull]
        public string JsonData { get; set; }
        public string File { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// This table stores its key as _id, so a DeleteAll by key must pass "_id", not "Id".
        /// </summary>
        public const string TableName = nameof(AUG_RouteFeedBackOffLine);
    }

    public class AUG_RouteOffLine : IEntity
    {
        /// <summary>
        /// The key is supplied, not generated. ItemExist&lt;Route&gt; therefore finds a row only
        /// when it was saved under that same Id.
        /// </summary>
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [NotNull]
        public string JsonData { get; set; }
        public string File { get; set; }
        public string ObjectkeyForAttachments { get; set; }
        public string ProductionPlant { get; set; }
        public string Sector { get; set; }
    }

    /// <summary>
    /// AUG_Dimension1 to AUG_Dimension5 share one shape but are separate tables. ItemExist reaches
    /// each one through the plain names Dimension1 to Dimension5.
    /// </summary>
    public class AUG_Dimension1 : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [NotNull]
        public string JsonData { get; set; }
    }

    public class AUG_Dimension2 : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [NotNull]
        public string JsonData { get; set; }
    }

    public class AUG_Dimension3 : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [NotNull]
        public string JsonData { get; set; }
    }

    public class AUG_Dimension4 : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [NotNull]
        public string JsonData { get; set; }
    }

    public class AUG_Dimension5 : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [NotNull]
        public string JsonData { get; set; }
    }

    /// <summary>
    /// AUG_ScheduleDimension1 to AUG_ScheduleDimension5 have no case in ItemExist. ItemExist on one
    /// of them falls back to a lookup in that type's own table.
    /// </summary>
    public class AUG_ScheduleDimension1 : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [NotNull]
        public string JsonData { get; set; }
    }

    public class AUG_ScheduleDimension2 : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [NotNull]
        public string JsonData { get; set; }
    }

    public class AUG_ScheduleDimension3 : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [NotNull]
        public string JsonData { get; set; }
    }

    public class AUG_ScheduleDimension4 : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [NotNull]
        public string JsonData { get; set; }
    }

    public class AUG_ScheduleDimension5 : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [NotNull]
        public string JsonData { get; set; }
    }

    /// <summary>
    /// ItemExist reaches this table through the name WorkOrderListItemShutdown.
    /// </summary>
    public class AUG_ShutdownWorkOrder : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [NotNull]
        public string JsonData { get; set; }
    }

    public class AUG_ScheduleDetail : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [NotNull]
        public string JsonData { get; set; }
    }

    public class AUG_ShutdownRouteFeedbackDetail : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [NotNull]
        public string JsonData { get; set; }
    }

    public class AUG_EquipmentExecutant : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [NotNull]
        public string JsonData { get; set; }
    }

    public class AUG_RouteFeedbackEquipment : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [NotNull]
        public string JsonData { get; set; }
    }

    /// <summary>
    /// ItemExist reaches this table through the name Dimension1ScheduleId. The other four
    /// schedule-detail tables follow the same pattern with their own numbers.
    /// </summary>
    public class AUG_Dimension1ScheduleDetail : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [NotNull]
        public string JsonData { get; set; }
    }

    /// <summary>
    /// ItemExist reaches this table through the name CheckListItemOption.
    /// </summary>
    public class AUG_ChecklistOptionDetail : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [NotNull]
        public string JsonData { get; set; }
    }

    public class AUG_Dimension2ScheduleDetail : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [NotNull]
        public string JsonData { get; set; }
    }

    public class AUG_Dimension3ScheduleDetail : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [NotNull]
        public string JsonData { get; set; }
    }

    public class AUG_Dimension4ScheduleDetail : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [NotNull]
        public string JsonData { get; set; }
    }

    public class AUG_Dimension5ScheduleDetail : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [NotNull]
        public string JsonData { get; set; }
    }

    /// <summary>
    /// No _id column mapping here, so this table's key column is named Id.
    /// </summary>
    public class AUG_WorkflowTransitionsOffLine : IEntity
    {
        /// <summary>
        /// The auto-increment key column is named Id. RouteID is the indexed lookup column here,
        /// while ForeignId has no index.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        [NotNull, Indexed]
        public int RouteID { get; set; }
        [NotNull]
        public string JsonData { get; set; }
        public int ForeignId { get; set; }
        public bool IsModified { get; set; }
    }

    public class AUG_WorkOrderListItemsOffLine : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        /// <summary>
        /// Indexed but without NotNull. As an int it is 0 when unset.
        /// </summary>
        [Indexed]
        public int ForeignId { get; set; }
        /// <summary>
        /// Indexing the full JSON text grows the index as large as the data itself.
        /// </summary>
        [NotNull, Indexed]
        public string JsonData { get; set; }
        public bool IsModified { get; set; }
        public string Status { get; set; }
    }

    public class AUG_WorkOrderOffLine : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        /// <summary>
        /// ForeignId is indexed and NotNull. RouteID, UserID and the ID strings below have no
        /// index, so filtering by them scans the table.
        /// </summary>
        [NotNull, Indexed]
        public int ForeignId { get; set; }
        [NotNull]
        public string JsonData { get; set; }
        public string ProductionPlantID { get; set; }
        public string SectorID { get; set; }
        public string AreaID { get; set; }
        public string DisciplineID { get; set; }
        /// <summary>
        /// Nullable, so a work order row can be stored with no user.
        /// </summary>
        public int? UserID { get; set; }
        public int RouteID { get; set; }
        public bool IsModified { get; set; }
        public string Status { get; set; }
    }

    /// <summary>
    /// The RBM tables share one shape: a supplied _id key, a JSON payload, and an unindexed
    /// ForeignId beside an IsModified flag.
    /// </summary>
    public class RBM_ConsequencesOffLine : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [NotNull]
        public string JsonData { get; set; }
        public int ForeignId { get; set; }
        public bool IsModified { get; set; }
    }

    public class RBM_HierarchicalStructureOffLine : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [NotNull]
        public string JsonData { get; set; }
        public int ForeignId { get; set; }
        public bool IsModified { get; set; }
    }

    /// <summary>
    /// This table is not in the ItemExist map, so ItemExist for this type falls back to looking it
    /// up directly.
    /// </summary>
    public class RBM_InstallationLocalInfoOffLine : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        /// <summary>
        /// This row has no JsonData column. It holds only AdditionalInfo, which may be null.
        /// </summary>
        public string AdditionalInfo { get; set; }
    }

    public class RBM_InstallationLocalOffLine : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [NotNull]
        public string JsonData { get; set; }
        public int ForeignId { get; set; }
        public bool IsModified { get; set; }
    }

    public class RBM_LocationOffLine : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [NotNull]
        public string JsonData { get; set; }
        public int ForeignId { get; set; }
        public bool IsModified { get; set; }
    }

    public class RBM_ObjectTypeOffLine : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [NotNull]
        public string JsonData { get; set; }
        public int ForeignId { get; set; }
        public bool IsModified { get; set; }
    }

    public class RBM_OperationalAreaOffLine : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [NotNull]
        public string JsonData { get; set; }
        public int ForeignId { get; set; }
        public bool IsModified { get; set; }
    }

    public class RBM_SymptomsOffLine : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [NotNull]
        public string JsonData { get; set; }
        public int ForeignId { get; set; }
        public bool IsModified { get; set; }
    }

    /// <summary>
    /// RBM_WorkCenterOffLine has no ItemExist case, so ItemExist finds it only through the fallback
    /// on its own type.
    /// </summary>
    public class RBM_WorkCenterOffLine : IEntity
    {
        [ColumnAttribute("_id"), PrimaryKey]
        public int Id { get; set; }
        [NotNull]
        public string JsonData { get; set; }
        public int ForeignId { get; set; }
        public bool IsModified { get; set; }
    }
}
