namespace GalraTec {
    public partial class Strings {
        
        public static string ConvMux_Unpack8Bits_Bit0 => ResourceManager.GetString("ConvMux_Unpack8Bits_Bit0", resourceCulture);
        
        public static string ConvMux_Unpack8Bits_Bit1 => ResourceManager.GetString("ConvMux_Unpack8Bits_Bit1", resourceCulture);
        
        public static string ConvMux_Unpack8Bits_Bit2 => ResourceManager.GetString("ConvMux_Unpack8Bits_Bit2", resourceCulture);
        
        public static string ConvMux_Unpack8Bits_Bit3 => ResourceManager.GetString("ConvMux_Unpack8Bits_Bit3", resourceCulture);
        
        public static string ConvMux_Unpack8Bits_Bit4 => ResourceManager.GetString("ConvMux_Unpack8Bits_Bit4", resourceCulture);
        
        public static string ConvMux_Unpack8Bits_Bit5 => ResourceManager.GetString("ConvMux_Unpack8Bits_Bit5", resourceCulture);
        
        public static string ConvMux_Unpack8Bits_Bit6 => ResourceManager.GetString("ConvMux_Unpack8Bits_Bit6", resourceCulture);
        
        public static string ConvMux_Unpack8Bits_Bit7 => ResourceManager.GetString("ConvMux_Unpack8Bits_Bit7", resourceCulture);
        
        public static string ConvMux_Unpack8Bits_In => ResourceManager.GetString("ConvMux_Unpack8Bits_In", resourceCulture);
        
        public static string ConvMux_Unpack8Bits_Reset => ResourceManager.GetString("ConvMux_Unpack8Bits_Reset", resourceCulture);
        
        public static string ConvMux_UnsignedIntegerComplement_In => ResourceManager.GetString("ConvMux_UnsignedIntegerComplement_In", resourceCulture);
        
        public static string ConvMux_UnsignedIntegerComplement_Out => ResourceManager.GetString("ConvMux_UnsignedIntegerComplement_Out", resourceCulture);
        
        public static string ConvMux_UnsignedIntegerToBoolean_Error => ResourceManager.GetString("ConvMux_UnsignedIntegerToBoolean_Error", resourceCulture);
        
        public static string ConvMux_UnsignedIntegerToBoolean_In => ResourceManager.GetString("ConvMux_UnsignedIntegerToBoolean_In", resourceCulture);
        
        public static string ConvMux_UnsignedIntegerToBoolean_Out => ResourceManager.GetString("ConvMux_UnsignedIntegerToBoolean_Out", resourceCulture);
        
        public static string ConvMux_UnsignedIntegerToDouble_In => ResourceManager.GetString("ConvMux_UnsignedIntegerToDouble_In", resourceCulture);
        
        public static string ConvMux_UnsignedIntegerToDouble_Out => ResourceManager.GetString("ConvMux_UnsignedIntegerToDouble_Out", resourceCulture);
        
        public static string ConvMux_UnsignedIntegerToInteger_Error => ResourceManager.GetString("ConvMux_UnsignedIntegerToInteger_Error", resourceCulture);
        
        public static string ConvMux_UnsignedIntegerToInteger_In => ResourceManager.GetString("ConvMux_UnsignedIntegerToInteger_In", resourceCulture);
        
        public static string ConvMux_UnsignedIntegerToInteger_Out => ResourceManager.GetString("ConvMux_UnsignedIntegerToInteger_Out", resourceCulture);
        
        public static string ConvMux_ValueToPercentage_Error => ResourceManager.GetString("ConvMux_ValueToPercentage_Error", resourceCulture);
        
        public static string ConvMux_ValueToPercentage_In => ResourceManager.GetString("ConvMux_ValueToPercentage_In", resourceCulture);
        
        public static string ConvMux_ValueToPercentage_IsPercentage => ResourceManager.GetString("ConvMux_ValueToPercentage_IsPercentage", resourceCulture);
        
