/*
 * Connect and Disconnect open and close one serial port, and the timer handler reuses it on each
 * tick while the monitor box is checked. A tick clears both buffers, writes two query commands one
 * after the other and shows each reply. The first reply is parsed as an integer, looked up in
 * Compax3ErrorCodes and used to colour the code label, while the second is shown verbatim. Every
 * reply and every read failure is appended to the log with the tick's timestamp, and disposing the
 * form closes any port still open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PWLib.Hardware.Parker;

namespace WelvaLix
{
    /// <summary>
    /// Polls one drive on a 50 ms timer, showing its error code and encoder value. The serial port
    /// stays open in _port between ticks, and null means disconnected.
    /// </summary>
    public class Compax3EncoderToolForm : Form
    {
        /// <summary>
        /// Shared by the click handlers and the timer tick, which all run on the UI thread, so they
        /// never touch it at the same time.
        /// </summary>
        private PWLib.Serial.Mono.SerialPort _port;
        private TextBox textBoxLog;
        private PWLib.UserControls.ucComPortSelector ucComPortSelector1;
        private Button buttonConnect;
        private Button buttonDisconnect;
        private CheckBox checkBoxMonitorValues;
        private System.Windows.Forms.Timer timerRefresh;
        private Label labelErrorCode;
        private Label labelEncoderValue;
        private Label labelErrorCodeDescription;

        private System.ComponentModel.IContainer components = null;

        public Compax3EncoderToolForm()
        {
            InitializeComponent();
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            // Repeated clicks are ignored, so a second port is never opened over the first.
            if (_port != null)
            {
                return;
            }

            try
            {
                // The port name is read from the selector at click time; a later change in the
                // selector only takes effect after Disconnect and Connect.
                _port = new PWLib.Serial.Mono.SerialPort(ucComPortSelector1.SelectedPort, 115200);
                _port.Open();
                // ReadLine splits replies on NewLine, so it must stay "\r" to match how each reply
                // is terminated.
                _port.NewLine = "\r";
                // The timer runs on the UI thread, so a drive that stays silent stalls a tick for
                // up to 1 s (two reads at 500 ms each).
                _port.ReadTimeout = 500;
                _port.WriteTimeout = 500;

            }
            catch (Exception err)
            {
                // Back to null so the next click retries and the timer skips polling.
                _port = null;
                MessageBox.Show(err.Message);
            }
        }

        private void buttonDisconnect_Click(object sender, EventArgs e)
        {
            // With no port this line does nothing; clearing the field lets the next Connect open a
            // fresh port.
            _port?.Close();
            _port = null;
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            // IsOpen is also checked, so a port that was closed outside these handlers is skipped
            // without an exception.
            if (_port != null && _port.IsOpen)
            {
                // Unchecking the box stops all serial traffic but keeps the port open and leaves
                // the last values on screen.
                if (checkBoxMonitorValues.Checked)
                {
                    // Dropping leftover bytes keeps each ReadLine paired with the command just
                    // written, rather than with a late reply from an earlier tick.
                    _port.DiscardInBuffer();
                    _port.DiscardOutBuffer();
                    // Taken once per tick, so both log lines of a tick carry the same time, in a
                    // form like 14:05:09.1234.
                    string timeString = DateTime.Now.ToString("HH:mm:ss.ffff");

                    // Get error code
                    try
                    {
                        _port.Write("O 550.1\r");
                        string errorCode = _port.ReadLine();
                        labelErrorCode.Text = errorCode;
                        textBoxLog.AppendText($"{timeString}: {errorCode}");
                        textBoxLog.AppendText(Environment.NewLine);

                        // int.Parse tolerates surrounding whitespace, so a reply like " 7 " still
                        // parses to 7.
                        try
                        {
                            // A non-numeric reply only gets logged; the label keeps the raw text
                            // and the previous description and colour.
                            int error = int.Parse(errorCode);
                            labelErrorCodeDescription.Text = Compax3ErrorCodes.GetDescription(error);
                            // Both 0 and 1 count as no fault, replacing whatever description the
                            // lookup returned.
                            if(error == 0 || error == 1)
                            {
                                labelErrorCodeDescription.Text = "OK";
                                labelErrorCode.BackColor = Color.Transparent;
                            }
                            else
                            {
                                // Any other number, negatives included, turns the label Salmon
                                // until a later 0 or 1 sets it back to Transparent.
                                labelErrorCode.BackColor = Color.Salmon;
                            }                            
                        }
                        catch (Exception e2)
                        {
                            // Catches FormatException for non-numeric text and OverflowException
                            // for values outside the Int32 range, as well as anything
                            // GetDescription throws.
                            textBoxLog.AppendText(e2.Message + Environment.NewLine);
                        }

                    }
                    catch (Exception err)
                    {
                        // A timeout or I/O failure on the first query is logged, and the encoder
                        // query below still runs in the same tick.
                        textBoxLog.AppendText($"{timeString}: {err.Message}");
                        textBoxLog.AppendText(Environment.NewLine);
                    }


                    // Get encoder value
                    try
                    {
                        // The reply is shown and logged verbatim, with no parsing, so any text the
                        // drive sends appears in the label.
                        _port.Write("O 680.8\r");
                        string errorCode = _port.ReadLine();                        
                        labelEncoderValue.Text = errorCode;
                        textBoxLog.AppendText($"{timeString}: {errorCode}");
                        textBoxLog.AppendText(Environment.NewLine);
                    }
                    catch (Exception err)
                    {
                        textBoxLog.AppendText($"{timeString}: {err.Message}");
                        textBoxLog.AppendText(Environment.NewLine);
                    }
                }

            }

        }

        #region Windows Form Designer generated code


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // The timer belongs to components, which were disposed just above, so no tick can
                // run against the port after it is closed here.
                _port?.Close();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The timer starts enabled at 50 ms and the monitor box starts checked, so polling begins
        /// on the first tick after Connect succeeds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.ucComPortSelector1 = new PWLib.UserControls.ucComPortSelector();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.buttonDisconnect = new System.Windows.Forms.Button();
            this.checkBoxMonitorValues = new System.Windows.Forms.CheckBox();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.labelErrorCode = new System.Windows.Forms.Label();
            this.labelEncoderValue = new System.Windows.Forms.Label();
            this.labelErrorCodeDescription = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBoxLog
            // 
            this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLog.Location = new System.Drawing.Point(12, 149);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxLog.Size = new System.Drawing.Size(465, 343);
            this.textBoxLog.TabIndex = 0;
            // 
            // ucComPortSelector1
            // 
            this.ucComPortSelector1.AutoSize = true;
            this.ucComPortSelector1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucComPortSelector1.BackColor = System.Drawing.Color.Transparent;
            this.ucComPortSelector1.ButtonBackColor = System.Drawing.Color.Transparent;
            this.ucComPortSelector1.ButtonFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.ucComPortSelector1.Location = new System.Drawing.Point(12, 9);
            this.ucComPortSelector1.Margin = new System.Windows.Forms.Padding(0);
            this.ucComPortSelector1.Name = "ucComPortSelector1";
            this.ucComPortSelector1.SelectedPort = "COM1";
            this.ucComPortSelector1.Size = new System.Drawing.Size(114, 23);
            this.ucComPortSelector1.TabIndex = 1;
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(152, 9);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(75, 23);
            this.buttonConnect.TabIndex = 2;
            this.buttonConnect.Text = "&Connect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // buttonDisconnect
            // 
            this.buttonDisconnect.Location = new System.Drawing.Point(233, 9);
            this.buttonDisconnect.Name = "buttonDisconnect";
            this.buttonDisconnect.Size = new System.Drawing.Size(75, 23);
            this.buttonDisconnect.TabIndex = 2;
            this.buttonDisconnect.Text = "&Disconnect";
            this.buttonDisconnect.UseVisualStyleBackColor = true;
            this.buttonDisconnect.Click += new System.EventHandler(this.buttonDisconnect_Click);
            // 
            // checkBoxMonitorValues
            // 
            this.checkBoxMonitorValues.AutoSize = true;
            this.checkBoxMonitorValues.Checked = true;
            this.checkBoxMonitorValues.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxMonitorValues.Location = new System.Drawing.Point(12, 50);
            this.checkBoxMonitorValues.Name = "checkBoxMonitorValues";
            this.checkBoxMonitorValues.Size = new System.Drawing.Size(95, 17);
            this.checkBoxMonitorValues.TabIndex = 3;
            this.checkBoxMonitorValues.Text = "Monitor values";
            this.checkBoxMonitorValues.UseVisualStyleBackColor = true;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 50;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // labelErrorCode
            // 
            this.labelErrorCode.AutoSize = true;
            this.labelErrorCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelErrorCode.Location = new System.Drawing.Point(12, 80);
            this.labelErrorCode.Name = "labelErrorCode";
            this.labelErrorCode.Size = new System.Drawing.Size(105, 37);
            this.labelErrorCode.TabIndex = 4;
            this.labelErrorCode.Text = "12345";
            // 
            // labelEncoderValue
            // 
            this.labelEncoderValue.AutoSize = true;
            this.labelEncoderValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEncoderValue.Location = new System.Drawing.Point(199, 80);
            this.labelEncoderValue.Name = "labelEncoderValue";
            this.labelEncoderValue.Size = new System.Drawing.Size(197, 37);
            this.labelEncoderValue.TabIndex = 4;
            this.labelEncoderValue.Text = "0000000000";
            // 
            // labelErrorCodeDescription
            // 
            this.labelErrorCodeDescription.AutoSize = true;
            this.labelErrorCodeDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelErrorCodeDescription.Location = new System.Drawing.Point(16, 117);
            this.labelErrorCodeDescription.Name = "labelErrorCodeDescription";
            this.labelErrorCodeDescription.Size = new System.Drawing.Size(367, 29);
            this.labelErrorCodeDescription.TabIndex = 5;
            this.labelErrorCodeDescription.Text = "Error code description goes here";
            // 
            // Compax3EncoderToolForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 504);
            this.Controls.Add(this.labelErrorCodeDescription);
            this.Controls.Add(this.labelEncoderValue);
            this.Controls.Add(this.labelErrorCode);
            this.Controls.Add(this.checkBoxMonitorValues);
            this.Controls.Add(this.buttonDisconnect);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.ucComPortSelector1);
            this.Controls.Add(this.textBoxLog);
            this.Name = "Compax3TesterForm";
            this.Text = "Compax3 encoder alignment tool";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }

}
