/*
 * Represents one preventive measurement row joined with the installation local it belongs to, for
 * serialization and display. ToPreventives builds these rows from grouped input: for each group it
 * creates one Preventive per contained item and copies the group-level fields onto every row.
 * InstallationLocalAndDescription, Risk and Priority are read-only, computed on each read from
 * stored values, and carry no DataMember, so they are not serialized and are recomputed wherever
 * the object is read. The other properties are plain auto-properties with no change notification
 * or validation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Ralronix.Domain.Common.Extensions;
using Quaveno.Service.Shared.Extensions;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    [DataContract]
    public class Preventive
    {
        #region Measurement

        [DataMember]
        public string Measurement { get; set; }

        #endregion

        #region MeasurementPoint

        [DataMember]
        public string MeasurementPoint { get; set; }

        #endregion

        #region MeasurementItem

        [DataMember]
        public string MeasurementItem { get; set; }

        #endregion

        #region MeasurementDescription

        [DataMember]
        public string MeasurementDescription { get; set; }

        #endregion

        #region InstallationLocal

        [DataMember]
        public string InstallationLocal { get; set; }

        #endregion
        
        #region InstallationLocalDescription

        [DataMember]
        public string InstallationLocalDescription { get; set; }

        #endregion

        #region InstallationLocalAndDescription

        /// <summary>
        /// Formats as "local (description)": "P-100" and "Pump" give "P-100 (Pump)", and a null
        /// description yields "P-100 ()". It is not serialized.
        /// </summary>
        public string InstallationLocalAndDescription => $"{InstallationLocal} ({InstallationLocalDescription})";

        #endregion

        #region ObjectType

        [DataMember]
        public string ObjectType { get; set; }

        #endregion

        #region Location

        [DataMember]
        public string Location { get; set; }

        #endregion

        #region OperationalArea

        [DataMember]
        public string OperationalArea { get; set; }

        #endregion

        #region Criticality

        [DataMember]
        public string Criticality { get; set; }

        #endregion

        #region Catalog

        [DataMember]
        public string Catalog { get; set; }

        #endregion

        #region Category

        [DataMember]
        public string Category { get; set; }

        #endregion

        #region PreventiveDiagnostic

        [DataMember]
        public string PreventiveDiagnostic { get; set; }

        #endregion

        #region PreventiveCondition

        [DataMember]
        public string PreventiveCondition { get; set; }

        #endregion

        #region ReadByName

        [DataMember]
        public string ReadByName { get; set; }

        #endregion

        #region ReversalCode

        [DataMember]
        public string ReversalCode { get; set; }

        #endregion

        #region CreatedTimestamp

        [DataMember]
        public DateTime? CreatedTimestamp { get; set; }

        #endregion

        #region UpdatedTimestamp

        [DataMember]
        public DateTime? UpdatedTimestamp { get; set; }

        #endregion

        #region Notification

        [DataMember]
        public string Notification { get; set; }

        #endregion

        #region Count

        /// <summary>
        /// Defaults to 1 for each new instance, including every row built by ToPreventives, which
        /// does not set it.
        /// </summary>
        [DataMember]
        public int Count { get; set; } = 1;

        #endregion

        #region PreventiveTechnique

        [DataMember]
        public string PreventiveTechnique { get; set; }

        #endregion

        #region RiskPercentage

        [DataMember]
        public double RiskPercentage { get; set; }

        #endregion

        #region Risk

        /// <summary>
        /// Computed on each read by passing RiskPercentage through ToNumericRisk and taking
        /// GetDescription of the result. Changing RiskPercentage changes this text with no further
        /// step, and the text itself is not serialized.
        /// </summary>
        public string Risk => RiskPercentage.ToNumericRisk().GetDescription();

        #endregion

        #region PriorityPercentage

        [DataMember]
        public double PriorityPercentage { get; set; }

        #endregion

        #region Priority

        /// <summary>
        /// Built the same way as Risk but from PriorityPercentage; only the percentage is
        /// serialized.
        /// </summary>
        public string Priority => PriorityPercentage.ToNumericRisk().GetDescription();

        #endregion

        /// <summary>
        /// Flattens the grouped input in order: groups in list order, and within each group its
        /// Preventives in their own order. Groups holding 2 and 3 items give a list of 5 rows, and
        /// an empty list gives an empty result. A null list, or a group whose Preventives is null,
        /// makes the LINQ calls throw ArgumentNullException.
        /// </summary>
        public static IList<Preventive> ToPreventives(IList<PreventivesByInstallationLocal> preventivesByInstallationLocals)
        {
            // Catalog, Category, ObjectType, Location and OperationalArea are combined as "code -
            // description", so "C1" and "Motors" become "C1 - Motors", and a null part becomes
            // empty text. Criticality, the local and its description are copied unchanged. ToList
            // runs the whole query at once, so later changes to the input list do not alter the
            // result.
            return preventivesByInstallationLocals
                .SelectMany(installationLocal => installationLocal.Preventives
                    .Select(preventives => new Preventive
                    {
                        InstallationLocal = installationLocal.InstallationLocal,
                        InstallationLocalDescription = installationLocal.InstallationLocalDescription,
                        Catalog = $"{installationLocal.Catalog} - {installationLocal.CatalogDescription}",
                        Category = $"{installationLocal.Category} - {installationLocal.CategoryDescription}",
                        ObjectType = $"{installationLocal.ObjectType} - {installationLocal.ObjectTypeDescription}",
                        Location = $"{installationLocal.Location} - {installationLocal.LocationDescription}",
                        OperationalArea = $"{installationLocal.OperationalArea} - {installationLocal.OperationalAreaDescription}",
                        Criticality = installationLocal.Criticality,
                        Measurement = preventives.Measurement,
                        MeasurementPoint = preventives.MeasurementPoint,
                        MeasurementItem = preventives.MeasurementItem,
                        MeasurementDescription = preventives.MeasurementDescription,
                        PreventiveTechnique = preventives.PreventiveTechnique,
                        PreventiveCondition = preventives.PreventiveCondition,
                        PreventiveDiagnostic = preventives.PreventiveDiagnostic,
                        ReadByName = preventives.ReadByName,
                        ReversalCode = preventives.ReversalCode,
                        Notification = preventives.Notification,
                        CreatedTimestamp = preventives.CreatedTimestamp,
                        UpdatedTimestamp = preventives.UpdatedTimestamp,
                        RiskPercentage = preventives.RiskPercentage,
                        PriorityPercentage = preventives.PriorityPercentage
                    }))
                .ToList();
        }
    }
}
