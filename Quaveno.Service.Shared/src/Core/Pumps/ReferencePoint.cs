/*
 * Plain settable record of a reference point's integer ID, name and description.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Quaveno.Service.Shared.Core.Pumps
{
    public class ReferencePoint
    {
        public Int32 ID { get; set; }

        public String Name { get; set; }

        public String Description { get; set; }
    }
}
