/*
 * A data contract carrying one option detail's id, text and float factor; the Order values fix the
 * serialization order from 1 to 3.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract()]
    public class ChecklistOptionForInspectionHistorical
    {
        [DataMember(Order = 1)]
        public int IdCheckListOptionDetail { get; set; }
        [DataMember(Order = 2)]
        public string CheckListOptionDetail { get; set; }
        [DataMember(Order = 3)]
        public float Factor { get; set; }
    }
}
