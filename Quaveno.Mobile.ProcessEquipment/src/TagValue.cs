/*
 * Pairs a tag id with one reading, built from each hub push that carries parallel id and value
 * arrays.
 */
using System;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using Quaveno.Mobile.Forms.Core.MVVM;
using Quaveno.Service.Shared.Common;
using Quaveno.Shared.Core;
using LineSeries=OxyPlot.Series.LineSeries;

namespace Quaveno.Mobile.ProcessEquipment
{
    public struct TagValue
    {
        public Int32  ID    { get; set; }
        public Double Value { get; set; }
    }
}
