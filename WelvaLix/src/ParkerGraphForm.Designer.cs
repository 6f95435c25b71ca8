namespace WelvaLix
{
    partial class ParkerGraphForm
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
            this.graph = new ZedGraph.ZedGraphControl();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.labelYParameterValue = new System.Windows.Forms.Label();
            this.checkBoxPause = new System.Windows.Forms.CheckBox();
            this.buttonClear = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelXParameterValue = new System.Windows.Forms.Label();
            this.buttonApplyValues = new System.Windows.Forms.Button();
            this.numericRefreshIntervalMsec = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelY2ParameterValue = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.radioButtonPan = new System.Windows.Forms.RadioButton();
            this.radioButtonZoom = new System.Windows.Forms.RadioButton();
            this.buttonZoomIn = new System.Windows.Forms.Button();
            this.buttonZoomOut = new System.Windows.Forms.Button();
            this.buttonZoomFull = new System.Windows.Forms.Button();
            this.buttonExport = new System.Windows.Forms.Button();
            this.buttonSearchY1Param = new System.Windows.Forms.Button();
            this.buttonSearchY2Param = new System.Windows.Forms.Button();
            this.buttonSearchXParam = new System.Windows.Forms.Button();
            this.checkBoxLimitXScale = new System.Windows.Forms.CheckBox();
            this.numericXRangeSec = new PWLib.UserControls.ucDoubleUpDown();
            this.comboBoxY2Parameter = new WelvaLix.ucParameterComboBox();
            this.comboBoxY1Parameter = new WelvaLix.ucParameterComboBox();
            this.comboBoxXParameter = new WelvaLix.ucParameterComboBox();
            this.sharedMenuBar1 = new WelvaLix.WelvaLixSharedMenuBar();
            this.y1AxisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.y1ScaleFullRangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.y1ScaleManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.y1ScaleRMSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.y1ScaleFixedRangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sameAsY1AxisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.y2ScaleFullRangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.y2ScaleManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.y2ScaleRmsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.y2ScaleFixedRangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.xAxisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.numericRefreshIntervalMsec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericXRangeSec)).BeginInit();
            this.sharedMenuBar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // graph
            // 
            this.graph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graph.Location = new System.Drawing.Point(12, 141);
            this.graph.Name = "graph";
            this.graph.ScrollGrace = 0D;
            this.graph.ScrollMaxX = 0D;
            this.graph.ScrollMaxY = 0D;
            this.graph.ScrollMaxY2 = 0D;
            this.graph.ScrollMinX = 0D;
            this.graph.ScrollMinY = 0D;
            this.graph.ScrollMinY2 = 0D;
            this.graph.Size = new System.Drawing.Size(583, 320);
            this.graph.TabIndex = 15;
            this.graph.UseExtendedPrintDialog = true;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Tick += new System.EventHandler(this.TimerRefresh_Tick);
            // 
            // labelYParameterValue
            // 
            this.labelYParameterValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelYParameterValue.Location = new System.Drawing.Point(195, 32);
            this.labelYParameterValue.Name = "labelYParameterValue";
            this.labelYParameterValue.Size = new System.Drawing.Size(81, 21);
            this.labelYParameterValue.TabIndex = 5;
            this.labelYParameterValue.Text = "(n/a)";
            this.labelYParameterValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxPause
            // 
            this.checkBoxPause.AutoSize = true;
            this.checkBoxPause.Location = new System.Drawing.Point(286, 88);
            this.checkBoxPause.Name = "checkBoxPause";
            this.checkBoxPause.Size = new System.Drawing.Size(56, 17);
            this.checkBoxPause.TabIndex = 10;
            this.checkBoxPause.Text = "&Pause";
            this.checkBoxPause.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxPause.UseVisualStyleBackColor = true;
            this.checkBoxPause.CheckedChanged += new System.EventHandler(this.CheckBoxPause_CheckedChanged);
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(286, 57);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(101, 23);
            this.buttonClear.TabIndex = 11;
            this.buttonClear.Text = "&Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.ButtonClear_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "&X:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(15, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Y&1:";
            // 
            // labelXParameterValue
            // 
            this.labelXParameterValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelXParameterValue.Location = new System.Drawing.Point(195, 85);
            this.labelXParameterValue.Name = "labelXParameterValue";
            this.labelXParameterValue.Size = new System.Drawing.Size(81, 21);
            this.labelXParameterValue.TabIndex = 2;
            this.labelXParameterValue.Text = "(n/a)";
            this.labelXParameterValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonApplyValues
            // 
            this.buttonApplyValues.Location = new System.Drawing.Point(286, 30);
            this.buttonApplyValues.Name = "buttonApplyValues";
            this.buttonApplyValues.Size = new System.Drawing.Size(101, 23);
            this.buttonApplyValues.TabIndex = 9;
            this.buttonApplyValues.Text = "&Apply";
            this.buttonApplyValues.UseVisualStyleBackColor = true;
            this.buttonApplyValues.Click += new System.EventHandler(this.ButtonApplyValues_Click);
            // 
            // numericRefreshIntervalMsec
            // 
            this.numericRefreshIntervalMsec.Location = new System.Drawing.Point(472, 80);
            this.numericRefreshIntervalMsec.Margin = new System.Windows.Forms.Padding(0);
            this.numericRefreshIntervalMsec.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.numericRefreshIntervalMsec.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericRefreshIntervalMsec.Name = "numericRefreshIntervalMsec";
            this.numericRefreshIntervalMsec.Size = new System.Drawing.Size(54, 20);
            this.numericRefreshIntervalMsec.TabIndex = 13;
            this.numericRefreshIntervalMsec.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericRefreshIntervalMsec.ValueChanged += new System.EventHandler(this.NumericRefreshIntervalMsec_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(398, 82);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Sample &Rate:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(15, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Y&2:";
            // 
            // labelY2ParameterValue
            // 
            this.labelY2ParameterValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelY2ParameterValue.Location = new System.Drawing.Point(195, 59);
            this.labelY2ParameterValue.Name = "labelY2ParameterValue";
            this.labelY2ParameterValue.Size = new System.Drawing.Size(81, 21);
            this.labelY2ParameterValue.TabIndex = 8;
            this.labelY2ParameterValue.Text = "(n/a)";
            this.labelY2ParameterValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(532, 84);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "ms";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(532, 36);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "sec";
            // 
            // radioButtonPan
            // 
            this.radioButtonPan.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonPan.AutoSize = true;
            this.radioButtonPan.Location = new System.Drawing.Point(12, 112);
            this.radioButtonPan.Name = "radioButtonPan";
            this.radioButtonPan.Size = new System.Drawing.Size(36, 23);
            this.radioButtonPan.TabIndex = 19;
            this.radioButtonPan.Text = "&Pan";
            this.radioButtonPan.UseVisualStyleBackColor = true;
            this.radioButtonPan.CheckedChanged += new System.EventHandler(this.radioButtonPan_CheckedChanged);
            // 
            // radioButtonZoom
            // 
            this.radioButtonZoom.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonZoom.AutoSize = true;
            this.radioButtonZoom.Checked = true;
            this.radioButtonZoom.Location = new System.Drawing.Point(54, 112);
            this.radioButtonZoom.Name = "radioButtonZoom";
            this.radioButtonZoom.Size = new System.Drawing.Size(44, 23);
            this.radioButtonZoom.TabIndex = 19;
            this.radioButtonZoom.TabStop = true;
            this.radioButtonZoom.Text = "&Zoom";
            this.radioButtonZoom.UseVisualStyleBackColor = true;
            this.radioButtonZoom.CheckedChanged += new System.EventHandler(this.radioButtonZoom_CheckedChanged);
            // 
            // buttonZoomIn
            // 
            this.buttonZoomIn.Location = new System.Drawing.Point(123, 112);
            this.buttonZoomIn.Name = "buttonZoomIn";
            this.buttonZoomIn.Size = new System.Drawing.Size(75, 23);
            this.buttonZoomIn.TabIndex = 20;
            this.buttonZoomIn.Text = "Zoom in";
            this.buttonZoomIn.UseVisualStyleBackColor = true;
            this.buttonZoomIn.Click += new System.EventHandler(this.buttonZoomIn_Click);
            // 
            // buttonZoomOut
            // 
            this.buttonZoomOut.Location = new System.Drawing.Point(204, 112);
            this.buttonZoomOut.Name = "buttonZoomOut";
            this.buttonZoomOut.Size = new System.Drawing.Size(75, 23);
            this.buttonZoomOut.TabIndex = 20;
            this.buttonZoomOut.Text = "Zoom out";
            this.buttonZoomOut.UseVisualStyleBackColor = true;
            this.buttonZoomOut.Click += new System.EventHandler(this.buttonZoomOut_Click);
            // 
            // buttonZoomFull
            // 
            this.buttonZoomFull.Location = new System.Drawing.Point(285, 112);
            this.buttonZoomFull.Name = "buttonZoomFull";
            this.buttonZoomFull.Size = new System.Drawing.Size(75, 23);
            this.buttonZoomFull.TabIndex = 20;
            this.buttonZoomFull.Text = "Zoom &full";
            this.buttonZoomFull.UseVisualStyleBackColor = true;
            this.buttonZoomFull.Click += new System.EventHandler(this.buttonZoomFull_Click);
            // 
            // buttonExport
            // 
            this.buttonExport.Location = new System.Drawing.Point(458, 112);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(75, 23);
            this.buttonExport.TabIndex = 21;
            this.buttonExport.Text = "Export...";
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // buttonSearchY1Param
            // 
            this.buttonSearchY1Param.Location = new System.Drawing.Point(168, 32);
            this.buttonSearchY1Param.Name = "buttonSearchY1Param";
            this.buttonSearchY1Param.Size = new System.Drawing.Size(21, 21);
            this.buttonSearchY1Param.TabIndex = 22;
            this.buttonSearchY1Param.Text = "+";
            this.buttonSearchY1Param.UseVisualStyleBackColor = true;
            this.buttonSearchY1Param.Click += new System.EventHandler(this.buttonSearchY1Param_Click);
            // 
            // buttonSearchY2Param
            // 
            this.buttonSearchY2Param.Location = new System.Drawing.Point(168, 59);
            this.buttonSearchY2Param.Name = "buttonSearchY2Param";
            this.buttonSearchY2Param.Size = new System.Drawing.Size(21, 21);
            this.buttonSearchY2Param.TabIndex = 22;
            this.buttonSearchY2Param.Text = "+";
            this.buttonSearchY2Param.UseVisualStyleBackColor = true;
            this.buttonSearchY2Param.Click += new System.EventHandler(this.buttonSearchY2Param_Click);
            // 
            // buttonSearchXParam
            // 
            this.buttonSearchXParam.Location = new System.Drawing.Point(168, 85);
            this.buttonSearchXParam.Name = "buttonSearchXParam";
            this.buttonSearchXParam.Size = new System.Drawing.Size(21, 21);
            this.buttonSearchXParam.TabIndex = 22;
            this.buttonSearchXParam.Text = "+";
            this.buttonSearchXParam.UseVisualStyleBackColor = true;
            this.buttonSearchXParam.Click += new System.EventHandler(this.buttonSearchXParam_Click);
            // 
            // checkBoxLimitXScale
            // 
            this.checkBoxLimitXScale.AutoSize = true;
            this.checkBoxLimitXScale.Location = new System.Drawing.Point(402, 34);
            this.checkBoxLimitXScale.Name = "checkBoxLimitXScale";
            this.checkBoxLimitXScale.Size = new System.Drawing.Size(66, 17);
            this.checkBoxLimitXScale.TabIndex = 23;
            this.checkBoxLimitXScale.Text = "X Scale:";
            this.checkBoxLimitXScale.UseVisualStyleBackColor = true;
            // 
            // numericXRangeSec
            // 
            this.numericXRangeSec.DoubleValue = 10D;
            this.numericXRangeSec.IntValue = 10;
            this.numericXRangeSec.Location = new System.Drawing.Point(472, 33);
            this.numericXRangeSec.Maximum = new decimal(new int[] { 7200, 0, 0, 0 });
            this.numericXRangeSec.Name = "numericXRangeSec";
            this.numericXRangeSec.Size = new System.Drawing.Size(54, 20);
            this.numericXRangeSec.TabIndex = 17;
            this.numericXRangeSec.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // comboBoxY2Parameter
            // 
            this.comboBoxY2Parameter.Changed = false;
            this.comboBoxY2Parameter.FormattingEnabled = true;
            this.comboBoxY2Parameter.Items.AddRange(new object[] {
            "EDIT X VALUES ONLY"});
            this.comboBoxY2Parameter.Location = new System.Drawing.Point(44, 59);
            this.comboBoxY2Parameter.Name = "comboBoxY2Parameter";
            this.comboBoxY2Parameter.Size = new System.Drawing.Size(121, 21);
            this.comboBoxY2Parameter.TabIndex = 7;
            // 
            // comboBoxY1Parameter
            // 
            this.comboBoxY1Parameter.Changed = false;
            this.comboBoxY1Parameter.FormattingEnabled = true;
            this.comboBoxY1Parameter.Items.AddRange(new object[] {
            "EDIT X VALUES ONLY"});
            this.comboBoxY1Parameter.Location = new System.Drawing.Point(44, 32);
            this.comboBoxY1Parameter.Name = "comboBoxY1Parameter";
            this.comboBoxY1Parameter.Size = new System.Drawing.Size(121, 21);
            this.comboBoxY1Parameter.TabIndex = 4;
            // 
            // comboBoxXParameter
            // 
            this.comboBoxXParameter.Changed = false;
            this.comboBoxXParameter.FormattingEnabled = true;
            this.comboBoxXParameter.Items.AddRange(new object[] {
            "12290 - Azm Actual Position",
            "12291 - Azm Following Error (ticks)",
            "12295 - Azm Secondary Setpoint",
            "12319 - Azm Final Output Signal",
            "12346 - Azm Instantaneous Jog Velocity",
            "12347 - Azm Instantaneous Jog Acceleration",
            "12348 - Azm Jog Velocity Setting",
            "12349 - Azm Jog Acceleration Setting",
            "38145 - Azm Measured Velocity (ticks per msec)",
            "70100 - Azm Position (Degrees)",
            "70101 - Azm Current (mA)",
            "70102 - Azm utilization - percent peak",
            "70103 - Azm utilization - percent rated",
            "70104 - Azm Following Error (arcsec)",
            "70105 - Azm Current StdDev (mA)",
            "70106 - Azm Decaying Delta Current",
            "70107 - Azm Current StdDev Excluding Accelerations (mA)",
            "70108 - Azm Phase U Current (mA)",
            "70109 - Azm Phase V Current (mA)",
            "70110 - Azm Actual RMS current (mA) from Compax3",
            "70111 - Azm Compax3 Bus Voltage",
            "70112 - Azm Relative Movement (arcsec)",
            "---------------------",
            "12546 - Alt Actual Position",
            "12547 - Alt Following Error (ticks)",
            "12551 - Alt Secondary Setpoint",
            "12575 - Alt Final Output Signal",
            "12602 - Alt Instantaneous Jog Velocity",
            "12603 - Alt Instantaneous Jog Acceleration",
            "12604 - Alt Jog Velocity Setting",
            "12605 - Alt Jog Acceleration Setting",
            "38161 - Alt Measured Velocity (ticks per msec)",
            "70200 - Alt Position (Degrees)",
            "70201 - Alt Current (mA)",
            "70202 - Alt utilization - percent peak",
            "70203 - Alt utilization - percent rated",
            "70204 - Alt Following Error (arcsec)",
            "70208 - Alt Phase U Current (mA)",
            "70209 - Alt Phase V Current (mA)",
            "70210 - Alt Actual RMS current (mA) from Compax3",
            "70211 - Alt Compax3 Bus Voltage",
            "70212 - Alt Relative Movement (arcsec)",
            "---------------------",
            "12802 - Rot1 Actual Position",
            "12803 - Rot1 Following Error",
            "12831 - Rot1 Final Output Signal",
            "70300 - Rot1 Position (degs)",
            "70301 - Rot1 Current (mA)",
            "70302 - Rot1 utilization - percent peak",
            "70303 - Rot1 utilization - percent rated",
            "70304 - Rot1 Following Error (arcsec)",
            "70312 - Rot1 Relative Movement (arcsec)",
            "---------------------",
            "13058 - Rot2 Actual Position",
            "13059 - Rot2 Following Error",
            "13087 - Rot2 Final Output Signal",
            "70400 - Rot2 Position (degs)",
            "70401 - Rot2 Current (mA)",
            "70402 - Rot2 utilization - percent peak",
            "70403 - Rot2 utilization - percent rated",
            "70404 - Rot2 Following Error (arcsec)",
            "70412 - Rot2 Relative Movement (arcsec)",
            "---------------------",
            "13314 - Foc1 Actual Position",
            "13315 - Foc1 Following Error",
            "13343 - Foc1 Final Output Signal",
            "70500 - Foc1 Position (microns)",
            "70501 - Foc1 Current (mA, Compax3 only)",
            "70502 - Foc1 utilization - percent peak (C3 only)",
            "70503 - Foc1 utilization - percent rated (C3 only)",
            "70504 - Foc1 Following Error (microns)",
            "---------------------",
            "13570 - Foc2 Actual Position",
            "13571 - Foc2 Following Error",
            "13599 - Foc2 Final Output Signal",
            "70600 - Foc2 Position (microns)",
            "70601 - Foc2 Current (mA, Compax3 only)",
            "70602 - Foc2 utilization - percent peak (C3 only)",
            "70603 - Foc2 utilization - percent rated (C3 only)",
            "70604 - Foc2 Following Error (microns)",
            "---------------------",
            "70000 - Azm Actual-Secondary Error",
            "70001 - Alt Actual-Secondary Error",
            "70002 - Azm Jog Velocity Error",
            "70003 - Alt Jog Velocity Error",
            "70006 - Azm Current (mA, using 1500mA ref)",
            "70007 - Alt Current (mA, using 1500mA ref)",
            "70008 - Azm Current (mA, using 5000mA ref)",
            "70009 - Alt Current (mA, using 5000mA ref)",
            "70010 - Azm Measured Velocity (Degrees per sec)",
            "70011 - Alt Measured Velocity (Degrees per sec)",
            "70012 - Azm Following Error RMS",
            "70013 - Alt Following Error RMS",
            "70014 - Azm Following Error StdDev",
            "70015 - Alt Following Error StdDev",
            "70016 - Azm Following Error Mean",
            "70017 - Alt Following Error Mean",
            "70018 - Azm Following Error (Scaled)",
            "70019 - Alt Following Error (Scaled)",
            "70020 - ACR clock - PC clock (msec) using DateTime.Now.Ticks",
            "70021 - ACR clock - PC clock (msec) using Stopwatch.Elapsed",
            "70022 - ACR clock - PC clock (msec) using Environment.TickCount",
            "70023 - GetParam roundtrip (msec)",
            "70024 - Azm Current (mA, using 3000mA ref)",
            "70025 - Alt Current (mA, using 3000mA ref)",
            "70026 - Azm acceleration (Degs per sec sqr)",
            "70027 - Alt acceleration (Degs per sec sqr)",
            "70028 - Msec since last Y1 value sampled"});
            this.comboBoxXParameter.Location = new System.Drawing.Point(44, 85);
            this.comboBoxXParameter.Name = "comboBoxXParameter";
            this.comboBoxXParameter.Size = new System.Drawing.Size(121, 21);
            this.comboBoxXParameter.TabIndex = 1;
            // 
            // sharedMenuBar1
            // 
            this.sharedMenuBar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.y1AxisToolStripMenuItem,
            this.toolStripMenuItem1,
            this.xAxisToolStripMenuItem});
            this.sharedMenuBar1.Location = new System.Drawing.Point(0, 0);
            this.sharedMenuBar1.Name = "sharedMenuBar1";
            this.sharedMenuBar1.Size = new System.Drawing.Size(607, 24);
            this.sharedMenuBar1.TabIndex = 16;
            this.sharedMenuBar1.Text = "sharedMenuBar1";
            // 
            // y1AxisToolStripMenuItem
            // 
            this.y1AxisToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.y1ScaleFullRangeToolStripMenuItem,
            this.y1ScaleManualToolStripMenuItem,
            this.y1ScaleRMSToolStripMenuItem,
            this.y1ScaleFixedRangeToolStripMenuItem,
            this.toolStripSeparator1});
            this.y1AxisToolStripMenuItem.Name = "y1AxisToolStripMenuItem";
            this.y1AxisToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.y1AxisToolStripMenuItem.Text = "Y&1 Axis";
            // 
            // y1ScaleFullRangeToolStripMenuItem
            // 
            this.y1ScaleFullRangeToolStripMenuItem.Name = "y1ScaleFullRangeToolStripMenuItem";
            this.y1ScaleFullRangeToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.y1ScaleFullRangeToolStripMenuItem.Text = "Scale: &Full range";
            this.y1ScaleFullRangeToolStripMenuItem.Click += new System.EventHandler(this.y1ScaleFullRangeToolStripMenuItem_Click);
            // 
            // y1ScaleManualToolStripMenuItem
            // 
            this.y1ScaleManualToolStripMenuItem.Name = "y1ScaleManualToolStripMenuItem";
            this.y1ScaleManualToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.y1ScaleManualToolStripMenuItem.Text = "Scale: &Manual...";
            this.y1ScaleManualToolStripMenuItem.Click += new System.EventHandler(this.y1ScaleManualToolStripMenuItem_Click);
            // 
            // y1ScaleRMSToolStripMenuItem
            // 
            this.y1ScaleRMSToolStripMenuItem.Name = "y1ScaleRMSToolStripMenuItem";
            this.y1ScaleRMSToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.y1ScaleRMSToolStripMenuItem.Text = "Scale: &RMS...";
            this.y1ScaleRMSToolStripMenuItem.Click += new System.EventHandler(this.y1ScaleRMSToolStripMenuItem_Click);
            // 
            // y1ScaleFixedRangeToolStripMenuItem
            // 
            this.y1ScaleFixedRangeToolStripMenuItem.Name = "y1ScaleFixedRangeToolStripMenuItem";
            this.y1ScaleFixedRangeToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.y1ScaleFixedRangeToolStripMenuItem.Text = "Scale: Fi&xed range...";
            this.y1ScaleFixedRangeToolStripMenuItem.Click += new System.EventHandler(this.y1ScaleFixedRangeToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(174, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sameAsY1AxisToolStripMenuItem,
            this.y2ScaleFullRangeToolStripMenuItem,
            this.y2ScaleManualToolStripMenuItem,
            this.y2ScaleRmsToolStripMenuItem,
            this.y2ScaleFixedRangeToolStripMenuItem,
            this.toolStripSeparator2});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(57, 20);
            this.toolStripMenuItem1.Text = "Y&2 Axis";
            // 
            // sameAsY1AxisToolStripMenuItem
            // 
            this.sameAsY1AxisToolStripMenuItem.Name = "sameAsY1AxisToolStripMenuItem";
            this.sameAsY1AxisToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.sameAsY1AxisToolStripMenuItem.Text = "Same as Y1 Axis";
            this.sameAsY1AxisToolStripMenuItem.Click += new System.EventHandler(this.sameAsY1AxisToolStripMenuItem_Click);
            // 
            // y2ScaleFullRangeToolStripMenuItem
            // 
            this.y2ScaleFullRangeToolStripMenuItem.Name = "y2ScaleFullRangeToolStripMenuItem";
            this.y2ScaleFullRangeToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.y2ScaleFullRangeToolStripMenuItem.Text = "Scale: &Full range";
            this.y2ScaleFullRangeToolStripMenuItem.Click += new System.EventHandler(this.y2ScaleFullRangeToolStripMenuItem_Click);
            // 
            // y2ScaleManualToolStripMenuItem
            // 
            this.y2ScaleManualToolStripMenuItem.Name = "y2ScaleManualToolStripMenuItem";
            this.y2ScaleManualToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.y2ScaleManualToolStripMenuItem.Text = "Scale: Manual...";
            this.y2ScaleManualToolStripMenuItem.Click += new System.EventHandler(this.y2ScaleManualToolStripMenuItem_Click);
            // 
            // y2ScaleRmsToolStripMenuItem
            // 
            this.y2ScaleRmsToolStripMenuItem.Name = "y2ScaleRmsToolStripMenuItem";
            this.y2ScaleRmsToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.y2ScaleRmsToolStripMenuItem.Text = "Scale: RMS...";
            this.y2ScaleRmsToolStripMenuItem.Click += new System.EventHandler(this.y2ScaleRmsToolStripMenuItem_Click);
            // 
            // y2ScaleFixedRangeToolStripMenuItem
            // 
            this.y2ScaleFixedRangeToolStripMenuItem.Name = "y2ScaleFixedRangeToolStripMenuItem";
            this.y2ScaleFixedRangeToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.y2ScaleFixedRangeToolStripMenuItem.Text = "Scale: Fi&xed range...";
            this.y2ScaleFixedRangeToolStripMenuItem.Click += new System.EventHandler(this.y2ScaleFixedRangeToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(174, 6);
            // 
            // xAxisToolStripMenuItem
            // 
            this.xAxisToolStripMenuItem.Name = "xAxisToolStripMenuItem";
            this.xAxisToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            this.xAxisToolStripMenuItem.Text = "&X Axis";
            // 
            // ParkerGraphForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(607, 473);
            this.Controls.Add(this.checkBoxLimitXScale);
            this.Controls.Add(this.buttonSearchXParam);
            this.Controls.Add(this.buttonSearchY2Param);
            this.Controls.Add(this.buttonSearchY1Param);
            this.Controls.Add(this.buttonExport);
            this.Controls.Add(this.buttonZoomFull);
            this.Controls.Add(this.buttonZoomOut);
            this.Controls.Add(this.buttonZoomIn);
            this.Controls.Add(this.radioButtonZoom);
            this.Controls.Add(this.radioButtonPan);
            this.Controls.Add(this.numericXRangeSec);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxY2Parameter);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericRefreshIntervalMsec);
            this.Controls.Add(this.comboBoxY1Parameter);
            this.Controls.Add(this.labelY2ParameterValue);
            this.Controls.Add(this.comboBoxXParameter);
            this.Controls.Add(this.buttonApplyValues);
            this.Controls.Add(this.labelYParameterValue);
            this.Controls.Add(this.labelXParameterValue);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.checkBoxPause);
            this.Controls.Add(this.graph);
            this.Controls.Add(this.sharedMenuBar1);
            this.Name = "ParkerGraphForm";
            this.Text = "Graph";
            ((System.ComponentModel.ISupportInitialize)(this.numericRefreshIntervalMsec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericXRangeSec)).EndInit();
            this.sharedMenuBar1.ResumeLayout(false);
            this.sharedMenuBar1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ucParameterComboBox comboBoxXParameter;
        private ucParameterComboBox comboBoxY1Parameter;
        private ucParameterComboBox comboBoxY2Parameter;
        private WelvaLixSharedMenuBar sharedMenuBar1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelY2ParameterValue;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericRefreshIntervalMsec;
        private System.Windows.Forms.Button buttonApplyValues;
        private System.Windows.Forms.Label labelXParameterValue;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.CheckBox checkBoxPause;
        private System.Windows.Forms.Label labelYParameterValue;
        private System.Windows.Forms.Timer timerRefresh;
        private ZedGraph.ZedGraphControl graph;
        private PWLib.UserControls.ucDoubleUpDown numericXRangeSec;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton radioButtonPan;
        private System.Windows.Forms.RadioButton radioButtonZoom;
        private System.Windows.Forms.Button buttonZoomIn;
        private System.Windows.Forms.Button buttonZoomOut;
        private System.Windows.Forms.Button buttonZoomFull;
        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.Button buttonSearchY1Param;
        private System.Windows.Forms.Button buttonSearchY2Param;
        private System.Windows.Forms.Button buttonSearchXParam;
        private System.Windows.Forms.CheckBox checkBoxLimitXScale;
        private System.Windows.Forms.ToolStripMenuItem y1AxisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem y1ScaleFullRangeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem y1ScaleManualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem y1ScaleRMSToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem y2ScaleFullRangeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem y2ScaleManualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem y2ScaleRmsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem sameAsY1AxisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem y1ScaleFixedRangeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xAxisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem y2ScaleFixedRangeToolStripMenuItem;
    }
}
