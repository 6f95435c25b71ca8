namespace WelvaLix
{
    partial class TransitionMeasurementForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            this.textBoxMeasurements = new System.Windows.Forms.TextBox();
            this.buttonReset = new System.Windows.Forms.Button();
            this.timerUpdateReport = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAzimuthReport1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAltitudeReport2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveRotator1Report3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveRotator2Report4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxMeasurements
            // 
            this.textBoxMeasurements.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxMeasurements.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxMeasurements.Location = new System.Drawing.Point(12, 56);
            this.textBoxMeasurements.Multiline = true;
            this.textBoxMeasurements.Name = "textBoxMeasurements";
            this.textBoxMeasurements.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxMeasurements.Size = new System.Drawing.Size(1207, 485);
            this.textBoxMeasurements.TabIndex = 0;
            this.textBoxMeasurements.WordWrap = false;
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new System.Drawing.Point(12, 27);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(75, 23);
            this.buttonReset.TabIndex = 1;
            this.buttonReset.Text = "&Reset";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // timerUpdateReport
            // 
            this.timerUpdateReport.Enabled = true;
            this.timerUpdateReport.Interval = 500;
            this.timerUpdateReport.Tick += new System.EventHandler(this.timerUpdateReport_Tick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1231, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveAzimuthReport1ToolStripMenuItem,
            this.saveAltitudeReport2ToolStripMenuItem,
            this.saveRotator1Report3ToolStripMenuItem,
            this.saveRotator2Report4ToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // saveAzimuthReport1ToolStripMenuItem
            // 
            this.saveAzimuthReport1ToolStripMenuItem.Name = "saveAzimuthReport1ToolStripMenuItem";
            this.saveAzimuthReport1ToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.saveAzimuthReport1ToolStripMenuItem.Text = "Save Azimuth Report (&1)...";
            this.saveAzimuthReport1ToolStripMenuItem.Click += new System.EventHandler(this.saveAzimuthReport1ToolStripMenuItem_Click);
            // 
            // saveAltitudeReport2ToolStripMenuItem
            // 
            this.saveAltitudeReport2ToolStripMenuItem.Name = "saveAltitudeReport2ToolStripMenuItem";
            this.saveAltitudeReport2ToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.saveAltitudeReport2ToolStripMenuItem.Text = "Save Altitude Report (&2)...";
            this.saveAltitudeReport2ToolStripMenuItem.Click += new System.EventHandler(this.saveAltitudeReport2ToolStripMenuItem_Click);
            // 
            // saveRotator1Report3ToolStripMenuItem
            // 
            this.saveRotator1Report3ToolStripMenuItem.Name = "saveRotator1Report3ToolStripMenuItem";
            this.saveRotator1Report3ToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.saveRotator1Report3ToolStripMenuItem.Text = "Save Rotator1 Report (&3)...";
            this.saveRotator1Report3ToolStripMenuItem.Click += new System.EventHandler(this.saveRotator1Report3ToolStripMenuItem_Click);
            // 
            // saveRotator2Report4ToolStripMenuItem
            // 
            this.saveRotator2Report4ToolStripMenuItem.Name = "saveRotator2Report4ToolStripMenuItem";
            this.saveRotator2Report4ToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.saveRotator2Report4ToolStripMenuItem.Text = "Save Rotator2 Report (&4)...";
            this.saveRotator2Report4ToolStripMenuItem.Click += new System.EventHandler(this.saveRotator2Report4ToolStripMenuItem_Click);
            // 
            // TransitionMeasurementForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1231, 553);
            this.Controls.Add(this.buttonReset);
            this.Controls.Add(this.textBoxMeasurements);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "TransitionMeasurementForm";
            this.Text = "Transition measurements";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxMeasurements;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.Timer timerUpdateReport;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAzimuthReport1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAltitudeReport2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveRotator1Report3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveRotator2Report4ToolStripMenuItem;
    }
}
