using System;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.PIDTuner
{
    #region Enums
    /// <summary>
    /// PIDTuner Process Model enumeration
    /// </summary>
    public enum PIDProcessModel
    {
        /// <summary>
        /// First order plus deadtime
        /// </summary>
        [Display(Name = "FirstOrderDeadtime", ResourceType = typeof(GalraTec.Strings))]
        FirstOrder = 0,

        /// <summary>
        /// Second order plus deadtime
        /// </summary>
        [Display(Name = "SecondOrderDeadtime", ResourceType = typeof(GalraTec.Strings))]
        SecondOrder = 1,

        /// <summary>
        /// Integrator plus deadtime
        /// </summary>
        [Display(Name = "IntegratorDeadtime", ResourceType = typeof(GalraTec.Strings))]
        Integrator = 2,
    }
    /// <summary>
    /// PIDTuner State enumeration
    /// </summary>
    public enum State
    {
        /// <summary>
        /// State None
        /// </summary>
        [Display(Name = "None", ResourceType = typeof(GalraTec.Strings))]
        None = 0,

        /// <summary>
        /// State Understudy
        /// </summary>
        [Display(Name = "Understudy", ResourceType = typeof(GalraTec.Strings))]
        Understudy = 1,

        /// <summary>
        /// State Planned
        /// </summary>
        [Display(Name = "Planned", ResourceType = typeof(GalraTec.Strings))]
        Planned = 2,

        /// <summary>
        /// State Tunned
        /// </summary>
        [Display(Name = "Tuned", ResourceType = typeof(GalraTec.Strings))]
        Tunned = 3
    }
    /// <summary>
    /// Type Filter
    /// </summary>
    public enum TypeFilter
    {
        /// <summary>
        /// No filter
        /// </summary>
        [Display(Name = "None", ResourceType = typeof(GalraTec.Strings))]
        None = 0,

        /// <summary>
        /// First order filter
        /// </summary>
        [Display(Name = "FirstOrder", ResourceType = typeof(GalraTec.Strings))]
        FirstOrder = 1,

        /// <summary>
        /// Second order filter
        /// </summary>
        [Display(Name = "SecondOrder", ResourceType = typeof(GalraTec.Strings))]
        SecondOrder = 2,

        /// <summary>
        /// Butterworth filter
        /// </summary>
        [Display(Name = "Butterworth", ResourceType = typeof(GalraTec.Strings))]
        Butterworth = 3

    }

    /// <summary>
    /// Type Raw Experiment
    /// </summary>
    public enum TypeRawExperiment
    {
        /// <summary>
        /// Raw Experiments
        /// </summary>
        Raw = 1,

        /// <summary>
        /// Edited Experiments
        /// </summary>
        Edited = 2
    }

    #endregion
}
