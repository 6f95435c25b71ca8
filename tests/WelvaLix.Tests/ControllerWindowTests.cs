using System.Threading;
using System.Windows.Forms;
using PWLib.Hardware.Parker;
using PWLib.UserControls;
using Xunit;

namespace WelvaLix.Tests
{
    public class ControllerWindowTests
    {
        static string Type(TerminalForm form, string command)
        {
            var terminal = Ui.Get<ucTextTerminal>(form, "ucTextTerminal");
            terminal.CommandText = command;
            terminal.EnterCommand();
            Ui.Handler(form, "TimerRefresh_Tick");
            return terminal.OutputText;
        }

        [Fact]
        public void TerminalAnswersCommandsAndSetsKillBits()
        {
            var form = App.TerminalForm;
            Type(form, "P12290=5");
            Assert.EndsWith("?P12290\r\n5\r\nP00>", Type(form, "?P12290").Replace("\n", "\r\n").Replace("\r\r", "\r"));
            Assert.Contains("?ERROR", Type(form, "FOO"));
            Ui.ClickItem(form, "axis1SetKAMRToolStripMenuItem");
            try { Assert.True(App.Acr.GetBit(AcrBit.KillAllMotionRequest(1))); }
            finally { App.Acr.ClearAllKills(); }
        }

        [Fact]
        public void JogPastAnEnabledLimitStopsThereAndShowsBeyond()
        {
            new WelvaLixMainForm().Dispose();
            var form = App.AxisLimitsForm;
            Ui.Get<ComboBox>(form, "comboBoxAxis").SelectedItem = AcrAxis.Altitude;
            Ui.Get<ucDoubleUpDown>(form, "numericPosLimit").DoubleValue = 46.5;
            Ui.Click(form, "buttonSetPosLimit");
            Ui.Click(form, "buttonEnablePositive");
            try
            {
                App.Acr.Jog(1, 50, 0, 0, 0);
                Thread.Sleep(100);
                Ui.Click(form, "buttonRead");
                string status = Ui.Get<TextBox>(form, "textBoxStatus").Text;
                var position = System.Text.RegularExpressions.Regex.Match(status, @"Position: (\S+)").Groups[1].Value;
                Assert.Equal(46.5, double.Parse(position), 3);
                Assert.Contains("Beyond positive limit: True", status);
                Assert.False(App.Acr.GetBit(AcrBit.JogActive(1)));
            }
            finally
            {
                Ui.Click(form, "buttonDisable");
                App.Acr.JogOff(1);
            }
        }

        [Fact]
        public void ControllerToolsRunAndStopAProgram()
        {
            var form = App.ControllerToolsForm;
            form.Show();
            try
            {
                Ui.Click(form, "buttonRunProg2");
                Ui.Handler(form, "timerRefresh_Tick");
                Assert.Equal("Running", Ui.Get<Label>(form, "labelProg2Status").Text);
                Ui.Click(form, "buttonStopProg2");
                Ui.Handler(form, "timerRefresh_Tick");
                Assert.Equal("Stopped", Ui.Get<Label>(form, "labelProg2Status").Text);
                Assert.Contains("msec (", Ui.Get<Label>(form, "labelGlobalSystemClock").Text);
            }
            finally { form.Hide(); }
        }

        [Fact]
        public void EplNodeOverrideSetsStatusWordFromHexAndRefusesOtherText()
        {
            var form = App.EplNodeOverrideForm;
            Ui.Get<TextBox>(form, "textBoxStatusWordInput").Text = "0x327";
            Ui.Click(form, "buttonSetStatusWord");
            Assert.Equal(0x327, App.Acr.GetStatusWord1(1));
            Ui.Get<TextBox>(form, "textBoxStatusWordInput").Text = "abc";
            Ui.Click(form, "buttonSetStatusWord");
            Assert.Equal(0x327, App.Acr.GetStatusWord1(1));
            Assert.Contains("ERROR: System.FormatException", Ui.Get<TextBox>(form, "textBoxLog").Text);
            App.Acr.SetCompax3Value(1, 1000, 3, 0x323);
        }
    }
}
