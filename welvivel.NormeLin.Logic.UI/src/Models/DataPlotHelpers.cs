/*
 * Computes biquad filter coefficients and turns them into LiveCharts points for magnitude, phase
 * and group-delay plots. GenerateBiquad packs a BiQuad's coefficients as [b0, b1, b2, a1, a2].
 * FrequencyResponse and PhaseResponse read that same five-value layout from one row of a
 * coefficient table and evaluate the transfer function at 5000 frequencies, 4 Hz apart from 20 Hz,
 * storing log10 of the frequency as X. GroupDelayResponse takes PhaseResponse's output, unwraps it
 * and differentiates it. The formatters and minimum values serve chart axes that use the same
 * log10 X scale.
 */
using welvivel.NormeLin.Logic.UI.Types;
using FilterTools;
using LiveCharts.Defaults;
using System;
using System.Numerics;

namespace welvivel.NormeLin.Logic.UI.Models
{
    /// <summary>
    /// Provides all the helper routines that plot the
    /// frequency, group delay and phase response graphs
    /// </summary>
    public static class DataPlotHelpers
    {
        private static double[] FFT_OMEGA;
        private static Complex[] FFT_ZTRANS;
        private static Complex _j = new Complex(0.0, 1.0);
        public const int FFT_LENGTH = 1024;
        public const int FFT_BINS = 1024 / 2;
        public const int START = 20;
        public const int STOP = 20020;
        public const int POINTS = 5000;
        public const int STEP = 4;

        private static double START_LOG = Math.Log10(START);
        private static double STOP_LOG = Math.Log10(STOP);
        private static double STEP_LOG = (STOP_LOG - START_LOG) / POINTS;

        /// <summary>
        /// Calculates the coefficients for a biquad filter
        /// </summary>
        /// <param name="fc">the filters frequency center</param>
        /// <param name="q">the quality factor</param>
        /// <param name="gain">the gain (dB)</param>
        /// <param name="sampleRate">the sample rate (Hz)</param>
        /// <param name="type">the type of biquad filter</param>
        /// <returns>biquad coefficients in standard biquad format</returns>
        public static double[] GenerateBiquad(double fc, double q, double gain, double sampleRate, BiQuadType type)
        {
            // The layout leaves out a0, and the response methods put 1.0 in its place, so they
            // assume BiQuad's coefficients already have a0 equal to 1.
            double[] calculatedCoeffs = new double[5];
            BiQuad biquad = null;
            // Each case maps to the matching BiQuad type, passing sampleRate before gain, unlike
            // this method's parameter order. A value not listed leaves biquad null, and the copy
            // below then throws NullReferenceException.
            switch (type)
            {
                case BiQuadType.LowPass:
                    biquad = new BiQuad(fc, q, sampleRate, gain, BiQuad.Type.LowPass);
                break;
                case BiQuadType.HighPass:
                    biquad = new BiQuad(fc, q, sampleRate, gain, BiQuad.Type.HighPass);
                break;
                case BiQuadType.Notch:
                    biquad = new BiQuad(fc, q, sampleRate, gain, BiQuad.Type.Notch);
                break;
                case BiQuadType.PEQ:
                    biquad = new BiQuad(fc, q, sampleRate, gain, BiQuad.Type.Peak);
                break;
                case BiQuadType.BandPass:
                    biquad = new BiQuad(fc, q, sampleRate, gain, BiQuad.Type.BandPass);
                break;
                case BiQuadType.AllPass:
                    biquad = new BiQuad(fc, q, sampleRate, gain, BiQuad.Type.AllPass);
                break;
                case BiQuadType.LowShelf:
                    biquad = new BiQuad(fc, q, sampleRate, gain, BiQuad.Type.LowShelf);
                break;
                case BiQuadType.HighShelf:
                    biquad = new BiQuad(fc, q, sampleRate, gain, BiQuad.Type.HighShelf);
                break;
            }

            calculatedCoeffs[0] = biquad.BCoeff[0];
            calculatedCoeffs[1] = biquad.BCoeff[1];
            calculatedCoeffs[2] = biquad.BCoeff[2];
            calculatedCoeffs[3] = biquad.ACoeff[1];
            calculatedCoeffs[4] = biquad.ACoeff[2];

            return calculatedCoeffs;
        }

