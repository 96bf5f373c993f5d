// Stand-in for the FilterTools library: the biquad that DataPlotHelpers.GenerateBiquad uses. It
// computes the coefficients of each filter type with the audio-EQ-cookbook (RBJ) formulas,
// normalised by a0: BCoeff = {b0, b1, b2}, ACoeff = {1, a1, a2} for
// H(z) = (b0 + b1 z^-1 + b2 z^-2) / (1 + a1 z^-1 + a2 z^-2).
using System;

namespace FilterTools
{
    public class BiQuad
    {
        public enum Type
        {
            LowPass,
            HighPass,
            Notch,
            Peak,
            BandPass,
            AllPass,
            LowShelf,
            HighShelf
        }

        /// <summary>
        /// fc and sampleRate in Hz; gain in dB, used by Peak, LowShelf and HighShelf only. Band
        /// pass has a 0 dB peak; the shelves take q in place of the shelf slope.
        /// </summary>
        public BiQuad(double fc, double q, double sampleRate, double gain, Type type)
        {
            var w0 = 2 * Math.PI * fc / sampleRate;
            var cos = Math.Cos(w0);
            var alpha = Math.Sin(w0) / (2 * q);
            var a = Math.Pow(10, gain / 40);
            var twoSqrtAAlpha = 2 * Math.Sqrt(a) * alpha;

            double b0, b1, b2, a0, a1, a2;
            switch (type)
            {
                case Type.LowPass:
                    b0 = (1 - cos) / 2;
                    b1 = 1 - cos;
                    b2 = (1 - cos) / 2;
                    a0 = 1 + alpha;
                    a1 = -2 * cos;
                    a2 = 1 - alpha;
                    break;
                case Type.HighPass:
                    b0 = (1 + cos) / 2;
                    b1 = -(1 + cos);
                    b2 = (1 + cos) / 2;
                    a0 = 1 + alpha;
                    a1 = -2 * cos;
                    a2 = 1 - alpha;
                    break;
                case Type.Notch:
                    b0 = 1;
                    b1 = -2 * cos;
                    b2 = 1;
                    a0 = 1 + alpha;
                    a1 = -2 * cos;
                    a2 = 1 - alpha;
                    break;
                case Type.Peak:
                    b0 = 1 + alpha * a;
                    b1 = -2 * cos;
                    b2 = 1 - alpha * a;
                    a0 = 1 + alpha / a;
                    a1 = -2 * cos;
                    a2 = 1 - alpha / a;
                    break;
                case Type.BandPass:
                    b0 = alpha;
                    b1 = 0;
                    b2 = -alpha;
                    a0 = 1 + alpha;
                    a1 = -2 * cos;
                    a2 = 1 - alpha;
                    break;
                case Type.AllPass:
                    b0 = 1 - alpha;
                    b1 = -2 * cos;
                    b2 = 1 + alpha;
                    a0 = 1 + alpha;
                    a1 = -2 * cos;
                    a2 = 1 - alpha;
                    break;
                case Type.LowShelf:
                    b0 = a * ((a + 1) - (a - 1) * cos + twoSqrtAAlpha);
                    b1 = 2 * a * ((a - 1) - (a + 1) * cos);
                    b2 = a * ((a + 1) - (a - 1) * cos - twoSqrtAAlpha);
                    a0 = (a + 1) + (a - 1) * cos + twoSqrtAAlpha;
                    a1 = -2 * ((a - 1) + (a + 1) * cos);
                    a2 = (a + 1) + (a - 1) * cos - twoSqrtAAlpha;
                    break;
                case Type.HighShelf:
                    b0 = a * ((a + 1) + (a - 1) * cos + twoSqrtAAlpha);
                    b1 = -2 * a * ((a - 1) + (a + 1) * cos);
                    b2 = a * ((a + 1) + (a - 1) * cos - twoSqrtAAlpha);
                    a0 = (a + 1) - (a - 1) * cos + twoSqrtAAlpha;
                    a1 = 2 * ((a - 1) - (a + 1) * cos);
                    a2 = (a + 1) - (a - 1) * cos - twoSqrtAAlpha;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(type));
            }

            BCoeff = new[] { b0 / a0, b1 / a0, b2 / a0 };
            ACoeff = new[] { 1.0, a1 / a0, a2 / a0 };
        }

        public double[] BCoeff { get; }

        public double[] ACoeff { get; }
    }
}
