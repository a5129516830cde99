/*
 * Identifies each control valve KPI by a byte value from 1 to 42 and ties each one to a localized
 * label through a Display attribute. Values 1 to 28 carry the Abs prefix and values 29 to 42 carry
 * the Normal prefix. No member has the value 0, so a default or zero-initialized field of this
 * type holds a value with no name and no Display attribute.
 */
namespace Quaveno.Service.Shared.Valves.Enums
{
    /// <summary>
    /// Each member's Display attribute names keys in GalraTec.Strings rather than
    /// literal text; because ResourceType is set, Name and Description are resolved as static
    /// properties of that type, so renaming a key here without adding the matching resource breaks
    /// display lookup for that member at runtime.
    /// </summary>
    public enum ControlValveKpiType : byte
    {
        /// <summary>
        /// Name and Description use the same key in every member here, so a label and its
        /// description always resolve to the same resource string; giving them different text means
        /// adding and referencing a second key. The explicit number fixes each member's value
        /// regardless of declaration order, so reordering members changes no values, while
        /// renumbering changes which member any existing byte maps to.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "AbsQualityTime", Description = "AbsQualityTime", ResourceType = typeof(GalraTec.Strings))]
        AbsQualityTime = 1,
        [System.ComponentModel.DataAnnotations.Display(Name = "AbsAverageError", Description = "AbsAverageError", ResourceType = typeof(GalraTec.Strings))]
        AbsAverageError = 2,
        [System.ComponentModel.DataAnnotations.Display(Name = "AbsIAE", Description = "AbsIAE", ResourceType = typeof(GalraTec.Strings))]
        AbsIAE = 3,
        [System.ComponentModel.DataAnnotations.Display(Name = "AbsSetpointCrossings", Description = "AbsSetpointCrossings", ResourceType = typeof(GalraTec.Strings))]
        AbsSetpointCrossings = 4,
        [System.ComponentModel.DataAnnotations.Display(Name = "AbsLoadFactor", Description = "AbsLoadFactor", ResourceType = typeof(GalraTec.Strings))]
        AbsLoadFactor = 5,
        /// <summary>
        /// Travel and Reversals come as pairs for position (6, 7), setpoint (8, 9) and differential
        /// pressure (10, 11), and the Normal block repeats the same six in the same order at 33 to
        /// 38.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "AbsPositionTravel", Description = "AbsPositionTravel", ResourceType = typeof(GalraTec.Strings))]
        AbsPositionTravel = 6,
        [System.ComponentModel.DataAnnotations.Display(Name = "AbsPositionReversals", Description = "AbsPositionReversals", ResourceType = typeof(GalraTec.Strings))]
        AbsPositionReversals = 7,
        [System.ComponentModel.DataAnnotations.Display(Name = "AbsSetpointTravel", Description = "AbsSetpointTravel", ResourceType = typeof(GalraTec.Strings))]
        AbsSetpointTravel = 8,
        [System.ComponentModel.DataAnnotations.Display(Name = "AbsSetpointReversals", Description = "AbsSetpointReversals", ResourceType = typeof(GalraTec.Strings))]
        AbsSetpointReversals = 9,
        [System.ComponentModel.DataAnnotations.Display(Name = "AbsDifferentialPressureTravel", Description = "AbsDifferentialPressureTravel", ResourceType = typeof(GalraTec.Strings))]
        AbsDifferentialPressureTravel = 10,
        [System.ComponentModel.DataAnnotations.Display(Name = "AbsDifferentialPressureReversals", Description = "AbsDifferentialPressureReversals", ResourceType = typeof(GalraTec.Strings))]
        AbsDifferentialPressureReversals = 11,
        /// <summary>
        /// Position statistics take values 12 to 15 in the order Average, Minimum, Maximum,
        /// Variability, and setpoint (16 to 19) and differential pressure (20 to 23) follow the
        /// same order.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "AbsPositionAverage", Description = "AbsPositionAverage", ResourceType = typeof(GalraTec.Strings))]
        AbsPositionAverage = 12,
        [System.ComponentModel.DataAnnotations.Display(Name = "AbsPositionMinimum", Description = "AbsPositionMinimum", ResourceType = typeof(GalraTec.Strings))]
        AbsPositionMinimum = 13,
        [System.ComponentModel.DataAnnotations.Display(Name = "AbsPositionMaximum", Description = "AbsPositionMaximum", ResourceType = typeof(GalraTec.Strings))]
        AbsPositionMaximum = 14,
        [System.ComponentModel.DataAnnotations.Display(Name = "AbsPositionVariability", Description = "AbsPositionVariability", ResourceType = typeof(GalraTec.Strings))]
        AbsPositionVariability = 15,
        /// <summary>
        /// For values 16 to 19 the member names spell SetPoint with a capital P while the resource
        /// keys spell Setpoint. A key built from the member name, such as with nameof or ToString,
        /// would not match the resource, so lookup has to use the attribute's Name string.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "AbsSetpointAverage", Description = "AbsSetpointAverage", ResourceType = typeof(GalraTec.Strings))]
        AbsSetPointAverage = 16,
        [System.ComponentModel.DataAnnotations.Display(Name = "AbsSetpointMinimum", Description = "AbsSetpointMinimum", ResourceType = typeof(GalraTec.Strings))]
        AbsSetPointMinimum = 17,
        [System.ComponentModel.DataAnnotations.Display(Name = "AbsSetpointMaximum", Description = "AbsSetpointMaximum", ResourceType = typeof(GalraTec.Strings))]
        AbsSetPointMaximum = 18,
        [System.ComponentModel.DataAnnotations.Display(Name = "AbsSetpointVariability", Description = "AbsSetpointVariability", ResourceType = typeof(GalraTec.Strings))]
        AbsSetPointVariability = 19,
        [System.ComponentModel.DataAnnotations.Display(Name = "AbsDifferentialPressureAverage", Description = "AbsDifferentialPressureAverage", ResourceType = typeof(GalraTec.Strings))]
        AbsDifferentialPressureAverage = 20,
        [System.ComponentModel.DataAnnotations.Display(Name = "AbsDifferentialPressureMinimum", Description = "AbsDifferentialPressureMinimum", ResourceType = typeof(GalraTec.Strings))]
        AbsDifferentialPressureMinimum = 21,
        [System.ComponentModel.DataAnnotations.Display(Name = "AbsDifferentialPressureMaximum", Description = "AbsDifferentialPressureMaximum", ResourceType = typeof(GalraTec.Strings))]
        AbsDifferentialPressureMaximum = 22,
        /// <summary>
        /// In the differential pressure group the fourth statistic is StdDeviation, where the
        /// position and setpoint groups use Variability; its key uses the same spelling as the
        /// member.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "AbsDifferentialPressureStdDeviation", Description = "AbsDifferentialPressureStdDeviation", ResourceType = typeof(GalraTec.Strings))]
        AbsDifferentialPressureStdDeviation = 23,
        /// <summary>
        /// Values 24 to 26 keep the Satured spelling in both member name and key, so a search for
        /// any other spelling finds neither the member nor its resource.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "AbsSaturedOpenTime", Description = "AbsSaturedOpenTime", ResourceType = typeof(GalraTec.Strings))]
        AbsSaturedOpenTime = 24,
        [System.ComponentModel.DataAnnotations.Display(Name = "AbsSaturedCloseTime", Description = "AbsSaturedCloseTime", ResourceType = typeof(GalraTec.Strings))]
        AbsSaturedCloseTime = 25,
        [System.ComponentModel.DataAnnotations.Display(Name = "AbsSaturedTime", Description = "AbsSaturedTime", ResourceType = typeof(GalraTec.Strings))]
        AbsSaturedTime = 26,
        /// <summary>
        /// Values 27 and 28 name both position and setpoint in one member, so they sit outside the
        /// single-quantity groups above them.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "AbsDifTravelPositionSetpoint", Description = "AbsDifTravelPositionSetpoint", ResourceType = typeof(GalraTec.Strings))]
        AbsDifTravelPositionSetpoint = 27,
        [System.ComponentModel.DataAnnotations.Display(Name = "AbsDifReversalsPositionSetpoint", Description = "AbsDifReversalsPositionSetpoint", ResourceType = typeof(GalraTec.Strings))]
        AbsDifReversalsPositionSetpoint = 28,
        /// <summary>
        /// The Normal block starts at 29, directly after the last Abs value, 28, with no gap. A new
        /// Abs member numbered 29 would still compile, because C# allows duplicate enum values, but
        /// it would become an alias of NormalAverageError and share its byte. A new member
        /// therefore needs a value above 42, whatever its prefix.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "NormalAverageError", Description = "NormalAverageError", ResourceType = typeof(GalraTec.Strings))]
        NormalAverageError = 29,
        [System.ComponentModel.DataAnnotations.Display(Name = "NormalIAE", Description = "NormalIAE", ResourceType = typeof(GalraTec.Strings))]
        NormalIAE = 30,
        [System.ComponentModel.DataAnnotations.Display(Name = "NormalSetpointCrossings", Description = "NormalSetpointCrossings", ResourceType = typeof(GalraTec.Strings))]
        NormalSetpointCrossings = 31,
        [System.ComponentModel.DataAnnotations.Display(Name = "NormalLoadFactor", Description = "NormalLoadFactor", ResourceType = typeof(GalraTec.Strings))]
        NormalLoadFactor = 32,
        [System.ComponentModel.DataAnnotations.Display(Name = "NormalPositionTravel", Description = "NormalPositionTravel", ResourceType = typeof(GalraTec.Strings))]
        NormalPositionTravel = 33,
        [System.ComponentModel.DataAnnotations.Display(Name = "NormalPositionReversals", Description = "NormalPositionReversals", ResourceType = typeof(GalraTec.Strings))]
        NormalPositionReversals = 34,
        [System.ComponentModel.DataAnnotations.Display(Name = "NormalSetpointTravel", Description = "NormalSetpointTravel", ResourceType = typeof(GalraTec.Strings))]
        NormalSetpointTravel = 35,
        [System.ComponentModel.DataAnnotations.Display(Name = "NormalSetpointReversals", Description = "NormalSetpointReversals", ResourceType = typeof(GalraTec.Strings))]
        NormalSetpointReversals = 36,
        [System.ComponentModel.DataAnnotations.Display(Name = "NormalDifferentialPressureTravel", Description = "NormalDifferentialPressureTravel", ResourceType = typeof(GalraTec.Strings))]
        NormalDifferentialPressureTravel = 37,
        [System.ComponentModel.DataAnnotations.Display(Name = "NormalDifferentialPressureReversals", Description = "NormalDifferentialPressureReversals", ResourceType = typeof(GalraTec.Strings))]
        NormalDifferentialPressureReversals = 38,
        /// <summary>
        /// The Normal block has no counterparts for the position, setpoint and differential
        /// pressure statistics at 12 to 23 or for the separate open and close times at 24 and 25.
        /// Only the combined saturated time at 26 has a Normal member here.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "NormalSaturedTime", Description = "NormalSaturedTime", ResourceType = typeof(GalraTec.Strings))]
        NormalSaturedTime = 39,
        /// <summary>
        /// Values 40 to 42 have no Abs counterpart.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "NormalGlobal", Description = "NormalGlobal", ResourceType = typeof(GalraTec.Strings))]
        NormalGlobal = 40,
        [System.ComponentModel.DataAnnotations.Display(Name = "NormalOperation", Description = "NormalOperation", ResourceType = typeof(GalraTec.Strings))]
        NormalOperation = 41,
        /// <summary>
        /// 42 is the highest value. The byte base type allows up to 255, and casting 0 or any byte
        /// from 43 to 255 yields a value that Enum.IsDefined reports as undefined and that has no
        /// Display attribute to read.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "NormalLifeCycle", Description = "NormalLifeCycle", ResourceType = typeof(GalraTec.Strings))]
        NormalLifeCycle = 42,
    }
}
