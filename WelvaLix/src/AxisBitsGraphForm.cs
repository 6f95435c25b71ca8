/*
 * Plots the limit, region and home bits of each mount axis against that axis's position, so one
 * can see at which positions each bit changes state. The designer enables a 50 ms timer that
 * drives TimerRefresh_Tick. Each tick reads six axis positions, six scale factors and a
 * mount-type-specific set of bits from App.Acr. It turns each bit into a two-level lane value with
 * GetValuePosition, appends it to a rolling curve and moves the black square markers to the newest
 * sample. The same positions and bits go to a TransitionMeasurementForm that lives as long as this
 * form, and RefreshGraphs then rescales and repaints all six graphs.
 */
using System.Windows.Forms;
using ZedGraph;

namespace WelvaLix
{
    /// <summary>
    /// Form to graph the limit and home bits along with the position of the mounts
    /// axes.
    /// </summary>
    public partial class AxisBitsGraphForm : PWLib.Forms.SingleInstanceForm
    {
        #region Fields

        /// <summary>The azimuth home line.</summary>
        LineItem _azmHomeLine;

        /// <summary>The azimuth CW region line.</summary>
        LineItem _azmCwRegionLine;

        /// <summary>The azimuth CCW region line.</summary>
        LineItem _azmCcwRegionLine;

        /// <summary>The azimuth CW limit line.</summary>
        LineItem _azmCwLimitLine;

        /// <summary>The azimuth CCW limit line.</summary>
        LineItem _azmCcwLimitLine;

        /// <summary>The azimuth home cursor.</summary>
        LineItem _azmHomeCursor;

        /// <summary>The azimuth CW region cursor.</summary>
        LineItem _azmCwRegionCursor;

        /// <summary>The azimuth CCW region cursor.</summary>
        LineItem _azmCcwRegionCursor;

        /// <summary>The azimuth CW limit cursor.</summary>
        LineItem _azmCwLimitCursor;

        /// <summary>The azimuth CCW limit cursor.</summary>
        LineItem _azmCcwLimitCursor;

        /// <summary>The altitude home line.</summary>
        LineItem _altHomeLine;

        /// <summary>The altitude upper limit line.</summary>
        LineItem _altUpperLimitLine;

        /// <summary>The altitude lower limit line.</summary>
        LineItem _altLowerLimitLine;

        /// <summary>The altitude position marker.</summary>
        LineItem _altPositionMarker;

        /// <summary>The rot1 cw region line.</summary>
        LineItem _rot1CwRegionLine;

        /// <summary>The rot1 ccw region line.</summary>
        LineItem _rot1CcwRegionLine;

        /// <summary>The rot1 position marker.</summary>
        LineItem _rot1PositionMarker;

        /// <summary>The rot2 cw region line.</summary>
        LineItem _rot2CwRegionLine;

        /// <summary>The rot2 ccw region line.</summary>
        LineItem _rot2CcwRegionLine;

        /// <summary>The rot2 position marker.</summary>
        LineItem _rot2PositionMarker;

        /// <summary>The foc1 home line.</summary>
        LineItem _foc1HomeLine;

        /// <summary>The foc1 position marker.</summary>
        LineItem _foc1PositionMarker;

        /// <summary>The foc2 home line.</summary>
        LineItem _foc2HomeLine;

        /// <summary>The foc2 position marker.</summary>
        LineItem _foc2PositionMarker;

        /// <summary>The timer refresh.</summary>
        private System.Windows.Forms.Timer timerRefresh;

        /// <summary>The check box collect data.</summary>
        private System.Windows.Forms.CheckBox
            checkBoxCollectData;

        /// <summary>The button clear.</summary>
        private System.Windows.Forms.Button buttonClear;

        /// <summary>The welvalix shared menu bar 1.</summary>
        private WelvaLixSharedMenuBar
            welvaLixSharedMenuBar1;

        /// <summary>The graph alt bits.</summary>
        private ZedGraph.ZedGraphControl graphAltBits;

        /// <summary>Information describing the tab page altitude.</summary>
        private System.Windows.Forms.TabPage tabPageAltitude;

        /// <summary>Information describing the tab page azimuth.</summary>
        private System.Windows.Forms.TabPage tabPageAzimuth;

        /// <summary>The tab control.</summary>
        private System.Windows.Forms.TabControl
            tabControl;

        /// <summary>The graph azm bits.</summary>
        private ZedGraph.ZedGraphControl
            graphAzmBits;

        /// <summary>The button show transition measurements.</summary>
        private System.Windows.Forms.Button
            buttonShowTransitionMeasurements;

        /// <summary>Information describing the tab page rotator 1.</summary>
        private System.Windows.Forms.TabPage tabPageRotator1;

        /// <summary>The graph Rotator 1 bits.</summary>
        private ZedGraph.ZedGraphControl graphRotator1Bits;

        /// <summary>Information describing the tab page rotator 2.</summary>
        private System.Windows.Forms.TabPage tabPageRotator2;

        /// <summary>The graph rotator 2 bits.</summary>
        private ZedGraph.ZedGraphControl graphRotator2Bits;

