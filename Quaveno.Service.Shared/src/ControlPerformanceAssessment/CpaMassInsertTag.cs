/*
 * Holds one row of a CPA mass insert, extending CpaTag with OPC group and address strings, units,
 * an API error message, and ISP, E1 and E2 tag name, id and address triples. The constructor sets
 * the inherited process variable, setpoint and output names to a placeholder, so those three start
 * with that value rather than unassigned.
 */
using System.Diagnostics.CodeAnalysis;
using Quaveno.Service.Shared.Abstract;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    [SuppressMessage("ReSharper", "UnusedMember.Global")]
    [SuppressMessage("ReSharper", "CommentTypo")]
    [SuppressMessage("ReSharper", "IdentifierTypo")]
    public class CpaMassInsertTag : CpaTag, IMassInsertItem
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this value is already present
        /// when the constructor copies it into the three variable names.
        /// </summary>
        public readonly string defaultVariableName = "__Empty__";
        public CpaMassInsertTag()
        {
            ProcessVariable = defaultVariableName;
            Setpoint = defaultVariableName;
            Output = defaultVariableName;
        }
        public int Row { get; set; }

        public string VariableOpcGroup { get; set; }
        public int OpcGroupId { get; set; }
        public string ProcessVariableOpcAddress { get; set; }
        public string SetpointVariableOpcAddress { get; set; }
        public string OutputVariableOpcAddress { get; set; }
        public string AutoModeOpcAddress { get; set; }
        public string CascadeModeOpcAddress { get; set; }
        public string StringModeOpcAddress { get; set; }
        public string ProcessVariableUnit { get; set; }
        public string OutputVariableUnit { get; set; }
        public string APIErrorMessage { get; set; }

        public string IspTagName { get; set; }
        /// <summary>
        /// Like the other int id properties, this is 0 until assigned.
        /// </summary>
        public int IspTagId { get; set; }
        public string IspOpcAddress { get; set; }
        public string E1TagName { get; set; }
        public int E1TagId { get; set; }
        public string E1OpcAddress { get; set; }
        public string E2TagName { get; set; }
        public int E2TagId { get; set; }
        public string E2OpcAddress { get; set; }
    }
}
