using System;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Drawing;
using ZedGraph;
using PWLib.Forms;
using PWLibZed;
using PWLib.Maths;
using PWLib.Hardware.Parker;
using PWLib.UserControls;

namespace WelvaLix
{
    /// <summary>
    /// A form containing a graph of various parameters vs time
    /// 
    /// For different data sets, the user can control what the Y and X parameters are, and set up what the X and Y
    /// axis scales are (such as min and max values, RMS multiples from the mean, etc).
    /// </summary>
    public partial class ParkerGraphForm : Form
    {
        PWLibZed.LineItemWithCursor _y1Curve;
        PWLibZed.LineItemWithCursor _y2Curve;
        Stopwatch _graphTime;
        int _xParameter = 0;
        int _yParameter = 0;
        int _y2Parameter = 0;

        // Controls for setting up axis scaling methods
        YAxisScaleMode _y1AxisMode = YAxisScaleMode.MaxRange;
        YAxisScaleMode _y2AxisMode = YAxisScaleMode.MaxRange;
        double _y1ManualMin = -1, _y1ManualMax = 1;
        double _y2ManualMin = -1, _y2ManualMax = 1;
        double _y1RmsWidths = 3, _y2RmsWidths = 3;
        double _y1RmsMinimumHalfRange = 1, _y2RmsMinimumHalfRange = 1;
        bool _y1RmsCenterOnZero = false, _y2RmsCenterOnZero = false;
        double _y1FixedRange = 10, _y1FixedRangeCurrentMin = 0, _y1FixedRangeCurrentMax = 0;
        double _y2FixedRange = 10, _y2FixedRangeCurrentMin = 0, _y2FixedRangeCurrentMax = 0;

        /// <summary>
        /// Runs from construction and serves as the monotonic PC clock for parameter 70021.
        /// </summary>
        Stopwatch _acrClockOffsetStopwatch = Stopwatch.StartNew();
        /// <summary>
        /// NaN marks each clock offset as not yet captured.
        /// </summary>
        double _acrClockOffsetUsingDateTimeNowTicks = double.NaN;
        double _acrClockOffsetUsingStopwatch = double.NaN;
        double _acrClockOffsetUsingTickCount = double.NaN;

        RollingStatsCalculator _y1RollingStats;
        RollingStatsCalculator _y2RollingStats;

        const int _epldVelocityMedianFilterSize = 5;
        bool _isMouseDownOnGraph = false;
        /// <summary>
        /// One median history per axis, six axes in all.
        /// </summary>
        double[][] _lastEpldVelocityValues = new double[6][];
        double[] _refCurrentMA = new double[6];
        RollingStatsCalculator[] _motorCurrentStats = new RollingStatsCalculator[6];
        double[] _motorCurrentDecayingDeltas = new double[6];
        double[] _lastMotorCurrentMa = new double[6];
        Stopwatch _timeSinceLastAccel = Stopwatch.StartNew();
        double[] _lastVelocityForAccelerationCalc = new double[6];
        Stopwatch[] _lastVelocityForAccelerationAge = new Stopwatch[6];
        Stopwatch _timeSinceLastY1Sample = new Stopwatch();
        /// <summary>
        /// NaN marks an axis whose reference position has not yet been captured.
        /// </summary>
        double[] _referencePositionDegs = { double.NaN, double.NaN, double.NaN, double.NaN, double.NaN, double.NaN };

        public ParkerGraphForm()
        {
            InitializeComponent();

            // Initialize the EPLD velocity filter memory
            for (int i = 0; i < _lastEpldVelocityValues.Length; i++)
            {
                // One five-element history per axis for the median filter. The size must stay odd
                // for the middle index to be a true median.
                _lastEpldVelocityValues[i] = new double[_epldVelocityMedianFilterSize];
            }

            // Hook up events to the graph control
            graph.MouseDownEvent += Graph_MouseDownEvent;
            graph.MouseUpEvent += Graph_MouseUpEvent;

            // Initialize rolling statistics calculators
            _y1RollingStats = new RollingStatsCalculator();
            // Y scaling statistics cover only the last 3 seconds, so RMS scaling follows recent
            // behaviour.
            _y1RollingStats.MaxAgeSeconds = 3;
            _y2RollingStats = new RollingStatsCalculator();
            _y2RollingStats.MaxAgeSeconds = 3;

            // Add help content
            ContextMenuAdditions.AddToGraph(graph);

            // Enable curve selection on the graph
            PWLibZed.CurveSelector.EnableCurveSelection(graph);

            // Configure the graph
            var pane = graph.GraphPane;
            pane.XAxis.MajorGrid.IsVisible = true;
            pane.YAxis.MajorGrid.IsVisible = true;
            pane.Title.IsVisible = false;
            pane.Legend.IsVisible = false;
            // Mag 0 stops ZedGraph from moving a power of ten into the axis title, so tick labels
            // show real values.
            pane.YAxis.Scale.Mag = 0;
            pane.YAxis.Scale.Format = "0.###";
            // The axis title colours match the red Y1 curve and the blue Y2 curve and their
            // labels.
            pane.YAxis.Title.FontSpec.FontColor = Color.Red;
            pane.Y2Axis.Scale.Mag = 0;
            pane.Y2Axis.Scale.Format = "0.###";
            pane.Y2Axis.Title.FontSpec.FontColor = Color.Blue;

            // Capacity of each curve's rolling list. At the default 50 ms refresh (20 samples per
            // second) this holds 60 minutes. A shorter interval fills it sooner, and the oldest
            // points are then overwritten.
            int rollingDataSize = 72000; // Enough to hold 20 points every second for 60 min = 72000
            var data = new RollingPointPairList(rollingDataSize);

            // Make a red curve
            _y1Curve = PWLibZed.LineItemWithCursor.Add(pane, "Y", data, Color.Red);
            
            data = new RollingPointPairList(rollingDataSize);
            _y2Curve = PWLibZed.LineItemWithCursor.Add(pane, "Y2", data, Color.Blue);
            // The Y2 curve starts on the right-hand axis. UpdateAxisScales moves it for the
            // SameAsY1 mode.
            _y2Curve.IsY2Axis = true;

            // Populate the 'parameter' controls
            comboBoxY1Parameter.Items.Clear();
            comboBoxY2Parameter.Items.Clear();
            // The designer list is copied to both Y boxes before the index 0 entries are inserted.
            // This lets X start with time while Y starts with None.
            foreach (var i in comboBoxXParameter.Items)
            {
                comboBoxY1Parameter.Items.Add(i);
                comboBoxY2Parameter.Items.Add(i);
            }
            comboBoxXParameter.Items.Insert(0, "0 - Time in seconds");
            comboBoxY1Parameter.Items.Insert(0, "0 - None");
            comboBoxY2Parameter.Items.Insert(0, "0 - None");
            comboBoxXParameter.SelectedIndex = 0;
            // Index 1 is the first real parameter, since None was inserted at 0.
            comboBoxY1Parameter.SelectedIndex = 1;
            comboBoxY2Parameter.SelectedIndex = 0;

            // Initialize rolling stats used to calculate motor current 
            for (int i = 0; i < 6; i++)
            {
                _motorCurrentStats[i] = new RollingStatsCalculator();
                // Each motor's current statistics also keep only 3 seconds of samples.
                _motorCurrentStats[i].MaxAgeSeconds = 3;
            }

            // Set up the graph
            ApplyValues();
            // The time base starts only after setup, so the first point is near 0 s.
            _graphTime = Stopwatch.StartNew();

            GraphUtil.SaveAsPngDefault(graph);
        }

