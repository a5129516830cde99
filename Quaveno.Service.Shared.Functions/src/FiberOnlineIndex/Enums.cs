/*
 * Names the factors behind the fiber online index and the inputs each one reads, and holds the
 * scale settings for a factor's share of the quality index. Each input name starts with the name
 * of its factor. Neither enum sets explicit values, so both are numbered by position from 0. Any
 * stored or serialized number therefore depends on member order.
 */
namespace Quaveno.Service.Shared.Functions.FiberOnlineIndex.Enums
{
    /// <summary>
    /// The contributing factors FactorProcessor.Execute computes; the name is each factor's FactorName.
    /// </summary>
    public enum ContributingFactorsEnum
    {
        /// <summary>
        /// AlkalineDoseToCooking is 0 and WashingLoss is 19, so inserting a factor changes the
        /// number of every factor after it.
        /// </summary>
        AlkalineDoseToCooking,
        AnthraquinoneDose,
        CookingTemperature,
        KappaNumberAfterCooking,
        KappaNumberAfterOxygenDelignification,
        KappaNumberAfterPeroxideBleaching,
        MgSO4DoseAtOxygenDelignification,
        NaOHDoseToOxygenDelignification,
        O2DoseToOxygenDelignification,
        PeroxideDoseToPeroxideBleaching,
        PolysulfideDose,
        ProductionDisturbancesBleaching,
        ProductionDisturbancesCooking,
        /// <summary>
        /// The spelling Disturbancies is repeated in the input name
        /// ProductionDisturbanciesOxygenDelignification_TimeRatio, so renaming one leaves the
        /// other's prefix out of step.
        /// </summary>
        ProductionDisturbanciesOxygenDelignification,
        ResidualAlkaline,
        Sulfidity,
        TemperatureAtOxygenDelignification,
        /// <summary>
        /// These two factors have no inputs under their own full names. The inputs
        /// TemperatureInPeroxideBleaching_Temperature and TemperatureInPeroxideBleaching_Status use
        /// the shared prefix without Single or Dual.
        /// </summary>
        TemperatureInPeroxideBleaching_Single,
        TemperatureInPeroxideBleaching_Dual,
        WashingLoss,
    }

    /// <summary>
    /// The inputs of each contributing factor, named Factor_Parameter.
    /// </summary>
    public enum FactorParametersEnum
    {
        /// <summary>
        /// Runs from 0 to 57 by position. Each factor's inputs are grouped together, in the same
        /// factor order as ContributingFactorsEnum.
        /// </summary>
        AlkalineDoseToCooking_Dose,
        AlkalineDoseToCooking_Birch,
        AnthraquinoneDose_Dose,
        AnthraquinoneDose_Birch,
        AnthraquinoneDose_Kappa,
        AnthraquinoneDose_Status,
        CookingTemperature_Temperature,
        KappaNumberAfterCooking_Kappa,
        KappaNumberAfterCooking_Status,
        KappaNumberAfterCooking_Birch,
        KappaNumberAfterOxygenDelignification_Kappa,
        KappaNumberAfterOxygenDelignification_Status,
        KappaNumberAfterOxygenDelignification_Birch,
        KappaNumberAfterPeroxideBleaching_Kappa,
        KappaNumberAfterPeroxideBleaching_KappaO2,
        KappaNumberAfterPeroxideBleaching_Status,
        KappaNumberAfterPeroxideBleaching_Birch,
        MgSO4DoseAtOxygenDelignification_Dose,
        MgSO4DoseAtOxygenDelignification_Status,
        MgSO4DoseAtOxygenDelignification_Threshold,
        MgSO4DoseAtOxygenDelignification_Production,
        MgSO4DoseAtOxygenDelignification_Birch,
        MgSO4DoseAtOxygenDelignification_Kappa,
        NaOHDoseToOxygenDelignification_Dose,
        NaOHDoseToOxygenDelignification_Birch,
        NaOHDoseToOxygenDelignification_Status,
        NaOHDoseToOxygenDelignification_Kappa,
        O2DoseToOxygenDelignification_Dose,
        O2DoseToOxygenDelignification_Status,
        PeroxideDoseToPeroxideBleaching_Dose,
        PeroxideDoseToPeroxideBleaching_Status,
        PolysulfideDose_PolysulfideDose,
        PolysulfideDose_Kappa,
        PolysulfideDose_Birch,
        PolysulfideDose_Status,
        ProductionDisturbancesBleaching_TimeRatio,
        ProductionDisturbancesCooking_ChipFeed,
        ProductionDisturbancesCooking_Production,
        ProductionDisturbancesCooking_SuperBatch,
        ProductionDisturbancesCooking_QualityAfterTonnes,
        ProductionDisturbanciesOxygenDelignification_TimeRatio,
        ResidualAlkaline_Residual,
        ResidualAlkaline_Status,
        ResidualAlkaline_SuperBatch,
        Sulfidity_Sulfidity,
        Sulfidity_Birch,
        /// <summary>
        /// Sulfidity keeps separate threshold inputs for softwood and birch, next to its Birch
        /// input.
        /// </summary>
        Sulfidity_ThresholdSoftwoodPercentage,
        Sulfidity_ThresholdBirchPercentage,
        TemperatureAtOxygenDelignification_Temperature,
        TemperatureAtOxygenDelignification_Status,
        TemperatureAtOxygenDelignification_Kappa,
        TemperatureAtOxygenDelignification_Birch,
        TemperatureInPeroxideBleaching_Temperature,
        TemperatureInPeroxideBleaching_Status,
        WashingLoss_WashingLoss,
        WashingLoss_Kappa,
        WashingLoss_Birch,
        WashingLoss_Status,
    }

    /// <summary>
    /// How a factor's DeltaYield counts in the pulp quality index.
    /// </summary>
    public class QualityIndexScale
    {
        /// <summary>
        /// Sign holds a single character, so an unset Sign is the null character.
        /// </summary>
        public char Sign { get; set; }
        public string Variability { get; set; }
        public double Window { get; set; }
        public double ContributionToUncertainty { get; set; }
    }
}