        public static string ConvMux_ValueToPercentage_MaxRange => ResourceManager.GetString("ConvMux_ValueToPercentage_MaxRange", resourceCulture);
        
        public static string ConvMux_ValueToPercentage_MinRange => ResourceManager.GetString("ConvMux_ValueToPercentage_MinRange", resourceCulture);
        
        public static string ConvMux_ValueToPercentage_Out => ResourceManager.GetString("ConvMux_ValueToPercentage_Out", resourceCulture);
        
        public static string ConvMux_ValueToPercentage_RangeLower => ResourceManager.GetString("ConvMux_ValueToPercentage_RangeLower", resourceCulture);
        
        public static string ConvMux_ValueToPercentage_RangeUpper => ResourceManager.GetString("ConvMux_ValueToPercentage_RangeUpper", resourceCulture);
        
        public static string ConvMux_ValueToPercentage_UseLimits => ResourceManager.GetString("ConvMux_ValueToPercentage_UseLimits", resourceCulture);
        
        public static string ConvMux_XBooleanExtractor_In => ResourceManager.GetString("ConvMux_XBooleanExtractor_In", resourceCulture);
        
        public static string ConvMux_XBooleanExtractor_Out => ResourceManager.GetString("ConvMux_XBooleanExtractor_Out", resourceCulture);
        
        public static string ConvMux_XBooleanExtractor_Status => ResourceManager.GetString("ConvMux_XBooleanExtractor_Status", resourceCulture);
        
        public static string ConvMux_XBooleanInserter_In => ResourceManager.GetString("ConvMux_XBooleanInserter_In", resourceCulture);
        
        public static string ConvMux_XBooleanInserter_Out => ResourceManager.GetString("ConvMux_XBooleanInserter_Out", resourceCulture);
        
        public static string ConvMux_XBooleanInserter_Status => ResourceManager.GetString("ConvMux_XBooleanInserter_Status", resourceCulture);
        
        public static string ConvMux_XBooleanInverter_In => ResourceManager.GetString("ConvMux_XBooleanInverter_In", resourceCulture);
        
        public static string ConvMux_XBooleanInverter_Out => ResourceManager.GetString("ConvMux_XBooleanInverter_Out", resourceCulture);
        
        public static string ConvMux_XDoubleExtractor_In => ResourceManager.GetString("ConvMux_XDoubleExtractor_In", resourceCulture);
        
        public static string ConvMux_XDoubleExtractor_Out => ResourceManager.GetString("ConvMux_XDoubleExtractor_Out", resourceCulture);
        
        public static string ConvMux_XDoubleExtractor_Status => ResourceManager.GetString("ConvMux_XDoubleExtractor_Status", resourceCulture);
        
        public static string ConvMux_XDoubleInserter_In => ResourceManager.GetString("ConvMux_XDoubleInserter_In", resourceCulture);
        
        public static string ConvMux_XDoubleInserter_Out => ResourceManager.GetString("ConvMux_XDoubleInserter_Out", resourceCulture);
        
        public static string ConvMux_XDoubleInserter_Status => ResourceManager.GetString("ConvMux_XDoubleInserter_Status", resourceCulture);
        
        public static string ConvMux_XDoubleStatusCheck_In1 => ResourceManager.GetString("ConvMux_XDoubleStatusCheck_In1", resourceCulture);
        
        public static string ConvMux_XDoubleStatusCheck_In10 => ResourceManager.GetString("ConvMux_XDoubleStatusCheck_In10", resourceCulture);
        
        public static string ConvMux_XDoubleStatusCheck_In2 => ResourceManager.GetString("ConvMux_XDoubleStatusCheck_In2", resourceCulture);
        
        public static string ConvMux_XDoubleStatusCheck_In3 => ResourceManager.GetString("ConvMux_XDoubleStatusCheck_In3", resourceCulture);
        
        public static string ConvMux_XDoubleStatusCheck_In4 => ResourceManager.GetString("ConvMux_XDoubleStatusCheck_In4", resourceCulture);
        
