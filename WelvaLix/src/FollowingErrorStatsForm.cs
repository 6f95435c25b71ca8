using System;
using System.Windows.Forms;
using PWLib.Forms;
using PWLib.Maths;

namespace WelvaLix
{
    /// <summary>
    /// Samples the following error of azimuth (axis 0) and altitude (axis 1) in arcseconds, and
    /// keeps their rolling statistics for ParkerGraphForm; this version has no view of its own.
    /// </summary>
    public class FollowingErrorStatsForm : SingleInstanceForm
    {
        readonly Timer _timer = new Timer { Interval = 50 };

        public RollingStatsCalculator Axis1Stats { get; } = new RollingStatsCalculator { MaxAgeSeconds = 10 };
        public RollingStatsCalculator Axis2Stats { get; } = new RollingStatsCalculator { MaxAgeSeconds = 10 };
        public double Axis1FollowingErrorScaled { get; private set; }
        public double Axis2FollowingErrorScaled { get; private set; }

        public FollowingErrorStatsForm()
        {
            Text = "Following Error Stats";
            _timer.Tick += (s, e) => Sample();
            _timer.Start();
        }

        /// <summary>Reads both following errors, in arcseconds, into the stats.</summary>
        public void Sample()
        {
            if (App.Acr.IsOffline || App.AxisScalingFactors[0] == 0 || App.AxisScalingFactors[1] == 0)
                return;
            Axis1FollowingErrorScaled = App.Acr.GetFollowingError(0) / App.AxisScalingFactors[0] * 3600.0;
            Axis2FollowingErrorScaled = App.Acr.GetFollowingError(1) / App.AxisScalingFactors[1] * 3600.0;
            Axis1Stats.Add(Axis1FollowingErrorScaled);
            Axis2Stats.Add(Axis2FollowingErrorScaled);
        }
    }
}
