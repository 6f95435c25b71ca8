/*
 * Offers three serial operations on drives: reading the node ID on the selected port, probing
 * every FTDI-backed port for its node ID, and sending a fixed three-command sequence that resets
 * the absolute encoder after confirmation. OpenPort gives every operation the same baud rate,
 * reply terminator and timeouts. GetNodeId sends the query and trims the reply, GetNodeIdText
 * turns success or failure into one line of text, and GetAxisNameFromNodeId maps that ID to an
 * axis name. Results go to the log text box, either replacing its text or appended line by line.
 */
using PWLib.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace WelvaLix
{
    /// <summary>
    /// Every operation opens its own port and disposes it through using, so no connection persists
    /// between clicks.
    /// </summary>
    public class Compax3UtilitiesForm : SingleInstanceForm
    {
        /// <summary>
        /// Supplies the port for every operation except IdentifyAllComPorts, which passes each port
        /// name in explicitly.
        /// </summary>
        private PWLib.UserControls.ucComPortSelector ucComPort;
        private TextBox textBoxLog;
        private Button buttonGetNodeId;
        private LinkLabel linkDeviceManager;
        private Button buttonResetEncoderToZero;
        private Button buttonIdentifyAllPorts;
        private Button buttonResetTo90;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Compax3UtilitiesForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null comPort falls back to the selector. The caller owns the returned open port and
        /// must dispose it.
        /// </summary>
        private PWLib.Serial.Mono.SerialPort OpenPort(string comPort = null)
        {
            if (comPort == null) 
            {
                // Read on each call, so an operation uses whatever port is selected at that
                // moment.
                comPort = ucComPort.SelectedPort;
            }

            var port = new PWLib.Serial.Mono.SerialPort(comPort, 115200);
            port.Open();
            // Same settings as the connect code in Compax3EncoderToolForm: replies split on "\r",
            // and a silent drive fails a read or write after 500 ms.
            port.NewLine = "\r";
            port.ReadTimeout = 500;
            port.WriteTimeout = 500;
            return port;
        }

        /// <summary>
        /// Returns the trimmed reply. Any failure while opening, writing or reading is rethrown as
        /// a plain Exception prefixed "Unable to find Node ID:", and the original exception type is
        /// lost.
        /// </summary>
        private string GetNodeId(string comPort = null)
        {
            try
            {
                using (PWLib.Serial.Mono.SerialPort port = OpenPort(comPort))
                {
                    port.Write("O 820.3\r");
                    string result = port.ReadLine();
                    // Trim lets GetAxisNameFromNodeId match exactly; a reply of " 3 " becomes "3"
                    // and maps to Rotator 1 axis.
                    return result.Trim();
                }
            }
            catch (Exception ex)
            {
                // The using block has already disposed the port by the time this runs, so no port
                // is left open on failure.
                throw new Exception($"Unable to find Node ID: {ex.Message}");
            }
        }

        private void buttonGetNodeId_Click(object sender, EventArgs e)
        {
            // Replaces the whole log with one line, for example "Node ID: 2  Altitude axis" for a
            // reply of 2, or else the error message.
            textBoxLog.Text = GetNodeIdText();            
        }


        /// <summary>
        /// Never throws; an error comes back as the message text, so one failing port does not stop
        /// the loop in IdentifyAllComPorts.
        /// </summary>
        private string GetNodeIdText(string comPort = null)
        {
            try
            {
                var nodeId = GetNodeId(comPort);
                string name = GetAxisNameFromNodeId(nodeId);
                return $"Node ID: {nodeId}  {name}";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }


        private void linkDeviceManager_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("devmgmt.msc");
        }

        private void buttonResetEncoderToZero_Click(object sender, EventArgs e)
        {
            try
            {
                // The node is read and its port closed before asking for confirmation, so the
                // dialog names the axis. The writes then reopen the selected port.
                var nodeId = GetNodeId();
                string name = GetAxisNameFromNodeId(nodeId);

                // Reached only after the ID read succeeded; a failed read throws into the catch
                // below, so nothing is written. An unlisted ID still gets the question, naming
                // UNKNOWN AXIS.
                var dr = MessageBox.Show($"Are you sure you want to reset the encoder on node {nodeId} ({name}) to zero?", "Reset encoder", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                // Closing the dialog without pressing OK returns Cancel, which also aborts.
                if (dr != DialogResult.OK)
                {
                    return; // == IDCANCEL
                }


                // The three commands go out in this fixed order. Each must get the reply ">"
                // before the next is sent; otherwise the rest are skipped.
                using (PWLib.Serial.Mono.SerialPort port = OpenPort())
                {
                    port.Write("O 205.10=1\r");
                    string result = port.ReadLine();
                    textBoxLog.AppendText($"Response 1: '{result}'" + Environment.NewLine);
                    // The reply is logged untrimmed inside quotes, so stray whitespace stays
                    // visible, but it is compared after Trim.
                    if (result.Trim() != ">")
                    {
                        textBoxLog.AppendText("UNEXPECTED RESPONSE. ABORTING." + Environment.NewLine);
                        // Returning inside using still disposes the port; commands already
                        // accepted by the drive are not undone.
                        return;
                    }

                    port.Write("O 1100.1=18\r");
                    result = port.ReadLine();
                    textBoxLog.AppendText($"Response 1: '{result}'" + Environment.NewLine);
                    if (result.Trim() != ">")
                    {
                        textBoxLog.AppendText("UNEXPECTED RESPONSE. ABORTING." + Environment.NewLine);
                        return;
                    }

                    port.Write("O 10.2=524288\r");
                    result = port.ReadLine();
                    textBoxLog.AppendText($"Response 1: '{result}'" + Environment.NewLine);
                    if (result.Trim() != ">")
                    {
                        textBoxLog.AppendText("UNEXPECTED RESPONSE. ABORTING." + Environment.NewLine);
                        return;
                    }
                }
                // This only means all three replies were ">"; the position is not read back here.
                textBoxLog.AppendText("Encoder was (probably) reset. Need to restart EPL network. Check axis position to confirm.");
            }
            catch (Exception ex)
            {
                // Any exception replaces the whole log rather than appending to it.
                textBoxLog.Text = ex.Message;
            }
        }

        /// <summary>
        /// Exact string match against the trimmed reply, so "01" or any unlisted ID gives "UNKNOWN
        /// AXIS".
        /// </summary>
        private static string GetAxisNameFromNodeId(string nodeId)
        {
            // The default covers any ID not listed, and a null nodeId too, since every comparison
            // below is plain string equality.
            string name = "UNKNOWN AXIS";
            if (nodeId == "1")
            {
                name = "Azimuth axis";
            }
            else if (nodeId == "2")
            {
                name = "Altitude axis";
            }
            else if (nodeId == "3")
            {
                name = "Rotator 1 axis";
            }
            else if (nodeId == "4")
            {
                name = "Rotator 2 axis";
            }
            else if (nodeId == "5")
            {
                name = "Focuser 1 axis";
            }
            else if (nodeId == "6")
            {
                name = "Focuser 2 axis";
            }

            return name;
        }

        private void ButtonIdentifyAllPorts_Click(object sender, EventArgs e)
        {
            IdentifyAllComPorts();
        }



        public void IdentifyAllComPorts()
        {
            // Each entry is keyed by port name, and its value carries the HardwareIdFull string
            // tested below.
            var ports = PWLib.Serial.ListPorts.GetSerialPorts();
            var list = new List<string>();

            // string.Contains is case-sensitive, so the hardware ID must hold FTDIBUS in exactly
            // that case for the port to be probed.
            foreach(var port in ports)
            {
                // Only ports whose full hardware ID contains "FTDIBUS" get probed.
                if(port.Value.HardwareIdFull.Contains("FTDIBUS"))
                {
                    list.Add(port.Key);
                }
            }
            // The sorted list fixes the order of the log lines written below.
            list.Sort(new ComPortComparer());
            // Cleared once, then filled one line per port; when no port matches, the log stays
            // empty.
            textBoxLog.Clear();
            foreach (string comPort in list)
            {
                // Ports are probed one after another on the UI thread, and each silent port costs
                // up to the 500 ms read timeout.
                string nodeIdText = GetNodeIdText(comPort);
                // Each line reads like "COM5: Node ID: 1  Azimuth axis", or "COM5: Unable to find
                // Node ID: " followed by the error.
                textBoxLog.AppendText($"{comPort}: {nodeIdText}{Environment.NewLine}");
            }
        }

        /// <summary>
        /// Orders shorter names first, and names of equal length by string comparison. For example,
        /// COM1, COM2, COM10 comes out instead of COM1, COM10, COM2.
        /// </summary>
        private class ComPortComparer : IComparer<string>
        {
            public int Compare(string x, string y)
            {
                if (x.Length == y.Length)
                {
                    // Equal lengths fall back to culture-sensitive string comparison, so COM3
                    // comes before COM7.
                    return x.CompareTo(y);
                }
                // COM2 against COM10 gives 4 - 5 = -1, so COM2 sorts first.
                return x.Length - y.Length;
            }
        }



        private void ButtonResetTo90_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Not yet implemented");
        }


        /// <summary>
        /// No port is held between operations, so only the designer components need disposing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only layout and event wiring happen here; no port is opened until a button is clicked.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucComPort = new PWLib.UserControls.ucComPortSelector();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.buttonGetNodeId = new System.Windows.Forms.Button();
            this.linkDeviceManager = new System.Windows.Forms.LinkLabel();
            this.buttonResetEncoderToZero = new System.Windows.Forms.Button();
            this.buttonIdentifyAllPorts = new System.Windows.Forms.Button();
            this.buttonResetTo90 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ucComPort
            // 
            this.ucComPort.AutoSize = true;
            this.ucComPort.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucComPort.BackColor = System.Drawing.Color.Transparent;
            this.ucComPort.ButtonBackColor = System.Drawing.Color.Transparent;
            this.ucComPort.ButtonFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.ucComPort.Location = new System.Drawing.Point(9, 9);
            this.ucComPort.Margin = new System.Windows.Forms.Padding(0);
            this.ucComPort.Name = "ucComPort";
            this.ucComPort.SelectedPort = "COM1";
            this.ucComPort.Size = new System.Drawing.Size(114, 23);
            this.ucComPort.TabIndex = 0;
            // 
            // textBoxLog
            // 
            this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLog.Location = new System.Drawing.Point(12, 93);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.Size = new System.Drawing.Size(433, 227);
            this.textBoxLog.TabIndex = 1;
            // 
            // buttonGetNodeId
            // 
            this.buttonGetNodeId.Location = new System.Drawing.Point(14, 35);
            this.buttonGetNodeId.Name = "buttonGetNodeId";
            this.buttonGetNodeId.Size = new System.Drawing.Size(182, 23);
            this.buttonGetNodeId.TabIndex = 2;
            this.buttonGetNodeId.Text = "Get Node ID";
            this.buttonGetNodeId.UseVisualStyleBackColor = true;
            this.buttonGetNodeId.Click += new System.EventHandler(this.buttonGetNodeId_Click);
            // 
            // linkDeviceManager
            // 
            this.linkDeviceManager.AutoSize = true;
            this.linkDeviceManager.Location = new System.Drawing.Point(130, 16);
            this.linkDeviceManager.Name = "linkDeviceManager";
            this.linkDeviceManager.Size = new System.Drawing.Size(124, 13);
            this.linkDeviceManager.TabIndex = 7;
            this.linkDeviceManager.TabStop = true;
            this.linkDeviceManager.Text = "Open Device Manager...";
            this.linkDeviceManager.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDeviceManager_LinkClicked);
            // 
            // buttonResetEncoderToZero
            // 
            this.buttonResetEncoderToZero.Location = new System.Drawing.Point(14, 64);
            this.buttonResetEncoderToZero.Name = "buttonResetEncoderToZero";
            this.buttonResetEncoderToZero.Size = new System.Drawing.Size(182, 23);
            this.buttonResetEncoderToZero.TabIndex = 2;
            this.buttonResetEncoderToZero.Text = "Reset absolute encoder to 0";
            this.buttonResetEncoderToZero.UseVisualStyleBackColor = true;
            this.buttonResetEncoderToZero.Click += new System.EventHandler(this.buttonResetEncoderToZero_Click);
            // 
            // buttonIdentifyAllPorts
            // 
            this.buttonIdentifyAllPorts.Location = new System.Drawing.Point(274, 9);
            this.buttonIdentifyAllPorts.Name = "buttonIdentifyAllPorts";
            this.buttonIdentifyAllPorts.Size = new System.Drawing.Size(171, 23);
            this.buttonIdentifyAllPorts.TabIndex = 2;
            this.buttonIdentifyAllPorts.Text = "Identify all COM ports";
            this.buttonIdentifyAllPorts.UseVisualStyleBackColor = true;
            this.buttonIdentifyAllPorts.Click += new System.EventHandler(this.ButtonIdentifyAllPorts_Click);
            // 
            // buttonResetTo90
            // 
            this.buttonResetTo90.Location = new System.Drawing.Point(202, 64);
            this.buttonResetTo90.Name = "buttonResetTo90";
            this.buttonResetTo90.Size = new System.Drawing.Size(243, 23);
            this.buttonResetTo90.TabIndex = 2;
            this.buttonResetTo90.Text = "Reset absolute encoder to 90 (ALT ONLY)";
            this.buttonResetTo90.UseVisualStyleBackColor = true;
            this.buttonResetTo90.Visible = false;
            this.buttonResetTo90.Click += new System.EventHandler(this.ButtonResetTo90_Click);
            // 
            // Compax3UtilitiesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(457, 332);
            this.Controls.Add(this.linkDeviceManager);
            this.Controls.Add(this.buttonResetTo90);
            this.Controls.Add(this.buttonResetEncoderToZero);
            this.Controls.Add(this.buttonIdentifyAllPorts);
            this.Controls.Add(this.buttonGetNodeId);
            this.Controls.Add(this.textBoxLog);
            this.Controls.Add(this.ucComPort);
            this.Name = "Compax3UtilitiesForm";
            this.Text = "Compax3 Utilities";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

}
