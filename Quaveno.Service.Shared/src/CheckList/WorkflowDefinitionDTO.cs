/*
 * Describes one definition inside a workflow: its own ID, the owning workflow's ID, the checklist
 * option it applies to, and its list of transitions. The class implements IEntity and orders its
 * serialized members explicitly. Each setter notifies only on a real change.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class WorkflowDefinitionDTO : DataValidatingModel, IEntity
    {
        private int _ID;
        /// <summary>
        /// Holds the ID of the owning WorkflowDTO as a plain number. Adding this object to a
        /// WorkflowDTO's WorkflowDefinitions does not set it, so callers assign it themselves.
        /// </summary>
        private int _WorkflowID;
        /// <summary>
        /// Starts null until a checklist option is assigned.
        /// </summary>
        private Item _ChecklistOption;
        /// <summary>
        /// Starts as an empty list, so code can add transitions to a new definition without
        /// creating the list first.
        /// </summary>
        private List<WorkflowTransitionsDTO> _Transitions = new List<WorkflowTransitionsDTO>();

        [DataMember(Order = 1)]
        public int ID
        {
            get { return _ID; }
            set
            {
                if (_ID == value)
                    return;

                _ID = value;
                OnPropertyChanged("ID");
            }
        }

        [DataMember(Order = 2)]
        public int WorkflowID
        {
            get { return _WorkflowID; }
            set
            {
                if (_WorkflowID == value)
                    return;

                _WorkflowID = value;
                OnPropertyChanged("WorkflowID");
            }
        }

        [DataMember(Order = 3)]
        public Item ChecklistOption
        {
            get { return _ChecklistOption; }
            set
            {
                if (Equals(_ChecklistOption, value))
                    return;
                _ChecklistOption = value;
                OnPropertyChanged("ChecklistOption");
            }
        }

        [DataMember(Order = 4)]
        public List<WorkflowTransitionsDTO> Transitions
        {
            get { return _Transitions; }
            set
            {
                // List equality is by reference, so changes made to the current list in place
                // raise no notification.
                if(Equals(_Transitions, value))
                    return;
                _Transitions = value;
                OnPropertyChanged("Transitions");
            }
        }
    }
}