        public static string ConvMux_XDoubleStatusCheck_In5 => ResourceManager.GetString("ConvMux_XDoubleStatusCheck_In5", resourceCulture);
        
        public static string ConvMux_XDoubleStatusCheck_In6 => ResourceManager.GetString("ConvMux_XDoubleStatusCheck_In6", resourceCulture);
        
        public static string ConvMux_XDoubleStatusCheck_In7 => ResourceManager.GetString("ConvMux_XDoubleStatusCheck_In7", resourceCulture);
        
        public static string ConvMux_XDoubleStatusCheck_In8 => ResourceManager.GetString("ConvMux_XDoubleStatusCheck_In8", resourceCulture);
        
        public static string ConvMux_XDoubleStatusCheck_In9 => ResourceManager.GetString("ConvMux_XDoubleStatusCheck_In9", resourceCulture);
        
        public static string ConvMux_XDoubleStatusCheck_Not => ResourceManager.GetString("ConvMux_XDoubleStatusCheck_Not", resourceCulture);
        
        public static string ConvMux_XDoubleStatusCheck_Out => ResourceManager.GetString("ConvMux_XDoubleStatusCheck_Out", resourceCulture);
        
        public static string ConvMux_XDoubleStatusCheck_Status1 => ResourceManager.GetString("ConvMux_XDoubleStatusCheck_Status1", resourceCulture);
        
        public static string ConvMux_XDoubleStatusCheck_Status10 => ResourceManager.GetString("ConvMux_XDoubleStatusCheck_Status10", resourceCulture);
        
        public static string ConvMux_XDoubleStatusCheck_Status2 => ResourceManager.GetString("ConvMux_XDoubleStatusCheck_Status2", resourceCulture);
        
        public static string ConvMux_XDoubleStatusCheck_Status3 => ResourceManager.GetString("ConvMux_XDoubleStatusCheck_Status3", resourceCulture);
        
        public static string ConvMux_XDoubleStatusCheck_Status4 => ResourceManager.GetString("ConvMux_XDoubleStatusCheck_Status4", resourceCulture);
        
        public static string ConvMux_XDoubleStatusCheck_Status5 => ResourceManager.GetString("ConvMux_XDoubleStatusCheck_Status5", resourceCulture);
        
        public static string ConvMux_XDoubleStatusCheck_Status6 => ResourceManager.GetString("ConvMux_XDoubleStatusCheck_Status6", resourceCulture);
        
        public static string ConvMux_XDoubleStatusCheck_Status7 => ResourceManager.GetString("ConvMux_XDoubleStatusCheck_Status7", resourceCulture);
        
        public static string ConvMux_XDoubleStatusCheck_Status8 => ResourceManager.GetString("ConvMux_XDoubleStatusCheck_Status8", resourceCulture);
        
        public static string ConvMux_XDoubleStatusCheck_Status9 => ResourceManager.GetString("ConvMux_XDoubleStatusCheck_Status9", resourceCulture);
        
        public static string ConvMux_XIntegerExtractor_In => ResourceManager.GetString("ConvMux_XIntegerExtractor_In", resourceCulture);
        
        public static string ConvMux_XIntegerExtractor_Out => ResourceManager.GetString("ConvMux_XIntegerExtractor_Out", resourceCulture);
        
        public static string ConvMux_XIntegerExtractor_Status => ResourceManager.GetString("ConvMux_XIntegerExtractor_Status", resourceCulture);
        
        public static string ConvMux_XIntegerInserter_In => ResourceManager.GetString("ConvMux_XIntegerInserter_In", resourceCulture);
        
        public static string ConvMux_XIntegerInserter_Out => ResourceManager.GetString("ConvMux_XIntegerInserter_Out", resourceCulture);
        
        public static string ConvMux_XIntegerInserter_Status => ResourceManager.GetString("ConvMux_XIntegerInserter_Status", resourceCulture);
        
