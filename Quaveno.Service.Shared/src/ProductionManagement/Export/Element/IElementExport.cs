/*
 * Declares the export shape of a production element by combining element, trend, tag, ordering and
 * naming contracts, and adds tag info and a group Guid. A separate small contract carries an id
 * and the Guid list of alterations, and the element export extends it.
 */
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Service.Shared.ProductionManagement.Element;
using Quaveno.Service.Shared.Trend.Interfaces;
using System;
using System.Collections.Generic;

namespace Quaveno.Service.Shared.ProductionManagement.Export.Element
{
    public interface IElementExport : IAlterationContainerExport, IProductionTrendElement, IElement, ITagReference, IOrderable, IName, ITrendElement
    {
        SimpleTagInfo Tag { get; set; }
        Guid GroupID { get; set; }
    }

    public interface IAlterationContainerExport
    {
        Guid ID { get; set; }

        IList<Guid> Alterations { get; set; }
    }
}
