/*
 * Forms the root of a minutes report, gathering the header, extra info both as an object and as
 * key/value pairs, and the sections.
 */
using System.Collections.Generic;

namespace Quaveno.Service.Shared.Meeting.Report
{
    public class MinutesDataSource
    {
        public Header Header { get; set; }
        public AdditionalInfo AdditionalInfo { get; set; }
        public IEnumerable<KeyValuePair<string, string>> AdditionalInfos { get; set; }
        public Section[] Sections { get; set; }
    }
}
