/*
 * Pairs a set of CPA tag records with one mass-update configuration. The constructor just stores
 * both references, and either can be replaced later through its setter.
 */
using System.Collections.Generic;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    public class CompositeToMassUpdate
    {
        public CompositeToMassUpdate(IEnumerable<CPATagInfoDTO> cpaTags, MassUpdateConfigurations massUpdateConfigurations)
        {
            CpaTags = cpaTags;
            MassUpdateConfigurations = massUpdateConfigurations;
        }

        public IEnumerable<CPATagInfoDTO> CpaTags { get; set; }
        public MassUpdateConfigurations MassUpdateConfigurations { get; set; }
    }
}
