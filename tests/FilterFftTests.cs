using System;
using System.Linq;
using System.Numerics;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types;
using Xunit;

namespace Tests
{
    public class FilterFftTests
    {
        const double Fs = 48000;

        // H(e^jω) of {b0, b1, b2, a1, a2}, evaluated here independently of DataPlotHelpers.
        static Complex H(double[] c, double f)
        {
            var z1 = Complex.FromPolarCoordinates(1, -2 * Math.PI * f / Fs);
            return (c[0] + c[1] * z1 + c[2] * z1 * z1) / (1 + c[3] * z1 + c[4] * z1 * z1);
        }

        [Fact]
        public void LowPassAtQuarterRateHasCookbookCoefficientsAndPlotsMinus3dBAndMinus90DegreesAtCutoff()
        {
            // fc = fs/4: cos w0 = 0, sin w0 = 1, alpha = 1/(2Q) = 1/sqrt2, so a0 = 1 + 1/sqrt2 and
            // 1/a0 = 2 - sqrt2.
            var r = Math.Sqrt(2);
            var coeffs = DataPlotHelpers.GenerateBiquad(12000, 1 / r, 0, Fs, BiQuadType.LowPass);
            var expected = new[] { 1 - r / 2, 2 - r, 1 - r / 2, 0, 3 - 2 * r };
            for (int i = 0; i < 5; i++)
                Assert.Equal(expected[i], coeffs[i], 12);

            var magnitude = DataPlotHelpers.FrequencyResponse(new[] { coeffs }, 0, Fs);
            var phase = DataPlotHelpers.PhaseResponse(new[] { coeffs }, 0, Fs);
            foreach (var points in new[] { magnitude, phase })
            {
                // 5000 points from 20 Hz in 4 Hz steps, on a log10 frequency axis.
                Assert.Equal(5000, points.Length);
                Assert.Equal(Math.Log10(20), points[0].X, 12);
                Assert.Equal(Math.Log10(24), points[1].X, 12);
                Assert.Equal(Math.Log10(20016), points[4999].X, 12);
                Assert.Equal(Math.Log10(12000), points[2995].X, 12);
            }
            // |H(fc)| = Q = 1/sqrt2 in dB, and H(fc) = -jQ.
            Assert.Equal(-10 * Math.Log10(2), magnitude[2995].Y, 9);
            Assert.Equal(-90, phase[2995].Y, 9);
        }

        // fc = 1 kHz, Q = 2, gain 20 dB (10x; the shelves reach sqrt10 at fc). The value at fc is
        // checked as a complex number where the analog prototype gives a simple one (H(j) = jQ for
        // high pass, -1 for all pass), by magnitude only for the shelves (phase NaN).
        [Theory]
        [InlineData(BiQuadType.HighPass, 0, 1, 2, 90)]
        [InlineData(BiQuadType.Notch, 1, 1, 0, 0)]
        [InlineData(BiQuadType.PEQ, 1, 1, 10, 0)]
        [InlineData(BiQuadType.BandPass, 0, 0, 1, 0)]
        [InlineData(BiQuadType.AllPass, 1, 1, 1, 180)]
        [InlineData(BiQuadType.LowShelf, 10, 1, 3.1622776601683795, double.NaN)]
        [InlineData(BiQuadType.HighShelf, 1, 10, 3.1622776601683795, double.NaN)]
        public void EachFilterTypeHasItsGainAtDcCutoffAndNyquist(BiQuadType type, double dc, double nyquist, double atFc, double phaseAtFc)
        {
            var coeffs = DataPlotHelpers.GenerateBiquad(1000, 2, 20, Fs, type);

            Assert.Equal(dc, H(coeffs, 0).Real, 9);
            Assert.Equal(nyquist, H(coeffs, Fs / 2).Real, 9);
            var h = H(coeffs, 1000);
            if (double.IsNaN(phaseAtFc))
            {
                Assert.Equal(atFc, h.Magnitude, 9);
                return;
            }
            var expected = Complex.FromPolarCoordinates(atFc, phaseAtFc * Math.PI / 180);
            Assert.Equal(expected.Real, h.Real, 9);
            Assert.Equal(expected.Imaginary, h.Imaginary, 9);
        }

        [Fact]
        public void GroupDelayOfAOneSampleDelayIsOneSampleAtEveryPointIncludingTheEnds()
        {
            // H(z) = z^-1: phase -360 f/fs degrees (no wrap below fs/2), so the delay is 1 sample.
            var phase = DataPlotHelpers.PhaseResponse(new[] { new double[] { 0, 1, 0, 0, 0 } }, 0, Fs);
            Assert.Equal(-360 * 12000 / Fs, phase[2995].Y, 9);

            var delay = DataPlotHelpers.GroupDelayResponse(phase, Fs);
            Assert.Equal(5000, delay.Length);
            Assert.Equal(phase[4999].X, delay[4999].X);
            Assert.All(delay, p => Assert.Equal(1, p.Y, 9));

            // H(z) = z^-2: the phase jumps by 360 degrees near fs/4, and the delay stays 2 samples.
            phase = DataPlotHelpers.PhaseResponse(new[] { new double[] { 0, 0, 1, 0, 0 } }, 0, Fs);
            Assert.All(DataPlotHelpers.GroupDelayResponse(phase, Fs), p => Assert.Equal(2, p.Y, 9));
        }

        // x[n] = 1 + 2 sin(2 pi 3 n / N). Unscaled forward transform with e^(-i): X[0] = N,
        // X[3] = -iN, X[N-3] = +iN, all other bins 0. 16 takes the radix-2 path, 12 the plain DFT.
        [Theory]
        [InlineData(16)]
        [InlineData(12)]
        public void FftOfOffsetSineGivesDcAndConjugatePairAtItsBin(int n)
        {
            var x = Enumerable.Range(0, n).Select(i => 1 + 2 * Math.Sin(2 * Math.PI * 3 * i / n)).ToArray();

            var spectrum = FFTMathModel.fft(x);

            Assert.Equal(n, spectrum.Length);
            for (int k = 0; k < n; k++)
            {
                var expected = k == 0 ? new Complex(n, 0)
                    : k == 3 ? new Complex(0, -n)
                    : k == n - 3 ? new Complex(0, n)
                    : Complex.Zero;
                Assert.Equal(expected.Real, spectrum[k].Real, 9);
                Assert.Equal(expected.Imaginary, spectrum[k].Imaginary, 9);
            }
        }
    }
}
