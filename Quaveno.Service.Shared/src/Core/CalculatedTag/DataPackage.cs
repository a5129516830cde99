/*
 * Holds the inputs and results of a calculated tag formula. A DataPackage lists parameters, and
 * each parameter may point to another DataPackage it depends on. The package is ready once every
 * such dependency has both a result value and a quality. RangePackage carries the same formula
 * settings but works on RangeData rows, and each row has its own parameters, result and captured
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Quaveno.Service.Shared.Core.CalculatedTag
{
    public class TagParameter
    {
        public int TagID { get; set; }
        public int ParentID { get; set; }
        public string Name { get; set; }
        public float? HistValue { get; set; }
        public short? HistQuality { get; set; }
        public DateTime? Timestamp { get; set; }
        public DataPackage Dependency { get; set; }
        public int? TrackingReferenceStep { get; set; }
    }

    public class DataPackage
    {
        public int TagID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public float Interval { get; set; }
        public string Initialization { get; set; }
        public string Formula { get; set; }
        public TagParameter[] Parameters { get; set; }
        public float? ResultValue { get; set; }
        public short? ResultQuality { get; set; }
        public DateTime Timestamp { get; set; }
        public IDictionary<string, string> Functions { get; set; }
        public ICollection<string> Errors { get; set; }

        /// <summary>
        /// A parameter without a Dependency yields null, and ?? false turns that into "not
        /// blocking". For example, [no dependency, processed dependency] gives true, and any single
        /// unprocessed dependency gives false. Parameters itself must not be null.
        /// </summary>
        public bool IsReady() => !Parameters.Any(o => !o.Dependency?.IsProcessed() ?? false);

        /// <summary>
        /// Both result fields must be set; a value without a quality still counts as unprocessed.
        /// </summary>
        public bool IsProcessed() => ResultQuality.HasValue && ResultValue.HasValue;
    }

    public class RangePackage
    {
        public int TagID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public float Interval { get; set; }
        public string Initialization { get; set; }
        public string Formula { get; set; }
        public IDictionary<string, string> Functions { get; set; }
        public RangeData[] Data { get; set; }
        public ICollection<string> Errors { get; set; }
    }

    public class RangeData
    {
        public TagParameter[] Parameters { get; set; }
        public float? ResultValue { get; set; }
        public short? ResultQuality { get; set; }
        public DateTime Timestamp { get; set; }
        public Exception Error { get; set; }
    }
}
