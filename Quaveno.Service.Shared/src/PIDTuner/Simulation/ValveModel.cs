using System.Linq;
using Quaveno.Service.Shared.Core;
using PropertyChanged;

namespace Quaveno.Service.Shared.PIDTuner.Simulation
{
    /// <summary>
    /// Holds the valve settings for loop simulation; it computes nothing itself.
    /// PropertyChanged.Fody weaves in INotifyPropertyChanged, so setting any property raises a
    /// change notification for bound views. The defaults describe a valve with no stiction,
    /// hysteresis or curve that strokes at 50% per second, so a full 0 to 100% stroke takes 2
    /// seconds. Values are stored exactly as assigned; no property clamps or checks its range here,
    /// so a Curve of 150 or a negative RateOfChange is kept as is. All four values are percentages,
    /// not fractions: a hysteresis of 40% is stored as 40, not 0.4. A RateOfChange of 0 means the
    /// valve never moves, so any step of time divided by it must be guarded by the caller.
    /// </summary>
    [AddINotifyPropertyChangedInterface]
    public class ValveModel
    {
        /// <summary>
        /// The percentage of valve movement required to overcome the gate friction retaining the gate in its last position.
        /// </summary>
        /// <remarks>
        /// <para>
        /// A percentage of opening movement required to overcome the gate friction and move the gate.
        /// </para>
        /// <para>
        /// A valve with no stiction error will make a step change in terms of gate opening. A soft actuator,
        /// created by setting stiction to a non-zero value, causes the actual and control opening to share a common zero.
        /// This is illustrated by the red and blue curves in Figure 1.
        /// </para>
        /// <para>
        /// <img src="tuner_stiction.png"/>
        /// </para>
        /// <para>
        /// Figure 1: Stiction (blue) produces a soft actuator in comparison with
        /// a perfect valve (red).
        /// </para>
        /// </remarks>
        public double Stiction { get; set; } = 0.0;

        /// <summary>
        /// The percentage of the travel of valve gate where the valve will start to move.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The hysteresis is the percentage of the travel of valve gate where the valve will start to move.
        /// The hysteresis defines the maximum cumulative output signal change until the valve must move.
        /// </para>
        /// <para>
        /// For example, a hysteresis of 40% does not mean that the valve will start to move after 40% of the output signal change,
        /// but that the cumulative output change will never exceed 40% before the valve will start to move.
        /// For example:
        /// </para>
        /// <para>
        /// Close "slowly" from 40% to 30% for more than 4 PV seconds – the valve gate will not move because the valve controller
        /// was below 40% for more than 4 PV seconds.
        /// Close 5% from 40% to 35% – the valve will close 10% because the valve controller was below 40% released for "4 PV seconds"
        /// and the cumulative driving signal has changed more than 5%.
        /// Close 50% - the valve will close 50% because the valve controller was below 40% released for "x" PV seconds and the
        /// cumulative driving signal has changed more than 40%.
        /// </para>
        /// <para>
        /// The variables "a" and "b" in Figure 2 demonstrate that for a hysteresis value greater than 0, backlash is a function of both
        /// stiction and hysteresis. The actual and controller valve opening is only be the same for one point of actuatorOutput (Figure 2,
        /// point a).
        /// Whenever control commands are in the opposite direction of the last valve movement, the valve actuator will accumulate movement
        /// until the sum of the movements is greater than the hysteresis value, at which point the actuator will act. In Figure 2, at point
        /// b, the valve is fully open due to a command to close of 80 percentage points subsequent to the valve opening command.
        /// </para>
        /// <para>
        /// <img src="tuner_stiction2.png"/>
        /// </para>
        /// <para>
        /// <img src="tuner_stiction3.png"/>
        /// </para>
        /// </remarks>
        public double Hysteresis { get; set; } = 0.0;

        /// <summary>
        /// The value of the valve opening and closing speed as a percentage per second.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The valve opening and closing speed as a percentage per second. A value of 100, means that the valve opens and 
        /// closes from zero to 100% in one second. Zero, means that the valve does not move. A value of 50 means the valve 
        /// opens or closes from zero to 100% in 2 seconds.
        /// </para>
        /// </remarks>
        public double RateOfChange { get; set; } = 50;

        /// <summary>
        /// A non-linear effect on the gates ability to regulate a flow or pressure.
        /// </summary>
        /// <remarks>
        /// <para>
        /// A valve that creates a non-linear effect to the gates ability to regulate a flow or pressure.
        /// The default value is zero where the valve travel is 100% linear to the percent of control
        /// output and positive values for the curve (up to 100%) will produce a positive exponential
        /// effect which results in finer control. Negative values for the curve (down to -100%) will
        /// produce a negative exponential effect which results in coarser control.
        /// </para>
        /// <para>
        /// Figure 3 illustrates the concepts of the two curves involved in a typical PI controller.
        /// Linear processes have a fixed relationship between output and state (i.e. when process
        /// output is plotted versus state a straight line is produced). Non-linear processes have a process
        /// characteristic that is not fixed with respect to the operating point.
        /// </para>
        /// <para>
        /// For instance, in a linear system an error of +/- 2 units would give a consistent control response
        /// anywhere across the full operating range of the process. In a non-linear process, the response
        /// for +/- 2 units of error would be different depending on where the process was operating.
        /// </para>
        /// <para>
        /// <img src="tuner_curve.png"/>
        /// <para>
        /// Figure 3: Pressure versus valve opening for four interceptors, three of which are
        /// non-linear with respect to valve opening
        /// </para>
        /// </para>
        /// </remarks>
        public double Curve { get; set; } = 0.0;
    }
}
