using System.ComponentModel;

namespace Quaveno.Shared.Core.Enums
{
    /// <summary>
    /// The change notices of the <c>OnPlatformList</c> sublist properties.
    /// </summary>
    public static class OnPlatformListProperty
    {
        public static readonly PropertyChangedEventArgs Default = new PropertyChangedEventArgs(nameof(Default));
        public static readonly PropertyChangedEventArgs InEffect = new PropertyChangedEventArgs(nameof(InEffect));
        public static readonly PropertyChangedEventArgs iOS = new PropertyChangedEventArgs(nameof(iOS));
        public static readonly PropertyChangedEventArgs Android = new PropertyChangedEventArgs(nameof(Android));
        public static readonly PropertyChangedEventArgs Windows = new PropertyChangedEventArgs(nameof(Windows));
    }
}
