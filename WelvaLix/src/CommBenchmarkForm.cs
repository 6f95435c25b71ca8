/*
 * Measures how fast the application talks to the device object from App.Acr, either by repeating
 * parameter requests or by sending a terminal command and optionally reading the reply. Clicking
 * Start runs RunBenchmark directly on the UI thread. The Windows Forms timer runs it again when
 * Repeat is checked. Each run reads its settings from the form's controls and appends timing
 * results to the results box.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using PWLib;
using PWLib.Forms;
using PWLib.UserControls;

namespace WelvaLix
{
    public class CommBenchmarkForm : SingleInstanceForm
    {
        public CommBenchmarkForm()
        {
            // Creates every control field, so the handlers below can only run after this call.
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components = null;
        private ucDoubleUpDown numericNumRequests;
        private Button buttonStart;
        private TextBox textBoxResults;

        private void buttonStart_Click(object sender, EventArgs e)
        {
            RunBenchmark();
        }

        /// <summary>
        /// The whole loop runs on the UI thread, so the window neither repaints nor takes input
        /// until the run ends. This is also why the radio buttons read inside the loop cannot
        /// change mid-run.
        /// </summary>
        private void RunBenchmark()
        {
            var acr = App.Acr;
            // Count comes from whichever mode's control is selected; with neither checked it stays
            // 0.
            int numRequests = 0;
            if (radioButtonGetParam.Checked)
                numRequests = numericNumRequests.IntValue;
            else if (radioButtonTerminalExchanges.Checked)
                numRequests = numericNumTerminalRequests.IntValue;
            textBoxResults.Clear();
            // The designer sets this control's Minimum to 1, so the array always has at least one
            // slot. It is read in terminal mode too, where it only feeds the rate figure.
            var numParams = numericParamsPerRequest.IntValue;
            var parameterIndices = new int[numParams];
            // Every slot requests the same parameter index, so only the count per request varies.
            for (int i = 0; i < numParams; i++)
                parameterIndices[i] = 1;        // acr.ID
            // Timing covers only the request loop, not the setup above it.
            var timeTakenToGetSamples = Stopwatch.StartNew();
            for (int i = 0; i < numRequests; i++)
            {
                if (radioButtonGetParam.Checked)
                {
                    // The same array is reused for every request and nothing returned is kept;
                    // only the time spent in the call counts.
                    acr.GetParams(parameterIndices);
                }
                else    // radioButtonTerminalExchanges.Checked
                {
                    // With waiting unchecked, the timing measures only how long the writes take.
                    acr.WriteLine(textBoxCommandToSend.Text);
                    if (checkBoxWaitForResponse.Checked)
                    {
                        var responseChars = new StringBuilder();
                        var timer = Stopwatch.StartNew();
                        // Waits up to 800 ms per command, stopping early once any read chunk holds
                        // a newline. If no reply arrives, each request costs the full 800 ms and
                        // the timing reflects that.
                        while (timer.ElapsedMilliseconds < 800) // Give nt3kernel 500 msec (plus a bit) to respond
                        {
                            var s = acr.Read();
                            responseChars.Append(s);
                            if (s.Contains('\n'))
                                break;
                        }
                        // Responses are appended without a separator, so consecutive replies
                        // follow one another in the box.
                        if (checkBoxPrintResponse.Checked)
                            textBoxResults.AppendText("Response: '" + responseChars + "'");
                    }
                }
            }
            timeTakenToGetSamples.Stop();
            // For example, 1000 requests of 1 parameter in 2.5 s print "2.500 sec" here and
            // 400.000 parameters per sec below.
            textBoxResults.AppendText(string.Format("Running time: {0:0.000} sec", timeTakenToGetSamples.Elapsed.TotalSeconds) + Environment.NewLine);
            // Parameter rate counts numRequests * numParams, so in terminal mode it still
            // multiplies by the params-per-request value. With 0 requests the division gives 0 or
            // NaN, not an exception.
            textBoxResults.AppendText(string.Format("Parameters per sec: {0:0.000}", (numRequests * numParams) / timeTakenToGetSamples.Elapsed.TotalSeconds) + Environment.NewLine);
            // Example: 1000 requests in 2.5 s gives 2.500 msec per request.
            textBoxResults.AppendText(string.Format("Msec per request: {0:0.000} msec", 1000.0 * timeTakenToGetSamples.Elapsed.TotalSeconds / numRequests) + Environment.NewLine);
            if (checkBoxRepeat.Checked)
            {
                // Repeat goes through the timer rather than recursion, so each run returns to the
                // message loop first and the stack doesn't grow. The window stays responsive
                // between runs only.
                timerRefresh.Interval = 1;
                timerRefresh.Enabled = true;
            }
        }

        /// <summary>
        /// Fires only after RunBenchmark has enabled it with Repeat checked.
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            // Disabled before the run so the timer can't fire again mid-run; RunBenchmark
            // re-enables it only while Repeat is checked.
            timerRefresh.Enabled = false;
            RunBenchmark();
        }

        /// <summary>
        /// Per-mode request counts and shared settings, all read fresh at the start of each run.
        /// </summary>
        private ucDoubleUpDown numericNumTerminalRequests;
        private RadioButton radioButtonTerminalExchanges;
        private RadioButton radioButtonGetParam;
        private ucDoubleUpDown numericParamsPerRequest;
        private System.Windows.Forms.Label label1;
        private TextBox textBoxCommandToSend;
        private CheckBox checkBoxWaitForResponse;
        private CheckBox checkBoxPrintResponse;
        private CheckBox checkBoxRepeat;
        private System.Windows.Forms.Timer timerRefresh;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns timerRefresh, so disposing it also disposes the repeat timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Defaults chosen here are GetParam mode, 1000 requests per mode, 1 parameter per request,
        /// and waiting and printing both on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommBenchmarkForm));
            this.numericNumRequests = new PWLib.UserControls.ucDoubleUpDown();
            this.buttonStart = new System.Windows.Forms.Button();
            this.textBoxResults = new System.Windows.Forms.TextBox();
            this.numericNumTerminalRequests = new PWLib.UserControls.ucDoubleUpDown();
            this.radioButtonTerminalExchanges = new System.Windows.Forms.RadioButton();
            this.radioButtonGetParam = new System.Windows.Forms.RadioButton();
            this.numericParamsPerRequest = new PWLib.UserControls.ucDoubleUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxCommandToSend = new System.Windows.Forms.TextBox();
            this.checkBoxWaitForResponse = new System.Windows.Forms.CheckBox();
            this.checkBoxPrintResponse = new System.Windows.Forms.CheckBox();
            this.checkBoxRepeat = new System.Windows.Forms.CheckBox();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numericNumRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericNumTerminalRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericParamsPerRequest)).BeginInit();
            this.SuspendLayout();
            // 
            // numericNumRequests
            // 
            this.numericNumRequests.DoubleValue = 1000D;
            this.numericNumRequests.IntValue = 1000;
            this.numericNumRequests.Location = new System.Drawing.Point(136, 12);
            this.numericNumRequests.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericNumRequests.Name = "numericNumRequests";
            this.numericNumRequests.Size = new System.Drawing.Size(65, 20);
            this.numericNumRequests.TabIndex = 0;
            this.numericNumRequests.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(136, 123);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(100, 23);
            this.buttonStart.TabIndex = 2;
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // textBoxResults
            // 
            this.textBoxResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxResults.Location = new System.Drawing.Point(15, 185);
            this.textBoxResults.Multiline = true;
            this.textBoxResults.Name = "textBoxResults";
            this.textBoxResults.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxResults.Size = new System.Drawing.Size(355, 184);
            this.textBoxResults.TabIndex = 3;
            // 
            // numericNumTerminalRequests
            // 
            this.numericNumTerminalRequests.DoubleValue = 1000D;
            this.numericNumTerminalRequests.IntValue = 1000;
            this.numericNumTerminalRequests.Location = new System.Drawing.Point(136, 67);
            this.numericNumTerminalRequests.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericNumTerminalRequests.Name = "numericNumTerminalRequests";
            this.numericNumTerminalRequests.Size = new System.Drawing.Size(65, 20);
            this.numericNumTerminalRequests.TabIndex = 0;
            this.numericNumTerminalRequests.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // radioButtonTerminalExchanges
            // 
            this.radioButtonTerminalExchanges.AutoSize = true;
            this.radioButtonTerminalExchanges.Location = new System.Drawing.Point(12, 67);
            this.radioButtonTerminalExchanges.Name = "radioButtonTerminalExchanges";
            this.radioButtonTerminalExchanges.Size = new System.Drawing.Size(123, 17);
            this.radioButtonTerminalExchanges.TabIndex = 4;
            this.radioButtonTerminalExchanges.Text = "Terminal exchanges:";
            this.radioButtonTerminalExchanges.UseVisualStyleBackColor = true;
            // 
            // radioButtonGetParam
            // 
            this.radioButtonGetParam.AutoSize = true;
            this.radioButtonGetParam.Checked = true;
            this.radioButtonGetParam.Location = new System.Drawing.Point(12, 12);
            this.radioButtonGetParam.Name = "radioButtonGetParam";
            this.radioButtonGetParam.Size = new System.Drawing.Size(118, 17);
            this.radioButtonGetParam.TabIndex = 4;
            this.radioButtonGetParam.TabStop = true;
            this.radioButtonGetParam.Text = "GetParam requests:";
            this.radioButtonGetParam.UseVisualStyleBackColor = true;
            // 
            // numericParamsPerRequest
            // 
            this.numericParamsPerRequest.DoubleValue = 1D;
            this.numericParamsPerRequest.IntValue = 1;
            this.numericParamsPerRequest.Location = new System.Drawing.Point(136, 35);
            this.numericParamsPerRequest.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericParamsPerRequest.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericParamsPerRequest.Name = "numericParamsPerRequest";
            this.numericParamsPerRequest.Size = new System.Drawing.Size(65, 20);
            this.numericParamsPerRequest.TabIndex = 0;
            this.numericParamsPerRequest.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Params per request:";
            // 
            // textBoxCommandToSend
            // 
            this.textBoxCommandToSend.Location = new System.Drawing.Point(207, 67);
            this.textBoxCommandToSend.Name = "textBoxCommandToSend";
            this.textBoxCommandToSend.Size = new System.Drawing.Size(163, 20);
            this.textBoxCommandToSend.TabIndex = 6;
            this.textBoxCommandToSend.Text = "?P12290";
            // 
            // checkBoxWaitForResponse
            // 
            this.checkBoxWaitForResponse.AutoSize = true;
            this.checkBoxWaitForResponse.Checked = true;
            this.checkBoxWaitForResponse.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxWaitForResponse.Location = new System.Drawing.Point(136, 94);
            this.checkBoxWaitForResponse.Name = "checkBoxWaitForResponse";
            this.checkBoxWaitForResponse.Size = new System.Drawing.Size(109, 17);
            this.checkBoxWaitForResponse.TabIndex = 7;
            this.checkBoxWaitForResponse.Text = "Wait for response";
            this.checkBoxWaitForResponse.UseVisualStyleBackColor = true;
            // 
            // checkBoxPrintResponse
            // 
            this.checkBoxPrintResponse.AutoSize = true;
            this.checkBoxPrintResponse.Checked = true;
            this.checkBoxPrintResponse.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPrintResponse.Location = new System.Drawing.Point(251, 94);
            this.checkBoxPrintResponse.Name = "checkBoxPrintResponse";
            this.checkBoxPrintResponse.Size = new System.Drawing.Size(93, 17);
            this.checkBoxPrintResponse.TabIndex = 8;
            this.checkBoxPrintResponse.Text = "Print response";
            this.checkBoxPrintResponse.UseVisualStyleBackColor = true;
            // 
            // checkBoxRepeat
            // 
            this.checkBoxRepeat.AutoSize = true;
            this.checkBoxRepeat.Location = new System.Drawing.Point(242, 127);
            this.checkBoxRepeat.Name = "checkBoxRepeat";
            this.checkBoxRepeat.Size = new System.Drawing.Size(61, 17);
            this.checkBoxRepeat.TabIndex = 9;
            this.checkBoxRepeat.Text = "Repeat";
            this.checkBoxRepeat.UseVisualStyleBackColor = true;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // CommBenchmarkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 381);
            this.Controls.Add(this.checkBoxRepeat);
            this.Controls.Add(this.checkBoxPrintResponse);
            this.Controls.Add(this.checkBoxWaitForResponse);
            this.Controls.Add(this.textBoxCommandToSend);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radioButtonGetParam);
            this.Controls.Add(this.radioButtonTerminalExchanges);
            this.Controls.Add(this.textBoxResults);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.numericNumTerminalRequests);
            this.Controls.Add(this.numericParamsPerRequest);
            this.Controls.Add(this.numericNumRequests);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CommBenchmarkForm";
            this.Text = "Comm Benchmark";
            ((System.ComponentModel.ISupportInitialize)(this.numericNumRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericNumTerminalRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericParamsPerRequest)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
