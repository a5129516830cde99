/*
 * Unit value for observables that signal completion without data. There is one shared instance,
 * every None equals every other, and all hash to zero.
 */
using System;

namespace Quaveno.Service.Shared.Storage
{
    public sealed class None : IEquatable<None>
    {
        public static None Default { get; } = new None();

        private None() { }

        public bool Equals(None other) => true;
        public override bool Equals(object obj) => obj is None;
        public override int GetHashCode() => 0;
        public override string ToString() => "()";

        public static bool operator ==(None first, None second) => true;
        public static bool operator !=(None first, None second) => false;
    }
}
