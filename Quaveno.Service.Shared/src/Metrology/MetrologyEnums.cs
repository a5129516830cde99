/*
 * Enums for instrument calibration results and time units, labelled by Display keys on the Strings
 * resource type.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Metrology
{
    public enum InstrumentCalibrationRequestValidationStatus
    {
        [Display(ResourceType = typeof(Strings), Name = "Canceled")]
        Canceled,
        /// <summary>
        /// Conforming is labelled with the Approved key and OutOfTolerance with NotApproved, so
        /// labels and member names differ.
        /// </summary>
        [Display(ResourceType = typeof(Strings), Name = "Approved")]
        Conforming,
        [Display(ResourceType = typeof(Strings), Name = "NotApproved")]
        OutOfTolerance,
        [Display(ResourceType = typeof(Strings), Name = "Restricted Use")]
        RestrictedUse,
        [Display(ResourceType = typeof(Strings), Name = "Damaged")]
        Damaged
    }

    /// <summary>
    /// Values are explicit and not consecutive, so casting 2 to TimeUnit yields no defined member.
    /// </summary>
    public enum TimeUnit
    {
        [Display(ResourceType = typeof(Strings), Name = "Day")]
        Day = 1,
        [Display(ResourceType = typeof(Strings), Name = "Week")]
        Week = 7,
        [Display(ResourceType = typeof(Strings), Name = "Month")]
        Month = 30,
        [Display(ResourceType = typeof(Strings), Name = "Year")]
        Year = 365,
    }
}
