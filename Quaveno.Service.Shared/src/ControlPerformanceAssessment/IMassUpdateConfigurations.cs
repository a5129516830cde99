using System.Collections.Generic;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    /// <summary>
    /// Interface to enumerate variables of mass update environment configurations
    /// to have a list of basic configurations to be used on mass update
    /// </summary>
    public interface IMassUpdateConfigurations
    {
        /// <summary>
        /// Process model of the tag to make the control
        /// </summary>
        KeyValuePair<int, string> ProcessModel { get; set; }

        /// <summary>
        /// Process type of the tag to make the control
        /// </summary>
        KeyValuePair<int, string> ProcessType { get; set; }
    }
}
