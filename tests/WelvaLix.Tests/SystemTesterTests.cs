/*
 * Runs the system tester end to end and checks its script parser and position statistics. The
 * script fact presses Run and then calls Step until it returns false, jogging axis 1 meanwhile so
 * the recorded positions rise. It then reads the HTML report, the per-command CSV and JS files,
 * and the plot viewer from the output folder. The link checks tie the columns a link requests to
 * the CSV header. The output folder is removed in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using AltaNix.SystemTester;
using Xunit;

namespace WelvaLix.Tests
{
    public class SystemTesterTests
    {
        [Fact]
        public void ScriptRunsToReportWithCsvRowsAndPlotData()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            var form = App.SystemCheckForm;
            Ui.Get<ComboBox>(form, "comboBoxAxis").SelectedItem = TestAxisId.Altitude;
            Ui.Get<TextBox>(form, "textBoxOutputFolder").Text = folder;
            // The comment line contains < and &, which the report must escape; the blank line
            // between the two tests is accepted.
            Ui.Get<TextBox>(form, "textBoxScript").Text = "# soak while pos < 5 & ok\ntest Hold\nwait 0.3\n\ntest Jog\nwait 0.3\n";
            try
            {
                Ui.Click(form, "buttonRun");
                // Axis 1 is the altitude axis (its actual position is named Alt), so jogging it
                // moves the recorded position upward.
                App.Acr.Jog(1, 1, 0, 0, 0);
                while (Ui.Field<SystemTester>(form, "_tester").Step())
                    Thread.Sleep(20);
                App.Acr.JogOff(1);

                string html = File.ReadAllText(Ui.Field<SystemTester>(form, "_tester").ReportPath);
                Assert.Contains("Test #2: Jog", html);
                Assert.Contains("<pre># soak while pos &lt; 5 &amp; ok", html);
                string reportDir = Path.GetDirectoryName(Ui.Field<SystemTester>(form, "_tester").ReportPath);
                // Jog is the second test (Test002), and its second command, wait 0.3, gets file
                // number 002.
                string csv = Path.Combine(reportDir, "Test002 Jog", "002 wait 0.3.csv");
                var rows = File.ReadAllLines(csv);
                Assert.StartsWith("# TimeSec, PosDegs", rows[0]);
                Assert.True(rows.Length > 3);
                double firstPos = double.Parse(rows[1].Split(',')[1]), lastPos = double.Parse(rows.Last().Split(',')[1]);
                Assert.True(lastPos > firstPos);
                Assert.Contains("addCsvChunk(`", File.ReadAllText(Path.ChangeExtension(csv, ".js")));
                Assert.Contains("file=Test002 Jog/001 test Jog.js", html);
                string viewer = File.ReadAllText(Path.Combine(reportDir, "plotviewer.html"));
                Assert.Contains("addCsvChunk", viewer);

                // The viewer plots the 0-based columns the links name: current against position.
                Assert.Contains("var ycol = parseInt(params.get(\"ycol\") || \"1\");", viewer);
                // The header "# TimeSec, PosDegs, ..." becomes a 0-based array, so the xcol and
                // ycol values in the link index it directly.
                var header = rows[0].TrimStart('#', ' ').Split(new[] { ", " }, StringSplitOptions.None);
                var link = Regex.Match(html, @"plotviewer\.html\?xcol=(\d+)&ycol=(\d+)[^""]*"">Interactive current plot");
                Assert.Equal("PosDegs", header[int.Parse(link.Groups[1].Value)]);
                Assert.Equal("CurrentAmps", header[int.Parse(link.Groups[2].Value)]);
            }
            finally
            {
                App.Acr.JogOff(1);
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ParserRefusesUnknownCommandWithItsLine()
        {
            var ex = Assert.Throws<TestScriptParserException>(() => SystemTester.ParseScript("test A\n\njog 5\n"));
            Assert.Equal(3, ex.LineNumber);
            Assert.Equal("jog 5", ex.LineText);
            Assert.Throws<TestScriptParserException>(() => SystemTester.ParseScript("wait soon"));
            // The // line is a comment and makes no command; waituntil and wait are the two
            // commands.
            var commands = SystemTester.ParseScript("// c\nwaituntil 2030-01-02 03:04:05\nwait 1.5");
            Assert.Equal(2, commands.Count);
            Assert.Equal(1.5, ((WaitScriptCommand)commands[1]).DelaySec);
        }

        [Fact]
        public void PositionStatsKeepRangesPerSensorState()
        {
            var controller = new AcrSystemTestMotionController(App.Acr);
            var stats = new PositionStats();
            Assert.True(double.IsNaN(stats.VisitedRange.MinPos));
            controller.DefaultAxis = TestAxisId.Focuser1;
            controller.GetBasicStatus();
            // Two updates at one position make the visited range a single point. That point is
            // also the maximum of Hall sensor 0's low range, while its high range stays NaN
            // because that state was never seen.
            stats.Update(controller);
            stats.Update(controller);
            Assert.Equal(controller.Position_Degs_Microns, stats.VisitedRange.MinPos);
            Assert.Equal(stats.VisitedRange.MinPos, stats.HallLowRange[0].MaxPos);
            Assert.True(double.IsNaN(stats.HallHighRange[0].MinPos));
            Assert.Equal(1, stats.HighestReportedInput);
        }
    }
}
