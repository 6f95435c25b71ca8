/*
 * Calibrates a temperature input on the controller reached through App.Acr against a reference
 * probe read over a serial Delta-T link. A UI timer polls both readings on each tick, draws live
 * traces and a moving point of reference temperature against the difference, and records a
 * measurement when a capture is requested or a countdown runs out. The recorded measurements feed
 * the raw-data text box, a scatter plot and a straight-line fit of difference against reference
 * temperature, whose intercept and slope are kept in fields. The apply button turns that fit into
 * a new gain and offset for the selected sensor, and other buttons write fixed values or send
 * ESAVE.
 */
namespace WelvaLix
{
    using PWLib.Forms;
    using PWLib.Hardware.DeltaT;
    using PWLib.Hardware.Parker;
    using PWLib.Maths;
    using PWLibZed;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Media;
    using System.Text;
    using System.Windows.Forms;
    using ZedGraph;

    public partial class TemperatureCalibrationForm : SingleInstanceForm
    {
        /// <summary>
        /// Created in the constructor and connected or disconnected only by the two buttons; the
        /// timer checks IsConnected before each read.
        /// </summary>
        private DeltaT _deltaT;

        private LineItem acrTempLine;
        private AgedPointList acrTempPoints;

        private LineItem deltaTTempLine1;
        private AgedPointList deltaTTempPoints1;

        private LineItem deltaTTempLine2;
        private AgedPointList deltaTTempPoints2;

        /// <summary>
        /// Scatter of recorded measurements with X = Delta-T temperature and Y = ACR minus Delta-T;
        /// its line is hidden so only symbols show.
        /// </summary>
        private LineItem deltaT1VsAcrLine;
        private LineItem deltaT2VsAcrLine;
        private LineItem bestFitLine;
        /// <summary>
        /// Holds a single point for the live reading on the same axes as the scatter; the timer
        /// moves it in place.
        /// </summary>
        private LineItem currentDeltaTVsAcr;

        /// <summary>
        /// Set by "Capture now" and consumed by the next timer tick, which clears it whether or not
        /// both readings were valid at that moment.
        /// </summary>
        private bool captureNext = false;
        /// <summary>
        /// An unstarted Stopwatch reports zero elapsed, so until armed the countdown shows the full
        /// capture time; arming restarts it, and after a capture the tick swaps in a fresh
        /// unstarted one.
        /// </summary>
        private Stopwatch captureArmedTime = new Stopwatch();

        /// <summary>
        /// Written only by DisplayData and read by buttonApplyGainOffset, so applying uses whatever
        /// fit was last displayed; before any display both are zero, which leaves gain and offset
        /// unchanged.
        /// </summary>
        private double bestFitYIntercept = 0;
        private double bestFitSlope = 0;

        /// <summary>
        /// Appended by the timer, emptied by Clear and replaced as a whole by ParseDataText.
        /// </summary>
        private List<TemperatureMeasurement> tempMeasurements = new System.Collections.Generic.List<TemperatureMeasurement>();
        private System.Windows.Forms.Label labelFitSlope;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelFitOffset;
        private System.Windows.Forms.Label label10;
        private Button buttonClear;
        private Button buttonReload;
        private TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label labelTempDifferenceC;
        private System.Windows.Forms.Label label9;
        private Button buttonSaveData;
        private CheckBox checkBoxNoSlope;
        private System.Windows.Forms.Label labelAcrGain;
        private System.Windows.Forms.Label labelAcrOffset;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private Button buttonApplyGainOffset;
        private Button buttonSetDefaultGainOffset;
        private Button buttonEsave;
        private Button buttonSetPw1000Number1Defaults;