        public static string ConvMux_XStringExtractor_In => ResourceManager.GetString("ConvMux_XStringExtractor_In", resourceCulture);
        
        public static string ConvMux_XStringExtractor_Out => ResourceManager.GetString("ConvMux_XStringExtractor_Out", resourceCulture);
        
        public static string ConvMux_XStringExtractor_Status => ResourceManager.GetString("ConvMux_XStringExtractor_Status", resourceCulture);
        
        public static string CookingTemperature => ResourceManager.GetString("CookingTemperature", resourceCulture);
        
        public static string CoolQuantity => ResourceManager.GetString("CoolQuantity", resourceCulture);
        
        public static string Copied => ResourceManager.GetString("Copied", resourceCulture);
        
        public static string CopiedToClipboard => ResourceManager.GetString("CopiedToClipboard", resourceCulture);
        
        public static string Copy => ResourceManager.GetString("Copy", resourceCulture);
        
        public static string CopyName => ResourceManager.GetString("CopyName", resourceCulture);
        
        public static string Copyright => ResourceManager.GetString("Copyright", resourceCulture);
        
        public static string CopySelectedItems => ResourceManager.GetString("CopySelectedItems", resourceCulture);
        
        public static string CopyTagNameToClipboard => ResourceManager.GetString("CopyTagNameToClipboard", resourceCulture);
        
        public static string CopyToClipboard => ResourceManager.GetString("CopyToClipboard", resourceCulture);
        
        public static string CornerBottomLeft => ResourceManager.GetString("CornerBottomLeft", resourceCulture);
        
        public static string CornerBottomRight => ResourceManager.GetString("CornerBottomRight", resourceCulture);
        
        public static string CornerTopLeft => ResourceManager.GetString("CornerTopLeft", resourceCulture);
        
        public static string CornerTopRight => ResourceManager.GetString("CornerTopRight", resourceCulture);
        
        public static string Correlation => ResourceManager.GetString("Correlation", resourceCulture);
        
        public static string Correlations => ResourceManager.GetString("Correlations", resourceCulture);
        
        public static string Cost => ResourceManager.GetString("Cost", resourceCulture);
        
        public static string CostBaseline => ResourceManager.GetString("CostBaseline", resourceCulture);
        
        public static string CostCenter => ResourceManager.GetString("CostCenter", resourceCulture);
        
        public static string CostDetail => ResourceManager.GetString("CostDetail", resourceCulture);
        
        public static string CostFactor => ResourceManager.GetString("CostFactor", resourceCulture);
        
        public static string CostGapToTarget => ResourceManager.GetString("CostGapToTarget", resourceCulture);
        
        public static string CostImpact => ResourceManager.GetString("CostImpact", resourceCulture);
        
        public static string CostLossesFromBaseline => ResourceManager.GetString("CostLossesFromBaseline", resourceCulture);
        
        public static string CostManagement => ResourceManager.GetString("CostManagement", resourceCulture);
        
        public static string CostManagementDescription => ResourceManager.GetString("CostManagementDescription", resourceCulture);
        
        public static string CostManagementTemplate => ResourceManager.GetString("CostManagementTemplate", resourceCulture);
        
        public static string CostOutperformFromTarget => ResourceManager.GetString("CostOutperformFromTarget", resourceCulture);
        
        public static string CostPanel => ResourceManager.GetString("CostPanel", resourceCulture);
        
        public static string CostPriorityLevel => ResourceManager.GetString("CostPriorityLevel", resourceCulture);
        
        public static string Costs => ResourceManager.GetString("Costs", resourceCulture);
        
        public static string CostSavingsFromBaseline => ResourceManager.GetString("CostSavingsFromBaseline", resourceCulture);
        
        public static string CostTotal => ResourceManager.GetString("CostTotal", resourceCulture);
        
        public static string CouldNotAddAttachment => ResourceManager.GetString("CouldNotAddAttachment", resourceCulture);
        
        public static string CouldNotDeleteAttachment => ResourceManager.GetString("CouldNotDeleteAttachment", resourceCulture);
        
