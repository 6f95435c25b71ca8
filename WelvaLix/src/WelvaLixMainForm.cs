/*
 * Builds the tool's main window and keeps it current. A one-second timer, plus one call during
 * construction, runs RefreshStatus. RefreshStatus colours the status label by App.Acr.IsOffline
 * and, only while the controller is online, copies each axis's scale factor into
 * App.AxisScalingFactors. The mount-type drop-down lists every AcrMountType value, starts at
 * App.SelectedMountType and writes each new choice straight back there, so App holds the shared
 * state and this form only mirrors it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PWLib.Hardware.Parker;

namespace WelvaLix
{
    /// <summary>
    /// The main window: the shared menu, whether the controller is online, and the mount type.
    /// It fills App.AxisScalingFactors from the controller's position scale factors.
    /// </summary>
    public class WelvaLixMainForm : Form
    {
        readonly WelvaLixSharedMenuBar _menu = new WelvaLixSharedMenuBar();
        readonly Label _labelStatus = new Label { AutoSize = true, Location = new Point(12, 40), Name = "labelStatus" };
        readonly ComboBox _comboBoxMountType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(100, 70), Width = 150, Name = "comboBoxMountType" };
        readonly Timer _timer = new Timer { Interval = 1000 };

        public WelvaLixMainForm()
        {
            Text = "WelvaLix";
            ClientSize = new Size(420, 120);
            MainMenuStrip = _menu;
            Controls.Add(new Label { Text = "Mount type:", AutoSize = true, Location = new Point(12, 73) });
            Controls.Add(_comboBoxMountType);
            Controls.Add(_labelStatus);
            Controls.Add(_menu);
            foreach (AcrMountType type in Enum.GetValues(typeof(AcrMountType)))
                _comboBoxMountType.Items.Add(type);
            // The selection is set before the handler below is attached, so filling it in does not
            // write App.SelectedMountType back to itself.
            _comboBoxMountType.SelectedItem = App.SelectedMountType;
            _comboBoxMountType.SelectedIndexChanged += (s, e) => App.SelectedMountType = (AcrMountType)_comboBoxMountType.SelectedItem;
            _timer.Tick += (s, e) => RefreshStatus();
            _timer.Start();
            // Without this call the label would stay empty until the first tick, a second later.
            RefreshStatus();
        }

        /// <summary>Shows the controller state and reads the axes' scale factors while it is online.</summary>
        public void RefreshStatus()
        {
            // While offline, the array keeps whatever factors the last online refresh wrote, or
            // its initial contents if there was no such refresh.
            if (App.Acr.IsOffline)
            {
                _labelStatus.Text = "Controller offline";
                _labelStatus.BackColor = Color.Salmon;
                return;
            }
            _labelStatus.Text = "Controller online";
            _labelStatus.BackColor = Color.LightGreen;
            // The array's length, not the controller, decides how many axes are read; axis n is
            // read into element n.
            for (int axis = 0; axis < App.AxisScalingFactors.Length; axis++)
                App.AxisScalingFactors[axis] = App.Acr.GetParam(AcrParameter.PositionScaleFactor(axis));
        }
    }
}