        /// <summary>
        /// Call this to programmatically set the Y1 parameter. This applies the graph setting values.
        /// </summary>
        /// <param name="param"></param>
        /// <param name="description"></param>
        public void SetY1Parameter(int param, string description)
        {
            comboBoxY1Parameter.Text = string.Format("{0} - {1}", param, description);
            ApplyValues();
        }

        /// <summary>
        /// Call this to programmatically set the Y2 parameter. This applies the graph setting values.
        /// </summary>
        public void SetY2Parameter(int param, string description)
        {
            comboBoxY2Parameter.Text = string.Format("{0} - {1}", param, description);
            ApplyValues();
        }

        /// <summary>
        /// Call this to programmatically set the X parameter. This applies the graph setting values.
        /// </summary>
        /// <param name="param"></param>
        /// <param name="description"></param>
        public void SetXParameter(int param, string description)
        {
            comboBoxXParameter.Text = string.Format("{0} - {1}", param, description);
            ApplyValues();
        }

        /// <summary>
        /// Applies the graph setting values and clears the graph.
        /// </summary>
        private void ApplyValues()
        {
            // Text that does not parse as a number leaves the previous parameter in use. Changed
            // is reset so the combo box no longer shows an edit pending.
            if (comboBoxXParameter.HasValidIntValue)
            {
                _xParameter = comboBoxXParameter.IntValue;
                comboBoxXParameter.Changed = false;
                graph.GraphPane.XAxis.Title.Text = comboBoxXParameter.Text;
            }

            if (comboBoxY1Parameter.HasValidIntValue)
            {
                _yParameter = comboBoxY1Parameter.IntValue;
                comboBoxY1Parameter.Changed = false;
                graph.GraphPane.YAxis.Title.Text = comboBoxY1Parameter.Text;
            }

            if (comboBoxY2Parameter.HasValidIntValue)
            {
                _y2Parameter = comboBoxY2Parameter.IntValue;
                comboBoxY2Parameter.Changed = false;
                // Y2 parameter 0 means none, so the right-hand axis is hidden.
                if (this._y2Parameter != 0)
                {
                    graph.GraphPane.Y2Axis.IsVisible = true;
                    graph.GraphPane.Y2Axis.Title.Text = comboBoxY2Parameter.Text;
                }
                else
                {
                    graph.GraphPane.Y2Axis.IsVisible = false;
                }
            }

            // Apply the refresh interval
            timerRefresh.Interval = (int)numericRefreshIntervalMsec.Value;
            // Clears the yellow highlight that NumericRefreshIntervalMsec_ValueChanged sets to
            // mark an unapplied edit.
            numericRefreshIntervalMsec.ResetBackColor();
        }

        /// <summary>
        /// Clears the graphed curve and resets the timer.
        /// </summary>
        private void ClearValues()
        {
            _y1Curve.Clear();
            _y2Curve.Clear();
            _y1FixedRangeCurrentMin = 0;
            _y1FixedRangeCurrentMax = 0;
            _y2FixedRangeCurrentMin = 0;
            _y2FixedRangeCurrentMax = 0;
            graph.GraphPane.AxisChange();
            graph.Invalidate();
            // Restarting the time base makes a time X axis begin at 0 again after a clear.
            _graphTime = Stopwatch.StartNew();
            // Cached reference currents and positions are refetched after a clear.
            ClearReferenceCurrents();
            ClearReferencePositions();
        }

        /// <summary>
        /// Clears the cached reference current (since Compax3 controllers might get reset to some other value)
        /// </summary>
        private void ClearReferenceCurrents()
        {
            for (int i = 0; i < _refCurrentMA.Length; i++)
            {
                _refCurrentMA[i] = -1;
            }
        }

        /// <summary>
        /// Clears the cached reference position (in case the value in the Acr's memory has changed since this 
        /// program ran).
        /// </summary>
        private void ClearReferencePositions()
        {
            for (int i = 0; i < _referencePositionDegs.Length; i++)
            {
                _referencePositionDegs[i] = double.NaN;
            }
        }

        /// <summary>
        /// Gets the reference current for the axis, requesting it from the Acr if it hasn't been cached yet.
        /// </summary>
        /// <param name="eplNumberZeroIndexed"></param>
        /// <returns></returns>
        private double CacheReferenceCurrentForAxis(int eplNumberZeroIndexed)
        {
            int eplNumberOneIndexed = eplNumberZeroIndexed + 1;
            // A cached value of zero or less counts as not yet fetched. ClearReferenceCurrents
            // sets -1 so the next read queries the Compax3 again.
            if (_refCurrentMA[eplNumberZeroIndexed] <= 0)
            {
                // The Compax3 drives are addressed one-indexed while the caches are zero-indexed.
                // The (int) cast drops any fraction of the reference current.
                _refCurrentMA[eplNumberZeroIndexed] = (int)App.Acr.GetCompax3Value(eplNumberOneIndexed, Compax3Parameter.ReferenceCurrentMilliamps);
            }
            return _refCurrentMA[eplNumberZeroIndexed];
        }

        /// <summary>
        /// Gets the motor current for the specified motor
        /// </summary>
        /// <param name="eplNumberZeroIndexed"></param>
        /// <returns></returns>
        private double GetCurrentMilliamps(int eplNumberZeroIndexed)
        {
            double refMa = CacheReferenceCurrentForAxis(eplNumberZeroIndexed);
            // The axis index passed here stays zero-indexed. Only the Compax3 query in the cache
            // uses the one-indexed number.
            return App.Acr.GetCurrentMilliampsRms(eplNumberZeroIndexed, refMa);
        }

