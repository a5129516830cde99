/*
 * Filters, Hilbert-transforms and combines three-axis waveforms held in OrientationData, and also
 * contains a power-of-two FFT toolkit. ProcessHighPass and ProcessLowPass run a fixed second-order
 * recursive filter eight times over each axis. ProcessHilbertTransformation sends each axis
 * through a MathNet FFT pipeline that accepts any length. CalculateSqrt takes a per-sample square
 * root of the sum of two waveforms. The Utilities region builds a radix-2 FFT from bit-reversal
 * and twiddle tables cached in static arrays, and FHT is built on that FFT; there, lengths must be
 * powers of two from 2 to 16384.
 */
using MathNet.Numerics;
using MathNet.Numerics.IntegralTransforms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;

namespace Quaveno.Service.Shared.Functions
{
    /// <summary>
    /// All members are static. The lookup tables in the Fields region are shared by every caller
    /// and filled lazily on first use.
    /// </summary>
    public static class CMSFunctions
    {
        /// <summary>
        /// Applies the same recursive high-pass section to each axis eight times, computing in
        /// double and returning float. Sample k of a pass is b2*x[k+2] + b1*x[k+1] + b0*x[k] -
        /// a1*y[k-1] - a2*y[k-2], so each output leads its input by two samples.
        /// </summary>
        public static OrientationData<float[]> ProcessHighPass(OrientationData<float[]> waveform, float samplingFrequency)
        {
            float FS = samplingFrequency;
            // The cutoff is a fixed fraction of the rate, so omega is always pi/4 whatever
            // samplingFrequency is. That gives cos = sin ≈ 0.7071 and alpha = 0.7071 / 1.4142 =
            // 0.5. Then a0 = 1.5, b0 = b2 ≈ 0.569, b1 ≈ -1.138, a1 ≈ -0.943 and a2 ≈ 0.333.
            float Cutt = samplingFrequency / 8;
            double Q = Math.Sqrt(2);
            double omega = 2 * Math.PI * Cutt / FS;
            double alpha = Math.Sin(omega) / (2 / Q);
            double a0 = 1 + alpha, b0 = (1 + Math.Cos(omega)) / (2 * a0), b1 = -(1 + Math.Cos(omega)) / a0, b2 = (1 + Math.Cos(omega)) / (2 * a0), a1 = -2 * Math.Cos(omega) / a0, a2 = (1 - alpha) / a0;
            // Horizontal and Vertical are read up to this length, so they must be at least as long
            // as Axial. An empty Axial skips every loop and yields three empty arrays.
            int length = waveform.Axial.Length;
            var output = new OrientationData<double[]>
            {
                Axial = new double[length],
                Horizontal = new double[length],
                Vertical = new double[length]
            };

            // Pass 1 reads the input waveform. Passes 2 to 8 refilter output in place, so the
            // result is the single section applied eight times in cascade.
            for (int I = 1; I <= 8; I++)
            {
                if (I == 1)
                    for (int n = 2; n < length + 2; n++)
                    {
                        // Output index n-2 draws on input at n, n-1 and n-2, and reads past the
                        // end as 0. The feedback reads the outputs written just before it, at
                        // n-3 and n-4, and reads before the start as 0.
                        output.Axial[n - 2] = b2 * (n < length ? waveform.Axial[n] : 0) + b1 * ((n - 1) < length ? waveform.Axial[n - 1] : 0) + b0 * ((n - 2) < length ? waveform.Axial[n - 2] : 0) - a1 * ((n - 3) >= 0 ? output.Axial[n - 3] : 0) - a2 * ((n - 4) >= 0 ? output.Axial[n - 4] : 0);
                        output.Horizontal[n - 2] = b2 * (n < length ? waveform.Horizontal[n] : 0) + b1 * ((n - 1) < length ? waveform.Horizontal[n - 1] : 0) + b0 * ((n - 2) < length ? waveform.Horizontal[n - 2] : 0) - a1 * ((n - 3) >= 0 ? output.Horizontal[n - 3] : 0) - a2 * ((n - 4) >= 0 ? output.Horizontal[n - 4] : 0);
                        output.Vertical[n - 2] = b2 * (n < length ? waveform.Vertical[n] : 0) + b1 * ((n - 1) < length ? waveform.Vertical[n - 1] : 0) + b0 * ((n - 2) < length ? waveform.Vertical[n - 2] : 0) - a1 * ((n - 3) >= 0 ? output.Vertical[n - 3] : 0) - a2 * ((n - 4) >= 0 ? output.Vertical[n - 4] : 0);
                    }
                else
                    for (int n = 2; n < length + 2; n++)
                    {
                        // The input terms read slots n-2 to n, not yet rewritten on this pass;
                        // the feedback reads n-3 and n-4, already rewritten by it.
                        output.Axial[n - 2] = b2 * (n < length ? output.Axial[n] : 0) + b1 * ((n - 1) < length ? output.Axial[n - 1] : 0) + b0 * ((n - 2) < length ? output.Axial[n - 2] : 0) - a1 * ((n - 3) >= 0 ? output.Axial[n - 3] : 0) - a2 * ((n - 4) >= 0 ? output.Axial[n - 4] : 0);
                        output.Horizontal[n - 2] = b2 * (n < length ? output.Horizontal[n] : 0) + b1 * ((n - 1) < length ? output.Horizontal[n - 1] : 0) + b0 * ((n - 2) < length ? output.Horizontal[n - 2] : 0) - a1 * ((n - 3) >= 0 ? output.Horizontal[n - 3] : 0) - a2 * ((n - 4) >= 0 ? output.Horizontal[n - 4] : 0);
                        output.Vertical[n - 2] = b2 * (n < length ? output.Vertical[n] : 0) + b1 * ((n - 1) < length ? output.Vertical[n - 1] : 0) + b0 * ((n - 2) < length ? output.Vertical[n - 2] : 0) - a1 * ((n - 3) >= 0 ? output.Vertical[n - 3] : 0) - a2 * ((n - 4) >= 0 ? output.Vertical[n - 4] : 0);
                    }
            }

            // Values narrow back to float only here, after all eight passes have run in double.
            return new OrientationData<float[]>
            {
                Axial = ConvertToFloatArray(output.Axial),
                Vertical = ConvertToFloatArray(output.Vertical),
                Horizontal = ConvertToFloatArray(output.Horizontal)
            };
        }