        public TemperatureCalibrationForm()
        {
            InitializeComponent();
            _deltaT = new DeltaT();

            var myPane = graphCurrentTemps.GraphPane;
            myPane.Title.IsVisible = false;
            myPane.XAxis.Title.Text = "Time";
            myPane.YAxis.Title.Text = "Temp (C)";
            myPane.XAxis.MajorGrid.IsVisible = true;
            myPane.YAxis.MajorGrid.IsVisible = true;
            // The live graph spans -10 to 0 on X, so newest samples sit at the right edge.
            myPane.XAxis.Scale.Min = -10;
            myPane.XAxis.Scale.Max = 0;

            acrTempPoints = new AgedPointList(1000);
            acrTempLine = myPane.AddCurve("ACR Temp", acrTempPoints, Color.Red);

            deltaTTempPoints1 = new AgedPointList(1000);
            deltaTTempLine1 = myPane.AddCurve("Delta-T Temp 1", deltaTTempPoints1, Color.Green);

            deltaTTempPoints2 = new AgedPointList(1000);
            deltaTTempLine2 = myPane.AddCurve("Delta-T Temp 2", deltaTTempPoints2, Color.Blue);

            myPane = graphDtVsAcr.GraphPane;
            myPane.Title.IsVisible = false;
            myPane.XAxis.Title.Text = "DeltaT Temp (C)";
            myPane.YAxis.Title.Text = "ACR Temp - DeltaT Temp (C)";
            myPane.XAxis.MajorGrid.IsVisible = true;
            myPane.YAxis.MajorGrid.IsVisible = true;

            deltaT1VsAcrLine = myPane.AddCurve(
                "DT1",
                (IPointList)null,
                Color.Red);
            deltaT1VsAcrLine.Line.IsVisible = false;

            deltaT2VsAcrLine = myPane.AddCurve(
                "DT2",
                (IPointList)null,
                Color.Blue);
            deltaT2VsAcrLine.Line.IsVisible = false;

            currentDeltaTVsAcr = myPane.AddCurve(
                "Current",
                (IPointList)null,
                Color.Black);
            currentDeltaTVsAcr.Line.IsVisible = false;
            currentDeltaTVsAcr.Symbol.IsVisible = true;
            // Seeds the point that the timer overwrites through Points[0], so the first valid tick
            // needs no add.
            currentDeltaTVsAcr.AddPoint(0, 0);

            bestFitLine = myPane.AddCurve(
                "Best fit",
                (IPointList)null,
                Color.Green);
            bestFitLine.Line.IsVisible = true;
            bestFitLine.Symbol.IsVisible = false;
        }

        /// <summary>
        /// Any failure, including a link that reports no sensors, is followed by Disconnect so
        /// IsConnected does not stay true for an unusable connection.
        /// </summary>
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            try
            {
                _deltaT.Connect(comPortSelector.SelectedPort);
                var n = _deltaT.GetNumTempSensors();
                if (n < 1)
                {
                    throw new Exception("Connected to Delta-T, but no sensors detected");
                }
            }
            catch (Exception ex)
            {
                _deltaT.Disconnect();
                MessageBox.Show(ex.Message);
            }
        }

