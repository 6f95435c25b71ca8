/*
 * Exercises the controller windows against the shared controller App.Acr: each test sets a
 * window's inputs, presses its buttons or runs its handlers and timer ticks by name, then checks
 * controller bits, parameters, positions and drive values and the text the window shows. The
 * windows and the controller are shared between tests, so tests that jog, kill, home, change
 * limits or tick boxes mostly put things back in finally blocks, and windows that need refreshing
 * are shown first and hidden at the end. Short sleeps let a jog run before its result is read.
 */
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using PWLib.Hardware.Parker;
using PWLib.UserControls;
using Xunit;

namespace WelvaLix.Tests
{
    public class ControllerWindowTests
    {
        /// <summary>
        /// Enters one command and ticks the form's refresh handler so the reply reaches the output;
        /// the returned text is the whole output so far, not just this reply, which is why callers
        /// test its end or search it.
        /// </summary>
        static string Type(TerminalForm form, string command)
        {
            var terminal = Ui.Get<ucTextTerminal>(form, "ucTextTerminal");
            terminal.CommandText = command;
            terminal.EnterCommand();
            Ui.Handler(form, "TimerRefresh_Tick");
            return Ui.Field<TextBox>(terminal, "_output").Text;
        }

        [Fact]
        public void TerminalAnswersCommandsAndSetsKillBits()
        {
            var form = App.TerminalForm;
            Type(form, "P12290=5");
            // The output may hold bare \n or \r\n; turning each \n into \r\n and then \r\r into \r
            // gives plain \r\n either way, e.g. "5\r\n" becomes "5\r\r\n" and then "5\r\n" again.
            // The expected tail is the echoed query, the 5 set just before, and the prompt.
            Assert.EndsWith("?P12290\r\n5\r\nP00>", Type(form, "?P12290").Replace("\n", "\r\n").Replace("\r\r", "\r"));
            Assert.Contains("?ERROR", Type(form, "FOO"));
            Ui.ClickItem(form, "axis1SetKAMRToolStripMenuItem");
            // The menu item should have set axis 1's kill request; clearing all kills in finally
            // keeps later tests from starting with motion killed.
            try { Assert.True(App.Acr.GetBit(AcrBit.KillAllMotionRequest(1))); }
            finally { App.Acr.ClearAllKills(); }
        }

        [Fact]
        public void JogPastAnEnabledLimitStopsThereAndShowsBeyond()
        {
            new WelvaLixMainForm().Dispose();
            var form = App.AxisLimitsForm;
            Ui.Get<ComboBox>(form, "comboBoxAxis").SelectedItem = AcrAxis.Altitude;
            // A positive limit of 46.5 is set and enabled, then axis 1 jogs at 50 toward it; the
            // 100 ms sleep gives the jog time to reach the limit before the status is read.
            Ui.Get<ucDoubleUpDown>(form, "numericPosLimit").DoubleValue = 46.5;
            Ui.Click(form, "buttonSetPosLimit");
            Ui.Click(form, "buttonEnablePositive");
            try
            {
                App.Acr.Jog(1, 50, 0, 0, 0);
                Thread.Sleep(100);
                Ui.Click(form, "buttonRead");
                string status = Ui.Get<TextBox>(form, "textBoxStatus").Text;
                // Group 1 is the text after "Position: " up to the next whitespace, parsed with
                // the current culture.
                var position = System.Text.RegularExpressions.Regex.Match(status, @"Position: (\S+)").Groups[1].Value;
                // Precision 3 compares both values rounded to three decimals, so 46.5004 passes
                // and 46.502 fails.
                Assert.Equal(46.5, double.Parse(position), 3);
                Assert.Contains("Beyond positive limit: True", status);
                // The jog bit being off shows the limit ended the jog, not only that the position
                // stopped changing.
                Assert.False(App.Acr.GetBit(AcrBit.JogActive(1)));
            }
            finally
            {
                // The limit is disabled and the jog turned off even after a failure, so axis 1 is
                // left free to move.
                Ui.Click(form, "buttonDisable");
                App.Acr.JogOff(1);
            }
        }