        /// <summary>Information describing the tab page focuser 1.</summary>
        private System.Windows.Forms.TabPage tabPageFocuser1;

        /// <summary>The graph focuser 1 bits.</summary>
        private ZedGraph.ZedGraphControl graphFocuser1Bits;

        /// <summary>Information describing the tab page focuser 2.</summary>
        private System.Windows.Forms.TabPage tabPageFocuser2;

        /// <summary>The graph focuser 2 bits.</summary>
        private ZedGraph.ZedGraphControl graphFocuser2Bits;

        #endregion
        /// <summary>
        /// Created once with this form and reused. The timer feeds it on every collecting tick even
        /// while it is not shown, so the button only has to make it visible.
        /// </summary>
        TransitionMeasurementForm _transitionMeasurementForm = new TransitionMeasurementForm();

        /// <summary>Initializes a new instance of the <see cref="AxisBitsGraphForm"/> class.</summary>
        public AxisBitsGraphForm()
        {
            // Must run first: it creates the six graph controls, the tab pages and the timer that
            // every statement below uses.
            InitializeComponent();

            // Applies the settings shared by all six graphs; each graph then gets its own x-axis
            // title below. Every y-axis counts bit lanes rather than a physical unit, hence the
            // common "Bits" title.
            foreach (var graph in new ZedGraph.ZedGraphControl[] {
                graphAzmBits, graphAltBits, graphRotator1Bits, graphRotator2Bits,
                graphFocuser1Bits, graphFocuser2Bits })
            {
                // Add context menu item to save graph to file
                PWLibZed.GraphUtil.SaveAsPngDefault(graph);

                // Common formatting
                graph.GraphPane.Title.IsVisible = false;
                graph.GraphPane.Legend.IsVisible = true;
                graph.GraphPane.XAxis.MajorGrid.IsVisible = true;
                graph.GraphPane.XAxis.MinorGrid.IsVisible = false;
                graph.GraphPane.YAxis.Title.Text = "Bits";
                graph.GraphPane.YAxis.MajorGrid.IsVisible = true;
                graph.GraphPane.YAxis.MinorGrid.IsVisible = false;
                graph.GraphPane.Legend.Position = LegendPos.Right;
            }

            // Individual graph axis names
            graphAzmBits.GraphPane.XAxis.Title.Text = "Azimuth";
            graphAltBits.GraphPane.XAxis.Title.Text = "Altitude";
            graphRotator1Bits.GraphPane.XAxis.Title.Text = "Rotation (degs)";
            graphRotator2Bits.GraphPane.XAxis.Title.Text = "Rotation (degs)";
            graphFocuser1Bits.GraphPane.XAxis.Title.Text = "Focuser pos";
            // Fixing the magnitude at zero keeps the focuser axis from being labelled with a
            // power-of-ten multiplier. The "0.###" format shows at most three decimals, so a
            // position of 12345.6789 prints as 12345.679.
            graphFocuser1Bits.GraphPane.XAxis.Scale.Mag = 0;
            graphFocuser1Bits.GraphPane.XAxis.Scale.Format = "0.###";
            graphFocuser2Bits.GraphPane.XAxis.Title.Text = "Focuser pos";
            graphFocuser2Bits.GraphPane.XAxis.Scale.Mag = 0;
            graphFocuser2Bits.GraphPane.XAxis.Scale.Format = "0.###";

            // Setup data sets
            int maxItems = 10000;
            // Each RollingPointPairList keeps only the newest 10000 points and drops the oldest as
            // new ones arrive. At one point per 50 ms tick that is roughly 500 seconds of history
            // per curve.
            var graphPane = graphAzmBits.GraphPane;
            // The five azimuth curves share one pane, and the tick gives them the GetValuePosition
            // offsets 8, 6, 4, 2 and 0. That puts each bit in its own lane: home 8–9, CW region
            // 6–7, CCW region 4–5, CW limit 2–3 and CCW limit 0–1.
            _azmHomeLine = graphPane.AddCurve("Home", new RollingPointPairList(maxItems), System.Drawing.Color.Red, SymbolType.None);
            _azmCwRegionLine = graphPane.AddCurve("CW Region", new RollingPointPairList(maxItems), System.Drawing.Color.DarkGreen, SymbolType.None);
            _azmCcwRegionLine = graphPane.AddCurve("CCW Region", new RollingPointPairList(maxItems), System.Drawing.Color.Blue, SymbolType.None);
            _azmCwLimitLine = graphPane.AddCurve("CW Limit", new RollingPointPairList(maxItems), System.Drawing.Color.Purple, SymbolType.None);
            _azmCcwLimitLine = graphPane.AddCurve("CCW Limit", new RollingPointPairList(maxItems), System.Drawing.Color.Salmon, SymbolType.None);

            // Add single cursor point lines for azimuth
            _azmHomeCursor = graphPane.AddCurve(null, null, System.Drawing.Color.Black, SymbolType.Square);
            // Each azimuth cursor is a separate curve holding exactly one point, which the tick
            // moves in place instead of appending, so its square always marks the latest sample on
            // its lane. The (0,0) seed is needed because the tick writes Points[0] directly, which
            // requires an existing element.
            _azmHomeCursor.AddPoint(0, 0);
            _azmCwRegionCursor = graphPane.AddCurve(null, null, System.Drawing.Color.Black, SymbolType.Square);
            _azmCwRegionCursor.AddPoint(0, 0);
            _azmCcwRegionCursor = graphPane.AddCurve(null, null, System.Drawing.Color.Black, SymbolType.Square);
            _azmCcwRegionCursor.AddPoint(0, 0);
            _azmCwLimitCursor = graphPane.AddCurve(null, null, System.Drawing.Color.Black, SymbolType.Square);
            _azmCwLimitCursor.AddPoint(0, 0);
            _azmCcwLimitCursor = graphPane.AddCurve(null, null, System.Drawing.Color.Black, SymbolType.Square);
            _azmCcwLimitCursor.AddPoint(0, 0);

            // The altitude marker is a single curve with three points, one for each altitude lane
            // (home, upper limit, lower limit). Hiding its line leaves three separate squares at
            // the current altitude instead of a vertical line joining them.
            _altPositionMarker = graphAltBits.GraphPane.AddCurve(null, null, System.Drawing.Color.Black, SymbolType.Square);
            _altPositionMarker.Line.IsVisible = false;
            _altPositionMarker.AddPoint(0, 0);
            _altPositionMarker.AddPoint(0, 0);
            _altPositionMarker.AddPoint(0, 0);

            // The altitude lane order differs from azimuth. Home uses offset 0, upper limit 2 and
            // lower limit 4, so the lanes run 0–1, 2–3 and 4–5.
            _altHomeLine = graphAltBits.GraphPane.AddCurve("Home", new RollingPointPairList(maxItems), System.Drawing.Color.Red, SymbolType.None);
            _altUpperLimitLine = graphAltBits.GraphPane.AddCurve("Upper Limit", new RollingPointPairList(maxItems), System.Drawing.Color.Purple, SymbolType.None);
            _altLowerLimitLine = graphAltBits.GraphPane.AddCurve("Lower Limit", new RollingPointPairList(maxItems), System.Drawing.Color.Salmon, SymbolType.None);

            // The rotator lanes are CCW region at 0–1 and CW region at 2–3. The marker's two
            // points follow the same order: point 0 is CCW and point 1 is CW.
            _rot1CwRegionLine = graphRotator1Bits.GraphPane.AddCurve("CW Region", new RollingPointPairList(maxItems), System.Drawing.Color.DarkGreen, SymbolType.None);
            _rot1CcwRegionLine = graphRotator1Bits.GraphPane.AddCurve("CCW Region", new RollingPointPairList(maxItems), System.Drawing.Color.Blue, SymbolType.None);
            _rot1PositionMarker = graphRotator1Bits.GraphPane.AddCurve(null, null, System.Drawing.Color.Black, SymbolType.Square);
            _rot1PositionMarker.Line.IsVisible = false;
            _rot1PositionMarker.AddPoint(0, 0);
            _rot1PositionMarker.AddPoint(0, 0);

            // Mirrors rotator 1 with its own pane, curves and two-point marker.
            _rot2CwRegionLine = graphRotator2Bits.GraphPane.AddCurve("CW Region", new RollingPointPairList(maxItems), System.Drawing.Color.DarkGreen, SymbolType.None);
            _rot2CcwRegionLine = graphRotator2Bits.GraphPane.AddCurve("CCW Region", new RollingPointPairList(maxItems), System.Drawing.Color.Blue, SymbolType.None);
            _rot2PositionMarker = graphRotator2Bits.GraphPane.AddCurve(null, null, System.Drawing.Color.Black, SymbolType.Square);
            _rot2PositionMarker.Line.IsVisible = false;
            _rot2PositionMarker.AddPoint(0, 0);
            _rot2PositionMarker.AddPoint(0, 0);

            // Each focuser has only a home lane, at 0–1, so its marker needs just one point.
            _foc1HomeLine = graphFocuser1Bits.GraphPane.AddCurve("Home", new RollingPointPairList(maxItems), System.Drawing.Color.Red, SymbolType.None);
            _foc1PositionMarker = graphFocuser1Bits.GraphPane.AddCurve(null, null, System.Drawing.Color.Black, SymbolType.Square);
            _foc1PositionMarker.Line.IsVisible = false;
            _foc1PositionMarker.AddPoint(0, 0);

            _foc2HomeLine = graphFocuser2Bits.GraphPane.AddCurve("Home", new RollingPointPairList(maxItems), System.Drawing.Color.Red, SymbolType.None);
            _foc2PositionMarker = graphFocuser2Bits.GraphPane.AddCurve(null, null, System.Drawing.Color.Black, SymbolType.Square);
            _foc2PositionMarker.Line.IsVisible = false;
            _foc2PositionMarker.AddPoint(0, 0);

            // Setup bitwise graph scale, fixed values to show range
            graphAzmBits.GraphPane.YAxis.Scale.Min = -1;
            // Only the azimuth y-axis is fixed. The range -1 to 10 in steps of 1 frames lanes 0
            // through 9 with one unit of margin and keeps the scale from jumping as bits toggle.
            // The other panes' y-axes are autoscaled in RefreshGraphs.
            graphAzmBits.GraphPane.YAxis.Scale.Max = 10;
            graphAzmBits.GraphPane.YAxis.Scale.MajorStep = 1;

            // Increase line visibility
            foreach (var line in new ZedGraph.LineItem[] { _azmHomeLine, _azmCwRegionLine, _azmCcwRegionLine,
                _azmCwLimitLine, _azmCcwLimitLine, _altHomeLine, _altUpperLimitLine, _altLowerLimitLine,
                _rot1CcwRegionLine, _rot1CwRegionLine, _rot2CcwRegionLine, _rot2CwRegionLine,
                _foc1HomeLine, _foc2HomeLine})
            {
                // Covers the fourteen rolling curves only. The cursor and marker curves keep the
                // default width because they show squares at single points rather than lines.
                line.Line.Width = 3.0f;
            }
        }

