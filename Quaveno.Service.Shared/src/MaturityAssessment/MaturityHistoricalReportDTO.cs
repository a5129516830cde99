/*
 * Extends the historical record with a Count for report rows; m_count starts at 1, so a row counts
 * once until a caller sets a different total.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.MaturityAssessment
{
    [DataContract]
    public class MaturityHistoricalReportDTO : MaturityHistoricalDTO
    {
        private int m_count = 1;


        [DataMember]
        [Display(AutoGenerateField = true, Name = "Count", ResourceType = typeof(Strings))]
        public int Count { get => m_count; set { if (m_count == value) return; m_count = value; OnPropertyChanged(nameof(Count)); } }
    }
}
