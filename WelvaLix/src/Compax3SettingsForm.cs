/*
 * A settings window for one drive, chosen by axis. The combo box picks the axis, and every
 * parameter editor and button turns that axis into a node number only when it acts. "Get more
 * details" reads a fixed set of drive parameters and formats them as a checklist followed by raw
 * values. "Get error history" lists the 32 entries at index 550, and "Clear error history" asks
 * for confirmation first. All reads and writes go through App.Acr, and each report replaces the
 * text in textBoxDetails.
 */
using PWLib.Forms;
using PWLib.Hardware.Parker;
using System;
using System.Text;
using System.Windows.Forms;

namespace WelvaLix
{
    public partial class Compax3SettingsForm : SingleInstanceForm
    {
        public Compax3SettingsForm()
        {
            InitializeComponent();

            // Azimuth is preselected so SelectedItem is never null, and the DropDownList style
            // keeps the choice to these four axes.
            comboBoxAxis.Items.Add(AcrAxis.Azimuth);
            comboBoxAxis.Items.Add(AcrAxis.Altitude);
            comboBoxAxis.Items.Add(AcrAxis.Rotator1);
            comboBoxAxis.Items.Add(AcrAxis.Rotator2);
            comboBoxAxis.SelectedItem = AcrAxis.Azimuth;

            // Each editor gets a lambda instead of a node number, so switching the axis later
            // redirects its next read or write without rewiring.
            ucCompax3GetterSetter1.NodeIdGetter = () => SelectedC3Node;
            ucCompax3GetterSetter2.NodeIdGetter = () => SelectedC3Node;
            ucCompax3GetterSetter3.NodeIdGetter = () => SelectedC3Node;
            ucCompax3GetterSetter4.NodeIdGetter = () => SelectedC3Node;
            ucCompax3GetterSetter5.NodeIdGetter = () => SelectedC3Node;
            ucCompax3GetterSetter6.NodeIdGetter = () => SelectedC3Node;
            ucCompax3GetterSetter7.NodeIdGetter = () => SelectedC3Node;
            ucCompax3GetterSetter8.NodeIdGetter = () => SelectedC3Node;
            ucCompax3GetterSetter9.NodeIdGetter = () => SelectedC3Node;
        }

        /// <summary>
        /// Reads the combo box on every call, so each fetch in a click uses the axis selected at
        /// that moment.
        /// </summary>
        private int SelectedC3Node => ((AcrAxis)comboBoxAxis.SelectedItem).C3Node;

