// netstandard2.0 lacks these attributes; Refit's generated Generated.g.cs needs them to register
// its generated clients at load (NET5_0_OR_GREATER is defined for it in the csproj).
using System;

namespace System.Runtime.CompilerServices {
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}

namespace System.Diagnostics.CodeAnalysis {
    internal enum DynamicallyAccessedMemberTypes { All = -1 }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    internal sealed class DynamicDependencyAttribute : Attribute {
        public DynamicDependencyAttribute(DynamicallyAccessedMemberTypes memberTypes, Type type) { }
    }
}