        /// <summary>
        /// Returns the value of the specified parameter.
        /// </summary>
        /// <param name="parameterNumber"></param>
        /// <returns></returns>
        private double GetParameterValue(int parameterNumber)
        {
            if (parameterNumber == 70000) // Azimuth: Actual position - secondary setpoint
                return App.Acr.GetParam(AcrParameter.ActualPosition(0)) - App.Acr.GetParam(AcrParameter.SecondarySetpoint(0));
            else if (parameterNumber == 70001) // Altitude: Actual position - secondary setpoint
                return App.Acr.GetParam(AcrParameter.ActualPosition(1)) - App.Acr.GetParam(AcrParameter.SecondarySetpoint(1));
            else if (parameterNumber == 70002) // Azimuth: Instantaneous jog velocity - Jog velocity setting
                return App.Acr.GetParam(AcrParameter.InstantaneousJogVelocity(0)) - App.Acr.GetParam(AcrParameter.JogVelocitySetting(0));
            else if (parameterNumber == 70003) // Altitude: Instantaneous jog velocity - Jog velocity setting
                return App.Acr.GetParam(AcrParameter.InstantaneousJogVelocity(1)) - App.Acr.GetParam(AcrParameter.JogVelocitySetting(1));

            else if (parameterNumber == 70006) // Azimuth: Current in mA, using an default reference current of 1500mA
                return App.Acr.GetCurrentMilliampsRms(0, 1500);
            else if (parameterNumber == 70007) // Altitude: Current in mA, using an default reference current of 1500mA
                return App.Acr.GetCurrentMilliampsRms(1, 1500);
            else if (parameterNumber == 70008) // Azimuth: Current in mA, using an default reference current of 5000mA
                return App.Acr.GetCurrentMilliampsRms(0, 5000);
            else if (parameterNumber == 70009) // Altitude: Current in mA, using an default reference current of 5000mA
                return App.Acr.GetCurrentMilliampsRms(1, 5000);

            else if (parameterNumber == 70010) // Azimuth: filtered epld velocity, in degrees per second
                return GetFilteredEpldVelocity(0) * 1000L / App.AxisScalingFactors[0];
            else if (parameterNumber == 70011) // Altitude: filtered epld velocity, in degrees per second
                return GetFilteredEpldVelocity(1) * 1000L / App.AxisScalingFactors[1];

            else if (parameterNumber == 70012) // Azimuth - Following error RMS, in ticks
                return App.FollowingErrorStatsForm.Axis1Stats.Rms;
            else if (parameterNumber == 70013) // Altitude - Following error RMS, in ticks
                return App.FollowingErrorStatsForm.Axis2Stats.Rms;

            else if (parameterNumber == 70014) // Azimuth - Following error StdDev, in ticks
                return App.FollowingErrorStatsForm.Axis1Stats.StdDevP;
            else if (parameterNumber == 70015) // Altitude - Following error StdDev, in ticks
                return App.FollowingErrorStatsForm.Axis2Stats.StdDevP;

            else if (parameterNumber == 70016) // Azimuth -Following error Mean, in ticks
                return App.FollowingErrorStatsForm.Axis1Stats.Mean;
            else if (parameterNumber == 70017) // Altitude - Following error Mean, in ticks
                return App.FollowingErrorStatsForm.Axis2Stats.Mean;

            else if (parameterNumber == 70018) // Azimuth -Following error, scaled as RMS
                return App.FollowingErrorStatsForm.Axis1FollowingErrorScaled;
            else if (parameterNumber == 70019) // Altitude - Following error, scaled as RMS
                return App.FollowingErrorStatsForm.Axis2FollowingErrorScaled;

            else if (parameterNumber == 70020) // System clock - DateTime.now + offset
            {
                // The first call stores the gap between the controller clock and the PC clock, so
                // the plotted value starts near 0 and shows only drift after that. These offsets
                // are never reset by ClearValues, so drift keeps counting from the first request.
                double acrSystemClock = App.Acr.GetParam(AcrParameter.GlobalSystemClock);
                // DateTime ticks are 100 ns, so dividing by 10000 gives milliseconds, matching the
                // controller clock scale used by the stopwatch branch.
                double pcClock = DateTime.Now.Ticks / 10000.0;
                if (double.IsNaN(_acrClockOffsetUsingDateTimeNowTicks))
                    _acrClockOffsetUsingDateTimeNowTicks = acrSystemClock - pcClock;
                return (acrSystemClock - pcClock) - _acrClockOffsetUsingDateTimeNowTicks;
            }
            else if (parameterNumber == 70021) // System clock - Stopwatch + offset
            {
                double acrSystemClock = App.Acr.GetParam(AcrParameter.GlobalSystemClock);
                // This stopwatch starts when the form is constructed, so it gives a monotonic
                // millisecond base that does not follow system clock adjustments.
                double pcClock = _acrClockOffsetStopwatch.Elapsed.TotalMilliseconds;
                if (double.IsNaN(_acrClockOffsetUsingStopwatch))
                    _acrClockOffsetUsingStopwatch = acrSystemClock - pcClock;
                return (acrSystemClock - pcClock) - _acrClockOffsetUsingStopwatch;
            }
            else if (parameterNumber == 70022) // System clock - Environment.TickCount + offset
            {
                double acrSystemClock = App.Acr.GetParam(AcrParameter.GlobalSystemClock);
                // TickCount is a signed 32-bit millisecond count. When it wraps, the plotted drift
                // jumps by about 2^32 ms.
                double pcClock = Environment.TickCount; // Wraps around after 49.7 days
                if (double.IsNaN(_acrClockOffsetUsingTickCount))
                    _acrClockOffsetUsingTickCount = acrSystemClock - pcClock;
                return (acrSystemClock - pcClock) - _acrClockOffsetUsingTickCount;
            }
            else if (parameterNumber == 70023) // Roundtrip time to GetParam
            {
                // Times a single GetParam round trip. The value read is discarded.
                var sw = Stopwatch.StartNew();
                App.Acr.GetParam(AcrParameter.GlobalSystemClock);
                sw.Stop();
                return sw.Elapsed.TotalMilliseconds;
            }

            else if (parameterNumber == 70024) // Azimuth: Current in mA, using an default reference current of 3000mA
                return App.Acr.GetCurrentMilliampsRms(0, 3000);
            else if (parameterNumber == 70025) // Altitude: Current in mA, using an default reference current of 3000mA
                return App.Acr.GetCurrentMilliampsRms(1, 3000);

            else if (parameterNumber == 70026) // Azimuth: Acceleration in Degs per second sqr
                return GetAccelerationDegsPerSecSqr(0);
            else if (parameterNumber == 70027) // Altitude: Acceleration in Degs per second sqr
                return GetAccelerationDegsPerSecSqr(1);

            else if (parameterNumber == 70028) // Age, in msec, since last time Y1 value was sampled
            {
                return _timeSinceLastY1Sample.Elapsed.TotalMilliseconds;
            }


            /**** Steppers ****/

            else if (parameterNumber == 70100) // Azimuth - position in degrees
                return App.Acr.GetActualPositionTicks(0) / App.AxisScalingFactors[0];
            else if (parameterNumber == 70101) // Azimuth - Motor current, in mA
                return GetCurrentMilliamps(0);
            else if (parameterNumber == 70102) // Azimuth - Motor utilization - percent peak
                return (double)App.Acr.GetCompax3Value(1, Compax3Parameter.MotorUtilizationPercentPeak);
            else if (parameterNumber == 70103) // Azimuth - Motor utilization - percent rated
                return (double)App.Acr.GetCompax3Value(1, Compax3Parameter.MotorUtilizationPercentRated);
            else if (parameterNumber == 70104)  // Azimuth - Following Error, in arcseconds
                return App.Acr.GetFollowingError(0) / App.AxisScalingFactors[0] * 3600.0;
            else if (parameterNumber == 70105)  // Azimuth - StdDev of motor current, in mA, since last on-load
            {
                double current = GetCurrentMilliamps(0);
                // 70105 and 70107 add to the same _motorCurrentStats[0] calculator. Plotting both
                // at once mixes their samples, and 70107 also clears what 70105 collected.
                _motorCurrentStats[0].Add(current);
                return _motorCurrentStats[0].StdDevP;
            }
            else if (parameterNumber == 70106) // Azimuth - Decaying delta of current, in mA, ignoring accelerations
            {
                double accel = App.Acr.GetParam(AcrParameter.InstantaneousJogAcceleration(0));
                // Samples are taken only while the jog acceleration is below 0.1, so ramps do not
                // feed the delta. During acceleration the last value is returned unchanged.
                if (Math.Abs(accel) < 0.1)
                {
                    double meas = GetCurrentMilliamps(0);
                    // Uses the two previous accepted samples for this axis (index 0 newest, index
                    // 1 older) together with the new measurement.
                    double delta = _lastMotorCurrentMa[0]*_lastMotorCurrentMa[0] - _lastMotorCurrentMa[1] * meas;
                    // Leaky sum with a factor of 0.95. A steady delta d settles at d / (1 - 0.95)
                    // = 20·d, and old deltas fade to about a third after 20 samples.
                    _motorCurrentDecayingDeltas[0] = _motorCurrentDecayingDeltas[0] * 0.95 + Math.Abs(delta);
                    _lastMotorCurrentMa[1] = _lastMotorCurrentMa[0];
                    _lastMotorCurrentMa[0] = meas;
                }

                return _motorCurrentDecayingDeltas[0];
            }
            else if (parameterNumber == 70107)  // Azimuth - StdDev of motor current, in mA, since last on-load, ignoring accelerations
            {
                double accel = App.Acr.GetParam(AcrParameter.InstantaneousJogAcceleration(0));
                if (Math.Abs(accel) < 0.1)
                {
                    // Once acceleration stops, samples are ignored for the first second. Any
                    // acceleration clears the statistics and restarts this timer.
                    if (_timeSinceLastAccel.ElapsedMilliseconds > 1000) // Skip samples taken just after an accel to allow the filters settle
                    {
                        double current = GetCurrentMilliamps(0);
                        _motorCurrentStats[0].Add(current);
                    }
                }
                else
                {
                    _motorCurrentStats[0].Clear();
                    _timeSinceLastAccel.Restart();
                }

                // Guards against reading StdDevP on an empty calculator, which happens right after
                // an acceleration or during the settle second.
                if (_motorCurrentStats[0].NumSamples == 0)
                    return 0;

                return _motorCurrentStats[0].StdDevP;
            }
            else if (parameterNumber == 70108) // Azimuth - U phase current, in mA
                return (double)App.Acr.GetCompax3Value(1, Compax3Parameter.CurrentPhaseU);
            else if (parameterNumber == 70109) // Azimuth - V phase current, in mA
                return (double)App.Acr.GetCompax3Value(1, Compax3Parameter.CurrentPhaseV);
            else if (parameterNumber == 70110) // Actual RMS current (mA) from Compax3
                return (long)App.Acr.GetCompax3Value(1, Compax3Parameter.ActualRmsCurrent);
            else if (parameterNumber == 70111) // Compax3 bus voltage
                return (double)App.Acr.GetCompax3Value(1, Compax3Parameter.BusVoltage);
            else if (parameterNumber == 70112) // Azimuth - relative to when first requested, in arcseconds
                return GetRelativePosArcsec(0);

            else if (parameterNumber == 70200) // Altitude - position in degrees
                return App.Acr.GetActualPositionTicks(1) / App.AxisScalingFactors[1];
            else if (parameterNumber == 70201) // Altitude - Motor current, in mA
            {
                double reference = CacheReferenceCurrentForAxis(1);
                return App.Acr.GetCurrentMilliampsRms(1, reference);
            }
            else if (parameterNumber == 70202) // Altitude - Motor utilization - percent peak
                return (double)App.Acr.GetCompax3Value(2, Compax3Parameter.MotorUtilizationPercentPeak);
            else if (parameterNumber == 70203) // Altitude - Motor utilization - percent rated
                return (double)App.Acr.GetCompax3Value(2, Compax3Parameter.MotorUtilizationPercentRated);
            else if (parameterNumber == 70204)  // Altitude - Following Error, in arcseconds
                return App.Acr.GetFollowingError(1) / App.AxisScalingFactors[1] * 3600.0;
            else if (parameterNumber == 70208) // Altitude - U phase current, in mA
                return (double)App.Acr.GetCompax3Value(2, Compax3Parameter.CurrentPhaseU);
            else if (parameterNumber == 70209) // Altitude - V phase current, in mA
                return (double)App.Acr.GetCompax3Value(2, Compax3Parameter.CurrentPhaseV);
            else if (parameterNumber == 70210) // Actual RMS current (mA) from Compax3
                return (long)App.Acr.GetCompax3Value(2, Compax3Parameter.ActualRmsCurrent);
            else if (parameterNumber == 70211) // Compax3 bus voltage
                return (double)App.Acr.GetCompax3Value(2, Compax3Parameter.BusVoltage);
            else if (parameterNumber == 70212) // Altitude - relative to when first requested, in arcseconds
                return GetRelativePosArcsec(1);

            else if (parameterNumber == 70300) // Rotator 1 - position in degrees
                return App.Acr.GetActualPositionTicks(2) / App.AxisScalingFactors[2];
            else if (parameterNumber == 70301) // Rotator 1 - Motor current, in mA
            {
                double reference = CacheReferenceCurrentForAxis(2);
                return App.Acr.GetCurrentMilliampsRms(2, reference);
            }
            else if (parameterNumber == 70302) // Rotator 1 - Motor utilization - percent peak
                return (double)App.Acr.GetCompax3Value(3, Compax3Parameter.MotorUtilizationPercentPeak);
            else if (parameterNumber == 70303) // Rotator 1 - Motor utilization - percent rated
                return (double)App.Acr.GetCompax3Value(3, Compax3Parameter.MotorUtilizationPercentRated);
            else if (parameterNumber == 70304)  // Rotator 1 - Following Error, in arcseconds
                return App.Acr.GetFollowingError(2) / App.AxisScalingFactors[2] * 3600.0;
            else if (parameterNumber == 70312) // Rotator 1 - relative to when first requested, in arcseconds
                return GetRelativePosArcsec(2);

            else if (parameterNumber == 70400) // Rotator 2 - position in degrees
                return App.Acr.GetActualPositionTicks(3) / App.AxisScalingFactors[3];
            else if (parameterNumber == 70401) // Rotator 2 - Motor current, in mA
            {
                double reference = CacheReferenceCurrentForAxis(3);
                return App.Acr.GetCurrentMilliampsRms(3, reference);
            }
            else if (parameterNumber == 70402) // Rotator 2 - Motor utilization - percent peak
                return (double)App.Acr.GetCompax3Value(4, Compax3Parameter.MotorUtilizationPercentPeak);
            else if (parameterNumber == 70403) // Rotator 2 - Motor utilization - percent rated
                return (double)App.Acr.GetCompax3Value(4, Compax3Parameter.MotorUtilizationPercentRated);
            else if (parameterNumber == 70404)  // Rotator 2 - Following Error, in arcseconds
                return App.Acr.GetFollowingError(3) / App.AxisScalingFactors[3] * 3600.0;
            else if (parameterNumber == 70412) // Rotator 2 - relative to when first requested, in arcseconds
                return GetRelativePosArcsec(3);

            else if (parameterNumber == 70500) // Focuser 1 - position in microns
                return App.Acr.GetActualPositionTicks(4) / App.AxisScalingFactors[4];
            else if (parameterNumber == 70501) // Focuser 1 - Motor current, in mA
            {
                double reference = CacheReferenceCurrentForAxis(4);
                return App.Acr.GetCurrentMilliampsRms(4, reference);
            }
            else if (parameterNumber == 70502) // Focuser 1 - Motor utilization - percent peak
                return (double)App.Acr.GetCompax3Value(5, Compax3Parameter.MotorUtilizationPercentPeak);
            else if (parameterNumber == 70503) // Focuser 1 - Motor utilization - percent rated
                return (double)App.Acr.GetCompax3Value(5, Compax3Parameter.MotorUtilizationPercentRated);
            else if (parameterNumber == 70504)  // Focuser 1 - Following Error, in microns
                return App.Acr.GetFollowingError(4) / App.AxisScalingFactors[4];

            else if (parameterNumber == 70600) // Focuser 2 - position in microns
                return App.Acr.GetActualPositionTicks(5) / App.AxisScalingFactors[5];
            else if (parameterNumber == 70601) // Focuser 2 - Motor current, in mA
            {
                double reference = CacheReferenceCurrentForAxis(5);
                return App.Acr.GetCurrentMilliampsRms(5, reference);
            }
            else if (parameterNumber == 70602) // Focuser 2 - Motor utilization - percent peak
                return (double)App.Acr.GetCompax3Value(6, Compax3Parameter.MotorUtilizationPercentPeak);
            else if (parameterNumber == 70603) // Focuser 2 - Motor utilization - percent rated
                return (double)App.Acr.GetCompax3Value(6, Compax3Parameter.MotorUtilizationPercentRated);
            else if (parameterNumber == 70604)  // Focuser 2 - following error - microns
                return App.Acr.GetFollowingError(5) / App.AxisScalingFactors[5];

            else if (parameterNumber < 0)
            {
                // Negative numbers select a bit: -5 reads bit 5, plotted as 1 or 0. Zero never
                // reaches here, because callers treat 0 as time or none.
                int bitIndex = 0 - parameterNumber;
                return App.Acr.GetBit(bitIndex) ? 1 : 0;
            }
            return App.Acr.GetParam(parameterNumber);
        }