        /// <summary>
        /// Same structure and in-place eight-pass cascade as ProcessHighPass, with low-pass
        /// coefficients in place of the high-pass ones.
        /// </summary>
        public static OrientationData<float[]> ProcessLowPass(OrientationData<float[]> waveform, float samplingFrequency)
        {
            float FS = samplingFrequency;
            // Omega is always pi/2 here, so cos = 0, sin = 1 and alpha ≈ 0.7071. That makes a1 =
            // 0, a0 ≈ 1.7071, b0 = b2 ≈ 0.2929, b1 ≈ 0.5858 and a2 ≈ 0.1716.
            float Cutt = samplingFrequency / 4;
            double Q = Math.Sqrt(2);
            double omega = 2 * Math.PI * Cutt / FS;
            double alpha = Math.Sin(omega) / (2 / Q);
            double a0 = 1 + alpha, b0 = (1 - Math.Cos(omega)) / (2 * a0), b1 = (1 - Math.Cos(omega)) / a0, b2 = (1 - Math.Cos(omega)) / (2 * a0), a1 = -2 * Math.Cos(omega) / a0, a2 = (1 - alpha) / a0;
            int length = waveform.Axial.Length;
            var output = new OrientationData<double[]>
            {
                Axial = new double[length],
                Horizontal = new double[length],
                Vertical = new double[length]
            };

            // As in ProcessHighPass, pass 1 reads waveform and passes 2 to 8 rewrite output in
            // place.
            for (int I = 1; I <= 8; I++)
            {
                if (I == 1)
                    for (int n = 2; n < length + 2; n++)
                    {
                        // Uses the same index scheme as ProcessHighPass: the output leads by two
                        // samples, reads past the end count as 0, and reads before the start count
                        // as 0.
                        output.Axial[n - 2] = b2 * (n < length ? waveform.Axial[n] : 0) + b1 * ((n - 1) < length ? waveform.Axial[n - 1] : 0) + b0 * ((n - 2) < length ? waveform.Axial[n - 2] : 0) - a1 * ((n - 3) >= 0 ? output.Axial[n - 3] : 0) - a2 * ((n - 4) >= 0 ? output.Axial[n - 4] : 0);
                        output.Horizontal[n - 2] = b2 * (n < length ? waveform.Horizontal[n] : 0) + b1 * ((n - 1) < length ? waveform.Horizontal[n - 1] : 0) + b0 * ((n - 2) < length ? waveform.Horizontal[n - 2] : 0) - a1 * ((n - 3) >= 0 ? output.Horizontal[n - 3] : 0) - a2 * ((n - 4) >= 0 ? output.Horizontal[n - 4] : 0);
                        output.Vertical[n - 2] = b2 * (n < length ? waveform.Vertical[n] : 0) + b1 * ((n - 1) < length ? waveform.Vertical[n - 1] : 0) + b0 * ((n - 2) < length ? waveform.Vertical[n - 2] : 0) - a1 * ((n - 3) >= 0 ? output.Vertical[n - 3] : 0) - a2 * ((n - 4) >= 0 ? output.Vertical[n - 4] : 0);
                    }
                else
                    for (int n = 2; n < length + 2; n++)
                    {
                        output.Axial[n - 2] = b2 * (n < length ? output.Axial[n] : 0) + b1 * ((n - 1) < length ? output.Axial[n - 1] : 0) + b0 * ((n - 2) < length ? output.Axial[n - 2] : 0) - a1 * ((n - 3) >= 0 ? output.Axial[n - 3] : 0) - a2 * ((n - 4) >= 0 ? output.Axial[n - 4] : 0);
                        output.Horizontal[n - 2] = b2 * (n < length ? output.Horizontal[n] : 0) + b1 * ((n - 1) < length ? output.Horizontal[n - 1] : 0) + b0 * ((n - 2) < length ? output.Horizontal[n - 2] : 0) - a1 * ((n - 3) >= 0 ? output.Horizontal[n - 3] : 0) - a2 * ((n - 4) >= 0 ? output.Horizontal[n - 4] : 0);
                        output.Vertical[n - 2] = b2 * (n < length ? output.Vertical[n] : 0) + b1 * ((n - 1) < length ? output.Vertical[n - 1] : 0) + b0 * ((n - 2) < length ? output.Vertical[n - 2] : 0) - a1 * ((n - 3) >= 0 ? output.Vertical[n - 3] : 0) - a2 * ((n - 4) >= 0 ? output.Vertical[n - 4] : 0);
                    }
            }

            return new OrientationData<float[]>
            {
                Axial = ConvertToFloatArray(output.Axial),
                Vertical = ConvertToFloatArray(output.Vertical),
                Horizontal = ConvertToFloatArray(output.Horizontal)
            };
        }

