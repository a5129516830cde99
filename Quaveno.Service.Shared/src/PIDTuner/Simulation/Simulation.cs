using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using Quaveno.Service.Shared.Core;

namespace Quaveno.Service.Shared.PIDTuner.Simulation;

public class Performance : INotifyPropertyChanged
{
    // Fields
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double overshoot;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double riseTime;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double settlingTime;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double settlingPercent = 5;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double outputTravel;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double integralOfError;

    // Properties
    public double Overshoot
    {
        get => overshoot;
        set
        {
            if (overshoot == value) return;
            overshoot = value;
            OnPropertyChanged(SimulationPropertyChangedArgs.Overshoot);
        }
    }

    public double RiseTime
    {
        get => riseTime;
        set
        {
            if (riseTime == value) return;
            riseTime = value;
            OnPropertyChanged(SimulationPropertyChangedArgs.RiseTime);
        }
    }

    public double SeetlingTime
    {
        get => settlingTime;
        set
        {
            if (settlingTime == value) return;
            settlingTime = value;
            OnPropertyChanged(SimulationPropertyChangedArgs.SeetlingTime);
        }
    }

    public double SeetlingPercent
    {
        get => settlingPercent;
        set
        {
            if (settlingPercent == value) return;
            settlingPercent = value;
            OnPropertyChanged(SimulationPropertyChangedArgs.SeetlingPercent);
        }
    }

    public double OutputTravel
    {
        get => outputTravel;
        set
        {
            if (outputTravel == value) return;
            outputTravel = value;
            OnPropertyChanged(SimulationPropertyChangedArgs.OutputTravel);
        }
    }

    public double IntegralOfError
    {
        get => integralOfError;
        set
        {
            if (integralOfError == value) return;
            integralOfError = value;
            OnPropertyChanged(SimulationPropertyChangedArgs.IntegralOfError);
        }
    }

    // Other members

    public event PropertyChangedEventHandler PropertyChanged;

    [GeneratedCode("PropertyChanged.Fody", "3.2.8.0")]
    [DebuggerNonUserCode]
    protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs) => PropertyChanged?.Invoke(this, eventArgs);
}

public class SimulationData
{
    // Properties
    public int Experiment { get; set; }

    public float Gain { get; set; }

    public float DeadTime { get; set; }

    public float Tau63 { get; set; }

    public float Tau1 { get; set; }

    public float Tau2 { get; set; }

    public float TimeConstant { get; set; }

    public float Damping { get; set; }
}

public class SimulationDataPoint : INotifyPropertyChanged
{
    // Fields
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double time;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double openLoop;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double controllerPidPv;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double controllerPidSp;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double controllerPidMv;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double valveOutput;

    // Properties
    public double Time
    {
        get => time;
        set
        {
            if (time == value) return;
            time = value;
            OnPropertyChanged(SimulationPropertyChangedArgs.Time);
        }
    }

    public double OpenLoop
    {
        get => openLoop;
        set
        {
            if (openLoop == value) return;
            openLoop = value;
            OnPropertyChanged(SimulationPropertyChangedArgs.OpenLoop);
        }
    }

    public double ControllerPid_PV
    {
        get => controllerPidPv;
        set
        {
            if (controllerPidPv == value) return;
            controllerPidPv = value;
            OnPropertyChanged(SimulationPropertyChangedArgs.ControllerPid_PV);
        }
    }

    public double ControllerPid_SP
    {
        get => controllerPidSp;
        set
        {
            if (controllerPidSp == value) return;
            controllerPidSp = value;
            OnPropertyChanged(SimulationPropertyChangedArgs.ControllerPid_SP);
        }
    }

    public double ControllerPid_MV
    {
        get => controllerPidMv;
        set
        {
            if (controllerPidMv == value) return;
            controllerPidMv = value;
            OnPropertyChanged(SimulationPropertyChangedArgs.ControllerPid_MV);
        }
    }

    public double Valve_Output
    {
        get => valveOutput;
        set
        {
            if (valveOutput == value) return;
            valveOutput = value;
            OnPropertyChanged(SimulationPropertyChangedArgs.Valve_Output);
        }
    }

    // Other members

    public event PropertyChangedEventHandler PropertyChanged;

    [GeneratedCode("PropertyChanged.Fody", "3.2.8.0")]
    [DebuggerNonUserCode]
    protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs) => PropertyChanged?.Invoke(this, eventArgs);
}

public class SimulationParameters : INotifyPropertyChanged
{
    // Fields
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double filter;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double horizonTime = 3;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double spMinus1 = 0;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double sp0 = 20;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double disturbanceTime = 3;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double disturbancePercent = 1;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double pv0;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double out0;

    // Properties
    public double Filter
    {
        get => filter;
        set
        {
            if (filter == value) return;
            filter = value;
            OnPropertyChanged(SimulationPropertyChangedArgs.Filter);
        }
    }

    public double HorizonTime
    {
        get => horizonTime;
        set
        {
            if (horizonTime == value) return;
            horizonTime = value;
            OnPropertyChanged(SimulationPropertyChangedArgs.HorizonTime);
        }
    }

    public double SP_1
    {
        get => spMinus1;
        set
        {
            if (spMinus1 == value) return;
            spMinus1 = value;
            OnPropertyChanged(SimulationPropertyChangedArgs.SP_1);
        }
    }

    public double SP0
    {
        get => sp0;
        set
        {
            if (sp0 == value) return;
            sp0 = value;
            OnPropertyChanged(SimulationPropertyChangedArgs.SP0);
        }
    }

    public double DisturbanceTime
    {
        get => disturbanceTime;
        set
        {
            if (disturbanceTime == value) return;
            disturbanceTime = value;
            OnPropertyChanged(SimulationPropertyChangedArgs.DisturbanceTime);
        }
    }

    public double DisturbancePercent
    {
        get => disturbancePercent;
        set
        {
            if (disturbancePercent == value) return;
            disturbancePercent = value;
            OnPropertyChanged(SimulationPropertyChangedArgs.DisturbancePercent);
        }
    }

    public double PV0
    {
        get => pv0;
        set
        {
            if (pv0 == value) return;
            pv0 = value;
            OnPropertyChanged(SimulationPropertyChangedArgs.PV0);
        }
    }

    public double OUT0
    {
        get => out0;
        set
        {
            if (out0 == value) return;
            out0 = value;
            OnPropertyChanged(SimulationPropertyChangedArgs.OUT0);
        }
    }

    // Other members

    public event PropertyChangedEventHandler PropertyChanged;

    [GeneratedCode("PropertyChanged.Fody", "3.2.8.0")]
    [DebuggerNonUserCode]
    protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs) => PropertyChanged?.Invoke(this, eventArgs);
}