        /// <summary>
        /// Gets the position of the specified axis relative to the first time it was requested, in arcseconds
        /// </summary>
        /// <param name="axisNum"></param>
        /// <returns></returns>
        private double GetRelativePosArcsec(int axisNum)
        {
            // The reference is captured on the first request after construction or a clear, so the
            // curve starts at 0 arcsec.
            if (double.IsNaN(_referencePositionDegs[axisNum]))
            {
                _referencePositionDegs[axisNum] = App.Acr.GetActualPositionTicks(axisNum) / App.AxisScalingFactors[axisNum];
            }
            double currentPos = App.Acr.GetActualPositionTicks(axisNum) / App.AxisScalingFactors[axisNum];
            // The result is reference minus current, so the sign is positive when the position
            // decreases. For example, 10.000° to 9.999° gives 0.001 × 3600 = 3.6 arcsec.
            double deltaPosDegs = _referencePositionDegs[axisNum] - currentPos;
            double deltaPosArcsec = deltaPosDegs * 3600.0;
            return deltaPosArcsec;
        }

        /// <summary>
        /// Gets the acceleration for the specified axis, from the time this method was previously called to now, in Degrees per second sqr
        /// </summary>
        /// <param name="axis"></param>
        /// <returns></returns>
        private double GetAccelerationDegsPerSecSqr(int axis)
        {
            double acceleration = 0;
            double epldVelocityFiltered = GetFilteredEpldVelocity(axis);
            // Same scaling as parameters 70010 and 70011. Multiplying by 1000 and dividing by the
            // axis scaling factor turns the filtered velocity into degrees per second.
            double velocityTicksPerMs = epldVelocityFiltered * 1000L / App.AxisScalingFactors[axis];
            Stopwatch ageStopwatch = Stopwatch.StartNew();
            if (_lastVelocityForAccelerationAge[axis] != null)
            {
                double elapsedSeconds = _lastVelocityForAccelerationAge[axis].Elapsed.TotalSeconds;
                if (elapsedSeconds != 0)
                {
                    // Change in velocity divided by the seconds since the previous call for this
                    // axis. For example, going from 0.5 to 0.8 over 0.05 s gives 6 degrees per
                    // second squared. The first call for an axis has no previous stopwatch and
                    // returns 0.
                    acceleration = (velocityTicksPerMs - _lastVelocityForAccelerationCalc[axis]) / elapsedSeconds;
                }
            }
            // A fresh stopwatch is stored on every call, so the next call measures only the gap
            // since this one.
            _lastVelocityForAccelerationAge[axis] = ageStopwatch;
            _lastVelocityForAccelerationCalc[axis] = velocityTicksPerMs;

            return acceleration;
        }

