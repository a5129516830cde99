/*
 * Carries one report template as plain auto-properties with no change notification or validation:
 * an enum id, content, name, description, group and image.
 */
using Quaveno.Service.Shared.Reporting.Enums;

namespace Quaveno.Service.Shared.Reporting
{
    public class ReportItemTemplateDTO
    {
        public ReportTemplates Id { get; set; }
        public string TemplateContent { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public TemplateGroup ApplicationIndicator { get; set; }
        public string TemplateImage { get; set; }
    }
}
