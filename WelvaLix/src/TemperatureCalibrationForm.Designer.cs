namespace WelvaLix
{
    using System.ComponentModel;
    using System.Windows.Forms;

    partial class TemperatureCalibrationForm
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.comPortSelector = new PWLib.UserControls.ucComPortSelector();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.graphDtVsAcr = new ZedGraph.ZedGraphControl();
            this.graphCurrentTemps = new ZedGraph.ZedGraphControl();
            this.textBoxRawData = new System.Windows.Forms.TextBox();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.numericAcrSensorId = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonCapture = new System.Windows.Forms.Button();
            this.buttonArmCapture = new System.Windows.Forms.Button();
            this.buttonDisconnect = new System.Windows.Forms.Button();
            this.labelArmCaptureTime = new System.Windows.Forms.Label();
            this.numericDeltaTSensor = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericCaptureTimeSec = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.labelAcrTemp = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelDeltaTTemp = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelFitSlope = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.labelFitOffset = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.buttonClear = new System.Windows.Forms.Button();
            this.buttonReload = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelTempDifferenceC = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.buttonSaveData = new System.Windows.Forms.Button();
            this.checkBoxNoSlope = new System.Windows.Forms.CheckBox();
            this.labelAcrGain = new System.Windows.Forms.Label();
            this.labelAcrOffset = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.buttonApplyGainOffset = new System.Windows.Forms.Button();
            this.buttonSetDefaultGainOffset = new System.Windows.Forms.Button();
            this.buttonEsave = new System.Windows.Forms.Button();
            this.buttonSetPw1000Number1Defaults = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericAcrSensorId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDeltaTSensor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCaptureTimeSec)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // comPortSelector
            // 
            this.comPortSelector.AutoSize = true;
            this.comPortSelector.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.comPortSelector.BackColor = System.Drawing.Color.Transparent;
            this.comPortSelector.ButtonBackColor = System.Drawing.Color.Transparent;
            this.comPortSelector.ButtonFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.comPortSelector.LeftLabel = "Delta-T Port:";
            this.comPortSelector.Location = new System.Drawing.Point(9, 9);
            this.comPortSelector.Margin = new System.Windows.Forms.Padding(0);
            this.comPortSelector.Name = "comPortSelector";
            this.comPortSelector.SelectedPort = "COM1";
            this.comPortSelector.Size = new System.Drawing.Size(152, 23);
            this.comPortSelector.TabIndex = 0;
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(164, 9);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(75, 23);
            this.buttonConnect.TabIndex = 1;
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // graphDtVsAcr
            // 
            this.graphDtVsAcr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.graphDtVsAcr.Location = new System.Drawing.Point(3, 290);
            this.graphDtVsAcr.Name = "graphDtVsAcr";
            this.graphDtVsAcr.ScrollGrace = 0D;
            this.graphDtVsAcr.ScrollMaxX = 0D;
            this.graphDtVsAcr.ScrollMaxY = 0D;
            this.graphDtVsAcr.ScrollMaxY2 = 0D;
            this.graphDtVsAcr.ScrollMinX = 0D;
            this.graphDtVsAcr.ScrollMinY = 0D;
            this.graphDtVsAcr.ScrollMinY2 = 0D;
            this.graphDtVsAcr.Size = new System.Drawing.Size(659, 281);
            this.graphDtVsAcr.TabIndex = 74;
            // 
            // graphCurrentTemps
            // 
            this.graphCurrentTemps.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.graphCurrentTemps.Location = new System.Drawing.Point(3, 3);
            this.graphCurrentTemps.Name = "graphCurrentTemps";
            this.graphCurrentTemps.ScrollGrace = 0D;
            this.graphCurrentTemps.ScrollMaxX = 0D;
            this.graphCurrentTemps.ScrollMaxY = 0D;
            this.graphCurrentTemps.ScrollMaxY2 = 0D;
            this.graphCurrentTemps.ScrollMinX = 0D;
            this.graphCurrentTemps.ScrollMinY = 0D;
            this.graphCurrentTemps.ScrollMinY2 = 0D;
            this.graphCurrentTemps.Size = new System.Drawing.Size(659, 281);
            this.graphCurrentTemps.TabIndex = 74;
            // 
            // textBoxRawData
            // 
            this.textBoxRawData.Location = new System.Drawing.Point(15, 476);
            this.textBoxRawData.Multiline = true;
            this.textBoxRawData.Name = "textBoxRawData";
            this.textBoxRawData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxRawData.Size = new System.Drawing.Size(308, 110);
            this.textBoxRawData.TabIndex = 75;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // numericAcrSensorId
            // 
            this.numericAcrSensorId.Location = new System.Drawing.Point(86, 47);
            this.numericAcrSensorId.Name = "numericAcrSensorId";
            this.numericAcrSensorId.Size = new System.Drawing.Size(54, 20);
            this.numericAcrSensorId.TabIndex = 76;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 77;
            this.label1.Text = "ACR Sensor:";
            // 
            // buttonCapture
            // 
            this.buttonCapture.Location = new System.Drawing.Point(12, 82);
            this.buttonCapture.Name = "buttonCapture";
            this.buttonCapture.Size = new System.Drawing.Size(106, 23);
            this.buttonCapture.TabIndex = 78;
            this.buttonCapture.Text = "Capture now";
            this.buttonCapture.UseVisualStyleBackColor = true;
            this.buttonCapture.Click += new System.EventHandler(this.buttonCapture_Click);
            // 
            // buttonArmCapture
            // 
            this.buttonArmCapture.Location = new System.Drawing.Point(124, 82);
            this.buttonArmCapture.Name = "buttonArmCapture";
            this.buttonArmCapture.Size = new System.Drawing.Size(106, 23);
            this.buttonArmCapture.TabIndex = 78;
            this.buttonArmCapture.Text = "Timed capture";
            this.buttonArmCapture.UseVisualStyleBackColor = true;
            this.buttonArmCapture.Click += new System.EventHandler(this.buttonArmCapture_Click);
            // 
            // buttonDisconnect
            // 
            this.buttonDisconnect.Location = new System.Drawing.Point(245, 9);
            this.buttonDisconnect.Name = "buttonDisconnect";
            this.buttonDisconnect.Size = new System.Drawing.Size(75, 23);
            this.buttonDisconnect.TabIndex = 1;
            this.buttonDisconnect.Text = "Disconnect";
            this.buttonDisconnect.UseVisualStyleBackColor = true;
            this.buttonDisconnect.Click += new System.EventHandler(this.buttonDisconnect_Click);
            // 
            // labelArmCaptureTime
            // 
            this.labelArmCaptureTime.AutoSize = true;
            this.labelArmCaptureTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelArmCaptureTime.Location = new System.Drawing.Point(198, 205);
            this.labelArmCaptureTime.Name = "labelArmCaptureTime";
            this.labelArmCaptureTime.Size = new System.Drawing.Size(67, 31);
            this.labelArmCaptureTime.TabIndex = 79;
            this.labelArmCaptureTime.Text = "0.00";
            // 
            // numericDeltaTSensor
            // 
            this.numericDeltaTSensor.Location = new System.Drawing.Point(239, 47);
            this.numericDeltaTSensor.Name = "numericDeltaTSensor";
            this.numericDeltaTSensor.Size = new System.Drawing.Size(54, 20);
            this.numericDeltaTSensor.TabIndex = 76;
            this.numericDeltaTSensor.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(152, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 13);
            this.label2.TabIndex = 77;
            this.label2.Text = "Delta-T Sensor:";
            // 
            // numericCaptureTimeSec
            // 
            this.numericCaptureTimeSec.Location = new System.Drawing.Point(236, 83);
            this.numericCaptureTimeSec.Name = "numericCaptureTimeSec";
            this.numericCaptureTimeSec.Size = new System.Drawing.Size(42, 20);
            this.numericCaptureTimeSec.TabIndex = 76;
            this.numericCaptureTimeSec.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(284, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 13);
            this.label3.TabIndex = 79;
            this.label3.Text = "sec";
            // 
            // labelAcrTemp
            // 
            this.labelAcrTemp.AutoSize = true;
            this.labelAcrTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAcrTemp.Location = new System.Drawing.Point(198, 112);
            this.labelAcrTemp.Name = "labelAcrTemp";
            this.labelAcrTemp.Size = new System.Drawing.Size(67, 31);
            this.labelAcrTemp.TabIndex = 79;
            this.labelAcrTemp.Text = "0.00";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(9, 112);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(156, 31);
            this.label5.TabIndex = 79;
            this.label5.Text = "ACR Temp:";
            // 
            // labelDeltaTTemp
            // 
            this.labelDeltaTTemp.AutoSize = true;
            this.labelDeltaTTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDeltaTTemp.Location = new System.Drawing.Point(198, 143);
            this.labelDeltaTTemp.Name = "labelDeltaTTemp";
            this.labelDeltaTTemp.Size = new System.Drawing.Size(67, 31);
            this.labelDeltaTTemp.TabIndex = 79;
            this.labelDeltaTTemp.Text = "0.00";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(9, 143);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(188, 31);
            this.label6.TabIndex = 79;
            this.label6.Text = "Delta-T Temp:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(9, 205);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(177, 31);
            this.label4.TabIndex = 79;
            this.label4.Text = "Capture time:";
            // 
            // labelFitSlope
            // 
            this.labelFitSlope.AutoSize = true;
            this.labelFitSlope.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFitSlope.Location = new System.Drawing.Point(198, 236);
            this.labelFitSlope.Name = "labelFitSlope";
            this.labelFitSlope.Size = new System.Drawing.Size(67, 31);
            this.labelFitSlope.TabIndex = 79;
            this.labelFitSlope.Text = "0.00";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(9, 236);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(91, 31);
            this.label8.TabIndex = 79;
            this.label8.Text = "Slope:";
            // 
            // labelFitOffset
            // 
            this.labelFitOffset.AutoSize = true;
            this.labelFitOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFitOffset.Location = new System.Drawing.Point(198, 267);
            this.labelFitOffset.Name = "labelFitOffset";
            this.labelFitOffset.Size = new System.Drawing.Size(67, 31);
            this.labelFitOffset.TabIndex = 79;
            this.labelFitOffset.Text = "0.00";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(9, 267);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(96, 31);
            this.label10.TabIndex = 79;
            this.label10.Text = "Offset:";
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(15, 447);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(75, 23);
            this.buttonClear.TabIndex = 80;
            this.buttonClear.Text = "Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonReload
            // 
            this.buttonReload.Location = new System.Drawing.Point(96, 447);
            this.buttonReload.Name = "buttonReload";
            this.buttonReload.Size = new System.Drawing.Size(75, 23);
            this.buttonReload.TabIndex = 80;
            this.buttonReload.Text = "Parse";
            this.buttonReload.UseVisualStyleBackColor = true;
            this.buttonReload.Click += new System.EventHandler(this.buttonReload_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.graphCurrentTemps, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.graphDtVsAcr, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(329, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(665, 574);
            this.tableLayoutPanel1.TabIndex = 81;
            // 
            // labelTempDifferenceC
            // 
            this.labelTempDifferenceC.AutoSize = true;
            this.labelTempDifferenceC.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTempDifferenceC.Location = new System.Drawing.Point(198, 174);
            this.labelTempDifferenceC.Name = "labelTempDifferenceC";
            this.labelTempDifferenceC.Size = new System.Drawing.Size(67, 31);
            this.labelTempDifferenceC.TabIndex = 79;
            this.labelTempDifferenceC.Text = "0.00";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(9, 174);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(147, 31);
            this.label9.TabIndex = 79;
            this.label9.Text = "Difference:";
            // 
            // buttonSaveData
            // 
            this.buttonSaveData.Location = new System.Drawing.Point(177, 447);
            this.buttonSaveData.Name = "buttonSaveData";
            this.buttonSaveData.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveData.TabIndex = 80;
            this.buttonSaveData.Text = "Save";
            this.buttonSaveData.UseVisualStyleBackColor = true;
            this.buttonSaveData.Click += new System.EventHandler(this.buttonSaveData_Click);
            // 
            // checkBoxNoSlope
            // 
            this.checkBoxNoSlope.AutoSize = true;
            this.checkBoxNoSlope.Location = new System.Drawing.Point(15, 424);
            this.checkBoxNoSlope.Name = "checkBoxNoSlope";
            this.checkBoxNoSlope.Size = new System.Drawing.Size(123, 17);
            this.checkBoxNoSlope.TabIndex = 82;
            this.checkBoxNoSlope.Text = "Don\'t compute slope";
            this.checkBoxNoSlope.UseVisualStyleBackColor = true;
            this.checkBoxNoSlope.CheckedChanged += new System.EventHandler(this.checkBoxNoSlope_CheckedChanged);
            // 
            // labelAcrGain
            // 
            this.labelAcrGain.AutoSize = true;
            this.labelAcrGain.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAcrGain.Location = new System.Drawing.Point(198, 298);
            this.labelAcrGain.Name = "labelAcrGain";
            this.labelAcrGain.Size = new System.Drawing.Size(67, 31);
            this.labelAcrGain.TabIndex = 79;
            this.labelAcrGain.Text = "0.00";
            // 
            // labelAcrOffset
            // 
            this.labelAcrOffset.AutoSize = true;
            this.labelAcrOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAcrOffset.Location = new System.Drawing.Point(198, 329);
            this.labelAcrOffset.Name = "labelAcrOffset";
            this.labelAcrOffset.Size = new System.Drawing.Size(67, 31);
            this.labelAcrOffset.TabIndex = 79;
            this.labelAcrOffset.Text = "0.00";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(9, 298);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(144, 31);
            this.label12.TabIndex = 79;
            this.label12.Text = "ACR Gain:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(9, 329);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(161, 31);
            this.label13.TabIndex = 79;
            this.label13.Text = "ACR Offset:";
            // 
            // buttonApplyGainOffset
            // 
            this.buttonApplyGainOffset.Location = new System.Drawing.Point(185, 363);
            this.buttonApplyGainOffset.Name = "buttonApplyGainOffset";
            this.buttonApplyGainOffset.Size = new System.Drawing.Size(135, 23);
            this.buttonApplyGainOffset.TabIndex = 80;
            this.buttonApplyGainOffset.Text = "Apply new gain/offset";
            this.buttonApplyGainOffset.UseVisualStyleBackColor = true;
            this.buttonApplyGainOffset.Click += new System.EventHandler(this.buttonApplyGainOffset_Click);
            // 
            // buttonSetDefaultGainOffset
            // 
            this.buttonSetDefaultGainOffset.Location = new System.Drawing.Point(15, 363);
            this.buttonSetDefaultGainOffset.Name = "buttonSetDefaultGainOffset";
            this.buttonSetDefaultGainOffset.Size = new System.Drawing.Size(135, 23);
            this.buttonSetDefaultGainOffset.TabIndex = 80;
            this.buttonSetDefaultGainOffset.Text = "Set default gain/offset";
            this.buttonSetDefaultGainOffset.UseVisualStyleBackColor = true;
            this.buttonSetDefaultGainOffset.Click += new System.EventHandler(this.buttonSetDefaultGainOffset_Click);
            // 
            // buttonEsave
            // 
            this.buttonEsave.Location = new System.Drawing.Point(185, 389);
            this.buttonEsave.Name = "buttonEsave";
            this.buttonEsave.Size = new System.Drawing.Size(135, 23);
            this.buttonEsave.TabIndex = 80;
            this.buttonEsave.Text = "ESAVE to controller";
            this.buttonEsave.UseVisualStyleBackColor = true;
            this.buttonEsave.Click += new System.EventHandler(this.buttonEsave_Click);
            // 
            // buttonSetPw1000Number1Defaults
            // 
            this.buttonSetPw1000Number1Defaults.Location = new System.Drawing.Point(15, 389);
            this.buttonSetPw1000Number1Defaults.Name = "buttonSetPw1000Number1Defaults";
            this.buttonSetPw1000Number1Defaults.Size = new System.Drawing.Size(135, 23);
            this.buttonSetPw1000Number1Defaults.TabIndex = 80;
            this.buttonSetPw1000Number1Defaults.Text = "Set #001 defaults";
            this.buttonSetPw1000Number1Defaults.UseVisualStyleBackColor = true;
            this.buttonSetPw1000Number1Defaults.Click += new System.EventHandler(this.buttonSetPw1000Number1Defaults_Click);
            // 
            // TemperatureCalibrationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1006, 598);
            this.Controls.Add(this.checkBoxNoSlope);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.buttonSetPw1000Number1Defaults);
            this.Controls.Add(this.buttonSetDefaultGainOffset);
            this.Controls.Add(this.buttonApplyGainOffset);
            this.Controls.Add(this.buttonEsave);
            this.Controls.Add(this.buttonSaveData);
            this.Controls.Add(this.buttonReload);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.labelDeltaTTemp);
            this.Controls.Add(this.labelAcrOffset);
            this.Controls.Add(this.labelFitOffset);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.labelAcrGain);
            this.Controls.Add(this.labelFitSlope);
            this.Controls.Add(this.labelAcrTemp);
            this.Controls.Add(this.labelTempDifferenceC);
            this.Controls.Add(this.labelArmCaptureTime);
            this.Controls.Add(this.buttonArmCapture);
            this.Controls.Add(this.buttonCapture);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericCaptureTimeSec);
            this.Controls.Add(this.numericDeltaTSensor);
            this.Controls.Add(this.numericAcrSensorId);
            this.Controls.Add(this.textBoxRawData);
            this.Controls.Add(this.buttonDisconnect);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.comPortSelector);
            this.Name = "TemperatureCalibrationForm";
            this.Text = "TemperatureCalibrationForm";
            ((System.ComponentModel.ISupportInitialize)(this.numericAcrSensorId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDeltaTSensor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCaptureTimeSec)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PWLib.UserControls.ucComPortSelector comPortSelector;
        private Button buttonConnect;
        private ZedGraph.ZedGraphControl graphDtVsAcr;
        private ZedGraph.ZedGraphControl graphCurrentTemps;
        private TextBox textBoxRawData;
        private System.Windows.Forms.Timer timerRefresh;
        private NumericUpDown numericAcrSensorId;
        private Label label1;
        private Button buttonCapture;
        private Button buttonArmCapture;
        private Button buttonDisconnect;
        private Label labelArmCaptureTime;
        private NumericUpDown numericDeltaTSensor;
        private Label label2;
        private NumericUpDown numericCaptureTimeSec;
        private Label label3;
        private Label labelAcrTemp;
        private Label label5;
        private Label labelDeltaTTemp;
        private Label label6;
        private Label label4;
    }
}