        /// <summary>
        /// Applies a rolling median filter to reduce noise in the EPLD velocity
        /// </summary>
        /// <param name="axis"></param>
        /// <returns></returns>
        private double GetFilteredEpldVelocity(int axis)
        {
            double latestVelocity = App.Acr.GetParam(AcrParameter.EpldVelocity(axis));
            // Shifts the last five raw readings left by one and puts the newest at the end, giving
            // a fixed-length history per axis. The buffer starts all zero, so the first results
            // are pulled toward zero until at least three real readings are in.
            Array.Copy(_lastEpldVelocityValues[axis], 1, _lastEpldVelocityValues[axis], 0, _lastEpldVelocityValues[axis].Length - 1);
            _lastEpldVelocityValues[axis][_lastEpldVelocityValues[axis].Length - 1] = latestVelocity;
            var values = _lastEpldVelocityValues[axis].OrderBy(x => x).ToList();
            // With five values, Count / 2 is index 2, the true median. Each call also shifts the
            // history, so plotting 70010 and 70026 for the same axis advances the filter twice per
            // tick.
            return values[values.Count / 2];
        }

        /// <summary>
        /// Gets the manually-set axis scale settings, returning false if the user cancels
        /// </summary>
        /// <param name="axisMin"></param>
        /// <param name="axisMax"></param>
        /// <returns></returns>
        private bool GetManualAxisScaleSettings(ref double axisMin, ref double axisMax)
        {
            var response = InputPromptDialog.GetMultipleInputs(
                new string[] { "Axis minimum:", "Axis maximum:" },
                new object[] { axisMin, axisMax }
                );
            // A null response means the dialog was cancelled, and the ref values are left
            // unchanged.
            if (response == null)
                return false;
            // The casts rely on the dialog returning values of the same types as the defaults
            // passed in.
            axisMin = (double)response[0];
            axisMax = (double)response[1];
            return true;
        }

