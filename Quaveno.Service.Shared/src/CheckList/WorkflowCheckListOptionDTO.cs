/*
 * Extends an item with the workflows and detail items linked to that option. Its setters raise
 * property-change notifications through RaisePropertyChanged, using name constants from the
 * companion static class.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.CheckList;
using Quaveno.Service.Shared.Core;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class WorkflowCheckListOptionDTO : Item
    {
        /// <summary>
        /// Both collections have no initializer and stay null until assigned.
        /// </summary>
        private ICollection<WorkflowDTO> _Workflows;
        private ICollection<Item> _OptionsDetails;

        [DataMember]
        public ICollection<WorkflowDTO> Workflows
        {
            get { return _Workflows; }
            set
            {
                if (Equals(_Workflows, value))
                    return;
                _Workflows = value;
                // The constant comes from nameof, so renaming the property updates the
                // notification name at compile time. The other classes here pass string literals
                // instead.
                RaisePropertyChanged(WorkflowCheckListOptionDTOPropertyNames.Workflows);
            }
        }

        [DataMember]
        public ICollection<Item> OptionsDetails
        {
            get { return _OptionsDetails; }
            set
            {
                if (Equals(_OptionsDetails, value))
                    return;
                _OptionsDetails = value;
                RaisePropertyChanged(WorkflowCheckListOptionDTOPropertyNames.OptionsDetails);
            }
        }
    }

    /// <summary>
    /// Property names of <see cref="WorkflowCheckListOptionDTO"/>.
    /// </summary>
    public static class WorkflowCheckListOptionDTOPropertyNames
    {
        /// <summary>
        /// These are compile-time constants, so they can be used wherever a constant expression is
        /// required.
        /// </summary>
        public const string Workflows = nameof(WorkflowCheckListOptionDTO.Workflows);
        public const string OptionsDetails = nameof(WorkflowCheckListOptionDTO.OptionsDetails);
    }
}