        private void buttonDisconnect_Click(object sender, EventArgs e)
        {
            _deltaT.Disconnect();
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            // A hidden form skips the whole tick, so neither device is queried and no capture can
            // fire.
            if (!Visible)
            {
                return;
            }

            // Button states are recomputed on every tick, so they follow a link that drops as well
            // as the connect and disconnect clicks.
            var connected = _deltaT.IsConnected;
            buttonConnect.Enabled = !connected;
            buttonDisconnect.Enabled = connected;

            bool acrDataValid = false;
            double acrTemp = 0;
            double acrGain = 0;
            double acrOffset = 0;
            
            bool deltaTDataValid = false;
            double deltaTTemp = 0;


            if (!App.Acr.IsOffline)
            {
                var acrSensor = (int)numericAcrSensorId.Value;
                // Parameter indexes come from the sensor number in the numeric box, so changing it
                // switches which input is read, plotted and later calibrated.
                var tempIndex = AcrParameter.AnalogInput(acrSensor);
                var gainIndex = AcrParameter.AnalogInputGain(acrSensor);
                var offsetIndex = AcrParameter.AnalogInputOffset(acrSensor);

                acrTemp = App.Acr.GetParam(tempIndex);
                acrGain = App.Acr.GetParam(gainIndex);
                acrOffset = App.Acr.GetParam(offsetIndex);

                acrTempPoints.Add(DateTime.UtcNow, acrTemp);
                acrDataValid = true;

                this.labelAcrTemp.Text = acrTemp.ToString("0.0000");
                this.labelAcrGain.Text = acrGain.ToString("0.000");
                this.labelAcrOffset.Text = acrOffset.ToString("0.000");
            }
            else
            {
                // Only the temperature label is reset here; gain and offset labels keep their last
                // values while offline.
                this.labelAcrTemp.Text = "none";
            }

            if (_deltaT.IsConnected)
            {
                var dtSensor = (int)numericDeltaTSensor.Value;
                deltaTTemp = _deltaT.GetTemperatureCelsius(dtSensor);
                // Only the first Delta-T trace receives points, from the sensor chosen in the
                // numeric box.
                deltaTTempPoints1.Add(DateTime.UtcNow, deltaTTemp);
                deltaTDataValid = true;

                this.labelDeltaTTemp.Text = deltaTTemp.ToString("0.0000");
            }
            else
            {
                this.labelDeltaTTemp.Text = "none";
            }

            if (acrDataValid && deltaTDataValid)
            {
                // Example: ACR 25.30 and Delta-T 25.00 give diff 0.30, so the moving point sits at
                // (25.00, 0.30).
                var diff = acrTemp - deltaTTemp;
                // The else branch clears this curve when a source is missing, so the point must be
                // re-added before Points[0] is written.
                if (currentDeltaTVsAcr.Points.Count < 1)
                {
                    currentDeltaTVsAcr.AddPoint(0, 0);
                }
                currentDeltaTVsAcr.Points[0].X = deltaTTemp;
                currentDeltaTVsAcr.Points[0].Y = diff;
                graphDtVsAcr.AxisChange();
                graphDtVsAcr.Invalidate();

                this.labelTempDifferenceC.Text = diff.ToString("0.0000");
            }
            else
            {
                this.labelTempDifferenceC.Text = "none";
                currentDeltaTVsAcr.Clear();
            }

            this.acrTempPoints.RemoveOlderThan(10);
            this.deltaTTempPoints1.RemoveOlderThan(10);
            this.deltaTTempPoints2.RemoveOlderThan(10);
            this.graphCurrentTemps.AxisChange();
            this.graphCurrentTemps.Invalidate();

            // Example: a capture time of 15 armed 12.4 seconds ago leaves 2.6; once passed it is
            // clamped to 0, which is the trigger tested below.
            double captureArmedTimeLeft = (double)numericCaptureTimeSec.Value - captureArmedTime.Elapsed.TotalSeconds;
            if(captureArmedTimeLeft < 0)
            {
                captureArmedTimeLeft = 0;
            }
            labelArmCaptureTime.Text = captureArmedTimeLeft.ToString("0.0");

            // Both capture buttons are enabled only while both sources gave a reading on this
            // tick.
            buttonCapture.Enabled = acrDataValid && deltaTDataValid;
            buttonArmCapture.Enabled = buttonCapture.Enabled;

            if (captureNext || captureArmedTimeLeft == 0)
            {
                // The flag and the stopwatch are reset before the validity check, so a request
                // made while a source drops out is discarded rather than kept for later.
                captureNext = false;
                captureArmedTime = new Stopwatch();
                if (acrDataValid && deltaTDataValid)
                {
                    tempMeasurements.Add(new TemperatureMeasurement
                    {
                        RecordedAcrTemp = acrTemp,
                        RecordedAcrGain = acrGain,
                        RecordedAcrOffset = acrOffset,
                        DeltaTTemp = deltaTTemp
                    });
                    SystemSounds.Exclamation.Play();

                    DisplayData();
                }
            }
        }

