/*
 * Models the four-stage workflow Requested, Approved, Modified, Tested, plus the acknowledge,
 * archive and advance actions around it. ValueMethods maps a stage to the stage after it and to
 * the action that moves into that stage. Model wraps one stage so that bindings can read Next,
 * CanNext and NextAction as properties. Each of those reads creates a fresh ValueMethods, which
 * holds no state.
 */
using System;
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.ProcessChangeTracking
{
    public class PermanentChangeDetailStatus
    {
        public enum Value
        {
            [Display(Name = "Requested", ResourceType = typeof(Strings))]
            Requested = 0,
            [Display(Name = "Approved", ResourceType = typeof(Strings))]
            Approved = 1,
            [Display(Name = "Modified", ResourceType = typeof(Strings))]
            Modified = 2,
            [Display(Name = "Tested", ResourceType = typeof(Strings))]
            Tested = 3,
        }
        public enum AcknowledgeAction
        {
            [Display(Name = "Acknowledge", ResourceType = typeof(Strings))]
            Acknowledge = 0,
            [Display(Name = "Unacknowledge", ResourceType = typeof(Strings))] 
            Unacknowledge = 1
        }
        public enum ArchiveAction
        {
            [Display(Name = "Archive", ResourceType = typeof(Strings))]
            Archive = 0,
            [Display(Name = "Restore", ResourceType = typeof(Strings))] 
            Restore = 1
        }
        public enum NextAction
        {
            [Display(Name = "Nothing", ResourceType = typeof(Strings))]
            Nothing = 0,
            [Display(Name = "Request", ResourceType = typeof(Strings))] 
            Request = 1,
            [Display(Name = "Approve", ResourceType = typeof(Strings))]
            Approve = 2,
            [Display(Name = "Modify", ResourceType = typeof(Strings))] 
            Modify = 3,
            [Display(Name = "Test", ResourceType = typeof(Strings))]
            Test = 4,
        }
        public class ValueMethods
        {
            /// <summary>
            /// Returns the following stage, so Requested gives Approved. Tested, the last stage,
            /// throws NotImplementedException, and so does any undefined value, so check CanNext
            /// first.
            /// </summary>
            public Value GetNext(Value value)
            {
                switch (value)
                {
                    case Value.Requested: return Value.Approved;
                    case Value.Approved: return Value.Modified;
                    case Value.Modified: return Value.Tested;
                    default: throw new NotImplementedException();
                }
            }
            /// <summary>
            /// True for Requested, Approved and Modified and false for Tested. An undefined value
            /// throws from GetNextAction rather than returning false.
            /// </summary>
            public bool CanNext(Value value)
            {
                return GetNextAction(value) != NextAction.Nothing;
            }
            /// <summary>
            /// Names the action that leads into the next stage, one step ahead of the status, so
            /// Requested maps to Approve. Nothing comes back only for Tested, and Request is never
            /// returned here.
            /// </summary>
            public NextAction GetNextAction(Value value)
            {
                switch (value)
                {
                    case Value.Requested: return NextAction.Approve;
                    case Value.Approved: return NextAction.Modify;
                    case Value.Modified: return NextAction.Test;
                    case Value.Tested: return NextAction.Nothing;
                    default: throw new NotImplementedException("There is no next action for " + value);
                }
            }
        }
        public class Model
        {
            public Model(Value value)
            {
                Value = value;
            }
            public Value Value { get; set; }
            /// <summary>
            /// Throws when Value is Tested, since GetNext has no stage after it.
            /// </summary>
            public Model Next => new Model(new ValueMethods().GetNext(Value));
            public bool CanNext => new ValueMethods().CanNext(Value);
            public NextAction NextAction => new ValueMethods().GetNextAction(Value);
        }
    }
}