        private void buttonGetDetails_Click(object sender, EventArgs e)
        {
            var sb = new StringBuilder();

            // The raw code maps to kHz: 3 gives 16, 4 gives 32, and any other value gives -1,
            // which is printed as "-1 kHz".
            int switchingFreqDoubling = (int)App.Acr.GetCompax3Value(SelectedC3Node, Compax3Parameter.SwitchingFrequencyDoubling);
            int freq =
                switchingFreqDoubling == 3 ? 16 :
                switchingFreqDoubling == 4 ? 32 :
                -1;

            int continuousAmps_mA = (int)App.Acr.GetCompax3Value(SelectedC3Node, Compax3Parameter.ReferenceCurrentMilliamps);
            int positiveCurrentLimitPercent = (int)App.Acr.GetCompax3Value(SelectedC3Node, Compax3Parameter.PositiveCurrentLimitPercent);
            // Peak current is the reference current scaled by the positive limit percentage, e.g.
            // 2000 mA at 150% gives 3000 mA, shown as 3.0.
            double peakAmps_mA = continuousAmps_mA * (positiveCurrentLimitPercent / 100.0);
            int peakCurrentTime_msec = (int)App.Acr.GetCompax3Value(SelectedC3Node, Compax3Parameter.PeakCurrentTime);

            double trackingErrorIncrements = (double)App.Acr.GetCompax3Value(SelectedC3Node, Compax3Parameter.TrackingErrorLimitIncrements);
            // The raw time counts 500 µs steps, so halving gives milliseconds; integer division
            // drops an odd half, e.g. 7 becomes 3 ms.
            int trackingErrorTimeDouble = (int)App.Acr.GetCompax3Value(SelectedC3Node, Compax3Parameter.TrackingErrorTime500us);
            int trackingErrorTime_msec = trackingErrorTimeDouble / 2;

            double motorUtilizationPercentPeak = (double)App.Acr.GetCompax3Value(SelectedC3Node, Compax3Parameter.MotorUtilizationPercentPeak);
            double motorUtilizationPercentRated = (double)App.Acr.GetCompax3Value(SelectedC3Node, Compax3Parameter.MotorUtilizationPercentRated);

            string driveModel = (string)App.Acr.GetCompax3Value(SelectedC3Node, 1, 2);
            string driveModelSub = (string)App.Acr.GetCompax3Value(SelectedC3Node, 1, 3);
            string productionDateDDMMYY = (string)App.Acr.GetCompax3Value(SelectedC3Node, 1, 5);
            string firmwareDate = (string)App.Acr.GetCompax3Value(SelectedC3Node, 1, 6);
            string firmwareVersion = (string)App.Acr.GetCompax3Value(SelectedC3Node, 1, 7);

            // The checklist converts to amps and seconds with one decimal, and the raw section
            // below repeats the same values unconverted.
            sb.AppendLine("CHECKLIST VALUES");
            sb.AppendLine($"Freq:                             {freq} kHz");
            sb.AppendLine($"Continuous / Peak amps:           {continuousAmps_mA / 1000.0:0.0} / {peakAmps_mA / 1000.0:0.0}");
            sb.AppendLine($"Peak current time (sec):          {peakCurrentTime_msec / 1000.0:0.0}");
            sb.AppendLine($"Tracking error increments / time: {trackingErrorIncrements} / {trackingErrorTime_msec / 1000.0:0.0}");
            sb.AppendLine("Date of production (dd/mm/yy): " + productionDateDDMMYY);
            sb.AppendLine("Firmware date/version: " + firmwareDate + " " + firmwareVersion);
            sb.AppendLine("Drive model: " + driveModel + " " + driveModelSub);
            sb.AppendLine();
            sb.AppendLine("Raw details:");
            sb.AppendLine($"Switching frequency: {freq} kHz (raw value: {switchingFreqDoubling})");
            sb.AppendLine($"Reference (continuous) current: {continuousAmps_mA} mA");
            sb.AppendLine($"Peak current: {peakAmps_mA} mA ({positiveCurrentLimitPercent}%)");
            sb.AppendLine($"Peak current time: {peakCurrentTime_msec} msec");
            sb.AppendLine();
            sb.AppendLine($"Tracking error threshold: {trackingErrorIncrements} increments");
            sb.AppendLine($"Tracking error timeout: {trackingErrorTime_msec} msec");
            sb.AppendLine();
            sb.AppendLine($"Motor utilization (peak): {motorUtilizationPercentPeak:0.00}%");
            sb.AppendLine($"Motor utilization (rated): {motorUtilizationPercentRated:0.00}%");

            textBoxDetails.Text = sb.ToString();
        }

        private void ButtonGetErrorHistory_Click(object sender, EventArgs e)
        {
            var sb = new StringBuilder();
            // Subindexes run from 1 to 32 inclusive, with one drive read each; if a read throws,
            // the loop stops and the text box keeps its old contents.
            for (int i = 1; i <= 32; i++)
            {
                int val = (int)App.Acr.GetCompax3Value(SelectedC3Node, 550, i);
                string description = Compax3ErrorCodes.GetDescription(val);
                sb.AppendLine($"550.{i}: {val} {description}");
            }
            textBoxDetails.Text = sb.ToString();
        }

        private void buttonClearErrorHistory_Click(object sender, EventArgs e)
        {
            var result = MessageBox.Show(
                "Are you sure you want to CLEAR THE ERROR HISTORY?",
                "Clear history",
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Warning);
            // Only OK proceeds, so Cancel or closing the dialog leaves the history untouched.
            if (result != DialogResult.OK)
                return;

            App.Acr.ClearCompax3ErrorHistory(SelectedC3Node);
        }
    }
}
