/*
 * Provides a lazy walk over a tree of RiskSummaryItem nodes, plus a flat SummaryItem record of
 * risk figures keyed by installation local id. Descendants keeps an explicit stack instead of
 * recursing, so deep trees do not grow the call stack, and yields the root first followed by every
 * node below it. SummaryItem has no behaviour: it pairs float factors with ObjectTypeMode values
 * and adds four enable flags and descriptive text.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Quaveno.Service.Shared.RiskBasedMaintenance.RiskSummary
{
    public static class RiskSummaryItemExtentions
    {
        /// <summary>
        /// Deferred, so nothing runs until enumeration. Children are pushed in list order and
        /// popped in reverse, so for a root with Items A and B the order is root, B, B's subtree,
        /// then A and its subtree.
        /// </summary>
        public static IEnumerable<RiskSummaryItem> Descendants(this RiskSummaryItem root)
        {
            // Seeding the stack with the root means a null root is yielded once before the next
            // step throws on reading its Items.
            var nodes = new Stack<RiskSummaryItem>(new[] { root });
            while (nodes.Any())
            {
                RiskSummaryItem node = nodes.Pop();
                yield return node;
                // Runs only when the caller asks for the next element, so edits to this node's
                // Items made while it was current shape the walk; null Items throws, a node
                // reachable twice is visited twice, and a cycle never ends.
                foreach (var n in node.Items) nodes.Push(n);
            }
        }
    }
    /// <summary>
    /// Fields are independent: nothing links a factor's value to its mode or enable flag.
    /// </summary>
    public class SummaryItem
    {
        public int InstallationLocalID { get; set; }
        public string InstallationLocal { get; set; }
        /// <summary>
        /// Description
        /// </summary>
        public string Description { get; set; }
        public int PreventiveMaxRisk { get; set; }
        public string Criticality { get; set; }
        public string InstallationLocalStatus { get; set; }
        public string ObjectType { get; set; }
        /// <summary>
        /// Object Type Factor
        /// </summary>
        public float ObjectTypeFactor { get; set; }

        /// <summary>
        /// Process Tag Factor
        /// </summary>
        public float ProcessFactor { get; set; }
        /// <summary>
        /// OnLinePredictive Factor
        /// </summary>
        public float OnLinePredictiveFactor { get; set; }
        public float PreventiveFactor { get; set; }
        public float NotificationFactor { get; set; }
        public float WorkOrderFactor { get; set; }
        public float InspectionFactor { get; set; }
        public float AuxiliaryFactor { get; set; }
        public float MotorFactor { get; set; }
        public float DigitalAssetFactor { get; set; }
        public float SensorFactor { get; set; }
        public ObjectTypeMode FactorMode { get; set; }
        public ObjectTypeMode ProcessFactorMode { get; set; }
        public ObjectTypeMode OnLinePredictiveFactorMode { get; set; }
        public ObjectTypeMode PreventiveFactorMode { get; set; }
        public ObjectTypeMode NotificationFactorMode { get; set; }
        public ObjectTypeMode WorkOrderFactorMode { get; set; }
        public ObjectTypeMode InspectionFactorMode { get; set; }
        public ObjectTypeMode AuxiliaryFactorMode { get; set; }
        public ObjectTypeMode MotorFactorMode { get; set; }
        public ObjectTypeMode DigitalAssetFactorMode { get; set; }
        public ObjectTypeMode SensorFactorMode { get; set; }
        /// <summary>
        /// Location
        /// </summary>
        public string Location { get; set; }
        /// <summary>
        /// Operational Area
        /// </summary>
        public string OperationalArea { get; set; }
        /// <summary>
        /// Catalog
        /// </summary>
        public string Catalog { get; set; }
        /// <summary>
        /// Category
        /// </summary>
        public string Category { get; set; }
        /// <summary>
        /// Is process to risk enabled
        /// </summary>
        public bool EnableProcessToRisk { get; set; }
        /// <summary>
        /// Is preventive to risk enabled
        /// </summary>
        public bool EnablePreventiveToRisk { get; set; }
        /// <summary>
        /// Is notification to risk enabled
        /// </summary>
        public bool EnableNotificationToRisk { get; set; }
        /// <summary>
        /// Is Work Order to risk enabled
        /// </summary>
        public bool EnableWorkOrderToRisk { get; set; }
        /// <summary>
        /// Nullable unlike InstallationLocalID, so a record can carry no superior id.
        /// </summary>
        public int? SuperiorInstallationLocalID { get; set; }
    }
}