        /// <summary>
        /// Rebuilds every view from tempMeasurements in a fixed order: the text box is regenerated
        /// first, replacing any edits not yet parsed, then the scatter, then the fit and its
        /// labels.
        /// </summary>
        private void DisplayData()
        {
            GenerateDataText();
            
            PlotData();

            double b = 0;
            double m = 0;

            // With slope disabled the offset is the mean difference: differences 0.5 and 1.1 give
            // b = 0.8 and m = 0; an empty list gives 0 and 0.
            if (checkBoxNoSlope.Checked)
            {
                m = 0;
                b = 0;
                if (tempMeasurements.Count > 0)
                {
                    b = tempMeasurements.Average(x => x.RecordedAcrTemp - x.DeltaTTemp);
                }
            }
            else
            {
                // The r-squared output is discarded; only intercept and slope are used.
                FitData(out var _, out b, out m);
            }

            bestFitYIntercept = b;
            bestFitSlope = m;

            PlotBestFitLine(b, m);
            
            labelFitOffset.Text = b.ToString("G4");
            labelFitSlope.Text = m.ToString("G4");

            graphDtVsAcr.AxisChange();
            graphDtVsAcr.Invalidate();
        }

        /// <summary>
        /// Regresses y = ACR minus Delta-T on x = Delta-T; for example measurements (20, 20.5) and
        /// (40, 41.1) give y values 0.5 and 1.1, slope 0.03 and intercept -0.1.
        /// </summary>
        private void FitData(out double rSquared, out double yIntercept, out double slope)
        {
            var xVals = new double[tempMeasurements.Count];
            var yVals = new double[tempMeasurements.Count];
            for (int i = 0; i < tempMeasurements.Count; i++)
            {
                var measurement = tempMeasurements[i];
                xVals[i] = measurement.DeltaTTemp;
                yVals[i] = measurement.RecordedAcrTemp - measurement.DeltaTTemp;
            }
            LinearFit.LinearRegression(xVals, yVals, 0, xVals.Length, out rSquared, out yIntercept, out slope);
        }

        private void PlotData()
        {
            // Clearing first means measurements removed by Clear or replaced by a parse do not
            // linger in the scatter.
            deltaT1VsAcrLine.Clear();

            // points don't have to be added in any particular order
            foreach (var meas in tempMeasurements)
            {
                deltaT1VsAcrLine.AddPoint(meas.DeltaTTemp, meas.RecordedAcrTemp - meas.DeltaTTemp);
            }
        }

        /// <summary>
        /// The segment spans only the measured Delta-T range; with one measurement both end points
        /// coincide.
        /// </summary>
        private void PlotBestFitLine(double yIntercept, double slope)
        {
            if (tempMeasurements.Count == 0)
            {
                bestFitLine.Clear();
                return;
            }

            var x1 = tempMeasurements.Min(x => x.DeltaTTemp);
            var x2 = tempMeasurements.Max(x => x.DeltaTTemp);
            bestFitLine.Clear();
            bestFitLine.AddPoint(x1, slope * x1 + yIntercept);
            bestFitLine.AddPoint(x2, slope * x2 + yIntercept);
            // The curve label carries the equation, so the legend shows the current fit.
            bestFitLine.Label.Text = string.Format("Y = {0:G4} * X + {1:G4}",
                slope, yIntercept);
        }

        private void GenerateDataText()
        {
            var sb = new StringBuilder();

            sb.AppendLine("# DeltaTTemp, AcrTemp, AcrGain, AcrOffset");
            foreach (var measurement in tempMeasurements)
            {
                // Invariant formatting writes decimal points, so each line reads back as four
                // comma-separated fields in ParseDataText; the header starts with # and is skipped
                // there.
                sb.AppendLine(FormattableString.Invariant($"{measurement.DeltaTTemp}, {measurement.RecordedAcrTemp}, {measurement.RecordedAcrGain}, {measurement.RecordedAcrOffset}"));
            }
            textBoxRawData.Text = sb.ToString();
        }

