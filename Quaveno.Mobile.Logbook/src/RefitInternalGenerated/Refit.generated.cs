/*
 * Declares an internal PreserveAttribute, inside the Refit-generated namespace, that may be placed
 * on classes, members, interfaces, enums, delegates and structs. Compiler warnings are switched
 * off for the whole block and restored at its end.
 */
#pragma warning disable
namespace Quaveno.Mobile.Logbook.RefitInternalGenerated
{
    using global::System;
    using global::System.Net.Http;
    using global::Refit;
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.AttributeUsage (global::System.AttributeTargets.Class | global::System.AttributeTargets.Constructor | global::System.AttributeTargets.Delegate | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Event | global::System.AttributeTargets.Field | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Method | global::System.AttributeTargets.Property | global::System.AttributeTargets.Struct)]
    sealed class PreserveAttribute : global::System.Attribute
    {
        /// <summary>
        /// Public fields, so callers can set them as named arguments when applying the attribute.
        /// </summary>
        public bool AllMembers;
        public bool Conditional;
    }
}
#pragma warning restore
