/*
 * Builds a single Windows menu in which each item, when clicked, fetches one of App's windows
 * through a getter and shows it in front. Separators split the items into the system testers, the
 * axis and controller tools, and the tuning and drive tools. The last item calls
 * App.LaunchCompax3Client instead of showing a window. Each instance builds its own items, so
 * every form that hosts one gets an identical, independent menu.
 */
using System;
using System.Windows.Forms;

namespace WelvaLix
{
    /// <summary>
    /// The menu bar that the tool windows share: one menu that shows each of App's windows that
    /// has content in this version, and starts the drive client.
    /// </summary>
    public class WelvaLixSharedMenuBar : MenuStrip
    {
        public WelvaLixSharedMenuBar()
        {
            // The ampersand makes W the access key, so Alt+W opens this menu.
            var windows = new ToolStripMenuItem("&Windows");
            Items.Add(windows);
            // App creates each window once; the lookup runs at click time.
            Add(windows, "System Tester (#1)", () => App.SystemCheckForm);
            Add(windows, "System Tester (#2)", () => App.SystemCheckForm2);
            Add(windows, "System Tester (#3)", () => App.SystemCheckForm3);
            Add(windows, "System Tester (#4)", () => App.SystemCheckForm4);
            windows.DropDownItems.Add(new ToolStripSeparator());
            Add(windows, "Axis Control", () => App.AxisControlForm);
            Add(windows, "Axis Limits", () => App.AxisLimitsForm);
            Add(windows, "Axis Bits Graph", () => App.AxisBitsGraphForm);
            Add(windows, "Bit Graph", () => App.BitGraphForm);
            Add(windows, "Direction Control", () => App.DirectionControlForm);
            Add(windows, "Find Home", () => App.FindHomeForm);
            Add(windows, "Controller Tools", () => App.ControllerToolsForm);
            Add(windows, "Comm Benchmark", () => App.CommBenchmarkForm);
            Add(windows, "Terminal", () => App.TerminalForm);
            Add(windows, "EPL Node Override", () => App.EplNodeOverrideForm);
            windows.DropDownItems.Add(new ToolStripSeparator());
            Add(windows, "Tuning", () => App.TuningForm);
            Add(windows, "EnDat Commutation", () => App.EndatCommutationForm);
            Add(windows, "Temperature", () => App.TemperatureForm);
            Add(windows, "Temperature Calibration", () => App.TemperatureCalibrationForm);
            Add(windows, "Unwrap Encoders", () => App.UnwrapEncodersForm);
            Add(windows, "Compax3 Settings", () => App.Compax3SettingsForm);
            Add(windows, "Compax3 Utilities", () => App.Compax3UtilitiesForm);
            windows.DropDownItems.Add(new ToolStripSeparator());
            // This item is built with the click-handler constructor directly instead of through
            // Add, since it starts the client instead of showing a form.
            windows.DropDownItems.Add(new ToolStripMenuItem("Launch Compax3 Client", null, (s, e) => App.LaunchCompax3Client()));
        }

        /// <summary>
        /// Show on a window that is already open leaves it where it is in the stacking order, so
        /// BringToFront follows to raise it; the click handler captures the getter, not the form.
        /// </summary>
        static void Add(ToolStripMenuItem menu, string text, Func<Form> window)
        {
            menu.DropDownItems.Add(new ToolStripMenuItem(text, null, (s, e) =>
            {
                var form = window();
                form.Show();
                form.BringToFront();
            }));
        }
    }
}