        /// <summary>Sets the visible graph.</summary>
        /// <param name="axis">The axis.</param>
        public void SetVisibleGraph(PWLib.Hardware.Parker.AcrAxis axis)
        {
            // Selects the tab for the given axis; an axis matching none of the six branches leaves
            // the current selection as it is. The rotator and focuser pages may be out of the tab
            // control at this point, because SetTabVisible removes them on mounts without
            // rotators.
            if (axis == PWLib.Hardware.Parker.AcrAxis.Azimuth)
            {
                tabControl.SelectedTab = tabPageAzimuth;
            }
            else if (axis == PWLib.Hardware.Parker.AcrAxis.Altitude)
            {
                tabControl.SelectedTab = tabPageAltitude;
            }
            else if (axis == PWLib.Hardware.Parker.AcrAxis.Rotator1)
            {
                tabControl.SelectedTab = tabPageRotator1;
            }
            else if (axis == PWLib.Hardware.Parker.AcrAxis.Rotator2)
            {
                tabControl.SelectedTab = tabPageRotator2;
            }
            else if (axis == PWLib.Hardware.Parker.AcrAxis.Focuser1)
            {
                tabControl.SelectedTab = tabPageFocuser1;
            }
            else if (axis == PWLib.Hardware.Parker.AcrAxis.Focuser2)
            {
                tabControl.SelectedTab = tabPageFocuser2;
            }
        }

