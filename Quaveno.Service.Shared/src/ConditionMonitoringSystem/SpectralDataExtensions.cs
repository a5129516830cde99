/*
 * Extension methods that turn three-axis vibration samples into spectra and single-number
 * indicators. Translate remaps sensor axes (X, Y, Z) to machine orientations (axial, horizontal,
 * vertical). CalculateFFTAcc then produces one-sided amplitude spectra labelled g, and
 * CalculateFFTVel converts those to velocity in mm/s. CalculateFFTEnv builds an envelope signal
 * (high-pass, Hilbert, squaring, CalculateSqrt, low-pass, ×100) before running the same FFT.
 * Filter trims spectra by frequency, and AggregateSpectrum with its per-orientation wrappers
 * reduces an array to values such as RMS or crest factor.
 */
using System;
using Quaveno.Service.Shared.Connector.Spectral;
using System.Collections.Generic;
using System.Linq;
using MathNet.Numerics;
using MathNet.Numerics.IntegralTransforms;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Functions;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    public static class SpectralDataExtensions
    {
        /// <summary>
        /// Unit strings returned by GetEngineeringUnit and set on the VibrationFFT results;
        /// UndefinedUnit is the fallback for spectral types with no known unit.
        /// </summary>
        public const string AccUnit = "g";
        public const string UndefinedUnit = "-";
        public const string VelUnit = "mm/s";
        public const string TemperatureUnit = "°C";

        /// <summary>
        /// Both velocity types give mm/s and both acceleration types give g, whether raw or
        /// envelope; any other SpectralType yields the "-" placeholder.
        /// </summary>
        public static string GetEngineeringUnit(this SpectralType type)
            => type switch
            {
                SpectralType.FFTRawVel => SpectralDataExtensions.VelUnit,
                SpectralType.FFTRawAcc => SpectralDataExtensions.AccUnit,
                SpectralType.FFTEnvVel => SpectralDataExtensions.VelUnit,
                SpectralType.FFTEnvAcc => SpectralDataExtensions.AccUnit,
                _ => SpectralDataExtensions.UndefinedUnit
            };

        /// <summary>
        /// An axis value outside X, Y and Z falls through to the Z data rather than throwing.
        /// </summary>
        public static T GetData<T>(this IVibrationData<T> data, VibrationAxis axis)
            => axis switch
            {
                VibrationAxis.X => data.XAxis,
                VibrationAxis.Y => data.YAxis,
                VibrationAxis.Z => data.ZAxis,
                _ => data.ZAxis
            };

        /// <summary>
        /// Null data returns default (null for a reference type such as float[]), and any
        /// orientation outside the three named ones falls back to the axial data.
        /// </summary>
        public static T GetData<T>(this IVibrationOrientationData<T> data, VibrationOrientation orientation)
        {
            if (data == null)
                return default;

            return orientation switch
            {
                VibrationOrientation.Axial => data.Axial,
                VibrationOrientation.Horizontal => data.Horizontal,
                VibrationOrientation.Vertical => data.Vertical,
                _ => data.Axial
            };
        }

        /// <summary>
        /// For each orientation, looks up the sensor axis the mapping assigns to it. With Axial =
        /// X, Horizontal = Y and Vertical = Z, the axial field receives XAxis, and two orientations
        /// mapped to the same axis receive the same data.
        /// </summary>
        public static VibrationOrientationData<T> Translate<T>(
            this IVibrationData<T> vibrationData,
            IAxisOrientationMapping mapping)
            => new VibrationOrientationData<T>
            {
                Axial = vibrationData.GetData(mapping.Axial),
                Horizontal = vibrationData.GetData(mapping.Horizontal),
                Vertical = vibrationData.GetData(mapping.Vertical),
                Unit = vibrationData.Unit
            };

        /// <summary>
        /// Uses an unscaled forward FFT per axis. The bin count n comes from the axial array only,
        /// so the frequency scale and correction factor assume all three inputs share its length.
        /// </summary>
        public static VibrationFFT CalculateFFTAcc(float[] horizontal, float[] axial, float[] vertical, double samplingFrequency)
        {
            float correctionFactor;
            double[] frequencies;

            Complex32[] FFTh = horizontal.Select(n => new Complex32(n, 0)).ToArray();
            Fourier.Forward(FFTh, FourierOptions.NoScaling);

            Complex32[] FFTa = axial.Select(n => new Complex32(n, 0)).ToArray();
            Fourier.Forward(FFTa, FourierOptions.NoScaling);

            Complex32[] FFTv = vertical.Select(n => new Complex32(n, 0)).ToArray();
            Fourier.Forward(FFTv, FourierOptions.NoScaling);

            var n = FFTa.Length;
            // With NoScaling, a sine of amplitude A gives a bin magnitude of A·n/2, so multiplying
            // by 2/n recovers A; for n = 1024 the factor is about 0.00195.
            correctionFactor = 2.0f / n;
            // Bins are spaced sampleRate/n apart, with index 0 as DC and the upper half holding
            // wrapped negative frequencies; 1024 samples at 1024 Hz give 1 Hz steps.
            frequencies = Fourier.FrequencyScale(n, samplingFrequency);

            // Pairs each bin magnitude with its frequency, keeps only positive frequencies
            // (dropping DC and the negative half), then rescales. Zip stops at the shorter
            // sequence, so an axis shorter than the axial array yields fewer values.
            float[] Recalculate(Complex32[] magnitudes)
                => frequencies
                    .Zip(magnitudes.Select(n => n.Magnitude), (frequency, acceleration) => (frequency, acceleration))
                    .Where(tuple => tuple.frequency > 0)
                    .Select(tuple => tuple.acceleration * correctionFactor)
                    .ToArray();

            return new VibrationFFT
            {
                Horizontal = Recalculate(FFTh),
                Axial = Recalculate(FFTa),
                Vertical = Recalculate(FFTv),
                Frequencies = frequencies.Where(frequency => frequency > 0).Select(frequency => (float) frequency).ToArray(),
                Unit = AccUnit
            };
        }

        /// <summary>
        /// The envelope is computed in the time domain and only then passed to CalculateFFTAcc. The
        /// returned Unit is therefore g, and the amplitudes carry the factor of 100 applied in
        /// ConvertToVibrationFFT.
        /// </summary>
        public static VibrationFFT CalculateFFTEnv(this IVibrationOrientationData<float[]> measurement, float samplingFrequency)
        {
            // Only the three axis arrays go into the wrapper; the measurement's Unit is not
            // carried over.
            OrientationData<float[]> data = new OrientationData<float[]>()
            {
                Axial = measurement.Axial,
                Horizontal = measurement.Horizontal,
                Vertical = measurement.Vertical

            };

            OrientationData<float[]> highpass = CMSFunctions.ProcessHighPass(data, samplingFrequency);


            // CalculateMathPow squares in place. hpResult shares arrays with highpass, so the
            // order matters: the Hilbert step runs first so it receives the unsquared high-pass
            // signal.
            OrientationData<float[]> hilbert = CMSFunctions.ProcessHilbertTransformation(highpass);

            VibrationOrientationData<float[]> hpResult = ConvertToVibrationOrientationData(highpass);
            // Squares the high-pass arrays in place, so from here on highpass, hpResult and
            // calculatedMathPowHigh all see the squared values.
            VibrationOrientationData<float[]> calculatedMathPowHigh = CalculateMathPow(hpResult);

            VibrationOrientationData<float[]> hilbertResult = ConvertToVibrationOrientationData(hilbert);
            VibrationOrientationData<float[]> calculatedMathPowLow = CalculateMathPow(hilbertResult);

            OrientationData<float[]> calculateSqrtResult = CMSFunctions.CalculateSqrt(ConvertToOrientationData(calculatedMathPowHigh), ConvertToOrientationData(calculatedMathPowLow));

            OrientationData<float[]> lowpass = CMSFunctions.ProcessLowPass(calculateSqrtResult, samplingFrequency);

            VibrationFFT result = ConvertToVibrationFFT(lowpass);
            // The scaled envelope is treated as a time signal here, so Frequencies and Unit come
            // from CalculateFFTAcc rather than from the intermediate result.
            return CalculateFFTAcc(result.Horizontal, result.Axial, result.Vertical, samplingFrequency);
        }

        /// <summary>
        /// Each result array is a new array scaled by 100; Frequencies and Unit stay unset.
        /// </summary>
        private static VibrationFFT ConvertToVibrationFFT(OrientationData<float[]> lowpass)
        {
            return new VibrationFFT()
            {
                Horizontal = MultiplyForBetterVisualization(lowpass.Horizontal, 100),
                Axial = MultiplyForBetterVisualization(lowpass.Axial, 100),
                Vertical = MultiplyForBetterVisualization(lowpass.Vertical, 100)
            };
        }

        /// <summary>
        /// Returns a new array and leaves the input unchanged; for example, 0.02 with amount 100
        /// becomes 2.
        /// </summary>
        private static float[] MultiplyForBetterVisualization(float[] range, int amount)
        {
            List<float> result = new List<float>();
            foreach (var item in range)
            {
                result.Add(item * amount);
            }
            return result.ToArray();
        }

        /// <summary>
        /// Runs the envelope steps of CalculateFFTEnv on the waveform argument but stops before the
        /// FFT. It returns the ×100 time-domain envelope with no Frequencies or Unit.
        /// </summary>
        public static VibrationFFT CalculateWaveFormEnv(this IVibrationOrientationData<float[]> measurement, VibrationOrientationData<float[]> waveform, float samplingFrequency)
        {
            OrientationData<float[]> data = new OrientationData<float[]>()
            {
                Axial = waveform.Axial,
                Horizontal = waveform.Horizontal,
                Vertical = waveform.Vertical
            };

            OrientationData<float[]> highpass = CMSFunctions.ProcessHighPass(data, samplingFrequency);


            OrientationData<float[]> hilbert = CMSFunctions.ProcessHilbertTransformation(highpass);

            VibrationOrientationData<float[]> hpResult = ConvertToVibrationOrientationData(highpass);
            // Squaring overwrites the high-pass arrays, which is why ProcessHilbertTransformation
            // is called before this step.
            VibrationOrientationData<float[]> calculatedMathPowHigh = CalculateMathPow(hpResult);

            VibrationOrientationData<float[]> hilbertResult = ConvertToVibrationOrientationData(hilbert);
            VibrationOrientationData<float[]> calculatedMathPowLow = CalculateMathPow(hilbertResult);

            OrientationData<float[]> calculateSqrtResult = CMSFunctions.CalculateSqrt(ConvertToOrientationData(calculatedMathPowHigh), ConvertToOrientationData(calculatedMathPowLow));

            OrientationData<float[]> lowpass = CMSFunctions.ProcessLowPass(calculateSqrtResult, samplingFrequency);
            return ConvertToVibrationFFT(lowpass);
        }

        /// <summary>
        /// Wraps the same three arrays without copying them and leaves Unit unset, so a change made
        /// through either object is visible in the other.
        /// </summary>
        private static VibrationOrientationData<float[]> ConvertToVibrationOrientationData(OrientationData<float[]> orientationData)
        {
            return new VibrationOrientationData<float[]>()
            {
                Axial = orientationData.Axial,
                Horizontal = orientationData.Horizontal,
                Vertical = orientationData.Vertical
            };
        }

        private static OrientationData<float[]> ConvertToOrientationData(VibrationOrientationData<float[]> orientationData)
        {
            return new OrientationData<float[]>()
            {
                Axial = orientationData.Axial,
                Horizontal = orientationData.Horizontal,
                Vertical = orientationData.Vertical
            };
        }

        /// <summary>
        /// Squares every element of all three arrays in place (-0.5 becomes 0.25) and wraps those
        /// same arrays, so the caller's input is altered as well. The loops run from 1 to Length
        /// and index with i - 1, touching each element exactly once; an empty array is left as it
        /// is.
        /// </summary>
        private static VibrationOrientationData<float[]> CalculateMathPow(VibrationOrientationData<float[]> waveform)
        {
            for (int i = 1; i <= waveform.Axial.Length; i++)
                waveform.Axial[i - 1] = (float)Math.Pow(waveform.Axial[i - 1], 2);

            for (int i = 1; i <= waveform.Horizontal.Length; i++)
                waveform.Horizontal[i - 1] = (float)Math.Pow(waveform.Horizontal[i - 1], 2);

            for (int i = 1; i <= waveform.Vertical.Length; i++)
                waveform.Vertical[i - 1] = (float)Math.Pow(waveform.Vertical[i - 1], 2);

            return new VibrationOrientationData<float[]>()
            {
                Axial = waveform.Axial,
                Horizontal = waveform.Horizontal,
                Vertical = waveform.Vertical
            };
        }

        private static double[] ConvertToDoubleArray(float[] items)
            => Array.ConvertAll(items, input => (double)input);

        private static float[] ConvertToFloatArray(double[] items)
            => Array.ConvertAll(items, input => (float)input);

        /// <summary>
        /// Multiplies by 1000 and by standard gravity 9.80665, turning a value in g into mm/s²;
        /// 0.01 g gives 98.0665.
        /// </summary>
        internal static float ConvertAccelerationToVelocity(float acc)
            => acc * 1000 * 9.80665F;

        /// <summary>
        /// Divides by 2π·freq, turning an acceleration amplitude into a velocity amplitude at that
        /// frequency; 98.0665 at 100 Hz gives about 0.1561. freq must be nonzero, and
        /// CalculateFFTAcc emits only positive frequencies.
        /// </summary>
        internal static float ConvertAccelerationToDisplacement(float freq, float acc)
            => acc / (2.0F * (float)Math.PI * freq);

        /// <summary>
        /// 0.70710677 is 1/√2; 0.1561 becomes about 0.1104.
        /// </summary>
        internal static float ConvertPeaktoPeakRMS(float v)
            => v * 0.70710677F;

        /// <summary>
        /// Each acceleration amplitude is scaled to mm/s², divided by 2π·f at its bin and
        /// multiplied by 1/√2, so 0.01 g at 100 Hz ends up as about 0.1104 mm/s. When
        /// accelerationFFT is supplied, measurement and samplingFrequency are not consulted.
        /// </summary>
        public static VibrationFFT CalculateFFTVel(
            this IVibrationOrientationData<float[]> measurement,
            float samplingFrequency,
            IVibrationFFT accelerationFFT = null)
        {
            // The local function reads accelerationFFT when it is called, so it sees the spectrum
            // assigned just below. A null axis stays null, and Zip pairs values with Frequencies
            // index by index.
            float[] CalculateRms(float[] axis)
                => axis == null ? null : accelerationFFT.Frequencies
                    .Zip(
                        axis.Select(ConvertAccelerationToVelocity),
                        ConvertAccelerationToDisplacement
                    ).Select(ConvertPeaktoPeakRMS).ToArray();

            accelerationFFT = accelerationFFT ?? CalculateFFTAcc(measurement, samplingFrequency);
            return new VibrationFFT
            {
                Horizontal = CalculateRms(accelerationFFT.Horizontal),
                Axial = CalculateRms(accelerationFFT.Axial),
                Vertical = CalculateRms(accelerationFFT.Vertical),
                Frequencies = accelerationFFT.Frequencies,
                Unit = SpectralDataExtensions.VelUnit
            };
        }

        /// <summary>
        /// Keeps the values whose frequency passes filter. For fs {1, 2, 3}, vs {a, b, c} and f
        /// &gt; 1, the result is {b, c}; Zip drops unmatched entries when the lengths differ.
        /// </summary>
        public static float[] Filter(float[] fs, float[] vs, Func<float, bool> filter)
            => fs
                .Zip(vs, (f, v) => new { f, v })
                .Where(fv => filter(fv.f))
                .Select(fv => fv.v)
                .ToArray();

        /// <summary>
        /// Frequencies are filtered with the same predicate, so they stay lined up with the
        /// axis arrays. Unit is not copied.
        /// </summary>
        public static VibrationFFT Filter(this IVibrationFFT fft, Func<float, bool> filter)
        {
            float[] horizontal = Filter(fft.Frequencies, fft.Horizontal, filter);
            float[] axial = Filter(fft.Frequencies, fft.Axial, filter);
            float[] vertical = Filter(fft.Frequencies, fft.Vertical, filter);

            return new VibrationFFT
            {
                Horizontal = horizontal,
                Axial = axial,
                Vertical = vertical,
                Frequencies = fft.Frequencies.Where(filter).ToArray()
            };
        }

        /// <summary>
        /// Subtracts the mean so the samples centre on zero, turning {1, 2, 3} into {-1, 0, 1}.
        /// Null or empty input returns an empty array, and the sequence is enumerated three times.
        /// </summary>
        public static float[] ToWaveForm(this IEnumerable<float> values)
        {
            if ((!values?.Any()) ?? true)
                return Array.Empty<float>();
            var average = values.Average(value => value);
            float[] result = values.Select(value => new { result = value - average }).Select(a => a.result).ToArray();
            return result;
        }
        public static double[] ToWaveForm(this IEnumerable<double> values)
        {
            if ((!values?.Any()) ?? true)
                return Array.Empty<double>();
            var average = values.Average(value => value);
            double[] result = values.Select(value => new { result = value - average }).Select(a => a.result).ToArray();
            return result;
        }


        /// <summary>
        /// Empty input returns null, which the wrappers below turn into 0. For {3, 4}: Average 3.5,
        /// MaxPeak 4, MinPeak 3, Rms ≈ 3.536, CrestFactor 4 / 3.536 ≈ 1.131, PeakCount 1, Overall
        /// 5.
        /// </summary>
        public static float? AggregateSpectrum(this float[] spectrum, SpectralAggregationType aggregation)
        {
            if (!spectrum.Any())
                return null;

            Func<float[], float> getResult = spectrum =>
                {
                    switch (aggregation)
                    {
                        case SpectralAggregationType.Average:
                            return spectrum.Average();
                        case SpectralAggregationType.CrestFactor:
                            float peakCrest = spectrum.Max();
                            float rms = spectrum.GetRootMeanSquare();
                            // An all-zero array gives 0 / 0 in float arithmetic, which yields NaN
                            // rather than an exception.
                            return peakCrest / rms;
                        case SpectralAggregationType.MinPeak:
                            return spectrum.Min();
                        case SpectralAggregationType.MaxPeak:
                            return spectrum.Max();
                        case SpectralAggregationType.PeakCount:
                            float peakCountRms = spectrum.GetRootMeanSquare();
                            return spectrum.Count((peak) => peak > peakCountRms);
                        case SpectralAggregationType.Rms:
                            return spectrum.GetRootMeanSquare();
                        case SpectralAggregationType.Overall:
                            return spectrum.GetRootSumSquare();

                    }

                    // Any aggregation type not handled above yields 0, not null.
                    return 0;
                };
            return getResult(spectrum);
        }

        public static float GetRootMeanSquare(this IEnumerable<float> values)
            => (float)GetRootMeanSquare(values.Select(f => (double)f));

        public static float GetRootSumSquare(this IEnumerable<float> values)
            => (float)GetRootSumSquare(values.Select(f => (double) f));

        /// <summary>
        /// Square root of the mean of squares; null or empty input returns 0.
        /// </summary>
        public static double GetRootMeanSquare(this IEnumerable<double> values)
        {
            if (!values?.Any() ?? true)
                return 0d;
            var average = values.Average(value => Math.Pow(value, 2));
            return Math.Sqrt(average);
        }

        /// <summary>
        /// Square root of the sum of squares, held in a variable named average; {3, 4} gives 5, and
        /// null or empty input returns 0.
        /// </summary>
        public static double GetRootSumSquare(this IEnumerable<double> values)
        {
            if (!values?.Any() ?? true)
                return 0d;
            var average = values.Sum(value => Math.Pow(value, 2));
            return Math.Sqrt(average);
        }

        /// <summary>
        /// Centres each sensor axis on zero; the input's Unit is not set on the result.
        /// </summary>
        public static VibrationData<float[]> ToWaveForm(this IVibrationData<float[]> data)
            => data.Transform(ToWaveForm);

        /// <summary>
        /// Copies timestamps, sampling frequency, sensor readings and speed fields unchanged. The
        /// mapping is copied into a new AxisOrientationMapping, so later changes to the caller's
        /// mapping object do not affect the result.
        /// </summary>
        public static ProcessedSensorMeasurement Translate(this SensorMeasurement measurement, IAxisOrientationMapping mapping)
        {
            VibrationOrientationData<float[]> vibrationOrientationData = measurement.Translate<float[]>(mapping);

            return new ProcessedSensorMeasurement()
            {
                Timestamp = measurement.Timestamp,
                SamplingFrequency = measurement.SamplingFrequency,
                IdSensorMeasurement = measurement.IdSensorMeasurement,
                Temperature = measurement.Temperature,
                BatteryLevel = measurement.BatteryLevel,
                SignalStrength = measurement.SignalStrength,
                SpeedValue = measurement.SpeedValue,
                SpeedTimestamp = measurement.SpeedTimestamp,
                SpeedOrigin = measurement.SpeedOrigin,
                AxesMapping = new AxisOrientationMapping()
                {
                    Horizontal = mapping.Horizontal,
                    Axial = mapping.Axial,
                    Vertical = mapping.Vertical
                },
                Horizontal = vibrationOrientationData.Horizontal,
                Vertical = vibrationOrientationData.Vertical,
                Axial = vibrationOrientationData.Axial
            };
        }

        public static VibrationOrientationData<float[]> ToWaveForm(this IVibrationOrientationData<float[]> data)
            => data.Transform(ToWaveForm);

        /// <summary>
        /// Applies transformer to each orientation's array in turn; Unit is not carried over.
        /// </summary>
        public static VibrationOrientationData<T> Transform<T>(this IVibrationOrientationData<float[]> data, Func<IEnumerable<float>, T> transformer)
            => new VibrationOrientationData<T>
            {
                Horizontal = transformer(data.Horizontal),
                Axial = transformer(data.Axial),
                Vertical = transformer(data.Vertical)
            };

        public static VibrationData<T> Transform<T>(this IVibrationData<float[]> data, Func<IEnumerable<float>, T> transformer)
            => new VibrationData<T>
            {
                XAxis = transformer(data.XAxis),
                YAxis = transformer(data.YAxis),
                ZAxis = transformer(data.ZAxis)
            };

        public static VibrationOrientationData<float> CalculateRMS(this IVibrationOrientationData<float[]> fft)
            => new VibrationOrientationData<float>
            {
                Horizontal = fft.Horizontal.AggregateSpectrum(SpectralAggregationType.Rms).GetValueOrDefault(),
                Axial = fft.Axial.AggregateSpectrum(SpectralAggregationType.Rms).GetValueOrDefault(),
                Vertical = fft.Vertical.AggregateSpectrum(SpectralAggregationType.Rms).GetValueOrDefault()
            };

        public static VibrationOrientationData<float> ToPeakMax(this IVibrationOrientationData<float[]> fft)
            => new VibrationOrientationData<float>
            {
                Horizontal = fft.Horizontal.AggregateSpectrum(SpectralAggregationType.MaxPeak).GetValueOrDefault(),
                Axial = fft.Axial.AggregateSpectrum(SpectralAggregationType.MaxPeak).GetValueOrDefault(),
                Vertical = fft.Vertical.AggregateSpectrum(SpectralAggregationType.MaxPeak).GetValueOrDefault()
            };

        public static VibrationOrientationData<float> ToPeakMin(this IVibrationOrientationData<float[]> fft)
            => new VibrationOrientationData<float>
            {
                Horizontal = fft.Horizontal.AggregateSpectrum(SpectralAggregationType.MinPeak).GetValueOrDefault(),
                Axial = fft.Axial.AggregateSpectrum(SpectralAggregationType.MinPeak).GetValueOrDefault(),
                Vertical = fft.Vertical.AggregateSpectrum(SpectralAggregationType.MinPeak).GetValueOrDefault()
            };

        public static VibrationOrientationData<float> ToCreasFactor(this IVibrationOrientationData<float[]> fft)
            => new VibrationOrientationData<float>
            {
                Horizontal = fft.Horizontal.AggregateSpectrum(SpectralAggregationType.CrestFactor).GetValueOrDefault(),
                Axial = fft.Axial.AggregateSpectrum(SpectralAggregationType.CrestFactor).GetValueOrDefault(),
                Vertical = fft.Vertical.AggregateSpectrum(SpectralAggregationType.CrestFactor).GetValueOrDefault()
            };

        public static VibrationFFT CalculateFFTAcc(this IVibrationOrientationData<float[]> measurement, double samplingFrequency)
            => CalculateFFTAcc(measurement.Horizontal, measurement.Axial, measurement.Vertical, samplingFrequency);

        /// <summary>
        /// Maps sensor axes to orientations first, then computes the acceleration spectra.
        /// </summary>
        public static VibrationFFT CalculateFFTAcc(this IVibrationData<float[]> measurement, double samplingFrequency, IAxisOrientationMapping mapping)
            => CalculateFFTAcc(measurement.Translate(mapping), samplingFrequency);
    }
}
