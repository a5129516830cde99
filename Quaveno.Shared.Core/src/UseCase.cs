/*
 * Defines None, a value-free type used to fill unused type parameters of use cases, and the base
 * UseCase holding the static IsOnline flag that the generic use-case bases read to choose remote
 * or local data.
 */
using System;

namespace Quaveno.Shared.Core
{
    public class None : IEquatable<None>
    {
        public static None Default { get; } = new None();

        private None()
        {
        }

        #region IEquatable<None> members

        public bool Equals(None other)
        {
            return true;
        }

        public override bool Equals(object obj)
        {
            return obj is None;
        }

        public override int GetHashCode()
        {
            return 0;
        }

        public override string ToString()
        {
            return "()";
        }

        #endregion

        #region Operators

        /// <summary>
        /// Returns true even when either operand is null, whereas Equals(object) returns false for
        /// null.
        /// </summary>
        public static bool operator ==(None first, None second)
        {
            return true;
        }

        public static bool operator !=(None first, None second)
        {
            return false;
        }

        #endregion
    }

    public abstract class UseCase : IUseCase<None, None>
    {
        public abstract IObservable<None> Execute(None param);

        public static bool IsOnline { get; set; }
    }
}