        /// <summary>Occurs when the timer triggers.</summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void TimerRefresh_Tick(object sender, System.EventArgs e)
        {
            // Three early exits skip this tick entirely: collection unchecked, form not visible,
            // or controller offline. Curves, markers and the measurement form then keep their last
            // state. Unchecking the box therefore freezes the plots without clearing them.
            if (checkBoxCollectData.Checked == false)
            {
                return;
            }

            // Don't do any refresh unless the window was made visible
            if (Visible == false)
            {
                return;
            }

            // Can't read position from acr
            if (App.Acr.IsOffline)
            {
                // Offline means neither positions nor bits can be read, so nothing is requested
                // from the controller on this tick.
                return;
            }

            // Get the axes values
            int[] positions = App.Acr.GetParamsInt(
                PWLib.Hardware.Parker.AcrParameter.ActualPosition(PWLib.Hardware.Parker.AcrAxis.Azimuth.EplNode),
                PWLib.Hardware.Parker.AcrParameter.ActualPosition(PWLib.Hardware.Parker.AcrAxis.Altitude.EplNode),
                PWLib.Hardware.Parker.AcrParameter.ActualPosition(PWLib.Hardware.Parker.AcrAxis.Rotator1.EplNode),
                PWLib.Hardware.Parker.AcrParameter.ActualPosition(PWLib.Hardware.Parker.AcrAxis.Rotator2.EplNode),
                PWLib.Hardware.Parker.AcrParameter.ActualPosition(PWLib.Hardware.Parker.AcrAxis.Focuser1.EplNode), 
                PWLib.Hardware.Parker.AcrParameter.ActualPosition(PWLib.Hardware.Parker.AcrAxis.Focuser2.EplNode));
            // Scale factors are requested in the same axis order as the positions, so index i of
            // both arrays always refers to the same axis. Reordering either list without the other
            // would pair a position with the wrong factor.
            double[] positionFactors = App.Acr.GetParams(
                PWLib.Hardware.Parker.AcrParameter.PositionScaleFactor(PWLib.Hardware.Parker.AcrAxis.Azimuth.EplNode),
                PWLib.Hardware.Parker.AcrParameter.PositionScaleFactor(PWLib.Hardware.Parker.AcrAxis.Altitude.EplNode),
                PWLib.Hardware.Parker.AcrParameter.PositionScaleFactor(PWLib.Hardware.Parker.AcrAxis.Rotator1.EplNode),
                PWLib.Hardware.Parker.AcrParameter.PositionScaleFactor(PWLib.Hardware.Parker.AcrAxis.Rotator2.EplNode),
                PWLib.Hardware.Parker.AcrParameter.PositionScaleFactor(PWLib.Hardware.Parker.AcrAxis.Focuser1.EplNode),
                PWLib.Hardware.Parker.AcrParameter.PositionScaleFactor(PWLib.Hardware.Parker.AcrAxis.Focuser2.EplNode));
            // Dividing raw counts by the scale factor converts them into axis units; for example,
            // 36000 counts with a factor of 100 gives 360.0. The double divisor makes this a
            // floating-point division, so fractional positions are kept.
            double azmPosition = positions[0] / positionFactors[0];
            double altPosition = positions[1] / positionFactors[1];
            double rot1Position = positions[2] / positionFactors[2];
            double rot2Position = positions[3] / positionFactors[3];
            double foc1Position = positions[4] / positionFactors[4];
            double foc2Position = positions[5] / positionFactors[5];

            // Fake values to plot for values that are zero
            bool azmHome = false;
            // Every bit starts false, so any bit the mount-specific branch below does not read is
            // plotted at the floor of its lane. For a mount type that matches none of the three
            // branches, every lane stays flat at its offset.
            bool azmCw = false;
            bool azmCcw = false;
            bool azmCwLimit = false;
            bool azmCcwLimit = false;

            bool altHome = false;
            bool altUpper = false;
            bool altLower = false;

            // CW/CCW Rotator values
            bool rot1Ccw = false;
            bool rot1Cw = false;
            bool rot2Ccw = false;
            bool rot2Cw = false;
            bool foc1Home = false;
            bool foc2Home = false;

            // Only the Chronos mount type counts as having rotators. That one flag decides which
            // tabs exist, which azimuth and altitude curves are shown, which bit set is read, and
            // whether the rotator measurements are updated.
            bool hasRotators = App.SelectedMountType == PWLib.Hardware.Parker.AcrMountType.Chronos;
            // Runs on every tick, so the tabs follow the selected mount type even if it changes
            // while the form is open. SetTabVisible does nothing when a page is already in the
            // wanted state. Re-added pages go to the end in rotator 1, rotator 2, focuser 1,
            // focuser 2 order, which matches the designer order.
            SetTabVisible(tabPageRotator1, hasRotators);
            SetTabVisible(tabPageRotator2, hasRotators);
            SetTabVisible(tabPageFocuser1, hasRotators);
            SetTabVisible(tabPageFocuser2, hasRotators);

            // Enable data/cursors based on mount type's support
            foreach (var lineItem in new LineItem[] {
                _azmHomeLine, _azmHomeCursor, _azmCwLimitLine, _azmCwLimitCursor, _azmCcwLimitLine, _azmCcwLimitCursor, _altHomeLine })
            {
                // The Chronos bit set read below has no azimuth home or limit bits and no altitude
                // home bit, so those curves, their cursors and their legend entries are hidden.
                // Points are still appended to them at the false level.
                lineItem.IsVisible = !hasRotators;
                lineItem.Label.IsVisible = !hasRotators;
            }

            // Retrieve the bits from acr depending on the mount type
            if (hasRotators)
            {
                // Each bit indexed from the result below is one of the identifiers requested here.
                // On Chronos, the Axis0 region bits feed the azimuth lanes and the Axis1 limit
                // bits feed the altitude lanes, alongside the rotator regions and both focuser
                // home bits.
                var bits = App.Acr.GetBitsByIndex(
                    PWLib.Hardware.Parker.AcrBit.PW1000.Rot1CcwRegion,
                    PWLib.Hardware.Parker.AcrBit.PW1000.Rot1CwRegion,
                    PWLib.Hardware.Parker.AcrBit.PW1000.Rot2CcwRegion,
                    PWLib.Hardware.Parker.AcrBit.PW1000.Rot2CwRegion,
                    PWLib.Hardware.Parker.AcrBit.PW1000.Axis0CcwRegion,
                    PWLib.Hardware.Parker.AcrBit.PW1000.Axis0CwRegion,
                    PWLib.Hardware.Parker.AcrBit.PW1000.Axis1LowerLimit,
                    PWLib.Hardware.Parker.AcrBit.PW1000.Axis1UpperLimit,
                    PWLib.Hardware.Parker.AcrBit.PW1000.Port1FocuserHome,
                    PWLib.Hardware.Parker.AcrBit.PW1000.Port2FocuserHome);

                rot1Ccw = bits[PWLib.Hardware.Parker.AcrBit.PW1000.Rot1CcwRegion];
                rot1Cw = bits[PWLib.Hardware.Parker.AcrBit.PW1000.Rot1CwRegion];
                rot2Ccw = bits[PWLib.Hardware.Parker.AcrBit.PW1000.Rot2CcwRegion];
                rot2Cw = bits[PWLib.Hardware.Parker.AcrBit.PW1000.Rot2CwRegion];
                foc1Home = bits[PWLib.Hardware.Parker.AcrBit.PW1000.Port1FocuserHome];
                foc2Home = bits[PWLib.Hardware.Parker.AcrBit.PW1000.Port2FocuserHome];
                azmCcw = bits[PWLib.Hardware.Parker.AcrBit.PW1000.Axis0CcwRegion];
                azmCw = bits[PWLib.Hardware.Parker.AcrBit.PW1000.Axis0CwRegion];
                altLower = bits[PWLib.Hardware.Parker.AcrBit.PW1000.Axis1LowerLimit];
                altUpper = bits[PWLib.Hardware.Parker.AcrBit.PW1000.Axis1UpperLimit];
            }
            else if (App.SelectedMountType == PWLib.Hardware.Parker.AcrMountType.CDK700WF)
            { 
                // Both CDK700 variants read the same eight signals, each from its own bit
                // definitions. They read no rotator or focuser bits, so those lanes stay at their
                // false level.
                var bits = App.Acr.GetBitsByIndex(
                    PWLib.Hardware.Parker.AcrBit.CDK700WF.AzmCwRegion,
                    PWLib.Hardware.Parker.AcrBit.CDK700WF.AzmCcwRegion,
                    PWLib.Hardware.Parker.AcrBit.CDK700WF.AzmCwLimit,
                    PWLib.Hardware.Parker.AcrBit.CDK700WF.AzmCcwLimit,
                    PWLib.Hardware.Parker.AcrBit.CDK700WF.AltUpperLimit,
                    PWLib.Hardware.Parker.AcrBit.CDK700WF.AltLowerLimit,
                    PWLib.Hardware.Parker.AcrBit.CDK700WF.AzmHomeMask,
                    PWLib.Hardware.Parker.AcrBit.CDK700WF.AltHomeMask);

                azmHome = bits[PWLib.Hardware.Parker.AcrBit.CDK700WF.AzmHomeMask];
                azmCw = bits[PWLib.Hardware.Parker.AcrBit.CDK700WF.AzmCwRegion];
                azmCcw = bits[PWLib.Hardware.Parker.AcrBit.CDK700WF.AzmCcwRegion];
                azmCwLimit = bits[PWLib.Hardware.Parker.AcrBit.CDK700WF.AzmCwLimit];
                azmCcwLimit = bits[PWLib.Hardware.Parker.AcrBit.CDK700WF.AzmCcwLimit];

                altHome = bits[PWLib.Hardware.Parker.AcrBit.CDK700WF.AltHomeMask];
                altUpper = bits[PWLib.Hardware.Parker.AcrBit.CDK700WF.AltUpperLimit];
                altLower = bits[PWLib.Hardware.Parker.AcrBit.CDK700WF.AltLowerLimit];
            }
            else if (App.SelectedMountType == PWLib.Hardware.Parker.AcrMountType.CDK700)
            { 
                // Same signals as the CDK700WF branch, taken from the CDK700 bit definitions.
                var bits = App.Acr.GetBitsByIndex(
                    PWLib.Hardware.Parker.AcrBit.CDK700.AzmCwRegion,
                    PWLib.Hardware.Parker.AcrBit.CDK700.AzmCcwRegion,
                    PWLib.Hardware.Parker.AcrBit.CDK700.AzmCwLimit,
                    PWLib.Hardware.Parker.AcrBit.CDK700.AzmCcwLimit,
                    PWLib.Hardware.Parker.AcrBit.CDK700.AltUpperLimit,
                    PWLib.Hardware.Parker.AcrBit.CDK700.AltLowerLimit,
                    PWLib.Hardware.Parker.AcrBit.CDK700.AzmHomeMask,
                    PWLib.Hardware.Parker.AcrBit.CDK700.AltHomeMask);

                azmHome = bits[PWLib.Hardware.Parker.AcrBit.CDK700.AzmHomeMask];
                azmCw = bits[PWLib.Hardware.Parker.AcrBit.CDK700.AzmCwRegion];
                azmCcw = bits[PWLib.Hardware.Parker.AcrBit.CDK700.AzmCcwRegion];
                azmCwLimit = bits[PWLib.Hardware.Parker.AcrBit.CDK700.AzmCwLimit];
                azmCcwLimit = bits[PWLib.Hardware.Parker.AcrBit.CDK700.AzmCcwLimit];

                altHome = bits[PWLib.Hardware.Parker.AcrBit.CDK700.AltHomeMask];
                altUpper = bits[PWLib.Hardware.Parker.AcrBit.CDK700.AltUpperLimit];
                altLower = bits[PWLib.Hardware.Parker.AcrBit.CDK700.AltLowerLimit];
            }

            // Convert to bit based graphable values and add to plots
            double azmHomePosition = GetValuePosition(azmHome, 8);
            // For example, azmCw true gives GetValuePosition(true, 6) = 7, and false gives 6.
            // Because the offsets are two apart, a lane's high level (7) stays one unit below the
            // next lane's low level (8).
            double azmCwRegionPosition = GetValuePosition(azmCw, 6);
            double azmCcwRegionPosition = GetValuePosition(azmCcw, 4);
            double azmCwLimitPosition = GetValuePosition(azmCwLimit, 2);
            double azmCcwLimitPosition = GetValuePosition(azmCcwLimit, 0);

            // Every rolling curve gets one point per tick at the current axis position, so
            // repeated passes over the same range overlay one another. A bit change appears as a
            // jump between the lane's low and high levels at the position where it happened.
            _azmHomeLine.AddPoint(azmPosition, azmHomePosition);
            _azmCcwRegionLine.AddPoint(azmPosition, azmCcwRegionPosition);
            _azmCwRegionLine.AddPoint(azmPosition, azmCwRegionPosition);
            _azmCcwLimitLine.AddPoint(azmPosition, azmCcwLimitPosition);
            _azmCwLimitLine.AddPoint(azmPosition, azmCwLimitPosition);

            // The cursors are moved in place rather than appended, so each keeps exactly one point
            // at the newest sample.
            _azmHomeCursor.Points[0].X = azmPosition;
            _azmHomeCursor.Points[0].Y = azmHomePosition;
            _azmCcwRegionCursor.Points[0].X = azmPosition;
            _azmCcwRegionCursor.Points[0].Y = azmCcwRegionPosition;
            _azmCwRegionCursor.Points[0].X = azmPosition;
            _azmCwRegionCursor.Points[0].Y = azmCwRegionPosition;
            _azmCcwLimitCursor.Points[0].X = azmPosition;
            _azmCcwLimitCursor.Points[0].Y = azmCcwLimitPosition;
            _azmCwLimitCursor.Points[0].X = azmPosition;
            _azmCwLimitCursor.Points[0].Y = azmCwLimitPosition;

            // Convert to bit based graphable values and add to plots
            double altHomePosition = GetValuePosition(altHome, 0);
            double altUpperLimitPosition = GetValuePosition(altUpper, 2);
            double altLowerLimitPosition = GetValuePosition(altLower, 4);

            _altHomeLine.AddPoint(altPosition, altHomePosition);
            _altUpperLimitLine.AddPoint(altPosition, altUpperLimitPosition);
            _altLowerLimitLine.AddPoint(altPosition, altLowerLimitPosition);

            // Each of the three marker points takes the current altitude and one lane's value, so
            // the squares sit on the home, upper-limit and lower-limit lanes as points 0, 1 and 2.
            _altPositionMarker.Points[0].X = altPosition;
            _altPositionMarker.Points[1].X = altPosition;
            _altPositionMarker.Points[2].X = altPosition;
            _altPositionMarker.Points[0].Y = altHomePosition;
            _altPositionMarker.Points[1].Y = altUpperLimitPosition;
            _altPositionMarker.Points[2].Y = altLowerLimitPosition;

            // Convert to bit based graphable values and add to plots
            double rot1CcwPosition = GetValuePosition(rot1Ccw, 0);
            double rot1CwPosition = GetValuePosition(rot1Cw, 2);

            _rot1CcwRegionLine.AddPoint(rot1Position, rot1CcwPosition);
            _rot1CwRegionLine.AddPoint(rot1Position, rot1CwPosition);

            // Point 0 follows the CCW lane and point 1 the CW lane, matching the lane offsets 0
            // and 2.
            _rot1PositionMarker.Points[0].X = rot1Position;
            _rot1PositionMarker.Points[1].X = rot1Position;
            _rot1PositionMarker.Points[0].Y = rot1CcwPosition;
            _rot1PositionMarker.Points[1].Y = rot1CwPosition;

            // Convert to bit based graphable values and add to plots
            double rot2CcwPosition = GetValuePosition(rot2Ccw, 0);
            double rot2CwPosition = GetValuePosition(rot2Cw, 2);

            _rot2CcwRegionLine.AddPoint(rot2Position, rot2CcwPosition);
            _rot2CwRegionLine.AddPoint(rot2Position, rot2CwPosition);

            _rot2PositionMarker.Points[0].X = rot2Position;
            _rot2PositionMarker.Points[1].X = rot2Position;
            _rot2PositionMarker.Points[0].Y = rot2CcwPosition;
            _rot2PositionMarker.Points[1].Y = rot2CwPosition;

            // Convert to bit based graphable values and add to plots
            double foc1HomePosition = GetValuePosition(foc1Home, 0);

            // On non-Chronos mounts the focuser and rotator positions are still read and their
            // curves keep growing at the false level, even though their tabs are not in the tab
            // control.
            _foc1HomeLine.AddPoint(foc1Position, foc1HomePosition);

            _foc1PositionMarker.Points[0].X = foc1Position;
            _foc1PositionMarker.Points[0].Y = foc1HomePosition;

            // Convert to bit based graphable values and add to plots
            double foc2HomePosition = GetValuePosition(foc2Home, 0);

            _foc2HomeLine.AddPoint(foc2Position, foc2HomePosition);

            _foc2PositionMarker.Points[0].X = foc2Position;
            _foc2PositionMarker.Points[0].Y = foc2HomePosition;

            // Update measurements form
            _transitionMeasurementForm.AzmCwLimit.UpdateBitState(azmPosition, azmCwLimit);
            // Azimuth and altitude measurements are updated for every mount type. Each call passes
            // the axis position together with the bit's current state. On Chronos, the unread
            // azimuth home and limit bits and the altitude home bit arrive as a constant false.
            _transitionMeasurementForm.AzmCcwLimit.UpdateBitState(azmPosition, azmCcwLimit);
            _transitionMeasurementForm.AzmCwRegion.UpdateBitState(azmPosition, azmCw);
            _transitionMeasurementForm.AzmCcwRegion.UpdateBitState(azmPosition, azmCcw);
            _transitionMeasurementForm.AzmHomeMask.UpdateBitState(azmPosition, azmHome);
            _transitionMeasurementForm.AltUpperLimit.UpdateBitState(altPosition, altUpper);
            _transitionMeasurementForm.AltLowerLimit.UpdateBitState(altPosition, altLower);
            _transitionMeasurementForm.AltHomeMask.UpdateBitState(altPosition, altHome);
            // The range entries receive only the current position, with no bit state.
            _transitionMeasurementForm.AzmRange.CurrentPosition(azmPosition);
            _transitionMeasurementForm.AltRange.CurrentPosition(altPosition);

            // Update chronos values
            if (hasRotators)
            {
                // Rotator measurements are fed only on Chronos mounts, where the rotator bits were
                // actually read. The focuser bits are never passed to the measurement form.
                _transitionMeasurementForm.Rot1Range.CurrentPosition(rot1Position);
                _transitionMeasurementForm.Rot1CcwRegion.UpdateBitState(rot1Position, rot1Ccw);
                _transitionMeasurementForm.Rot1CwRegion.UpdateBitState(rot1Position, rot1Cw);
                _transitionMeasurementForm.Rot2Range.CurrentPosition(rot2Position);
                _transitionMeasurementForm.Rot2CcwRegion.UpdateBitState(rot2Position, rot2Ccw);
                _transitionMeasurementForm.Rot2CwRegion.UpdateBitState(rot2Position, rot2Cw);
            }

            // Rescaling and repainting once, after every curve and marker has its new point, keeps
            // all six graphs consistent within a tick.
            RefreshGraphs();
        }

