/*
 * Turns a contributing-factor type and a table of raw parameter series into one call on
 * ContributingFactorsFunctions, and returns that call's result as a dynamic object. Each parameter
 * is a tuple whose Item1 is a window and whose Item2 is an array of values. Execute selects the
 * keys that belong to the requested factor. Most numeric series are reduced to one number through
 * ConvertValues and Average, while flags and status codes are read from the first array element
 * only. The class keeps no state, so calls are independent and can be made in any order, and a
 * factor type with no matching case yields an empty ExpandoObject.
 */
using Quaveno.Service.Shared.Functions.FiberOnlineIndex.Enums;
using System;
using System.Collections.Generic;
using System.Dynamic;

namespace Quaveno.Service.Shared.Functions.FiberOnlineIndex
{
    public static class FactorProcessor
    {

        /// <summary>
        /// Reduces a series to one number. A one-element array is returned as it is, and any other
        /// length goes to Average with the given window. The window only matters for multi-element
        /// input: {7} with window 5 gives 7, not 1.4. A null array throws NullReferenceException
        /// when Length is read.
        /// </summary>
        private static double ConvertValues(double[] input, double window)
        {
            // An empty array fails this test too and reaches Average. There the sum of 0 divided
            // by a nonzero window gives 0.
            if (input.Length == 1) // scalar
                return Convert.ToDouble(input[0]);
            else
            {
                return Average(input, window);
            }
        }
        /// <summary>
        /// Divides the sum by window, not by the number of elements, so the result is a true mean
        /// only when window equals values.Length. For {2, 4, 6}, window 3 gives 12 / 3 = 4, but
        /// window 4 gives 12 / 4 = 3. Both operands are double, so a zero window does not throw: it
        /// gives positive or negative infinity, or NaN when the sum is also 0.
        /// </summary>
        private static double Average(double[] values, double window)
        {
            double ret = 0.0d;
            // Any NaN element makes the whole sum, and so the result, NaN.
            foreach (var val in values) ret += val;
            return ret / window;
        }

