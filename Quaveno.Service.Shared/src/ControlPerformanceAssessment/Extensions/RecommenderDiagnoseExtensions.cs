/*
 * Reads the DiagnoseAttribute attached to a RecommenderDiagnose value, and each method returns one
 * of its text properties. Every method looks the attribute up afresh. The null-conditional access
 * returns null instead of throwing when GetAttribute yields nothing, so callers get null both for
 * an unannotated value and for an attribute property left unset.
 */
using System.ComponentModel.DataAnnotations;
using Ralronix.Domain.Common.Extensions;
using Quaveno.Service.Shared.ControlPerformanceAssessment.Attribute;
using Quaveno.Service.Shared.ControlPerformanceAssessment.Enums;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment.Extensions
{
    public static class RecommenderDiagnoseExtensions
    {
        public static string GetDiagnoseOutputName(this RecommenderDiagnose recommenderDiagnose)
        {
            var diagnoseAttribute = recommenderDiagnose.GetAttribute<DiagnoseAttribute>();
            return diagnoseAttribute?.OutputName;
        }

        public static string GetDiagnoseGroup(this RecommenderDiagnose recommenderDiagnose)
        {
            var diagnoseAttribute = recommenderDiagnose.GetAttribute<DiagnoseAttribute>();
            return diagnoseAttribute?.Group;
        }

        /// <summary>
        /// Returns the attribute's Diagnose property; despite the word Description in the method
        /// name, no DisplayAttribute is involved.
        /// </summary>
        public static string GetDiagnoseDescription(this RecommenderDiagnose recommenderDiagnose)
        {
            var diagnoseAttribute = recommenderDiagnose.GetAttribute<DiagnoseAttribute>();
            return diagnoseAttribute?.Diagnose;
        }

        public static string GetDiagnoseQuickRecommendation(this RecommenderDiagnose recommenderDiagnose)
        {
            var diagnoseAttribute = recommenderDiagnose.GetAttribute<DiagnoseAttribute>();
            return diagnoseAttribute?.QuickRecommendation;
        }

        public static string GetDiagnoseDetailedRecommendation(this RecommenderDiagnose recommenderDiagnose)
        {
            var diagnoseAttribute = recommenderDiagnose.GetAttribute<DiagnoseAttribute>();
            return diagnoseAttribute?.DetailedRecommendation;
        }
    }
}