        [Fact]
        public void ControllerToolsRunAndStopAProgram()
        {
            var form = App.ControllerToolsForm;
            form.Show();
            try
            {
                // Program 2 is started and then stopped, with a refresh tick after each so the
                // status label reflects the change before it is read.
                Ui.Click(form, "buttonRunProg2");
                Ui.Handler(form, "timerRefresh_Tick");
                Assert.Equal("Running", Ui.Get<Label>(form, "labelProg2Status").Text);
                Ui.Click(form, "buttonStopProg2");
                Ui.Handler(form, "timerRefresh_Tick");
                Assert.Equal("Stopped", Ui.Get<Label>(form, "labelProg2Status").Text);
                Assert.Contains("msec (", Ui.Get<Label>(form, "labelGlobalSystemClock").Text);
            }
            finally { form.Hide(); }
        }

        [Fact]
        public void EplNodeOverrideSetsStatusWordFromHexAndRefusesOtherText()
        {
            var form = App.EplNodeOverrideForm;
            // Hex text with a 0x prefix is accepted; 0x327 is 807 in decimal.
            Ui.Get<TextBox>(form, "textBoxStatusWordInput").Text = "0x327";
            Ui.Click(form, "buttonSetStatusWord");
            Assert.Equal(0x327, App.Acr.GetStatusWord1(1));
            // Text that is not hex leaves the status word at 0x327 and only logs the
            // FormatException.
            Ui.Get<TextBox>(form, "textBoxStatusWordInput").Text = "abc";
            Ui.Click(form, "buttonSetStatusWord");
            Assert.Equal(0x327, App.Acr.GetStatusWord1(1));
            Assert.Contains("ERROR: System.FormatException", Ui.Get<TextBox>(form, "textBoxLog").Text);
            App.Acr.SetCompax3Value(1, 1000, 3, 0x327);
        }
    
        [Fact]
        public void AxisControlShowsTheEnabledDrivesReadyAtStart()
        {
            var form = App.AxisControlForm;
            form.Show();
            try
            {
                // The altitude status label is expected to update only while SDO status reads are
                // enabled, so the box is ticked first and unticked again in finally.
                Ui.Get<CheckBox>(form, "checkBoxEnableSdoStatus").Checked = true;
                var label = Ui.Get<Label>(form, "labelAltStatusWord");
                Ui.TickUntil(form, "TimerRefresh_Tick", () => label.Text == "0x327 ready", 2, 50);
                Assert.Equal("0x327 ready", label.Text);
            }
            finally
            {
                Ui.Get<CheckBox>(form, "checkBoxEnableSdoStatus").Checked = false;
                form.Hide();
            }
        }