        public static string CouldNotDisplayAttachment => ResourceManager.GetString("CouldNotDisplayAttachment", resourceCulture);
        
        public static string CouldNotDownloadAttachment => ResourceManager.GetString("CouldNotDownloadAttachment", resourceCulture);
        
        public static string CouldNotDownloadSomeAttachments => ResourceManager.GetString("CouldNotDownloadSomeAttachments", resourceCulture);
        
        public static string CouldNotLockApplication => ResourceManager.GetString("CouldNotLockApplication", resourceCulture);
        
        public static string CouldNotUploadAllAttachments => ResourceManager.GetString("CouldNotUploadAllAttachments", resourceCulture);
        
        public static string Count => ResourceManager.GetString("Count", resourceCulture);
        
        public static string Counter_ChangeCounter_Deadband => ResourceManager.GetString("Counter_ChangeCounter_Deadband", resourceCulture);
        
        public static string Counter_ChangeCounter_In => ResourceManager.GetString("Counter_ChangeCounter_In", resourceCulture);
        
        public static string Counter_ChangeCounter_Out => ResourceManager.GetString("Counter_ChangeCounter_Out", resourceCulture);
        
        public static string Counter_ChangeCounter_Reset => ResourceManager.GetString("Counter_ChangeCounter_Reset", resourceCulture);
        
        public static string Counter_CrossingCounter_In1 => ResourceManager.GetString("Counter_CrossingCounter_In1", resourceCulture);
        
        public static string Counter_CrossingCounter_In2 => ResourceManager.GetString("Counter_CrossingCounter_In2", resourceCulture);
        
        public static string Counter_CrossingCounter_Out => ResourceManager.GetString("Counter_CrossingCounter_Out", resourceCulture);
        
        public static string Counter_CrossingCounter_Reset => ResourceManager.GetString("Counter_CrossingCounter_Reset", resourceCulture);
        
        public static string Counter_DownCounter_Accum => ResourceManager.GetString("Counter_DownCounter_Accum", resourceCulture);
        
        public static string Counter_DownCounter_In => ResourceManager.GetString("Counter_DownCounter_In", resourceCulture);
        
        public static string Counter_DownCounter_Load => ResourceManager.GetString("Counter_DownCounter_Load", resourceCulture);
        
        public static string Counter_DownCounter_Not => ResourceManager.GetString("Counter_DownCounter_Not", resourceCulture);
        
        public static string Counter_DownCounter_Out => ResourceManager.GetString("Counter_DownCounter_Out", resourceCulture);
        
        public static string Counter_DownCounter_Preset => ResourceManager.GetString("Counter_DownCounter_Preset", resourceCulture);
        
        public static string Counter_DownCounter_Reset => ResourceManager.GetString("Counter_DownCounter_Reset", resourceCulture);
        
        public static string Counter_DownCounter_ValueToLoad => ResourceManager.GetString("Counter_DownCounter_ValueToLoad", resourceCulture);
        
        public static string Counter_ReversalCounter_Deadband => ResourceManager.GetString("Counter_ReversalCounter_Deadband", resourceCulture);
        
        public static string Counter_ReversalCounter_In => ResourceManager.GetString("Counter_ReversalCounter_In", resourceCulture);
        
        public static string Counter_ReversalCounter_Out => ResourceManager.GetString("Counter_ReversalCounter_Out", resourceCulture);
        
        public static string Counter_ReversalCounter_Reset => ResourceManager.GetString("Counter_ReversalCounter_Reset", resourceCulture);
        
        public static string Counter_UpCounter_Accum => ResourceManager.GetString("Counter_UpCounter_Accum", resourceCulture);
        
        public static string Counter_UpCounter_In => ResourceManager.GetString("Counter_UpCounter_In", resourceCulture);
        
        public static string Counter_UpCounter_Load => ResourceManager.GetString("Counter_UpCounter_Load", resourceCulture);
        
