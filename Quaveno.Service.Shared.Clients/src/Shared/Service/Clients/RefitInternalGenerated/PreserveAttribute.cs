/*
 * Declares a sealed, internal attribute that is excluded from coverage and allowed once per target
 * on most member kinds. It carries two public boolean fields that default to false.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Quaveno.Shared.Service.Clients.RefitInternalGenerated {
    [ExcludeFromCodeCoverage]
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Delegate | AttributeTargets.Enum | AttributeTargets.Event | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Struct, AllowMultiple = false)]
    sealed class PreserveAttribute : Attribute {
        public bool AllMembers;

        public bool Conditional;
    }

}
