using System.IO;
using System.Reflection;

namespace Quaveno.Mobile.Platform.AugmentedReality
{
    /// <summary>
    /// Will read out embedded resources from the shared project
    /// </summary>
    public static class AugmentedRealityResources
    {
        /// <summary>
        /// fileName is appended to the resource prefix. For example, "model.obj" becomes
        /// "Quaveno.Mobile.Platform.AugmentedReality.Resources.model.obj". Returns null when no
        /// resource has that name.
        /// </summary>
        public static Stream OpenResource(string fileName)
        {
            return typeof(AugmentedRealityResources).GetTypeInfo().Assembly
                                                    .GetManifestResourceStream($"Quaveno.Mobile.Platform.AugmentedReality.Resources.{fileName}");
        }

    }
}