        [Fact]
        public void AxisControlEnergizesSetsEncoderAndTogglesKillRequest()
        {
            var form = App.AxisControlForm;
            var culture = Thread.CurrentThread.CurrentCulture;
            // Azimuth's actual position is saved so the finally block can put the encoder back to
            // it with RES AXIS0.
            double azmTicks = App.Acr.GetParam(AcrParameter.ActualPosition(0));
            form.Show();
            try
            {
                // Disable and enable are each followed by a refresh tick, since the motor status
                // is read from the window's label.
                Ui.Click(form, "buttonDisableAzm");
                Ui.Handler(form, "TimerRefresh_Tick");
                Assert.Equal("Not Energized", Ui.Get<Label>(form, "labelAzmMotorStatus").Text);
                Ui.Click(form, "buttonEnableAzm");
                Ui.Handler(form, "TimerRefresh_Tick");
                Assert.Equal("Energized", Ui.Get<Label>(form, "labelAzmMotorStatus").Text);

                // The altitude encoder is set to 123456 and, after a tick, the ticks label shows
                // the same integer text.
                Ui.Get<TextBox>(form, "textBoxSetEncValueAlt").Text = "123456";
                Ui.Click(form, "buttonSetEncAlt");
                Ui.Handler(form, "TimerRefresh_Tick");
                Assert.Equal("123456", Ui.Get<Label>(form, "labelAltEncoderTicks").Text);
                // A decimal comma typed under a comma culture reaches the controller as a point.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                Ui.Get<TextBox>(form, "textBoxSetEncValueAzm").Text = "1000,5";
                Ui.Click(form, "buttonSetEncAzm");
                Ui.Get<TextBox>(form, "textBoxSetEncValueAlt").Text = "2000,5";
                Ui.Click(form, "buttonSetEncAlt");
                // "1000,5" under de-DE means 1000.5, so the range 1000 to 1001 passes whether the
                // fraction is kept or rounded, while a dropped comma giving 10005 would fail.
                Assert.InRange(App.Acr.GetActualPositionTicks(0), 1000, 1001);
                Assert.InRange(App.Acr.GetActualPositionTicks(1), 2000, 2001);

                // The azimuth kill button toggles: the first click sets the kill request and the
                // second clears it.
                Ui.Click(form, "buttonKillAllMovesAzm");
                Assert.True(App.Acr.GetBit(AcrBit.KillAllMotionRequestAzm));
                Ui.Click(form, "buttonKillAllMovesAzm");
                Assert.False(App.Acr.GetBit(AcrBit.KillAllMotionRequestAzm));
            }
            finally
            {
                // The culture is restored first, and the azimuth value is also formatted with the
                // invariant culture so its decimal point is kept in the command.
                Thread.CurrentThread.CurrentCulture = culture;
                App.Acr.WriteLine("RES AXIS0 (" + azmTicks.ToString(CultureInfo.InvariantCulture) + ")");
                App.Acr.Read();
                // Integer arithmetic: 45 * 16777216 = 754974720, which fits in an int, and / 360
                // gives 2097152.
                App.Acr.WriteLine("RES AXIS1 (" + (45 * 16777216 / 360) + ")");
                App.Acr.Read();
                form.Hide();
            }
        }

        [Fact]
        public void DirectionControlHoldJogsAtRateTimesUnitAndStopsOnRelease()
        {
            var form = App.DirectionControlForm;
            // 30 arcminutes per second divided by 60 gives the 0.5 asserted below as axis 1's jog
            // velocity, to six decimals.
            Ui.Get<ucDoubleUpDown>(form, "numericSlewRate").DoubleValue = 30;
            Ui.Get<ComboBox>(form, "comboBoxSlewRate").SelectedItem = PWLib.ComboBoxItems.SlewRateItem.ArcminutesPerSec;
            // The mouse-down handler is called directly with the form as sender; holding Right is
            // expected to jog axis 1, and the matching mouse-up must stop it.
            Ui.Call(form, "UcDirectionButtons_DirectionMouseDown", form, DirectionButton.Right);
            try
            {
                Assert.Equal(0.5, App.Acr.GetParam(AcrParameter.JogVelocitySetting(1)), 6);
                Assert.True(App.Acr.GetBit(AcrBit.JogActive(1)));
                Ui.Call(form, "UcDirectionButtons_DirectionMouseUp", form, DirectionButton.Right);
                Assert.False(App.Acr.GetBit(AcrBit.JogActive(1)));
            }
            finally { App.Acr.JogOff(1); }
        }

        [Fact]
        public void CommBenchmarkTimesTerminalExchangesWithReplies()
        {
            var form = App.CommBenchmarkForm;
            // Twenty terminal exchanges of "?P12290" are sent, each waiting for and printing its
            // reply, which starts with the echoed command.
            Ui.Get<RadioButton>(form, "radioButtonTerminalExchanges").Checked = true;
            Ui.Get<ucDoubleUpDown>(form, "numericNumTerminalRequests").IntValue = 20;
            Ui.Get<TextBox>(form, "textBoxCommandToSend").Text = "?P12290";
            Ui.Get<CheckBox>(form, "checkBoxWaitForResponse").Checked = true;
            Ui.Get<CheckBox>(form, "checkBoxPrintResponse").Checked = true;
            Ui.Click(form, "buttonStart");
            string results = Ui.Get<TextBox>(form, "textBoxResults").Text;
            Assert.Contains("Response: '?P12290", results);
            Assert.Contains("Parameters per sec:", results);
            var ms = System.Text.RegularExpressions.Regex.Match(results, @"Msec per request: (\S+)").Groups[1].Value;
            // 800 ms per request is a loose bound; the number is parsed with the current culture.
            Assert.True(double.Parse(ms) < 800);
        }

