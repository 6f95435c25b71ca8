/*
 * Works as a diagnostic panel for one selected axis node. Buttons send fixed values through
 * App.Acr to enter or leave setup mode, to disable or re-enable ACR writes, and to set a
 * StatusWord from typed input; other controls read state back, with all progress written to the
 * log box. Each button handler runs inside ReportOnError, so a failed hardware call becomes a log
 * line instead of an exception escaping the click event. A timer, enabled at design time with a
 * 500 ms interval, polls the StatusWord while Auto is checked. Every call reads the node from the
 * combo box when it runs, so changing the axis redirects the next call.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PWLib;
using PWLib.Forms;
using PWLib.Hardware.Parker;

namespace WelvaLix
{
    public partial class EplNodeOverrideForm : SingleInstanceForm
    {
        public EplNodeOverrideForm()
        {
            InitializeComponent();

            // Must run after InitializeComponent, because it fills the combo box that call
            // creates; it also preselects an axis, so SelectedC3Node has an item to cast from the
            // first click onward.
            this.PopulateComboBox();
        }

        /// <summary>
        /// Read fresh on every call rather than cached, so each command targets whatever axis is
        /// selected at that moment.
        /// </summary>
        private int SelectedC3Node
            => ((AcrAxis)this.comboBoxAxis.SelectedItem).C3Node;

        private void PopulateComboBox()
        {
            this.comboBoxAxis.Items.Add(AcrAxis.Azimuth);
            this.comboBoxAxis.Items.Add(AcrAxis.Altitude);
            this.comboBoxAxis.Items.Add(AcrAxis.Rotator1);
            this.comboBoxAxis.Items.Add(AcrAxis.Rotator2);
            this.comboBoxAxis.Items.Add(AcrAxis.Focuser1);
            this.comboBoxAxis.Items.Add(AcrAxis.Focuser2);
            this.comboBoxAxis.SelectedItem = AcrAxis.Azimuth;
        }

        private void Log(string text)
        {
            // AppendText adds the text at the end of the box, so the log grows line by line in
            // call order.
            this.textBoxLog.AppendText(text + Environment.NewLine);
        }

        /// <summary>
        /// Catches every exception, including parse errors from the input box, and logs its full
        /// text, so one failed command leaves the form usable.
        /// </summary>
        private void ReportOnError(Action action)
        {
            try
            {
                action.Invoke();
            }
            catch (Exception ex)
            {
                this.Log("ERROR: " + ex);
            }
        }

        private void buttonGetStatusWord_Click(object sender, EventArgs e)
        {
            this.ReportOnError(() =>
            {
                this.ReportStatusWord();
            });
        }

        private void ReportStatusWord()
        {
            // Whatever integer the controller returns is shown through the StatusWord1Bit
            // description, replacing the previous text rather than appending to it.
            int statusWord = App.Acr.GetStatusWord1(this.SelectedC3Node);

            textBoxStatusWord.Text = StatusWord1Bit.GetStatusWordDescription(statusWord);
        }

        private void buttonEnterSetupMode_Click(object sender, EventArgs e)
        {
            this.ReportOnError(() =>
            {
                this.Log("Entering setup mode (should prevent C3 from updating StatusWord automatically)");

                // Enter and exit write 6 and 5 to the same (50, 2) target; the read-back in
                // buttonReadCurrentState uses (50, 6) instead.
                App.Acr.SetCompax3Value(this.SelectedC3Node, 50, 2, 6, C3DataType.Int32);

                this.Log("Finished");
            });
        }

        private void buttonDisableAcrC3Writes_Click(object sender, EventArgs e)
        {
            this.ReportOnError(() =>
            {
                this.Log("Disabling ACR > C3 writes (should prevent ACR from sending control requests to Compax3)");

                // Disable and enable share the (819, 3) target, writing 0x1FFFF here and 0 in the
                // enable handler; buttonReadCurrentState reads that target back.
                App.Acr.SetCompax3Value(this.SelectedC3Node, 819, 3, 0x1FFFF, C3DataType.Int32);

                this.Log("Finished");
            });
        }

        private void buttonSetStatusWord_Click(object sender, EventArgs e)
        {
            this.ReportOnError(() =>
            {
                int statusWord;
                // Lowercasing lets "0X323" match the prefix test. With the default "0x323",
                // base-16 parsing gives 803, logged as "0x323 (803)"; typing "803" gives the same
                // value. Empty or malformed text throws a FormatException, which ReportOnError
                // logs.
                string valueString = this.textBoxStatusWordInput.Text.Trim().ToLower();
                
                if (valueString.StartsWith("0x"))
                {
                    statusWord = Convert.ToInt32(valueString, 16);
                }
                else
                {
                    statusWord = Convert.ToInt32(valueString);
                }

                this.Log($"Set StatusWord to 0x{statusWord:X} ({statusWord})");

                App.Acr.SetCompax3Value(this.SelectedC3Node, 1000, 3, statusWord, C3DataType.Int32);

                this.Log("Finished");
            });
        }

        private void buttonEnableAcrC3Writes_Click(object sender, EventArgs e)
        {
            this.ReportOnError(() =>
            {
                this.Log("Enabling ACR > C3 writes (allows ACR to send control requests to Compax3)");

                App.Acr.SetCompax3Value(this.SelectedC3Node, 819, 3, 0, C3DataType.Int32);

                this.Log("Finished");
            });
        }

        private void buttonExitSetupMode_Click(object sender, EventArgs e)
        {
            this.ReportOnError(() =>
            {
                this.Log("Exiting setup mode (should allow C3 to update StatusWord automatically)");

                App.Acr.SetCompax3Value(this.SelectedC3Node, 50, 2, 5, C3DataType.Int32);

                this.Log("Finished");
            });
        }

        private void timerGetStatus_Tick(object sender, EventArgs e)
        {
            // Skipping while offline or hidden avoids hardware calls no one would see.
            if (App.Acr.IsOffline)
            {
                return;
            }

            if (!this.Visible)
            {
                return;
            }

            try
            {
                if (this.checkBoxAutoGetStatusWord.Checked)
                {
                    this.ReportStatusWord();
                }
            }
            catch (Exception ex)
            {
                // Unchecking stops further polling after the first failure, so the error is logged
                // once instead of every tick. The salmon color is not reset here.
                this.checkBoxAutoGetStatusWord.Checked = false;
                this.checkBoxAutoGetStatusWord.BackColor = Color.Salmon;
                this.Log("Error retrieving status word: " + ex);
            }
        }

        private void buttonReadCurrentState_Click(object sender, EventArgs e)
        {
            this.ReportOnError(() =>
            {
                this.Log("Reading status...");

                int plcStatus = (int)App.Acr.GetCompax3Value(this.SelectedC3Node, 50, 6);
                int writeAccessMask = (int)App.Acr.GetCompax3Value(this.SelectedC3Node, 819, 3);
                
                this.Log($"PLC status: {plcStatus} (typically 114 means Setup mode is active)");
                // X6 pads to six hex digits, so 0x1FFFF shows as 01FFFF and 0 as 000000.
                this.Log($"Disabled Writes mask: 0x{writeAccessMask:X6}");
            });
        }
    }
}
