namespace WelvaLix
{
    public partial class AxisBitsGraphForm
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.graphAzmBits = new ZedGraph.ZedGraphControl();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageAzimuth = new System.Windows.Forms.TabPage();
            this.tabPageAltitude = new System.Windows.Forms.TabPage();
            this.graphAltBits = new ZedGraph.ZedGraphControl();
            this.tabPageRotator1 = new System.Windows.Forms.TabPage();
            this.graphRotator1Bits = new ZedGraph.ZedGraphControl();
            this.tabPageRotator2 = new System.Windows.Forms.TabPage();
            this.graphRotator2Bits = new ZedGraph.ZedGraphControl();
            this.welvaLixSharedMenuBar1 = new WelvaLixSharedMenuBar();
            this.buttonClear = new System.Windows.Forms.Button();
            this.checkBoxCollectData = new System.Windows.Forms.CheckBox();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.buttonShowTransitionMeasurements = new System.Windows.Forms.Button();
            this.tabPageFocuser1 = new System.Windows.Forms.TabPage();
            this.tabPageFocuser2 = new System.Windows.Forms.TabPage();
            this.graphFocuser1Bits = new ZedGraph.ZedGraphControl();
            this.graphFocuser2Bits = new ZedGraph.ZedGraphControl();
            this.tabControl.SuspendLayout();
            this.tabPageAzimuth.SuspendLayout();
            this.tabPageAltitude.SuspendLayout();
            this.tabPageRotator1.SuspendLayout();
            this.tabPageRotator2.SuspendLayout();
            this.tabPageFocuser1.SuspendLayout();
            this.tabPageFocuser2.SuspendLayout();
            this.SuspendLayout();
            // 
            // graphAzmBits
            // 
            this.graphAzmBits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphAzmBits.Location = new System.Drawing.Point(3, 3);
            this.graphAzmBits.Name = "graphAzmBits";
            this.graphAzmBits.ScrollGrace = 0D;
            this.graphAzmBits.ScrollMaxX = 0D;
            this.graphAzmBits.ScrollMaxY = 0D;
            this.graphAzmBits.ScrollMaxY2 = 0D;
            this.graphAzmBits.ScrollMinX = 0D;
            this.graphAzmBits.ScrollMinY = 0D;
            this.graphAzmBits.ScrollMinY2 = 0D;
            this.graphAzmBits.Size = new System.Drawing.Size(629, 339);
            this.graphAzmBits.TabIndex = 0;
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabPageAzimuth);
            this.tabControl.Controls.Add(this.tabPageAltitude);
            this.tabControl.Controls.Add(this.tabPageRotator1);
            this.tabControl.Controls.Add(this.tabPageRotator2);
            this.tabControl.Controls.Add(this.tabPageFocuser1);
            this.tabControl.Controls.Add(this.tabPageFocuser2);
            this.tabControl.Location = new System.Drawing.Point(12, 56);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(643, 371);
            this.tabControl.TabIndex = 1;
            // 
            // tabPageAzimuth
            // 
            this.tabPageAzimuth.Controls.Add(this.graphAzmBits);
            this.tabPageAzimuth.Location = new System.Drawing.Point(4, 22);
            this.tabPageAzimuth.Name = "tabPageAzimuth";
            this.tabPageAzimuth.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAzimuth.Size = new System.Drawing.Size(635, 345);
            this.tabPageAzimuth.TabIndex = 0;
            this.tabPageAzimuth.Text = "Azimuth";
            this.tabPageAzimuth.UseVisualStyleBackColor = true;
            // 
            // tabPageAltitude
            // 
            this.tabPageAltitude.Controls.Add(this.graphAltBits);
            this.tabPageAltitude.Location = new System.Drawing.Point(4, 22);
            this.tabPageAltitude.Name = "tabPageAltitude";
            this.tabPageAltitude.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAltitude.Size = new System.Drawing.Size(635, 345);
            this.tabPageAltitude.TabIndex = 1;
            this.tabPageAltitude.Text = "Altitude";
            this.tabPageAltitude.UseVisualStyleBackColor = true;
            // 
            // graphAltBits
            // 
            this.graphAltBits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphAltBits.Location = new System.Drawing.Point(3, 3);
            this.graphAltBits.Name = "graphAltBits";
            this.graphAltBits.ScrollGrace = 0D;
            this.graphAltBits.ScrollMaxX = 0D;
            this.graphAltBits.ScrollMaxY = 0D;
            this.graphAltBits.ScrollMaxY2 = 0D;
            this.graphAltBits.ScrollMinX = 0D;
            this.graphAltBits.ScrollMinY = 0D;
            this.graphAltBits.ScrollMinY2 = 0D;
            this.graphAltBits.Size = new System.Drawing.Size(629, 339);
            this.graphAltBits.TabIndex = 1;
            // 
            // tabPageRotator1
            // 
            this.tabPageRotator1.Controls.Add(this.graphRotator1Bits);
            this.tabPageRotator1.Location = new System.Drawing.Point(4, 22);
            this.tabPageRotator1.Name = "tabPageRotator1";
            this.tabPageRotator1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRotator1.Size = new System.Drawing.Size(635, 345);
            this.tabPageRotator1.TabIndex = 2;
            this.tabPageRotator1.Text = "Rotator 1";
            this.tabPageRotator1.UseVisualStyleBackColor = true;
            // 
            // graphRotator1Bits
            // 
            this.graphRotator1Bits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphRotator1Bits.Location = new System.Drawing.Point(3, 3);
            this.graphRotator1Bits.Name = "graphRotator1Bits";
            this.graphRotator1Bits.ScrollGrace = 0D;
            this.graphRotator1Bits.ScrollMaxX = 0D;
            this.graphRotator1Bits.ScrollMaxY = 0D;
            this.graphRotator1Bits.ScrollMaxY2 = 0D;
            this.graphRotator1Bits.ScrollMinX = 0D;
            this.graphRotator1Bits.ScrollMinY = 0D;
            this.graphRotator1Bits.ScrollMinY2 = 0D;
            this.graphRotator1Bits.Size = new System.Drawing.Size(629, 339);
            this.graphRotator1Bits.TabIndex = 2;
            // 
            // tabPageRotator2
            // 
            this.tabPageRotator2.Controls.Add(this.graphRotator2Bits);
            this.tabPageRotator2.Location = new System.Drawing.Point(4, 22);
            this.tabPageRotator2.Name = "tabPageRotator2";
            this.tabPageRotator2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRotator2.Size = new System.Drawing.Size(635, 345);
            this.tabPageRotator2.TabIndex = 3;
            this.tabPageRotator2.Text = "Rotator 2";
            this.tabPageRotator2.UseVisualStyleBackColor = true;
            // 
            // graphRotator2Bits
            // 
            this.graphRotator2Bits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphRotator2Bits.Location = new System.Drawing.Point(3, 3);
            this.graphRotator2Bits.Name = "graphRotator2Bits";
            this.graphRotator2Bits.ScrollGrace = 0D;
            this.graphRotator2Bits.ScrollMaxX = 0D;
            this.graphRotator2Bits.ScrollMaxY = 0D;
            this.graphRotator2Bits.ScrollMaxY2 = 0D;
            this.graphRotator2Bits.ScrollMinX = 0D;
            this.graphRotator2Bits.ScrollMinY = 0D;
            this.graphRotator2Bits.ScrollMinY2 = 0D;
            this.graphRotator2Bits.Size = new System.Drawing.Size(629, 339);
            this.graphRotator2Bits.TabIndex = 2;
            // 
            // welvaLixSharedMenuBar1
            // 
            this.welvaLixSharedMenuBar1.Location = new System.Drawing.Point(0, 0);
            this.welvaLixSharedMenuBar1.Name = "welvaLixSharedMenuBar1";
            this.welvaLixSharedMenuBar1.Size = new System.Drawing.Size(667, 24);
            this.welvaLixSharedMenuBar1.TabIndex = 2;
            this.welvaLixSharedMenuBar1.Text = "welvaLixSharedMenuBar1";
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(12, 27);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(75, 23);
            this.buttonClear.TabIndex = 3;
            this.buttonClear.Text = "Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.ButtonClear_Click);
            // 
            // checkBoxCollectData
            // 
            this.checkBoxCollectData.AutoSize = true;
            this.checkBoxCollectData.Checked = true;
            this.checkBoxCollectData.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCollectData.Location = new System.Drawing.Point(93, 31);
            this.checkBoxCollectData.Name = "checkBoxCollectData";
            this.checkBoxCollectData.Size = new System.Drawing.Size(82, 17);
            this.checkBoxCollectData.TabIndex = 4;
            this.checkBoxCollectData.Text = "Collect data";
            this.checkBoxCollectData.UseVisualStyleBackColor = true;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 50;
            this.timerRefresh.Tick += new System.EventHandler(this.TimerRefresh_Tick);
            // 
            // buttonShowTransitionMeasurements
            // 
            this.buttonShowTransitionMeasurements.Location = new System.Drawing.Point(462, 27);
            this.buttonShowTransitionMeasurements.Name = "buttonShowTransitionMeasurements";
            this.buttonShowTransitionMeasurements.Size = new System.Drawing.Size(186, 23);
            this.buttonShowTransitionMeasurements.TabIndex = 6;
            this.buttonShowTransitionMeasurements.Text = "Show transition measurements...";
            this.buttonShowTransitionMeasurements.UseVisualStyleBackColor = true;
            this.buttonShowTransitionMeasurements.Click += new System.EventHandler(this.buttonShowTransitionMeasurements_Click);
            // 
            // tabPageFocuser1
            // 
            this.tabPageFocuser1.Controls.Add(this.graphFocuser1Bits);
            this.tabPageFocuser1.Location = new System.Drawing.Point(4, 22);
            this.tabPageFocuser1.Name = "tabPage1";
            this.tabPageFocuser1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFocuser1.Size = new System.Drawing.Size(635, 345);
            this.tabPageFocuser1.TabIndex = 4;
            this.tabPageFocuser1.Text = "Focuser 1";
            this.tabPageFocuser1.UseVisualStyleBackColor = true;
            // 
            // tabPageFocuser2
            // 
            this.tabPageFocuser2.Controls.Add(this.graphFocuser2Bits);
            this.tabPageFocuser2.Location = new System.Drawing.Point(4, 22);
            this.tabPageFocuser2.Name = "tabPage2";
            this.tabPageFocuser2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFocuser2.Size = new System.Drawing.Size(635, 345);
            this.tabPageFocuser2.TabIndex = 5;
            this.tabPageFocuser2.Text = "Focuser 2";
            this.tabPageFocuser2.UseVisualStyleBackColor = true;
            // 
            // graphFocuser1Bits
            // 
            this.graphFocuser1Bits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphFocuser1Bits.Location = new System.Drawing.Point(3, 3);
            this.graphFocuser1Bits.Name = "graphFocuser1Bits";
            this.graphFocuser1Bits.ScrollGrace = 0D;
            this.graphFocuser1Bits.ScrollMaxX = 0D;
            this.graphFocuser1Bits.ScrollMaxY = 0D;
            this.graphFocuser1Bits.ScrollMaxY2 = 0D;
            this.graphFocuser1Bits.ScrollMinX = 0D;
            this.graphFocuser1Bits.ScrollMinY = 0D;
            this.graphFocuser1Bits.ScrollMinY2 = 0D;
            this.graphFocuser1Bits.Size = new System.Drawing.Size(629, 339);
            this.graphFocuser1Bits.TabIndex = 3;
            // 
            // graphFocuser2Bits
            // 
            this.graphFocuser2Bits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphFocuser2Bits.Location = new System.Drawing.Point(3, 3);
            this.graphFocuser2Bits.Name = "graphFocuser2Bits";
            this.graphFocuser2Bits.ScrollGrace = 0D;
            this.graphFocuser2Bits.ScrollMaxX = 0D;
            this.graphFocuser2Bits.ScrollMaxY = 0D;
            this.graphFocuser2Bits.ScrollMaxY2 = 0D;
            this.graphFocuser2Bits.ScrollMinX = 0D;
            this.graphFocuser2Bits.ScrollMinY = 0D;
            this.graphFocuser2Bits.ScrollMinY2 = 0D;
            this.graphFocuser2Bits.Size = new System.Drawing.Size(629, 339);
            this.graphFocuser2Bits.TabIndex = 3;
            // 
            // AxisBitsGraphForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 439);
            this.Controls.Add(this.buttonShowTransitionMeasurements);
            this.Controls.Add(this.checkBoxCollectData);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.welvaLixSharedMenuBar1);
            this.MainMenuStrip = this.welvaLixSharedMenuBar1;
            this.Name = "AxisBitsGraphForm";
            this.Text = "Axis Bit Graph";
            this.tabControl.ResumeLayout(false);
            this.tabPageAzimuth.ResumeLayout(false);
            this.tabPageAltitude.ResumeLayout(false);
            this.tabPageRotator1.ResumeLayout(false);
            this.tabPageRotator2.ResumeLayout(false);
            this.tabPageFocuser1.ResumeLayout(false);
            this.tabPageFocuser2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
