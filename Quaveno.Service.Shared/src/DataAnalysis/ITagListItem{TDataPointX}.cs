/*
 * Generic tag list item whose data points pair a comparable x of type TDataPointX with a double y.
 */
using System;
using System.Collections.Generic;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.DataAnalysis
{
    public interface ITagListItem<TDataPointX> : ITagListItemBase where TDataPointX : IComparable
    {
        IEnumerable<Xy<TDataPointX, double>> DataPoints { get; set; }
    }
}