        [Fact]
        public void BitGraphPlotsBitsAndParameterAfterApply()
        {
            var form = App.BitGraphForm;
            form.Show();
            try
            {
                // Each line is a bit or parameter, then "#" and a label; the label keeps the space
                // after "#", so the first curve is named " Jog Active".
                Ui.Get<TextBox>(form, "textBoxBits").Text = "792 # Jog Active\r\nP12290 # Position";
                Ui.Click(form, "buttonApply");
                // The jog starts before the tick so the first point on the jog curve is 1.
                App.Acr.Jog(0, 1, 0, 0, 0);
                Ui.Handler(form, "timerRefresh_Tick");
                var graph = Ui.Get<ZedGraph.ZedGraphControl>(form, "graph");
                var jogLine = graph.MasterPane.PaneList[0].CurveList[0];
                Assert.Equal(" Jog Active", jogLine.Label.Text);
                Assert.Equal(1, jogLine.Points[0].Y);
                // While paused, a tick adds no point, so the count stays at 1.
                Ui.Get<CheckBox>(form, "checkBoxPause").Checked = true;
                Ui.Handler(form, "timerRefresh_Tick");
                Assert.Equal(1, jogLine.Points.Count);
            }
            finally
            {
                App.Acr.JogOff(0);
                Ui.Get<CheckBox>(form, "checkBoxPause").Checked = false;
                form.Hide();
            }
        }

        [Fact]
        public void AxisBitsGraphFeedsTransitionMeasurementsAsAnAxisJogs()
        {
            new WelvaLixMainForm().Dispose();
            App.SelectedMountType = AcrMountType.Chronos;
            var form = App.AxisBitsGraphForm;
            form.Show();
            try
            {
                // A tick before the jog records the starting state; the positive jog is ticked
                // mid-move, then reversed, so the sensor region is crossed both ways.
                Ui.Handler(form, "TimerRefresh_Tick");
                App.Acr.Jog(2, 200, 0, 0, 0);
                Thread.Sleep(100);
                Ui.Handler(form, "TimerRefresh_Tick");
                App.Acr.JogOff(2);
                App.Acr.Jog(2, -200, 0, 0, 0);
                Thread.Sleep(100);
                App.Acr.JogOff(2);
                var transitions = Ui.Field<TransitionMeasurementForm>(form, "_transitionMeasurementForm");
                // Value throws if no rising edge was recorded, so an unmeasured edge fails here as
                // well as one outside ±10 degrees.
                double edge = transitions.Rot1CwRegion.RisingEdgeMovingPositiveDegs.Value;
                Assert.InRange(edge, -10, 10);
                transitions.GenerateReport();
                Assert.Contains("Rot1CwRegion", Ui.Get<TextBox>(transitions, "textBoxMeasurements").Text);
                // Message boxes are answered OK before the save, which writes to the working
                // directory.
                Ui.AnswerMessageBoxes(DialogResult.OK);
                Ui.ClickItem(transitions, "saveRotator1Report3ToolStripMenuItem");
                string saved = System.IO.File.ReadAllText("Rotator1 sensor measurements.txt");
                // The file is deleted before the assertion, so a failed check does not leave it
                // behind.
                System.IO.File.Delete("Rotator1 sensor measurements.txt");
                Assert.Contains("***ROTATOR 1***", saved);
            }
            finally
            {
                App.Acr.JogOff(2);
                form.Hide();
            }
        }

