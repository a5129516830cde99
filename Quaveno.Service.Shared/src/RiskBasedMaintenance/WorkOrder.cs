/*
 * Holds one work order as a change-notifying model for display, and builds a flat list of such
 * orders from orders grouped by installation location. Each settable property keeps a private
 * backing field. When a new value differs from the stored one, the setter stores it and passes the
 * property's own name to the inherited OnPropertyChanged. Computed properties (Name,
 * InstallationLocalAndDescription, Risk, InitialRisk) have no field, so the setters of the values
 * they read also pass the computed name. ToWorkOrders fills new instances through these same
 * setters, so OnPropertyChanged is called during construction for each value that differs from its
 * default.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Extensions;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using IDescribedItem = Quaveno.Service.Shared.Common.IDescribedItem;
using Resources = GalraTec;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    /// <summary>
    /// The Display attributes take their captions from Resources.Strings, using Name as the
    /// resource key, and GroupName sorts fields into the WorkOrders and InstallationLocal groups.
    /// Members marked AutoGenerateField = false are kept out of automatically generated fields.
    /// </summary>
    public class WorkOrder : DataValidatingModel, IEntity<int>, IDescribedItem
    {
        /// <summary>
        /// ToWorkOrders never assigns ID, so every order it builds has ID 0 until the value is set
        /// afterwards.
        /// </summary>
        private int id;

        [Display(AutoGenerateField = false)]
        public int ID
        {
            get => id;
            set
            {
                // The early return means repeating the stored value calls nothing. Every setter in
                // this class uses the same compare-then-store-then-notify pattern, and a new
                // setter should follow it.
                if (id == value)
                {
                    return;
                }

                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// ToWorkOrders does not fill Count either, so orders built there keep 0.
        /// </summary>
        private int count;

        [Display(ResourceType = typeof(Resources.Strings), Name = "Count")]
        public int Count
        {
            get => count;
            set
            {
                if (count == value)
                {
                    return;
                }

                count = value;
                OnPropertyChanged(nameof(Count));
            }
        }

        /// <summary>
        /// Unlike the other timestamps this one is not nullable, so an unset value is
        /// default(DateTime), which is DateTime.MinValue, and never null.
        /// </summary>
        private System.DateTime createdTimestamp;

        [Display(ResourceType = typeof(Resources.Strings), Name = "CreatedTimestamp")]
        public System.DateTime CreatedTimestamp
        {
            get => createdTimestamp;
            set
            {
                // DateTime.Equals compares ticks only, so two values with equal ticks but a
                // different Kind count as unchanged and raise nothing.
                if (System.DateTime.Equals(createdTimestamp, value))
                {
                    return;
                }

                createdTimestamp = value;
                OnPropertyChanged(nameof(CreatedTimestamp));
            }
        }

        private System.DateTime? updatedTimestamp;

        [Display(ResourceType = typeof(Resources.Strings), Name = "UpdatedTimestamp")]
        public System.DateTime? UpdatedTimestamp
        {
            get => updatedTimestamp;
            set
            {
                // Nullable.Equals treats two nulls as equal and null against any value as
                // different. Clearing a set timestamp therefore notifies, while clearing one that
                // is already null does not.
                if (System.Nullable.Equals(updatedTimestamp, value))
                {
                    return;
                }

                updatedTimestamp = value;
                OnPropertyChanged(nameof(UpdatedTimestamp));
            }
        }

        /// <summary>
        /// ToWorkOrders copies start and finish from the source order as they are, and this setter
        /// puts no ordering rule between them.
        /// </summary>
        private System.DateTime? startTimestamp;

        [Display(ResourceType = typeof(Resources.Strings), Name = "StartTimestamp")]
        public System.DateTime? StartTimestamp
        {
            get => startTimestamp;
            set
            {
                if (System.Nullable.Equals(startTimestamp, value))
                {
                    return;
                }

                startTimestamp = value;
                OnPropertyChanged(nameof(StartTimestamp));
            }
        }

        private System.DateTime? finishTimestamp;

        [Display(ResourceType = typeof(Resources.Strings), Name = "FinishTimestamp")]
        public System.DateTime? FinishTimestamp
        {
            get => finishTimestamp;
            set
            {
                if (System.Nullable.Equals(finishTimestamp, value))
                {
                    return;
                }

                finishTimestamp = value;
                OnPropertyChanged(nameof(FinishTimestamp));
            }
        }

        private string workOrderNumber;

        [Display(ResourceType = typeof(Resources.Strings), Name = "WorkOrder", GroupName = "WorkOrders")]
        public string WorkOrderNumber
        {
            get => workOrderNumber;
            set
            {
                // The comparison is ordinal, so it is case-sensitive and culture-independent:
                // "wo1" replacing "WO1" counts as a change. Null replacing null is skipped, but ""
                // replacing null is a change. The other string setters compare the same way.
                if (string.Equals(workOrderNumber, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                workOrderNumber = value;
                // Name has no field of its own and returns WorkOrderNumber, so a new number is
                // also reported under Name, before WorkOrderNumber itself.
                OnPropertyChanged(nameof(Name));
                OnPropertyChanged(nameof(WorkOrderNumber));
            }
        }

        private string description;

        [Display(ResourceType = typeof(Resources.Strings), Name = "Description", GroupName = "WorkOrders")]
        public string Description
        {
            get => description;
            set
            {
                if (string.Equals(description, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        private string workOrderType;

        [Display(ResourceType = typeof(Resources.Strings), Name = "WorkOrderType", GroupName = "WorkOrders")]
        public string WorkOrderType
        {
            get => workOrderType;
            set
            {
                if (string.Equals(workOrderType, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                workOrderType = value;
                OnPropertyChanged(nameof(WorkOrderType));
            }
        }

        private string workOrderStatus;

        [Display(ResourceType = typeof(Resources.Strings), Name = "WorkOrderStatus", GroupName = "WorkOrders")]
        public string WorkOrderStatus
        {
            get => workOrderStatus;
            set
            {
                if (string.Equals(workOrderStatus, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                workOrderStatus = value;
                OnPropertyChanged(nameof(WorkOrderStatus));
            }
        }

        private string workOrderUserStatus;

        [Display(ResourceType = typeof(Resources.Strings), Name = "WorkOrderUserStatus", GroupName = "WorkOrders")]
        public string WorkOrderUserStatus
        {
            get => workOrderUserStatus;
            set
            {
                if (string.Equals(workOrderUserStatus, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                workOrderUserStatus = value;
                OnPropertyChanged(nameof(WorkOrderUserStatus));
            }
        }

        private string planningGroup;

        [Display(ResourceType = typeof(Resources.Strings), Name = "PlanningGroup", GroupName = "WorkOrders")]
        public string PlanningGroup
        {
            get => planningGroup;
            set
            {
                if (string.Equals(planningGroup, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                planningGroup = value;
                OnPropertyChanged(nameof(PlanningGroup));
            }
        }

        private string workCenter;

        [Display(ResourceType = typeof(Resources.Strings), Name = "WorkCenter", GroupName = "WorkOrders")]
        public string WorkCenter
        {
            get => workCenter;
            set
            {
                if (string.Equals(workCenter, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                workCenter = value;
                OnPropertyChanged(nameof(WorkCenter));
            }
        }

        private string executionCondition;

        [Display(ResourceType = typeof(Resources.Strings), Name = "ExecutionCondition", GroupName = "WorkOrders")]
        public string ExecutionCondition
        {
            get => executionCondition;
            set
            {
                if (string.Equals(executionCondition, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                executionCondition = value;
                OnPropertyChanged(nameof(ExecutionCondition));
            }
        }

        private string notification;

        [Display(ResourceType = typeof(Resources.Strings), Name = "Notification", GroupName = "WorkOrders")]
        public string Notification
        {
            get => notification;
            set
            {
                if (string.Equals(notification, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                notification = value;
                OnPropertyChanged(nameof(Notification));
            }
        }

        private string priority;

        [Display(ResourceType = typeof(Resources.Strings), Name = "Priority", GroupName = "WorkOrders")]
        public string Priority
        {
            get => priority;
            set
            {
                if (string.Equals(priority, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                priority = value;
                OnPropertyChanged(nameof(Priority));
            }
        }

        /// <summary>
        /// ToWorkOrders seeds this with the source Priority. From then on it is a separate field,
        /// so a later change to Priority leaves FinalPriority as it was.
        /// </summary>
        private string finalPriority;

        [Display(ResourceType = typeof(Resources.Strings), Name = "FinalPriority", GroupName = "WorkOrders")]
        public string FinalPriority
        {
            get => finalPriority;
            set
            {
                if (string.Equals(finalPriority, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                finalPriority = value;
                OnPropertyChanged(nameof(FinalPriority));
            }
        }

        private string installationLocal;

        [Display(ResourceType = typeof(Resources.Strings), Name = "InstallationLocal", GroupName = "InstallationLocal")]
        public string InstallationLocal
        {
            get => installationLocal;
            set
            {
                if (string.Equals(installationLocal, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                installationLocal = value;
                // InstallationLocalAndDescription is computed from this value and the description,
                // so both of their setters report it as changed.
                OnPropertyChanged(nameof(InstallationLocalAndDescription));
                OnPropertyChanged(nameof(InstallationLocal));
            }
        }

        private string installationLocalDescription;

        [Display(ResourceType = typeof(Resources.Strings), Name = "InstallationLocalDescription", GroupName = "InstallationLocal")]
        public string InstallationLocalDescription
        {
            get => installationLocalDescription;
            set
            {
                if (string.Equals(installationLocalDescription, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                installationLocalDescription = value;
                OnPropertyChanged(nameof(InstallationLocalAndDescription));
                OnPropertyChanged(nameof(InstallationLocalDescription));
            }
        }

        /// <summary>
        /// Formats the location followed by its description in parentheses, recomputed on every
        /// read: "A12" and "Pump" give "A12 (Pump)". A null part interpolates as empty text, so a
        /// missing description gives "A12 ()".
        /// </summary>
        [Display(ResourceType = typeof(Resources.Strings), Name = "InstallationLocalAndDescription", GroupName = "InstallationLocal")]
        public string InstallationLocalAndDescription => $"{InstallationLocal} ({InstallationLocalDescription})";

        private string workOrderRevision;

        /// <summary>
        /// Planrevision
        /// </summary>
        [Display(ResourceType = typeof(Resources.Strings), Name = "WorkOrderRevision", GroupName = "WorkOrders")]
        public string WorkOrderRevision
        {
            get => workOrderRevision;
            set
            {
                if (string.Equals(workOrderRevision, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                workOrderRevision = value;
                OnPropertyChanged(nameof(WorkOrderRevision));
            }
        }

        private string workOrderGartetix;

        [Display(ResourceType = typeof(Resources.Strings), Name = "WorkOrderGartetix", GroupName = "WorkOrders")]
        public string WorkOrderGartetix
        {
            get => workOrderGartetix;
            set
            {
                if (string.Equals(workOrderGartetix, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                workOrderGartetix = value;
                OnPropertyChanged(nameof(WorkOrderGartetix));
            }
        }

        private string superiorWorkOrder;

        [Display(ResourceType = typeof(Resources.Strings), Name = "SuperiorWorkOrder", GroupName = "WorkOrders")]
        public string SuperiorWorkOrder
        {
            get => superiorWorkOrder;
            set
            {
                if (string.Equals(superiorWorkOrder, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                superiorWorkOrder = value;
                OnPropertyChanged(nameof(SuperiorWorkOrder));
            }
        }

        /// <summary>
        /// ToWorkOrders fills ObjectType, Location, OperationalArea, Catalog and Category with
        /// joined "code - description" text, so these hold display strings rather than bare codes.
        /// Criticality is the only location field here copied without joining.
        /// </summary>
        private string objectType;

        [Display(ResourceType = typeof(Resources.Strings), Name = "ObjectType", GroupName = "InstallationLocal")]
        public string ObjectType
        {
            get => objectType;
            set
            {
                if (string.Equals(objectType, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                objectType = value;
                OnPropertyChanged(nameof(ObjectType));
            }
        }

        private string location;

        [Display(ResourceType = typeof(Resources.Strings), Name = "Location", GroupName = "InstallationLocal")]
        public string Location
        {
            get => location;
            set
            {
                if (string.Equals(location, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                location = value;
                OnPropertyChanged(nameof(Location));
            }
        }

        private string operationalArea;

        [Display(ResourceType = typeof(Resources.Strings), Name = "OperationalArea", GroupName = "InstallationLocal")]
        public string OperationalArea
        {
            get => operationalArea;
            set
            {
                if (string.Equals(operationalArea, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                operationalArea = value;
                OnPropertyChanged(nameof(OperationalArea));
            }
        }

        private string criticality;

        [Display(ResourceType = typeof(Resources.Strings), Name = "Criticality", GroupName = "InstallationLocal")]
        public string Criticality
        {
            get => criticality;
            set
            {
                if (string.Equals(criticality, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                criticality = value;
                OnPropertyChanged(nameof(Criticality));
            }
        }

        private string catalog;

        [Display(ResourceType = typeof(Resources.Strings), Name = "Catalog", GroupName = "InstallationLocal")]
        public string Catalog
        {
            get => catalog;
            set
            {
                if (string.Equals(catalog, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                catalog = value;
                OnPropertyChanged(nameof(Catalog));
            }
        }

        private string category;

        [Display(ResourceType = typeof(Resources.Strings), Name = "Category", GroupName = "InstallationLocal")]
        public string Category
        {
            get => category;
            set
            {
                if (string.Equals(category, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                category = value;
                OnPropertyChanged(nameof(Category));
            }
        }

        /// <summary>
        /// Risk is recomputed from RiskPercentage through ToNumericRisk on every read and is never
        /// stored. That is why the RiskPercentage setter reports Risk as well; InitialRisk depends
        /// on InitialRiskPercentage in the same way.
        /// </summary>
        [Display(ResourceType = typeof(Resources.Strings), Name = "Risk", GroupName = "WorkOrders")]
        public NumericRisk Risk => RiskPercentage.ToNumericRisk();

        [Display(ResourceType = typeof(Resources.Strings), Name = "InitialRisk", GroupName = "WorkOrders")]
        public NumericRisk InitialRisk => InitialRiskPercentage.ToNumericRisk();

        private double riskPercentage;

        /// <summary>
        /// AutoGenerateField = false keeps the raw percentage out of generated fields; the derived
        /// Risk is the shown value.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public double RiskPercentage
        {
            get => riskPercentage;
            set
            {
                // This is an exact double comparison. Because NaN never equals itself, assigning
                // NaN over NaN still stores it and notifies both names.
                if (riskPercentage == value)
                {
                    return;
                }

                riskPercentage = value;
                // The derived name is reported before the raw percentage, matching the order used
                // by the other setters that feed computed properties.
                OnPropertyChanged(nameof(Risk));
                OnPropertyChanged(nameof(RiskPercentage));
            }
        }

        private double initialRiskPercentage;

        [Display(AutoGenerateField = false)]
        public double InitialRiskPercentage
        {
            get => initialRiskPercentage;
            set
            {
                if (initialRiskPercentage == value)
                {
                    return;
                }

                initialRiskPercentage = value;
                OnPropertyChanged(nameof(InitialRisk));
                OnPropertyChanged(nameof(InitialRiskPercentage));
            }
        }

        private int numberOfExecutants;

        /// <summary>
        /// NumberOfExecutants and NumberOfHours carry no Display attribute and are not filled by
        /// ToWorkOrders, so orders built there start at 0 for both.
        /// </summary>
        public int NumberOfExecutants
        {
            get => numberOfExecutants;
            set
            {
                if (numberOfExecutants == value)
                {
                    return;
                }

                numberOfExecutants = value;
                OnPropertyChanged(nameof(NumberOfExecutants));
            }
        }

        /// <summary>
        /// Hours are kept as float, and the setter's exact comparison treats 1.5 after 1.5 as
        /// unchanged.
        /// </summary>
        private float numberOfHours;

        public float NumberOfHours
        {
            get => numberOfHours;
            set
            {
                if (numberOfHours == value)
                {
                    return;
                }

                numberOfHours = value;
                OnPropertyChanged(nameof(NumberOfHours));
            }
        }

        /// <summary>
        /// Name reads through to WorkOrderNumber, which is why the WorkOrderNumber setter also
        /// passes nameof(Name).
        /// </summary>
        public string Name
        {
            get => WorkOrderNumber;
            set
            {
                // The comparison is against the current WorkOrderNumber, so assigning the same
                // text as the number returns without a call.
                if (string.Equals(Name, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// Flattens the groups in input order and creates one new WorkOrder for each entry of each
        /// group's WorkOrders, so a group with three entries yields three orders sharing its
        /// location data. Location codes and descriptions are joined as "code - description":
        /// Catalog "C7" with CatalogDescription "Valves" becomes "C7 - Valves", and a null code
        /// gives " - Valves". An empty list yields an empty list. A null list, or a group whose
        /// WorkOrders is null, makes the LINQ call throw ArgumentNullException.
        /// </summary>
        public static IList<WorkOrder> ToWorkOrders(IList<WorkOrdersByInstallationLocal> workOrdersByInstallationLocals)
         => workOrdersByInstallationLocals.SelectMany(installationLocal => installationLocal.WorkOrders.Select(wo => new WorkOrder
         {
             InstallationLocal = installationLocal.InstallationLocal,
             InstallationLocalDescription = installationLocal.InstallationLocalDescription,
             Catalog = $"{installationLocal.Catalog} - {installationLocal.CatalogDescription}",
             Category = $"{installationLocal.Category} - {installationLocal.CategoryDescription}",
             ObjectType = $"{installationLocal.ObjectType} - {installationLocal.ObjectTypeDescription}",
             Location = $"{installationLocal.Location} - {installationLocal.LocationDescription}",
             OperationalArea = $"{installationLocal.OperationalArea} - {installationLocal.OperationalAreaDescription}",
             Criticality = installationLocal.Criticality,
             // Data from 'WorkOrderDetail'
             CreatedTimestamp = wo.CreatedTimestamp,
             UpdatedTimestamp = wo.UpdatedTimestamp,
             StartTimestamp = wo.StartTimestamp,
             FinishTimestamp = wo.FinishTimestamp,
             WorkOrderNumber = wo.WorkOrderNumber,
             Description = wo.Description,
             WorkOrderType = wo.WorkOrderType,
             WorkOrderStatus = wo.WorkOrderStatus,
             WorkOrderUserStatus = wo.WorkOrderUserStatus,
             PlanningGroup = wo.PlanningGroup,
             WorkCenter = wo.WorkCenter,
             ExecutionCondition = wo.ExecutionCondition,
             Notification = wo.Notification,
             Priority = wo.Priority,
             FinalPriority = wo.Priority, // Later calculated
             WorkOrderRevision = wo.WorkOrderRevision,
             WorkOrderGartetix = wo.WorkOrderGartetix,
             SuperiorWorkOrder = wo.SuperiorWorkOrder,
             RiskPercentage = wo.RiskPercentage,
             InitialRiskPercentage = wo.InitialRiskPercentage
         })).ToList();
    }
}
