// Stands in for the platform side of Quaveno.Mobile.ProcessEquipment's augmented reality (the Wikitude SDK behind
// XamArchitectView, not served): IWikitudeSupportService, registered with Xamarin.Forms' DependencyService for its
// RegisterXamarinDependency, answers that this device cannot track (AR needs a camera, and it has none), so
// EquipmentInfoViewModel's AR command shows its "not supported" alert; ArchitectView is the IArchitect a
// renderer would hand to XamArchitectView: it keeps the world it was told to load and has no camera view to
// run scripts in.
using Quaveno.Mobile.ProcessEquipment;

[assembly: Xamarin.Forms.Dependency(typeof(Wikitude.WikitudeSupportService))]

namespace Wikitude
{
    public class WikitudeSupportService : IWikitudeSupportService
    {
        public bool CheckIfDeviceSupportsTracking2D() => false;
    }

    public class ArchitectView : IArchitect
    {
        public string World { get; private set; }

        public void LoadWorld(string modelPath) => World = modelPath;

        public void CallJavascript(string method) { }
    }
}