        /// <summary>
        /// Takes the square root of the plain sum of the two inputs, not of their squares, for each
        /// axis and sample. A negative sum gives NaN through Math.Sqrt, and a sum of 9 gives 3.
        /// </summary>
        public static OrientationData<float[]> CalculateSqrt(OrientationData<float[]> filteredWaveForm, OrientationData<float[]> hilbertWaveForm)
        {
            int length = filteredWaveForm.Axial.Length;
            var output = new OrientationData<float[]>
            {
                Axial = new float[length],
                Horizontal = new float[length],
                Vertical = new float[length]
            };
            // hilbertWaveForm needs at least length samples.
            for (int i = 0; i < length; i++)
            {
                output.Axial[i] = (float)(Math.Sqrt(filteredWaveForm.Axial[i] + hilbertWaveForm.Axial[i]));
                output.Horizontal[i] = (float)(Math.Sqrt(filteredWaveForm.Horizontal[i] + hilbertWaveForm.Horizontal[i]));
                output.Vertical[i] = (float)(Math.Sqrt(filteredWaveForm.Vertical[i] + hilbertWaveForm.Vertical[i]));
            }
            return output;
        }


        private static double[] ConvertToDoubleArray(float[] items)
        {
            return Array.ConvertAll(items, x => (double)x);
        }
        private static float[] ConvertToFloatArray(double[] items)
        {
            return Array.ConvertAll(items, x => (float)x);
        }

