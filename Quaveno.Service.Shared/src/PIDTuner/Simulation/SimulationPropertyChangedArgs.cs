/*
 * Holds one cached PropertyChangedEventArgs per simulation property, so the models can raise
 * PropertyChanged without allocating new arguments on each change. Each instance's PropertyName
 * comes from nameof of its own field. As a result, the field name is exactly the property name
 * that listeners receive, and each field must match the name of the property it reports.
 */
using System.ComponentModel;

namespace Quaveno.Service.Shared.PIDTuner.Simulation;

/// <summary>
/// Change-notification arguments for the PID-tuner simulation models, by property name.
/// </summary>
internal static class SimulationPropertyChangedArgs
{
    /// <summary>
    /// These static instances are shared by every model that raises them. PropertyChangedEventArgs
    /// exposes PropertyName as read-only, so no model can alter them.
    /// </summary>
    internal static readonly PropertyChangedEventArgs Overshoot = new PropertyChangedEventArgs(nameof(Overshoot));
    internal static readonly PropertyChangedEventArgs RiseTime = new PropertyChangedEventArgs(nameof(RiseTime));
    internal static readonly PropertyChangedEventArgs SeetlingTime = new PropertyChangedEventArgs(nameof(SeetlingTime));
    internal static readonly PropertyChangedEventArgs SeetlingPercent = new PropertyChangedEventArgs(nameof(SeetlingPercent));
    internal static readonly PropertyChangedEventArgs OutputTravel = new PropertyChangedEventArgs(nameof(OutputTravel));
    internal static readonly PropertyChangedEventArgs IntegralOfError = new PropertyChangedEventArgs(nameof(IntegralOfError));
    internal static readonly PropertyChangedEventArgs Time = new PropertyChangedEventArgs(nameof(Time));
    internal static readonly PropertyChangedEventArgs OpenLoop = new PropertyChangedEventArgs(nameof(OpenLoop));
    /// <summary>
    /// Names with an underscore, such as ControllerPid_PV, are sent with the underscore. The
    /// models' properties and any bindings must use that same name.
    /// </summary>
    internal static readonly PropertyChangedEventArgs ControllerPid_PV = new PropertyChangedEventArgs(nameof(ControllerPid_PV));
    internal static readonly PropertyChangedEventArgs ControllerPid_SP = new PropertyChangedEventArgs(nameof(ControllerPid_SP));
    internal static readonly PropertyChangedEventArgs ControllerPid_MV = new PropertyChangedEventArgs(nameof(ControllerPid_MV));
    internal static readonly PropertyChangedEventArgs Valve_Output = new PropertyChangedEventArgs(nameof(Valve_Output));
    internal static readonly PropertyChangedEventArgs Filter = new PropertyChangedEventArgs(nameof(Filter));
    internal static readonly PropertyChangedEventArgs HorizonTime = new PropertyChangedEventArgs(nameof(HorizonTime));
    /// <summary>
    /// SP_1 and SP0 are separate notifications with separate names. A listener on one is not
    /// notified when the other is raised.
    /// </summary>
    internal static readonly PropertyChangedEventArgs SP_1 = new PropertyChangedEventArgs(nameof(SP_1));
    internal static readonly PropertyChangedEventArgs SP0 = new PropertyChangedEventArgs(nameof(SP0));
    internal static readonly PropertyChangedEventArgs DisturbanceTime = new PropertyChangedEventArgs(nameof(DisturbanceTime));
    internal static readonly PropertyChangedEventArgs DisturbancePercent = new PropertyChangedEventArgs(nameof(DisturbancePercent));
    internal static readonly PropertyChangedEventArgs PV0 = new PropertyChangedEventArgs(nameof(PV0));
    /// <summary>
    /// Renaming a field also renames the notification it sends. Bindings still using the old name
    /// would then stop receiving updates.
    /// </summary>
    internal static readonly PropertyChangedEventArgs OUT0 = new PropertyChangedEventArgs(nameof(OUT0));
}
