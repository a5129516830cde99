using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    ///<param name="NetworkDevice">Routers, switches, hubs, etc.</param>
    ///<param name="Controller">PLC, RTU, IED, and other controllers</param>
    ///<param name="HMI">Human-Machine interface</param>
    ///<param name="FieldDevice">Remote IOs, slaves, VFDs, transmitters, transducers and other devices</param>
    ///<param name="WindowsMachine">Known windows machines (terminals not installed in an HMI, Office desktops, etc.)</param>
    ///<param name="Unknown">When for some reason we don't know what type of device it is. Usually from Windows Firewall logging</param>
    ///<param name="Server">Servers of all sorts (file, DNS, firewall, RDP, quickbooks)</param>
    public enum DigitalAssetType
    {
        [Display(Name = "NetworkDevice", ResourceType = typeof(GalraTec.Strings))]
        NetworkDevice,

        [Display(Name = "Controller", ResourceType = typeof(GalraTec.Strings))]
        Controller,

        [Display(Name = "HMI", ResourceType = typeof(GalraTec.Strings))]
        HMI,

        [Display(Name = "FieldDevice", ResourceType = typeof(GalraTec.Strings))]
        FieldDevice,

        [Display(Name = "WindowsMachine", ResourceType = typeof(GalraTec.Strings))]
        WindowsMachine,

        [Display(Name = "Unknown", ResourceType = typeof(GalraTec.Strings))]
        Unknown,

        [Display(Name = "Server", ResourceType = typeof(GalraTec.Strings))]
        Server,

        [Display(Name = "Firewall", ResourceType = typeof(GalraTec.Strings))]
        Firewall
    }
}
