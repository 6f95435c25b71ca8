// Stand-in for the maker's library (PWLib.Maths, PWLib.ControlSystems), which can't be had:
// numerical helpers written from the program's callers.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace PWLib.Maths
{
    public static class MathUtil
    {
        public static int RoundInt(double value) => (int)Math.Round(value, MidpointRounding.AwayFromZero);

        /// <summary>The same angle brought into [min, min + 360).</summary>
        public static double RerangeDegs(double degs, double min)
        {
            double d = (degs - min) % 360.0;
            if (d < 0) d += 360.0;
            return d + min;
        }
    }

    public static class LinearFit
    {
        /// <summary>Least-squares line y = slope x + intercept through points (xVals[i], yVals[i]) for i in [start, end).</summary>
        public static void LinearRegression(double[] xVals, double[] yVals, int start, int end,
            out double rSquared, out double yIntercept, out double slope)
        {
            int n = end - start;
            double sx = 0, sy = 0, sxx = 0, sxy = 0, syy = 0;
            for (int i = start; i < end; i++)
            {
                sx += xVals[i]; sy += yVals[i];
                sxx += xVals[i] * xVals[i]; sxy += xVals[i] * yVals[i]; syy += yVals[i] * yVals[i];
            }
            double ssx = sxx - sx * sx / n, ssy = syy - sy * sy / n, sp = sxy - sx * sy / n;
            slope = sp / ssx;
            yIntercept = (sy - slope * sx) / n;
            rSquared = ssy == 0 ? 1 : sp * sp / (ssx * ssy);
        }
    }

    /// <summary>Mean, RMS and population standard deviation over the samples of the last MaxAgeSeconds.</summary>
    public class RollingStatsCalculator
    {
        readonly Queue<KeyValuePair<double, double>> _samples = new Queue<KeyValuePair<double, double>>();
        readonly Stopwatch _clock = Stopwatch.StartNew();

        public double MaxAgeSeconds { get; set; } = double.PositiveInfinity;

        public void Add(double value)
        {
            _samples.Enqueue(new KeyValuePair<double, double>(_clock.Elapsed.TotalSeconds, value));
            Trim();
        }

        public void Clear() => _samples.Clear();

        void Trim()
        {
            double now = _clock.Elapsed.TotalSeconds;
            while (_samples.Count > 0 && now - _samples.Peek().Key > MaxAgeSeconds)
                _samples.Dequeue();
        }

        IEnumerable<double> Values { get { Trim(); return _samples.Select(s => s.Value); } }
        public int NumSamples { get { Trim(); return _samples.Count; } }
        public double Mean => NumSamples == 0 ? 0 : Values.Average();
        public double Rms => NumSamples == 0 ? 0 : Math.Sqrt(Values.Average(v => v * v));
        public double StdDevP
        {
            get
            {
                if (NumSamples == 0) return 0;
                double mean = Mean;
                return Math.Sqrt(Values.Average(v => (v - mean) * (v - mean)));
            }
        }
    }

    public static class FrequencyAnalysis
    {
        /// <summary>
        /// Least-squares fit of y = sinTerm sin(2 pi f t) + cosTerm cos(2 pi f t) + c to rows (t, y),
        /// f in cycles per unit of t.
        /// </summary>
        public static void ExtractSingleSinusoidTerms(double[,] values, double freq, out double sinTerm, out double cosTerm)
        {
            int n = values.GetLength(0);
            // Normal equations of the three-term fit.
            var m = new double[3, 4];
            for (int i = 0; i < n; i++)
            {
                double w = 2 * Math.PI * freq * values[i, 0];
                double[] row = { Math.Sin(w), Math.Cos(w), 1 };
                for (int r = 0; r < 3; r++)
                {
                    for (int c = 0; c < 3; c++) m[r, c] += row[r] * row[c];
                    m[r, 3] += row[r] * values[i, 1];
                }
            }
            for (int p = 0; p < 3; p++)
            {
                int best = p;
                for (int r = p + 1; r < 3; r++) if (Math.Abs(m[r, p]) > Math.Abs(m[best, p])) best = r;
                for (int c = 0; c < 4; c++) { double t = m[p, c]; m[p, c] = m[best, c]; m[best, c] = t; }
                if (m[p, p] == 0) continue;
                for (int r = 0; r < 3; r++)
                {
                    if (r == p) continue;
                    double f = m[r, p] / m[p, p];
                    for (int c = p; c < 4; c++) m[r, c] -= f * m[p, c];
                }
            }
            sinTerm = m[0, 0] == 0 ? 0 : m[0, 3] / m[0, 0];
            cosTerm = m[1, 1] == 0 ? 0 : m[1, 3] / m[1, 1];
        }

        /// <summary>a sin(x) + b cos(x) = amplitude sin(x + phase), phase in degrees.</summary>
        public static void GetAmplitudePhase(double sinTerm, double cosTerm, out double amplitude, out double phaseDegs)
        {
            amplitude = Math.Sqrt(sinTerm * sinTerm + cosTerm * cosTerm);
            phaseDegs = Math.Atan2(cosTerm, sinTerm) * 180 / Math.PI;
        }

        /// <summary>Rows (t, y) of the sinusoid from start to end (exclusive) in steps of step.</summary>
        public static double[,] MakeSinusoid(double start, double end, double step, double freq, double sinTerm, double cosTerm)
        {
            int n = Math.Max(0, (int)Math.Ceiling((end - start) / step - 1e-9));
            var ret = new double[n, 2];
            for (int i = 0; i < n; i++)
            {
                double t = start + i * step, w = 2 * Math.PI * freq * t;
                ret[i, 0] = t;
                ret[i, 1] = sinTerm * Math.Sin(w) + cosTerm * Math.Cos(w);
            }
            return ret;
        }
    }

    public static class FreqSpacing
    {
        /// <summary>count frequencies from start to end, evenly spaced on a log scale.</summary>
        public static double[] GetFreqs(int count, double start, double end)
        {
            if (count <= 1) return new[] { start };
            var ret = new double[count];
            for (int i = 0; i < count; i++)
                ret[i] = start * Math.Pow(end / start, i / (double)(count - 1));
            return ret;
        }
    }
}

namespace PWLib.ControlSystems
{
    public static class TransferFunction
    {
        public static double RatioToDb(double ratio) => 20 * Math.Log10(ratio);
    }
}
