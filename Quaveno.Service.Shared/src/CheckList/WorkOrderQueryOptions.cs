/*
 * Query options for work orders that set MaxResults to 100 on construction and add an optional
 * serialized NotificationID.
 */
using Quaveno.Service.Shared.Common;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class WorkOrderQueryOptions : QueryOptions
    {
        public WorkOrderQueryOptions()
        {
            MaxResults = 100;
        }

        [DataMember]
        public int? NotificationID { get; set; }

        /// <summary>
        /// This hides the base Copy and casts its result to this type.
        /// </summary>
        public new WorkOrderQueryOptions Copy() => (WorkOrderQueryOptions)base.Copy();
    }
}