        /// <summary>
        /// Gets the RMS axis settings, returning false if the user cancels
        /// </summary>
        /// <param name="rmsMinimumHalfRange"></param>
        /// <param name="rmsWidths"></param>
        /// <param name="rmsCenterOnZero"></param>
        /// <returns></returns>
        private bool GetRmsAxisScaleSettings(ref double rmsMinimumHalfRange, ref double rmsWidths, ref bool rmsCenterOnZero)
        {
            var response = InputPromptDialog.GetMultipleInputs(
                new string[] { "Minimum half-range:", "Range, in standard deviations:", "Center on zero (y/n):" },
                new object[] { rmsMinimumHalfRange, rmsWidths, (rmsCenterOnZero ? "y" : "n") }
                );
            if (response == null)
                return false;
            rmsMinimumHalfRange = (double)response[0];
            rmsWidths = (double)response[1];
            // Any answer starting with y, in any case and with surrounding spaces ignored, counts
            // as yes.
            rmsCenterOnZero = ((string)response[2]).Trim().ToLower().StartsWith("y");
            return true;
        }

        /// <summary>
        /// Gets the a fixed range setting, or returns false if the user canceled the operation.
        /// </summary>
        /// <param name="range"></param>
        /// <returns></returns>
        private bool GetFixedRangeAxisScaleSettings(ref double range)
        {
            var response = InputPromptDialog.GetMultipleInputs(
                new string[] { "Range:" },
                new object[] { range }
                );
            if (response == null)
                return false;
            range = (double)response[0];
            return true;
        }

