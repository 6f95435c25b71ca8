/*
 * Lets the user jog two motion axes of the shared controller from App.Acr using the direction
 * buttons. Jog speed is the slew rate value times the chosen unit's DegreesPerUnit, and the
 * acceleration, deceleration and jerk boxes set each ramp. In normal mode a jog starts on mouse
 * down and stops on mouse up. In sticky mode a click starts a jog that keeps running until Stop is
 * pressed. A 250 ms timer disables the whole form while the controller reports it is offline.
 */
using PWLib.UserControls;
using PWLib.ComboBoxItems;
using System;
using System.Windows.Forms;
using App = WelvaLix.App;

namespace WelvaLix
{
    public partial class DirectionControlForm : PWLib.Forms.SingleInstanceForm
    {
        private CheckBox checkBoxSticky;
        private WelvaLixSharedMenuBar welvaLixSharedMenuBar1;
        private Label label4;
        private Label label3;
        private ucDoubleUpDown numericAccelDegsPerSecSquared;
        private ucDoubleUpDown numericJerkDegsPerSecCubed;
        private Label label2;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private PWLib.UserControls.ucDirectionButtons ucDirectionButtons;
        private ucDoubleUpDown numericSlewRate;
        private Timer timerRefresh;
        private ComboBox comboBoxSlewRate;
        private ToolTip toolTipStickyMode;
        private CheckBox checkBoxEnableDecel;
        private ucDoubleUpDown numericDecelDegsPerSecSqr;
        private Label label5;
        private PWLib.AcrController _acr = App.Acr;
        private double Acceleration
        {
            get
            {
                return numericAccelDegsPerSecSquared.DoubleValue;
            }
        }
        /// <summary>
        /// Falls back to the acceleration value when the decel box is unchecked; with accel 15 and
        /// an unchecked decel box holding 30, this returns 15.
        /// </summary>
        private double Deceleration
        {
            get
            {
                if (checkBoxEnableDecel.Checked)
                {
                    return numericDecelDegsPerSecSqr.DoubleValue;
                }
                else
                {
                    return numericAccelDegsPerSecSquared.DoubleValue;
                }
            }
        }
        private double Jerk
        {
            get
            {
                return numericJerkDegsPerSecCubed.DoubleValue;
            }
        }

        public DirectionControlForm()
        {
            InitializeComponent();
            comboBoxSlewRate.Items.Add(SlewRateItem.DegreesPerSec);
            comboBoxSlewRate.Items.Add(SlewRateItem.ArcminutesPerSec);
            comboBoxSlewRate.Items.Add(SlewRateItem.ArcsecondsPerSec);
            // A selection is required because both jog handlers cast SelectedItem to SlewRateItem
            // and read DegreesPerUnit, which would throw on a null item.
            comboBoxSlewRate.SelectedIndex = 0;
        }

        /// <summary>
        /// Each direction bit is tested separately, so a value carrying both Up and Right jogs both
        /// axes. Axis 0 takes the vertical buttons (Up is negative, Down positive) and axis 1 the
        /// horizontal ones (Right positive, Left negative). Returns false when no move bit is set,
        /// for example Stop alone.
        /// </summary>
        private bool HandleMove(PWLib.UserControls.DirectionButton direction, double velocityDegsPerSecond)
        {
            bool handled = false;
            if ((direction & PWLib.UserControls.DirectionButton.Up) > 0)
            {
                _acr.Jog(0, -velocityDegsPerSecond, Acceleration, Deceleration, Jerk);
                handled = true;
            }
            if ((direction & PWLib.UserControls.DirectionButton.Down) > 0)
            {
                _acr.Jog(0, velocityDegsPerSecond, Acceleration, Deceleration, Jerk);
                handled = true;
            }
            if ((direction & PWLib.UserControls.DirectionButton.Right) > 0)
            {
                _acr.Jog(1, velocityDegsPerSecond, Acceleration, Deceleration, Jerk);
                handled = true;
            }
            if ((direction & PWLib.UserControls.DirectionButton.Left) > 0)
            {
                _acr.Jog(1, -velocityDegsPerSecond, Acceleration, Deceleration, Jerk);
                handled = true;
            }

            return handled;
        }

        private void UcDirectionButtons_DirectionMouseDown(object sender, PWLib.UserControls.DirectionButton direction)
        {
            // For example, a slew value of 10 with a unit whose DegreesPerUnit is 0.5 gives 5
            // degrees per second.
            double velocityDegreesPerSecond = numericSlewRate.DoubleValue * ((SlewRateItem)comboBoxSlewRate.SelectedItem).DegreesPerUnit;

            // Stop button pressed
            if ((direction & PWLib.UserControls.DirectionButton.Stop) > 0)
            {
                // Stop is checked before the sticky test, so it works in both modes. It ramps both
                // axes down with the current deceleration and jerk and clears the sticky reminder.
                _acr.JogOff(0, Deceleration, Jerk);
                _acr.JogOff(1, Deceleration, Jerk);
                toolTipStickyMode.Hide(this);
                return;
            }

            // Normally, the button down events are valid. Not 
            // so if sticky mode is on...
            if (this.checkBoxSticky.Checked)
            {
                return;
            }

            // In normal mode the jog runs until the matching mouse-up handler calls JogOff.
            HandleMove(direction, velocityDegreesPerSecond);
        }

        private void UcDirectionButtons_DirectionMouseUp(object sender, PWLib.UserControls.DirectionButton direction)
        {
            if (checkBoxSticky.Checked)
            {
                return; // Do not respond to mouse up events in sticky mode
            }

            // Only the axes used by the released direction are stopped. This uses the JogOff
            // overload without deceleration or jerk arguments.
            if ((direction & (PWLib.UserControls.DirectionButton.Up | PWLib.UserControls.DirectionButton.Down)) > 0)
            {
                _acr.JogOff(0);
            }
            if ((direction & (PWLib.UserControls.DirectionButton.Left | PWLib.UserControls.DirectionButton.Right)) > 0)
            {
                _acr.JogOff(1);
            }
        }

        private void ucDirectionButtons_DirectionClick(object sender, PWLib.UserControls.DirectionButton direction)
        {
            if (!this.checkBoxSticky.Checked)
            {
                return; // For single clicks, only respond if sticky mode is on
            }

            // Uses the same speed calculation as the mouse-down path.
            double velocityDegreesPerSecond = numericSlewRate.DoubleValue * ((SlewRateItem)comboBoxSlewRate.SelectedItem).DegreesPerUnit;
            
            bool handled = HandleMove(direction, velocityDegreesPerSecond);

            if (handled) // Don't show sticky mode help with the stop button
            {
                toolTipStickyMode.ToolTipIcon = ToolTipIcon.Warning;
                toolTipStickyMode.ToolTipTitle = "Sticky Mode";
                toolTipStickyMode.UseFading = false;
                // The reminder is placed at the right edge of the direction buttons and is hidden
                // by the Stop branch of the mouse-down handler.
                toolTipStickyMode.Show("Click STOP when finished", 
                    ucDirectionButtons, ucDirectionButtons.Width, 0);
            }
            
        }

        private void TimerRefresh_Tick(object sender, EventArgs e)
        {
            // Disabling the form also disables its child controls, including Stop, until the
            // controller comes back online.
            if (this._acr.IsOffline)
            {
                this.Enabled = false;
            }
            else
            {
                this.Enabled = true;
            }
        }

        private void checkBoxEnableDecel_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the decel box editable only while Deceleration actually reads it.
            numericDecelDegsPerSecSqr.Enabled = checkBoxEnableDecel.Checked;
        }
    }
}
