/*
 * Gives a tool window for the controller reached through App.Acr. Buttons set or clear controller
 * bits to show or hide program line numbers, run or halt programs 0–4, and turn jog move interrupt
 * on or off for one axis. A 200 ms timer polls the global system clock, the running flags of the
 * five programs and the line-number bit, then writes them into labels. The control arrays let one
 * shared click handler map a button to its program number.
 */
using System;
using System.Windows.Forms;

using PWLib.Hardware.Parker;

namespace WelvaLix
{
    public partial class ControllerToolsForm : PWLib.Forms.SingleInstanceForm
    {
        /// <summary>
        /// The index in each array is the program number passed to AcrBit, so all three arrays must
        /// stay in the same order.
        /// </summary>
        private Button[] _runProgButton;
        private Button[] _stopProgButton;
        private Label[] _progStatusLabel;

        public ControllerToolsForm()
        {
            this.InitializeComponent();

            // Must follow InitializeComponent, which creates the controls; called earlier, the
            // arrays would hold nulls.
            this.BuildControlArrays();
        }

        private void BuildControlArrays()
        {
            _runProgButton = new Button[]
            {
                this.buttonRunProg0
                , this.buttonRunProg1
                , this.buttonRunProg2
                , this.buttonRunProg3
                , this.buttonRunProg4 
            };
            _stopProgButton = new Button[]
            {
                this.buttonStopProg0
                , this.buttonStopProg1
                , this.buttonStopProg2
                , this.buttonStopProg3
                , this.buttonStopProg4 
            };
            _progStatusLabel = new Label[]
            {
                this.labelProg0Status
                , this.labelProg1Status
                , this.labelProg2Status
                , this.labelProg3Status
                , this.labelProg4Status 
            };
        }

        // Event handlers

        private void buttonShowLineNumbers_Click(object sender, EventArgs e)
        {
            App.Acr.SetBit(AcrBit.ShowProgramLineNumbers, true);
        }

        private void buttonHideLineNumbers_Click(object sender, EventArgs e)
        {
            App.Acr.SetBit(AcrBit.ShowProgramLineNumbers, false);
        }

        private void buttonRunProg_Click(object sender, EventArgs e)
        {
            // Array.IndexOf returns the slot of the clicked button (buttonRunProg3 gives 3) or -1
            // for any other sender, which is ignored.
            int progNum = Array.IndexOf(_runProgButton, sender);
            if (progNum >= 0)
            {
                App.Acr.SetBit(AcrBit.RunProgram(progNum), true);
            }
        }

        private void buttonStopProg_Click(object sender, EventArgs e)
        {
            int progNum = Array.IndexOf(_stopProgButton, sender);
            if (progNum >= 0)
            {
                // Halting sets a separate halt bit to true rather than clearing the run bit.
                App.Acr.SetBit(AcrBit.HaltProgram(progNum), true);
            }
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            // While the form is hidden or the controller is offline, nothing is read and the
            // labels keep their last values.
            if (!this.Visible)
                return;
            if (App.Acr.IsOffline)
                return;

            // Global system clock
            double clockMsec = App.Acr.GetParam(AcrParameter.GlobalSystemClock);

            // Download debug info
            int[] progBits = new int[]
            {
                AcrBit.IsProgramRunning(0)
                , AcrBit.IsProgramRunning(1)
                , AcrBit.IsProgramRunning(2)
                , AcrBit.IsProgramRunning(3)
                , AcrBit.IsProgramRunning(4) 
            };
            bool[] programs = App.Acr.GetBits(progBits);
            bool showLineNumbers = App.Acr.GetBit(AcrBit.ShowProgramLineNumbers);

            // Example: 172800000 msec shows as 172800000 / 1000 / 86400 = 2.000 days.
            labelGlobalSystemClock.Text = string.Format("{0} msec ({1:0.000} days)"
                , clockMsec, clockMsec / 1000.0 / 86400.0);
            labelLineNumberStatus.Text = showLineNumbers ? "Shown" : "Hidden";
            // The bound 4 matches the five entries of progBits and _progStatusLabel; adding a
            // program means extending all of them.
            for (int i = 0; i <= 4; i++)
            {
                _progStatusLabel[i].Text = programs[i] ? "Running" : "Stopped";
            }
        }

        private void buttonJogMoveInterruptGet_Click(object sender, EventArgs e)
        {
            // NumericUpDown holds a decimal; with no Minimum or Maximum set in the designer, the
            // axis ranges from 0 to 100.
            int axis = (int)numericJogMoveInterruptAxis.Value;

            int bit = AcrBit.JogMoveInterrupt(axis);
            // Read once per click; the timer never refreshes this status.
            bool on = App.Acr.GetBit(bit);

            if (on)
            {
                labelJogMoveInterruptStatus.Text = "Enabled";
            }
            else
            {
                labelJogMoveInterruptStatus.Text = "Disabled";
            }
        }

        private void buttonJogMoveInterruptEnable_Click(object sender, EventArgs e)
        {
            int axis = (int)numericJogMoveInterruptAxis.Value;

            int bit = AcrBit.JogMoveInterrupt(axis);
            // Enable and Disable leave the status label unchanged; press Get to read the bit back.
            App.Acr.SetBit(bit, true);
        }

        private void buttonJogMoveInterruptDisable_Click(object sender, EventArgs e)
        {
            int axis = (int)numericJogMoveInterruptAxis.Value;

            int bit = AcrBit.JogMoveInterrupt(axis);
            App.Acr.SetBit(bit, false);
        }

        private void numericJogMoveInterruptAxis_ValueChanged(object sender, EventArgs e)
        {
            // The shown status belonged to the previous axis, so it is reset until Get is pressed.
            labelJogMoveInterruptStatus.Text = "(unknown)";
        }
    }
}