        /// <summary>
        /// All-or-nothing: the first bad line shows a message and returns before the list is
        /// assigned, leaving tempMeasurements unchanged.
        /// </summary>
        private void ParseDataText()
        {
            var newTempMeasurements = new List<TemperatureMeasurement>();

            foreach (var dataLine in textBoxRawData.Lines)
            {
                var parseLine = dataLine.Trim();
                if (parseLine == "" || parseLine.StartsWith("#"))
                {
                    continue;
                }

                var fields = parseLine.Split(new[] { ',' });
                // Exactly four fields are required, in the order DeltaTTemp, AcrTemp, AcrGain,
                // AcrOffset written by GenerateDataText.
                if (fields.Length != 4)
                {
                    MessageBox.Show("Not enough fields in line: '" + dataLine + "'");
                    return;
                }

                TemperatureMeasurement newMeasurement = new TemperatureMeasurement();
                try
                {
                    // Numbers are read with a decimal point, as GenerateDataText writes them, so
                    // the comma stays the field separator under any culture.
                    newMeasurement.DeltaTTemp = double.Parse(fields[0], CultureInfo.InvariantCulture);
                    newMeasurement.RecordedAcrTemp = double.Parse(fields[1], CultureInfo.InvariantCulture);
                    newMeasurement.RecordedAcrGain = double.Parse(fields[2], CultureInfo.InvariantCulture);
                    newMeasurement.RecordedAcrOffset = double.Parse(fields[3], CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    MessageBox.Show("Error parsing numeric data on line: '" + dataLine + "'");
                    return;
                }

                newTempMeasurements.Add(newMeasurement);
            }

            // The list is swapped only after every line parsed.
            tempMeasurements = newTempMeasurements;
        }

        private void buttonCapture_Click(object sender, EventArgs e)
        {
            captureNext = true;
        }

        private void buttonArmCapture_Click(object sender, EventArgs e)
        {
            // Restarting the stopwatch starts the countdown shown on the form; clicking again
            // restarts it from the full time.
            captureArmedTime = Stopwatch.StartNew();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            tempMeasurements.Clear();
            DisplayData();
        }

        /// <summary>
        /// DisplayData regenerates the text from the list, so after a failed parse the box shows
        /// the previous data again, and after a successful one it shows the parsed values
        /// reformatted.
        /// </summary>
        private void buttonReload_Click(object sender, EventArgs e)
        {
            ParseDataText();
            DisplayData();
        }

        private void buttonSaveData_Click(object sender, EventArgs e)
        {
            // The file name uses gain and offset read live from the controller now, not the values
            // stored in the measurements.
            var acrSensor = (int)numericAcrSensorId.Value;
            var gainIndex = AcrParameter.AnalogInputGain(acrSensor);
            var offsetIndex = AcrParameter.AnalogInputOffset(acrSensor);
            var gain = App.Acr.GetParam(gainIndex);
            var offset = App.Acr.GetParam(offsetIndex);

            var timestamp = DateTime.Now.ToString("yyyyMMdd_HHmmss");
            var filenameStart = $"Sensor{acrSensor} {timestamp} gain {gain:0.000} offset {offset:0.000}";

            using (var dlg = new SaveFileDialog())
            {
                dlg.DefaultExt = ".txt";
                dlg.FileName = filenameStart + ".txt";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    string filepath = dlg.FileName;
                    try
                    {
                        File.WriteAllText(filepath, textBoxRawData.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return;
                    }
                    // The graph image is saved beside the text file with a png extension; a failed
                    // text write returns before it.
                    var imagepath = Path.ChangeExtension(filepath, "png");
                    this.graphDtVsAcr.SaveAs(imagepath);
                }
            }

        }

        private void checkBoxNoSlope_CheckedChanged(object sender, EventArgs e)
        {
            DisplayData();
        }

        private void buttonApplyGainOffset_Click(object sender, EventArgs e)
        {
            var acrSensor = (int)numericAcrSensorId.Value;
            var gainIndex = AcrParameter.AnalogInputGain(acrSensor);
            var offsetIndex = AcrParameter.AnalogInputOffset(acrSensor);

            var currentGain = App.Acr.GetParam(gainIndex);
            var currentOffset = App.Acr.GetParam(offsetIndex);

            // Example: gain 3200 with slope 0.02 gives 3200 / 1.02 ≈ 3137.25; offset 1.5 with
            // intercept 0.3 gives 1.2.
            var newCalGain = currentGain / (1 + this.bestFitSlope);
            var newCalOffset = currentOffset - this.bestFitYIntercept;

            var result = MessageBox.Show(
                "SAVE DATA BEFORE SETTING GAINS!" + Environment.NewLine + string.Format("Set gain = {0}, offset = {1} for sensor {2}?",
                newCalGain,
                newCalOffset,
                acrSensor), "Set new gain and offset", MessageBoxButtons.OKCancel);
            if (result == DialogResult.OK)
            {
                // These write to the same indexes the timer reads, so the gain and offset labels
                // show the new values on the next tick.
                App.Acr.SetParamFloat(gainIndex, newCalGain);
                App.Acr.SetParamFloat(offsetIndex, newCalOffset);
            }
        }

        private void buttonSetDefaultGainOffset_Click(object sender, EventArgs e)
        {
            var result = MessageBox.Show("Set default gain/offset?", "", MessageBoxButtons.OKCancel);
            if (result != DialogResult.OK)
            {
                return;
            }

            var acrSensor = (int)numericAcrSensorId.Value;
            var gainIndex = AcrParameter.AnalogInputGain(acrSensor);
            var offsetIndex = AcrParameter.AnalogInputOffset(acrSensor);
            // Only the sensor selected in the numeric box is changed, and only after confirmation.
            App.Acr.SetParamFloat(gainIndex, 3276.8);
            App.Acr.SetParamFloat(offsetIndex, 0);
        }

        private void buttonEsave_Click(object sender, EventArgs e)
        {
            var result = MessageBox.Show("Save gains and offsets to ACR controller?", "", MessageBoxButtons.OKCancel);
            if (result != DialogResult.OK)
            {
                return;
            }

            // Sent as a text line through App.Acr after confirmation; the gain and offset setters
            // in this form do not send it themselves.
            App.Acr.WriteLine("ESAVE");
        }

        private void buttonSetPw1000Number1Defaults_Click(object sender, EventArgs e)
        {
            // Gains and offsets are paired by index and applied to sensors 0 to 6 regardless of
            // the numeric box, so both arrays must keep the same length for the loop over
            // gains.Length.
            double[] gains = new double[]
            {
                3231.389, 3230.522, 3243.410, 3217.922, 3241.693, 3188.186, 3206.806,
            };
            double[] offsets = new double[]
            {
                -2.515, -3.230, -2.454, -2.943, -2.608, -2.801, -2.883,
            };

            var result = MessageBox.Show("Set values that were used for PW1000 #001?", "", MessageBoxButtons.OKCancel);
            if (result != DialogResult.OK)
            {
                return;
            }

            for (var sensorId = 0; sensorId < gains.Length; sensorId++)
            {
                var gainIndex = AcrParameter.AnalogInputGain(sensorId);
                var offsetIndex = AcrParameter.AnalogInputOffset(sensorId);
                App.Acr.SetParamFloat(gainIndex, gains[sensorId]);
                App.Acr.SetParamFloat(offsetIndex, offsets[sensorId]);
            }

            MessageBox.Show("Values set.");
        }
    }
}
