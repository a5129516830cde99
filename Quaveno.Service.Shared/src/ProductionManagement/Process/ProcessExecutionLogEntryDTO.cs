/*
 * Data contract for one logged process run of a model: which model (ModelID, ModelName, ModelType,
 * Model text), when it ran, whether it succeeded, and optional MIP gap and timing figures. It
 * mirrors ProcessHistoryLogAddDTO, but adds an integer ID as IEntity<int> and names the model
 * instead of carrying ProcessOutput.
 */
using System;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Core.ProductionManagement.Enums;
using Quaveno.Service.Shared.ProductionManagement.Enums;

namespace Quaveno.Service.Shared.ProductionManagement.Process
{
    [DataContract]
    public class ProcessExecutionLogEntryDTO : IEntity<int>
    {
        #region Properties

        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int ModelID { get; set; }

        [DataMember]
        public string ModelName { get; set; }

        [DataMember]
        public DateTime Timestamp { get; set; }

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

        #endregion
    }
}
