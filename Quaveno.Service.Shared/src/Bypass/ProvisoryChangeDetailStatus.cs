/*
 * Defines the status workflow of a provisory change detail: six states run from an execution
 * request through execution to removal, and further enums name the forward, backward, acknowledge
 * and archive actions a user can take. ValueMethods holds the transition rules: GetNext and
 * GetNextAction move forward, GetPrevious steps back by declaration order, and CanNext and
 * CanPrevious are derived from whether an action exists. Model wraps one Value and recomputes all
 * of these on every property read.
 */
namespace Quaveno.Service.Shared.Bypass
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using GalraTec;

    /// <summary>
    /// Defines the <see cref="ProvisoryChangeDetailStatus" />
    /// </summary>
    public class ProvisoryChangeDetailStatus
    {
        /// <summary>
        /// Defines the <see cref="Value" />
        /// </summary>
        public enum Value
        {
            /// <summary>
            /// Each Display name is a key looked up on the Strings resource type for localized
            /// text; declaration order also matters, since GetPrevious walks the members in that
            /// order (values 0 to 5).
            /// </summary>
            [Display(Name = nameof(Strings.Execution_Requested), ResourceType = typeof(Strings))]
            Execution_Requested,

            [Display(Name = nameof(Strings.Execution_Approved), ResourceType = typeof(Strings))]
            Execution_Approved,

            [Display(Name = nameof(Strings.Executed), ResourceType = typeof(Strings))]
            Executed,

            [Display(Name = nameof(Strings.Removal_Requested), ResourceType = typeof(Strings))]
            Removal_Requested,

            [Display(Name = nameof(Strings.Removal_Approved), ResourceType = typeof(Strings))]
            Removal_Approved,

            [Display(Name = nameof(Strings.Removed), ResourceType = typeof(Strings))]
            Removed,
        }

        /// <summary>
        /// GetNextAction returns one of these for each Value, and Nothing means there is no step
        /// forward.
        /// </summary>
        public enum NextAction
        {
            [Display(Name = nameof(Strings.Nothing), ResourceType = typeof(Strings))]
            Nothing,

            [Display(Name = nameof(Strings.Request_Execution), ResourceType = typeof(Strings))]
            Request_Execution,

            [Display(Name = nameof(Strings.Approve_Execution), ResourceType = typeof(Strings))]
            Approve_Execution,

            [Display(Name = nameof(Strings.Execute), ResourceType = typeof(Strings))]
            Execute,

            [Display(Name = nameof(Strings.Request_Removal), ResourceType = typeof(Strings))]
            Request_Removal,

            [Display(Name = nameof(Strings.Approve_Removal), ResourceType = typeof(Strings))]
            Approve_Removal,

            [Display(Name = nameof(Strings.Remove), ResourceType = typeof(Strings))]
            Remove
        }

        /// <summary>
        /// Only Execution_Approved and Removal_Approved map to a backward action; every other state
        /// maps to Nothing.
        /// </summary>
        public enum PreviousAction
        {
            [Display(Name = nameof(Strings.Nothing), ResourceType = typeof(Strings))]
            Nothing,

            [Display(Name = nameof(Strings.Disapprove_Execution), ResourceType = typeof(Strings))]
            Disapprove_Execution,

            [Display(Name = nameof(Strings.Disapprove_Removal), ResourceType = typeof(Strings))]
            Disapprove_Removal
        }

        /// <summary>
        /// Paired toggle actions for acknowledging and archiving, each with a localized display
        /// name.
        /// </summary>
        public enum AcknowledgeAction
        {
            [Display(Name = nameof(Strings.Acknowledge), ResourceType = typeof(Strings))]
            Acknowledge,

            [Display(Name = nameof(Strings.Unacknowledge), ResourceType = typeof(Strings))]
            Unacknowledge,
        }

        public enum ArchiveAction
        {
            [Display(Name = nameof(Strings.Archive), ResourceType = typeof(Strings))]
            Archive,

            [Display(Name = nameof(Strings.Restore), ResourceType = typeof(Strings))]
            Restore,
        }

        /// <summary>
        /// Holds no state beyond one Value: the setter is private, and Next and Previous return new
        /// Model instances instead of changing this one.
        /// </summary>
        public class Model
        {
            public Model(Value value)
            {
                this.Value = value;
            }

            public Value Value { get; private set; }

            /// <summary>
            /// GetNext is static and is called on the type; the other properties create a new
            /// ValueMethods instance on each read.
            /// </summary>
            public Model Next => new Model(ProvisoryChangeDetailStatus.ValueMethods.GetNext(this.Value));

            /// <summary>
            /// Example: a Model for Removal_Approved gives a Previous of Removal_Requested, while
            /// one for Execution_Requested stays Execution_Requested because GetPrevious falls back
            /// to the enum default.
            /// </summary>
            public Model Previous => new Model(new ProvisoryChangeDetailStatus.ValueMethods().GetPrevious(this.Value));

            public bool CanNext => new ProvisoryChangeDetailStatus.ValueMethods().CanNext(this.Value);

            public bool CanPrevious => new ProvisoryChangeDetailStatus.ValueMethods().CanPrevious(this.Value);

            public NextAction NextAction => new ProvisoryChangeDetailStatus.ValueMethods().GetNextAction(this.Value);

            public PreviousAction PreviousAction => new ProvisoryChangeDetailStatus.ValueMethods().GetPreviousAction(this.Value);
        }

        /// <summary>
        /// Transition rules keyed on Value; each switch throws NotImplementedException for a value
        /// outside the six declared members, such as an integer cast to Value.
        /// </summary>
        public class ValueMethods
        {
            /// <summary>
            /// Method tha returns the next <see cref="Value"/> or 
            /// throws a <see cref="NotImplementedException"/> if current <see cref="Value"/> hasn't a next value
            /// </summary>
            /// <param name="value"></param>
            /// <returns></returns>
            public static Value GetNext(Value value)
            {
                // Forward chain: Execution_Requested, Execution_Approved, Executed,
                // Removal_Requested, Removal_Approved, Removed, after which Removed wraps back to
                // Execution_Requested.
                switch (value)
                {
                    case Value.Execution_Requested:
                        return Value.Execution_Approved;
                    case Value.Execution_Approved:
                        return Value.Executed;
                    case Value.Executed:
                        return Value.Removal_Requested;
                    case Value.Removal_Requested:
                        return Value.Removal_Approved;
                    case Value.Removal_Approved:
                        return Value.Removed;
                    case Value.Removed:
                        return Value.Execution_Requested;
                    default:
                        throw new NotImplementedException();
                }
            }

            public Value GetPrevious(Value value)
            {
                // Enum.GetValues lists members in ascending value order, which here is declaration
                // order. Reversing the list, skipping up to the given value and then one more
                // yields the member declared just before it: for Executed, the reversed list is
                // skipped up to and past Executed, leaving Execution_Approved. For the first
                // member, or for an undeclared value, nothing remains, and FirstOrDefault returns
                // default(Value), which is Execution_Requested.
                return Enum.GetValues(typeof(Value))
                    .Cast<Value>()
                    .Reverse()
                    .SkipWhile(o => o != value)
                    .Skip(1)
                    .FirstOrDefault();
            }

            /// <summary>
            /// Checks if current value has a next step
            /// </summary>
            /// <param name="value"></param>
            /// <returns></returns>
            public bool CanNext(Value value)
            {
                // False only for Removed, the one state whose next action is Nothing; undeclared
                // values throw through GetNextAction.
                return this.GetNextAction(value) != NextAction.Nothing;
            }

            /// <summary>
            /// Checks if current value has a previous step
            /// </summary>
            /// <param name="value"></param>
            /// <returns></returns>
            public bool CanPrevious(Value value)
            {
                // True only for Execution_Approved and Removal_Approved.
                return this.GetPreviousAction(value) != PreviousAction.Nothing;
            }

            /// <summary>
            /// For the first five states, this names the action behind the step GetNext takes from
            /// the same value; for example, Execution_Approved gives Execute, which leads to
            /// Executed.
            /// </summary>
            public NextAction GetNextAction(Value value)
            {
                switch (value)
                {
                    case Value.Execution_Requested:
                        return NextAction.Approve_Execution;
                    case Value.Execution_Approved:
                        return NextAction.Execute;
                    case Value.Executed:
                        return NextAction.Request_Removal;
                    case Value.Removal_Requested:
                        return NextAction.Approve_Removal;
                    case Value.Removal_Approved:
                        return NextAction.Remove;
                    case Value.Removed:
                        return NextAction.Nothing;
                    default:
                        throw new NotImplementedException("There is no next action for " + value.ToString());
                }
            }

            /// <summary>
            /// Only the two approved states can be disapproved, and Previous on either lands on the
            /// matching requested state.
            /// </summary>
            public PreviousAction GetPreviousAction(Value value)
            {
                switch (value)
                {
                    case Value.Execution_Requested:
                        return PreviousAction.Nothing;
                    case Value.Execution_Approved:
                        return PreviousAction.Disapprove_Execution;
                    case Value.Executed:
                        return PreviousAction.Nothing;
                    case Value.Removal_Requested:
                        return PreviousAction.Nothing;
                    case Value.Removal_Approved:
                        return PreviousAction.Disapprove_Removal;
                    case Value.Removed:
                        return PreviousAction.Nothing;
                    default:
                        throw new NotImplementedException("There is no previous action for " + value.ToString());
                }
            }
        }
    }
}
