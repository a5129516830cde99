namespace Quaveno.Service.Shared.Bypass
{
    /// <summary>
    /// View for cfg_Installation_local table
    /// </summary>
    public class ViewCfgInstallationLocal
    {
        /// <summary>
        /// (cfg_Installation_local.IdInstallation_local) Unique local installation ID
        /// </summary>
        public int IdInstallationLocal { get; set; }

        /// <summary>
        /// (cfg_Installation_Local.installation_local) Local installation name
        /// </summary>
        public string InstallationLocal { get; set; }

        /// <summary>
        /// (cfg_Installation_local.IdCriticality) Criticality ID
        /// </summary>
        public string Criticality { get; set; }

        /// <summary>
        /// (cfg_Installation_local.Criticality_user_defined) User defined criticality
        /// </summary>
        public string CustomerCriticality { get; set; }

        /// <summary>
        /// (cfg_Installation.Area_user_defined_name) Customer defined area
        /// </summary>
        public string CustomerArea { get; set; }

        /// <summary>
        /// (cfg_Installation.Area_user_defined) Customer defined area number
        /// </summary>
        public int CustomerAreaNumber { get; set; }

        /// <summary>
        /// (cfg_Installation.Area_user_defined_name) Global area if customer defined area does not exists
        /// </summary>
        public string Area { get; set; }

        /// <summary>
        /// (cfg_Installation.IdString_EquipChecks_Family) Equipment family
        /// </summary>
        public string EquipmentFamily { get; set; }
    }
}