        /// <summary>Refresh graphs.</summary>
        private void RefreshGraphs()
        {
            // Do as much refresh/scaling in one place to prevent bitwise graphs from 
            // coming off the edge of the graph.
            graphAzmBits.GraphPane.AxisChange();
            // AxisChange above recomputes the autoscaled ranges from the current points; the
            // azimuth y-axis keeps its explicit -1 to 10. Invalidate only queues a repaint, which
            // the UI thread performs later. Graphs on removed tabs are rescaled too.
            graphAzmBits.Invalidate();

            graphAltBits.GraphPane.AxisChange();
            graphAltBits.Invalidate();

            graphRotator1Bits.GraphPane.AxisChange();
            graphRotator1Bits.Invalidate();

            graphRotator2Bits.GraphPane.AxisChange();
            graphRotator2Bits.Invalidate();

            graphFocuser1Bits.GraphPane.AxisChange();
            graphFocuser1Bits.Invalidate();

            graphFocuser2Bits.GraphPane.AxisChange();
            graphFocuser2Bits.Invalidate();
        }

        /// <summary>Gets a value position.</summary>
        /// <param name="value">The value.</param>
        /// <param name="offset">The offset.</param>
        /// <returns>The value position.</returns>
        private double GetValuePosition(
            bool value,
            double offset)
        {
            // Maps a bit to its lane: false gives the lane floor (offset) and true gives offset +
            // 1, so offset 4 yields 4 or 5. Every offset used in this form is even, so no two
            // lanes overlap.
            if(value)
            {
                return offset+1;
            }

            return offset;
        }

