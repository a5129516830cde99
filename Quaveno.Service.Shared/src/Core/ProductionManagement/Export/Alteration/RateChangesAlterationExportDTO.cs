/*
 * Plain export record pairing a rate-of-change Guid with an integer holding time and a float
 * delta.
 */
using System;

namespace Quaveno.Service.Shared.Core.ProductionManagement.Export.Alteration
{
    public class RateChangesAlterationExportDTO
    {
        public Guid RateOfChangeId { get; set; }

        public int HoldingTime { get; set; }

        public float Delta { get; set; }
    }
}
