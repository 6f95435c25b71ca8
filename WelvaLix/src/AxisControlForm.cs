/*
 * Shows a live status panel for two drive axes, azimuth and altitude, and sends manual commands to
 * them through the controller object taken from App.Acr. A 250 ms timer drives all polling. On
 * each tick, if the controller is offline, the form disables itself. Otherwise, while the form is
 * visible, it refreshes the energized state, the drive error codes, the kill-request bits and
 * network state, the status words, and the encoder, following-error and current readouts. Status
 * words are read at most once per second and only while the "Show" box is ticked. Button handlers
 * write straight to the controller, and their results appear only through later ticks. Commutation
 * details are fetched on demand into a text box, and the reference currents are fetched into two
 * up-down boxes that feed the current readout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

using PWLib.Hardware.Parker;
using PWLib.Maths;

namespace WelvaLix
{
    /// <summary>
    /// Controls for the drives.
    /// </summary>
    public class AxisControlForm : PWLib.Forms.SingleInstanceForm
    {
        #region Data
        /// <summary>
        /// The reference is copied from App.Acr once, when the form instance is created, so a later
        /// reassignment of App.Acr is not seen by this form. Every readout and command below goes
        /// through this one field.
        /// </summary>
        private PWLib.AcrController _acr = App.Acr;
        #endregion

        #region Public Methods
        /// <summary>
        /// Instantiate the form.
        /// </summary>
        public AxisControlForm()
            : base()
        {
            // The designer creates the refresh timer already enabled with a 250 ms interval, so
            // ticks start as soon as the message loop runs, with no separate start call.
            InitializeComponent();
        }
        #endregion

        #region Private Members
        /// <summary>
        /// Makes two controller queries per call, one per axis, and runs on every visible tick. A
        /// drive that reads enabled shows green "Energized", and anything else shows yellow "Not
        /// Energized".
        /// </summary>
        private void _UpdateMotorEnergizedStatus()
        {
            // Index 0 is azimuth and index 1 is altitude. The labels are rewritten on every tick,
            // so the designer's "De-energized" text only shows until the first refresh.
            if (_acr.IsDriveEnabled(0))
            {
                labelAzmMotorStatus.Text = "Energized";
                labelAzmMotorStatus.BackColor = Color.Green;
            }
            else
            {
                labelAzmMotorStatus.Text = "Not Energized";
                labelAzmMotorStatus.BackColor = Color.Yellow;
            }

            if (_acr.IsDriveEnabled(1))
            {
                labelAltMotorStatus.Text = "Energized";
                labelAltMotorStatus.BackColor = Color.Green;
            }
            else
            {
                labelAltMotorStatus.Text = "Not Energized";
                labelAltMotorStatus.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Makes three controller reads per call: two error codes and one batched bit read. It runs
        /// on every visible tick, so the KAMR captions and the network warning lag the controller
        /// by at most one 250 ms interval.
        /// </summary>
        private void _UpdateDriveErrorStatus()
        {
            var azmDriveErrorCode = _acr.GetCompax3ErrorCode(0);
            var altDriveErrorCode = _acr.GetCompax3ErrorCode(1);
            // The label shows the numeric code, a colon and the text that Compax3ErrorCodes gives
            // for that code, so the code stays visible even when its description is empty.
            labelAzmDriveError.Text =
                $"{ azmDriveErrorCode }: { Compax3ErrorCodes.GetDescription(azmDriveErrorCode) }";
            labelAltDriveError.Text =
                $"{ altDriveErrorCode }: { Compax3ErrorCodes.GetDescription(altDriveErrorCode) }";

            // An error code of 0 is treated as "no error" and shown in lime. Any other code is
            // shown in salmon together with its description.
            if (azmDriveErrorCode == 0)
                labelAzmDriveError.BackColor = Color.Lime;
            else
                labelAzmDriveError.BackColor = Color.Salmon;
            if (altDriveErrorCode == 0)
                labelAltDriveError.BackColor = Color.Lime;
            else
                labelAltDriveError.BackColor = Color.Salmon;

            // update the KAMR buttons and their labels
            var kamr = _acr.GetBitsByIndex(new int[] {
                AcrBit.KillAllMotionRequestAzm,
                AcrBit.KillAllMotionRequestAlt,
                AcrBit.KillAllMovesRequestMaster,
                AcrBit.EplNetworkOperational
            } );
            // The three request bits and the network bit are fetched in one call and then looked
            // up by bit index, so the button states and network status come from a single read.
            SetKamrButton(buttonKillAllMovesAzm, kamr[AcrBit.KillAllMotionRequestAzm]);
            SetKamrButton(buttonKillAllMovesAlt, kamr[AcrBit.KillAllMotionRequestAlt]);
            // The master button shares SetKamrButton with the two axis buttons, so all three
            // follow the same red "Reset" or default "Kill" rule.
            SetKamrButton(buttonKillMaster, kamr[AcrBit.KillAllMovesRequestMaster]);

            // update the EPL Network status.
            bool isEplNetworkOperational = kamr[AcrBit.EplNetworkOperational];
            if (isEplNetworkOperational)
            {
                labelEplStatus.Text = "Operational";
                labelEplStatus.BackColor = Color.LightGreen;
                // The red "No EPL!" warning is shown exactly when the network bit reads not
                // operational.
                labelNoEplWarning.Visible = false;
            }
            else
            {
                // The status label and the separate red warning label are always set together, so
                // they cannot disagree within one tick.
                labelEplStatus.Text = "Not Operational";
                labelEplStatus.BackColor = Color.Salmon;
                labelNoEplWarning.Visible = true;
            }
        }

        /// <summary>
        /// Set the text and color of the KAMR buttons.
        /// </summary>
        private void SetKamrButton(Button button, bool isKilled)
        {
            // A set request bit means motion is killed, so the button offers "Reset" in red.
            // Otherwise it returns to the default colour and offers "Kill".
            if (isKilled)
            {
                button.Text = "Reset";
                button.BackColor = Color.Red;
            }
            else
            {
                button.Text = "Kill";
                // ResetBackColor returns the button to its inherited background rather than to a
                // fixed colour, so a cleared kill matches the form's other buttons.
                button.ResetBackColor();
            }
        }

        // The VI queries the status words 1x per second.
        private PWLib.Countdown _nextStatusWordCountdown = PWLib.Countdown.Seconds(0);

        // The updating of status words takes a LONG time (75-100ms).  And when
        // the motor is disconnected, it is a 1 second timeout, which
        // would freeze the app for 1-2 seconds.  So we only update these
        // once per second.
        private void _UpdateStatusWords()
        {
            // The countdown is reset only at the end of a completed pass, so while the checkbox is
            // off or the controller is offline it stays expired. Ticking the box therefore shows
            // values on the very next timer tick rather than up to a second later.
            if (!_nextStatusWordCountdown.Expired)
                return;  // don't update the status words. 
            // With SDO status turned off, no status words are read at all. The labels are put back
            // to a neutral "N/A" so a stale word is not mistaken for a live one.
            if (!checkBoxEnableSdoStatus.Checked)
            {
                labelAzmStatusWord.Text = "N/A";
                labelAltStatusWord.Text = "N/A";
                labelAzmStatusWord.ResetBackColor();
                labelAltStatusWord.ResetBackColor();
                // This return comes before the null and offline check, so the N/A text appears
                // even when no controller is reachable.
                return;
            }

            // check the offline status once, and then do both Az and Alt status words.
            if (_acr == null || _acr.IsOffline)
                return;

            // Azimuth and altitude are each read in their own try block, so a timeout on one node
            // still lets the other node's label update in the same pass.
            int azmStatusWord, altStatusWord;
            // The flag keeps SetStatusWordLabel from running after a failed read, so the -1
            // placeholder assigned in the catch is never formatted or shown.
            bool azmOk = false;
            try
            {
                // Status words, commutation data and Compax3 parameters are addressed by node 1
                // (azimuth) and node 2 (altitude). The drive-enable, encoder and error calls
                // address the same axes as 0 and 1.
                azmStatusWord = _acr.GetStatusWord1(1);
                azmOk = true;
            }
            catch (Exception ex)
            {
                // The -1 only satisfies definite assignment. The failed label shows the exception
                // text in red, and the tooltip carries the same text in full because the fixed
                // 100-pixel label may clip it.
                azmStatusWord = -1;
                labelAzmStatusWord.Text = ex.Message;
                labelAzmStatusWord.BackColor = Color.Red;
                toolTip.SetToolTip(labelAzmStatusWord, ex.Message);
            }
            if (azmOk)
                SetStatusWordLabel(labelAzmStatusWord, azmStatusWord);

            // Same pattern as azimuth, but for node 2 with its own flag, so a failure here leaves
            // the azimuth label as it was just set.
            bool altOk = false;
            try
            {
                altStatusWord = _acr.GetStatusWord1(2);
                altOk = true;
            }
            catch (Exception ex)
            {
                altStatusWord = -1;
                labelAltStatusWord.Text = ex.Message;
                labelAltStatusWord.BackColor = Color.Red;
                toolTip.SetToolTip(labelAltStatusWord, ex.Message);
            }
            if (altOk)
                SetStatusWordLabel(labelAltStatusWord, altStatusWord);

            // This is reached even when one or both reads threw. A failing node is therefore
            // retried once per second instead of on every 250 ms tick, which would otherwise stall
            // the UI on each tick.
            _nextStatusWordCountdown = PWLib.Countdown.Seconds(1);
        }

        /// <summary>
        /// Bit mask 0x4 alone decides the wording and colour. For example, 0x237 has that bit set
        /// and shows "0x237 ready" in green, while 0x231 does not and shows "0x231 inactive" in
        /// yellow. The tooltip replaces any error text left there by an earlier failed read.
        /// </summary>
        private void SetStatusWordLabel(Label label, int statusWordValue)
        {
            // use the readyBit to define if it is an error or not.  
            bool isReady = (statusWordValue & 0x4) != 0;
            string readyActiveText = "inactive";
            if (isReady)
                readyActiveText = "ready";

            // Convert.ToString with base 16 gives lowercase hex digits with no padding, so 0x4
            // displays as "0x4", not "0x0004".
            label.Text = "0x" + Convert.ToString(statusWordValue, 16) + " " + readyActiveText;
            string details = PWLib.Hardware.Parker.StatusWord1Bit.GetStatusWordDescription(statusWordValue);
            toolTip.SetToolTip(label, details);

            if (isReady)
                label.BackColor = Color.Green;
            else
                label.BackColor = Color.Yellow;
        }

        /// <summary>
        /// Save this for comparison to be able to indicate large changes.
        /// </summary>
        int _lastAzmEncoderTicks = int.MinValue;

        /// <summary>
        /// Save this for comparison to be able to indicate large changes.
        /// </summary>
        int _lastAltEncoderTicks = int.MinValue;

        /// <summary>
        /// All four position and scaling values are read before any label is written, and then the
        /// following error, current and halt state are read in turn. Each of these is a separate
        /// controller call made on every visible tick, with no exception handling here.
        /// </summary>
        private void _UpdateParkerReadouts()
        {
            // Azm Encoder
            int azmEncoderTicks = _acr.GetActualPositionTicks(0);
            // The degrees shown below divide an int by this double. A factor of 0 therefore gives
            // Infinity, or NaN when the ticks are also 0, rather than an exception.
            double azmEncoderTicksPerDegree = _acr.GetEncoderScalingFactor(0);
            int altEncoderTicks = _acr.GetActualPositionTicks(1);
            double altEncoderTicksPerDegree = _acr.GetEncoderScalingFactor(1);
            labelAzmEncoderTicks.Text = azmEncoderTicks.ToString();
            labelAltEncoderTicks.Text = altEncoderTicks.ToString();
            // Ticks are divided by the axis scaling factor to give degrees. For example, 360000
            // ticks at 1000 ticks per degree displays 360.00000.
            labelAzmEncoderDegs.Text = (azmEncoderTicks / azmEncoderTicksPerDegree).ToString("0.00000");
            labelAltEncoderDegs.Text = (altEncoderTicks / altEncoderTicksPerDegree).ToString("0.00000");
            // The int.MinValue sentinel marks "no previous sample", so the first reading after the
            // form opens is never highlighted. A jump of more than 5 ticks between two 250 ms
            // timer ticks turns the label yellow.
            if (_lastAzmEncoderTicks != int.MinValue && Math.Abs(azmEncoderTicks - _lastAzmEncoderTicks) > 5)
            {  // indicate fast change in value
                labelAzmEncoderTicks.BackColor = Color.Yellow;
                labelAzmEncoderDegs.BackColor = Color.Yellow;
            }
            else
            {
                labelAzmEncoderTicks.ResetBackColor();
                labelAzmEncoderDegs.ResetBackColor();
            }
            // Altitude keeps its own sentinel and the same 5-tick threshold, so movement on one
            // axis never highlights the other. For example, going from 1000 to 1006 ticks turns it
            // yellow, and going from 1000 to 1005 does not.
            if (_lastAltEncoderTicks != int.MinValue && Math.Abs(altEncoderTicks - _lastAltEncoderTicks) > 5)
            {
                labelAltEncoderTicks.BackColor = Color.Yellow;
                labelAltEncoderDegs.BackColor = Color.Yellow;
            }
            else
            {
                labelAltEncoderTicks.ResetBackColor();
                labelAltEncoderDegs.ResetBackColor();
            }
            // The previous sample is stored after the comparison, so each highlight reflects only
            // the change since the last tick.
            _lastAzmEncoderTicks = azmEncoderTicks;
            _lastAltEncoderTicks = altEncoderTicks;

            // Following error
            labelAzmFollowingErrorDegs.Text = _acr.GetFollowingError(0).ToString();
            // The following error is shown with default double formatting, and the value is
            // displayed as returned without any scaling here.
            labelAltFollowingErrorDegs.Text = _acr.GetFollowingError(1).ToString();

            // Motor current (estimate)
            labelAzmCurrentMilliamps.Text = (1000 * _acr.GetCurrentMilliampsRms(0, numericAzmReferenceCurrent.DoubleValue / 1000)).ToString("0");
            // Both current readouts pass the up-down value divided by 1000, so 1500 becomes 1.5.
            // The returned value is multiplied by 1000 and shown with no decimals, so a return of
            // 0.2504 displays as 250.
            labelAltCurrentMilliamps.Text = (1000 * _acr.GetCurrentMilliampsRms(1, numericAltReferenceCurrent.DoubleValue / 1000)).ToString("0");

            // Halt button pressed indicator.  Whether the button should appear pressed should
            // be based solely on the reading from the controller itself.  
            labelHaltButtonPressed.Visible = _acr.IsHaltButtonPressed;
        }
        #endregion

        #region Events

        /// <summary>
        /// The four updates run in a fixed order on the UI thread. Only the status-word reads catch
        /// their own exceptions, so an exception from any other update ends the tick before the
        /// later updates run.
        /// </summary>
        private void TimerRefresh_Tick(object sender, EventArgs e)
        {
            // Disabling the form greys out every control, but the timer is a component rather than
            // a control and keeps ticking. That lets the form re-enable itself as soon as the
            // controller comes back online.
            if (_acr.IsOffline)
            {
                // Enabled is reassigned on every tick, so the form follows the controller's
                // offline flag with at most one timer interval of lag.
                Enabled = false;
                return;
            }
            else
                Enabled = true;

            // Readouts are skipped while the form is hidden, so a closed or hidden form does not
            // keep polling the controller.
            if (Visible)
            {
                // The energized status is read first, so the drive labels reflect a state no older
                // than the error codes read just after it.
                _UpdateMotorEnergizedStatus();
                _UpdateDriveErrorStatus();
                _UpdateStatusWords();
                _UpdateParkerReadouts();
            }
        }

        /// <summary>
        /// The energize and de-energize handlers pass axis 0 for azimuth and 1 for altitude and
        /// return at once. The motor status labels show the outcome on a later tick.
        /// </summary>
        private void ButtonEnableAzm_Click(object sender, EventArgs e)
        {
            _acr.SetDriveEnabled(0, true);
        }
        private void ButtonDisableAzm_Click(object sender, EventArgs e)
        {
            _acr.SetDriveEnabled(0, false);
        }
        private void ButtonEnableAlt_Click(object sender, EventArgs e)
        {
            _acr.SetDriveEnabled(1, true);
        }
        private void ButtonDisableAlt_Click(object sender, EventArgs e)
        {
            _acr.SetDriveEnabled(1, false);
        }

        /// <summary>
        /// The drive reset buttons use the same axis numbering as energize. The error-code labels
        /// show whether the reset cleared anything on the next tick.
        /// </summary>
        private void ButtonResetAzm_Click(object sender, EventArgs e)
        {
            _acr.ResetDrive(0);
        }
        private void ButtonResetAlt_Click(object sender, EventArgs e)
        {
            _acr.ResetDrive(1);
        }
        private void ButtonResetAzmCommutation_Click(object sender, EventArgs e)
        {
            _acr.ResetCommutation(0);
        }
        private void ButtonResetAltCommutation_Click(object sender, EventArgs e)
        {
            _acr.ResetCommutation(1);
        }
        private void ButtonGetCommutationInfo_Click(object sender, EventArgs e)
        {
            // Text is rebuilt from scratch and then appended node by node, azimuth (node 1) first
            // and altitude (node 2) second.
            textBoxCommutationStatus.Text = "Azimuth:" + Environment.NewLine;
            // The box text grows as each node is appended. If any controller read throws partway
            // through, the lines already written stay in the box.
            AppendCommutationInfoText(1);
            textBoxCommutationStatus.Text += "Altitude:" + Environment.NewLine;
            AppendCommutationInfoText(2);
        }
        /// <summary>
        /// Appends one node's offset, movement, speed, time and iteration count, then three values
        /// derived from drive parameters. Every += rebuilds the whole text box string, which is why
        /// the box is cleared only in the caller.
        /// </summary>
        private void AppendCommutationInfoText(int node)
        {
            textBoxCommutationStatus.Text += "  Offset: "
                + _acr.GetCommutationOffset(node).ToString("0.000")
                + Environment.NewLine;
            // Movement is read once and reused for both the degrees text and the count conversion,
            // so the two figures always come from the same reading.
            double movement = _acr.GetCommutationMovement(node);
            // This converts electrical degrees to counts at 1e6 counts per 360 electrical degrees.
            // For example, 90 elec degs gives 90 / 360 * 1e6 = 250000 counts. The result is
            // rounded to the nearest count.
            int movementTicks = MathUtil.RoundInt(movement / 360 * 1e6);
            textBoxCommutationStatus.Text += "  Movement: "
                + movement.ToString("0.000") + " elec degs (" + movementTicks.ToString() + " counts)"
                + Environment.NewLine;
            textBoxCommutationStatus.Text += "  Max Speed: "
                + _acr.GetCommutationMaxSpeed(node).ToString("0.000")
                + Environment.NewLine;
            textBoxCommutationStatus.Text += "  Elapsed Time: "
                + _acr.GetCommutationElapsedTimeSeconds(node).ToString("0.000")
                + " sec"
                + Environment.NewLine;
            textBoxCommutationStatus.Text += "  Iterations: "
                + _acr.GetCommutationIterations(node).ToString()
                + Environment.NewLine;

            // Compute the current values for the reference settings - this is which part of the 
            // output torque range we are converging in.  100% is rated current (of the motor?),
            // and the reference current indicates the maximum torque that the system can produce.
            double referenceCurrentMilliamps = (int) _acr.GetCompax3Value(node,
                Compax3Parameter.ReferenceCurrentMilliamps);
            // The raw parameter is a percent with an extra factor of ten, hence the division by
            // 100 and then by 10. For example, a raw value of 500 with a 1500 mA reference gives
            // 500 * 1500 / 100 / 10 = 750 mA RMS. The parameter value is truncated to an integer
            // before scaling.
            double phase1StartingCurrentMilliamps = (int) _acr.GetCompax3Value(node,
                Compax3Parameter.CommutationStartingCurrent)  // this value is a percent
                * referenceCurrentMilliamps / 100 / 10;
            // This is a sine-wave RMS to peak conversion. For example, 750 mA RMS gives about 1061
            // mA peak.
            double phase1StartingCurrentMilliampsPeak = phase1StartingCurrentMilliamps * Math.Sqrt(2);
            // The raw threshold is scaled by 50 to give counts. For example, a raw value of 4
            // becomes 200 counts.
            int movementThreshold = (int) _acr.GetCompax3Value(node, Compax3Parameter.CommutationMotionThreshold) * 50;
            // The reference current is printed as a whole number with no unit suffix, unlike the
            // phase 1 line below it, which labels mA.
            textBoxCommutationStatus.Text += "  Reference current: "
                + referenceCurrentMilliamps.ToString("0") + Environment.NewLine;
            textBoxCommutationStatus.Text += "  Phase 1 starting current: "
                + phase1StartingCurrentMilliamps.ToString("0") + " mA RMS, " + phase1StartingCurrentMilliampsPeak.ToString("0") + " mA peak"
                + Environment.NewLine;
            // Threshold counts are an int product, so the raw parameter is truncated before the
            // multiply by 50.
            textBoxCommutationStatus.Text += "  Phase 1 movement threshold: "
                + movementThreshold + " counts"
                + Environment.NewLine;
        }

        private void ButtonSetEncAzm_Click(object sender, EventArgs e)
        {
            // For example, typing 12.5 under a dot-decimal culture sends "RES AXIS0 (12.5)".
            // Typing 12,5 under a comma-decimal culture sends the same line. Under a dot-decimal
            // culture, 12,5 parses as 125, because double.Parse accepts the comma as a group
            // separator.
            double value = 0;
            try
            {
                // On a parse failure only an error dialog appears and nothing is sent to the
                // controller. The value is parsed with the current culture's number format and
                // sent with the controller's decimal point.
                value = double.Parse(textBoxSetEncValueAzm.Text);
            }
            catch (Exception ex)
            {
                PWLib.GuiUtil.ErrorDialog(ex.Message);
                return;
            }
            // setting the encoder value takes place immediately (no papi)
            _acr.WriteLine("RES AXIS0 (" + value.ToString(CultureInfo.InvariantCulture) + ")");
        }

        /// <summary>
        /// Same flow as the azimuth handler, but it reads the altitude box and targets AXIS1.
        /// </summary>
        private void ButtonSetEncAlt_Click(object sender, EventArgs e)
        {
            double value = 0;
            try
            {
                value = double.Parse(textBoxSetEncValueAlt.Text);
            }
            catch (Exception ex)
            {
                PWLib.GuiUtil.ErrorDialog(ex.Message);
                return;
            }
            // setting the encoder value takes place immediately (no papi)
            _acr.WriteLine("RES AXIS1 (" + value.ToString(CultureInfo.InvariantCulture) + ")");
        }
        private void ButtonKillAllMovesAzm_Click(object sender, EventArgs e)
        {
            // Each click reads the current request bit and writes its inverse. The button's
            // caption ("Kill" or "Reset") is refreshed from the same bit on the next timer tick,
            // not here.
            bool currentValue = _acr.GetBit(AcrBit.KillAllMotionRequestAzm);
            _acr.SetBit(AcrBit.KillAllMotionRequestAzm, !currentValue);
        }

        /// <summary>
        /// Toggles the altitude request bit in the same read-then-invert way. Two quick clicks
        /// before a refresh can therefore leave the caption briefly out of step with the bit.
        /// </summary>
        private void ButtonKillAllMovesAlt_Click(object sender, EventArgs e)
        {
            bool currentValue = _acr.GetBit(AcrBit.KillAllMotionRequestAlt);
            _acr.SetBit(AcrBit.KillAllMotionRequestAlt, !currentValue);
        }

        /// <summary>
        /// The master request bit is toggled the same way. Its button is refreshed with the other
        /// two in _UpdateDriveErrorStatus.
        /// </summary>
        private void ButtonKillMaster_Click(object sender, EventArgs e)
        {
            bool currentValue = _acr.GetBit(AcrBit.KillAllMovesRequestMaster);
            _acr.SetBit(AcrBit.KillAllMovesRequestMaster, !currentValue);
        }

        private void ButtonKillAllMotion_Click(object sender, EventArgs e)
        {
            // Sends a single controller call. Any request bits it changes appear on the KAMR
            // buttons only through the next timer tick.
            _acr.KillAllMotion();
        }

        private void ButtonClearAllKills_Click(object sender, EventArgs e)
        {
            // Also a single controller call, with its effect on the button captions visible only
            // after the next refresh.
            _acr.ClearAllKills();
        }

        /// <summary>
        /// Loads the reference current for nodes 1 and 2 into the up-down boxes, which
        /// _UpdateParkerReadouts reads on every tick. Each axis is in its own try, so one failing
        /// node does not stop the other from loading.
        /// </summary>
        private void buttonGetReferenceCurrent_Click(object sender, EventArgs e)
        {
            // Azm
            try
            {
                // The parameter is truncated to a whole milliamp before it is shown.
                double azmCurrent = (int) _acr.GetCompax3Value(1, Compax3Parameter.ReferenceCurrentMilliamps);
                numericAzmReferenceCurrent.Value = (decimal)azmCurrent;
            }
            catch (Exception)
            {
                // On any read failure the box falls back to 1, which is the control's minimum.
                // This keeps the value in range and keeps the current readout's divisor nonzero.
                numericAzmReferenceCurrent.Value = 1;
            }

            // Alt
            try
            {
                double altCurrent = (int)_acr.GetCompax3Value(2, Compax3Parameter.ReferenceCurrentMilliamps);
                // The altitude box follows the same truncation and fallback rules as azimuth,
                // independently of it.
                numericAltReferenceCurrent.Value = (decimal)altCurrent;
            }
            catch (Exception)
            {
                numericAltReferenceCurrent.Value = 1;
            }
        }
        #endregion

        #region Designer
        /// <summary>
        /// Designer-created controls. The ones named labelN only carry fixed captions and are never
        /// touched outside InitializeComponent.
        /// </summary>
        Label labelHaltButtonPressed;
        Label label9;
        Label label8;
        Button buttonResetAltCommutation;
        Button buttonResetAzmCommutation;
        Label label7;
        Label labelAltDriveError;
        Label labelAzmDriveError;
        Label label6;
        Button buttonResetAlt;
        Button buttonResetAzm;
        Label labelAltMotorStatus;
        Label labelAltCurrentMilliamps;
        Label labelAltFollowingErrorDegs;
        Label labelAzmCurrentMilliamps;
        Label labelAzmFollowingErrorDegs;
        Label labelAltEncoderDegs;
        Label labelAzmEncoderDegs;
        Label labelAltEncoderTicks;
        Label labelAzmEncoderTicks;
        Label labelAzmMotorStatus;
        Button buttonDisableAlt;
        Button buttonEnableAlt;
        Label label16;
        Button buttonDisableAzm;
        Label label17;
        Label label14;
        Label label15;
        Button buttonEnableAzm;
        Label label12;
        Label label10;
        Label label11;
        Label label5;
        Label labelAltStatusWord;
        Label labelAzmStatusWord;
        Button buttonGetCommutationInfo;
        Label label18;
        TextBox textBoxCommutationStatus;
        /// <summary>
        /// The designer leaves this unchecked, so both status-word labels show N/A from the first
        /// tick until the box is ticked.
        /// </summary>
        CheckBox checkBoxEnableSdoStatus;
        /// <summary>
        /// Both reference boxes start at 1500 with a range of 1 to 99999, and the current readout
        /// reads them through DoubleValue.
        /// </summary>
        private PWLib.UserControls.ucDoubleUpDown numericAltReferenceCurrent;
        private PWLib.UserControls.ucDoubleUpDown numericAzmReferenceCurrent;
        private Label label2;
        Label label3;
        Label labelEplStatus;
        Label labelNoEplWarning;
        private Label label4;
        private WelvaLixSharedMenuBar welvaLixSharedMenuBar1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container owns the refresh timer and the tooltip, so disposing it
            // stops the ticks that would otherwise keep calling into the controller.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            // The base class disposes the child controls after the container has been released.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// One tooltip instance is shared by both status-word labels. It holds either the per-bit
        /// description or the last exception message.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip;
        private Button buttonSetEncAzm;
        private Button buttonSetEncAlt;
        /// <summary>
        /// Created in the components container with a 250 ms interval and enabled at creation. This
        /// interval sets the timing behind the 5-tick highlight and the once-per-second status-word
        /// throttle.
        /// </summary>
        private System.Windows.Forms.Timer timerRefresh;
        private TextBox textBoxSetEncValueAzm;
        private TextBox textBoxSetEncValueAlt;
        private Label label1;
        private Button buttonKillAllMovesAzm;
        private Button buttonKillAllMovesAlt;
        private Button buttonKillMaster;
        private Button buttonKillAllMotion;
        private Button buttonClearAllKills;
        private Button buttonGetReferenceCurrent;

        /// <summary>
        /// This method initializes the components of the gui.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelHaltButtonPressed = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonResetAltCommutation = new System.Windows.Forms.Button();
            this.buttonResetAzmCommutation = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.labelAltDriveError = new System.Windows.Forms.Label();
            this.labelAzmDriveError = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonResetAlt = new System.Windows.Forms.Button();
            this.buttonResetAzm = new System.Windows.Forms.Button();
            this.labelAltMotorStatus = new System.Windows.Forms.Label();
            this.labelAltCurrentMilliamps = new System.Windows.Forms.Label();
            this.labelAltFollowingErrorDegs = new System.Windows.Forms.Label();
            this.labelAzmCurrentMilliamps = new System.Windows.Forms.Label();
            this.labelAzmFollowingErrorDegs = new System.Windows.Forms.Label();
            this.labelAltEncoderDegs = new System.Windows.Forms.Label();
            this.labelAzmEncoderDegs = new System.Windows.Forms.Label();
            this.labelAltEncoderTicks = new System.Windows.Forms.Label();
            this.labelAzmEncoderTicks = new System.Windows.Forms.Label();
            this.labelAzmMotorStatus = new System.Windows.Forms.Label();
            this.buttonDisableAlt = new System.Windows.Forms.Button();
            this.buttonEnableAlt = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.buttonDisableAzm = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.buttonEnableAzm = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelAltStatusWord = new System.Windows.Forms.Label();
            this.labelAzmStatusWord = new System.Windows.Forms.Label();
            this.buttonGetCommutationInfo = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxCommutationStatus = new System.Windows.Forms.TextBox();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.buttonSetEncAzm = new System.Windows.Forms.Button();
            this.buttonSetEncAlt = new System.Windows.Forms.Button();
            this.textBoxSetEncValueAzm = new System.Windows.Forms.TextBox();
            this.textBoxSetEncValueAlt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonKillAllMovesAzm = new System.Windows.Forms.Button();
            this.buttonKillAllMovesAlt = new System.Windows.Forms.Button();
            this.buttonKillMaster = new System.Windows.Forms.Button();
            this.buttonKillAllMotion = new System.Windows.Forms.Button();
            this.buttonClearAllKills = new System.Windows.Forms.Button();
            this.welvaLixSharedMenuBar1 = new WelvaLixSharedMenuBar();
            this.checkBoxEnableSdoStatus = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericAzmReferenceCurrent = new PWLib.UserControls.ucDoubleUpDown();
            this.numericAltReferenceCurrent = new PWLib.UserControls.ucDoubleUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonGetReferenceCurrent = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.labelEplStatus = new System.Windows.Forms.Label();
            this.labelNoEplWarning = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numericAzmReferenceCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAltReferenceCurrent)).BeginInit();
            this.SuspendLayout();
            // 
            // labelHaltButtonPressed
            // 
            this.labelHaltButtonPressed.BackColor = System.Drawing.Color.Red;
            this.labelHaltButtonPressed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHaltButtonPressed.ForeColor = System.Drawing.Color.White;
            this.labelHaltButtonPressed.Location = new System.Drawing.Point(12, 344);
            this.labelHaltButtonPressed.Name = "labelHaltButtonPressed";
            this.labelHaltButtonPressed.Size = new System.Drawing.Size(80, 126);
            this.labelHaltButtonPressed.TabIndex = 58;
            this.labelHaltButtonPressed.Text = "HALT BUTTON PRESSED";
            this.labelHaltButtonPressed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelHaltButtonPressed.Visible = false;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(204, 105);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 13);
            this.label9.TabIndex = 56;
            this.label9.Text = "Altitude";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(98, 105);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 13);
            this.label8.TabIndex = 57;
            this.label8.Text = "Azimuth";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonResetAltCommutation
            // 
            this.buttonResetAltCommutation.Location = new System.Drawing.Point(204, 430);
            this.buttonResetAltCommutation.Name = "buttonResetAltCommutation";
            this.buttonResetAltCommutation.Size = new System.Drawing.Size(100, 40);
            this.buttonResetAltCommutation.TabIndex = 54;
            this.buttonResetAltCommutation.Text = "Reset Alt commutation";
            this.buttonResetAltCommutation.UseVisualStyleBackColor = true;
            this.buttonResetAltCommutation.Click += new System.EventHandler(this.ButtonResetAltCommutation_Click);
            // 
            // buttonResetAzmCommutation
            // 
            this.buttonResetAzmCommutation.Location = new System.Drawing.Point(98, 431);
            this.buttonResetAzmCommutation.Name = "buttonResetAzmCommutation";
            this.buttonResetAzmCommutation.Size = new System.Drawing.Size(100, 39);
            this.buttonResetAzmCommutation.TabIndex = 55;
            this.buttonResetAzmCommutation.Text = "Reset Azm commutation";
            this.buttonResetAzmCommutation.UseVisualStyleBackColor = true;
            this.buttonResetAzmCommutation.Click += new System.EventHandler(this.ButtonResetAzmCommutation_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 13);
            this.label7.TabIndex = 51;
            this.label7.Text = "Alt drive error:";
            // 
            // labelAltDriveError
            // 
            this.labelAltDriveError.AutoSize = true;
            this.labelAltDriveError.Location = new System.Drawing.Point(98, 52);
            this.labelAltDriveError.Name = "labelAltDriveError";
            this.labelAltDriveError.Size = new System.Drawing.Size(46, 13);
            this.labelAltDriveError.TabIndex = 50;
            this.labelAltDriveError.Text = "No Error";
            // 
            // labelAzmDriveError
            // 
            this.labelAzmDriveError.AutoSize = true;
            this.labelAzmDriveError.Location = new System.Drawing.Point(98, 30);
            this.labelAzmDriveError.Name = "labelAzmDriveError";
            this.labelAzmDriveError.Size = new System.Drawing.Size(46, 13);
            this.labelAzmDriveError.TabIndex = 53;
            this.labelAzmDriveError.Text = "No Error";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 13);
            this.label6.TabIndex = 52;
            this.label6.Text = "Azm drive error:";
            // 
            // buttonResetAlt
            // 
            this.buttonResetAlt.Location = new System.Drawing.Point(204, 401);
            this.buttonResetAlt.Name = "buttonResetAlt";
            this.buttonResetAlt.Size = new System.Drawing.Size(100, 23);
            this.buttonResetAlt.TabIndex = 48;
            this.buttonResetAlt.Text = "Reset Alt";
            this.buttonResetAlt.UseVisualStyleBackColor = true;
            this.buttonResetAlt.Click += new System.EventHandler(this.ButtonResetAlt_Click);
            // 
            // buttonResetAzm
            // 
            this.buttonResetAzm.Location = new System.Drawing.Point(98, 402);
            this.buttonResetAzm.Name = "buttonResetAzm";
            this.buttonResetAzm.Size = new System.Drawing.Size(100, 23);
            this.buttonResetAzm.TabIndex = 49;
            this.buttonResetAzm.Text = "Reset Azm";
            this.buttonResetAzm.UseVisualStyleBackColor = true;
            this.buttonResetAzm.Click += new System.EventHandler(this.ButtonResetAzm_Click);
            // 
            // labelAltMotorStatus
            // 
            this.labelAltMotorStatus.BackColor = System.Drawing.Color.Yellow;
            this.labelAltMotorStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAltMotorStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAltMotorStatus.Location = new System.Drawing.Point(204, 145);
            this.labelAltMotorStatus.Name = "labelAltMotorStatus";
            this.labelAltMotorStatus.Size = new System.Drawing.Size(100, 20);
            this.labelAltMotorStatus.TabIndex = 44;
            this.labelAltMotorStatus.Text = "De-energized";
            this.labelAltMotorStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAltCurrentMilliamps
            // 
            this.labelAltCurrentMilliamps.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAltCurrentMilliamps.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAltCurrentMilliamps.Location = new System.Drawing.Point(204, 297);
            this.labelAltCurrentMilliamps.Name = "labelAltCurrentMilliamps";
            this.labelAltCurrentMilliamps.Size = new System.Drawing.Size(100, 20);
            this.labelAltCurrentMilliamps.TabIndex = 43;
            this.labelAltCurrentMilliamps.Text = "Not Connected";
            this.labelAltCurrentMilliamps.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelAltFollowingErrorDegs
            // 
            this.labelAltFollowingErrorDegs.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAltFollowingErrorDegs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAltFollowingErrorDegs.Location = new System.Drawing.Point(204, 272);
            this.labelAltFollowingErrorDegs.Name = "labelAltFollowingErrorDegs";
            this.labelAltFollowingErrorDegs.Size = new System.Drawing.Size(100, 20);
            this.labelAltFollowingErrorDegs.TabIndex = 42;
            this.labelAltFollowingErrorDegs.Text = "Not Connected";
            this.labelAltFollowingErrorDegs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelAzmCurrentMilliamps
            // 
            this.labelAzmCurrentMilliamps.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAzmCurrentMilliamps.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAzmCurrentMilliamps.Location = new System.Drawing.Point(98, 297);
            this.labelAzmCurrentMilliamps.Name = "labelAzmCurrentMilliamps";
            this.labelAzmCurrentMilliamps.Size = new System.Drawing.Size(100, 20);
            this.labelAzmCurrentMilliamps.TabIndex = 47;
            this.labelAzmCurrentMilliamps.Text = "Not Connected";
            this.labelAzmCurrentMilliamps.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelAzmFollowingErrorDegs
            // 
            this.labelAzmFollowingErrorDegs.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAzmFollowingErrorDegs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAzmFollowingErrorDegs.Location = new System.Drawing.Point(98, 272);
            this.labelAzmFollowingErrorDegs.Name = "labelAzmFollowingErrorDegs";
            this.labelAzmFollowingErrorDegs.Size = new System.Drawing.Size(100, 20);
            this.labelAzmFollowingErrorDegs.TabIndex = 46;
            this.labelAzmFollowingErrorDegs.Text = "Not Connected";
            this.labelAzmFollowingErrorDegs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelAltEncoderDegs
            // 
            this.labelAltEncoderDegs.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAltEncoderDegs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAltEncoderDegs.Location = new System.Drawing.Point(204, 248);
            this.labelAltEncoderDegs.Name = "labelAltEncoderDegs";
            this.labelAltEncoderDegs.Size = new System.Drawing.Size(100, 20);
            this.labelAltEncoderDegs.TabIndex = 45;
            this.labelAltEncoderDegs.Text = "Not Connected";
            this.labelAltEncoderDegs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelAzmEncoderDegs
            // 
            this.labelAzmEncoderDegs.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAzmEncoderDegs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAzmEncoderDegs.Location = new System.Drawing.Point(98, 248);
            this.labelAzmEncoderDegs.Name = "labelAzmEncoderDegs";
            this.labelAzmEncoderDegs.Size = new System.Drawing.Size(100, 20);
            this.labelAzmEncoderDegs.TabIndex = 41;
            this.labelAzmEncoderDegs.Text = "Not Connected";
            this.labelAzmEncoderDegs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelAltEncoderTicks
            // 
            this.labelAltEncoderTicks.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAltEncoderTicks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAltEncoderTicks.Location = new System.Drawing.Point(204, 223);
            this.labelAltEncoderTicks.Name = "labelAltEncoderTicks";
            this.labelAltEncoderTicks.Size = new System.Drawing.Size(100, 20);
            this.labelAltEncoderTicks.TabIndex = 38;
            this.labelAltEncoderTicks.Text = "Not Connected";
            this.labelAltEncoderTicks.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelAzmEncoderTicks
            // 
            this.labelAzmEncoderTicks.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAzmEncoderTicks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAzmEncoderTicks.Location = new System.Drawing.Point(98, 223);
            this.labelAzmEncoderTicks.Name = "labelAzmEncoderTicks";
            this.labelAzmEncoderTicks.Size = new System.Drawing.Size(100, 20);
            this.labelAzmEncoderTicks.TabIndex = 39;
            this.labelAzmEncoderTicks.Text = "Not Connected";
            this.labelAzmEncoderTicks.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelAzmMotorStatus
            // 
            this.labelAzmMotorStatus.BackColor = System.Drawing.Color.Yellow;
            this.labelAzmMotorStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAzmMotorStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAzmMotorStatus.Location = new System.Drawing.Point(98, 145);
            this.labelAzmMotorStatus.Name = "labelAzmMotorStatus";
            this.labelAzmMotorStatus.Size = new System.Drawing.Size(100, 20);
            this.labelAzmMotorStatus.TabIndex = 40;
            this.labelAzmMotorStatus.Text = "De-energized";
            this.labelAzmMotorStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonDisableAlt
            // 
            this.buttonDisableAlt.Location = new System.Drawing.Point(204, 372);
            this.buttonDisableAlt.Name = "buttonDisableAlt";
            this.buttonDisableAlt.Size = new System.Drawing.Size(100, 23);
            this.buttonDisableAlt.TabIndex = 35;
            this.buttonDisableAlt.Text = "De-energize Alt";
            this.buttonDisableAlt.UseVisualStyleBackColor = true;
            this.buttonDisableAlt.Click += new System.EventHandler(this.ButtonDisableAlt_Click);
            // 
            // buttonEnableAlt
            // 
            this.buttonEnableAlt.Location = new System.Drawing.Point(204, 343);
            this.buttonEnableAlt.Name = "buttonEnableAlt";
            this.buttonEnableAlt.Size = new System.Drawing.Size(100, 23);
            this.buttonEnableAlt.TabIndex = 34;
            this.buttonEnableAlt.Text = "Energize Alt";
            this.buttonEnableAlt.UseVisualStyleBackColor = true;
            this.buttonEnableAlt.Click += new System.EventHandler(this.ButtonEnableAlt_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(310, 276);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(47, 13);
            this.label16.TabIndex = 28;
            this.label16.Text = "Degrees";
            // 
            // buttonDisableAzm
            // 
            this.buttonDisableAzm.Location = new System.Drawing.Point(98, 373);
            this.buttonDisableAzm.Name = "buttonDisableAzm";
            this.buttonDisableAzm.Size = new System.Drawing.Size(100, 23);
            this.buttonDisableAzm.TabIndex = 36;
            this.buttonDisableAzm.Text = "De-energize Azm";
            this.buttonDisableAzm.UseVisualStyleBackColor = true;
            this.buttonDisableAzm.Click += new System.EventHandler(this.ButtonDisableAzm_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(21, 301);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(71, 13);
            this.label17.TabIndex = 29;
            this.label17.Text = "RMS Current:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(310, 252);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(47, 13);
            this.label14.TabIndex = 26;
            this.label14.Text = "Degrees";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(14, 276);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(78, 13);
            this.label15.TabIndex = 27;
            this.label15.Text = "Following error:";
            // 
            // buttonEnableAzm
            // 
            this.buttonEnableAzm.Location = new System.Drawing.Point(98, 344);
            this.buttonEnableAzm.Name = "buttonEnableAzm";
            this.buttonEnableAzm.Size = new System.Drawing.Size(100, 23);
            this.buttonEnableAzm.TabIndex = 37;
            this.buttonEnableAzm.Text = "Energize Azm";
            this.buttonEnableAzm.UseVisualStyleBackColor = true;
            this.buttonEnableAzm.Click += new System.EventHandler(this.ButtonEnableAzm_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(310, 227);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(33, 13);
            this.label12.TabIndex = 33;
            this.label12.Text = "Ticks";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(42, 227);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 13);
            this.label10.TabIndex = 30;
            this.label10.Text = "Encoder:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(24, 149);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 13);
            this.label11.TabIndex = 31;
            this.label11.Text = "Motor status:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(26, 125);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 13);
            this.label5.TabIndex = 32;
            this.label5.Text = "Status word:";
            // 
            // labelAltStatusWord
            // 
            this.labelAltStatusWord.BackColor = System.Drawing.Color.Yellow;
            this.labelAltStatusWord.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAltStatusWord.Location = new System.Drawing.Point(204, 121);
            this.labelAltStatusWord.Name = "labelAltStatusWord";
            this.labelAltStatusWord.Size = new System.Drawing.Size(100, 20);
            this.labelAltStatusWord.TabIndex = 24;
            this.labelAltStatusWord.Text = "---";
            this.labelAltStatusWord.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAzmStatusWord
            // 
            this.labelAzmStatusWord.BackColor = System.Drawing.Color.Yellow;
            this.labelAzmStatusWord.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAzmStatusWord.Location = new System.Drawing.Point(98, 121);
            this.labelAzmStatusWord.Name = "labelAzmStatusWord";
            this.labelAzmStatusWord.Size = new System.Drawing.Size(100, 20);
            this.labelAzmStatusWord.TabIndex = 25;
            this.labelAzmStatusWord.Text = "---";
            this.labelAzmStatusWord.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonGetCommutationInfo
            // 
            this.buttonGetCommutationInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonGetCommutationInfo.Location = new System.Drawing.Point(12, 595);
            this.buttonGetCommutationInfo.Name = "buttonGetCommutationInfo";
            this.buttonGetCommutationInfo.Size = new System.Drawing.Size(75, 23);
            this.buttonGetCommutationInfo.TabIndex = 61;
            this.buttonGetCommutationInfo.Text = "Get";
            this.buttonGetCommutationInfo.UseVisualStyleBackColor = true;
            this.buttonGetCommutationInfo.Click += new System.EventHandler(this.ButtonGetCommutationInfo_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(12, 501);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(91, 13);
            this.label18.TabIndex = 60;
            this.label18.Text = "Commutation info:";
            // 
            // textBoxCommutationStatus
            // 
            this.textBoxCommutationStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCommutationStatus.Location = new System.Drawing.Point(12, 517);
            this.textBoxCommutationStatus.Multiline = true;
            this.textBoxCommutationStatus.Name = "textBoxCommutationStatus";
            this.textBoxCommutationStatus.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxCommutationStatus.Size = new System.Drawing.Size(605, 72);
            this.textBoxCommutationStatus.TabIndex = 59;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 250;
            this.timerRefresh.Tick += new System.EventHandler(this.TimerRefresh_Tick);
            // 
            // buttonSetEncAzm
            // 
            this.buttonSetEncAzm.Location = new System.Drawing.Point(98, 476);
            this.buttonSetEncAzm.Name = "buttonSetEncAzm";
            this.buttonSetEncAzm.Size = new System.Drawing.Size(57, 23);
            this.buttonSetEncAzm.TabIndex = 37;
            this.buttonSetEncAzm.Text = "Set Enc";
            this.buttonSetEncAzm.UseVisualStyleBackColor = true;
            this.buttonSetEncAzm.Click += new System.EventHandler(this.ButtonSetEncAzm_Click);
            // 
            // buttonSetEncAlt
            // 
            this.buttonSetEncAlt.Location = new System.Drawing.Point(204, 476);
            this.buttonSetEncAlt.Name = "buttonSetEncAlt";
            this.buttonSetEncAlt.Size = new System.Drawing.Size(57, 23);
            this.buttonSetEncAlt.TabIndex = 37;
            this.buttonSetEncAlt.Text = "Set Enc";
            this.buttonSetEncAlt.UseVisualStyleBackColor = true;
            this.buttonSetEncAlt.Click += new System.EventHandler(this.ButtonSetEncAlt_Click);
            // 
            // textBoxSetEncValueAzm
            // 
            this.textBoxSetEncValueAzm.Location = new System.Drawing.Point(161, 478);
            this.textBoxSetEncValueAzm.Name = "textBoxSetEncValueAzm";
            this.textBoxSetEncValueAzm.Size = new System.Drawing.Size(37, 20);
            this.textBoxSetEncValueAzm.TabIndex = 62;
            this.textBoxSetEncValueAzm.Text = "0";
            // 
            // textBoxSetEncValueAlt
            // 
            this.textBoxSetEncValueAlt.Location = new System.Drawing.Point(267, 478);
            this.textBoxSetEncValueAlt.Name = "textBoxSetEncValueAlt";
            this.textBoxSetEncValueAlt.Size = new System.Drawing.Size(37, 20);
            this.textBoxSetEncValueAlt.TabIndex = 62;
            this.textBoxSetEncValueAlt.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(37, 172);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "KAMR:";
            // 
            // buttonKillAllMovesAzm
            // 
            this.buttonKillAllMovesAzm.Location = new System.Drawing.Point(98, 168);
            this.buttonKillAllMovesAzm.Name = "buttonKillAllMovesAzm";
            this.buttonKillAllMovesAzm.Size = new System.Drawing.Size(100, 23);
            this.buttonKillAllMovesAzm.TabIndex = 63;
            this.buttonKillAllMovesAzm.Text = "Kill";
            this.buttonKillAllMovesAzm.UseVisualStyleBackColor = true;
            this.buttonKillAllMovesAzm.Click += new System.EventHandler(this.ButtonKillAllMovesAzm_Click);
            // 
            // buttonKillAllMovesAlt
            // 
            this.buttonKillAllMovesAlt.Location = new System.Drawing.Point(204, 168);
            this.buttonKillAllMovesAlt.Name = "buttonKillAllMovesAlt";
            this.buttonKillAllMovesAlt.Size = new System.Drawing.Size(100, 23);
            this.buttonKillAllMovesAlt.TabIndex = 63;
            this.buttonKillAllMovesAlt.Text = "Kill";
            this.buttonKillAllMovesAlt.UseVisualStyleBackColor = true;
            this.buttonKillAllMovesAlt.Click += new System.EventHandler(this.ButtonKillAllMovesAlt_Click);
            // 
            // buttonKillMaster
            // 
            this.buttonKillMaster.Location = new System.Drawing.Point(98, 193);
            this.buttonKillMaster.Name = "buttonKillMaster";
            this.buttonKillMaster.Size = new System.Drawing.Size(70, 23);
            this.buttonKillMaster.TabIndex = 64;
            this.buttonKillMaster.Text = "Kill";
            this.buttonKillMaster.UseVisualStyleBackColor = true;
            this.buttonKillMaster.Click += new System.EventHandler(this.ButtonKillMaster_Click);
            // 
            // buttonKillAllMotion
            // 
            this.buttonKillAllMotion.Location = new System.Drawing.Point(174, 193);
            this.buttonKillAllMotion.Name = "buttonKillAllMotion";
            this.buttonKillAllMotion.Size = new System.Drawing.Size(70, 23);
            this.buttonKillAllMotion.TabIndex = 64;
            this.buttonKillAllMotion.Text = "KAM";
            this.buttonKillAllMotion.UseVisualStyleBackColor = true;
            this.buttonKillAllMotion.Click += new System.EventHandler(this.ButtonKillAllMotion_Click);
            // 
            // buttonClearAllKills
            // 
            this.buttonClearAllKills.Location = new System.Drawing.Point(250, 193);
            this.buttonClearAllKills.Name = "buttonClearAllKills";
            this.buttonClearAllKills.Size = new System.Drawing.Size(54, 23);
            this.buttonClearAllKills.TabIndex = 64;
            this.buttonClearAllKills.Text = "CAK";
            this.buttonClearAllKills.UseVisualStyleBackColor = true;
            this.buttonClearAllKills.Click += new System.EventHandler(this.ButtonClearAllKills_Click);
            // 
            // welvaLixSharedMenuBar1
            // 
            this.welvaLixSharedMenuBar1.Location = new System.Drawing.Point(0, 0);
            this.welvaLixSharedMenuBar1.Name = "welvaLixSharedMenuBar1";
            this.welvaLixSharedMenuBar1.Size = new System.Drawing.Size(635, 24);
            this.welvaLixSharedMenuBar1.TabIndex = 65;
            this.welvaLixSharedMenuBar1.Text = "welvaLixSharedMenuBar1";
            // 
            // checkBoxEnableSdoStatus
            // 
            this.checkBoxEnableSdoStatus.AutoSize = true;
            this.checkBoxEnableSdoStatus.Location = new System.Drawing.Point(310, 124);
            this.checkBoxEnableSdoStatus.Name = "checkBoxEnableSdoStatus";
            this.checkBoxEnableSdoStatus.Size = new System.Drawing.Size(53, 17);
            this.checkBoxEnableSdoStatus.TabIndex = 66;
            this.checkBoxEnableSdoStatus.Text = "Show";
            this.checkBoxEnableSdoStatus.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(310, 301);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "Milliamps";
            // 
            // numericAzmReferenceCurrent
            // 
            this.numericAzmReferenceCurrent.DoubleValue = 1500D;
            this.numericAzmReferenceCurrent.IntValue = 1500;
            this.numericAzmReferenceCurrent.Location = new System.Drawing.Point(98, 320);
            this.numericAzmReferenceCurrent.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericAzmReferenceCurrent.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericAzmReferenceCurrent.Name = "numericAzmReferenceCurrent";
            this.numericAzmReferenceCurrent.Size = new System.Drawing.Size(100, 20);
            this.numericAzmReferenceCurrent.TabIndex = 67;
            this.numericAzmReferenceCurrent.Value = new decimal(new int[] {
            1500,
            0,
            0,
            0});
            // 
            // numericAltReferenceCurrent
            // 
            this.numericAltReferenceCurrent.DoubleValue = 1500D;
            this.numericAltReferenceCurrent.IntValue = 1500;
            this.numericAltReferenceCurrent.Location = new System.Drawing.Point(204, 320);
            this.numericAltReferenceCurrent.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericAltReferenceCurrent.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericAltReferenceCurrent.Name = "numericAltReferenceCurrent";
            this.numericAltReferenceCurrent.Size = new System.Drawing.Size(100, 20);
            this.numericAltReferenceCurrent.TabIndex = 67;
            this.numericAltReferenceCurrent.Value = new decimal(new int[] {
            1500,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(310, 322);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 29;
            this.label4.Text = "Milliamps";
            // 
            // buttonGetReferenceCurrent
            // 
            this.buttonGetReferenceCurrent.Location = new System.Drawing.Point(17, 317);
            this.buttonGetReferenceCurrent.Name = "buttonGetReferenceCurrent";
            this.buttonGetReferenceCurrent.Size = new System.Drawing.Size(75, 23);
            this.buttonGetReferenceCurrent.TabIndex = 68;
            this.buttonGetReferenceCurrent.Text = "Ref Current:";
            this.buttonGetReferenceCurrent.UseVisualStyleBackColor = true;
            this.buttonGetReferenceCurrent.Click += new System.EventHandler(this.buttonGetReferenceCurrent_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 51;
            this.label3.Text = "EPL Status:";
            // 
            // labelEplStatus
            // 
            this.labelEplStatus.AutoSize = true;
            this.labelEplStatus.Location = new System.Drawing.Point(98, 75);
            this.labelEplStatus.Name = "labelEplStatus";
            this.labelEplStatus.Size = new System.Drawing.Size(57, 13);
            this.labelEplStatus.TabIndex = 51;
            this.labelEplStatus.Text = "(unknown)";
            // 
            // labelNoEplWarning
            // 
            this.labelNoEplWarning.AutoSize = true;
            this.labelNoEplWarning.ForeColor = System.Drawing.Color.Red;
            this.labelNoEplWarning.Location = new System.Drawing.Point(310, 348);
            this.labelNoEplWarning.Name = "labelNoEplWarning";
            this.labelNoEplWarning.Size = new System.Drawing.Size(47, 13);
            this.labelNoEplWarning.TabIndex = 29;
            this.labelNoEplWarning.Text = "No EPL!";
            // 
            // AxisControlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(635, 626);
            this.Controls.Add(this.buttonGetReferenceCurrent);
            this.Controls.Add(this.numericAltReferenceCurrent);
            this.Controls.Add(this.numericAzmReferenceCurrent);
            this.Controls.Add(this.checkBoxEnableSdoStatus);
            this.Controls.Add(this.buttonClearAllKills);
            this.Controls.Add(this.buttonKillAllMotion);
            this.Controls.Add(this.buttonKillMaster);
            this.Controls.Add(this.buttonKillAllMovesAlt);
            this.Controls.Add(this.buttonKillAllMovesAzm);
            this.Controls.Add(this.textBoxSetEncValueAlt);
            this.Controls.Add(this.textBoxSetEncValueAzm);
            this.Controls.Add(this.buttonGetCommutationInfo);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.textBoxCommutationStatus);
            this.Controls.Add(this.labelHaltButtonPressed);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.buttonResetAltCommutation);
            this.Controls.Add(this.buttonResetAzmCommutation);
            this.Controls.Add(this.labelEplStatus);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.labelAltDriveError);
            this.Controls.Add(this.labelAzmDriveError);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.buttonResetAlt);
            this.Controls.Add(this.buttonResetAzm);
            this.Controls.Add(this.labelAltMotorStatus);
            this.Controls.Add(this.labelAltCurrentMilliamps);
            this.Controls.Add(this.labelAltFollowingErrorDegs);
            this.Controls.Add(this.labelAzmCurrentMilliamps);
            this.Controls.Add(this.labelAzmFollowingErrorDegs);
            this.Controls.Add(this.labelAltEncoderDegs);
            this.Controls.Add(this.labelAzmEncoderDegs);
            this.Controls.Add(this.labelAltEncoderTicks);
            this.Controls.Add(this.labelAzmEncoderTicks);
            this.Controls.Add(this.labelAzmMotorStatus);
            this.Controls.Add(this.buttonDisableAlt);
            this.Controls.Add(this.buttonEnableAlt);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.buttonDisableAzm);
            this.Controls.Add(this.labelNoEplWarning);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.buttonSetEncAlt);
            this.Controls.Add(this.buttonSetEncAzm);
            this.Controls.Add(this.buttonEnableAzm);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.labelAltStatusWord);
            this.Controls.Add(this.labelAzmStatusWord);
            this.Controls.Add(this.welvaLixSharedMenuBar1);
            this.MainMenuStrip = this.welvaLixSharedMenuBar1;
            this.Name = "AxisControlForm";
            this.Text = "Axis Control";
            ((System.ComponentModel.ISupportInitialize)(this.numericAzmReferenceCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAltReferenceCurrent)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