        /// <summary>
        /// Updates the axis scales based on the userdefined settings.
        /// </summary>
        private void UpdateAxisScales()
        {
            ZedGraph.PointPair latestY1Point = null;
            if (_y1Curve.Points.Count > 0)
            {
                latestY1Point = _y1Curve.Points[_y1Curve.Points.Count - 1];
            }
            ZedGraph.PointPair latestY2Point = null;
            if (_y2Curve.Points.Count > 0)
            {
                latestY2Point = _y2Curve.Points[_y2Curve.Points.Count - 1];
            }

            if (checkBoxLimitXScale.Checked)
            {
                // The X window is anchored to the latest Y1 point. If Y1 is None or empty, the X
                // scale is left as it was.
                if (latestY1Point != null)
                {
                    graph.GraphPane.XAxis.Scale.Max = latestY1Point.X;
                    graph.GraphPane.XAxis.Scale.Min = latestY1Point.X - (double)numericXRangeSec.Value;
                }
            }
            else
            {
                graph.GraphPane.XAxis.Scale.MinAuto = true;
                graph.GraphPane.XAxis.Scale.MaxAuto = true;
            }

            if (_y1AxisMode == YAxisScaleMode.RMS)
            {
                double center, width;
                if (_y1RmsCenterOnZero)
                {
                    center = 0;
                    // When centred on zero, RMS is used instead of the deviation, so an offset
                    // signal still fits around 0.
                    width = _y1RollingStats.Rms * _y1RmsWidths;
                }
                else
                {
                    center = _y1RollingStats.Mean;
                    width = _y1RollingStats.StdDevP * _y1RmsWidths;
                }
                // The minimum half-range stops the axis from collapsing when the signal is flat
                // and the deviation is zero. For example, mean 5, deviation 0.2 and 3 widths give
                // 4.4 to 5.6. A minimum of 1 widens that to 4 to 6.
                width = Math.Max(width, _y1RmsMinimumHalfRange);

                graph.GraphPane.YAxis.Scale.Min = center - width;
                graph.GraphPane.YAxis.Scale.Max = center + width;
            }
            else if (_y1AxisMode == YAxisScaleMode.MaxRange)
            {
                graph.GraphPane.YAxis.Scale.MinAuto = true;
                graph.GraphPane.YAxis.Scale.MaxAuto = true;
            }
            else if (_y1AxisMode == YAxisScaleMode.Manual)
            {
                graph.GraphPane.YAxis.Scale.Min = _y1ManualMin;
                graph.GraphPane.YAxis.Scale.Max = _y1ManualMax;
            }
            else if (_y1AxisMode == YAxisScaleMode.FixedRange)
            {
                // Force the ranges to be the correct size
                if (latestY1Point != null)
                {
                    // Min equal to max means no window has been set yet; ClearValues sets both to
                    // 0. The first window is centred on the latest point.
                    if (_y1FixedRangeCurrentMin == _y1FixedRangeCurrentMax)
                    {
                        _y1FixedRangeCurrentMin = latestY1Point.Y - (_y1FixedRange / 2);
                        _y1FixedRangeCurrentMax = latestY1Point.Y + (_y1FixedRange / 2);
                    }

                    // Recenter the Y axis if needed
                    double pad = 0.1;
                    // Keeps the latest point at least 10% of the range inside each edge, and moves
                    // the window by whole shifts rather than rescaling it. For example, with range
                    // 10, window 0 to 10 and a point at 9.5 (above 9), the window becomes 0.5 to
                    // 10.5. The window never changes size, only position.
                    if (latestY1Point.Y < _y1FixedRangeCurrentMin + pad * _y1FixedRange)
                    {
                        _y1FixedRangeCurrentMin = latestY1Point.Y - pad * _y1FixedRange;
                        _y1FixedRangeCurrentMax = _y1FixedRangeCurrentMin + _y1FixedRange;
                    }
                    if (latestY1Point.Y > _y1FixedRangeCurrentMax - pad*_y1FixedRange)
                    {
                        _y1FixedRangeCurrentMax = latestY1Point.Y + pad * _y1FixedRange;
                        _y1FixedRangeCurrentMin = _y1FixedRangeCurrentMax - _y1FixedRange;
                    }
                    
                    graph.GraphPane.YAxis.Scale.Min = _y1FixedRangeCurrentMin;
                    graph.GraphPane.YAxis.Scale.Max = _y1FixedRangeCurrentMax;
                }
            }

            // Update Y2 axis
            if (_y2AxisMode == YAxisScaleMode.SameAsY1)
            {
                // Moves the Y2 curve onto the left axis and hides the right-hand scale, so both
                // curves share Y1's scaling.
                _y2Curve.IsY2Axis = false;
                graph.GraphPane.Y2Axis.Scale.IsVisible = false;
            }
            else
            {
                _y2Curve.IsY2Axis = true;
                graph.GraphPane.Y2Axis.Scale.IsVisible = true;
                if (_y2AxisMode == YAxisScaleMode.RMS)
                {
                    double center, width;
                    if (_y2RmsCenterOnZero)
                    {
                        center = 0;
                        width = _y2RollingStats.Rms * _y2RmsWidths;
                    }
                    else
                    {
                        center = _y2RollingStats.Mean;
                        width = _y2RollingStats.StdDevP * _y2RmsWidths;
                    }
                    width = Math.Max(width, _y2RmsMinimumHalfRange);

                    graph.GraphPane.Y2Axis.Scale.Min = center - width;
                    graph.GraphPane.Y2Axis.Scale.Max = center + width;
                }
                else if (_y2AxisMode == YAxisScaleMode.MaxRange)
                {
                    graph.GraphPane.Y2Axis.Scale.MinAuto = true;
                    graph.GraphPane.Y2Axis.Scale.MaxAuto = true;
                }
                else if (_y2AxisMode == YAxisScaleMode.Manual)
                {
                    graph.GraphPane.Y2Axis.Scale.Min = _y2ManualMin;
                    graph.GraphPane.Y2Axis.Scale.Max = _y2ManualMax;
                }
                else if (_y2AxisMode == YAxisScaleMode.FixedRange)
                {
                    // Force the ranges to be the correct size
                    if (latestY2Point != null)
                    {
                        // Same fixed-range logic as Y1, using the Y2 state and the latest Y2
                        // point.
                        if (_y2FixedRangeCurrentMin == _y2FixedRangeCurrentMax)
                        {
                            _y2FixedRangeCurrentMin = latestY2Point.Y - (_y2FixedRange / 2);
                            _y2FixedRangeCurrentMax = latestY2Point.Y + (_y2FixedRange / 2);
                        }

                        // Recenter the Y axis if needed
                        double pad = 0.1;
                        if (latestY2Point.Y < _y2FixedRangeCurrentMin + pad * _y2FixedRange)
                        {
                            _y2FixedRangeCurrentMin = latestY2Point.Y - pad * _y2FixedRange;
                            _y2FixedRangeCurrentMax = _y2FixedRangeCurrentMin + _y2FixedRange;
                        }
                        if (latestY2Point.Y > _y2FixedRangeCurrentMax - pad*_y2FixedRange)
                        {
                            _y2FixedRangeCurrentMax = latestY2Point.Y + pad * _y2FixedRange;
                            _y2FixedRangeCurrentMin = _y2FixedRangeCurrentMax - _y2FixedRange;
                        }

                        graph.GraphPane.Y2Axis.Scale.Min = _y2FixedRangeCurrentMin;
                        graph.GraphPane.Y2Axis.Scale.Max = _y2FixedRangeCurrentMax;
                    }
                }
            }
        }

        #region Event handlers

        private void TimerRefresh_Tick(object sender, EventArgs e)
        {
            // No points are added while the controller is offline or paused. Time still runs, so a
            // time-based X axis shows a gap.
            if (App.Acr.IsOffline)
            {
                // Skip adding any new points until the ACR connection is restored
                return;
            }

            if (checkBoxPause.Checked)
            {
                // Just skip refreshing the X and Y values
                return;
            }

            double x1;
            if (_xParameter != 0)
            {
                x1 = GetParameterValue(_xParameter);
            }
            else
            {
                // Parameter 0 on X means seconds since the last clear, taken from _graphTime.
                x1 = _graphTime.Elapsed.TotalSeconds;
            }
            labelXParameterValue.Text = x1.ToString();

            Stopwatch time_y = null;
            if (_yParameter != 0)
            {
                double y = GetParameterValue(_yParameter);
                // Started after the Y1 read, and stored only after the Y2 read. As a result, 70028
                // plotted as Y2 measures the gap since the previous tick's Y1 sample, not this
                // one.
                time_y = Stopwatch.StartNew();
                labelYParameterValue.Text = y.ToString();
                _y1Curve.AddPoint(x1, y);
                _y1RollingStats.Add(y);
            }
            else
            {
                labelYParameterValue.Text = "(n/a)";
            }
            if (_y2Parameter != 0)
            {
                double y2 = GetParameterValue(_y2Parameter);
                labelY2ParameterValue.Text = y2.ToString();
                _y2Curve.AddPoint(x1, y2);
                _y2RollingStats.Add(y2);
            }
            else
            {
                labelY2ParameterValue.Text = "(n/a)";
            }

            // Automatic rescaling is skipped while the user is dragging or zoomed in, so their
            // view is not overwritten on the next tick. New points are still recorded.
            if (!_isMouseDownOnGraph && !graph.GraphPane.IsZoomed)
            {
                UpdateAxisScales();
            }

            // Keeps the previous stopwatch when Y1 is None, so 70028 keeps growing.
            if (time_y != null)
                _timeSinceLastY1Sample = time_y;

            // Recalculate the axes and redraw
            graph.GraphPane.AxisChange();
            graph.Invalidate();
        }

        private void buttonSearchY1Param_Click(object sender, EventArgs e)
        {
            // A new window is better since we need to be able to leave this form open at all time to record everything
            var paramForm = new AcrParameterSearchForm();
            // The search window stays open separately until a parameter is picked. Picking one
            // applies it, clears the graph and closes the window.
            paramForm.ItemAdded += new Action<AcrParameterInfo>((item) =>
            {
                comboBoxY1Parameter.Text = String.Format("{0} - {1}", item.Number, item.Name);
                ApplyValues();
                ClearValues();
                paramForm.Close();
            });
            paramForm.Show();
        }