        [Fact]
        public void FindHomeHomesAFocuserAndSetsEncoderAndLimits()
        {
            var form = App.FindHomeForm;
            // Focuser2 is axis 5 in the controller calls below; homing runs at 40000 then 2000,
            // and the encoder is reset to 100 when done.
            Ui.Get<ComboBox>(form, "comboBoxSelectedAxis").SelectedItem = AcrAxis.Focuser2;
            Ui.Get<ucDoubleUpDown>(form, "numericInitialSpeed").DoubleValue = 40000;
            Ui.Get<ucDoubleUpDown>(form, "numericFinalSpeed").DoubleValue = 2000;
            Ui.Get<CheckBox>(form, "checkBoxResetEncoder").Checked = true;
            Ui.Get<ucDoubleUpDown>(form, "numericResetEncoderValue").DoubleValue = 100;
            Ui.Click(form, "buttonFindHome");
            // Homing runs over refresh ticks; the script field turns null when it ends.
            Ui.TickUntil(form, "TimerRefresh_Tick", () => Ui.Field<object>(form, "_findHomeScript") == null, 5, 5);
            Assert.Contains("Homing done", Ui.Get<TextBox>(form, "textBoxLog").Text);
            // Ticks divided by the scaling factor give user units, which must round to 100 at zero
            // decimals, so 100.4 passes and 101 fails.
            Assert.Equal(100, App.Acr.GetActualPositionTicks(5) / App.Acr.GetEncoderScalingFactor(5), 0);
        }

        [Fact]
        public void SlamTestContextMovesM3ToAPortAndRefusesOthers()
        {
            // Moving to port 2 puts only port 2 at its limit; port 3 is outside the ports the
            // context accepts and throws.
            var context = new SlamTestScriptContext();
            context.Move(2);
            Assert.True(context.IsAtLimit(2));
            Assert.False(context.IsAtLimit(1));
            context.Move(1);
            context.Stop();
            Assert.True(context.IsAtLimit(1));
            Assert.Throws<System.ArgumentException>(() => context.IsAtLimit(3));
        }
    
        [Fact]
        public void TerminalControlCharactersHaltAndClearKills()
        {
            var form = App.TerminalForm;
            // The run bit is set by hand so the ESC item has a running program to interrupt.
            App.Acr.SetBit(AcrBit.RunProgram(1), true);
            Ui.ClickItem(form, "eSCInterruptStuckProgramsToolStripMenuItem");
            Assert.False(App.Acr.GetBit(AcrBit.IsProgramRunning(1)));
            // Ctrl+X sets the kill request for axis 3 and Ctrl+Y clears it again.
            Ui.ClickItem(form, "ctrlXToolStripMenuItem");
            Assert.True(App.Acr.GetBit(AcrBit.KillAllMotionRequest(3)));
            Ui.ClickItem(form, "ctrlYToolStripMenuItem");
            Assert.False(App.Acr.GetBit(AcrBit.KillAllMotionRequest(3)));
            // Ctrl+Z is expected to disable drive 4; the finally block clears kills and re-enables
            // drives 0 to 5 so later tests can move.
            Ui.ClickItem(form, "ctrlZToolStripMenuItem");
            try { Assert.False(App.Acr.IsDriveEnabled(4)); }
            finally
            {
                App.Acr.ClearAllKills();
                for (int i = 0; i < 6; i++) App.Acr.SetDriveEnabled(i, true);
            }
        }

