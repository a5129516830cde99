/*
 * Plain settable record of an integer ID, an alias, a selected tag and a test data string.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Quaveno.Service.Shared.Core.Pumps
{
    public class PARAMETERS
	{
        public Int32 ID { get; set; }

        public String Alias { get; set; }

        public String SelectedTag { get; set; }

        public String TestData { get; set; }
    }
}
