using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PWLib.Hardware.Parker;
using PWLib.UserControls;
using Xunit;

namespace WelvaLix.Tests
{
    public class DriveClientTests
    {
        static Compax3ClientForm Connect(string port)
        {
            var form = new Compax3ClientForm();
            form.ComPort = port;
            Ui.Click(form, "buttonConnect");
            return form;
        }

        static string Terminal(Compax3ClientForm form, string command)
        {
            var terminalForm = (Compax3TerminalForm)typeof(Compax3ClientForm).GetField("_c3TerminalForm", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            var terminal = Ui.Get<ucTextTerminal>(terminalForm, "ucTerminal");
            int before = terminal.OutputText.Length;
            terminal.CommandText = command;
            terminal.EnterCommand();
            return terminal.OutputText.Substring(before);
        }

        [Fact]
        public void ConnectShowsNodeAndSavesThePort()
        {
            using (var form = Connect("COM2"))
            {
                Assert.Equal("Node 2: Altitude", Ui.Get<Label>(form, "labelNodeName").Text);
                Assert.Equal("Compax3 Client - Node 2: Altitude", form.Text);
                Assert.Equal("COM2", App.Settings.Compax3ClientComPort.Value);
                Ui.Click(form, "buttonDisconnect");
                Assert.Equal("Disconnected", Ui.Get<Label>(form, "labelNodeName").Text);
            }
        }

        [Fact]
        public void TerminalWritesTypedValuesThatReadBack()
        {
            using (var form = Connect("COM3"))
            {
                Terminal(form, "2200.20=REAL(12.5)");
                Assert.Contains("\n12.5 41 48 00 00", Terminal(form, "2200.20"));
                Terminal(form, "2350.2=F24(0.25)");
                Assert.Contains("0.25", Terminal(form, "2350.2"));
                Terminal(form, "310.1=00 00 2A");
                Assert.Contains("\n42 00 00 2A", Terminal(form, "310.1"));
                Assert.Contains("820.3 = 3", Terminal(form, "820.3,1000.3"));
                Assert.Contains("Unrecognized datatype: X99", Terminal(form, "310.1=X99(1)"));
                Assert.Contains("Bad object ID", Terminal(form, "abc=I24(1)"));
            }
        }

        [Fact]
        public void SineFitOfExcitedCurrentAndSpeedGivesBodePoint()
        {
            using (var form = Connect("COM4"))
            {
                Ui.ClickItem(form, "velAndCurrentforFreqSweepToolStripMenuItem");
                Ui.Get<CheckBox>(form, "checkBoxAddToFreqSweep").Checked = true;
                Ui.Get<CheckBox>(form, "checkBoxSSGAutoSetFreqSweepSamplingParams").Checked = true;
                Ui.Get<ucDoubleUpDown>(form, "numericSSGFreqHz").DoubleValue = 50;
                Ui.Click(form, "buttonSSGStart");
                Ui.Click(form, "buttonSSGRecord");
                var sw = Stopwatch.StartNew();
                var analysis = Ui.Get<TextBox>(form, "textBoxSinusoidAnalysis");
                while (!analysis.Text.Contains("Gain:") && sw.Elapsed.TotalSeconds < 10)
                {
                    Thread.Sleep(50);
                    Ui.Handler(form, "timerRefresh_Tick");
                }
                Ui.Click(form, "buttonSSGStop");
                var gain = System.Text.RegularExpressions.Regex.Match(analysis.Text, @"Gain: (\S+)").Groups[1].Value;
                var phase = System.Text.RegularExpressions.Regex.Match(analysis.Text, @"Phase offset: (\S+)").Groups[1].Value;
                Assert.Equal(20 * Math.Log10(0.5), double.Parse(gain), 1);
                Assert.Equal(-360 * 50 * 0.001, double.Parse(phase), 0);
            }
        }
    }
}
