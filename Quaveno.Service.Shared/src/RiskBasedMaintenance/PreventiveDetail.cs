/*
 * Plain serializable record of one preventive measurement keyed by its installation local, with no
 * change notification or validation. The explicit DataMember Order values 1 to 15 fix the order in
 * which members are written, starting with InstallationLocal. Reordering or renumbering them
 * changes the serialized layout that readers of this contract expect.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    [DataContract]
    public class PreventiveDetail
    {
        #region InstallationLocal

        /// <summary>
        /// Order 1 puts the key first; a new member needs its own Order value so the positions of
        /// the existing members stay the same.
        /// </summary>
        [DataMember(Order = 1)]
        public string InstallationLocal { get; set; }

        #endregion

        #region Measurement

        [DataMember(Order = 2)]
        public string Measurement { get; set; }

        #endregion

        #region MeasurementPoint

        [DataMember(Order = 3)]
        public string MeasurementPoint { get; set; }

        #endregion

        #region MeasurementItem

        [DataMember(Order = 4)]
        public string MeasurementItem { get; set; }

        #endregion

        #region MeasurementDescription

        [DataMember(Order = 5)]
        public string MeasurementDescription { get; set; }

        #endregion

        #region PreventiveDiagnostic

        [DataMember(Order = 6)]
        public string PreventiveDiagnostic { get; set; }

        #endregion

        #region PreventiveCondition

        [DataMember(Order = 7)]
        public string PreventiveCondition { get; set; }

        #endregion

        #region ReadByName

        [DataMember(Order = 8)]
        public string ReadByName { get; set; }

        #endregion

        #region ReversalCode

        [DataMember(Order = 9)]
        public string ReversalCode { get; set; }

        #endregion

        #region CreatedTimestamp

        /// <summary>
        /// Both timestamps are nullable, so a record can be serialized with neither one set.
        /// </summary>
        [DataMember(Order = 10)]
        public DateTime? CreatedTimestamp { get; set; }

        #endregion

        #region UpdatedTimestamp

        [DataMember(Order = 11)]
        public DateTime? UpdatedTimestamp { get; set; }

        #endregion

        #region Notification

        [DataMember(Order = 12)]
        public string Notification { get; set; }

        #endregion

        #region PreventiveTechnique

        [DataMember(Order = 13)]
        public string PreventiveTechnique { get; set; }

        #endregion

        #region RiskPercentage

        /// <summary>
        /// Raw percentages only; unlike Preventive, this type derives no Risk or Priority text from
        /// them.
        /// </summary>
        [DataMember(Order = 14)]
        public double RiskPercentage { get; set; }

        #endregion

        #region PriorityPercentage

        [DataMember(Order = 15)]
        public double PriorityPercentage { get; set; }

        #endregion
    }
}