        /// <summary>Sets a tab visible.</summary>
        /// <param name="page">The page.</param>
        /// <param name="isVisible">True if is visible.</param>
        private void SetTabVisible(
            System.Windows.Forms.TabPage page,
            bool isVisible)
        {
            // Checking membership before adding or removing makes repeated per-tick calls
            // harmless: a page is never added twice, and a page that is absent is not removed
            // again. An added page is appended after the existing pages.
            if (isVisible)
            {
                if (tabControl.TabPages.Contains(page) == false)
                {
                    tabControl.TabPages.Add(page);
                }
            }
            else
            {
                if (tabControl.TabPages.Contains(page))
                {
                    tabControl.TabPages.Remove(page);
                }
            }
        }

        /// <summary>Button clear click.</summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void ButtonClear_Click(object sender, System.EventArgs e)
        {
            // Empties only the fourteen rolling curves. The cursors and markers keep their last
            // positions until the next collecting tick moves them, and the measurement form's data
            // is not touched.
            _azmHomeLine.Clear();
            _azmCwLimitLine.Clear();
            _azmCcwLimitLine.Clear();
            _azmCwRegionLine.Clear();
            _azmCcwRegionLine.Clear();

            _altHomeLine.Clear();
            _altUpperLimitLine.Clear();
            _altLowerLimitLine.Clear();

            _rot1CcwRegionLine.Clear();
            _rot1CwRegionLine.Clear();
            _rot2CcwRegionLine.Clear();
            _rot2CwRegionLine.Clear();
            _foc1HomeLine.Clear();
            _foc2HomeLine.Clear();

            // Repaints immediately, so the cleared graphs show even while collection is paused and
            // the timer is skipping its refresh.
            RefreshGraphs();
        }

        /// <summary>Button show transition measurements click.</summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void buttonShowTransitionMeasurements_Click(
            object sender,
            System.EventArgs e)
        {
            // Shows the single instance created with this form. That instance has been receiving
            // positions and bit states on every collecting tick, whether or not it was visible.
            _transitionMeasurementForm.Show();
        }
    }
}