        [Fact]
        public void AxisControlKillsCommutationInfoReferenceCurrentsAndStatusWords()
        {
            var form = App.AxisControlForm;
            form.Show();
            try
            {
                Ui.Click(form, "buttonKillAllMotion");
                Assert.True(App.Acr.GetBit(AcrBit.KillAllMotionRequest(1)));
                Ui.Click(form, "buttonClearAllKills");
                Assert.False(App.Acr.GetBit(AcrBit.KillAllMotionRequest(1)));

                // The 42 written to node 2 is what the altitude commutation report must show as
                // its offset, with three decimals.
                App.Acr.SetCompax3Value(2, 231, 20, 42);
                Ui.Click(form, "buttonResetAltCommutation");
                Ui.Click(form, "buttonGetCommutationInfo");
                string info = Ui.Get<TextBox>(form, "textBoxCommutationStatus").Text;
                Assert.Contains("Altitude:" + System.Environment.NewLine + "  Offset: 42.000", info);
                // Only the text from "Altitude:" on is searched, so another axis's iteration count
                // cannot satisfy the check; a count starting with 0 would not match.
                Assert.Matches("Iterations: [1-9]", info.Substring(info.IndexOf("Altitude:")));

                // Bit 24 is set only long enough for one tick to show the halt label.
                App.Acr.SetBit(24, true);
                Ui.Handler(form, "TimerRefresh_Tick");
                Assert.True(Ui.Get<Label>(form, "labelHaltButtonPressed").Visible);
                App.Acr.SetBit(24, false);

                Ui.Click(form, "buttonGetReferenceCurrent");
                Assert.Equal(1500, Ui.Get<ucDoubleUpDown>(form, "numericAzmReferenceCurrent").IntValue);

                // With SDO status reads on, one tick is enough for the azimuth status word label
                // to show hex text.
                Ui.Get<CheckBox>(form, "checkBoxEnableSdoStatus").Checked = true;
                Ui.Handler(form, "TimerRefresh_Tick");
                Assert.StartsWith("0x", Ui.Get<Label>(form, "labelAzmStatusWord").Text);
            }
            finally
            {
                Ui.Get<CheckBox>(form, "checkBoxEnableSdoStatus").Checked = false;
                form.Hide();
            }
        }

        [Fact]
        public void BitGraphReportsABadLineAndKeepsTheBitsItHad()
        {
            var form = App.BitGraphForm;
            // A valid line is applied first so there is a bit list to keep when the bad line is
            // refused.
            Ui.Get<TextBox>(form, "textBoxBits").Text = "794 # At speed";
            Ui.Click(form, "buttonApply");
            Ui.Get<TextBox>(form, "textBoxBits").Text = "79x";
            var messages = Ui.AnswerMessageBoxes(DialogResult.OK);
            Ui.Click(form, "buttonApply");
            Assert.Contains("Invalid bit number", messages.Single());
            // The refused apply leaves the earlier list: one entry, bit 794.
            Assert.Equal(794, Ui.Field<System.Collections.Generic.List<BitToGraph>>(form, "_bitsToGraph").Single().BitNumber);
        }

        [Fact]
        public void ControllerToolsLineNumbersAndJogMoveInterrupt()
        {
            var form = App.ControllerToolsForm;
            Ui.Click(form, "buttonShowLineNumbers");
            Assert.True(App.Acr.GetBit(AcrBit.ShowProgramLineNumbers));
            Ui.Click(form, "buttonHideLineNumbers");
            Assert.False(App.Acr.GetBit(AcrBit.ShowProgramLineNumbers));

            // Axis 2's jog move interrupt is enabled and disabled, each time read back through the
            // Get button into the status label.
            Ui.Get<NumericUpDown>(form, "numericJogMoveInterruptAxis").Value = 2;
            Ui.Click(form, "buttonJogMoveInterruptEnable");
            Ui.Click(form, "buttonJogMoveInterruptGet");
            Assert.Equal("Enabled", Ui.Get<Label>(form, "labelJogMoveInterruptStatus").Text);
            Ui.Click(form, "buttonJogMoveInterruptDisable");
            Ui.Click(form, "buttonJogMoveInterruptGet");
            Assert.Equal("Disabled", Ui.Get<Label>(form, "labelJogMoveInterruptStatus").Text);
        }

        [Fact]
        public void EplNodeOverrideSetupModeAndWriteMask()
        {
            var form = App.EplNodeOverrideForm;
            Ui.Click(form, "buttonEnterSetupMode");
            Ui.Click(form, "buttonDisableAcrC3Writes");
            Ui.Click(form, "buttonReadCurrentState");
            string log = Ui.Get<TextBox>(form, "textBoxLog").Text;
            Assert.Contains("PLC status: 114", log);
            Assert.Contains("Disabled Writes mask: 0x01FFFF", log);
            Ui.Click(form, "buttonEnableAcrC3Writes");
            Ui.Click(form, "buttonExitSetupMode");
            // After writes are enabled again and setup mode is left, both drive values read back
            // as 0.
            Assert.Equal(0, App.Acr.GetCompax3Value(1, 50, 6));
            Assert.Equal(0, App.Acr.GetCompax3Value(1, 819, 3));
        }

