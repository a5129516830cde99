/*
 * Declares an internal attribute, excluded from code coverage, that can mark types, constructors,
 * methods, properties, fields, events, interfaces and delegates; its two boolean flags are plain
 * fields with no logic here.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Quaveno.Mobile.ProcessEquipment.RefitInternalGenerated {
    [ExcludeFromCodeCoverage]
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Interface | AttributeTargets.Delegate)]
    internal sealed class PreserveAttribute : Attribute {
        public bool AllMembers;
        public bool Conditional;
    }
}
