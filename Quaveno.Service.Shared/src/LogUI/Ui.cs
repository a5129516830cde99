/*
 * Plain record pairing a module and an app with a count and edit audit fields. It has no
 * serialization attributes.
 */
using Quaveno.Service.Shared.LogUI;
using System;

namespace Quaveno.Service.Shared.LogUI
{
    public class Ui
    {
        public int ID { get; set; }
        public Enums.Module Module { get; set; }
        public Core.Common.Apps.App App { get; set; }
        public int Count { get; set; }
        public int EditedBy { get; set; }
        public DateTime EditedTimestamp { get; set; }
    }
}