        [Fact]
        public void DirectionControlStickyJogRunsUntilStop()
        {
            var form = App.DirectionControlForm;
            // In sticky mode, releasing the button after a click must leave the jog on axis 0
            // running.
            Ui.Get<CheckBox>(form, "checkBoxSticky").Checked = true;
            try
            {
                Ui.Call(form, "ucDirectionButtons_DirectionClick", form, DirectionButton.Down);
                Ui.Call(form, "UcDirectionButtons_DirectionMouseUp", form, DirectionButton.Down);
                Assert.True(App.Acr.GetBit(AcrBit.JogActive(0)));
                Ui.Call(form, "UcDirectionButtons_DirectionMouseDown", form, DirectionButton.Stop);
                // After Stop the axis may still be slowing down, so either a stopping bit or an
                // inactive jog passes.
                Assert.True(App.Acr.GetBit(AcrBit.JogStopping(0)) || !App.Acr.GetBit(AcrBit.JogActive(0)));
            }
            finally
            {
                App.Acr.JogOff(0);
                Ui.Get<CheckBox>(form, "checkBoxSticky").Checked = false;
            }
        }
    
        [Fact]
        public void CommBenchmarkGetParamsRepeatsUntilUnticked()
        {
            var form = App.CommBenchmarkForm;
            Ui.Get<RadioButton>(form, "radioButtonGetParam").Checked = true;
            Ui.Get<ucDoubleUpDown>(form, "numericNumRequests").IntValue = 10;
            // With repeat ticked, Start leaves the refresh timer running; unticking and one more
            // tick stops it.
            Ui.Get<CheckBox>(form, "checkBoxRepeat").Checked = true;
            Ui.Click(form, "buttonStart");
            var timer = Ui.Field<System.Windows.Forms.Timer>(form, "timerRefresh");
            Assert.True(timer.Enabled);
            Ui.Get<CheckBox>(form, "checkBoxRepeat").Checked = false;
            Ui.Handler(form, "timerRefresh_Tick");
            Assert.False(timer.Enabled);
            Assert.Contains("Msec per request:", Ui.Get<TextBox>(form, "textBoxResults").Text);
        }

        [Fact]
        public void EplNodeOverrideAutoPollShowsTheStatusWord()
        {
            var form = App.EplNodeOverrideForm;
            form.Show();
            try
            {
                Ui.Get<CheckBox>(form, "checkBoxAutoGetStatusWord").Checked = true;
                Ui.Handler(form, "timerGetStatus_Tick");
                Assert.StartsWith("0x032", Ui.Get<TextBox>(form, "textBoxStatusWord").Text);
            }
            finally
            {
                Ui.Get<CheckBox>(form, "checkBoxAutoGetStatusWord").Checked = false;
                form.Hide();
            }
        }
    
