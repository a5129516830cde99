/*
 * Pairs a mass-insert template type with the tag rows to insert, as a plain settable container.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    [SuppressMessage("ReSharper", "ClassNeverInstantiated.Global")]
    public class CpaMassInsertConfiguration
    {
        public CpaMassInsertTemplateType TemplateType { get; set; }
        /// <summary>
        /// Stays null until a caller assigns it.
        /// </summary>
        public IEnumerable<CpaMassInsertTag> CpaMassInsertTags { get; set; }
    }
}