        private void buttonSearchY2Param_Click(object sender, EventArgs e)
        {
            // A new window is better since we need to be able to leave this form open at all time to record everything
            var paramForm = new AcrParameterSearchForm();
            paramForm.ItemAdded += new Action<AcrParameterInfo>((item) =>
            {
                comboBoxY2Parameter.Text = String.Format("{0} - {1}", item.Number, item.Name);
                ApplyValues();
                ClearValues();
                paramForm.Close();
            });
            paramForm.Show();
        }

        private void buttonSearchXParam_Click(object sender, EventArgs e)
        {
            // A new window is better since we need to be able to leave this form open at all time to record everything
            var paramForm = new AcrParameterSearchForm();
            paramForm.ItemAdded += new Action<AcrParameterInfo>((item) =>
            {
                comboBoxXParameter.Text = String.Format("{0} - {1}", item.Number, item.Name);
                ApplyValues();
                ClearValues();
                paramForm.Close();
            });
            paramForm.Show();
        }

        private void ButtonClear_Click(object sender, EventArgs e)
        {
            ClearValues();
        }

        private void ButtonApplyValues_Click(object sender, EventArgs e)
        {
            // Apply also clears the graph, so old points plotted against a different parameter are
            // not mixed with new ones.
            ApplyValues();
            ClearValues();
        }

        private void GetNeededReferenceCurrents()
        {
        }

        private void NumericRefreshIntervalMsec_ValueChanged(object sender, EventArgs e)
        {
            numericRefreshIntervalMsec.BackColor = Color.Yellow;
        }

        private void NewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var graphForm = new ParkerGraphForm();
            graphForm.Show();
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CheckBoxPause_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxPause.Checked)
            {
                checkBoxPause.Text = "Resume";
            }
            else
            {
                checkBoxPause.Text = "Pause";
            }
        }

        private void radioButtonPan_CheckedChanged(object sender, EventArgs e)
        {
            UpdateLeftClickAction();
        }

        private void radioButtonZoom_CheckedChanged(object sender, EventArgs e)
        {
            UpdateLeftClickAction();
        }

        private void UpdateLeftClickAction()
        {
            if (radioButtonPan.Checked)
            {
                // Only one of pan and zoom is bound to the left button at a time, following the
                // radio button.
                graph.PanButtons2 = MouseButtons.Left;
                graph.ZoomButtons = MouseButtons.None;
            }
            else
            {
                graph.PanButtons2 = MouseButtons.None;
                graph.ZoomButtons = MouseButtons.Left;
            }
        }

        private bool Graph_MouseDownEvent(ZedGraphControl sender, MouseEventArgs e)
        {
            // Set while a button is held on the graph, so the refresh tick does not rescale axes
            // during a drag.
            _isMouseDownOnGraph = true;
            // Returning false lets ZedGraph still handle the click for zooming and panning.
            return false; // Pass through any click interactions to the underlying zedgraph control
        }

        private bool Graph_MouseUpEvent(ZedGraphControl sender, MouseEventArgs e)
        {
            _isMouseDownOnGraph = false;
            return false; // Pass through any click interactions to the underlying zedgraph control
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            using (var dialog = new SaveFileDialog { Filter = "CSV file|*.csv", DefaultExt = "csv", FileName = "graph data.csv" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    ExportData(dialog.FileName);
            }
        }

        /// <summary>
        /// Writes the plotted points as CSV: one "X, Y1" row per Y1 point, then one "X, Y2" row per
        /// Y2 point, each block under its axis titles.
        /// </summary>
        public void ExportData(string path)
        {
            var sb = new System.Text.StringBuilder();
            foreach (var curve in new[] { _y1Curve, _y2Curve })
            {
                var yTitle = curve == _y1Curve ? graph.GraphPane.YAxis.Title.Text : graph.GraphPane.Y2Axis.Title.Text;
                sb.AppendLine("# " + graph.GraphPane.XAxis.Title.Text + ", " + yTitle);
                for (int i = 0; i < curve.Points.Count; i++)
                    sb.AppendLine(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}, {1}", curve.Points[i].X, curve.Points[i].Y));
            }
            System.IO.File.WriteAllText(path, sb.ToString());
        }

        private void buttonZoomIn_Click(object sender, EventArgs e)
        {
            // Zooms about the centre of the control: 2/3 zooms in and 1.5 zooms out, so one of
            // each restores the span.
            double scaleFactor = 2.0/3;
            graph.GraphPane.ZoomStack.Push(graph.GraphPane, ZoomState.StateType.Zoom);
            graph.ZoomPane(graph.GraphPane, scaleFactor, new PointF(graph.Width / 2, graph.Height / 2), false);
        }

        private void buttonZoomOut_Click(object sender, EventArgs e)
        {
            double scaleFactor = 1.5;
            graph.GraphPane.ZoomStack.Push(graph.GraphPane, ZoomState.StateType.Zoom);
            graph.ZoomPane(graph.GraphPane, scaleFactor, new PointF(graph.Width / 2, graph.Height / 2), false);
        }

        private void buttonZoomFull_Click(object sender, EventArgs e)
        {
            graph.ZoomOutAll(graph.GraphPane);
        }

        private void y1ScaleFullRangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Takes effect on the next refresh tick, through UpdateAxisScales.
            _y1AxisMode = YAxisScaleMode.MaxRange;
        }

        private void y1ScaleManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The mode changes only if the dialog was confirmed. A cancel keeps the current mode
            // and values.
            if (GetManualAxisScaleSettings(ref _y1ManualMin, ref _y1ManualMax))
            {
                _y1AxisMode = YAxisScaleMode.Manual;
            }
        }

        private void y1ScaleRMSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GetRmsAxisScaleSettings(ref _y1RmsMinimumHalfRange, ref _y1RmsWidths, ref _y1RmsCenterOnZero))
            {
                _y1AxisMode = YAxisScaleMode.RMS;
            }
        }

        private void y1ScaleFixedRangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GetFixedRangeAxisScaleSettings(ref _y1FixedRange))
            {
                _y1AxisMode = YAxisScaleMode.FixedRange;
            }
        }

        private void y2ScaleFixedRangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GetFixedRangeAxisScaleSettings(ref _y2FixedRange))
            {
                _y2AxisMode = YAxisScaleMode.FixedRange;
            }
        }

        private void y2ScaleFullRangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _y2AxisMode = YAxisScaleMode.MaxRange;
        }

        private void y2ScaleManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GetManualAxisScaleSettings(ref _y2ManualMin, ref _y2ManualMax))
            {
                _y2AxisMode = YAxisScaleMode.Manual;
            }
        }

        private void y2ScaleRmsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GetRmsAxisScaleSettings(ref _y2RmsMinimumHalfRange, ref _y2RmsWidths, ref _y2RmsCenterOnZero))
            {
                _y2AxisMode = YAxisScaleMode.RMS;
            }
        }

        private void sameAsY1AxisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _y2AxisMode = YAxisScaleMode.SameAsY1;
        }

        #endregion
    }
}
