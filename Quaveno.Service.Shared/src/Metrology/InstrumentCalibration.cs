/*
 * Holds one instrument calibration record as a serializable, change-notifying model and computes
 * the report figures from its range set, tolerance set and uncertainty. Each setter skips an equal
 * value and otherwise raises a property-changed event. RangeSet and Uncertainty also announce the
 * derived properties that read them. The properties r, ai, bi, ao and bo derive factors and
 * offsets from the range set, and CalculationSet turns the five before- and after-adjustment
 * output results into uncertainty and Veff values through CalculateComputingResult. Calculate is
 * the entry point: it fills decimal places and averages, then calls CalculateTarget, which writes
 * errors, tolerances and pass flags into each reading's target values.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Core;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Core.Extensions;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Math = Quaveno.Service.Shared.Core.Math;

namespace Quaveno.Service.Shared.Metrology
{
  /// <summary>Class that represents a calibrated instrument</summary>
  [DataContract]
  public class InstrumentCalibration : DataValidatingModel
  {
    /// <summary>
    /// Backing fields are hidden from the debugger's variable view, so they are inspected through
    /// their properties, whose setters raise the change notifications.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int id;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string description;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int requestId;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private InstrumentCalibrationRequest request;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private InstrumentCalibrationResolution resolution;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private InstrumentCalibrationRangeSet rangeSet;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private InstrumentCalibrationToleranceSet toleranceSet;
    /// <summary>
    /// Holds the result of ToleranceSet.Compute(), written by CalculateTarget and then read back
    /// there for every Et and Ut figure.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private InstrumentCalibrationToleranceSet toleranceSetComputed;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private InstrumentCalibrationUncertainty uncertainty;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ICollection<Instrument> instrumentStandards;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ICollection<InstrumentCalibrationStandard> standards;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int? measurementId;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private InstrumentMeasurement measurement;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int? editedBy;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string editedByName;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime editedTimestamp;

    /// <summary>Gets or sets the identifier.</summary>
    /// <value>The identifier.</value>
    [DataMember]
    public int ID
    {
      get
      {
        return this.id;
      }
      set
      {
        // Returning early on an equal value keeps listeners from hearing about a change that did
        // not happen; every setter below follows the same pattern.
        if (this.id == value)
          return;
        this.id = value;
        this.OnPropertyChanged("ID");
      }
    }

    /// <summary>Gets or sets the description.</summary>
    /// <value>The description.</value>
    [DataMember]
    public string Description
    {
      get
      {
        return this.description;
      }
      set
      {
        // Ordinal comparison, so values that differ only in letter case still count as a change
        // and are stored.
        if (string.Equals(this.description, value, StringComparison.Ordinal))
          return;
        this.description = value;
        this.OnPropertyChanged("Description");
      }
    }

    /// <summary>Gets or sets the request identifier.</summary>
    /// <value>The request identifier.</value>
    [DataMember]
    public virtual int RequestID
    {
      get
      {
        return this.requestId;
      }
      set
      {
        if (this.requestId == value)
          return;
        this.requestId = value;
        this.OnPropertyChanged("RequestID");
      }
    }

    /// <summary>Gets or sets the request.</summary>
    /// <value>The request.</value>
    [DataMember]
    public virtual InstrumentCalibrationRequest Request
    {
      get
      {
        return this.request;
      }
      set
      {
        // The static object.Equals accepts null on either side and otherwise uses the request's
        // own Equals, so an equal but distinct instance is not stored and raises no event.
        if (object.Equals(this.request, value))
          return;
        this.request = value;
        this.OnPropertyChanged("Request");
      }
    }

    /// <summary>Gets or sets the resolution.</summary>
    /// <value>The resolution.</value>
    [DataMember]
    public InstrumentCalibrationResolution Resolution
    {
      get
      {
        return this.resolution;
      }
      set
      {
        if (object.Equals(this.resolution, value))
          return;
        this.resolution = value;
        this.OnPropertyChanged("Resolution");
      }
    }

    /// <summary>Gets or sets the range set.</summary>
    /// <value>The range set.</value>
    [DataMember]
    public InstrumentCalibrationRangeSet RangeSet
    {
      get
      {
        return this.rangeSet;
      }
      set
      {
        if (object.Equals(this.rangeSet, value))
          return;
        this.rangeSet = value;
        // Besides RangeSet itself, the derived properties r, CalculationSet, ai, bi, ao and bo are
        // announced, because each of them reads RangeSet on every get and would otherwise show
        // stale values to bound listeners.
        this.OnPropertyChanged("r");
        this.OnPropertyChanged("CalculationSet");
        this.OnPropertyChanged("ai");
        this.OnPropertyChanged("bi");
        this.OnPropertyChanged("ao");
        this.OnPropertyChanged("bo");
        this.OnPropertyChanged("RangeSet");
      }
    }

    /// <summary>Gets or sets the tolerance set.</summary>
    /// <value>The tolerance set.</value>
    [DataMember]
    public virtual InstrumentCalibrationToleranceSet ToleranceSet
    {
      get
      {
        return this.toleranceSet;
      }
      set
      {
        if (object.Equals(this.toleranceSet, value))
          return;
        this.toleranceSet = value;
        this.OnPropertyChanged("ToleranceSet");
      }
    }

    /// <summary>Gets or sets the tolerance computed.</summary>
    /// <value>The tolerance computed.</value>
    [DataMember]
    public virtual InstrumentCalibrationToleranceSet ToleranceSetComputed
    {
      get
      {
        return this.toleranceSetComputed;
      }
      set
      {
        if (object.Equals(this.toleranceSetComputed, value))
          return;
        this.toleranceSetComputed = value;
        this.OnPropertyChanged("ToleranceSetComputed");
      }
    }

    /// <summary>Gets or sets the uncertainty.</summary>
    /// <value>The uncertainty.</value>
    [DataMember]
    public virtual InstrumentCalibrationUncertainty Uncertainty
    {
      get
      {
        return this.uncertainty;
      }
      set
      {
        if (object.Equals(this.uncertainty, value))
          return;
        this.uncertainty = value;
        // CalculationSet is announced as well because CalculateComputingResult reads
        // Uncertainty.Ulr and Uncertainty.RE for every output result.
        this.OnPropertyChanged("CalculationSet");
        this.OnPropertyChanged("Uncertainty");
      }
    }

    /// <summary>Gets or sets the instruments.</summary>
    /// <value>The instruments.</value>
    [DataMember]
    public ICollection<Instrument> InstrumentStandards
    {
      get
      {
        return this.instrumentStandards;
      }
      set
      {
        if (object.Equals(this.InstrumentStandards, value))
          return;
        this.instrumentStandards = value;
        this.OnPropertyChanged("InstrumentStandards");
      }
    }

    /// <summary>
    /// Gets the standards that have been associated with this instrument calibration..
    /// </summary>
    /// <value>The standards.</value>
    [DataMember]
    public virtual ICollection<InstrumentCalibrationStandard> Standards
    {
      get
      {
        return this.standards;
      }
      // Protected, so other code can change the collection's contents but only this class or a
      // subclass can replace the collection itself.
      protected set
      {
        if (object.Equals(this.standards, value))
          return;
        this.standards = value;
        this.OnPropertyChanged("Standards");
      }
    }

    /// <summary>Gets or sets the measurement identifier.</summary>
    /// <value>The measurement identifier.</value>
    [DataMember]
    public int? MeasurementID
    {
      get
      {
        return this.measurementId;
      }
      set
      {
        // Nullable.Equals treats two nulls as equal and a null against a number as different, so
        // clearing the ID raises the event once.
        if (Nullable.Equals<int>(this.MeasurementID, value))
          return;
        this.measurementId = value;
        this.OnPropertyChanged("MeasurementID");
      }
    }

    /// <summary>Gets or sets the Measurement.</summary>
    /// <value>The Measurement.</value>
    [DataMember]
    public virtual InstrumentMeasurement Measurement
    {
      get
      {
        return this.measurement;
      }
      set
      {
        if (object.Equals(this.measurement, value))
          return;
        this.measurement = value;
        this.OnPropertyChanged("Measurement");
      }
    }

    /// <summary>Gets or sets the edited by identifier.</summary>
    /// <value>The edited by identifier.</value>
    [DataMember]
    public int? EditedBy
    {
      get
      {
        return this.editedBy;
      }
      set
      {
        if (Nullable.Equals<int>(this.EditedBy, value))
          return;
        this.editedBy = value;
        this.OnPropertyChanged("EditedBy");
      }
    }

    /// <summary>Gets or sets the edited by.</summary>
    /// <value>The edited by.</value>
    [DataMember]
    public string EditedByName
    {
      get
      {
        return this.editedByName;
      }
      set
      {
        if (string.Equals(this.editedByName, value, StringComparison.Ordinal))
          return;
        this.editedByName = value;
        this.OnPropertyChanged("EditedByName");
      }
    }

    /// <summary>Gets or sets the edited timestamp.</summary>
    /// <value>The edited timestamp.</value>
    [DataMember]
    public DateTime EditedTimestamp
    {
      get
      {
        return this.editedTimestamp;
      }
      set
      {
        // DateTime equality compares ticks only, so a value that differs just in Kind is treated
        // as equal and is not stored.
        if (DateTime.Equals(this.editedTimestamp, value))
          return;
        this.editedTimestamp = value;
        this.OnPropertyChanged("EditedTimestamp");
      }
    }

    /// <summary>Range factor.</summary>
    /// <value>The r.</value>
    [DataMember]
    public Decimal r
    {
      get
      {
        // Example: if TargetRange converts to 10 and OutputRange to -20, r is |10 / -20| = 0.5,
        // while ao on the same ranges gives -0.5.
        Decimal targetSpan = (Decimal) this.RangeSet.TargetRange;
        Decimal outputSpan = (Decimal) this.RangeSet.OutputRange;
        // A zero output span returns zero instead of dividing and throwing.
        if (!(outputSpan != Decimal.Zero))
          return Decimal.Zero;
        return System.Math.Abs(targetSpan / outputSpan);
      }
    }

    /// <summary>Overall adjustment before factor.</summary>
    /// <value>The ai.</value>
    [DataMember]
    public Decimal ai
    {
      get
      {
        Decimal targetSpan = (Decimal) this.RangeSet.TargetRange;
        Decimal inputSpan = (Decimal) this.RangeSet.InputRange;
        if (!(inputSpan != Decimal.Zero))
          return Decimal.Zero;
        // Example: a target range converting to 100 and an input range converting to 20 give ai =
        // 5; a zero input span returns zero.
        return targetSpan / inputSpan;
      }
    }

    /// <summary>Overall adjustment before translation.</summary>
    /// <value>The bi.</value>
    [DataMember]
    public Decimal bi
    {
      get
      {
        // Chosen so that the input lower limit maps onto the target lower limit: with ai = 5,
        // input lower limit 4 and target lower limit 0, bi is -20 and 5 * 4 + bi = 0.
        return -this.ai * this.RangeSet.InputRange.LowerLimit + this.RangeSet.TargetRange.LowerLimit;
      }
    }

    /// <summary>Overall adjustment after factor.</summary>
    /// <value>The ao.</value>
    [DataMember]
    public Decimal ao
    {
      get
      {
        Decimal targetSpan = (Decimal) this.RangeSet.TargetRange;
        Decimal outputSpan = (Decimal) this.RangeSet.OutputRange;
        if (!(outputSpan != Decimal.Zero))
          return Decimal.Zero;
        // Same ratio as r but with its sign kept, so a falling output scale still maps in the
        // right direction.
        return targetSpan / outputSpan;
      }
    }

    /// <summary>Overall adjustment after translation.</summary>
    /// <value>The bo.</value>
    [DataMember]
    public Decimal bo
    {
      get
      {
        // As with bi, ao * OutputRange.LowerLimit + bo equals TargetRange.LowerLimit, so output
        // readings and input values land on the same target scale.
        return -this.ao * this.RangeSet.OutputRange.LowerLimit + this.RangeSet.TargetRange.LowerLimit;
      }
    }

    /// <summary>Gets the computed digits and veff report.</summary>
    /// <value>The computed result.</value>
    [DataMember]
    public InstrumentCalibrationCalculationSet CalculationSet
    {
      get
      {
        // Built anew on every get and never cached; reading it throws while RangeSet or either
        // adjustment reading is null, so callers must fill the range set first.
        if (this.RangeSet == null)
          throw new ArgumentNullException("RangeSet should not be null");
        if (this.RangeSet.BeforeAdjustment == null)
          throw new ArgumentNullException("RangeSet.BeforeAdjustment should not be null");
        if (this.RangeSet.AfterAdjustment == null)
          throw new ArgumentNullException("RangeSet.AfterAdjustment should not be null");
        // Each of the five output results of the before-adjustment reading is turned into its own
        // uncertainty and Veff pair.
        InstrumentCalibrationComputing instrumentCalibrationComputing1 = new InstrumentCalibrationComputing();
        InstrumentCalibrationReading beforeAdjustment = this.RangeSet.BeforeAdjustment;
        instrumentCalibrationComputing1.First = this.CalculateComputingResult(beforeAdjustment.OutputValues.First);
        instrumentCalibrationComputing1.Second = this.CalculateComputingResult(beforeAdjustment.OutputValues.Second);
        instrumentCalibrationComputing1.Third = this.CalculateComputingResult(beforeAdjustment.OutputValues.Third);
        instrumentCalibrationComputing1.Fourth = this.CalculateComputingResult(beforeAdjustment.OutputValues.Fourth);
        instrumentCalibrationComputing1.Fifth = this.CalculateComputingResult(beforeAdjustment.OutputValues.Fifth);
        InstrumentCalibrationComputing instrumentCalibrationComputing2 = new InstrumentCalibrationComputing();
        // The after-adjustment reading gets the same five-slot treatment, giving two parallel sets
        // that CalculateTarget pairs with their readings by index.
        InstrumentCalibrationReading afterAdjustment = this.RangeSet.AfterAdjustment;
        instrumentCalibrationComputing2.First = this.CalculateComputingResult(afterAdjustment.OutputValues.First);
        instrumentCalibrationComputing2.Second = this.CalculateComputingResult(afterAdjustment.OutputValues.Second);
        instrumentCalibrationComputing2.Third = this.CalculateComputingResult(afterAdjustment.OutputValues.Third);
        instrumentCalibrationComputing2.Fourth = this.CalculateComputingResult(afterAdjustment.OutputValues.Fourth);
        instrumentCalibrationComputing2.Fifth = this.CalculateComputingResult(afterAdjustment.OutputValues.Fifth);
        return new InstrumentCalibrationCalculationSet()
        {
          BeforeAdjustment = instrumentCalibrationComputing1,
          AfterAdjustment = instrumentCalibrationComputing2
        };
      }
    }

    /// <summary>Calculates all values fed into the report.</summary>
    public void Calculate()
    {
      // Uncertainty is also required, since CalculateDecimal and CalculateComputingResult read it
      // without a check.
      InstrumentCalibrationToleranceSet toleranceSet = this.ToleranceSet;
      if (toleranceSet == null)
        throw new ArgumentNullException("instrumentCalibration.ToleranceSet");
      InstrumentCalibrationRangeSet rangeSet = this.RangeSet;
      if (rangeSet == null)
        throw new ArgumentNullException("instrumentCalibration.RangeSet");
      // The decimal places are set before CalculateTarget runs, because it rounds E, U and EU to
      // rangeSet.TargetDecimal; TargetDecimal scales RE by r so the precision follows the target
      // scale.
      rangeSet.OutputDecimal = this.CalculateDecimal(Decimal.One);
      rangeSet.TargetDecimal = this.CalculateDecimal(this.r);
      InstrumentCalibrationReading[] instrumentCalibrationReadingArray = new InstrumentCalibrationReading[2]
      {
        rangeSet.BeforeAdjustment,
        rangeSet.AfterAdjustment
      };
      // Every output result of both readings gets its rounded average stored, including results
      // with no readings, which end up as zero.
      foreach (InstrumentCalibrationReading calibrationReading in instrumentCalibrationReadingArray)
      {
        foreach (InstrumentCalibrationOutputResult outputResult in calibrationReading.OutputValues)
          outputResult.Average = new Decimal?(this.CalculateAvg(outputResult));
      }
      // Runs last so it sees the decimal places set above.
      this.CalculateTarget();
    }

    /// <summary>
    /// Calculates the decimal places to be fed into the report.
    /// </summary>
    /// <param name="n">The n.</param>
    /// <returns>System.Int32.</returns>
    public int CalculateDecimal(Decimal n = 1)
    {
      Decimal re = this.Uncertainty.RE;
      // Example: RE of 0.01 with n of 1 gives |log10 0.01| = 2 places; RE of 0.05 gives |log10
      // 0.05| ≈ 1.3, rounded up to 2. An RE of one or more yields zero places.
      return re < Decimal.One ? (int) System.Math.Ceiling(System.Math.Abs(Math.Log10(re * n))) : 0;
    }

    /// <summary>Calculates the arithmetic average.</summary>
    /// <param name="result">The result.</param>
    /// <returns>System.Decimal.</returns>
    public Decimal CalculateAvg(InstrumentCalibrationOutputResult result)
    {
      // The nullable Average skips null readings and returns null when none have a value, which
      // GetValueOrDefault turns into zero; the result is rounded to the places given by
      // CalculateDecimal(1).
      return Math.Round(((IEnumerable<Decimal?>) result).Average().GetValueOrDefault(), this.CalculateDecimal(Decimal.One));
    }

    /// <summary>
    /// Calculates the final values to be inserted into the report.
    /// </summary>
    public void CalculateTarget()
    {
      InstrumentCalibrationRangeSet rangeSet = this.RangeSet;
      InstrumentCalibrationToleranceSet toleranceSet = this.ToleranceSet;
      InstrumentCalibrationCalculationSet calculationSet = this.CalculationSet;
      if (rangeSet == null)
        throw new ArgumentNullException("RangeSet should not be null in order to calculate target values.");
      if (toleranceSet == null)
        throw new ArgumentNullException("ToleranceSet should not be null in order to calculate target values.");
      // The computed tolerance set is stored through the property, so listeners are notified, and
      // is then used for all Et and Ut figures below.
      this.ToleranceSetComputed = toleranceSet.Compute();
      if (this.ToleranceSetComputed == null)
        throw new ArgumentNullException("Computed ToleranceSet should not be null in order to calculate target values.");
      if (calculationSet == null)
        throw new ArgumentNullException("CalculationSet should not be null in order to calculate target values.");
      (InstrumentCalibrationReading reading, InstrumentCalibrationComputing calculation)[] calibrationReadingComputingArray = new (InstrumentCalibrationReading, InstrumentCalibrationComputing)[2]
      {
        (rangeSet.BeforeAdjustment, calculationSet.BeforeAdjustment),
        (rangeSet.AfterAdjustment, calculationSet.AfterAdjustment)
      };
      // Each reading is paired with the computing set built from the same adjustment, so positions
      // in inputs, outputs, computing values and targets line up.
      foreach ((InstrumentCalibrationReading calibrationReading, InstrumentCalibrationComputing calibrationComputing) in calibrationReadingComputingArray)
      {
        InstrumentCalibrationValues inputValues = calibrationReading.InputValues;
        InstrumentCalibrationOutputValues outputValues = calibrationReading.OutputValues;
        // The reading's target values are replaced before filling, so positions without an input
        // value keep whatever InstrumentCalibrationTargetValues.Empty holds.
        InstrumentCalibrationTargetValues targetValues = calibrationReading.TargetValues = InstrumentCalibrationTargetValues.Empty;
        // Collects the positions whose input value is set; only those positions are computed, and
        // the pass flags below are judged over them alone.
        List<int> indexes = ((IEnumerable<Decimal?>) inputValues)
          .Select((o, index) => new
          {
            Index = index,
            Model = o
          })
          .Where(o => o.Model.HasValue)
          .Select(o => o.Index)
          .ToList<int>();
        foreach (int index in indexes)
        {
          Decimal? inputValue = inputValues[index];
          InstrumentCalibrationOutputResult result = outputValues[index];
          InstrumentCalibrationComputingValues calibrationComputingValues = calibrationComputing[index];
          Decimal average = this.CalculateAvg(result);
          InstrumentCalibrationTargetResult calibrationTargetResult = new InstrumentCalibrationTargetResult();
          // E, K and U are only filled when at least one output reading exists at this position;
          // Et and Ut are filled either way.
          if (result.Any<Decimal?>(o => o.HasValue))
          {
            calibrationTargetResult.K = calibrationComputingValues.K;
            // E is the averaged output mapped to the target scale minus the input mapped to the
            // same scale. Example: with ai = ao = 1, bi = bo = 0, input 5, average 5.02 and two
            // target decimals, E = 0.02.
            calibrationTargetResult.E = new Decimal?(Math.Round(this.ao * average + this.bo - (this.ai * inputValue.Value + this.bi), rangeSet.TargetDecimal));
          }
          // The full-scale part is a percentage of the target range; a missing FS, M or DU Et
          // counts as zero.
          Decimal fullScaleError = (this.ToleranceSetComputed.FS.Et ?? 0.0M) * (Decimal) rangeSet.TargetRange / 100.0M;
          Decimal measuredError = this.ToleranceSetComputed.M.Et ?? 0.0M;
          // Example: FS.Et 0.5 and a target range converting to 100 give 0.5; M.Et 1, input 50
          // above a lower limit of 0, and input range 100 give 0.5; with no DU.Et, Et rounds to
          // 1.000000.
          Decimal? errorTolerance = fullScaleError + measuredError * (inputValue - rangeSet.InputRange.LowerLimit) / 100.0M * (Decimal) rangeSet.TargetRange / (Decimal) rangeSet.InputRange + (this.ToleranceSetComputed.DU.Et ?? 0.0M);
          calibrationTargetResult.Et = new Decimal?(Math.Round(errorTolerance ?? 0.0M, 6));
          if (result.Any<Decimal?>(o => o.HasValue))
          {
            // Otherwise U is the computing uncertainty multiplied by its K, rounded to the target
            // decimals.
            if (!calibrationTargetResult.E.HasValue)
              calibrationTargetResult.U = new Decimal?(Decimal.Zero);
            else
              calibrationTargetResult.U = Math.Round(calibrationComputingValues.U * calibrationComputingValues.K, rangeSet.TargetDecimal);
          }
          Decimal fullScaleUncertainty = (this.ToleranceSetComputed.FS.Ut ?? 0.0M) * (Decimal) rangeSet.TargetRange / 100.0M;
          Decimal measuredUncertainty = this.ToleranceSetComputed.M.Ut ?? 0.0M;
          // Built exactly like Et from the Ut percentages of the FS, M and DU parts, and rounded
          // to six places.
          Decimal? uncertaintyTolerance = fullScaleUncertainty + measuredUncertainty * (inputValue - rangeSet.InputRange.LowerLimit) / 100.0M * (Decimal) rangeSet.TargetRange / (Decimal) rangeSet.InputRange + (this.ToleranceSetComputed.DU.Ut ?? 0.0M);
          calibrationTargetResult.Ut = new Decimal?(Math.Round(uncertaintyTolerance ?? 0.0M, 6));
          if (calibrationTargetResult.E.HasValue && calibrationTargetResult.U.HasValue)
          {
            // EU adds the magnitudes of E and U, so a negative error still widens the total;
            // example: E -0.02 and U 0.01 give 0.03.
            Decimal errorPlusUncertainty = System.Math.Abs(calibrationTargetResult.E.Value) + System.Math.Abs(calibrationTargetResult.U.Value);
            calibrationTargetResult.EU = new Decimal?(Math.Round(errorPlusUncertainty, rangeSet.TargetDecimal));
          }
          if (calibrationTargetResult.Et.HasValue && calibrationTargetResult.Ut.HasValue)
          {
            // MPE is the sum of the two tolerance magnitudes, rounded to six places like Et and
            // Ut.
            Decimal maximumPermissibleError = System.Math.Abs(calibrationTargetResult.Et.Value) + System.Math.Abs(calibrationTargetResult.Ut.Value);
            calibrationTargetResult.MPE = new Decimal?(Math.Round(maximumPermissibleError, 6));
          }
          targetValues[index] = calibrationTargetResult;
        }
        // Each flag is true only when at least one position was computed and every position
        // passes; a missing E, U or EU, or a null limit, fails the lifted comparison, and a
        // reading with no inputs gets false rather than an empty pass.
        targetValues.Tolerance = new InstrumentCalibrationTargetTolerance()
        {
          Et = indexes.Any<int>() && indexes.All<int>(i => targetValues[i].E.HasValue && System.Math.Abs(targetValues[i].E.Value) <= targetValues[i].Et),
          Ut = indexes.Any<int>() && indexes.All<int>(i => targetValues[i].U.HasValue && System.Math.Abs(targetValues[i].U.Value) <= targetValues[i].Ut),
          MPE = indexes.Any<int>() && indexes.All<int>(i => targetValues[i].EU.HasValue && System.Math.Abs(targetValues[i].EU.Value) <= targetValues[i].MPE)
        };
      }
    }

    /// <summary>Computes the computed result.</summary>
    /// <param name="output">The output.</param>
    /// <returns>InstrumentCalibrationComputingValues.</returns>
    public InstrumentCalibrationComputingValues CalculateComputingResult(InstrumentCalibrationOutputResult output)
    {
      // Null readings are dropped, so the count, standard deviation and both formulas use only the
      // readings that were taken.
      IEnumerable<Decimal?> source = output.Where(o => o.HasValue);
      Decimal? standardDeviation = source.Select(o => o.Value).StandardDeviation();
      int count = source.Count<Decimal?>();
      Decimal ulr = this.Uncertainty.Ulr;
      Decimal re = this.Uncertainty.RE;
      Decimal? uncertainty = new Decimal?();
      Decimal? effectiveDegreesOfFreedom = new Decimal?();
      if (source.Any<Decimal?>())
      {
        // With two or more readings, the spread term r * s / √n is combined with the Ulr and r *
        // RE / 2 terms divided by three. Example: one reading, Ulr 0, r 1 and RE 0.02 give
        // √(0.0001 / 3) ≈ 0.00577. With no readings, U stays null.
        if (source.Count<Decimal?>() > 1 && standardDeviation.HasValue)
          uncertainty = new Decimal?(Math.Sqrt(Math.Pow(this.r * standardDeviation.Value / Math.Sqrt((Decimal) count), 2M) + 0.3333333333333333333333333333M * (Math.Pow(ulr, 2M) + Math.Pow(this.r * re / 2.0M, 2M))));
        else
          uncertainty = new Decimal?(Math.Sqrt(0.3333333333333333333333333333M * (Math.Pow(ulr, 2M) + Math.Pow(this.r * re / 2.0M, 2M))));
      }
      // Veff is U⁴ divided by the fourth power of the spread term, times n - 1, truncated to a
      // whole number. A single reading or a zero deviation has no spread term, so Veff is set to
      // Decimal.MaxValue.
      if (source.Count<Decimal?>() > 1 && standardDeviation.HasValue && standardDeviation.Value != new Decimal())
        effectiveDegreesOfFreedom = new Decimal?(Decimal.Truncate(Math.Pow(uncertainty.GetValueOrDefault(), 4M) / Math.Pow(standardDeviation.Value * this.r / Math.Sqrt((Decimal) count), 4M) * (Decimal) (count - 1)));
      else
        effectiveDegreesOfFreedom = new Decimal?(Decimal.MaxValue);
      return new InstrumentCalibrationComputingValues()
      {
        U = uncertainty,
        Veff = effectiveDegreesOfFreedom
      };
    }
  }
}