        [Fact]
        public void FindHomeStopCancelsAndGotoEndsAtTarget()
        {
            var form = App.FindHomeForm;
            // A slow homing of Focuser1, axis 4, is started, ticked once and stopped; cancelling
            // must clear the script and leave no jog active.
            Ui.Get<ComboBox>(form, "comboBoxSelectedAxis").SelectedItem = AcrAxis.Focuser1;
            Ui.Get<ucDoubleUpDown>(form, "numericInitialSpeed").DoubleValue = 1000;
            Ui.Click(form, "buttonFindHome");
            Ui.Handler(form, "TimerRefresh_Tick");
            Ui.Click(form, "buttonStop");
            Ui.Handler(form, "TimerRefresh_Tick");
            Assert.Contains("Cancelled", Ui.Get<TextBox>(form, "textBoxLog").Text);
            Assert.Null(Ui.Field<object>(form, "_findHomeScript"));
            Assert.False(App.Acr.GetBit(AcrBit.JogActive(4)));

            Ui.Get<ucDoubleUpDown>(form, "numericInitialSpeed").DoubleValue = 40000;
            Ui.Get<ucDoubleUpDown>(form, "numericFinalSpeed").DoubleValue = 2000;
            Ui.Get<CheckBox>(form, "checkBoxResetEncoder").Checked = false;
            // The second run sets soft limits of -10 and 900 and goes to 500 after homing, without
            // resetting the encoder.
            Ui.Get<CheckBox>(form, "checkBoxSetLimits").Checked = true;
            Ui.Get<ucDoubleUpDown>(form, "numericNegativeLimit").DoubleValue = -10;
            Ui.Get<ucDoubleUpDown>(form, "numericPositiveLimit").DoubleValue = 900;
            Ui.Get<CheckBox>(form, "checkBoxGotoAfterHoming").Checked = true;
            Ui.Get<ucDoubleUpDown>(form, "numericGotoAfterHoming").DoubleValue = 500;
            Ui.Click(form, "buttonFindHome");
            Ui.TickUntil(form, "TimerRefresh_Tick", () => Ui.Field<object>(form, "_findHomeScript") == null, 5, 2);
            try
            {
                Assert.Equal(900, App.Acr.GetParam(AcrParameter.PositiveSoftLimitPosition(4)));
                // The range lets the goto end up to 30 units past 500.
                Assert.InRange(App.Acr.GetActualPositionTicks(4) / App.Acr.GetEncoderScalingFactor(4), 500, 530);
            }
            finally
            {
                // Soft limits on axis 4 are turned off and both boxes unticked, so later homing
                // runs start without them.
                App.Acr.SetSoftwareLimitsEnabled(4, false);
                Ui.Get<CheckBox>(form, "checkBoxSetLimits").Checked = false;
                Ui.Get<CheckBox>(form, "checkBoxGotoAfterHoming").Checked = false;
            }
        }

        [Fact]
        public void AxisControlResetDriveClearsItsError()
        {
            var form = App.AxisControlForm;
            // A drive error written to node 2 must read back as error code 0 for axis 1 once the
            // altitude reset button is pressed.
            App.Acr.SetCompax3Value(2, 550, 1, 0x8611);
            Ui.Click(form, "buttonResetAlt");
            Assert.Equal(0, App.Acr.GetCompax3ErrorCode(1));
        }
    
        [Fact]
        public void AxisBitsGraphClearsAndSavesAGraphAsPng()
        {
            var form = App.AxisBitsGraphForm;
            form.Show();
            try
            {
                // A tick adds points to the azimuth home line, which Clear empties.
                Ui.Handler(form, "TimerRefresh_Tick");
                var home = Ui.Field<ZedGraph.LineItem>(form, "_azmHomeLine");
                Assert.NotEqual(0, home.Points.Count);
                Ui.Click(form, "buttonClear");
                Assert.Equal(0, home.Points.Count);

                var graph = Ui.Get<ZedGraph.ZedGraphControl>(form, "graphAzmBits");
                var menu = graph.ContextMenuStrip;
                // Raising the menu's Opening event runs the graph's ContextMenuBuilder handlers,
                // which add the "Save as PNG..." item; before that it is not in the menu.
                Ui.Call(menu, "OnOpening", new System.ComponentModel.CancelEventArgs());
                var save = menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "Save as PNG...");
                Ui.AnswerMessageBoxes(DialogResult.OK);
                // The save dialog proposes graph.png, the file opened below and deleted in
                // finally.
                save.PerformClick();
                try
                {
                    // A width over 100 shows a real graph image was written.
                    using (var image = System.Drawing.Image.FromFile("graph.png"))
                        Assert.True(image.Width > 100);
                }
                finally { System.IO.File.Delete("graph.png"); }
            }
            finally { form.Hide(); }
        }
    }
}