        /// <summary>
        /// Each axis is transformed on its own, so the three output arrays match their input
        /// lengths.
        /// </summary>
        public static OrientationData<float[]> ProcessHilbertTransformation(OrientationData<float[]> orientation)
        {
            float[] axial = HilbertWithoutPower2Dependency(orientation.Axial);
            float[] horizontal = HilbertWithoutPower2Dependency(orientation.Horizontal);
            float[] vertical = HilbertWithoutPower2Dependency(orientation.Vertical);

            return new OrientationData<float[]>
            {
                Axial = axial,
                Horizontal = horizontal,
                Vertical = vertical
            };
        }


        /// <summary>
        /// Needs at least 1 sample: with 0 samples, Signal[0] throws.
        /// MathNet's Fourier accepts any length, so no padding to a power of two is needed.
        /// </summary>
        private static float[] HilbertWithoutPower2Dependency(float[] orientation)
        {

            // Builds a real-only complex copy; the input array is left unchanged.
            var Signal = orientation.Select(n => new Complex32(n, 0)).ToArray();
            //Hilbert to Fourier
            Fourier.Forward(Signal, FourierOptions.NoScaling);
            // For N = 8, mid = 4. Bins 0 and 4 are cleared, bins 1 to 3 take the first branch
            // below, and bins 4 to 7 take the second.
            int mid = Signal.Length / 2;
            // Clearing bin 0 removes the mean. For odd lengths mid rounds down, so N = 5 clears
            // bins 0 and 2.
            Signal[0] = 0f;
            Signal[mid] = 0f;


            Complex32[] cplxarray = new Complex32[Signal.Length];
            // Swapping the parts turns a + bi into b + ai, which is i times the conjugate. The
            // upper half is also negated.
            for (int i = 0; i < Signal.Length; i++)
                cplxarray[i] = (i < mid) ? new Complex32(Signal[i].Imaginary, Signal[i].Real) : new Complex32(Signal[i].Imaginary * -1, Signal[i].Real * -1);
            // Fourier to Hilbert
            Fourier.Forward(cplxarray, FourierOptions.NoScaling);
            //Conjugate
            for (int i = 0; i < cplxarray.Length; i++)
                cplxarray[i] = new Complex32(cplxarray[i].Real, cplxarray[i].Imaginary * -1);


            //То get the final result is necessary to divide by the size of the original signal
            List<float> result = new List<float>();
            // Only real parts are kept, each divided by the input length; Signal still has that
            // length.
            foreach (var val in cplxarray)
                result.Add(val.Real / Signal.Length);
            return result.ToArray();
        }

