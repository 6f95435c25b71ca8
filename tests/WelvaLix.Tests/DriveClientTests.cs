/*
 * Drives the Compax3 client, terminal, encoder tool and utilities windows against the simulated
 * drives behind App.Acr, with one fact per feature. Each fact opens a client form on its own COM
 * port, reaches private controls, fields and handlers by name through the Ui helpers, and reads or
 * writes drive objects directly through App.Acr.GetCompax3Value and SetCompax3Value to arrange and
 * check state. COMn reaches node n (COM2 shows Node 2, COM3 answers 820.3 = 3), while COM9 reaches
 * no drive, which is how the failure paths run. Ui.AnswerMessageBoxes is armed before the click
 * that raises a box, and the list it returns collects the box texts. Several facts put changed
 * objects back so later facts on the same node see the defaults.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PWLib.Hardware.Parker;
using PWLib.UserControls;
using Xunit;

namespace WelvaLix.Tests
{
    public class DriveClientTests
    {
        /// <summary>
        /// Builds a client form, points it at the port and presses Connect. The caller owns the
        /// returned form and must dispose it, which is why every use sits in a using block. With
        /// COM9 the connect fails through a message box, not an exception.
        /// </summary>
        static Compax3ClientForm Connect(string port)
        {
            var form = new Compax3ClientForm();
            form.ComPort = port;
            Ui.Click(form, "buttonConnect");
            return form;
        }

        /// <summary>
        /// Reads the private terminal form by reflection, types the command and presses Enter, then
        /// returns only what this command added to the output. It does this by noting the output
        /// length first: with 120 characters already shown, Substring(120) yields just the reply.
        /// </summary>
        static string Terminal(Compax3ClientForm form, string command)
        {
            var terminalForm = (Compax3TerminalForm)typeof(Compax3ClientForm).GetField("_c3TerminalForm", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            var terminal = Ui.Get<ucTextTerminal>(terminalForm, "ucTerminal");
            int before = Ui.Field<TextBox>(terminal, "_output").Text.Length;
            terminal.CommandText = command;
            terminal.EnterCommand();
            return Ui.Field<TextBox>(terminal, "_output").Text.Substring(before);
        }

        [Fact]
        public void ConnectShowsNodeAndSavesThePort()
        {
            using (var form = Connect("COM2"))
            {
                // Connecting to COM2 puts node 2's name in both the label and the window title,
                // and stores the port in the application settings.
                Assert.Equal("Node 2: Altitude", Ui.Get<Label>(form, "labelNodeName").Text);
                Assert.Equal("Compax3 Client - Node 2: Altitude", form.Text);
                Assert.Equal("COM2", App.Settings.Compax3ClientComPort.Value);
                // A single refresh tick is enough to fill the drive status box.
                Ui.Handler(form, "timerRefresh_Tick");
                Assert.Contains("Output stage enabled", Ui.Get<TextBox>(form, "textBoxDriveStatus").Text);
                Ui.Click(form, "buttonDisconnect");
                Assert.Equal("Disconnected", Ui.Get<Label>(form, "labelNodeName").Text);
            }
            // Box answering is armed before the failing connect so that its text is captured.
            var messages = Ui.AnswerMessageBoxes(DialogResult.OK);
            using (Connect("COM9"))
                Assert.Contains("Unable to connect: ", messages.Single());
        }

        [Fact]
        public void TerminalWritesTypedValuesThatReadBack()
        {
            using (var form = Connect("COM3"))
            {
                // REAL(12.5) reads back as the value followed by its IEEE single bytes: 12.5 is
                // 1.5625 × 2^3, which encodes as 41 48 00 00.
                Terminal(form, "2200.20=REAL(12.5)");
                Assert.Contains("\n12.5 41 48 00 00", Terminal(form, "2200.20"));
                Terminal(form, "2350.2=F24(0.25)");
                Assert.Contains("0.25", Terminal(form, "2350.2"));
                // A bare byte list is written raw; the read shows 42 (hex 2A) followed by the
                // bytes.
                Terminal(form, "310.1=00 00 2A");
                Assert.Contains("\n42 00 00 2A", Terminal(form, "310.1"));
                // A comma-separated list reads several objects in one command.
                Assert.Contains("820.3 = 3", Terminal(form, "820.3,1000.3"));
                // A bad type name and a non-numeric object ID each give an error line in the
                // terminal rather than an exception.
                Assert.Contains("Unrecognized datatype: X99", Terminal(form, "310.1=X99(1)"));
                Assert.Contains("Bad object ID", Terminal(form, "abc=I24(1)"));
            }
        }

        [Fact]
        public void SineFitOfExcitedCurrentAndSpeedGivesBodePoint()
        {
            using (var form = Connect("COM4"))
            {
                // The menu preset fills the scope channels that the sine fit and the sweep need.
                Ui.ClickItem(form, "velAndCurrentforFreqSweepToolStripMenuItem");
                Ui.Get<CheckBox>(form, "checkBoxAddToFreqSweep").Checked = true;
                Ui.Get<CheckBox>(form, "checkBoxSSGAutoSetFreqSweepSamplingParams").Checked = true;
                Ui.Get<ucDoubleUpDown>(form, "numericSSGFreqHz").DoubleValue = 50;
                // Start runs the signal generator and Record captures the excited current and
                // speed; refresh ticks continue until the analysis text shows a gain.
                Ui.Click(form, "buttonSSGStart");
                Ui.Click(form, "buttonSSGRecord");
                var analysis = Ui.Get<TextBox>(form, "textBoxSinusoidAnalysis");
                Ui.TickUntil(form, "timerRefresh_Tick", () => analysis.Text.Contains("Gain:"), 10, 50);
                Ui.Click(form, "buttonSSGStop");
                var gain = System.Text.RegularExpressions.Regex.Match(analysis.Text, @"Gain: (\S+)").Groups[1].Value;
                var phase = System.Text.RegularExpressions.Regex.Match(analysis.Text, @"Phase offset: (\S+)").Groups[1].Value;
                // The expected gain is 20·log10(0.5) ≈ −6.02 dB, with ±0.15 dB allowed.
                Assert.InRange(double.Parse(gain) - 20 * Math.Log10(0.5), -0.15, 0.15);
                // The form leaves the phase difference unwrapped, so it may come a turn apart.
                double lag = double.Parse(phase) + 360 * 50 * 0.001;
                // Adding 18° (a 1 ms delay at 50 Hz, 360 × 50 × 0.001) should land the phase on a
                // whole number of turns. Subtracting the nearest multiple of 360 leaves the
                // residue: a phase of −378 gives a lag of −360 and a residue of 0.
                Assert.InRange(lag - 360 * Math.Round(lag / 360), -1, 1);
            }
        }
    
        [Fact]
        public void FrequencySweepRunsItsPointsAndCanBeCancelled()
        {
            using (var form = Connect("COM5"))
            {
                Ui.ClickItem(form, "velAndCurrentforFreqSweepToolStripMenuItem");
                // Two points from 40 to 80 Hz place the last point exactly on the end frequency,
                // which the second gain point's X confirms.
                Ui.Get<ucDoubleUpDown>(form, "numericSweepStartFreqHz").DoubleValue = 40;
                Ui.Get<ucDoubleUpDown>(form, "numericSweepEndFreqHz").DoubleValue = 80;
                Ui.Get<ucDoubleUpDown>(form, "numericSweepNumPoints").IntValue = 2;
                Ui.Click(form, "buttonSweepStart");
                var sweep = Ui.Field<Compax3FrequencySweepForm>(form, "_freqSweepForm");
                // The sweep counts as done once the form has dropped its sweep script.
                Ui.TickUntil(form, "timerRefresh_Tick", () => Ui.Field<object>(form, "_freqSweepScript") == null, 20, 50);
                Assert.Contains("Frequency sweep finished", Ui.Get<TextBox>(form, "textBoxSignalGenLog").Text);
                Assert.Equal(2, Ui.Field<ZedGraph.LineItem>(sweep, "_gain").Points.Count);
                Assert.Equal(80, Ui.Field<ZedGraph.LineItem>(sweep, "_gain").Points[1].X, 3);

                // Without a second scope channel no point could be taken, so the sweep does not start.
                Ui.Get<ComboBox>(form, "comboBoxChannel2").Text = "";
                Ui.Click(form, "buttonSweepStart");
                Ui.Handler(form, "timerRefresh_Tick");
                Assert.Null(Ui.Field<object>(form, "_freqSweepScript"));
                Assert.Contains("Frequency sweep needs scope channels 1 and 2", Ui.Get<TextBox>(form, "textBoxSignalGenLog").Text);
                // Choosing the preset again restores both channels for the cancel case.
                Ui.ClickItem(form, "velAndCurrentforFreqSweepToolStripMenuItem");

                // One tick gets the sweep running before Stop. After the next tick the script is
                // gone and object 2350.1 on node 5 reads 0 again.
                Ui.Click(form, "buttonSweepStart");
                Ui.Handler(form, "timerRefresh_Tick");
                Ui.Click(form, "buttonSweepStop");
                Ui.Handler(form, "timerRefresh_Tick");
                Assert.Null(Ui.Field<object>(form, "_freqSweepScript"));
                Assert.Equal(0, Convert.ToInt32(App.Acr.GetCompax3Value(5, 2350, 1)));
            }
        }

        [Fact]
        public void TaskListAndLoopSettingsReadAndWriteTheDrive()
        {
            using (var form = Connect("COM6"))
            {
                Ui.Get<TextBox>(form, "textBoxTaskObject").Text = "311.3";
                Ui.Get<ComboBox>(form, "comboBoxTaskValue").Text = "11";
                // The value is written to the typed object; the task list read then marks that
                // entry as the SignalGen task.
                Ui.Click(form, "buttonSetTask");
                Ui.Click(form, "buttonReadTaskList");
                Assert.Contains("311.3 = 11 (0x0B) <-- SignalGen task", Ui.Get<TextBox>(form, "textBoxTaskList").Text);
                // Clears the task entry directly so later facts on node 6 start without it.
                App.Acr.SetCompax3Value(6, 311, 3, 0);

                Ui.Get<ucDoubleUpDown>(form, "numericFollowingErrorWindow").DoubleValue = 250;
                Ui.Click(form, "buttonSetFollowingErrorWindow");
                // Overwriting the box with 1 before Get shows that the 250 comes from the drive,
                // not from the box.
                Ui.Get<ucDoubleUpDown>(form, "numericFollowingErrorWindow").DoubleValue = 1;
                Ui.Click(form, "buttonGetFollowingErrorWindow");
                Assert.Equal(250, Ui.Get<ucDoubleUpDown>(form, "numericFollowingErrorWindow").DoubleValue);

                // Disabling the velocity loop writes 0 to 2100.2 and enabling it writes 100, the
                // value the tuning facts read as the default.
                Ui.Click(form, "buttonSSGVelLoopDisable");
                Assert.Equal(0, App.Acr.GetCompax3Value(6, 2100, 2));
                Ui.Click(form, "buttonSSGVelLoopEnable");
                Assert.Equal(100, App.Acr.GetCompax3Value(6, 2100, 2));
            }
        }

        [Fact]
        public void LiveGraphPlotsObjectsAndObjectSearchFilters()
        {
            using (var form = Connect("COM1"))
            {
                var live = Ui.Field<Compax3LiveGraphForm>(form, "_liveGraphForm");
                // Applying 820.3 plots node 1's id, so after one tick the values box starts with
                // "820.3: 1".
                Ui.Get<ComboBox>(live, "comboBoxObject1").Text = "820.3 - Node id";
                Ui.Click(live, "buttonApplyLiveObjects");
                Ui.Handler(live, "timerRefresh_Tick");
                Assert.StartsWith("820.3: 1 ", Ui.Get<TextBox>(live, "textBoxValues").Text);

                using (var search = new Compax3ObjectSearchForm())
                {
                    // The Shown handler is called directly because this search form is never
                    // shown.
                    Ui.Call(search, "Compax3ObjectSearchForm_Shown", search, EventArgs.Empty);
                    // Mixed-case words still find objects: three rows, with 2350.5 listed first.
                    Ui.Get<TextBox>(search, "textBoxSearch").Text = "signal GENERATOR real";
                    Ui.Click(search, "buttonFind");
                    var rows = Ui.Get<ListView>(search, "listViewObjects").Items;
                    Assert.Equal(3, rows.Count);
                    Assert.StartsWith("2350.5: ", rows[0].Text);
                }
            }
        }

        [Fact]
        public void ObjectSearchFindsWhatIsTypedIntoTheUntouchedBox()
        {
            using (var form = Connect("COM1"))
            {
                // The menu handler opens the search form itself, so the fact takes the newest open
                // search form and closes it in finally.
                Ui.Call(form, "findObjectToolStripMenuItem_Click", form, EventArgs.Empty);
                var search = Application.OpenForms.OfType<Compax3ObjectSearchForm>().Last();
                try
                {
                    var box = Ui.Get<TextBox>(search, "textBoxSearch");
                    // Focusing and then appending text mimics typing; once real text is in, the
                    // box must leave its gray hint colour.
                    box.Focus();
                    box.AppendText("tracking");
                    Assert.NotEqual(Color.Gray, box.ForeColor);
                    Ui.Click(search, "buttonFind");
                    Assert.NotEmpty(Ui.Get<ListView>(search, "listViewObjects").Items);

                    // Emptying the box and moving focus to Find brings back the gray hint text.
                    box.Text = "";
                    Ui.Get<Button>(search, "buttonFind").Focus();
                    Assert.Equal(Color.Gray, box.ForeColor);
                    Assert.StartsWith("Search by object name", box.Text);
                }
                finally { search.Close(); }
            }
        }

        [Fact]
        public void UtilitiesIdentifyEveryDrivePortAndResetTheEncoder()
        {
            // The utilities form is a shared App instance and is not disposed here.
            var form = App.Compax3UtilitiesForm;
            // Each port is probed and logged with its node id and axis name; node 6's name is
            // empty after the two spaces.
            form.IdentifyAllComPorts();
            var log = Ui.Get<TextBox>(form, "textBoxLog").Text;
            Assert.Contains("COM1: Node ID: 1  Azimuth axis", log);
            Assert.Contains("COM6: Node ID: 6  ", log);

            Ui.Get<ucComPortSelector>(form, "ucComPort").SelectedPort = "COM3";
            // Answers the confirmation that the encoder reset asks for.
            Ui.AnswerMessageBoxes(DialogResult.OK);
            Ui.Click(form, "buttonResetEncoderToZero");
            Assert.Contains("Encoder was (probably) reset", Ui.Get<TextBox>(form, "textBoxLog").Text);

            // COM9 has no drive, so the node id lookup leaves a log that begins with the failure
            // line.
            Ui.Get<ucComPortSelector>(form, "ucComPort").SelectedPort = "COM9";
            Ui.Click(form, "buttonGetNodeId");
            Assert.StartsWith("Unable to find Node ID:", Ui.Get<TextBox>(form, "textBoxLog").Text);
        }

        [Fact]
        public void EncoderToolPollsErrorCodeAndEncoderValue()
        {
            using (var form = new Compax3EncoderToolForm())
            {
                form.Show();
                Ui.Get<ucComPortSelector>(form, "ucComPortSelector1").SelectedPort = "COM2";
                Ui.Click(form, "buttonConnect");
                Ui.Get<CheckBox>(form, "checkBoxMonitorValues").Checked = true;
                // The error code is present for exactly one tick and cleared right after, so the
                // label must keep the description from that tick. Clearing it also means later
                // facts see no error on node 2.
                App.Acr.SetCompax3Value(2, 550, 1, 0x7382);
                Ui.Handler(form, "timerRefresh_Tick");
                App.Acr.SetCompax3Value(2, 550, 1, 0);
                Assert.Equal("Encoder error", Ui.Get<Label>(form, "labelErrorCodeDescription").Text);
                // The encoder label shows object 680.8 as read from node 2.
                Assert.Equal(App.Acr.GetCompax3Value(2, 680, 8).ToString(), Ui.Get<Label>(form, "labelEncoderValue").Text);
            }
        }
    
        [Fact]
        public void ScopeRecordsEachSampleAndReadsItBulkOrSlow()
        {
            using (var form = Connect("COM1"))
            {
                // At sample interval 2 the 125 µs counter samples are 250 µs apart, so the counter
                // steps by 2 per sample and X steps by 0.25.
                Ui.Get<ComboBox>(form, "comboBoxChannel1").Text = "40.4 - 125us Counter (I24)";
                Ui.Get<ucDoubleUpDown>(form, "numericSampleInterval").IntValue = 2;
                Ui.Get<ucDoubleUpDown>(form, "numericNumSamplesToRecord").IntValue = 50;
                Ui.Click(form, "buttonBeginScope");
                var points = Ui.Field<ZedGraph.LineItem[]>(form, "_scopePoints")[0].Points;
                Ui.TickUntil(form, "timerRefresh_Tick", () => points.Count > 0, 5, 20);
                // Each read ends with a gap point.
                Assert.Equal(51, points.Count);
                Assert.Equal(2, points[10].Y - points[9].Y);
                Assert.Equal(0.25, points[1].X - points[0].X, 6);
                double first = points[0].Y;

                // A slow read of the same recording must give the same samples: the last 51 points
                // start with the first sample again, and indices 10 and 11 of that read still
                // differ by 2.
                Ui.Get<CheckBox>(form, "checkBoxScopeUseBulkRead").Checked = false;
                Ui.Click(form, "buttonReadSamples");
                points = Ui.Field<ZedGraph.LineItem[]>(form, "_scopePoints")[0].Points;
                Assert.Equal(first, points[points.Count - 51].Y);
                Assert.Equal(2, points[points.Count - 40].Y - points[points.Count - 41].Y);

                // Appended reads go on the time axis by when they were read.
                Ui.Get<CheckBox>(form, "checkBoxAppendScopeReads").Checked = true;
                // Two appended reads 50 ms apart give 2 × 51 = 102 points, and the second read
                // starts at an X of 50 or more.
                Ui.Click(form, "buttonReadSamples");
                Thread.Sleep(50);
                Ui.Click(form, "buttonReadSamples");
                points = Ui.Field<ZedGraph.LineItem[]>(form, "_scopePoints")[0].Points;
                Assert.Equal(102, points.Count);
                Assert.True(points[51].X >= 50);
            }
        }
    
        [Fact]
        public void LowLevelSignalGeneratorValuesShowInItsStatus()
        {
            using (var form = Connect("COM3"))
            {
                Ui.Get<ucDoubleUpDown>(form, "numericSGRealPart").DoubleValue = 0.5;
                Ui.Click(form, "buttonSGSetRealPart");
                // Real part and target are written straight to the generator objects; the status
                // box lists them once its refresh box is ticked and a tick runs.
                Ui.Get<ucDoubleUpDown>(form, "numericSGTarget").IntValue = 7;
                Ui.Click(form, "buttonSGSetTarget");
                Ui.Get<CheckBox>(form, "checkBoxRefreshSignalGenStatus").Checked = true;
                Ui.Handler(form, "timerRefresh_Tick");
                string status = Ui.Get<TextBox>(form, "textBoxSignalGenStatus").Text;
                Assert.Contains("2350.5 RealPartC: 0.5", status);
                Assert.Contains("2350.3 Target: 7", status);
                // Set Target Zero writes 0 to 2350.3 on node 3.
                Ui.Click(form, "buttonSGSetTargetZero");
                Assert.Equal(0, App.Acr.GetCompax3Value(3, 2350, 3));
            }
        }
    
        [Fact]
        public void ControlWordTriggerPresetRecordsAndRearms()
        {
            using (var form = Connect("COM2"))
            {
                form.Show();
                // The preset arms a trigger for the control word rising to 8. The second channel
                // holds 1000.3, and 4000 samples plus the gap point give 4001 points.
                Ui.ClickItem(form, "beginControlWordRising8ToolStripMenuItem");
                var points = Ui.Field<ZedGraph.LineItem[]>(form, "_scopePoints")[1].Points;
                Ui.TickUntil(form, "timerRefresh_Tick", () => points.Count > 0, 10, 50);
                Assert.Equal(4001, points.Count);
                Assert.Equal(Convert.ToDouble(App.Acr.GetCompax3Value(2, 1000, 3)), points[0].Y);
                Assert.Equal(8, Ui.Get<ucDoubleUpDown>(form, "numericTriggerLevel").IntValue);
                // After recording, the scope rearms, so the next tick reports Recording again.
                Ui.Handler(form, "timerRefresh_Tick");
                Assert.Contains("Recording", Ui.Get<TextBox>(form, "textBoxScopeStatus").Text);
                Ui.Click(form, "buttonStopScope");
            }
        }
    
        [Fact]
        public void ScopeWaitsForTheTriggerEdgeAndKeepsTheDelaySamplesBeforeIt()
        {
            using (var form = Connect("COM4"))
            {
                Ui.Get<ComboBox>(form, "comboBoxChannel1").Text = "1100.3 - ControlWord1";
                Ui.Get<ComboBox>(form, "comboBoxStatusOut").SelectedIndex = 0;
                Ui.Get<ucDoubleUpDown>(form, "numericNumSamplesToRecord").IntValue = 40;
                Ui.Get<ucDoubleUpDown>(form, "numericTriggerDelaySamples").IntValue = 10;
                Ui.Get<ucDoubleUpDown>(form, "numericTriggerLevel").IntValue = 8;
                // With level 8 and ControlWord1 at 0, the scope waits; a tick after a short pause
                // shows this.
                Ui.Click(form, "buttonBeginScope");
                Thread.Sleep(20);
                Ui.Handler(form, "timerRefresh_Tick");
                Assert.Contains("Waiting for trigger", Ui.Get<TextBox>(form, "textBoxScopeStatus").Text);

                // Setting ControlWord1 to 15 crosses level 8. With 10 delay samples, indices 0 to
                // 9 come from before the edge (value 0), and index 10 is the first sample at 15.
                App.Acr.SetCompax3Value(4, 1100, 3, 15);
                var points = Ui.Field<ZedGraph.LineItem[]>(form, "_scopePoints")[0].Points;
                Ui.TickUntil(form, "timerRefresh_Tick", () => points.Count > 0, 5, 20);
                // Clears the control word right after capture so later facts on node 4 start at 0.
                App.Acr.SetCompax3Value(4, 1100, 3, 0);
                Assert.Equal(0, points[9].Y);
                Assert.Equal(15, points[10].Y);
            }
        }
    }
}
