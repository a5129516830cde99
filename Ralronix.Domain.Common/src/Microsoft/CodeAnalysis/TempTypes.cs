namespace Microsoft.CodeAnalysis
{
    //https://github.com/dotnet/roslyn/issues/53938
    internal sealed class EmbeddedAttribute : System.Attribute // Not allowed to be public
    {
        /// <summary>
        /// This is declared locally so the compiler can use it when the framework doesn't supply
        /// it. It must stay internal.
        /// </summary>
        public EmbeddedAttribute() { }
    }
}

namespace System.Runtime.CompilerServices
{
    internal sealed class IsReadOnlyAttribute : Attribute // Not allowed to be public
    {
        /// <summary>
        /// This is declared locally for the same reason, so readonly members compile on .NET
        /// Standard 2.0.
        /// </summary>
        public IsReadOnlyAttribute() { }
    }
}