        #region Utilities
        /// <summary>
        /// Forward: the data goes through a scaled forward FFT, then TransformArray, then an
        /// unscaled backward FFT, and the imaginary parts are written back in place. Backward: the
        /// forward result is negated. The length must be a power of two from 2 to 16384, or
        /// ReorderData throws.
        /// </summary>
        private static void FHT(double[] data, Direction direction)
        {
            int n = data.Length;

            if (direction == Direction.Forward)
            {
                // forward FHT

                // FHT using FFT
                // 1. get FFT (real)
                Complex[] x = new Complex[n];
                for (int i = 0; i < n; i++)
                    x[i] = new Complex(data[i], 0);
                // The forward FFT already divides by n, so the backward FFT below needs no
                // scaling.
                FFT(x, Direction.Forward);
                // Keeps bins 0 and mid, doubles the bins between them and zeroes the bins above
                // mid before the inverse transform.
                TransformArray(x);
                // 3. get inverse FFT
                FFT(x, Direction.Backward);

                // 4. copy imaginary parts
                for (int i = 0; i < n; i++)
                    data[i] = x[i].Imaginary;
            }
            else
            {
                // inverse FHT
                FHT(data, Direction.Forward);

                for (int i = 0; i < data.Length; i++)
                    data[i] = -data[i];
            }
        }
        // Fast Fourier Transformation
        private static void FFT(Complex[] data, Direction direction)
        {
            int n = data.Length;
            // Log2 rounds up for any length, but ReorderData rejects lengths that are not powers
            // of two, so m is exactly log2 of n.
            int m = Log2(n);

            // reorder data first
            ReorderData(data);

            // compute FFT
            int tn = 1, tm;

            // Stage k merges pairs of tm-long blocks into tn-long blocks. For n = 8 the stages
            // have (tm, tn) = (1, 2), (2, 4) and (4, 8).
            for (int k = 1; k <= m; k++)
            {
                Complex[] rotation = GetComplexRotation(k, direction);

                tm = tn;
                tn <<= 1;

                for (int i = 0; i < tm; i++)
                {
                    Complex t = rotation[i];

                    // Each butterfly sets data[even] to ce + t*co and data[odd] to ce - t*co. ce
                    // is read before data[even] is overwritten.
                    for (int even = i; even < n; even += tn)
                    {
                        int odd = even + tm;
                        Complex ce = data[even];
                        Complex co = data[odd];

                        double tr = co.Real * t.Real - co.Imaginary * t.Imaginary;
                        double ti = co.Real * t.Imaginary + co.Imaginary * t.Real;

                        data[even] += new Complex(tr, ti);
                        data[odd] = new Complex(ce.Real - tr, ce.Imaginary - ti);
                    }
                }
            }

            // Only the forward direction divides by n; backward results stay unscaled.
            if (direction == Direction.Forward)
            {
                for (int i = 0; i < data.Length; i++)
                    data[i] /= n;
            }
        }
        // Get rotation of complex number
        private static Complex[] GetComplexRotation(int numberOfBits, Direction direction)
        {
            // Tables are cached per bit count and per direction, so each one is built only once.
            int directionIndex = (direction == Direction.Forward) ? 0 : 1;

            // check if the array is already calculated
            if (complexRotation[numberOfBits - 1, directionIndex] == null)
            {
                // Stage k needs 2^(k-1) twiddles spaced by pi / n radians, with the sign taken
                // from the integer value of direction.
                int n = 1 << (numberOfBits - 1);
                double uR = 1.0;
                double uI = 0.0;
                double angle = System.Math.PI / n * (int)direction;
                double wR = System.Math.Cos(angle);
                double wI = System.Math.Sin(angle);
                double t;
                Complex[] rotation = new Complex[n];

                // Each step multiplies u by w = cos + i·sin of the angle, so rotation[i] is w to
                // the power i.
                for (int i = 0; i < n; i++)
                {
                    rotation[i] = new Complex(uR, uI);
                    t = uR * wI + uI * wR;
                    uR = uR * wR - uI * wI;
                    uI = t;
                }

                complexRotation[numberOfBits - 1, directionIndex] = rotation;
            }
            return complexRotation[numberOfBits - 1, directionIndex];
        }
        // Get array of reversed bits numbers
        private static int[] GetReversedBits(int numberOfBits)
        {
            // Accepts only 1 to 14 bits, which matches the table size. Lengths above 16384 are
            // already rejected by ReorderData.
            if ((numberOfBits < 1) || (numberOfBits > maxBits))
                throw new ArgumentOutOfRangeException();

            // check if the array is already calculated
            if (reversedBits[numberOfBits - 1] == null)
            {
                int n = Pow2(numberOfBits);
                int[] rBits = new int[n];

                // calculate the array
                for (int i = 0; i < n; i++)
                {
                    int oldBits = i;
                    int newBits = 0;

                    // Moves the bits low-first into newBits. With 3 bits, 1 (001) maps to 4 (100)
                    // and 3 (011) maps to 6 (110).
                    for (int j = 0; j < numberOfBits; j++)
                    {
                        newBits = (newBits << 1) | (oldBits & 1);
                        oldBits = (oldBits >> 1);
                    }
                    rBits[i] = newBits;
                }
                reversedBits[numberOfBits - 1] = rBits;
            }
            return reversedBits[numberOfBits - 1];
        }

        // Returns 2 raised to the specified power
        public static int Pow2(int power)
        {
            // Returns 0 rather than throwing for powers outside 0 to 30, because 1 << 31 would
            // overflow to a negative int.
            return ((power >= 0) && (power <= 30)) ? (1 << power) : 0;
        }
        // Returns true if the specified number is power of two
        public static bool IsPowerOf2(int x)
        {
            // x & (x - 1) clears the lowest set bit, so only powers of two give 0: 8 & 7 = 0, but
            // 6 & 5 = 4.
            return (x > 0) && ((x & (x - 1)) == 0);
        }

