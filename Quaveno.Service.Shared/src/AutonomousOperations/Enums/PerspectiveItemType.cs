namespace Quaveno.Service.Shared.AutonomousOperations.Enums
{
    /// <summary>
    /// Defines the different perspective item types.
    /// </summary>
    public enum PerspectiveItemType
    {        
        /// <summary>
        /// Represenets the perspective item type for the TAG Info.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Description = "Configuration TAG")]
        TagInfo = 1,
        /// <summary>
        /// Represents the perspective item type for the Advanced Process Control.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Description = "Advanced Process Control")]
        AdvancedProcessControl = 2,
        /// <summary>
        /// Represents the perspective item type for the Alarms.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Description = "Alarms")]
        Alarms = 3,
        /// <summary>
        /// Represents the perspective item type for the Condition Monitoring.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Description = "Condition Monitoring")]
        ConditionMonitoring = 4,
        /// <summary>
        /// Represents the perspective item type for the Control Loop.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Description = "Control Loops")]
        ControlLoops = 5,
        /// <summary>
        /// Represens the perspective item type for the Control Valves.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Description = "Control Valves")]
        ControlValves = 6,
        /// <summary>
        /// Represents the perspective item type for the Costs.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Description = "Costs")]
        Costs = 7,
        /// <summary>
        /// Represents the perspective item type for the Installation Locals.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Description = "Installation Locals")]
        InstallationLocals = 8,
        /// <summary>
        /// Represents the perspective item type for the Laboratory.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Description = "Laboratory")]
        Laboratory = 9,
        /// <summary>
        /// Represents the perspective item type for the Motors.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Description = "Motors")]
        Motors = 10,
        /// <summary>
        /// Represents the perspective item type for the OEE.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Description = "OEE")]
        OEE = 11,
        /// <summary>
        /// Represents the perspective item type for the On-Off Valves.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Description = "On Off Valves")]
        OnOffValves = 12,
        /// <summary>
        /// Represents the perspective item type for the Process Displays.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Description = "Process Display")]
        ProcessDisplay = 13,
        /// <summary>
        /// Represents the perspective item type for the Statistical Process Controls.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Description = "Statistical Process Control")]
        StatisticalProcessControl = 14,
        /// <summary>
        /// Represents the perspective item type for the Soft Sensors.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Description = "Soft Sensors")]
        SoftSensors = 15,
    }
}
