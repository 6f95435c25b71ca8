/*
 * Checks start-up and a few standalone pieces: the App window singletons, the scale factors the
 * main form fills, edge recording in SensorMeasurement, following-error statistics on a jogging
 * axis, and the saving of window bounds and settings. App.AxisScalingFactors is filled when the
 * main form is built, so the facts that use it construct a WelvaLixMainForm first.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PWLib.Config;
using PWLib.Hardware.Parker;
using Xunit;

namespace WelvaLix.Tests
{
    public class StartTests
    {
        [Fact]
        public void AppBuildsEveryWindowAndMainFormFillsScaleFactors()
        {
            Assert.NotNull(App.AxisControlForm);
            Assert.NotNull(App.SystemCheckForm4);
            Assert.EndsWith(" (#4)", App.SystemCheckForm4.Text);
            using (var main = new WelvaLixMainForm())
            {
                // Axis 0 scales by 2^24 ticks per 360°, which is 16777216 / 360 ≈ 46603.38 ticks
                // per degree.
                Assert.Equal(16777216 / 360.0, App.AxisScalingFactors[0], 6);
                Assert.True(App.AxisScalingFactors.All(f => f > 0));
                var menu = main.Controls.OfType<WelvaLixSharedMenuBar>().Single();
                var items = ((ToolStripMenuItem)menu.Items[0]).DropDownItems.OfType<ToolStripMenuItem>().ToList();
                // The first menu of the shared menu bar holds a Terminal item. Closing the
                // terminal only hides it, so App.TerminalForm stays usable afterwards.
                items.Single(i => i.Text == "Terminal").PerformClick();
                Assert.True(App.TerminalForm.Visible);
                App.TerminalForm.Close();
                Assert.False(App.TerminalForm.Visible);
                Assert.False(App.TerminalForm.IsDisposed);
            }
        }

        [Fact]
        public void SensorMeasurementRecordsEdgesByDirection()
        {
            var m = new SensorMeasurement();
            m.UpdateBitState(0, false);
            m.UpdateBitState(2, true);   // rising while moving positive, between 0 and 2
            m.UpdateBitState(4, true);
            m.UpdateBitState(6, false);  // falling moving positive
            m.UpdateBitState(5, true);   // rising moving negative
            m.UpdateBitState(1, false);  // falling moving negative
            // Each edge is placed midway between the positions before and after the change:
            // (0+2)/2 = 1, (4+6)/2 = 5, (6+5)/2 = 5.5 and (5+1)/2 = 3. A measurement that has seen
            // no edges reports null.
            Assert.Equal(1, m.RisingEdgeMovingPositiveDegs);
            Assert.Equal(5, m.FallingEdgeMovingPositiveDegs);
            Assert.Equal(5.5, m.RisingEdgeMovingNegativeDegs);
            Assert.Equal(3, m.FallingEdgeMovingNegativeDegs);
            Assert.Null(new SensorMeasurement().RisingEdgeMovingPositiveDegs);
        }

        [Fact]
        public void FollowingErrorStatsFollowTheJoggingAxis()
        {
            using (var main = new WelvaLixMainForm())
            {
                // Jogging axis 0 gives a nonzero following error; JogOff in finally stops the jog
                // even when an assertion fails.
                App.Acr.Jog(0, 2, 0, 0, 0);
                try
                {
                    var form = App.FollowingErrorStatsForm;
                    int before = form.Axis1Stats.NumSamples;
                    form.Sample();
                    // The scaled error is ticks divided by ticks per degree, times 3600, which
                    // gives arcseconds.
                    Assert.Equal(App.Acr.GetFollowingError(0) / App.AxisScalingFactors[0] * 3600, form.Axis1FollowingErrorScaled, 3);
                    Assert.NotEqual(0, form.Axis1FollowingErrorScaled);
                    Assert.Equal(before + 1, form.Axis1Stats.NumSamples);
                    // RMS is never below the absolute mean, whatever the samples.
                    Assert.True(form.Axis1Stats.Rms >= Math.Abs(form.Axis1Stats.Mean));
                }
                finally { App.Acr.JogOff(0); }
            }
        }

        [Fact]
        public void LocationSaverRestoresSavedBoundsAndSettingsPersist()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".cfg");
            try
            {
                var config = new Configuration(path);
                using (var form = new Form { StartPosition = FormStartPosition.Manual, Bounds = new Rectangle(40, 50, 300, 200) })
                    new PWLibForms.LocationSaver(form, config, "Win").Save();
                var reloaded = new Configuration(path);
                reloaded.Load();
                using (var form = new Form())
                {
                    new PWLibForms.LocationSaver(form, reloaded, "Win");
                    Assert.Equal(new Rectangle(40, 50, 300, 200), form.Bounds);
                }

                // Settings written to the same temp file load back unchanged; finally deletes the
                // file.
                var settings = new WelvaLixSettings { FilePath = path };
                settings.Compax3ClientComPort.Value = "COM4";
                settings.Save();
                var again = new WelvaLixSettings { FilePath = path };
                again.Load();
                Assert.Equal("COM4", again.Compax3ClientComPort.Value);
            }
            finally { File.Delete(path); }
        }
    }
}
