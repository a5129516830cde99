using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Reporting.Enums
{
    public enum ReportTemplates
    {
        // The first report
        DataAnalysisDefault = 1
    }

    public enum TemplateGroup
    {
        DataAnalytics = 1
    }

    //used in mustache to navigate tag informations
    // presents Name, Description and EngUnit
    [System.FlagsAttribute]
    internal enum TagLabelOption : byte
    {
        Name = 0b0000_0001,
        Description = 0b0000_0010,
        /// <summary>
        /// 0b00000_0100 is 4; only the digit grouping differs.
        /// </summary>
        EngUnit = 0b00000_0100,
    }

    //used in webapp the user when selects which tag label option the grid chart will use
    // presents it presented combinations of Name, Description and EngUnit labels
    [DataContract]
    public enum TagLabelOptions : byte
    {
        [Ralronix.Domain.Common.Attributes.LocalizedDescription("REP_InfoTagLabelOptions_Name", typeof(GalraTec.Strings))]
        [EnumMember]
        Name = 0b0000_0001,
        [Ralronix.Domain.Common.Attributes.LocalizedDescription("REP_InfoTagLabelOptions_Description", typeof(GalraTec.Strings))]
        [EnumMember]
        Description = 0b00000_0010,
        [Ralronix.Domain.Common.Attributes.LocalizedDescription("REP_InfoTagLabelOptions_Name_EngUnit", typeof(GalraTec.Strings))]
        [EnumMember]
        Name_EngUnit = 0b0000_0101,
        [Ralronix.Domain.Common.Attributes.LocalizedDescription("REP_InfoTagLabelOptions_Description_EngUnit", typeof(GalraTec.Strings))]
        [EnumMember]
        Description_EngUnit = 0b0000_0110,
    }
}
