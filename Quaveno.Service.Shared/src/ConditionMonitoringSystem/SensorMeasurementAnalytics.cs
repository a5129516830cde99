/*
 * Wraps one processed sensor measurement and derives its acceleration, velocity and envelope
 * spectra plus time waveforms once, in the constructor that Create calls. The constructor also
 * writes those results back onto the measurement as plain orientation series, so the caller's
 * object is changed. Process then picks one signal per frequency band according to the band's
 * source and filters spectra by the band at the measured speed. It reduces each permitted axis to
 * a single rounded tag value.
 */
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Connector.Spectral;
using Ralronix.Domain.Common.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
	public class SensorMeasurementAnalytics
	{
		private SensorMeasurementAnalytics(ProcessedSensorMeasurement measurement)
		{
			ProcessedData = measurement ?? throw new ArgumentNullException(nameof(measurement));

			// These flags are copied once, so later changes to the measurement do not update them,
			// while Timestamp is read live.
			HasHorizontalData = ProcessedData.HasHorizontalData;
			HasVerticalData = ProcessedData.HasVerticalData;
			HasAxialData = ProcessedData.HasAxialData;
			HasData = ProcessedData.HasData;
			Frequency = ProcessedData.SamplingFrequency;
			IdSensorMeasurement = ProcessedData.IdSensorMeasurement;
			Acceleration = ProcessedData.CalculateFFTAcc(Frequency);
			// Velocity is derived from the acceleration spectrum, so Acceleration must be computed
			// first.
			Velocity = ProcessedData.CalculateFFTVel(Frequency, Acceleration);
			Envelope = ProcessedData.CalculateFFTEnv(Frequency);
			// RawData is the measurement object itself, not a copy.
			RawData = ProcessedData;
			WaveForm = ProcessedData.ToWaveForm();
			WaveFormEnv = ProcessedData.CalculateWaveFormEnv(ProcessedData.ToWaveForm(), Frequency);
			// The measurement keeps the acceleration frequency axis here, because the series
			// copies below carry no Frequencies.
			measurement.Frequencies = Acceleration.Frequencies;

			// Each copy is a new wrapper holding the same arrays by reference, typed as the float
			// series so its Has flags ignore NaN.
			measurement.Acceleration = new VibrationOrientationSeriesData
			{
				Horizontal = Acceleration.Horizontal,
				Axial = Acceleration.Axial,
				Vertical = Acceleration.Vertical,
				Unit = Acceleration.Unit
			};

			measurement.Velocity = new VibrationOrientationSeriesData
			{
				Horizontal = Velocity.Horizontal,
				Axial = Velocity.Axial,
				Vertical = Velocity.Vertical,
				Unit = Velocity.Unit
			};

			measurement.WaveForm = new VibrationOrientationSeriesData
			{
				Horizontal = WaveForm.Horizontal,
				Axial = WaveForm.Axial,
				Vertical = WaveForm.Vertical,
				Unit = WaveForm.Unit
			};

			measurement.Envelope = new VibrationOrientationSeriesData
			{
				Horizontal = Envelope.Horizontal,
				Axial = Envelope.Axial,
				Vertical = Envelope.Vertical,
				Unit = Envelope.Unit
			};


			measurement.WaveFormEnv = new VibrationOrientationSeriesData
			{
				Horizontal = WaveFormEnv.Horizontal,
				Axial = WaveFormEnv.Axial,
				Vertical = WaveFormEnv.Vertical,
				Unit = WaveFormEnv.Unit
			};
		}

		public DateTime Timestamp => ProcessedData.Timestamp;

		public bool HasVerticalData { get; }
		public bool HasHorizontalData { get; }
		public bool HasAxialData { get; }
		public bool HasData { get; }
		public ProcessedSensorMeasurement ProcessedData { get; }
		public float Frequency { get; private set; }
		public int IdSensorMeasurement { get; private set; }

		public IVibrationFFT Velocity { get; private set; }

		public IVibrationFFT Acceleration { get; private set; }

		public IVibrationFFT Envelope { get; private set; }

		public VibrationOrientationData<float[]> WaveForm { get; private set; }

		public VibrationOrientationData<float[]> RawData { get; private set; }

		public VibrationOrientationData<float[]> WaveFormEnv { get; private set; }

		/// <summary>
		/// Process valid axes
		/// </summary>
		public VibrationOrientationData<TagDataPoint> ProcessValidAxes(FrequencyBandDefinition band) => Process(band, false);


		// if alwaysCalculate is true, vertical, horizontal and axial are calculated whenever their spectrum holds values
		// if alwaysCalculate is false, only the axes the band allows are calculated, and only if their spectrum holds values
		internal VibrationOrientationData<TagDataPoint> Process(FrequencyBandDefinition band, bool alwaysCalculate)
		{
			if (band is null) throw new ArgumentNullException(nameof(band));
			var timestamp = Timestamp;
			var ffts = GetFilteredSpectrum(band);
			var tags = new VibrationOrientationData<TagDataPoint>();

			if ((alwaysCalculate || band.CanHorizonatalAxisBeProcessed) && ffts.Horizontal?.Any() == true)
			{
				// A band without a horizontal tag ID yields tag 0 through GetValueOrDefault.
				var temp = CalculatePointValueFromFFT(band.HorizontalAxisTagID.GetValueOrDefault(), ffts.Horizontal);
				if (temp != null)
					tags.Horizontal = temp;
			}

			if ((alwaysCalculate || band.CanVerticalAxisBeProcessed) && ffts.Vertical?.Any() == true)
			{
				var temp = CalculatePointValueFromFFT(band.VerticalAxisTagID.GetValueOrDefault(), ffts.Vertical);
				if (temp != null)
					tags.Vertical = temp;
			}

			if ((alwaysCalculate || band.CanAxialAxisBeProcessed) && ffts.Axial?.Any() == true)
			{
				var temp = CalculatePointValueFromFFT(band.AxialAxisTagID.GetValueOrDefault(), ffts.Axial);
				if (temp != null)
					tags.Axial = temp;
			}

			// Axes that were skipped or that aggregated to NaN stay null in the result.
			return tags;

			TagDataPoint CalculatePointValueFromFFT(int tag, float[] fft)
			{
				// The band chooses the aggregation; a null result is read as NaN, so in both cases
				// the axis produces no point.
				var value = fft.AggregateSpectrum(band.Aggregation);
				if (float.IsNaN(value.GetValueOrDefault(float.NaN)))
					return null;
				return new TagDataPoint
				{
					TagID = tag,
					Timestamp = timestamp,
					Value = (float)Math.Round(value.GetValueOrDefault(), 4),
					Status = (byte)OpcQuality.GOOD
				};
			}
		}

		/// <summary>
		/// The three spectral sources are filtered with the band's filter built from the measured
		/// speed; RawSignal returns the unfiltered raw data, and any other source falls back to the
		/// unfiltered waveform.
		/// </summary>
		private IVibrationOrientationData<float[]> GetFilteredSpectrum(FrequencyBandDefinition band) =>
			band.Source switch
			{
				SpectralType.FFTRawAcc => Acceleration.Filter(band.GetFilter(ProcessedData.SpeedValue)),
				SpectralType.FFTRawVel => Velocity.Filter(band.GetFilter(ProcessedData.SpeedValue)),
				SpectralType.FFTRawEnv => Envelope.Filter(band.GetFilter(ProcessedData.SpeedValue)),
				SpectralType.RawSignal => RawData,
				_ => WaveForm
			};

		/// <summary>
		/// Converts hertz to order at the given speed: 50 Hz at 1500 rpm gives 50 / 1500 * 60 = 2,
		/// and a speed of zero or below returns 0.
		/// </summary>
		public static float GetOrder(float frequency, float rpm) => rpm <= 0 ? 0 : frequency / rpm * 60;

		/// <summary>
		/// Inverse of GetOrder: order 2 at 1500 rpm gives 2 / 60 * 1500 = 50 Hz, with the same 0
		/// result for a speed of zero or below.
		/// </summary>
		public static float GetHertz(float order, float rpm) => rpm <= 0 ? 0 : order / 60 * rpm;

		public static SensorMeasurementAnalytics Create(ProcessedSensorMeasurement measurement) => new SensorMeasurementAnalytics(measurement);
	}
}
