/*
 * Data contract for adding one process history entry. It holds the run timestamp, output text,
 * success flag, optional MIP gap and elapsed times, and the model type and text. ModelExportDTO
 * carries these in ProcessHistoryLogs.
 */
using System;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Core.ProductionManagement.Enums;
using Quaveno.Service.Shared.ProductionManagement.Enums;

namespace Quaveno.Service.Shared.ProductionManagement.Process
{
    [DataContract]
    public class ProcessHistoryLogAddDTO
    {
        #region Properties

        [DataMember]
        public DateTime ProcessTimestamp { get; set; }

        [DataMember]
        public string ProcessOutput { get; set; }

        [DataMember]
        public bool Successful { get; set; }

        [DataMember]
        public float? MIPGapPercent { get; set; }

        [DataMember]
        public float? ProcessorElapsedTime { get; set; }

        [DataMember]
        public float? TotalElapsedTime { get; set; }

        [DataMember]
        public ModelType ModelType { get; set; }

        [DataMember]
        public string Model { get; set; }

        /// <summary>
        /// Kept out of serialization, so it exists only on the in-memory object.
        /// </summary>
        [IgnoreDataMember]
        public bool IsSaved { get; set; }
        #endregion
    }
}