        private static double Square(double x)
        {
            return x * x;
        }

        // A: 0->a1,1->a2,2->a3
        // B: 0->b0,1->b1,2->b2
        public static double Phase(double f, double samplerate, double[] A, double[] B)
        {
            double a1 = A[0];
            double a2 = A[1];
            double a3 = A[2];
            double b1 = B[0];
            double b2 = B[1];
            double b3 = B[2];
            // w is half the normalised angular frequency, so 2w is ω = 2πf/fs and 4w is 2ω. For f
            // = 1000 Hz at 48000 Hz, w ≈ 0.0654 and ω ≈ 0.1309 rad.
            double w = ((f * Math.PI) / samplerate);
            double c1 = Math.Cos(2 * w);
            double c2 = Math.Cos(4 * w);
            double s1 = Math.Sin(2 * w);
            double s2 = Math.Sin(4 * w);
            // The imaginary parts carry a plus sign, the conjugate of the usual e^(-jω) form,
            // which flips the sign of the phase; PhaseResponse negates the result to undo this.
            // The denominator's leading term is the constant 1.0.
            double phii = (b3 * s2) + (b2 * s1);
            double phir = b1 + (b2 * c1) + (b3 * c2);
            double phji = (a3 * s2) + (a2 * s1);
            double phjr = 1.0 + (a2 * c1) + (a3 * c2);
            return ((Math.Atan2(phii, phir) - Math.Atan2(phji, phjr)) * 180 / Math.PI);
        }

        // A: 0->a1,1->a2,2->a3
        // B: 0->b0,1->b1,2->b2
        public static double Magnitude(double f, double samplerate, double[] A, double[] B)
        {
            double a1 = A[0];
            double a2 = A[1];
            double a3 = A[2];
            double b1 = B[0];
            double b2 = B[1];
            double b3 = B[2];
            double w = ((f * Math.PI) / samplerate);
            double c1 = Math.Cos(2 * w);
            double c2 = Math.Cos(4 * w);
            double s1 = Math.Sin(2 * w);
            double s2 = Math.Sin(4 * w);


            double numImag = b2 * s1 + b3 * s2;
            double numReal = b1 + b2 * c1 + b3 * c2;

            double denImag = a2 * s1 + a3 * s2;
            double denReal = 1.0 + a2 * c1 + a3 * c2;
            // Returns the linear gain |H|, which conjugation leaves unchanged. A filter zero
            // exactly at f returns 0, which FrequencyResponse turns into negative infinity dB.
            return Math.Sqrt((Square(numReal) + Square(numImag)) / (Square(denReal) + Square(denImag)));

        }

        public static double Derivative(double stepPrev, double stepNext, double previous, double current, double next)
        {
            // Adds the backward and forward slopes instead of averaging them, so with equal steps
            // the result is about twice the slope.
            return ((current - previous) / (stepPrev) + (next - current) / (stepNext));
        }

        /// <summary>
        /// Calculates the frequency response of the coefficients
        /// </summary>
        /// <param name="coeffs">the coefficient array</param>
        /// <param name="coeffs_offset">.. at this offset</param>
        /// <param name="sampleRate">the sample rate</param>
        /// <returns>an array of size POINTS</returns>
        public static ObservablePoint[] FrequencyResponse(double[][] coeffs, int coeffs_offset, double sampleRate)
        {
            // Frequencies run 20, 24, … up to 20016 Hz (20 + 4·4999), spaced linearly while X is
            // log10(f), so points crowd toward the right of a log axis. The first X is log10(20) ≈
            // 1.301.
            double frequency = 20;
            double[] B = { coeffs[coeffs_offset][0], coeffs[coeffs_offset][1], coeffs[coeffs_offset][2] }; 
            double[] A = { 1.0, coeffs[coeffs_offset][3], coeffs[coeffs_offset][4] };
            
            ObservablePoint[] points = new ObservablePoint[POINTS];
            for (int i = 0; i < POINTS; i++)
            {
                points[i] = new ObservablePoint(Math.Log10(frequency), 20.0 * Math.Log10(Magnitude(frequency, sampleRate, A, B)));
                frequency += 4;
            }        
            return points;
        }