        public static string Counter_UpCounter_Not => ResourceManager.GetString("Counter_UpCounter_Not", resourceCulture);
        
        public static string Counter_UpCounter_Out => ResourceManager.GetString("Counter_UpCounter_Out", resourceCulture);
        
        public static string Counter_UpCounter_Preset => ResourceManager.GetString("Counter_UpCounter_Preset", resourceCulture);
        
        public static string Counter_UpCounter_Reset => ResourceManager.GetString("Counter_UpCounter_Reset", resourceCulture);
        
        public static string Counter_UpCounter_ValueToLoad => ResourceManager.GetString("Counter_UpCounter_ValueToLoad", resourceCulture);
        
        public static string Counter_UpDownCounter_Accum => ResourceManager.GetString("Counter_UpDownCounter_Accum", resourceCulture);
        
        public static string Counter_UpDownCounter_HighOut => ResourceManager.GetString("Counter_UpDownCounter_HighOut", resourceCulture);
        
        public static string Counter_UpDownCounter_InDown => ResourceManager.GetString("Counter_UpDownCounter_InDown", resourceCulture);
        
        public static string Counter_UpDownCounter_InUp => ResourceManager.GetString("Counter_UpDownCounter_InUp", resourceCulture);
        
        public static string Counter_UpDownCounter_Load => ResourceManager.GetString("Counter_UpDownCounter_Load", resourceCulture);
        
        public static string Counter_UpDownCounter_LowOut => ResourceManager.GetString("Counter_UpDownCounter_LowOut", resourceCulture);
        
        public static string Counter_UpDownCounter_Not => ResourceManager.GetString("Counter_UpDownCounter_Not", resourceCulture);
        
        public static string Counter_UpDownCounter_Out => ResourceManager.GetString("Counter_UpDownCounter_Out", resourceCulture);
        
        public static string Counter_UpDownCounter_PresetHigh => ResourceManager.GetString("Counter_UpDownCounter_PresetHigh", resourceCulture);
        
        public static string Counter_UpDownCounter_PresetLow => ResourceManager.GetString("Counter_UpDownCounter_PresetLow", resourceCulture);
        
        public static string Counter_UpDownCounter_Reset => ResourceManager.GetString("Counter_UpDownCounter_Reset", resourceCulture);
        
        public static string Counter_UpDownCounter_ValueToLoad => ResourceManager.GetString("Counter_UpDownCounter_ValueToLoad", resourceCulture);
        
        public static string Counter_UpDownCounter_ZeroOut => ResourceManager.GetString("Counter_UpDownCounter_ZeroOut", resourceCulture);
        
        public static string CounterFlow => ResourceManager.GetString("CounterFlow", resourceCulture);
        
        public static string Countries => ResourceManager.GetString("Countries", resourceCulture);
        
        public static string Country => ResourceManager.GetString("Country", resourceCulture);
        
        public static string Course => ResourceManager.GetString("Course", resourceCulture);
        
        public static string CourseLecture => ResourceManager.GetString("CourseLecture", resourceCulture);
        
        public static string CourseManagement => ResourceManager.GetString("CourseManagement", resourceCulture);
        
        public static string CourseRatingLegend => ResourceManager.GetString("CourseRatingLegend", resourceCulture);
        
        public static string Courses => ResourceManager.GetString("Courses", resourceCulture);
        
        public static string CourseSection => ResourceManager.GetString("CourseSection", resourceCulture);
        
        public static string CovarianceType => ResourceManager.GetString("CovarianceType", resourceCulture);
        
        public static string Cover => ResourceManager.GetString("Cover", resourceCulture);
        
        public static string CPA => ResourceManager.GetString("CPA", resourceCulture);
        
        public static string CPA_Events_PivotChart_EventsByAreaByDay => ResourceManager.GetString("CPA_Events_PivotChart_EventsByAreaByDay", resourceCulture);
        
        public static string CPA_Events_PivotTable_EventTypeByArea => ResourceManager.GetString("CPA_Events_PivotTable_EventTypeByArea", resourceCulture);
        
