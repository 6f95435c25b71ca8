namespace AltaNix.Forms
{
    partial class CrashReportForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonExitProgram = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxErrorReport = new System.Windows.Forms.TextBox();
            this.buttonCopyToClipboard = new System.Windows.Forms.Button();
            this.buttonReportError = new System.Windows.Forms.Button();
            this.buttonContinueRunning = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonExitProgram
            // 
            this.buttonExitProgram.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExitProgram.Location = new System.Drawing.Point(418, 340);
            this.buttonExitProgram.Name = "buttonExitProgram";
            this.buttonExitProgram.Size = new System.Drawing.Size(78, 39);
            this.buttonExitProgram.TabIndex = 0;
            this.buttonExitProgram.Text = "E&xit program";
            this.buttonExitProgram.UseVisualStyleBackColor = true;
            this.buttonExitProgram.Click += new System.EventHandler(this.ButtonExitProgram_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(13, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(389, 35);
            this.label1.TabIndex = 1;
            this.label1.Text = "An unexpected error has occurred.\r\nPlease send the following report to ZenbeTro " +
    "Instruments for diagnosis.";
            // 
            // textBoxErrorReport
            // 
            this.textBoxErrorReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxErrorReport.Location = new System.Drawing.Point(12, 50);
            this.textBoxErrorReport.Multiline = true;
            this.textBoxErrorReport.Name = "textBoxErrorReport";
            this.textBoxErrorReport.ReadOnly = true;
            this.textBoxErrorReport.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxErrorReport.Size = new System.Drawing.Size(484, 284);
            this.textBoxErrorReport.TabIndex = 2;
            this.textBoxErrorReport.WordWrap = false;
            // 
            // buttonCopyToClipboard
            // 
            this.buttonCopyToClipboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCopyToClipboard.Location = new System.Drawing.Point(12, 340);
            this.buttonCopyToClipboard.Name = "buttonCopyToClipboard";
            this.buttonCopyToClipboard.Size = new System.Drawing.Size(112, 39);
            this.buttonCopyToClipboard.TabIndex = 0;
            this.buttonCopyToClipboard.Text = "&Copy to clipboard";
            this.buttonCopyToClipboard.UseVisualStyleBackColor = true;
            this.buttonCopyToClipboard.Click += new System.EventHandler(this.ButtonCopyToClipboard_Click);
            // 
            // buttonReportError
            // 
            this.buttonReportError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonReportError.Location = new System.Drawing.Point(130, 340);
            this.buttonReportError.Name = "buttonReportError";
            this.buttonReportError.Size = new System.Drawing.Size(158, 39);
            this.buttonReportError.TabIndex = 3;
            this.buttonReportError.Text = "Report to ZenbeTro\r\n(Internet connection required)";
            this.buttonReportError.UseVisualStyleBackColor = true;
            this.buttonReportError.Visible = false;
            this.buttonReportError.Click += new System.EventHandler(this.ButtonReportError_Click);
            // 
            // buttonContinueRunning
            // 
            this.buttonContinueRunning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonContinueRunning.Location = new System.Drawing.Point(334, 340);
            this.buttonContinueRunning.Name = "buttonContinueRunning";
            this.buttonContinueRunning.Size = new System.Drawing.Size(78, 39);
            this.buttonContinueRunning.TabIndex = 0;
            this.buttonContinueRunning.Text = "Continue\r\n&running";
            this.buttonContinueRunning.UseVisualStyleBackColor = true;
            this.buttonContinueRunning.Click += new System.EventHandler(this.buttonContinueRunning_Click);
            // 
            // CrashReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(508, 391);
            this.Controls.Add(this.buttonContinueRunning);
            this.Controls.Add(this.buttonExitProgram);
            this.Controls.Add(this.buttonReportError);
            this.Controls.Add(this.textBoxErrorReport);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonCopyToClipboard);
            this.Name = "CrashReportForm";
            this.Text = "Unexpected Error";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
