/*
 * Exercises the tuning, EnDat commutation, temperature, calibration, unwrap, Compax3 settings and
 * Parker graph windows against the simulated controller in App.Acr. Most windows are App
 * singletons shared by every fact, so facts put back what they change (gains, offsets, bits, drive
 * objects), either in finally blocks or at the end. Each fact sets controls found by name through
 * the Ui helpers, fires clicks or timer handlers, and checks the window or the controller. Message
 * boxes and input prompts are answered in advance, and the returned lists hold the box texts in
 * order.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using PWLib.Hardware;
using PWLib.Hardware.Parker;
using PWLib.Parker;
using PWLib.UserControls;
using Xunit;

namespace WelvaLix.Tests
{
    public class TuningAndSensorWindowTests
    {
        [Fact]
        public void TuningGetsSetsAndReadsParamsIntoTheGrid()
        {
            var form = App.TuningForm;
            // With Altitude selected, reads go to 2100.2 on node 2, which holds 100 by default.
            Ui.Get<ComboBox>(form, "comboBoxAxis").SelectedItem = AcrAxis.Altitude;
            Ui.Get<TextBox>(form, "textBoxCompax3Parameter").Text = "2100.2";
            Ui.Click(form, "buttonGetCompax3Value");
            Assert.Equal("100", Ui.Get<TextBox>(form, "textBoxCompax3Value").Text);
            Assert.Equal(C3DataType.SignedInt32, Ui.Get<ComboBox>(form, "comboBoxCompax3DataType").SelectedItem);

            Ui.Get<TextBox>(form, "textBoxCompax3Value").Text = "80";
            Ui.Click(form, "buttonSetCompax3Value");
            Assert.Equal(80, App.Acr.GetCompax3Value(2, 2100, 2));
            // An empty value is refused with a message box and leaves the drive at 80.
            Ui.Get<TextBox>(form, "textBoxCompax3Value").Text = "";
            var messages = Ui.AnswerMessageBoxes(DialogResult.OK);
            Ui.Click(form, "buttonSetCompax3Value");
            Assert.Contains("Invalid value", messages.Single());
            Assert.Equal(80, App.Acr.GetCompax3Value(2, 2100, 2));

            Ui.Click(form, "buttonLoadTuningParameters");
            // Loading proceeds across timer ticks, so twenty ticks are fired before the grid is
            // read.
            for (int i = 0; i < 20; i++)
                Ui.Handler(form, "TimerRefresh_Tick");
            var properties = (ParkerTuningProperties)Ui.Get<PropertyGrid>(form, "propertyGrid").SelectedObject;
            Assert.Equal(80, properties.VelocityPTerm);
            // Restores the default so other facts read 100.
            App.Acr.SetCompax3Value(2, 2100, 2, 100);
        }

        [Fact]
        public void EndatGetsAndStepsTheCommutationAngleAndSetsInversions()
        {
            var form = App.EndatCommutationForm;
            // 4096 × 1024 = 2^22 is a quarter of 2^24, so Get shows 90°.
            App.Acr.SetCompax3Value(1, 236, 29, 4096 * 1024);
            Ui.Click(form, "buttonGet");
            var angle = Ui.Get<ucDoubleUpDown>(form, "numericCommutationAngle");
            Assert.Equal(90, angle.DoubleValue, 6);
            // +5 writes 95° twice: as 95/360 × 2^24 ticks to 236.29 and as whole degrees to
            // 231.20.
            Ui.Click(form, "buttonPlus5");
            Assert.Equal(95.0 / 360 * 16777216, (int)App.Acr.GetCompax3Value(1, 236, 29), 0);
            Assert.Equal(95, (int)App.Acr.GetCompax3Value(1, 231, 20));

            Ui.Get<CheckBox>(form, "checkBoxInvertEncoderDirection").Checked = true;
            // With the encoder direction inverted, the inversion object 236.48 reads 17.
            Ui.Click(form, "buttonSetInversions");
            Assert.Equal(17, (int)App.Acr.GetCompax3Value(1, 236, 48));
        }

        [Fact]
        public void TemperatureTableShowsChannelsAndHeaterBoxesSetBits()
        {
            var form = App.TemperatureForm;
            form.Show();
            try
            {
                // One tick fills the grid. Row 3 shows channel 3's temperature and, in column 4,
                // its analog input parameter number.
                Ui.Handler(form, "timerRefresh_Tick");
                var grid = Ui.Get<DataGridView>(form, "dataGridTemps");
                Assert.Equal("Primary Mirror", grid.Rows[0].Cells[0].Value);
                Assert.InRange((double)grid.Rows[3].Cells[1].Value - SimulatedTemperatures.Celsius(3), -0.05, 0.05);
                Assert.Equal(AcrParameter.AnalogInput(3), grid.Rows[3].Cells[4].Value);
                // Ticking the M2 heater box sets the secondary heater bit at once; it is unticked
                // again so the heater stays off for later facts.
                Ui.Get<CheckBox>(form, "checkBoxHeaterM2").Checked = true;
                Assert.True(App.Acr.GetBit(AcrBit.PW1000.SecondaryHeater));
                Ui.Get<CheckBox>(form, "checkBoxHeaterM2").Checked = false;
            }
            finally { form.Hide(); }
        }

        [Fact]
        public void CalibrationFitBringsAnOffSensorBackToTheDeltaT()
        {
            var form = App.TemperatureCalibrationForm;
            form.Show();
            try
            {
                // The DeltaT sensor port is COM9. ACR sensor 0 is compared with DeltaT sensor 0,
                // and the fit has an offset but no slope.
                Ui.Get<ucComPortSelector>(form, "comPortSelector").SelectedPort = "COM9";
                Ui.Click(form, "buttonConnect");
                Ui.Get<NumericUpDown>(form, "numericAcrSensorId").Value = 0;
                Ui.Get<NumericUpDown>(form, "numericDeltaTSensor").Value = 0;
                Ui.Get<CheckBox>(form, "checkBoxNoSlope").Checked = true;
                Ui.Click(form, "buttonClear");
                Ui.Click(form, "buttonCapture");
                Ui.Handler(form, "timerRefresh_Tick");
                // One capture adds a data line under the header, giving two non-empty lines; the
                // fitted offset is 0.5.
                Assert.Equal(2, Ui.Get<TextBox>(form, "textBoxRawData").Lines.Count(l => l.Trim() != ""));
                Assert.Equal(0.5, double.Parse(Ui.Get<Label>(form, "labelFitOffset").Text), 2);

                Ui.AnswerMessageBoxes(DialogResult.OK);
                // Applying the fit brings analog input 0 within 0.01 of the simulated temperature;
                // finally sets the offset back to 0.
                Ui.Click(form, "buttonApplyGainOffset");
                double reading = App.Acr.GetParam(AcrParameter.AnalogInput(0));
                Assert.InRange(reading - SimulatedTemperatures.Celsius(0), -0.01, 0.01);
            }
            finally
            {
                App.Acr.SetParamFloat(AcrParameter.AnalogInputOffset(0), 0);
                form.Hide();
            }
        }

        [Fact]
        public void UnwrapAllPutsWrappedEncodersOnTheirRegionSide()
        {
            var form = App.UnwrapEncodersForm;
            form.Show();
            try
            {
                // After one tick every wrapped encoder sits on its region side. For encoders 0, 2
                // and 3 the expected-value check reports a zero offset and a valid result, and
                // each reads as initialized.
                Ui.Click(form, "buttonInitializeAll");
                Ui.Handler(form, "timerRefresh_Tick");
                PW1000Util.GetEncoders(App.Acr, out _, out _, out double[] degs);
                PW1000Util.GetRegionBits(App.Acr, out bool[] ccw, out bool[] cw);
                foreach (int id in new[] { 0, 2, 3 })
                {
                    PW1000Util.GetExpectedEncoderValue(degs[id], ccw[id], cw[id], out double offset, out bool valid);
                    Assert.True(valid);
                    Assert.Equal(0, offset);
                    Assert.True(App.Acr.HasEncoderBeenInitialized(id));
                }
                Assert.Equal("True", Ui.Field<Label[]>(form, "labelInitialized")[0].Text);
            }
            finally { form.Hide(); }
        }

        [Fact]
        public void Compax3SettingsGetSetAndClearErrorHistory()
        {
            var form = App.Compax3SettingsForm;
            // This getter/setter is tied to object 402.1 on node 1; 150 is written and 100 is put
            // back.
            var getterSetter = Ui.Get<ucCompax3GetterSetter>(form, "ucCompax3GetterSetter4");
            getterSetter.GetValue();
            Ui.Get<TextBox>(getterSetter, "textBoxValue").Text = "150";
            getterSetter.SetValue();
            Assert.Equal(150, App.Acr.GetCompax3Value(1, 402, 1));
            App.Acr.SetCompax3Value(1, 402, 1, 100);

            // 0x8611 is 34321 in decimal (8·4096 + 6·256 + 1·16 + 1), the number the history
            // shows.
            App.Acr.SetCompax3Value(1, 550, 1, 0x8611);
            Ui.Click(form, "buttonGetErrorHistory");
            Assert.Contains("550.1: 34321 Following error", Ui.Get<TextBox>(form, "textBoxDetails").Text);
            Ui.AnswerMessageBoxes(DialogResult.OK);
            // Once confirmed, clearing the history zeroes 550.1.
            Ui.Click(form, "buttonClearErrorHistory");
            Assert.Equal(0, App.Acr.GetCompax3Value(1, 550, 1));
        }

        [Fact]
        public void ParkerGraphPlotsAParameterAndExportsIt()
        {
            // Building and disposing the main form fills App.AxisScalingFactors, which the azimuth
            // check needs.
            new WelvaLixMainForm().Dispose();
            using (var form = new ParkerGraphForm())
            {
                form.Show();
                form.SetY1Parameter(AcrParameter.AnalogInput(0), "Primary Mirror");
                form.SetY2Parameter(70100, "Azm Position (Degrees)");
                // Two ticks 20 ms apart take two samples for each channel.
                Ui.Handler(form, "TimerRefresh_Tick");
                Thread.Sleep(20);
                Ui.Handler(form, "TimerRefresh_Tick");
                string path = Path.GetTempFileName();
                try
                {
                    form.ExportData(path);
                    var lines = File.ReadAllLines(path);
                    // The export is a header line, then the Y1 rows up to the next "#" line, then
                    // the Y2 block.
                    var y1 = lines.Skip(1).TakeWhile(l => !l.StartsWith("#")).ToList();
                    Assert.Equal(2, y1.Count);
                    // Y1 shows the raw signal times the default ADC gain of 3276.8.
                    Assert.InRange(double.Parse(y1[1].Split(',')[1]) - SimulatedTemperatures.RawSignal(0) * 3276.8, -0.05, 0.05);
                    double azm = App.Acr.GetActualPositionTicks(0) / App.AxisScalingFactors[0];
                    Assert.InRange(double.Parse(lines.Last().Split(',')[1]) - azm, -0.01, 0.01);
                }
                finally { File.Delete(path); }
            }
        }
    
        [Fact]
        public void TuningSdoValueButtonsFlashAndParametersAsText()
        {
            var form = App.TuningForm;
            // Rotator1 maps to node 3 for both the SDO and the Compax3 reads below.
            Ui.Get<ComboBox>(form, "comboBoxAxis").SelectedItem = AcrAxis.Rotator1;
            Ui.Get<TextBox>(form, "textBoxSdoParameterId").Text = "834.2";
            Ui.Get<TextBox>(form, "textBoxSdoValue").Text = "90";
            // The SDO value round-trips: set 90, blank the box, then Get brings 90 back.
            Ui.Click(form, "buttonSetSdoValue");
            Ui.Get<TextBox>(form, "textBoxSdoValue").Text = "";
            Ui.Click(form, "buttonGetSdoValue");
            Assert.Equal("90", Ui.Get<TextBox>(form, "textBoxSdoValue").Text);

            Ui.Get<TextBox>(form, "textBoxCompax3Parameter").Text = "2100.2";
            Ui.Click(form, "buttonGetCompax3Value");
            // +10 adds to the value just read and writes the result to node 3.
            Ui.Click(form, "buttonPlus10");
            Assert.Equal(100, App.Acr.GetCompax3Value(3, 2100, 2));

            // Two boxes appear: a confirmation, then the result message. After the save, 20.1 on
            // node 3 reads 1.
            var texts = Ui.AnswerMessageBoxes(DialogResult.OK, DialogResult.OK);
            Ui.Click(form, "buttonSaveToFlash");
            Assert.Contains("Saved to flash in", texts[1]);
            Assert.Equal(1, App.Acr.GetCompax3Value(3, 20, 1));

            Ui.ClickItem(form, "saveAsToolStripMenuItem");
            // Save As shows the parameters as text, each object with its name and value.
            var textForm = Application.OpenForms.OfType<AltaNix.Forms.TextBoxForm>().Last();
            Assert.Contains("A: 2100.2 Velocity P-term (%) = ", textForm.Message);
            textForm.Close();
        }

        [Fact]
        public void EndatRecordsCurrentAgainstOffsetAndSetsMotorName()
        {
            var form = App.EndatCommutationForm;
            Ui.Click(form, "buttonGet");
            // Recording adds a point at the current angle with a positive current.
            Ui.Click(form, "buttonRecordValue");
            var recorded = Ui.Field<ZedGraph.LineItem>(form, "_recordedPoints");
            Assert.Equal(Ui.Get<ucDoubleUpDown>(form, "numericCommutationAngle").DoubleValue, recorded.Points[recorded.Points.Count - 1].X, 6);
            Assert.True(recorded.Points[recorded.Points.Count - 1].Y > 0);

            Ui.Get<TextBox>(form, "textBoxMotorName").Text = "MH105";
            // The motor name is written to the drive; Get reads it back after the box has been
            // blanked.
            Ui.Click(form, "buttonSetMotorName");
            Ui.Get<TextBox>(form, "textBoxMotorName").Text = "";
            Ui.Click(form, "buttonGet");
            Assert.Equal("MH105", Ui.Get<TextBox>(form, "textBoxMotorName").Text);
        }

        [Fact]
        public void TemperatureDefaultsAndPlotPrimaryOpensGraphOfMirrorAndHeater()
        {
            var form = App.TemperatureForm;
            // Channel 5's gain is set to 1 first, so that Set ADC Params can be seen restoring
            // 3276.8.
            App.Acr.SetParamFloat(AcrParameter.AnalogInputGain(5), 1);
            Ui.Click(form, "buttonSetAdcParams");
            Assert.Equal(3276.8, App.Acr.GetParam(AcrParameter.AnalogInputGain(5)), 6);

            // Plot Primary opens a graph of analog input 0, with input 4 on Y2.
            Ui.Click(form, "buttonPlotPrimary");
            var graph = Application.OpenForms.OfType<ParkerGraphForm>().Last();
            try
            {
                Assert.Equal(AcrParameter.AnalogInput(0), Ui.Field<int>(graph, "_yParameter"));
                Assert.Equal(AcrParameter.AnalogInput(4), Ui.Field<int>(graph, "_y2Parameter"));
            }
            finally { graph.Close(); }
        }

        [Fact]
        public void CalibrationParsesEditedDataAndSavesToController()
        {
            var form = App.TemperatureCalibrationForm;
            Ui.Get<CheckBox>(form, "checkBoxNoSlope").Checked = false;
            Ui.Get<TextBox>(form, "textBoxRawData").Text = "# DeltaTTemp, AcrTemp, AcrGain, AcrOffset\r\n10, 10.5, 3276.8, 0\r\n20, 21.5, 3276.8, 0\r\n";
            Ui.Click(form, "buttonReload");
            Assert.Equal(0.1, double.Parse(Ui.Get<Label>(form, "labelFitSlope").Text), 6);
            Assert.Equal(-0.5, double.Parse(Ui.Get<Label>(form, "labelFitOffset").Text), 6);

            // Under a decimal-comma culture the text keeps decimal points and reloads as written.
            var culture = Thread.CurrentThread.CurrentCulture;
            // Reloading twice checks that the rewritten text parses again to the same slope.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Ui.Click(form, "buttonReload");
                Assert.Contains("20, 21.5, 3276.8, 0", Ui.Get<TextBox>(form, "textBoxRawData").Text);
                Ui.Click(form, "buttonReload");
                Assert.Equal(0.1, double.Parse(Ui.Get<Label>(form, "labelFitSlope").Text), 6);
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }

            // This Read drains earlier controller output, so the next Read shows only what the
            // ESAVE button sent.
            App.Acr.Read();
            Ui.AnswerMessageBoxes(DialogResult.OK);
            Ui.Click(form, "buttonEsave");
            Assert.Contains("ESAVE", App.Acr.Read());
        }
    
        [Fact]
        public void ParkerGraphSearchFillsAChannelAndManualScaleHolds()
        {
            new WelvaLixMainForm().Dispose();
            using (var form = new ParkerGraphForm())
            {
                form.Show();
                Ui.Click(form, "buttonSearchY1Param");
                var search = Application.OpenForms.OfType<AcrParameterSearchForm>().Last();
                Ui.Get<TextBox>(search, "textBoxSearch").Text = "alt actual position";
                Ui.Click(search, "buttonSelect");
                Assert.Equal(AcrParameter.ActualPosition(1), Ui.Field<int>(form, "_yParameter"));
                Assert.Equal("12546 - Alt Actual Position (ticks)", Ui.Get<ComboBox>(form, "comboBoxY1Parameter").Text);

                Ui.AnswerInputPrompt("-5", "5");
                Ui.ClickItem(form, "y1ScaleManualToolStripMenuItem");
                Ui.Handler(form, "TimerRefresh_Tick");
                var graph = Ui.Get<ZedGraph.ZedGraphControl>(form, "graph");
                Assert.Equal(-5, graph.GraphPane.YAxis.Scale.Min);
                Assert.Equal(5, graph.GraphPane.YAxis.Scale.Max);
            }
        }
    
        [Fact]
        public void CalibrationSaveWritesDataTextAndPlotImage()
        {
            var form = App.TemperatureCalibrationForm;
            Ui.Get<TextBox>(form, "textBoxRawData").Text = "# DeltaTTemp, AcrTemp, AcrGain, AcrOffset\r\n10, 10.5, 3276.8, 0\r\n";
            Ui.Click(form, "buttonReload");
            // Files already present are excluded, so only the new data text and plot image are
            // checked and then deleted.
            var before = Directory.GetFiles(".", "Sensor*");
            Ui.AnswerMessageBoxes(DialogResult.OK, DialogResult.OK);
            Ui.Click(form, "buttonSaveData");
            var written = Directory.GetFiles(".", "Sensor*").Except(before).ToList();
            try
            {
                var txt = written.Single(f => f.EndsWith(".txt"));
                // The file name carries the sensor number, a timestamp, and the fitted gain and
                // offset to three decimals.
                Assert.Matches(@"Sensor0 \d{8}_\d{6} gain 3276.800 offset 0.000.txt$", txt);
                Assert.Contains("10, 10.5, 3276.8, 0", File.ReadAllText(txt));
                Assert.Single(written, f => f.EndsWith(".png"));
            }
            finally { written.ForEach(File.Delete); }
        }

        [Fact]
        public void ParkerGraphExportButtonWritesThePlottedData()
        {
            using (var form = new ParkerGraphForm())
            {
                form.Show();
                form.SetY1Parameter(AcrParameter.GlobalSystemClock, "Clock");
                Ui.Handler(form, "TimerRefresh_Tick");
                Ui.AnswerMessageBoxes(DialogResult.OK);
                Ui.Click(form, "buttonExport");
                try
                {
                    // The button writes "graph data.csv" to the working directory, and its header
                    // names the parameter by number and label.
                    var lines = File.ReadAllLines("graph data.csv");
                    Assert.EndsWith(", 6916 - Clock", lines[0]);
                    Assert.True(double.Parse(lines[1].Split(',')[1]) > 0);
                }
                finally { File.Delete("graph data.csv"); }
            }
        }

        [Fact]
        public void UnwrapOffsetsOneEncoderByADegreeAndClearsErrors()
        {
            var form = App.UnwrapEncodersForm;
            double before = App.Acr.GetActualPositionTicks(2) / App.Acr.GetEncoderScalingFactor(2);
            // +1 on encoder 2 shifts its position by one degree; −1 puts it back, and Clear resets
            // every seen-error flag.
            Ui.Click(form, "buttonPlusOne2");
            Assert.Equal(before + 1, App.Acr.GetActualPositionTicks(2) / App.Acr.GetEncoderScalingFactor(2), 3);
            Ui.Click(form, "buttonMinusOne2");
            Ui.Click(form, "buttonClear");
            Assert.All(Ui.Field<bool[]>(form, "sawError"), b => Assert.False(b));
        }

        [Fact]
        public void Compax3SettingsDetailsShowTheChecklist()
        {
            var form = App.Compax3SettingsForm;
            Ui.Click(form, "buttonGetDetails");
            string details = Ui.Get<TextBox>(form, "textBoxDetails").Text;
            // Details print a checklist of drive settings, including the switching frequency, the
            // current ratings and the drive model.
            Assert.Contains("Freq:                             16 kHz", details);
            Assert.Contains("Continuous / Peak amps:           1.5 / 3.0", details);
            Assert.Contains("Drive model: C3S025V2", details);
        }
    
        [Fact]
        public void TemperatureFanRunsItsDutyCycle()
        {
            var form = App.TemperatureForm;
            form.Show();
            try
            {
                // With on time 1000 and off time 0, the rear zone 1 fan stays on, so one tick sets
                // its bit; finally turns control off and clears the bit.
                Ui.Get<ucDoubleUpDown>(form, "numericOnForZone1").DoubleValue = 1000;
                Ui.Get<ucDoubleUpDown>(form, "numericOffForZone1").DoubleValue = 0;
                Ui.Get<CheckBox>(form, "checkBoxFanControlZone1").Checked = true;
                Ui.Handler(form, "timerRefresh_Tick");
                Assert.True(App.Acr.GetBit(AcrBit.PW1000.FanZone1Rear));
            }
            finally
            {
                Ui.Get<CheckBox>(form, "checkBoxFanControlZone1").Checked = false;
                App.Acr.SetBit(AcrBit.PW1000.FanZone1Rear, false);
                form.Hide();
            }
        }

        [Fact]
        public void CalibrationTimedCaptureAndDefaults()
        {
            var form = App.TemperatureCalibrationForm;
            form.Show();
            try
            {
                Ui.Get<ucComPortSelector>(form, "comPortSelector").SelectedPort = "COM9";
                Ui.Click(form, "buttonConnect");
                Ui.Click(form, "buttonClear");
                Ui.Get<NumericUpDown>(form, "numericCaptureTimeSec").Value = 0.1m;
                Ui.Handler(form, "timerRefresh_Tick");
                // The capture time is 0.1 s, so after waiting 150 ms the next tick holds the
                // capture: a header plus one data row.
                Ui.Click(form, "buttonArmCapture");
                Thread.Sleep(150);
                Ui.Handler(form, "timerRefresh_Tick");
                Assert.Equal(2, Ui.Get<TextBox>(form, "textBoxRawData").Lines.Count(l => l.Trim() != ""));

                App.Acr.SetParamFloat(AcrParameter.AnalogInputOffset(0), 3);
                Ui.AnswerMessageBoxes(DialogResult.OK);
                // Setting the defaults returns the offset, set to 3 above, back to 0.
                Ui.Click(form, "buttonSetDefaultGainOffset");
                Assert.Equal(0, App.Acr.GetParam(AcrParameter.AnalogInputOffset(0)));
            }
            finally
            {
                // Puts the capture time back to 15 s for later facts.
                Ui.Get<NumericUpDown>(form, "numericCaptureTimeSec").Value = 15;
                form.Hide();
            }
        }

        [Fact]
        public void TuningRebootsLoadsFromFlashAndFindsObjects()
        {
            var form = App.TuningForm;
            Ui.Get<ComboBox>(form, "comboBoxAxis").SelectedItem = AcrAxis.Focuser1;
            var texts = Ui.AnswerMessageBoxes(DialogResult.OK, DialogResult.OK);
            // With Focuser1 (node 5) selected, loading from flash writes 1 to 20.10, and the
            // second box reports the result.
            Ui.Click(form, "buttonLoadFromFlash");
            Assert.Contains("Loaded from flash in", texts[1]);
            Assert.Equal(1, App.Acr.GetCompax3Value(5, 20, 10));

            Ui.AnswerMessageBoxes(DialogResult.OK);
            // Once confirmed, rebooting writes 10 to 1100.1 on node 5.
            Ui.Click(form, "buttonReboot");
            Assert.Equal(10, App.Acr.GetCompax3Value(5, 1100, 1));

            Ui.Click(form, "buttonFindCompax3Parameter");
            var search = Application.OpenForms.OfType<Compax3ObjectSearchForm>().Last();
            Assert.True(search.Visible);
            search.Close();
        }
    
        [Fact]
        public void ParkerGraphRmsScaleCentresOnZeroAndPanTakesTheLeftButton()
        {
            using (var form = new ParkerGraphForm())
            {
                form.Show();
                form.SetY1Parameter(AcrParameter.AnalogInput(0), "Primary Mirror");
                // The three prompt answers drive the RMS scale, and the resulting Y axis is
                // symmetric about zero.
                Ui.AnswerInputPrompt("2", "3", "y");
                Ui.ClickItem(form, "y1ScaleRMSToolStripMenuItem");
                Ui.Handler(form, "TimerRefresh_Tick");
                var pane = Ui.Get<ZedGraph.ZedGraphControl>(form, "graph").GraphPane;
                Assert.Equal(-pane.YAxis.Scale.Max, pane.YAxis.Scale.Min, 6);
                Assert.True(pane.YAxis.Scale.Max >= 3 * 12);

                // Pan mode moves panning onto the left mouse button.
                Ui.Get<RadioButton>(form, "radioButtonPan").Checked = true;
                Assert.Equal(MouseButtons.Left, Ui.Get<ZedGraph.ZedGraphControl>(form, "graph").PanButtons2);
            }
        }

        [Fact]
        public void ParkerGraphZoomHoldsWhileLiveUntilZoomFull()
        {
            Ui.Click(App.TemperatureForm, "buttonPlotPrimary");
            var form = Application.OpenForms.OfType<ParkerGraphForm>().Last();
            try
            {
                var scale = Ui.Get<ZedGraph.ZedGraphControl>(form, "graph").GraphPane.YAxis.Scale;
                Ui.Handler(form, "TimerRefresh_Tick");
                double autoMin = scale.Min, autoMax = scale.Max;
                Ui.Click(form, "buttonZoomIn");
                Ui.Handler(form, "TimerRefresh_Tick");
                // One zoom-in narrows the span to 2/3 of the auto span, so 0..30 becomes a 20-wide
                // range; Zoom Full then returns to auto scaling.
                Assert.Equal((autoMax - autoMin) * 2 / 3, scale.Max - scale.Min, 6);

                Ui.Click(form, "buttonZoomFull");
                Ui.Handler(form, "TimerRefresh_Tick");
                Assert.True(scale.MinAuto && scale.MaxAuto);
            }
            finally { form.Close(); }
        }

        [Fact]
        public void TemperatureRowDoubleClickGraphsThatChannel()
        {
            var form = App.TemperatureForm;
            // Double-clicking row 2 opens a graph of analog input 2, labelled with the row's
            // channel name.
            Ui.Call(form, "dataGridTemps_CellDoubleClick", form, new DataGridViewCellEventArgs(0, 2));
            var graph = Application.OpenForms.OfType<ParkerGraphForm>().Last();
            try
            {
                Assert.Equal(AcrParameter.AnalogInput(2), Ui.Field<int>(graph, "_yParameter"));
                Assert.Equal(AcrParameter.AnalogInput(2) + " - M3 Mirror", Ui.Get<ComboBox>(graph, "comboBoxY1Parameter").Text);
            }
            finally { graph.Close(); }
        }

        [Fact]
        public void EndatSavesToFlashAfterConfirming()
        {
            var form = App.EndatCommutationForm;
            App.Acr.SetCompax3Value(1, 20, 1, 0);
            // Cancelling the confirmation writes nothing, so 20.1 stays 0. Answering OK twice
            // saves, and 20.1 becomes 1.
            var texts = Ui.AnswerMessageBoxes(DialogResult.Cancel);
            Ui.Click(form, "buttonSaveToFlash");
            Assert.Equal(0, App.Acr.GetCompax3Value(1, 20, 1));
            texts = Ui.AnswerMessageBoxes(DialogResult.OK, DialogResult.OK);
            Ui.Click(form, "buttonSaveToFlash");
            Assert.Equal(1, App.Acr.GetCompax3Value(1, 20, 1));
            Assert.Contains("Saved to flash in", texts[1]);
        }

        [Fact]
        public void CalibrationSetsThe001Values()
        {
            var form = App.TemperatureCalibrationForm;
            Ui.AnswerMessageBoxes(DialogResult.OK, DialogResult.OK);
            // The preset writes per-channel gains and offsets; finally restores all 7 channels to
            // gain 3276.8 and offset 0.
            Ui.Click(form, "buttonSetPw1000Number1Defaults");
            try
            {
                Assert.Equal(3243.410, App.Acr.GetParam(AcrParameter.AnalogInputGain(2)), 6);
                Assert.Equal(-2.883, App.Acr.GetParam(AcrParameter.AnalogInputOffset(6)), 6);
            }
            finally
            {
                for (int i = 0; i < 7; i++)
                {
                    App.Acr.SetParamFloat(AcrParameter.AnalogInputGain(i), 3276.8);
                    App.Acr.SetParamFloat(AcrParameter.AnalogInputOffset(i), 0);
                }
            }
        }
    }
}
