/*
 * Shows an exception's full text in a read-only box and lets the user copy it, exit or continue.
 * The exit and continue buttons each set a different DialogResult before closing, so a caller that
 * shows this form modally can tell which was chosen. CanContinueRunning switches the continue
 * button on or off.
 */
using System;
using System.Windows.Forms;

namespace AltaNix.Forms
{
    /// <summary>
    /// Crash reporting form for helping users submit a report to ZenbeTro about a program crash.
    /// </summary>
    public partial class CrashReportForm : Form
    {
        private Button buttonReportError;
        private Button buttonCopyToClipboard;
        private TextBox textBoxErrorReport;
        private Label label1;
        private Button buttonExitProgram;
        private Button buttonContinueRunning;

        /// <summary>
        /// The box gets ex.ToString(), which includes the exception type, message and stack trace,
        /// not just the message.
        /// </summary>
        public CrashReportForm(Exception ex)
        {
            InitializeComponent();
            this.textBoxErrorReport.Text = ex.ToString();
        }

        public bool CanContinueRunning
        {
            get { return this.buttonContinueRunning.Visible; }
            // Hiding the button is the only thing that removes the continue choice, so the form
            // can then be left only through exit or the window's own close.
            set { this.buttonContinueRunning.Visible = value; }
        }

        private void ButtonExitProgram_Click(object sender, EventArgs e)
        {
            // Abort marks the exit choice, as distinct from the OK that continue sets.
            this.DialogResult = DialogResult.Abort;
            this.Close();
        }

        private void ButtonCopyToClipboard_Click(object sender, EventArgs e)
        {
            // The text must be selected first, because TextBox.Copy copies only the current
            // selection.
            this.textBoxErrorReport.SelectAll();
            this.textBoxErrorReport.Copy();
        }

        private void ButtonReportError_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Not yet implemented");
        }

        private void buttonContinueRunning_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
