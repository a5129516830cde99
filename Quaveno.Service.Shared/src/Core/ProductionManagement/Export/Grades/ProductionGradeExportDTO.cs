/*
 * Export record for a grade keyed by Guid, with a name, a code and an integer color. It has no
 * DataContract attribute, so Json.NET writes every public property.
 */
using System;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Core.ProductionManagement.Grades;

namespace Quaveno.Service.Shared.Core.ProductionManagement.Export.Grades
{
    public class ProductionGradeExportDTO: IProductionGrade<Guid>, IEntity<Guid>
    {
        public Guid ID { get; set; }
        public String Name { get; set; }
        public string Code { get; set; }
        public int Color { get; set; }
    }
}