        public static string CPA_Events_PivotTable_ModeChangesByAreaByDay => ResourceManager.GetString("CPA_Events_PivotTable_ModeChangesByAreaByDay", resourceCulture);
        
        public static string CPA_Events_PivotTable_OutputChangesByAreaByDay => ResourceManager.GetString("CPA_Events_PivotTable_OutputChangesByAreaByDay", resourceCulture);
        
        public static string CPA_Events_PivotTable_PIDGains_Graph => ResourceManager.GetString("CPA_Events_PivotTable_PIDGains_Graph", resourceCulture);
        
        public static string CPA_Events_PivotTable_PIDGains_List => ResourceManager.GetString("CPA_Events_PivotTable_PIDGains_List", resourceCulture);
        
        public static string CPA_Events_PivotTable_PIDParameterChangesByAreaByDay => ResourceManager.GetString("CPA_Events_PivotTable_PIDParameterChangesByAreaByDay", resourceCulture);
        
        public static string CPA_Events_PivotTable_SetpointChangesByAreaByDay => ResourceManager.GetString("CPA_Events_PivotTable_SetpointChangesByAreaByDay", resourceCulture);
        
        public static string CPA_KPI_PivotChart_IdealModeByHourOfDayByDayOfWeek => ResourceManager.GetString("CPA_KPI_PivotChart_IdealModeByHourOfDayByDayOfWeek", resourceCulture);
        
        public static string CPA_KPI_PivotChart_Top10IntegralOfError => ResourceManager.GetString("CPA_KPI_PivotChart_Top10IntegralOfError", resourceCulture);
        
        public static string CPA_KPI_PivotChart_Top10ModeChanges => ResourceManager.GetString("CPA_KPI_PivotChart_Top10ModeChanges", resourceCulture);
        
        public static string CPA_KPI_PivotChart_Top10OutputChanges => ResourceManager.GetString("CPA_KPI_PivotChart_Top10OutputChanges", resourceCulture);
        
        public static string CPA_KPI_PivotChart_Top10OutputVariability => ResourceManager.GetString("CPA_KPI_PivotChart_Top10OutputVariability", resourceCulture);
        
        public static string CPA_KPI_PivotChart_Top10ProcessReversals => ResourceManager.GetString("CPA_KPI_PivotChart_Top10ProcessReversals", resourceCulture);
        
        public static string CPA_KPI_PivotChart_Top10ProcessVariability => ResourceManager.GetString("CPA_KPI_PivotChart_Top10ProcessVariability", resourceCulture);
        
        public static string CPA_KPI_PivotChart_Top10SetpointCrossings => ResourceManager.GetString("CPA_KPI_PivotChart_Top10SetpointCrossings", resourceCulture);
        
        public static string CPA_KPI_PivotChart_VariabilityByArea => ResourceManager.GetString("CPA_KPI_PivotChart_VariabilityByArea", resourceCulture);
        
        public static string CPA_KPI_PivotTable_AutoAndIdealModeByArea => ResourceManager.GetString("CPA_KPI_PivotTable_AutoAndIdealModeByArea", resourceCulture);
        
        public static string CPA_KPI_PivotTable_ControlUpTime => ResourceManager.GetString("CPA_KPI_PivotTable_ControlUpTime", resourceCulture);
        
        public static string CPA_KPI_PivotTable_COReversalsAndTravel => ResourceManager.GetString("CPA_KPI_PivotTable_COReversalsAndTravel", resourceCulture);
        
        public static string CPA_KPI_PivotTable_IdealModeByHourOfDayByDayOfWeek => ResourceManager.GetString("CPA_KPI_PivotTable_IdealModeByHourOfDayByDayOfWeek", resourceCulture);
        
        public static string CPA_KPI_PivotTable_MeasurementDisturbances => ResourceManager.GetString("CPA_KPI_PivotTable_MeasurementDisturbances", resourceCulture);
    }
}
