/*
 * Holds edge-position measurements for each axis's sensors and min/max encoder positions, and
 * renders them as fixed-width text reports for azimuth, altitude and two rotators. The
 * designer-enabled timer rebuilds the combined report into the text box every 500 ms. Reset swaps
 * in fresh measurement objects, and each File menu item writes one axis's report to a file the
 * user picks. MakeTable lays out the four edge readings per sensor with derived hysteresis and
 * range. CalcCenterOfNoWrap pairs a clockwise and a counter-clockwise region sensor to find where
 * their edges meet in the middle. EncoderMeasurement keeps a running minimum and maximum.
 */
using PWLib.Forms;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace WelvaLix
{
    public partial class TransitionMeasurementForm : SingleInstanceForm
    {
        /// <summary>
        /// One sensor per field; every report rebuild reads these, and ResetSensorMeasurements
        /// replaces each of them with a new instance.
        /// </summary>
        public SensorMeasurement AzmCwLimit;
        public SensorMeasurement AzmCcwLimit;
        public SensorMeasurement AzmCwRegion;
        public SensorMeasurement AzmCcwRegion;
        public SensorMeasurement AzmHomeMask;
        public SensorMeasurement AltUpperLimit;
        public SensorMeasurement AltLowerLimit;
        public SensorMeasurement AltHomeMask;
        public SensorMeasurement Rot1CwRegion;
        public SensorMeasurement Rot1CcwRegion;
        public SensorMeasurement Rot2CwRegion;
        public SensorMeasurement Rot2CcwRegion;
        /// <summary>
        /// Running minimum and maximum encoder positions per axis, shown in the range lines of each
        /// report.
        /// </summary>
        public EncoderMeasurement AzmRange;
        public EncoderMeasurement AltRange;
        public EncoderMeasurement Rot1Range;
        public EncoderMeasurement Rot2Range;

        public TransitionMeasurementForm()
        {
            InitializeComponent();

            // Fills every field before the form runs, since the timer enabled in
            // InitializeComponent calls GenerateReport, which reads all of them.
            ResetSensorMeasurements();
        }

        /// <summary>
        /// Assigns new objects rather than clearing the existing ones, so any reference taken
        /// before a reset still points at the old measurement.
        /// </summary>
        public void ResetSensorMeasurements()
        {
            AzmCwLimit = new SensorMeasurement();
            AzmCcwLimit = new SensorMeasurement();
            AzmCwRegion = new SensorMeasurement();
            AzmCcwRegion = new SensorMeasurement();
            AzmHomeMask = new SensorMeasurement();
            AltUpperLimit = new SensorMeasurement();
            AltLowerLimit = new SensorMeasurement();
            AltHomeMask = new SensorMeasurement();
            Rot1CwRegion = new SensorMeasurement();
            Rot1CcwRegion = new SensorMeasurement();
            Rot2CwRegion = new SensorMeasurement();
            Rot2CcwRegion = new SensorMeasurement();
            AzmRange = new EncoderMeasurement();
            AltRange = new EncoderMeasurement();
            Rot1Range = new EncoderMeasurement();
            Rot2Range = new EncoderMeasurement();
        }

        /// <summary>
        /// measurements and sensorNames are parallel arrays; row i takes its label from
        /// sensorNames[i], so that array must be at least as long as measurements.
        /// </summary>
        string MakeTable(SensorMeasurement[] measurements, string[] sensorNames)
        {
            StringBuilder sb = new StringBuilder();
            //title
            string headerFormat = "{0,-15}|{1,-20}|{2,-20}|{3,-20}|{4,-20}|{5,-20}|{6,-20}|{7,-20}";
            sb.AppendFormat(headerFormat, "Sensor", "FallingMovingNegDegs", "RisingMovingPosDegs", "RisingMovingNegDegs", "FallingMovingPosDegs", "LeftHystDegs/Arcsec", "RightHystDegs/Arcsec", "RisingRangeDegs");
            sb.AppendLine();
            //sensor values
            string rowFormat = "{0,-15}|{1,-20:0.0000}|{2,-20:0.0000}|{3,-20:0.0000}|{4,-20:0.0000}|{5,-9:0.0000}/ {6,-9:0.0}|{7,-9:0.0000}/ {8,-9:0.0}|{9,-20:0.0000}";
            for (int i = 0; i < measurements.Length; i++) {
                var m = measurements[i];
                string name = sensorNames[i];
                // Lifted arithmetic on double? gives null if either edge is null, and composite
                // formatting prints null as an empty cell. Example: rising moving positive at
                // 10.0020 and falling moving negative at 10.0000 give 0.0020 degrees, shown as 7.2
                // arcsec.
                double? leftHyst = m.RisingEdgeMovingPositiveDegs - m.FallingEdgeMovingNegativeDegs; //LeftHystDegs
                double? rightHyst = m.FallingEdgeMovingPositiveDegs - m.RisingEdgeMovingNegativeDegs; //RightHystDegs
                // Distance between the two rising edges seen from opposite directions,
                // negative-moving minus positive-moving.
                double? rangeRising = m.RisingEdgeMovingNegativeDegs - m.RisingEdgeMovingPositiveDegs;
                sb.AppendFormat(rowFormat, name,
                    m.FallingEdgeMovingNegativeDegs, m.RisingEdgeMovingPositiveDegs, m.RisingEdgeMovingNegativeDegs, m.FallingEdgeMovingPositiveDegs,
                    leftHyst, leftHyst*3600, rightHyst, rightHyst*3600, rangeRising);
                sb.AppendLine();
            }
            return sb.ToString();
        }

        string GenerateReportAzimuth()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("***AZIMUTH AXIS***");

            string table = MakeTable(new[] { AzmCwLimit, AzmCcwLimit, AzmCwRegion, AzmCcwRegion, AzmHomeMask }, 
                new[] { "AzmCwLimit", "AzmCcwLimit", "AzmCwRegion", "AzmCcwRegion", "AzmHome" });
            sb.AppendLine(table);

            // Clockwise region goes first because CalcCenterOfNoWrap subtracts the
            // counter-clockwise edges from the clockwise ones; swapping the arguments flips the
            // sign of both ranges.
            CalcCenterOfNoWrap(AzmCwRegion, AzmCcwRegion, out double? aziInnerCenter, out double? aziOuterCenter, out double? aziInnerRange, out double? aziOuterRange);
            sb.AppendLine($"Azm inner center of NoWrap: {aziInnerCenter:0.0000}, total range: {aziInnerRange:0.0000}");
            sb.AppendLine($"Azm outer center of NoWrap: {aziOuterCenter:0.0000}, total range: {aziOuterRange:0.0000}");

            // Until a position has been recorded, these print the EncoderMeasurement start values,
            // with min above max.
            sb.AppendLine($"Azm range: min: {AzmRange.MinPositionDegs:0.0000}, max: {AzmRange.MaxPositionDegs:0.0000}");
            sb.AppendLine($"Azm center of range: {AzmRange.MiddleOfRangeDegs:0.0000}, total range: {AzmRange.TotalRangeDegs:0.0000}");

            return sb.ToString();
        }

        string GenerateReportAltitude()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("***ALTITUDE AXIS***");

            string table = MakeTable(new[] { AltUpperLimit, AltLowerLimit, AltHomeMask }, 
                new[] { "AltUpperLimit", "AltLowerLimit", "AltHome" });
            sb.AppendLine(table);

            // Unlike the other axes, altitude reports only min and max, with no center or total
            // range.
            sb.AppendLine($"Alt range: min: {AltRange.MinPositionDegs:0.0000}, max: {AltRange.MaxPositionDegs:0.0000}");

            return sb.ToString();
        }

        string GenerateReportRotator1()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("***ROTATOR 1***");

            // Table rows list counter-clockwise first, but the center calculation below still
            // passes clockwise first.
            string table = MakeTable(new[] { Rot1CcwRegion, Rot1CwRegion }, 
                new[] { "Rot1CcwRegion", "Rot1CwRegion" });
            sb.AppendLine(table);

            CalcCenterOfNoWrap(Rot1CwRegion, Rot1CcwRegion, out double? innerCenter, out double? outerCenter, out double? innerRange, out double? outerRange);
            sb.AppendLine($"Rot1 inner center of NoWrap: {innerCenter:0.0000}, total range: {innerRange:0.0000}");
            sb.AppendLine($"Rot1 outer center of NoWrap: {outerCenter:0.0000}, total range: {outerRange:0.0000}");

            sb.AppendLine($"Rot1 range: min: {Rot1Range.MinPositionDegs:0.0000}, max: {Rot1Range.MaxPositionDegs:0.0000}");
            sb.AppendLine($"Rot1 center of range: {Rot1Range.MiddleOfRangeDegs:0.0000}, total range: {Rot1Range.TotalRangeDegs:0.0000}");

            return sb.ToString();
        }

        string GenerateReportRotator2()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("***ROTATOR 2***");

            string table = MakeTable(new[] { Rot2CcwRegion, Rot2CwRegion }, 
                new[] { "Rot2CcwRegion", "Rot2CwRegion" });
            sb.AppendLine(table);

            CalcCenterOfNoWrap(Rot2CwRegion, Rot2CcwRegion, out double? innerCenter, out double? outerCenter, out double? innerRange, out double? outerRange);
            sb.AppendLine($"Rot2 inner center of NoWrap: {innerCenter:0.0000}, total range: {innerRange:0.0000}");
            sb.AppendLine($"Rot2 outer center of NoWrap: {outerCenter:0.0000}, total range: {outerRange:0.0000}");

            sb.AppendLine($"Rot2 range: min: {Rot2Range.MinPositionDegs:0.0000}, max: {Rot2Range.MaxPositionDegs:0.0000}");
            sb.AppendLine($"Rot2 center of range: {Rot2Range.MiddleOfRangeDegs:0.0000}, total range: {Rot2Range.TotalRangeDegs:0.0000}");

            return sb.ToString();
        }

        /// <summary>
        /// Each section already ends in a newline; the extra AppendLine calls leave blank lines
        /// between sections. The text box is replaced on every timer tick.
        /// </summary>
        public void GenerateReport()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(GenerateReportAzimuth());
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine(GenerateReportAltitude());
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine(GenerateReportRotator1());
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine(GenerateReportRotator2());
            sb.AppendLine();


            textBoxMeasurements.Text = sb.ToString();
        }

        /// <summary>
        /// Inner edges are the cw region's rising edge moving positive and the ccw region's rising
        /// edge moving negative; outer edges are the cw falling edge moving negative and the ccw
        /// falling edge moving positive. Example: cwInner 190 and ccwInner 170 give an inner center
        /// of 180 and an inner range of 20. Any null edge makes its results null.
        /// </summary>
        private void CalcCenterOfNoWrap(SensorMeasurement cwRegionMeasurement, SensorMeasurement ccwRegionMeasurement, out double? centerOfInnerEdges, out double? centerOfOuterEdges, out double? innerEdgeRange, out double? outerEdgeRange)
        {
            double? cwInner = cwRegionMeasurement.RisingEdgeMovingPositiveDegs, cwOuter = cwRegionMeasurement.FallingEdgeMovingNegativeDegs;
            double? ccwInner = ccwRegionMeasurement.RisingEdgeMovingNegativeDegs, ccwOuter = ccwRegionMeasurement.FallingEdgeMovingPositiveDegs;

            centerOfInnerEdges = (cwInner + ccwInner) / 2;
            centerOfOuterEdges = (cwOuter + ccwOuter) / 2;

            innerEdgeRange = cwInner - ccwInner;
            outerEdgeRange = cwOuter - ccwOuter;
        }

        private void timerUpdateReport_Tick(object sender, EventArgs e)
        {
            GenerateReport();
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            ResetSensorMeasurements();
        }

        private void saveAzimuthReport1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveReport(axis: 0);
        }

        private void saveAltitudeReport2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveReport(axis: 1);
        }

        private void saveRotator1Report3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveReport(axis: 2);
        }

        private void saveRotator2Report4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveReport(axis: 3);
        }

        /// <summary>
        /// axis 0 to 3 select Azimuth, Altitude, Rotator1 and Rotator2, matching the menu order;
        /// any other value throws ArgumentException before a dialog opens.
        /// </summary>
        private void SaveReport(int axis)
        {
            string axisName = "";
            Func<string> generateReport;
            if (axis == 0) { axisName = "Azimuth"; generateReport = GenerateReportAzimuth; }
            else if (axis == 1) { axisName = "Altitude"; generateReport = GenerateReportAltitude; }
            else if (axis == 2) { axisName = "Rotator1"; generateReport = GenerateReportRotator1; }
            else if (axis == 3) { axisName = "Rotator2"; generateReport = GenerateReportRotator2; }
            else { throw new ArgumentException("Invalid axis: " + axis); }
            using (var frm = new SaveFileDialog()) {
                frm.FileName = $"{axisName} sensor measurements.txt";
                frm.DefaultExt = "txt";
                frm.Filter = "All files (*.*)|*.*";
                // Cancelling the dialog writes nothing.
                if (frm.ShowDialog() != DialogResult.OK) { return; }
                // The report is rebuilt after the dialog closes, so the file holds the values at
                // save time, which can differ from the text box contents shown up to 500 ms
                // earlier.
                var report = generateReport();
                // WriteAllText replaces any existing file of that name.
                System.IO.File.WriteAllText(frm.FileName, report);
            }
        }
    }

    /// <summary>
    /// Starts with min above max, so the first CurrentPosition call sets both to that position.
    /// </summary>
    public class EncoderMeasurement
    {
        public double MinPositionDegs = 999999999;
        public double MaxPositionDegs = -999999999;

        /// <summary>
        /// Example: positions 10, -5 and 20 leave min -5 and max 20, so MiddleOfRangeDegs is 7.5
        /// and TotalRangeDegs is 25.
        /// </summary>
        public void CurrentPosition(double pos)
        {
            MinPositionDegs = Math.Min(MinPositionDegs, pos);
            MaxPositionDegs = Math.Max(MaxPositionDegs, pos);
        }

        /// <summary>
        /// Before any position arrives, the start values give a middle of 0 and a total range of
        /// -1999999998.
        /// </summary>
        public double MiddleOfRangeDegs => (MinPositionDegs + MaxPositionDegs) / 2;
        public double TotalRangeDegs => MaxPositionDegs - MinPositionDegs;
    }
}
