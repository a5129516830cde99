using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Connector.Spectral;


namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    [DataContract]
    public class ProcessedSensorMeasurementInfo
    {
        /// <summary>
        /// Every tag set and the measurement list start non-null, so consumers can read them
        /// without null checks unless a caller assigns null later.
        /// </summary>
        public ProcessedSensorMeasurementInfo()
        {
            VelocityTags = new VibrationOrientationNullableIntegerData();
            AccelerationTags = new VibrationOrientationNullableIntegerData();
            EnvelopeTags = new VibrationOrientationNullableIntegerData();
            Measurement = new ProcessedSensorMeasurement();
            Measurements = new List<ProcessedSensorMeasurement>();
        }
        [DataMember]
        public DateTime Timestamp { get; set; }
        [DataMember]
        public VibrationOrientationNullableIntegerData VelocityTags { get; set; }
        [DataMember]
        public VibrationOrientationNullableIntegerData AccelerationTags { get; set; }
        [DataMember]
        public VibrationOrientationNullableIntegerData EnvelopeTags { get; set; }
        [DataMember]
        public ProcessedSensorMeasurement Measurement { get; set; }
        [DataMember]
        public IList<ProcessedSensorMeasurement> Measurements { get; set; }
    }

    /// <summary>
    /// Represents a processed sensor measurement applying signal processing routines. It has 0 to 3 orientations.
    /// The processed signal has the following information:
    /// velocity, acceleration, envelope, frequencies and waveform.
    /// </summary>
    [DataContract]
    public class ProcessedSensorMeasurement : VibrationOrientationSeriesData, ISensorStatusUpdate
    {
        /// <summary>
        /// A new instance is built on every read, so callers may modify the result without
        /// affecting other users of Empty.
        /// </summary>
        public static ProcessedSensorMeasurement Empty
        {
            get
            {
                return new ProcessedSensorMeasurement()
                {
                    Velocity = new VibrationOrientationSeriesData(),
                    Acceleration = new VibrationOrientationSeriesData(),
                    Envelope = new VibrationOrientationSeriesData(),
                    WaveForm = new VibrationOrientationSeriesData(),
                    WaveFormEnv = new VibrationOrientationSeriesData(),
                    AxesMapping = new AxisOrientationMapping()
                };
            }
        }

        /// <summary>
        /// Builds a new instance of <see cref="ProcessedSensorMeasurement"/> class.
        /// </summary>
        public ProcessedSensorMeasurement()
        {
            // Both axes start as the shared EmptyAxis instead of null, so the zips in the series
            // methods see an empty axis rather than a null reference when no frequencies were set.
            Frequencies = VibrationOrientationSeriesData<float>.EmptyAxis;
            WaveFormFrequencies = VibrationOrientationSeriesData<float>.EmptyAxis;
        }

        /// <summary>
        /// The timestamp of the processed signal
        /// </summary>
        [DataMember]
        public DateTime Timestamp { get; set; }
        [DataMember]
        [GreaterThanZero]
        public float SamplingFrequency { get; set; }
        /// <summary>
        /// Temperature measured when sensor was acquired
        /// </summary>
        [DataMember] public float? Temperature { get; set; }
        /// <summary>
        /// Battery level information when sensor was acquired
        /// </summary>
        [DataMember]
        [Range(0, 100)]
        public float? BatteryLevel { get; set; }
        /// <summary>
        /// Network strength information when sensor was acquired
        /// </summary>
        [DataMember]
        public float? SignalStrength { get; set; }
        [DataMember]
        public float? SpeedValue { get; set; }
        [DataMember] public DateTime? SpeedTimestamp { get; set; }
        [DataMember] public SpeedOrigin? SpeedOrigin { get; set; }
        /// <summary>
        /// <para>Spectral representation (FFT) of the processed signal (velocity)</para>
        /// <para>
        /// <see cref="IVibrationOrientationData{T}"/> to access <see cref="Velocity"/>x data for a certain axis orientation
        /// </para>
        /// </summary>
        [DataMember]
        public Single[] Frequencies { get; set; }
        [DataMember]
        public Single[] WaveFormFrequencies { get; set; }
        /// <summary>
        /// Axis orientation sensibility applied in the processed signal
        /// </summary>
        [DataMember]
        public AxisOrientationMapping AxesMapping { get; set; }
        /// <summary>
        /// <para>Velocity signal</para>
        /// <para>
        /// <see cref="IVibrationOrientationData{T}"/> to access <see cref="Velocity"/>x data for a certain axis orientation
        /// </para>
        /// </summary>
        [DataMember]
        public VibrationOrientationSeriesData Velocity { get; set; }
        /// <summary>
        /// <para>Acceleration signal</para>
        /// <para>
        /// <see cref="IVibrationOrientationData{T}"/> to access <see cref="Acceleration"/>x data for a certain axis orientation
        /// </para>
        /// </summary>
        [DataMember]
        public VibrationOrientationSeriesData Acceleration { get; set; }
        /// <summary>
        /// <para>Evelope signal<c>float</c></para>
        /// <para>
        /// <see cref="IVibrationOrientationData{T}"/> to access <see cref="Envelope"/>x data for a certain axis orientation
        /// </para>
        /// </summary>
        [DataMember]
        public VibrationOrientationSeriesData Envelope { get; set; }

        /// <summary>
        /// <para>Wave Form data</para>
        /// <para>
        /// <see cref="IVibrationOrientationData{T}"/> to access <see cref="WaveForm"/>x data for a certain axis orientation
        /// </para>
        /// </summary>
        [DataMember]
        public VibrationOrientationSeriesData WaveForm { get; set; }

        /// <summary>
        /// <para>Wave Form Env data</para>
        /// <para>
        /// <see cref="IVibrationOrientationData{T}"/> to access <see cref="WaveFormEnv"/>x data for a certain axis orientation
        /// </para>
        /// </summary>
        [DataMember]
        public VibrationOrientationSeriesData WaveFormEnv { get; set; }

        [DataMember]
        public int IdSensorMeasurement { get; set; }

        /// <summary>
        /// RawSignal returns this measurement itself, since it derives from
        /// VibrationOrientationSeriesData; any type not listed yields a fresh empty series rather
        /// than null.
        /// </summary>
        public VibrationOrientationSeriesData GetData(SpectralType type)
        {
            switch (type)
            {
                case SpectralType.FFTRawVel:
                    return Velocity;

                case SpectralType.FFTRawAcc:
                    return Acceleration;

                case SpectralType.FFTRawEnv:
                    return Envelope;

                case SpectralType.RawSignal:
                    return this;

                case SpectralType.WaveForm:
                    return WaveForm;

                case SpectralType.WaveFormEnv:
                    return WaveFormEnv;

                default:
                    return new VibrationOrientationSeriesData();
            }


        }

        /// <summary>
        /// The X values always come from Frequencies, whatever the type; Zip stops at the shorter
        /// array, so extra points on either side are dropped.
        /// </summary>
        public Xy<float, float>[] GetDataSeries(SpectralType type, VibrationOrientation orientation, Func<Xy<float, float>, bool> filter = null)
        {

            // A null filter becomes one that keeps every point.
            if (filter == null)
                filter = (point) => true;

            var data = GetData(type).GetData<float[]>(orientation);
            return Frequencies.ZipXY(data).Where(filter).ToArray();
        }

        /// <summary>
        /// Like GetDataSeries but in double precision, and with an X axis that depends on the type:
        /// time in milliseconds for waveform types, half the frequency axis for the envelope
        /// spectrum, and the full frequency axis otherwise.
        /// </summary>
        public Xy<double, double>[] Get64BitDataSeries(SpectralType type, VibrationOrientation orientation, Func<Xy<double, double>, bool> filter = null)
        {

            if (filter == null)
                filter = (point) => true;

            var data = GetData(type).GetData<float[]>(orientation);

            // RawSignal and WaveFormEnv also take their time axis from the length of
            // WaveForm.Axial, not from their own data.
            if (type == SpectralType.WaveForm || type == SpectralType.RawSignal || type == SpectralType.WaveFormEnv)

            {

                if (WaveForm == null)
                {
                    return new List<Xy<double, double>>().ToArray();
                }

                else
                {
                    // Capture length in milliseconds, truncated to an int. Example: 2048 samples
                    // at 2560 Hz give 0.8 s, which is 800 ms.
                    int measureTime = Convert.ToInt32((((WaveForm.Axial.Length) / this.SamplingFrequency) * 1000));
                    int totalFrequencies = WaveForm.Axial.Length;

                    // This overwrites the WaveFormFrequencies property, so the call changes the
                    // object's state as well as returning a result.
                    WaveFormFrequencies = new float[totalFrequencies];

                    // Continuing the example, 800 / 2048 gives about 0.39 ms per sample; because
                    // the loop starts at i = 1, the first point lies at one step rather than at
                    // zero.
                    var stepSize = (float)measureTime / (float)totalFrequencies;
                    for (int i = 1; i <= totalFrequencies; i++)
                    {
                        WaveFormFrequencies[i - 1] = i * stepSize;

                    }
                    var xyResult = WaveFormFrequencies.Zip(data, (left, right) => new Xy<double, double> { X = left, Y = right }).Where(filter).ToArray();
                    return xyResult;
                }
            }
            else if (type == SpectralType.FFTRawEnv)
            {

                // The envelope spectrum is paired with only the first half of the frequency axis.
                // With 1600 frequencies, only the first 800 are used; an odd count rounds down.
                var envDataCount = this.Frequencies.Length / 2;
                var cutData = this.Frequencies.Take(envDataCount).ToArray();
                var xyResult = cutData.Zip(data, (left, right) => new Xy<double, double> { X = left, Y = right }).Where(filter).ToArray();
                return xyResult;

            }

            else
            {

                var xyResult = this.Frequencies.Zip(data, (left, right) => new Xy<double, double> { X = left, Y = right }).Where(filter).ToArray();
                return xyResult;
            }

        }
    }

}
