using System;
using System.Numerics;

namespace welvivel.NormeLin.Logic.UI.Models
{
    /// <summary>
    /// Discrete Fourier transforms with FFTW's conventions: Forward uses e^(-i), Backward e^(+i),
    /// and neither is scaled, so Backward after Forward gives the input times its length.
    /// </summary>
    public static class FFTModel
    {
        public enum fftw_direction
        {
            Forward,
            Backward
        }

        /// <summary>
        /// Transforms real data into the full spectrum of data.Length bins, not FFTW's N/2+1,
        /// because FFTMathModel.hilbert sets the bins above N/2 and transforms all of them back.
        /// </summary>
        public static Complex[] FFTWComplex(double[] data, fftw_direction direction)
        {
            var complexData = new Complex[data.Length];
            for (int i = 0; i < data.Length; i++)
            {
                complexData[i] = data[i];
            }
            return FFTWComplex(complexData, direction);
        }

        /// <summary>
        /// Radix-2 for a power-of-two length, a plain O(N²) transform for any other length.
        /// </summary>
        public static Complex[] FFTWComplex(Complex[] data, fftw_direction direction)
        {
            int n = data.Length;
            double sign = direction == fftw_direction.Forward ? -1 : 1;
            var result = new Complex[n];

            if ((n & (n - 1)) != 0)
            {
                for (int k = 0; k < n; k++)
                {
                    for (int j = 0; j < n; j++)
                    {
                        result[k] += data[j] * Complex.FromPolarCoordinates(1, sign * 2 * Math.PI * ((long)j * k % n) / n);
                    }
                }
                return result;
            }

            Array.Copy(data, result, n);

            // Bit-reversal permutation
            for (int i = 1, j = 0; i < n; i++)
            {
                int bit = n >> 1;
                for (; (j & bit) != 0; bit >>= 1)
                {
                    j ^= bit;
                }
                j ^= bit;

                if (i < j)
                {
                    var temp = result[i];
                    result[i] = result[j];
                    result[j] = temp;
                }
            }

            for (int length = 2; length <= n; length <<= 1)
            {
                int half = length / 2;
                for (int k = 0; k < half; k++)
                {
                    var twiddle = Complex.FromPolarCoordinates(1, sign * Math.PI * k / half);
                    for (int i = 0; i < n; i += length)
                    {
                        var even = result[i + k];
                        var odd = result[i + k + half] * twiddle;
                        result[i + k] = even + odd;
                        result[i + k + half] = even - odd;
                    }
                }
            }
            return result;
        }
    }
}