        // Function to compose calls to contributing factors functions
        public static dynamic Execute(ContributingFactorsEnum factorType,
            IDictionary<FactorParametersEnum, Tuple<double, double[]>> parameters)
        {
            // Starts as an empty expando, so a factor type that matches no case still returns a
            // non-null object with no properties.
            ExpandoObject result = new ExpandoObject();
            // Every case reads its keys through the dictionary indexer. A missing key therefore
            // throws (KeyNotFoundException with the standard Dictionary) before that case calls
            // its factor function. Keys that belong to other factors are ignored, so one shared
            // table can serve every factor.
            switch (factorType)
            {
                case ContributingFactorsEnum.AlkalineDoseToCooking:
                    // ConvertValues takes the value array (Item2) first and the window (Item1)
                    // second, the reverse of the tuple's order. Each numeric measurement in the
                    // cases below follows this same pattern.
                    var alkDose_Dose = ConvertValues(parameters[FactorParametersEnum.AlkalineDoseToCooking_Dose].Item2,
                        parameters[FactorParametersEnum.AlkalineDoseToCooking_Dose].Item1);
                    // Convert.ToBoolean on a double is true for any nonzero value, so 1, -1 or 0.5
                    // all mean birch and only 0 means false. Only element 0 is read, the window is
                    // ignored, and an empty array throws IndexOutOfRangeException.
                    var alkDose_Birch = Convert.ToBoolean(parameters[FactorParametersEnum.AlkalineDoseToCooking_Birch]
                        .Item2[0]);
                    // Replaces the initial empty expando with whatever object the factor function
                    // builds.
                    result = ContributingFactorsFunctions.AlkalineDoseToCooking(alkDose_Dose, alkDose_Birch);
                    break;
                case ContributingFactorsEnum.AnthraquinoneDose:
                    var aqDose_Dose =
                        ConvertValues(parameters[FactorParametersEnum.AnthraquinoneDose_Dose].Item2,
                            parameters[FactorParametersEnum.AnthraquinoneDose_Dose].Item1);
                    var aqDose_Birch = Convert.ToBoolean(
                        parameters[FactorParametersEnum.AnthraquinoneDose_Birch].Item2[0]);
                    // Kappa is averaged over its own window, which can differ from the dose
                    // window, because each key carries its own Item1.
                    var aqDose_Kappa =
                        ConvertValues(parameters[FactorParametersEnum.AnthraquinoneDose_Kappa].Item2,
                            parameters[FactorParametersEnum.AnthraquinoneDose_Kappa].Item1);
                    var aqDose_Status = Convert.ToDouble(
                        parameters[FactorParametersEnum.AnthraquinoneDose_Status].Item2[0]);
                    result = ContributingFactorsFunctions.AnthraquinoneDose(aqDose_Dose, aqDose_Birch, aqDose_Kappa,
                        aqDose_Status);
                    break;
                // Takes a single averaged temperature, so only the one temperature key has to be
                // present for this factor.
                case ContributingFactorsEnum.CookingTemperature:
                    var ct_Temp =
                        ConvertValues(parameters[FactorParametersEnum.CookingTemperature_Temperature].Item2,
                            parameters[FactorParametersEnum.CookingTemperature_Temperature].Item1);
                    result = ContributingFactorsFunctions.CookingTemperature(ct_Temp);
                    break;
                // The call passes status before birch here, which is a different argument order
                // from the anthraquinone case. A maintainer must keep each call's order matched to
                // its function's parameters, not to a shared pattern.
                case ContributingFactorsEnum.KappaNumberAfterCooking:
                    var kac_Kappa = ConvertValues(
                        parameters[FactorParametersEnum.KappaNumberAfterCooking_Kappa].Item2,
                        parameters[FactorParametersEnum.KappaNumberAfterCooking_Kappa].Item1);
                    var kac_Status = Convert.ToDouble(
                        parameters[FactorParametersEnum.KappaNumberAfterCooking_Status].Item2[0]);
                    var kac_Birch = Convert.ToBoolean(
                        parameters[FactorParametersEnum.KappaNumberAfterCooking_Birch].Item2[0]);
                    result = ContributingFactorsFunctions.KappaNumberAfterCooking(kac_Kappa, kac_Status, kac_Birch);
                    break;
                // Reads the same three kinds of input as the cooking kappa case, but under its own
                // keys, so the two stages' values stay separate.
                case ContributingFactorsEnum.KappaNumberAfterOxygenDelignification:
                    var knod_Kappa =
                        ConvertValues(
                            parameters[FactorParametersEnum.KappaNumberAfterOxygenDelignification_Kappa].Item2,
                            parameters[FactorParametersEnum.KappaNumberAfterOxygenDelignification_Kappa].Item1);
                    var knod_Status =
                        Convert.ToDouble(
                            parameters[FactorParametersEnum.KappaNumberAfterOxygenDelignification_Status].Item2[0]);
                    var knod_Birch =
                        Convert.ToBoolean(
                            parameters[FactorParametersEnum.KappaNumberAfterOxygenDelignification_Birch].Item2[0]);
                    result = ContributingFactorsFunctions.KappaNumberAfterOxygenDelignification(knod_Kappa, knod_Status,
                        knod_Birch);
                    break;
                // Two kappa series are averaged separately: the current one and the one under the
                // KappaO2 key. Both keys must exist for this factor.
                case ContributingFactorsEnum.KappaNumberAfterPeroxideBleaching:
                    var knpb_Kappa =
                        ConvertValues(parameters[FactorParametersEnum.KappaNumberAfterPeroxideBleaching_Kappa].Item2,
                            parameters[FactorParametersEnum.KappaNumberAfterPeroxideBleaching_Kappa].Item1);
                    var knpb_KappaO2 =
                        ConvertValues(parameters[FactorParametersEnum.KappaNumberAfterPeroxideBleaching_KappaO2].Item2,
                            parameters[FactorParametersEnum.KappaNumberAfterPeroxideBleaching_KappaO2].Item1);
                    var knpb_Status = Convert.ToDouble(
                        parameters[FactorParametersEnum.KappaNumberAfterPeroxideBleaching_Status].Item2[0]);
                    var knpb_Birch =
                        Convert.ToBoolean(
                            parameters[FactorParametersEnum.KappaNumberAfterPeroxideBleaching_Birch].Item2[0]);
                    result = ContributingFactorsFunctions.KappaNumberAfterPeroxideBleaching(knpb_Kappa, knpb_KappaO2,
                        knpb_Status, knpb_Birch);
                    break;
                // Six inputs are gathered here. Status and birch come from element 0, and dose,
                // threshold, production and kappa are reduced through ConvertValues.
                case ContributingFactorsEnum.MgSO4DoseAtOxygenDelignification:
                    var mgSO4Dose_Dose =
                        ConvertValues(parameters[FactorParametersEnum.MgSO4DoseAtOxygenDelignification_Dose].Item2,
                            parameters[FactorParametersEnum.MgSO4DoseAtOxygenDelignification_Dose].Item1);
                    var mgSO4Dose_Status = Convert.ToDouble(
                        parameters[FactorParametersEnum.MgSO4DoseAtOxygenDelignification_Status].Item2[0]);
                    // The threshold goes through ConvertValues like a measurement. A one-element
                    // threshold stays fixed, while a longer array is averaged over its own window.
                    var mgSO4Dose_Threshold =
                        ConvertValues(
                            parameters[FactorParametersEnum.MgSO4DoseAtOxygenDelignification_Threshold].Item2,
                            parameters[FactorParametersEnum.MgSO4DoseAtOxygenDelignification_Threshold].Item1);
                    var mgSO4Dose_Production =
                        ConvertValues(
                            parameters[FactorParametersEnum.MgSO4DoseAtOxygenDelignification_Production].Item2,
                            parameters[FactorParametersEnum.MgSO4DoseAtOxygenDelignification_Production].Item1);
                    var mgSO4Dose_Birch =
                        Convert.ToBoolean(
                            parameters[FactorParametersEnum.MgSO4DoseAtOxygenDelignification_Birch].Item2[0]);
                    var mgSO4Dose_Kappa =
                        ConvertValues(parameters[FactorParametersEnum.MgSO4DoseAtOxygenDelignification_Kappa].Item2,
                            parameters[FactorParametersEnum.MgSO4DoseAtOxygenDelignification_Kappa].Item1);
                    result = ContributingFactorsFunctions.MgSO4DoseAtOxygenDelignification(mgSO4Dose_Dose,
                        mgSO4Dose_Status, mgSO4Dose_Threshold, mgSO4Dose_Production, mgSO4Dose_Birch, mgSO4Dose_Kappa);
                    break;
                // Gathers dose, birch, status and kappa, but the call passes them as dose, birch,
                // status, kappa, which is not the order they are read in the neighbouring cases.
                case ContributingFactorsEnum.NaOHDoseToOxygenDelignification:
                    var naohDose_Dose =
                        ConvertValues(parameters[FactorParametersEnum.NaOHDoseToOxygenDelignification_Dose].Item2,
                            parameters[FactorParametersEnum.NaOHDoseToOxygenDelignification_Dose].Item1);
                    var naohDose_Birch =
                        Convert.ToBoolean(
                            parameters[FactorParametersEnum.NaOHDoseToOxygenDelignification_Birch].Item2[0]);
                    var naohDose_Status =
                        Convert.ToDouble(
                            parameters[FactorParametersEnum.NaOHDoseToOxygenDelignification_Status].Item2[0]);
                    var naohDose_Kappa =
                        ConvertValues(parameters[FactorParametersEnum.NaOHDoseToOxygenDelignification_Kappa].Item2,
                            parameters[FactorParametersEnum.NaOHDoseToOxygenDelignification_Kappa].Item1);
                    result = ContributingFactorsFunctions.NaOHDoseToOxygenDelignification(naohDose_Dose, naohDose_Birch,
                        naohDose_Status, naohDose_Kappa);
                    break;
                // Only an averaged dose and a first-element status are needed for this factor.
                case ContributingFactorsEnum.O2DoseToOxygenDelignification:
                    var o2Dose_Dose =
                        ConvertValues(parameters[FactorParametersEnum.O2DoseToOxygenDelignification_Dose].Item2,
                            parameters[FactorParametersEnum.O2DoseToOxygenDelignification_Dose].Item1);
                    var o2Dose_Status =
                        Convert.ToDouble(
                            parameters[FactorParametersEnum.O2DoseToOxygenDelignification_Status].Item2[0]);
                    result = ContributingFactorsFunctions.O2DoseToOxygenDelignification(o2Dose_Dose, o2Dose_Status);
                    break;
                // Same two-input shape as the oxygen dose case, read from the peroxide keys.
                case ContributingFactorsEnum.PeroxideDoseToPeroxideBleaching:
                    var perDose_Dose =
                        ConvertValues(parameters[FactorParametersEnum.PeroxideDoseToPeroxideBleaching_Dose].Item2,
                            parameters[FactorParametersEnum.PeroxideDoseToPeroxideBleaching_Dose].Item1);
                    var perDose_Status =
                        Convert.ToDouble(
                            parameters[FactorParametersEnum.PeroxideDoseToPeroxideBleaching_Status].Item2[0]);
                    result = ContributingFactorsFunctions.PeroxideDoseToPeroxideBleaching(perDose_Dose, perDose_Status);
                    break;
                // Polysulfide dose and kappa are averaged, and birch and status are read from
                // element 0. They are forwarded as dose, kappa, birch, status.
                case ContributingFactorsEnum.PolysulfideDose:
                    var psDose_Dose =
                        ConvertValues(parameters[FactorParametersEnum.PolysulfideDose_PolysulfideDose].Item2,
                            parameters[FactorParametersEnum.PolysulfideDose_PolysulfideDose].Item1);
                    var psDose_Kappa = ConvertValues(parameters[FactorParametersEnum.PolysulfideDose_Kappa].Item2,
                        parameters[FactorParametersEnum.PolysulfideDose_Kappa].Item1);
                    var psDose_Birch =
                        Convert.ToBoolean(parameters[FactorParametersEnum.PolysulfideDose_Birch].Item2[0]);
                    var psDose_Status =
                        Convert.ToDouble(parameters[FactorParametersEnum.PolysulfideDose_Status].Item2[0]);
                    result = ContributingFactorsFunctions.PolysulfideDose(psDose_Dose, psDose_Kappa, psDose_Birch,
                        psDose_Status);
                    break;
                // A single averaged time ratio is the only input for this factor.
                case ContributingFactorsEnum.ProductionDisturbancesBleaching:
                    var titr_TimeRatio =
                        ConvertValues(parameters[FactorParametersEnum.ProductionDisturbancesBleaching_TimeRatio].Item2,
                            parameters[FactorParametersEnum.ProductionDisturbancesBleaching_TimeRatio].Item1);
                    result = ContributingFactorsFunctions.ProductionDisturbancesBleaching(titr_TimeRatio);
                    break;
                // Unlike most cases, the chip-feed and production arrays are passed whole rather
                // than reduced, so any windowing of them happens inside the called function.
                case ContributingFactorsEnum.ProductionDisturbancesCooking:
                    var pdCook_ChipFeed =
                        parameters[FactorParametersEnum.ProductionDisturbancesCooking_ChipFeed].Item2;
                    // The production tuple's Item1 is never read; only the chip-feed window is
                    // forwarded.
                    var pdCook_Production =
                        parameters[FactorParametersEnum.ProductionDisturbancesCooking_Production].Item2;
                    var pdCook_SuperBatch =
                        Convert.ToBoolean(
                            parameters[FactorParametersEnum.ProductionDisturbancesCooking_SuperBatch].Item2[0]);
                    // Only the first element is used as the tonnes value, unchanged.
                    var pdCook_QualityAfterTonnes = Convert.ToDouble(
                        parameters[FactorParametersEnum.ProductionDisturbancesCooking_QualityAfterTonnes].Item2[0]);
                    // Convert.ToInt32 rounds to the nearest integer, with midpoints going to even:
                    // 2.5 becomes 2 and 3.5 becomes 4. NaN, or a value outside the int range,
                    // throws OverflowException.
                    var chipFeedWindow =
                        Convert.ToInt32(
                            parameters[FactorParametersEnum.ProductionDisturbancesCooking_ChipFeed].Item1);
                    result = ContributingFactorsFunctions.ProductionDisturbancesCooking(pdCook_ChipFeed,
                        pdCook_Production, pdCook_SuperBatch, pdCook_QualityAfterTonnes, chipFeedWindow);
                    break;
                // One averaged time ratio is read from this factor's key and passed on.
                case ContributingFactorsEnum.ProductionDisturbanciesOxygenDelignification:
                    var pditod_TimeRatio = ConvertValues(
                        parameters[FactorParametersEnum.ProductionDisturbanciesOxygenDelignification_TimeRatio].Item2,
                        parameters[FactorParametersEnum.ProductionDisturbanciesOxygenDelignification_TimeRatio].Item1);
                    result =
                        ContributingFactorsFunctions.ProductionDisturbanciesOxygenDelignification(pditod_TimeRatio);
                    break;
                // The residual series is forwarded raw, with its window taken as an int from the
                // same key's Item1 further down.
                case ContributingFactorsEnum.ResidualAlkaline:
                    var ra_Residual = parameters[FactorParametersEnum.ResidualAlkaline_Residual].Item2;
                    var ra_Status =
                        Convert.ToDouble(parameters[FactorParametersEnum.ResidualAlkaline_Status].Item2[0]);
                    var ra_SuperBatch =
                        Convert.ToBoolean(parameters[FactorParametersEnum.ResidualAlkaline_SuperBatch].Item2[0]);
                    // Same rounding rules as the chip-feed window: 4.5 becomes 4, and NaN or
                    // out-of-range values throw OverflowException.
                    var ra_Window =
                        Convert.ToInt32(parameters[FactorParametersEnum.ResidualAlkaline_Residual].Item1);
                    result = ContributingFactorsFunctions.ResidualAlkaline(ra_Residual, ra_Status, ra_SuperBatch,
                        ra_Window);
                    break;
                // Both the softwood and the birch threshold are read and forwarded whatever the
                // birch flag is. Both keys must therefore be present for every sulfidity call.
                case ContributingFactorsEnum.Sulfidity:
                    var sul_Sulfidity =
                        ConvertValues(parameters[FactorParametersEnum.Sulfidity_Sulfidity].Item2,
                            parameters[FactorParametersEnum.Sulfidity_Sulfidity].Item1);
                    var sul_Birch =
                        Convert.ToBoolean(parameters[FactorParametersEnum.Sulfidity_Birch].Item2[0]);
                    // Thresholds are reduced through ConvertValues, so a one-element array is
                    // passed unchanged.
                    var sul_ThresholdSoftwood =
                        ConvertValues(parameters[FactorParametersEnum.Sulfidity_ThresholdSoftwoodPercentage].Item2,
                            parameters[FactorParametersEnum.Sulfidity_ThresholdSoftwoodPercentage].Item1);
                    var sul_ThresholdBirch =
                        ConvertValues(parameters[FactorParametersEnum.Sulfidity_ThresholdBirchPercentage].Item2,
                            parameters[FactorParametersEnum.Sulfidity_ThresholdBirchPercentage].Item1);
                    result = ContributingFactorsFunctions.Sulfidity(sul_Sulfidity, sul_Birch, sul_ThresholdSoftwood,
                        sul_ThresholdBirch);
                    break;
                // Temperature and kappa are averaged over their own windows, while status and
                // birch come from element 0.
                case ContributingFactorsEnum.TemperatureAtOxygenDelignification:
                    var tod_temperature =
                        ConvertValues(
                            parameters[FactorParametersEnum.TemperatureAtOxygenDelignification_Temperature].Item2,
                            parameters[FactorParametersEnum.TemperatureAtOxygenDelignification_Temperature].Item1);
                    var tod_Status =
                        Convert.ToDouble(
                            parameters[FactorParametersEnum.TemperatureAtOxygenDelignification_Status].Item2[0]);
                    var tod_Kappa =
                        ConvertValues(parameters[FactorParametersEnum.TemperatureAtOxygenDelignification_Kappa].Item2,
                            parameters[FactorParametersEnum.TemperatureAtOxygenDelignification_Kappa].Item1);
                    var tod_Birch =
                        Convert.ToBoolean(
                            parameters[FactorParametersEnum.TemperatureAtOxygenDelignification_Birch].Item2[
                                0]);
                    result = ContributingFactorsFunctions.TemperatureAtOxygenDelignification(tod_temperature, tod_Status,
                        tod_Kappa, tod_Birch);
                    break;
                // The single-stage and dual-stage cases read exactly the same temperature and
                // status keys. They differ only in which factor function receives the values.
                case ContributingFactorsEnum.TemperatureInPeroxideBleaching_Single:
                    var tpb_TemperatureSingle =
                        ConvertValues(parameters[FactorParametersEnum.TemperatureInPeroxideBleaching_Temperature].Item2,
                            parameters[FactorParametersEnum.TemperatureInPeroxideBleaching_Temperature].Item1);
                    var tpb_StatusSingle =
                        Convert.ToDouble(
                            parameters[FactorParametersEnum.TemperatureInPeroxideBleaching_Status].Item2[0]);
                    result = ContributingFactorsFunctions.TemperatureInPeroxideBleachingSingleEOPStage(
                        tpb_TemperatureSingle, tpb_StatusSingle);
                    break;
                // Uses the same inputs as the single-stage case above, so one parameter table
                // gives both variants the same averaged temperature and status.
                case ContributingFactorsEnum.TemperatureInPeroxideBleaching_Dual:
                    var tpb_TemperatureDual =
                        ConvertValues(parameters[FactorParametersEnum.TemperatureInPeroxideBleaching_Temperature].Item2,
                            parameters[FactorParametersEnum.TemperatureInPeroxideBleaching_Temperature].Item1);
                    var tpb_StatusDual =
                        Convert.ToDouble(
                            parameters[FactorParametersEnum.TemperatureInPeroxideBleaching_Status].Item2[0]);
                    result = ContributingFactorsFunctions.TemperatureInPeroxideBleachingDualEOPStage(tpb_TemperatureDual,
                        tpb_StatusDual);
                    break;
                // The washing-loss series is forwarded as a raw array, and its Item1 window is
                // never read here.
                case ContributingFactorsEnum.WashingLoss:
                    var wl_WashingLoss = parameters[FactorParametersEnum.WashingLoss_WashingLoss].Item2;
                    var wl_Kappa =
                        ConvertValues(parameters[FactorParametersEnum.WashingLoss_Kappa].Item2,
                            parameters[FactorParametersEnum.WashingLoss_Kappa].Item1);
                    var wl_Brich = Convert.ToBoolean(parameters[FactorParametersEnum.WashingLoss_Birch].Item2[0]);
                    var wl_Status =
                        Convert.ToDouble(parameters[FactorParametersEnum.WashingLoss_Status].Item2[0]);
                    // The call passes the raw array, the averaged kappa, the birch flag and the
                    // status in that order.
                    result = ContributingFactorsFunctions.WashingLoss(wl_WashingLoss, wl_Kappa, wl_Brich, wl_Status);
                    break;
            }

            // The static return type is dynamic, so callers bind to the returned object's members
            // at run time. Reading a member the returned object lacks fails only at run time, not
            // at compile time.
            return result;
        }
    }
}
