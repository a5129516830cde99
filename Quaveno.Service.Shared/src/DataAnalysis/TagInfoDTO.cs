/*
 * Plain container for a tag's id, name, description, engineering units, six double limits and data
 * type id.
 */
using System;

namespace Quaveno.Service.Shared.DataAnalysis
{
    public class TagInfoDTO : ICloneable
    {
        public int ID { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string EngUnits { get; set; }
        
        public double LSL { get; set; }

        public double USL { get; set; }
        
        public double LNL { get; set; }
        
        public double UNL { get; set; }
        
        public double LEU { get; set; }
        
        public double UEU { get; set; }
        
        public int IdDataType { get; set; }

        /// <summary>
        /// MemberwiseClone makes a shallow copy; every member is a value type or an immutable
        /// string, so the copy shares nothing that can change.
        /// </summary>
        public object Clone() => MemberwiseClone();
    }
}