        // Reorder input data
        private static void ReorderData(Complex[] data)
        {
            // Lengths below 2, above 16384 or not a power of two throw ArgumentException before
            // any swap is made.
            int len = data.Length;

            // check data length
            if ((len < minLength) || (len > maxLength) || (!IsPowerOf2(len)))
                throw new ArgumentException("Incorrect data length.");

            int[] rBits = GetReversedBits(Log2(len));

            for (int i = 0; i < len; i++)
            {
                int s = rBits[i];

                // Bit reversal pairs each index with one partner. Swapping only when s > i
                // exchanges each pair once; swapping twice would undo the exchange.
                if (s > i)
                {
                    Complex t = data[i];
                    data[i] = data[s];
                    data[s] = t;
                }
            }
        }

        // Returns log2(x)
        public static int Log2(int x)
        {
            // A binary search over thresholds that returns the ceiling of log2: 1000 gives 10 and
            // 1024 gives 10. Values of 1 or less, including negatives, give 0, and anything above
            // 2^30 gives 31.
            if (x <= 65536)
            {
                if (x <= 256)
                {
                    if (x <= 16)
                    {
                        if (x <= 4)
                        {
                            if (x <= 2)
                            {
                                if (x <= 1)
                                    return 0;
                                return 1;
                            }
                            return 2;
                        }
                        if (x <= 8)
                            return 3;
                        return 4;
                    }
                    if (x <= 64)
                    {
                        if (x <= 32)
                            return 5;
                        return 6;
                    }
                    if (x <= 128)
                        return 7;
                    return 8;
                }
                if (x <= 4096)
                {
                    if (x <= 1024)
                    {
                        if (x <= 512)
                            return 9;
                        return 10;
                    }
                    if (x <= 2048)
                        return 11;
                    return 12;
                }
                if (x <= 16384)
                {
                    if (x <= 8192)
                        return 13;
                    return 14;
                }
                if (x <= 32768)
                    return 15;
                return 16;
            }

            // x > 65536

            if (x <= 16777216)
            {
                if (x <= 1048576)
                {
                    if (x <= 262144)
                    {
                        if (x <= 131072)
                            return 17;
                        return 18;
                    }
                    if (x <= 524288)
                        return 19;
                    return 20;
                }
                if (x <= 4194304)
                {
                    if (x <= 2097152)
                        return 21;
                    return 22;
                }
                if (x <= 8388608)
                    return 23;
                return 24;
            }
            if (x <= 268435456)
            {
                if (x <= 67108864)
                {
                    if (x <= 33554432)
                        return 25;
                    return 26;
                }
                if (x <= 134217728)
                    return 27;
                return 28;
            }
            if (x <= 1073741824)
            {
                if (x <= 536870912)
                    return 29;
                return 30;
            }
            return 31;
        }
        /// <summary>
        /// For length 8, mid is 4: bins 1 to 3 are doubled, bins 0 and 4 are kept, and bins 5 to 7
        /// become zero.
        /// </summary>
        private static void TransformArray(System.Numerics.Complex[] array)
        {
            int length = array.Length;
            int mid = length / 2;

            for (int i = 1; i < mid; i++)
            {
                array[i] *= 2;
            }
            for (int i = mid + 1; i < length; i++)
                array[i] = System.Numerics.Complex.Zero;
        }
        #endregion

        #region Fields
        /// <summary>
        /// Indexed by bit count minus 1, with entries filled by GetReversedBits on first use.
        /// </summary>
        private static readonly int[][] reversedBits = new int[maxBits][];

        // Complex rotation array (for 1-14 bits). It is 2D array, wherefore [x][0]
        // is used for forward transformation and [x][1] - for backward transformation
        private static readonly Complex[,][] complexRotation = new Complex[maxBits, 2][];

        // Minimal and maximal allowed data length
        private const int minLength = 2;
        /// <summary>
        /// 16384 is 2^14, which matches maxBits, so every accepted length has a cached table slot.
        /// </summary>
        private const int maxLength = 16384;

        // Minimal and maximal allowed number of bits for FFT
        private const int minBits = 1;
        private const int maxBits = 14;
        #endregion
    }
    /// <summary>
    /// Holds one value per axis; in this file each value is a sample array of a waveform.
    /// </summary>
    public class OrientationData<T>
    {
        public T Axial { get; set; }
        public T Horizontal { get; set; }
        public T Vertical { get; set; }
    }
}