        public static Func<double, string> AxisFormatter = value => value.ToString("0.###");
        /// <summary>
        /// Turns a log10 axis value back into Hz; for example, 3 gives "1000".
        /// </summary>
        public static Func<double, string> AxisXFreqFormatter = value => Math.Pow(10, value).ToString("0");
        public static Func<double, string> AxisXLinearFreqFormatter = value => value.ToString("0");

        public static ObservablePoint[] PhaseResponse(double[][] coeffs, int coeffs_offset, double sampleRate)
        {
            double frequency = 20;
            double[] B = { coeffs[coeffs_offset][0], coeffs[coeffs_offset][1], coeffs[coeffs_offset][2] };
            double[] A = { 1.0, coeffs[coeffs_offset][3], coeffs[coeffs_offset][4] };
            ObservablePoint[] points = new ObservablePoint[POINTS];
            for (int i = 0; i < POINTS; i++)
            {
                // Negating Phase's conjugate result gives the standard phase in degrees, so a pure
                // delay gives a falling curve.
                points[i] = new ObservablePoint(Math.Log10(frequency), -Phase(frequency, sampleRate, A, B));
                frequency += 4;
            }
            return points;
        }

        public static ObservablePoint[] GroupDelayResponse(ObservablePoint[] phase, double sampleRate)
        {
            ObservablePoint[] p_phase = new ObservablePoint[POINTS];
            // Array.Copy copies references, but the loop stores new points rather than changing
            // them, so the caller's array is left as it was. It must hold at least POINTS entries.
            Array.Copy(phase, p_phase, POINTS);
            for (int i = 1; i < POINTS; i++)
            {
                // Each point moves by whole turns to lie within 180° of the already-corrected
                // previous point. For example, 170 then -175 is a jump of -345, which rounds to -1
                // turn, so -175 becomes 185.
                double jump = p_phase[i].Y - p_phase[i - 1].Y;
                p_phase[i] = new ObservablePoint(p_phase[i].X, p_phase[i].Y - 360.0 * Math.Round(jump / 360.0));
            }
            ObservablePoint[] groupDelay = new ObservablePoint[POINTS];
            for (int i = 1; i < (POINTS - 1); i++)
            {
                // The degree-per-Hz slope times fs/360 gives the delay in samples, and
                // Derivative's doubled slope turns that factor into fs/720. A pure delay of D
                // samples has phase -360·f·D/fs and slope -360·D/fs, which yields D.
                groupDelay[i] = new ObservablePoint(p_phase[i].X, (-1.0) * ((1.0) / (720)) * (double)sampleRate * Derivative(4, 4, p_phase[i - 1].Y, p_phase[i].Y, p_phase[i + 1].Y));
            }
            // The end points have one neighbour only. Derivative(1, 4, p0, p0, p1) reduces to the
            // single slope (p1-p0)/4, so the factor doubles to 2/720 to match the interior
            // scaling, and the last point uses the backward slope the same way.
            groupDelay[0] = new ObservablePoint(p_phase[0].X, (-1.0) * ((2.0) / (720)) * (double)sampleRate * Derivative(1, 4, p_phase[0].Y, p_phase[0].Y, p_phase[1].Y));
            groupDelay[POINTS - 1] = new ObservablePoint(p_phase[POINTS - 1].X, (-1.0) * ((2.0) / (720)) * (double)sampleRate * Derivative(4, 1, p_phase[POINTS - 2].Y, p_phase[POINTS - 1].Y, p_phase[POINTS - 1].Y));

            return groupDelay;
        }

        /// <summary>
        /// The log axis starts at 10 Hz, log10(10) = 1, just below the first plotted point at 20
        /// Hz.
        /// </summary>
        public static double AxisXFreqMinValue = Math.Log10(10);

        public static double AxisXLinearFreqMinValue = 10;
    }
}
