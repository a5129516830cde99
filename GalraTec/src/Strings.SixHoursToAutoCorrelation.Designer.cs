namespace GalraTec
{
    public partial class Strings
    {

        public static string SixHours
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SixHours", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SixMonths
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SixMonths", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SixtyMinutes
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SixtyMinutes", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SixtySeconds
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SixtySeconds", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Size
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Size", GalraTec.Strings.resourceCulture);
            }
        }
        public static string Skein
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Skein", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Skewness
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Skewness", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Skill
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Skill", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SkillAssessment
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SkillAssessment", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SkillGroup
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SkillGroup", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SkillLegend
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SkillLegend", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SkillManagement
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SkillManagement", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Skills
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Skills", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SkillsEvolution
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SkillsEvolution", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SkipCycleOnDelay
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SkipCycleOnDelay", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Slave
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Slave", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SlideShow
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SlideShow", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Slug
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Slug", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SlugPerAirDryTon_short
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SlugPerAirDryTon_short", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SlugPerBoneDryTon_short
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SlugPerBoneDryTon_short", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SlugPerCubicFoot
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SlugPerCubicFoot", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SlugPerCubicInch
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SlugPerCubicInch", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SlugPerCubicYard
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SlugPerCubicYard", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SlugPerDay
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SlugPerDay", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SlugPerGallon_UK
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SlugPerGallon_UK", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SlugPerGallon_US
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SlugPerGallon_US", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SlugPerHour
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SlugPerHour", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SlugPerHourSquareFoot
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SlugPerHourSquareFoot", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SlugPerHourSquareInch
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SlugPerHourSquareInch", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SlugPerMinute
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SlugPerMinute", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SlugPerMinuteSquareFoot
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SlugPerMinuteSquareFoot", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SlugPerMinuteSquareInch
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SlugPerMinuteSquareInch", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SlugPerSecond
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SlugPerSecond", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SlugPerSecondSquareFoot
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SlugPerSecondSquareFoot", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SlugPerSecondSquareInch
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SlugPerSecondSquareInch", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SlugSquareFoot
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SlugSquareFoot", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SlugSquareInch
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SlugSquareInch", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SMA
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SMA", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SmalltalkExample1
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SmalltalkExample1", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SmalltalkExample2
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SmalltalkExample2", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SmalltalkExample3
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SmalltalkExample3", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SmalltalkExample4
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SmalltalkExample4", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SmalltalkExample5
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SmalltalkExample5", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SmalltalkExample6
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SmalltalkExample6", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SmartControls
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SmartControls", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SmartRetraining
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SmartRetraining", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SmartRetrainingToolTip
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SmartRetrainingToolTip", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SnapToGrid
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SnapToGrid", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SnapToItems
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SnapToItems", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SnapX
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SnapX", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SnapY
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SnapY", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Soda
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Soda", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SodiumNSSC
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SodiumNSSC", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SoftLimitPriority
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SoftLimitPriority", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SoftMax
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SoftMax", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SoftMaximum
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SoftMaximum", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SoftMin
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SoftMin", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SoftMinimum
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SoftMinimum", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SoftSensor
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SoftSensor", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SoftSensorExample
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SoftSensorExample", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SoftSensorModelEditor1
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SoftSensorModelEditor1", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SoftSensorModelEditor2
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SoftSensorModelEditor2", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SoftSensorModelEditor3
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SoftSensorModelEditor3", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SoftSensorModelEditor4
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SoftSensorModelEditor4", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SoftSensorModelEditor5
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SoftSensorModelEditor5", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SoftSensorName
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SoftSensorName", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SoftsensorProcessing0_5
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SoftsensorProcessing0-5", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SoftsensorProcessing11_15
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SoftsensorProcessing11-15", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SoftsensorProcessing16_20
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SoftsensorProcessing16-20", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SoftsensorProcessing21_27
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SoftsensorProcessing21-27", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SoftsensorProcessing28_36
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SoftsensorProcessing28-36", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SoftsensorProcessing37_40
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SoftsensorProcessing37-40", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SoftsensorProcessing41_48
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SoftsensorProcessing41-48", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SoftsensorProcessing49_79
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SoftsensorProcessing49-79", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SoftsensorProcessing6_10
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SoftsensorProcessing6-10", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SoftsensorProcessing80_86
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SoftsensorProcessing80-86", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SoftsensorProcessing87_95
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SoftsensorProcessing87-95", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SoftsensorProcessing96_100
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SoftsensorProcessing96-100", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SoftsensorReadyForUse
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SoftsensorReadyForUse", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Software
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Software", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SoftwoodKraft
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SoftwoodKraft", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Solution
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Solution", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SolutionLimit
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SolutionLimit", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Sootblowing
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Sootblowing", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SOPTD_PI_Panda
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SOPTD_PI_Panda", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SOPTD_PI_Pomerleau_Poulin
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SOPTD_PI_Pomerleau_Poulin", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SOPTD_PID_AMIGO
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SOPTD_PID_AMIGO", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SOPTD_PID_Chien
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SOPTD_PID_Chien", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SOPTD_PID_Panda
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SOPTD_PID_Panda", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SOPTD_PID_SIMC
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SOPTD_PID_SIMC", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Source
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Source", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SourceApplication
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SourceApplication", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SourceBlock
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SourceBlock", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SourceController
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SourceController", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SourceMaterialSendOrder
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SourceMaterialSendOrder", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SourceProperty
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SourceProperty", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SourceType
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SourceType", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SP
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SP", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SP0
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SP0", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpanLength
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpanLength", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SparepartRequest
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SparepartRequest", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SparepartRequestSent
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SparepartRequestSent", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SparepartRequestUpdated
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SparepartRequestUpdated", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Spareparts
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Spareparts", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Special
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Special", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Specialty
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Specialty", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpecialUnit
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpecialUnit", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Specific
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Specific", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Specification
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Specification", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpecificationLimits
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpecificationLimits", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpecificConsumption
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpecificConsumption", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpecificCost
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpecificCost", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpecificDefineChecklistOption
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpecificDefineChecklistOption", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpecificDefineDimensions
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpecificDefineDimensions", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpecificGenerateTask
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpecificGenerateTask", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpecificImport
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpecificImport", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpecificImportWorkOrder
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpecificImportWorkOrder", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpecificPermit
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpecificPermit", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpecificPermits
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpecificPermits", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpecificTreeMap
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpecificTreeMap", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpecificUnit
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpecificUnit", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Spectral
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Spectral", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpectralAddresses
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpectralAddresses", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpectralAnalysis
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpectralAnalysis", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpectralBand
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpectralBand", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpectralBandTemplate
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpectralBandTemplate", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpectralBandType
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpectralBandType", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpectralSetup
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpectralSetup", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpectralTag
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpectralTag", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpectralTagNotSupported
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpectralTagNotSupported", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpeechDescriptionFormat
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpeechDescriptionFormat", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpeechEnabled
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpeechEnabled", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Speed
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Speed", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpeedFactor
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpeedFactor", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpeedLosses
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpeedLosses", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpeedRatio
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpeedRatio", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpeedReference
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpeedReference", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpeedReferenceTag
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpeedReferenceTag", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpeedTag
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpeedTag", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpeedUnit
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpeedUnit", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Sphere
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Sphere", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Spherical
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Spherical", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SphericalCap
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SphericalCap", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SplashplateH16K25R1
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SplashplateH16K25R1", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SplashplateH16K35R1
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SplashplateH16K35R1", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SplashplateH18K25R1
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SplashplateH18K25R1", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SplashplateH18K35R1
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SplashplateH18K35R1", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SplashplateH22K25R1
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SplashplateH22K25R1", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SplashplateH22K35R1
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SplashplateH22K35R1", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SplashplateH26K25R1
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SplashplateH26K25R1", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SplashplateH26K35R1
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SplashplateH26K35R1", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SplashplateH32K25R2
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SplashplateH32K25R2", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SplashplateH32K35R2
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SplashplateH32K35R2", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SplitMethod
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SplitMethod", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SplittedFlow
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SplittedFlow", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SPminus1
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SPminus1", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpringToClose
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpringToClose", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SpringToOpen
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SpringToOpen", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SqlServer_version_Installation
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SqlServer_version_Installation", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SqlServer2008R2
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SqlServer2008R2", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SqlServer2016
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SqlServer2016", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SqlServer2017
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SqlServer2017", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SqlVersionDeveloper
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SqlVersionDeveloper", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SqlVersionExpress
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SqlVersionExpress", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SqlVersionStandard
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SqlVersionStandard", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Square
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Square", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SquareCentimeter
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SquareCentimeter", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SquareCentimeterPerHour
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SquareCentimeterPerHour", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SquareCentimeterPerMinute
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SquareCentimeterPerMinute", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SquareCentimeterPerSecond
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SquareCentimeterPerSecond", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SquareChain
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SquareChain", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SquareFoot
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SquareFoot", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SquareFootPerHour
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SquareFootPerHour", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SquareFootPerMinute
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SquareFootPerMinute", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SquareFootPerSecond
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SquareFootPerSecond", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SquareFurlong
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SquareFurlong", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SquareInch
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SquareInch", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SquareInchPerHour
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SquareInchPerHour", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SquareInchPerMinute
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SquareInchPerMinute", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SquareInchPerSecond
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SquareInchPerSecond", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SquareKilometer
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SquareKilometer", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SquareLeague_UK
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SquareLeague_UK", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SquareMeter
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SquareMeter", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SquareMeterPerHour
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SquareMeterPerHour", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SquareMeterPerMinute
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SquareMeterPerMinute", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SquareMeterPerSecond
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SquareMeterPerSecond", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SquareMil
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SquareMil", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SquareMile
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SquareMile", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SquareMile_US
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SquareMile_US", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SquareMillimeter
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SquareMillimeter", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SquareMillimeterPerHour
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SquareMillimeterPerHour", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SquareMillimeterPerMinute
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SquareMillimeterPerMinute", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SquareMillimeterPerSecond
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SquareMillimeterPerSecond", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SquareRod
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SquareRod", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SquareRoot
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SquareRoot", GalraTec.Strings.resourceCulture);
            }
        }

        public static string SquareYard
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("SquareYard", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Stability
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Stability", GalraTec.Strings.resourceCulture);
            }
        }

        public static string StabilityMSR
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("StabilityMSR", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Stabilize
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Stabilize", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Stakeholder
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Stakeholder", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Stakeholders
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Stakeholders", GalraTec.Strings.resourceCulture);
            }
        }

        public static string StakeholderType
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("StakeholderType", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Standard
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Standard", GalraTec.Strings.resourceCulture);
            }
        }

        public static string StandardAtmosphere
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("StandardAtmosphere", GalraTec.Strings.resourceCulture);
            }
        }

        public static string StandardCycle
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("StandardCycle", GalraTec.Strings.resourceCulture);
            }
        }

        public static string StandardDeviation
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("StandardDeviation", GalraTec.Strings.resourceCulture);
            }
        }

        public static string StandardRawMaterialVariability
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("StandardRawMaterialVariability", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Standards
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Standards", GalraTec.Strings.resourceCulture);
            }
        }

        public static string StandardSpeficRawMaterial
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("StandardSpeficRawMaterial", GalraTec.Strings.resourceCulture);
            }
        }

        public static string StandardTemplate
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("StandardTemplate", GalraTec.Strings.resourceCulture);
            }
        }

        public static string StandardTotalRawMaterial
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("StandardTotalRawMaterial", GalraTec.Strings.resourceCulture);
            }
        }

        public static string StandPipeLevel
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("StandPipeLevel", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Start
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Start", GalraTec.Strings.resourceCulture);
            }
        }

        public static string StartAt
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("StartAt", GalraTec.Strings.resourceCulture);
            }
        }

        public static string StartChattering
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("StartChattering", GalraTec.Strings.resourceCulture);
            }
        }

        public static string StartDate
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("StartDate", GalraTec.Strings.resourceCulture);
            }
        }

        public static string StartDateTime
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("StartDateTime", GalraTec.Strings.resourceCulture);
            }
        }

        public static string StartFlooding
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("StartFlooding", GalraTec.Strings.resourceCulture);
            }
        }

        public static string StartFrequency
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("StartFrequency", GalraTec.Strings.resourceCulture);
            }
        }

        public static string StartingGrade
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("StartingGrade", GalraTec.Strings.resourceCulture);
            }
        }

        public static string StartingLevel
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("StartingLevel", GalraTec.Strings.resourceCulture);
            }
        }

        public static string StartingProduction
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("StartingProduction", GalraTec.Strings.resourceCulture);
            }
        }

        public static string StartProduction
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("StartProduction", GalraTec.Strings.resourceCulture);
            }
        }

        public static string StartsWith
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("StartsWith", GalraTec.Strings.resourceCulture);
            }
        }

        public static string StartTimestamp
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("StartTimestamp", GalraTec.Strings.resourceCulture);
            }
        }

        public static string StartToFinish
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("StartToFinish", GalraTec.Strings.resourceCulture);
            }
        }

        public static string StartToStart
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("StartToStart", GalraTec.Strings.resourceCulture);
            }
        }

        public static string StartTraining
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("StartTraining", GalraTec.Strings.resourceCulture);
            }
        }

        public static string StartupConditions
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("StartupConditions", GalraTec.Strings.resourceCulture);
            }
        }

        public static string StartupMenu
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("StartupMenu", GalraTec.Strings.resourceCulture);
            }
        }

        public static string StartupOptions
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("StartupOptions", GalraTec.Strings.resourceCulture);
            }
        }

        public static string StartupTeam
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("StartupTeam", GalraTec.Strings.resourceCulture);
            }
        }

        public static string StaticPdf
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("StaticPdf", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Station
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Station", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Statistical
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Statistical", GalraTec.Strings.resourceCulture);
            }
        }

        public static string StatisticalProcessControl
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("StatisticalProcessControl", GalraTec.Strings.resourceCulture);
            }
        }

        public static string StatisticalProcessControlDescription
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("StatisticalProcessControlDescription", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Statistics
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Statistics", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Statistics_AutoCorrelation_AutoCorrCoef
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Statistics_AutoCorrelation_AutoCorrCoef", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Statistics_AutoCorrelation_AutoCorrValue
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Statistics_AutoCorrelation_AutoCorrValue", GalraTec.Strings.resourceCulture);
            }
        }

        public static string Statistics_AutoCorrelation_In
        {
            get
            {
                return GalraTec.Strings.ResourceManager.GetString("Statistics_AutoCorrelation_In", GalraTec.Strings.resourceCulture);
            }
        }
    }
}
