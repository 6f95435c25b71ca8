using System;
using System.Threading;
using System.Windows.Forms;
using AltaNix.Forms;

namespace WelvaLix
{
    static class Program
    {
        /// <summary>
        /// With no argument the tool starts at its main window; with "c3client" (App.LaunchCompax3Client)
        /// the drive client starts, on the port it last connected on.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += ShowCrashReport;
            if (args.Length > 0 && args[0] == "c3client")
            {
                var client = new Compax3ClientForm();
                client.ComPort = App.Settings.Compax3ClientComPort.Value;
                Application.Run(client);
                return;
            }
            App.ConnectForm = new WelvaLixMainForm();
            Application.Run(App.ConnectForm);
        }

        static void ShowCrashReport(object sender, ThreadExceptionEventArgs e)
        {
            using (var form = new CrashReportForm(e.Exception))
                if (form.ShowDialog() == DialogResult.Abort)
                    Environment.Exit(1);
        }
    }
}
