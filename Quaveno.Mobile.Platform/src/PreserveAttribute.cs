/*
 * Declares an attribute that has no behaviour of its own. Any effect comes from code that looks
 * for it on the classes, methods, fields and other members it marks.
 */
using System;using System.Net.Http;using System.Collections.Generic;using System.Text;using System.Threading.Tasks;using System.Reactive;using System.Reactive.Linq;namespace Quaveno.Mobile.Platform.RefitInternalGenerated{using System;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;

/// <summary>
/// Left out of code coverage, and allowed on most kinds of type and member.
/// </summary>
[ExcludeFromCodeCoverage]
[AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Delegate | AttributeTargets.Enum | AttributeTargets.Event | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Struct)]
sealed class PreserveAttribute : Attribute
{
    /// <summary>
    /// Public fields, so they are set as named arguments, as in [Preserve(AllMembers = true)].
    /// </summary>
    public bool AllMembers;
    public bool Conditional;
}
}
