/*
 * Work order row that carries an ID, a name and a description, plus an optional subject with its
 * name and description.
 */
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.SWP
{
    public class WorkOrderItem : IItem
    {
        /// <summary>
        /// DataMember Order values 1 to 6 fix the member order when serialized.
        /// </summary>
        [DataMember(Order = 1)]
        public int ID { get; set; }

        /// <summary>
        /// The Display attribute takes its label from the Strings resource entry of that name at
        /// runtime.
        /// </summary>
        [DataMember(Order = 2), Display(Name = nameof(Strings.WorkOrder), ResourceType = typeof(Strings))]
        public string Name { get; set; }

        [DataMember(Order = 3), Display(Name = nameof(Strings.Description), ResourceType = typeof(Strings))]
        public string Description { get; set; }

        /// <summary>
        /// Nullable, so a work order without a subject has null here.
        /// </summary>
        [DataMember(Order = 4)]
        public int? SubjectID { get; set; }

        [DataMember(Order = 5), Display(Name = nameof(Strings.InstallationLocal), ResourceType = typeof(Strings))]
        public string SubjectName { get; set; }

        [DataMember(Order = 6), Display(Name = nameof(Strings.InstallationLocalDescription), ResourceType = typeof(Strings))]
        public string SubjectDescription { get; set; }
    }
}
