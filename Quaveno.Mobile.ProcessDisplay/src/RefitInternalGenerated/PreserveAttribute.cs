/*
 * Attribute allowed on classes, members, enums, interfaces, structs and delegates. It carries only
 * two public boolean fields and has no logic.
 */
using System;
using System.Diagnostics.CodeAnalysis;
namespace Quaveno.Mobile.ProcessDisplay.RefitInternalGenerated {
    [ExcludeFromCodeCoverage]
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Delegate | AttributeTargets.Enum | AttributeTargets.Event | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Struct)] 
    sealed class PreserveAttribute : System.Attribute {
        public bool AllMembers;
        public bool Conditional;
    }
}
